/*
 * Wraps a native category that is also a CategoryComponent, and keeps two native handles: its own
 * pointer and an upcast pointer held by the base class. Id and name calls go through the own
 * pointer, while specialty calls go through the base handle. Disposal releases the own pointer
 * first and then the base handle, both under the same lock.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Category : CategoryComponent {
  private HandleRef swigCPtr;
  /// <summary>
  /// Tracks ownership of this class's own pointer only; the base class tracks the upcast handle
  /// separately.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives the upcast pointer as owned, whatever cMemoryOwn says. The base
  /// handle is therefore released even when this wrapper does not own cPtr.
  /// </summary>
  internal Category(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.Category_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Category obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// base.Dispose is called inside the lock, so both handles are released together. A second call
  /// finds both handles zeroed and does nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_Category(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Unlike the public constructors, New returns null when native code returns a zero pointer.
  /// </summary>
  public static Category New() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.Category_New__SWIG_0();
    Category ret = (cPtr == global::System.IntPtr.Zero) ? null : new Category(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Category New(string id) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.Category_New__SWIG_1(id);
    Category ret = (cPtr == global::System.IntPtr.Zero) ? null : new Category(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This constructor does not check for a zero pointer; the wrapper keeps whatever the native call
  /// returned.
  /// </summary>
  public Category(string id) : this(ECSModelPINVOKE.new_Category__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Category() : this(ECSModelPINVOKE.new_Category__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.Category_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.Category_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.Category_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.Category_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance and passes no handle to native code.
  /// </summary>
  public static string EntityType() {
    string ret = ECSModelPINVOKE.Category_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
