/*
 * Managed wrapper for a single spool. Its identity and name are read and set through its own
 * native pointer, while the element and neighbouring spool lists come from PlantSpoolComponent
 * through a second pointer held by the base class. Instances come either from the static New
 * overloads, which return null when native creation yields no pointer, or from the constructors,
 * which do not check for a zero pointer.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class PlantSpool : PlantSpoolComponent {
  private HandleRef swigCPtr;
  /// <summary>
  /// Tracks ownership of swigCPtr only; the base class keeps a separate flag for the upcast
  /// pointer.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives the pointer returned by PlantSpool_SWIGSmartPtrUpcast and is always told it
  /// owns it, whatever cMemoryOwn says. As a result, base and derived each delete their own
  /// pointer.
  /// </summary>
  internal PlantSpool(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.PlantSpool_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PlantSpool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the derived native object first if owned, then base.Dispose releases the upcast
  /// pointer, both inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_PlantSpool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static PlantSpool New() {
    IntPtr cPtr = ECSModelPINVOKE.PlantSpool_New__SWIG_0();
    // If native creation returns zero, the caller gets null instead of a wrapper.
    PlantSpool ret = (cPtr == IntPtr.Zero) ? null : new PlantSpool(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PlantSpool New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.PlantSpool_New__SWIG_1(id);
    PlantSpool ret = (cPtr == IntPtr.Zero) ? null : new PlantSpool(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id overload here calls new_PlantSpool__SWIG_0, while New(string) calls
  /// PlantSpool_New__SWIG_1.
  /// </summary>
  public PlantSpool(string id) : this(ECSModelPINVOKE.new_PlantSpool__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public PlantSpool() : this(ECSModelPINVOKE.new_PlantSpool__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.PlantSpool_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.PlantSpool_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.PlantSpool_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.PlantSpool_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so the native type name is available without an instance.
  /// </summary>
  public static string EntityType() {
    string ret = ECSModelPINVOKE.PlantSpool_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
