/*
 * Holds the GUID and category id of a family in a native object reached through one handle. Its
 * getters and setters each make one ECSModelPINVOKE call and then rethrow any pending native
 * exception. The finalizer and Dispose() both go through the virtual Dispose(bool), which Family
 * overrides to free its own handle first.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class FamilyComponent : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal FamilyComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FamilyComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FamilyComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit Dispose from both deleting. The ownership flag is
  /// cleared before delete_FamilyComponent, and the zeroed handle makes later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_FamilyComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native component and owns it.
  /// </summary>
  public FamilyComponent() : this(ECSModelPINVOKE.new_FamilyComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetGuid() {
    string ret = ECSModelPINVOKE.FamilyComponent_GetGuid(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGuid(string value) {
    ECSModelPINVOKE.FamilyComponent_SetGuid(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetCategoryId() {
    string ret = ECSModelPINVOKE.FamilyComponent_GetCategoryId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCategoryId(string value) {
    ECSModelPINVOKE.FamilyComponent_SetCategoryId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
