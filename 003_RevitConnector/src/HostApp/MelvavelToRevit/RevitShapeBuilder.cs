using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using PluginLog = RevitConnector.Plugin.PluginLog;

namespace RevitConnector.HostApp.MelvavelToRevit
{
    /// <summary>
    /// Converts MELVAVEL tessellated geometry into Revit DirectShape elements.
    ///
    /// Structure per MELVAVEL component:
    ///   #solid          → one DirectShape: solids and curves
    ///   #mat={material} → one DirectShape per material: material-colored mesh triangles
    ///   #nomat          → one DirectShape for meshes without material
    ///
    /// All external-definition work happens on the caller's API thread.
    /// </summary>
    public sealed class RevitShapeBuilder
    {
        public const string ApplicationId = "EvtaNex";

        private readonly Document _doc;
        private readonly MelvavelMaterialMapper _materials;
        private readonly double _tolerance;
        private readonly ElementId _categoryId = new ElementId(BuiltInCategory.OST_GenericModel);  // OST_GenericModel
        private readonly Dictionary<string, Autodesk.Revit.DB.Definition> _paramCache = new(StringComparer.Ordinal);
        private const string ParamGroupName = "EvtaNex";

        // Revit shared parameter file helpers — shared parameters are the only
        // way to write custom properties onto a DirectShape instance.
        private static string SharedParamsFilePath
            => Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "RevitConnector", "EvtaNexProperties.sharedparams.txt");

        private const string SharedParamsSkeleton =
            "# This is a Revit shared parameter file.\r\n" +
            "# Managed by EvtaNex Revit Connector. Do not edit manually.\r\n" +
            "\r\n" +
            "*META\tVERSION\tMGUID\r\n" +
            "META\t2\t1E20B31D-4A44-4E33-B4C4-DE83B423FDC5\r\n" +
            "*GROUP\t_ID\tNAME\r\n" +
            "*PARAM\t_DEF_GUID\tNAME\tDATATYPE\tDATA_CATEGORY\tDESCRIPTION\tUSER_MODIFIABLE\r\n";

        public RevitShapeBuilder(Document doc, MelvavelMaterialMapper materials, double toleranceFeet)
        {
            _doc = doc;
            _materials = materials;
            _tolerance = toleranceFeet;
        }

        /// <summary>Restores the counters after a transaction is rolled back externally.</summary>
        public void RollbackStats(int solids, int meshes, int curves, int rejected, int skippedDegenerateMeshes)
        {
            Solids = solids;
            Meshes = meshes;
            Curves = curves;
            RejectedObjects = rejected;
            SkippedDegenerateMeshes = skippedDegenerateMeshes;
        }

        public int Solids { get; private set; }
        public int Meshes { get; private set; }
        public int Curves { get; private set; }
        public int RejectedObjects { get; private set; }

        /// <summary>
        /// Mesh parts whose triangles all degenerated (< tolerance) and produced no geometry.
        /// Such components become absent from the Revit model — surfaced as a warning so the
        /// user knows the converted model is incomplete relative to the EvtaNex source.
        /// </summary>
        public int SkippedDegenerateMeshes { get; private set; }

        public int PropertiesSet { get; private set; }

        /// <summary>
        /// Creates DirectShapes for one MELVAVEL component. Display-mesh parts are grouped by material:
        /// one DirectShape per distinct material (material color baked into Mesh per triangle).
        /// Returns created shapes (0..N).
        /// </summary>
        public List<DirectShape> Create(MelvavelComponentData component, string comment)
        {
            var geometry = new List<GeometryObject>();
            var meshObjectsByMaterial = new Dictionary<string, List<GeometryObject>>(StringComparer.Ordinal);
            var meshMaterialOrder = new List<string>();

            BuildMeshes(component.Meshes, geometry, meshObjectsByMaterial, meshMaterialOrder);
            BuildCurves(component.Polylines, geometry);

            var created = new List<DirectShape>();

            // #solid — one shape with all solid geometry + curves
            var solidShape = CreateShape(component, comment, geometry, "#solid");
            if (solidShape != null)
                created.Add(solidShape);

            // #mat=X — one shape per distinct material for display meshes
            foreach (var mat in meshMaterialOrder)
            {
                var shapeShape = CreateShape(component, comment, meshObjectsByMaterial[mat], mat.Length == 0 ? "#nomat" : "#mat=" + mat);
                if (shapeShape != null)
                    created.Add(shapeShape);
            }

            return created;
        }

