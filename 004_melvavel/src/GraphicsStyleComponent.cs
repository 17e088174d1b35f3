/*
 * Holds the display settings of a native graphics style: colour, line type name, line weight, line
 * type scale and plot style. It is the root of its wrapper chain. It therefore owns the finalizer
 * and the public Dispose, which GraphicsStyle extends through the virtual Dispose(bool). Every
 * accessor passes the handle to its native counterpart and rethrows any exception the native side
 * left pending.
 */
namespace melvavel {

public class GraphicsStyleComponent : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; GraphicsStyle always passes true here for its
  /// upcast pointer.
  /// </summary>
  private bool swigCMemOwnBase;

  internal GraphicsStyleComponent(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GraphicsStyleComponent obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer disposes with disposing set to false; the native delete still runs if this
  /// wrapper owns its pointer.
  /// </summary>
  ~GraphicsStyleComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // SuppressFinalize after a manual Dispose stops the finalizer from running the same release a
    // second time.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes the release. Clearing the flag before the delete makes a repeated call
  /// skip it, and zeroing the handle afterwards makes later accessor calls pass a null pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_GraphicsStyleComponent(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public GraphicsStyleComponent() : this(ECSModelPINVOKE.new_GraphicsStyleComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Color GetColor() {
    // The returned Color wrapper is marked as owning the native object from the call, while
    // SetColor sends a null colour as a zero handle.
    Color ret = new Color(ECSModelPINVOKE.GraphicsStyleComponent_GetColor(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetColor(Color value) {
    ECSModelPINVOKE.GraphicsStyleComponent_SetColor(swigCPtr, Color.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetLineTypeName() {
    string ret = ECSModelPINVOKE.GraphicsStyleComponent_GetLineTypeName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLineTypeName(string value) {
    ECSModelPINVOKE.GraphicsStyleComponent_SetLineTypeName(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Line weight and line type scale are doubles passed straight through, with no range check on
  /// the managed side.
  /// </summary>
  public double GetLineWeight() {
    double ret = ECSModelPINVOKE.GraphicsStyleComponent_GetLineWeight(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLineWeight(double value) {
    ECSModelPINVOKE.GraphicsStyleComponent_SetLineWeight(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public double GetLineTypeScale() {
    double ret = ECSModelPINVOKE.GraphicsStyleComponent_GetLineTypeScale(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLineTypeScale(double value) {
    ECSModelPINVOKE.GraphicsStyleComponent_SetLineTypeScale(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetPlotStyle() {
    string ret = ECSModelPINVOKE.GraphicsStyleComponent_GetPlotStyle(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPlotStyle(string value) {
    ECSModelPINVOKE.GraphicsStyleComponent_SetPlotStyle(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
