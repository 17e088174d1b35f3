/*
 * Wraps a native group of properties behind the same owning-handle disposal scheme as Property.
 * Values are looked up by property name and returned either as strings or as new owning Property
 * wrappers. Foreach bridges a managed callback into native iteration through a delegate obtained
 * from ECSModel.PinDelegate. Count reports the native Size as an int.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class PropGroup : IDisposable {
  /// <summary>
  /// True while this wrapper must delete its native group; cleared before deletion or on
  /// swigRelease.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal PropGroup(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropGroup obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(PropGroup obj) {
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

  ~PropGroup() {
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
          ECSModelPINVOKE.delete_PropGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Casts the unsigned Size to int. In the default unchecked context, a size of 2147483648 or more
  /// comes back negative; for example 2147483648 becomes -2147483648.
  /// </summary>
  public int Count { 
    get {
      return (int)Size(); 
    } 
  }

  public PropGroup() : this(ECSModelPINVOKE.new_PropGroup__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropGroup(string groupName) : this(ECSModelPINVOKE.new_PropGroup__SWIG_1(groupName), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetValue(string name, string def) {
    string ret = ECSModelPINVOKE.PropGroup_GetValue__SWIG_0(swigCPtr, name, def);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetValue(string name) {
    string ret = ECSModelPINVOKE.PropGroup_GetValue__SWIG_1(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetGroupName() {
    string ret = ECSModelPINVOKE.PropGroup_GetGroupName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Property owns its native object, so each Find call yields a separate wrapper that
  /// deletes that object when disposed or finalized.
  /// </summary>
  public Property Find(string name) {
    Property ret = new Property(ECSModelPINVOKE.PropGroup_Find__SWIG_0(swigCPtr, name), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps callback in an ECSModel.IntPtrDel1 and passes the pointer from ECSModel.PinDelegate to
  /// native code. Each pointer native code hands back becomes an owning Property, so every wrapper
  /// the callback receives deletes its native object on Dispose or finalization. The callback's
  /// bool goes back to native code, and the method returns the native call's own result.
  /// </summary>
  public bool Foreach(global::System.Func<Property, bool> callback) {
    IntPtr serviceDel = ECSModel.PinDelegate(new ECSModel.IntPtrDel1((System.IntPtr ptr) => {
      Property arg0 = new Property(ptr, true);
      return callback(arg0);
    }));
    bool ret = ECSModelPINVOKE.PropGroup_Foreach(swigCPtr, serviceDel);
    ECSModel.UnpinDelegate(serviceDel);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.PropGroup_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
