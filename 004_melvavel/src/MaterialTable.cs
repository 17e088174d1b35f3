/*
 * Wraps a native table of Material entities: it can load and unload, add, find, test for, remove
 * and visit entries, reserve capacity and report its size. Every Material it returns is a new
 * owning wrapper, or null for a zero pointer. Every native call is followed by the
 * pending-exception check. Foreach turns a managed callback into a pointer from
 * ECSModel.PinDelegate, which native code calls with entity pointers.
 */
namespace melvavel {
using System;
using System.Runtime.InteropServices;

public class MaterialTable : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived classes can read or clear ownership; swigRelease clears it to hand the
  /// table's handle away.
  /// </summary>
  protected bool swigCMemOwn;

  internal MaterialTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MaterialTable obj) {
    if (obj != null) return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Throws ApplicationException for a table it does not own. The handle is saved before the flag
  /// is cleared and Dispose runs; with the flag false, Dispose only zeroes the wrapper's handle
  /// without deleting, so the returned handle still refers to the native table.
  /// </summary>
  internal static HandleRef swigRelease(MaterialTable obj) {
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

  ~MaterialTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same ownership rule as the other wrappers: under a lock, delete only if owned, then zero the
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_MaterialTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MaterialTable() : this(ECSModelPINVOKE.new_MaterialTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public EcsResult Load() {
    // Load reports its outcome through an owning EcsResult rather than a bool; a pending native
    // exception still takes precedence and is thrown.
    EcsResult ret = new EcsResult(ECSModelPINVOKE.MaterialTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.MaterialTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Material Add(Material entity) {
    // Passes the entity's handle and wraps whatever the table returns as a new owning Material;
    // the argument's wrapper keeps its own ownership.
    IntPtr cPtr = ECSModelPINVOKE.MaterialTable_Add(swigCPtr, Material.getCPtr(entity));
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Material Find(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.MaterialTable_Find(swigCPtr, entityId);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.MaterialTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Material GetOne() {
    IntPtr cPtr = ECSModelPINVOKE.MaterialTable_GetOne(swigCPtr);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each entity pointer passed back by native code is wrapped as an owning Material before the
  /// callback sees it, and the callback's bool is returned to native; the table's own bool result
  /// is returned after the pending check.
  /// </summary>
  public bool Foreach(System.Func <Material, bool> callback) {
    IntPtr wrapperPtr = ECSModel.PinDelegate(new ECSModel.IntPtrDel1(
      (IntPtr entity) => {
        Material wrapped_entity = new Material(entity, true);
        return callback(wrapped_entity);
      }));
    bool ret = ECSModelPINVOKE.MaterialTable_Foreach(swigCPtr, wrapperPtr);
    ECSModel.UnpinDelegate(wrapperPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Material Remove(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.MaterialTable_Remove(swigCPtr, entityId);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reserve(uint capacity) {
    ECSModelPINVOKE.MaterialTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.MaterialTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.MaterialTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
