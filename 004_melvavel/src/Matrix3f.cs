/*
 * Wraps a native 3x3 float matrix held by pointer, and its public operations forward to matching
 * ECSModelPINVOKE entry points with this object's handle. Constructors and Inverse build wrappers
 * that own their native matrix, while row reads wrap a pointer without taking ownership.
 * swigCMemOwn is the single flag deciding whether disposal calls delete_Matrix3f.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {

public class Matrix3f : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Matrix3f(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Matrix3f obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Matrix3f obj) {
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

  ~Matrix3f() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this object so concurrent Dispose calls cannot both reach
  /// delete_Matrix3f. Clearing the ownership flag before the delete and zeroing the handle
  /// afterwards makes any second call a no-op. Non-owning wrappers pass through here too, but only
  /// have their handle zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Matrix3f(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The chained constructor stores the new pointer as owned before the pending-exception check. If
  /// this throws, the half-built object is never returned, but its finalizer still passes a nonzero
  /// pointer to delete_Matrix3f.
  /// </summary>
  public Matrix3f() : this(ECSModelPINVOKE.new_Matrix3f__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3f(float s) : this(ECSModelPINVOKE.new_Matrix3f__SWIG_1(s), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3f(Vector3f v0, Vector3f v1, Vector3f v2) : this(ECSModelPINVOKE.new_Matrix3f__SWIG_2(Vector3f.getCPtr(v0), Vector3f.getCPtr(v1), Vector3f.getCPtr(v2)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3f(float x0, float y0, float z0, float x1, float y1, float z1, float x2, float y2, float z2) : this(ECSModelPINVOKE.new_Matrix3f__SWIG_3(x0, y0, z0, x1, y1, z1, x2, y2, z2), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Size goes through the native call and the pending-exception check, while __len__ below returns
  /// the native count directly with no such check.
  /// </summary>
  public int Size() {
    int ret = ECSModelPINVOKE.Matrix3f_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3f Inverse() {
    Matrix3f ret = new Matrix3f(ECSModelPINVOKE.Matrix3f_Inverse(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Row i comes back wrapped with ownership false; only constructed matrices and the Inverse
  /// result are marked as owning here.
  /// </summary>
  public Vector3f __getitem__(int i) {
    return new Vector3f(ECSModelPINVOKE.Matrix3f___getitem__(swigCPtr, i), false);
  }

  public void __setitem__(int i, Vector3f v) {
    ECSModelPINVOKE.Matrix3f___setitem__(swigCPtr, i, Vector3f.getCPtr(v));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public int __len__() {
    return ECSModelPINVOKE.Matrix3f___len__(swigCPtr);
  }

}

}
