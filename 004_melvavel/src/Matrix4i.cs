/*
 * Wraps a native 4x4 integer matrix by pointer with construction, Size, identity tests, Translate,
 * Rotate, Scale, Transpose and Inverse, but no row access. Each operation that yields a matrix
 * wraps the returned pointer as a new owning Matrix4i. After every native call in this class
 * except the deletion, a pending native error is rethrown. Ownership is held in swigCMemOwn, and
 * both Dispose and the finalizer route into Dispose(bool).
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {

public class Matrix4i : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// HandleRef ties the pointer to this wrapper so the wrapper stays alive through any native call
  /// using it.
  /// </summary>
  internal Matrix4i(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Matrix4i obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Trace: an owned matrix holding pointer P sets its flag to false, then Dispose zeroes the
  /// handle without calling delete_Matrix4i, and P is returned for the receiver to own. Calling
  /// this again on the same object throws, because the flag is already false.
  /// </summary>
  internal static HandleRef swigRelease(Matrix4i obj) {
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

  ~Matrix4i() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Non-owning wrappers also pass through here; they skip delete_Matrix4i but still have their
  /// handle zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Matrix4i(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Matrix4i() : this(ECSModelPINVOKE.new_Matrix4i__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// One int s produces an owned native matrix; the sixteen-int form below passes its values in
  /// argument order x0 to w3.
  /// </summary>
  public Matrix4i(int s) : this(ECSModelPINVOKE.new_Matrix4i__SWIG_1(s), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4i(Vector4i v0, Vector4i v1, Vector4i v2, Vector4i v3) : this(ECSModelPINVOKE.new_Matrix4i__SWIG_2(Vector4i.getCPtr(v0), Vector4i.getCPtr(v1), Vector4i.getCPtr(v2), Vector4i.getCPtr(v3)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4i(int x0, int y0, int z0, int w0, int x1, int y1, int z1, int w1, int x2, int y2, int z2, int w2, int x3, int y3, int z3, int w3) : this(ECSModelPINVOKE.new_Matrix4i__SWIG_3(x0, y0, z0, w0, x1, y1, z1, w1, x2, y2, z2, w2, x3, y3, z3, w3), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = ECSModelPINVOKE.Matrix4i_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Although the elements are integers, the argument is a double passed unchanged to the native
  /// test.
  /// </summary>
  public bool IsIdentity(double d) {
    bool ret = ECSModelPINVOKE.Matrix4i_IsIdentity__SWIG_0(swigCPtr, d);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIdentity() {
    bool ret = ECSModelPINVOKE.Matrix4i_IsIdentity__SWIG_1(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4i Translate(Vector3i v) {
    Matrix4i ret = new Matrix4i(ECSModelPINVOKE.Matrix4i_Translate(swigCPtr, Vector3i.getCPtr(v)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here angle is an int, matching the element type rather than the double taken by
  /// Matrix4d.Rotate.
  /// </summary>
  public Matrix4i Rotate(int angle, Vector3i v) {
    Matrix4i ret = new Matrix4i(ECSModelPINVOKE.Matrix4i_Rotate(swigCPtr, angle, Vector3i.getCPtr(v)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4i Scale(Vector3i v) {
    Matrix4i ret = new Matrix4i(ECSModelPINVOKE.Matrix4i_Scale(swigCPtr, Vector3i.getCPtr(v)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4i Transpose() {
    Matrix4i ret = new Matrix4i(ECSModelPINVOKE.Matrix4i_Transpose(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped as a new owning Matrix4i, which must be disposed separately from
  /// this one.
  /// </summary>
  public Matrix4i Inverse() {
    Matrix4i ret = new Matrix4i(ECSModelPINVOKE.Matrix4i_Inverse(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
