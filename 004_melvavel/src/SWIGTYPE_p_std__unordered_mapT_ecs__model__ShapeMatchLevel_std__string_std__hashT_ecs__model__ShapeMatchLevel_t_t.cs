/*
 * Keeps a native pointer as an opaque handle: the class offers no members to read the pointed-to
 * data, keeps no ownership flag and has no Dispose or finalizer, so the native object is never
 * freed through it.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

///
/// Generated Proxy Class: This Proxy's memory is managed by Swig, users should never dispose themselves @ref IDisposable.
///
public class SWIGTYPE_p_std__unordered_mapT_ecs__model__ShapeMatchLevel_std__string_std__hashT_ecs__model__ShapeMatchLevel_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__unordered_mapT_ecs__model__ShapeMatchLevel_std__string_std__hashT_ecs__model__ShapeMatchLevel_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__unordered_mapT_ecs__model__ShapeMatchLevel_std__string_std__hashT_ecs__model__ShapeMatchLevel_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__unordered_mapT_ecs__model__ShapeMatchLevel_std__string_std__hashT_ecs__model__ShapeMatchLevel_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives back the same handle as getCPtr without clearing anything, since there is no ownership
  /// to hand over; a null argument gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_std__unordered_mapT_ecs__model__ShapeMatchLevel_std__string_std__hashT_ecs__model__ShapeMatchLevel_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
