/*
 * Each instance pairs a pointer to a native box with a flag saying whether this wrapper must
 * delete it. Every method forwards that pointer, plus the pointers of any Vector3f, Box3f or
 * Matrix4f arguments, to an ECSModelPINVOKE entry point. After the call it checks
 * ECSModelPINVOKE.SWIGPendingException and rethrows anything the native side recorded, so a native
 * error surfaces as a managed exception instead of a return value. Public constructors produce
 * owning wrappers that Dispose or the finalizer frees. The internal constructor and swigRelease
 * let other wrappers adopt or hand over a native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {

  /// <summary>
  /// Returned wrappers differ in ownership: Min, Max, Translate and Transform pass false as the
  /// ownership flag, while GetSize and CenterPt pass true.
  /// </summary>
  public class Box3f : IDisposable {
    /// <summary>
    /// Built with this instance as the wrapper, so the managed object stays reachable while a
    /// native call using the handle runs, and the finalizer cannot delete the box mid-call. It is
    /// set to a zero handle once disposed, and later calls forward that zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose or the finalizer calls delete_Box3f; when false, the native object is
    /// left to whoever does own it.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer; cMemoryOwn decides whether this wrapper becomes
    /// responsible for deleting it.
    /// </summary>
    internal Box3f(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero pointer, so optional or missing arguments reach native code as
    /// a null pointer rather than throwing here.
    /// </summary>
    internal static HandleRef getCPtr(Box3f obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Transfers ownership of the native box to the caller of this method, leaving the wrapper
    /// empty. Example: on an owning box the flag is cleared, Dispose zeroes the handle without
    /// deleting, and the old pointer is returned. Calling it again on the same object throws,
    /// because the flag is now false.
    /// </summary>
    internal static HandleRef swigRelease(Box3f obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        // Cleared before Dispose so that Dispose only detaches the handle and does not free memory
        // that is being handed over.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Runs only if Dispose was never called, and still frees an owned native box through the same
    /// path.
    /// </summary>
    ~Box3f() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // The native memory is already released, so the finalizer need not run.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // Serializes concurrent disposal so delete_Box3f runs at most once for a given pointer.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete, so a re-entrant or repeated call finds
            // nothing left to free.
            swigCMemOwn = false;
            ECSModelPINVOKE.delete_Box3f(swigCPtr);
          }
          // Zeroed even for non-owning wrappers, so a disposed wrapper never points at memory it
          // may no longer rely on.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Every public constructor passes true, so the new wrapper owns its native box. If a pending
    /// native exception is thrown here, the owned pointer is still freed later by the finalizer.
    /// </summary>
    public Box3f() : this(ECSModelPINVOKE.new_Box3f__SWIG_0(), true) {
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null min or max is sent as a zero pointer through Vector3f.getCPtr.
    /// </summary>
    public Box3f(Vector3f min, Vector3f max) : this(ECSModelPINVOKE.new_Box3f__SWIG_1(Vector3f.getCPtr(min), Vector3f.getCPtr(max)), true) {
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public Box3f(Vector3f pt) : this(ECSModelPINVOKE.new_Box3f__SWIG_2(Vector3f.getCPtr(pt)), true) {
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public Box3f(float minx, float miny, float minz, float maxx, float maxy, float maxz) : this(ECSModelPINVOKE.new_Box3f__SWIG_3(minx, miny, minz, maxx, maxy, maxz), true) {
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both Set(min, max) and SetMinMax forward the same two pointers to different native entry
    /// points, so any difference between them lies entirely on the native side.
    /// </summary>
    public void Set(Vector3f min, Vector3f max) {
      ECSModelPINVOKE.Box3f_Set__SWIG_0(swigCPtr, Vector3f.getCPtr(min), Vector3f.getCPtr(max));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetMinMax(Vector3f min, Vector3f max) {
      ECSModelPINVOKE.Box3f_SetMinMax(swigCPtr, Vector3f.getCPtr(min), Vector3f.getCPtr(max));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Set(Vector3f pt) {
      ECSModelPINVOKE.Box3f_Set__SWIG_1(swigCPtr, Vector3f.getCPtr(pt));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Set(float MinX, float MinY, float MinZ, float MaxX, float MaxY, float MaxZ) {
      ECSModelPINVOKE.Box3f_Set__SWIG_2(swigCPtr, MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes two opaque float pointers, so the caller must already hold native memory wrapped as
    /// SWIGTYPE_p_float.
    /// </summary>
    public void Set(SWIGTYPE_p_float p0, SWIGTYPE_p_float p1) {
      ECSModelPINVOKE.Box3f_Set__SWIG_3(swigCPtr, SWIGTYPE_p_float.getCPtr(p0), SWIGTYPE_p_float.getCPtr(p1));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SafeSet(Vector3f p0, Vector3f p1) {
      ECSModelPINVOKE.Box3f_SafeSet(swigCPtr, Vector3f.getCPtr(p0), Vector3f.getCPtr(p1));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only one Vector3f pointer is passed alongside count, so whatever count points the native
    /// side reads must start at p's native memory.
    /// </summary>
    public void Set(int count, Vector3f p) {
      ECSModelPINVOKE.Box3f_Set__SWIG_4(swigCPtr, count, Vector3f.getCPtr(p));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Nothing is returned, so any corner data reaches the caller only through the native object
    /// behind corner, which must already be allocated.
    /// </summary>
    public void GetCorners(Vector3f corner, bool bSortByMinMax) {
      ECSModelPINVOKE.Box3f_GetCorners__SWIG_0(swigCPtr, Vector3f.getCPtr(corner), bSortByMinMax);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void GetCorners(Vector3f corner) {
      ECSModelPINVOKE.Box3f_GetCorners__SWIG_1(swigCPtr, Vector3f.getCPtr(corner));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Normalize() {
      ECSModelPINVOKE.Box3f_Normalize(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Empty, NotEmpty and IsValid are separate native queries; the wrapper does not derive one
    /// from another.
    /// </summary>
    public bool Empty() {
      bool ret = ECSModelPINVOKE.Box3f_Empty(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool NotEmpty() {
      bool ret = ECSModelPINVOKE.Box3f_NotEmpty(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsValid() {
      bool ret = ECSModelPINVOKE.Box3f_IsValid(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void MakeEmpty() {
      ECSModelPINVOKE.Box3f_MakeEmpty(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Because the ownership flag is false, disposing the returned Vector3f is not relied on to
    /// free anything. The wrapper also holds no reference to this box, so its use should not
    /// outlast this box.
    /// </summary>
    public Vector3f Min() {
      Vector3f ret = new Vector3f(ECSModelPINVOKE.Box3f_Min__SWIG_0(swigCPtr), false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vector3f Max() {
      Vector3f ret = new Vector3f(ECSModelPINVOKE.Box3f_Max__SWIG_0(swigCPtr), false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes true as the ownership flag, so the caller should dispose the returned vector.
    /// </summary>
    public Vector3f GetSize() {
      Vector3f ret = new Vector3f(ECSModelPINVOKE.Box3f_GetSize(swigCPtr), true);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public float GetVolume() {
      float ret = ECSModelPINVOKE.Box3f_GetVolume(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vector3f CenterPt() {
      Vector3f ret = new Vector3f(ECSModelPINVOKE.Box3f_CenterPt(swigCPtr), true);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The four values go straight to native code; this wrapper does no range or sign check on
    /// them.
    /// </summary>
    public void Expand(float x, float y, float z, bool asRatio) {
      ECSModelPINVOKE.Box3f_Expand(swigCPtr, x, y, z, asRatio);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void MergePoint(Vector3f point) {
      ECSModelPINVOKE.Box3f_MergePoint(swigCPtr, Vector3f.getCPtr(point));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null box is sent as a zero pointer; this wrapper does not throw for null.
    /// </summary>
    public void MergeBox(Box3f box) {
      ECSModelPINVOKE.Box3f_MergeBox(swigCPtr, Box3f.getCPtr(box));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The result comes back through IntersectBox, which the caller must construct beforehand. The
    /// overload without tolerance calls a separate native entry point rather than supplying a
    /// default here.
    /// </summary>
    public void GetIntersectBox(Box3f Box, Box3f IntersectBox, float tolerance) {
      ECSModelPINVOKE.Box3f_GetIntersectBox__SWIG_0(swigCPtr, Box3f.getCPtr(Box), Box3f.getCPtr(IntersectBox), tolerance);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void GetIntersectBox(Box3f Box, Box3f IntersectBox) {
      ECSModelPINVOKE.Box3f_GetIntersectBox__SWIG_1(swigCPtr, Box3f.getCPtr(Box), Box3f.getCPtr(IntersectBox));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each Contains and IsIntersect pair differs only in whether tolerance is forwarded; the
    /// version without it uses its own native entry point.
    /// </summary>
    public bool Contains(Vector3f point, float tolerance) {
      bool ret = ECSModelPINVOKE.Box3f_Contains__SWIG_0(swigCPtr, Vector3f.getCPtr(point), tolerance);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Contains(Vector3f point) {
      bool ret = ECSModelPINVOKE.Box3f_Contains__SWIG_1(swigCPtr, Vector3f.getCPtr(point));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Contains(Box3f box, float tolerance) {
      bool ret = ECSModelPINVOKE.Box3f_Contains__SWIG_2(swigCPtr, Box3f.getCPtr(box), tolerance);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Contains(Box3f box) {
      bool ret = ECSModelPINVOKE.Box3f_Contains__SWIG_3(swigCPtr, Box3f.getCPtr(box));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsIntersect(Box3f box, float tolerance) {
      bool ret = ECSModelPINVOKE.Box3f_IsIntersect__SWIG_0(swigCPtr, Box3f.getCPtr(box), tolerance);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsIntersect(Box3f box) {
      bool ret = ECSModelPINVOKE.Box3f_IsIntersect__SWIG_1(swigCPtr, Box3f.getCPtr(box));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Segment overloads take the endpoints as two Vector3f pointers; a null endpoint reaches
    /// native code as a zero pointer.
    /// </summary>
    public bool IsIntersect(Vector3f rStartPt, Vector3f rEndPt, float tolerance) {
      bool ret = ECSModelPINVOKE.Box3f_IsIntersect__SWIG_2(swigCPtr, Vector3f.getCPtr(rStartPt), Vector3f.getCPtr(rEndPt), tolerance);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsIntersect(Vector3f rStartPt, Vector3f rEndPt) {
      bool ret = ECSModelPINVOKE.Box3f_IsIntersect__SWIG_3(swigCPtr, Vector3f.getCPtr(rStartPt), Vector3f.getCPtr(rEndPt));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clipped endpoints are delivered through clipedStartPt and clipedEndPt, which must be
    /// pre-allocated Vector3f objects. isComputeClipPoints is passed through unchanged for the
    /// native side to act on.
    /// </summary>
    public bool ClipSegmentLine(Vector3f rStartPt, Vector3f rEndPt, bool isComputeClipPoints, Vector3f clipedStartPt, Vector3f clipedEndPt, float tolerance) {
      bool ret = ECSModelPINVOKE.Box3f_ClipSegmentLine__SWIG_0(swigCPtr, Vector3f.getCPtr(rStartPt), Vector3f.getCPtr(rEndPt), isComputeClipPoints, Vector3f.getCPtr(clipedStartPt), Vector3f.getCPtr(clipedEndPt), tolerance);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool ClipSegmentLine(Vector3f rStartPt, Vector3f rEndPt, bool isComputeClipPoints, Vector3f clipedStartPt, Vector3f clipedEndPt) {
      bool ret = ECSModelPINVOKE.Box3f_ClipSegmentLine__SWIG_1(swigCPtr, Vector3f.getCPtr(rStartPt), Vector3f.getCPtr(rEndPt), isComputeClipPoints, Vector3f.getCPtr(clipedStartPt), Vector3f.getCPtr(clipedEndPt));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes this box as the receiver and box as the argument, the same call shape as
    /// Contains(box), but to a different native entry point.
    /// </summary>
    public bool In(Box3f box, float tolerance) {
      bool ret = ECSModelPINVOKE.Box3f_In__SWIG_0(swigCPtr, Box3f.getCPtr(box), tolerance);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool In(Box3f box) {
      bool ret = ECSModelPINVOKE.Box3f_In__SWIG_1(swigCPtr, Box3f.getCPtr(box));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned Box3f is created with the ownership flag false, so by this class's Dispose it
    /// never calls delete_Box3f. Its native memory stays the native side's responsibility.
    /// </summary>
    public Box3f Translate(Vector3f Vt) {
      Box3f ret = new Box3f(ECSModelPINVOKE.Box3f_Translate(swigCPtr, Vector3f.getCPtr(Vt)), false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same ownership rule as Translate: the result does not own its native box, and mat is
    /// forwarded as a Matrix4f pointer.
    /// </summary>
    public Box3f Transform(Matrix4f mat) {
      Box3f ret = new Box3f(ECSModelPINVOKE.Box3f_Transform(swigCPtr, Matrix4f.getCPtr(mat)), false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Distance, Distance2 and MaxDistance2 each return the native float directly, with no
    /// conversion in the wrapper.
    /// </summary>
    public float Distance(Vector3f Pt) {
      float ret = ECSModelPINVOKE.Box3f_Distance(swigCPtr, Vector3f.getCPtr(Pt));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public float Distance2(Vector3f pt) {
      float ret = ECSModelPINVOKE.Box3f_Distance2(swigCPtr, Vector3f.getCPtr(pt));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public float MaxDistance2(Vector3f pt) {
      float ret = ECSModelPINVOKE.Box3f_MaxDistance2(swigCPtr, Vector3f.getCPtr(pt));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns nothing, so the result is available only through the native object behind v_maxdist,
    /// which the caller must allocate first.
    /// </summary>
    public void MaxdistVector(Vector3f pt, Vector3f v_maxdist) {
      ECSModelPINVOKE.Box3f_MaxdistVector(swigCPtr, Vector3f.getCPtr(pt), Vector3f.getCPtr(v_maxdist));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
