/*
 * Wraps one native UIntList through its handle; Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only view of a native unsigned-int list: Count and the indexer each make one native call
/// and rethrow any pending native exception. swigRelease lets internal code take the raw pointer
/// out of an owning wrapper, after which that wrapper is disposed and its handle is zero.
/// </summary>
public class UIntList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UIntList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UIntList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(UIntList obj) {
    if (obj != null) {
      // Only an owning wrapper can give up its pointer; a borrowed one throws
      // ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Ownership is cleared before Dispose, so Dispose only zeroes this wrapper's handle and
      // leaves the native list alive for whoever receives ptr.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  public int Count {
    get {
      int ret = (int)ECSModelPINVOKE.UIntList_size(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public uint this[int index] {
    get {
      // The index goes to native code unchecked; this indexer does no range test against Count.
      uint ret = ECSModelPINVOKE.UIntList_getitem(swigCPtr, index);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  ~UIntList() {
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
          ECSModelPINVOKE.delete_UIntList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}

}
