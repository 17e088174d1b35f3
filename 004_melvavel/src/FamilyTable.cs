/*
 * Manages a native table of families: it can be loaded and unloaded, given reserved capacity,
 * counted, searched or pruned by id, and walked with a callback. Found, added and removed families
 * come back as new Family wrappers that own the returned pointer, or as null when that pointer is
 * zero. Each native call is followed by a check that rethrows any pending native exception.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class FamilyTable : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FamilyTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FamilyTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. It throws ApplicationException unless this wrapper owns the
  /// table, and clears the flag so that Dispose leaves the native table alone. It returns the
  /// handle saved before Dispose zeroed it.
  /// </summary>
  internal static HandleRef swigRelease(FamilyTable obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer deletes the native table only if this wrapper still owns it.
  /// </summary>
  ~FamilyTable() {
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
          ECSModelPINVOKE.delete_FamilyTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FamilyTable() : this(ECSModelPINVOKE.new_FamilyTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public EcsResult Load() {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.FamilyTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.FamilyTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null entity is sent as a zero handle; the result is a separate wrapper from the argument and
  /// owns what the native call returned.
  /// </summary>
  public Family Add(Family entity) {
    IntPtr cPtr = ECSModelPINVOKE.FamilyTable_Add(swigCPtr, Family.getCPtr(entity));
    Family ret = (cPtr == IntPtr.Zero) ? null : new Family(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Family Find(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.FamilyTable_Find(swigCPtr, entityId);
    Family ret = (cPtr == IntPtr.Zero) ? null : new Family(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.FamilyTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Yields null when the native side returns no family.
  /// </summary>
  public Family GetOne() {
    IntPtr cPtr = ECSModelPINVOKE.FamilyTable_GetOne(swigCPtr);
    Family ret = (cPtr == IntPtr.Zero) ? null : new Family(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps each native pointer in a new owning Family before calling the callback, and returns the
  /// callback's bool to the native side. The pointer returned by ECSModel.PinDelegate is what
  /// native code calls.
  /// </summary>
  public bool Foreach(System.Func<Family, bool> callback) {
    IntPtr callback_ptr = ECSModel.PinDelegate(new ECSModel.IntPtrDel1((IntPtr ptr) => {
      Family item = new Family(ptr, true);
      return callback(item);
    }));
    bool ret = ECSModelPINVOKE.FamilyTable_Foreach(swigCPtr, callback_ptr);
    ECSModel.UnpinDelegate(callback_ptr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Family Remove(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.FamilyTable_Remove(swigCPtr, entityId);
    Family ret = (cPtr == IntPtr.Zero) ? null : new Family(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an unsigned count, so a negative capacity cannot be passed.
  /// </summary>
  public void Reserve(uint capacity) {
    ECSModelPINVOKE.FamilyTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size and Empty read the native count; Size returns it unsigned.
  /// </summary>
  public uint Size() {
    uint ret = ECSModelPINVOKE.FamilyTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.FamilyTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
