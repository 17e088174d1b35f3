/*
 * Extends the project component with an id, a name, an entity type string and a property list.
 * Like Points, it hands an upcast pointer to the base and keeps its own handle. Disposal deletes
 * this level's object before chaining to the base. Static New returns null for a zero pointer,
 * while the constructors always wrap.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class ProjectInfo : ProjectBasicComponent {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast pointer; cMemoryOwn only governs delete_ProjectInfo.
  /// </summary>
  internal ProjectInfo(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.ProjectInfo_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ProjectInfo obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this level, then calls the base Dispose inside the same lock, so both handles end up
  /// zeroed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_ProjectInfo(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static ProjectInfo New() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ProjectInfo_New__SWIG_0();
    ProjectInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new ProjectInfo(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ProjectInfo New(string id) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ProjectInfo_New__SWIG_1(id);
    ProjectInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new ProjectInfo(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id constructor uses new_ProjectInfo__SWIG_0 and the no-argument one uses SWIG_1, the
  /// reverse of New's numbering.
  /// </summary>
  public ProjectInfo(string id) : this(ECSModelPINVOKE.new_ProjectInfo__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public ProjectInfo() : this(ECSModelPINVOKE.new_ProjectInfo__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Id and name are read and written through ProjectInfo's own handle, not the base handle.
  /// </summary>
  public string GetId() {
    string ret = ECSModelPINVOKE.ProjectInfo_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.ProjectInfo_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.ProjectInfo_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.ProjectInfo_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance; it asks the native side for the type string.
  /// </summary>
  public static string EntityType() {
    string ret = ECSModelPINVOKE.ProjectInfo_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Properties does not own its pointer, so disposing it frees nothing. Add and the
  /// other calls on it act on the native list the pointer refers to.
  /// </summary>
  public Properties GetProps() {
    Properties ret = new Properties(ECSModelPINVOKE.ProjectInfo_GetProps(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
