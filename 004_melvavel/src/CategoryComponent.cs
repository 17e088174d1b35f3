/*
 * Wraps a native category component that holds a specialty string, through one owned handle that
 * the finalizer or Dispose releases once. Category builds on it by passing an upcast pointer to
 * the internal constructor.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class CategoryComponent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Kept separate from Category's own flag, so the base handle and the derived handle carry
  /// independent ownership.
  /// </summary>
  private bool swigCMemOwnBase;

  internal CategoryComponent(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CategoryComponent obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CategoryComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Category overrides this method: it releases its own pointer first and then calls this one.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_CategoryComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public CategoryComponent() : this(ECSModelPINVOKE.new_CategoryComponent(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is read from native memory on every call; the wrapper caches nothing.
  /// </summary>
  public string GetSpecialty() {
    string ret = ECSModelPINVOKE.CategoryComponent_GetSpecialty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSpecialty(string value) {
    ECSModelPINVOKE.CategoryComponent_SetSpecialty(swigCPtr, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
