/*
 * Wraps a native category table and forwards loading, lookup, removal, sizing and iteration to
 * ECSModelPINVOKE. After each call it rethrows any exception left pending by native code.
 * Categories come back as new owning Category wrappers, or as null when native code returns a zero
 * pointer. Dispose, the finalizer and swigRelease all work through the same handle and ownership
 * flag.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class CategoryTable : IDisposable {
  /// <summary>
  /// Keeps the native table pointer together with this wrapper, so the wrapper is not collected
  /// during a native call; it becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native table. Clearing it first ensures a second Dispose
  /// never deletes again.
  /// </summary>
  protected bool swigCMemOwn;

  internal CategoryTable(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CategoryTable obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native table to the caller. The flag is cleared before Dispose, so Dispose zeroes
  /// this wrapper's handle without deleting the table that the returned handle points at.
  /// </summary>
  internal static HandleRef swigRelease(CategoryTable obj) {
    if (obj != null) {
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

  ~CategoryTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer is suppressed because the native table has already been freed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose against the finalizer and other callers. Once the handle is
    // zero, further calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_CategoryTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public CategoryTable() : this(ECSModelPINVOKE.new_CategoryTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public EcsResult Load() {
    // The EcsResult wrapper is marked as owning, so its native object is freed when that wrapper
    // is disposed or finalized.
    EcsResult ret = new EcsResult(ECSModelPINVOKE.CategoryTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.CategoryTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Category Add(Category entity) {
    // Category.getCPtr turns a null entity into a zero handle before the native add.
    global::System.IntPtr cPtr = ECSModelPINVOKE.CategoryTable_Add(swigCPtr, Category.getCPtr(entity));
    // A zero pointer becomes null. Any other pointer becomes a Category that owns both its own
    // handle and its base handle.
    Category ret = (cPtr == global::System.IntPtr.Zero) ? null : new Category(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Category Find(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.CategoryTable_Find(swigCPtr, entityId);
    Category ret = (cPtr == global::System.IntPtr.Zero) ? null : new Category(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.CategoryTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Category GetOne() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.CategoryTable_GetOne(swigCPtr);
    Category ret = (cPtr == global::System.IntPtr.Zero) ? null : new Category(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Foreach(global::System.Func<Category, bool> callback) {
    // Every pointer the native side passes in is wrapped as a new owning Category. The callback's
    // bool is returned to native code as-is.
    IntPtr callback_ptr = ECSModel.PinDelegate(
new ECSModel.IntPtrDel1((ptr) => {
    Category native = new Category(ptr, true);
    return callback.Invoke(native);
}));
    // The native walk calls the converted delegate pointer once per entry it visits.
    bool ret = ECSModelPINVOKE.CategoryTable_Foreach(swigCPtr, callback_ptr);
    ECSModel.UnpinDelegate(callback_ptr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Category Remove(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.CategoryTable_Remove(swigCPtr, entityId);
    Category ret = (cPtr == global::System.IntPtr.Zero) ? null : new Category(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Capacity is an unsigned count, so negative values cannot be passed.
  /// </summary>
  public void Reserve(uint capacity) {
    ECSModelPINVOKE.CategoryTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.CategoryTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.CategoryTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
