/*
 * Owns a native table of family types and exposes its load, lookup, mutation and sizing
 * operations. Every entity it hands back is a new owning wrapper, or null when the native pointer
 * is zero. Two lookups of one id therefore give two separate managed objects, and each must be
 * disposed or finalized. swigRelease hands ownership off: it throws for a wrapper that does not
 * own its memory, otherwise it clears the flag, disposes without deleting and returns the raw
 * handle. A null argument gives a zero handle.
 */
namespace melvavel { public class FamilyTypeTable : System.IDisposable { private System.Runtime.InteropServices.HandleRef swigCPtr; protected bool swigCMemOwn; internal FamilyTypeTable(nint cPtr, bool cMemoryOwn) { swigCMemOwn = cMemoryOwn; swigCPtr = new System.Runtime.InteropServices.HandleRef((object)this, cPtr); } internal static System.Runtime.InteropServices.HandleRef getCPtr(FamilyTypeTable obj) { return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr; } internal static System.Runtime.InteropServices.HandleRef swigRelease(FamilyTypeTable obj) { if (obj != null) { if (!obj.swigCMemOwn) throw new System.ApplicationException("Cannot release ownership as memory is not owned"); System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr; obj.swigCMemOwn = false; obj.Dispose(); return ptr; } else { return new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero); } } ~FamilyTypeTable() { Dispose(false); }  public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }  protected virtual void Dispose(bool disposing) { lock(this) { if (swigCPtr.Handle != System.IntPtr.Zero) { if (swigCMemOwn) { swigCMemOwn = false; ECSModelPINVOKE.delete_FamilyTypeTable(swigCPtr); } swigCPtr = new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero); } } } 

  public FamilyTypeTable() : this(ECSModelPINVOKE.new_FamilyTypeTable(), true) { if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Returns an owned result object that the caller should dispose; the pending-exception check
  /// still runs after it is built.
  /// </summary>
  public EcsResult Load() { EcsResult ret = new EcsResult(ECSModelPINVOKE.FamilyTypeTable_Load(swigCPtr), true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public void Unload() { ECSModelPINVOKE.FamilyTypeTable_Unload(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  /// <summary>
  /// A null entity is passed as a zero handle. The argument is passed by its derived pointer and
  /// keeps its own ownership; the returned wrapper is a separate owning object.
  /// </summary>
  public FamilyType Add(FamilyType entity) { nint cPtr = ECSModelPINVOKE.FamilyTypeTable_Add(swigCPtr, FamilyType.getCPtr(entity)); FamilyType ret = (cPtr == System.IntPtr.Zero) ? null : new FamilyType(cPtr, true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// Null means the native lookup returned a zero pointer; Exists answers the same question without
  /// building a wrapper.
  /// </summary>
  public FamilyType Find(string entityId) { nint cPtr = ECSModelPINVOKE.FamilyTypeTable_Find(swigCPtr, entityId); FamilyType ret = (cPtr == System.IntPtr.Zero) ? null : new FamilyType(cPtr, true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public bool Exists(string entityId) { bool ret = ECSModelPINVOKE.FamilyTypeTable_Exists(swigCPtr, entityId); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// Returns null on a zero pointer, like Find.
  /// </summary>
  public FamilyType GetOne() { nint cPtr = ECSModelPINVOKE.FamilyTypeTable_GetOne(swigCPtr); FamilyType ret = (cPtr == System.IntPtr.Zero) ? null : new FamilyType(cPtr, true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// The lambda is turned into a native callback through ECSModel.PinDelegate. For each native
  /// item, it wraps the pointer in an owning FamilyType and returns the caller's bool to native
  /// code. The wrappers are not disposed here, so the callback or the finalizer must release each
  /// one.
  /// </summary>
  public bool Foreach(System.Func<FamilyType, bool> callback) { nint extern_callback = ECSModel.PinDelegate(new ECSModel.IntPtrDel1((nint ptr) => { FamilyType temp_arg0 = new FamilyType(ptr, true); return callback(temp_arg0); })); bool ret = ECSModelPINVOKE.FamilyTypeTable_Foreach(swigCPtr, extern_callback); ECSModel.UnpinDelegate(extern_callback); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// The removed entity comes back as an owning wrapper, or as null on a zero pointer.
  /// </summary>
  public FamilyType Remove(string entityId) { nint cPtr = ECSModelPINVOKE.FamilyTypeTable_Remove(swigCPtr, entityId); FamilyType ret = (cPtr == System.IntPtr.Zero) ? null : new FamilyType(cPtr, true); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  /// <summary>
  /// Capacity is unsigned, so a negative count cannot be expressed and an int must be cast by the
  /// caller.
  /// </summary>
  public void Reserve(uint capacity) { ECSModelPINVOKE.FamilyTypeTable_Reserve(swigCPtr, capacity); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); } 

  /// <summary>
  /// The count is a uint. An unchecked cast to int wraps large values, for example 3000000000
  /// becomes -1294967296.
  /// </summary>
  public uint Size() { uint ret = ECSModelPINVOKE.FamilyTypeTable_Size(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

  public bool Empty() { bool ret = ECSModelPINVOKE.FamilyTypeTable_Empty(swigCPtr); if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve(); return ret; } 

} }
