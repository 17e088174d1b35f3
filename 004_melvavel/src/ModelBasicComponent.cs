/*
 * Wraps a native model component holding a unit, file type, name and versions, a bounding box, a
 * thumbnail buffer, a graphics style id and colour and material sources, plus read-only SDK
 * version and date-time strings. It is the base wrapper of ModelInfo, which hands it an upcast
 * pointer; every method here calls through that pointer. Enum values cross the native boundary as
 * int and are cast back, and each call ends with the pending-exception check. The bounding box and
 * thumbnail come back in new wrappers marked as owners.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class ModelBasicComponent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership of the native pointer; ModelInfo always passes true here, so for a ModelInfo the
  /// base pointer is deleted on Dispose regardless of the derived flag.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ModelBasicComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelBasicComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only reached when Dispose was not called; for a ModelInfo, the virtual Dispose(false) runs the
  /// derived override first.
  /// </summary>
  ~ModelBasicComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Virtual so ModelInfo can free its own pointer first and then call this; the lock, the flag
  /// cleared before delete and the zeroed handle make a repeated call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_ModelBasicComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelBasicComponent() : this(ECSModelPINVOKE.new_ModelBasicComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Unit GetUnit() {
    int ret = ECSModelPINVOKE.ModelBasicComponent_GetUnit(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast without checking, so a native value outside the Unit members, say 42, comes
    // back as (Unit)42 rather than raising an error; the same holds for the colour and material
    // sources.
    return (Unit)ret;
  }

  public void SetUnit(Unit value) {
    // The enum's underlying int is sent as is.
    ECSModelPINVOKE.ModelBasicComponent_SetUnit(swigCPtr, (int)value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetFileType() {
    string ret = ECSModelPINVOKE.ModelBasicComponent_GetFileType(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFileType(string value) {
    ECSModelPINVOKE.ModelBasicComponent_SetFileType(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetFileName() {
    string ret = ECSModelPINVOKE.ModelBasicComponent_GetFileName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFileName(string value) {
    ECSModelPINVOKE.ModelBasicComponent_SetFileName(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetFileVersion() {
    string ret = ECSModelPINVOKE.ModelBasicComponent_GetFileVersion(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFileVersion(string value) {
    ECSModelPINVOKE.ModelBasicComponent_SetFileVersion(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetProdVersion() {
    string ret = ECSModelPINVOKE.ModelBasicComponent_GetProdVersion(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProdVersion(string value) {
    ECSModelPINVOKE.ModelBasicComponent_SetProdVersion(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box3d GetBoundingBox() {
    // Wraps the returned pointer with ownership true, so the returned Box3d is marked as owning
    // its native pointer; GetThumbnail does the same with Buffer.
    Box3d ret = new Box3d(ECSModelPINVOKE.ModelBasicComponent_GetBoundingBox(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoundingBox(Box3d value) {
    // The box is passed through getCPtr, not released, unlike the list setters in Mesh.
    ECSModelPINVOKE.ModelBasicComponent_SetBoundingBox(swigCPtr, Box3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Buffer GetThumbnail() {
    Buffer ret = new Buffer(ECSModelPINVOKE.ModelBasicComponent_GetThumbnail(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetThumbnail(Buffer value) {
    ECSModelPINVOKE.ModelBasicComponent_SetThumbnail(swigCPtr, Buffer.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter only: this wrapper has no setter for the SDK version or the date-time string.
  /// </summary>
  public string GetSDKVersion() {
    string ret = ECSModelPINVOKE.ModelBasicComponent_GetSDKVersion(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetDateTime() {
    string ret = ECSModelPINVOKE.ModelBasicComponent_GetDateTime(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetGraphicsStyleId() {
    string ret = ECSModelPINVOKE.ModelBasicComponent_GetGraphicsStyleId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGraphicsStyleId(string value) {
    ECSModelPINVOKE.ModelBasicComponent_SetGraphicsStyleId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorSource GetColorSource() {
    int ret = ECSModelPINVOKE.ModelBasicComponent_GetColorSource(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return (ColorSource)ret;
  }

  public void SetColorSource(ColorSource value) {
    ECSModelPINVOKE.ModelBasicComponent_SetColorSource(swigCPtr, (int)value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Material source reuses the ColorSource enum for both reading and writing.
  /// </summary>
  public ColorSource GetMaterialSource() {
    int ret = ECSModelPINVOKE.ModelBasicComponent_GetMaterialSource(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return (ColorSource)ret;
  }

  public void SetMaterialSource(ColorSource value) {
    ECSModelPINVOKE.ModelBasicComponent_SetMaterialSource(swigCPtr, (int)value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
