/*
 * Holds a raw native pointer as an opaque handle that C# code can only pass back into native
 * calls. With no finalizer or Dispose, it never frees what it points to, and getCPtr and
 * swigRelease both return the stored handle untouched.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

///
/// Generated Proxy Class: This Proxy's memory is managed by Swig, users should never dispose themselves @ref IDisposable.
///
public class SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
