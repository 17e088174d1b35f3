/*
 * Wraps one native Vector3fList through its handle; Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wrappers are built only inside the assembly from a native pointer and an ownership flag; from C#
/// the list is read-only, with Count and a getter-only indexer.
/// </summary>
public class Vector3fList : IDisposable {
  /// <summary>
  /// Handle passed to every native call; the HandleRef keeps this wrapper reachable until the call
  /// returns, and it is replaced by a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Vector3fList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Vector3fList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to native code: the flag is cleared before Dispose so that
  /// Dispose only zeroes the handle, and the saved handle is returned; a non-owning wrapper throws,
  /// and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Vector3fList obj) {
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

  public int Count {
    get {
      int ret = (int)ECSModelPINVOKE.Vector3fList_size(swigCPtr);
      // A native error is recorded during the call, not thrown, so each call is followed by this
      // check that rethrows it here.
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public Vector3f this[int index] {
    get {
      // The element wrapper is created with ownership false, so disposing it never deletes native
      // memory.
      Vector3f ret = new Vector3f(ECSModelPINVOKE.Vector3fList_getitem(swigCPtr, index), false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  ~Vector3fList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared by Dispose and the finalizer; the flag is cleared under the lock before the delete, so
  /// any later call finds a zero handle and deletes nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Vector3fList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}

}
