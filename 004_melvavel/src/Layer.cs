/*
 * Wraps one native layer object so managed code can create it, read and change its id and name,
 * and free it. Every call goes through ECSModelPINVOKE and is followed by a check that turns any
 * error the native side recorded into a managed exception. The object holds two handles: its own,
 * and the upcast base pointer held by LayerComponent. Disposal releases its own handle first and
 * then calls the base.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Layer : LayerComponent {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always built as owner of the pointer from Layer_SWIGSmartPtrUpcast, whatever
  /// cMemoryOwn says; cMemoryOwn governs only the derived handle released in Dispose.
  /// </summary>
  internal Layer(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.Layer_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Layer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before delete_Layer and zeroing the handle make a second call skip the
  /// native delete; base.Dispose still runs inside the same lock on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_Layer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null instead of a wrapper when the native factory yields a zero pointer; the public
  /// constructors below make no such check.
  /// </summary>
  public static Layer New() {
    IntPtr cPtr = ECSModelPINVOKE.Layer_New__SWIG_0();
    Layer ret = (cPtr == IntPtr.Zero) ? null : new Layer(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Layer New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.Layer_New__SWIG_1(id);
    Layer ret = (cPtr == IntPtr.Zero) ? null : new Layer(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Layer(string id) : this(ECSModelPINVOKE.new_Layer__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Layer() : this(ECSModelPINVOKE.new_Layer__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.Layer_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.Layer_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.Layer_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.Layer_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string EntityType() {
    string ret = ECSModelPINVOKE.Layer_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
