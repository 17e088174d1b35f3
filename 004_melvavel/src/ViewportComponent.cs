/*
 * Wraps one native viewport record and exposes its settings as paired Get/Set methods: center,
 * height, width, on state, custom scale, coordinate axes, frozen layer ids, clip outline, camera
 * vectors, and the linked view and drawing ids. Each accessor makes one native call through the
 * stored handle. It then checks for a pending native error and throws it instead of returning. The
 * public constructor creates a new native object and owns it. Dispose or the finalizer deletes
 * that object at most once.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class ViewportComponent : IDisposable {
  /// <summary>
  /// Handle to the native object. HandleRef also keeps this wrapper reachable for the length of
  /// each native call, so the finalizer cannot delete the object while a call is still using it. It
  /// becomes a zero handle on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native object. False for a pointer it only
  /// borrows, which is one passed in with cMemoryOwn false.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether this wrapper will delete it.
  /// </summary>
  internal ViewportComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
  /// the managed code throwing on obj.swigCPtr.
  /// </summary>
  internal static HandleRef getCPtr(ViewportComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ViewportComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already released the native object, so there is nothing left for the
    // finalizer to do.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serializes concurrent Dispose calls, so only one of them can pass the
    // handle check and delete.
    lock(this) {
      // A zero handle means already disposed, which makes repeat calls no-ops. A second Dispose
      // finds the handle zeroed by the first and does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // Ownership is cleared before the native delete, so the object can never be deleted
          // twice.
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_ViewportComponent(swigCPtr);
        }
        // Zeroed even when the pointer is not owned, so a borrowed pointer is dropped without
        // being freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The chained constructor stores the new pointer with ownership set before this body runs. A
  /// native failure during creation is thrown here, after the wrapper already holds the pointer.
  /// </summary>
  public ViewportComponent() : this(ECSModelPINVOKE.new_ViewportComponent(), true) {
    // Native code cannot throw across the call boundary. It records its error, and this check
    // rethrows it as a managed exception.
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer the native getter returns in a new Vector3d built with the ownership flag
  /// set, so each call yields a distinct managed object.
  /// </summary>
  public Vector3d GetCenter() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.ViewportComponent_GetCenter(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the vector by its native handle rather than by its component values.
  /// </summary>
  public void SetCenter(Vector3d value) {
    ECSModelPINVOKE.ViewportComponent_SetCenter(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetHeight() {
    double ret = ECSModelPINVOKE.ViewportComponent_GetHeight(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check is made on the managed side. A native error, if any, surfaces from the
  /// pending-exception check below.
  /// </summary>
  public void SetHeight(double value) {
    ECSModelPINVOKE.ViewportComponent_SetHeight(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetWidth() {
    double ret = ECSModelPINVOKE.ViewportComponent_GetWidth(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWidth(double value) {
    ECSModelPINVOKE.ViewportComponent_SetWidth(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The state is read from native on every call; the wrapper holds no cached copy.
  /// </summary>
  public bool GetIsOn() {
    bool ret = ECSModelPINVOKE.ViewportComponent_GetIsOn(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsOn(bool value) {
    ECSModelPINVOKE.ViewportComponent_SetIsOn(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetCustomScale() {
    double ret = ECSModelPINVOKE.ViewportComponent_GetCustomScale(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCustomScale(double value) {
    ECSModelPINVOKE.ViewportComponent_SetCustomScale(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Origin and the two axis vectors are independent get/set pairs. Nothing here checks that the
  /// axes are perpendicular or of unit length.
  /// </summary>
  public Vector3d GetUcsOrigin() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.ViewportComponent_GetUcsOrigin(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUcsOrigin(Vector3d value) {
    ECSModelPINVOKE.ViewportComponent_SetUcsOrigin(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d GetUcsX() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.ViewportComponent_GetUcsX(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUcsX(Vector3d value) {
    ECSModelPINVOKE.ViewportComponent_SetUcsX(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d GetUcsY() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.ViewportComponent_GetUcsY(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUcsY(Vector3d value) {
    ECSModelPINVOKE.ViewportComponent_SetUcsY(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned list pointer with the ownership flag set, in the same way as the vector
  /// getters.
  /// </summary>
  public StringList GetFrozenLayerIds() {
    StringList ret = new StringList(ECSModelPINVOKE.ViewportComponent_GetFrozenLayerIds(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFrozenLayerIds(StringList value) {
    ECSModelPINVOKE.ViewportComponent_SetFrozenLayerIds(swigCPtr, StringList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clip outline comes back as a list of points, wrapped like the other returned objects.
  /// </summary>
  public Vector3dList GetClipBoundary() {
    Vector3dList ret = new Vector3dList(ECSModelPINVOKE.ViewportComponent_GetClipBoundary(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetClipBoundary(Vector3dList value) {
    ECSModelPINVOKE.ViewportComponent_SetClipBoundary(swigCPtr, Vector3dList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Origin, up and direction are stored and read separately. No relation between the three is
  /// enforced in this wrapper.
  /// </summary>
  public Vector3d GetCameraOrigin() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.ViewportComponent_GetCameraOrigin(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCameraOrigin(Vector3d value) {
    ECSModelPINVOKE.ViewportComponent_SetCameraOrigin(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d GetCameraUp() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.ViewportComponent_GetCameraUp(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCameraUp(Vector3d value) {
    ECSModelPINVOKE.ViewportComponent_SetCameraUp(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d GetCameraDirection() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.ViewportComponent_GetCameraDirection(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCameraDirection(Vector3d value) {
    ECSModelPINVOKE.ViewportComponent_SetCameraDirection(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetViewId() {
    string ret = ECSModelPINVOKE.ViewportComponent_GetViewId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores only the id. Nothing here checks that a view with this id exists; ViewTable.Exists can
  /// test that.
  /// </summary>
  public void SetViewId(string value) {
    ECSModelPINVOKE.ViewportComponent_SetViewId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetDrawingId() {
    string ret = ECSModelPINVOKE.ViewportComponent_GetDrawingId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the id string is passed to native; no drawing lookup happens in this call.
  /// </summary>
  public void SetDrawingId(string value) {
    ECSModelPINVOKE.ViewportComponent_SetDrawingId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
