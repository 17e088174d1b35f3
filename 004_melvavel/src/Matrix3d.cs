/*
 * Wraps a native 3x3 double matrix held by pointer and forwards each operation to ECSModelPINVOKE,
 * with swigCMemOwn recording whether this object must free that memory. Constructors and Inverse
 * produce wrappers that own their native matrix, while __getitem__ wraps a row pointer without
 * taking ownership. Calls that check SWIGPendingException rethrow any error the native side
 * recorded during the call. Dispose, the finalizer and swigRelease all end with a zero handle,
 * after which further disposal does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {

public class Matrix3d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is fixed here; HandleRef keeps this wrapper reachable so the collector cannot
  /// finalize it, and free the native matrix, while a native call that received the handle is still
  /// running.
  /// </summary>
  internal Matrix3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Matrix3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. For an owned matrix the flag flips from true to false before Dispose,
  /// so Dispose skips delete_Matrix3d and only zeroes the handle, and the saved original pointer is
  /// returned. A non-owning matrix throws instead, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Matrix3d obj) {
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

  ~Matrix3d() {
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
          ECSModelPINVOKE.delete_Matrix3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Matrix3d() : this(ECSModelPINVOKE.new_Matrix3d__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3d(double s) : this(ECSModelPINVOKE.new_Matrix3d__SWIG_1(s), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3d(Vector3d v0, Vector3d v1, Vector3d v2) : this(ECSModelPINVOKE.new_Matrix3d__SWIG_2(Vector3d.getCPtr(v0), Vector3d.getCPtr(v1), Vector3d.getCPtr(v2)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3d(double x0, double y0, double z0, double x1, double y1, double z1, double x2, double y2, double z2) : this(ECSModelPINVOKE.new_Matrix3d__SWIG_3(x0, y0, z0, x1, y1, z1, x2, y2, z2), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = ECSModelPINVOKE.Matrix3d_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3d Inverse() {
    Matrix3d ret = new Matrix3d(ECSModelPINVOKE.Matrix3d_Inverse(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The row pointer is wrapped with ownership false, whereas Inverse passes true.
  /// </summary>
  public Vector3d __getitem__(int i) {
    return new Vector3d(ECSModelPINVOKE.Matrix3d___getitem__(swigCPtr, i), false);
  }

  /// <summary>
  /// Sends row index i and v's native handle to the native setter; any error the setter records
  /// surfaces here as an exception.
  /// </summary>
  public void __setitem__(int i, Vector3d v) {
    ECSModelPINVOKE.Matrix3d___setitem__(swigCPtr, i, Vector3d.getCPtr(v));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public int __len__() {
    return ECSModelPINVOKE.Matrix3d___len__(swigCPtr);
  }

}

}
