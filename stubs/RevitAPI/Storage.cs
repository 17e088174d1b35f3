// Stand-in for the Revit API's parameter definitions, bindings and extensible storage
// (Autodesk.Revit.DB, Autodesk.Revit.DB.ExtensibleStorage): schemas, entities and shared
// parameter files that read back what was written. Not Revit's storage.
using System.Collections;
using System.IO;

namespace Autodesk.Revit.DB
{
    public abstract class Definition
    {
        public string Name { get; internal set; }
    }

    public class ExternalDefinition : Definition
    {
        public Guid GUID { get; internal set; }
    }

    public class ExternalDefinitionCreationOptions
    {
        public ExternalDefinitionCreationOptions(string name, ForgeTypeId dataType) { Name = name; Type = dataType; }
        public string Name { get; }
        public ForgeTypeId Type { get; }
    }

    public class Definitions : IEnumerable<Definition>
    {
        private readonly DefinitionFile _file;
        private readonly string _group;
        internal readonly List<ExternalDefinition> Items = new List<ExternalDefinition>();

        internal Definitions(DefinitionFile file, string group) { _file = file; _group = group; }

        public Definition this[string name] => Items.FirstOrDefault(d => d.Name == name);

        public Definition Create(ExternalDefinitionCreationOptions options)
        {
            if (this[options.Name] != null) throw new Exceptions.ArgumentException("A parameter named '" + options.Name + "' already exists.");
            var def = new ExternalDefinition { Name = options.Name, GUID = Guid.NewGuid() };
            Items.Add(def);
            // Every parameter line is written with data type TEXT, so options.Type is ignored;
            // Revit writes the data type given in the options to the shared parameter file.
            _file.AppendLine("PARAM\t" + def.GUID + "\t" + def.Name + "\tTEXT\t\t" + _file.GroupId(_group) + "\t1\t\t1");
            return def;
        }

        public IEnumerator<Definition> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class DefinitionGroup
    {
        internal DefinitionGroup(DefinitionFile file, string name) { Name = name; Definitions = new Definitions(file, name); }
        public string Name { get; }
        public Definitions Definitions { get; }
    }

    public class DefinitionGroups : IEnumerable<DefinitionGroup>
    {
        private readonly DefinitionFile _file;
        internal readonly List<DefinitionGroup> Items = new List<DefinitionGroup>();

        internal DefinitionGroups(DefinitionFile file) { _file = file; }

        public DefinitionGroup this[string name] => Items.FirstOrDefault(g => g.Name == name);

        public DefinitionGroup Create(string name)
        {
            var group = new DefinitionGroup(_file, name);
            Items.Add(group);
            _file.AppendLine("GROUP\t" + Items.Count + "\t" + name);
            return group;
        }

        public IEnumerator<DefinitionGroup> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A shared parameter file: tab-separated GROUP and PARAM lines under a header.</summary>
    public class DefinitionFile
    {
        private readonly string _path;

        private DefinitionFile(string path) { _path = path; Groups = new DefinitionGroups(this); }

        public string Filename => _path;
        public DefinitionGroups Groups { get; }

        internal string GroupId(string name) => (Groups.Items.FindIndex(g => g.Name == name) + 1).ToString();

        internal void AppendLine(string line) => File.AppendAllText(_path, line + "\r\n");

        internal static DefinitionFile Open(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
            var lines = File.ReadAllLines(path);
            if (!lines.Any(l => l.StartsWith("*PARAM\t", StringComparison.Ordinal))) return null;
            var file = new DefinitionFile(path);
            var byId = new Dictionary<string, DefinitionGroup>();
            foreach (var cells in lines.Select(l => l.Split('\t')))
            {
                if (cells[0] == "GROUP" && cells.Length >= 3)
                {
                    var g = new DefinitionGroup(file, cells[2]);
                    file.Groups.Items.Add(g);
                    byId[cells[1]] = g;
                }
                else if (cells[0] == "PARAM" && cells.Length >= 6 && byId.TryGetValue(cells[5], out var owner))
                {
                    owner.Definitions.Items.Add(new ExternalDefinition { GUID = Guid.Parse(cells[1]), Name = cells[2] });
                }
            }
            return file;
        }
    }

    public abstract class Binding { }

    public abstract class ElementBinding : Binding
    {
        public CategorySet Categories { get; set; } = new CategorySet();
    }

    public class InstanceBinding : ElementBinding { }

    /// <summary>The project parameters bound in a document; its iterator walks their definitions (Key).</summary>
    public class BindingMap
    {
        private readonly Dictionary<string, (Definition def, Binding binding)> _items = new Dictionary<string, (Definition, Binding)>();

        public int Size => _items.Count;

        public bool Insert(Definition key, Binding item)
        {
            if (_items.ContainsKey(key.Name)) return false;
            _items[key.Name] = (key, item);
            return true;
        }

        public bool Contains(Definition key) => _items.ContainsKey(key.Name);

