/*
 * Wraps a native two-point line so managed code can read and set its start and end points, and can
 * turn a curve handle into a line handle. Every public call passes this object's handle to a
 * matching native entry point. It then rethrows any exception the native side left pending, so a
 * failure shows up as a managed exception right after the call.
 */
namespace melvavel {

public class GeoLine : GeoCurve {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base wrapper always gets the upcast pointer with ownership set to true. cMemoryOwn only
  /// decides whether this class deletes its own pointer in Dispose.
  /// </summary>
  internal GeoLine(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.GeoLine_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GeoLine obj) {
    // A null line maps to a zero handle, so native calls receive a null pointer and no managed
    // exception is raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before deleting, so a second Dispose or a finalizer run skips the
  /// delete. It then zeroes the handle so later calls pass a null pointer, and lets the base
  /// release its own part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_GeoLine(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public GeoLine() : this(ECSModelPINVOKE.new_GeoLine(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2d GetStartPoint() {
    // The returned Vector2d is marked as owning the native object this call hands back.
    Vector2d ret = new Vector2d(ECSModelPINVOKE.GeoLine_GetStartPoint(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetStartPoint(Vector2d value) {
    ECSModelPINVOKE.GeoLine_SetStartPoint(swigCPtr, Vector2d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2d GetEndPoint() {
    Vector2d ret = new Vector2d(ECSModelPINVOKE.GeoLine_GetEndPoint(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetEndPoint(Vector2d value) {
    ECSModelPINVOKE.GeoLine_SetEndPoint(swigCPtr, Vector2d.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer; otherwise the new wrapper is marked as
  /// owning the result.
  /// </summary>
  public static GeoLine Cast(GeoCurve geo) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GeoLine_Cast(GeoCurve.getCPtr(geo));
    GeoLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeoLine(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
