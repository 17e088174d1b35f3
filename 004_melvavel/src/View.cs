/*
 * Wraps a native view that adds an id, a name, elements and properties on top of the component
 * wrapped by the base class. Each instance holds two handles: its own, and the one returned by the
 * upcast call, which the base owns and deletes on its own. Factories and constructors create the
 * native view, and members make one native call each and rethrow any pending native error.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class View : ViewBasicComponent {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership of the derived handle only; the base always owns its upcast handle, since true is
  /// passed to it whatever cMemoryOwn is.
  /// </summary>
  private bool swigCMemOwnDerived;

  internal View(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.View_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(View obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Also reached from the base finalizer through the virtual call; it deletes the derived native
  /// object if owned, then lets the base delete its handle inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_View(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when the native factory yields a zero pointer; a pending error is thrown after
  /// the wrapper is built, which leaves that wrapper to its finalizer.
  /// </summary>
  public static View New() {
    IntPtr cPtr = ECSModelPINVOKE.View_New__SWIG_0();
    View ret = (cPtr == IntPtr.Zero) ? null : new View(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static View New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.View_New__SWIG_1(id);
    View ret = (cPtr == IntPtr.Zero) ? null : new View(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public View(string id) : this(ECSModelPINVOKE.new_View__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public View() : this(ECSModelPINVOKE.new_View__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built with ownership false, so disposing the returned table wrapper never frees the native
  /// table.
  /// </summary>
  public ElementTable GetElementTable() {
    ElementTable ret = new ElementTable(ECSModelPINVOKE.View_GetElementTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddElement(Element entity) {
    ECSModelPINVOKE.View_AddElement(swigCPtr, Element.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null when nothing matches entityId; a found element is wrapped as owned and deleted when that
  /// wrapper is disposed.
  /// </summary>
  public Element FindElement(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.View_FindElement(swigCPtr, entityId);
    Element ret = (cPtr == IntPtr.Zero) ? null : new Element(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.View_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.View_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.View_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.View_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string EntityType() {
    string ret = ECSModelPINVOKE.View_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the element table, this wrapper does not own the native properties it points to.
  /// </summary>
  public Properties GetProps() {
    Properties ret = new Properties(ECSModelPINVOKE.View_GetProps(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
