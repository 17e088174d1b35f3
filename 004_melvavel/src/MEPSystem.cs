/*
 * Wraps a native system entity as a subclass of MEPSystemComponent, so a system also carries the
 * category, type, terminals and network accessors. Each instance holds two handles: its own for
 * the id and name calls, and an upcast one in the base for the inherited calls. Disposal releases
 * the derived handle first and then the base one. The static New overloads and the constructors
 * reach different native entry points.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {
using System;
using System.Runtime.InteropServices;

public class MEPSystem : MEPSystemComponent {
  /// <summary>
  /// Distinct from the base class's private swigCPtr; the two fields hold different native handles.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base wrapper is always marked owner of the upcast handle, whatever cMemoryOwn is; only
  /// swigCMemOwnDerived follows the argument.
  /// </summary>
  internal MEPSystem(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.MEPSystem_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MEPSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived handle and then calls base.Dispose inside the same lock, so one Dispose
  /// call handles both handles.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_MEPSystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A zero pointer from native code gives null instead of a wrapper; the pending-error check still
  /// runs afterwards.
  /// </summary>
  public static MEPSystem New() {
    IntPtr cPtr = ECSModelPINVOKE.MEPSystem_New__SWIG_0();
    MEPSystem ret = (cPtr == IntPtr.Zero) ? null : new MEPSystem(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MEPSystem New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.MEPSystem_New__SWIG_1(id);
    MEPSystem ret = (cPtr == IntPtr.Zero) ? null : new MEPSystem(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MEPSystem(string id) : this(ECSModelPINVOKE.new_MEPSystem__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public MEPSystem() : this(ECSModelPINVOKE.new_MEPSystem__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.MEPSystem_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.MEPSystem_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.MEPSystem_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.MEPSystem_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: it passes no handle and returns the entity type string straight from native code.
  /// </summary>
  public static string EntityType() {
    string ret = ECSModelPINVOKE.MEPSystem_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
