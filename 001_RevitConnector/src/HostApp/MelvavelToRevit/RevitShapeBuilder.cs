using Autodesk.Revit.DB;
using Newtonsoft.Json;
using RevitConnector.Plugin;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace RevitConnector.HostApp.MelvavelToRevit
{
    /// <summary>
    /// 将一个 MELVAVEL 组件转换为 DirectShape。
    /// - 实体与线段合并到一个 DirectShape（"#solid"）。
    /// - 网格按材质分组，每个材质生成一个 DirectShape。
    /// </summary>
    public sealed class RevitShapeBuilder
    {
        /// <summary>DirectShape 所属应用 ID；删除构件时按此过滤以免误删用户原生构件。</summary>
        public const string ApplicationId = "ECSHub";

        private struct BuildFaceContext
        {
            public MelvavelMeshPart part;
        }

        private struct FaceAddContext
        {
            public double[] v;
            public int[] t;
            public ElementId materialId;
        }

        private readonly Document _doc;
        private readonly MelvavelMaterialMapper _materials;
        private readonly double _tolerance;
        private readonly ElementId _categoryId = new ElementId(BuiltInCategory.OST_GenericModel);

        public RevitShapeBuilder(Document doc, MelvavelMaterialMapper materials, double toleranceFeet)
        {
            _doc = doc;
            _materials = materials;
            _tolerance = toleranceFeet;
        }

        #region Stats (no-commit accounting)

        /// <summary>成功加入的实体体数量。</summary>
        public int Solids { get; private set; }
        /// <summary>成功加入的有效网格数量。</summary>
        public int Meshes { get; private set; }
        /// <summary>成功加入的线段数量。</summary>
        public int Curves { get; private set; }
        /// <summary>几何无效被剔除的对象数（含无法创建的线段、退化三角、IsValidShape 失败）。</summary>
        public int RejectedObjects { get; private set; }
        /// <summary>全部三角形均退化而被跳过的网格数。</summary>
        public int SkippedDegenerateMeshes { get; private set; }
        /// <summary>已写入 Instance 参数的属性数。</summary>
        public int PropertiesSet { get; private set; }

        /// <summary>把统计回滚到给定的值。</summary>
        public void RollbackStats(int solids, int meshes, int curves, int rejected, int skippedDegenerateMeshes)
        {
            Solids = solids;
            Meshes = meshes;
            Curves = curves;
            RejectedObjects = rejected;
            SkippedDegenerateMeshes = skippedDegenerateMeshes;
        }

        #endregion

        #region Shape creation

        public List<DirectShape> Create(MelvavelComponentData component, string comment)
        {
            var solidGeometry = new List<GeometryObject>();
            var meshObjectsByMaterial = new Dictionary<string, List<GeometryObject>>(StringComparer.Ordinal);
            var meshMaterialOrder = new List<string>();

            BuildMeshes(component.Meshes, solidGeometry, meshObjectsByMaterial, meshMaterialOrder);
            BuildCurves(component.Polylines, solidGeometry);

            var shapes = new List<DirectShape>();
            var solidShape = CreateShape(component, comment, solidGeometry, "#solid");
            if (solidShape is not null) shapes.Add(solidShape);

            foreach (var materialId in meshMaterialOrder)
            {
                bool noMaterial = materialId.Length == 0;
                var shape = CreateShape(
                    component,
                    comment,
                    meshObjectsByMaterial[materialId],
                    noMaterial ? "#nomat" : "#mat=" + materialId);
                if (shape is not null) shapes.Add(shape);
            }

            return shapes;
        }

        private DirectShape? CreateShape(MelvavelComponentData component, string comment, List<GeometryObject> geometry, string dataIdSuffix)
        {
            if (geometry.Count == 0) return null;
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

            List<GeometryObject> validGeometry;
            try
            {
                shape.SetShape(geometry);
                validGeometry = geometry;
            }
            catch (Exception)
            {
                // 批量 SetShape 失败时逐个校验，只保留有效几何。
                validGeometry = new List<GeometryObject>();
                foreach (var single in geometry)
                {
                    if (shape.IsValidShape(new List<GeometryObject> { single }))
                        validGeometry.Add(single);
                    else
                        RejectedObjects++;
                }

                if (validGeometry.Count == 0) return false;
                geometry = validGeometry;
                shape.SetShape(geometry);
            }
            if (geometry.Count == 0) return false;

            if (!string.IsNullOrEmpty(component.Name)) shape.SetName(component.Name);
            var commentParam = shape.get_Parameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS);
            if (commentParam is not null && !commentParam.IsReadOnly && !string.IsNullOrEmpty(comment))
                commentParam.Set(comment);
            WriteProperties(shape, component);

            foreach (var g in geometry)
            {
                if (g is Solid) Solids++;
                else if (g is Autodesk.Revit.DB.Mesh) Meshes++;
                else if (g is Curve) Curves++;
            }
            return true;
        }

        #endregion

        #region Properties

        private void WriteProperties(DirectShape shape, MelvavelComponentData component)
        {
            foreach (var prop in component.Properties)
            {
                if (string.IsNullOrEmpty(prop.Name) || string.IsNullOrEmpty(prop.Value)) continue;
                var definition = EnsurePropertyParameter(prop.Group, prop.Name);
                if (definition is null) continue;
                try
                {
                    var param = shape.get_Parameter(definition);
                    if (param is null || param.IsReadOnly) continue;
                    param.Set(prop.Value);
                    PropertiesSet++;
                }
                catch (Exception ex)
                {
                    PluginLog.Info($"{nameof(RevitShapeBuilder)}: set property '{prop.Group}.{prop.Name}' failed ({ex.Message})");
                }
            }
        }

        private const string ParamGroupName = "ECSHub";

        /// <summary>
        /// 确保ECS模型属性以实例自定义属性写入Revit：在共享参数定义组 "ECSHub"
        /// 下用(group.)name向共享参数文件懒创建定义，一次性绑定到「通用模型」类别，也可按名读取（幂等，会话内缓存）。
        /// </summary>
        private Definition? EnsurePropertyParameter(string group, string name)
        {
            string paramName = MelvavelMaterialMapper.SanitizeName(string.IsNullOrEmpty(group) ? name : $"{group}.{name}");
            if (_paramCache.TryGetValue(paramName, out var cached)) return cached;
            Definition? definition = null;
            try
            {
                var iterator = _doc.ParameterBindings.ForwardIterator();
                while (iterator.MoveNext())
                {
                    var existing = iterator.Key;
                    if (existing is not null && string.Equals(existing.Name, paramName, StringComparison.Ordinal)) { definition = existing; break; }
                }
                if (definition is null)
                {
                    var external = GetOrCreateExternalDefinition(paramName);
                    if (external is not null)
                    {
                        var sharedParam = SharedParameterElement.Create(_doc, external);
                        var set = _doc.Application.Create.NewCategorySet();
                        set.Insert(Category.GetCategory(_doc, BuiltInCategory.OST_GenericModel));
                        var ib = new InstanceBinding { Categories = set };
                        _doc.ParameterBindings.Insert(sharedParam.GetDefinition(), ib);
                        _doc.Regenerate();
                        definition = sharedParam.GetDefinition();
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLog.Error($"{nameof(RevitShapeBuilder)}: create property parameter '{paramName}' failed", ex);
                definition = null;
            }
            _paramCache[paramName] = definition;
            return definition;
        }

        /// <summary>
        /// 共享参数文件路径：%LocalAppData%\RevitConnector\ECSHubProperties.sharedparams.txt。
        /// 文件不存在时先写入骨架。
        /// </summary>
        private static string SharedParamsFilePath
        {
            get
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RevitConnector");
                return Path.Combine(dir, "ECSHubProperties.sharedparams.txt");
            }
        }

        private const string SharedParamsSkeleton =
            "# This is a Revit shared parameter file.\r\n" +
            "# Managed by ECSHub Revit Connector. Do not edit manually.\r\n" +
            "\r\n" +
            "*META\tVERSION\tMGUID\r\n" +
            "META\t2\t1E20B31D-4A44-4E33-B4C4-DE83B423FDC5\r\n" +
            "*GROUP\t_ID\tNAME\r\n" +
            "*PARAM\t_DEF_GUID\tNAME\tDATATYPE\tDATA_CATEGORY\tDESCRIPTION\tUSER_MODIFIABLE\r\n";

        private ExternalDefinition? GetOrCreateExternalDefinition(string paramName)
        {
            var app = _doc.Application;
            string previous = app.SharedParametersFilename;
            try
            {
                if (!File.Exists(SharedParamsFilePath))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(SharedParamsFilePath)!);
                    File.WriteAllText(SharedParamsFilePath, SharedParamsSkeleton, new UTF8Encoding(false));
                    PluginLog.Info($"{nameof(RevitShapeBuilder)}: shared parameter file created: {SharedParamsFilePath}");
                }
                app.SharedParametersFilename = SharedParamsFilePath;
                var file = app.OpenSharedParameterFile();
                if (file is null)
                {
                    PluginLog.Info($"{nameof(RevitShapeBuilder)}: open shared parameter file failed (skeleton format issue?)");
                    return null;
                }
                var group = file.Groups[ParamGroupName] ?? file.Groups.Create(ParamGroupName);
                foreach (Definition def in group.Definitions)
                {
                    if (string.Equals(def.Name, paramName, StringComparison.Ordinal))
                        return def as ExternalDefinition;
                }
                var options = new ExternalDefinitionCreationOptions(paramName, SpecTypeId.String.Text);
                return group.Definitions.Create(options) as ExternalDefinition;
            }
            finally
            {
                app.SharedParametersFilename = previous;
            }
        }

        #endregion

        #region Geometry builders

        /// <summary>把每个 MelvavelMeshPart 的三角面转换为 XYZ，交给 TessellatedShapeBuilder 构建。</summary>
        private void BuildMeshes(
            List<MelvavelMeshPart> parts,
            List<GeometryObject> solidOutput,
            Dictionary<string, List<GeometryObject>> meshObjectsByMaterial,
            List<string> meshMaterialOrder)
        {
            if (parts.Count == 0) return;

            foreach (var part in parts)
            {
                var materialId = _materials.Get(part.MaterialId);
                var triangles = part.Triangles;
                var vertices = part.Vertices;

                // 1) 先以实体为目标构建；全部三角形退化时跳过该网格。
                var tb = BuildFace(TessellatedShapeBuilderTarget.Solid, new BuildFaceContext { part = part },
                    new FaceAddContext { v = vertices, t = triangles, materialId = materialId });
                if (tb is null) { SkippedDegenerateMeshes++; continue; }

                var result = tb.GetBuildResult();
                if (!result.AreObjectsAvailable) continue;

                var objects = result.GetGeometricalObjects();

                // 2) 结果含面片时改以网格为目标重建。
                if (objects.Any(o => o is Face))
                {
                    var meshTb = BuildFace(TessellatedShapeBuilderTarget.Mesh, new BuildFaceContext { part = part },
                        new FaceAddContext { v = vertices, t = triangles, materialId = materialId });
                    if (meshTb is not null && meshTb.GetBuildResult().AreObjectsAvailable)
                    {
                        PluginLog.Info($"{nameof(RevitShapeBuilder)}: sheet fallback to mesh, part tris={triangles.Length / 3}");
                        objects = meshTb.GetBuildResult().GetGeometricalObjects();
                    }
                }

                foreach (var o in objects)
                {
                    // 网格按材质分组输出，其余几何归入实体列表。
                    if (o is Autodesk.Revit.DB.Mesh tessellatedMesh)
                    {
                        if (!meshObjectsByMaterial.TryGetValue(part.MaterialId, out var materialObjects))
                        {
                            materialObjects = new List<GeometryObject>();
                            meshObjectsByMaterial[part.MaterialId] = materialObjects;
                            meshMaterialOrder.Add(part.MaterialId);
                        }
                        materialObjects.Add(tessellatedMesh);
                    }
                    else solidOutput.Add(o);
                }
            }
        }

        /// <summary>
        /// 三角形退化检查：任一边长低于 _tolerance，
        /// 或两边叉积的长度（两倍面积）低于 _tolerance 的平方时视为退化。
        /// </summary>
        private bool IsDegenerate(XYZ p0, XYZ p1, XYZ p2)
        {
            var e0 = p1 - p0;
            var e1 = p2 - p0;
            if (e0.GetLength() < _tolerance || e1.GetLength() < _tolerance || (p2 - p1).GetLength() < _tolerance)
                return true;

            // 细长几何的边长可能大于 _tolerance，真实面积仍会接近 0。
            var cross = e0.CrossProduct(e1);
            return cross.GetLength() < _tolerance * _tolerance;
        }

        /// <summary>打开连接面片集、逐三角剔除退化后加入、必要时取消、构建并返回构建器（Solid/Mesh 目标共用）。</summary>
        private TessellatedShapeBuilder? BuildFace(TessellatedShapeBuilderTarget target, BuildFaceContext ctx, FaceAddContext add)
        {
            var tb = new TessellatedShapeBuilder
            {
                Target = target,
                Fallback = TessellatedShapeBuilderFallback.Salvage,
                GraphicsStyleId = ElementId.InvalidElementId,
            };
            bool added = false;
            tb.OpenConnectedFaceSet(ctx.part.IsClosed);

            for (var t = 0; t + 2 < add.t.Length; t += 3)
            {
                var p0 = new XYZ(add.v[add.t[t] * 3], add.v[add.t[t] * 3 + 1], add.v[add.t[t] * 3 + 2]);
                var p1 = new XYZ(add.v[add.t[t + 1] * 3], add.v[add.t[t + 1] * 3 + 1], add.v[add.t[t + 1] * 3 + 2]);
                var p2 = new XYZ(add.v[add.t[t + 2] * 3], add.v[add.t[t + 2] * 3 + 1], add.v[add.t[t + 2] * 3 + 2]);

                if (IsDegenerate(p0, p1, p2))
                {
                    if (target == TessellatedShapeBuilderTarget.Solid) RejectedObjects++;
                    continue;
                }

                tb.AddFace(new TessellatedFace(new List<XYZ> { p0, p1, p2 }, add.materialId));
                added = true;
            }

            if (!added)
            {
                tb.CancelConnectedFaceSet();
                return null;
            }

            tb.CloseConnectedFaceSet();
            tb.Build();
            return tb;
        }

        /// <summary>
        /// 相邻顶点连成 Revit Line，跳过长度不超过容差的线段；
        /// Line.CreateBound 失败的线段计入 RejectedObjects。
        /// </summary>
        private void BuildCurves(List<MelvavelPolylineData> polylines, List<GeometryObject> output)
        {
            void AppendSegment(XYZ p0, XYZ p1)
            {
                try
                {
                    output.Add(Line.CreateBound(p0, p1));
                }
                catch (Autodesk.Revit.Exceptions.ArgumentException)
                {
                    // 长度低于 Revit 短曲线容差时 Line.CreateBound 会抛 ArgumentException；剔除后继续。
                    RejectedObjects++;
                }
            }

            foreach (var poly in polylines)
            {
                var values = poly.Vertices;
                for (var p = 0; p + 5 < values.Length; p += 3)
                {
                    var p0 = new XYZ(values[p], values[p + 1], values[p + 2]);
                    var p1 = new XYZ(values[p + 3], values[p + 4], values[p + 5]);
                    if (p0.DistanceTo(p1) <= _tolerance) continue;   // 跳过零长度段
                    AppendSegment(p0, p1);
                }
            }
        }

        #endregion

        #region Constants

        private readonly Dictionary<string, Definition?> _paramCache = new(StringComparer.Ordinal);

        #endregion
    }
}
