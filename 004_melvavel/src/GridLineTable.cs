/*
 * Wraps a native table of grid lines that is loaded and unloaded as a whole. Add, Find, Exists,
 * GetOne and Remove work on single entries, and Foreach passes entries to a managed callback.
 * Every GridLine the table returns is a fresh wrapper that owns its handle, so callers should
 * dispose those as well as the table. swigRelease can hand the table's own handle to native code,
 * after which this wrapper no longer deletes it.
 */
namespace melvavel {

using global::System;
using global::System.Runtime.InteropServices;

public class GridLineTable : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal GridLineTable(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GridLineTable obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership of the native table and returns its handle. It throws ApplicationException
  /// if this wrapper does not own the table, clears the flag so Dispose zeroes the handle without
  /// deleting, and maps null to a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(GridLineTable obj) {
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

  ~GridLineTable() {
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
          ECSModelPINVOKE.delete_GridLineTable(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public GridLineTable() : this(ECSModelPINVOKE.new_GridLineTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The outcome comes back as an owned EcsResult wrapper rather than a bool; only a pending SWIG
  /// exception throws.
  /// </summary>
  public EcsResult Load() {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.GridLineTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.GridLineTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public GridLine Add(GridLine entity) {
    // A null entity is passed as a zero handle; the returned GridLine is a separate owning
    // wrapper, or null when native code returns a zero pointer.
    global::System.IntPtr cPtr = ECSModelPINVOKE.GridLineTable_Add(swigCPtr, GridLine.getCPtr(entity));
    GridLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new GridLine(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GridLine Find(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GridLineTable_Find(swigCPtr, entityId);
    GridLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new GridLine(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.GridLineTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GridLine GetOne() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GridLineTable_GetOne(swigCPtr);
    GridLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new GridLine(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Foreach(System.Func<GridLine, bool> callback) {
    // Each native pointer handed to the callback is wrapped as an owning GridLine, and the
    // callback's bool goes back to native code; the delegate passes through ECSModel.PinDelegate
    // before its pointer is given to native code.
    IntPtr callbackPtr = ECSModel.PinDelegate(new ECSModel.IntPtrDel1(
      (ptr) => { GridLine param = new GridLine(ptr, true); return callback(param); }
    ));
    
    // The bool result comes straight from native code; the managed side does not combine the
    // callback results.
    bool ret = ECSModelPINVOKE.GridLineTable_Foreach(swigCPtr, callbackPtr);
    ECSModel.UnpinDelegate(callbackPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GridLine Remove(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GridLineTable_Remove(swigCPtr, entityId);
    // Null when native code returns a zero pointer for the id; otherwise the returned pointer is
    // wrapped with ownership.
    GridLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new GridLine(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Capacity is unsigned, so a negative count cannot be passed without an explicit cast.
  /// </summary>
  public void Reserve(uint capacity) {
    ECSModelPINVOKE.GridLineTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.GridLineTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.GridLineTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
