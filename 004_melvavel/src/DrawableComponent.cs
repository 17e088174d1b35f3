/*
 * Wraps native geometry: a drawing mode plus vertex, index, normal, colour, and front and back
 * texture-coordinate lists, with a hash computed natively. Each list setter passes its list
 * wrapper through swigRelease. Each getter returns a wrapper built with ownership false over
 * native storage. Vertices can also be set from a Vector3dList passed by handle.
 * Drawable.GetComponent returns instances of this class that own their pointer.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class DrawableComponent : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Changes only in Dispose. There is no swigRelease, so this wrapper cannot pass its pointer to
  /// another owner.
  /// </summary>
  private bool swigCMemOwnBase;

  internal DrawableComponent(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DrawableComponent obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~DrawableComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Under the lock, a repeated call finds a zero handle and does nothing. A borrowed component
    // is detached without being deleted.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_DrawableComponent(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public DrawableComponent() : this(ECSModelPINVOKE.new_DrawableComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public DrawableMode GetMode() {
    DrawableMode ret = (DrawableMode)ECSModelPINVOKE.DrawableComponent_GetMode(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMode(DrawableMode value) {
    // The enum is cast to int with no check, so any int-backed DrawableMode value reaches native
    // code.
    ECSModelPINVOKE.DrawableComponent_SetMode(swigCPtr, (int)value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVertices(Vector3fList value) {
    // Like every list setter here, this one uses swigRelease, not getCPtr. If that matches the
    // swigRelease methods in this document, the list must own its memory and is left disposed.
    // That would mean a list returned by a getter here, built with ownership false, cannot be
    // passed back in.
    ECSModelPINVOKE.DrawableComponent_SetVertices__SWIG_0(swigCPtr, Vector3fList.swigRelease(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3fList GetVertices() {
    // Built with ownership false and with no reference back to this component, so nothing here
    // keeps the component alive while the list is in use.
    Vector3fList ret = new Vector3fList(ECSModelPINVOKE.DrawableComponent_GetVertices(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetVertices(Vector3dList value) {
    ECSModelPINVOKE.DrawableComponent_SetVertices__SWIG_2(swigCPtr, Vector3dList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetIndices(UIntList value) {
    ECSModelPINVOKE.DrawableComponent_SetIndices__SWIG_0(swigCPtr, UIntList.swigRelease(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public UIntList GetIndices() {
    // Indices come back as an unsigned int list, and nothing here checks them against the vertex
    // count.
    UIntList ret = new UIntList(ECSModelPINVOKE.DrawableComponent_GetIndices(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNormals(Vector3fList value) {
    ECSModelPINVOKE.DrawableComponent_SetNormals__SWIG_0(swigCPtr, Vector3fList.swigRelease(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3fList GetNormals() {
    Vector3fList ret = new Vector3fList(ECSModelPINVOKE.DrawableComponent_GetNormals(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColors(ColorList value) {
    ECSModelPINVOKE.DrawableComponent_SetColors__SWIG_0(swigCPtr, ColorList.swigRelease(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorList GetColors() {
    ColorList ret = new ColorList(ECSModelPINVOKE.DrawableComponent_GetColors(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTexCoords(Vector2fLists value) {
    // Texture coordinates are a list of 2D float lists. Front and back sets are stored through
    // separate native calls.
    ECSModelPINVOKE.DrawableComponent_SetTexCoords__SWIG_0(swigCPtr, Vector2fLists.swigRelease(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2fLists GetTexCoords() {
    Vector2fLists ret = new Vector2fLists(ECSModelPINVOKE.DrawableComponent_GetTexCoords(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBackTexCoords(Vector2fLists value) {
    ECSModelPINVOKE.DrawableComponent_SetBackTexCoords__SWIG_0(swigCPtr, Vector2fLists.swigRelease(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2fLists GetBackTexCoords() {
    Vector2fLists ret = new Vector2fLists(ECSModelPINVOKE.DrawableComponent_GetBackTexCoords(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string CalcMD5() {
    // The hash is computed by the native library and returned as a string. Its input and text
    // format are fixed there.
    string ret = ECSModelPINVOKE.DrawableComponent_CalcMD5(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
