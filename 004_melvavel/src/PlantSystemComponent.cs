/*
 * Wraps one native plant system component behind a handle and exposes its fields as get/set method
 * pairs, each forwarding to a matching native entry point. Every call passes the stored handle,
 * then checks the shared pending-exception state and rethrows any native error before returning.
 * The wrapper deletes the native object only when it owns it, through Dispose or the finalizer;
 * after that its handle is zero. Id lists come back as owning StringList wrappers.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class PlantSystemComponent : IDisposable {
  /// <summary>
  /// Handle to the native object. Its wrapper reference keeps this object alive during P/Invoke
  /// calls, and it becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is set by the constructor and cleared
  /// just before deletion.
  /// </summary>
  private bool swigCMemOwnBase;

  /// <summary>
  /// Wraps a pointer obtained elsewhere. Pass false when another owner frees it, so that disposing
  /// this wrapper leaves the native object alone.
  /// </summary>
  internal PlantSystemComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so a null wrapper can be passed to native code without a
  /// null-reference exception.
  /// </summary>
  internal static HandleRef getCPtr(PlantSystemComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls Dispose(false), so an owned native object is freed even if Dispose is never called
  /// explicitly.
  /// </summary>
  ~PlantSystemComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer after explicit disposal; it would only find a zero handle.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises explicit Dispose with the finalizer or another thread, so the ownership test and
    // the delete happen as one step.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // Clearing the flag before the delete means a repeated or re-entrant call cannot delete
          // the same native object twice.
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_PlantSystemComponent(swigCPtr);
        }
        // The zero handle makes later Dispose calls no-ops. Method calls after disposal pass a
        // zero pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native component and takes ownership of it. If native creation records an error,
  /// it is thrown from here.
  /// </summary>
  public PlantSystemComponent() : this(ECSModelPINVOKE.new_PlantSystemComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetParentId() {
    string ret = ECSModelPINVOKE.PlantSystemComponent_GetParentId(swigCPtr);
    // Native errors are not returned as values. They are held as pending and rethrown here, after
    // the result has already been fetched.
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetParentId(string value) {
    ECSModelPINVOKE.PlantSystemComponent_SetParentId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides object.GetType with a string-returning method. Code that calls GetType through an
  /// object-typed reference still gets the System.Type, not this native type string.
  /// </summary>
  public string GetType() {
    string ret = ECSModelPINVOKE.PlantSystemComponent_GetType(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetType(string value) {
    ECSModelPINVOKE.PlantSystemComponent_SetType(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList GetFlowFromSystemIds() {
    // The StringList is built with ownership true before the pending-exception check. If that
    // check throws, the list is left to its finalizer.
    StringList ret = new StringList(ECSModelPINVOKE.PlantSystemComponent_GetFlowFromSystemIds(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFlowFromSystemIds(StringList value) {
    // A null list is sent to native code as a zero handle.
    ECSModelPINVOKE.PlantSystemComponent_SetFlowFromSystemIds(swigCPtr, StringList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList GetFlowIntoSystemIds() {
    StringList ret = new StringList(ECSModelPINVOKE.PlantSystemComponent_GetFlowIntoSystemIds(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFlowIntoSystemIds(StringList value) {
    ECSModelPINVOKE.PlantSystemComponent_SetFlowIntoSystemIds(swigCPtr, StringList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList GetStartElementIds() {
    StringList ret = new StringList(ECSModelPINVOKE.PlantSystemComponent_GetStartElementIds(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartElementIds(StringList value) {
    ECSModelPINVOKE.PlantSystemComponent_SetStartElementIds(swigCPtr, StringList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList GetEndElementIds() {
    StringList ret = new StringList(ECSModelPINVOKE.PlantSystemComponent_GetEndElementIds(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEndElementIds(StringList value) {
    ECSModelPINVOKE.PlantSystemComponent_SetEndElementIds(swigCPtr, StringList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The network index is a signed int with no range check here, so any value, including negatives,
  /// is forwarded as is.
  /// </summary>
  public int GetNetworkIdx() {
    int ret = ECSModelPINVOKE.PlantSystemComponent_GetNetworkIdx(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNetworkIdx(int value) {
    ECSModelPINVOKE.PlantSystemComponent_SetNetworkIdx(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetCategory() {
    string ret = ECSModelPINVOKE.PlantSystemComponent_GetCategory(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCategory(string value) {
    ECSModelPINVOKE.PlantSystemComponent_SetCategory(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetBaseEquipment() {
    string ret = ECSModelPINVOKE.PlantSystemComponent_GetBaseEquipment(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBaseEquipment(string value) {
    ECSModelPINVOKE.PlantSystemComponent_SetBaseEquipment(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList GetTerminalIds() {
    StringList ret = new StringList(ECSModelPINVOKE.PlantSystemComponent_GetTerminalIds(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTerminalIds(StringList value) {
    ECSModelPINVOKE.PlantSystemComponent_SetTerminalIds(swigCPtr, StringList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsWellConnected() {
    bool ret = ECSModelPINVOKE.PlantSystemComponent_GetIsWellConnected(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsWellConnected(bool value) {
    ECSModelPINVOKE.PlantSystemComponent_SetIsWellConnected(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
