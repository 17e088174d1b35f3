/*
 * Holds the settings native code reads to decide which remote entities and components are
 * received. Each property is a getter and setter pair over a native field. After each call, the
 * pair rethrows any exception native code left pending. Create is the only public way in this
 * class to obtain an instance, and it returns an owning wrapper that deletes the native object on
 * Dispose or finalization. Collection-valued properties hand out non-owning wrappers, or null when
 * native code returns a zero pointer.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class ReceiveOption : IDisposable {
  /// <summary>
  /// True while this wrapper must delete its native object; cleared before deletion or when
  /// swigRelease transfers ownership.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal ReceiveOption(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ReceiveOption obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. The flag is cleared before Dispose, so the native object survives and
  /// only this wrapper's handle is zeroed; throws when nothing is owned.
  /// </summary>
  internal static HandleRef swigRelease(ReceiveOption obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~ReceiveOption() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated disposal does nothing after the first call, because the handle is zeroed under the
  /// lock.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_ReceiveOption(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static factory in place of a public constructor; the instance it returns owns its native
  /// object.
  /// </summary>
  public static ReceiveOption Create() {
    ReceiveOption ret = new ReceiveOption(ECSModelPINVOKE.ReceiveOption_Create(), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as an int in both directions. The getter casts whatever int the native field
  /// holds, even one with no RemoteMode member.
  /// </summary>
  public RemoteMode remoteMode {
    set {
      ECSModelPINVOKE.ReceiveOption_remoteMode_set(swigCPtr, (int)value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ECSModelPINVOKE.ReceiveOption_remoteMode_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return (RemoteMode)ret;
    } 
  }

  public string remotePath {
    set {
      ECSModelPINVOKE.ReceiveOption_remotePath_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ECSModelPINVOKE.ReceiveOption_remotePath_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int commitSeqNum {
    set {
      ECSModelPINVOKE.ReceiveOption_commitSeqNum_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ECSModelPINVOKE.ReceiveOption_commitSeqNum_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the native pointer without taking ownership and yields null for a zero
  /// pointer. The setter passes the value's handle, or a zero handle when the value is null.
  /// </summary>
  public SWIGTYPE_p_std__unordered_mapT_std__string_std__wstring_std__hashT_std__string_t_t hostedDataKeyToDir {
    set {
      ECSModelPINVOKE.ReceiveOption_hostedDataKeyToDir_set(swigCPtr, SWIGTYPE_p_std__unordered_mapT_std__string_std__wstring_std__hashT_std__string_t_t.getCPtr(value));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ECSModelPINVOKE.ReceiveOption_hostedDataKeyToDir_get(swigCPtr);
      SWIGTYPE_p_std__unordered_mapT_std__string_std__wstring_std__hashT_std__string_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__unordered_mapT_std__string_std__wstring_std__hashT_std__string_t_t(cPtr, false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Crosses as an int like remoteMode, so the getter returns a cast LoadDataType even for an int
  /// with no matching member.
  /// </summary>
  public LoadDataType loadDataType {
    set {
      ECSModelPINVOKE.ReceiveOption_loadDataType_set(swigCPtr, (int)value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ECSModelPINVOKE.ReceiveOption_loadDataType_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return (LoadDataType)ret;
    } 
  }

  /// <summary>
  /// The getter returns a StringList that does not own its pointer, so disposing it leaves the
  /// native list untouched. A zero pointer gives null, and setting null passes a zero handle
  /// through StringList.getCPtr.
  /// </summary>
  public StringList allowedEntityTypes {
    set {
      ECSModelPINVOKE.ReceiveOption_allowedEntityTypes_set(swigCPtr, StringList.getCPtr(value));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ECSModelPINVOKE.ReceiveOption_allowedEntityTypes_get(swigCPtr);
      StringList ret = (cPtr == IntPtr.Zero) ? null : new StringList(cPtr, false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same ownership and null handling as allowedEntityTypes: a non-owning StringList out, and a
  /// zero handle in for null.
  /// </summary>
  public StringList allowedComponentCodes {
    set {
      ECSModelPINVOKE.ReceiveOption_allowedComponentCodes_set(swigCPtr, StringList.getCPtr(value));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ECSModelPINVOKE.ReceiveOption_allowedComponentCodes_get(swigCPtr);
      StringList ret = (cPtr == IntPtr.Zero) ? null : new StringList(cPtr, false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Non-owning wrapper out, null for a zero pointer, and a zero handle in for a null value.
  /// </summary>
  public SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t conditions {
    set {
      ECSModelPINVOKE.ReceiveOption_conditions_set(swigCPtr, SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t.getCPtr(value));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ECSModelPINVOKE.ReceiveOption_conditions_get(swigCPtr);
      SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t(cPtr, false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string filterFuncName {
    set {
      ECSModelPINVOKE.ReceiveOption_filterFuncName_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ECSModelPINVOKE.ReceiveOption_filterFuncName_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as allowedComponentCodes; the returned StringList never deletes the native list
  /// it points to.
  /// </summary>
  public StringList jointFilterComponentCodes {
    set {
      ECSModelPINVOKE.ReceiveOption_jointFilterComponentCodes_set(swigCPtr, StringList.getCPtr(value));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ECSModelPINVOKE.ReceiveOption_jointFilterComponentCodes_get(swigCPtr);
      StringList ret = (cPtr == IntPtr.Zero) ? null : new StringList(cPtr, false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool isUseSnapshot {
    set {
      ECSModelPINVOKE.ReceiveOption_isUseSnapshot_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ECSModelPINVOKE.ReceiveOption_isUseSnapshot_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool isLoad {
    set {
      ECSModelPINVOKE.ReceiveOption_isLoad_set(swigCPtr, value);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = ECSModelPINVOKE.ReceiveOption_isLoad_get(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