        private DirectShape CreateShape(MelvavelComponentData component, string comment, List<GeometryObject> geometry, string dataIdSuffix)
        {
            if (geometry.Count == 0)
                return null;

            var shape = DirectShape.CreateElement(_doc, _categoryId);
            try
            {
                if (!Populate(shape, component, geometry, comment, dataIdSuffix))
                {
                    _doc.Delete(shape.Id);
                    return null;
                }
            }
            catch
            {
                _doc.Delete(shape.Id);
                throw;
            }
            return shape;
        }

        private bool Populate(DirectShape shape, MelvavelComponentData component, List<GeometryObject> geometry, string comment, string dataIdSuffix)
        {
            shape.ApplicationId = ApplicationId;
            shape.ApplicationDataId = component.Key + dataIdSuffix;

            // SetShape can fail as a whole; then keep only the objects that are valid on their own
            var accepted = new List<GeometryObject>();
            try
            {
                shape.SetShape(geometry);
            }
            catch (Exception)
            {
                foreach (var o in geometry)
                    if (shape.IsValidShape(new List<GeometryObject> { o }))
                        accepted.Add(o);
                    else
                        RejectedObjects++;

                if (accepted.Count == 0)
                    return false;

                geometry = accepted;
                shape.SetShape(geometry);
            }

            if (geometry.Count == 0)
                return false;

            if (!string.IsNullOrEmpty(component.Name))
                shape.SetName(component.Name);

            var commentParam = shape.get_Parameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS);
            if (commentParam != null && !commentParam.IsReadOnly && !string.IsNullOrEmpty(comment))
                commentParam.Set(comment);

            WriteProperties(shape, component);

            foreach (var obj in geometry)
            {
                if (obj is Solid)
                    Solids++;
                else if (obj is Mesh)
                    Meshes++;
                else if (obj is Curve)
                    Curves++;
            }

