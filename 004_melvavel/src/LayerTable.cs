/*
 * Wraps a native collection of layers, with calls to load and unload it, add, find, test for,
 * remove and fetch a layer, iterate, and report its size. Every layer it returns is a new managed
 * wrapper that owns its pointer, so each must be disposed or is freed by its finalizer.
 * swigRelease lets code in this assembly pass the native table on as an owned pointer, after which
 * this object's handle is zero.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class LayerTable : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, unlike the private ownership flags of the other wrappers, so derived classes can
  /// read or clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal LayerTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LayerTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when this wrapper does not own the table. Otherwise it clears
  /// ownership first, so the following Dispose zeroes the handle without deleting the native
  /// object, and then returns the saved handle. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(LayerTable obj) {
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

  ~LayerTable() {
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
          ECSModelPINVOKE.delete_LayerTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public LayerTable() : this(ECSModelPINVOKE.new_LayerTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result in an EcsResult that owns its pointer; only an error recorded by
  /// native code throws here.
  /// </summary>
  public EcsResult Load() {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.LayerTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.LayerTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// entity is passed by handle and keeps its ownership; the returned Layer is a second, owning
  /// wrapper, or null when native code returns a zero pointer.
  /// </summary>
  public Layer Add(Layer entity) {
    IntPtr cPtr = ECSModelPINVOKE.LayerTable_Add(swigCPtr, Layer.getCPtr(entity));
    Layer ret = (cPtr == IntPtr.Zero) ? null : new Layer(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Layer Find(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.LayerTable_Find(swigCPtr, entityId);
    Layer ret = (cPtr == IntPtr.Zero) ? null : new Layer(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.LayerTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Layer GetOne() {
    IntPtr cPtr = ECSModelPINVOKE.LayerTable_GetOne(swigCPtr);
    Layer ret = (cPtr == IntPtr.Zero) ? null : new Layer(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The lambda wraps each native layer pointer in an owning Layer and passes the callback's bool
  /// back to native code. Foreach returns whatever LayerTable_Foreach returns. A layer that the
  /// callback does not dispose is released later by its finalizer.
  /// </summary>
  public bool Foreach(Func<Layer,bool> callback) {
    IntPtr functionPointer = ECSModel.PinDelegate( new ECSModel.IntPtrDel1( (ptr) => {
      Layer entity = new Layer(ptr, true);
      return callback(entity);
    }));
    bool ret = ECSModelPINVOKE.LayerTable_Foreach(swigCPtr, functionPointer);
    ECSModel.UnpinDelegate(functionPointer);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with Find and GetOne, a zero pointer from native code becomes null.
  /// </summary>
  public Layer Remove(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.LayerTable_Remove(swigCPtr, entityId);
    Layer ret = (cPtr == IntPtr.Zero) ? null : new Layer(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reserve(uint capacity) {
    ECSModelPINVOKE.LayerTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size is an unsigned 32-bit count, matching the uint taken by Reserve.
  /// </summary>
  public uint Size() {
    uint ret = ECSModelPINVOKE.LayerTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.LayerTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
