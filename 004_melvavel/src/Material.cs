/*
 * Wraps a native material entity that adds an id, a name, an entity type string and a properties
 * object to MaterialComponent. Construction upcasts the native pointer for the MaterialComponent
 * base, so a Material carries two handles with separate ownership flags. Dispose releases its own
 * handle before delegating to the base. Every native call is followed by the pending-exception
 * check, which rethrows native errors.
 */
namespace melvavel {
using System;
using System.Runtime.InteropServices;

public class Material : MaterialComponent {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the upcast pointer with ownership true; this wrapper's own handle is owned
  /// only when cMemoryOwn is true, as it is for every Material that MaterialTable returns.
  /// </summary>
  internal Material(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.Material_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Material obj) {
    if (obj != null) return obj.swigCPtr;
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Deletes the Material handle only while owned, zeroes it, then lets MaterialComponent.Dispose
  /// release the base handle; a second call finds both handles zero and does nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_Material(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static Material New() {
    IntPtr cPtr = ECSModelPINVOKE.Material_New__SWIG_0();
    // Null is returned when the native side gives a zero pointer.
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Material New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.Material_New__SWIG_1(id);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.Material_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.Material_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.Material_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.Material_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string EntityType() {
    string ret = ECSModelPINVOKE.Material_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Properties GetProps() {
    // The Properties wrapper is built with ownership false, unlike the owning wrappers from New.
    Properties ret = new Properties(ECSModelPINVOKE.Material_GetProps(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Material(string id) : this(ECSModelPINVOKE.new_Material__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Material() : this(ECSModelPINVOKE.new_Material__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
