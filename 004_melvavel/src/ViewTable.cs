/*
 * Owns a native store of view records and exposes the same operations as ViewportTable, with View
 * in place of Viewport: load, unload, add, find, exists, get one, walk, remove, reserve, size and
 * empty. A zero pointer returned from native becomes null. A non-null pointer becomes a new View
 * built with the ownership flag set. After each native call, a recorded native error is thrown.
 * Ownership of the store can be given up through swigRelease.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class ViewTable : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set at construction; swigRelease clears it so that Dispose leaves the native store alive.
  /// </summary>
  protected bool swigCMemOwn;

  internal ViewTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ViewTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A null table yields a zero handle, and a non-owning table throws. Otherwise the flag drops to
  /// false, Dispose only zeroes the field, and the caller receives the original handle as the
  /// store's new owner.
  /// </summary>
  internal static HandleRef swigRelease(ViewTable obj) {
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

  ~ViewTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same guard order as the other wrappers: lock, skip if already zero, delete only when owned,
  /// then zero the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_ViewTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ViewTable() : this(ECSModelPINVOKE.new_ViewTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native outcome as an EcsResult instead of throwing; only a pending native error
  /// throws.
  /// </summary>
  public EcsResult Load() {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.ViewTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.ViewTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native becomes null. Otherwise a fresh View wraps the returned pointer,
  /// apart from the one passed in.
  /// </summary>
  public View Add(View entity) {
    IntPtr cPtr = ECSModelPINVOKE.ViewTable_Add(swigCPtr, View.getCPtr(entity));
    View ret = (cPtr == IntPtr.Zero) ? null : new View(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public View Find(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.ViewTable_Find(swigCPtr, entityId);
    View ret = (cPtr == IntPtr.Zero) ? null : new View(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks an id without creating any View wrapper, unlike Find.
  /// </summary>
  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.ViewTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public View GetOne() {
    IntPtr cPtr = ECSModelPINVOKE.ViewTable_GetOne(swigCPtr);
    View ret = (cPtr == IntPtr.Zero) ? null : new View(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Foreach(global::System.Func<View, bool> callback) {
    // Each pointer the native walk hands over is wrapped as an owning View. The callback's bool
    // result is returned to native for that entry.
    IntPtr callback_ = ECSModel.PinDelegate(
    new ECSModel.IntPtrDel1(
 delegate(IntPtr ptr) {
              View at = new View(ptr, true);
              return callback.Invoke(at) ;
 } ));

    bool ret = ECSModelPINVOKE.ViewTable_Foreach(swigCPtr, callback_);
    ECSModel.UnpinDelegate(callback_);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives back the removed record, or null when native returns a zero pointer.
  /// </summary>
  public View Remove(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.ViewTable_Remove(swigCPtr, entityId);
    View ret = (cPtr == IntPtr.Zero) ? null : new View(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reserve(uint capacity) {
    ECSModelPINVOKE.ViewTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The entry count, read from native on each call.
  /// </summary>
  public uint Size() {
    uint ret = ECSModelPINVOKE.ViewTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.ViewTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
