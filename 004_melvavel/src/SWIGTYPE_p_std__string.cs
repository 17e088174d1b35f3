/*
 * Wraps a native pointer as an opaque handle that only travels between native calls and is never
 * freed from C#.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

///
/// Generated Proxy Class: This Proxy's memory is managed by Swig, users should never dispose themselves @ref IDisposable.
///
public class SWIGTYPE_p_std__string {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__string(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives derived classes a wrapper whose handle is zero, which native calls see as a null
  /// pointer.
  /// </summary>
  protected SWIGTYPE_p_std__string() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__string obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__string obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
