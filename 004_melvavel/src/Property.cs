/*
 * Wraps one native property (a value in a named group, with a value type, unit, order and
 * visibility flag) behind a managed IDisposable handle. Each accessor passes its handle to an
 * ECSModelPINVOKE entry point. Most accessors then rethrow any exception left pending by native
 * code, so native errors surface as managed exceptions at the call site. The swigCMemOwn flag
 * decides whether Dispose or the finalizer deletes the native object. Public constructors and
 * AsColor produce owning wrappers, while SetValue results do not own theirs.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Property : IDisposable {
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. It is cleared just
  /// before deletion, or when swigRelease hands ownership to the caller.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call, so the finalizer
  /// cannot run while native code is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether this wrapper later deletes
  /// it.
  /// </summary>
  internal Property(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle to pass; a null Property becomes a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(Property obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose zeroes this
  /// wrapper's handle without deleting the object, and the returned HandleRef still holds the
  /// original pointer. Throws when this wrapper does not own its object, and returns a zero handle
  /// for null.
  /// </summary>
  internal static HandleRef swigRelease(Property obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path: disposing is false, but an owned native object is still deleted.
  /// </summary>
  ~Property() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization afterward stops the finalizer from running Dispose a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus the zero-handle check make every disposal after the first a no-op, even from
  /// concurrent callers. The handle is zeroed whether or not the object was owned, so any later
  /// accessor passes a zero pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Property(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a new native property. The pending-exception check turns a native failure
  /// during construction into a managed exception.
  /// </summary>
  public Property() : this(ECSModelPINVOKE.new_Property__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Property(string group, string name) : this(ECSModelPINVOKE.new_Property__SWIG_1(group, name), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes arg0's handle to the native constructor, or a zero handle when arg0 is null.
  /// </summary>
  public Property(SWIGTYPE_p_std__nullptr_t arg0) : this(ECSModelPINVOKE.new_Property__SWIG_2(SWIGTYPE_p_std__nullptr_t.getCPtr(arg0)), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetGroupName() {
    string ret = ECSModelPINVOKE.Property_GetGroupName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGroupName(string value) {
    ECSModelPINVOKE.Property_SetGroupName(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.Property_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string value) {
    ECSModelPINVOKE.Property_SetName(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native value arrives as an int and is cast, so an int with no matching ValueType member is
  /// returned without error.
  /// </summary>
  public ValueType GetValueType() {
    ValueType ret = (ValueType)ECSModelPINVOKE.Property_GetValueType(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValueType(ValueType value) {
    ECSModelPINVOKE.Property_SetValueType(swigCPtr, (int)value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetUnit() {
    string ret = ECSModelPINVOKE.Property_GetUnit(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetUnit(string value) {
    ECSModelPINVOKE.Property_SetUnit(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public float GetOrder() {
    float ret = ECSModelPINVOKE.Property_GetOrder(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOrder(float value) {
    ECSModelPINVOKE.Property_SetOrder(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetIsVisible() {
    bool ret = ECSModelPINVOKE.Property_GetIsVisible(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetIsVisible(bool value) {
    ECSModelPINVOKE.Property_SetIsVisible(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetValue(string def) {
    string ret = ECSModelPINVOKE.Property_GetValue__SWIG_0(swigCPtr, def);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetValue() {
    string ret = ECSModelPINVOKE.Property_GetValue__SWIG_1(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every SetValue overload wraps the native return value as a non-owning Property. Disposing or
  /// finalizing the returned object never deletes anything; the native object's lifetime stays with
  /// whoever owns it.
  /// </summary>
  public Property SetValue(string value) {
    Property ret = new Property(ECSModelPINVOKE.Property_SetValue__SWIG_0(swigCPtr, value), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Property SetValue(int value) {
    Property ret = new Property(ECSModelPINVOKE.Property_SetValue__SWIG_1(swigCPtr, value), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Property SetValue(long value) {
    Property ret = new Property(ECSModelPINVOKE.Property_SetValue__SWIG_2(swigCPtr, value), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Property SetValue(double value) {
    Property ret = new Property(ECSModelPINVOKE.Property_SetValue__SWIG_3(swigCPtr, value), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Property SetValue(float value) {
    Property ret = new Property(ECSModelPINVOKE.Property_SetValue__SWIG_4(swigCPtr, value), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Property SetValue(bool value) {
    Property ret = new Property(ECSModelPINVOKE.Property_SetValue__SWIG_5(swigCPtr, value), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null Color reaches native code as a zero handle through Color.getCPtr.
  /// </summary>
  public Property SetValue(Color value) {
    Property ret = new Property(ECSModelPINVOKE.Property_SetValue__SWIG_6(swigCPtr, Color.getCPtr(value)), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = ECSModelPINVOKE.Property_IsEmpty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNull() {
    bool ret = ECSModelPINVOKE.Property_IsNull(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The As conversions return the native result directly, with no pending-exception check after
  /// the call, unlike the accessors above.
  /// </summary>
  public string AsString() {
    string ret = ECSModelPINVOKE.Property_AsString(swigCPtr);
    return ret;
  }

  public int AsInt() {
    int ret = ECSModelPINVOKE.Property_AsInt(swigCPtr);
    return ret;
  }

  public double AsDouble() {
    double ret = ECSModelPINVOKE.Property_AsDouble(swigCPtr);
    return ret;
  }

  public float AsFloat() {
    float ret = ECSModelPINVOKE.Property_AsFloat(swigCPtr);
    return ret;
  }

  public bool AsBool() {
    bool ret = ECSModelPINVOKE.Property_AsBool(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned Color owns its native object, so the caller's wrapper deletes it on Dispose or
  /// finalization.
  /// </summary>
  public Color AsColor() {
    Color ret = new Color(ECSModelPINVOKE.Property_AsColor(swigCPtr), true);
    return ret;
  }

}

}
