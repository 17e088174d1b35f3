/*
 * Extends the text style component wrapper with an identity made of an id and a name, plus a
 * static entity type string. It does this by holding two native handles. Its own handle serves the
 * id and name calls. An upcast handle handed to the base class serves every inherited font and
 * orientation setting. Instances come from the static New factories, from the public constructors,
 * or from TextStyleTable, which wraps the pointers it returns as owning TextStyle objects.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {

public class TextStyle : TextStyleComponent {
  /// <summary>
  /// Handle used only for TextStyle-specific calls. It is separate from the handle the base class
  /// holds for the same object's upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives true as its ownership flag for the upcast pointer, whatever
  /// cMemoryOwn is. cMemoryOwn governs only the handle stored here.
  /// </summary>
  internal TextStyle(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.TextStyle_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TextStyle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived handle first and then lets the base release its upcast handle, all under
  /// one lock. The base's lock(this) does not deadlock because the lock is reentrant on the same
  /// thread.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_TextStyle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static TextStyle New() {
    IntPtr cPtr = ECSModelPINVOKE.TextStyle_New__SWIG_0();
    // A zero pointer from the native factory yields null rather than a wrapper. The public
    // constructors below do not make this check.
    TextStyle ret = (cPtr == IntPtr.Zero) ? null : new TextStyle(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TextStyle New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.TextStyle_New__SWIG_1(id);
    TextStyle ret = (cPtr == IntPtr.Zero) ? null : new TextStyle(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TextStyle(string id) : this(ECSModelPINVOKE.new_TextStyle__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextStyle() : this(ECSModelPINVOKE.new_TextStyle__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.TextStyle_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.TextStyle_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.TextStyle_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.TextStyle_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and instance-free: the string comes straight from the native side and does not depend
  /// on any particular style.
  /// </summary>
  public static string EntityType() {
    string ret = ECSModelPINVOKE.TextStyle_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
