/*
 * Wraps a native coordinate frame made of an origin and three axis vectors, each read and written
 * as a Vector3d through P/Invoke calls on the held handle. The public constructor creates and owns
 * a new native frame, while the internal one wraps an existing pointer and is told whether to own
 * it. Dispose, the finalizer and swigRelease share the handle and the ownership flag. Only an
 * owning wrapper deletes native memory, and after either path the handle is zero. After every
 * native call, an exception recorded on the native side is rethrown here.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Coordinate3d : IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a native
  /// call that uses the pointer is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native frame. It is cleared before deleting or
  /// releasing, so the memory is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Coordinate3d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Coordinate3d obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Coordinate3d obj) {
    if (obj != null) {
      // Ownership can be handed on only once, so a borrowed frame, or one that was already
      // released, throws here.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose below zero the handle without deleting, so the
      // native frame survives for whoever receives the returned pointer. This wrapper is unusable
      // afterwards.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~Coordinate3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Under the lock, a repeated call finds a zero handle and does nothing. The disposing argument
    // is never consulted.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Coordinate3d(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public Vector3d Origin {
    set {
      ECSModelPINVOKE.Coordinate3d_Origin_set(swigCPtr, Vector3d.getCPtr(value));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ECSModelPINVOKE.Coordinate3d_Origin_get(swigCPtr);
      // The Vector3d is built with ownership false, so disposing it frees nothing. A zero pointer
      // from native code gives null.
      Vector3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3d(cPtr, false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vector3d X {
    set {
      ECSModelPINVOKE.Coordinate3d_X_set(swigCPtr, Vector3d.getCPtr(value));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ECSModelPINVOKE.Coordinate3d_X_get(swigCPtr);
      Vector3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3d(cPtr, false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vector3d Y {
    set {
      ECSModelPINVOKE.Coordinate3d_Y_set(swigCPtr, Vector3d.getCPtr(value));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ECSModelPINVOKE.Coordinate3d_Y_get(swigCPtr);
      Vector3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3d(cPtr, false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vector3d Z {
    set {
      ECSModelPINVOKE.Coordinate3d_Z_set(swigCPtr, Vector3d.getCPtr(value));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = ECSModelPINVOKE.Coordinate3d_Z_get(swigCPtr);
      Vector3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vector3d(cPtr, false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Coordinate3d() : this(ECSModelPINVOKE.new_Coordinate3d(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
