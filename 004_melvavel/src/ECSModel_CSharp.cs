/*
 * Wraps native objects for an integer 3D box, a data buffer and a building record with its base
 * component, and forwards every call through ECSModelPINVOKE. Each wrapper keeps a HandleRef to
 * its native object and an ownership flag, and Dispose or the finalizer deletes the native object
 * only while that flag is set, then zeroes the handle. After each native call the wrapper checks
 * SWIGPendingException and rethrows whatever the native side queued. A Building holds two handles,
 * its own and an upcast one given to BuildingBasicComponent, and releases its own before the
 * base's.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every operation is a native call on swigCPtr, so using a disposed box passes a zero handle to
/// the native side.
/// </summary>
public class Box3i : IDisposable {
  /// <summary>
  /// Pairing the pointer with this wrapper in a HandleRef keeps the wrapper from being finalized,
  /// and the native object deleted, while a P/Invoke call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only forgets the pointer and never calls delete_Box3i. Being protected, it
  /// can be changed by subclasses.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Public constructors pass true here; accessors that hand back native memory owned elsewhere
  /// pass false.
  /// </summary>
  internal Box3i(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches the native call as a null
  /// pointer instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(Box3i obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. It throws if this wrapper never owned it, because
  /// giving away memory it cannot free would let two sides treat it as theirs.
  /// </summary>
  internal static HandleRef swigRelease(Box3i obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose zeroes the handle without deleting the
      // native object that the caller now owns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Box3i() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes Dispose and the finalizer exclusive on the same object. The zero-handle check
  /// makes a second Dispose a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so even a re-entrant call cannot delete the
          // same native object twice.
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Box3i(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so a non-owning view also stops
        // referring to the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The chained constructor has already wrapped the native pointer as owned when the pending check
  /// throws, so that pointer is released only by the finalizer.
  /// </summary>
  public Box3i() : this(ECSModelPINVOKE.new_Box3i__SWIG_0(), true) {
    // The native side cannot throw across P/Invoke, so it records a pending exception that is
    // rethrown here right after the call returns.
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box3i(Vector3i min, Vector3i max) : this(ECSModelPINVOKE.new_Box3i__SWIG_1(Vector3i.getCPtr(min), Vector3i.getCPtr(max)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box3i(Vector3i pt) : this(ECSModelPINVOKE.new_Box3i__SWIG_2(Vector3i.getCPtr(pt)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The values go to the native constructor in the order min x, y, z, then max x, y, z.
  /// </summary>
  public Box3i(int minx, int miny, int minz, int maxx, int maxy, int maxz) : this(ECSModelPINVOKE.new_Box3i__SWIG_3(minx, miny, minz, maxx, maxy, maxz), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set and SetMinMax take the same arguments but call different native entry points. They are not
  /// aliases at this level.
  /// </summary>
  public void Set(Vector3i min, Vector3i max) {
    ECSModelPINVOKE.Box3i_Set__SWIG_0(swigCPtr, Vector3i.getCPtr(min), Vector3i.getCPtr(max));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMinMax(Vector3i min, Vector3i max) {
    ECSModelPINVOKE.Box3i_SetMinMax(swigCPtr, Vector3i.getCPtr(min), Vector3i.getCPtr(max));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(Vector3i pt) {
    ECSModelPINVOKE.Box3i_Set__SWIG_1(swigCPtr, Vector3i.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(int MinX, int MinY, int MinZ, int MaxX, int MaxY, int MaxZ) {
    ECSModelPINVOKE.Box3i_Set__SWIG_2(swigCPtr, MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SWIGTYPE_p_int wraps a raw native int pointer, so both arguments must point to native memory.
  /// </summary>
  public void Set(SWIGTYPE_p_int p0, SWIGTYPE_p_int p1) {
    ECSModelPINVOKE.Box3i_Set__SWIG_3(swigCPtr, SWIGTYPE_p_int.getCPtr(p0), SWIGTYPE_p_int.getCPtr(p1));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native entry point is separate from Set, so whatever SafeSet adds to Set is decided
  /// natively.
  /// </summary>
  public void SafeSet(Vector3i p0, Vector3i p1) {
    ECSModelPINVOKE.Box3i_SafeSet(swigCPtr, Vector3i.getCPtr(p0), Vector3i.getCPtr(p1));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(int count, Vector3i p) {
    ECSModelPINVOKE.Box3i_Set__SWIG_4(swigCPtr, count, Vector3i.getCPtr(p));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GetCorners(Vector3i corner, bool bSortByMinMax) {
    ECSModelPINVOKE.Box3i_GetCorners__SWIG_0(swigCPtr, Vector3i.getCPtr(corner), bSortByMinMax);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omitting bSortByMinMax calls a separate native overload. The default is chosen natively, not
  /// here.
  /// </summary>
  public void GetCorners(Vector3i corner) {
    ECSModelPINVOKE.Box3i_GetCorners__SWIG_1(swigCPtr, Vector3i.getCPtr(corner));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Normalize() {
    ECSModelPINVOKE.Box3i_Normalize(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Empty and NotEmpty are separate native calls. Nothing here makes one the negation of the
  /// other.
  /// </summary>
  public bool Empty() {
    bool ret = ECSModelPINVOKE.Box3i_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEmpty() {
    bool ret = ECSModelPINVOKE.Box3i_NotEmpty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsValid() {
    bool ret = ECSModelPINVOKE.Box3i_IsValid(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes the native box in place. Min and Max views fetched earlier refer to that same box.
  /// </summary>
  public void MakeEmpty() {
    ECSModelPINVOKE.Box3i_MakeEmpty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is created without ownership, so disposing it never frees native memory. It must
  /// not be used after this box is disposed.
  /// </summary>
  public Vector3i Min() {
    Vector3i ret = new Vector3i(ECSModelPINVOKE.Box3i_Min__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning like Min, so its lifetime is bound to this box.
  /// </summary>
  public Vector3i Max() {
    Vector3i ret = new Vector3i(ECSModelPINVOKE.Box3i_Max__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Min and Max, the result is owned, so disposing it frees its own native object.
  /// </summary>
  public Vector3i GetSize() {
    Vector3i ret = new Vector3i(ECSModelPINVOKE.Box3i_GetSize(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result comes back as a 32-bit int.
  /// </summary>
  public int GetVolume() {
    int ret = ECSModelPINVOKE.Box3i_GetVolume(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector3i CenterPt() {
    // The result is an owned Vector3i with integer coordinates.
    Vector3i ret = new Vector3i(ECSModelPINVOKE.Box3i_CenterPt(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three amounts and asRatio are passed through unchanged. How they are applied is decided
  /// natively.
  /// </summary>
  public void Expand(int x, int y, int z, bool asRatio) {
    ECSModelPINVOKE.Box3i_Expand(swigCPtr, x, y, z, asRatio);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MergePoint(Vector3i point) {
    ECSModelPINVOKE.Box3i_MergePoint(swigCPtr, Vector3i.getCPtr(point));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null box becomes a zero handle, see getCPtr.
  /// </summary>
  public void MergeBox(Box3i box) {
    ECSModelPINVOKE.Box3i_MergeBox(swigCPtr, Box3i.getCPtr(box));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing is returned, and Box and IntersectBox are both passed by handle to the native call.
  /// </summary>
  public void GetIntersectBox(Box3i Box, Box3i IntersectBox, int tolerance) {
    ECSModelPINVOKE.Box3i_GetIntersectBox__SWIG_0(swigCPtr, Box3i.getCPtr(Box), Box3i.getCPtr(IntersectBox), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without a tolerance a separate native entry point runs. This is not the tolerance overload
  /// called with zero.
  /// </summary>
  public void GetIntersectBox(Box3i Box, Box3i IntersectBox) {
    ECSModelPINVOKE.Box3i_GetIntersectBox__SWIG_1(swigCPtr, Box3i.getCPtr(Box), Box3i.getCPtr(IntersectBox));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every Contains, IsIntersect, In and ClipSegmentLine pair follows the same rule: the overload
  /// without tolerance calls its own native function.
  /// </summary>
  public bool Contains(Vector3i point, int tolerance) {
    bool ret = ECSModelPINVOKE.Box3i_Contains__SWIG_0(swigCPtr, Vector3i.getCPtr(point), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(Vector3i point) {
    bool ret = ECSModelPINVOKE.Box3i_Contains__SWIG_1(swigCPtr, Vector3i.getCPtr(point));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Contains and In both compare this box with another, but through different native functions, so
  /// their argument roles are not interchangeable here.
  /// </summary>
  public bool Contains(Box3i box, int tolerance) {
    bool ret = ECSModelPINVOKE.Box3i_Contains__SWIG_2(swigCPtr, Box3i.getCPtr(box), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(Box3i box) {
    bool ret = ECSModelPINVOKE.Box3i_Contains__SWIG_3(swigCPtr, Box3i.getCPtr(box));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIntersect(Box3i box, int tolerance) {
    bool ret = ECSModelPINVOKE.Box3i_IsIntersect__SWIG_0(swigCPtr, Box3i.getCPtr(box), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIntersect(Box3i box) {
    bool ret = ECSModelPINVOKE.Box3i_IsIntersect__SWIG_1(swigCPtr, Box3i.getCPtr(box));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests this box against the two points rStartPt and rEndPt, not against another box.
  /// </summary>
  public bool IsIntersect(Vector3i rStartPt, Vector3i rEndPt, int tolerance) {
    bool ret = ECSModelPINVOKE.Box3i_IsIntersect__SWIG_2(swigCPtr, Vector3i.getCPtr(rStartPt), Vector3i.getCPtr(rEndPt), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsIntersect(Vector3i rStartPt, Vector3i rEndPt) {
    bool ret = ECSModelPINVOKE.Box3i_IsIntersect__SWIG_3(swigCPtr, Vector3i.getCPtr(rStartPt), Vector3i.getCPtr(rEndPt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Seven handles and values go to one native call: this box, both input points, the flag, both
  /// clip points and the tolerance. The bool comes back directly.
  /// </summary>
  public bool ClipSegmentLine(Vector3i rStartPt, Vector3i rEndPt, bool isComputeClipPoints, Vector3i clipedStartPt, Vector3i clipedEndPt, int tolerance) {
    bool ret = ECSModelPINVOKE.Box3i_ClipSegmentLine__SWIG_0(swigCPtr, Vector3i.getCPtr(rStartPt), Vector3i.getCPtr(rEndPt), isComputeClipPoints, Vector3i.getCPtr(clipedStartPt), Vector3i.getCPtr(clipedEndPt), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ClipSegmentLine(Vector3i rStartPt, Vector3i rEndPt, bool isComputeClipPoints, Vector3i clipedStartPt, Vector3i clipedEndPt) {
    bool ret = ECSModelPINVOKE.Box3i_ClipSegmentLine__SWIG_1(swigCPtr, Vector3i.getCPtr(rStartPt), Vector3i.getCPtr(rEndPt), isComputeClipPoints, Vector3i.getCPtr(clipedStartPt), Vector3i.getCPtr(clipedEndPt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool In(Box3i box, int tolerance) {
    bool ret = ECSModelPINVOKE.Box3i_In__SWIG_0(swigCPtr, Box3i.getCPtr(box), tolerance);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool In(Box3i box) {
    bool ret = ECSModelPINVOKE.Box3i_In__SWIG_1(swigCPtr, Box3i.getCPtr(box));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Box3i does not own its native memory, so disposing it frees nothing. Its validity
  /// is governed by the native side.
  /// </summary>
  public Box3i Translate(Vector3i Vt) {
    Box3i ret = new Box3i(ECSModelPINVOKE.Box3i_Translate(swigCPtr, Vector3i.getCPtr(Vt)), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned without ownership, like Translate. Matrix4i goes in by handle.
  /// </summary>
  public Box3i Transform(Matrix4i mat) {
    Box3i ret = new Box3i(ECSModelPINVOKE.Box3i_Transform(swigCPtr, Matrix4i.getCPtr(mat)), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Distance and Distance2 are separate native calls, and both return an int.
  /// </summary>
  public int Distance(Vector3i Pt) {
    int ret = ECSModelPINVOKE.Box3i_Distance(swigCPtr, Vector3i.getCPtr(Pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Distance2(Vector3i pt) {
    int ret = ECSModelPINVOKE.Box3i_Distance2(swigCPtr, Vector3i.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int MaxDistance2(Vector3i pt) {
    int ret = ECSModelPINVOKE.Box3i_MaxDistance2(swigCPtr, Vector3i.getCPtr(pt));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, and both pt and v_maxdist go to the native call by handle.
  /// </summary>
  public void MaxdistVector(Vector3i pt, Vector3i v_maxdist) {
    ECSModelPINVOKE.Box3i_MaxdistVector(swigCPtr, Vector3i.getCPtr(pt), Vector3i.getCPtr(v_maxdist));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
namespace melvavel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Follows the same ownership and disposal scheme as Box3i, with delete_Buffer releasing the native
/// object.
/// </summary>
public class Buffer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Buffer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Buffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Buffer obj) {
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

  ~Buffer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Buffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Owned by this wrapper. Its contents are whatever the native default constructor makes.
  /// </summary>
  public Buffer() : this(ECSModelPINVOKE.new_Buffer__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// uint limits the requested size to the range 0 to 4294967295.
  /// </summary>
  public Buffer(uint size) : this(ECSModelPINVOKE.new_Buffer__SWIG_1(size), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The managed string is marshalled to the native constructor together with the size argument.
  /// </summary>
  public Buffer(string data, uint size) : this(ECSModelPINVOKE.new_Buffer__SWIG_2(data, size), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// The caller's pointer and size go unchanged to the native constructor.
	/// </summary>
	public Buffer(IntPtr data, uint size) : this(ECSModelPINVOKE.new_Buffer__SWIG_3(data, size), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes an opaque handle to a native char vector, so the vector has to come from native code,
  /// not from a managed collection.
  /// </summary>
  public Buffer(SWIGTYPE_p_std__vectorT_char_t data) : this(ECSModelPINVOKE.new_Buffer__SWIG_4(SWIGTYPE_p_std__vectorT_char_t.getCPtr(data)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Buffer(SWIGTYPE_p_std__vectorT_unsigned_char_t data) : this(ECSModelPINVOKE.new_Buffer__SWIG_5(SWIGTYPE_p_std__vectorT_unsigned_char_t.getCPtr(data)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Buffer(string str) : this(ECSModelPINVOKE.new_Buffer__SWIG_6(str), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built by a native call on buf's handle. A null buf reaches that call as a zero handle.
  /// </summary>
  public Buffer(Buffer buf) : this(ECSModelPINVOKE.new_Buffer__SWIG_8(Buffer.getCPtr(buf)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Resizes the native buffer in place. A pointer got earlier from Data is not refreshed here.
  /// </summary>
  public void Resize(uint size) {
    ECSModelPINVOKE.Buffer_Resize(swigCPtr, size);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// The caller's pointer and size are passed unchanged to the native Hold call.
	/// </summary>
	public void Hold(IntPtr data, uint size) {
    ECSModelPINVOKE.Buffer_Hold(swigCPtr, data, size);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is owned, so disposing it frees only the copy, not this buffer.
  /// </summary>
  public Buffer Copy() {
    Buffer ret = new Buffer(ECSModelPINVOKE.Buffer_Copy(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This wrapper does not track the returned raw pointer, so nothing here keeps it valid after
  /// Dispose, Resize or Hold.
  /// </summary>
  public IntPtr Data() {
    IntPtr ret = ECSModelPINVOKE.Buffer_Data(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNull() {
    bool ret = ECSModelPINVOKE.Buffer_IsNull(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size comes back as uint, matching the size arguments above.
  /// </summary>
  public uint Size() {
    uint ret = ECSModelPINVOKE.Buffer_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
namespace melvavel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each accessor calls a Building_ native function on this class's own handle. The inherited
/// accessors use the base's separate upcast handle.
/// </summary>
public class Building : BuildingBasicComponent {
  /// <summary>
  /// This private field hides the base class's private swigCPtr, so the two classes keep
  /// independent handles.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls only delete_Building. The base part's ownership is tracked separately by
  /// swigCMemOwnBase.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives the pointer returned by the upcast call as owned, whatever cMemoryOwn
  /// says. Disposing a Building therefore always reaches delete_BuildingBasicComponent on that
  /// handle.
  /// </summary>
  internal Building(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.Building_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Building obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Building declares no finalizer. The base finalizer calls Dispose(false) virtually, so this
  /// override also runs during finalization.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // If the Building handle is already zero, its delete is skipped, but the base is still
      // disposed below.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_Building(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock, after the Building handle is released, so the base handle is
      // deleted second.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Unlike the constructors, New returns null when the native factory returns a zero pointer.
  /// </summary>
  public static Building New() {
    IntPtr cPtr = ECSModelPINVOKE.Building_New__SWIG_0();
    Building ret = (cPtr == IntPtr.Zero) ? null : new Building(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null rule as New(), with the id passed through to the native factory.
  /// </summary>
  public static Building New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.Building_New__SWIG_1(id);
    Building ret = (cPtr == IntPtr.Zero) ? null : new Building(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No null check here: a zero pointer from native construction still yields a Building whose
  /// calls pass a zero handle.
  /// </summary>
  public Building(string id) : this(ECSModelPINVOKE.new_Building__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Building() : this(ECSModelPINVOKE.new_Building__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.Building_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.Building_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.Building_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.Building_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes no handle, so it can be called without any Building instance.
  /// </summary>
  public static string EntityType() {
    string ret = ECSModelPINVOKE.Building_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
namespace melvavel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The same getter and setter pairs serve Building through the upcast handle that Building passes
/// to the internal constructor.
/// </summary>
public class BuildingBasicComponent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Private, so subclasses can only affect it through the constructor. This class has no
  /// swigRelease to hand ownership elsewhere.
  /// </summary>
  private bool swigCMemOwnBase;

  internal BuildingBasicComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BuildingBasicComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer calls the virtual Dispose, so a finalized Building also releases its own handle.
  /// </summary>
  ~BuildingBasicComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_BuildingBasicComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A standalone base object, owned by this wrapper and not tied to any Building.
  /// </summary>
  public BuildingBasicComponent() : this(ECSModelPINVOKE.new_BuildingBasicComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetProjectUsageType() {
    string ret = ECSModelPINVOKE.BuildingBasicComponent_GetProjectUsageType(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProjectUsageType(string value) {
    ECSModelPINVOKE.BuildingBasicComponent_SetProjectUsageType(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The design working life comes back as an int. Its unit and valid range are not checked here.
  /// </summary>
  public int GetDesignWorkingLife() {
    int ret = ECSModelPINVOKE.BuildingBasicComponent_GetDesignWorkingLife(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any int is forwarded unchanged. Whether the value is accepted is decided natively.
  /// </summary>
  public void SetDesignWorkingLife(int value) {
    ECSModelPINVOKE.BuildingBasicComponent_SetDesignWorkingLife(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetStructType() {
    string ret = ECSModelPINVOKE.BuildingBasicComponent_GetStructType(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStructType(string value) {
    ECSModelPINVOKE.BuildingBasicComponent_SetStructType(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetProjectId() {
    string ret = ECSModelPINVOKE.BuildingBasicComponent_GetProjectId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetProjectId(string value) {
    ECSModelPINVOKE.BuildingBasicComponent_SetProjectId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
