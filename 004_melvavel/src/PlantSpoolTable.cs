/*
 * Exposes a native table of spools through a managed wrapper. Every method hands swigCPtr to the
 * matching ECSModelPINVOKE function and then rethrows any exception the native side left pending.
 * Spool pointers that come back from Add, Find, GetOne, Remove or the Foreach callback are each
 * wrapped in a new owning PlantSpool. Each of those also wraps an upcast pointer for its
 * PlantSpoolComponent base. Size, Empty, Exists and Reserve only pass or return plain values.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class PlantSpoolTable : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected ownership flag. When it is false, Dispose only zeroes the handle and leaves the
  /// native table alive.
  /// </summary>
  protected bool swigCMemOwn;

  internal PlantSpoolTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PlantSpoolTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership to the caller. It fails with ApplicationException if the memory is not owned;
  /// otherwise it disposes without deleting and returns the pointer that was held.
  /// </summary>
  internal static HandleRef swigRelease(PlantSpoolTable obj) {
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

  /// <summary>
  /// Finalizer path for tables that were never disposed explicitly.
  /// </summary>
  ~PlantSpoolTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock in the order: clear the flag, delete, zero the handle. That order keeps
  /// delete_PlantSpoolTable to one call at most.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_PlantSpoolTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The wrapper owns the newly created table.
  /// </summary>
  public PlantSpoolTable() : this(ECSModelPINVOKE.new_PlantSpoolTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public EcsResult Load() {
    // Load's outcome comes back as an owning EcsResult; an exception arises here only from the
    // pending-exception check.
    EcsResult ret = new EcsResult(ECSModelPINVOKE.PlantSpoolTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.PlantSpoolTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public PlantSpool Add(PlantSpool entity) {
    // A null entity reaches native code as a zero pointer via PlantSpool.getCPtr. A non-zero
    // returned pointer gets a fresh owning wrapper.
    IntPtr cPtr = ECSModelPINVOKE.PlantSpoolTable_Add(swigCPtr, PlantSpool.getCPtr(entity));
    PlantSpool ret = (cPtr == IntPtr.Zero) ? null : new PlantSpool(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlantSpool Find(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.PlantSpoolTable_Find(swigCPtr, entityId);
    PlantSpool ret = (cPtr == IntPtr.Zero) ? null : new PlantSpool(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.PlantSpoolTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlantSpool GetOne() {
    IntPtr cPtr = ECSModelPINVOKE.PlantSpoolTable_GetOne(swigCPtr);
    PlantSpool ret = (cPtr == IntPtr.Zero) ? null : new PlantSpool(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The delegate is first passed to ECSModel.PinDelegate to get the pointer handed to native code.
  /// Each native invocation then builds a new PlantSpool owning its pointer and forwards the
  /// callback's bool.
  /// </summary>
  public bool Foreach(System.Func<PlantSpool, bool> callback) {
    IntPtr callback_pointer = ECSModel.PinDelegate(
      new ECSModel.IntPtrDel1( ptr => {
        PlantSpool cs_entity = new PlantSpool(ptr, true);
        return callback(cs_entity);
      } )
    );
    bool ret = ECSModelPINVOKE.PlantSpoolTable_Foreach(swigCPtr, callback_pointer);
    ECSModel.UnpinDelegate(callback_pointer);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlantSpool Remove(string entityId) {
    // Returns null when native removal gives a zero pointer; otherwise the wrapper for the removed
    // spool owns it.
    IntPtr cPtr = ECSModelPINVOKE.PlantSpoolTable_Remove(swigCPtr, entityId);
    PlantSpool ret = (cPtr == IntPtr.Zero) ? null : new PlantSpool(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// capacity is unsigned, so a negative value cannot be passed.
  /// </summary>
  public void Reserve(uint capacity) {
    ECSModelPINVOKE.PlantSpoolTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.PlantSpoolTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.PlantSpoolTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
