/*
 * Wraps one native two-dimensional box of floats in the same way as its double counterpart: a
 * HandleRef plus an ownership flag, with every operation forwarded to an ECSModelPINVOKE Box2f
 * entry point. After each native call, a pending native error is taken from SWIGPendingException
 * and thrown before any result is returned. Only wrappers created with ownership delete their box
 * in Dispose or the finalizer. Translate, Expand and Zero return non-owning Box2f wrappers, and
 * null arguments become zero pointers through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {

public class Box2f : global::System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive during each native call, so finalization cannot delete the
  /// box mid-call; it is reset to a zero handle on disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set only for wrappers that must delete their native box; it is cleared before any delete or
  /// hand-over so the box is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer produced natively; cMemoryOwn is true for the public constructors and false
  /// for results whose memory belongs elsewhere.
  /// </summary>
  internal Box2f(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Box2f obj) {
    // Converts a null Box2f into a zero handle, so the native side is called with a null pointer
    // rather than a managed exception being raised.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of this wrapper. It throws if the wrapper never owned the box, and
  /// otherwise returns the live pointer after detaching it.
  /// </summary>
  internal static  global::System.Runtime.InteropServices.HandleRef swigRelease(Box2f obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Must precede Dispose: with the flag already false, Dispose skips delete_Box2f and only
      // zeroes the handle, leaving the returned pointer valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only when Dispose was skipped, since Dispose calls GC.SuppressFinalize; it frees an
  /// owned box that was never released.
  /// </summary>
  ~Box2f() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose against the finalizer; the first pass zeroes the handle, so any
    // later pass finds it zero and returns without deleting.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared ahead of delete_Box2f so a repeated entry cannot free the same box twice.
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Box2f(swigCPtr);
        }
        // From here on, methods on this wrapper hand native code a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native allocation happens in the chained constructor, so if the error check throws here,
  /// the discarded wrapper still owns that box and its finalizer deletes it.
  /// </summary>
  public Box2f() : this(ECSModelPINVOKE.new_Box2f__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2f(Vector2f pt) : this(ECSModelPINVOKE.new_Box2f__SWIG_1(Vector2f.getCPtr(pt)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2f(Vector2f min, Vector2f max) : this(ECSModelPINVOKE.new_Box2f__SWIG_2(Vector2f.getCPtr(min), Vector2f.getCPtr(max)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2f(float minx, float miny, float maxx, float maxy) : this(ECSModelPINVOKE.new_Box2f__SWIG_3(minx, miny, maxx, maxy), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2f(Vector2f pPts, int nCount) : this(ECSModelPINVOKE.new_Box2f__SWIG_4(Vector2f.getCPtr(pPts), nCount), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2f(Vector2f centerPos, float extentX, float extentY) : this(ECSModelPINVOKE.new_Box2f__SWIG_5(Vector2f.getCPtr(centerPos), extentX, extentY), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2f Translate(Vector2f moveVector) {
    // The moved box comes back as a non-owning Box2f; disposing it leaves the native box
    // untouched, and on error it is discarded before the throw.
    Box2f ret = new Box2f(ECSModelPINVOKE.Box2f_Translate(swigCPtr, Vector2f.getCPtr(moveVector)), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Set(float minx, float miny, float maxx, float maxy) {
    // The three Set overloads overwrite this box's native state directly and return nothing.
    ECSModelPINVOKE.Box2f_Set__SWIG_0(swigCPtr, minx, miny, maxx, maxy);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(Vector2f min, Vector2f max) {
    ECSModelPINVOKE.Box2f_Set__SWIG_1(swigCPtr, Vector2f.getCPtr(min), Vector2f.getCPtr(max));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(Vector2f pt) {
    ECSModelPINVOKE.Box2f_Set__SWIG_2(swigCPtr, Vector2f.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.Box2f_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEmpty() {
    bool ret = ECSModelPINVOKE.Box2f_NotEmpty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void MakeEmpty() {
    ECSModelPINVOKE.Box2f_MakeEmpty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2f Min() {
    // Min and Max hand back Vector2f wrappers flagged as non-owning, unlike GetSize and CenterPt,
    // whose results are flagged as owning.
    Vector2f ret = new Vector2f(ECSModelPINVOKE.Box2f_Min__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2f Max() {
    Vector2f ret = new Vector2f(ECSModelPINVOKE.Box2f_Max__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2f GetSize() {
    // Flagged as owning, so this Vector2f is responsible for the native value returned by the
    // call.
    Vector2f ret = new Vector2f(ECSModelPINVOKE.Box2f_GetSize(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2f CenterPt() {
    Vector2f ret = new Vector2f(ECSModelPINVOKE.Box2f_CenterPt(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Box2f Expand(float x, float y, bool asRatio) {
    // The float arguments and asRatio go to native code unchanged, and the result is a Box2f that
    // does not own its native box.
    Box2f ret = new Box2f(ECSModelPINVOKE.Box2f_Expand(swigCPtr, x, y, asRatio), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void MergePoint(Vector2f point) {
    ECSModelPINVOKE.Box2f_MergePoint(swigCPtr, Vector2f.getCPtr(point));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MergeBox(Box2f box) {
    // Both merge methods mutate this box in place; passing null sends a zero pointer to native
    // code.
    ECSModelPINVOKE.Box2f_MergeBox(swigCPtr, Box2f.getCPtr(box));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Vector2f point, float tolerance) {
    bool ret = ECSModelPINVOKE.Box2f_Contains__SWIG_0(swigCPtr, Vector2f.getCPtr(point), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(Vector2f point) {
    // This tolerance-free overload has a separate native entry point rather than a managed
    // default; IsIntersect, GetIntersectBox, In and GetCorners follow the same pairing.
    bool ret = ECSModelPINVOKE.Box2f_Contains__SWIG_1(swigCPtr, Vector2f.getCPtr(point));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Clamp(Vector2f point, Vector2f lastPoint) {
    bool ret = ECSModelPINVOKE.Box2f_Clamp(swigCPtr, Vector2f.getCPtr(point), Vector2f.getCPtr(lastPoint));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIntersect(Box2f box, float tolerance) {
    bool ret = ECSModelPINVOKE.Box2f_IsIntersect__SWIG_0(swigCPtr, Box2f.getCPtr(box), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIntersect(Box2f box) {
    bool ret = ECSModelPINVOKE.Box2f_IsIntersect__SWIG_1(swigCPtr, Box2f.getCPtr(box));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetIntersectBox(Box2f Box, Box2f IntersectBox, float tolerance) {
    // The caller provides IntersectBox as an existing Box2f whose native handle the call receives;
    // the returned bool is whatever native code reports.
    bool ret = ECSModelPINVOKE.Box2f_GetIntersectBox__SWIG_0(swigCPtr, Box2f.getCPtr(Box), Box2f.getCPtr(IntersectBox), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetIntersectBox(Box2f Box, Box2f IntersectBox) {
    bool ret = ECSModelPINVOKE.Box2f_GetIntersectBox__SWIG_1(swigCPtr, Box2f.getCPtr(Box), Box2f.getCPtr(IntersectBox));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool In(Box2f box, float tolerance) {
    bool ret = ECSModelPINVOKE.Box2f_In__SWIG_0(swigCPtr, Box2f.getCPtr(box), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool In(Box2f box) {
    bool ret = ECSModelPINVOKE.Box2f_In__SWIG_1(swigCPtr, Box2f.getCPtr(box));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float Distance(Vector2f pt) {
    float ret = ECSModelPINVOKE.Box2f_Distance(swigCPtr, Vector2f.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float Distance2(Vector2f pt) {
    float ret = ECSModelPINVOKE.Box2f_Distance2(swigCPtr, Vector2f.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float MaxDistance(Vector2f pt) {
    float ret = ECSModelPINVOKE.Box2f_MaxDistance(swigCPtr, Vector2f.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float MaxDistance2(Vector2f pt) {
    float ret = ECSModelPINVOKE.Box2f_MaxDistance2(swigCPtr, Vector2f.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void GetCorners(Vector2f corner, bool bSortByMinMax) {
    ECSModelPINVOKE.Box2f_GetCorners__SWIG_0(swigCPtr, Vector2f.getCPtr(corner), bSortByMinMax);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GetCorners(Vector2f corner) {
    ECSModelPINVOKE.Box2f_GetCorners__SWIG_1(swigCPtr, Vector2f.getCPtr(corner));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Box2f Zero {
    get {
      global::System.IntPtr cPtr = ECSModelPINVOKE.Box2f_Zero_get();
      // Every read builds a fresh non-owning Box2f around the native pointer, so disposing it
      // frees nothing; a zero pointer gives null.
      Box2f ret = (cPtr == global::System.IntPtr.Zero) ? null : new Box2f(cPtr, false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
