/*
 * Static entry points into the native library. Each one forwards its arguments to ECSModelPINVOKE
 * and then rethrows any exception the native side queued in SWIGPendingException. Managed
 * callbacks reach native code through PinDelegate, which stores a GCHandle in the shared
 * pinnedDelegates list and returns a function pointer; each Foreach frees its entry when the walk
 * returns, and each progress setter replaces the one from its previous call. Results come back in
 * three forms: owning wrappers, strings, or ints cast to enums. The repository calls all take a
 * repository code string as their first argument.
 */
namespace melvavel {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class ECSModel {
  /// <summary>
  /// Holds a GCHandle for every delegate given to native code, so the GC cannot collect a delegate
  /// while native code may still call through its function pointer. Each PinDelegate call adds one
  /// entry.
  /// </summary>
  public static List<GCHandle> pinnedDelegates = new List<GCHandle>();

  /// <summary>
  /// Declares the Cdecl convention for the element callback used by DrawingTable.Foreach. The
  /// callback receives a native pointer and returns a bool to the caller.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  public delegate bool IntPtrDel1(IntPtr ptr);
  /// <summary>
  /// Signature for the send and receive progress callbacks; both ints are passed to the managed
  /// Action unchanged.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  public delegate void IntPtrDel2(int a, int b);
  /// <summary>
  /// GCHandle.Alloc makes a normal handle, not a pinned one. A delegate needs no pinning, because
  /// the stub from GetFunctionPointerForDelegate stays valid as long as the delegate is alive, and
  /// the stored handle keeps it alive. Foreach frees its entry through UnpinDelegate once the walk
  /// returns; a progress setter replaces the entry from its previous call.
  /// </summary>
  public static IntPtr PinDelegate(Delegate d) {
    var gch = GCHandle.Alloc(d);
    lock (pinnedDelegates) pinnedDelegates.Add(gch);
    return Marshal.GetFunctionPointerForDelegate(d);
  }

  /// <summary>
  /// Frees the entry PinDelegate made for the delegate behind functionPointer, once native code
  /// calls it no more.
  /// </summary>
  public static void UnpinDelegate(IntPtr functionPointer) {
    lock (pinnedDelegates) {
      var i = pinnedDelegates.FindIndex(h => Marshal.GetFunctionPointerForDelegate((Delegate)h.Target) == functionPointer);
      if (i < 0) return;
      pinnedDelegates[i].Free();
      pinnedDelegates.RemoveAt(i);
    }
  }

  private static IntPtr sendProgressCallback;
  private static IntPtr receiveProgressCallback;

