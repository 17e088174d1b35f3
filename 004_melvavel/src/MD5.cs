/*
 * Wraps a native MD5 object that produces checksum strings. Construct one, feed it data through
 * either Update overload, then call Finish for the result; the static Calc instead hashes a whole
 * Buffer in one call. Each call rethrows any error that native code parked during it, and the
 * native object is deleted on Dispose or finalization only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {
using System;
using System.Runtime.InteropServices;

public class MD5 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MD5(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer and the runtime
  /// does not throw.
  /// </summary>
  internal static HandleRef getCPtr(MD5 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: the flag is cleared before Dispose so the native object survives,
  /// then the handle is returned. It throws if this wrapper did not own the object.
  /// </summary>
  internal static HandleRef swigRelease(MD5 obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~MD5() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle test make a second Dispose, or the finalizer after Dispose, do
  /// nothing. Delete runs only while owned, and the handle is zeroed either way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_MD5(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MD5() : this(ECSModelPINVOKE.new_MD5(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created with ownership false, so disposing it never deletes native
  /// memory; cleanup stays with the wrapper that owns the object.
  /// </summary>
  public MD5 Update(Buffer buf) {
    MD5 ret = new MD5(ECSModelPINVOKE.MD5_Update__SWIG_0(swigCPtr, Buffer.getCPtr(buf)), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MD5 Update(IntPtr data, uint len) {
    MD5 ret = new MD5(ECSModelPINVOKE.MD5_Update__SWIG_1(swigCPtr, data, len), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string Finish() {
    string ret = ECSModelPINVOKE.MD5_Finish(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string Calc(Buffer buf) {
    string ret = ECSModelPINVOKE.MD5_Calc(Buffer.getCPtr(buf));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
