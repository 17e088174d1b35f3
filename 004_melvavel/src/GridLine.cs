/*
 * Wraps a native grid line so managed code can create one, read and change its id and name, and
 * get its type string; spacing, floors, colour and geometry come from GridLineBasicComponent. Each
 * wrapper holds two native handles: its own, and an upcast handle given to the base. Disposal
 * releases the derived handle first and then the base's. After each native call the SWIG
 * pending-exception flag is checked, so a native failure is thrown as a managed exception once the
 * call returns.
 */
namespace melvavel {

using global::System;
using global::System.Runtime.InteropServices;

public class GridLine : GridLineBasicComponent {
  /// <summary>
  /// Handle to the native grid line; HandleRef keeps this wrapper alive for the length of each
  /// P/Invoke call that takes it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast handle it receives, whatever cMemoryOwn says; only deletion of
  /// the derived handle depends on the caller's flag.
  /// </summary>
  internal GridLine(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.GridLine_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(GridLine obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock and zeroes the handle, so a second call or the finalizer finds IntPtr.Zero
  /// and deletes nothing; the base then frees its own upcast handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_GridLine(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static GridLine New() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GridLine_New__SWIG_0();
    // Returns null when native creation yields a zero pointer, whereas the public constructors
    // wrap whatever pointer they get.
    GridLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new GridLine(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GridLine New(string id) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GridLine_New__SWIG_1(id);
    GridLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new GridLine(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GridLine(string id) : this(ECSModelPINVOKE.new_GridLine__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public GridLine() : this(ECSModelPINVOKE.new_GridLine__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.GridLine_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.GridLine_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.GridLine_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.GridLine_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string EntityType() {
    string ret = ECSModelPINVOKE.GridLine_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
