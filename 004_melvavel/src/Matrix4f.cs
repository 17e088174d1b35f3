/*
 * Wraps a native 4x4 float matrix by pointer. It can be created empty, from one float, from four
 * Vector4f rows or from sixteen floats, and it offers identity tests, transforms, transpose and
 * inverse. Each transform returns a separately owned Matrix4f built from the pointer native code
 * hands back. Row access goes through __getitem__ and __setitem__ only, with no indexer, while
 * ownership lives in swigCMemOwn and native errors surface through SWIGPendingException after most
 * calls.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {

public class Matrix4f : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used both for matrices this code allocates (ownership true) and for pointers it only borrows;
  /// the flag alone decides whether delete_Matrix4f is ever called for cPtr.
  /// </summary>
  internal Matrix4f(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Matrix4f obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException for a borrowed matrix, since there is no ownership to hand over.
  /// For an owned one it returns the pointer after Dispose has zeroed the handle without deleting.
  /// </summary>
  internal static HandleRef swigRelease(Matrix4f obj) {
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

  ~Matrix4f() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on this serializes disposal. Because the handle is zeroed inside the lock, a second
  /// Dispose finds IntPtr.Zero and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Matrix4f(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Matrix4f() : this(ECSModelPINVOKE.new_Matrix4f__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4f(float s) : this(ECSModelPINVOKE.new_Matrix4f__SWIG_1(s), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4f(Vector4f v0, Vector4f v1, Vector4f v2, Vector4f v3) : this(ECSModelPINVOKE.new_Matrix4f__SWIG_2(Vector4f.getCPtr(v0), Vector4f.getCPtr(v1), Vector4f.getCPtr(v2), Vector4f.getCPtr(v3)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4f(float x0, float y0, float z0, float w0, float x1, float y1, float z1, float w1, float x2, float y2, float z2, float w2, float x3, float y3, float z3, float w3) : this(ECSModelPINVOKE.new_Matrix4f__SWIG_3(x0, y0, z0, w0, x1, y1, z1, w1, x2, y2, z2, w2, x3, y3, z3, w3), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = ECSModelPINVOKE.Matrix4f_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is a double even though the elements are float, and d reaches the native test
  /// unconverted.
  /// </summary>
  public bool IsIdentity(double d) {
    bool ret = ECSModelPINVOKE.Matrix4f_IsIdentity__SWIG_0(swigCPtr, d);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIdentity() {
    bool ret = ECSModelPINVOKE.Matrix4f_IsIdentity__SWIG_1(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4f Translate(Vector3f v) {
    Matrix4f ret = new Matrix4f(ECSModelPINVOKE.Matrix4f_Translate(swigCPtr, Vector3f.getCPtr(v)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here angle stays float, while the Matrix4d wrapper takes a double; the axis vector is passed
  /// by native handle.
  /// </summary>
  public Matrix4f Rotate(float angle, Vector3f v) {
    Matrix4f ret = new Matrix4f(ECSModelPINVOKE.Matrix4f_Rotate(swigCPtr, angle, Vector3f.getCPtr(v)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4f Scale(Vector3f v) {
    Matrix4f ret = new Matrix4f(ECSModelPINVOKE.Matrix4f_Scale(swigCPtr, Vector3f.getCPtr(v)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4f Transpose() {
    Matrix4f ret = new Matrix4f(ECSModelPINVOKE.Matrix4f_Transpose(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4f Inverse() {
    Matrix4f ret = new Matrix4f(ECSModelPINVOKE.Matrix4f_Inverse(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives a Vector4f wrapper marked non-owning over the pointer native code returns for row i; no
  /// pending-exception check follows this call.
  /// </summary>
  public Vector4f __getitem__(int i) {
    return new Vector4f(ECSModelPINVOKE.Matrix4f___getitem__(swigCPtr, i), false);
  }

  public void __setitem__(int i, Vector4f v) {
    ECSModelPINVOKE.Matrix4f___setitem__(swigCPtr, i, Vector4f.getCPtr(v));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// __len__ calls native code directly, whereas Size also checks for a pending native error.
  /// </summary>
  public int __len__() {
    return ECSModelPINVOKE.Matrix4f___len__(swigCPtr);
  }

}

}
