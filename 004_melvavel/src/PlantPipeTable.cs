/*
 * Wraps a native table of pipes behind a managed handle and forwards loading, lookup, insertion,
 * removal, iteration and sizing to ECSModelPINVOKE. Each method passes swigCPtr to the native
 * side. It then checks SWIGPendingException and rethrows any error the native layer recorded
 * during that call. Pipes coming back from the table are wrapped as new PlantPipe objects that own
 * their native pointer, so the caller should dispose them. After Dispose the handle is zero, and
 * any later call passes that zero pointer to native code.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class PlantPipeTable : IDisposable {
  /// <summary>
  /// Native table pointer. HandleRef keeps this wrapper reachable while a P/Invoke call that uses
  /// it is running, so the finalizer cannot delete the table mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native table. swigRelease and Dispose clear it, so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal PlantPipeTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PlantPipeTable obj) {
    // A null wrapper maps to a zero pointer instead of throwing, so the native call receives a
    // null table.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native table to the caller. swigCMemOwn is cleared before Dispose, so
  /// Dispose zeroes the handle without deleting, and the saved handle is returned. It throws if
  /// this wrapper does not own the memory; null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(PlantPipeTable obj) {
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

  ~PlantPipeTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and the finalizer from both deleting. The flag is cleared
    // before delete_PlantPipeTable and the handle is zeroed afterwards, so a second call does
    // nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_PlantPipeTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native table, which this wrapper owns.
  /// </summary>
  public PlantPipeTable() : this(ECSModelPINVOKE.new_PlantPipeTable(), true) {
    // Native errors are recorded instead of thrown across the boundary; this check rethrows them
    // in managed code after the call.
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public EcsResult Load() {
    // The EcsResult wrapper owns the native pointer returned by Load.
    EcsResult ret = new EcsResult(ECSModelPINVOKE.PlantPipeTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.PlantPipeTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public PlantPipe Add(PlantPipe entity) {
    IntPtr cPtr = ECSModelPINVOKE.PlantPipeTable_Add(swigCPtr, PlantPipe.getCPtr(entity));
    // A zero pointer from native code becomes null. Any other pointer gets a new PlantPipe that
    // owns it and deletes it when disposed.
    PlantPipe ret = (cPtr == IntPtr.Zero) ? null : new PlantPipe(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlantPipe Find(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.PlantPipeTable_Find(swigCPtr, entityId);
    PlantPipe ret = (cPtr == IntPtr.Zero) ? null : new PlantPipe(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.PlantPipeTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlantPipe GetOne() {
    IntPtr cPtr = ECSModelPINVOKE.PlantPipeTable_GetOne(swigCPtr);
    PlantPipe ret = (cPtr == IntPtr.Zero) ? null : new PlantPipe(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the callback in an ECSModel.IntPtrDel1 that takes each entity pointer, builds an owning
  /// PlantPipe for it and hands the callback's bool back to the native loop. The result of
  /// PlantPipeTable_Foreach is returned unchanged.
  /// </summary>
  public bool Foreach(System.Func<PlantPipe, bool> callback) {
    IntPtr callback_pointer = ECSModel.PinDelegate(
      new ECSModel.IntPtrDel1( ptr => {
        PlantPipe cs_entity = new PlantPipe(ptr, true);
        return callback(cs_entity);
      } )
    );
    bool ret = ECSModelPINVOKE.PlantPipeTable_Foreach(swigCPtr, callback_pointer);
    ECSModel.UnpinDelegate(callback_pointer);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlantPipe Remove(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.PlantPipeTable_Remove(swigCPtr, entityId);
    PlantPipe ret = (cPtr == IntPtr.Zero) ? null : new PlantPipe(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reserve(uint capacity) {
    ECSModelPINVOKE.PlantPipeTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.PlantPipeTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.PlantPipeTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
