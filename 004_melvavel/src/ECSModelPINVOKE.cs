/*
 * Declares the Platform Invoke entry points into the ECSModel_CSharp native library, along with the
 * machinery that carries native errors back as managed exceptions. SWIGExceptionHelper registers
 * one delegate per exception type with the native side when its type is initialized, and the
 * static swigExceptionHelper field ties that to this class's static initialization. Native code
 * reports an error by calling one of those delegates, which parks the exception in
 * SWIGPendingException for the current thread. Each wrapper method calls an extern, checks Pending
 * and throws what Retrieve hands back.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

partial class ECSModelPINVOKE {

  public class SWIGExceptionHelper {

    /// <summary>
    /// Signature of every callback given to native code: the native side passes only a message, and
    /// which delegate it calls decides the managed exception type.
    /// </summary>
    public delegate void SWIGDelegateHelper(string message);

    /// <summary>
    /// The delegates are held in static fields so they stay reachable while the native library
    /// keeps function pointers to them; a collected delegate would leave those pointers dangling.
    /// </summary>
    static SWIGDelegateHelper applicationDelegate = new SWIGDelegateHelper(SetPendingApplicationException);
    static SWIGDelegateHelper arithmeticDelegate = new SWIGDelegateHelper(SetPendingArithmeticException);
    static SWIGDelegateHelper divideByZeroDelegate = new SWIGDelegateHelper(SetPendingDivideByZeroException);
    static SWIGDelegateHelper indexOutOfRangeDelegate = new SWIGDelegateHelper(SetPendingIndexOutOfRangeException);
    static SWIGDelegateHelper invalidCastDelegate = new SWIGDelegateHelper(SetPendingInvalidCastException);
    static SWIGDelegateHelper invalidOperationDelegate = new SWIGDelegateHelper(SetPendingInvalidOperationException);
    static SWIGDelegateHelper ioDelegate = new SWIGDelegateHelper(SetPendingIOException);
    static SWIGDelegateHelper nullReferenceDelegate = new SWIGDelegateHelper(SetPendingNullReferenceException);
    static SWIGDelegateHelper outOfMemoryDelegate = new SWIGDelegateHelper(SetPendingOutOfMemoryException);
    static SWIGDelegateHelper overflowDelegate = new SWIGDelegateHelper(SetPendingOverflowException);
    static SWIGDelegateHelper systemDelegate = new SWIGDelegateHelper(SetPendingSystemException);

    /// <summary>
    /// The eleven callbacks are passed by position, so this parameter order must line up with the
    /// native side's, or an error would surface as the wrong exception type.
    /// </summary>
    [DllImport("ECSModel_CSharp", EntryPoint="SWIGRegisterExceptionCallbacks_ECSModel")]
    public static extern void SWIGRegisterExceptionCallbacks_ECSModel(
      SWIGDelegateHelper applicationDelegate,
      SWIGDelegateHelper arithmeticDelegate, 
      SWIGDelegateHelper divideByZeroDelegate, 
      SWIGDelegateHelper indexOutOfRangeDelegate, 
      SWIGDelegateHelper invalidCastDelegate, 
      SWIGDelegateHelper invalidOperationDelegate,
      SWIGDelegateHelper ioDelegate,
      SWIGDelegateHelper nullReferenceDelegate, 
      SWIGDelegateHelper outOfMemoryDelegate, 
      SWIGDelegateHelper overflowDelegate, 
      SWIGDelegateHelper systemExceptionDelegate);

    /// <summary>
    /// Each SetPending method wraps the native message in one exception type and parks it rather
    /// than throwing it, because it runs while native frames are still on the stack; the throw
    /// happens later, in the managed wrapper after the extern returns.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new System.ApplicationException(message));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new System.ArithmeticException(message));
    }
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new System.DivideByZeroException(message));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new System.IndexOutOfRangeException(message));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new System.InvalidCastException(message));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new System.InvalidOperationException(message));
    }
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new System.IO.IOException(message));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new System.NullReferenceException(message));
    }
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new System.OutOfMemoryException(message));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new System.OverflowException(message));
    }
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new System.SystemException(message));
    }

    /// <summary>
    /// Runs once per application domain when the helper type is initialized, handing all callbacks
    /// to native code in a single call.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_ECSModel(applicationDelegate, arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate, invalidOperationDelegate, ioDelegate, nullReferenceDelegate, outOfMemoryDelegate, overflowDelegate, systemDelegate);
    }
  }

  /// <summary>
  /// Creating an instance here makes callback registration part of ECSModelPINVOKE's static field
  /// initialization.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Carries one exception per thread from the native callback to the wrapper's check after the
  /// call. The per-thread slot holds the exception, and a process-wide count lets Pending and
  /// Retrieve skip the slot when no thread has anything parked.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Thread-static, so an error raised during a call on one thread is thrown only by the wrapper
    /// on that same thread; threads other than the first start with the default null.
    /// </summary>
    [ThreadStatic]
    private static System.Exception pendingException = null;
    /// <summary>
    /// Shared by all threads and changed only under exceptionsLock, since several threads can set
    /// or retrieve at once.
    /// </summary>
    private static int numExceptionsPending = 0;
    private static readonly object exceptionsLock = new object();

    /// <summary>
    /// True only when the shared count is positive and this thread's slot is filled; for example, a
    /// count of 1 from another thread with an empty slot here gives false.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      } 
      // Assigning the property always throws InvalidOperationException, so it can only be read.
      set {
        throw new System.InvalidOperationException("Cannot set " + value);
      }
    }

    /// <summary>
    /// Refuses to overwrite: a second Set on the same thread before Retrieve throws
    /// ApplicationException with the earlier exception as its inner exception, so that earlier
    /// error is not silently replaced.
    /// </summary>
    public static void Set(System.Exception e) {
      if (pendingException != null)
        throw new System.ApplicationException("FATAL: An earlier pending exception from C# code was missed.", pendingException);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns this thread's parked exception, clears the slot and lowers the shared count. It
    /// returns null when nothing is parked, which is why wrappers test Pending first: throw on null
    /// would raise NullReferenceException instead.
    /// </summary>
    public static System.Exception Retrieve() {
      System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }


  /// <summary>
  /// Every extern below receives the native object as a HandleRef, which keeps the owning wrapper
  /// reachable until the call returns; IntPtr results are raw native pointers that the wrapper
  /// classes wrap and mark as owned or not.
  /// </summary>
  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MD5_Update__SWIG_0")]
  public static extern IntPtr MD5_Update__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Overload that takes a raw address and a count instead of a Buffer handle; MD5.Update(IntPtr,
  /// uint) forwards to it with both values unchanged.
  /// </summary>
  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MD5_Update__SWIG_1")]
  public static extern IntPtr MD5_Update__SWIG_1(HandleRef jarg1, IntPtr jarg2, uint jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MD5_Finish")]
  public static extern string MD5_Finish(HandleRef jarg1);

  /// <summary>
  /// Takes only the Buffer handle and no MD5 handle; MD5.Calc is static for that reason.
  /// </summary>
  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MD5_Calc")]
  public static extern string MD5_Calc(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_MD5")]
  public static extern void delete_MD5(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_MD5")]
  public static extern IntPtr new_MD5();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPElement_GetId")]
  public static extern string MEPElement_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPElement_SetId")]
  public static extern void MEPElement_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPElement_GetElementType")]
  public static extern string MEPElement_GetElementType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPElement_SetElementType")]
  public static extern void MEPElement_SetElementType(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The Neighbours and Vector3d getters return native pointers that MEPElement wraps as owners.
  /// </summary>
  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPElement_GetNeighbours")]
  public static extern IntPtr MEPElement_GetNeighbours(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPElement_SetNeighbours")]
  public static extern void MEPElement_SetNeighbours(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPElement_GetStartPoint")]
  public static extern IntPtr MEPElement_GetStartPoint(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPElement_SetStartPoint")]
  public static extern void MEPElement_SetStartPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPElement_GetEndPoint")]
  public static extern IntPtr MEPElement_GetEndPoint(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPElement_SetEndPoint")]
  public static extern void MEPElement_SetEndPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_MEPElement")]
  public static extern void delete_MEPElement(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_MEPElement")]
  public static extern IntPtr new_MEPElement();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPNeighbour_GetId")]
  public static extern string MEPNeighbour_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPNeighbour_SetId")]
  public static extern void MEPNeighbour_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPNeighbour_GetDirection")]
  public static extern string MEPNeighbour_GetDirection(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPNeighbour_SetDirection")]
  public static extern void MEPNeighbour_SetDirection(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPNeighbour_GetLocation")]
  public static extern IntPtr MEPNeighbour_GetLocation(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPNeighbour_SetLocation")]
  public static extern void MEPNeighbour_SetLocation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_MEPNeighbour")]
  public static extern void delete_MEPNeighbour(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_MEPNeighbour")]
  public static extern IntPtr new_MEPNeighbour();

  /// <summary>
  /// The static factories MEPSystem.New use these two entry points, while the public constructors
  /// use new_MEPSystem below; the two routes reach different native functions.
  /// </summary>
  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystem_New__SWIG_0")]
  public static extern IntPtr MEPSystem_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystem_New__SWIG_1")]
  public static extern IntPtr MEPSystem_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystem_GetId")]
  public static extern string MEPSystem_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystem_SetId")]
  public static extern void MEPSystem_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystem_GetName")]
  public static extern string MEPSystem_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystem_SetName")]
  public static extern void MEPSystem_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystem_EntityType")]
  public static extern string MEPSystem_EntityType();

  /// <summary>
  /// Converts a MEPSystem pointer into the handle that the MEPSystemComponent base wrapper keeps,
  /// so the base and derived wrappers each hold their own handle.
  /// </summary>
  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystem_SWIGSmartPtrUpcast")]
  public static extern IntPtr MEPSystem_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_MEPSystem__SWIG_0")]
  public static extern IntPtr new_MEPSystem__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_MEPSystem__SWIG_1")]
  public static extern IntPtr new_MEPSystem__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_MEPSystem")]
  public static extern void delete_MEPSystem(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemComponent_GetCategory")]
  public static extern string MEPSystemComponent_GetCategory(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemComponent_SetCategory")]
  public static extern void MEPSystemComponent_SetCategory(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemComponent_GetSystemType")]
  public static extern string MEPSystemComponent_GetSystemType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemComponent_SetSystemType")]
  public static extern void MEPSystemComponent_SetSystemType(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemComponent_GetBaseEquipment")]
  public static extern string MEPSystemComponent_GetBaseEquipment(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemComponent_SetBaseEquipment")]
  public static extern void MEPSystemComponent_SetBaseEquipment(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Terminals come back as a pointer wrapped in StringList, and the network as a pointer wrapped
  /// in Network, both as owners.
  /// </summary>
  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemComponent_GetTerminals")]
  public static extern IntPtr MEPSystemComponent_GetTerminals(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemComponent_SetTerminals")]
  public static extern void MEPSystemComponent_SetTerminals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemComponent_GetIsConnected")]
  public static extern bool MEPSystemComponent_GetIsConnected(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemComponent_SetIsConnected")]
  public static extern void MEPSystemComponent_SetIsConnected(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemComponent_GetNetwork")]
  public static extern IntPtr MEPSystemComponent_GetNetwork(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemComponent_SetNetwork")]
  public static extern void MEPSystemComponent_SetNetwork(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_MEPSystemComponent")]
  public static extern IntPtr new_MEPSystemComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_MEPSystemComponent")]
  public static extern void delete_MEPSystemComponent(HandleRef jarg1);

  /// <summary>
  /// The table entry points take the table handle first; Find, Exists and Remove key on an entity
  /// id string.
  /// </summary>
  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemTable_Load")]
  public static extern IntPtr MEPSystemTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemTable_Unload")]
  public static extern void MEPSystemTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemTable_Add")]
  public static extern IntPtr MEPSystemTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemTable_Find")]
  public static extern IntPtr MEPSystemTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemTable_Exists")]
  public static extern bool MEPSystemTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemTable_GetOne")]
  public static extern IntPtr MEPSystemTable_GetOne(HandleRef jarg1);

  /// <summary>
  /// Receives a function pointer rather than a delegate; MEPSystemTable.Foreach builds it with
  /// ECSModel.PinDelegate and returns this bool unchanged.
  /// </summary>
  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemTable_Foreach")]
  public static extern bool MEPSystemTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemTable_Remove")]
  public static extern IntPtr MEPSystemTable_Remove(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The capacity and the size travel as unsigned 32-bit values.
  /// </summary>
  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemTable_Reserve")]
  public static extern void MEPSystemTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemTable_Size")]
  public static extern uint MEPSystemTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MEPSystemTable_Empty")]
  public static extern bool MEPSystemTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_MEPSystemTable")]
  public static extern void delete_MEPSystemTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_MEPSystemTable")]
  public static extern IntPtr new_MEPSystemTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_CenterPt")]
  public static extern IntPtr Box2d_CenterPt(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_Clamp")]
  public static extern bool Box2d_Clamp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_Contains__SWIG_0")]
  public static extern bool Box2d_Contains__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_Contains__SWIG_1")]
  public static extern bool Box2d_Contains__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_Distance")]
  public static extern double Box2d_Distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_Distance2")]
  public static extern double Box2d_Distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_Empty")]
  public static extern bool Box2d_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_Expand")]
  public static extern IntPtr Box2d_Expand(HandleRef jarg1, double jarg2, double jarg3, bool jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_GetCorners__SWIG_0")]
  public static extern void Box2d_GetCorners__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_GetCorners__SWIG_1")]
  public static extern void Box2d_GetCorners__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_GetIntersectBox__SWIG_0")]
  public static extern bool Box2d_GetIntersectBox__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_GetIntersectBox__SWIG_1")]
  public static extern bool Box2d_GetIntersectBox__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_GetSize")]
  public static extern IntPtr Box2d_GetSize(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_In__SWIG_0")]
  public static extern bool Box2d_In__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_In__SWIG_1")]
  public static extern bool Box2d_In__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_IsIntersect__SWIG_0")]
  public static extern bool Box2d_IsIntersect__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_IsIntersect__SWIG_1")]
  public static extern bool Box2d_IsIntersect__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_MakeEmpty")]
  public static extern void Box2d_MakeEmpty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_MaxDistance")]
  public static extern double Box2d_MaxDistance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_MaxDistance2")]
  public static extern double Box2d_MaxDistance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_Max__SWIG_0")]
  public static extern IntPtr Box2d_Max__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_MergeBox")]
  public static extern void Box2d_MergeBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_MergePoint")]
  public static extern void Box2d_MergePoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_Min__SWIG_0")]
  public static extern IntPtr Box2d_Min__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_NotEmpty")]
  public static extern bool Box2d_NotEmpty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_Set__SWIG_0")]
  public static extern void Box2d_Set__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_Set__SWIG_1")]
  public static extern void Box2d_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_Set__SWIG_2")]
  public static extern void Box2d_Set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_Translate")]
  public static extern IntPtr Box2d_Translate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2d_Zero_get")]
  public static extern IntPtr Box2d_Zero_get();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_CenterPt")]
  public static extern IntPtr Box2f_CenterPt(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_Clamp")]
  public static extern bool Box2f_Clamp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_Contains__SWIG_0")]
  public static extern bool Box2f_Contains__SWIG_0(HandleRef jarg1, HandleRef jarg2, float jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_Contains__SWIG_1")]
  public static extern bool Box2f_Contains__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_Distance")]
  public static extern float Box2f_Distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_Distance2")]
  public static extern float Box2f_Distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_Empty")]
  public static extern bool Box2f_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_Expand")]
  public static extern IntPtr Box2f_Expand(HandleRef jarg1, float jarg2, float jarg3, bool jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_GetCorners__SWIG_0")]
  public static extern void Box2f_GetCorners__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_GetCorners__SWIG_1")]
  public static extern void Box2f_GetCorners__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_GetIntersectBox__SWIG_0")]
  public static extern bool Box2f_GetIntersectBox__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, float jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_GetIntersectBox__SWIG_1")]
  public static extern bool Box2f_GetIntersectBox__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_GetSize")]
  public static extern IntPtr Box2f_GetSize(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_In__SWIG_0")]
  public static extern bool Box2f_In__SWIG_0(HandleRef jarg1, HandleRef jarg2, float jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_In__SWIG_1")]
  public static extern bool Box2f_In__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_IsIntersect__SWIG_0")]
  public static extern bool Box2f_IsIntersect__SWIG_0(HandleRef jarg1, HandleRef jarg2, float jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_IsIntersect__SWIG_1")]
  public static extern bool Box2f_IsIntersect__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_MakeEmpty")]
  public static extern void Box2f_MakeEmpty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_MaxDistance")]
  public static extern float Box2f_MaxDistance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_MaxDistance2")]
  public static extern float Box2f_MaxDistance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_Max__SWIG_0")]
  public static extern IntPtr Box2f_Max__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_MergeBox")]
  public static extern void Box2f_MergeBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_MergePoint")]
  public static extern void Box2f_MergePoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_Min__SWIG_0")]
  public static extern IntPtr Box2f_Min__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_NotEmpty")]
  public static extern bool Box2f_NotEmpty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_Set__SWIG_0")]
  public static extern void Box2f_Set__SWIG_0(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_Set__SWIG_1")]
  public static extern void Box2f_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_Set__SWIG_2")]
  public static extern void Box2f_Set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_Translate")]
  public static extern IntPtr Box2f_Translate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2f_Zero_get")]
  public static extern IntPtr Box2f_Zero_get();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_CenterPt")]
  public static extern IntPtr Box2i_CenterPt(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_Clamp")]
  public static extern bool Box2i_Clamp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_Contains__SWIG_0")]
  public static extern bool Box2i_Contains__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_Contains__SWIG_1")]
  public static extern bool Box2i_Contains__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_Distance")]
  public static extern int Box2i_Distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_Distance2")]
  public static extern int Box2i_Distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_Empty")]
  public static extern bool Box2i_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_Expand")]
  public static extern IntPtr Box2i_Expand(HandleRef jarg1, int jarg2, int jarg3, bool jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_GetCorners__SWIG_0")]
  public static extern void Box2i_GetCorners__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_GetCorners__SWIG_1")]
  public static extern void Box2i_GetCorners__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_GetIntersectBox__SWIG_0")]
  public static extern bool Box2i_GetIntersectBox__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_GetIntersectBox__SWIG_1")]
  public static extern bool Box2i_GetIntersectBox__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_GetSize")]
  public static extern IntPtr Box2i_GetSize(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_In__SWIG_0")]
  public static extern bool Box2i_In__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_In__SWIG_1")]
  public static extern bool Box2i_In__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_IsIntersect__SWIG_0")]
  public static extern bool Box2i_IsIntersect__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_IsIntersect__SWIG_1")]
  public static extern bool Box2i_IsIntersect__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_MakeEmpty")]
  public static extern void Box2i_MakeEmpty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_MaxDistance")]
  public static extern int Box2i_MaxDistance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_MaxDistance2")]
  public static extern int Box2i_MaxDistance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_Max__SWIG_0")]
  public static extern IntPtr Box2i_Max__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_MergeBox")]
  public static extern void Box2i_MergeBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_MergePoint")]
  public static extern void Box2i_MergePoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_Min__SWIG_0")]
  public static extern IntPtr Box2i_Min__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_NotEmpty")]
  public static extern bool Box2i_NotEmpty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_Set__SWIG_0")]
  public static extern void Box2i_Set__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_Set__SWIG_1")]
  public static extern void Box2i_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_Set__SWIG_2")]
  public static extern void Box2i_Set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_Translate")]
  public static extern IntPtr Box2i_Translate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box2i_Zero_get")]
  public static extern IntPtr Box2i_Zero_get();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_CenterPt")]
  public static extern IntPtr Box3d_CenterPt(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_ClipSegmentLine__SWIG_0")]
  public static extern bool Box3d_ClipSegmentLine__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, HandleRef jarg5, HandleRef jarg6, double jarg7);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_ClipSegmentLine__SWIG_1")]
  public static extern bool Box3d_ClipSegmentLine__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Contains__SWIG_0")]
  public static extern bool Box3d_Contains__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Contains__SWIG_1")]
  public static extern bool Box3d_Contains__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Contains__SWIG_2")]
  public static extern bool Box3d_Contains__SWIG_2(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Contains__SWIG_3")]
  public static extern bool Box3d_Contains__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Distance")]
  public static extern double Box3d_Distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Distance2")]
  public static extern double Box3d_Distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Empty")]
  public static extern bool Box3d_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Expand")]
  public static extern void Box3d_Expand(HandleRef jarg1, double jarg2, double jarg3, double jarg4, bool jarg5);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_GetCorners__SWIG_0")]
  public static extern void Box3d_GetCorners__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_GetCorners__SWIG_1")]
  public static extern void Box3d_GetCorners__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_GetIntersectBox__SWIG_0")]
  public static extern void Box3d_GetIntersectBox__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_GetIntersectBox__SWIG_1")]
  public static extern void Box3d_GetIntersectBox__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_GetSize")]
  public static extern IntPtr Box3d_GetSize(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_GetVolume")]
  public static extern double Box3d_GetVolume(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_In__SWIG_0")]
  public static extern bool Box3d_In__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_In__SWIG_1")]
  public static extern bool Box3d_In__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_IsIntersect__SWIG_0")]
  public static extern bool Box3d_IsIntersect__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_IsIntersect__SWIG_1")]
  public static extern bool Box3d_IsIntersect__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_IsIntersect__SWIG_2")]
  public static extern bool Box3d_IsIntersect__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_IsIntersect__SWIG_3")]
  public static extern bool Box3d_IsIntersect__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_IsValid")]
  public static extern bool Box3d_IsValid(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_MakeEmpty")]
  public static extern void Box3d_MakeEmpty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_MaxDistance2")]
  public static extern double Box3d_MaxDistance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Max__SWIG_0")]
  public static extern IntPtr Box3d_Max__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_MaxdistVector")]
  public static extern void Box3d_MaxdistVector(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_MergeBox")]
  public static extern void Box3d_MergeBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_MergePoint")]
  public static extern void Box3d_MergePoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Min__SWIG_0")]
  public static extern IntPtr Box3d_Min__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Normalize")]
  public static extern void Box3d_Normalize(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_NotEmpty")]
  public static extern bool Box3d_NotEmpty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_SafeSet")]
  public static extern void Box3d_SafeSet(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_SetMinMax")]
  public static extern void Box3d_SetMinMax(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Set__SWIG_0")]
  public static extern void Box3d_Set__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Set__SWIG_1")]
  public static extern void Box3d_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Set__SWIG_2")]
  public static extern void Box3d_Set__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Set__SWIG_3")]
  public static extern void Box3d_Set__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Set__SWIG_4")]
  public static extern void Box3d_Set__SWIG_4(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Transform")]
  public static extern IntPtr Box3d_Transform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3d_Translate")]
  public static extern IntPtr Box3d_Translate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_CenterPt")]
  public static extern IntPtr Box3f_CenterPt(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_ClipSegmentLine__SWIG_0")]
  public static extern bool Box3f_ClipSegmentLine__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, HandleRef jarg5, HandleRef jarg6, float jarg7);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_ClipSegmentLine__SWIG_1")]
  public static extern bool Box3f_ClipSegmentLine__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Contains__SWIG_0")]
  public static extern bool Box3f_Contains__SWIG_0(HandleRef jarg1, HandleRef jarg2, float jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Contains__SWIG_1")]
  public static extern bool Box3f_Contains__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Contains__SWIG_2")]
  public static extern bool Box3f_Contains__SWIG_2(HandleRef jarg1, HandleRef jarg2, float jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Contains__SWIG_3")]
  public static extern bool Box3f_Contains__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Distance")]
  public static extern float Box3f_Distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Distance2")]
  public static extern float Box3f_Distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Empty")]
  public static extern bool Box3f_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Expand")]
  public static extern void Box3f_Expand(HandleRef jarg1, float jarg2, float jarg3, float jarg4, bool jarg5);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_GetCorners__SWIG_0")]
  public static extern void Box3f_GetCorners__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_GetCorners__SWIG_1")]
  public static extern void Box3f_GetCorners__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_GetIntersectBox__SWIG_0")]
  public static extern void Box3f_GetIntersectBox__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, float jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_GetIntersectBox__SWIG_1")]
  public static extern void Box3f_GetIntersectBox__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_GetSize")]
  public static extern IntPtr Box3f_GetSize(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_GetVolume")]
  public static extern float Box3f_GetVolume(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_In__SWIG_0")]
  public static extern bool Box3f_In__SWIG_0(HandleRef jarg1, HandleRef jarg2, float jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_In__SWIG_1")]
  public static extern bool Box3f_In__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_IsIntersect__SWIG_0")]
  public static extern bool Box3f_IsIntersect__SWIG_0(HandleRef jarg1, HandleRef jarg2, float jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_IsIntersect__SWIG_1")]
  public static extern bool Box3f_IsIntersect__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_IsIntersect__SWIG_2")]
  public static extern bool Box3f_IsIntersect__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, float jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_IsIntersect__SWIG_3")]
  public static extern bool Box3f_IsIntersect__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_IsValid")]
  public static extern bool Box3f_IsValid(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_MakeEmpty")]
  public static extern void Box3f_MakeEmpty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_MaxDistance2")]
  public static extern float Box3f_MaxDistance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Max__SWIG_0")]
  public static extern IntPtr Box3f_Max__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_MaxdistVector")]
  public static extern void Box3f_MaxdistVector(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_MergeBox")]
  public static extern void Box3f_MergeBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_MergePoint")]
  public static extern void Box3f_MergePoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Min__SWIG_0")]
  public static extern IntPtr Box3f_Min__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Normalize")]
  public static extern void Box3f_Normalize(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_NotEmpty")]
  public static extern bool Box3f_NotEmpty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_SafeSet")]
  public static extern void Box3f_SafeSet(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_SetMinMax")]
  public static extern void Box3f_SetMinMax(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Set__SWIG_0")]
  public static extern void Box3f_Set__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Set__SWIG_1")]
  public static extern void Box3f_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Set__SWIG_2")]
  public static extern void Box3f_Set__SWIG_2(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Set__SWIG_3")]
  public static extern void Box3f_Set__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Set__SWIG_4")]
  public static extern void Box3f_Set__SWIG_4(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Transform")]
  public static extern IntPtr Box3f_Transform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3f_Translate")]
  public static extern IntPtr Box3f_Translate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_CenterPt")]
  public static extern IntPtr Box3i_CenterPt(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_ClipSegmentLine__SWIG_0")]
  public static extern bool Box3i_ClipSegmentLine__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, HandleRef jarg5, HandleRef jarg6, int jarg7);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_ClipSegmentLine__SWIG_1")]
  public static extern bool Box3i_ClipSegmentLine__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Contains__SWIG_0")]
  public static extern bool Box3i_Contains__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Contains__SWIG_1")]
  public static extern bool Box3i_Contains__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Contains__SWIG_2")]
  public static extern bool Box3i_Contains__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Contains__SWIG_3")]
  public static extern bool Box3i_Contains__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Distance")]
  public static extern int Box3i_Distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Distance2")]
  public static extern int Box3i_Distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Empty")]
  public static extern bool Box3i_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Expand")]
  public static extern void Box3i_Expand(HandleRef jarg1, int jarg2, int jarg3, int jarg4, bool jarg5);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_GetCorners__SWIG_0")]
  public static extern void Box3i_GetCorners__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_GetCorners__SWIG_1")]
  public static extern void Box3i_GetCorners__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_GetIntersectBox__SWIG_0")]
  public static extern void Box3i_GetIntersectBox__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_GetIntersectBox__SWIG_1")]
  public static extern void Box3i_GetIntersectBox__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_GetSize")]
  public static extern IntPtr Box3i_GetSize(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_GetVolume")]
  public static extern int Box3i_GetVolume(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_In__SWIG_0")]
  public static extern bool Box3i_In__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_In__SWIG_1")]
  public static extern bool Box3i_In__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_IsIntersect__SWIG_0")]
  public static extern bool Box3i_IsIntersect__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_IsIntersect__SWIG_1")]
  public static extern bool Box3i_IsIntersect__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_IsIntersect__SWIG_2")]
  public static extern bool Box3i_IsIntersect__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_IsIntersect__SWIG_3")]
  public static extern bool Box3i_IsIntersect__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_IsValid")]
  public static extern bool Box3i_IsValid(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_MakeEmpty")]
  public static extern void Box3i_MakeEmpty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_MaxDistance2")]
  public static extern int Box3i_MaxDistance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Max__SWIG_0")]
  public static extern IntPtr Box3i_Max__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_MaxdistVector")]
  public static extern void Box3i_MaxdistVector(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_MergeBox")]
  public static extern void Box3i_MergeBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_MergePoint")]
  public static extern void Box3i_MergePoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Min__SWIG_0")]
  public static extern IntPtr Box3i_Min__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Normalize")]
  public static extern void Box3i_Normalize(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_NotEmpty")]
  public static extern bool Box3i_NotEmpty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_SafeSet")]
  public static extern void Box3i_SafeSet(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_SetMinMax")]
  public static extern void Box3i_SetMinMax(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Set__SWIG_0")]
  public static extern void Box3i_Set__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Set__SWIG_1")]
  public static extern void Box3i_Set__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Set__SWIG_2")]
  public static extern void Box3i_Set__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Set__SWIG_3")]
  public static extern void Box3i_Set__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Set__SWIG_4")]
  public static extern void Box3i_Set__SWIG_4(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Transform")]
  public static extern IntPtr Box3i_Transform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Box3i_Translate")]
  public static extern IntPtr Box3i_Translate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Buffer_Copy")]
  public static extern IntPtr Buffer_Copy(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Buffer_Data")]
  public static extern IntPtr Buffer_Data(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Buffer_Hold")]
  public static extern void Buffer_Hold(HandleRef jarg1, IntPtr jarg2, uint jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Buffer_IsNull")]
  public static extern bool Buffer_IsNull(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Buffer_Resize")]
  public static extern void Buffer_Resize(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Buffer_Size")]
  public static extern uint Buffer_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingBasicComponent_GetDesignWorkingLife")]
  public static extern int BuildingBasicComponent_GetDesignWorkingLife(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingBasicComponent_GetProjectId")]
  public static extern string BuildingBasicComponent_GetProjectId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingBasicComponent_GetProjectUsageType")]
  public static extern string BuildingBasicComponent_GetProjectUsageType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingBasicComponent_GetStructType")]
  public static extern string BuildingBasicComponent_GetStructType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingBasicComponent_SetDesignWorkingLife")]
  public static extern void BuildingBasicComponent_SetDesignWorkingLife(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingBasicComponent_SetProjectId")]
  public static extern void BuildingBasicComponent_SetProjectId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingBasicComponent_SetProjectUsageType")]
  public static extern void BuildingBasicComponent_SetProjectUsageType(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingBasicComponent_SetStructType")]
  public static extern void BuildingBasicComponent_SetStructType(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingTable_Add")]
  public static extern IntPtr BuildingTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingTable_Empty")]
  public static extern bool BuildingTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingTable_Exists")]
  public static extern bool BuildingTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingTable_Find")]
  public static extern IntPtr BuildingTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingTable_Foreach")]
  public static extern bool BuildingTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingTable_GetOne")]
  public static extern IntPtr BuildingTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingTable_Load")]
  public static extern IntPtr BuildingTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingTable_Remove")]
  public static extern IntPtr BuildingTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingTable_Reserve")]
  public static extern void BuildingTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingTable_Size")]
  public static extern uint BuildingTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_BuildingTable_Unload")]
  public static extern void BuildingTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Building_EntityType")]
  public static extern string Building_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Building_GetId")]
  public static extern string Building_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Building_GetName")]
  public static extern string Building_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Building_New__SWIG_0")]
  public static extern IntPtr Building_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Building_New__SWIG_1")]
  public static extern IntPtr Building_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Building_SWIGSmartPtrUpcast")]
  public static extern IntPtr Building_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Building_SetId")]
  public static extern void Building_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Building_SetName")]
  public static extern void Building_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CategoryComponent_GetSpecialty")]
  public static extern string CategoryComponent_GetSpecialty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CategoryComponent_SetSpecialty")]
  public static extern void CategoryComponent_SetSpecialty(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CategoryTable_Add")]
  public static extern IntPtr CategoryTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CategoryTable_Empty")]
  public static extern bool CategoryTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CategoryTable_Exists")]
  public static extern bool CategoryTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CategoryTable_Find")]
  public static extern IntPtr CategoryTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CategoryTable_Foreach")]
  public static extern bool CategoryTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CategoryTable_GetOne")]
  public static extern IntPtr CategoryTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CategoryTable_Load")]
  public static extern IntPtr CategoryTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CategoryTable_Remove")]
  public static extern IntPtr CategoryTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CategoryTable_Reserve")]
  public static extern void CategoryTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CategoryTable_Size")]
  public static extern uint CategoryTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CategoryTable_Unload")]
  public static extern void CategoryTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Category_EntityType")]
  public static extern string Category_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Category_GetId")]
  public static extern string Category_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Category_GetName")]
  public static extern string Category_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Category_New__SWIG_0")]
  public static extern IntPtr Category_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Category_New__SWIG_1")]
  public static extern IntPtr Category_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Category_SWIGSmartPtrUpcast")]
  public static extern IntPtr Category_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Category_SetId")]
  public static extern void Category_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Category_SetName")]
  public static extern void Category_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ColorSourceToStr")]
  public static extern string ColorSourceToStr(int jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Color_A_get")]
  public static extern byte Color_A_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Color_A_set")]
  public static extern void Color_A_set(HandleRef jarg1, byte jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Color_B_get")]
  public static extern byte Color_B_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Color_B_set")]
  public static extern void Color_B_set(HandleRef jarg1, byte jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Color_G_get")]
  public static extern byte Color_G_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Color_G_set")]
  public static extern void Color_G_set(HandleRef jarg1, byte jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Color_GetData")]
  public static extern uint Color_GetData(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Color_R_get")]
  public static extern byte Color_R_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Color_R_set")]
  public static extern void Color_R_set(HandleRef jarg1, byte jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CompareVersion")]
  public static extern int CompareVersion(string jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CompressImage__SWIG_0")]
  public static extern IntPtr CompressImage__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CompressImage__SWIG_1")]
  public static extern IntPtr CompressImage__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CompressImage__SWIG_2")]
  public static extern IntPtr CompressImage__SWIG_2(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Coordinate3d_Origin_get")]
  public static extern IntPtr Coordinate3d_Origin_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Coordinate3d_Origin_set")]
  public static extern void Coordinate3d_Origin_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Coordinate3d_X_get")]
  public static extern IntPtr Coordinate3d_X_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Coordinate3d_X_set")]
  public static extern void Coordinate3d_X_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Coordinate3d_Y_get")]
  public static extern IntPtr Coordinate3d_Y_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Coordinate3d_Y_set")]
  public static extern void Coordinate3d_Y_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Coordinate3d_Z_get")]
  public static extern IntPtr Coordinate3d_Z_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Coordinate3d_Z_set")]
  public static extern void Coordinate3d_Z_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CreateCuboid")]
  public static extern IntPtr CreateCuboid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CreateCylinder")]
  public static extern IntPtr CreateCylinder(double jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CreateImage__SWIG_0")]
  public static extern IntPtr CreateImage__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, bool jarg5);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CreateImage__SWIG_1")]
  public static extern IntPtr CreateImage__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_CreateNode")]
  public static extern IntPtr CreateNode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DeleteRepo")]
  public static extern bool DeleteRepo(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DeleteRepoSnapshots")]
  public static extern IntPtr DeleteRepoSnapshots(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DeleteRepoSnapshotsResult_deletedBytes_get")]
  public static extern long DeleteRepoSnapshotsResult_deletedBytes_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DeleteRepoSnapshotsResult_deletedBytes_set")]
  public static extern void DeleteRepoSnapshotsResult_deletedBytes_set(HandleRef jarg1, long jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DeleteRepoSnapshotsResult_deletedFcCount_get")]
  public static extern int DeleteRepoSnapshotsResult_deletedFcCount_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DeleteRepoSnapshotsResult_deletedFcCount_set")]
  public static extern void DeleteRepoSnapshotsResult_deletedFcCount_set(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_CalcMD5")]
  public static extern string DrawableComponent_CalcMD5(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_GetBackTexCoords")]
  public static extern IntPtr DrawableComponent_GetBackTexCoords(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_GetColors")]
  public static extern IntPtr DrawableComponent_GetColors(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_GetIndices")]
  public static extern IntPtr DrawableComponent_GetIndices(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_GetMode")]
  public static extern int DrawableComponent_GetMode(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_GetNormals")]
  public static extern IntPtr DrawableComponent_GetNormals(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_GetTexCoords")]
  public static extern IntPtr DrawableComponent_GetTexCoords(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_GetVertices")]
  public static extern IntPtr DrawableComponent_GetVertices(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_SetBackTexCoords__SWIG_0")]
  public static extern void DrawableComponent_SetBackTexCoords__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_SetColors__SWIG_0")]
  public static extern void DrawableComponent_SetColors__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_SetIndices__SWIG_0")]
  public static extern void DrawableComponent_SetIndices__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_SetMode")]
  public static extern void DrawableComponent_SetMode(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_SetNormals__SWIG_0")]
  public static extern void DrawableComponent_SetNormals__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_SetTexCoords__SWIG_0")]
  public static extern void DrawableComponent_SetTexCoords__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_SetVertices__SWIG_0")]
  public static extern void DrawableComponent_SetVertices__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableComponent_SetVertices__SWIG_2")]
  public static extern void DrawableComponent_SetVertices__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableModeToStr")]
  public static extern string DrawableModeToStr(int jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableNode_Accept")]
  public static extern void DrawableNode_Accept(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableNode_Cast")]
  public static extern IntPtr DrawableNode_Cast(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableNode_EntityType")]
  public static extern string DrawableNode_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableNode_GetDrawableId")]
  public static extern string DrawableNode_GetDrawableId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableNode_GetId")]
  public static extern string DrawableNode_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableNode_GetName")]
  public static extern string DrawableNode_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableNode_New__SWIG_0")]
  public static extern IntPtr DrawableNode_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableNode_New__SWIG_1")]
  public static extern IntPtr DrawableNode_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableNode_SWIGSmartPtrUpcast")]
  public static extern IntPtr DrawableNode_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableNode_SetDrawableId")]
  public static extern void DrawableNode_SetDrawableId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableNode_SetId")]
  public static extern void DrawableNode_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableNode_SetName")]
  public static extern void DrawableNode_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableSet_BackMaterialId_get")]
  public static extern string DrawableSet_BackMaterialId_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableSet_BackMaterialId_set")]
  public static extern void DrawableSet_BackMaterialId_set(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableSet_Drawable_get")]
  public static extern IntPtr DrawableSet_Drawable_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableSet_Drawable_set")]
  public static extern void DrawableSet_Drawable_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableSet_GraphicsStyleId_get")]
  public static extern string DrawableSet_GraphicsStyleId_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableSet_GraphicsStyleId_set")]
  public static extern void DrawableSet_GraphicsStyleId_set(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableSet_IsVisible_get")]
  public static extern bool DrawableSet_IsVisible_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableSet_IsVisible_set")]
  public static extern void DrawableSet_IsVisible_set(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableSet_LayerId_get")]
  public static extern string DrawableSet_LayerId_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableSet_LayerId_set")]
  public static extern void DrawableSet_LayerId_set(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableSet_MaterialId_get")]
  public static extern string DrawableSet_MaterialId_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawableSet_MaterialId_set")]
  public static extern void DrawableSet_MaterialId_set(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Drawable_EntityType")]
  public static extern string Drawable_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Drawable_GetComponent")]
  public static extern IntPtr Drawable_GetComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Drawable_GetId")]
  public static extern string Drawable_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Drawable_GetMode")]
  public static extern int Drawable_GetMode(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Drawable_GetName")]
  public static extern string Drawable_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Drawable_GetVertices")]
  public static extern IntPtr Drawable_GetVertices(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Drawable_SetId")]
  public static extern void Drawable_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Drawable_SetName")]
  public static extern void Drawable_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Drawable_SetVertices__SWIG_0")]
  public static extern void Drawable_SetVertices__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Drawable_SetVertices__SWIG_2")]
  public static extern void Drawable_SetVertices__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawingTable_Add")]
  public static extern IntPtr DrawingTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawingTable_Empty")]
  public static extern bool DrawingTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawingTable_Exists")]
  public static extern bool DrawingTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawingTable_Find")]
  public static extern IntPtr DrawingTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawingTable_Foreach")]
  public static extern bool DrawingTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawingTable_GetOne")]
  public static extern IntPtr DrawingTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawingTable_Load")]
  public static extern IntPtr DrawingTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawingTable_Remove")]
  public static extern IntPtr DrawingTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawingTable_Reserve")]
  public static extern void DrawingTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawingTable_Size")]
  public static extern uint DrawingTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_DrawingTable_Unload")]
  public static extern void DrawingTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_GetBuildingId")]
  public static extern string ElementBasicComponent_GetBuildingId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_GetCategoryId")]
  public static extern string ElementBasicComponent_GetCategoryId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_GetElementType")]
  public static extern string ElementBasicComponent_GetElementType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_GetFamilyId")]
  public static extern string ElementBasicComponent_GetFamilyId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_GetFamilyTypeId")]
  public static extern string ElementBasicComponent_GetFamilyTypeId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_GetFloorId")]
  public static extern string ElementBasicComponent_GetFloorId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_GetParentId")]
  public static extern string ElementBasicComponent_GetParentId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_GetViewId")]
  public static extern string ElementBasicComponent_GetViewId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_SetBuildingId")]
  public static extern void ElementBasicComponent_SetBuildingId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_SetCategoryId")]
  public static extern void ElementBasicComponent_SetCategoryId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_SetElementType")]
  public static extern void ElementBasicComponent_SetElementType(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_SetFamilyId")]
  public static extern void ElementBasicComponent_SetFamilyId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_SetFamilyTypeId")]
  public static extern void ElementBasicComponent_SetFamilyTypeId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_SetFloorId")]
  public static extern void ElementBasicComponent_SetFloorId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_SetParentId")]
  public static extern void ElementBasicComponent_SetParentId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementBasicComponent_SetViewId")]
  public static extern void ElementBasicComponent_SetViewId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementTable_Add")]
  public static extern IntPtr ElementTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementTable_Empty")]
  public static extern bool ElementTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementTable_Exists")]
  public static extern bool ElementTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementTable_Find")]
  public static extern IntPtr ElementTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementTable_Foreach")]
  public static extern bool ElementTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementTable_GetOne")]
  public static extern IntPtr ElementTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementTable_Load")]
  public static extern IntPtr ElementTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementTable_Remove")]
  public static extern IntPtr ElementTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementTable_Reserve")]
  public static extern void ElementTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementTable_Size")]
  public static extern uint ElementTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ElementTable_Unload")]
  public static extern void ElementTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_EntityType")]
  public static extern string Element_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_GetBoundingBox")]
  public static extern string Element_GetBoundingBox(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_GetGuid")]
  public static extern string Element_GetGuid(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_GetId")]
  public static extern string Element_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_GetName")]
  public static extern string Element_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_GetProps")]
  public static extern IntPtr Element_GetProps(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_GetSpecialtyId")]
  public static extern string Element_GetSpecialtyId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_GetSpecialtyName")]
  public static extern string Element_GetSpecialtyName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_GetSystemTypeId")]
  public static extern string Element_GetSystemTypeId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_GetSystemTypeName")]
  public static extern string Element_GetSystemTypeName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_New__SWIG_0")]
  public static extern IntPtr Element_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_New__SWIG_1")]
  public static extern IntPtr Element_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_SWIGSmartPtrUpcast")]
  public static extern IntPtr Element_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_SetBoundingBox")]
  public static extern void Element_SetBoundingBox(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_SetGuid")]
  public static extern void Element_SetGuid(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_SetId")]
  public static extern void Element_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_SetName")]
  public static extern void Element_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_SetSpecialtyId")]
  public static extern void Element_SetSpecialtyId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_SetSpecialtyName")]
  public static extern void Element_SetSpecialtyName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_SetSystemTypeId")]
  public static extern void Element_SetSystemTypeId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Element_SetSystemTypeName")]
  public static extern void Element_SetSystemTypeName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_EnsureDirectory")]
  public static extern void EnsureDirectory(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyComponent_GetCategoryId")]
  public static extern string FamilyComponent_GetCategoryId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyComponent_GetGuid")]
  public static extern string FamilyComponent_GetGuid(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyComponent_SetCategoryId")]
  public static extern void FamilyComponent_SetCategoryId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyComponent_SetGuid")]
  public static extern void FamilyComponent_SetGuid(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTable_Add")]
  public static extern IntPtr FamilyTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTable_Empty")]
  public static extern bool FamilyTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTable_Exists")]
  public static extern bool FamilyTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTable_Find")]
  public static extern IntPtr FamilyTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTable_Foreach")]
  public static extern bool FamilyTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTable_GetOne")]
  public static extern IntPtr FamilyTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTable_Load")]
  public static extern IntPtr FamilyTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTable_Remove")]
  public static extern IntPtr FamilyTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTable_Reserve")]
  public static extern void FamilyTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTable_Size")]
  public static extern uint FamilyTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTable_Unload")]
  public static extern void FamilyTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeComponent_GetFamilyId")]
  public static extern string FamilyTypeComponent_GetFamilyId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeComponent_GetGuid")]
  public static extern string FamilyTypeComponent_GetGuid(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeComponent_SetFamilyId")]
  public static extern void FamilyTypeComponent_SetFamilyId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeComponent_SetGuid")]
  public static extern void FamilyTypeComponent_SetGuid(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeTable_Add")]
  public static extern IntPtr FamilyTypeTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeTable_Empty")]
  public static extern bool FamilyTypeTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeTable_Exists")]
  public static extern bool FamilyTypeTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeTable_Find")]
  public static extern IntPtr FamilyTypeTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeTable_Foreach")]
  public static extern bool FamilyTypeTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeTable_GetOne")]
  public static extern IntPtr FamilyTypeTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeTable_Load")]
  public static extern IntPtr FamilyTypeTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeTable_Remove")]
  public static extern IntPtr FamilyTypeTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeTable_Reserve")]
  public static extern void FamilyTypeTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeTable_Size")]
  public static extern uint FamilyTypeTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyTypeTable_Unload")]
  public static extern void FamilyTypeTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyType_EntityType")]
  public static extern string FamilyType_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyType_GetId")]
  public static extern string FamilyType_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyType_GetName")]
  public static extern string FamilyType_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyType_GetProps")]
  public static extern IntPtr FamilyType_GetProps(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyType_New__SWIG_0")]
  public static extern IntPtr FamilyType_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyType_New__SWIG_1")]
  public static extern IntPtr FamilyType_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyType_SWIGSmartPtrUpcast")]
  public static extern IntPtr FamilyType_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyType_SetId")]
  public static extern void FamilyType_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FamilyType_SetName")]
  public static extern void FamilyType_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Family_EntityType")]
  public static extern string Family_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Family_GetId")]
  public static extern string Family_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Family_GetName")]
  public static extern string Family_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Family_New__SWIG_0")]
  public static extern IntPtr Family_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Family_New__SWIG_1")]
  public static extern IntPtr Family_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Family_SWIGSmartPtrUpcast")]
  public static extern IntPtr Family_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Family_SetId")]
  public static extern void Family_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Family_SetName")]
  public static extern void Family_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkComponent_GetGuid")]
  public static extern string FileLinkComponent_GetGuid(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkComponent_GetIsOverlay")]
  public static extern bool FileLinkComponent_GetIsOverlay(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkComponent_GetPath")]
  public static extern string FileLinkComponent_GetPath(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkComponent_GetPathType")]
  public static extern string FileLinkComponent_GetPathType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkComponent_GetStatus")]
  public static extern string FileLinkComponent_GetStatus(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkComponent_GetTransform")]
  public static extern IntPtr FileLinkComponent_GetTransform(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkComponent_SetGuid")]
  public static extern void FileLinkComponent_SetGuid(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkComponent_SetIsOverlay")]
  public static extern void FileLinkComponent_SetIsOverlay(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkComponent_SetPath")]
  public static extern void FileLinkComponent_SetPath(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkComponent_SetPathType")]
  public static extern void FileLinkComponent_SetPathType(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkComponent_SetStatus")]
  public static extern void FileLinkComponent_SetStatus(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkComponent_SetTransform")]
  public static extern void FileLinkComponent_SetTransform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkTable_Add")]
  public static extern IntPtr FileLinkTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkTable_Empty")]
  public static extern bool FileLinkTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkTable_Exists")]
  public static extern bool FileLinkTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkTable_Find")]
  public static extern IntPtr FileLinkTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkTable_Foreach")]
  public static extern bool FileLinkTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkTable_GetOne")]
  public static extern IntPtr FileLinkTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkTable_Load")]
  public static extern IntPtr FileLinkTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkTable_Remove")]
  public static extern IntPtr FileLinkTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkTable_Reserve")]
  public static extern void FileLinkTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkTable_Size")]
  public static extern uint FileLinkTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLinkTable_Unload")]
  public static extern void FileLinkTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLink_EntityType")]
  public static extern string FileLink_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLink_GetId")]
  public static extern string FileLink_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLink_GetName")]
  public static extern string FileLink_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLink_New__SWIG_0")]
  public static extern IntPtr FileLink_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLink_New__SWIG_1")]
  public static extern IntPtr FileLink_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLink_SWIGSmartPtrUpcast")]
  public static extern IntPtr FileLink_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLink_SetId")]
  public static extern void FileLink_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FileLink_SetName")]
  public static extern void FileLink_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_FixImageExt")]
  public static extern string FixImageExt(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Floor_EntityType")]
  public static extern string Floor_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Floor_GetId")]
  public static extern string Floor_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Floor_GetName")]
  public static extern string Floor_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Floor_New__SWIG_0")]
  public static extern IntPtr Floor_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Floor_New__SWIG_1")]
  public static extern IntPtr Floor_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Floor_SWIGSmartPtrUpcast")]
  public static extern IntPtr Floor_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Floor_SetId")]
  public static extern void Floor_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Floor_SetName")]
  public static extern void Floor_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeoLine_Cast")]
  public static extern IntPtr GeoLine_Cast(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeoLine_GetEndPoint")]
  public static extern IntPtr GeoLine_GetEndPoint(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeoLine_GetStartPoint")]
  public static extern IntPtr GeoLine_GetStartPoint(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeoLine_SWIGSmartPtrUpcast")]
  public static extern IntPtr GeoLine_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeoLine_SetEndPoint")]
  public static extern void GeoLine_SetEndPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeoLine_SetStartPoint")]
  public static extern void GeoLine_SetStartPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_Accept")]
  public static extern void GeometryNode_Accept(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_Cast")]
  public static extern IntPtr GeometryNode_Cast(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_EntityType")]
  public static extern string GeometryNode_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetGeometryData")]
  public static extern IntPtr GeometryNode_GetGeometryData(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetGeometrySystem")]
  public static extern string GeometryNode_GetGeometrySystem(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetGeometryType")]
  public static extern string GeometryNode_GetGeometryType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetId")]
  public static extern string GeometryNode_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetIsClippable")]
  public static extern bool GeometryNode_GetIsClippable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetIsCloneable")]
  public static extern bool GeometryNode_GetIsCloneable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetIsDepthSortingEnabled")]
  public static extern bool GeometryNode_GetIsDepthSortingEnabled(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetIsInBackground")]
  public static extern bool GeometryNode_GetIsInBackground(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetIsInForeground")]
  public static extern bool GeometryNode_GetIsInForeground(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetIsSectioning")]
  public static extern bool GeometryNode_GetIsSectioning(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetIsSelectable")]
  public static extern bool GeometryNode_GetIsSelectable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetIsSnappable")]
  public static extern bool GeometryNode_GetIsSnappable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetName")]
  public static extern string GeometryNode_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetPickVisibility")]
  public static extern string GeometryNode_GetPickVisibility(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetRenderLayerType")]
  public static extern string GeometryNode_GetRenderLayerType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_GetShowHiddenLine")]
  public static extern bool GeometryNode_GetShowHiddenLine(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_New__SWIG_0")]
  public static extern IntPtr GeometryNode_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_New__SWIG_1")]
  public static extern IntPtr GeometryNode_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SWIGSmartPtrUpcast")]
  public static extern IntPtr GeometryNode_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetGeometryData")]
  public static extern void GeometryNode_SetGeometryData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetGeometrySystem")]
  public static extern void GeometryNode_SetGeometrySystem(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetGeometryType")]
  public static extern void GeometryNode_SetGeometryType(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetId")]
  public static extern void GeometryNode_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetIsClippable")]
  public static extern void GeometryNode_SetIsClippable(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetIsCloneable")]
  public static extern void GeometryNode_SetIsCloneable(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetIsDepthSortingEnabled")]
  public static extern void GeometryNode_SetIsDepthSortingEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetIsInBackground")]
  public static extern void GeometryNode_SetIsInBackground(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetIsInForeground")]
  public static extern void GeometryNode_SetIsInForeground(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetIsSectioning")]
  public static extern void GeometryNode_SetIsSectioning(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetIsSelectable")]
  public static extern void GeometryNode_SetIsSelectable(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetIsSnappable")]
  public static extern void GeometryNode_SetIsSnappable(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetName")]
  public static extern void GeometryNode_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetPickVisibility")]
  public static extern void GeometryNode_SetPickVisibility(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetRenderLayerType")]
  public static extern void GeometryNode_SetRenderLayerType(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GeometryNode_SetShowHiddenLine")]
  public static extern void GeometryNode_SetShowHiddenLine(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GetDateTime")]
  public static extern string GetDateTime();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GetFreestDisk")]
  public static extern string GetFreestDisk();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GetFreestDisks")]
  public static extern IntPtr GetFreestDisks();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GetLastError")]
  public static extern string GetLastError();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GetLocalLastSeqNum")]
  public static extern int GetLocalLastSeqNum(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GetLocalMeta")]
  public static extern IntPtr GetLocalMeta(string jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GetModulePath")]
  public static extern string GetModulePath();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GetPulledSize")]
  public static extern long GetPulledSize(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GetStateCode")]
  public static extern int GetStateCode(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GetToPullSize")]
  public static extern long GetToPullSize(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleComponent_GetColor")]
  public static extern IntPtr GraphicsStyleComponent_GetColor(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleComponent_GetLineTypeName")]
  public static extern string GraphicsStyleComponent_GetLineTypeName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleComponent_GetLineTypeScale")]
  public static extern double GraphicsStyleComponent_GetLineTypeScale(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleComponent_GetLineWeight")]
  public static extern double GraphicsStyleComponent_GetLineWeight(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleComponent_GetPlotStyle")]
  public static extern string GraphicsStyleComponent_GetPlotStyle(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleComponent_SetColor")]
  public static extern void GraphicsStyleComponent_SetColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleComponent_SetLineTypeName")]
  public static extern void GraphicsStyleComponent_SetLineTypeName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleComponent_SetLineTypeScale")]
  public static extern void GraphicsStyleComponent_SetLineTypeScale(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleComponent_SetLineWeight")]
  public static extern void GraphicsStyleComponent_SetLineWeight(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleComponent_SetPlotStyle")]
  public static extern void GraphicsStyleComponent_SetPlotStyle(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleTable_Add")]
  public static extern IntPtr GraphicsStyleTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleTable_Empty")]
  public static extern bool GraphicsStyleTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleTable_Exists")]
  public static extern bool GraphicsStyleTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleTable_Find")]
  public static extern IntPtr GraphicsStyleTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleTable_Foreach")]
  public static extern bool GraphicsStyleTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleTable_GetOne")]
  public static extern IntPtr GraphicsStyleTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleTable_Load")]
  public static extern IntPtr GraphicsStyleTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleTable_Remove")]
  public static extern IntPtr GraphicsStyleTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleTable_Reserve")]
  public static extern void GraphicsStyleTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleTable_Size")]
  public static extern uint GraphicsStyleTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyleTable_Unload")]
  public static extern void GraphicsStyleTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyle_EntityType")]
  public static extern string GraphicsStyle_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyle_GetId")]
  public static extern string GraphicsStyle_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyle_GetName")]
  public static extern string GraphicsStyle_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyle_New__SWIG_0")]
  public static extern IntPtr GraphicsStyle_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyle_New__SWIG_1")]
  public static extern IntPtr GraphicsStyle_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyle_SWIGSmartPtrUpcast")]
  public static extern IntPtr GraphicsStyle_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyle_SetId")]
  public static extern void GraphicsStyle_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GraphicsStyle_SetName")]
  public static extern void GraphicsStyle_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineBasicComponent_GetColor")]
  public static extern IntPtr GridLineBasicComponent_GetColor(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineBasicComponent_GetFloors")]
  public static extern IntPtr GridLineBasicComponent_GetFloors(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineBasicComponent_GetGeometry")]
  public static extern IntPtr GridLineBasicComponent_GetGeometry(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineBasicComponent_GetInterval")]
  public static extern IntPtr GridLineBasicComponent_GetInterval(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineBasicComponent_SetColor")]
  public static extern void GridLineBasicComponent_SetColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineBasicComponent_SetFloors")]
  public static extern void GridLineBasicComponent_SetFloors(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineBasicComponent_SetGeometry")]
  public static extern void GridLineBasicComponent_SetGeometry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineBasicComponent_SetInterval")]
  public static extern void GridLineBasicComponent_SetInterval(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineTable_Add")]
  public static extern IntPtr GridLineTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineTable_Empty")]
  public static extern bool GridLineTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineTable_Exists")]
  public static extern bool GridLineTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineTable_Find")]
  public static extern IntPtr GridLineTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineTable_Foreach")]
  public static extern bool GridLineTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineTable_GetOne")]
  public static extern IntPtr GridLineTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineTable_Load")]
  public static extern IntPtr GridLineTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineTable_Remove")]
  public static extern IntPtr GridLineTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineTable_Reserve")]
  public static extern void GridLineTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineTable_Size")]
  public static extern uint GridLineTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLineTable_Unload")]
  public static extern void GridLineTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLine_EntityType")]
  public static extern string GridLine_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLine_GetId")]
  public static extern string GridLine_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLine_GetName")]
  public static extern string GridLine_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLine_New__SWIG_0")]
  public static extern IntPtr GridLine_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLine_New__SWIG_1")]
  public static extern IntPtr GridLine_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLine_SWIGSmartPtrUpcast")]
  public static extern IntPtr GridLine_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLine_SetId")]
  public static extern void GridLine_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GridLine_SetName")]
  public static extern void GridLine_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_Accept")]
  public static extern void GroupNode_Accept(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_Add")]
  public static extern void GroupNode_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_Cast")]
  public static extern IntPtr GroupNode_Cast(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_EntityType")]
  public static extern string GroupNode_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_Foreach")]
  public static extern bool GroupNode_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_GetId")]
  public static extern string GroupNode_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_GetName")]
  public static extern string GroupNode_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_GetNodes")]
  public static extern IntPtr GroupNode_GetNodes(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_New__SWIG_0")]
  public static extern IntPtr GroupNode_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_New__SWIG_1")]
  public static extern IntPtr GroupNode_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_Reserve")]
  public static extern void GroupNode_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_SWIGSmartPtrUpcast")]
  public static extern IntPtr GroupNode_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_SetId")]
  public static extern void GroupNode_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_SetName")]
  public static extern void GroupNode_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_Simplify")]
  public static extern IntPtr GroupNode_Simplify(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_GroupNode_Size")]
  public static extern uint GroupNode_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_HasCache")]
  public static extern bool HasCache(string jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_IEntity_GetEntityType")]
  public static extern string IEntity_GetEntityType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_IEntity_GetId")]
  public static extern string IEntity_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_IEntity_GetName")]
  public static extern string IEntity_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_InstanceNode_Accept")]
  public static extern void InstanceNode_Accept(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_InstanceNode_Cast")]
  public static extern IntPtr InstanceNode_Cast(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_InstanceNode_EntityType")]
  public static extern string InstanceNode_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_InstanceNode_GetId")]
  public static extern string InstanceNode_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_InstanceNode_GetIsUnique")]
  public static extern bool InstanceNode_GetIsUnique(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_InstanceNode_GetName")]
  public static extern string InstanceNode_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_InstanceNode_GetSymbolId")]
  public static extern string InstanceNode_GetSymbolId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_InstanceNode_New__SWIG_0")]
  public static extern IntPtr InstanceNode_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_InstanceNode_New__SWIG_1")]
  public static extern IntPtr InstanceNode_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_InstanceNode_SWIGSmartPtrUpcast")]
  public static extern IntPtr InstanceNode_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_InstanceNode_SetId")]
  public static extern void InstanceNode_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_InstanceNode_SetIsUnique")]
  public static extern void InstanceNode_SetIsUnique(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_InstanceNode_SetName")]
  public static extern void InstanceNode_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_InstanceNode_SetSymbolId")]
  public static extern void InstanceNode_SetSymbolId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_IsValid")]
  public static extern bool IsValid(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_IsVersionSelfContainedMode")]
  public static extern bool IsVersionSelfContainedMode(int jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_GetColor")]
  public static extern IntPtr LayerComponent_GetColor(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_GetIsFrozen")]
  public static extern bool LayerComponent_GetIsFrozen(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_GetIsGroup")]
  public static extern bool LayerComponent_GetIsGroup(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_GetIsLocked")]
  public static extern bool LayerComponent_GetIsLocked(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_GetIsNewVPFreeze")]
  public static extern bool LayerComponent_GetIsNewVPFreeze(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_GetIsOn")]
  public static extern bool LayerComponent_GetIsOn(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_GetLineTypeId")]
  public static extern string LayerComponent_GetLineTypeId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_GetLineWidth")]
  public static extern double LayerComponent_GetLineWidth(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_GetMaterialId")]
  public static extern string LayerComponent_GetMaterialId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_GetParentId")]
  public static extern string LayerComponent_GetParentId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_GetPlotStyle")]
  public static extern string LayerComponent_GetPlotStyle(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_GetPlottable")]
  public static extern bool LayerComponent_GetPlottable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_SetColor")]
  public static extern void LayerComponent_SetColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_SetIsFrozen")]
  public static extern void LayerComponent_SetIsFrozen(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_SetIsGroup")]
  public static extern void LayerComponent_SetIsGroup(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_SetIsLocked")]
  public static extern void LayerComponent_SetIsLocked(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_SetIsNewVPFreeze")]
  public static extern void LayerComponent_SetIsNewVPFreeze(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_SetIsOn")]
  public static extern void LayerComponent_SetIsOn(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_SetLineTypeId")]
  public static extern void LayerComponent_SetLineTypeId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_SetLineWidth")]
  public static extern void LayerComponent_SetLineWidth(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_SetMaterialId")]
  public static extern void LayerComponent_SetMaterialId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_SetParentId")]
  public static extern void LayerComponent_SetParentId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_SetPlotStyle")]
  public static extern void LayerComponent_SetPlotStyle(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerComponent_SetPlottable")]
  public static extern void LayerComponent_SetPlottable(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerTable_Add")]
  public static extern IntPtr LayerTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerTable_Empty")]
  public static extern bool LayerTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerTable_Exists")]
  public static extern bool LayerTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerTable_Find")]
  public static extern IntPtr LayerTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerTable_Foreach")]
  public static extern bool LayerTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerTable_GetOne")]
  public static extern IntPtr LayerTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerTable_Load")]
  public static extern IntPtr LayerTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerTable_Remove")]
  public static extern IntPtr LayerTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerTable_Reserve")]
  public static extern void LayerTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerTable_Size")]
  public static extern uint LayerTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LayerTable_Unload")]
  public static extern void LayerTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Layer_EntityType")]
  public static extern string Layer_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Layer_GetId")]
  public static extern string Layer_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Layer_GetName")]
  public static extern string Layer_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Layer_New__SWIG_0")]
  public static extern IntPtr Layer_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Layer_New__SWIG_1")]
  public static extern IntPtr Layer_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Layer_SWIGSmartPtrUpcast")]
  public static extern IntPtr Layer_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Layer_SetId")]
  public static extern void Layer_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Layer_SetName")]
  public static extern void Layer_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_Cast")]
  public static extern IntPtr LeafNode_Cast(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_EntityType")]
  public static extern string LeafNode_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_GetBackMaterialId")]
  public static extern string LeafNode_GetBackMaterialId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_GetColorSource")]
  public static extern int LeafNode_GetColorSource(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_GetGraphicsStyleId")]
  public static extern string LeafNode_GetGraphicsStyleId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_GetId")]
  public static extern string LeafNode_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_GetLayerId")]
  public static extern string LeafNode_GetLayerId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_GetMaterialId")]
  public static extern string LeafNode_GetMaterialId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_GetMaterialSource")]
  public static extern int LeafNode_GetMaterialSource(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_GetName")]
  public static extern string LeafNode_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_SWIGSmartPtrUpcast")]
  public static extern IntPtr LeafNode_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_SetBackMaterialId")]
  public static extern void LeafNode_SetBackMaterialId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_SetColorSource")]
  public static extern void LeafNode_SetColorSource(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_SetGraphicsStyleId")]
  public static extern void LeafNode_SetGraphicsStyleId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_SetId")]
  public static extern void LeafNode_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_SetLayerId")]
  public static extern void LeafNode_SetLayerId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_SetMaterialId")]
  public static extern void LeafNode_SetMaterialId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_SetMaterialSource")]
  public static extern void LeafNode_SetMaterialSource(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LeafNode_SetName")]
  public static extern void LeafNode_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LineStrip_Cast")]
  public static extern IntPtr LineStrip_Cast(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LineStrip_EntityType")]
  public static extern string LineStrip_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LineStrip_GetId")]
  public static extern string LineStrip_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LineStrip_GetIndices")]
  public static extern IntPtr LineStrip_GetIndices(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LineStrip_GetName")]
  public static extern string LineStrip_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LineStrip_New__SWIG_0")]
  public static extern IntPtr LineStrip_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LineStrip_New__SWIG_1")]
  public static extern IntPtr LineStrip_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LineStrip_SWIGSmartPtrUpcast")]
  public static extern IntPtr LineStrip_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LineStrip_SetId")]
  public static extern void LineStrip_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LineStrip_SetIndices__SWIG_0")]
  public static extern void LineStrip_SetIndices__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LineStrip_SetName")]
  public static extern void LineStrip_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Lines_Cast")]
  public static extern IntPtr Lines_Cast(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Lines_EntityType")]
  public static extern string Lines_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Lines_GetId")]
  public static extern string Lines_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Lines_GetIndices")]
  public static extern IntPtr Lines_GetIndices(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Lines_GetName")]
  public static extern string Lines_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Lines_New__SWIG_0")]
  public static extern IntPtr Lines_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Lines_New__SWIG_1")]
  public static extern IntPtr Lines_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Lines_SWIGSmartPtrUpcast")]
  public static extern IntPtr Lines_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Lines_SetId")]
  public static extern void Lines_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Lines_SetIndices__SWIG_0")]
  public static extern void Lines_SetIndices__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Lines_SetName")]
  public static extern void Lines_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LoadFile")]
  public static extern IntPtr LoadFile(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LogError")]
  public static extern void LogError(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LogInfo")]
  public static extern void LogInfo(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LogStop")]
  public static extern void LogStop();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_LogWarn")]
  public static extern void LogWarn(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_AddTexture")]
  public static extern void MaterialComponent_AddTexture(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetAmbient")]
  public static extern IntPtr MaterialComponent_GetAmbient(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetBumpScale")]
  public static extern float MaterialComponent_GetBumpScale(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetColor")]
  public static extern IntPtr MaterialComponent_GetColor(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetDoubleSide")]
  public static extern bool MaterialComponent_GetDoubleSide(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetEmissive")]
  public static extern IntPtr MaterialComponent_GetEmissive(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetEnvironment")]
  public static extern IntPtr MaterialComponent_GetEnvironment(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetFillPattern")]
  public static extern string MaterialComponent_GetFillPattern(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetImageFade")]
  public static extern float MaterialComponent_GetImageFade(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetMaterialType")]
  public static extern string MaterialComponent_GetMaterialType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetMetal")]
  public static extern bool MaterialComponent_GetMetal(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetMetalness")]
  public static extern float MaterialComponent_GetMetalness(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetOpacity")]
  public static extern float MaterialComponent_GetOpacity(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetReflectivity")]
  public static extern float MaterialComponent_GetReflectivity(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetRefractionRatio")]
  public static extern float MaterialComponent_GetRefractionRatio(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetRoughness")]
  public static extern float MaterialComponent_GetRoughness(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetShininess")]
  public static extern float MaterialComponent_GetShininess(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetSpecular")]
  public static extern IntPtr MaterialComponent_GetSpecular(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetTexture__SWIG_0")]
  public static extern IntPtr MaterialComponent_GetTexture__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetTexture__SWIG_1")]
  public static extern IntPtr MaterialComponent_GetTexture__SWIG_1(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetTextures")]
  public static extern IntPtr MaterialComponent_GetTextures(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_GetTintColor")]
  public static extern IntPtr MaterialComponent_GetTintColor(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetAmbient")]
  public static extern void MaterialComponent_SetAmbient(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetBumpScale")]
  public static extern void MaterialComponent_SetBumpScale(HandleRef jarg1, float jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetColor")]
  public static extern void MaterialComponent_SetColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetDoubleSide")]
  public static extern void MaterialComponent_SetDoubleSide(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetEmissive")]
  public static extern void MaterialComponent_SetEmissive(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetEnvironment")]
  public static extern void MaterialComponent_SetEnvironment(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetFillPattern")]
  public static extern void MaterialComponent_SetFillPattern(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetImageFade")]
  public static extern void MaterialComponent_SetImageFade(HandleRef jarg1, float jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetMaterialType")]
  public static extern void MaterialComponent_SetMaterialType(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetMetal")]
  public static extern void MaterialComponent_SetMetal(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetMetalness")]
  public static extern void MaterialComponent_SetMetalness(HandleRef jarg1, float jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetOpacity")]
  public static extern void MaterialComponent_SetOpacity(HandleRef jarg1, float jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetReflectivity")]
  public static extern void MaterialComponent_SetReflectivity(HandleRef jarg1, float jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetRefractionRatio")]
  public static extern void MaterialComponent_SetRefractionRatio(HandleRef jarg1, float jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetRoughness")]
  public static extern void MaterialComponent_SetRoughness(HandleRef jarg1, float jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetShininess")]
  public static extern void MaterialComponent_SetShininess(HandleRef jarg1, float jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetSpecular")]
  public static extern void MaterialComponent_SetSpecular(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetTextures")]
  public static extern void MaterialComponent_SetTextures(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialComponent_SetTintColor")]
  public static extern void MaterialComponent_SetTintColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialTable_Add")]
  public static extern IntPtr MaterialTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialTable_Empty")]
  public static extern bool MaterialTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialTable_Exists")]
  public static extern bool MaterialTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialTable_Find")]
  public static extern IntPtr MaterialTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialTable_Foreach")]
  public static extern bool MaterialTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialTable_GetOne")]
  public static extern IntPtr MaterialTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialTable_Load")]
  public static extern IntPtr MaterialTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialTable_Remove")]
  public static extern IntPtr MaterialTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialTable_Reserve")]
  public static extern void MaterialTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialTable_Size")]
  public static extern uint MaterialTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_MaterialTable_Unload")]
  public static extern void MaterialTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Material_EntityType")]
  public static extern string Material_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Material_GetId")]
  public static extern string Material_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Material_GetName")]
  public static extern string Material_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Material_GetProps")]
  public static extern IntPtr Material_GetProps(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Material_New__SWIG_0")]
  public static extern IntPtr Material_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Material_New__SWIG_1")]
  public static extern IntPtr Material_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Material_SWIGSmartPtrUpcast")]
  public static extern IntPtr Material_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Material_SetId")]
  public static extern void Material_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Material_SetName")]
  public static extern void Material_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix3d_Inverse")]
  public static extern IntPtr Matrix3d_Inverse(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix3d_Size")]
  public static extern int Matrix3d_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix3d___getitem__")]
  public static extern IntPtr Matrix3d___getitem__(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix3d___len__")]
  public static extern int Matrix3d___len__(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix3d___setitem__")]
  public static extern void Matrix3d___setitem__(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix3f_Inverse")]
  public static extern IntPtr Matrix3f_Inverse(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix3f_Size")]
  public static extern int Matrix3f_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix3f___getitem__")]
  public static extern IntPtr Matrix3f___getitem__(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix3f___len__")]
  public static extern int Matrix3f___len__(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix3f___setitem__")]
  public static extern void Matrix3f___setitem__(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix3i_Inverse")]
  public static extern IntPtr Matrix3i_Inverse(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix3i_Size")]
  public static extern int Matrix3i_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4d_Inverse")]
  public static extern IntPtr Matrix4d_Inverse(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4d_IsIdentity__SWIG_0")]
  public static extern bool Matrix4d_IsIdentity__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4d_IsIdentity__SWIG_1")]
  public static extern bool Matrix4d_IsIdentity__SWIG_1(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4d_Rotate")]
  public static extern IntPtr Matrix4d_Rotate(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4d_Scale")]
  public static extern IntPtr Matrix4d_Scale(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4d_Size")]
  public static extern int Matrix4d_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4d_Translate")]
  public static extern IntPtr Matrix4d_Translate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4d_Transpose")]
  public static extern IntPtr Matrix4d_Transpose(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4d___getitem__")]
  public static extern IntPtr Matrix4d___getitem__(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4d___len__")]
  public static extern int Matrix4d___len__(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4d___setitem__")]
  public static extern void Matrix4d___setitem__(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4f_Inverse")]
  public static extern IntPtr Matrix4f_Inverse(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4f_IsIdentity__SWIG_0")]
  public static extern bool Matrix4f_IsIdentity__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4f_IsIdentity__SWIG_1")]
  public static extern bool Matrix4f_IsIdentity__SWIG_1(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4f_Rotate")]
  public static extern IntPtr Matrix4f_Rotate(HandleRef jarg1, float jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4f_Scale")]
  public static extern IntPtr Matrix4f_Scale(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4f_Size")]
  public static extern int Matrix4f_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4f_Translate")]
  public static extern IntPtr Matrix4f_Translate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4f_Transpose")]
  public static extern IntPtr Matrix4f_Transpose(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4f___getitem__")]
  public static extern IntPtr Matrix4f___getitem__(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4f___len__")]
  public static extern int Matrix4f___len__(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4f___setitem__")]
  public static extern void Matrix4f___setitem__(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4i_Inverse")]
  public static extern IntPtr Matrix4i_Inverse(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4i_IsIdentity__SWIG_0")]
  public static extern bool Matrix4i_IsIdentity__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4i_IsIdentity__SWIG_1")]
  public static extern bool Matrix4i_IsIdentity__SWIG_1(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4i_Rotate")]
  public static extern IntPtr Matrix4i_Rotate(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4i_Scale")]
  public static extern IntPtr Matrix4i_Scale(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4i_Size")]
  public static extern int Matrix4i_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4i_Translate")]
  public static extern IntPtr Matrix4i_Translate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Matrix4i_Transpose")]
  public static extern IntPtr Matrix4i_Transpose(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_Cast")]
  public static extern IntPtr Mesh_Cast(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_EntityType")]
  public static extern string Mesh_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_GetBackTexCoords")]
  public static extern IntPtr Mesh_GetBackTexCoords(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_GetId")]
  public static extern string Mesh_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_GetIndices")]
  public static extern IntPtr Mesh_GetIndices(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_GetName")]
  public static extern string Mesh_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_GetNormals")]
  public static extern IntPtr Mesh_GetNormals(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_GetTexCoords")]
  public static extern IntPtr Mesh_GetTexCoords(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_New__SWIG_0")]
  public static extern IntPtr Mesh_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_New__SWIG_1")]
  public static extern IntPtr Mesh_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_SWIGSmartPtrUpcast")]
  public static extern IntPtr Mesh_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_SetBackTexCoords__SWIG_0")]
  public static extern void Mesh_SetBackTexCoords__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_SetId")]
  public static extern void Mesh_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_SetIndices__SWIG_0")]
  public static extern void Mesh_SetIndices__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_SetName")]
  public static extern void Mesh_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_SetNormals__SWIG_0")]
  public static extern void Mesh_SetNormals__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Mesh_SetTexCoords__SWIG_0")]
  public static extern void Mesh_SetTexCoords__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_ComponentCommitModesToJson")]
  public static extern string Meta_ComponentCommitModesToJson(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_GetBaseCommitSeqNum")]
  public static extern int Meta_GetBaseCommitSeqNum(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_GetComponentCommitModes")]
  public static extern IntPtr Meta_GetComponentCommitModes(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_GetDiffComponentFileLocations")]
  public static extern IntPtr Meta_GetDiffComponentFileLocations(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_GetDiffHostedFileLocations")]
  public static extern IntPtr Meta_GetDiffHostedFileLocations(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_GetDiffUnstructuredFileLocations")]
  public static extern IntPtr Meta_GetDiffUnstructuredFileLocations(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_GetInt")]
  public static extern int Meta_GetInt(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_GetSnapshotComponentFileLocations")]
  public static extern IntPtr Meta_GetSnapshotComponentFileLocations(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_GetSnapshotSeqNum")]
  public static extern int Meta_GetSnapshotSeqNum(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_GetSnapshotUnstructuredFileLocations")]
  public static extern IntPtr Meta_GetSnapshotUnstructuredFileLocations(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_GetString")]
  public static extern string Meta_GetString(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_Load")]
  public static extern bool Meta_Load(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_PutBaseCommitSeqNum")]
  public static extern void Meta_PutBaseCommitSeqNum(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_PutComponentCommitModes")]
  public static extern void Meta_PutComponentCommitModes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_PutDiffFileLocations")]
  public static extern bool Meta_PutDiffFileLocations(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_PutSnapshotFileLocations")]
  public static extern bool Meta_PutSnapshotFileLocations(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_PutSnapshotSeqNum")]
  public static extern void Meta_PutSnapshotSeqNum(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_Put__SWIG_0")]
  public static extern void Meta_Put__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_Put__SWIG_1")]
  public static extern void Meta_Put__SWIG_1(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_Store")]
  public static extern bool Meta_Store(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Meta_ToString")]
  public static extern string Meta_ToString(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_GetBoundingBox")]
  public static extern IntPtr ModelBasicComponent_GetBoundingBox(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_GetColorSource")]
  public static extern int ModelBasicComponent_GetColorSource(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_GetDateTime")]
  public static extern string ModelBasicComponent_GetDateTime(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_GetFileName")]
  public static extern string ModelBasicComponent_GetFileName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_GetFileType")]
  public static extern string ModelBasicComponent_GetFileType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_GetFileVersion")]
  public static extern string ModelBasicComponent_GetFileVersion(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_GetGraphicsStyleId")]
  public static extern string ModelBasicComponent_GetGraphicsStyleId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_GetMaterialSource")]
  public static extern int ModelBasicComponent_GetMaterialSource(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_GetProdVersion")]
  public static extern string ModelBasicComponent_GetProdVersion(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_GetSDKVersion")]
  public static extern string ModelBasicComponent_GetSDKVersion(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_GetThumbnail")]
  public static extern IntPtr ModelBasicComponent_GetThumbnail(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_GetUnit")]
  public static extern int ModelBasicComponent_GetUnit(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_SetBoundingBox")]
  public static extern void ModelBasicComponent_SetBoundingBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_SetColorSource")]
  public static extern void ModelBasicComponent_SetColorSource(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_SetFileName")]
  public static extern void ModelBasicComponent_SetFileName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_SetFileType")]
  public static extern void ModelBasicComponent_SetFileType(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_SetFileVersion")]
  public static extern void ModelBasicComponent_SetFileVersion(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_SetGraphicsStyleId")]
  public static extern void ModelBasicComponent_SetGraphicsStyleId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_SetMaterialSource")]
  public static extern void ModelBasicComponent_SetMaterialSource(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_SetProdVersion")]
  public static extern void ModelBasicComponent_SetProdVersion(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_SetThumbnail")]
  public static extern void ModelBasicComponent_SetThumbnail(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelBasicComponent_SetUnit")]
  public static extern void ModelBasicComponent_SetUnit(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelInfo_EntityType")]
  public static extern string ModelInfo_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelInfo_GetId")]
  public static extern string ModelInfo_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelInfo_GetName")]
  public static extern string ModelInfo_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelInfo_GetProps")]
  public static extern IntPtr ModelInfo_GetProps(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelInfo_New__SWIG_0")]
  public static extern IntPtr ModelInfo_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelInfo_New__SWIG_1")]
  public static extern IntPtr ModelInfo_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelInfo_SWIGSmartPtrUpcast")]
  public static extern IntPtr ModelInfo_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelInfo_SetId")]
  public static extern void ModelInfo_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelInfo_SetName")]
  public static extern void ModelInfo_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddBuilding__SWIG_0")]
  public static extern void ModelManager_AddBuilding__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddBuilding__SWIG_1")]
  public static extern void ModelManager_AddBuilding__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddCategory__SWIG_0")]
  public static extern void ModelManager_AddCategory__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddCategory__SWIG_1")]
  public static extern void ModelManager_AddCategory__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddDrawable__SWIG_0")]
  public static extern void ModelManager_AddDrawable__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddDrawable__SWIG_1")]
  public static extern void ModelManager_AddDrawable__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddDrawing__SWIG_0")]
  public static extern void ModelManager_AddDrawing__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddDrawing__SWIG_1")]
  public static extern void ModelManager_AddDrawing__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddElement__SWIG_0")]
  public static extern void ModelManager_AddElement__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddElement__SWIG_1")]
  public static extern void ModelManager_AddElement__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddFamilyType__SWIG_0")]
  public static extern void ModelManager_AddFamilyType__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddFamilyType__SWIG_1")]
  public static extern void ModelManager_AddFamilyType__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddFamily__SWIG_0")]
  public static extern void ModelManager_AddFamily__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddFamily__SWIG_1")]
  public static extern void ModelManager_AddFamily__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddFileLink__SWIG_0")]
  public static extern void ModelManager_AddFileLink__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddFileLink__SWIG_1")]
  public static extern void ModelManager_AddFileLink__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddFloor__SWIG_0")]
  public static extern void ModelManager_AddFloor__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddFloor__SWIG_1")]
  public static extern void ModelManager_AddFloor__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddGraphicsNode__SWIG_0")]
  public static extern void ModelManager_AddGraphicsNode__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddGraphicsNode__SWIG_1")]
  public static extern void ModelManager_AddGraphicsNode__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddGraphicsStyle__SWIG_0")]
  public static extern void ModelManager_AddGraphicsStyle__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddGraphicsStyle__SWIG_1")]
  public static extern void ModelManager_AddGraphicsStyle__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddGridLine__SWIG_0")]
  public static extern void ModelManager_AddGridLine__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddGridLine__SWIG_1")]
  public static extern void ModelManager_AddGridLine__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddLayer__SWIG_0")]
  public static extern void ModelManager_AddLayer__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddLayer__SWIG_1")]
  public static extern void ModelManager_AddLayer__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddMEPSystem__SWIG_0")]
  public static extern void ModelManager_AddMEPSystem__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddMEPSystem__SWIG_1")]
  public static extern void ModelManager_AddMEPSystem__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddMaterial__SWIG_0")]
  public static extern void ModelManager_AddMaterial__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddMaterial__SWIG_1")]
  public static extern void ModelManager_AddMaterial__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddPlantPipe__SWIG_0")]
  public static extern void ModelManager_AddPlantPipe__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddPlantPipe__SWIG_1")]
  public static extern void ModelManager_AddPlantPipe__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddPlantSpool__SWIG_0")]
  public static extern void ModelManager_AddPlantSpool__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddPlantSpool__SWIG_1")]
  public static extern void ModelManager_AddPlantSpool__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddPlantSystem__SWIG_0")]
  public static extern void ModelManager_AddPlantSystem__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddPlantSystem__SWIG_1")]
  public static extern void ModelManager_AddPlantSystem__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddPlantWeld__SWIG_0")]
  public static extern void ModelManager_AddPlantWeld__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddPlantWeld__SWIG_1")]
  public static extern void ModelManager_AddPlantWeld__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddSceneNode__SWIG_0")]
  public static extern void ModelManager_AddSceneNode__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddSceneNode__SWIG_1")]
  public static extern void ModelManager_AddSceneNode__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddSpace__SWIG_0")]
  public static extern void ModelManager_AddSpace__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddSpace__SWIG_1")]
  public static extern void ModelManager_AddSpace__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddSymbol__SWIG_0")]
  public static extern void ModelManager_AddSymbol__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddSymbol__SWIG_1")]
  public static extern void ModelManager_AddSymbol__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddTextStyle__SWIG_0")]
  public static extern void ModelManager_AddTextStyle__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddTextStyle__SWIG_1")]
  public static extern void ModelManager_AddTextStyle__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddText__SWIG_0")]
  public static extern void ModelManager_AddText__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddText__SWIG_1")]
  public static extern void ModelManager_AddText__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddView__SWIG_0")]
  public static extern void ModelManager_AddView__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_AddView__SWIG_1")]
  public static extern void ModelManager_AddView__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindBuilding")]
  public static extern IntPtr ModelManager_FindBuilding(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindCategory")]
  public static extern IntPtr ModelManager_FindCategory(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindDrawable")]
  public static extern IntPtr ModelManager_FindDrawable(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindDrawing")]
  public static extern IntPtr ModelManager_FindDrawing(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindElement")]
  public static extern IntPtr ModelManager_FindElement(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindFamily")]
  public static extern IntPtr ModelManager_FindFamily(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindFamilyType")]
  public static extern IntPtr ModelManager_FindFamilyType(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindFileLink")]
  public static extern IntPtr ModelManager_FindFileLink(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindFloor")]
  public static extern IntPtr ModelManager_FindFloor(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindGraphicsNode")]
  public static extern IntPtr ModelManager_FindGraphicsNode(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindGraphicsStyle")]
  public static extern IntPtr ModelManager_FindGraphicsStyle(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindGridLine")]
  public static extern IntPtr ModelManager_FindGridLine(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindLayer")]
  public static extern IntPtr ModelManager_FindLayer(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindMEPSystem")]
  public static extern IntPtr ModelManager_FindMEPSystem(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindMaterial")]
  public static extern IntPtr ModelManager_FindMaterial(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindPlantPipe")]
  public static extern IntPtr ModelManager_FindPlantPipe(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindPlantSpool")]
  public static extern IntPtr ModelManager_FindPlantSpool(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindPlantSystem")]
  public static extern IntPtr ModelManager_FindPlantSystem(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindPlantWeld")]
  public static extern IntPtr ModelManager_FindPlantWeld(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindSceneNode")]
  public static extern IntPtr ModelManager_FindSceneNode(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindSpace")]
  public static extern IntPtr ModelManager_FindSpace(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindSymbol")]
  public static extern IntPtr ModelManager_FindSymbol(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindText")]
  public static extern IntPtr ModelManager_FindText(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindTextStyle")]
  public static extern IntPtr ModelManager_FindTextStyle(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_FindView")]
  public static extern IntPtr ModelManager_FindView(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetBuildingTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetBuildingTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetCategoryTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetCategoryTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetDrawableTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetDrawableTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetDrawablesByElementId")]
  public static extern void ModelManager_GetDrawablesByElementId(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, string jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetDrawingTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetDrawingTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetElementTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetElementTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetFamilyTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetFamilyTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetFamilyTypeTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetFamilyTypeTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetFileLinkTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetFileLinkTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetFloorTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetFloorTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetGraphicsNodeTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetGraphicsNodeTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetGraphicsStyleTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetGraphicsStyleTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetGridLineTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetGridLineTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetLayerTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetLayerTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetMEPSystemTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetMEPSystemTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetMaterialTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetMaterialTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetModelInfo")]
  public static extern IntPtr ModelManager_GetModelInfo(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetNodeBBox")]
  public static extern IntPtr ModelManager_GetNodeBBox(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetOptions__SWIG_0")]
  public static extern IntPtr ModelManager_GetOptions__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetPlantPipeTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetPlantPipeTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetPlantSpoolTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetPlantSpoolTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetPlantSystemTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetPlantSystemTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetPlantWeldTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetPlantWeldTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetProjectInfo")]
  public static extern IntPtr ModelManager_GetProjectInfo(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetSceneNodeTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetSceneNodeTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetSpaceTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetSpaceTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetSymbolTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetSymbolTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetTextStyleTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetTextStyleTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetTextTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetTextTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_GetViewTable__SWIG_0")]
  public static extern IntPtr ModelManager_GetViewTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_Load")]
  public static extern IntPtr ModelManager_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_LoadBaseInfo")]
  public static extern IntPtr ModelManager_LoadBaseInfo(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_Save")]
  public static extern IntPtr ModelManager_Save(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_SetModelInfo")]
  public static extern void ModelManager_SetModelInfo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_SetProjectInfo")]
  public static extern void ModelManager_SetProjectInfo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_StartProcessor")]
  public static extern void ModelManager_StartProcessor(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_StartReceiver__SWIG_0")]
  public static extern void ModelManager_StartReceiver__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ModelManager_StartReceiver__SWIG_1")]
  public static extern void ModelManager_StartReceiver__SWIG_1(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_NewGuid")]
  public static extern string NewGuid();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_NodeTypeToStr")]
  public static extern string NodeTypeToStr(int jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Node_Accept")]
  public static extern void Node_Accept(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantPipeTable_Add")]
  public static extern IntPtr PlantPipeTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantPipeTable_Empty")]
  public static extern bool PlantPipeTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantPipeTable_Exists")]
  public static extern bool PlantPipeTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantPipeTable_Find")]
  public static extern IntPtr PlantPipeTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantPipeTable_Foreach")]
  public static extern bool PlantPipeTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantPipeTable_GetOne")]
  public static extern IntPtr PlantPipeTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantPipeTable_Load")]
  public static extern IntPtr PlantPipeTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantPipeTable_Remove")]
  public static extern IntPtr PlantPipeTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantPipeTable_Reserve")]
  public static extern void PlantPipeTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantPipeTable_Size")]
  public static extern uint PlantPipeTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantPipeTable_Unload")]
  public static extern void PlantPipeTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolComponent_GetElementIds")]
  public static extern IntPtr PlantSpoolComponent_GetElementIds(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolComponent_GetEndElementIds")]
  public static extern IntPtr PlantSpoolComponent_GetEndElementIds(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolComponent_GetNextSpoolIds")]
  public static extern IntPtr PlantSpoolComponent_GetNextSpoolIds(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolComponent_GetPrevSpoolIds")]
  public static extern IntPtr PlantSpoolComponent_GetPrevSpoolIds(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolComponent_GetStartElementIds")]
  public static extern IntPtr PlantSpoolComponent_GetStartElementIds(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolComponent_SetElementIds")]
  public static extern void PlantSpoolComponent_SetElementIds(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolComponent_SetEndElementIds")]
  public static extern void PlantSpoolComponent_SetEndElementIds(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolComponent_SetNextSpoolIds")]
  public static extern void PlantSpoolComponent_SetNextSpoolIds(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolComponent_SetPrevSpoolIds")]
  public static extern void PlantSpoolComponent_SetPrevSpoolIds(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolComponent_SetStartElementIds")]
  public static extern void PlantSpoolComponent_SetStartElementIds(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolTable_Add")]
  public static extern IntPtr PlantSpoolTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolTable_Empty")]
  public static extern bool PlantSpoolTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolTable_Exists")]
  public static extern bool PlantSpoolTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolTable_Find")]
  public static extern IntPtr PlantSpoolTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolTable_Foreach")]
  public static extern bool PlantSpoolTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolTable_GetOne")]
  public static extern IntPtr PlantSpoolTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolTable_Load")]
  public static extern IntPtr PlantSpoolTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolTable_Remove")]
  public static extern IntPtr PlantSpoolTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolTable_Reserve")]
  public static extern void PlantSpoolTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolTable_Size")]
  public static extern uint PlantSpoolTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpoolTable_Unload")]
  public static extern void PlantSpoolTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpool_EntityType")]
  public static extern string PlantSpool_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpool_GetId")]
  public static extern string PlantSpool_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpool_GetName")]
  public static extern string PlantSpool_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpool_New__SWIG_0")]
  public static extern IntPtr PlantSpool_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpool_New__SWIG_1")]
  public static extern IntPtr PlantSpool_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpool_SWIGSmartPtrUpcast")]
  public static extern IntPtr PlantSpool_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpool_SetId")]
  public static extern void PlantSpool_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSpool_SetName")]
  public static extern void PlantSpool_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystem_EntityType")]
  public static extern string PlantSystem_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystem_GetId")]
  public static extern string PlantSystem_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystem_GetName")]
  public static extern string PlantSystem_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystem_New__SWIG_0")]
  public static extern IntPtr PlantSystem_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystem_New__SWIG_1")]
  public static extern IntPtr PlantSystem_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystem_SWIGSmartPtrUpcast")]
  public static extern IntPtr PlantSystem_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystem_SetId")]
  public static extern void PlantSystem_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystem_SetName")]
  public static extern void PlantSystem_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldTable_Add")]
  public static extern IntPtr PlantWeldTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldTable_Empty")]
  public static extern bool PlantWeldTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldTable_Exists")]
  public static extern bool PlantWeldTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldTable_Find")]
  public static extern IntPtr PlantWeldTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldTable_Foreach")]
  public static extern bool PlantWeldTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldTable_GetOne")]
  public static extern IntPtr PlantWeldTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldTable_Load")]
  public static extern IntPtr PlantWeldTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldTable_Remove")]
  public static extern IntPtr PlantWeldTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldTable_Reserve")]
  public static extern void PlantWeldTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldTable_Size")]
  public static extern uint PlantWeldTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldTable_Unload")]
  public static extern void PlantWeldTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Points_Cast")]
  public static extern IntPtr Points_Cast(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Points_EntityType")]
  public static extern string Points_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Points_GetColors")]
  public static extern IntPtr Points_GetColors(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Points_GetId")]
  public static extern string Points_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Points_GetName")]
  public static extern string Points_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Points_New__SWIG_0")]
  public static extern IntPtr Points_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Points_New__SWIG_1")]
  public static extern IntPtr Points_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Points_SWIGSmartPtrUpcast")]
  public static extern IntPtr Points_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Points_SetColors__SWIG_0")]
  public static extern void Points_SetColors__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Points_SetId")]
  public static extern void Points_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Points_SetName")]
  public static extern void Points_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_GetAddress")]
  public static extern string ProjectBasicComponent_GetAddress(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_GetBuildingName")]
  public static extern string ProjectBasicComponent_GetBuildingName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_GetClientName")]
  public static extern string ProjectBasicComponent_GetClientName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_GetInternalOrigin")]
  public static extern IntPtr ProjectBasicComponent_GetInternalOrigin(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_GetNumber")]
  public static extern string ProjectBasicComponent_GetNumber(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_GetOrganizationDescription")]
  public static extern string ProjectBasicComponent_GetOrganizationDescription(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_GetOrganizationName")]
  public static extern string ProjectBasicComponent_GetOrganizationName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_GetProjectBasePoint")]
  public static extern IntPtr ProjectBasicComponent_GetProjectBasePoint(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_GetStatus")]
  public static extern string ProjectBasicComponent_GetStatus(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_GetSurveyPointGuid")]
  public static extern string ProjectBasicComponent_GetSurveyPointGuid(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_GetUnit")]
  public static extern int ProjectBasicComponent_GetUnit(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_SetAddress")]
  public static extern void ProjectBasicComponent_SetAddress(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_SetBuildingName")]
  public static extern void ProjectBasicComponent_SetBuildingName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_SetClientName")]
  public static extern void ProjectBasicComponent_SetClientName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_SetInternalOrigin")]
  public static extern void ProjectBasicComponent_SetInternalOrigin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_SetNumber")]
  public static extern void ProjectBasicComponent_SetNumber(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_SetOrganizationDescription")]
  public static extern void ProjectBasicComponent_SetOrganizationDescription(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_SetOrganizationName")]
  public static extern void ProjectBasicComponent_SetOrganizationName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_SetProjectBasePoint")]
  public static extern void ProjectBasicComponent_SetProjectBasePoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_SetStatus")]
  public static extern void ProjectBasicComponent_SetStatus(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_SetSurveyPointGuid")]
  public static extern void ProjectBasicComponent_SetSurveyPointGuid(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectBasicComponent_SetUnit")]
  public static extern void ProjectBasicComponent_SetUnit(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectInfo_EntityType")]
  public static extern string ProjectInfo_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectInfo_GetId")]
  public static extern string ProjectInfo_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectInfo_GetName")]
  public static extern string ProjectInfo_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectInfo_GetProps")]
  public static extern IntPtr ProjectInfo_GetProps(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectInfo_New__SWIG_0")]
  public static extern IntPtr ProjectInfo_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectInfo_New__SWIG_1")]
  public static extern IntPtr ProjectInfo_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectInfo_SWIGSmartPtrUpcast")]
  public static extern IntPtr ProjectInfo_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectInfo_SetId")]
  public static extern void ProjectInfo_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ProjectInfo_SetName")]
  public static extern void ProjectInfo_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PropGroup_Find__SWIG_0")]
  public static extern IntPtr PropGroup_Find__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PropGroup_Foreach")]
  public static extern bool PropGroup_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PropGroup_GetGroupName")]
  public static extern string PropGroup_GetGroupName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PropGroup_GetValue__SWIG_0")]
  public static extern string PropGroup_GetValue__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PropGroup_GetValue__SWIG_1")]
  public static extern string PropGroup_GetValue__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_PropGroup_Size")]
  public static extern uint PropGroup_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties_Add__SWIG_0")]
  public static extern void Properties_Add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties_Add__SWIG_1")]
  public static extern IntPtr Properties_Add__SWIG_1(HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties_Add__SWIG_2")]
  public static extern IntPtr Properties_Add__SWIG_2(HandleRef jarg1, string jarg2, string jarg3, int jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties_Add__SWIG_3")]
  public static extern IntPtr Properties_Add__SWIG_3(HandleRef jarg1, string jarg2, string jarg3, long jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties_Add__SWIG_4")]
  public static extern IntPtr Properties_Add__SWIG_4(HandleRef jarg1, string jarg2, string jarg3, double jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties_Add__SWIG_5")]
  public static extern IntPtr Properties_Add__SWIG_5(HandleRef jarg1, string jarg2, string jarg3, float jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties_Add__SWIG_6")]
  public static extern IntPtr Properties_Add__SWIG_6(HandleRef jarg1, string jarg2, string jarg3, bool jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties_Add__SWIG_7")]
  public static extern IntPtr Properties_Add__SWIG_7(HandleRef jarg1, string jarg2, string jarg3, HandleRef jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties_FindGroup__SWIG_0")]
  public static extern IntPtr Properties_FindGroup__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties_Find__SWIG_0")]
  public static extern IntPtr Properties_Find__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties_Find__SWIG_1")]
  public static extern IntPtr Properties_Find__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties_Foreach")]
  public static extern bool Properties_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties_Reserve")]
  public static extern void Properties_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties_Size")]
  public static extern uint Properties_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Properties___len__")]
  public static extern uint Properties___len__(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_AsBool")]
  public static extern bool Property_AsBool(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_AsColor")]
  public static extern IntPtr Property_AsColor(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_AsDouble")]
  public static extern double Property_AsDouble(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_AsFloat")]
  public static extern float Property_AsFloat(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_AsInt")]
  public static extern int Property_AsInt(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_AsString")]
  public static extern string Property_AsString(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_GetGroupName")]
  public static extern string Property_GetGroupName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_GetIsVisible")]
  public static extern bool Property_GetIsVisible(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_GetName")]
  public static extern string Property_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_GetOrder")]
  public static extern float Property_GetOrder(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_GetUnit")]
  public static extern string Property_GetUnit(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_GetValueType")]
  public static extern int Property_GetValueType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_GetValue__SWIG_0")]
  public static extern string Property_GetValue__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_GetValue__SWIG_1")]
  public static extern string Property_GetValue__SWIG_1(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_IsEmpty")]
  public static extern bool Property_IsEmpty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_IsNull")]
  public static extern bool Property_IsNull(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_SetGroupName")]
  public static extern void Property_SetGroupName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_SetIsVisible")]
  public static extern void Property_SetIsVisible(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_SetName")]
  public static extern void Property_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_SetOrder")]
  public static extern void Property_SetOrder(HandleRef jarg1, float jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_SetUnit")]
  public static extern void Property_SetUnit(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_SetValueType")]
  public static extern void Property_SetValueType(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_SetValue__SWIG_0")]
  public static extern IntPtr Property_SetValue__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_SetValue__SWIG_1")]
  public static extern IntPtr Property_SetValue__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_SetValue__SWIG_2")]
  public static extern IntPtr Property_SetValue__SWIG_2(HandleRef jarg1, long jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_SetValue__SWIG_3")]
  public static extern IntPtr Property_SetValue__SWIG_3(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_SetValue__SWIG_4")]
  public static extern IntPtr Property_SetValue__SWIG_4(HandleRef jarg1, float jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_SetValue__SWIG_5")]
  public static extern IntPtr Property_SetValue__SWIG_5(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Property_SetValue__SWIG_6")]
  public static extern IntPtr Property_SetValue__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Push__SWIG_0")]
  public static extern IntPtr Push__SWIG_0(string jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Push__SWIG_1")]
  public static extern IntPtr Push__SWIG_1(string jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_Create")]
  public static extern IntPtr ReceiveOption_Create();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_allowedComponentCodes_get")]
  public static extern IntPtr ReceiveOption_allowedComponentCodes_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_allowedComponentCodes_set")]
  public static extern void ReceiveOption_allowedComponentCodes_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_allowedEntityTypes_get")]
  public static extern IntPtr ReceiveOption_allowedEntityTypes_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_allowedEntityTypes_set")]
  public static extern void ReceiveOption_allowedEntityTypes_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_commitSeqNum_get")]
  public static extern int ReceiveOption_commitSeqNum_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_commitSeqNum_set")]
  public static extern void ReceiveOption_commitSeqNum_set(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_conditions_get")]
  public static extern IntPtr ReceiveOption_conditions_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_conditions_set")]
  public static extern void ReceiveOption_conditions_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_filterFuncName_get")]
  public static extern string ReceiveOption_filterFuncName_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_filterFuncName_set")]
  public static extern void ReceiveOption_filterFuncName_set(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_hostedDataKeyToDir_get")]
  public static extern IntPtr ReceiveOption_hostedDataKeyToDir_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_hostedDataKeyToDir_set")]
  public static extern void ReceiveOption_hostedDataKeyToDir_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_isLoad_get")]
  public static extern bool ReceiveOption_isLoad_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_isLoad_set")]
  public static extern void ReceiveOption_isLoad_set(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_isUseSnapshot_get")]
  public static extern bool ReceiveOption_isUseSnapshot_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_isUseSnapshot_set")]
  public static extern void ReceiveOption_isUseSnapshot_set(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_jointFilterComponentCodes_get")]
  public static extern IntPtr ReceiveOption_jointFilterComponentCodes_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_jointFilterComponentCodes_set")]
  public static extern void ReceiveOption_jointFilterComponentCodes_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_loadDataType_get")]
  public static extern int ReceiveOption_loadDataType_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_loadDataType_set")]
  public static extern void ReceiveOption_loadDataType_set(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_remoteMode_get")]
  public static extern int ReceiveOption_remoteMode_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_remoteMode_set")]
  public static extern void ReceiveOption_remoteMode_set(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_remotePath_get")]
  public static extern string ReceiveOption_remotePath_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReceiveOption_remotePath_set")]
  public static extern void ReceiveOption_remotePath_set(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Receive__SWIG_0")]
  public static extern IntPtr Receive__SWIG_0(string jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Receive__SWIG_1")]
  public static extern IntPtr Receive__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReturnMessage_Code")]
  public static extern int ReturnMessage_Code(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ReturnMessage_Message")]
  public static extern string ReturnMessage_Message(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SHAPEMATCHLEVEL_STRS_get")]
  public static extern IntPtr SHAPEMATCHLEVEL_STRS_get();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_STRS_SHAPEMATCHLEVEL_get")]
  public static extern IntPtr STRS_SHAPEMATCHLEVEL_get();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SaveFile")]
  public static extern void SaveFile(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_GetBackMaterialId")]
  public static extern string SceneNodeComponent_GetBackMaterialId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_GetBoundingBox")]
  public static extern IntPtr SceneNodeComponent_GetBoundingBox(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_GetColorSource")]
  public static extern int SceneNodeComponent_GetColorSource(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_GetDrawableId")]
  public static extern string SceneNodeComponent_GetDrawableId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_GetGraphicsStyleId")]
  public static extern string SceneNodeComponent_GetGraphicsStyleId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_GetIsUnique")]
  public static extern bool SceneNodeComponent_GetIsUnique(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_GetIsVisible")]
  public static extern bool SceneNodeComponent_GetIsVisible(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_GetLayerId")]
  public static extern string SceneNodeComponent_GetLayerId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_GetMaterialId")]
  public static extern string SceneNodeComponent_GetMaterialId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_GetMaterialSource")]
  public static extern int SceneNodeComponent_GetMaterialSource(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_GetNodeType")]
  public static extern int SceneNodeComponent_GetNodeType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_GetParentId")]
  public static extern string SceneNodeComponent_GetParentId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_GetSymbolId")]
  public static extern string SceneNodeComponent_GetSymbolId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_GetTransform")]
  public static extern IntPtr SceneNodeComponent_GetTransform(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_SetBackMaterialId")]
  public static extern void SceneNodeComponent_SetBackMaterialId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_SetBoundingBox")]
  public static extern void SceneNodeComponent_SetBoundingBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_SetColorSource")]
  public static extern void SceneNodeComponent_SetColorSource(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_SetDrawableId")]
  public static extern void SceneNodeComponent_SetDrawableId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_SetGraphicsStyleId")]
  public static extern void SceneNodeComponent_SetGraphicsStyleId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_SetIsUnique")]
  public static extern void SceneNodeComponent_SetIsUnique(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_SetIsVisible")]
  public static extern void SceneNodeComponent_SetIsVisible(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_SetLayerId")]
  public static extern void SceneNodeComponent_SetLayerId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_SetMaterialId")]
  public static extern void SceneNodeComponent_SetMaterialId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_SetMaterialSource")]
  public static extern void SceneNodeComponent_SetMaterialSource(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_SetNodeType")]
  public static extern void SceneNodeComponent_SetNodeType(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_SetParentId")]
  public static extern void SceneNodeComponent_SetParentId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_SetSymbolId")]
  public static extern void SceneNodeComponent_SetSymbolId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SceneNodeComponent_SetTransform")]
  public static extern void SceneNodeComponent_SetTransform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_Create")]
  public static extern IntPtr SendOption_Create();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_chunkSize_get")]
  public static extern byte SendOption_chunkSize_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_chunkSize_set")]
  public static extern void SendOption_chunkSize_set(HandleRef jarg1, byte jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_comment_get")]
  public static extern string SendOption_comment_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_comment_set")]
  public static extern void SendOption_comment_set(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_commitModes_get")]
  public static extern IntPtr SendOption_commitModes_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_commitModes_set")]
  public static extern void SendOption_commitModes_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_hostedDataKeyToDir_get")]
  public static extern IntPtr SendOption_hostedDataKeyToDir_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_hostedDataKeyToDir_set")]
  public static extern void SendOption_hostedDataKeyToDir_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_isAsync_get")]
  public static extern bool SendOption_isAsync_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_isAsync_set")]
  public static extern void SendOption_isAsync_set(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_isBaseCommit_get")]
  public static extern bool SendOption_isBaseCommit_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_isBaseCommit_set")]
  public static extern void SendOption_isBaseCommit_set(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_isMerge_get")]
  public static extern bool SendOption_isMerge_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_isMerge_set")]
  public static extern void SendOption_isMerge_set(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_isPush_get")]
  public static extern bool SendOption_isPush_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_isPush_set")]
  public static extern void SendOption_isPush_set(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_meta_get")]
  public static extern IntPtr SendOption_meta_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_meta_set")]
  public static extern void SendOption_meta_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_produceProductCode_get")]
  public static extern string SendOption_produceProductCode_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_produceProductCode_set")]
  public static extern void SendOption_produceProductCode_set(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_toCloud_get")]
  public static extern bool SendOption_toCloud_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_toCloud_set")]
  public static extern void SendOption_toCloud_set(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_useEEId_get")]
  public static extern bool SendOption_useEEId_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_useEEId_set")]
  public static extern void SendOption_useEEId_set(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_workunit_get")]
  public static extern string SendOption_workunit_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendOption_workunit_set")]
  public static extern void SendOption_workunit_set(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendToLocalOption_asFile_get")]
  public static extern bool SendToLocalOption_asFile_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendToLocalOption_asFile_set")]
  public static extern void SendToLocalOption_asFile_set(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendToLocalOption_path_get")]
  public static extern string SendToLocalOption_path_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SendToLocalOption_path_set")]
  public static extern void SendToLocalOption_path_set(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Send__SWIG_0")]
  public static extern IntPtr Send__SWIG_0(string jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Send__SWIG_1")]
  public static extern IntPtr Send__SWIG_1(string jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Send__SWIG_2")]
  public static extern IntPtr Send__SWIG_2(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SetHostUrl")]
  public static extern void SetHostUrl(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SetReceiveProgressCallback")]
  public static extern void SetReceiveProgressCallback(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SetRootDirectory")]
  public static extern void SetRootDirectory(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SetSendProgressCallback")]
  public static extern void SetSendProgressCallback(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ShapeMatchLevelToStr")]
  public static extern string ShapeMatchLevelToStr(int jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_GetArea")]
  public static extern double SpaceBasicComponent_GetArea(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_GetBoundary")]
  public static extern IntPtr SpaceBasicComponent_GetBoundary(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_GetBoundaryElements")]
  public static extern IntPtr SpaceBasicComponent_GetBoundaryElements(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_GetBoundingBox")]
  public static extern IntPtr SpaceBasicComponent_GetBoundingBox(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_GetFloorId")]
  public static extern string SpaceBasicComponent_GetFloorId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_GetLabelLocation")]
  public static extern IntPtr SpaceBasicComponent_GetLabelLocation(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_GetPerimeter")]
  public static extern double SpaceBasicComponent_GetPerimeter(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_GetSpaceType")]
  public static extern string SpaceBasicComponent_GetSpaceType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_GetViewId")]
  public static extern string SpaceBasicComponent_GetViewId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_SetArea")]
  public static extern void SpaceBasicComponent_SetArea(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_SetBoundary")]
  public static extern void SpaceBasicComponent_SetBoundary(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_SetBoundaryElements")]
  public static extern void SpaceBasicComponent_SetBoundaryElements(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_SetBoundingBox")]
  public static extern void SpaceBasicComponent_SetBoundingBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_SetFloorId")]
  public static extern void SpaceBasicComponent_SetFloorId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_SetLabelLocation")]
  public static extern void SpaceBasicComponent_SetLabelLocation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_SetPerimeter")]
  public static extern void SpaceBasicComponent_SetPerimeter(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_SetSpaceType")]
  public static extern void SpaceBasicComponent_SetSpaceType(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceBasicComponent_SetViewId")]
  public static extern void SpaceBasicComponent_SetViewId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceTable_Add")]
  public static extern IntPtr SpaceTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceTable_Empty")]
  public static extern bool SpaceTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceTable_Exists")]
  public static extern bool SpaceTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceTable_Find")]
  public static extern IntPtr SpaceTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceTable_Foreach")]
  public static extern bool SpaceTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceTable_GetOne")]
  public static extern IntPtr SpaceTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceTable_Load")]
  public static extern IntPtr SpaceTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceTable_Remove")]
  public static extern IntPtr SpaceTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceTable_Reserve")]
  public static extern void SpaceTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceTable_Size")]
  public static extern uint SpaceTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SpaceTable_Unload")]
  public static extern void SpaceTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Space_EntityType")]
  public static extern string Space_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Space_GetId")]
  public static extern string Space_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Space_GetName")]
  public static extern string Space_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Space_GetProps")]
  public static extern IntPtr Space_GetProps(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Space_New__SWIG_0")]
  public static extern IntPtr Space_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Space_New__SWIG_1")]
  public static extern IntPtr Space_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Space_SWIGSmartPtrUpcast")]
  public static extern IntPtr Space_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Space_SetId")]
  public static extern void Space_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Space_SetName")]
  public static extern void Space_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StrToColorSource")]
  public static extern int StrToColorSource(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StrToDrawableMode")]
  public static extern int StrToDrawableMode(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StrToNodeType")]
  public static extern int StrToNodeType(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StrToShapeMatchLevel")]
  public static extern int StrToShapeMatchLevel(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StrToUnit")]
  public static extern int StrToUnit(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StrToViewType")]
  public static extern int StrToViewType(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_Add")]
  public static extern void StringList_Add(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_AddRange")]
  public static extern void StringList_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_Clear")]
  public static extern void StringList_Clear(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_Contains")]
  public static extern bool StringList_Contains(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_GetRange")]
  public static extern IntPtr StringList_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_IndexOf")]
  public static extern int StringList_IndexOf(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_Insert")]
  public static extern void StringList_Insert(HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_InsertRange")]
  public static extern void StringList_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_LastIndexOf")]
  public static extern int StringList_LastIndexOf(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_Remove")]
  public static extern bool StringList_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_RemoveAt")]
  public static extern void StringList_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_RemoveRange")]
  public static extern void StringList_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_Repeat")]
  public static extern IntPtr StringList_Repeat(string jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_Reverse__SWIG_0")]
  public static extern void StringList_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_Reverse__SWIG_1")]
  public static extern void StringList_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_SetRange")]
  public static extern void StringList_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_capacity")]
  public static extern uint StringList_capacity(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_empty")]
  public static extern bool StringList_empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_getitem")]
  public static extern string StringList_getitem(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_getitemcopy")]
  public static extern string StringList_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_reserve")]
  public static extern void StringList_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_setitem")]
  public static extern void StringList_setitem(HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_StringList_size")]
  public static extern uint StringList_size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SymbolTable_Add")]
  public static extern IntPtr SymbolTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SymbolTable_Empty")]
  public static extern bool SymbolTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SymbolTable_Exists")]
  public static extern bool SymbolTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SymbolTable_Find")]
  public static extern IntPtr SymbolTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SymbolTable_Foreach")]
  public static extern bool SymbolTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SymbolTable_GetOne")]
  public static extern IntPtr SymbolTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SymbolTable_Load")]
  public static extern IntPtr SymbolTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SymbolTable_Remove")]
  public static extern IntPtr SymbolTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SymbolTable_Reserve")]
  public static extern void SymbolTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SymbolTable_Size")]
  public static extern uint SymbolTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_SymbolTable_Unload")]
  public static extern void SymbolTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_AddElement")]
  public static extern void Symbol_AddElement(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_AddGraphicsNode")]
  public static extern void Symbol_AddGraphicsNode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_AddSceneNode")]
  public static extern void Symbol_AddSceneNode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_EntityType")]
  public static extern string Symbol_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_FindElement")]
  public static extern IntPtr Symbol_FindElement(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_FindGraphicsNode")]
  public static extern IntPtr Symbol_FindGraphicsNode(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_FindSceneNode")]
  public static extern IntPtr Symbol_FindSceneNode(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_GetElementTable__SWIG_0")]
  public static extern IntPtr Symbol_GetElementTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_GetGraphicsNodeTable__SWIG_0")]
  public static extern IntPtr Symbol_GetGraphicsNodeTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_GetId")]
  public static extern string Symbol_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_GetName")]
  public static extern string Symbol_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_GetSceneNodeTable__SWIG_0")]
  public static extern IntPtr Symbol_GetSceneNodeTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_New__SWIG_0")]
  public static extern IntPtr Symbol_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_New__SWIG_1")]
  public static extern IntPtr Symbol_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_SetId")]
  public static extern void Symbol_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Symbol_SetName")]
  public static extern void Symbol_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Terminate")]
  public static extern void Terminate();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Text2Mesh__SWIG_0")]
  public static extern IntPtr Text2Mesh__SWIG_0(string jarg1, int jarg2, float jarg3, string jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Text2Mesh__SWIG_1")]
  public static extern IntPtr Text2Mesh__SWIG_1(string jarg1, int jarg2, float jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Text2Mesh__SWIG_2")]
  public static extern IntPtr Text2Mesh__SWIG_2(string jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetAlignmentMode")]
  public static extern string TextComponent_GetAlignmentMode(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetAlignmentPoint")]
  public static extern IntPtr TextComponent_GetAlignmentPoint(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetBackgroundFillColor")]
  public static extern IntPtr TextComponent_GetBackgroundFillColor(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetBackgroundFillOn")]
  public static extern bool TextComponent_GetBackgroundFillOn(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetBackgroundScaleFactor")]
  public static extern double TextComponent_GetBackgroundScaleFactor(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetBackwards")]
  public static extern bool TextComponent_GetBackwards(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetBorderHeight")]
  public static extern double TextComponent_GetBorderHeight(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetBorderWidth")]
  public static extern double TextComponent_GetBorderWidth(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetContent")]
  public static extern string TextComponent_GetContent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetDirection")]
  public static extern IntPtr TextComponent_GetDirection(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetLineSpaceingFactor")]
  public static extern double TextComponent_GetLineSpaceingFactor(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetObliqueAngle")]
  public static extern double TextComponent_GetObliqueAngle(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetPosition")]
  public static extern IntPtr TextComponent_GetPosition(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetRotationAngle")]
  public static extern double TextComponent_GetRotationAngle(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetShowBorders")]
  public static extern bool TextComponent_GetShowBorders(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetTextHeight")]
  public static extern double TextComponent_GetTextHeight(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetTextStyleId")]
  public static extern string TextComponent_GetTextStyleId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetUpsideDown")]
  public static extern bool TextComponent_GetUpsideDown(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_GetWidthFactor")]
  public static extern double TextComponent_GetWidthFactor(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetAlignmentMode")]
  public static extern void TextComponent_SetAlignmentMode(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetAlignmentPoint")]
  public static extern void TextComponent_SetAlignmentPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetBackgroundFillColor")]
  public static extern void TextComponent_SetBackgroundFillColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetBackgroundFillOn")]
  public static extern void TextComponent_SetBackgroundFillOn(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetBackgroundScaleFactor")]
  public static extern void TextComponent_SetBackgroundScaleFactor(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetBackwards")]
  public static extern void TextComponent_SetBackwards(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetBorderHeight")]
  public static extern void TextComponent_SetBorderHeight(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetBorderWidth")]
  public static extern void TextComponent_SetBorderWidth(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetContent")]
  public static extern void TextComponent_SetContent(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetDirection")]
  public static extern void TextComponent_SetDirection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetLineSpaceingFactor")]
  public static extern void TextComponent_SetLineSpaceingFactor(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetObliqueAngle")]
  public static extern void TextComponent_SetObliqueAngle(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetPosition")]
  public static extern void TextComponent_SetPosition(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetRotationAngle")]
  public static extern void TextComponent_SetRotationAngle(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetShowBorders")]
  public static extern void TextComponent_SetShowBorders(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetTextHeight")]
  public static extern void TextComponent_SetTextHeight(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetTextStyleId")]
  public static extern void TextComponent_SetTextStyleId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetUpsideDown")]
  public static extern void TextComponent_SetUpsideDown(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextComponent_SetWidthFactor")]
  public static extern void TextComponent_SetWidthFactor(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_GetAlignmentMode")]
  public static extern string TextStyleComponent_GetAlignmentMode(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_GetBackwards")]
  public static extern bool TextStyleComponent_GetBackwards(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_GetBigFontFile")]
  public static extern string TextStyleComponent_GetBigFontFile(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_GetFontFile")]
  public static extern string TextStyleComponent_GetFontFile(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_GetHeight")]
  public static extern double TextStyleComponent_GetHeight(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_GetItalic")]
  public static extern bool TextStyleComponent_GetItalic(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_GetObliqueAngle")]
  public static extern double TextStyleComponent_GetObliqueAngle(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_GetUpsideDown")]
  public static extern bool TextStyleComponent_GetUpsideDown(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_GetVertical")]
  public static extern bool TextStyleComponent_GetVertical(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_GetWidth")]
  public static extern double TextStyleComponent_GetWidth(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_SetAlignmentMode")]
  public static extern void TextStyleComponent_SetAlignmentMode(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_SetBackwards")]
  public static extern void TextStyleComponent_SetBackwards(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_SetBigFontFile")]
  public static extern void TextStyleComponent_SetBigFontFile(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_SetFontFile")]
  public static extern void TextStyleComponent_SetFontFile(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_SetHeight")]
  public static extern void TextStyleComponent_SetHeight(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_SetItalic")]
  public static extern void TextStyleComponent_SetItalic(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_SetObliqueAngle")]
  public static extern void TextStyleComponent_SetObliqueAngle(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_SetUpsideDown")]
  public static extern void TextStyleComponent_SetUpsideDown(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_SetVertical")]
  public static extern void TextStyleComponent_SetVertical(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleComponent_SetWidth")]
  public static extern void TextStyleComponent_SetWidth(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleTable_Add")]
  public static extern IntPtr TextStyleTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleTable_Empty")]
  public static extern bool TextStyleTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleTable_Exists")]
  public static extern bool TextStyleTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleTable_Find")]
  public static extern IntPtr TextStyleTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleTable_Foreach")]
  public static extern bool TextStyleTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleTable_GetOne")]
  public static extern IntPtr TextStyleTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleTable_Load")]
  public static extern IntPtr TextStyleTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleTable_Remove")]
  public static extern IntPtr TextStyleTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleTable_Reserve")]
  public static extern void TextStyleTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleTable_Size")]
  public static extern uint TextStyleTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyleTable_Unload")]
  public static extern void TextStyleTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyle_EntityType")]
  public static extern string TextStyle_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyle_GetId")]
  public static extern string TextStyle_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyle_GetName")]
  public static extern string TextStyle_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyle_New__SWIG_0")]
  public static extern IntPtr TextStyle_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyle_New__SWIG_1")]
  public static extern IntPtr TextStyle_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyle_SWIGSmartPtrUpcast")]
  public static extern IntPtr TextStyle_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyle_SetId")]
  public static extern void TextStyle_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_TextStyle_SetName")]
  public static extern void TextStyle_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Text_EntityType")]
  public static extern string Text_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Text_GetId")]
  public static extern string Text_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Text_GetName")]
  public static extern string Text_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Text_New__SWIG_0")]
  public static extern IntPtr Text_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Text_New__SWIG_1")]
  public static extern IntPtr Text_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Text_SWIGSmartPtrUpcast")]
  public static extern IntPtr Text_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Text_SetId")]
  public static extern void Text_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Text_SetName")]
  public static extern void Text_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ToLocal")]
  public static extern string ToLocal(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ToUtf8")]
  public static extern string ToUtf8(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ToWide")]
  public static extern string ToWide(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_UnitToStr")]
  public static extern string UnitToStr(int jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i_Cross")]
  public static extern int Vector2i_Cross(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i_Distance")]
  public static extern int Vector2i_Distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i_Distance2")]
  public static extern int Vector2i_Distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i_Dot")]
  public static extern int Vector2i_Dot(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i_Length")]
  public static extern int Vector2i_Length(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i_Length2")]
  public static extern int Vector2i_Length2(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i_Normalize")]
  public static extern IntPtr Vector2i_Normalize(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i_Set")]
  public static extern void Vector2i_Set(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i_X_get")]
  public static extern int Vector2i_X_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i_X_set")]
  public static extern void Vector2i_X_set(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i_Y_get")]
  public static extern int Vector2i_Y_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i_Y_set")]
  public static extern void Vector2i_Y_set(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i___getitem__")]
  public static extern int Vector2i___getitem__(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i___len__")]
  public static extern int Vector2i___len__(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector2i___setitem__")]
  public static extern void Vector2i___setitem__(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_Add")]
  public static extern void Vector3dList_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_AddRange")]
  public static extern void Vector3dList_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_Clear")]
  public static extern void Vector3dList_Clear(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_GetRange")]
  public static extern IntPtr Vector3dList_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_Insert")]
  public static extern void Vector3dList_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_InsertRange")]
  public static extern void Vector3dList_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_RemoveAt")]
  public static extern void Vector3dList_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_RemoveRange")]
  public static extern void Vector3dList_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_Repeat")]
  public static extern IntPtr Vector3dList_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_Reverse__SWIG_0")]
  public static extern void Vector3dList_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_Reverse__SWIG_1")]
  public static extern void Vector3dList_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_SetRange")]
  public static extern void Vector3dList_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_capacity")]
  public static extern uint Vector3dList_capacity(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_empty")]
  public static extern bool Vector3dList_empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_getitem")]
  public static extern IntPtr Vector3dList_getitem(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_getitemcopy")]
  public static extern IntPtr Vector3dList_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_reserve")]
  public static extern void Vector3dList_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_setitem")]
  public static extern void Vector3dList_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3dList_size")]
  public static extern uint Vector3dList_size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_Cross")]
  public static extern IntPtr Vector3d_Cross(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_Distance")]
  public static extern double Vector3d_Distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_Distance2")]
  public static extern double Vector3d_Distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_Dot")]
  public static extern double Vector3d_Dot(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_Length")]
  public static extern double Vector3d_Length(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_Length2")]
  public static extern double Vector3d_Length2(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_Normalize")]
  public static extern IntPtr Vector3d_Normalize(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_Set")]
  public static extern void Vector3d_Set(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_X_get")]
  public static extern double Vector3d_X_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_X_set")]
  public static extern void Vector3d_X_set(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_Y_get")]
  public static extern double Vector3d_Y_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_Y_set")]
  public static extern void Vector3d_Y_set(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_Z_get")]
  public static extern double Vector3d_Z_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_Z_set")]
  public static extern void Vector3d_Z_set(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d___getitem__")]
  public static extern double Vector3d___getitem__(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d___len__")]
  public static extern int Vector3d___len__(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d___setitem__")]
  public static extern void Vector3d___setitem__(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_op_Addition")]
  public static extern IntPtr Vector3d_op_Addition(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_op_Division")]
  public static extern IntPtr Vector3d_op_Division(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_op_Equality")]
  public static extern bool Vector3d_op_Equality(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_op_Inequality")]
  public static extern bool Vector3d_op_Inequality(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_op_Multiply__SWIG_0")]
  public static extern IntPtr Vector3d_op_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_op_Multiply__SWIG_1")]
  public static extern IntPtr Vector3d_op_Multiply__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_op_Subtraction")]
  public static extern IntPtr Vector3d_op_Subtraction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_op_UnaryNegation")]
  public static extern IntPtr Vector3d_op_UnaryNegation(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3d_op_UnaryPlus")]
  public static extern IntPtr Vector3d_op_UnaryPlus(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4i_Set")]
  public static extern void Vector4i_Set(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4i_W_get")]
  public static extern int Vector4i_W_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4i_W_set")]
  public static extern void Vector4i_W_set(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4i_X_get")]
  public static extern int Vector4i_X_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4i_X_set")]
  public static extern void Vector4i_X_set(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4i_Y_get")]
  public static extern int Vector4i_Y_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4i_Y_set")]
  public static extern void Vector4i_Y_set(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4i_Z_get")]
  public static extern int Vector4i_Z_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4i_Z_set")]
  public static extern void Vector4i_Z_set(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4i___getitem__")]
  public static extern int Vector4i___getitem__(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4i___len__")]
  public static extern int Vector4i___len__(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4i___setitem__")]
  public static extern void Vector4i___setitem__(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_GetBoundingBox")]
  public static extern IntPtr ViewBasicComponent_GetBoundingBox(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_GetCameraDirection")]
  public static extern IntPtr ViewBasicComponent_GetCameraDirection(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_GetCameraOrigin")]
  public static extern IntPtr ViewBasicComponent_GetCameraOrigin(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_GetCameraUp")]
  public static extern IntPtr ViewBasicComponent_GetCameraUp(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_GetFloorId")]
  public static extern string ViewBasicComponent_GetFloorId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_GetImage")]
  public static extern IntPtr ViewBasicComponent_GetImage(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_GetInvisibleElements")]
  public static extern IntPtr ViewBasicComponent_GetInvisibleElements(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_GetIsPerspective")]
  public static extern bool ViewBasicComponent_GetIsPerspective(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_GetOutline")]
  public static extern IntPtr ViewBasicComponent_GetOutline(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_GetOverrides")]
  public static extern IntPtr ViewBasicComponent_GetOverrides(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_GetScale")]
  public static extern double ViewBasicComponent_GetScale(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_GetViewType")]
  public static extern int ViewBasicComponent_GetViewType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_SetBoundingBox")]
  public static extern void ViewBasicComponent_SetBoundingBox(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_SetCameraDirection")]
  public static extern void ViewBasicComponent_SetCameraDirection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_SetCameraOrigin")]
  public static extern void ViewBasicComponent_SetCameraOrigin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_SetCameraUp")]
  public static extern void ViewBasicComponent_SetCameraUp(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_SetFloorId")]
  public static extern void ViewBasicComponent_SetFloorId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_SetImage")]
  public static extern void ViewBasicComponent_SetImage(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_SetInvisibleElements")]
  public static extern void ViewBasicComponent_SetInvisibleElements(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_SetIsPerspective")]
  public static extern void ViewBasicComponent_SetIsPerspective(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_SetOutline")]
  public static extern void ViewBasicComponent_SetOutline(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_SetOverrides")]
  public static extern void ViewBasicComponent_SetOverrides(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_SetScale")]
  public static extern void ViewBasicComponent_SetScale(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewBasicComponent_SetViewType")]
  public static extern void ViewBasicComponent_SetViewType(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewTable_Add")]
  public static extern IntPtr ViewTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewTable_Empty")]
  public static extern bool ViewTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewTable_Exists")]
  public static extern bool ViewTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewTable_Find")]
  public static extern IntPtr ViewTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewTable_Foreach")]
  public static extern bool ViewTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewTable_GetOne")]
  public static extern IntPtr ViewTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewTable_Load")]
  public static extern IntPtr ViewTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewTable_Remove")]
  public static extern IntPtr ViewTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewTable_Reserve")]
  public static extern void ViewTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewTable_Size")]
  public static extern uint ViewTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewTable_Unload")]
  public static extern void ViewTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewTypeToStr")]
  public static extern string ViewTypeToStr(int jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_View_AddElement")]
  public static extern void View_AddElement(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_View_EntityType")]
  public static extern string View_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_View_FindElement")]
  public static extern IntPtr View_FindElement(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_View_GetElementTable__SWIG_0")]
  public static extern IntPtr View_GetElementTable__SWIG_0(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_View_GetId")]
  public static extern string View_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_View_GetName")]
  public static extern string View_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_View_GetProps")]
  public static extern IntPtr View_GetProps(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_View_New__SWIG_0")]
  public static extern IntPtr View_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_View_New__SWIG_1")]
  public static extern IntPtr View_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_View_SWIGSmartPtrUpcast")]
  public static extern IntPtr View_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_View_SetId")]
  public static extern void View_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_View_SetName")]
  public static extern void View_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetCameraDirection")]
  public static extern IntPtr ViewportComponent_GetCameraDirection(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetCameraOrigin")]
  public static extern IntPtr ViewportComponent_GetCameraOrigin(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetCameraUp")]
  public static extern IntPtr ViewportComponent_GetCameraUp(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetCenter")]
  public static extern IntPtr ViewportComponent_GetCenter(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetClipBoundary")]
  public static extern IntPtr ViewportComponent_GetClipBoundary(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetCustomScale")]
  public static extern double ViewportComponent_GetCustomScale(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetDrawingId")]
  public static extern string ViewportComponent_GetDrawingId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetFrozenLayerIds")]
  public static extern IntPtr ViewportComponent_GetFrozenLayerIds(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetHeight")]
  public static extern double ViewportComponent_GetHeight(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetIsOn")]
  public static extern bool ViewportComponent_GetIsOn(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetUcsOrigin")]
  public static extern IntPtr ViewportComponent_GetUcsOrigin(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetUcsX")]
  public static extern IntPtr ViewportComponent_GetUcsX(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetUcsY")]
  public static extern IntPtr ViewportComponent_GetUcsY(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetViewId")]
  public static extern string ViewportComponent_GetViewId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_GetWidth")]
  public static extern double ViewportComponent_GetWidth(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetCameraDirection")]
  public static extern void ViewportComponent_SetCameraDirection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetCameraOrigin")]
  public static extern void ViewportComponent_SetCameraOrigin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetCameraUp")]
  public static extern void ViewportComponent_SetCameraUp(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetCenter")]
  public static extern void ViewportComponent_SetCenter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetClipBoundary")]
  public static extern void ViewportComponent_SetClipBoundary(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetCustomScale")]
  public static extern void ViewportComponent_SetCustomScale(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetDrawingId")]
  public static extern void ViewportComponent_SetDrawingId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetFrozenLayerIds")]
  public static extern void ViewportComponent_SetFrozenLayerIds(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetHeight")]
  public static extern void ViewportComponent_SetHeight(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetIsOn")]
  public static extern void ViewportComponent_SetIsOn(HandleRef jarg1, bool jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetUcsOrigin")]
  public static extern void ViewportComponent_SetUcsOrigin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetUcsX")]
  public static extern void ViewportComponent_SetUcsX(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetUcsY")]
  public static extern void ViewportComponent_SetUcsY(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetViewId")]
  public static extern void ViewportComponent_SetViewId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportComponent_SetWidth")]
  public static extern void ViewportComponent_SetWidth(HandleRef jarg1, double jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportTable_Add")]
  public static extern IntPtr ViewportTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportTable_Empty")]
  public static extern bool ViewportTable_Empty(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportTable_Exists")]
  public static extern bool ViewportTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportTable_Find")]
  public static extern IntPtr ViewportTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportTable_Foreach")]
  public static extern bool ViewportTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportTable_GetOne")]
  public static extern IntPtr ViewportTable_GetOne(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportTable_Load")]
  public static extern IntPtr ViewportTable_Load(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportTable_Remove")]
  public static extern IntPtr ViewportTable_Remove(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportTable_Reserve")]
  public static extern void ViewportTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportTable_Size")]
  public static extern uint ViewportTable_Size(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_ViewportTable_Unload")]
  public static extern void ViewportTable_Unload(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Viewport_EntityType")]
  public static extern string Viewport_EntityType();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Viewport_GetId")]
  public static extern string Viewport_GetId(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Viewport_GetName")]
  public static extern string Viewport_GetName(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Viewport_New__SWIG_0")]
  public static extern IntPtr Viewport_New__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Viewport_New__SWIG_1")]
  public static extern IntPtr Viewport_New__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Viewport_SWIGSmartPtrUpcast")]
  public static extern IntPtr Viewport_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Viewport_SetId")]
  public static extern void Viewport_SetId(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Viewport_SetName")]
  public static extern void Viewport_SetName(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Box2d")]
  public static extern void delete_Box2d(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Box2f")]
  public static extern void delete_Box2f(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Box2i")]
  public static extern void delete_Box2i(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Box3d")]
  public static extern void delete_Box3d(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Box3f")]
  public static extern void delete_Box3f(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Box3i")]
  public static extern void delete_Box3i(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Buffer")]
  public static extern void delete_Buffer(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Building")]
  public static extern void delete_Building(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_BuildingBasicComponent")]
  public static extern void delete_BuildingBasicComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_BuildingTable")]
  public static extern void delete_BuildingTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Category")]
  public static extern void delete_Category(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_CategoryComponent")]
  public static extern void delete_CategoryComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_CategoryTable")]
  public static extern void delete_CategoryTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Color")]
  public static extern void delete_Color(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_ColorList")]
  public static extern void delete_ColorList(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Coordinate3d")]
  public static extern void delete_Coordinate3d(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_DeleteRepoSnapshotsResult")]
  public static extern void delete_DeleteRepoSnapshotsResult(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Drawable")]
  public static extern void delete_Drawable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_DrawableComponent")]
  public static extern void delete_DrawableComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_DrawableNode")]
  public static extern void delete_DrawableNode(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_DrawableSet")]
  public static extern void delete_DrawableSet(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_DrawableSets")]
  public static extern void delete_DrawableSets(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_DrawableTable")]
  public static extern void delete_DrawableTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Drawing")]
  public static extern void delete_Drawing(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_DrawingTable")]
  public static extern void delete_DrawingTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_EcsResult")]
  public static extern void delete_EcsResult(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Element")]
  public static extern void delete_Element(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_ElementBasicComponent")]
  public static extern void delete_ElementBasicComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_ElementTable")]
  public static extern void delete_ElementTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Family")]
  public static extern void delete_Family(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_FamilyComponent")]
  public static extern void delete_FamilyComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_FamilyTable")]
  public static extern void delete_FamilyTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_FamilyType")]
  public static extern void delete_FamilyType(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_FamilyTypeComponent")]
  public static extern void delete_FamilyTypeComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_FamilyTypeTable")]
  public static extern void delete_FamilyTypeTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_FileLink")]
  public static extern void delete_FileLink(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_FileLinkComponent")]
  public static extern void delete_FileLinkComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_FileLinkTable")]
  public static extern void delete_FileLinkTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Floor")]
  public static extern void delete_Floor(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_FloorBasicComponent")]
  public static extern void delete_FloorBasicComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_FloorTable")]
  public static extern void delete_FloorTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_GeoCurve")]
  public static extern void delete_GeoCurve(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_GeoCurves")]
  public static extern void delete_GeoCurves(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_GeoLine")]
  public static extern void delete_GeoLine(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_GeometryNode")]
  public static extern void delete_GeometryNode(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_GraphicsStyle")]
  public static extern void delete_GraphicsStyle(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_GraphicsStyleComponent")]
  public static extern void delete_GraphicsStyleComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_GraphicsStyleTable")]
  public static extern void delete_GraphicsStyleTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_GridLine")]
  public static extern void delete_GridLine(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_GridLineBasicComponent")]
  public static extern void delete_GridLineBasicComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_GridLineTable")]
  public static extern void delete_GridLineTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_GroupNode")]
  public static extern void delete_GroupNode(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_IEntity")]
  public static extern void delete_IEntity(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_InstanceNode")]
  public static extern void delete_InstanceNode(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Layer")]
  public static extern void delete_Layer(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_LayerComponent")]
  public static extern void delete_LayerComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_LayerTable")]
  public static extern void delete_LayerTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_LeafNode")]
  public static extern void delete_LeafNode(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_LineStrip")]
  public static extern void delete_LineStrip(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Lines")]
  public static extern void delete_Lines(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Material")]
  public static extern void delete_Material(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_MaterialComponent")]
  public static extern void delete_MaterialComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_MaterialTable")]
  public static extern void delete_MaterialTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Matrix3d")]
  public static extern void delete_Matrix3d(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Matrix3f")]
  public static extern void delete_Matrix3f(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Matrix3i")]
  public static extern void delete_Matrix3i(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Matrix4d")]
  public static extern void delete_Matrix4d(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Matrix4f")]
  public static extern void delete_Matrix4f(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Matrix4i")]
  public static extern void delete_Matrix4i(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Mesh")]
  public static extern void delete_Mesh(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Meta")]
  public static extern void delete_Meta(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_ModelBasicComponent")]
  public static extern void delete_ModelBasicComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_ModelInfo")]
  public static extern void delete_ModelInfo(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_ModelManager")]
  public static extern void delete_ModelManager(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Neighbours")]
  public static extern void delete_Neighbours(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Network")]
  public static extern void delete_Network(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Node")]
  public static extern void delete_Node(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_NodeTable")]
  public static extern void delete_NodeTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_NodeVisitor")]
  public static extern void delete_NodeVisitor(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Nodes")]
  public static extern void delete_Nodes(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Options")]
  public static extern void delete_Options(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Overrides")]
  public static extern void delete_Overrides(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_PlantPipe")]
  public static extern void delete_PlantPipe(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_PlantPipeTable")]
  public static extern void delete_PlantPipeTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_PlantSpool")]
  public static extern void delete_PlantSpool(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_PlantSpoolComponent")]
  public static extern void delete_PlantSpoolComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_PlantSpoolTable")]
  public static extern void delete_PlantSpoolTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_PlantSystem")]
  public static extern void delete_PlantSystem(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_PlantWeldTable")]
  public static extern void delete_PlantWeldTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Points")]
  public static extern void delete_Points(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_ProjectBasicComponent")]
  public static extern void delete_ProjectBasicComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_ProjectInfo")]
  public static extern void delete_ProjectInfo(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_PropGroup")]
  public static extern void delete_PropGroup(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Properties")]
  public static extern void delete_Properties(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Property")]
  public static extern void delete_Property(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_ReceiveOption")]
  public static extern void delete_ReceiveOption(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_ReturnMessage")]
  public static extern void delete_ReturnMessage(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_SceneNodeComponent")]
  public static extern void delete_SceneNodeComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_SendOption")]
  public static extern void delete_SendOption(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_SendToLocalOption")]
  public static extern void delete_SendToLocalOption(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Space")]
  public static extern void delete_Space(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_SpaceBasicComponent")]
  public static extern void delete_SpaceBasicComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_SpaceTable")]
  public static extern void delete_SpaceTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_StringList")]
  public static extern void delete_StringList(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Symbol")]
  public static extern void delete_Symbol(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_SymbolTable")]
  public static extern void delete_SymbolTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Text")]
  public static extern void delete_Text(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_TextComponent")]
  public static extern void delete_TextComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_TextStyle")]
  public static extern void delete_TextStyle(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_TextStyleComponent")]
  public static extern void delete_TextStyleComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_TextStyleTable")]
  public static extern void delete_TextStyleTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_TextTable")]
  public static extern void delete_TextTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Texture")]
  public static extern void delete_Texture(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Textures")]
  public static extern void delete_Textures(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_UIntList")]
  public static extern void delete_UIntList(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Vector2d")]
  public static extern void delete_Vector2d(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Vector2f")]
  public static extern void delete_Vector2f(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Vector2fLists")]
  public static extern void delete_Vector2fLists(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Vector2i")]
  public static extern void delete_Vector2i(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Vector3d")]
  public static extern void delete_Vector3d(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Vector3dList")]
  public static extern void delete_Vector3dList(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Vector3dLists")]
  public static extern void delete_Vector3dLists(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Vector3f")]
  public static extern void delete_Vector3f(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Vector3fList")]
  public static extern void delete_Vector3fList(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Vector3i")]
  public static extern void delete_Vector3i(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Vector4d")]
  public static extern void delete_Vector4d(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Vector4f")]
  public static extern void delete_Vector4f(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Vector4i")]
  public static extern void delete_Vector4i(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_View")]
  public static extern void delete_View(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_ViewBasicComponent")]
  public static extern void delete_ViewBasicComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_ViewTable")]
  public static extern void delete_ViewTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_Viewport")]
  public static extern void delete_Viewport(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_ViewportComponent")]
  public static extern void delete_ViewportComponent(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_ViewportTable")]
  public static extern void delete_ViewportTable(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_WeldProperties")]
  public static extern void delete_WeldProperties(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2d__SWIG_0")]
  public static extern IntPtr new_Box2d__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2d__SWIG_1")]
  public static extern IntPtr new_Box2d__SWIG_1(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2d__SWIG_2")]
  public static extern IntPtr new_Box2d__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2d__SWIG_3")]
  public static extern IntPtr new_Box2d__SWIG_3(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2d__SWIG_4")]
  public static extern IntPtr new_Box2d__SWIG_4(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2d__SWIG_5")]
  public static extern IntPtr new_Box2d__SWIG_5(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2f__SWIG_0")]
  public static extern IntPtr new_Box2f__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2f__SWIG_1")]
  public static extern IntPtr new_Box2f__SWIG_1(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2f__SWIG_2")]
  public static extern IntPtr new_Box2f__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2f__SWIG_3")]
  public static extern IntPtr new_Box2f__SWIG_3(float jarg1, float jarg2, float jarg3, float jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2f__SWIG_4")]
  public static extern IntPtr new_Box2f__SWIG_4(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2f__SWIG_5")]
  public static extern IntPtr new_Box2f__SWIG_5(HandleRef jarg1, float jarg2, float jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2i__SWIG_0")]
  public static extern IntPtr new_Box2i__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2i__SWIG_1")]
  public static extern IntPtr new_Box2i__SWIG_1(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2i__SWIG_2")]
  public static extern IntPtr new_Box2i__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2i__SWIG_3")]
  public static extern IntPtr new_Box2i__SWIG_3(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2i__SWIG_4")]
  public static extern IntPtr new_Box2i__SWIG_4(HandleRef jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box2i__SWIG_5")]
  public static extern IntPtr new_Box2i__SWIG_5(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box3d__SWIG_0")]
  public static extern IntPtr new_Box3d__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box3d__SWIG_1")]
  public static extern IntPtr new_Box3d__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box3d__SWIG_2")]
  public static extern IntPtr new_Box3d__SWIG_2(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box3d__SWIG_3")]
  public static extern IntPtr new_Box3d__SWIG_3(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box3f__SWIG_0")]
  public static extern IntPtr new_Box3f__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box3f__SWIG_1")]
  public static extern IntPtr new_Box3f__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box3f__SWIG_2")]
  public static extern IntPtr new_Box3f__SWIG_2(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box3f__SWIG_3")]
  public static extern IntPtr new_Box3f__SWIG_3(float jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box3i__SWIG_0")]
  public static extern IntPtr new_Box3i__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box3i__SWIG_1")]
  public static extern IntPtr new_Box3i__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box3i__SWIG_2")]
  public static extern IntPtr new_Box3i__SWIG_2(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Box3i__SWIG_3")]
  public static extern IntPtr new_Box3i__SWIG_3(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Buffer__SWIG_0")]
  public static extern IntPtr new_Buffer__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Buffer__SWIG_1")]
  public static extern IntPtr new_Buffer__SWIG_1(uint jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Buffer__SWIG_2")]
  public static extern IntPtr new_Buffer__SWIG_2(string jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Buffer__SWIG_3")]
  public static extern IntPtr new_Buffer__SWIG_3(IntPtr jarg1, uint jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Buffer__SWIG_4")]
  public static extern IntPtr new_Buffer__SWIG_4(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Buffer__SWIG_5")]
  public static extern IntPtr new_Buffer__SWIG_5(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Buffer__SWIG_6")]
  public static extern IntPtr new_Buffer__SWIG_6(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Buffer__SWIG_8")]
  public static extern IntPtr new_Buffer__SWIG_8(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_BuildingBasicComponent")]
  public static extern IntPtr new_BuildingBasicComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_BuildingTable")]
  public static extern IntPtr new_BuildingTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Building__SWIG_0")]
  public static extern IntPtr new_Building__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Building__SWIG_1")]
  public static extern IntPtr new_Building__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_CategoryComponent")]
  public static extern IntPtr new_CategoryComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_CategoryTable")]
  public static extern IntPtr new_CategoryTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Category__SWIG_0")]
  public static extern IntPtr new_Category__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Category__SWIG_1")]
  public static extern IntPtr new_Category__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Color__SWIG_0")]
  public static extern IntPtr new_Color__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Color__SWIG_1")]
  public static extern IntPtr new_Color__SWIG_1(uint jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Color__SWIG_2")]
  public static extern IntPtr new_Color__SWIG_2(byte jarg1, byte jarg2, byte jarg3, byte jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Color__SWIG_3")]
  public static extern IntPtr new_Color__SWIG_3(byte jarg1, byte jarg2, byte jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Coordinate3d")]
  public static extern IntPtr new_Coordinate3d();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_DeleteRepoSnapshotsResult")]
  public static extern IntPtr new_DeleteRepoSnapshotsResult();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Drawable")]
  public static extern IntPtr new_Drawable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_DrawableComponent")]
  public static extern IntPtr new_DrawableComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_DrawableNode__SWIG_0")]
  public static extern IntPtr new_DrawableNode__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_DrawableNode__SWIG_1")]
  public static extern IntPtr new_DrawableNode__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_DrawableSet")]
  public static extern IntPtr new_DrawableSet();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_DrawingTable")]
  public static extern IntPtr new_DrawingTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ElementBasicComponent")]
  public static extern IntPtr new_ElementBasicComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ElementTable")]
  public static extern IntPtr new_ElementTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Element__SWIG_0")]
  public static extern IntPtr new_Element__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Element__SWIG_1")]
  public static extern IntPtr new_Element__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_FamilyComponent")]
  public static extern IntPtr new_FamilyComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_FamilyTable")]
  public static extern IntPtr new_FamilyTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_FamilyTypeComponent")]
  public static extern IntPtr new_FamilyTypeComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_FamilyTypeTable")]
  public static extern IntPtr new_FamilyTypeTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_FamilyType__SWIG_0")]
  public static extern IntPtr new_FamilyType__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_FamilyType__SWIG_1")]
  public static extern IntPtr new_FamilyType__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Family__SWIG_0")]
  public static extern IntPtr new_Family__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Family__SWIG_1")]
  public static extern IntPtr new_Family__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_FileLinkComponent")]
  public static extern IntPtr new_FileLinkComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_FileLinkTable")]
  public static extern IntPtr new_FileLinkTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_FileLink__SWIG_0")]
  public static extern IntPtr new_FileLink__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_FileLink__SWIG_1")]
  public static extern IntPtr new_FileLink__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Floor__SWIG_0")]
  public static extern IntPtr new_Floor__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Floor__SWIG_1")]
  public static extern IntPtr new_Floor__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_GeoLine")]
  public static extern IntPtr new_GeoLine();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_GeometryNode__SWIG_0")]
  public static extern IntPtr new_GeometryNode__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_GeometryNode__SWIG_1")]
  public static extern IntPtr new_GeometryNode__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_GraphicsStyleComponent")]
  public static extern IntPtr new_GraphicsStyleComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_GraphicsStyleTable")]
  public static extern IntPtr new_GraphicsStyleTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_GraphicsStyle__SWIG_0")]
  public static extern IntPtr new_GraphicsStyle__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_GraphicsStyle__SWIG_1")]
  public static extern IntPtr new_GraphicsStyle__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_GridLineBasicComponent")]
  public static extern IntPtr new_GridLineBasicComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_GridLineTable")]
  public static extern IntPtr new_GridLineTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_GridLine__SWIG_0")]
  public static extern IntPtr new_GridLine__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_GridLine__SWIG_1")]
  public static extern IntPtr new_GridLine__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_GroupNode__SWIG_0")]
  public static extern IntPtr new_GroupNode__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_GroupNode__SWIG_1")]
  public static extern IntPtr new_GroupNode__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_InstanceNode__SWIG_0")]
  public static extern IntPtr new_InstanceNode__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_InstanceNode__SWIG_1")]
  public static extern IntPtr new_InstanceNode__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_LayerComponent")]
  public static extern IntPtr new_LayerComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_LayerTable")]
  public static extern IntPtr new_LayerTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Layer__SWIG_0")]
  public static extern IntPtr new_Layer__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Layer__SWIG_1")]
  public static extern IntPtr new_Layer__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_LineStrip__SWIG_0")]
  public static extern IntPtr new_LineStrip__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_LineStrip__SWIG_1")]
  public static extern IntPtr new_LineStrip__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Lines__SWIG_0")]
  public static extern IntPtr new_Lines__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Lines__SWIG_1")]
  public static extern IntPtr new_Lines__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_MaterialComponent")]
  public static extern IntPtr new_MaterialComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_MaterialTable")]
  public static extern IntPtr new_MaterialTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Material__SWIG_0")]
  public static extern IntPtr new_Material__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Material__SWIG_1")]
  public static extern IntPtr new_Material__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix3d__SWIG_0")]
  public static extern IntPtr new_Matrix3d__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix3d__SWIG_1")]
  public static extern IntPtr new_Matrix3d__SWIG_1(double jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix3d__SWIG_2")]
  public static extern IntPtr new_Matrix3d__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix3d__SWIG_3")]
  public static extern IntPtr new_Matrix3d__SWIG_3(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix3f__SWIG_0")]
  public static extern IntPtr new_Matrix3f__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix3f__SWIG_1")]
  public static extern IntPtr new_Matrix3f__SWIG_1(float jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix3f__SWIG_2")]
  public static extern IntPtr new_Matrix3f__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix3f__SWIG_3")]
  public static extern IntPtr new_Matrix3f__SWIG_3(float jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7, float jarg8, float jarg9);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix3i__SWIG_0")]
  public static extern IntPtr new_Matrix3i__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix3i__SWIG_1")]
  public static extern IntPtr new_Matrix3i__SWIG_1(int jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix3i__SWIG_2")]
  public static extern IntPtr new_Matrix3i__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix3i__SWIG_3")]
  public static extern IntPtr new_Matrix3i__SWIG_3(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8, int jarg9);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix4d__SWIG_0")]
  public static extern IntPtr new_Matrix4d__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix4d__SWIG_1")]
  public static extern IntPtr new_Matrix4d__SWIG_1(double jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix4d__SWIG_2")]
  public static extern IntPtr new_Matrix4d__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix4d__SWIG_3")]
  public static extern IntPtr new_Matrix4d__SWIG_3(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12, double jarg13, double jarg14, double jarg15, double jarg16);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix4f__SWIG_0")]
  public static extern IntPtr new_Matrix4f__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix4f__SWIG_1")]
  public static extern IntPtr new_Matrix4f__SWIG_1(float jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix4f__SWIG_2")]
  public static extern IntPtr new_Matrix4f__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix4f__SWIG_3")]
  public static extern IntPtr new_Matrix4f__SWIG_3(float jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7, float jarg8, float jarg9, float jarg10, float jarg11, float jarg12, float jarg13, float jarg14, float jarg15, float jarg16);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix4i__SWIG_0")]
  public static extern IntPtr new_Matrix4i__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix4i__SWIG_1")]
  public static extern IntPtr new_Matrix4i__SWIG_1(int jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix4i__SWIG_2")]
  public static extern IntPtr new_Matrix4i__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Matrix4i__SWIG_3")]
  public static extern IntPtr new_Matrix4i__SWIG_3(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8, int jarg9, int jarg10, int jarg11, int jarg12, int jarg13, int jarg14, int jarg15, int jarg16);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Mesh__SWIG_0")]
  public static extern IntPtr new_Mesh__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Mesh__SWIG_1")]
  public static extern IntPtr new_Mesh__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Meta")]
  public static extern IntPtr new_Meta();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ModelBasicComponent")]
  public static extern IntPtr new_ModelBasicComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ModelInfo__SWIG_0")]
  public static extern IntPtr new_ModelInfo__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ModelInfo__SWIG_1")]
  public static extern IntPtr new_ModelInfo__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ModelManager")]
  public static extern IntPtr new_ModelManager();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PlantPipeTable")]
  public static extern IntPtr new_PlantPipeTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PlantSpoolComponent")]
  public static extern IntPtr new_PlantSpoolComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PlantSpoolTable")]
  public static extern IntPtr new_PlantSpoolTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PlantSpool__SWIG_0")]
  public static extern IntPtr new_PlantSpool__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PlantSpool__SWIG_1")]
  public static extern IntPtr new_PlantSpool__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PlantSystem__SWIG_0")]
  public static extern IntPtr new_PlantSystem__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PlantSystem__SWIG_1")]
  public static extern IntPtr new_PlantSystem__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PlantWeldTable")]
  public static extern IntPtr new_PlantWeldTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Points__SWIG_0")]
  public static extern IntPtr new_Points__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Points__SWIG_1")]
  public static extern IntPtr new_Points__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ProjectBasicComponent")]
  public static extern IntPtr new_ProjectBasicComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ProjectInfo__SWIG_0")]
  public static extern IntPtr new_ProjectInfo__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ProjectInfo__SWIG_1")]
  public static extern IntPtr new_ProjectInfo__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PropGroup__SWIG_0")]
  public static extern IntPtr new_PropGroup__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PropGroup__SWIG_1")]
  public static extern IntPtr new_PropGroup__SWIG_1(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Properties")]
  public static extern IntPtr new_Properties();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Property__SWIG_0")]
  public static extern IntPtr new_Property__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Property__SWIG_1")]
  public static extern IntPtr new_Property__SWIG_1(string jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Property__SWIG_2")]
  public static extern IntPtr new_Property__SWIG_2(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ReturnMessage__SWIG_0")]
  public static extern IntPtr new_ReturnMessage__SWIG_0(int jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ReturnMessage__SWIG_1")]
  public static extern IntPtr new_ReturnMessage__SWIG_1(int jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_SceneNodeComponent")]
  public static extern IntPtr new_SceneNodeComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_SendOption")]
  public static extern IntPtr new_SendOption();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_SendToLocalOption")]
  public static extern IntPtr new_SendToLocalOption();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_SpaceBasicComponent")]
  public static extern IntPtr new_SpaceBasicComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_SpaceTable")]
  public static extern IntPtr new_SpaceTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Space__SWIG_0")]
  public static extern IntPtr new_Space__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Space__SWIG_1")]
  public static extern IntPtr new_Space__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_StringList__SWIG_0")]
  public static extern IntPtr new_StringList__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_StringList__SWIG_1")]
  public static extern IntPtr new_StringList__SWIG_1(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_StringList__SWIG_2")]
  public static extern IntPtr new_StringList__SWIG_2(int jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_SymbolTable")]
  public static extern IntPtr new_SymbolTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Symbol__SWIG_0")]
  public static extern IntPtr new_Symbol__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Symbol__SWIG_1")]
  public static extern IntPtr new_Symbol__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_TextComponent")]
  public static extern IntPtr new_TextComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_TextStyleComponent")]
  public static extern IntPtr new_TextStyleComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_TextStyleTable")]
  public static extern IntPtr new_TextStyleTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_TextStyle__SWIG_0")]
  public static extern IntPtr new_TextStyle__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_TextStyle__SWIG_1")]
  public static extern IntPtr new_TextStyle__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Text__SWIG_0")]
  public static extern IntPtr new_Text__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Text__SWIG_1")]
  public static extern IntPtr new_Text__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Vector2i__SWIG_0")]
  public static extern IntPtr new_Vector2i__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Vector2i__SWIG_1")]
  public static extern IntPtr new_Vector2i__SWIG_1(int jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Vector2i__SWIG_2")]
  public static extern IntPtr new_Vector2i__SWIG_2(int jarg1, int jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Vector3dList__SWIG_0")]
  public static extern IntPtr new_Vector3dList__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Vector3dList__SWIG_1")]
  public static extern IntPtr new_Vector3dList__SWIG_1(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Vector3dList__SWIG_2")]
  public static extern IntPtr new_Vector3dList__SWIG_2(int jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Vector3d__SWIG_0")]
  public static extern IntPtr new_Vector3d__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Vector3d__SWIG_1")]
  public static extern IntPtr new_Vector3d__SWIG_1(double jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Vector3d__SWIG_2")]
  public static extern IntPtr new_Vector3d__SWIG_2(double jarg1, double jarg2, double jarg3);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Vector3d__SWIG_3")]
  public static extern IntPtr new_Vector3d__SWIG_3(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Vector4i__SWIG_0")]
  public static extern IntPtr new_Vector4i__SWIG_0();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Vector4i__SWIG_1")]
  public static extern IntPtr new_Vector4i__SWIG_1(int jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Vector4i__SWIG_2")]
  public static extern IntPtr new_Vector4i__SWIG_2(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ViewBasicComponent")]
  public static extern IntPtr new_ViewBasicComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ViewTable")]
  public static extern IntPtr new_ViewTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_View__SWIG_0")]
  public static extern IntPtr new_View__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_View__SWIG_1")]
  public static extern IntPtr new_View__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ViewportComponent")]
  public static extern IntPtr new_ViewportComponent();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_ViewportTable")]
  public static extern IntPtr new_ViewportTable();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Viewport__SWIG_0")]
  public static extern IntPtr new_Viewport__SWIG_0(string jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_Viewport__SWIG_1")]
  public static extern IntPtr new_Viewport__SWIG_1();

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_EcsResult_errorCode_get")]
  public static extern int EcsResult_errorCode_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_EcsResult_isOK_get")]
  public static extern bool EcsResult_isOK_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_EcsResult_receivedCount_get")]
  public static extern int EcsResult_receivedCount_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_EcsResult_versionNum_get")]
  public static extern int EcsResult_versionNum_get(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Options_GetReceiveOption")]
  public static extern IntPtr Options_GetReceiveOption(HandleRef jarg1);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Options_SetAccessToken")]
  public static extern void Options_SetAccessToken(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Options_SetProductCode")]
  public static extern void Options_SetProductCode(HandleRef jarg1, string jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Options_SetReceiveOption")]
  public static extern void Options_SetReceiveOption(HandleRef jarg1, HandleRef jarg2);

  [DllImport("ECSModel_CSharp", EntryPoint="CSharp_Options_SetRepoCode")]
  public static extern void Options_SetRepoCode(HandleRef jarg1, string jarg2);
}

}
