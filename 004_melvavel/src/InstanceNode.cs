/*
 * Wraps a native instance node, a leaf in the scene graph that refers to a symbol by id and
 * carries a uniqueness flag along with its own id and name. Construction gives LeafNode an upcast
 * handle with ownership, while this wrapper's handle follows cMemoryOwn. Dispose releases the
 * instance handle first and then lets the base release its own. Cast converts a general Node
 * wrapper into an InstanceNode and yields null for a zero native pointer.
 */
namespace melvavel {

using global::System;
using global::System.Runtime.InteropServices;

public class InstanceNode : LeafNode {
  /// <summary>
  /// Native handle typed as an instance node; the LeafNode base holds a separate upcast handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal InstanceNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.InstanceNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(InstanceNode obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the instance handle, then calls base.Dispose inside the same lock; the zeroed handle
  /// makes a repeated call skip deletion.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_InstanceNode(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static InstanceNode New() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.InstanceNode_New__SWIG_0();
    // The factory returns null on a zero native pointer; the constructors below always build a
    // wrapper.
    InstanceNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new InstanceNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static InstanceNode New(string id) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.InstanceNode_New__SWIG_1(id);
    InstanceNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new InstanceNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public InstanceNode(string id) : this(ECSModelPINVOKE.new_InstanceNode__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public InstanceNode() : this(ECSModelPINVOKE.new_InstanceNode__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetSymbolId() {
    string ret = ECSModelPINVOKE.InstanceNode_GetSymbolId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSymbolId(string value) {
    ECSModelPINVOKE.InstanceNode_SetSymbolId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsUnique() {
    bool ret = ECSModelPINVOKE.InstanceNode_GetIsUnique(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsUnique(bool value) {
    ECSModelPINVOKE.InstanceNode_SetIsUnique(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static InstanceNode Cast(Node node) {
    // A null node becomes a zero handle; the returned wrapper owns its handle and should be
    // disposed by the caller.
    global::System.IntPtr cPtr = ECSModelPINVOKE.InstanceNode_Cast(Node.getCPtr(node));
    InstanceNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new InstanceNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Accept(NodeVisitor visitor) {
    // Overrides the base Accept so the native call is made on the instance handle rather than on
    // the upcast one.
    ECSModelPINVOKE.InstanceNode_Accept(swigCPtr, NodeVisitor.getCPtr(visitor));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.InstanceNode_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.InstanceNode_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.InstanceNode_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.InstanceNode_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it can be called without an instance; the string comes from native code.
  /// </summary>
  public static string EntityType() {
    string ret = ECSModelPINVOKE.InstanceNode_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
