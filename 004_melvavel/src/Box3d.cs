/*
 * Wraps a native axis-aligned box object in a disposable .NET class. Each instance holds a handle
 * to native memory and a flag saying whether this wrapper must free it. Every public member turns
 * its wrapper arguments into raw handles through getCPtr and forwards them to one ECSModelPINVOKE
 * entry point. It then checks the pending-exception slot and rethrows any error the native side
 * recorded. Dispose, the finalizer and swigRelease share the handle and flag, so after any of them
 * the instance no longer points at native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {

  public class Box3d : IDisposable {
    /// <summary>
    /// Native pointer for this box. HandleRef keeps the wrapper reachable until a P/Invoke call
    /// that uses it returns, so the finalizer cannot run during that call. It is replaced by a zero
    /// handle once disposed or released.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper is responsible for deleting the native box; only then does disposal
    /// call delete_Box3d.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer. With cMemoryOwn false, disposal never frees it, as for
    /// the results of Translate and Transform.
    /// </summary>
    internal Box3d(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Turns a possibly null wrapper into the handle that native calls expect. Null maps to a zero
    /// pointer instead of throwing, so null arguments reach native code as a null pointer.
    /// </summary>
    internal static HandleRef getCPtr(Box3d obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands native ownership to the caller. The flag is cleared before Dispose, so Dispose only
    /// zeroes the handle without deleting, and the saved pointer is returned. The wrapper is
    /// unusable afterwards, and a null wrapper yields a zero handle.
    /// </summary>
    internal static HandleRef swigRelease(Box3d obj) {
      if (obj != null) {
        // A non-owning wrapper cannot give away memory it does not own, so this throws rather than
        // returning a pointer that something else frees.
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

    /// <summary>
    /// Runs only when Dispose was never called, since Dispose suppresses finalization; it frees
    /// owned native memory the same way.
    /// </summary>
    ~Box3d() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The zero-handle check makes a second call, or a call after swigRelease, do nothing. The lock
    /// serialises disposal between threads, and disposing is never read, so both paths free memory
    /// identically.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Cleared before the native delete, so the wrapper never deletes the same pointer
            // twice, even if deletion fails.
            swigCMemOwn = false;
            ECSModelPINVOKE.delete_Box3d(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
    /// <summary>
    /// Each constructor creates the native box first and adopts it as owned. If the native
    /// constructor recorded an error, the throw happens after the wrapper already holds the
    /// pointer, so any non-zero pointer is still released by the finalizer.
    /// </summary>
    public Box3d() : this(ECSModelPINVOKE.new_Box3d__SWIG_0(), true) {
      // SWIG records native exceptions in a pending slot rather than unwinding across the P/Invoke
      // boundary. The check must therefore follow each native call directly, or the error surfaces
      // later on an unrelated call.
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public Box3d(Vector3d min, Vector3d max) : this(ECSModelPINVOKE.new_Box3d__SWIG_1(Vector3d.getCPtr(min), Vector3d.getCPtr(max)), true) {
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public Box3d(Vector3d pt) : this(ECSModelPINVOKE.new_Box3d__SWIG_2(Vector3d.getCPtr(pt)), true) {
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public Box3d(double minx, double miny, double minz, double maxx, double maxy, double maxz) : this(ECSModelPINVOKE.new_Box3d__SWIG_3(minx, miny, minz, maxx, maxy, maxz), true) {
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Set and SetMinMax reach different native entry points. The wrapper adds no checks of its
    /// own, so any difference in how the two corners are treated comes from the native side.
    /// </summary>
    public void Set(Vector3d min, Vector3d max) {
      ECSModelPINVOKE.Box3d_Set__SWIG_0(swigCPtr, Vector3d.getCPtr(min), Vector3d.getCPtr(max));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetMinMax(Vector3d min, Vector3d max) {
      ECSModelPINVOKE.Box3d_SetMinMax(swigCPtr, Vector3d.getCPtr(min), Vector3d.getCPtr(max));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Set(Vector3d pt) {
      ECSModelPINVOKE.Box3d_Set__SWIG_1(swigCPtr, Vector3d.getCPtr(pt));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Set(double MinX, double MinY, double MinZ, double MaxX, double MaxY, double MaxZ) {
      ECSModelPINVOKE.Box3d_Set__SWIG_2(swigCPtr, MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes two raw double pointers straight through; the wrapper cannot see how many values lie
    /// behind them.
    /// </summary>
    public void Set(SWIGTYPE_p_double p0, SWIGTYPE_p_double p1) {
      ECSModelPINVOKE.Box3d_Set__SWIG_3(swigCPtr, SWIGTYPE_p_double.getCPtr(p0), SWIGTYPE_p_double.getCPtr(p1));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SafeSet(Vector3d p0, Vector3d p1) {
      ECSModelPINVOKE.Box3d_SafeSet(swigCPtr, Vector3d.getCPtr(p0), Vector3d.getCPtr(p1));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// count travels alongside a single vector handle. The wrapper neither checks count nor touches
    /// anything past p, so the native side alone decides what count covers.
    /// </summary>
    public void Set(int count, Vector3d p) {
      ECSModelPINVOKE.Box3d_Set__SWIG_4(swigCPtr, count, Vector3d.getCPtr(p));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Nothing is returned, so any result reaches the caller through the native object behind
    /// corner. A null corner is sent as a zero pointer.
    /// </summary>
    public void GetCorners(Vector3d corner, bool bSortByMinMax) {
      ECSModelPINVOKE.Box3d_GetCorners__SWIG_0(swigCPtr, Vector3d.getCPtr(corner), bSortByMinMax);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void GetCorners(Vector3d corner) {
      ECSModelPINVOKE.Box3d_GetCorners__SWIG_1(swigCPtr, Vector3d.getCPtr(corner));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Normalize() {
      ECSModelPINVOKE.Box3d_Normalize(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Empty() {
      bool ret = ECSModelPINVOKE.Box3d_Empty(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool NotEmpty() {
      bool ret = ECSModelPINVOKE.Box3d_NotEmpty(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsValid() {
      bool ret = ECSModelPINVOKE.Box3d_IsValid(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void MakeEmpty() {
      ECSModelPINVOKE.Box3d_MakeEmpty(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Min and Max wrap their returned pointer without ownership, so disposing the result never
    /// frees native memory. GetSize and CenterPt instead return owned wrappers, whose Dispose or
    /// finalizer deletes the native vector.
    /// </summary>
    public Vector3d Min() {
      Vector3d ret = new Vector3d(ECSModelPINVOKE.Box3d_Min__SWIG_0(swigCPtr), false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vector3d Max() {
      Vector3d ret = new Vector3d(ECSModelPINVOKE.Box3d_Max__SWIG_0(swigCPtr), false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vector3d GetSize() {
      Vector3d ret = new Vector3d(ECSModelPINVOKE.Box3d_GetSize(swigCPtr), true);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double GetVolume() {
      double ret = ECSModelPINVOKE.Box3d_GetVolume(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vector3d CenterPt() {
      Vector3d ret = new Vector3d(ECSModelPINVOKE.Box3d_CenterPt(swigCPtr), true);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// asRatio is forwarded unchanged; no scaling of x, y or z happens in the wrapper.
    /// </summary>
    public void Expand(double x, double y, double z, bool asRatio) {
      ECSModelPINVOKE.Box3d_Expand(swigCPtr, x, y, z, asRatio);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void MergePoint(Vector3d point) {
      ECSModelPINVOKE.Box3d_MergePoint(swigCPtr, Vector3d.getCPtr(point));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null box is passed as a zero pointer through getCPtr.
    /// </summary>
    public void MergeBox(Box3d box) {
      ECSModelPINVOKE.Box3d_MergeBox(swigCPtr, Box3d.getCPtr(box));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// IntersectBox receives any result through its native object. The overloads with and without a
    /// tolerance call separate native entry points, not one entry point with a default value filled
    /// in here.
    /// </summary>
    public void GetIntersectBox(Box3d Box, Box3d IntersectBox, double tolerance) {
      ECSModelPINVOKE.Box3d_GetIntersectBox__SWIG_0(swigCPtr, Box3d.getCPtr(Box), Box3d.getCPtr(IntersectBox), tolerance);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void GetIntersectBox(Box3d Box, Box3d IntersectBox) {
      ECSModelPINVOKE.Box3d_GetIntersectBox__SWIG_1(swigCPtr, Box3d.getCPtr(Box), Box3d.getCPtr(IntersectBox));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Contains, IsIntersect, ClipSegmentLine and In all come in pairs like this: one forwards a
    /// tolerance and one does not, each to its own native entry point.
    /// </summary>
    public bool Contains(Vector3d point, double tolerance) {
      bool ret = ECSModelPINVOKE.Box3d_Contains__SWIG_0(swigCPtr, Vector3d.getCPtr(point), tolerance);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Contains(Vector3d point) {
      bool ret = ECSModelPINVOKE.Box3d_Contains__SWIG_1(swigCPtr, Vector3d.getCPtr(point));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Contains(Box3d box, double tolerance) {
      bool ret = ECSModelPINVOKE.Box3d_Contains__SWIG_2(swigCPtr, Box3d.getCPtr(box), tolerance);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Contains(Box3d box) {
      bool ret = ECSModelPINVOKE.Box3d_Contains__SWIG_3(swigCPtr, Box3d.getCPtr(box));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsIntersect(Box3d box, double tolerance) {
      bool ret = ECSModelPINVOKE.Box3d_IsIntersect__SWIG_0(swigCPtr, Box3d.getCPtr(box), tolerance);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsIntersect(Box3d box) {
      bool ret = ECSModelPINVOKE.Box3d_IsIntersect__SWIG_1(swigCPtr, Box3d.getCPtr(box));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsIntersect(Vector3d rStartPt, Vector3d rEndPt, double tolerance) {
      bool ret = ECSModelPINVOKE.Box3d_IsIntersect__SWIG_2(swigCPtr, Vector3d.getCPtr(rStartPt), Vector3d.getCPtr(rEndPt), tolerance);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsIntersect(Vector3d rStartPt, Vector3d rEndPt) {
      bool ret = ECSModelPINVOKE.Box3d_IsIntersect__SWIG_3(swigCPtr, Vector3d.getCPtr(rStartPt), Vector3d.getCPtr(rEndPt));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// clipedStartPt and clipedEndPt are passed as handles whether or not isComputeClipPoints is
    /// set, so both are converted through getCPtr on every call. The bool result comes straight
    /// from native code.
    /// </summary>
    public bool ClipSegmentLine(Vector3d rStartPt, Vector3d rEndPt, bool isComputeClipPoints, Vector3d clipedStartPt, Vector3d clipedEndPt, double tolerance) {
      bool ret = ECSModelPINVOKE.Box3d_ClipSegmentLine__SWIG_0(swigCPtr, Vector3d.getCPtr(rStartPt), Vector3d.getCPtr(rEndPt), isComputeClipPoints, Vector3d.getCPtr(clipedStartPt), Vector3d.getCPtr(clipedEndPt), tolerance);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool ClipSegmentLine(Vector3d rStartPt, Vector3d rEndPt, bool isComputeClipPoints, Vector3d clipedStartPt, Vector3d clipedEndPt) {
      bool ret = ECSModelPINVOKE.Box3d_ClipSegmentLine__SWIG_1(swigCPtr, Vector3d.getCPtr(rStartPt), Vector3d.getCPtr(rEndPt), isComputeClipPoints, Vector3d.getCPtr(clipedStartPt), Vector3d.getCPtr(clipedEndPt));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The tolerance goes straight to native code; the wrapper does not compare the two boxes
    /// itself.
    /// </summary>
    public bool In(Box3d box, double tolerance) {
      bool ret = ECSModelPINVOKE.Box3d_In__SWIG_0(swigCPtr, Box3d.getCPtr(box), tolerance);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool In(Box3d box) {
      bool ret = ECSModelPINVOKE.Box3d_In__SWIG_1(swigCPtr, Box3d.getCPtr(box));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned box is wrapped as non-owning, so neither its Dispose nor its finalizer deletes
    /// the native box behind it. Transform below does the same.
    /// </summary>
    public Box3d Translate(Vector3d Vt) {
      Box3d ret = new Box3d(ECSModelPINVOKE.Box3d_Translate(swigCPtr, Vector3d.getCPtr(Vt)), false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Box3d Transform(Matrix4d mat) {
      Box3d ret = new Box3d(ECSModelPINVOKE.Box3d_Transform(swigCPtr, Matrix4d.getCPtr(mat)), false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native double unchanged; the wrapper adds no arithmetic or checks on Pt.
    /// </summary>
    public double Distance(Vector3d Pt) {
      double ret = ECSModelPINVOKE.Box3d_Distance(swigCPtr, Vector3d.getCPtr(Pt));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Distance2 and MaxDistance2 return whatever double native code computes; nothing here derives
    /// or adjusts the value.
    /// </summary>
    public double Distance2(Vector3d pt) {
      double ret = ECSModelPINVOKE.Box3d_Distance2(swigCPtr, Vector3d.getCPtr(pt));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double MaxDistance2(Vector3d pt) {
      double ret = ECSModelPINVOKE.Box3d_MaxDistance2(swigCPtr, Vector3d.getCPtr(pt));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// v_maxdist receives any result through its native object, since nothing is returned. A null
    /// argument becomes a zero pointer, as everywhere in this class.
    /// </summary>
    public void MaxdistVector(Vector3d pt, Vector3d v_maxdist) {
      ECSModelPINVOKE.Box3d_MaxdistVector(swigCPtr, Vector3d.getCPtr(pt), Vector3d.getCPtr(v_maxdist));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
