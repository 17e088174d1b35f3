/*
 * Wraps one native text annotation record in a managed object that holds a handle to it and
 * forwards each getter and setter to a matching ECSModelPINVOKE entry point. Every call passes the
 * stored handle. Every call then checks SWIGPendingException and rethrows any error the native
 * side recorded, so a failure surfaces as a managed exception from the call that caused it. The
 * native record is deleted at most once, by Dispose or by the finalizer, and only when this
 * wrapper was created as its owner. The vector and color getters return new wrappers built around
 * the pointer they receive.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {

public class TextComponent : IDisposable {
  /// <summary>
  /// Handle to the native text record. HandleRef keeps this wrapper reachable for the length of
  /// each native call, so the finalizer cannot free the record while a call is still using it. It
  /// becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record, false when it only refers to a record
  /// owned elsewhere. It is cleared before the delete, so a later Dispose cannot delete the record
  /// again.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose will delete it. The
  /// public constructor passes true because it creates the record itself.
  /// </summary>
  internal TextComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the raw handle to pass into native calls. A null wrapper maps to a zero
  /// handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(TextComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. In that case
  /// the native record is released on the finalizer thread.
  /// </summary>
  ~TextComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls, so only one of them can pass the zero check and
  /// delete the record. A wrapper that does not own the record skips the delete but still drops its
  /// handle. Any accessor called afterwards passes a zero handle to the native side.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_TextComponent(swigCPtr);
        }
        // Zeroing the handle turns a repeated Dispose into a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native record and takes ownership of it. The pointer is stored by the chained
  /// constructor before the pending-error check, so a constructor that throws here still leaves an
  /// owning wrapper for the finalizer to clean up.
  /// </summary>
  public TextComponent() : this(ECSModelPINVOKE.new_TextComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The content comes back as an ordinary managed string, so later SetContent calls do not change
  /// a string that was already returned.
  /// </summary>
  public string GetContent() {
    string ret = ECSModelPINVOKE.TextComponent_GetContent(swigCPtr);
    // Checking right after the native call reports a native failure from this call instead of
    // letting the stale error be retrieved elsewhere.
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetContent(string value) {
    ECSModelPINVOKE.TextComponent_SetContent(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetTextStyleId() {
    string ret = ECSModelPINVOKE.TextComponent_GetTextStyleId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the id string is stored here. Nothing in this wrapper checks that a style with that id
  /// exists in a TextStyleTable.
  /// </summary>
  public void SetTextStyleId(string value) {
    ECSModelPINVOKE.TextComponent_SetTextStyleId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlignmentMode() {
    string ret = ECSModelPINVOKE.TextComponent_GetAlignmentMode(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAlignmentMode(string value) {
    ECSModelPINVOKE.TextComponent_SetAlignmentMode(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d GetDirection() {
    // The returned pointer is wrapped in a new Vector3d with its ownership argument set to true.
    // Disposing that object is therefore the caller's business, independent of this component.
    Vector3d ret = new Vector3d(ECSModelPINVOKE.TextComponent_GetDirection(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDirection(Vector3d value) {
    // Only the handle of value is passed. The caller's Vector3d keeps its own wrapper and
    // ownership flag.
    ECSModelPINVOKE.TextComponent_SetDirection(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetTextHeight() {
    double ret = ECSModelPINVOKE.TextComponent_GetTextHeight(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is forwarded unchanged, with no range check on the managed side. Any validation of
  /// heights, factors or angles happens only in the native setter.
  /// </summary>
  public void SetTextHeight(double value) {
    ECSModelPINVOKE.TextComponent_SetTextHeight(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetRotationAngle() {
    double ret = ECSModelPINVOKE.TextComponent_GetRotationAngle(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRotationAngle(double value) {
    // The angle is passed through as a raw double, and this wrapper performs no unit conversion or
    // normalization.
    ECSModelPINVOKE.TextComponent_SetRotationAngle(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetLineSpaceingFactor() {
    double ret = ECSModelPINVOKE.TextComponent_GetLineSpaceingFactor(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLineSpaceingFactor(double value) {
    ECSModelPINVOKE.TextComponent_SetLineSpaceingFactor(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetBackgroundFillOn() {
    bool ret = ECSModelPINVOKE.TextComponent_GetBackgroundFillOn(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is stored independently of the fill color, so turning it on does not set a color.
  /// </summary>
  public void SetBackgroundFillOn(bool value) {
    ECSModelPINVOKE.TextComponent_SetBackgroundFillOn(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Color GetBackgroundFillColor() {
    // As with the vector getters, the color comes back in a new Color wrapper created with its
    // ownership argument set to true.
    Color ret = new Color(ECSModelPINVOKE.TextComponent_GetBackgroundFillColor(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBackgroundFillColor(Color value) {
    // Only the color's handle crosses into native code. The managed Color object stays with the
    // caller.
    ECSModelPINVOKE.TextComponent_SetBackgroundFillColor(swigCPtr, Color.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetBackgroundScaleFactor() {
    double ret = ECSModelPINVOKE.TextComponent_GetBackgroundScaleFactor(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The factor goes through unchanged. Its relation to the background fill is decided only by
  /// native code.
  /// </summary>
  public void SetBackgroundScaleFactor(double value) {
    ECSModelPINVOKE.TextComponent_SetBackgroundScaleFactor(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetBorderWidth() {
    double ret = ECSModelPINVOKE.TextComponent_GetBorderWidth(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBorderWidth(double value) {
    ECSModelPINVOKE.TextComponent_SetBorderWidth(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetBorderHeight() {
    double ret = ECSModelPINVOKE.TextComponent_GetBorderHeight(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBorderHeight(double value) {
    ECSModelPINVOKE.TextComponent_SetBorderHeight(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetShowBorders() {
    bool ret = ECSModelPINVOKE.TextComponent_GetShowBorders(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Showing borders is a separate flag from the border width and height values set above. Each is
  /// stored by its own native call.
  /// </summary>
  public void SetShowBorders(bool value) {
    ECSModelPINVOKE.TextComponent_SetShowBorders(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d GetPosition() {
    // Returns a new owning Vector3d on every call, so repeated calls in a loop each allocate a
    // wrapper.
    Vector3d ret = new Vector3d(ECSModelPINVOKE.TextComponent_GetPosition(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPosition(Vector3d value) {
    ECSModelPINVOKE.TextComponent_SetPosition(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetWidthFactor() {
    double ret = ECSModelPINVOKE.TextComponent_GetWidthFactor(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWidthFactor(double value) {
    ECSModelPINVOKE.TextComponent_SetWidthFactor(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetObliqueAngle() {
    double ret = ECSModelPINVOKE.TextComponent_GetObliqueAngle(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This per-annotation angle is kept separately from the oblique angle on TextStyleComponent.
  /// Setting one does not set the other through this wrapper.
  /// </summary>
  public void SetObliqueAngle(double value) {
    ECSModelPINVOKE.TextComponent_SetObliqueAngle(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d GetAlignmentPoint() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.TextComponent_GetAlignmentPoint(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The alignment point is stored separately from the position set by SetPosition.
  /// </summary>
  public void SetAlignmentPoint(Vector3d value) {
    ECSModelPINVOKE.TextComponent_SetAlignmentPoint(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUpsideDown() {
    bool ret = ECSModelPINVOKE.TextComponent_GetUpsideDown(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUpsideDown(bool value) {
    // Like the other orientation flags here, this value is forwarded as a plain bool with no
    // interaction checked on the managed side.
    ECSModelPINVOKE.TextComponent_SetUpsideDown(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetBackwards() {
    bool ret = ECSModelPINVOKE.TextComponent_GetBackwards(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBackwards(bool value) {
    // Backwards is stored independently of UpsideDown, and either flag can be set without reading
    // the other.
    ECSModelPINVOKE.TextComponent_SetBackwards(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
