/*
 * Wraps a native table of GraphicsStyle entries looked up by string id. It supports load and
 * unload, add, find, existence checks, removal, iteration, capacity reservation and size queries.
 * Methods that return a style give back a new owning wrapper, or null when the native side returns
 * a zero pointer. Each call forwards the table handle and rethrows any exception the native side
 * left pending.
 */
namespace melvavel {

public class GraphicsStyleTable : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived classes can read or change it; swigRelease clears it to hand the native
  /// pointer away.
  /// </summary>
  protected bool swigCMemOwn;

  internal GraphicsStyleTable(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(GraphicsStyleTable obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper. It throws if the wrapper does not own the pointer, copies
  /// the handle, and clears the flag so the following Dispose only zeroes the handle without
  /// deleting. It then returns the copy. For a null table it returns a zero handle, and afterwards
  /// the wrapper itself holds a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(GraphicsStyleTable obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~GraphicsStyleTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock, and the flag cleared before the delete, stop a second Dispose or the finalizer from
  /// deleting the table again.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_GraphicsStyleTable(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public GraphicsStyleTable() : this(ECSModelPINVOKE.new_GraphicsStyleTable(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result comes back as an EcsResult wrapper that owns the native result object.
  /// </summary>
  public EcsResult Load() {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.GraphicsStyleTable_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Unload() {
    ECSModelPINVOKE.GraphicsStyleTable_Unload(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public GraphicsStyle Add(GraphicsStyle entity) {
    // The style returned is a new wrapper over the pointer the native Add hands back, not the
    // argument object itself, and it is null on a zero pointer.
    global::System.IntPtr cPtr = ECSModelPINVOKE.GraphicsStyleTable_Add(swigCPtr, GraphicsStyle.getCPtr(entity));
    GraphicsStyle ret = (cPtr == global::System.IntPtr.Zero) ? null : new GraphicsStyle(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GraphicsStyle Find(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GraphicsStyleTable_Find(swigCPtr, entityId);
    GraphicsStyle ret = (cPtr == global::System.IntPtr.Zero) ? null : new GraphicsStyle(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Exists(string entityId) {
    // Answers by id without building a GraphicsStyle wrapper, unlike Find, so no native object
    // ownership is taken.
    bool ret = ECSModelPINVOKE.GraphicsStyleTable_Exists(swigCPtr, entityId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GraphicsStyle GetOne() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.GraphicsStyleTable_GetOne(swigCPtr);
    GraphicsStyle ret = (cPtr == global::System.IntPtr.Zero) ? null : new GraphicsStyle(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Foreach(System.Func<GraphicsStyle, bool> callback) {
    // The callback is wrapped in a delegate that turns each native pointer into an owning
    // GraphicsStyle and returns the callback's bool to native code. The delegate goes through
    // ECSModel.PinDelegate, and the pointer that yields is what the native Foreach receives.
    global::System.IntPtr ptrCb = ECSModel.PinDelegate(new ECSModel.IntPtrDel1((global::System.IntPtr ptr) => {
                                                            GraphicsStyle e = new GraphicsStyle(ptr, true);
                                                            return callback(e);
                                                          }));
    // The method returns whatever the native Foreach reports.
    bool ret = ECSModelPINVOKE.GraphicsStyleTable_Foreach(swigCPtr, ptrCb);
    ECSModel.UnpinDelegate(ptrCb);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GraphicsStyle Remove(string entityId) {
    // Like Find, a zero pointer from the native Remove becomes null; otherwise the caller gets an
    // owning wrapper for the removed entry.
    global::System.IntPtr cPtr = ECSModelPINVOKE.GraphicsStyleTable_Remove(swigCPtr, entityId);
    GraphicsStyle ret = (cPtr == global::System.IntPtr.Zero) ? null : new GraphicsStyle(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Capacity is unsigned, so a negative count cannot be passed; Size likewise reports an unsigned
  /// count.
  /// </summary>
  public void Reserve(uint capacity) {
    ECSModelPINVOKE.GraphicsStyleTable_Reserve(swigCPtr, capacity);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = ECSModelPINVOKE.GraphicsStyleTable_Size(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Empty() {
    bool ret = ECSModelPINVOKE.GraphicsStyleTable_Empty(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
