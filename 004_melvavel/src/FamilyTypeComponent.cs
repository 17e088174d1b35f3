/*
 * Base wrapper that pairs a native pointer with an ownership flag. When the flag is set, the first
 * Dispose call or the finalizer deletes the native component once, under a lock on the instance.
 * The handle is then zeroed, so repeated calls do nothing. Public Dispose suppresses finalization
 * after cleanup. The guid and family-id accessors always go through the pointer held here.
 */
namespace melvavel { public class FamilyTypeComponent : System.IDisposable { private System.Runtime.InteropServices.HandleRef swigCPtr; private bool swigCMemOwnBase; internal FamilyTypeComponent(nint cPtr, bool cMemoryOwn) { swigCMemOwnBase = cMemoryOwn; swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr); } internal static System.Runtime.InteropServices.HandleRef getCPtr(FamilyTypeComponent obj) { return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr; }   ~FamilyTypeComponent() { Dispose(false); }  public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != System.IntPtr.Zero) { if (swigCMemOwnBase) { swigCMemOwnBase = false; ECSModelPINVOKE.delete_FamilyTypeComponent(swigCPtr); } swigCPtr = new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero); } } } 

  /// <summary>
  /// Creates an owned native component. A zero pointer is wrapped as is, and failure shows up only
  /// through the pending-exception check.
  /// </summary>
  public FamilyTypeComponent() : this(ECSModelPINVOKE.new_FamilyTypeComponent(), true) { if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); }

  public string GetGuid() { string ret = ECSModelPINVOKE.FamilyTypeComponent_GetGuid(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public void SetGuid(string value) { ECSModelPINVOKE.FamilyTypeComponent_SetGuid(swigCPtr, value); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  /// <summary>
  /// In a derived wrapper, this reads through the upcast pointer passed to the base constructor,
  /// not through the derived pointer.
  /// </summary>
  public string GetFamilyId() { string ret = ECSModelPINVOKE.FamilyTypeComponent_GetFamilyId(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// Writes through the same base pointer, so a derived object's family id changes through its
  /// component view.
  /// </summary>
  public void SetFamilyId(string value) { ECSModelPINVOKE.FamilyTypeComponent_SetFamilyId(swigCPtr, value); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

} }
