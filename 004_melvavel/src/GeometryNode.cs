/*
 * Exposes a native leaf node that carries geometry. It holds string tags for geometry system,
 * geometry type, render layer type and pick visibility, a Buffer of geometry data, and boolean
 * flags for hidden lines, selection, snapping, sectioning, clipping, cloning, background,
 * foreground and depth sorting. Each accessor passes the node's handle to a matching native call
 * and rethrows any exception the native side left pending. Instances come from the constructors,
 * the New factories or Cast on an existing Node. Accept joins the node to a NodeVisitor walk, and
 * the id, name and entity-type members hide the inherited ones.
 */
namespace melvavel {

public class GeometryNode : LeafNode {
  /// <summary>
  /// Handle for this class's own native pointer, kept apart from the base's upcast handle;
  /// swigCMemOwnDerived says whether Dispose deletes it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always given ownership of the upcast pointer. cMemoryOwn only governs this class's
  /// own delete in Dispose.
  /// </summary>
  internal GeometryNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.GeometryNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GeometryNode obj) {
    // A null node maps to a zero handle, so native calls receive a null pointer and no managed
    // exception is raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock so the Dispose and finalizer paths cannot both delete. The flag is cleared
  /// first so a repeated call skips the delete. The zeroed handle makes later accessor calls pass a
  /// null pointer, and the base then releases its own part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_GeometryNode(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Unlike the public constructors, the New factories check the native result and return null on a
  /// zero pointer instead of wrapping it.
  /// </summary>
  public static GeometryNode New() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GeometryNode_New__SWIG_0();
    GeometryNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeometryNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id string goes unchanged to the native factory; nothing on the managed side checks it for
  /// null or empty.
  /// </summary>
  public static GeometryNode New(string id) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GeometryNode_New__SWIG_1(id);
    GeometryNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeometryNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The constructors wrap whatever pointer the native call returns, a zero one included, and mark
  /// it as owned.
  /// </summary>
  public GeometryNode(string id) : this(ECSModelPINVOKE.new_GeometryNode__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryNode() : this(ECSModelPINVOKE.new_GeometryNode__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Geometry system, geometry type, render layer type and pick visibility are plain strings passed
  /// to and from native code without any check here.
  /// </summary>
  public string GetGeometrySystem() {
    string ret = ECSModelPINVOKE.GeometryNode_GetGeometrySystem(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGeometrySystem(string value) {
    ECSModelPINVOKE.GeometryNode_SetGeometrySystem(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetGeometryType() {
    string ret = ECSModelPINVOKE.GeometryNode_GetGeometryType(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGeometryType(string value) {
    ECSModelPINVOKE.GeometryNode_SetGeometryType(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Buffer GetGeometryData() {
    // The returned Buffer wrapper is marked as owning the native object this call hands back.
    Buffer ret = new Buffer(ECSModelPINVOKE.GeometryNode_GetGeometryData(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGeometryData(Buffer value) {
    // A null value reaches native code as a zero handle through Buffer.getCPtr.
    ECSModelPINVOKE.GeometryNode_SetGeometryData(swigCPtr, Buffer.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetRenderLayerType() {
    string ret = ECSModelPINVOKE.GeometryNode_GetRenderLayerType(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetRenderLayerType(string value) {
    ECSModelPINVOKE.GeometryNode_SetRenderLayerType(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetPickVisibility() {
    string ret = ECSModelPINVOKE.GeometryNode_GetPickVisibility(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPickVisibility(string value) {
    ECSModelPINVOKE.GeometryNode_SetPickVisibility(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetShowHiddenLine() {
    // Each boolean flag from here on is a bare native getter and setter pair. No managed field
    // caches the value, so every read asks the native node.
    bool ret = ECSModelPINVOKE.GeometryNode_GetShowHiddenLine(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShowHiddenLine(bool value) {
    ECSModelPINVOKE.GeometryNode_SetShowHiddenLine(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsSelectable() {
    bool ret = ECSModelPINVOKE.GeometryNode_GetIsSelectable(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsSelectable(bool value) {
    ECSModelPINVOKE.GeometryNode_SetIsSelectable(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsSnappable() {
    bool ret = ECSModelPINVOKE.GeometryNode_GetIsSnappable(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsSnappable(bool value) {
    ECSModelPINVOKE.GeometryNode_SetIsSnappable(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsSectioning() {
    bool ret = ECSModelPINVOKE.GeometryNode_GetIsSectioning(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsSectioning(bool value) {
    ECSModelPINVOKE.GeometryNode_SetIsSectioning(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsClippable() {
    bool ret = ECSModelPINVOKE.GeometryNode_GetIsClippable(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsClippable(bool value) {
    ECSModelPINVOKE.GeometryNode_SetIsClippable(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsCloneable() {
    bool ret = ECSModelPINVOKE.GeometryNode_GetIsCloneable(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsCloneable(bool value) {
    ECSModelPINVOKE.GeometryNode_SetIsCloneable(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsInBackground() {
    bool ret = ECSModelPINVOKE.GeometryNode_GetIsInBackground(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsInBackground(bool value) {
    ECSModelPINVOKE.GeometryNode_SetIsInBackground(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsInForeground() {
    bool ret = ECSModelPINVOKE.GeometryNode_GetIsInForeground(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsInForeground(bool value) {
    ECSModelPINVOKE.GeometryNode_SetIsInForeground(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsDepthSortingEnabled() {
    bool ret = ECSModelPINVOKE.GeometryNode_GetIsDepthSortingEnabled(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsDepthSortingEnabled(bool value) {
    ECSModelPINVOKE.GeometryNode_SetIsDepthSortingEnabled(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Because this is declared new, a call made through a base type's Cast does not reach it. It
  /// returns null when the native cast yields a zero pointer, otherwise an owning wrapper.
  /// </summary>
  public static new GeometryNode Cast(Node node) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GeometryNode_Cast(Node.getCPtr(node));
    GeometryNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeometryNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As an override, virtual dispatch reaches this method even through a base-typed reference. It
  /// hands both the node handle and the visitor handle to the native Accept.
  /// </summary>
  public override void Accept(NodeVisitor visitor) {
    ECSModelPINVOKE.GeometryNode_Accept(swigCPtr, NodeVisitor.getCPtr(visitor));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared new, not override, so a call through a LeafNode or Node reference runs the inherited
  /// method instead of this one. The same holds for SetId, GetName, SetName and EntityType.
  /// </summary>
  public new string GetId() {
    string ret = ECSModelPINVOKE.GeometryNode_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void SetId(string id) {
    ECSModelPINVOKE.GeometryNode_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public new string GetName() {
    string ret = ECSModelPINVOKE.GeometryNode_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void SetName(string name) {
    ECSModelPINVOKE.GeometryNode_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance; it returns the type string reported by the native side.
  /// </summary>
  public new static string EntityType() {
    string ret = ECSModelPINVOKE.GeometryNode_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
