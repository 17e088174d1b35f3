/*
 * Stores a native pointer as an opaque handle for passing between native calls; it neither owns
 * nor frees the object behind it.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

///
/// Generated Proxy Class: This Proxy's memory is managed by Swig, users should never dispose themselves @ref IDisposable.
///
public class SWIGTYPE_p_std__unordered_mapT_std__string_std__wstring_std__hashT_std__string_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__unordered_mapT_std__string_std__wstring_std__hashT_std__string_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__unordered_mapT_std__string_std__wstring_std__hashT_std__string_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers may pass null and the native side sees a
  /// null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__unordered_mapT_std__string_std__wstring_std__hashT_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__unordered_mapT_std__string_std__wstring_std__hashT_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
