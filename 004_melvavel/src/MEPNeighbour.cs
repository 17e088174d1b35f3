/*
 * Wraps a native neighbour entry holding an id, a direction string and a location point. It
 * follows the same pattern as the other wrappers: errors that native code parks during a call are
 * rethrown after it, and the native object is deleted on Dispose or finalization only while this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {
using System;
using System.Runtime.InteropServices;

public class MEPNeighbour : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wrappers built with ownership false never delete the native object they point to.
  /// </summary>
  internal MEPNeighbour(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MEPNeighbour obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared first, so the Dispose that follows leaves
  /// the native object in place.
  /// </summary>
  internal static HandleRef swigRelease(MEPNeighbour obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~MEPNeighbour() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A zero handle marks a wrapper that is already disposed or released, so delete cannot run
  /// twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_MEPNeighbour(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MEPNeighbour() : this(ECSModelPINVOKE.new_MEPNeighbour(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.MEPNeighbour_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string value) {
    ECSModelPINVOKE.MEPNeighbour_SetId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetDirection() {
    string ret = ECSModelPINVOKE.MEPNeighbour_GetDirection(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDirection(string value) {
    ECSModelPINVOKE.MEPNeighbour_SetDirection(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Vector3d is created as owner of the native pointer.
  /// </summary>
  public Vector3d GetLocation() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.MEPNeighbour_GetLocation(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null location is passed as a zero pointer.
  /// </summary>
  public void SetLocation(Vector3d value) {
    ECSModelPINVOKE.MEPNeighbour_SetLocation(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
