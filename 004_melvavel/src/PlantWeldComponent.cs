/*
 * Wraps a native weld component: its position, a property set, start, end and source element ids,
 * joint type, outer diameter, thickness, material and fabrication. Each getter and setter forwards
 * the stored handle to a native entry point and then rethrows any pending native exception. The
 * wrapper frees the native object through Dispose or its finalizer, and only while it owns it.
 * PlantWeld derives from this class and passes it an upcast pointer that it always owns.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class PlantWeldComponent : IDisposable {
  /// <summary>
  /// Handle to the native component, or to a weld's upcast pointer when the instance is a
  /// PlantWeld. It becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native component. Dispose clears it just before
  /// deleting.
  /// </summary>
  private bool swigCMemOwnBase;

  internal PlantWeldComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle, so callers can pass a null wrapper into native code.
  /// </summary>
  internal static HandleRef getCPtr(PlantWeldComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose(false) is virtual, so for a PlantWeld this also releases the derived weld handle.
  /// </summary>
  ~PlantWeldComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises explicit Dispose with the finalizer; PlantWeld's override re-enters this lock on
    // the same object, which is allowed because the lock is reentrant.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          // Clearing the flag first means a second Dispose cannot delete the native object again.
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_PlantWeldComponent(swigCPtr);
        }
        // Later calls see a zero handle; Dispose then does nothing, and other methods send a zero
        // pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PlantWeldComponent() : this(ECSModelPINVOKE.new_PlantWeldComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d GetPosition() {
    // The Vector3d wrapper is created with ownership, so it frees its native vector on Dispose or
    // finalization, independently of this component.
    Vector3d ret = new Vector3d(ECSModelPINVOKE.PlantWeldComponent_GetPosition(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPosition(Vector3d value) {
    // A null Vector3d is sent as a zero handle through Vector3d.getCPtr.
    ECSModelPINVOKE.PlantWeldComponent_SetPosition(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public WeldProperties GetPropertySet() {
    // Returns an owning WeldProperties wrapper built from the native pointer before the
    // pending-exception check.
    WeldProperties ret = new WeldProperties(ECSModelPINVOKE.PlantWeldComponent_GetPropertySet(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPropertySet(WeldProperties value) {
    // A null WeldProperties is sent as a zero handle through WeldProperties.getCPtr.
    ECSModelPINVOKE.PlantWeldComponent_SetPropertySet(swigCPtr, WeldProperties.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetStartElementId() {
    string ret = ECSModelPINVOKE.PlantWeldComponent_GetStartElementId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartElementId(string value) {
    ECSModelPINVOKE.PlantWeldComponent_SetStartElementId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetEndElementId() {
    string ret = ECSModelPINVOKE.PlantWeldComponent_GetEndElementId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEndElementId(string value) {
    ECSModelPINVOKE.PlantWeldComponent_SetEndElementId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetSourceId() {
    string ret = ECSModelPINVOKE.PlantWeldComponent_GetSourceId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSourceId(string value) {
    ECSModelPINVOKE.PlantWeldComponent_SetSourceId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetJointType() {
    string ret = ECSModelPINVOKE.PlantWeldComponent_GetJointType(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetJointType(string value) {
    ECSModelPINVOKE.PlantWeldComponent_SetJointType(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetOuterDiameter() {
    double ret = ECSModelPINVOKE.PlantWeldComponent_GetOuterDiameter(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any double, including zero, negative or NaN, is forwarded as is; the managed side applies no
  /// check.
  /// </summary>
  public void SetOuterDiameter(double value) {
    ECSModelPINVOKE.PlantWeldComponent_SetOuterDiameter(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetThickness() {
    double ret = ECSModelPINVOKE.PlantWeldComponent_GetThickness(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetThickness(double value) {
    ECSModelPINVOKE.PlantWeldComponent_SetThickness(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetPhysicalMaterial() {
    string ret = ECSModelPINVOKE.PlantWeldComponent_GetPhysicalMaterial(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPhysicalMaterial(string value) {
    ECSModelPINVOKE.PlantWeldComponent_SetPhysicalMaterial(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetFabrication() {
    string ret = ECSModelPINVOKE.PlantWeldComponent_GetFabrication(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFabrication(string value) {
    ECSModelPINVOKE.PlantWeldComponent_SetFabrication(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
