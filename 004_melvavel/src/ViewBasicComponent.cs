/*
 * Wraps the native view component that holds a view's type, perspective flag, bounding box, hidden
 * element ids, overrides, camera origin, up and direction, image, outline, floor id and scale.
 * Each value has a getter and setter pair that makes one native call and then rethrows any error
 * the native side left pending. Getters of structured values wrap the returned native object as
 * owned, while setters pass only the handle of the given wrapper. Subclasses share its dispose
 * path: their Dispose override frees their own handle and then calls into this one.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class ViewBasicComponent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native component; derived wrappers always pass true for
  /// the upcast handle they hand in.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ViewBasicComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ViewBasicComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls Dispose(false) through the virtual method, so a derived override also frees its own
  /// handle during finalization.
  /// </summary>
  ~ViewBasicComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the handle check make repeat calls harmless: the first call deletes if owned and
  /// zeroes the handle, and later calls find it zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_ViewBasicComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ViewBasicComponent() : this(ECSModelPINVOKE.new_ViewBasicComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int from the native call is cast directly to ViewType, so a value outside the declared
  /// members still comes back as that enum type.
  /// </summary>
  public ViewType GetViewType() {
    ViewType ret = (ViewType)ECSModelPINVOKE.ViewBasicComponent_GetViewType(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetViewType(ViewType value) {
    ECSModelPINVOKE.ViewBasicComponent_SetViewType(swigCPtr, (int)value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsPerspective() {
    bool ret = ECSModelPINVOKE.ViewBasicComponent_GetIsPerspective(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsPerspective(bool value) {
    ECSModelPINVOKE.ViewBasicComponent_SetIsPerspective(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned box is owned by the new wrapper, which deletes it on Dispose or finalization;
  /// every structured getter below does the same.
  /// </summary>
  public Box3d GetBoundingBox() {
    Box3d ret = new Box3d(ECSModelPINVOKE.ViewBasicComponent_GetBoundingBox(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the handle of value; a null value reaches the native setter as a zero handle, and the
  /// other structured setters behave the same way.
  /// </summary>
  public void SetBoundingBox(Box3d value) {
    ECSModelPINVOKE.ViewBasicComponent_SetBoundingBox(swigCPtr, Box3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is never null, because a wrapper is always constructed around whatever the native
  /// call returns.
  /// </summary>
  public StringList GetInvisibleElements() {
    StringList ret = new StringList(ECSModelPINVOKE.ViewBasicComponent_GetInvisibleElements(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInvisibleElements(StringList value) {
    ECSModelPINVOKE.ViewBasicComponent_SetInvisibleElements(swigCPtr, StringList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Overrides GetOverrides() {
    Overrides ret = new Overrides(ECSModelPINVOKE.ViewBasicComponent_GetOverrides(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOverrides(Overrides value) {
    ECSModelPINVOKE.ViewBasicComponent_SetOverrides(swigCPtr, Overrides.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d GetCameraOrigin() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.ViewBasicComponent_GetCameraOrigin(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCameraOrigin(Vector3d value) {
    ECSModelPINVOKE.ViewBasicComponent_SetCameraOrigin(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d GetCameraUp() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.ViewBasicComponent_GetCameraUp(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCameraUp(Vector3d value) {
    ECSModelPINVOKE.ViewBasicComponent_SetCameraUp(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d GetCameraDirection() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.ViewBasicComponent_GetCameraDirection(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCameraDirection(Vector3d value) {
    ECSModelPINVOKE.ViewBasicComponent_SetCameraDirection(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The image wrapper owns its native object, so disposing it when done releases that memory
  /// without waiting for the finalizer.
  /// </summary>
  public Buffer GetImage() {
    Buffer ret = new Buffer(ECSModelPINVOKE.ViewBasicComponent_GetImage(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetImage(Buffer value) {
    ECSModelPINVOKE.ViewBasicComponent_SetImage(swigCPtr, Buffer.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2d GetOutline() {
    Box2d ret = new Box2d(ECSModelPINVOKE.ViewBasicComponent_GetOutline(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutline(Box2d value) {
    ECSModelPINVOKE.ViewBasicComponent_SetOutline(swigCPtr, Box2d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetFloorId() {
    string ret = ECSModelPINVOKE.ViewBasicComponent_GetFloorId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFloorId(string value) {
    ECSModelPINVOKE.ViewBasicComponent_SetFloorId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetScale() {
    double ret = ECSModelPINVOKE.ViewBasicComponent_GetScale(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double is passed on with no check on this side, so zero or negative values are left to the
  /// native setter.
  /// </summary>
  public void SetScale(double value) {
    ECSModelPINVOKE.ViewBasicComponent_SetScale(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
