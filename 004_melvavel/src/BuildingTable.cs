/*
 * Wraps a native building table behind a managed handle. Each call is forwarded to
 * ECSModelPINVOKE, and any exception the native side left pending is rethrown. Entities come back
 * as new Building wrappers that own their native reference, or as null when the native pointer is
 * zero. The handle and the ownership flag are shared by Dispose, the finalizer and swigRelease.
 * After disposal, every method passes a zero handle to native code.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class BuildingTable : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable while a native call
  /// that uses it is running; it is replaced by a zero handle once the table is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native table. It is cleared before the delete or on
  /// release, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal BuildingTable(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null table maps to a zero handle instead of throwing, so callers can pass null straight to
  /// native code.
  /// </summary>
  internal static HandleRef getCPtr(BuildingTable obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. Because the flag is cleared before Dispose runs, Dispose
  /// only zeroes this wrapper's handle, and the returned handle still points at the live table.
  /// </summary>
  internal static HandleRef swigRelease(BuildingTable obj) {
    if (obj != null) {
      // A wrapper that does not own its table cannot give that table away, so this throws rather
      // than returning a pointer someone else will delete.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~BuildingTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native table has already been released at this point, so the finalizer would have
    // nothing left to do.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls, or Dispose racing the finalizer, delete the table
    // only once. The zero-handle test turns every later call into a no-op.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_BuildingTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The chained constructor has already stored the new pointer as owned before the
  /// pending-exception check runs.
  /// </summary>
  public BuildingTable() : this(ECSModelPINVOKE.new_BuildingTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public EcsResult Load() {
    // The result wrapper is created as owning its native object, so disposing it releases that
    // object.
    EcsResult ret = new EcsResult(ECSModelPINVOKE.BuildingTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.BuildingTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Building Add(Building entity) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.BuildingTable_Add(swigCPtr, Building.getCPtr(entity));
    // A zero pointer yields null. Otherwise the new Building owns its native reference and
    // releases it through its own Dispose or finalizer.
    Building ret = (cPtr == global::System.IntPtr.Zero) ? null : new Building(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Building Find(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.BuildingTable_Find(swigCPtr, entityId);
    Building ret = (cPtr == global::System.IntPtr.Zero) ? null : new Building(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.BuildingTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Building GetOne() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.BuildingTable_GetOne(swigCPtr);
    Building ret = (cPtr == global::System.IntPtr.Zero) ? null : new Building(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each native pointer passed to the callback is wrapped in a new owning Building, and the
  /// callback's bool is returned to the native loop unchanged.
  /// </summary>
  public bool Foreach(global::System.Func<Building, bool> callback) {
    // The lambda is converted through ECSModel.PinDelegate into the pointer that the native walk
    // calls back into.
    IntPtr callback_ptr = ECSModel.PinDelegate(
new ECSModel.IntPtrDel1((ptr) => {
    Building native = new Building(ptr, true);
    return callback.Invoke(native);
}));
    bool ret = ECSModelPINVOKE.BuildingTable_Foreach(swigCPtr, callback_ptr);
    ECSModel.UnpinDelegate(callback_ptr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Building Remove(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.BuildingTable_Remove(swigCPtr, entityId);
    // As with Find, a zero pointer from native code yields null rather than an empty wrapper.
    Building ret = (cPtr == global::System.IntPtr.Zero) ? null : new Building(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reserve(uint capacity) {
    ECSModelPINVOKE.BuildingTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is an unsigned value that comes straight from the native table; nothing is counted
  /// on the managed side.
  /// </summary>
  public uint Size() {
    uint ret = ECSModelPINVOKE.BuildingTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.BuildingTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
