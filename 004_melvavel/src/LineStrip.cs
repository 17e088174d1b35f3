/*
 * Wraps a native line strip so .NET code can create one, read and replace its point indices, set
 * its id and name, and convert a Drawable into it. Each wrapper holds its own native handle plus
 * the handle given to the Drawable base. After every native call, the code checks
 * ECSModelPINVOKE.SWIGPendingException, so a native error is thrown as an exception instead of a
 * value being returned.
 */
namespace melvavel {
using System;
using System.Runtime.InteropServices;

public class LineStrip : Drawable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must call delete_LineStrip; it is cleared before the delete, so a second
  /// Dispose never deletes again.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets the pointer from LineStrip_SWIGSmartPtrUpcast with ownership true, so the base
  /// always owns its handle, while this class's ownership follows cMemoryOwn.
  /// </summary>
  internal LineStrip(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.LineStrip_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LineStrip obj) {
    if (obj != null) return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Runs under lock(this): if the handle is non-zero, it deletes only when owned and then zeroes
  /// the handle, so a second call does nothing here; base.Dispose runs either way to release the
  /// base handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_LineStrip(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static LineStrip New() {
    IntPtr cPtr = ECSModelPINVOKE.LineStrip_New__SWIG_0();
    // A zero native pointer yields null rather than a wrapper, whereas the public constructors
    // below wrap the pointer unconditionally.
    LineStrip ret = (cPtr == IntPtr.Zero) ? null : new LineStrip(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LineStrip New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.LineStrip_New__SWIG_1(id);
    LineStrip ret = (cPtr == IntPtr.Zero) ? null : new LineStrip(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UIntList GetIndices() {
    // The list wrapper is created with ownership false, unlike the owning wrappers returned by New
    // and Cast.
    UIntList ret = new UIntList(ECSModelPINVOKE.LineStrip_GetIndices(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIndices(UIntList value) {
    // The list is passed through UIntList.swigRelease, not through getCPtr as the other setters in
    // these wrappers do.
    ECSModelPINVOKE.LineStrip_SetIndices__SWIG_0(swigCPtr, UIntList.swigRelease(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static LineStrip Cast(Drawable drawable) {
    // A null drawable is sent as a zero handle via Drawable.getCPtr; a zero result returns null,
    // and a non-zero one is wrapped as an owning LineStrip.
    IntPtr cPtr = ECSModelPINVOKE.LineStrip_Cast(Drawable.getCPtr(drawable));
    LineStrip ret = (cPtr == IntPtr.Zero) ? null : new LineStrip(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.LineStrip_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.LineStrip_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.LineStrip_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.LineStrip_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string EntityType() {
    string ret = ECSModelPINVOKE.LineStrip_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LineStrip(string id) : this(ECSModelPINVOKE.new_LineStrip__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public LineStrip() : this(ECSModelPINVOKE.new_LineStrip__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
