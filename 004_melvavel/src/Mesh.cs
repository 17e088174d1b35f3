/*
 * Wraps a native mesh object so managed code can create it, read and replace its index, normal and
 * texture coordinate lists, rename it, and cast a Drawable down to it. Each wrapper holds two
 * native handles: its own pointer for the calls here, and the upcast pointer passed to the
 * Drawable base for inherited calls. Every native call is followed by a check of
 * SWIGPendingException, so a native error is rethrown as a managed exception before any result is
 * returned. Dispose frees the derived native object first and then lets the base release its own
 * handle.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Mesh : Drawable {
  /// <summary>
  /// Pointer to the native mesh used by every call in this class; Dispose replaces it with a zero
  /// handle, so later calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when cMemoryOwn was true; cleared before delete_Mesh so a second Dispose cannot
  /// delete the same object twice.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives true as its ownership flag, whatever cMemoryOwn is; only the derived
  /// flag follows the argument.
  /// </summary>
  internal Mesh(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.Mesh_SWIGSmartPtrUpcast(cPtr), true) { 
    swigCMemOwnDerived = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); 
  } 

  internal static HandleRef getCPtr(Mesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_Mesh(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static Mesh New() {
    IntPtr cPtr = ECSModelPINVOKE.Mesh_New__SWIG_0();
    // A zero pointer from the native factory yields null rather than a wrapper, unlike the public
    // constructors, which wrap whatever pointer comes back.
    Mesh ret = (cPtr == IntPtr.Zero) ? null : new Mesh(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Mesh New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.Mesh_New__SWIG_1(id);
    Mesh ret = (cPtr == IntPtr.Zero) ? null : new Mesh(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Mesh(string id) : this(ECSModelPINVOKE.new_Mesh__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Mesh() : this(ECSModelPINVOKE.new_Mesh__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public UIntList GetIndices() {
    // false is passed as the ownership flag, so the returned list wrapper is not marked as owner
    // of the native list it points to.
    UIntList ret = new UIntList(ECSModelPINVOKE.Mesh_GetIndices(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIndices(UIntList value) {
    // The list is handed over through UIntList.swigRelease rather than getCPtr; the normal and
    // texture coordinate setters below do the same with their own list types.
    ECSModelPINVOKE.Mesh_SetIndices__SWIG_0(swigCPtr, UIntList.swigRelease(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3fList GetNormals() {
    Vector3fList ret = new Vector3fList(ECSModelPINVOKE.Mesh_GetNormals(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNormals(Vector3fList value) {
    ECSModelPINVOKE.Mesh_SetNormals__SWIG_0(swigCPtr, Vector3fList.swigRelease(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2fLists GetTexCoords() {
    Vector2fLists ret = new Vector2fLists(ECSModelPINVOKE.Mesh_GetTexCoords(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTexCoords(Vector2fLists value) {
    ECSModelPINVOKE.Mesh_SetTexCoords__SWIG_0(swigCPtr, Vector2fLists.swigRelease(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2fLists GetBackTexCoords() {
    Vector2fLists ret = new Vector2fLists(ECSModelPINVOKE.Mesh_GetBackTexCoords(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBackTexCoords(Vector2fLists value) {
    ECSModelPINVOKE.Mesh_SetBackTexCoords__SWIG_0(swigCPtr, Vector2fLists.swigRelease(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Mesh Cast(Drawable drawable) {
    IntPtr cPtr = ECSModelPINVOKE.Mesh_Cast(Drawable.getCPtr(drawable));
    // A zero pointer from the native cast gives null; a non-null result gets a new wrapper marked
    // as owning its pointer, separate from the drawable's wrapper.
    Mesh ret = (cPtr == IntPtr.Zero) ? null : new Mesh(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.Mesh_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.Mesh_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.Mesh_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.Mesh_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string EntityType() {
    string ret = ECSModelPINVOKE.Mesh_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
