/*
 * Declares the native entry points, all in one library, that the wrapper classes call to create,
 * read, write and delete plant system components, system tables, welds and weld components. Every
 * instance function takes the object's HandleRef as its first argument. Each returned IntPtr is
 * turned into a managed wrapper by the calling class, which also decides whether that wrapper owns
 * the memory. After every call the wrappers check the shared pending-exception state, so a native
 * error surfaces as a managed exception only once the call has returned. A weld is reached through
 * two native pointers: its own and an upcast one held by the component base wrapper.
 */
namespace melvavel {
partial class ECSModelPINVOKE {

  /// <summary>
  /// Frees a native component. The wrapper calls this from Dispose only while it still owns the
  /// memory, and it clears its ownership flag first, so one wrapper passes a given handle here at
  /// most once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_PlantSystemComponent")]
  public static extern void delete_PlantSystemComponent(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a fresh native component pointer. The public constructor wraps it with ownership set,
  /// so disposing or finalizing that wrapper deletes it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PlantSystemComponent")]
  public static extern global::System.IntPtr new_PlantSystemComponent();

  /// <summary>
  /// Passing a HandleRef rather than a bare IntPtr keeps the wrapper reachable for the whole call.
  /// Its finalizer therefore cannot delete the native object while native code is still using it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_GetParentId")]
  public static extern string PlantSystemComponent_GetParentId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_SetParentId")]
  public static extern void PlantSystemComponent_SetParentId(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// String results are marshalled into managed strings by the interop layer; string arguments, as
  /// in the setter below, are marshalled the other way.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_GetType")]
  public static extern string PlantSystemComponent_GetType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_SetType")]
  public static extern void PlantSystemComponent_SetType(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// List getters return a raw pointer to a native string list. The component wrapper wraps it in a
  /// StringList created with ownership true, so that StringList is responsible for freeing it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_GetFlowFromSystemIds")]
  public static extern global::System.IntPtr PlantSystemComponent_GetFlowFromSystemIds(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// List setters take the list's HandleRef. A null StringList reaches native code as a zero handle
  /// through StringList.getCPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_SetFlowFromSystemIds")]
  public static extern void PlantSystemComponent_SetFlowFromSystemIds(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_GetFlowIntoSystemIds")]
  public static extern global::System.IntPtr PlantSystemComponent_GetFlowIntoSystemIds(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_SetFlowIntoSystemIds")]
  public static extern void PlantSystemComponent_SetFlowIntoSystemIds(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Start, end and terminal id lists use the same get/set pointer shape as the flow lists above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_GetStartElementIds")]
  public static extern global::System.IntPtr PlantSystemComponent_GetStartElementIds(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_SetStartElementIds")]
  public static extern void PlantSystemComponent_SetStartElementIds(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_GetEndElementIds")]
  public static extern global::System.IntPtr PlantSystemComponent_GetEndElementIds(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_SetEndElementIds")]
  public static extern void PlantSystemComponent_SetEndElementIds(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Plain int and bool fields cross the boundary by value, with no wrapper or ownership involved.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_GetNetworkIdx")]
  public static extern int PlantSystemComponent_GetNetworkIdx(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_SetNetworkIdx")]
  public static extern void PlantSystemComponent_SetNetworkIdx(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_GetCategory")]
  public static extern string PlantSystemComponent_GetCategory(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_SetCategory")]
  public static extern void PlantSystemComponent_SetCategory(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_GetBaseEquipment")]
  public static extern string PlantSystemComponent_GetBaseEquipment(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_SetBaseEquipment")]
  public static extern void PlantSystemComponent_SetBaseEquipment(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_GetTerminalIds")]
  public static extern global::System.IntPtr PlantSystemComponent_GetTerminalIds(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_SetTerminalIds")]
  public static extern void PlantSystemComponent_SetTerminalIds(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Without a MarshalAs attribute, the bool here is marshalled as a four-byte Win32 BOOL, so the
  /// native export's signature has to use that width.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_GetIsWellConnected")]
  public static extern bool PlantSystemComponent_GetIsWellConnected(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemComponent_SetIsWellConnected")]
  public static extern void PlantSystemComponent_SetIsWellConnected(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Table entry points start here. Delete and new mirror the component pair, with ownership
  /// governed by the table wrapper's swigCMemOwn flag and its swigRelease method.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_PlantSystemTable")]
  public static extern void delete_PlantSystemTable(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PlantSystemTable")]
  public static extern global::System.IntPtr new_PlantSystemTable();

  /// <summary>
  /// Load returns a pointer to a native result object, which the table wrapper wraps as an owning
  /// EcsResult; Unload returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemTable_Load")]
  public static extern global::System.IntPtr PlantSystemTable_Load(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemTable_Unload")]
  public static extern void PlantSystemTable_Unload(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Add, Find, GetOne and Remove may return a zero pointer, which the table wrapper turns into
  /// null. Any other pointer becomes an owning PlantSystem wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemTable_Add")]
  public static extern global::System.IntPtr PlantSystemTable_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemTable_Find")]
  public static extern global::System.IntPtr PlantSystemTable_Find(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Exists answers by id without handing back a pointer, so nothing needs wrapping or freeing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemTable_Exists")]
  public static extern bool PlantSystemTable_Exists(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemTable_GetOne")]
  public static extern global::System.IntPtr PlantSystemTable_GetOne(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Foreach receives a raw function pointer, not a delegate type. The delegate behind it must
  /// therefore stay alive for the call, and the table wrapper obtains the pointer from
  /// ECSModel.PinDelegate. The returned bool is passed back unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemTable_Foreach")]
  public static extern bool PlantSystemTable_Foreach(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemTable_Remove")]
  public static extern global::System.IntPtr PlantSystemTable_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Reserve and Size use uint, so capacities and counts range from 0 to 4294967295 on the managed
  /// side and a negative value cannot be passed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemTable_Reserve")]
  public static extern void PlantSystemTable_Reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemTable_Size")]
  public static extern uint PlantSystemTable_Size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantSystemTable_Empty")]
  public static extern bool PlantSystemTable_Empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Weld entry points start here; delete_PlantWeld frees only the weld's own pointer, and the
  /// component base frees its upcast pointer separately.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_PlantWeld")]
  public static extern void delete_PlantWeld(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The factory pair and the constructor pair number their overloads in opposite orders.
  /// PlantWeld_New__SWIG_0 takes no argument and __SWIG_1 takes an id, whereas
  /// new_PlantWeld__SWIG_0 takes the id and __SWIG_1 takes none. Pairing a wrapper with the wrong
  /// suffix passes the wrong argument list.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeld_New__SWIG_0")]
  public static extern global::System.IntPtr PlantWeld_New__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeld_New__SWIG_1")]
  public static extern global::System.IntPtr PlantWeld_New__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PlantWeld__SWIG_0")]
  public static extern global::System.IntPtr new_PlantWeld__SWIG_0(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PlantWeld__SWIG_1")]
  public static extern global::System.IntPtr new_PlantWeld__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeld_GetId")]
  public static extern string PlantWeld_GetId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeld_SetId")]
  public static extern void PlantWeld_SetId(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeld_GetName")]
  public static extern string PlantWeld_GetName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeld_SetName")]
  public static extern void PlantWeld_SetName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes no handle, so it can be called without any weld instance.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeld_EntityType")]
  public static extern string PlantWeld_EntityType();

  /// <summary>
  /// Converts a weld pointer into the pointer the PlantWeldComponent base wrapper stores. Inherited
  /// calls such as GetThickness then run against the component view of the same weld.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeld_SWIGSmartPtrUpcast")]
  public static extern global::System.IntPtr PlantWeld_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Weld component entry points follow, used both by plain components and, through the upcast
  /// pointer, by welds.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_delete_PlantWeldComponent")]
  public static extern void delete_PlantWeldComponent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_new_PlantWeldComponent")]
  public static extern global::System.IntPtr new_PlantWeldComponent();

  /// <summary>
  /// Position and property-set getters return pointers that the component wrapper wraps as owning
  /// Vector3d and WeldProperties objects. Their setters take the HandleRef of a wrapper of those
  /// types.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_GetPosition")]
  public static extern global::System.IntPtr PlantWeldComponent_GetPosition(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_SetPosition")]
  public static extern void PlantWeldComponent_SetPosition(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_GetPropertySet")]
  public static extern global::System.IntPtr PlantWeldComponent_GetPropertySet(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_SetPropertySet")]
  public static extern void PlantWeldComponent_SetPropertySet(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_GetStartElementId")]
  public static extern string PlantWeldComponent_GetStartElementId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_SetStartElementId")]
  public static extern void PlantWeldComponent_SetStartElementId(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_GetEndElementId")]
  public static extern string PlantWeldComponent_GetEndElementId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_SetEndElementId")]
  public static extern void PlantWeldComponent_SetEndElementId(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_GetSourceId")]
  public static extern string PlantWeldComponent_GetSourceId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_SetSourceId")]
  public static extern void PlantWeldComponent_SetSourceId(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_GetJointType")]
  public static extern string PlantWeldComponent_GetJointType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_SetJointType")]
  public static extern void PlantWeldComponent_SetJointType(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Diameter and thickness are doubles passed by value, with no range check on the managed side of
  /// this boundary.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_GetOuterDiameter")]
  public static extern double PlantWeldComponent_GetOuterDiameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_SetOuterDiameter")]
  public static extern void PlantWeldComponent_SetOuterDiameter(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_GetThickness")]
  public static extern double PlantWeldComponent_GetThickness(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_SetThickness")]
  public static extern void PlantWeldComponent_SetThickness(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_GetPhysicalMaterial")]
  public static extern string PlantWeldComponent_GetPhysicalMaterial(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_SetPhysicalMaterial")]
  public static extern void PlantWeldComponent_SetPhysicalMaterial(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_GetFabrication")]
  public static extern string PlantWeldComponent_GetFabrication(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_PlantWeldComponent_SetFabrication")]
  public static extern void PlantWeldComponent_SetFabrication(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);


  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4d_X_get")]
  public static extern double Vector4d_X_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4d_Y_get")]
  public static extern double Vector4d_Y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4d_Z_get")]
  public static extern double Vector4d_Z_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector4d_W_get")]
  public static extern double Vector4d_W_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3f_X_get")]
  public static extern float Vector3f_X_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3f_Y_get")]
  public static extern float Vector3f_Y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3f_Z_get")]
  public static extern float Vector3f_Z_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3fList_size")]
  public static extern uint Vector3fList_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_Vector3fList_getitem")]
  public static extern global::System.IntPtr Vector3fList_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_UIntList_size")]
  public static extern uint UIntList_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("ECSModel_CSharp", EntryPoint="CSharp_UIntList_getitem")]
  public static extern uint UIntList_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
}
}
