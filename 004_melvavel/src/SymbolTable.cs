/*
 * Proxy for a native symbol table that is filled by Load and then queried, extended or shrunk by
 * id. Each call passes swigCPtr to native code and rethrows any exception the native side
 * recorded. Symbols come back as owning Symbol proxies, or null for a zero pointer, including
 * those handed to a Foreach callback. Ownership of the table itself can pass to native code
 * through swigRelease, after which this proxy no longer deletes it.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

/**
* A Proxy class, SymbolTable wraps InternalSymbolsTable.
*/
///
/// Generated Proxy Class: This Proxy's memory is managed by Swig, users should never dispose themselves @ref IDisposable.
///
public class SymbolTable : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived proxies can read it; true means Dispose must call delete_SymbolTable.
  /// </summary>
  protected bool swigCMemOwn;

  internal SymbolTable(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SymbolTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to native code: throws ApplicationException if this proxy does not own the
  /// table, otherwise clears the flag so the following Dispose only zeroes the handle, and returns
  /// the handle saved beforehand. An owned table thus yields its live pointer and leaves the proxy
  /// with a zero handle; null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(SymbolTable obj) {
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

  ~SymbolTable() {
    Dispose(false);
  }

  ///<summary>
  /// Dispose method
  ///</summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same pattern as in Symbol: locked, flag cleared before the delete, handle zeroed even when not
  /// owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_SymbolTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/** Construct a SymbolTable object*/
  public SymbolTable() : this(ECSModelPINVOKE.new_SymbolTable(), true) {
    // A table created here is owned and deleted when this proxy is disposed or finalized.
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

/** Load in the symbols this API contains.
* This method loads in the symbols that will be used by elements used in some
* of the API.
*  Return: Any encountered errors, as EcsResult
*/
  public EcsResult Load() {
    // Wraps the native result as an owning EcsResult with no zero check, so a result object is
    // returned unless an exception is rethrown.
    EcsResult ret = new EcsResult(ECSModelPINVOKE.SymbolTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Unload all data customly attached to the symbols */
  public void Unload() {
    ECSModelPINVOKE.SymbolTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

/** Add an symbol to the table. <br><br> @param symbol The symbol to add
*/
  public Symbol Add(Symbol entity) {
    // The returned symbol is a new owning proxy over whatever pointer native Add returns, separate
    // from the entity proxy passed in; null if that pointer is zero.
    nint cPtr = ECSModelPINVOKE.SymbolTable_Add(swigCPtr, Symbol.getCPtr(entity));
    Symbol ret = (cPtr == System.IntPtr.Zero) ? null : new Symbol(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Locate a symbol in the table by id.@param id The id of the symbol.<br><br>@return SymbolPtr The symbol that is associated with the id, a null symbol if the entity is undefined.
*/
  public Symbol Find(string entityId) {
    // Null when native returns a zero pointer, which the contract above uses for an unknown id.
    nint cPtr = ECSModelPINVOKE.SymbolTable_Find(swigCPtr, entityId);
    Symbol ret = (cPtr == System.IntPtr.Zero) ? null : new Symbol(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Check to see if a symbol exists in the table.
* @param id The id to check, if a symbol exists with that id in the table.
*
* @return bool If the entity exists*/
  public bool Exists(string entityId) {
    bool ret = ECSModelPINVOKE.SymbolTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Get a symbol from the table, mainly used to iterate through the table as the
*  order is the order in which the symbols were loaded from the symbols file.
*
* @return SymbolPtr A symbol pointer, which is nullptr if the table is empty.
*/
  public Symbol GetOne() {
    // Null for a zero pointer, as for an empty table; otherwise an owning proxy.
    nint cPtr = ECSModelPINVOKE.SymbolTable_GetOne(swigCPtr);
    Symbol ret = (cPtr == System.IntPtr.Zero) ? null : new Symbol(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each native pointer passed to the delegate becomes a new owning Symbol proxy before the
  /// callback sees it, and the callback's bool goes back to native code. The delegate is routed
  /// through ECSModel.PinDelegate and the result handed to SymbolTable_Foreach.
  /// </summary>
  public bool Foreach(System.Func<Symbol, bool> callback) {
    nint cb_delegate = ECSModel.PinDelegate(new ECSModel.IntPtrDel1((nint ptr) => {
      Symbol proxy_ref = new Symbol(ptr, true);
      return callback(proxy_ref);
    }));

    bool ret = ECSModelPINVOKE.SymbolTable_Foreach(swigCPtr, cb_delegate);
    ECSModel.UnpinDelegate(cb_delegate);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Remove a symbol from the symbol table.
*
* @param id Id of the entity to remove
*
* @return SymbolPtr Symbol pointer that is removed; nullptr on error.
*/
  public Symbol Remove(string entityId) {
    // Null for a zero pointer, which the contract above gives on error; otherwise an owning proxy
    // of the removed symbol.
    nint cPtr = ECSModelPINVOKE.SymbolTable_Remove(swigCPtr, entityId);
    Symbol ret = (cPtr == System.IntPtr.Zero) ? null : new Symbol(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Reserve a set amount of capacity in the hash map.

* @param capacity The amount of nodes that the hash map should be able to hold.
*/
  public void Reserve(uint capacity) {
    ECSModelPINVOKE.SymbolTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

/* Get the number of symbols in the table. Method "Size" is used instead of "size" because swig module will auto-wrap the classes (ex: std::vector)
* within the API and causes a name conflict*

* @return unsigned int The number of symbols in the table.
*/
  public uint Size() {
    // Read from native on every call, so it reflects adds and removes made through any proxy of
    // this table.
    uint ret = ECSModelPINVOKE.SymbolTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/* Returns true if the symbol table is empty */
  public bool Empty() {
    bool ret = ECSModelPINVOKE.SymbolTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
