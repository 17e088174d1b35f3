/*
 * Proxy for a native text object layered on TextComponent: the constructor hands the base an
 * upcast pointer and keeps the original pointer here, each with its own ownership flag. Disposal
 * deletes the derived pointer when owned and then disposes the base. Id, name and entity type
 * calls go through this class's own pointer.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

///
/// Generated Proxy Class: This Proxy's memory is managed by Swig, users should never dispose themselves @ref IDisposable.
///
public class Text : TextComponent {
  private HandleRef swigCPtr;
  /// <summary>
  /// Governs only whether delete_Text runs; the base part is always constructed as owning.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base receives Text_SWIGSmartPtrUpcast(cPtr) with ownership true whatever cMemoryOwn says,
  /// while cMemoryOwn sets only the derived flag.
  /// </summary>
  internal Text(nint cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.Text_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Text obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The derived handle is released and zeroed before base.Dispose runs, still inside the lock; a
  /// second call skips the delete but still reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          ECSModelPINVOKE.delete_Text(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/** Create a new object in memory, upcasted as a shared pointer to type Text.

*  Return: Shared pointer to type Text.

**/
  public static Text New() {
    // A zero pointer gives null; otherwise the proxy owns both its derived pointer and the upcast
    // base pointer.
    nint cPtr = ECSModelPINVOKE.Text_New__SWIG_0();
    Text ret = (cPtr == System.IntPtr.Zero) ? null : new Text(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Create a new object in memory, upcasted as a shared pointer to type Text.

*  Return: Shared pointer to type Text.

**/
  public static Text New(string id) {
    nint cPtr = ECSModelPINVOKE.Text_New__SWIG_1(id);
    Text ret = (cPtr == System.IntPtr.Zero) ? null : new Text(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Text constructor, creating a new native text object with the given id. */
  public Text(string id) : this(ECSModelPINVOKE.new_Text__SWIG_0(id), true) {
    // The chained internal constructor has already set up the owned native object and the base, so
    // this body only checks for a native error.
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

/** Text constructor, creating a new native text object. */
  public Text() : this(ECSModelPINVOKE.new_Text__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Uses this class's swigCPtr, not the base pointer, for the native lookup.
  /// </summary>
  public string GetId() {
    string ret = ECSModelPINVOKE.Text_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetId(string id) {
    ECSModelPINVOKE.Text_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.Text_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.Text_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

/** Return the type of this entity.

*  Return: String, which is the type of the entity.

These entities are used by serializers.

**/
  public static string EntityType() {
    // Static and passes no pointer, so the result cannot depend on any text instance.
    string ret = ECSModelPINVOKE.Text_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
