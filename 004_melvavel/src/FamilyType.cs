/*
 * Wraps a native family-type entity and adds id, name, entity-type and property access on top of
 * the guid and family-id fields of its base component. The internal constructor gives the base an
 * upcast copy of the native pointer with ownership always set, and keeps the original pointer here
 * under its own ownership flag. Disposal takes a lock, deletes the derived pointer if owned,
 * zeroes it, then calls the base to release its copy. After every native call, a pending native
 * error is rethrown as a managed exception.
 */
namespace melvavel { public class FamilyType : FamilyTypeComponent { private System.Runtime.InteropServices.HandleRef swigCPtr; private bool swigCMemOwnDerived; internal FamilyType(nint cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.FamilyType_SWIGSmartPtrUpcast(cPtr), true) { swigCMemOwnDerived = cMemoryOwn; swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr); } internal static System.Runtime.InteropServices.HandleRef getCPtr(FamilyType obj) { return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr; }  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != System.IntPtr.Zero) { if (swigCMemOwnDerived) { swigCMemOwnDerived = false; ECSModelPINVOKE.delete_FamilyType(swigCPtr); } swigCPtr = new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero); } base.Dispose(disposing); } } 

  /// <summary>
  /// Returns null instead of throwing when the native factory gives a zero pointer, and a non-null
  /// result owns its native object. The pending-exception check runs after wrapping, so if it
  /// throws, the new wrapper is unreachable and only its finalizer releases it.
  /// </summary>
  public static FamilyType New() { nint cPtr = ECSModelPINVOKE.FamilyType_New__SWIG_0(); FamilyType ret = (cPtr == System.IntPtr.Zero) ? null : new FamilyType(cPtr, true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// Same as the parameterless factory, but passes id to the native factory.
  /// </summary>
  public static FamilyType New(string id) { nint cPtr = ECSModelPINVOKE.FamilyType_New__SWIG_1(id); FamilyType ret = (cPtr == System.IntPtr.Zero) ? null : new FamilyType(cPtr, true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// Unlike the static New overloads, this constructor cannot produce null: a zero pointer is still
  /// wrapped, and only the pending-exception check reports failure.
  /// </summary>
  public FamilyType(string id) : this(ECSModelPINVOKE.new_FamilyType__SWIG_0(id), true) { if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); }

  public FamilyType() : this(ECSModelPINVOKE.new_FamilyType__SWIG_1(), true) { if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Reads through this class's own pointer, not the upcast copy held by the base.
  /// </summary>
  public string GetId() { string ret = ECSModelPINVOKE.FamilyType_GetId(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public void SetId(string id) { ECSModelPINVOKE.FamilyType_SetId(swigCPtr, id); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  public string GetName() { string ret = ECSModelPINVOKE.FamilyType_GetName(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public void SetName(string name) { ECSModelPINVOKE.FamilyType_SetName(swigCPtr, name); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  /// <summary>
  /// Static, so it needs neither an instance nor a native pointer.
  /// </summary>
  public static string EntityType() { string ret = ECSModelPINVOKE.FamilyType_EntityType(); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// The returned wrapper is built without ownership, so disposing or finalizing it never deletes
  /// the native properties object.
  /// </summary>
  public Properties GetProps() { Properties ret = new Properties(ECSModelPINVOKE.FamilyType_GetProps(swigCPtr), false); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

} }
