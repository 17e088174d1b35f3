/*
 * Wraps one native DrawableSets through its handle; Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps the native pointer and an ownership flag side by side; each native call receives the
/// pointer through getCPtr, and whichever of Dispose or the finalizer runs first releases it.
/// </summary>
public class DrawableSets : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DrawableSets(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DrawableSets obj) {
    // Null maps to a zero handle, so native code gets a null pointer rather than a managed
    // exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DrawableSets() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_DrawableSets(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}

}
