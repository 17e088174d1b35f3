/*
 * Wraps a native three-component double vector, giving managed code component access, arithmetic,
 * comparison, cross and dot products, normalization, lengths and distances. Each call passes this
 * wrapper's handle to native code, along with the other vector's handle from getCPtr where there
 * is one, and then rethrows any native exception recorded during the call. Each operation that
 * yields a vector wraps the new native result as owned. So every intermediate value in an
 * expression such as a + b - c holds native memory until it is disposed or finalized. Ownership,
 * disposal and release follow the same flag-and-handle rules as the integer 2D wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {
public class Vector3d : IDisposable {
  /// <summary>
  /// Native handle; HandleRef keeps this wrapper reachable for the length of each native call that
  /// uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When set, Dispose deletes the native vector; the list wrapper's getitem creates instances with
  /// this flag cleared.
  /// </summary>
  protected bool swigCMemOwn;

  internal Vector3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Vector3d obj) {
    // Casting to object forces a reference comparison, so no equality operator on the type can
    // take part in the null test; null maps to a zero handle.
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Vector3d obj) {
    if ((object)obj != null) {
      // Releasing a wrapper that does not own its native object throws, since it has no ownership
      // to hand over.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose below zero the handle without deleting the
      // object, leaving the native vector alive for whoever takes the returned handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Vector3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locked so that a Dispose call and the finalizer cannot both delete the object; once the
    // handle is zero, any further Dispose returns without a native call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Vector3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Forwards to op_Addition on the left operand, so a null left side throws
  /// NullReferenceException, while a null right side reaches native code as a zero handle.
  /// </summary>
  public static Vector3d operator +(Vector3d a, Vector3d b) {
    return a.op_Addition(b);
  }

  public static Vector3d operator -(Vector3d a, Vector3d b) {
    return a.op_Subtraction(b);
  }

  /// <summary>
  /// Only vector times scalar, with the scalar on the right, has an operator; 2.0 * v does not
  /// compile, and op_Multiply(Vector3d) and op_Division must be called by name.
  /// </summary>
  public static Vector3d operator *(Vector3d a, double s) {
    return a.op_Multiply(s);
  }

  /// <summary>
  /// Unary minus forwards to op_UnaryNegation; op_UnaryPlus has no operator and can only be called
  /// by name.
  /// </summary>
  public static Vector3d operator -(Vector3d a) {
    return a.op_UnaryNegation();
  }

  /// <summary>
  /// The constructor body runs only after the native object is built and wrapped as owned, so if a
  /// pending native error is thrown here the half-made wrapper still has its finalizer run
  /// Dispose(false).
  /// </summary>
  public Vector3d() : this(ECSModelPINVOKE.new_Vector3d__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d(double v) : this(ECSModelPINVOKE.new_Vector3d__SWIG_1(v), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d(double x, double y, double z) : this(ECSModelPINVOKE.new_Vector3d__SWIG_2(x, y, z), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(double x, double y, double z) {
    ECSModelPINVOKE.Vector3d_Set(swigCPtr, x, y, z);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector3d op_UnaryPlus() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.Vector3d_op_UnaryPlus(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3d op_UnaryNegation() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.Vector3d_op_UnaryNegation(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3d op_Addition(Vector3d other) {
    // getCPtr turns a null other into a zero handle rather than throwing here; the sum comes back
    // as a new owned native vector.
    Vector3d ret = new Vector3d(ECSModelPINVOKE.Vector3d_op_Addition(swigCPtr, Vector3d.getCPtr(other)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3d op_Subtraction(Vector3d other) {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.Vector3d_op_Subtraction(swigCPtr, Vector3d.getCPtr(other)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3d op_Multiply(Vector3d other) {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.Vector3d_op_Multiply__SWIG_0(swigCPtr, Vector3d.getCPtr(other)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3d op_Multiply(double scalar) {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.Vector3d_op_Multiply__SWIG_1(swigCPtr, scalar), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3d op_Division(Vector3d other) {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.Vector3d_op_Division(swigCPtr, Vector3d.getCPtr(other)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No == or != operator is declared, so a == b on two Vector3d wrappers compares references;
  /// comparing values has to go through op_Equality or op_Inequality.
  /// </summary>
  public bool op_Equality(Vector3d other) {
    bool ret = ECSModelPINVOKE.Vector3d_op_Equality(swigCPtr, Vector3d.getCPtr(other));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool op_Inequality(Vector3d other) {
    bool ret = ECSModelPINVOKE.Vector3d_op_Inequality(swigCPtr, Vector3d.getCPtr(other));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3d Cross(Vector3d v) {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.Vector3d_Cross(swigCPtr, Vector3d.getCPtr(v)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Dot(Vector3d v) {
    double ret = ECSModelPINVOKE.Vector3d_Dot(swigCPtr, Vector3d.getCPtr(v));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3d Normalize() {
    Vector3d ret = new Vector3d(ECSModelPINVOKE.Vector3d_Normalize(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length() {
    double ret = ECSModelPINVOKE.Vector3d_Length(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Length2() {
    double ret = ECSModelPINVOKE.Vector3d_Length2(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(Vector3d v) {
    double ret = ECSModelPINVOKE.Vector3d_Distance(swigCPtr, Vector3d.getCPtr(v));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance2(Vector3d v) {
    double ret = ECSModelPINVOKE.Vector3d_Distance2(swigCPtr, Vector3d.getCPtr(v));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double X {
    get {
      double ret = ECSModelPINVOKE.Vector3d_X_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      ECSModelPINVOKE.Vector3d_X_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public double Y {
    get {
      double ret = ECSModelPINVOKE.Vector3d_Y_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      ECSModelPINVOKE.Vector3d_Y_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public double Z {
    get {
      double ret = ECSModelPINVOKE.Vector3d_Z_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      ECSModelPINVOKE.Vector3d_Z_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Builds a new owned vector from a Vector3f's native object; a null v passes a zero handle.
  /// </summary>
  public Vector3d(Vector3f v) : this(ECSModelPINVOKE.new_Vector3d__SWIG_3(Vector3f.getCPtr(v)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double __getitem__(int i) {
    return ECSModelPINVOKE.Vector3d___getitem__(swigCPtr, i);
  }

  public void __setitem__(int i, double v) {
    ECSModelPINVOKE.Vector3d___setitem__(swigCPtr, i, v);
  }

  public int __len__() {
    return ECSModelPINVOKE.Vector3d___len__(swigCPtr);
  }
}
}
