/*
 * Wraps a native point drawable with an id, a name and a colour list, layered over the Drawable
 * wrapper. Construction passes an upcast pointer to Drawable, so two handles exist: the base one
 * and this class's own swigCPtr, each released by its own Dispose level. Static New and Cast
 * return null for a zero native pointer, while the public constructors always build a wrapper.
 * Every call checks the native pending error afterwards and rethrows it.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Points : Drawable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base wrapper gets the pointer from Points_SWIGSmartPtrUpcast and is always marked as
  /// owning it. cMemoryOwn only controls whether delete_Points runs at this level.
  /// </summary>
  internal Points(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.Points_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Points obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the Points-level pointer first, then always chains to Drawable's Dispose inside the same
  /// lock, so the base handle is released too.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_Points(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static Points New() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.Points_New__SWIG_0();
    Points ret = (cPtr == global::System.IntPtr.Zero) ? null : new Points(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Points New(string id) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.Points_New__SWIG_1(id);
    Points ret = (cPtr == global::System.IntPtr.Zero) ? null : new Points(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native overload numbers run the other way from New: here the id version is SWIG_0 and the
  /// no-argument version is SWIG_1.
  /// </summary>
  public Points(string id) : this(ECSModelPINVOKE.new_Points__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Points() : this(ECSModelPINVOKE.new_Points__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The list is wrapped as non-owning, so disposing it leaves the native colours in place.
  /// </summary>
  public ColorList GetColors() {
    ColorList ret = new ColorList(ECSModelPINVOKE.Points_GetColors(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// value goes through ColorList.swigRelease rather than getCPtr, so its pointer is handed over to
  /// the native setter instead of being borrowed.
  /// </summary>
  public void SetColors(ColorList value) {
    ECSModelPINVOKE.Points_SetColors__SWIG_0(swigCPtr, ColorList.swigRelease(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer; otherwise the result is a new owning
  /// Points wrapper.
  /// </summary>
  public static Points Cast(Drawable drawable) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.Points_Cast(Drawable.getCPtr(drawable));
    Points ret = (cPtr == global::System.IntPtr.Zero) ? null : new Points(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.Points_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.Points_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.Points_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.Points_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string EntityType() {
    string ret = ECSModelPINVOKE.Points_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
