/*
 * Wraps a native viewport with an id and a name on top of the component wrapped by its base class,
 * following the same two-handle scheme as View. The base receives the handle from the upcast call
 * and always owns it, while this class owns its own handle only as its constructor says. Dispose
 * deletes the viewport handle if owned and then hands off to the base, all under one lock.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Viewport : ViewportComponent {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal Viewport(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.Viewport_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Viewport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_Viewport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Null when the native factory returns a zero pointer; a pending native error is thrown only
  /// after the wrapper exists.
  /// </summary>
  public static Viewport New() {
    IntPtr cPtr = ECSModelPINVOKE.Viewport_New__SWIG_0();
    Viewport ret = (cPtr == IntPtr.Zero) ? null : new Viewport(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Viewport New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.Viewport_New__SWIG_1(id);
    Viewport ret = (cPtr == IntPtr.Zero) ? null : new Viewport(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the viewport through a different native entry point than New(id), with the same owned
  /// result and the same error check.
  /// </summary>
  public Viewport(string id) : this(ECSModelPINVOKE.new_Viewport__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Viewport() : this(ECSModelPINVOKE.new_Viewport__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.Viewport_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.Viewport_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.Viewport_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.Viewport_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no instance handle is passed; the string comes straight from the native side.
  /// </summary>
  public static string EntityType() {
    string ret = ECSModelPINVOKE.Viewport_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
