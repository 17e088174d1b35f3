/*
 * Owns a native store of viewport records and forwards loading, unloading, adding, lookup by id,
 * existence checks, walks, removal, reserving and counting to it. A lookup that returns a zero
 * pointer yields null. A non-null record is handed out in a new Viewport built with the ownership
 * flag set. After each native call returns, a pending native error is thrown. swigRelease passes
 * the native store to another owner and leaves this wrapper with a zero handle.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class ViewportTable : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native store; swigRelease clears it when ownership moves
  /// elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal ViewportTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ViewportTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning table, this clears the flag, lets Dispose zero the handle without deleting, and
  /// returns the saved handle. A table that does not own its store throws. A null table gives a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(ViewportTable obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Saved before Dispose, because Dispose zeroes the field.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ViewportTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_ViewportTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ViewportTable() : this(ECSModelPINVOKE.new_ViewportTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native outcome comes back as an EcsResult wrapper; only a pending native exception makes
  /// this throw.
  /// </summary>
  public EcsResult Load() {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.ViewportTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.ViewportTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Any record returned is a new wrapper, separate from the entity passed in. A zero pointer from
  /// native becomes null.
  /// </summary>
  public Viewport Add(Viewport entity) {
    IntPtr cPtr = ECSModelPINVOKE.ViewportTable_Add(swigCPtr, Viewport.getCPtr(entity));
    Viewport ret = (cPtr == IntPtr.Zero) ? null : new Viewport(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Viewport Find(string entityId) {
    // A zero pointer gives null. Exists answers a yes/no question for an id without building a
    // wrapper.
    IntPtr cPtr = ECSModelPINVOKE.ViewportTable_Find(swigCPtr, entityId);
    Viewport ret = (cPtr == IntPtr.Zero) ? null : new Viewport(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.ViewportTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native gives back no record.
  /// </summary>
  public Viewport GetOne() {
    IntPtr cPtr = ECSModelPINVOKE.ViewportTable_GetOne(swigCPtr);
    Viewport ret = (cPtr == IntPtr.Zero) ? null : new Viewport(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Foreach(global::System.Func<Viewport, bool> callback) {
    // Adapts the managed callback into a native function pointer. For each pointer the native walk
    // passes, the delegate builds a Viewport and returns the callback's bool to native.
    IntPtr callback_ = ECSModel.PinDelegate(
    new ECSModel.IntPtrDel1(
 delegate(IntPtr ptr) {
              // Built with the ownership flag set, the same as the records Find returns.
              Viewport at = new Viewport(ptr, true);
              return callback.Invoke(at) ;
 } ));

    // The native walk's own bool is returned unchanged.
    bool ret = ECSModelPINVOKE.ViewportTable_Foreach(swigCPtr, callback_);
    ECSModel.UnpinDelegate(callback_);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Viewport Remove(string entityId) {
    // The removed record comes back wrapped, or as null for a zero pointer.
    IntPtr cPtr = ECSModelPINVOKE.ViewportTable_Remove(swigCPtr, entityId);
    Viewport ret = (cPtr == IntPtr.Zero) ? null : new Viewport(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A uint parameter, so a negative capacity cannot be passed.
  /// </summary>
  public void Reserve(uint capacity) {
    ECSModelPINVOKE.ViewportTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.ViewportTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.ViewportTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
