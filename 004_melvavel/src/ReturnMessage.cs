/*
 * Wraps a native result that pairs an EnumReturnCode with a message string, using the same
 * owning-handle disposal scheme as the other wrappers. Both constructors create and own the native
 * object, and Code and Message read it back.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class ReturnMessage : IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal ReturnMessage(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ReturnMessage obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ReturnMessage obj) {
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

  ~ReturnMessage() {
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
          ECSModelPINVOKE.delete_ReturnMessage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The code crosses to native code as an int; the overload below takes the code with no message.
  /// </summary>
  public ReturnMessage(EnumReturnCode code, string message) : this(ECSModelPINVOKE.new_ReturnMessage__SWIG_0((int)code, message), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public ReturnMessage(EnumReturnCode code) : this(ECSModelPINVOKE.new_ReturnMessage__SWIG_1((int)code), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native int back to EnumReturnCode, so a code with no matching member is returned
  /// as-is rather than rejected.
  /// </summary>
  public EnumReturnCode Code() {
    EnumReturnCode ret = (EnumReturnCode)ECSModelPINVOKE.ReturnMessage_Code(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string Message() {
    string ret = ECSModelPINVOKE.ReturnMessage_Message(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