        public DefinitionBindingMapIterator ForwardIterator() => new DefinitionBindingMapIterator(_items.Values.Select(v => v.def).ToList());
    }

    public class DefinitionBindingMapIterator
    {
        private readonly List<Definition> _definitions;
        private int _index = -1;

        internal DefinitionBindingMapIterator(List<Definition> definitions) { _definitions = definitions; }

        public Definition Key => _definitions[_index];

        public bool MoveNext() => ++_index < _definitions.Count;
    }

    public class SharedParameterElement : Element
    {
        private Definition _definition;

        public Guid GuidValue { get; private set; }

        public static SharedParameterElement Create(Document document, ExternalDefinition sharedParameterDefinition)
        {
            var existing = document.AllElements.OfType<SharedParameterElement>().FirstOrDefault(e => e.GuidValue == sharedParameterDefinition.GUID);
            if (existing != null) throw new Exceptions.ArgumentException("The shared parameter is already in the document.");
            var element = new SharedParameterElement
            {
                GuidValue = sharedParameterDefinition.GUID,
                _definition = new ExternalDefinition { Name = sharedParameterDefinition.Name, GUID = sharedParameterDefinition.GUID },
            };
            document.AddElement(element);
            element.Name = sharedParameterDefinition.Name;
            return element;
        }

        public Definition GetDefinition() => _definition;
    }
}

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel { Public, Vendor, Application }

    public class Field
    {
        internal Field(string name, Type type) { FieldName = name; ValueType = type; }
        public string FieldName { get; }
        public Type ValueType { get; }
    }

    public class Schema
    {
        private static readonly Dictionary<Guid, Schema> Registry = new Dictionary<Guid, Schema>();
        internal readonly Dictionary<string, Field> Fields = new Dictionary<string, Field>();

        internal Schema(Guid guid) { GUID = guid; }

        public Guid GUID { get; }
        public string SchemaName { get; internal set; }
        public string Documentation { get; internal set; }

        public static Schema Lookup(Guid guid)
        {
            lock (Registry) return Registry.TryGetValue(guid, out var s) ? s : null;
        }

        public Field GetField(string name) => Fields.TryGetValue(name, out var f) ? f : null;

        public IList<Field> ListFields() => Fields.Values.ToList();

        internal static void Register(Schema schema)
        {
            lock (Registry)
            {
                if (Registry.ContainsKey(schema.GUID)) throw new Exceptions.ArgumentException("A schema with this GUID already exists.");
                Registry[schema.GUID] = schema;
            }
        }
    }

    public class SchemaBuilder
    {
        private readonly Schema _schema;

        public SchemaBuilder(Guid guid) { _schema = new Schema(guid); }

        public SchemaBuilder SetSchemaName(string name) { _schema.SchemaName = name; return this; }
        public SchemaBuilder SetDocumentation(string documentation) { _schema.Documentation = documentation; return this; }
        /// <summary>
        /// The read and write access levels and the vendor id are dropped here and never enforced;
        /// Revit stores them in the schema and checks them when entities are read or written.
        /// </summary>
        public SchemaBuilder SetReadAccessLevel(AccessLevel level) => this;
        public SchemaBuilder SetWriteAccessLevel(AccessLevel level) => this;
        public SchemaBuilder SetVendorId(string vendorId) => this;

        public FieldBuilder AddSimpleField(string fieldName, Type fieldType)
        {
            // Any Type is accepted as a field type here; Revit allows only its supported field
            // value types.
            _schema.Fields[fieldName] = new Field(fieldName, fieldType);
            return new FieldBuilder();
        }

        public Schema Finish()
        {
            Schema.Register(_schema);
            return _schema;
        }
    }

    public class FieldBuilder
    {
        /// <summary>
        /// The documentation text is discarded; Revit keeps it on the field.
        /// </summary>
        public FieldBuilder SetDocumentation(string documentation) => this;
    }

    /// <summary>Values of a schema's fields kept on an element; an entity without a schema is invalid.</summary>
    public class Entity
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Entity() { }
        public Entity(Schema schema) { Schema = schema; }

        public Schema Schema { get; }

        public bool IsValid() => Schema != null;

        public T Get<T>(string fieldName)
        {
            RequireField(fieldName);
            return _values.TryGetValue(fieldName, out var v) ? (T)v : default;
        }

        public void Set<T>(string fieldName, T value)
        {
            RequireField(fieldName);
            // The value is stored without checking it against the field's ValueType; Revit throws
            // when the value's type does not match the field.
            _values[fieldName] = value;
        }

        private void RequireField(string fieldName)
        {
            if (Schema == null || Schema.GetField(fieldName) == null)
                throw new Exceptions.ArgumentException("The field '" + fieldName + "' is not in the schema.");
        }

        internal Entity Copy()
        {
            var copy = new Entity(Schema);
            foreach (var kv in _values) copy._values[kv.Key] = kv.Value;
            return copy;
        }
    }
}
