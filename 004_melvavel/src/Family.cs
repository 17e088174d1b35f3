/*
 * Wraps one native family, adding an id and a name to the GUID and category fields of
 * FamilyComponent. The constructor passes the pointer through Family_SWIGSmartPtrUpcast to the
 * base, so each instance holds two handles, which Dispose releases in turn. Each accessor makes
 * one ECSModelPINVOKE call on the family's own handle and rethrows any exception the native side
 * left pending.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Family : FamilyComponent {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast handle; only this class's own handle follows cMemoryOwn.
  /// </summary>
  internal Family(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.Family_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Family obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the derived handle under the lock, then base.Dispose frees the upcast one; zeroing the
  /// handle makes a second call skip straight to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_Family(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null for a zero pointer, whereas the constructors wrap it anyway.
  /// </summary>
  public static Family New() {
    IntPtr cPtr = ECSModelPINVOKE.Family_New__SWIG_0();
    Family ret = (cPtr == IntPtr.Zero) ? null : new Family(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Family New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.Family_New__SWIG_1(id);
    Family ret = (cPtr == IntPtr.Zero) ? null : new Family(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Family(string id) : this(ECSModelPINVOKE.new_Family__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Family() : this(ECSModelPINVOKE.new_Family__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.Family_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.Family_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.Family_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.Family_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it reads the family entity type without needing an instance.
  /// </summary>
  public static string EntityType() {
    string ret = ECSModelPINVOKE.Family_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
