/*
 * Wraps the native component that holds a grid line's interval, floor list, colour and curve
 * geometry, and manages the lifetime of the native handle. Each getter wraps the native result in
 * a new managed object that takes ownership of it. Each setter passes the value's raw handle.
 * Dispose and the finalizer share one path that deletes the native object at most once.
 */
namespace melvavel {

using global::System;
using global::System.Runtime.InteropServices;

public class GridLineBasicComponent : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; it is cleared before deletion so a
  /// later Dispose or finalizer call skips the delete.
  /// </summary>
  private bool swigCMemOwnBase;

  internal GridLineBasicComponent(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so a null argument reaches native code as a null pointer instead
  /// of throwing here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GridLineBasicComponent obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~GridLineBasicComponent() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after disposal keeps the finalizer from running Dispose(false) on a
  /// handle that is already released.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_GridLineBasicComponent(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public GridLineBasicComponent() : this(ECSModelPINVOKE.new_GridLineBasicComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2d GetInterval() {
    // The true flag makes the returned Vector2d responsible for deleting its native pointer when
    // it is disposed or finalized.
    Vector2d ret = new Vector2d(ECSModelPINVOKE.GridLineBasicComponent_GetInterval(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInterval(Vector2d value) {
    // Vector2d.getCPtr turns a null value into a zero handle instead of failing before the native
    // call.
    ECSModelPINVOKE.GridLineBasicComponent_SetInterval(swigCPtr, Vector2d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList GetFloors() {
    StringList ret = new StringList(ECSModelPINVOKE.GridLineBasicComponent_GetFloors(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFloors(StringList value) {
    ECSModelPINVOKE.GridLineBasicComponent_SetFloors(swigCPtr, StringList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Color GetColor() {
    Color ret = new Color(ECSModelPINVOKE.GridLineBasicComponent_GetColor(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColor(Color value) {
    ECSModelPINVOKE.GridLineBasicComponent_SetColor(swigCPtr, Color.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeoCurves GetGeometry() {
    GeoCurves ret = new GeoCurves(ECSModelPINVOKE.GridLineBasicComponent_GetGeometry(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGeometry(GeoCurves value) {
    ECSModelPINVOKE.GridLineBasicComponent_SetGeometry(swigCPtr, GeoCurves.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
