/*
 * Base wrapper for the linked-file fields, holding a native pointer and an ownership flag. The
 * first Dispose call or the finalizer deletes the native component once, if owned, while holding a
 * lock on the instance, and then zeroes the handle so later calls do nothing. Every getter and
 * setter goes through this pointer, so a derived FileLink reads and writes these fields through
 * the upcast copy it passed in. Each native call is followed by the pending-exception check.
 */
namespace melvavel { public class FileLinkComponent : System.IDisposable { private System.Runtime.InteropServices.HandleRef swigCPtr; private bool swigCMemOwnBase; internal FileLinkComponent(nint cPtr, bool cMemoryOwn) { swigCMemOwnBase = cMemoryOwn; swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr); } internal static System.Runtime.InteropServices.HandleRef getCPtr(FileLinkComponent obj) { return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr; }   ~FileLinkComponent() { Dispose(false); }  public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != System.IntPtr.Zero) { if (swigCMemOwnBase) { swigCMemOwnBase = false; ECSModelPINVOKE.delete_FileLinkComponent(swigCPtr); } swigCPtr = new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero); } } } 

  /// <summary>
  /// Creates an owned native component; a zero pointer is wrapped as is, and failure is reported
  /// only by the pending-exception check.
  /// </summary>
  public FileLinkComponent() : this(ECSModelPINVOKE.new_FileLinkComponent(), true) { if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); }

  public string GetGuid() { string ret = ECSModelPINVOKE.FileLinkComponent_GetGuid(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public void SetGuid(string value) { ECSModelPINVOKE.FileLinkComponent_SetGuid(swigCPtr, value); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  public string GetPath() { string ret = ECSModelPINVOKE.FileLinkComponent_GetPath(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public void SetPath(string value) { ECSModelPINVOKE.FileLinkComponent_SetPath(swigCPtr, value); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  /// <summary>
  /// The path type is a plain string, and nothing here limits which values are accepted.
  /// </summary>
  public string GetPathType() { string ret = ECSModelPINVOKE.FileLinkComponent_GetPathType(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public void SetPathType(string value) { ECSModelPINVOKE.FileLinkComponent_SetPathType(swigCPtr, value); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  /// <summary>
  /// The overlay flag crosses as a bool, with no conversion on the managed side.
  /// </summary>
  public bool GetIsOverlay() { bool ret = ECSModelPINVOKE.FileLinkComponent_GetIsOverlay(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public void SetIsOverlay(bool value) { ECSModelPINVOKE.FileLinkComponent_SetIsOverlay(swigCPtr, value); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  /// <summary>
  /// Status is a free-form string; nothing on this side checks its values.
  /// </summary>
  public string GetStatus() { string ret = ECSModelPINVOKE.FileLinkComponent_GetStatus(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public void SetStatus(string value) { ECSModelPINVOKE.FileLinkComponent_SetStatus(swigCPtr, value); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  /// <summary>
  /// The matrix wrapper owns its native object, so each call yields a separate Matrix4d that the
  /// caller should dispose.
  /// </summary>
  public Matrix4d GetTransform() { Matrix4d ret = new Matrix4d(ECSModelPINVOKE.FileLinkComponent_GetTransform(swigCPtr), true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// A null matrix is passed as a zero handle. The argument's ownership flag is not changed, so the
  /// caller still disposes it.
  /// </summary>
  public void SetTransform(Matrix4d value) { ECSModelPINVOKE.FileLinkComponent_SetTransform(swigCPtr, Matrix4d.getCPtr(value)); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

} }
