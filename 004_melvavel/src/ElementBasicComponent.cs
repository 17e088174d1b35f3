/*
 * Holds the shared placement fields of a building element (element type, floor, building,
 * category, family, family type, parent and view ids) as strings in a native object reached
 * through one handle. Each getter and setter is a single ECSModelPINVOKE call on that handle,
 * followed by a check that rethrows any exception the native side left pending. The finalizer and
 * Dispose() both go through the virtual Dispose(bool), which Element overrides to free its own
 * handle before calling this one.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class ElementBasicComponent : IDisposable {
  /// <summary>
  /// HandleRef ties the handle to this wrapper, so the garbage collector keeps the wrapper alive
  /// until a native call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Element always sets it for the upcast
  /// handle it passes in.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ElementBasicComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ElementBasicComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: it passes false, yet it still frees the native object if owned, because
  /// Dispose(bool) does not branch on that flag.
  /// </summary>
  ~ElementBasicComponent() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit release; suppressing finalization afterwards avoids a second, redundant
  /// Dispose(false) from the finalizer thread.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking the instance serialises this method with the finalizer. Clearing the flag before the
  /// delete and zeroing the handle after it make repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_ElementBasicComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a fresh native component; any pending native exception is thrown after the
  /// wrapper is built.
  /// </summary>
  public ElementBasicComponent() : this(ECSModelPINVOKE.new_ElementBasicComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetElementType() {
    string ret = ECSModelPINVOKE.ElementBasicComponent_GetElementType(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter pattern used below: the string is marshalled into the native call and nothing is
  /// returned, so a failure shows only as a thrown pending exception.
  /// </summary>
  public void SetElementType(string value) {
    ECSModelPINVOKE.ElementBasicComponent_SetElementType(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetFloorId() {
    string ret = ECSModelPINVOKE.ElementBasicComponent_GetFloorId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFloorId(string value) {
    ECSModelPINVOKE.ElementBasicComponent_SetFloorId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetBuildingId() {
    string ret = ECSModelPINVOKE.ElementBasicComponent_GetBuildingId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBuildingId(string value) {
    ECSModelPINVOKE.ElementBasicComponent_SetBuildingId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetCategoryId() {
    string ret = ECSModelPINVOKE.ElementBasicComponent_GetCategoryId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCategoryId(string value) {
    ECSModelPINVOKE.ElementBasicComponent_SetCategoryId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetFamilyId() {
    string ret = ECSModelPINVOKE.ElementBasicComponent_GetFamilyId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFamilyId(string value) {
    ECSModelPINVOKE.ElementBasicComponent_SetFamilyId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetFamilyTypeId() {
    string ret = ECSModelPINVOKE.ElementBasicComponent_GetFamilyTypeId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFamilyTypeId(string value) {
    ECSModelPINVOKE.ElementBasicComponent_SetFamilyTypeId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetParentId() {
    string ret = ECSModelPINVOKE.ElementBasicComponent_GetParentId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetParentId(string value) {
    ECSModelPINVOKE.ElementBasicComponent_SetParentId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetViewId() {
    string ret = ECSModelPINVOKE.ElementBasicComponent_GetViewId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetViewId(string value) {
    ECSModelPINVOKE.ElementBasicComponent_SetViewId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
