/*
 * Wraps a native graphics style that adds an id and a name to the colour and line settings
 * inherited from GraphicsStyleComponent. Instances are built by the constructors or the New
 * factories, or are handed out by GraphicsStyleTable. Each call forwards the handle to native code
 * and rethrows any exception the native side left pending.
 */
namespace melvavel {

public class GraphicsStyle : GraphicsStyleComponent {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Two handles are kept. The base receives the upcast pointer with its ownership forced to true,
  /// while cMemoryOwn sets whether this class also deletes its own pointer.
  /// </summary>
  internal GraphicsStyle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.GraphicsStyle_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GraphicsStyle obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes this class's pointer first if owned, then calls the base Dispose. The base deletes the
  /// upcast pointer because its ownership flag was set to true in the constructor. In both classes
  /// the lock and the cleared flag keep either delete from running twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_GraphicsStyle(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The factories return null on a zero native pointer, while the constructors wrap the pointer
  /// whatever it is.
  /// </summary>
  public static GraphicsStyle New() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GraphicsStyle_New__SWIG_0();
    GraphicsStyle ret = (cPtr == global::System.IntPtr.Zero) ? null : new GraphicsStyle(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GraphicsStyle New(string id) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GraphicsStyle_New__SWIG_1(id);
    GraphicsStyle ret = (cPtr == global::System.IntPtr.Zero) ? null : new GraphicsStyle(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GraphicsStyle(string id) : this(ECSModelPINVOKE.new_GraphicsStyle__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public GraphicsStyle() : this(ECSModelPINVOKE.new_GraphicsStyle__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These id and name accessors are not declared new or override; the base component shown has no
  /// id or name of its own.
  /// </summary>
  public string GetId() {
    string ret = ECSModelPINVOKE.GraphicsStyle_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.GraphicsStyle_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.GraphicsStyle_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.GraphicsStyle_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so the type string can be read without creating a style.
  /// </summary>
  public static string EntityType() {
    string ret = ECSModelPINVOKE.GraphicsStyle_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
