/*
 * Wraps the native material component that holds a material's appearance: a type string, several
 * colours, scalar lighting factors, flags, a fill pattern and textures. Each getter calls a native
 * accessor on the stored handle, and each setter passes a value or a handle in. After every call,
 * the pending-exception check rethrows any native error, so a getter never returns a value from a
 * failed call. This class is the base of Material, whose constructor hands it an upcast handle,
 * and it deletes that handle through its own Dispose.
 */
namespace melvavel {
using System;
using System.Runtime.InteropServices;

public class MaterialComponent : IDisposable {
  /// <summary>
  /// Handle to the native component; Dispose sets it to IntPtr.Zero once released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must call delete_MaterialComponent; for a Material base it is always
  /// true, because Material's constructor passes true.
  /// </summary>
  private bool swigCMemOwnBase;

  internal MaterialComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing component to native code without
  /// checking for null.
  /// </summary>
  internal static HandleRef getCPtr(MaterialComponent obj) {
    if (obj != null) return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// The finalizer calls Dispose(false), so a wrapper that was never disposed still releases its
  /// owned native object when it is collected.
  /// </summary>
  ~MaterialComponent() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit dispose the finalizer is suppressed, because the handle has already been
  /// released.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked on the instance so two concurrent calls cannot both delete; the owned flag is cleared
  /// before the delete and the handle is zeroed afterward, so any later call skips both steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_MaterialComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native component that this wrapper owns; a native error during creation is
  /// thrown only after the wrapper has been built.
  /// </summary>
  public MaterialComponent() : this(ECSModelPINVOKE.new_MaterialComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetMaterialType() {
    string ret = ECSModelPINVOKE.MaterialComponent_GetMaterialType(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null value goes to native as it is; nothing on this side rejects it.
  /// </summary>
  public void SetMaterialType(string value) {
    ECSModelPINVOKE.MaterialComponent_SetMaterialType(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Color GetColor() {
    // The Color is wrapped with ownership true; the same applies to the Ambient, Emissive,
    // Specular, Environment and TintColor getters.
    Color ret = new Color(ECSModelPINVOKE.MaterialComponent_GetColor(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColor(Color value) {
    // Passes the Color's handle through getCPtr and leaves the caller's Color wrapper and its
    // ownership unchanged; a null Color is sent as a zero handle.
    ECSModelPINVOKE.MaterialComponent_SetColor(swigCPtr, Color.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Color GetAmbient() {
    Color ret = new Color(ECSModelPINVOKE.MaterialComponent_GetAmbient(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAmbient(Color value) {
    ECSModelPINVOKE.MaterialComponent_SetAmbient(swigCPtr, Color.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Color GetEmissive() {
    Color ret = new Color(ECSModelPINVOKE.MaterialComponent_GetEmissive(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEmissive(Color value) {
    ECSModelPINVOKE.MaterialComponent_SetEmissive(swigCPtr, Color.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Color GetSpecular() {
    Color ret = new Color(ECSModelPINVOKE.MaterialComponent_GetSpecular(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSpecular(Color value) {
    ECSModelPINVOKE.MaterialComponent_SetSpecular(swigCPtr, Color.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Color GetEnvironment() {
    Color ret = new Color(ECSModelPINVOKE.MaterialComponent_GetEnvironment(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEnvironment(Color value) {
    ECSModelPINVOKE.MaterialComponent_SetEnvironment(swigCPtr, Color.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Color GetTintColor() {
    Color ret = new Color(ECSModelPINVOKE.MaterialComponent_GetTintColor(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTintColor(Color value) {
    ECSModelPINVOKE.MaterialComponent_SetTintColor(swigCPtr, Color.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetOpacity() {
    // Scalar getters return the native float directly, with no wrapper or ownership involved.
    float ret = ECSModelPINVOKE.MaterialComponent_GetOpacity(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes straight to native with no range check on this side, so any float, including
  /// NaN, reaches the native setter.
  /// </summary>
  public void SetOpacity(float value) {
    ECSModelPINVOKE.MaterialComponent_SetOpacity(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetShininess() {
    float ret = ECSModelPINVOKE.MaterialComponent_GetShininess(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every setter here, it returns nothing, so a failure is reported only by the exception
  /// thrown from the pending check.
  /// </summary>
  public void SetShininess(float value) {
    ECSModelPINVOKE.MaterialComponent_SetShininess(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRoughness() {
    float ret = ECSModelPINVOKE.MaterialComponent_GetRoughness(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRoughness(float value) {
    ECSModelPINVOKE.MaterialComponent_SetRoughness(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetMetal() {
    // Boolean flags are passed straight through; Metal here is a separate property from the float
    // Metalness further down.
    bool ret = ECSModelPINVOKE.MaterialComponent_GetMetal(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMetal(bool value) {
    ECSModelPINVOKE.MaterialComponent_SetMetal(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetDoubleSide() {
    bool ret = ECSModelPINVOKE.MaterialComponent_GetDoubleSide(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDoubleSide(bool value) {
    ECSModelPINVOKE.MaterialComponent_SetDoubleSide(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetBumpScale() {
    float ret = ECSModelPINVOKE.MaterialComponent_GetBumpScale(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBumpScale(float value) {
    ECSModelPINVOKE.MaterialComponent_SetBumpScale(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetReflectivity() {
    float ret = ECSModelPINVOKE.MaterialComponent_GetReflectivity(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetReflectivity(float value) {
    ECSModelPINVOKE.MaterialComponent_SetReflectivity(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetRefractionRatio() {
    float ret = ECSModelPINVOKE.MaterialComponent_GetRefractionRatio(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRefractionRatio(float value) {
    ECSModelPINVOKE.MaterialComponent_SetRefractionRatio(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetMetalness() {
    float ret = ECSModelPINVOKE.MaterialComponent_GetMetalness(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMetalness(float value) {
    ECSModelPINVOKE.MaterialComponent_SetMetalness(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetImageFade() {
    float ret = ECSModelPINVOKE.MaterialComponent_GetImageFade(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetImageFade(float value) {
    ECSModelPINVOKE.MaterialComponent_SetImageFade(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetFillPattern() {
    string ret = ECSModelPINVOKE.MaterialComponent_GetFillPattern(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFillPattern(string value) {
    ECSModelPINVOKE.MaterialComponent_SetFillPattern(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Textures GetTextures() {
    // The textures collection is wrapped with ownership true, like the colours, whereas AddTexture
    // and SetTextures only pass handles through getCPtr.
    Textures ret = new Textures(ECSModelPINVOKE.MaterialComponent_GetTextures(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTextures(Textures value) {
    // Replaces the whole collection by handle; a null Textures is sent as a zero handle, and the
    // caller's wrapper keeps its ownership.
    ECSModelPINVOKE.MaterialComponent_SetTextures(swigCPtr, Textures.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTexture(Texture texture) {
    // Adds one texture through its handle; the caller's Texture wrapper keeps its ownership.
    ECSModelPINVOKE.MaterialComponent_AddTexture(swigCPtr, Texture.getCPtr(texture));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Texture GetTexture(string type) {
    // Looks up a texture by the type string and wraps the result as owning; unlike the
    // Material-returning calls in MaterialTable, there is no zero check, so a wrapper is always
    // returned.
    Texture ret = new Texture(ECSModelPINVOKE.MaterialComponent_GetTexture__SWIG_0(swigCPtr, type), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Texture GetTexture() {
    // The parameterless overload calls a different native entry point and also always returns an
    // owning wrapper.
    Texture ret = new Texture(ECSModelPINVOKE.MaterialComponent_GetTexture__SWIG_1(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
