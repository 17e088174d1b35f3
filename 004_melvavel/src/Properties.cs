/*
 * Wraps a native list of properties, each addressed by a group and a name, with lookup, iteration,
 * group lookup and typed adds. The Add overloads that take a value create the property natively
 * and return an owning Property, while Add(Property) only borrows the caller's handle. Count and
 * Size read the same native size. Disposal and swigRelease follow the same owned-handle rules as
 * the other wrappers here.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Properties : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Cleared by swigRelease or Dispose, and Dispose calls delete_Properties only while it is true.
  /// A wrapper from ProjectInfo.GetProps starts as false.
  /// </summary>
  protected bool swigCMemOwn;

  internal Properties(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Properties obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native list to the caller by clearing ownership before Dispose, so the handle is
  /// zeroed without deleting the list. Throws when this wrapper never owned the list.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(Properties obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~Properties() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Properties(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Size is a uint and the cast is unchecked by default, so a size of 2147483648 would read as
  /// -2147483648.
  /// </summary>
  public int Count {
    get {
      return (int)Size();
    }
  }

  public Properties() : this(ECSModelPINVOKE.new_Properties(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Property prop) {
    ECSModelPINVOKE.Properties_Add__SWIG_0(swigCPtr, Property.getCPtr(prop));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is wrapped as an owning Property with no zero-pointer test, so a wrapper is
  /// returned in every case.
  /// </summary>
  public Property Find(string group, string name) {
    Property ret = new Property(ECSModelPINVOKE.Properties_Find__SWIG_0(swigCPtr, group, name), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Property Find(string name) {
    Property ret = new Property(ECSModelPINVOKE.Properties_Find__SWIG_1(swigCPtr, name), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each item pointer is wrapped as an owning Property before callback gets it. The callback's
  /// bool is returned to the native loop, and the native result is what Foreach returns.
  /// </summary>
  public bool Foreach(System.Func<Property, bool> callback) {
    global::System.IntPtr funcPtr1 = ECSModel.PinDelegate(new ECSModel.IntPtrDel1((ptr) => {
      Property prop = new Property(ptr, true);
      return callback.Invoke(prop);
    }));
    bool ret = ECSModelPINVOKE.Properties_Foreach(swigCPtr, funcPtr1);
    ECSModel.UnpinDelegate(funcPtr1);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.Properties_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning PropGroup wrapper for the named group, built from whatever pointer the
  /// native call gives.
  /// </summary>
  public PropGroup FindGroup(string group) {
    PropGroup ret = new PropGroup(ECSModelPINVOKE.Properties_FindGroup__SWIG_0(swigCPtr, group), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reserve(uint capacity) {
    ECSModelPINVOKE.Properties_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint __len__() {
    return ECSModelPINVOKE.Properties___len__(swigCPtr);
  }

  /// <summary>
  /// Each typed overload reaches its own native entry point through C# overload resolution. For
  /// example, passing 5 selects the int version and 5L the long one.
  /// </summary>
  public Property Add(string group, string name, string value) {
    return new Property(ECSModelPINVOKE.Properties_Add__SWIG_1(swigCPtr, group, name, value), true);
  }

  public Property Add(string group, string name, int value) {
    return new Property(ECSModelPINVOKE.Properties_Add__SWIG_2(swigCPtr, group, name, value), true);
  }

  public Property Add(string group, string name, long value) {
    return new Property(ECSModelPINVOKE.Properties_Add__SWIG_3(swigCPtr, group, name, value), true);
  }

  public Property Add(string group, string name, double value) {
    return new Property(ECSModelPINVOKE.Properties_Add__SWIG_4(swigCPtr, group, name, value), true);
  }

  public Property Add(string group, string name, float value) {
    return new Property(ECSModelPINVOKE.Properties_Add__SWIG_5(swigCPtr, group, name, value), true);
  }

  public Property Add(string group, string name, bool value) {
    return new Property(ECSModelPINVOKE.Properties_Add__SWIG_6(swigCPtr, group, name, value), true);
  }

  /// <summary>
  /// The Color is passed by handle, so the caller keeps ownership of value.
  /// </summary>
  public Property Add(string group, string name, Color value) {
    Property ret = new Property(ECSModelPINVOKE.Properties_Add__SWIG_7(swigCPtr, group, name, Color.getCPtr(value)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
