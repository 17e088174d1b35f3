/*
 * Wraps a native 3x3 integer matrix by pointer, exposing construction, Size and Inverse but no row
 * access. Each constructor, Size and Inverse follow their native call with a SWIGPendingException
 * check that rethrows the native error. Ownership of the native matrix is tracked by swigCMemOwn
 * and ends either in delete_Matrix3i on disposal or in a transfer through swigRelease.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {

public class Matrix3i : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Matrix3i(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this matrix to native calls; a null matrix becomes a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(Matrix3i obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: an owned matrix with handle P returns P and is left with a zero handle and a false
  /// flag. It is never passed to delete_Matrix3i, so whoever receives P must free it.
  /// </summary>
  internal static HandleRef swigRelease(Matrix3i obj) {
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

  ~Matrix3i() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Matrix3i(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Matrix3i() : this(ECSModelPINVOKE.new_Matrix3i__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native matrix from the single value s; the nine-argument form below passes
  /// its values in argument order x0 to z2.
  /// </summary>
  public Matrix3i(int s) : this(ECSModelPINVOKE.new_Matrix3i__SWIG_1(s), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3i(Vector3i v0, Vector3i v1, Vector3i v2) : this(ECSModelPINVOKE.new_Matrix3i__SWIG_2(Vector3i.getCPtr(v0), Vector3i.getCPtr(v1), Vector3i.getCPtr(v2)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3i(int x0, int y0, int z0, int x1, int y1, int z1, int x2, int y2, int z2) : this(ECSModelPINVOKE.new_Matrix3i__SWIG_3(x0, y0, z0, x1, y1, z1, x2, y2, z2), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = ECSModelPINVOKE.Matrix3i_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a separate owning wrapper; the caller should Dispose it, otherwise its native matrix
  /// is freed only when the finalizer runs.
  /// </summary>
  public Matrix3i Inverse() {
    Matrix3i ret = new Matrix3i(ECSModelPINVOKE.Matrix3i_Inverse(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
