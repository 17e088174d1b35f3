/*
 * Wraps one native model manager so .NET code can load, save and query a model that lives in
 * native memory. Each public method passes the stored handle and its arguments to a matching
 * ECSModelPINVOKE entry point. It then checks SWIGPendingException and rethrows any exception the
 * native side recorded during the call. Returned objects come back in two forms: tables, options
 * and bounding boxes wrap a native pointer without owning it, while Find*, GetModelInfo,
 * GetProjectInfo and the load and save results own their pointer and delete it when disposed.
 * After Dispose the stored handle is zero, and every later method passes that zero handle on to
 * native code.
 */
namespace melvavel {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Owns at most one native manager; whether Dispose or the finalizer deletes it depends only on
/// swigCMemOwn, so wrappers built over borrowed pointers never free them.
/// </summary>
public class ModelManager : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper; HandleRef keeps the wrapper reachable for the
  /// length of each P/Invoke call, so the finalizer cannot delete the native manager while a call
  /// that uses it is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native manager; the public constructor sets it,
  /// and Dispose and swigRelease clear it so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether disposing this wrapper deletes
  /// that pointer, so pass true only when no other owner will free it.
  /// </summary>
  internal ModelManager(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper to native code: null becomes a zero pointer here
  /// instead of throwing a NullReferenceException.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ModelManager obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native manager to whoever receives the returned handle. Trace for an
  /// owning wrapper over pointer P: the flag is cleared, Dispose then sees a non-zero handle but no
  /// ownership, so it zeroes the handle without deleting, and P is returned. A non-owning wrapper
  /// throws and is left unchanged. Null returns a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(ModelManager obj) {
    if (obj != null) {
      // Refuses to give away memory this wrapper never owned, so two parties can never both
      // believe they must delete the same pointer.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose runs so that Dispose skips delete_ModelManager and the returned
      // pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it follows
  /// the same path, and the class has no managed resources that would make the two paths differ.
  /// </summary>
  ~ModelManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Called after the native delete so the finalizer never runs a second time on an already
    // released instance.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Safe to call more than once: the first call zeroes the handle, and every later call finds a
  /// zero handle and does nothing. The lock serializes concurrent Dispose calls on the same
  /// instance.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so a second pass through this method cannot delete the
          // same native object again.
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_ModelManager(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the pointer, so a borrowing wrapper also stops
        // referring to the native manager.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native manager and takes ownership of it, so the caller is responsible for
  /// disposing this instance.
  /// </summary>
  public ModelManager() : this(ECSModelPINVOKE.new_ModelManager(), true) {
    // The handle has already been stored by the chained constructor when this check runs, so a
    // native failure is reported as an exception after the wrapper exists.
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the manager's options without ownership: disposing the returned object leaves the native
  /// options alone, and the wrapper receives only the raw pointer, not a reference to this manager.
  /// </summary>
  public Options GetOptions() {
    Options ret = new Options(ECSModelPINVOKE.ModelManager_GetOptions__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the given name to the native receiver start routine; this overload and the parameterless
  /// one call two distinct native entry points.
  /// </summary>
  public void StartReceiver(string name) {
    ECSModelPINVOKE.ModelManager_StartReceiver__SWIG_0(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes no name at all, so any default name is chosen on the native side, not here.
  /// </summary>
  public void StartReceiver() {
    ECSModelPINVOKE.ModelManager_StartReceiver__SWIG_1(swigCPtr);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has only a named form; unlike StartReceiver, no parameterless overload is shown.
  /// </summary>
  public void StartProcessor(string name) {
    ECSModelPINVOKE.ModelManager_StartProcessor(swigCPtr, name);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper, or null when the native call yields a zero pointer; the caller
  /// should dispose a non-null result to free its native copy.
  /// </summary>
  public ModelInfo GetModelInfo() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_GetModelInfo(swigCPtr);
    ModelInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new ModelInfo(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the native pointer of value; the wrapper passed in keeps its own ownership flag,
  /// and nothing here changes it.
  /// </summary>
  public void SetModelInfo(ModelInfo value) {
    ECSModelPINVOKE.ModelManager_SetModelInfo(swigCPtr, ModelInfo.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership rules as GetModelInfo: an owning wrapper, or null for a zero pointer.
  /// </summary>
  public ProjectInfo GetProjectInfo() {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_GetProjectInfo(swigCPtr);
    ProjectInfo ret = (cPtr == global::System.IntPtr.Zero) ? null : new ProjectInfo(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the pointer of value is sent; this method leaves the caller's wrapper and its ownership
  /// untouched.
  /// </summary>
  public void SetProjectInfo(ProjectInfo value) {
    ECSModelPINVOKE.ModelManager_SetProjectInfo(swigCPtr, ProjectInfo.getCPtr(value));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Borrowed view of the manager's view table; disposing it never frees the table, and the wrapper
  /// keeps no reference to this manager.
  /// </summary>
  public ViewTable GetViewTable() {
    ViewTable ret = new ViewTable(ECSModelPINVOKE.ModelManager_GetViewTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards hold unchanged to native code; its effect on who later owns the entity is decided
  /// there, not in this wrapper.
  /// </summary>
  public void AddView(View entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddView__SWIG_0(swigCPtr, View.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a separate native entry point rather than supplying a default hold value from C#.
  /// </summary>
  public void AddView(View entity) {
    ECSModelPINVOKE.ModelManager_AddView__SWIG_1(swigCPtr, View.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owning View for a non-zero result and returns null otherwise, so check for null
  /// before use.
  /// </summary>
  public View FindView(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindView(swigCPtr, entityId);
    View ret = (cPtr == global::System.IntPtr.Zero) ? null : new View(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed element table; the same non-owning rule as the other table getters applies.
  /// </summary>
  public ElementTable GetElementTable() {
    ElementTable ret = new ElementTable(ECSModelPINVOKE.ModelManager_GetElementTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the element pointer and hold straight through; the element wrapper's own ownership flag
  /// is not changed here.
  /// </summary>
  public void AddElement(Element entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddElement__SWIG_0(swigCPtr, Element.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The no-hold form calls its own native overload.
  /// </summary>
  public void AddElement(Element entity) {
    ECSModelPINVOKE.ModelManager_AddElement__SWIG_1(swigCPtr, Element.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native lookup yields a zero pointer; a found Element owns its native
  /// pointer and deletes it when disposed.
  /// </summary>
  public Element FindElement(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindElement(swigCPtr, entityId);
    Element ret = (cPtr == global::System.IntPtr.Zero) ? null : new Element(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scene and graphics nodes share the NodeTable wrapper type but come from two different native
  /// getters, so the two tables are distinct collections.
  /// </summary>
  public NodeTable GetSceneNodeTable() {
    NodeTable ret = new NodeTable(ECSModelPINVOKE.ModelManager_GetSceneNodeTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds to the scene node collection; AddGraphicsNode takes the same Node type but targets the
  /// graphics collection.
  /// </summary>
  public void AddSceneNode(Node entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddSceneNode__SWIG_0(swigCPtr, Node.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scene node overload without hold, mapped to its own native entry point.
  /// </summary>
  public void AddSceneNode(Node entity) {
    ECSModelPINVOKE.ModelManager_AddSceneNode__SWIG_1(swigCPtr, Node.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Searches only the scene collection; a node stored only among the graphics nodes will not be
  /// found here.
  /// </summary>
  public Node FindSceneNode(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindSceneNode(swigCPtr, entityId);
    Node ret = (cPtr == global::System.IntPtr.Zero) ? null : new Node(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed wrapper over the graphics node table; it shares its type, not its contents, with the
  /// scene node table.
  /// </summary>
  public NodeTable GetGraphicsNodeTable() {
    NodeTable ret = new NodeTable(ECSModelPINVOKE.ModelManager_GetGraphicsNodeTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds to the graphics collection, with hold forwarded as given.
  /// </summary>
  public void AddGraphicsNode(Node entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddGraphicsNode__SWIG_0(swigCPtr, Node.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Graphics node overload without hold.
  /// </summary>
  public void AddGraphicsNode(Node entity) {
    ECSModelPINVOKE.ModelManager_AddGraphicsNode__SWIG_1(swigCPtr, Node.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Searches only the graphics collection and returns an owning Node, or null for a zero pointer.
  /// </summary>
  public Node FindGraphicsNode(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindGraphicsNode(swigCPtr, entityId);
    Node ret = (cPtr == global::System.IntPtr.Zero) ? null : new Node(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed symbol table, not freed by disposing the returned wrapper.
  /// </summary>
  public SymbolTable GetSymbolTable() {
    SymbolTable ret = new SymbolTable(ECSModelPINVOKE.ModelManager_GetSymbolTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Symbol pointer and hold go straight to native code.
  /// </summary>
  public void AddSymbol(Symbol entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddSymbol__SWIG_0(swigCPtr, Symbol.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The no-hold form calls a separate native overload.
  /// </summary>
  public void AddSymbol(Symbol entity) {
    ECSModelPINVOKE.ModelManager_AddSymbol__SWIG_1(swigCPtr, Symbol.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning Symbol on success, null on a zero pointer.
  /// </summary>
  public Symbol FindSymbol(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindSymbol(swigCPtr, entityId);
    Symbol ret = (cPtr == global::System.IntPtr.Zero) ? null : new Symbol(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed drawable table.
  /// </summary>
  public DrawableTable GetDrawableTable() {
    DrawableTable ret = new DrawableTable(ECSModelPINVOKE.ModelManager_GetDrawableTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the drawable pointer and hold unchanged.
  /// </summary>
  public void AddDrawable(Drawable entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddDrawable__SWIG_0(swigCPtr, Drawable.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddDrawable(Drawable entity) {
    ECSModelPINVOKE.ModelManager_AddDrawable__SWIG_1(swigCPtr, Drawable.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning Drawable, or null; GetDrawablesByElementId near the end of the class returns drawable
  /// ids for an element instead of objects.
  /// </summary>
  public Drawable FindDrawable(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindDrawable(swigCPtr, entityId);
    Drawable ret = (cPtr == global::System.IntPtr.Zero) ? null : new Drawable(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed material table.
  /// </summary>
  public MaterialTable GetMaterialTable() {
    MaterialTable ret = new MaterialTable(ECSModelPINVOKE.ModelManager_GetMaterialTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Material pointer and hold passed through without any checks on this side.
  /// </summary>
  public void AddMaterial(Material entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddMaterial__SWIG_0(swigCPtr, Material.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddMaterial(Material entity) {
    ECSModelPINVOKE.ModelManager_AddMaterial__SWIG_1(swigCPtr, Material.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning Material for a non-zero result, null otherwise.
  /// </summary>
  public Material FindMaterial(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindMaterial(swigCPtr, entityId);
    Material ret = (cPtr == global::System.IntPtr.Zero) ? null : new Material(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed category table.
  /// </summary>
  public CategoryTable GetCategoryTable() {
    CategoryTable ret = new CategoryTable(ECSModelPINVOKE.ModelManager_GetCategoryTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the category pointer and hold as given.
  /// </summary>
  public void AddCategory(Category entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddCategory__SWIG_0(swigCPtr, Category.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddCategory(Category entity) {
    ECSModelPINVOKE.ModelManager_AddCategory__SWIG_1(swigCPtr, Category.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning Category, or null for a zero pointer.
  /// </summary>
  public Category FindCategory(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindCategory(swigCPtr, entityId);
    Category ret = (cPtr == global::System.IntPtr.Zero) ? null : new Category(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed family table; family types are kept in a separate table reached through
  /// GetFamilyTypeTable.
  /// </summary>
  public FamilyTable GetFamilyTable() {
    FamilyTable ret = new FamilyTable(ECSModelPINVOKE.ModelManager_GetFamilyTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the family pointer and hold as given.
  /// </summary>
  public void AddFamily(Family entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddFamily__SWIG_0(swigCPtr, Family.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddFamily(Family entity) {
    ECSModelPINVOKE.ModelManager_AddFamily__SWIG_1(swigCPtr, Family.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning Family, or null for a zero pointer.
  /// </summary>
  public Family FindFamily(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindFamily(swigCPtr, entityId);
    Family ret = (cPtr == global::System.IntPtr.Zero) ? null : new Family(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed family type table, separate from the family table.
  /// </summary>
  public FamilyTypeTable GetFamilyTypeTable() {
    FamilyTypeTable ret = new FamilyTypeTable(ECSModelPINVOKE.ModelManager_GetFamilyTypeTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// FamilyType pointer and hold go through unchanged.
  /// </summary>
  public void AddFamilyType(FamilyType entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddFamilyType__SWIG_0(swigCPtr, FamilyType.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddFamilyType(FamilyType entity) {
    ECSModelPINVOKE.ModelManager_AddFamilyType__SWIG_1(swigCPtr, FamilyType.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning FamilyType, or null for a zero pointer.
  /// </summary>
  public FamilyType FindFamilyType(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindFamilyType(swigCPtr, entityId);
    FamilyType ret = (cPtr == global::System.IntPtr.Zero) ? null : new FamilyType(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed layer table.
  /// </summary>
  public LayerTable GetLayerTable() {
    LayerTable ret = new LayerTable(ECSModelPINVOKE.ModelManager_GetLayerTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the layer pointer and hold as given.
  /// </summary>
  public void AddLayer(Layer entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddLayer__SWIG_0(swigCPtr, Layer.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddLayer(Layer entity) {
    ECSModelPINVOKE.ModelManager_AddLayer__SWIG_1(swigCPtr, Layer.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning Layer, or null for a zero pointer.
  /// </summary>
  public Layer FindLayer(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindLayer(swigCPtr, entityId);
    Layer ret = (cPtr == global::System.IntPtr.Zero) ? null : new Layer(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed floor table.
  /// </summary>
  public FloorTable GetFloorTable() {
    FloorTable ret = new FloorTable(ECSModelPINVOKE.ModelManager_GetFloorTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the floor pointer and hold as given.
  /// </summary>
  public void AddFloor(Floor entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddFloor__SWIG_0(swigCPtr, Floor.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddFloor(Floor entity) {
    ECSModelPINVOKE.ModelManager_AddFloor__SWIG_1(swigCPtr, Floor.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning Floor, or null for a zero pointer.
  /// </summary>
  public Floor FindFloor(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindFloor(swigCPtr, entityId);
    Floor ret = (cPtr == global::System.IntPtr.Zero) ? null : new Floor(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed building table.
  /// </summary>
  public BuildingTable GetBuildingTable() {
    BuildingTable ret = new BuildingTable(ECSModelPINVOKE.ModelManager_GetBuildingTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the building pointer and hold as given.
  /// </summary>
  public void AddBuilding(Building entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddBuilding__SWIG_0(swigCPtr, Building.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddBuilding(Building entity) {
    ECSModelPINVOKE.ModelManager_AddBuilding__SWIG_1(swigCPtr, Building.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning Building, or null for a zero pointer.
  /// </summary>
  public Building FindBuilding(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindBuilding(swigCPtr, entityId);
    Building ret = (cPtr == global::System.IntPtr.Zero) ? null : new Building(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed space table.
  /// </summary>
  public SpaceTable GetSpaceTable() {
    SpaceTable ret = new SpaceTable(ECSModelPINVOKE.ModelManager_GetSpaceTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the space pointer and hold as given.
  /// </summary>
  public void AddSpace(Space entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddSpace__SWIG_0(swigCPtr, Space.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddSpace(Space entity) {
    ECSModelPINVOKE.ModelManager_AddSpace__SWIG_1(swigCPtr, Space.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning Space, or null for a zero pointer.
  /// </summary>
  public Space FindSpace(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindSpace(swigCPtr, entityId);
    Space ret = (cPtr == global::System.IntPtr.Zero) ? null : new Space(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed grid line table.
  /// </summary>
  public GridLineTable GetGridLineTable() {
    GridLineTable ret = new GridLineTable(ECSModelPINVOKE.ModelManager_GetGridLineTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the grid line pointer and hold as given.
  /// </summary>
  public void AddGridLine(GridLine entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddGridLine__SWIG_0(swigCPtr, GridLine.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddGridLine(GridLine entity) {
    ECSModelPINVOKE.ModelManager_AddGridLine__SWIG_1(swigCPtr, GridLine.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning GridLine, or null for a zero pointer.
  /// </summary>
  public GridLine FindGridLine(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindGridLine(swigCPtr, entityId);
    GridLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new GridLine(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed MEP system table, separate from the plant system table.
  /// </summary>
  public MEPSystemTable GetMEPSystemTable() {
    MEPSystemTable ret = new MEPSystemTable(ECSModelPINVOKE.ModelManager_GetMEPSystemTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the MEPSystem pointer and hold as given.
  /// </summary>
  public void AddMEPSystem(MEPSystem entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddMEPSystem__SWIG_0(swigCPtr, MEPSystem.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddMEPSystem(MEPSystem entity) {
    ECSModelPINVOKE.ModelManager_AddMEPSystem__SWIG_1(swigCPtr, MEPSystem.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning MEPSystem, or null for a zero pointer.
  /// </summary>
  public MEPSystem FindMEPSystem(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindMEPSystem(swigCPtr, entityId);
    MEPSystem ret = (cPtr == global::System.IntPtr.Zero) ? null : new MEPSystem(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed file link table.
  /// </summary>
  public FileLinkTable GetFileLinkTable() {
    FileLinkTable ret = new FileLinkTable(ECSModelPINVOKE.ModelManager_GetFileLinkTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the file link pointer and hold as given.
  /// </summary>
  public void AddFileLink(FileLink entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddFileLink__SWIG_0(swigCPtr, FileLink.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddFileLink(FileLink entity) {
    ECSModelPINVOKE.ModelManager_AddFileLink__SWIG_1(swigCPtr, FileLink.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning FileLink, or null for a zero pointer.
  /// </summary>
  public FileLink FindFileLink(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindFileLink(swigCPtr, entityId);
    FileLink ret = (cPtr == global::System.IntPtr.Zero) ? null : new FileLink(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed graphics style table; text styles are kept in their own table.
  /// </summary>
  public GraphicsStyleTable GetGraphicsStyleTable() {
    GraphicsStyleTable ret = new GraphicsStyleTable(ECSModelPINVOKE.ModelManager_GetGraphicsStyleTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the graphics style pointer and hold as given.
  /// </summary>
  public void AddGraphicsStyle(GraphicsStyle entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddGraphicsStyle__SWIG_0(swigCPtr, GraphicsStyle.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddGraphicsStyle(GraphicsStyle entity) {
    ECSModelPINVOKE.ModelManager_AddGraphicsStyle__SWIG_1(swigCPtr, GraphicsStyle.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning GraphicsStyle, or null for a zero pointer.
  /// </summary>
  public GraphicsStyle FindGraphicsStyle(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindGraphicsStyle(swigCPtr, entityId);
    GraphicsStyle ret = (cPtr == global::System.IntPtr.Zero) ? null : new GraphicsStyle(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed text style table.
  /// </summary>
  public TextStyleTable GetTextStyleTable() {
    TextStyleTable ret = new TextStyleTable(ECSModelPINVOKE.ModelManager_GetTextStyleTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the text style pointer and hold as given.
  /// </summary>
  public void AddTextStyle(TextStyle entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddTextStyle__SWIG_0(swigCPtr, TextStyle.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTextStyle(TextStyle entity) {
    ECSModelPINVOKE.ModelManager_AddTextStyle__SWIG_1(swigCPtr, TextStyle.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning TextStyle, or null for a zero pointer.
  /// </summary>
  public TextStyle FindTextStyle(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindTextStyle(swigCPtr, entityId);
    TextStyle ret = (cPtr == global::System.IntPtr.Zero) ? null : new TextStyle(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed drawing table.
  /// </summary>
  public DrawingTable GetDrawingTable() {
    DrawingTable ret = new DrawingTable(ECSModelPINVOKE.ModelManager_GetDrawingTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the drawing pointer and hold as given.
  /// </summary>
  public void AddDrawing(Drawing entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddDrawing__SWIG_0(swigCPtr, Drawing.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddDrawing(Drawing entity) {
    ECSModelPINVOKE.ModelManager_AddDrawing__SWIG_1(swigCPtr, Drawing.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning Drawing, or null for a zero pointer.
  /// </summary>
  public Drawing FindDrawing(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindDrawing(swigCPtr, entityId);
    Drawing ret = (cPtr == global::System.IntPtr.Zero) ? null : new Drawing(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed text table, distinct from the text style table.
  /// </summary>
  public TextTable GetTextTable() {
    TextTable ret = new TextTable(ECSModelPINVOKE.ModelManager_GetTextTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the text pointer and hold as given.
  /// </summary>
  public void AddText(Text entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddText__SWIG_0(swigCPtr, Text.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddText(Text entity) {
    ECSModelPINVOKE.ModelManager_AddText__SWIG_1(swigCPtr, Text.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning Text, or null for a zero pointer.
  /// </summary>
  public Text FindText(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindText(swigCPtr, entityId);
    Text ret = (cPtr == global::System.IntPtr.Zero) ? null : new Text(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed plant weld table.
  /// </summary>
  public PlantWeldTable GetPlantWeldTable() {
    PlantWeldTable ret = new PlantWeldTable(ECSModelPINVOKE.ModelManager_GetPlantWeldTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the weld pointer and hold as given.
  /// </summary>
  public void AddPlantWeld(PlantWeld entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddPlantWeld__SWIG_0(swigCPtr, PlantWeld.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddPlantWeld(PlantWeld entity) {
    ECSModelPINVOKE.ModelManager_AddPlantWeld__SWIG_1(swigCPtr, PlantWeld.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning PlantWeld, or null for a zero pointer.
  /// </summary>
  public PlantWeld FindPlantWeld(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindPlantWeld(swigCPtr, entityId);
    PlantWeld ret = (cPtr == global::System.IntPtr.Zero) ? null : new PlantWeld(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed plant system table, separate from the MEP system table.
  /// </summary>
  public PlantSystemTable GetPlantSystemTable() {
    PlantSystemTable ret = new PlantSystemTable(ECSModelPINVOKE.ModelManager_GetPlantSystemTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the plant system pointer and hold as given.
  /// </summary>
  public void AddPlantSystem(PlantSystem entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddPlantSystem__SWIG_0(swigCPtr, PlantSystem.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddPlantSystem(PlantSystem entity) {
    ECSModelPINVOKE.ModelManager_AddPlantSystem__SWIG_1(swigCPtr, PlantSystem.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning PlantSystem, or null for a zero pointer.
  /// </summary>
  public PlantSystem FindPlantSystem(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindPlantSystem(swigCPtr, entityId);
    PlantSystem ret = (cPtr == global::System.IntPtr.Zero) ? null : new PlantSystem(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed plant pipe table.
  /// </summary>
  public PlantPipeTable GetPlantPipeTable() {
    PlantPipeTable ret = new PlantPipeTable(ECSModelPINVOKE.ModelManager_GetPlantPipeTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the pipe pointer and hold as given.
  /// </summary>
  public void AddPlantPipe(PlantPipe entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddPlantPipe__SWIG_0(swigCPtr, PlantPipe.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddPlantPipe(PlantPipe entity) {
    ECSModelPINVOKE.ModelManager_AddPlantPipe__SWIG_1(swigCPtr, PlantPipe.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning PlantPipe, or null for a zero pointer.
  /// </summary>
  public PlantPipe FindPlantPipe(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindPlantPipe(swigCPtr, entityId);
    PlantPipe ret = (cPtr == global::System.IntPtr.Zero) ? null : new PlantPipe(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed plant spool table.
  /// </summary>
  public PlantSpoolTable GetPlantSpoolTable() {
    PlantSpoolTable ret = new PlantSpoolTable(ECSModelPINVOKE.ModelManager_GetPlantSpoolTable__SWIG_0(swigCPtr), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the spool pointer and hold as given.
  /// </summary>
  public void AddPlantSpool(PlantSpool entity, bool hold) {
    ECSModelPINVOKE.ModelManager_AddPlantSpool__SWIG_0(swigCPtr, PlantSpool.getCPtr(entity), hold);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddPlantSpool(PlantSpool entity) {
    ECSModelPINVOKE.ModelManager_AddPlantSpool__SWIG_1(swigCPtr, PlantSpool.getCPtr(entity));
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning PlantSpool, or null for a zero pointer; this is the last of the per-entity lookups.
  /// </summary>
  public PlantSpool FindPlantSpool(string entityId) {
    global::System.IntPtr cPtr = ECSModelPINVOKE.ModelManager_FindPlantSpool(swigCPtr, entityId);
    PlantSpool ret = (cPtr == global::System.IntPtr.Zero) ? null : new PlantSpool(cPtr, true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a wrapper, because no null check is made on the pointer. The EcsResult owns its
  /// native result, so dispose it after reading it. Failures recorded as pending native exceptions
  /// are thrown rather than returned.
  /// </summary>
  public EcsResult LoadBaseInfo() {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.ModelManager_LoadBaseInfo(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same result handling as LoadBaseInfo: an owning EcsResult is always built, and a pending
  /// native exception is thrown instead of being returned.
  /// </summary>
  public EcsResult Load() {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.ModelManager_Load(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports its outcome through an owning EcsResult, like Load, so callers must inspect the result
  /// as well as catch exceptions.
  /// </summary>
  public EcsResult Save() {
    EcsResult ret = new EcsResult(ECSModelPINVOKE.ModelManager_Save(swigCPtr), true);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned box without ownership, so disposing the Box3d does not free native memory;
  /// it is always a wrapper, even for an unknown id, since no zero check is made here.
  /// </summary>
  public Box3d GetNodeBBox(string id) {
    Box3d ret = new Box3d(ECSModelPINVOKE.ModelManager_GetNodeBBox(swigCPtr, id), false);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the caller creates both containers and passes them in; only their native
  /// pointers and the element id are sent to native code.
  /// </summary>
  public void GetDrawablesByElementId(StringList drawableIds, SWIGTYPE_p_std__vectorT_ecs__model__Mat4T_double_t_t transforms, string elementId) {
    ECSModelPINVOKE.ModelManager_GetDrawablesByElementId(swigCPtr, StringList.getCPtr(drawableIds), SWIGTYPE_p_std__vectorT_ecs__model__Mat4T_double_t_t.getCPtr(transforms), elementId);
    if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
