/*
 * Wraps a native color whose channels are read and written through native accessors on every
 * property access; the wrapper holds no managed copy. Four constructors build it empty, from a
 * packed value, or from three or four channels, and each checks for a pending native exception
 * after the pointer is stored. Disposal follows the same owned-handle pattern as the table
 * wrappers.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Color : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native color. swigRelease clears it to hand the color to
  /// another owner.
  /// </summary>
  protected bool swigCMemOwn;

  internal Color(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Color obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native color to the caller. Clearing the flag first means Dispose only zeroes
  /// this wrapper's handle.
  /// </summary>
  internal static HandleRef swigRelease(Color obj) {
    if (obj != null) {
      // Throws when the wrapper does not own the color, so no pointer is handed out that another
      // owner will free.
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

  ~Color() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native color has already been freed, so the finalizer has nothing left to release.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Under the lock, the zero-handle test makes repeated or concurrent disposal delete the color
    // at most once.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Color(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public Color() : this(ECSModelPINVOKE.new_Color__SWIG_0(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The packed value is passed to native code unchanged; native code decides how it splits into
  /// channels.
  /// </summary>
  public Color(uint data) : this(ECSModelPINVOKE.new_Color__SWIG_1(data), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public Color(byte r, byte g, byte b, byte a) : this(ECSModelPINVOKE.new_Color__SWIG_2(r, g, b, a), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes no alpha; whatever alpha the color gets is set by native code.
  /// </summary>
  public Color(byte r, byte g, byte b) : this(ECSModelPINVOKE.new_Color__SWIG_3(r, g, b), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Being a byte, each channel can only hold 0 to 255. Every set writes straight into native
  /// memory, and every get reads it back.
  /// </summary>
  public byte R {
    set {
      ECSModelPINVOKE.Color_R_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = ECSModelPINVOKE.Color_R_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public byte G {
    set {
      ECSModelPINVOKE.Color_G_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = ECSModelPINVOKE.Color_G_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public byte B {
    set {
      ECSModelPINVOKE.Color_B_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = ECSModelPINVOKE.Color_B_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public byte A {
    set {
      ECSModelPINVOKE.Color_A_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = ECSModelPINVOKE.Color_A_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Returns the packed value straight from the native call. Unlike the other members, this
  /// accessor does not check the pending-exception flag.
  /// </summary>
  public uint GetData() {
    return ECSModelPINVOKE.Color_GetData(swigCPtr);
  }

}

}