  /// <summary>
  /// The message goes to the native logger as given; a native failure surfaces here as the
  /// exception taken from SWIGPendingException.
  /// </summary>
  public static void LogInfo(string msg) {
    ECSModelPINVOKE.LogInfo(msg);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void LogWarn(string msg) {
    ECSModelPINVOKE.LogWarn(msg);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void LogError(string msg) {
    ECSModelPINVOKE.LogError(msg);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void LogStop() {
    ECSModelPINVOKE.LogStop();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string NewGuid() {
    string ret = ECSModelPINVOKE.NewGuid();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shorter overloads call separate native entry points that receive only the arguments given,
  /// so the omitted font path or extrude value is never passed from managed code. A zero pointer
  /// yields null; otherwise the Mesh owns its native object.
  /// </summary>
  public static Mesh Text2Mesh(string text, int height, float extrude, string fontPath) {
    IntPtr cPtr = ECSModelPINVOKE.Text2Mesh__SWIG_0(text, height, extrude, fontPath);
    Mesh ret = (cPtr == IntPtr.Zero) ? null : new Mesh(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Mesh Text2Mesh(string text, int height, float extrude) {
    IntPtr cPtr = ECSModelPINVOKE.Text2Mesh__SWIG_1(text, height, extrude);
    Mesh ret = (cPtr == IntPtr.Zero) ? null : new Mesh(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Mesh Text2Mesh(string text, int height) {
    IntPtr cPtr = ECSModelPINVOKE.Text2Mesh__SWIG_2(text, height);
    Mesh ret = (cPtr == IntPtr.Zero) ? null : new Mesh(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments are passed only as handles, and a null argument becomes a zero handle through
  /// getCPtr. The returned Node owns its native object, or is null when the native side returns a
  /// zero pointer.
  /// </summary>
  public static Node CreateNode(DrawableSets drawables, ModelManager manager) {
    IntPtr cPtr = ECSModelPINVOKE.CreateNode(DrawableSets.getCPtr(drawables), ModelManager.getCPtr(manager));
    Node ret = (cPtr == IntPtr.Zero) ? null : new Node(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both vectors and the manager are passed as handles, not copied into managed values. A zero
  /// result becomes null; otherwise the DrawableNode owns its native object.
  /// </summary>
  public static DrawableNode CreateCylinder(double radius, Vector3d start, Vector3d end, ModelManager manager) {
    IntPtr cPtr = ECSModelPINVOKE.CreateCylinder(radius, Vector3d.getCPtr(start), Vector3d.getCPtr(end), ModelManager.getCPtr(manager));
    DrawableNode ret = (cPtr == IntPtr.Zero) ? null : new DrawableNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same handle-passing and null-on-zero pattern as CreateCylinder.
  /// </summary>
  public static DrawableNode CreateCuboid(Box3d box, ModelManager manager) {
    IntPtr cPtr = ECSModelPINVOKE.CreateCuboid(Box3d.getCPtr(box), ModelManager.getCPtr(manager));
    DrawableNode ret = (cPtr == IntPtr.Zero) ? null : new DrawableNode(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetDateTime() {
    string ret = ECSModelPINVOKE.GetDateTime();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string ToUtf8(string str) {
    string ret = ECSModelPINVOKE.ToUtf8(str);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string ToLocal(string str) {
    string ret = ECSModelPINVOKE.ToLocal(str);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string ToWide(string str) {
    string ret = ECSModelPINVOKE.ToWide(str);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the pointer-returning calls, the Buffer is built without a zero check. So whenever no
  /// native exception is pending, a Buffer object is returned that owns whatever the native side
  /// produced.
  /// </summary>
  public static Buffer LoadFile(string fileName) {
    Buffer ret = new Buffer(ECSModelPINVOKE.LoadFile(fileName), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The buffer is passed as a handle; a null buffer becomes a zero handle instead of a managed
  /// exception.
  /// </summary>
  public static void SaveFile(Buffer buffer, string fileName) {
    ECSModelPINVOKE.SaveFile(Buffer.getCPtr(buffer), fileName);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void EnsureDirectory(string dir) {
    ECSModelPINVOKE.EnsureDirectory(dir);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string GetModulePath() {
    string ret = ECSModelPINVOKE.GetModulePath();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetFreestDisk() {
    string ret = ECSModelPINVOKE.GetFreestDisk();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The list wrapper owns its native object and is built without a zero check, as with LoadFile.
  /// </summary>
  public static StringList GetFreestDisks() {
    StringList ret = new StringList(ECSModelPINVOKE.GetFreestDisks(), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// name is passed as an opaque native string wrapper, not a managed string, so the caller must
  /// already hold a SWIGTYPE_p_std__string for it.
  /// </summary>
  public static string FixImageExt(Buffer image, SWIGTYPE_p_std__string name) {
    string ret = ECSModelPINVOKE.FixImageExt(Buffer.getCPtr(image), SWIGTYPE_p_std__string.getCPtr(name));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without bgr calls a separate native entry point that never receives that flag.
  /// The result is an owning Buffer built without a zero check.
  /// </summary>
  public static Buffer CreateImage(Buffer pixels, int width, int height, int channels, bool bgr) {
    Buffer ret = new Buffer(ECSModelPINVOKE.CreateImage__SWIG_0(Buffer.getCPtr(pixels), width, height, channels, bgr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Buffer CreateImage(Buffer pixels, int width, int height, int channels) {
    Buffer ret = new Buffer(ECSModelPINVOKE.CreateImage__SWIG_1(Buffer.getCPtr(pixels), width, height, channels), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There are three overloads: explicit width and height, a single maxSize, or no limits. Each
  /// maps to its own native entry point and returns an owning Buffer.
  /// </summary>
  public static Buffer CompressImage(Buffer image, int width, int height) {
    Buffer ret = new Buffer(ECSModelPINVOKE.CompressImage__SWIG_0(Buffer.getCPtr(image), width, height), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Buffer CompressImage(Buffer image, int maxSize) {
    Buffer ret = new Buffer(ECSModelPINVOKE.CompressImage__SWIG_1(Buffer.getCPtr(image), maxSize), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Buffer CompressImage(Buffer image) {
    Buffer ret = new Buffer(ECSModelPINVOKE.CompressImage__SWIG_2(Buffer.getCPtr(image)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetLastError() {
    string ret = ECSModelPINVOKE.GetLastError();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int CompareVersion(string v1, string v2) {
    int ret = ECSModelPINVOKE.CompareVersion(v1, v2);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enum-to-string calls pass the enum as its int value. String-to-enum calls cast the native int
  /// straight to the enum, and C# does not check that cast. An int outside the declared members
  /// therefore yields an unnamed enum value, not an error. The same holds for every pair below.
  /// </summary>
  public static string DrawableModeToStr(DrawableMode val) {
    string ret = ECSModelPINVOKE.DrawableModeToStr((int)val);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DrawableMode StrToDrawableMode(string val) {
    int ret = ECSModelPINVOKE.StrToDrawableMode(val);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return (DrawableMode)ret;
  }

  public static string NodeTypeToStr(NodeType val) {
    string ret = ECSModelPINVOKE.NodeTypeToStr((int)val);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static NodeType StrToNodeType(string val) {
    int ret = ECSModelPINVOKE.StrToNodeType(val);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return (NodeType)ret;
  }

  public static string UnitToStr(Unit val) {
    string ret = ECSModelPINVOKE.UnitToStr((int)val);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Unit StrToUnit(string val) {
    int ret = ECSModelPINVOKE.StrToUnit(val);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return (Unit)ret;
  }

  public static string ViewTypeToStr(ViewType val) {
    string ret = ECSModelPINVOKE.ViewTypeToStr((int)val);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ViewType StrToViewType(string val) {
    int ret = ECSModelPINVOKE.StrToViewType(val);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return (ViewType)ret;
  }

  public static string ColorSourceToStr(ColorSource val) {
    string ret = ECSModelPINVOKE.ColorSourceToStr((int)val);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ColorSource StrToColorSource(string val) {
    int ret = ECSModelPINVOKE.StrToColorSource(val);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return (ColorSource)ret;
  }

  /// <summary>
  /// Each read builds a new wrapper with ownership false, so the native object is not deleted
  /// through it. A zero pointer gives null.
  /// </summary>
  public static SWIGTYPE_p_std__unordered_mapT_ecs__model__ShapeMatchLevel_std__string_std__hashT_ecs__model__ShapeMatchLevel_t_t SHAPEMATCHLEVEL_STRS {
    get {
      IntPtr cPtr = ECSModelPINVOKE.SHAPEMATCHLEVEL_STRS_get();
      SWIGTYPE_p_std__unordered_mapT_ecs__model__ShapeMatchLevel_std__string_std__hashT_ecs__model__ShapeMatchLevel_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__unordered_mapT_ecs__model__ShapeMatchLevel_std__string_std__hashT_ecs__model__ShapeMatchLevel_t_t(cPtr, false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read the same way as SHAPEMATCHLEVEL_STRS: each access gives a fresh non-owning wrapper, or
  /// null when the native pointer is zero.
  /// </summary>
  public static SWIGTYPE_p_std__unordered_mapT_std__string_ecs__model__ShapeMatchLevel_std__hashT_std__string_t_t STRS_SHAPEMATCHLEVEL {
    get {
      IntPtr cPtr = ECSModelPINVOKE.STRS_SHAPEMATCHLEVEL_get();
      SWIGTYPE_p_std__unordered_mapT_std__string_ecs__model__ShapeMatchLevel_std__hashT_std__string_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__unordered_mapT_std__string_ecs__model__ShapeMatchLevel_std__hashT_std__string_t_t(cPtr, false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static string ShapeMatchLevelToStr(ShapeMatchLevel val) {
    string ret = ECSModelPINVOKE.ShapeMatchLevelToStr((int)val);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ShapeMatchLevel StrToShapeMatchLevel(string val) {
    int ret = ECSModelPINVOKE.StrToShapeMatchLevel(val);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return (ShapeMatchLevel)ret;
  }

  public static bool IsValid(Vector3f v) {
    bool ret = ECSModelPINVOKE.IsValid(Vector3f.getCPtr(v));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode is passed as its int value; the answer comes only from the native side.
  /// </summary>
  public static bool IsVersionSelfContainedMode(CommitMode mode) {
    bool ret = ECSModelPINVOKE.IsVersionSelfContainedMode((int)mode);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to StateCode with no range check, as with the enum conversions above.
  /// </summary>
  public static StateCode GetStateCode(string repoCode) {
    int ret = ECSModelPINVOKE.GetStateCode(repoCode);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return (StateCode)ret;
  }

  /// <summary>
  /// The Send overloads drop trailing option objects, and each one uses its own native entry point.
  /// A null option is passed as a zero handle. The EcsResult is owned and built without a zero
  /// check.
  /// </summary>
  public static EcsResult Send(string repoCode, SendOption option, SendToLocalOption toLocalOption) {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.Send__SWIG_0(repoCode, SendOption.getCPtr(option), SendToLocalOption.getCPtr(toLocalOption)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static EcsResult Send(string repoCode, SendOption option) {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.Send__SWIG_1(repoCode, SendOption.getCPtr(option)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static EcsResult Send(string repoCode) {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.Send__SWIG_2(repoCode), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool DeleteRepo(string repoCode) {
    bool ret = ECSModelPINVOKE.DeleteRepo(repoCode);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same overload and ownership pattern as Send: the shorter form never passes an
  /// option handle.
  /// </summary>
  public static EcsResult Receive(string repoCode, ReceiveOption option) {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.Receive__SWIG_0(repoCode, ReceiveOption.getCPtr(option)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static EcsResult Receive(string repoCode) {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.Receive__SWIG_1(repoCode), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// seqNum is forwarded unchanged. The overload without an option uses a separate native entry
  /// point, and both return an owned EcsResult.
  /// </summary>
  public static EcsResult Push(string repoCode, int seqNum, SendOption option) {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.Push__SWIG_0(repoCode, seqNum, SendOption.getCPtr(option)), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static EcsResult Push(string repoCode, int seqNum) {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.Push__SWIG_1(repoCode, seqNum), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Action is captured in a new IntPtrDel2 that pinnedDelegates keeps alive, and native code
  /// then calls it with two ints. A null callback is not checked here; it fails only when native
  /// code invokes the wrapper. Each call replaces the delegate registered by the previous call.
  /// </summary>
  public static void SetSendProgressCallback(Action<int, int> callback) {
    var pinned = ECSModel.PinDelegate(new IntPtrDel2((int a, int b) => { callback(a, b); }));
    ECSModelPINVOKE.SetSendProgressCallback(pinned);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    UnpinDelegate(sendProgressCallback);
    sendProgressCallback = pinned;
  }

  /// <summary>
  /// Follows the same path as SetSendProgressCallback, with its own entry in pinnedDelegates.
  /// </summary>
  public static void SetReceiveProgressCallback(Action<int, int> callback) {
    var pinned = ECSModel.PinDelegate(new IntPtrDel2((int a, int b) => { callback(a, b); }));
    ECSModelPINVOKE.SetReceiveProgressCallback(pinned);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    UnpinDelegate(receiveProgressCallback);
    receiveProgressCallback = pinned;
  }

  /// <summary>
  /// Both size queries return a C# long, which is 64 bits wide.
  /// </summary>
  public static long GetToPullSize(string repoCode) {
    long ret = ECSModelPINVOKE.GetToPullSize(repoCode);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static long GetPulledSize(string repoCode) {
    long ret = ECSModelPINVOKE.GetPulledSize(repoCode);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int GetLocalLastSeqNum(string repoCode) {
    int ret = ECSModelPINVOKE.GetLocalLastSeqNum(repoCode);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer gives null; otherwise the Meta owns its native object.
  /// </summary>
  public static Meta GetLocalMeta(string repoCode, int seqNum) {
    IntPtr cPtr = ECSModelPINVOKE.GetLocalMeta(repoCode, seqNum);
    Meta ret = (cPtr == IntPtr.Zero) ? null : new Meta(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool HasCache(string repoCode, int seqNum) {
    bool ret = ECSModelPINVOKE.HasCache(repoCode, seqNum);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wrapper is owned and built without a zero check, as with EcsResult.
  /// </summary>
  public static DeleteRepoSnapshotsResult DeleteRepoSnapshots(string repoCode) {
    DeleteRepoSnapshotsResult ret = new DeleteRepoSnapshotsResult(ECSModelPINVOKE.DeleteRepoSnapshots(repoCode), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void SetRootDirectory(string rootDir) {
    ECSModelPINVOKE.SetRootDirectory(rootDir);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void SetHostUrl(string hostUrl) {
    ECSModelPINVOKE.SetHostUrl(hostUrl);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check still runs after the native call, so an error queued during
  /// termination surfaces here.
  /// </summary>
  public static void Terminate() {
    ECSModelPINVOKE.Terminate();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
