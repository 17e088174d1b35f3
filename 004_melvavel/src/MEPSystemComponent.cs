/*
 * Wraps native component data for a system: a category, a system type, a base equipment string, a
 * terminal list, a connected flag and a network. It is the base class of MEPSystem, whose Dispose
 * override calls into Dispose(bool) here after releasing its own handle. Each accessor forwards
 * this class's handle to one entry point and rethrows any error parked by native code.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {
using System;
using System.Runtime.InteropServices;

public class MEPSystemComponent : IDisposable {
  /// <summary>
  /// Private, so MEPSystem keeps a separate handle; when built by MEPSystem this holds the upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Named apart from the subclass flag so that each level tracks ownership of its own handle.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// cMemoryOwn decides whether Dispose calls delete_MEPSystemComponent on this handle.
  /// </summary>
  internal MEPSystemComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the base handle; for a MEPSystem this is the upcast pointer, not the one
  /// MEPSystem.getCPtr returns.
  /// </summary>
  internal static HandleRef getCPtr(MEPSystemComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The virtual call reaches MEPSystem's override for a system, so this one finalizer releases
  /// both handles.
  /// </summary>
  ~MEPSystemComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only while owned and zeroes the handle, so later calls and the finalizer do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_MEPSystemComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MEPSystemComponent() : this(ECSModelPINVOKE.new_MEPSystemComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetCategory() {
    string ret = ECSModelPINVOKE.MEPSystemComponent_GetCategory(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCategory(string value) {
    ECSModelPINVOKE.MEPSystemComponent_SetCategory(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetSystemType() {
    string ret = ECSModelPINVOKE.MEPSystemComponent_GetSystemType(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSystemType(string value) {
    ECSModelPINVOKE.MEPSystemComponent_SetSystemType(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetBaseEquipment() {
    string ret = ECSModelPINVOKE.MEPSystemComponent_GetBaseEquipment(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBaseEquipment(string value) {
    ECSModelPINVOKE.MEPSystemComponent_SetBaseEquipment(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned StringList owns its native pointer and frees it when disposed or finalized.
  /// </summary>
  public StringList GetTerminals() {
    StringList ret = new StringList(ECSModelPINVOKE.MEPSystemComponent_GetTerminals(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only value's handle, or a zero pointer for null; value's own ownership stays unchanged.
  /// </summary>
  public void SetTerminals(StringList value) {
    ECSModelPINVOKE.MEPSystemComponent_SetTerminals(swigCPtr, StringList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsConnected() {
    bool ret = ECSModelPINVOKE.MEPSystemComponent_GetIsConnected(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsConnected(bool value) {
    ECSModelPINVOKE.MEPSystemComponent_SetIsConnected(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Network wrapper is created as owner of the native pointer.
  /// </summary>
  public Network GetNetwork() {
    Network ret = new Network(ECSModelPINVOKE.MEPSystemComponent_GetNetwork(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null network reaches native code as a zero pointer.
  /// </summary>
  public void SetNetwork(Network value) {
    ECSModelPINVOKE.MEPSystemComponent_SetNetwork(swigCPtr, Network.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
