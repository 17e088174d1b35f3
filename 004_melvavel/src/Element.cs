/*
 * Wraps one native building element, adding GUID, specialty, system-type, bounding-box, id, name
 * and property fields to the placement fields of ElementBasicComponent. Each instance holds two
 * native handles: its own, and the one the constructor gets from Element_SWIGSmartPtrUpcast and
 * hands to the base class. Every accessor passes the element's own handle to one ECSModelPINVOKE
 * entry point. It then rethrows any exception the native side left pending, so a native failure
 * shows up as a managed exception rather than as a return value. Disposal releases the derived
 * handle first and then the base one.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Element : ElementBasicComponent {
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper must delete its own native handle; the base class keeps a separate flag
  /// for the upcast handle.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always given ownership (true) of the upcast handle, whatever cMemoryOwn says; only
  /// the derived handle follows the caller's flag.
  /// </summary>
  internal Element(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.Element_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null element yields a zero handle, and table calls such as ElementTable.Add pass that handle
  /// on to native code.
  /// </summary>
  internal static HandleRef getCPtr(Element obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so an explicit Dispose and the finalizer cannot both
  /// delete. The flag is cleared before delete_Element and the handle is zeroed after it, so later
  /// calls only reach base.Dispose, which frees the upcast handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_Element(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Unlike the constructors, returns null when the native side hands back a zero pointer. If an
  /// exception is pending, the wrapper already built is not returned and is released only by its
  /// finalizer.
  /// </summary>
  public static Element New() {
    IntPtr cPtr = ECSModelPINVOKE.Element_New__SWIG_0();
    Element ret = (cPtr == IntPtr.Zero) ? null : new Element(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Element New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.Element_New__SWIG_1(id);
    Element ret = (cPtr == IntPtr.Zero) ? null : new Element(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always wraps the returned pointer, even a zero one, then throws if the native side flagged an
  /// exception.
  /// </summary>
  public Element(string id) : this(ECSModelPINVOKE.new_Element__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Element() : this(ECSModelPINVOKE.new_Element__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetGuid() {
    string ret = ECSModelPINVOKE.Element_GetGuid(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGuid(string value) {
    ECSModelPINVOKE.Element_SetGuid(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetSpecialtyId() {
    string ret = ECSModelPINVOKE.Element_GetSpecialtyId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSpecialtyId(string value) {
    ECSModelPINVOKE.Element_SetSpecialtyId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetSpecialtyName() {
    string ret = ECSModelPINVOKE.Element_GetSpecialtyName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSpecialtyName(string value) {
    ECSModelPINVOKE.Element_SetSpecialtyName(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetSystemTypeId() {
    string ret = ECSModelPINVOKE.Element_GetSystemTypeId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSystemTypeId(string value) {
    ECSModelPINVOKE.Element_SetSystemTypeId(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetSystemTypeName() {
    string ret = ECSModelPINVOKE.Element_GetSystemTypeName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSystemTypeName(string value) {
    ECSModelPINVOKE.Element_SetSystemTypeName(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetBoundingBox() {
    string ret = ECSModelPINVOKE.Element_GetBoundingBox(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetBoundingBox(string value) {
    ECSModelPINVOKE.Element_SetBoundingBox(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.Element_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.Element_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.Element_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.Element_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance handle and can be called before any element exists.
  /// </summary>
  public static string EntityType() {
    string ret = ECSModelPINVOKE.Element_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Properties wrapper is built with ownership false, unlike the other factory paths here,
  /// which all pass true.
  /// </summary>
  public Properties GetProps() {
    Properties ret = new Properties(ECSModelPINVOKE.Element_GetProps(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
