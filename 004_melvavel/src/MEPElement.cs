/*
 * Wraps a native element record that holds an id, an element type, a neighbour collection and
 * start and end points. Each accessor forwards this wrapper's handle to one entry point and then
 * rethrows any error parked by the native side during the call. The wrapper deletes the native
 * object on Dispose or finalization only while it owns it, and swigRelease can hand that ownership
 * to another holder.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {
using System;
using System.Runtime.InteropServices;

public class MEPElement : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether this wrapper deletes the native object; the public constructor
  /// passes true.
  /// </summary>
  internal MEPElement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MEPElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before Dispose, so only the managed side is torn down and the
  /// returned handle stays valid for its new owner; it throws when the object was not owned.
  /// </summary>
  internal static HandleRef swigRelease(MEPElement obj) {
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

  /// <summary>
  /// Frees the native object through the same path if Dispose was never called.
  /// </summary>
  ~MEPElement() {
    Dispose(false);
  }

  /// <summary>
  /// After cleanup, SuppressFinalize keeps the finalizer from making a second pass.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked and guarded by the zero-handle test, so repeated or concurrent disposal deletes at most
  /// once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_MEPElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MEPElement() : this(ECSModelPINVOKE.new_MEPElement(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.MEPElement_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string value) {
    ECSModelPINVOKE.MEPElement_SetId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetElementType() {
    string ret = ECSModelPINVOKE.MEPElement_GetElementType(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetElementType(string value) {
    ECSModelPINVOKE.MEPElement_SetElementType(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Neighbours wrapper owns its pointer and frees it when disposed or finalized.
  /// </summary>
  public Neighbours GetNeighbours() {
    Neighbours ret = new Neighbours(ECSModelPINVOKE.MEPElement_GetNeighbours(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null value reaches native code as a zero pointer by way of getCPtr.
  /// </summary>
  public void SetNeighbours(Neighbours value) {
    ECSModelPINVOKE.MEPElement_SetNeighbours(swigCPtr, Neighbours.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership as GetNeighbours: the returned Vector3d owns its native pointer.
  /// </summary>
  public Vector3d GetStartPoint() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.MEPElement_GetStartPoint(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the handle of value; value's wrapper keeps its own ownership.
  /// </summary>
  public void SetStartPoint(Vector3d value) {
    ECSModelPINVOKE.MEPElement_SetStartPoint(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d GetEndPoint() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.MEPElement_GetEndPoint(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEndPoint(Vector3d value) {
    ECSModelPINVOKE.MEPElement_SetEndPoint(swigCPtr, Vector3d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
