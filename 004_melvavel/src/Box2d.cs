/*
 * Wraps one native two-dimensional box of doubles behind a HandleRef and an ownership flag, and
 * forwards each constructor, query and mutation to a matching ECSModelPINVOKE entry point. Each
 * native call is followed by a check of SWIGPendingException, so an error raised natively is
 * thrown as a managed exception from the call that caused it. Wrappers built with ownership delete
 * their native box in Dispose or the finalizer. Box2d wrappers built without ownership, as
 * returned by Translate, Expand and Zero, only drop their handle. Arguments travel as raw handles
 * through getCPtr, with null becoming a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {

public class Box2d : global::System.IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this wrapper stays reachable for the length of each
  /// P/Invoke call, and the finalizer cannot delete the box while native code is still using it;
  /// zeroed once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native box; Dispose and
  /// swigRelease clear it so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose deletes it: the
  /// public constructors pass true, while results pointing at memory owned elsewhere pass false.
  /// </summary>
  internal Box2d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Box2d obj) {
    // A null wrapper becomes a zero handle, so the native function receives a null pointer instead
    // of the call failing in managed code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native box to the caller and returns the still-live pointer. Releasing
  /// a non-owning wrapper throws, because this wrapper cannot give away memory it does not own.
  /// </summary>
  internal static  global::System.Runtime.InteropServices.HandleRef swigRelease(Box2d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose so that Dispose only zeroes this wrapper's handle and does not
      // delete the box being handed over; afterwards this wrapper passes null pointers.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it deletes an
  /// owned native box that was never released.
  /// </summary>
  ~Box2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking prevents an explicit Dispose and the finalizer from both seeing a non-zero handle
    // and deleting twice; after the first pass the handle is zero, so further calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so a second entry cannot repeat it.
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Box2d(swigCPtr);
        }
        // With the handle zeroed, later method calls on this wrapper pass a null pointer to native
        // code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The chained constructor allocates the native box before this body runs. If a pending error is
  /// thrown here, the unreachable wrapper still owns the box, and its finalizer deletes it.
  /// </summary>
  public Box2d() : this(ECSModelPINVOKE.new_Box2d__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2d(Vector2d pt) : this(ECSModelPINVOKE.new_Box2d__SWIG_1(Vector2d.getCPtr(pt)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2d(Vector2d min, Vector2d max) : this(ECSModelPINVOKE.new_Box2d__SWIG_2(Vector2d.getCPtr(min), Vector2d.getCPtr(max)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2d(double minx, double miny, double maxx, double maxy) : this(ECSModelPINVOKE.new_Box2d__SWIG_3(minx, miny, maxx, maxy), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2d(Vector2d pPts, int nCount) : this(ECSModelPINVOKE.new_Box2d__SWIG_4(Vector2d.getCPtr(pPts), nCount), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2d(Vector2d centerPos, double extentX, double extentY) : this(ECSModelPINVOKE.new_Box2d__SWIG_5(Vector2d.getCPtr(centerPos), extentX, extentY), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box2d Translate(Vector2d moveVector) {
    // The result is wrapped without ownership, so disposing it never deletes the native box it
    // points at. It is built before the error check, so on failure it is simply dropped.
    Box2d ret = new Box2d(ECSModelPINVOKE.Box2d_Translate(swigCPtr, Vector2d.getCPtr(moveVector)), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Set(double minx, double miny, double maxx, double maxy) {
    // Changes this native box in place, unlike Translate and Expand, which hand back a separate
    // wrapper.
    ECSModelPINVOKE.Box2d_Set__SWIG_0(swigCPtr, minx, miny, maxx, maxy);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(Vector2d min, Vector2d max) {
    ECSModelPINVOKE.Box2d_Set__SWIG_1(swigCPtr, Vector2d.getCPtr(min), Vector2d.getCPtr(max));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(Vector2d pt) {
    ECSModelPINVOKE.Box2d_Set__SWIG_2(swigCPtr, Vector2d.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.Box2d_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEmpty() {
    bool ret = ECSModelPINVOKE.Box2d_NotEmpty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void MakeEmpty() {
    ECSModelPINVOKE.Box2d_MakeEmpty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2d Min() {
    // Min and Max return Vector2d wrappers marked as not owning their native pointer, while
    // GetSize and CenterPt below return wrappers marked as owning theirs.
    Vector2d ret = new Vector2d(ECSModelPINVOKE.Box2d_Min__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2d Max() {
    Vector2d ret = new Vector2d(ECSModelPINVOKE.Box2d_Max__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2d GetSize() {
    // Marked as owning, so this Vector2d takes responsibility for the native value the call hands
    // back.
    Vector2d ret = new Vector2d(ECSModelPINVOKE.Box2d_GetSize(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector2d CenterPt() {
    Vector2d ret = new Vector2d(ECSModelPINVOKE.Box2d_CenterPt(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Box2d Expand(double x, double y, bool asRatio) {
    // As with Translate, the returned Box2d does not own its native box. The values x, y and
    // asRatio reach native code unchanged, and that code decides how they are applied.
    Box2d ret = new Box2d(ECSModelPINVOKE.Box2d_Expand(swigCPtr, x, y, asRatio), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void MergePoint(Vector2d point) {
    ECSModelPINVOKE.Box2d_MergePoint(swigCPtr, Vector2d.getCPtr(point));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MergeBox(Box2d box) {
    // MergeBox and MergePoint change this box in place; a null argument reaches native code as a
    // zero pointer through getCPtr.
    ECSModelPINVOKE.Box2d_MergeBox(swigCPtr, Box2d.getCPtr(box));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Vector2d point, double tolerance) {
    bool ret = ECSModelPINVOKE.Box2d_Contains__SWIG_0(swigCPtr, Vector2d.getCPtr(point), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(Vector2d point) {
    // The overload without tolerance calls its own native entry point instead of passing a managed
    // default, so any default tolerance lives in native code; the same holds for IsIntersect,
    // GetIntersectBox, In and GetCorners.
    bool ret = ECSModelPINVOKE.Box2d_Contains__SWIG_1(swigCPtr, Vector2d.getCPtr(point));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Clamp(Vector2d point, Vector2d lastPoint) {
    bool ret = ECSModelPINVOKE.Box2d_Clamp(swigCPtr, Vector2d.getCPtr(point), Vector2d.getCPtr(lastPoint));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIntersect(Box2d box, double tolerance) {
    bool ret = ECSModelPINVOKE.Box2d_IsIntersect__SWIG_0(swigCPtr, Box2d.getCPtr(box), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIntersect(Box2d box) {
    bool ret = ECSModelPINVOKE.Box2d_IsIntersect__SWIG_1(swigCPtr, Box2d.getCPtr(box));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetIntersectBox(Box2d Box, Box2d IntersectBox, double tolerance) {
    // IntersectBox is passed in as a handle, not returned, so the caller must supply an existing
    // Box2d whose native box the call receives; a null one becomes a zero pointer.
    bool ret = ECSModelPINVOKE.Box2d_GetIntersectBox__SWIG_0(swigCPtr, Box2d.getCPtr(Box), Box2d.getCPtr(IntersectBox), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetIntersectBox(Box2d Box, Box2d IntersectBox) {
    bool ret = ECSModelPINVOKE.Box2d_GetIntersectBox__SWIG_1(swigCPtr, Box2d.getCPtr(Box), Box2d.getCPtr(IntersectBox));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool In(Box2d box, double tolerance) {
    bool ret = ECSModelPINVOKE.Box2d_In__SWIG_0(swigCPtr, Box2d.getCPtr(box), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool In(Box2d box) {
    bool ret = ECSModelPINVOKE.Box2d_In__SWIG_1(swigCPtr, Box2d.getCPtr(box));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(Vector2d pt) {
    double ret = ECSModelPINVOKE.Box2d_Distance(swigCPtr, Vector2d.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance2(Vector2d pt) {
    double ret = ECSModelPINVOKE.Box2d_Distance2(swigCPtr, Vector2d.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MaxDistance(Vector2d pt) {
    double ret = ECSModelPINVOKE.Box2d_MaxDistance(swigCPtr, Vector2d.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MaxDistance2(Vector2d pt) {
    double ret = ECSModelPINVOKE.Box2d_MaxDistance2(swigCPtr, Vector2d.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void GetCorners(Vector2d corner, bool bSortByMinMax) {
    ECSModelPINVOKE.Box2d_GetCorners__SWIG_0(swigCPtr, Vector2d.getCPtr(corner), bSortByMinMax);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GetCorners(Vector2d corner) {
    ECSModelPINVOKE.Box2d_GetCorners__SWIG_1(swigCPtr, Vector2d.getCPtr(corner));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Box2d Zero {
    get {
      global::System.IntPtr cPtr = ECSModelPINVOKE.Box2d_Zero_get();
      // Each read wraps the native pointer in a new non-owning Box2d, so disposing the result
      // never deletes the native value; a zero pointer yields null.
      Box2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Box2d(cPtr, false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
