/*
 * Carries a native pointer as an opaque handle with no operations of its own; nothing here owns or
 * frees the pointer.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

///
/// Generated Proxy Class: This Proxy's memory is managed by Swig, users should never dispose themselves @ref IDisposable.
///
public class SWIGTYPE_p_std__nullptr_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__nullptr_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__nullptr_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native side receives a null pointer rather than a
  /// NullReferenceException being raised here.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__nullptr_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__nullptr_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
