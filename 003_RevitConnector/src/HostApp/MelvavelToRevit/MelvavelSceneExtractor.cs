/*
 * Reads a loaded melvavel model into MelvavelSceneData: one component per element with its
 * properties and the meshes under its scene node (the element's group node, whose drawable nodes
 * name a drawable and a material), in table order; the material table; and the model's unit,
 * file name and bounding box. Coordinates are scaled from the model unit to feet. Progress is
 * reported as (done, total) elements; cancellation is checked per element.
 */
using melvavel;

namespace RevitConnector.HostApp.MelvavelToRevit;

public static class MelvavelSceneExtractor
{
    /// <summary>
    /// Reads the whole material table before any element, so ReadMesh can count meshes whose
    /// material id is missing from the table. Tolerance is compared against edge lengths after
    /// scaling, so it is in feet. Cancellation throws OperationCanceledException from inside the
    /// element callback, and no partial scene is returned.
    /// </summary>
    public static MelvavelSceneData Extract(ModelManager modelManager, double tolerance, CancellationToken token, Action<int, int>? progress)
    {
        var scene = new MelvavelSceneData();
        var info = modelManager.GetModelInfo();
        // When the model info is absent, the unit falls back to Foot.
        var unit = info?.GetUnit() ?? melvavel.Unit.Foot;
        var scale = MelvavelMath.UnitToFeet(unit);
        scene.Unit = unit.ToString();
        scene.FileName = info?.GetFileName() ?? string.Empty;
        var materialIds = new HashSet<string>();
        modelManager.GetMaterialTable().Foreach(m =>
        {
            var color = m.GetColor();
            var opacity = m.GetOpacity();
            scene.Materials.Add(new MelvavelMaterialData
            {
                Id = m.GetId(), Name = m.GetName(), R = color.R, G = color.G, B = color.B,
                Opacity = opacity < 1 ? opacity : double.NaN,
            });
            materialIds.Add(m.GetId());
            return true;
        });
        // The box starts inverted, with the minimums at MaxValue and the maximums at MinValue, so
        // the first vertex read sets both ends; ReadMesh widens it in place.
        var box = new[] { double.MaxValue, double.MaxValue, double.MaxValue, double.MinValue, double.MinValue, double.MinValue };
        var elements = modelManager.GetElementTable();
        // Used only as the denominator of the progress reports.
        var total = (int)elements.Size();
        elements.Foreach(element =>
        {
            token.ThrowIfCancellationRequested();
            var component = new MelvavelComponentData { Key = element.GetId(), Name = element.GetName() };
            element.GetProps().Foreach(p =>
            {
                component.Properties.Add((p.GetGroupName(), p.GetName(), p.GetValue()));
                return true;
            });
            // Elements whose scene node is absent or is not a group node skip this walk and keep
            // an empty Meshes list.
            GroupNode.Cast(modelManager.FindSceneNode(component.Key))?.Foreach(node =>
            {
                var drawableNode = DrawableNode.Cast(node);
                var drawable = drawableNode == null ? null : modelManager.FindDrawable(drawableNode.GetDrawableId());
                var mesh = drawable == null ? null : Mesh.Cast(drawable);
                // A drawable node whose drawable id is not found counts as a missing reference; a
                // non-drawable node, or a drawable that is not a mesh, counts as skipped geometry.
                // Otherwise the mesh is read with that node's material id; a non-null mesh implies
                // drawableNode was non-null, which the ! relies on.
                if (drawableNode != null && drawable == null) scene.MissingReferences++;
                else if (mesh == null) scene.SkippedGeometryNodes++;
                else component.Meshes.Add(ReadMesh(mesh, drawableNode!.GetMaterialId(), scale, tolerance, scene, materialIds, box));
                return true;
            });
            scene.Components.Add(component);
            // Reported after the add, so the third element reports (3, total).
            progress?.Invoke(scene.Components.Count, total);
            return true;
        });
        // The box is still inverted only when no vertex was read, and then the scene gets six
        // zeros.
        scene.BoundingBox = box[0] <= box[3] ? box : new double[6];
        return scene;
    }

    /// <summary>
    /// Scales each vertex into feet, widens the shared box, copies the indices, and adds to the
    /// scene's degenerate-triangle and missing-material counters before deciding closure.
    /// </summary>
    private static MelvavelMeshPart ReadMesh(Mesh mesh, string materialId, double scale, double tolerance,
        MelvavelSceneData scene, HashSet<string> materialIds, double[] box)
    {
        var vertices = mesh.GetVertices();
        var indices = mesh.GetIndices();
        var part = new MelvavelMeshPart { MaterialId = materialId, Vertices = new double[vertices.Count * 3], Triangles = new int[indices.Count] };
        for (var i = 0; i < vertices.Count; i++)
        {
            var v = vertices[i];
            double[] p = { v.X * scale, v.Y * scale, v.Z * scale };
            for (var k = 0; k < 3; k++)
            {
                part.Vertices[i * 3 + k] = p[k];
                box[k] = Math.Min(box[k], p[k]);
                box[k + 3] = Math.Max(box[k + 3], p[k]);
            }
        }
        for (var i = 0; i < indices.Count; i++) part.Triangles[i] = (int)indices[i];
        // The t + 2 bound stops at the last full triple, so one or two trailing indices are
        // ignored here and in the edge count.
        for (var t = 0; t + 2 < part.Triangles.Length; t += 3)
            if (IsDegenerate(part.Vertices, part.Triangles[t], part.Triangles[t + 1], part.Triangles[t + 2], tolerance))
                scene.DegenerateTriangles++;
        if (!materialIds.Contains(materialId)) scene.MeshesWithoutMaterial++;
        // Closed when every edge is shared by exactly two triangles.
        var edges = new Dictionary<(int, int), int>();
        for (var t = 0; t + 2 < part.Triangles.Length; t += 3)
            for (var k = 0; k < 3; k++)
            {
                int a = part.Triangles[t + k], b = part.Triangles[t + (k + 1) % 3];
                // The endpoints are ordered so that (5,2) and (2,5) count as the same edge.
                var key = (Math.Min(a, b), Math.Max(a, b));
                edges[key] = edges.GetValueOrDefault(key) + 1;
            }
        // A tetrahedron's six edges are each counted twice, so it is closed; a lone triangle's
        // edges are counted once, so it is open. A mesh with no triangles is open because of the
        // Count check.
        part.IsClosed = edges.Count > 0 && edges.Values.All(n => n == 2);
        return part;
    }

    /// <summary>A triangle with an edge shorter than the tolerance (in feet).</summary>
    private static bool IsDegenerate(double[] v, int a, int b, int c, double tolerance)
    {
        // This is the Euclidean distance between two vertices already scaled to feet. Only edge
        // length is tested, so three collinear but well-spaced points are not counted; with a
        // tolerance of 0.001, an edge of 0.0005 makes the triangle degenerate.
        double Edge(int i, int j) => Math.Sqrt(Math.Pow(v[i * 3] - v[j * 3], 2) + Math.Pow(v[i * 3 + 1] - v[j * 3 + 1], 2) + Math.Pow(v[i * 3 + 2] - v[j * 3 + 2], 2));
        return Edge(a, b) < tolerance || Edge(b, c) < tolerance || Edge(c, a) < tolerance;
    }
}
