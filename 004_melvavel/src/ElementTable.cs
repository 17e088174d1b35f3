/*
 * Manages a native table of building elements: it can be loaded and unloaded, sized ahead,
 * counted, searched by id and walked with a callback. Each lookup returns a fresh Element wrapper
 * that owns the pointer the native side handed back, or null when that pointer is zero. Two calls
 * for the same id therefore give two separate managed objects. After each native call, any pending
 * native exception is rethrown.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class ElementTable : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses can see ownership; swigRelease clears it to hand the native table to
  /// another owner.
  /// </summary>
  protected bool swigCMemOwn;

  internal ElementTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ElementTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. It throws if this wrapper does not own the table; otherwise it clears
  /// the flag, so the following Dispose only zeroes this wrapper's handle. It returns the copy
  /// taken earlier, which still holds the native pointer. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(ElementTable obj) {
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

  ~ElementTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Uses the same lock, flag and zeroing order as the other wrappers, so only the first call made
  /// while owning reaches delete_ElementTable.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_ElementTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ElementTable() : this(ECSModelPINVOKE.new_ElementTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wrapper is created owning its native object, before the pending-exception check.
  /// </summary>
  public EcsResult Load() {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.ElementTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.ElementTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the entity's own handle, or a zero handle when entity is null; the returned element is
  /// a new wrapper, not the argument.
  /// </summary>
  public Element Add(Element entity) {
    IntPtr cPtr = ECSModelPINVOKE.ElementTable_Add(swigCPtr, Element.getCPtr(entity));
    Element ret = (cPtr == IntPtr.Zero) ? null : new Element(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Element Find(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.ElementTable_Find(swigCPtr, entityId);
    Element ret = (cPtr == IntPtr.Zero) ? null : new Element(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.ElementTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Element GetOne() {
    IntPtr cPtr = ECSModelPINVOKE.ElementTable_GetOne(swigCPtr);
    Element ret = (cPtr == IntPtr.Zero) ? null : new Element(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each native pointer becomes a new Element marked as owning, and the callback's bool goes back
  /// to the native walker. Only the pointer returned by ECSModel.PinDelegate reaches native code.
  /// </summary>
  public bool Foreach(System.Func<Element, bool> callback) {
    IntPtr callback_ptr = ECSModel.PinDelegate(new ECSModel.IntPtrDel1((IntPtr ptr) => {
      Element item = new Element(ptr, true);
      return callback(item);
    }));
    bool ret = ECSModelPINVOKE.ElementTable_Foreach(swigCPtr, callback_ptr);
    ECSModel.UnpinDelegate(callback_ptr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side gives back no element for the id.
  /// </summary>
  public Element Remove(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.ElementTable_Remove(swigCPtr, entityId);
    Element ret = (cPtr == IntPtr.Zero) ? null : new Element(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reserve(uint capacity) {
    ECSModelPINVOKE.ElementTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.ElementTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.ElementTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
