/*
 * Proxy for a native symbol that groups elements, scene nodes and graphics nodes, each group
 * reached through its own add, find and table-getter calls. Every call passes swigCPtr to a native
 * function and then rethrows any exception the native side recorded. Find calls and New return
 * owning proxies, or null on a zero pointer, while the table getters return non-owning wrappers.
 * Disposal deletes the native symbol only when this proxy owns it, and behaves the same from
 * Dispose or the finalizer.
 */
namespace melvavel {

using System;
using System.Runtime.InteropServices;

/** A Proxy class wrapping InternalSymbol. This class represents a classification for an @ref Element. Specific types of elements are attached to a symbol to fashion a specific variety of element. <br>Elements : Symbols <br><br> The Symbol acts like an @ref Id, that identifies the type of the specific entity. Attaching a Symbol to an @ref Element gives the entity the specific type. Symbols are frequently created and attached to @ref Node objects. */
///
/// Generated Proxy Class: This Proxy's memory is managed by Swig, users should never dispose themselves @ref IDisposable.
///
public class Symbol : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this proxy must delete the native symbol; it is cleared before the delete so a
  /// second Dispose cannot delete it again.
  /// </summary>
  private bool swigCMemOwnBase;

  internal Symbol(nint cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Symbol obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called, because Dispose suppresses finalization; an owned native
  /// symbol is then deleted from the finalizer thread.
  /// </summary>
  ~Symbol() {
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
  /// The lock keeps Dispose and the finalizer from deleting at once. The handle is zeroed whether
  /// or not it was owned, so a second call finds zero and does nothing, and later calls on this
  /// proxy pass a null pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          ECSModelPINVOKE.delete_Symbol(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/** Create a new object in memory, upcasted as a shared pointer to type Symbol.

*  Return: Shared pointer to type Symbol.

**/
  public static Symbol New() {
    // A zero pointer from native becomes null instead of a proxy; otherwise the new proxy owns the
    // object and deletes it on disposal.
    nint cPtr = ECSModelPINVOKE.Symbol_New__SWIG_0();
    Symbol ret = (cPtr == System.IntPtr.Zero) ? null : new Symbol(cPtr, true);
    // The native wrapper records exceptions instead of unwinding through P/Invoke; this rethrows
    // one if the call set it.
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Create a new object in memory, upcasted as a shared pointer to type Symbol.

*  Return: Shared pointer to type Symbol.

**/
  public static Symbol New(string id) {
    nint cPtr = ECSModelPINVOKE.Symbol_New__SWIG_1(id);
    Symbol ret = (cPtr == System.IntPtr.Zero) ? null : new Symbol(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Symbol constructor, creating a new native symbol with the given id. */
  public Symbol(string id) : this(ECSModelPINVOKE.new_Symbol__SWIG_0(id), true) {
    // The chained internal constructor has already created and taken ownership of the native
    // symbol, so this body only checks for a native error.
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

/** Symbol constructor, creating a new native symbol. */
  public Symbol() : this(ECSModelPINVOKE.new_Symbol__SWIG_1(), true) {
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

/** Get the object table of elements with pointers to this group of symbols.

*  Return: ElementTable*

**/
  public ElementTable GetElementTable() {
    // Passing false means disposing the returned table never deletes the native table. Unlike New
    // there is no zero check, so a wrapper is returned even for a zero pointer.
    ElementTable ret = new ElementTable(ECSModelPINVOKE.Symbol_GetElementTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Add an element pointer into this symbol object's element table.

*  Parameter ___entity___: Element
* The element to add.
**/
  public void AddElement(Element entity) {
    ECSModelPINVOKE.Symbol_AddElement(swigCPtr, Element.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

/** Find an element in the element table by id. This method looks up an element in this symbol's element table by id.

*  Parameter ___id___: String
* The id of the element to locate.
*  Return: Element constant, which is not modifiable

**/
  public Element FindElement(string entityId) {
    nint cPtr = ECSModelPINVOKE.Symbol_FindElement(swigCPtr, entityId);
    // A zero pointer returns null; any other pointer becomes an Element proxy built as owning
    // (true).
    Element ret = (cPtr == System.IntPtr.Zero) ? null : new Element(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Get the scene node table of elements with pointers to this group of symbols.

*  Return: NodeTable*

**/
  public NodeTable GetSceneNodeTable() {
    // Non-owning like GetElementTable: the NodeTable wrapper is built with false and without a
    // zero check.
    NodeTable ret = new NodeTable(ECSModelPINVOKE.Symbol_GetSceneNodeTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Add a node pointer into this symbol object's scene node table.

*  Parameter ___entity___: Node
* The node to add.
**/
  public void AddSceneNode(Node entity) {
    ECSModelPINVOKE.Symbol_AddSceneNode(swigCPtr, Node.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

/** Find a node in the scene node table by id. This method looks up a node in this symbol's scene node table by id.

*  Parameter ___id___: String
* The id of the node to locate.
*  Return: Node constant, which is not modifiable

**/
  public Node FindSceneNode(string entityId) {
    // Queries through the scene-node entry point, distinct from FindGraphicsNode; a zero pointer
    // yields null, otherwise an owning Node proxy.
    nint cPtr = ECSModelPINVOKE.Symbol_FindSceneNode(swigCPtr, entityId);
    Node ret = (cPtr == System.IntPtr.Zero) ? null : new Node(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Get the graphics node table of elements with pointers to this group of symbols.

*  Return: NodeTable*

**/
  public NodeTable GetGraphicsNodeTable() {
    // Uses its own native entry point, distinct from the scene table getter, and likewise wraps
    // without ownership or zero check.
    NodeTable ret = new NodeTable(ECSModelPINVOKE.Symbol_GetGraphicsNodeTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Add a node pointer into this symbol object's graphics node table.

*  Parameter ___entity___: Node
* The node to add.
**/
  public void AddGraphicsNode(Node entity) {
    ECSModelPINVOKE.Symbol_AddGraphicsNode(swigCPtr, Node.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

/** Find a node in the graphics node table by id. This method looks up a node in this symbol's graphics node table by id.

*  Parameter ___id___: String
* The id of the node to locate.
*  Return: Node constant, which is not modifiable

**/
  public Node FindGraphicsNode(string entityId) {
    // Same pattern as FindSceneNode but through the graphics entry point: null on a zero pointer,
    // else an owning Node proxy.
    nint cPtr = ECSModelPINVOKE.Symbol_FindGraphicsNode(swigCPtr, entityId);
    Node ret = (cPtr == System.IntPtr.Zero) ? null : new Node(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// The id string is marshalled from native on each call; nothing is cached in this proxy.
  /// </summary>
  public string GetId() {
    string ret = ECSModelPINVOKE.Symbol_GetId(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the id on the native symbol, so every proxy holding the same pointer reads the new
  /// value.
  /// </summary>
  public void SetId(string id) {
    ECSModelPINVOKE.Symbol_SetId(swigCPtr, id);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public string GetName() {
    string ret = ECSModelPINVOKE.Symbol_GetName(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetName(string name) {
    ECSModelPINVOKE.Symbol_SetName(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

/** Return the type of this entity.

*  Return: String, which is the type of the entity.

These entities are used by serializers.

**/
  public static string EntityType() {
    // No instance pointer is passed, so the result cannot depend on any particular symbol.
    string ret = ECSModelPINVOKE.Symbol_EntityType();
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
