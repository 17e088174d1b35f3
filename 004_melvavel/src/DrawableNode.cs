/*
 * Wraps a native scene leaf node that refers to a drawable by id, adding id, name, visitor
 * dispatch and a cast from a Node. Each instance holds two pointers. One is its own, with its own
 * ownership flag. The other is an upcast pointer handed to the LeafNode base as owned. Dispose
 * handles the derived pointer first and then lets the base dispose its own within the same lock.
 * The static New methods return null for a zero pointer, while the constructors do no such check.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class DrawableNode : LeafNode {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Separate from the base's flag, since the two levels hold different native pointers.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets a separate pointer produced by DrawableNode_SWIGSmartPtrUpcast and always owns
  /// it, whatever cMemoryOwn says. Only the derived flag follows the argument.
  /// </summary>
  internal DrawableNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.DrawableNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DrawableNode obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_DrawableNode(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when this level's handle is already zero, so the base still releases its upcast
      // pointer. It is called while this lock is held.
      base.Dispose(disposing);
    }
  }

  public static DrawableNode New() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.DrawableNode_New__SWIG_0();
    // A zero pointer from native code yields null instead of a wrapper around zero.
    DrawableNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new DrawableNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DrawableNode New(string id) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.DrawableNode_New__SWIG_1(id);
    DrawableNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new DrawableNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike New, the constructors wrap whatever pointer comes back, zero included.
  /// </summary>
  public DrawableNode(string id) : this(ECSModelPINVOKE.new_DrawableNode__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public DrawableNode() : this(ECSModelPINVOKE.new_DrawableNode__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetDrawableId() {
    string ret = ECSModelPINVOKE.DrawableNode_GetDrawableId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetDrawableId(string value) {
    ECSModelPINVOKE.DrawableNode_SetDrawableId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static DrawableNode Cast(Node node) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.DrawableNode_Cast(Node.getCPtr(node));
    // Returns null when the native cast yields zero. Otherwise it returns a new owning wrapper,
    // separate from the node passed in, which the caller must dispose.
    DrawableNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new DrawableNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Accept(NodeVisitor visitor) {
    // Dispatch happens in native code with the visitor's handle. A null visitor is sent as a zero
    // handle.
    ECSModelPINVOKE.DrawableNode_Accept(swigCPtr, NodeVisitor.getCPtr(visitor));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.DrawableNode_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.DrawableNode_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.DrawableNode_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.DrawableNode_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string EntityType() {
    string ret = ECSModelPINVOKE.DrawableNode_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
