/*
 * Manages a native collection of text styles. The collection is loaded and unloaded as a whole,
 * styles are added, found, enumerated and removed by id, and its size and capacity can be queried.
 * Every style coming out of the table is a new TextStyle wrapper marked as owner of the returned
 * pointer, and a zero pointer becomes null. Errors recorded by the native side are rethrown after
 * each call.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {

public class TextStyleTable : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that derived wrappers can read or clear ownership. swigRelease clears it to hand
  /// the table over without deleting it.
  /// </summary>
  protected bool swigCMemOwn;

  internal TextStyleTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TextStyleTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native table to a new owner. The handle is saved, ownership is cleared so that
  /// Dispose only drops the handle without deleting, and the saved handle is returned. It throws if
  /// this wrapper never owned the table, and a null argument gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(TextStyleTable obj) {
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

  ~TextStyleTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls. The table is deleted only while swigCMemOwn is
  /// still true.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_TextStyleTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TextStyleTable() : this(ECSModelPINVOKE.new_TextStyleTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public EcsResult Load() {
    // The status comes back in a new EcsResult wrapper created with its ownership argument set to
    // true, so it can be disposed independently of the table.
    EcsResult ret = new EcsResult(ECSModelPINVOKE.TextStyleTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    // Returns nothing, so a native failure shows up only as an exception rethrown by the
    // pending-error check.
    ECSModelPINVOKE.TextStyleTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextStyle Add(TextStyle entity) {
    // The argument is passed by handle and keeps its own wrapper. The pointer the native side
    // returns is wrapped as a separate owning TextStyle, or as null when it is zero.
    IntPtr cPtr = ECSModelPINVOKE.TextStyleTable_Add(swigCPtr, TextStyle.getCPtr(entity));
    TextStyle ret = (cPtr == IntPtr.Zero) ? null : new TextStyle(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TextStyle Find(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.TextStyleTable_Find(swigCPtr, entityId);
    // A zero pointer, as the native lookup returns for an unknown id, gives null. Any other result
    // is a fresh owning wrapper on each call.
    TextStyle ret = (cPtr == IntPtr.Zero) ? null : new TextStyle(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.TextStyleTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side returns a zero pointer. Which style counts as one is decided
  /// by the native table.
  /// </summary>
  public TextStyle GetOne() {
    IntPtr cPtr = ECSModelPINVOKE.TextStyleTable_GetOne(swigCPtr);
    TextStyle ret = (cPtr == IntPtr.Zero) ? null : new TextStyle(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The lambda wraps each pointer the native loop passes in as a new owning TextStyle and returns
  /// the callback's bool to that loop. The method itself returns whatever the native Foreach
  /// returns.
  /// </summary>
  public bool Foreach(global::System.Func<TextStyle, bool> callback) {
      IntPtr ptrToFunc = ECSModel.PinDelegate(new ECSModel.IntPtrDel1(
        (IntPtr ptr) => {
          TextStyle data = new TextStyle(ptr, true);
          return callback(data); }));
      bool ret = ECSModelPINVOKE.TextStyleTable_Foreach(swigCPtr, ptrToFunc);
      ECSModel.UnpinDelegate(ptrToFunc);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}

  public TextStyle Remove(string entityId) {
    // The removed style comes back as an owning wrapper, or as null when the native side returns
    // zero.
    IntPtr cPtr = ECSModelPINVOKE.TextStyleTable_Remove(swigCPtr, entityId);
    TextStyle ret = (cPtr == IntPtr.Zero) ? null : new TextStyle(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reserve(uint capacity) {
    // The capacity is an unsigned 32-bit count, so negative values cannot be passed.
    ECSModelPINVOKE.TextStyleTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.TextStyleTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    // Asks the native table directly, rather than comparing Size with zero on the managed side.
    bool ret = ECSModelPINVOKE.TextStyleTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
