/*
 * Wraps a native pointer as an opaque handle that C# can only hand back to native calls; no
 * Dispose or finalizer exists, so the wrapper never releases the object.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

///
/// Generated Proxy Class: This Proxy's memory is managed by Swig, users should never dispose themselves @ref IDisposable.
///
public class SWIGTYPE_p_std__vectorT_ecs__model__Mat4T_double_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_ecs__model__Mat4T_double_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_ecs__model__Mat4T_double_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_ecs__model__Mat4T_double_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same result as getCPtr: the stored handle, or a zero handle for null, with the wrapper left
  /// unchanged.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_std__vectorT_ecs__model__Mat4T_double_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
