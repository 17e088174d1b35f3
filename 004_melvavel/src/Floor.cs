/*
 * Wraps a native floor entity and adds id, name and entity-type access on top of its basic floor
 * component. The base is handed an upcast copy of the native pointer and always owns it. This
 * class keeps the original pointer under a separate flag. Dispose deletes the derived pointer
 * first, under a lock, zeroes it and then calls the base to release its copy. Each native call is
 * followed by a check that rethrows any pending native error.
 */
namespace melvavel { public class Floor : FloorBasicComponent { private System.Runtime.InteropServices.HandleRef swigCPtr; private bool swigCMemOwnDerived; internal Floor(nint cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.Floor_SWIGSmartPtrUpcast(cPtr), true) { swigCMemOwnDerived = cMemoryOwn; swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr); } internal static System.Runtime.InteropServices.HandleRef getCPtr(Floor obj) { return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr; }  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != System.IntPtr.Zero) { if (swigCMemOwnDerived) { swigCMemOwnDerived = false; ECSModelPINVOKE.delete_Floor(swigCPtr); } swigCPtr = new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero); } base.Dispose(disposing); } } 

  /// <summary>
  /// Returns null when the native factory gives a zero pointer. If the pending-exception check
  /// throws afterwards, the new wrapper is left to its finalizer.
  /// </summary>
  public static Floor New() { nint cPtr = ECSModelPINVOKE.Floor_New__SWIG_0(); Floor ret = (cPtr == System.IntPtr.Zero) ? null : new Floor(cPtr, true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// Same as the parameterless factory, but passes id to the native factory.
  /// </summary>
  public static Floor New(string id) { nint cPtr = ECSModelPINVOKE.Floor_New__SWIG_1(id); Floor ret = (cPtr == System.IntPtr.Zero) ? null : new Floor(cPtr, true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// The constructor never yields null: a zero pointer is wrapped anyway, so the static New
  /// overloads are the way to get a null check.
  /// </summary>
  public Floor(string id) : this(ECSModelPINVOKE.new_Floor__SWIG_0(id), true) { if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); }

  public Floor() : this(ECSModelPINVOKE.new_Floor__SWIG_1(), true) { if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Reads through this class's own pointer rather than the upcast copy held by the base.
  /// </summary>
  public string GetId() { string ret = ECSModelPINVOKE.Floor_GetId(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// Writes through the derived pointer, so the change is seen by any wrapper sharing that native
  /// floor.
  /// </summary>
  public void SetId(string id) { ECSModelPINVOKE.Floor_SetId(swigCPtr, id); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  public string GetName() { string ret = ECSModelPINVOKE.Floor_GetName(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public void SetName(string name) { ECSModelPINVOKE.Floor_SetName(swigCPtr, name); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  /// <summary>
  /// Static, so it is available without an instance or a native pointer.
  /// </summary>
  public static string EntityType() { string ret = ECSModelPINVOKE.Floor_EntityType(); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

} }
