/*
 * Wraps one native Vector4d through its handle; Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only from C#: each coordinate getter reads the native field afresh, so no value is cached
/// in the wrapper.
/// </summary>
public class Vector4d : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the length of each native call; it is replaced
  /// by a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Vector4d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which native code receives as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Vector4d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector4d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same path for Dispose and the finalizer: the flag is cleared under the lock before the delete,
  /// so the native object is deleted at most once and later calls find a zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Vector4d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double X {
    get {
      // A native error is stored during the call and thrown here once it returns; Y, Z and W below
      // follow the same pattern.
      double ret = ECSModelPINVOKE.Vector4d_X_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Y {
    get {
      double ret = ECSModelPINVOKE.Vector4d_Y_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Z {
    get {
      double ret = ECSModelPINVOKE.Vector4d_Z_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double W {
    get {
      double ret = ECSModelPINVOKE.Vector4d_W_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

}
