/*
 * Base wrapper for the list properties of a spool: element ids, previous and next spool ids, and
 * start and end element ids. Each is read and written as a native StringList. Getters wrap the
 * returned native list in a StringList that owns it, so every call yields a separate wrapper the
 * caller should dispose. Setters pass the list's handle. Cleanup uses a finalizer and a
 * lock-guarded Dispose that frees the native object at most once.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class PlantSpoolComponent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Kept separate from PlantSpool's own flag, so the derived class can own its pointer while this
  /// class owns the upcast one.
  /// </summary>
  private bool swigCMemOwnBase;

  internal PlantSpoolComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    // HandleRef ties the native pointer to this wrapper so the wrapper stays alive during calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PlantSpoolComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~PlantSpoolComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Virtual so PlantSpool can free its own pointer first and then call this. Zeroing the handle
  /// makes repeat calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_PlantSpoolComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PlantSpoolComponent() : this(ECSModelPINVOKE.new_PlantSpoolComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList GetElementIds() {
    // The new StringList is marked as owner, so disposing it deletes the native list it was given.
    StringList ret = new StringList(ECSModelPINVOKE.PlantSpoolComponent_GetElementIds(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetElementIds(StringList value) {
    // A null list reaches native code as a zero pointer through StringList.getCPtr.
    ECSModelPINVOKE.PlantSpoolComponent_SetElementIds(swigCPtr, StringList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList GetPrevSpoolIds() {
    StringList ret = new StringList(ECSModelPINVOKE.PlantSpoolComponent_GetPrevSpoolIds(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPrevSpoolIds(StringList value) {
    ECSModelPINVOKE.PlantSpoolComponent_SetPrevSpoolIds(swigCPtr, StringList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList GetNextSpoolIds() {
    StringList ret = new StringList(ECSModelPINVOKE.PlantSpoolComponent_GetNextSpoolIds(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNextSpoolIds(StringList value) {
    ECSModelPINVOKE.PlantSpoolComponent_SetNextSpoolIds(swigCPtr, StringList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Start and end element lists follow the same pattern as the lists above: getters return an
  /// owning wrapper, setters pass the handle.
  /// </summary>
  public StringList GetStartElementIds() {
    StringList ret = new StringList(ECSModelPINVOKE.PlantSpoolComponent_GetStartElementIds(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartElementIds(StringList value) {
    ECSModelPINVOKE.PlantSpoolComponent_SetStartElementIds(swigCPtr, StringList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList GetEndElementIds() {
    StringList ret = new StringList(ECSModelPINVOKE.PlantSpoolComponent_GetEndElementIds(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEndElementIds(StringList value) {
    ECSModelPINVOKE.PlantSpoolComponent_SetEndElementIds(swigCPtr, StringList.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
