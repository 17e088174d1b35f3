/*
 * Wraps a native metadata object that stores string and integer entries, per-component commit
 * modes, base commit and snapshot sequence numbers, and lists of diff and snapshot file locations,
 * and can be stored to a path, loaded from a native input stream or rendered as a string. Unlike
 * Mesh and ModelInfo it has no base wrapper, so it holds a single handle and its own finalizer.
 * Map-valued results come back as opaque SWIGTYPE wrappers that this code only passes around by
 * pointer. Each native call is followed by the pending-exception check, so native errors surface
 * as managed exceptions.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

public class Meta : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; when false, Dispose drops the handle without calling
  /// delete_Meta.
  /// </summary>
  private bool swigCMemOwnBase;

  internal Meta(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Meta obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose() suppresses finalization; it passes
  /// false, but the cleanup path does not use the flag.
  /// </summary>
  ~Meta() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls on the same wrapper run one at a time; clearing the
    // ownership flag before delete_Meta and zeroing the handle afterwards make any later call a
    // no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_Meta(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Meta() : this(ECSModelPINVOKE.new_Meta(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Put(string key, string value) {
    // Stores a string value under key; the int overload below is chosen by C# overload resolution
    // from the argument's static type, so Put("n", 5) reaches Meta_Put__SWIG_1.
    ECSModelPINVOKE.Meta_Put__SWIG_0(swigCPtr, key, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Put(string key, int value) {
    ECSModelPINVOKE.Meta_Put__SWIG_1(swigCPtr, key, value);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetString(string key) {
    string ret = ECSModelPINVOKE.Meta_GetString(swigCPtr, key);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetInt(string key) {
    int ret = ECSModelPINVOKE.Meta_GetInt(swigCPtr, key);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void PutComponentCommitModes(SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t commitModes) {
    ECSModelPINVOKE.Meta_PutComponentCommitModes(swigCPtr, SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t.getCPtr(commitModes));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string ComponentCommitModesToJson(SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t commitModes) {
    // Static: works on whatever map is passed in and needs no Meta instance.
    string ret = ECSModelPINVOKE.Meta_ComponentCommitModesToJson(SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t.getCPtr(commitModes));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t GetComponentCommitModes() {
    // The map wrapper is created with ownership true, so the caller's wrapper is marked as owning
    // the returned native pointer; every file location getter below does the same.
    SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t ret = new SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t(ECSModelPINVOKE.Meta_GetComponentCommitModes(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void PutBaseCommitSeqNum(int seqNum) {
    // Sequence numbers pass as plain int with no managed range check; any value, negatives
    // included, reaches the native call unchanged.
    ECSModelPINVOKE.Meta_PutBaseCommitSeqNum(swigCPtr, seqNum);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetBaseCommitSeqNum() {
    int ret = ECSModelPINVOKE.Meta_GetBaseCommitSeqNum(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void PutSnapshotSeqNum(int seqNum) {
    ECSModelPINVOKE.Meta_PutSnapshotSeqNum(swigCPtr, seqNum);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public int GetSnapshotSeqNum() {
    int ret = ECSModelPINVOKE.Meta_GetSnapshotSeqNum(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool PutDiffFileLocations(string ecsDir, int seqNum) {
    // Returns the native call's success flag; a false result throws nothing, so callers must check
    // it.
    bool ret = ECSModelPINVOKE.Meta_PutDiffFileLocations(swigCPtr, ecsDir, seqNum);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t GetDiffComponentFileLocations() {
    SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t ret = new SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t(ECSModelPINVOKE.Meta_GetDiffComponentFileLocations(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t GetDiffUnstructuredFileLocations() {
    SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t ret = new SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t(ECSModelPINVOKE.Meta_GetDiffUnstructuredFileLocations(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t GetDiffHostedFileLocations() {
    SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t ret = new SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t(ECSModelPINVOKE.Meta_GetDiffHostedFileLocations(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool PutSnapshotFileLocations(string snapshotDir, int seqNum) {
    bool ret = ECSModelPINVOKE.Meta_PutSnapshotFileLocations(swigCPtr, snapshotDir, seqNum);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t GetSnapshotComponentFileLocations() {
    SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t ret = new SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t(ECSModelPINVOKE.Meta_GetSnapshotComponentFileLocations(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t GetSnapshotUnstructuredFileLocations() {
    SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t ret = new SWIGTYPE_p_std__mapT_std__string_std__vectorT_std__string_t_t(ECSModelPINVOKE.Meta_GetSnapshotUnstructuredFileLocations(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Store(string metaPath) {
    // Writes to metaPath and reports success as a bool; errors raised natively arrive as
    // exceptions, while a plain false does not throw.
    bool ret = ECSModelPINVOKE.Meta_Store(swigCPtr, metaPath);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Load(SWIGTYPE_p_std__istream is_) {
    // Reads from a native istream wrapper rather than a path, so the counterpart of Store takes a
    // stream, not metaPath.
    bool ret = ECSModelPINVOKE.Meta_Load(swigCPtr, SWIGTYPE_p_std__istream.getCPtr(is_));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToString() {
    string ret = ECSModelPINVOKE.Meta_ToString(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
