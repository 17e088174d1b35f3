/*
 * Wraps a native 4x4 double matrix by pointer and adds transform helpers. Translate, Rotate and
 * Scale take a Vector3d, and these three, along with Transpose and Inverse, each return a new
 * owning Matrix4d. An int indexer routes through __getitem__ and __setitem__, so row reads and
 * writes reach native memory on each access. Native errors recorded during most calls are rethrown
 * through SWIGPendingException, and swigCMemOwn decides whether Dispose or the finalizer calls
 * delete_Matrix4d.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {

public class Matrix4d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Matrix4d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Matrix4d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Matrix4d obj) {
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

  ~Matrix4d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the order of clearing the flag, deleting, then zeroing the handle mean the native
  /// matrix reaches delete_Matrix4d at most once per wrapper. The disposing argument is not
  /// consulted, so explicit disposal and finalization do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Matrix4d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reading m[i] creates a fresh non-owning Vector4d on each access, and assigning m[i] = v hands
  /// v's handle to the native setter. Setter errors are rethrown; the getter has no
  /// pending-exception check.
  /// </summary>
  public Vector4d this[int index] {
    get { return __getitem__(index); }
    set { __setitem__(index, value); }
  }

  public Matrix4d() : this(ECSModelPINVOKE.new_Matrix4d__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4d(double s) : this(ECSModelPINVOKE.new_Matrix4d__SWIG_1(s), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rows are passed as native handles from Vector4d.getCPtr in order v0 to v3, and the resulting
  /// matrix is a new native object owned by this wrapper.
  /// </summary>
  public Matrix4d(Vector4d v0, Vector4d v1, Vector4d v2, Vector4d v3) : this(ECSModelPINVOKE.new_Matrix4d__SWIG_2(Vector4d.getCPtr(v0), Vector4d.getCPtr(v1), Vector4d.getCPtr(v2), Vector4d.getCPtr(v3)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes sixteen values straight through in argument order, grouped by trailing digit: x0, y0,
  /// z0 and w0 first, then the 1, 2 and 3 groups.
  /// </summary>
  public Matrix4d(double x0, double y0, double z0, double w0, double x1, double y1, double z1, double w1, double x2, double y2, double z2, double w2, double x3, double y3, double z3, double w3) : this(ECSModelPINVOKE.new_Matrix4d__SWIG_3(x0, y0, z0, w0, x1, y1, z1, w1, x2, y2, z2, w2, x3, y3, z3, w3), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    int ret = ECSModelPINVOKE.Matrix4d_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards d unchanged to the native identity test; the parameterless overload below calls a
  /// separate native entry point.
  /// </summary>
  public bool IsIdentity(double d) {
    bool ret = ECSModelPINVOKE.Matrix4d_IsIdentity__SWIG_0(swigCPtr, d);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIdentity() {
    bool ret = ECSModelPINVOKE.Matrix4d_IsIdentity__SWIG_1(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This matrix's handle and the vector's handle go to native code, and the returned pointer is
  /// wrapped as owned. A chain such as m.Translate(a).Scale(b) therefore leaves an intermediate
  /// Matrix4d that is freed only by Dispose or its finalizer.
  /// </summary>
  public Matrix4d Translate(Vector3d v) {
    Matrix4d ret = new Matrix4d(ECSModelPINVOKE.Matrix4d_Translate(swigCPtr, Vector3d.getCPtr(v)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4d Rotate(double angle, Vector3d v) {
    Matrix4d ret = new Matrix4d(ECSModelPINVOKE.Matrix4d_Rotate(swigCPtr, angle, Vector3d.getCPtr(v)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4d Scale(Vector3d v) {
    Matrix4d ret = new Matrix4d(ECSModelPINVOKE.Matrix4d_Scale(swigCPtr, Vector3d.getCPtr(v)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4d Transpose() {
    Matrix4d ret = new Matrix4d(ECSModelPINVOKE.Matrix4d_Transpose(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the transform helpers, the inverse arrives as a new owning wrapper that needs its own
  /// Dispose.
  /// </summary>
  public Matrix4d Inverse() {
    Matrix4d ret = new Matrix4d(ECSModelPINVOKE.Matrix4d_Inverse(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector4d __getitem__(int i) {
    return new Vector4d(ECSModelPINVOKE.Matrix4d___getitem__(swigCPtr, i), false);
  }

  public void __setitem__(int i, Vector4d v) {
    ECSModelPINVOKE.Matrix4d___setitem__(swigCPtr, i, Vector4d.getCPtr(v));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public int __len__() {
    return ECSModelPINVOKE.Matrix4d___len__(swigCPtr);
  }

}

}
