/*
 * Groups a drawable with the ids of its front and back materials, its layer and its graphics
 * style, plus a visibility flag, all in one native struct read or written one field per call. Only
 * the Drawable property carries an object. Its setter passes the given wrapper's handle, and its
 * getter builds a new owning wrapper around whatever pointer native code returns. The struct
 * follows the shared scheme: an owning public constructor, a one-time swigRelease and a
 * repeat-safe Dispose.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class DrawableSet : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Protected, unlike the flags in Drawable, and cleared by swigRelease as well as by Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal DrawableSet(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DrawableSet obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(DrawableSet obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // With the flag already cleared, this Dispose only zeros the handle, leaving the native
      // struct to the receiver.
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~DrawableSet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_DrawableSet(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public Drawable Drawable {
    set {
      // Only the given Drawable's handle is passed. That wrapper keeps its own ownership flag and
      // is not disposed here.
      ECSModelPINVOKE.DrawableSet_Drawable_set(swigCPtr, melvavel.Drawable.getCPtr(value));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ECSModelPINVOKE.DrawableSet_Drawable_get(swigCPtr);
      // Each read builds a fresh wrapper marked as owning the returned pointer. A zero pointer
      // gives null.
      Drawable ret = (cPtr == global::System.IntPtr.Zero) ? null : new Drawable(cPtr, true);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string MaterialId {
    set {
      ECSModelPINVOKE.DrawableSet_MaterialId_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Strings are marshalled on every call, so each read produces a separate managed string.
      string ret = ECSModelPINVOKE.DrawableSet_MaterialId_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string BackMaterialId {
    set {
      ECSModelPINVOKE.DrawableSet_BackMaterialId_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ECSModelPINVOKE.DrawableSet_BackMaterialId_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string LayerId {
    set {
      ECSModelPINVOKE.DrawableSet_LayerId_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ECSModelPINVOKE.DrawableSet_LayerId_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool IsVisible {
    set {
      // Visibility is a plain bool field in the native struct, and setting it changes none of the
      // other properties here.
      ECSModelPINVOKE.DrawableSet_IsVisible_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ECSModelPINVOKE.DrawableSet_IsVisible_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string GraphicsStyleId {
    set {
      ECSModelPINVOKE.DrawableSet_GraphicsStyleId_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ECSModelPINVOKE.DrawableSet_GraphicsStyleId_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public DrawableSet() : this(ECSModelPINVOKE.new_DrawableSet(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
