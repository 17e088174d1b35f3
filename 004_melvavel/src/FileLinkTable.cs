/*
 * Owns a native table of linked files and gives the same load, lookup, mutation and sizing
 * operations as the family-type table. Every entity returned is a new owning FileLink, or null
 * when the native pointer is zero, so repeated lookups give distinct managed objects. swigRelease
 * throws for a wrapper that does not own its memory. Otherwise it clears the flag, disposes
 * without deleting and returns the raw handle, so the caller takes charge of that native table. A
 * null argument gives a zero handle.
 */
namespace melvavel { public class FileLinkTable : System.IDisposable { private System.Runtime.InteropServices.HandleRef swigCPtr; protected bool swigCMemOwn; internal FileLinkTable(nint cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr); } internal static System.Runtime.InteropServices.HandleRef getCPtr(FileLinkTable obj) { return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr; } internal static System.Runtime.InteropServices.HandleRef swigRelease(FileLinkTable obj) { if (obj != null) { if (!obj.swigCMemOwn) throw new System.ApplicationException("Cannot release ownership as memory is not owned"); System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr; obj.swigCMemOwn = false; obj.Dispose(); return ptr; } else { return new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero); } } ~FileLinkTable() { Dispose(false); }  public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != System.IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; ECSModelPINVOKE.delete_FileLinkTable(swigCPtr); } swigCPtr = new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero); } } } 

  /// <summary>
  /// Creates an owned native table; a zero pointer is still wrapped.
  /// </summary>
  public FileLinkTable() : this(ECSModelPINVOKE.new_FileLinkTable(), true) { if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// The returned result owns its native object, so the caller should dispose it. The
  /// pending-exception check runs after the result is built.
  /// </summary>
  public EcsResult Load() { EcsResult ret = new EcsResult(ECSModelPINVOKE.FileLinkTable_Load(swigCPtr), true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public void Unload() { ECSModelPINVOKE.FileLinkTable_Unload(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  /// <summary>
  /// A null entity is passed as a zero handle. The returned wrapper is a separate owning object,
  /// apart from the argument, which keeps its own ownership.
  /// </summary>
  public FileLink Add(FileLink entity) { nint cPtr = ECSModelPINVOKE.FileLinkTable_Add(swigCPtr, FileLink.getCPtr(entity)); FileLink ret = (cPtr == System.IntPtr.Zero) ? null : new FileLink(cPtr, true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// Null means the native lookup returned a zero pointer. Exists checks the same id without
  /// allocating a wrapper.
  /// </summary>
  public FileLink Find(string entityId) { nint cPtr = ECSModelPINVOKE.FileLinkTable_Find(swigCPtr, entityId); FileLink ret = (cPtr == System.IntPtr.Zero) ? null : new FileLink(cPtr, true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public bool Exists(string entityId) { bool ret = ECSModelPINVOKE.FileLinkTable_Exists(swigCPtr, entityId); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// Returns null on a zero pointer, like Find.
  /// </summary>
  public FileLink GetOne() { nint cPtr = ECSModelPINVOKE.FileLinkTable_GetOne(swigCPtr); FileLink ret = (cPtr == System.IntPtr.Zero) ? null : new FileLink(cPtr, true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// The lambda is passed to native code through ECSModel.PinDelegate. Each item pointer is wrapped
  /// as an owning FileLink, and the caller's bool result goes back to native code. The wrappers are
  /// not disposed here, so the callback or the finalizer must release them.
  /// </summary>
  public bool Foreach(System.Func<FileLink, bool> callback) { nint extern_callback = ECSModel.PinDelegate(new ECSModel.IntPtrDel1((nint ptr) => { FileLink temp_arg0 = new FileLink(ptr, true); return callback(temp_arg0); })); bool ret = ECSModelPINVOKE.FileLinkTable_Foreach(swigCPtr, extern_callback); ECSModel.UnpinDelegate(extern_callback); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// Returns the removed entity as an owning wrapper, or null on a zero pointer.
  /// </summary>
  public FileLink Remove(string entityId) { nint cPtr = ECSModelPINVOKE.FileLinkTable_Remove(swigCPtr, entityId); FileLink ret = (cPtr == System.IntPtr.Zero) ? null : new FileLink(cPtr, true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// Capacity is unsigned, so an int must be cast by the caller and a negative value cannot be
  /// expressed.
  /// </summary>
  public void Reserve(uint capacity) { ECSModelPINVOKE.FileLinkTable_Reserve(swigCPtr, capacity); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  /// <summary>
  /// An unchecked cast of this uint to int wraps large counts, for example 3000000000 becomes
  /// -1294967296.
  /// </summary>
  public uint Size() { uint ret = ECSModelPINVOKE.FileLinkTable_Size(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public bool Empty() { bool ret = ECSModelPINVOKE.FileLinkTable_Empty(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

} }
