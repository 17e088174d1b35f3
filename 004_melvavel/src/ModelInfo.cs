/*
 * Wraps a native model info object that extends ModelBasicComponent with an id, a name, an entity
 * type string and a property set. It keeps its own pointer for these calls, while the base holds
 * the upcast pointer used by the inherited unit, file and bounding box methods. Dispose releases
 * the derived pointer before delegating to the base.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class ModelInfo : ModelBasicComponent {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always given true, so it deletes the upcast pointer on Dispose even when
  /// cMemoryOwn is false and delete_ModelInfo is skipped.
  /// </summary>
  internal ModelInfo(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.ModelInfo_SWIGSmartPtrUpcast(cPtr), true) { 
    swigCMemOwnDerived = cMemoryOwn; swigCPtr = new HandleRef(this, cPtr); 
  } 

  internal static HandleRef getCPtr(ModelInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_ModelInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs after the derived handle is cleared and still inside the lock, so both handles are
      // released in one step.
      base.Dispose(disposing);
    }
  }

  public static ModelInfo New() {
    IntPtr cPtr = ECSModelPINVOKE.ModelInfo_New__SWIG_0();
    // Null when the native factory returns a zero pointer; the public constructors below have no
    // such check.
    ModelInfo ret = (cPtr == IntPtr.Zero) ? null : new ModelInfo(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ModelInfo New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.ModelInfo_New__SWIG_1(id);
    ModelInfo ret = (cPtr == IntPtr.Zero) ? null : new ModelInfo(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelInfo(string id) : this(ECSModelPINVOKE.new_ModelInfo__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelInfo() : this(ECSModelPINVOKE.new_ModelInfo__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.ModelInfo_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.ModelInfo_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.ModelInfo_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.ModelInfo_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string EntityType() {
    string ret = ECSModelPINVOKE.ModelInfo_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Properties GetProps() {
    // The Properties wrapper is created with ownership false, unlike the owning results in the
    // base class.
    Properties ret = new Properties(ECSModelPINVOKE.ModelInfo_GetProps(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
