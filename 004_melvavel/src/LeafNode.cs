/*
 * Exposes a leaf of the model tree through its native object: id and name, front and back material
 * ids, layer id, graphics style id, and the sources of its colour and material. There is no public
 * constructor. A LeafNode is obtained by Cast from a Node, which returns a new owning wrapper or
 * null. Like the other derived wrappers, it keeps its own handle while the Node base owns the
 * upcast pointer, and Dispose frees the derived handle before calling the base. Each call rethrows
 * any error that native code left pending.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class LeafNode : Node {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// cMemoryOwn sets only the derived flag; the Node base is always made owner of the upcast
  /// pointer.
  /// </summary>
  internal LeafNode(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.LeafNode_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LeafNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A repeat call finds a zero handle and skips delete_LeafNode, but still calls base.Dispose
  /// inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_LeafNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public string GetMaterialId() {
    string ret = ECSModelPINVOKE.LeafNode_GetMaterialId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetMaterialId(string value) {
    ECSModelPINVOKE.LeafNode_SetMaterialId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetBackMaterialId() {
    string ret = ECSModelPINVOKE.LeafNode_GetBackMaterialId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBackMaterialId(string value) {
    ECSModelPINVOKE.LeafNode_SetBackMaterialId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetLayerId() {
    string ret = ECSModelPINVOKE.LeafNode_GetLayerId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The layer id is a plain string; nothing on the managed side checks that a layer with that id
  /// exists, for example in a LayerTable.
  /// </summary>
  public void SetLayerId(string value) {
    ECSModelPINVOKE.LeafNode_SetLayerId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetGraphicsStyleId() {
    string ret = ECSModelPINVOKE.LeafNode_GetGraphicsStyleId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGraphicsStyleId(string value) {
    ECSModelPINVOKE.LeafNode_SetGraphicsStyleId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native code returns an int, which is cast to ColorSource without validation, so a number with
  /// no named member comes back as an unnamed enum value rather than as an error.
  /// </summary>
  public ColorSource GetColorSource() {
    int ret = ECSModelPINVOKE.LeafNode_GetColorSource(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return (ColorSource)ret;
  }

  public void SetColorSource(ColorSource value) {
    ECSModelPINVOKE.LeafNode_SetColorSource(swigCPtr, (int)value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The material source also uses the ColorSource enum, converted as a plain int cast in both
  /// directions.
  /// </summary>
  public ColorSource GetMaterialSource() {
    int ret = ECSModelPINVOKE.LeafNode_GetMaterialSource(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return (ColorSource)ret;
  }

  public void SetMaterialSource(ColorSource value) {
    ECSModelPINVOKE.LeafNode_SetMaterialSource(swigCPtr, (int)value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null node is sent as a zero handle, and a zero native result becomes null. On success the
  /// result is a new wrapper with its own handles and ownership flags, separate from the wrapper
  /// passed in, so disposing one does not dispose the other.
  /// </summary>
  public static LeafNode Cast(Node node) {
    IntPtr cPtr = ECSModelPINVOKE.LeafNode_Cast(Node.getCPtr(node));
    LeafNode ret = (cPtr == IntPtr.Zero) ? null : new LeafNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.LeafNode_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.LeafNode_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.LeafNode_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.LeafNode_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string EntityType() {
    string ret = ECSModelPINVOKE.LeafNode_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
