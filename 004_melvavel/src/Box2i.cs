/*
 * Wraps a native integer box object behind a handle and forwards every operation to an
 * ECSModelPINVOKE entry point, checking for a pending native exception after each call. Each
 * wrapper holds a native pointer plus a flag that says whether it owns that memory. Constructors
 * take ownership, Translate, Expand, Min, Max and Zero wrap pointers they do not own, and GetSize
 * and CenterPt own their results. Ownership ends either through Dispose or the finalizer, which
 * delete owned memory once, or through swigRelease, which hands the handle to other code. Vector2i
 * and Box2i arguments are passed as raw handles through their getCPtr.
 */
namespace melvavel {

using global::System;
using global::System.Runtime.InteropServices;

public class Box2i : global::System.IDisposable {
  /// <summary>
  /// HandleRef ties this wrapper to the pointer, so the garbage collector can't finalize the object
  /// while a P/Invoke call using the handle is still running; it is reset to a zero handle after
  /// disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before deletion or release
  /// so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false the native object belongs elsewhere, and Dispose only drops the
  /// handle, never deletes it.
  /// </summary>
  internal Box2i(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle rather than throwing, so null arguments reach the native
  /// call as a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Box2i obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: the flag is cleared before Dispose so the native object isn't
  /// deleted, Dispose zeroes this wrapper's handle, and the saved handle is returned for the new
  /// owner. A non-owning wrapper throws instead, and null yields a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Box2i obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees owned native memory when Dispose was never called; it also runs for an instance whose
  /// constructor threw after the native object was created.
  /// </summary>
  ~Box2i() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already freed, so the finalizer would have nothing left to do.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes explicit disposal against the finalizer; the zero-handle check makes the
    // second and later calls no-ops.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Box2i(swigCPtr);
        }
        // Reset even when the memory is not owned, so later calls pass a zero handle instead of a
        // pointer whose lifetime this wrapper doesn't control.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each constructor creates the native object first and then takes ownership; if a native error
  /// is pending, the exception is thrown with the owned object already wrapped, leaving it to the
  /// finalizer.
  /// </summary>
  public Box2i() : this(ECSModelPINVOKE.new_Box2i__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2i(Vector2i pt) : this(ECSModelPINVOKE.new_Box2i__SWIG_1(Vector2i.getCPtr(pt)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2i(Vector2i min, Vector2i max) : this(ECSModelPINVOKE.new_Box2i__SWIG_2(Vector2i.getCPtr(min), Vector2i.getCPtr(max)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2i(int minx, int miny, int maxx, int maxy) : this(ECSModelPINVOKE.new_Box2i__SWIG_3(minx, miny, maxx, maxy), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native pointer of pPts and nCount go to the native constructor unchanged; nothing on this
  /// side checks nCount.
  /// </summary>
  public Box2i(Vector2i pPts, int nCount) : this(ECSModelPINVOKE.new_Box2i__SWIG_4(Vector2i.getCPtr(pPts), nCount), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2i(Vector2i centerPos, int extentX, int extentY) : this(ECSModelPINVOKE.new_Box2i__SWIG_5(Vector2i.getCPtr(centerPos), extentX, extentY), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2i Translate(Vector2i moveVector) {
    // The result is wrapped with ownership false, so disposing it never deletes native memory; its
    // lifetime is governed on the native side.
    Box2i ret = new Box2i(ECSModelPINVOKE.Box2i_Translate(swigCPtr, Vector2i.getCPtr(moveVector)), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Set overloads change this box in place through its own handle, unlike Translate and
  /// Expand, which return a new wrapper.
  /// </summary>
  public void Set(int minx, int miny, int maxx, int maxy) {
    ECSModelPINVOKE.Box2i_Set__SWIG_0(swigCPtr, minx, miny, maxx, maxy);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(Vector2i min, Vector2i max) {
    ECSModelPINVOKE.Box2i_Set__SWIG_1(swigCPtr, Vector2i.getCPtr(min), Vector2i.getCPtr(max));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(Vector2i pt) {
    ECSModelPINVOKE.Box2i_Set__SWIG_2(swigCPtr, Vector2i.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.Box2i_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEmpty() {
    bool ret = ECSModelPINVOKE.Box2i_NotEmpty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void MakeEmpty() {
    ECSModelPINVOKE.Box2i_MakeEmpty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2i Min() {
    // Non-owning like the result of Translate: the returned Vector2i is valid only as long as the
    // native memory it points to.
    Vector2i ret = new Vector2i(ECSModelPINVOKE.Box2i_Min__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2i Max() {
    Vector2i ret = new Vector2i(ECSModelPINVOKE.Box2i_Max__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2i GetSize() {
    // Owned result: the returned Vector2i deletes its native memory on Dispose or finalization,
    // unlike the results of Min and Max.
    Vector2i ret = new Vector2i(ECSModelPINVOKE.Box2i_GetSize(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2i CenterPt() {
    Vector2i ret = new Vector2i(ECSModelPINVOKE.Box2i_CenterPt(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Box2i Expand(int x, int y, bool asRatio) {
    // Same non-owning wrapping as Translate; x, y and asRatio are passed through without checks.
    Box2i ret = new Box2i(ECSModelPINVOKE.Box2i_Expand(swigCPtr, x, y, asRatio), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void MergePoint(Vector2i point) {
    ECSModelPINVOKE.Box2i_MergePoint(swigCPtr, Vector2i.getCPtr(point));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MergeBox(Box2i box) {
    // A null box passes a zero handle through getCPtr.
    ECSModelPINVOKE.Box2i_MergeBox(swigCPtr, Box2i.getCPtr(box));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overloads with and without tolerance call separate native entry points, so any default
  /// tolerance is decided natively, not here.
  /// </summary>
  public bool Contains(Vector2i point, int tolerance) {
    bool ret = ECSModelPINVOKE.Box2i_Contains__SWIG_0(swigCPtr, Vector2i.getCPtr(point), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(Vector2i point) {
    bool ret = ECSModelPINVOKE.Box2i_Contains__SWIG_1(swigCPtr, Vector2i.getCPtr(point));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both points go to native code by handle, and the bool result comes straight from the native
  /// call.
  /// </summary>
  public bool Clamp(Vector2i point, Vector2i lastPoint) {
    bool ret = ECSModelPINVOKE.Box2i_Clamp(swigCPtr, Vector2i.getCPtr(point), Vector2i.getCPtr(lastPoint));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIntersect(Box2i box, int tolerance) {
    bool ret = ECSModelPINVOKE.Box2i_IsIntersect__SWIG_0(swigCPtr, Box2i.getCPtr(box), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIntersect(Box2i box) {
    bool ret = ECSModelPINVOKE.Box2i_IsIntersect__SWIG_1(swigCPtr, Box2i.getCPtr(box));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// IntersectBox is passed by handle rather than returned, alongside the bool result.
  /// </summary>
  public bool GetIntersectBox(Box2i Box, Box2i IntersectBox, int tolerance) {
    bool ret = ECSModelPINVOKE.Box2i_GetIntersectBox__SWIG_0(swigCPtr, Box2i.getCPtr(Box), Box2i.getCPtr(IntersectBox), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetIntersectBox(Box2i Box, Box2i IntersectBox) {
    bool ret = ECSModelPINVOKE.Box2i_GetIntersectBox__SWIG_1(swigCPtr, Box2i.getCPtr(Box), Box2i.getCPtr(IntersectBox));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool In(Box2i box, int tolerance) {
    bool ret = ECSModelPINVOKE.Box2i_In__SWIG_0(swigCPtr, Box2i.getCPtr(box), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool In(Box2i box) {
    bool ret = ECSModelPINVOKE.Box2i_In__SWIG_1(swigCPtr, Box2i.getCPtr(box));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Distance, Distance2, MaxDistance and MaxDistance2 each call their own native entry point and
  /// return its int unchanged.
  /// </summary>
  public int Distance(Vector2i pt) {
    int ret = ECSModelPINVOKE.Box2i_Distance(swigCPtr, Vector2i.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Distance2(Vector2i pt) {
    int ret = ECSModelPINVOKE.Box2i_Distance2(swigCPtr, Vector2i.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int MaxDistance(Vector2i pt) {
    int ret = ECSModelPINVOKE.Box2i_MaxDistance(swigCPtr, Vector2i.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int MaxDistance2(Vector2i pt) {
    int ret = ECSModelPINVOKE.Box2i_MaxDistance2(swigCPtr, Vector2i.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is returned; corner is handed to native code as a raw handle, and the overload without
  /// bSortByMinMax uses a separate entry point.
  /// </summary>
  public void GetCorners(Vector2i corner, bool bSortByMinMax) {
    ECSModelPINVOKE.Box2i_GetCorners__SWIG_0(swigCPtr, Vector2i.getCPtr(corner), bSortByMinMax);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GetCorners(Vector2i corner) {
    ECSModelPINVOKE.Box2i_GetCorners__SWIG_1(swigCPtr, Vector2i.getCPtr(corner));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each get builds a new non-owning wrapper, or returns null when the native pointer is zero, so
  /// disposing the result leaves the native object in place.
  /// </summary>
  public static Box2i Zero {
    get {
      global::System.IntPtr cPtr = ECSModelPINVOKE.Box2i_Zero_get();
      Box2i ret = (cPtr == global::System.IntPtr.Zero) ? null : new Box2i(cPtr, false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
