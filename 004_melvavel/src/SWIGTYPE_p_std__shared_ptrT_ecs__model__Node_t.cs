/*
 * Opaque wrapper for a native pointer, passed by handle into native calls; it keeps no ownership
 * flag and frees nothing.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

///
/// Generated Proxy Class: This Proxy's memory is managed by Swig, users should never dispose themselves @ref IDisposable.
///
public class SWIGTYPE_p_std__shared_ptrT_ecs__model__Node_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef ties the pointer to this wrapper, keeping the wrapper reachable until a native call
  /// using the handle returns.
  /// </summary>
  internal SWIGTYPE_p_std__shared_ptrT_ecs__model__Node_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__shared_ptrT_ecs__model__Node_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_ecs__model__Node_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__shared_ptrT_ecs__model__Node_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
