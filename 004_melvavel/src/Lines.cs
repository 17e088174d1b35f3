/*
 * Represents line geometry as a drawable whose lines are given by a list of unsigned point
 * indices, along with an id and a name. The indices are read as a non-owning UIntList and written
 * by handing a UIntList over through UIntList.swigRelease. Handles, disposal order and the
 * rethrowing of errors follow the other derived wrappers: the object keeps its own handle, and a
 * Drawable base always owns the upcast pointer.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Lines : Drawable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// cMemoryOwn sets only the derived flag; the Drawable base is always made owner of the upcast
  /// pointer.
  /// </summary>
  internal Lines(IntPtr cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.Lines_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Lines obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_Lines(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Yields null on a zero native pointer, whereas the public constructors always build a wrapper.
  /// </summary>
  public static Lines New() {
    IntPtr cPtr = ECSModelPINVOKE.Lines_New__SWIG_0();
    Lines ret = (cPtr == IntPtr.Zero) ? null : new Lines(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Lines New(string id) {
    IntPtr cPtr = ECSModelPINVOKE.Lines_New__SWIG_1(id);
    Lines ret = (cPtr == IntPtr.Zero) ? null : new Lines(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Lines(string id) : this(ECSModelPINVOKE.new_Lines__SWIG_0(id), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Lines() : this(ECSModelPINVOKE.new_Lines__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The list wrapper is made with ownership false, so neither disposing it nor its finalizer ever
  /// deletes the native list.
  /// </summary>
  public UIntList GetIndices() {
    UIntList ret = new UIntList(ECSModelPINVOKE.Lines_GetIndices(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// value goes through UIntList.swigRelease rather than getCPtr, unlike the plain handle passing
  /// in SetColor, so treat value as handed over and do not reuse it.
  /// </summary>
  public void SetIndices(UIntList value) {
    ECSModelPINVOKE.Lines_SetIndices__SWIG_0(swigCPtr, UIntList.swigRelease(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null drawable is sent as a zero handle, and a zero native result becomes null; any other
  /// result is a new owning wrapper, separate from the drawable passed in.
  /// </summary>
  public static Lines Cast(Drawable drawable) {
    IntPtr cPtr = ECSModelPINVOKE.Lines_Cast(Drawable.getCPtr(drawable));
    Lines ret = (cPtr == IntPtr.Zero) ? null : new Lines(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetId() {
    string ret = ECSModelPINVOKE.Lines_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.Lines_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.Lines_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.Lines_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string EntityType() {
    string ret = ECSModelPINVOKE.Lines_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
