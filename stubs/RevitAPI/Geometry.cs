// Stand-in for the Revit API's geometry, shape and view types (Autodesk.Revit.DB): points,
// meshes and solids kept as vertex lists, the tessellated shape builder and DirectShape
// elements that hold what was built. Not a geometry kernel.
using System.Collections;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public static readonly XYZ Zero = new XYZ(0, 0, 0);
        public static readonly XYZ BasisX = new XYZ(1, 0, 0);
        public static readonly XYZ BasisY = new XYZ(0, 1, 0);
        public static readonly XYZ BasisZ = new XYZ(0, 0, 1);

        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);
        public static XYZ operator *(XYZ a, double s) => new XYZ(a.X * s, a.Y * s, a.Z * s);
        public static XYZ operator *(double s, XYZ a) => a * s;
        public static XYZ operator /(XYZ a, double s) => new XYZ(a.X / s, a.Y / s, a.Z / s);

        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);
        public XYZ Normalize() => this / GetLength();
        public double DotProduct(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public double DistanceTo(XYZ o) => (this - o).GetLength();
        public bool IsAlmostEqualTo(XYZ o) => DistanceTo(o) < 1e-9;
        public bool IsAlmostEqualTo(XYZ o, double tolerance) => DistanceTo(o) < tolerance;
        public override string ToString() => $"({X:0.000000000}, {Y:0.000000000}, {Z:0.000000000})";
    }

    public class BoundingBoxXYZ
    {
        public XYZ Min { get; set; }
        public XYZ Max { get; set; }
    }

    public abstract class Location { }

    public class LocationPoint : Location
    {
        private readonly Element _owner;
        internal XYZ Origin = XYZ.Zero;

        internal LocationPoint(Element owner) { _owner = owner; }

        public XYZ Point => Origin;

        public bool Move(XYZ translation)
        {
            ElementTransformUtils.MoveElement(_owner.Document, _owner.Id, translation);
            return true;
        }
    }

    public abstract class GeometryObject
    {
        internal abstract IEnumerable<XYZ> Points { get; }
        internal abstract GeometryObject Map(Func<XYZ, XYZ> map);
    }

    public class GeometryElement : GeometryObject, IEnumerable<GeometryObject>
    {
        private readonly List<GeometryObject> _items;
        internal GeometryElement(IEnumerable<GeometryObject> items) { _items = items.ToList(); }
        public IEnumerator<GeometryObject> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        internal override IEnumerable<XYZ> Points => _items.SelectMany(i => i.Points);
        internal override GeometryObject Map(Func<XYZ, XYZ> map) => new GeometryElement(_items.Select(i => i.Map(map)));
    }

    public class GeometryInstance : GeometryObject
    {
        private readonly GeometryElement _geometry;
        internal GeometryInstance(GeometryElement geometry) { _geometry = geometry; }
        /// <summary>
        /// Returns the stored geometry as it is, with no instance transform applied, unlike Revit,
        /// where the instance geometry is placed by the instance's transform.
        /// </summary>
        public GeometryElement GetInstanceGeometry() => _geometry;
        internal override IEnumerable<XYZ> Points => _geometry.Points;
        internal override GeometryObject Map(Func<XYZ, XYZ> map) => new GeometryInstance((GeometryElement)_geometry.Map(map));
    }

    public abstract class Curve : GeometryObject
    {
        public abstract IList<XYZ> Tessellate();
        /// <summary>
        /// Any index other than 0 gives the last tessellated point in this stub, unlike Revit,
        /// which accepts only 0 or 1 and rejects other indices.
        /// </summary>
        public XYZ GetEndPoint(int index) => index == 0 ? Tessellate()[0] : Tessellate()[^1];
        internal override IEnumerable<XYZ> Points => Tessellate();
    }

    public class Line : Curve
    {
        private readonly XYZ _start, _end;
        private Line(XYZ start, XYZ end) { _start = start; _end = end; }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            // Only points closer than 1e-9 are refused here, and with this stub's
            // ArgumentException; Revit refuses any line shorter than its short-curve tolerance,
            // which is far larger, and throws an ArgumentsInconsistentException.
            if (endpoint1.IsAlmostEqualTo(endpoint2)) throw new Exceptions.ArgumentException("The points are too close.");
            return new Line(endpoint1, endpoint2);
        }

        public override IList<XYZ> Tessellate() => new List<XYZ> { _start, _end };
        internal override GeometryObject Map(Func<XYZ, XYZ> map) => new Line(map(_start), map(_end));
    }

    public class PolyLine : GeometryObject
    {
        private readonly List<XYZ> _points;
        private PolyLine(IEnumerable<XYZ> points) { _points = points.ToList(); }
        public static PolyLine Create(IList<XYZ> coordinates) => new PolyLine(coordinates);
        public IList<XYZ> GetCoordinates() => _points.ToList();
        internal override IEnumerable<XYZ> Points => _points;
        internal override GeometryObject Map(Func<XYZ, XYZ> map) => new PolyLine(_points.Select(map));
    }

    /// <summary>A triangle mesh: shared vertices and index triples.</summary>
    public class Mesh : GeometryObject
    {
        internal readonly List<int[]> Faces;
        internal Mesh(IEnumerable<XYZ> vertices, IEnumerable<int[]> triangles, ElementId materialId)
        {
            Vertices = vertices.ToList();
            Faces = triangles.ToList();
            MaterialElementId = materialId;
        }
        public IList<XYZ> Vertices { get; }
        public int NumTriangles => Faces.Count;
        public ElementId MaterialElementId { get; }
        internal override IEnumerable<XYZ> Points => Vertices;
        internal override GeometryObject Map(Func<XYZ, XYZ> map) => new Mesh(Vertices.Select(map), Faces, MaterialElementId);
    }

    public class Face
    {
        internal Face(IList<XYZ> loop, ElementId materialId) { Vertices = loop; MaterialElementId = materialId; }
        internal IList<XYZ> Vertices { get; }
        public ElementId MaterialElementId { get; }
    }

    public class Edge
    {
        private readonly XYZ _a, _b;
        internal Edge(XYZ a, XYZ b) { _a = a; _b = b; }
        public IList<XYZ> Tessellate() => new List<XYZ> { _a, _b };
    }

    /// <summary>A closed shell of planar faces.</summary>
    public class Solid : GeometryObject
    {
        private readonly List<Face> _faces;
        internal Solid(IEnumerable<Face> faces) { _faces = faces.ToList(); }

        public IList<Face> Faces => _faces;

        public IList<Edge> Edges
        {
            get
            {
                var seen = new HashSet<string>();
                var edges = new List<Edge>();
                foreach (var f in _faces)
                    for (var i = 0; i < f.Vertices.Count; i++)
                    {
                        var a = f.Vertices[i];
                        var b = f.Vertices[(i + 1) % f.Vertices.Count];
                        var ka = a.ToString();
                        var kb = b.ToString();
                        if (seen.Add(string.CompareOrdinal(ka, kb) < 0 ? ka + kb : kb + ka)) edges.Add(new Edge(a, b));
                    }
                return edges;
            }
        }

        internal override IEnumerable<XYZ> Points => _faces.SelectMany(f => f.Vertices);
        internal override GeometryObject Map(Func<XYZ, XYZ> map) =>
            new Solid(_faces.Select(f => new Face(f.Vertices.Select(map).ToList(), f.MaterialElementId)));
    }

    public enum ViewDetailLevel { Undefined, Coarse, Medium, Fine }

    public class Options
    {
        public bool ComputeReferences { get; set; }
        public ViewDetailLevel DetailLevel { get; set; }
        public bool IncludeNonVisibleObjects { get; set; }
    }

    public class TessellatedFace
    {
        public TessellatedFace(IList<XYZ> loopVertices, ElementId materialId)
        {
            Vertices = loopVertices.ToList();
            MaterialId = materialId;
        }
        internal IList<XYZ> Vertices { get; }
        internal ElementId MaterialId { get; }
    }

    public enum TessellatedShapeBuilderTarget { AnyGeometry, Solid, Mesh }

    public enum TessellatedShapeBuilderFallback { Mesh, Abort, Salvage }

    public enum TessellatedShapeBuilderOutcome { Nothing, Mesh, Solid, SolidOrMesh }

    /// <summary>
    /// Collects face sets. A closed face set (every edge shared by exactly two faces) becomes a
    /// Solid when a solid is asked for; others become a Mesh unless the fallback is Abort.
    /// </summary>
    public class TessellatedShapeBuilder
    {
        private readonly List<(bool isSolid, List<TessellatedFace> faces)> _sets = new List<(bool, List<TessellatedFace>)>();
        private List<TessellatedFace> _open;
        private bool _openIsSolid;
        private TessellatedShapeBuilderResult _result;

        public TessellatedShapeBuilderTarget Target { get; set; } = TessellatedShapeBuilderTarget.AnyGeometry;
        /// <summary>
        /// Salvage is handled exactly like Mesh in Build below, unlike Revit, where Salvage tries
        /// to keep the usable part of a face set that fails.
        /// </summary>
        public TessellatedShapeBuilderFallback Fallback { get; set; } = TessellatedShapeBuilderFallback.Mesh;
        public ElementId GraphicsStyleId { get; set; } = ElementId.InvalidElementId;

        public void OpenConnectedFaceSet(bool isSolid)
        {
            if (_open != null) throw new Exceptions.InvalidOperationException("A face set is already open.");
            _open = new List<TessellatedFace>();
            _openIsSolid = isSolid;
        }

        public void AddFace(TessellatedFace face)
        {
            if (_open == null) throw new Exceptions.InvalidOperationException("No face set is open.");
            _open.Add(face);
        }

        public void CancelConnectedFaceSet() => _open = null;

        public void CloseConnectedFaceSet()
        {
            if (_open == null) throw new Exceptions.InvalidOperationException("No face set is open.");
            _sets.Add((_openIsSolid, _open));
            _open = null;
        }

        public void Build()
        {
            var objects = new List<GeometryObject>();
            var outcome = TessellatedShapeBuilderOutcome.Nothing;
            foreach (var (isSolid, faces) in _sets)
            {
                if (faces.Count == 0) continue;
                var wantSolid = Target != TessellatedShapeBuilderTarget.Mesh && isSolid;
                if (wantSolid && IsClosed(faces))
                {
                    objects.Add(new Solid(faces.Select(f => new Face(f.Vertices, f.MaterialId))));
                    outcome = outcome == TessellatedShapeBuilderOutcome.Mesh ? TessellatedShapeBuilderOutcome.SolidOrMesh : TessellatedShapeBuilderOutcome.Solid;
                    continue;
                }
                if (Target == TessellatedShapeBuilderTarget.Solid && Fallback == TessellatedShapeBuilderFallback.Abort) continue;
                objects.Add(ToMesh(faces));
                outcome = outcome == TessellatedShapeBuilderOutcome.Solid ? TessellatedShapeBuilderOutcome.SolidOrMesh : TessellatedShapeBuilderOutcome.Mesh;
            }
            _result = new TessellatedShapeBuilderResult(outcome, objects);
        }

        public TessellatedShapeBuilderResult GetBuildResult() =>
            _result ?? throw new Exceptions.InvalidOperationException("Build has not been called.");

        private static bool IsClosed(List<TessellatedFace> faces)
        {
            var counts = new Dictionary<string, int>();
            foreach (var f in faces)
                for (var i = 0; i < f.Vertices.Count; i++)
                {
                    var a = f.Vertices[i].ToString();
                    var b = f.Vertices[(i + 1) % f.Vertices.Count].ToString();
                    var key = string.CompareOrdinal(a, b) < 0 ? a + b : b + a;
                    counts[key] = counts.TryGetValue(key, out var n) ? n + 1 : 1;
                }
            return counts.Values.All(n => n == 2);
        }

        private static Mesh ToMesh(List<TessellatedFace> faces)
        {
            var vertices = new List<XYZ>();
            var index = new Dictionary<string, int>();
            var triangles = new List<int[]>();
            int Index(XYZ p)
            {
                var key = p.ToString();
                if (!index.TryGetValue(key, out var i)) { index[key] = i = vertices.Count; vertices.Add(p); }
                return i;
            }
            foreach (var f in faces)
                for (var i = 1; i + 1 < f.Vertices.Count; i++)
                    triangles.Add(new[] { Index(f.Vertices[0]), Index(f.Vertices[i]), Index(f.Vertices[i + 1]) });
            return new Mesh(vertices, triangles, faces[0].MaterialId);
        }
    }

    public class TessellatedShapeBuilderResult
    {
        private readonly List<GeometryObject> _objects;
        internal TessellatedShapeBuilderResult(TessellatedShapeBuilderOutcome outcome, List<GeometryObject> objects)
        {
            Outcome = outcome;
            _objects = objects;
        }
        public TessellatedShapeBuilderOutcome Outcome { get; }
        public bool AreObjectsAvailable => _objects.Count > 0;
        public IList<GeometryObject> GetGeometricalObjects() => _objects.ToList();
    }

    /// <summary>An element whose geometry is the list of objects set on it.</summary>
    public class DirectShape : Element
    {
        private List<GeometryObject> _shape = new List<GeometryObject>();
        private string _applicationId = "";
        private string _applicationDataId = "";

        public string ApplicationId { get => _applicationId; set { _applicationId = value; Document?.Touch(this); } }
        public string ApplicationDataId { get => _applicationDataId; set { _applicationDataId = value; Document?.Touch(this); } }

        public static DirectShape CreateElement(Document document, ElementId categoryId)
        {
            // Any category id is accepted here, unlike Revit, which throws when the category is
            // not valid for a DirectShape.
            var shape = new DirectShape { Category = Category.GetCategory(document, (BuiltInCategory)categoryId.Value) };
            document.AddElement(shape);
            return shape;
        }

        public bool IsValidShape(IList<GeometryObject> shape) => shape.All(o => o is Solid || o is Mesh || o is Curve || o is PolyLine);

        public void SetShape(IList<GeometryObject> shape)
        {
            if (!IsValidShape(shape)) throw new Exceptions.ArgumentException("The shape holds unsupported geometry.");
            _shape = shape.ToList();
            Document?.Touch(this);
        }

        public void SetName(string name) => Name = name;

        /// <summary>
        /// The options argument is ignored, so the same objects come back for every detail level;
        /// in Revit the options change the result, and geometric references are only filled in when
        /// ComputeReferences is set.
        /// </summary>
        public override GeometryElement get_Geometry(Options options) => new GeometryElement(_shape);
        internal override IEnumerable<XYZ> GeometryPoints() => _shape.SelectMany(o => o.Points);
        internal override void Transform(Func<XYZ, XYZ> map) => _shape = _shape.Select(o => o.Map(map)).ToList();
    }

    public class View : Element
    {
        private readonly HashSet<long> _hidden = new HashSet<long>();

        public void HideElements(ICollection<ElementId> elementIds)
        {
            foreach (var id in elementIds) _hidden.Add(id.Value);
            Document?.Touch(this);
        }

        public void UnhideElements(ICollection<ElementId> elementIds)
        {
            foreach (var id in elementIds) _hidden.Remove(id.Value);
            Document?.Touch(this);
        }

        public bool IsElementHidden(ElementId id) => _hidden.Contains(id.Value);

        /// <summary>Stand-in host: adds a view of the given kind to the document.</summary>
        public static T Create<T>(Document document, string name) where T : View, new()
        {
            var view = new T();
            document.AddElement(view);
            view.Name = name;
            return view;
        }
    }

    public class View3D : View { }

    public class ViewPlan : View { }

    public class ViewSection : View { }
}
