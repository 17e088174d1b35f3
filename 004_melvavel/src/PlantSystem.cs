/*
 * Managed wrapper for one piping system, built like PlantSpool. It holds its own native pointer
 * for id, name and type queries and passes an upcast pointer to its PlantSystemComponent base. The
 * static New overloads return null for a zero native pointer, while the public constructors wrap
 * whatever pointer native creation returns.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class PlantSystem : PlantSystemComponent {
  private HandleRef swigCPtr;
  /// <summary>
  /// Covers swigCPtr only; the upcast pointer given to the base is tracked there.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// True is passed with the upcast pointer regardless of cMemoryOwn, which governs only the
  /// derived pointer.
  /// </summary>
  internal PlantSystem(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.PlantSystem_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PlantSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the derived object under the lock, then defers to the base Dispose for the upcast
  /// pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_PlantSystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static PlantSystem New() {
    IntPtr cPtr = ECSModelPINVOKE.PlantSystem_New__SWIG_0();
    PlantSystem ret = (cPtr == IntPtr.Zero) ? null : new PlantSystem(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PlantSystem New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.PlantSystem_New__SWIG_1(id);
    PlantSystem ret = (cPtr == IntPtr.Zero) ? null : new PlantSystem(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id constructor calls new_PlantSystem__SWIG_0 and New(string) calls
  /// PlantSystem_New__SWIG_1, so the overload suffixes differ between the two paths.
  /// </summary>
  public PlantSystem(string id) : this(ECSModelPINVOKE.new_PlantSystem__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public PlantSystem() : this(ECSModelPINVOKE.new_PlantSystem__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.PlantSystem_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is written straight to the native object; nothing is cached on the managed side.
  /// </summary>
  public void SetId(string id) {
    ECSModelPINVOKE.PlantSystem_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.PlantSystem_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.PlantSystem_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Callable without an instance.
  /// </summary>
  public static string EntityType() {
    string ret = ECSModelPINVOKE.PlantSystem_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
