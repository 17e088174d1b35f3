/*
 * Holds a project's descriptive fields in native memory: address, building name, number, status,
 * client and organisation details, a survey point id, two 3D points and a unit. Each getter and
 * setter is a single native call on swigCPtr followed by the pending-error check. Values are never
 * cached on the managed side, so each read reflects the native object at that moment. ProjectInfo
 * derives from this class and shares its disposal path through the virtual Dispose.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class ProjectBasicComponent : IDisposable {
  /// <summary>
  /// Base-level native handle. A derived wrapper keeps its own separate handle and calls down to
  /// this class's Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Whether this level must call delete_ProjectBasicComponent. A derived wrapper such as
  /// ProjectInfo always passes true here.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ProjectBasicComponent(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ProjectBasicComponent obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalisation. It passes
  /// false, though both paths do the same work here.
  /// </summary>
  ~ProjectBasicComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, clears the ownership flag before deleting and zeroes the handle afterwards. A
  /// repeated call then finds a zero handle and skips the native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_ProjectBasicComponent(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native component owned by this wrapper, so its Dispose will delete it.
  /// </summary>
  public ProjectBasicComponent() : this(ECSModelPINVOKE.new_ProjectBasicComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetAddress() {
    string ret = ECSModelPINVOKE.ProjectBasicComponent_GetAddress(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetAddress(string value) {
    ECSModelPINVOKE.ProjectBasicComponent_SetAddress(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetBuildingName() {
    string ret = ECSModelPINVOKE.ProjectBasicComponent_GetBuildingName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBuildingName(string value) {
    ECSModelPINVOKE.ProjectBasicComponent_SetBuildingName(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetNumber() {
    string ret = ECSModelPINVOKE.ProjectBasicComponent_GetNumber(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNumber(string value) {
    ECSModelPINVOKE.ProjectBasicComponent_SetNumber(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetStatus() {
    string ret = ECSModelPINVOKE.ProjectBasicComponent_GetStatus(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStatus(string value) {
    ECSModelPINVOKE.ProjectBasicComponent_SetStatus(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetClientName() {
    string ret = ECSModelPINVOKE.ProjectBasicComponent_GetClientName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetClientName(string value) {
    ECSModelPINVOKE.ProjectBasicComponent_SetClientName(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOrganizationName() {
    string ret = ECSModelPINVOKE.ProjectBasicComponent_GetOrganizationName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOrganizationName(string value) {
    ECSModelPINVOKE.ProjectBasicComponent_SetOrganizationName(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetOrganizationDescription() {
    string ret = ECSModelPINVOKE.ProjectBasicComponent_GetOrganizationDescription(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOrganizationDescription(string value) {
    ECSModelPINVOKE.ProjectBasicComponent_SetOrganizationDescription(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The identifier is handled as a plain string, and this wrapper checks no format.
  /// </summary>
  public string GetSurveyPointGuid() {
    string ret = ECSModelPINVOKE.ProjectBasicComponent_GetSurveyPointGuid(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSurveyPointGuid(string value) {
    ECSModelPINVOKE.ProjectBasicComponent_SetSurveyPointGuid(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning Coordinate3d: the caller's wrapper owns the returned native object and
  /// deletes it when disposed.
  /// </summary>
  public Coordinate3d GetProjectBasePoint() {
    Coordinate3d ret = new Coordinate3d(ECSModelPINVOKE.ProjectBasicComponent_GetProjectBasePoint(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point is passed by handle without being released, so value keeps its ownership and the
  /// caller still disposes it.
  /// </summary>
  public void SetProjectBasePoint(Coordinate3d value) {
    ECSModelPINVOKE.ProjectBasicComponent_SetProjectBasePoint(swigCPtr, Coordinate3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same ownership rule as GetProjectBasePoint: the returned wrapper owns its native
  /// object.
  /// </summary>
  public Coordinate3d GetInternalOrigin() {
    Coordinate3d ret = new Coordinate3d(ECSModelPINVOKE.ProjectBasicComponent_GetInternalOrigin(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetInternalOrigin(Coordinate3d value) {
    ECSModelPINVOKE.ProjectBasicComponent_SetInternalOrigin(swigCPtr, Coordinate3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to Unit, and C# does not range-check enum casts. For example,
  /// a native value of 99 with no matching member still comes back as (Unit)99.
  /// </summary>
  public Unit GetUnit() {
    int ret = ECSModelPINVOKE.ProjectBasicComponent_GetUnit(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return (Unit)ret;
  }

  /// <summary>
  /// Sends the enum's underlying int, so a Unit holding an undefined number passes through
  /// unchanged.
  /// </summary>
  public void SetUnit(Unit value) {
    ECSModelPINVOKE.ProjectBasicComponent_SetUnit(swigCPtr, (int)value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
