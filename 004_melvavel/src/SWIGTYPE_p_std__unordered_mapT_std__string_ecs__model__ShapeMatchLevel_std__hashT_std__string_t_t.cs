/*
 * Opaque handle around a native pointer, usable only as an argument to native calls; with no
 * ownership flag, Dispose or finalizer, the pointed-to object is left untouched when this wrapper
 * is collected.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

///
/// Generated Proxy Class: This Proxy's memory is managed by Swig, users should never dispose themselves @ref IDisposable.
///
public class SWIGTYPE_p_std__unordered_mapT_std__string_ecs__model__ShapeMatchLevel_std__hashT_std__string_t_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef links the pointer to this wrapper so the garbage collector cannot reclaim the
  /// wrapper while a native call is using the handle.
  /// </summary>
  internal SWIGTYPE_p_std__unordered_mapT_std__string_ecs__model__ShapeMatchLevel_std__hashT_std__string_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__unordered_mapT_std__string_ecs__model__ShapeMatchLevel_std__hashT_std__string_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__unordered_mapT_std__string_ecs__model__ShapeMatchLevel_std__hashT_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__unordered_mapT_std__string_ecs__model__ShapeMatchLevel_std__hashT_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