            return true;
        }

        /// <summary>
        /// Writes component properties (group.name → value) as Revit shared parameters
        /// on the DirectShape instance.
        /// </summary>
        private void WriteProperties(DirectShape shape, MelvavelComponentData component)
        {
            foreach (var prop in component.Properties)
            {
                if (string.IsNullOrEmpty(prop.Name) || string.IsNullOrEmpty(prop.Value))
                    continue;

                var definition = EnsurePropertyParameter(prop.Group, prop.Name);
                if (definition == null)
                    continue;

                try
                {
                    var param = shape.get_Parameter(definition);
                    if (param == null || param.IsReadOnly)
                    {
                        // Parameter wasn't actually writable — skip this property.
                        continue;
                    }

                    var ok = param.Set(prop.Value);
                    if (ok)
                    {
                        PropertiesSet++;
                    }
                }
                catch (Exception ex)
                {
                    PluginLog.Info("RevitShapeBuilder: set property '" + prop.Group + "." + prop.Name + "' failed (" + ex.Message + ")");
                }
            }
        }

        /// <summary>
        /// Ensures a string-type parameter named "{group}.{name}" (or just "{name}" if group is empty)
        /// exists in the model and is bound to Generic Models. Cached per builder.
        /// Must be called on Revit API thread.
        /// </summary>
        private Definition? EnsurePropertyParameter(string group, string name)
        {
            var paramName = MelvavelMaterialMapper.SanitizeName(
                string.IsNullOrEmpty(group) ? name : group + "." + name);

            if (_paramCache.TryGetValue(paramName, out var cached))
                return cached;

            Definition? result = null;
            try
            {
                // Check if binding already exists
                var existingBindingMap = _doc.ParameterBindings;
                var it = existingBindingMap.ForwardIterator();
                while (it.MoveNext())
                {
                    var existing = it.Key;
                    if (string.Equals(existing.Name, paramName, StringComparison.Ordinal))
                    {
                        result = existing;
                        break;
                    }
                }

                if (result == null)
                {
                    // Create an external definition in the shared parameter file.
                    var cea = GetOrCreateExternalDefinition(paramName);
                    if (cea != null)
                    {
                        // Create project parameter binding from external definition
                        var shared = SharedParameterElement.Create(_doc, cea);
                        var catSet = _doc.Application.Create.NewCategorySet();
                        catSet.Insert(Category.GetCategory(_doc, BuiltInCategory.OST_GenericModel));
                        var binding = new InstanceBinding { Categories = catSet };
                        existingBindingMap.Insert(shared.GetDefinition(), binding);
                        _doc.Regenerate();

                        result = shared.GetDefinition();
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLog.Error("RevitShapeBuilder: create property parameter '" + paramName + "' failed", ex);
                result = null;
            }

            _paramCache[paramName] = result;  // null cached = no-op, won't retry per component
            return result;
        }

        /// <summary>
        /// Gets or creates an ExternalDefinition from the connector's shared parameter file.
        /// Returns null if the parameter file could not be opened.
        /// </summary>
        private ExternalDefinition? GetOrCreateExternalDefinition(string paramName)
        {
            var app = _doc.Application;
            var previous = app.SharedParametersFilename;

            try
            {
                // Ensure the shared parameter file exists
                if (!File.Exists(SharedParamsFilePath))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(SharedParamsFilePath));
                    File.WriteAllText(SharedParamsFilePath, SharedParamsSkeleton, new UTF8Encoding(false));
                    PluginLog.Info("RevitShapeBuilder: shared parameter file created: " + SharedParamsFilePath);
                }

                app.SharedParametersFilename = SharedParamsFilePath;
                var defFile = app.OpenSharedParameterFile();
                if (defFile == null)
                {
                    PluginLog.Info("RevitShapeBuilder: open shared parameter file failed (skeleton format issue?)");
                    return null;
                }

                var group = defFile.Groups[ParamGroupName]
                    ?? defFile.Groups.Create(ParamGroupName);

                // Find existing definition by name
                foreach (Autodesk.Revit.DB.Definition def in group.Definitions)
                {
                    if (string.Equals(def.Name, paramName, StringComparison.Ordinal))
                        return def as ExternalDefinition;
                }

                // Create new definition
                var opts = new ExternalDefinitionCreationOptions(paramName, SpecTypeId.String.Text);
                return group.Definitions.Create(opts) as ExternalDefinition;
            }
            finally
            {
                app.SharedParametersFilename = previous;
            }
        }

        // ---------------------------------------------------------------
        // Mesh — tessellated parts, meshes grouped by material
        // ---------------------------------------------------------------

        private void BuildMeshes(List<MelvavelMeshPart> parts, List<GeometryObject> solidOutput, Dictionary<string, List<GeometryObject>> meshObjectsByMaterial, List<string> meshMaterialOrder)
        {
            if (parts.Count == 0)
                return;

            foreach (var part in parts)
            {
                var materialId = _materials.Get(part.MaterialId);
                var v = part.Vertices;
                var t = part.Triangles;

                // Solid target first (salvage fallback keeps what can be built)
                var meshBuilder = RunTessellatedBuild(TessellatedShapeBuilderTarget.Solid, part, v, t, materialId);
                if (meshBuilder == null)
                {
                    SkippedDegenerateMeshes++;
                }
                else
                {
                    var meshResult = meshBuilder.GetBuildResult();

                    if (meshResult.AreObjectsAvailable)
                    {
                        var objects = meshResult.GetGeometricalObjects();

                        // Open shells come back as loose faces
                        var hasFaces = false;
                        foreach (var o in objects)
                        {
                            if (o is Face) { hasFaces = true; break; }
                        }

                        if (hasFaces)
                        {
                            // Retry with the Mesh target so the part is kept as a mesh.
                            var alt = RunTessellatedBuild(TessellatedShapeBuilderTarget.Mesh, part, v, t, materialId);
                            if (alt != null && alt.GetBuildResult().AreObjectsAvailable)
                            {
                                PluginLog.Info("RevitShapeBuilder: sheet fallback to mesh, part tris=" + (t.Length / 3));
                                objects = alt.GetBuildResult().GetGeometricalObjects();
                            }
                        }

                        foreach (var o in objects)
                        {
                            if (o is Mesh)
                            {
                                if (!meshObjectsByMaterial.TryGetValue(part.MaterialId, out var list))
                                {
                                    list = new List<GeometryObject>();
                                    meshObjectsByMaterial[part.MaterialId] = list;
                                    meshMaterialOrder.Add(part.MaterialId);
                                }
                                list.Add(o);
                            }
                            else
                                solidOutput.Add(o);
                        }
                    }
                }
            }
        }

        private bool IsDegenerate(XYZ p0, XYZ p1, XYZ p2)
        {
            var a = p1 - p0;
            var b = p2 - p0;
            if (a.GetLength() < _tolerance || b.GetLength() < _tolerance || (p2 - p1).GetLength() < _tolerance)
                return true;
            var area = a.CrossProduct(b);
            return area.GetLength() < _tolerance * _tolerance;
        }

        // ---------------------------------------------------------------
        // Curve — line segments
        // ---------------------------------------------------------------

        private void BuildCurves(List<MelvavelPolylineData> polylines, List<GeometryObject> output)
        {
            foreach (var p in polylines)
            {
                var v = p.Vertices;
                for (var i = 0; i + 5 < v.Length; i += 3)
                {
                    var a = new XYZ(v[i], v[i + 1], v[i + 2]);
                    var b = new XYZ(v[i + 3], v[i + 4], v[i + 5]);
                    if (a.DistanceTo(b) <= _tolerance)
                        continue;
                    try
                    {
                        output.Add(Line.CreateBound(a, b));
                    }
                    catch (Autodesk.Revit.Exceptions.ArgumentException)
                    {
                        RejectedObjects++;
                    }
                }
            }
        }

        private TessellatedShapeBuilder? RunTessellatedBuild(
            TessellatedShapeBuilderTarget target,
            MelvavelMeshPart part,
            double[] v,
            int[] t,
            ElementId materialId)
        {
            var builder = new TessellatedShapeBuilder
            {
                Target = target,
                Fallback = TessellatedShapeBuilderFallback.Salvage,
                GraphicsStyleId = ElementId.InvalidElementId,
            };

            var set = false;
            builder.OpenConnectedFaceSet(part.IsClosed);
            for (var i = 0; i + 2 < t.Length; i += 3)
            {
                var p0 = new XYZ(v[t[i] * 3], v[t[i] * 3 + 1], v[t[i] * 3 + 2]);
                var p1 = new XYZ(v[t[i + 1] * 3], v[t[i + 1] * 3 + 1], v[t[i + 1] * 3 + 2]);
                var p2 = new XYZ(v[t[i + 2] * 3], v[t[i + 2] * 3 + 1], v[t[i + 2] * 3 + 2]);

                if (IsDegenerate(p0, p1, p2))
                {
                    if (target == TessellatedShapeBuilderTarget.Solid)
                        RejectedObjects++;
                    continue;
                }

                builder.AddFace(new TessellatedFace(new List<XYZ> { p0, p1, p2 }, materialId));
                set = true;
            }

            if (!set)
            {
                builder.CancelConnectedFaceSet();
                return null;
            }

            builder.CloseConnectedFaceSet();
            builder.Build();
            return builder;
        }
    }
}
