/*
 * Holds two values, an int count and a long byte total, each read and written straight through to
 * a native struct. It follows the ownership scheme shared by these wrappers. The public
 * constructor allocates and owns the struct, swigRelease hands the pointer on and leaves this
 * wrapper disposed, and Dispose deletes only owned memory, once.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class DeleteRepoSnapshotsResult : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DeleteRepoSnapshotsResult(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DeleteRepoSnapshotsResult obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(DeleteRepoSnapshotsResult obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~DeleteRepoSnapshotsResult() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletion happens only for an owned struct. A borrowed one is just detached by zeroing
          // the handle below.
          ECSModelPINVOKE.delete_DeleteRepoSnapshotsResult(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public int deletedFcCount {
    set {
      ECSModelPINVOKE.DeleteRepoSnapshotsResult_deletedFcCount_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // No range check is made on this side of the call. The getter returns whatever the native
      // struct holds, and the setter passes any int through.
      int ret = ECSModelPINVOKE.DeleteRepoSnapshotsResult_deletedFcCount_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public long deletedBytes {
    set {
      ECSModelPINVOKE.DeleteRepoSnapshotsResult_deletedBytes_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The byte total is a 64-bit long, so the managed side imposes no 32-bit limit on it.
      long ret = ECSModelPINVOKE.DeleteRepoSnapshotsResult_deletedBytes_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public DeleteRepoSnapshotsResult() : this(ECSModelPINVOKE.new_DeleteRepoSnapshotsResult(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
