/*
 * Wraps a native weld that adds an id, a name and an entity-type string to the weld component
 * fields it inherits. Each instance holds two handles: its own weld handle for the methods here,
 * and an upcast handle kept by the PlantWeldComponent base for the inherited methods. Disposal
 * frees the weld side first and then the base side, within one lock. Instances come from the New
 * factories, which return null for a zero pointer, or from the constructors.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class PlantWeld : PlantWeldComponent {
  /// <summary>
  /// Separate from the base's handle: it points at the weld itself, while the base stores the
  /// upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives ownership true for its upcast pointer; cMemoryOwn governs only this
  /// weld handle.
  /// </summary>
  internal PlantWeld(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.PlantWeld_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PlantWeld obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// No finalizer is declared here. The base finalizer calls Dispose(false), which dispatches to
  /// this override.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_PlantWeld(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock, so both handles are released together; the base then deletes
      // the upcast pointer if it still owns it.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Unlike the constructors, the factories check for a zero pointer and return null instead of
  /// wrapping it.
  /// </summary>
  public static PlantWeld New() {
    IntPtr cPtr = ECSModelPINVOKE.PlantWeld_New__SWIG_0();
    PlantWeld ret = (cPtr == IntPtr.Zero) ? null : new PlantWeld(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PlantWeld New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.PlantWeld_New__SWIG_1(id);
    PlantWeld ret = (cPtr == IntPtr.Zero) ? null : new PlantWeld(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlantWeld(string id) : this(ECSModelPINVOKE.new_PlantWeld__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public PlantWeld() : this(ECSModelPINVOKE.new_PlantWeld__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.PlantWeld_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.PlantWeld_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.PlantWeld_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.PlantWeld_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: it returns a type-level string and needs no weld instance.
  /// </summary>
  public static string EntityType() {
    string ret = ECSModelPINVOKE.PlantWeld_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
