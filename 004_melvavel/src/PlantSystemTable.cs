/*
 * Wraps a native table of plant systems that can be loaded, unloaded, searched by id, iterated
 * with a callback, pre-sized and counted. Each method forwards the table handle to a native entry
 * point and then rethrows any pending native exception. Lookups and removals turn a zero pointer
 * into null and any other pointer into a PlantSystem wrapper that owns it. Ownership of the table
 * itself can be handed off with swigRelease, after which this wrapper no longer deletes it.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class PlantSystemTable : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. swigRelease clears it to hand the native table to another owner without
  /// deleting it.
  /// </summary>
  protected bool swigCMemOwn;

  internal PlantSystemTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PlantSystemTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands over the native table. It throws ApplicationException if this wrapper does not own the
  /// table; otherwise it clears ownership, disposes the wrapper so its handle becomes zero without
  /// deleting the table, and returns the original handle. A null argument gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(PlantSystemTable obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copies the handle before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Must come before Dispose; with the flag still set, Dispose would delete the table being
      // handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~PlantSystemTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_PlantSystemTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PlantSystemTable() : this(ECSModelPINVOKE.new_PlantSystemTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public EcsResult Load() {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.PlantSystemTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.PlantSystemTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public PlantSystem Add(PlantSystem entity) {
    IntPtr cPtr = ECSModelPINVOKE.PlantSystemTable_Add(swigCPtr, PlantSystem.getCPtr(entity));
    // A zero pointer from native code means no system was produced and becomes null. Otherwise the
    // new wrapper owns the pointer.
    PlantSystem ret = (cPtr == IntPtr.Zero) ? null : new PlantSystem(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlantSystem Find(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.PlantSystemTable_Find(swigCPtr, entityId);
    // Returns null when native code reports no match. Each successful call yields a new owning
    // wrapper, even for the same id.
    PlantSystem ret = (cPtr == IntPtr.Zero) ? null : new PlantSystem(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.PlantSystemTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlantSystem GetOne() {
    IntPtr cPtr = ECSModelPINVOKE.PlantSystemTable_GetOne(swigCPtr);
    PlantSystem ret = (cPtr == IntPtr.Zero) ? null : new PlantSystem(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the managed callback in a delegate that turns each native pointer into an owning
  /// PlantSystem and returns the callback's bool to native code. The native table call's own bool
  /// is returned unchanged.
  /// </summary>
  public bool Foreach(Func<PlantSystem, bool> callback) {
    var callback_delegate = new melvavel.ECSModel.IntPtrDel1(
    (IntPtr ptr) => { // Delegate body, closure over 'callback'
      // Each visited item gets a new wrapper with ownership set, so disposing or finalizing it
      // frees what that pointer refers to.
      var arg = new PlantSystem(ptr, true);
      return callback(arg);
    });
    // Native code receives only this function pointer, so the delegate must stay reachable
    // throughout the call.
    System.IntPtr callback_function_pointer = melvavel.ECSModel.PinDelegate(callback_delegate);
    bool ret = ECSModelPINVOKE.PlantSystemTable_Foreach(swigCPtr, callback_function_pointer);
    ECSModel.UnpinDelegate(callback_function_pointer);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlantSystem Remove(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.PlantSystemTable_Remove(swigCPtr, entityId);
    // The removed system comes back as an owning wrapper, or as null when native code returns a
    // zero pointer.
    PlantSystem ret = (cPtr == IntPtr.Zero) ? null : new PlantSystem(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reserve(uint capacity) {
    ECSModelPINVOKE.PlantSystemTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.PlantSystemTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.PlantSystemTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
