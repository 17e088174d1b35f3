// Stand-in for the Revit API's database types (Autodesk.Revit.DB): an in-memory document
// holding elements by id, with only the members the add-in calls. Not a CAD system.
using System.Collections;
using System.IO;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace Autodesk.Revit.DB
{
    public enum BuiltInCategory : long { OST_GenericModel = -2000151 }

    public enum BuiltInParameter : long { GROUP_LEVEL = -1002001, ALL_MODEL_INSTANCE_COMMENTS = -1010106 }

    public enum TransactionStatus { Uninitialized, Started, Committed, RolledBack }

    public class ElementId : IEquatable<ElementId>
    {
        public static readonly ElementId InvalidElementId = new ElementId(-1L);

        public ElementId(long id) { Value = id; }
        public ElementId(BuiltInCategory category) { Value = (long)category; }

        public long Value { get; }

        public bool Equals(ElementId other) => other is not null && other.Value == Value;
        public override bool Equals(object obj) => Equals(obj as ElementId);
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString();
        public static bool operator ==(ElementId a, ElementId b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
    }

    public class ElementSet : IEnumerable<Element>
    {
        private readonly List<Element> _items = new List<Element>();
        public void Insert(Element element) => _items.Add(element);
        public IEnumerator<Element> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The document: elements by id, transactions and the change log raised as DocumentChanged.</summary>
    public class Document
    {
        private readonly Dictionary<long, Element> _elements = new Dictionary<long, Element>();
        private long _nextId = 100000;
        internal readonly HashSet<long> Added = new HashSet<long>();
        internal readonly HashSet<long> Modified = new HashSet<long>();
        internal readonly HashSet<long> Deleted = new HashSet<long>();
        internal readonly List<Entity> Entities = new List<Entity>();
        internal Transaction OpenTransaction;

        public Document(Application application, string title, string pathName = "")
        {
            Application = application;
            Title = title;
            PathName = pathName ?? "";
            Create = new DocumentCreation(this);
            ParameterBindings = new BindingMap();
        }

        public Application Application { get; }
        public string Title { get; private set; }
        public string PathName { get; private set; }
        /// <summary>
        /// A new GUID for each Document object, so opening the same file twice gives two different
        /// values; Revit's CreationGUID belongs to the file and stays the same across openings.
        /// </summary>
        public Guid CreationGUID { get; } = Guid.NewGuid();
        public bool IsFamilyDocument { get; set; }
        public bool IsValidObject { get; internal set; } = true;
        public bool IsReadOnly { get; set; }
        public bool IsModifiable => OpenTransaction != null;
        public DocumentCreation Create { get; }
        public BindingMap ParameterBindings { get; }
        /// <summary>Stand-in: the view Revit shows for this document.</summary>
        public View ActiveView { get; set; }

        public Element GetElement(ElementId id) =>
            id != null && _elements.TryGetValue(id.Value, out var e) ? e : null;

        internal IEnumerable<Element> AllElements => _elements.Values;

        internal ElementId AddElement(Element element)
        {
            RequireTransaction();
            var id = new ElementId(++_nextId);
            element.Attach(this, id);
            _elements[id.Value] = element;
            Added.Add(id.Value);
            return id;
        }

        internal void Touch(Element element)
        {
            if (element.Document != this || element.Id == null) return;
            RequireTransaction();
            if (!Added.Contains(element.Id.Value)) Modified.Add(element.Id.Value);
        }

        internal void RequireTransaction()
        {
            if (OpenTransaction == null)
                throw new Exceptions.InvalidOperationException("Modifying the document is not allowed outside a transaction.");
        }

        public ICollection<ElementId> Delete(ElementId elementId) => Delete(new List<ElementId> { elementId });

        public ICollection<ElementId> Delete(ICollection<ElementId> elementIds)
        {
            RequireTransaction();
            var deleted = new List<ElementId>();
            foreach (var id in elementIds.ToList())
            {
                if (!_elements.TryGetValue(id.Value, out var element)) continue;
                _elements.Remove(id.Value);
                element.IsValidObject = false;
                if (!Added.Remove(id.Value)) Deleted.Add(id.Value);
                Modified.Remove(id.Value);
                deleted.Add(id);
                if (element is Group group) deleted.AddRange(Delete(group.GetMemberIds()));
                else if (element.GroupId != ElementId.InvalidElementId && GetElement(element.GroupId) is Group owner)
                {
                    owner.Members.Remove(id.Value);
                    Touch(owner);
                }
            }
            return deleted;
        }

        /// <summary>
        /// Does nothing here, whereas Revit's Regenerate updates geometry and dependent elements
        /// after changes.
        /// </summary>
        public void Regenerate() { }

        /// <summary>Stand-in host: saves the document to its path and raises DocumentSaved.</summary>
        public void Save() => Application.RaiseSaved(this);

        /// <summary>Stand-in host: saves the document under a new path and raises DocumentSavedAs.</summary>
        public void SaveAs(string pathName)
        {
            // No file is written: only the path and title change before DocumentSavedAs is raised,
            // whereas Revit writes the model to the new path.
            PathName = pathName;
            Title = Path.GetFileNameWithoutExtension(pathName);
            Application.RaiseSavedAs(this);
        }

        /// <summary>Stand-in host: closes the document, raising DocumentClosing and DocumentClosed.</summary>
        public bool Close() => Application.CloseDocument(this);

        internal void Commit(string transactionName)
        {
            var args = new DocumentChangedEventArgs(this, transactionName,
                Added.Select(v => new ElementId(v)).ToList(),
                Modified.Select(v => new ElementId(v)).ToList(),
                Deleted.Select(v => new ElementId(v)).ToList());
            Added.Clear(); Modified.Clear(); Deleted.Clear();
            OpenTransaction = null;
            Application.RaiseDocumentChanged(args);
        }
    }

    /// <summary>The document's creation methods (Document.Create).</summary>
    public class DocumentCreation
    {
        private readonly Document _doc;
        internal DocumentCreation(Document doc) { _doc = doc; }

        public Group NewGroup(ICollection<ElementId> elementIds)
        {
            var type = new GroupType { Name = "Group " + (_doc.AllElements.OfType<GroupType>().Count() + 1) };
            _doc.AddElement(type);
            var group = new Group(type);
            _doc.AddElement(group);
            group.Name = type.Name;
            foreach (var id in elementIds)
            {
                var member = _doc.GetElement(id);
                if (member == null) throw new Exceptions.ArgumentException("Element " + id + " is not in the document.");
                group.Members.Add(id.Value);
                member.GroupId = group.Id;
            }
            return group;
        }
    }

    public class Transaction : IDisposable
    {
        private readonly Document _doc;
        private TransactionStatus _status = TransactionStatus.Uninitialized;

        public Transaction(Document document, string name) { _doc = document; Name = name; }

        public string Name { get; }

        public TransactionStatus Start()
        {
            if (_doc.OpenTransaction != null || _doc.IsReadOnly)
                throw new Exceptions.InvalidOperationException("A transaction cannot be started now.");
            _doc.OpenTransaction = this;
            return _status = TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            if (_status != TransactionStatus.Started) throw new Exceptions.InvalidOperationException("The transaction has not been started.");
            _doc.Commit(Name);
            return _status = TransactionStatus.Committed;
        }

        public TransactionStatus RollBack()
        {
            // The stand-in keeps no undo record: changes made so far stay, but no DocumentChanged is raised.
            _doc.Added.Clear(); _doc.Modified.Clear(); _doc.Deleted.Clear();
            _doc.OpenTransaction = null;
            return _status = TransactionStatus.RolledBack;
        }

        public TransactionStatus GetStatus() => _status;

        public void Dispose()
        {
            if (_status == TransactionStatus.Started) RollBack();
        }
    }

    public class Element
    {
        private string _name = "";
        private bool _pinned;
        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();
        private readonly Dictionary<Guid, Entity> _entities = new Dictionary<Guid, Entity>();

        public ElementId Id { get; private set; }
        public Document Document { get; private set; }
        public bool IsValidObject { get; internal set; } = true;
        public ElementId GroupId { get; internal set; } = ElementId.InvalidElementId;
        public Category Category { get; internal set; }
        public virtual Location Location { get; internal set; }

        public virtual string Name
        {
            get => _name;
            set { _name = value ?? ""; Document?.Touch(this); }
        }

        public bool Pinned
        {
            get => _pinned;
            set { _pinned = value; Document?.Touch(this); }
        }

        internal void Attach(Document doc, ElementId id) { Document = doc; Id = id; }

        /// <summary>
        /// Any built-in parameter is created on first request, so this never returns null; Revit
        /// returns null when the element lacks that parameter.
        /// </summary>
        public Parameter get_Parameter(BuiltInParameter parameterId) => GetOrAddParameter(parameterId.ToString());

        public Parameter get_Parameter(Definition definition)
        {
            if (definition == null || !Document.ParameterBindings.Contains(definition)) return null;
            return GetOrAddParameter(definition.Name);
        }

        private Parameter GetOrAddParameter(string key)
        {
            if (!_parameters.TryGetValue(key, out var p)) _parameters[key] = p = new Parameter(this);
            return p;
        }

        /// <summary>
        /// The view is ignored, and the box always spans the element's geometry points; in Revit, a
        /// view can give a box specific to that view.
        /// </summary>
        public virtual BoundingBoxXYZ get_BoundingBox(View view)
        {
            var points = GeometryPoints().ToList();
            if (points.Count == 0) return null;
            return new BoundingBoxXYZ
            {
                Min = new XYZ(points.Min(p => p.X), points.Min(p => p.Y), points.Min(p => p.Z)),
                Max = new XYZ(points.Max(p => p.X), points.Max(p => p.Y), points.Max(p => p.Z)),
            };
        }

        internal virtual IEnumerable<XYZ> GeometryPoints() => Enumerable.Empty<XYZ>();

        internal virtual void Transform(Func<XYZ, XYZ> map) { }

        public virtual GeometryElement get_Geometry(Options options) => null;

        public Entity GetEntity(Schema schema) =>
            schema != null && _entities.TryGetValue(schema.GUID, out var e) ? e : new Entity();

        public void SetEntity(Entity entity)
        {
            _entities[entity.Schema.GUID] = entity.Copy();
            Document?.Touch(this);
        }
    }

    public class Parameter
    {
        private readonly Element _owner;
        private object _value;

        internal Parameter(Element owner) { _owner = owner; }

        /// <summary>
        /// Fixed at false; in Revit, many built-in parameters are read-only and cannot be set.
        /// </summary>
        public bool IsReadOnly => false;
        public bool HasValue => _value != null;

        /// <summary>
        /// Each Set stores the value whatever its type and returns true; Revit checks the
        /// parameter's storage type and whether it can be changed.
        /// </summary>
        public bool Set(string value) { _value = value; _owner.Document?.Touch(_owner); return true; }
        public bool Set(ElementId value) { _value = value; _owner.Document?.Touch(_owner); return true; }
        public bool Set(double value) { _value = value; _owner.Document?.Touch(_owner); return true; }

        public string AsString() => _value as string;
        public ElementId AsElementId() => _value as ElementId ?? ElementId.InvalidElementId;
        public double AsDouble() => _value is double d ? d : 0.0;
    }

    public class Category
    {
        private Category(BuiltInCategory bic) { Id = new ElementId(bic); Name = bic.ToString(); }

        public ElementId Id { get; }
        public string Name { get; }

        public static Category GetCategory(Document document, BuiltInCategory categoryId) => new Category(categoryId);
    }

    public class CategorySet : IEnumerable<Category>
    {
        private readonly List<Category> _items = new List<Category>();
        public bool Insert(Category category) { _items.Add(category); return true; }
        public IEnumerator<Category> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Group : Element
    {
        internal readonly List<long> Members = new List<long>();

        internal Group(GroupType type)
        {
            GroupType = type;
            Location = new LocationPoint(this);
        }

        public GroupType GroupType { get; }

        public ICollection<ElementId> GetMemberIds() => Members.Select(v => new ElementId(v)).ToList();

        /// <summary>Ungroups the members; the group instance is deleted and its members stay.</summary>
        public ICollection<ElementId> UngroupMembers()
        {
            var ids = GetMemberIds();
            foreach (var id in ids) Document.GetElement(id).GroupId = ElementId.InvalidElementId;
            Members.Clear();
            Document.Delete(Id);
            return ids;
        }

        internal override IEnumerable<XYZ> GeometryPoints() =>
            Members.Select(v => Document.GetElement(new ElementId(v))).Where(e => e != null).SelectMany(e => e.GeometryPoints());

        internal override void Transform(Func<XYZ, XYZ> map)
        {
            foreach (var v in Members) Document.GetElement(new ElementId(v))?.Transform(map);
            ((LocationPoint)Location).Origin = map(((LocationPoint)Location).Origin);
        }
    }

    public class GroupType : Element { }

    public class Level : Element
    {
        private double _elevation;

        public double Elevation
        {
            get => _elevation;
            set { _elevation = value; Document?.Touch(this); }
        }

        /// <summary>Stand-in host: adds a level to the document.</summary>
        public static Level Create(Document document, double elevation)
        {
            var level = new Level();
            document.AddElement(level);
            level._elevation = elevation;
            level.Name = "Level " + document.AllElements.OfType<Level>().Count();
            return level;
        }
    }

    public class DataStorage : Element
    {
        public static DataStorage Create(Document document)
        {
            var storage = new DataStorage();
            document.AddElement(storage);
            return storage;
        }
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _items;

        public FilteredElementCollector(Document document) { _items = document.AllElements.ToList(); }

        public FilteredElementCollector OfClass(Type type)
        {
            _items = _items.Where(type.IsInstanceOfType).ToList();
            return this;
        }

        public FilteredElementCollector OfCategory(BuiltInCategory category)
        {
            _items = _items.Where(e => e.Category != null && e.Category.Id.Value == (long)category).ToList();
            return this;
        }

        public FilteredElementCollector WhereElementIsNotElementType()
        {
            // Only GroupType counts as an element type in this stub; Revit leaves out every
            // ElementType, such as wall types and family symbols.
            _items = _items.Where(e => e is not GroupType).ToList();
            return this;
        }

        public IList<Element> ToElements() => _items.ToList();
        public ICollection<ElementId> ToElementIds() => _items.Select(e => e.Id).ToList();
        public Element FirstElement() => _items.FirstOrDefault();
        public IEnumerator<Element> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class ElementTransformUtils
    {
        public static void MoveElement(Document document, ElementId elementId, XYZ translation)
        {
            var element = document.GetElement(elementId);
            element.Transform(p => p + translation);
            Touch(document, element);
        }

        public static void RotateElement(Document document, ElementId elementId, Line axis, double angle)
        {
            var element = document.GetElement(elementId);
            var o = axis.GetEndPoint(0);
            var d = (axis.GetEndPoint(1) - o).Normalize();
            var cos = Math.Cos(angle);
            var sin = Math.Sin(angle);
            // Rodrigues' rotation about the axis line.
            element.Transform(p =>
            {
                var v = p - o;
                return o + v * cos + d.CrossProduct(v) * sin + d * (d.DotProduct(v) * (1 - cos));
            });
            Touch(document, element);
        }

        private static void Touch(Document document, Element element)
        {
            document.Touch(element);
            if (element is Group g) foreach (var id in g.GetMemberIds()) document.Touch(document.GetElement(id));
        }
    }

    public class Color
    {
        public Color(byte red, byte green, byte blue) { Red = red; Green = green; Blue = blue; }
        public byte Red { get; }
        public byte Green { get; }
        public byte Blue { get; }
        /// <summary>
        /// Fixed at true; a Revit Color can be invalid, and IsValid is then false.
        /// </summary>
        public bool IsValid => true;
    }

    public class Material : Element
    {
        private Color _color = new Color(127, 127, 127);
        private int _transparency;
        private ElementId _appearanceAssetId = ElementId.InvalidElementId;

        public Color Color { get => _color; set { _color = value; Document?.Touch(this); } }
        public int Transparency { get => _transparency; set { _transparency = value; Document?.Touch(this); } }
        public ElementId AppearanceAssetId { get => _appearanceAssetId; set { _appearanceAssetId = value; Document?.Touch(this); } }

        public static ElementId Create(Document document, string name)
        {
            if (document.AllElements.OfType<Material>().Any(m => m.Name == name))
                throw new Exceptions.ArgumentException("A material named '" + name + "' already exists.");
            var material = new Material();
            var id = document.AddElement(material);
            material.Name = name;
            return id;
        }
    }

    public class ForgeTypeId
    {
        public ForgeTypeId(string typeId) { TypeId = typeId; }
        public string TypeId { get; }
        public override bool Equals(object obj) => obj is ForgeTypeId o && o.TypeId == TypeId;
        public override int GetHashCode() => TypeId.GetHashCode();
    }

    public static class UnitTypeId
    {
        public static ForgeTypeId Feet { get; } = new ForgeTypeId("autodesk.unit.unit:feet-1.0.1");
        public static ForgeTypeId Meters { get; } = new ForgeTypeId("autodesk.unit.unit:meters-1.0.1");
        public static ForgeTypeId Centimeters { get; } = new ForgeTypeId("autodesk.unit.unit:centimeters-1.0.1");
        public static ForgeTypeId Millimeters { get; } = new ForgeTypeId("autodesk.unit.unit:millimeters-1.0.1");
        public static ForgeTypeId Inches { get; } = new ForgeTypeId("autodesk.unit.unit:inches-1.0.1");
    }

    public static class SpecTypeId
    {
        public static class String
        {
            public static ForgeTypeId Text { get; } = new ForgeTypeId("autodesk.spec:spec.string-2.0.0");
        }
    }

    public static class UnitUtils
    {
        private static readonly Dictionary<ForgeTypeId, double> MetersPerUnit = new Dictionary<ForgeTypeId, double>
        {
            [UnitTypeId.Feet] = 0.3048,
            [UnitTypeId.Meters] = 1.0,
            [UnitTypeId.Centimeters] = 0.01,
            [UnitTypeId.Millimeters] = 0.001,
            [UnitTypeId.Inches] = 0.0254,
        };

        /// <summary>
        /// Only the five units in the table convert, and any other throws KeyNotFoundException;
        /// Revit converts between all compatible units.
        /// </summary>
        public static double Convert(double value, ForgeTypeId currentUnit, ForgeTypeId desiredUnit) =>
            value * MetersPerUnit[currentUnit] / MetersPerUnit[desiredUnit];
    }
}
