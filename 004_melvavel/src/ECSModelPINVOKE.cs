/*
 * Declares the Platform Invoke entry points into the melvavel_core native library, along with the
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

class ECSModelPINVOKE {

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
    [DllImport("melvavel_core", EntryPoint="SWIGRegisterExceptionCallbacks_ECSModel")]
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
  [DllImport("melvavel_core", EntryPoint="CSharp_MD5_Update__SWIG_0")]
  public static extern IntPtr MD5_Update__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Overload that takes a raw address and a count instead of a Buffer handle; MD5.Update(IntPtr,
  /// uint) forwards to it with both values unchanged.
  /// </summary>
  [DllImport("melvavel_core", EntryPoint="CSharp_MD5_Update__SWIG_1")]
  public static extern IntPtr MD5_Update__SWIG_1(HandleRef jarg1, IntPtr jarg2, uint jarg3);

  [DllImport("melvavel_core", EntryPoint="CSharp_MD5_Finish")]
  public static extern string MD5_Finish(HandleRef jarg1);

  /// <summary>
  /// Takes only the Buffer handle and no MD5 handle; MD5.Calc is static for that reason.
  /// </summary>
  [DllImport("melvavel_core", EntryPoint="CSharp_MD5_Calc")]
  public static extern string MD5_Calc(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_delete_MD5")]
  public static extern void delete_MD5(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_new_MD5")]
  public static extern IntPtr new_MD5();

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPElement_GetId")]
  public static extern string MEPElement_GetId(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPElement_SetId")]
  public static extern void MEPElement_SetId(HandleRef jarg1, string jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPElement_GetElementType")]
  public static extern string MEPElement_GetElementType(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPElement_SetElementType")]
  public static extern void MEPElement_SetElementType(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The Neighbours and Vector3d getters return native pointers that MEPElement wraps as owners.
  /// </summary>
  [DllImport("melvavel_core", EntryPoint="CSharp_MEPElement_GetNeighbours")]
  public static extern IntPtr MEPElement_GetNeighbours(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPElement_SetNeighbours")]
  public static extern void MEPElement_SetNeighbours(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPElement_GetStartPoint")]
  public static extern IntPtr MEPElement_GetStartPoint(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPElement_SetStartPoint")]
  public static extern void MEPElement_SetStartPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPElement_GetEndPoint")]
  public static extern IntPtr MEPElement_GetEndPoint(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPElement_SetEndPoint")]
  public static extern void MEPElement_SetEndPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_delete_MEPElement")]
  public static extern void delete_MEPElement(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_new_MEPElement")]
  public static extern IntPtr new_MEPElement();

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPNeighbour_GetId")]
  public static extern string MEPNeighbour_GetId(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPNeighbour_SetId")]
  public static extern void MEPNeighbour_SetId(HandleRef jarg1, string jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPNeighbour_GetDirection")]
  public static extern string MEPNeighbour_GetDirection(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPNeighbour_SetDirection")]
  public static extern void MEPNeighbour_SetDirection(HandleRef jarg1, string jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPNeighbour_GetLocation")]
  public static extern IntPtr MEPNeighbour_GetLocation(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPNeighbour_SetLocation")]
  public static extern void MEPNeighbour_SetLocation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_delete_MEPNeighbour")]
  public static extern void delete_MEPNeighbour(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_new_MEPNeighbour")]
  public static extern IntPtr new_MEPNeighbour();

  /// <summary>
  /// The static factories MEPSystem.New use these two entry points, while the public constructors
  /// use new_MEPSystem below; the two routes reach different native functions.
  /// </summary>
  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystem_New__SWIG_0")]
  public static extern IntPtr MEPSystem_New__SWIG_0();

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystem_New__SWIG_1")]
  public static extern IntPtr MEPSystem_New__SWIG_1(string jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystem_GetId")]
  public static extern string MEPSystem_GetId(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystem_SetId")]
  public static extern void MEPSystem_SetId(HandleRef jarg1, string jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystem_GetName")]
  public static extern string MEPSystem_GetName(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystem_SetName")]
  public static extern void MEPSystem_SetName(HandleRef jarg1, string jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystem_EntityType")]
  public static extern string MEPSystem_EntityType();

  /// <summary>
  /// Converts a MEPSystem pointer into the handle that the MEPSystemComponent base wrapper keeps,
  /// so the base and derived wrappers each hold their own handle.
  /// </summary>
  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystem_SWIGSmartPtrUpcast")]
  public static extern IntPtr MEPSystem_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_new_MEPSystem__SWIG_0")]
  public static extern IntPtr new_MEPSystem__SWIG_0(string jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_new_MEPSystem__SWIG_1")]
  public static extern IntPtr new_MEPSystem__SWIG_1();

  [DllImport("melvavel_core", EntryPoint="CSharp_delete_MEPSystem")]
  public static extern void delete_MEPSystem(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemComponent_GetCategory")]
  public static extern string MEPSystemComponent_GetCategory(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemComponent_SetCategory")]
  public static extern void MEPSystemComponent_SetCategory(HandleRef jarg1, string jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemComponent_GetSystemType")]
  public static extern string MEPSystemComponent_GetSystemType(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemComponent_SetSystemType")]
  public static extern void MEPSystemComponent_SetSystemType(HandleRef jarg1, string jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemComponent_GetBaseEquipment")]
  public static extern string MEPSystemComponent_GetBaseEquipment(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemComponent_SetBaseEquipment")]
  public static extern void MEPSystemComponent_SetBaseEquipment(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Terminals come back as a pointer wrapped in StringList, and the network as a pointer wrapped
  /// in Network, both as owners.
  /// </summary>
  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemComponent_GetTerminals")]
  public static extern IntPtr MEPSystemComponent_GetTerminals(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemComponent_SetTerminals")]
  public static extern void MEPSystemComponent_SetTerminals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemComponent_GetIsConnected")]
  public static extern bool MEPSystemComponent_GetIsConnected(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemComponent_SetIsConnected")]
  public static extern void MEPSystemComponent_SetIsConnected(HandleRef jarg1, bool jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemComponent_GetNetwork")]
  public static extern IntPtr MEPSystemComponent_GetNetwork(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemComponent_SetNetwork")]
  public static extern void MEPSystemComponent_SetNetwork(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_new_MEPSystemComponent")]
  public static extern IntPtr new_MEPSystemComponent();

  [DllImport("melvavel_core", EntryPoint="CSharp_delete_MEPSystemComponent")]
  public static extern void delete_MEPSystemComponent(HandleRef jarg1);

  /// <summary>
  /// The table entry points take the table handle first; Find, Exists and Remove key on an entity
  /// id string.
  /// </summary>
  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemTable_Load")]
  public static extern IntPtr MEPSystemTable_Load(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemTable_Unload")]
  public static extern void MEPSystemTable_Unload(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemTable_Add")]
  public static extern IntPtr MEPSystemTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemTable_Find")]
  public static extern IntPtr MEPSystemTable_Find(HandleRef jarg1, string jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemTable_Exists")]
  public static extern bool MEPSystemTable_Exists(HandleRef jarg1, string jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemTable_GetOne")]
  public static extern IntPtr MEPSystemTable_GetOne(HandleRef jarg1);

  /// <summary>
  /// Receives a function pointer rather than a delegate; MEPSystemTable.Foreach builds it with
  /// ECSModel.PinDelegate and returns this bool unchanged.
  /// </summary>
  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemTable_Foreach")]
  public static extern bool MEPSystemTable_Foreach(HandleRef jarg1, IntPtr jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemTable_Remove")]
  public static extern IntPtr MEPSystemTable_Remove(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The capacity and the size travel as unsigned 32-bit values.
  /// </summary>
  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemTable_Reserve")]
  public static extern void MEPSystemTable_Reserve(HandleRef jarg1, uint jarg2);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemTable_Size")]
  public static extern uint MEPSystemTable_Size(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_MEPSystemTable_Empty")]
  public static extern bool MEPSystemTable_Empty(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_delete_MEPSystemTable")]
  public static extern void delete_MEPSystemTable(HandleRef jarg1);

  [DllImport("melvavel_core", EntryPoint="CSharp_new_MEPSystemTable")]
  public static extern IntPtr new_MEPSystemTable();
}
}
