/*
 * Stores, looks up and iterates MEPSystem entities by id in a native table, and can load and
 * unload its contents. Every method that returns a system turns a zero native pointer into null
 * and otherwise wraps the pointer as owner, so the caller disposes each returned MEPSystem. As in
 * the other wrappers, errors parked by native code are rethrown after each call, and the table is
 * deleted on Dispose or finalization only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace melvavel {
using System;
using System.Runtime.InteropServices;

public class MEPSystemTable : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The public constructor passes true, so that table is deleted when this wrapper is disposed.
  /// </summary>
  internal MEPSystemTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MEPSystemTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native table outlives this wrapper, then returns its
  /// handle; it throws when the table was not owned.
  /// </summary>
  internal static HandleRef swigRelease(MEPSystemTable obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~MEPSystemTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and zero check keep delete_MEPSystemTable to a single call per owned table.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_MEPSystemTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MEPSystemTable() : this(ECSModelPINVOKE.new_MEPSystemTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The outcome comes back as an owning EcsResult wrapper; only errors parked through the
  /// callbacks become exceptions.
  /// </summary>
  public EcsResult Load() {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.MEPSystemTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.MEPSystemTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the derived handle of entity; the result is a new owning wrapper over whatever pointer
  /// native code returns, separate from entity.
  /// </summary>
  public MEPSystem Add(MEPSystem entity) {
    IntPtr cPtr = ECSModelPINVOKE.MEPSystemTable_Add(swigCPtr, MEPSystem.getCPtr(entity));
    MEPSystem ret = (cPtr == IntPtr.Zero) ? null : new MEPSystem(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer gives null; any other pointer becomes a new owning MEPSystem.
  /// </summary>
  public MEPSystem Find(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.MEPSystemTable_Find(swigCPtr, entityId);
    MEPSystem ret = (cPtr == IntPtr.Zero) ? null : new MEPSystem(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.MEPSystemTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native return the same way as Find: a zero pointer gives null.
  /// </summary>
  public MEPSystem GetOne() {
    IntPtr cPtr = ECSModelPINVOKE.MEPSystemTable_GetOne(swigCPtr);
    MEPSystem ret = (cPtr == IntPtr.Zero) ? null : new MEPSystem(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
	
	/// <summary>
	/// Wraps callback in a delegate that takes a raw pointer, pins it through ECSModel.PinDelegate,
	/// and passes the resulting function pointer to native code. Each pointer that native code
	/// hands the delegate becomes a new owning MEPSystem before callback runs. The bool that
	/// callback returns goes back to native code, and Foreach returns the native result.
	/// </summary>
	public bool Foreach(Func<MEPSystem, bool> callback) {
		IntPtr callbackPtr = ECSModel.PinDelegate(new ECSModel.IntPtrDel1(delegate (IntPtr intPtr) {
			MEPSystem system = new MEPSystem(intPtr, true);
			return callback(system);
		}));
		bool ret = ECSModelPINVOKE.MEPSystemTable_Foreach(swigCPtr, callbackPtr);
		ECSModel.UnpinDelegate(callbackPtr);
		// A parked error is checked only after the whole native iteration has returned.
		if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// Wraps the native return as Find does: null for a zero pointer, otherwise a new owner.
  /// </summary>
  public MEPSystem Remove(string entityId) {
    IntPtr cPtr = ECSModelPINVOKE.MEPSystemTable_Remove(swigCPtr, entityId);
    MEPSystem ret = (cPtr == IntPtr.Zero) ? null : new MEPSystem(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The capacity is passed to native code unchanged as an unsigned 32-bit value.
  /// </summary>
  public void Reserve(uint capacity) {
    ECSModelPINVOKE.MEPSystemTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count comes back as an unsigned 32-bit value.
  /// </summary>
  public uint Size() {
    uint ret = ECSModelPINVOKE.MEPSystemTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.MEPSystemTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
