/*
 * Wraps a native drawable and exposes its mode, vertices, id, name and a type string from a static
 * call. Vertices can be set from float or double lists, and GetComponent hands out a separate
 * owning wrapper. There is no swigRelease here, so a Drawable's pointer is freed only by its own
 * Dispose or finalizer.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Drawable : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Private, and with no swigRelease in this class it changes only in Dispose.
  /// </summary>
  private bool swigCMemOwnBase;

  internal Drawable(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Drawable obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Drawable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_Drawable(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public Drawable() : this(ECSModelPINVOKE.new_Drawable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public DrawableMode GetMode() {
    // The native int is cast to DrawableMode without a range check, so a value with no named
    // member comes through unchanged.
    DrawableMode ret = (DrawableMode)ECSModelPINVOKE.Drawable_GetMode(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3fList GetVertices() {
    // Wrapped with ownership false and without a zero check, so disposing the list frees nothing.
    Vector3fList ret = new Vector3fList(ECSModelPINVOKE.Drawable_GetVertices(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVertices(Vector3fList value) {
    // Unlike the Vector3dList overload, the list goes through swigRelease rather than getCPtr. If
    // that matches the swigRelease methods in this document, the caller's list must own its memory
    // and is disposed by this call.
    ECSModelPINVOKE.Drawable_SetVertices__SWIG_0(swigCPtr, Vector3fList.swigRelease(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVertices(Vector3dList value) {
    // Passed with getCPtr, which in the wrappers here leaves ownership untouched, so the caller
    // still holds and disposes the list.
    ECSModelPINVOKE.Drawable_SetVertices__SWIG_2(swigCPtr, Vector3dList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public DrawableComponent GetComponent() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.Drawable_GetComponent(swigCPtr);
    // Unlike the borrowed vertex list, the component comes back owning its pointer. Each call
    // yields a new wrapper for the caller to dispose, and a zero pointer gives null.
    DrawableComponent ret = (cPtr == global::System.IntPtr.Zero) ? null : new DrawableComponent(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.Drawable_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.Drawable_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.Drawable_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.Drawable_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string EntityType() {
    // Static, so it asks the native library for the string without needing any instance.
    string ret = ECSModelPINVOKE.Drawable_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
