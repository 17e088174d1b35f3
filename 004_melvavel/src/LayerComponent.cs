/*
 * Holds the settings shared by layers as calls on one native object: visibility, frozen and locked
 * flags, colour, material, line type and width, plotting and grouping. Each getter and setter
 * forwards the stored handle to ECSModelPINVOKE and then turns any native error left pending into
 * a managed exception. The wrapper frees the native object at most once, through Dispose or, if
 * that was never called, through the finalizer. After that the handle is zero, and further calls
 * pass a null handle to native code.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class LayerComponent : IDisposable {
  /// <summary>
  /// Zeroed on disposal; getCPtr hands it to native calls that take a LayerComponent.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete so the
  /// delete happens at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  internal LayerComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// the call failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(LayerComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization; it passes
  /// false for disposing.
  /// </summary>
  ~LayerComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the instance keeps two threads calling Dispose from both deleting the native
  /// object, and the zero-handle check turns later calls into no-ops. The disposing flag is not
  /// consulted here.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_LayerComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native component and owns it; a native failure surfaces as the
  /// pending-exception throw after the chained constructor has already stored the handle.
  /// </summary>
  public LayerComponent() : this(ECSModelPINVOKE.new_LayerComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetParentId() {
    string ret = ECSModelPINVOKE.LayerComponent_GetParentId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetParentId(string value) {
    ECSModelPINVOKE.LayerComponent_SetParentId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsOn() {
    bool ret = ECSModelPINVOKE.LayerComponent_GetIsOn(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsOn(bool value) {
    ECSModelPINVOKE.LayerComponent_SetIsOn(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsFrozen() {
    bool ret = ECSModelPINVOKE.LayerComponent_GetIsFrozen(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsFrozen(bool value) {
    ECSModelPINVOKE.LayerComponent_SetIsFrozen(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsLocked() {
    bool ret = ECSModelPINVOKE.LayerComponent_GetIsLocked(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsLocked(bool value) {
    ECSModelPINVOKE.LayerComponent_SetIsLocked(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Color is built as owner of the pointer the native getter hands back, so the
  /// caller owns it, and disposing it or letting it be finalized releases that native value.
  /// </summary>
  public Color GetColor() {
    Color ret = new Color(ECSModelPINVOKE.LayerComponent_GetColor(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the handle of value without giving up its ownership, so value stays usable and must
  /// still be disposed by the caller; a null value arrives as a zero handle.
  /// </summary>
  public void SetColor(Color value) {
    ECSModelPINVOKE.LayerComponent_SetColor(swigCPtr, Color.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetMaterialId() {
    string ret = ECSModelPINVOKE.LayerComponent_GetMaterialId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaterialId(string value) {
    ECSModelPINVOKE.LayerComponent_SetMaterialId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetLineTypeId() {
    string ret = ECSModelPINVOKE.LayerComponent_GetLineTypeId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLineTypeId(string value) {
    ECSModelPINVOKE.LayerComponent_SetLineTypeId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetLineWidth() {
    double ret = ECSModelPINVOKE.LayerComponent_GetLineWidth(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The width is a double passed through unchanged; no range is checked on the managed side.
  /// </summary>
  public void SetLineWidth(double value) {
    ECSModelPINVOKE.LayerComponent_SetLineWidth(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetPlottable() {
    bool ret = ECSModelPINVOKE.LayerComponent_GetPlottable(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPlottable(bool value) {
    ECSModelPINVOKE.LayerComponent_SetPlottable(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetPlotStyle() {
    string ret = ECSModelPINVOKE.LayerComponent_GetPlotStyle(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPlotStyle(string value) {
    ECSModelPINVOKE.LayerComponent_SetPlotStyle(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsNewVPFreeze() {
    bool ret = ECSModelPINVOKE.LayerComponent_GetIsNewVPFreeze(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsNewVPFreeze(bool value) {
    ECSModelPINVOKE.LayerComponent_SetIsNewVPFreeze(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsGroup() {
    bool ret = ECSModelPINVOKE.LayerComponent_GetIsGroup(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsGroup(bool value) {
    ECSModelPINVOKE.LayerComponent_SetIsGroup(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
