/*
 * Wraps a native drawing table that is reached through the handle in swigCPtr. Each public method
 * passes that handle to a matching ECSModelPINVOKE entry point, then checks SWIGPendingException
 * and rethrows any error the native side queued during the call. Non-zero pointers returned by the
 * native side become new Drawing wrappers that own their native object. swigCMemOwn decides
 * whether Dispose, the finalizer or swigRelease deletes the table itself.
 */
namespace melvavel {
using System;
using System.Runtime.InteropServices;

public class DrawingTable : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call returns, so the finalizer cannot
  /// run in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native table; it is cleared before deletion or when
  /// ownership is handed off.
  /// </summary>
  protected bool swigCMemOwn;

  internal DrawingTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which is what the native side receives for a null
  /// argument.
  /// </summary>
  internal static HandleRef getCPtr(DrawingTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. The flag is cleared first, so the Dispose that follows
  /// only zeroes the handle and does not delete the table, and the saved pointer is returned.
  /// Throws if this wrapper never owned the memory.
  /// </summary>
  internal static HandleRef swigRelease(DrawingTable obj) {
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

  ~DrawingTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops Dispose and the finalizer from both deleting the table. Zeroing the handle
    // afterwards makes any later Dispose a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_DrawingTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DrawingTable() : this(ECSModelPINVOKE.new_DrawingTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public EcsResult Load() {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.DrawingTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.DrawingTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Drawing Add(Drawing entity) {
    IntPtr cPtr = ECSModelPINVOKE.DrawingTable_Add(swigCPtr, Drawing.getCPtr(entity));
    // A zero pointer becomes null; otherwise the new Drawing owns the returned native object and
    // deletes it when disposed.
    Drawing ret = (cPtr == IntPtr.Zero) ? null : new Drawing(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Drawing Find(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.DrawingTable_Find(swigCPtr, entityId);
    Drawing ret = (cPtr == IntPtr.Zero) ? null : new Drawing(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.DrawingTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Drawing GetOne() {
    IntPtr cPtr = ECSModelPINVOKE.DrawingTable_GetOne(swigCPtr);
    Drawing ret = (cPtr == IntPtr.Zero) ? null : new Drawing(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Foreach(Func<Drawing, bool> callback) {
    // Each native element pointer is wrapped in a Drawing that owns it, and the callback's bool is
    // handed back to the native iteration. PinDelegate keeps the lambda reachable so its function
    // pointer stays callable.
    IntPtr callbackPtr = ECSModel.PinDelegate(new ECSModel.IntPtrDel1((IntPtr ptr) => {
      Drawing element = new Drawing(ptr, true);
      return callback(element);
    }));
    bool ret = ECSModelPINVOKE.DrawingTable_Foreach(swigCPtr, callbackPtr);
    ECSModel.UnpinDelegate(callbackPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Drawing Remove(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.DrawingTable_Remove(swigCPtr, entityId);
    Drawing ret = (cPtr == IntPtr.Zero) ? null : new Drawing(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reserve(uint capacity) {
    ECSModelPINVOKE.DrawingTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.DrawingTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.DrawingTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
