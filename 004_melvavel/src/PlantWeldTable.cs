/*
 * Wraps a native weld table so managed code can load it, add, look up, iterate and remove welds,
 * and query its size. Every member passes the handle in swigCPtr to a native entry point, then
 * checks SWIGPendingException and rethrows any error the native side recorded. Welds come back as
 * PlantWeld wrappers that own their native pointer, and a zero pointer becomes null. Disposal is
 * guarded so the native table is deleted at most once, whether Dispose or the finalizer runs.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class PlantWeldTable : IDisposable {
  /// <summary>
  /// Native handle. It is set to a zero handle after disposal, which tells later Dispose calls
  /// there is nothing left to free.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native table. It is cleared just before deletion, or
  /// when swigRelease hands the pointer off.
  /// </summary>
  protected bool swigCMemOwn;

  internal PlantWeldTable(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(PlantWeldTable obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native table to the caller. The flag is cleared first, so the
  /// following Dispose only zeroes the handle without deleting, and the saved pointer is returned.
  /// A null argument yields a zero handle, and a wrapper that never owned its memory throws.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(PlantWeldTable obj) {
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

  ~PlantWeldTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle test make disposal repeatable. For example, if Dispose is
    // called twice, the second pass sees a zero handle and makes no native call.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_PlantWeldTable(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public PlantWeldTable() : this(ECSModelPINVOKE.new_PlantWeldTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public EcsResult Load() {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.PlantWeldTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.PlantWeldTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// entity is passed by handle only, so the caller's wrapper keeps its ownership. The returned
  /// PlantWeld is a separate owning wrapper, or null when the native call gives a zero pointer.
  /// </summary>
  public PlantWeld Add(PlantWeld entity) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.PlantWeldTable_Add(swigCPtr, PlantWeld.getCPtr(entity));
    PlantWeld ret = (cPtr == global::System.IntPtr.Zero) ? null : new PlantWeld(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlantWeld Find(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.PlantWeldTable_Find(swigCPtr, entityId);
    PlantWeld ret = (cPtr == global::System.IntPtr.Zero) ? null : new PlantWeld(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.PlantWeldTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlantWeld GetOne() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.PlantWeldTable_GetOne(swigCPtr);
    PlantWeld ret = (cPtr == global::System.IntPtr.Zero) ? null : new PlantWeld(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each native item pointer is wrapped as an owning PlantWeld before callback sees it. The
  /// callback's bool goes back to the native loop, and the native result is what Foreach returns.
  /// </summary>
  public bool Foreach(System.Func<PlantWeld, bool> callback) {
    global::System.IntPtr funcPtr1 = ECSModel.PinDelegate(new ECSModel.IntPtrDel1((ptr) => {
      PlantWeld entity = new PlantWeld(ptr, true);
      return callback.Invoke(entity);
    }));
    bool ret = ECSModelPINVOKE.PlantWeldTable_Foreach(swigCPtr, funcPtr1);
    ECSModel.UnpinDelegate(funcPtr1);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper for the removed weld, or null when the native call returns a zero
  /// pointer.
  /// </summary>
  public PlantWeld Remove(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.PlantWeldTable_Remove(swigCPtr, entityId);
    PlantWeld ret = (cPtr == global::System.IntPtr.Zero) ? null : new PlantWeld(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reserve(uint capacity) {
    ECSModelPINVOKE.PlantWeldTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.PlantWeldTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.PlantWeldTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
