/*
 * Wraps a native linked-file entity and adds id, name and entity-type access on top of the path,
 * path type, overlay flag, status and transform in its base component. The base receives an upcast
 * copy of the native pointer and always owns it. This class keeps the original pointer under its
 * own flag. Dispose releases the derived pointer first, under a lock, and then calls the base to
 * release its copy. Native errors are rethrown after each call.
 */
namespace melvavel { public class FileLink : FileLinkComponent { private System.Runtime.InteropServices.HandleRef swigCPtr; private bool swigCMemOwnDerived; internal FileLink(nint cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.FileLink_SWIGSmartPtrUpcast(cPtr), true) { swigCMemOwnDerived = cMemoryOwn; swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr); } internal static System.Runtime.InteropServices.HandleRef getCPtr(FileLink obj) { return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr; }  protected override void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != System.IntPtr.Zero) { if (swigCMemOwnDerived) { swigCMemOwnDerived = false; ECSModelPINVOKE.delete_FileLink(swigCPtr); } swigCPtr = new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero); } base.Dispose(disposing); } } 

  /// <summary>
  /// Gives null rather than a wrapper when the native factory returns a zero pointer. If the
  /// pending-exception check then throws, the unreachable wrapper is left to its finalizer.
  /// </summary>
  public static FileLink New() { nint cPtr = ECSModelPINVOKE.FileLink_New__SWIG_0(); FileLink ret = (cPtr == System.IntPtr.Zero) ? null : new FileLink(cPtr, true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// Same as the parameterless factory, but passes id to the native factory.
  /// </summary>
  public static FileLink New(string id) { nint cPtr = ECSModelPINVOKE.FileLink_New__SWIG_1(id); FileLink ret = (cPtr == System.IntPtr.Zero) ? null : new FileLink(cPtr, true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// Cannot return null: a zero pointer is still wrapped, so callers who need a null check should
  /// use New.
  /// </summary>
  public FileLink(string id) : this(ECSModelPINVOKE.new_FileLink__SWIG_0(id), true) { if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); }

  public FileLink() : this(ECSModelPINVOKE.new_FileLink__SWIG_1(), true) { if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Reads through this class's own pointer, not through the base's upcast copy.
  /// </summary>
  public string GetId() { string ret = ECSModelPINVOKE.FileLink_GetId(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public void SetId(string id) { ECSModelPINVOKE.FileLink_SetId(swigCPtr, id); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  public string GetName() { string ret = ECSModelPINVOKE.FileLink_GetName(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public void SetName(string name) { ECSModelPINVOKE.FileLink_SetName(swigCPtr, name); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  /// <summary>
  /// Static and pointer-free, so it can be called before any entity exists.
  /// </summary>
  public static string EntityType() { string ret = ECSModelPINVOKE.FileLink_EntityType(); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

} }
