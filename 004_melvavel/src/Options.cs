/*
 * Wraps one native Options through its handle; Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Configures a native options object through three string setters plus a getter and setter for the
/// receive option. Every call passes this wrapper's handle first and afterward rethrows any
/// exception the native side left pending. GetReceiveOption returns a separate wrapper that is
/// marked as owning its pointer.
/// </summary>
public class Options : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Options(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Options obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Options() {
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
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Options(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void SetRepoCode(string value) {
    // A null value is passed on to native code without any check here.
    ECSModelPINVOKE.Options_SetRepoCode(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAccessToken(string value) {
    ECSModelPINVOKE.Options_SetAccessToken(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetProductCode(string value) {
    ECSModelPINVOKE.Options_SetProductCode(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public ReceiveOption GetReceiveOption() {
    // The new wrapper is created with ownership true, so it is marked as the owner of the returned
    // native pointer and the caller should dispose it.
    ReceiveOption ret = new ReceiveOption(ECSModelPINVOKE.Options_GetReceiveOption(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReceiveOption(ReceiveOption value) {
    // A null value becomes a zero handle through getCPtr; this call does not change value's
    // ownership flag.
    ECSModelPINVOKE.Options_SetReceiveOption(swigCPtr, ReceiveOption.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
