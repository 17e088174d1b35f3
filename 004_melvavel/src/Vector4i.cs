/*
 * Wraps a native four-component integer vector behind a HandleRef, creating it through the native
 * library and deleting it on Dispose or finalization only when this wrapper owns it. Constructors,
 * Set and the property accessors each make one native call and then rethrow any error the native
 * side left pending. swigRelease hands the raw handle to another owner by clearing the ownership
 * flag before disposing, so the native vector survives while this wrapper goes dead.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Vector4i : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; it is cleared once deletion or a
  /// hand-off happens, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Vector4i(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null obj yields a zero handle, so a null argument reaches the native side as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Vector4i obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the vector; otherwise it clears the flag first so that the
  /// following Dispose only zeroes the handle instead of deleting, and it returns the original
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(Vector4i obj) {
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

  ~Vector4i() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a finalizer and an explicit Dispose from both deleting, and zeroing the handle
  /// makes every later call a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Vector4i(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native constructor runs in the chained call, so a pending native error is only seen and
  /// thrown after the wrapper already holds the result.
  /// </summary>
  public Vector4i() : this(ECSModelPINVOKE.new_Vector4i__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector4i(int v) : this(ECSModelPINVOKE.new_Vector4i__SWIG_1(v), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector4i(int x, int y, int z, int w) : this(ECSModelPINVOKE.new_Vector4i__SWIG_2(x, y, z, w), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(int x, int y, int z, int w) {
    ECSModelPINVOKE.Vector4i_Set(swigCPtr, x, y, z, w);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public int X {
    set {
      ECSModelPINVOKE.Vector4i_X_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ECSModelPINVOKE.Vector4i_X_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int Y {
    set {
      ECSModelPINVOKE.Vector4i_Y_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ECSModelPINVOKE.Vector4i_Y_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int Z {
    set {
      ECSModelPINVOKE.Vector4i_Z_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ECSModelPINVOKE.Vector4i_Z_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int W {
    set {
      ECSModelPINVOKE.Vector4i_W_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ECSModelPINVOKE.Vector4i_W_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Index access and length pass straight to the native calls and, unlike the properties, read no
  /// pending exception afterward.
  /// </summary>
  public int __getitem__(int i) {
    int ret = ECSModelPINVOKE.Vector4i___getitem__(swigCPtr, i);
    return ret;
  }

  public void __setitem__(int i, int v) {
    ECSModelPINVOKE.Vector4i___setitem__(swigCPtr, i, v);
  }

  public int __len__() {
    int ret = ECSModelPINVOKE.Vector4i___len__(swigCPtr);
    return ret;
  }

}

}
