/*
 * Wraps a native group node that holds child nodes. Children are added one at a time, counted and
 * listed, and visited through a callback or a NodeVisitor; Simplify reduces the group to a single
 * Node. The wrapper keeps its own handle beside an upcast handle given to Node, and Dispose frees
 * the group handle before the base's. Cast turns a plain Node back into a GroupNode wrapper and
 * returns null when native code yields no pointer.
 */
namespace melvavel {

using global::System;
using global::System.Runtime.InteropServices;

public class GroupNode : Node {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Node receives the upcast pointer with ownership always true; cMemoryOwn governs only the group
  /// handle kept in swigCPtr.
  /// </summary>
  internal GroupNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.GroupNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Declared new to hide Node's version, so which handle gets passed depends on the static type at
  /// the call site.
  /// </summary>
  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(GroupNode obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_GroupNode(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static GroupNode New() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GroupNode_New__SWIG_0();
    GroupNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new GroupNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static GroupNode New(string id) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GroupNode_New__SWIG_1(id);
    GroupNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new GroupNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GroupNode(string id) : this(ECSModelPINVOKE.new_GroupNode__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public GroupNode() : this(ECSModelPINVOKE.new_GroupNode__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Node node) {
    // The child is passed by its Node handle, so any node wrapper works here; a null child becomes
    // a zero handle.
    ECSModelPINVOKE.GroupNode_Add(swigCPtr, Node.getCPtr(node));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Foreach(System.Func<Node, bool> callback) {
    // Each child pointer is wrapped as an owning base Node, not as a GroupNode or InstanceNode;
    // use the Cast methods to reach the subtype.
    IntPtr callbackPtr = ECSModel.PinDelegate(new ECSModel.IntPtrDel1(
      (ptr) => { Node param = new Node(ptr, true); return callback(param); }
    ));
    
    bool ret = ECSModelPINVOKE.GroupNode_Foreach(swigCPtr, callbackPtr);
    ECSModel.UnpinDelegate(callbackPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Nodes GetNodes() {
    // The ownership flag is false, unlike every other wrapper built in this file, so the Nodes
    // wrapper is not responsible for deleting the native list.
    Nodes ret = new Nodes(ECSModelPINVOKE.GroupNode_GetNodes(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.GroupNode_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Node Simplify() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GroupNode_Simplify(swigCPtr);
    // The result is typed as Node, not GroupNode; it is null when the native call returns a zero
    // pointer.
    Node ret = (cPtr == global::System.IntPtr.Zero) ? null : new Node(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reserve(uint capacity) {
    ECSModelPINVOKE.GroupNode_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static GroupNode Cast(Node node) {
    // Node.getCPtr takes the node's Node-level handle; a null node reaches native code as a zero
    // handle.
    global::System.IntPtr cPtr = ECSModelPINVOKE.GroupNode_Cast(Node.getCPtr(node));
    GroupNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new GroupNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Accept(NodeVisitor visitor) {
    // Only the visitor's handle is passed, so dispatch to the visitor happens in native code.
    ECSModelPINVOKE.GroupNode_Accept(swigCPtr, NodeVisitor.getCPtr(visitor));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.GroupNode_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.GroupNode_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.GroupNode_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.GroupNode_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string EntityType() {
    string ret = ECSModelPINVOKE.GroupNode_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
