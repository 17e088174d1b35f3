/*
 * Wraps a native two-component integer vector so managed code can create it, read and write its
 * components, and get dot, cross, length and distance results, all as ints. The wrapper holds only
 * a handle and an ownership flag. Each method passes the handle to a native entry point, then
 * checks for a pending native exception and rethrows it before returning. Dispose or the finalizer
 * deletes the native memory only while the flag is set, and swigRelease clears the flag to hand
 * the object over to another owner.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {
public class Vector2i : IDisposable {
  /// <summary>
  /// Handle to the native vector; HandleRef keeps this wrapper from being collected while a native
  /// call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposing this wrapper deletes the native object; when false, something else is
  /// responsible for freeing it.
  /// </summary>
  protected bool swigCMemOwn;

  internal Vector2i(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Vector2i obj) {
    // A null wrapper becomes a zero handle, so the native call receives a null pointer rather than
    // a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Vector2i obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a wrapper that does not own its object
      // throws instead.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose zero this wrapper's handle without deleting
      // the native object, so the native vector outlives this wrapper and the caller receives its
      // handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Vector2i() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops a user Dispose and the finalizer from both deleting the same native object;
    // after the first pass the handle is zero, and later calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Vector2i(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Vector2i() : this(ECSModelPINVOKE.new_Vector2i__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2i(int v) : this(ECSModelPINVOKE.new_Vector2i__SWIG_1(v), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2i(int x, int y) : this(ECSModelPINVOKE.new_Vector2i__SWIG_2(x, y), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(int x, int y) {
    ECSModelPINVOKE.Vector2i_Set(swigCPtr, x, y);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Cross(Vector2i v) {
    int ret = ECSModelPINVOKE.Vector2i_Cross(swigCPtr, Vector2i.getCPtr(v));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Dot(Vector2i v) {
    int ret = ECSModelPINVOKE.Vector2i_Dot(swigCPtr, Vector2i.getCPtr(v));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2i Normalize() {
    // The native result is wrapped as owned, so each Normalize call creates a new native vector
    // that the returned wrapper's Dispose or finalizer deletes.
    Vector2i ret = new Vector2i(ECSModelPINVOKE.Vector2i_Normalize(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length() {
    // The result type is int, so a length that is not a whole number cannot reach the caller as a
    // fraction; Length2 and Distance2 use the same int type.
    int ret = ECSModelPINVOKE.Vector2i_Length(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Length2() {
    int ret = ECSModelPINVOKE.Vector2i_Length2(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Distance(Vector2i v) {
    int ret = ECSModelPINVOKE.Vector2i_Distance(swigCPtr, Vector2i.getCPtr(v));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Distance2(Vector2i v) {
    int ret = ECSModelPINVOKE.Vector2i_Distance2(swigCPtr, Vector2i.getCPtr(v));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int X {
    get {
      int ret = ECSModelPINVOKE.Vector2i_X_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      ECSModelPINVOKE.Vector2i_X_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public int Y {
    get {
      int ret = ECSModelPINVOKE.Vector2i_Y_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      ECSModelPINVOKE.Vector2i_Y_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public int __getitem__(int i) {
    return ECSModelPINVOKE.Vector2i___getitem__(swigCPtr, i);
  }

  public void __setitem__(int i, int v) {
    ECSModelPINVOKE.Vector2i___setitem__(swigCPtr, i, v);
  }

  public int __len__() {
    return ECSModelPINVOKE.Vector2i___len__(swigCPtr);
  }
}
}
