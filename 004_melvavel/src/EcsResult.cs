/*
 * Wraps one native EcsResult through its handle; Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Exposes four read-only values of a native result object; each getter makes one native call and
/// then rethrows any exception the native side left pending. Nothing is cached, so every read goes
/// back to the native object, and reads after Dispose pass a zero handle.
/// </summary>
public class EcsResult : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal EcsResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EcsResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EcsResult() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so even if that call throws, a later
          // Dispose will not try to delete again.
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_EcsResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool isOK {
    get {
      bool ret = ECSModelPINVOKE.EcsResult_isOK_get(swigCPtr);
      // The pending-exception check must follow the native call so that an error raised there
      // surfaces here instead of ret being returned.
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int errorCode {
    get {
      int ret = ECSModelPINVOKE.EcsResult_errorCode_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int versionNum {
    get {
      int ret = ECSModelPINVOKE.EcsResult_versionNum_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int receivedCount {
    get {
      int ret = ECSModelPINVOKE.EcsResult_receivedCount_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}

}
