/*
 * Wraps a native text style record that holds font files, height, width, oblique angle, backwards,
 * upside-down and vertical flags, italic and an alignment mode. It also serves as the base class
 * of TextStyle, which passes in an upcast pointer so that these settings reach the same native
 * object. Each accessor forwards to ECSModelPINVOKE with the stored handle and rethrows any error
 * the native side left pending. The native record is deleted at most once, by Dispose or by the
 * finalizer, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {

public class TextStyleComponent : IDisposable {
  /// <summary>
  /// Handle to the native style component. When this object is a TextStyle, it holds the upcast
  /// pointer rather than the derived one. HandleRef keeps the wrapper alive during each native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag for the handle above. TextStyle always sets it to true, so a TextStyle wrapper
  /// always deletes its upcast pointer on disposal.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Stores the pointer and ownership flag only. It makes no native call, so TextStyle can chain to
  /// it with a pointer it has already obtained.
  /// </summary>
  internal TextStyleComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the base-class handle, which for a TextStyle is the upcast pointer rather than
  /// TextStyle's own handle. A null argument gives a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(TextStyleComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls the virtual Dispose, so for a TextStyle the override runs and both of its handles are
  /// released.
  /// </summary>
  ~TextStyleComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A virtual method so that derived wrappers can release their own handle first and then call
  /// this one. The ownership flag is cleared before the delete, and the handle is zeroed
  /// afterwards, so a second call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_TextStyleComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a standalone native style component that this wrapper owns. Such an instance has no id
  /// or name, because those belong to TextStyle.
  /// </summary>
  public TextStyleComponent() : this(ECSModelPINVOKE.new_TextStyleComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetFontFile() {
    // The file name comes back as a plain string. Nothing here checks that the file exists.
    string ret = ECSModelPINVOKE.TextStyleComponent_GetFontFile(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFontFile(string value) {
    // The path or name is stored as given. No managed-side validation or normalization takes
    // place.
    ECSModelPINVOKE.TextStyleComponent_SetFontFile(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetBigFontFile() {
    string ret = ECSModelPINVOKE.TextStyleComponent_GetBigFontFile(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Kept separately from the main font file. Setting one leaves the other unchanged.
  /// </summary>
  public void SetBigFontFile(string value) {
    ECSModelPINVOKE.TextStyleComponent_SetBigFontFile(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetHeight() {
    double ret = ECSModelPINVOKE.TextStyleComponent_GetHeight(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwarded without a range check, so a zero or negative height reaches the native setter
  /// unchanged.
  /// </summary>
  public void SetHeight(double value) {
    ECSModelPINVOKE.TextStyleComponent_SetHeight(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetWidth() {
    double ret = ECSModelPINVOKE.TextStyleComponent_GetWidth(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetWidth(double value) {
    // Like height, the width is passed through as a raw double.
    ECSModelPINVOKE.TextStyleComponent_SetWidth(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetObliqueAngle() {
    double ret = ECSModelPINVOKE.TextStyleComponent_GetObliqueAngle(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetObliqueAngle(double value) {
    // The angle is stored as given, with no unit conversion or normalization in this wrapper.
    ECSModelPINVOKE.TextStyleComponent_SetObliqueAngle(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetBackwards() {
    bool ret = ECSModelPINVOKE.TextStyleComponent_GetBackwards(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBackwards(bool value) {
    // Each orientation flag has its own native setter, so backwards, upside-down and vertical can
    // be combined freely from managed code.
    ECSModelPINVOKE.TextStyleComponent_SetBackwards(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetUpsideDown() {
    bool ret = ECSModelPINVOKE.TextStyleComponent_GetUpsideDown(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUpsideDown(bool value) {
    ECSModelPINVOKE.TextStyleComponent_SetUpsideDown(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetVertical() {
    bool ret = ECSModelPINVOKE.TextStyleComponent_GetVertical(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVertical(bool value) {
    // No managed-side check keeps vertical from being combined with the other orientation flags.
    ECSModelPINVOKE.TextStyleComponent_SetVertical(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetItalic() {
    bool ret = ECSModelPINVOKE.TextStyleComponent_GetItalic(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetItalic(bool value) {
    // Italic is stored as a plain flag, apart from the oblique angle.
    ECSModelPINVOKE.TextStyleComponent_SetItalic(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAlignmentMode() {
    string ret = ECSModelPINVOKE.TextStyleComponent_GetAlignmentMode(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAlignmentMode(string value) {
    // The mode is an unvalidated string. An unknown value is passed to the native side as it is.
    ECSModelPINVOKE.TextStyleComponent_SetAlignmentMode(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
