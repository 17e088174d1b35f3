/*
 * Receives an extracted scene into a Revit project in two stages that share this instance's state.
 * PrepareAsync binds the target document on the Revit API context and extracts components on a
 * pool thread; the data-taking ImportAsync then creates materials, builds shapes in time-budgeted
 * batches and calls FinishGroup to group them. Each document-touching step runs through
 * RevitAsync.Run in its own transaction, while _doc, _tolerance, _hideView, _created and _result
 * carry state between steps, so PrepareAsync must run first on the same instance. FinishGroup
 * restores the placement of an earlier receipt with the same RepoCode, replaces the old groups and
 * writes records. A failure before ImportAsync returns deletes every shape committed so far.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using melvavel;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RevitConnector.Plugin;
using RevitConnector.Common;
using Element = Autodesk.Revit.DB.Element;
using View = Autodesk.Revit.DB.View;

namespace RevitConnector.HostApp.MelvavelToRevit
{
    /// <summary>
    /// MELVAVEL → Revit 导入工作流：
    /// 从 ModelManager 提取网格/材质/属性，在项目中分批创建图元（每批一个事务），
    /// 构建一个 Model Group（以 RepoName 命名），替换同 RepoCode 的旧组并恢复其放置，
    /// 最后写入接收记录与组登记表。失败时撤销已创建的图元。
    /// </summary>
    public sealed class MelvavelRevitImporter
    {
        private readonly UIApplication _uiApp;
        private readonly MelvavelImportOptions _options;

        /// <summary>
        /// Set by BindTargetDocument. _uiDoc stays null when a bound target document is not the one
        /// wrapped by the active UIDocument, which in turn leaves _hideView null.
        /// </summary>
        private UIDocument _uiDoc;
        private Document _doc;
        /// <summary>
        /// Revit's short curve tolerance in feet, read at bind time. It is passed to the extractor
        /// and the shape builder, and is quoted in millimetres (times 304.8) in the all-degenerate
        /// error.
        /// </summary>
        private double _tolerance;
        /// <summary>
        /// Model view captured in the material step. Each batch is hidden in it before its commit
        /// and unhidden by FinishGroup or CleanupAsync; null means shapes stay visible while they
        /// are built.
        /// </summary>
        private View _hideView;

        /// <summary>
        /// Progress is reported as (value, ProgressScale, created count). Batches move value from 0
        /// up to BatchScaleMax by triangle weight; because FinishGroupStartScale equals
        /// BatchScaleMax, the finish stage continues with no jump through 78600, 92900 and 100000.
        /// </summary>
        private const int ProgressScale = 100_000;      // fidelity of the progress callback
        private const int BatchScaleMax = 64_286;       // component pass maps into 0..64286
        public const int FinishGroupStartScale = 64_286;
        public const int FinishGroupReplacedScale = 78_600;
        public const int FinishGroupGroupedScale = 92_900;
        private const int FinishGroupDoneScale = 100_000;
        private const int BindStallNotifyMs = 10_000;   // bind blocked this long (e.g. group editing) notifies the user
        public const string StallEditMessage = "文档处于组编辑状态，退出编辑后接收将继续";
        /// <summary>
        /// Wall-time budget for one ImportBatch call. The check runs between components, so a
        /// single heavy component can overrun it, and the first component of a batch is built
        /// whatever the budget.
        /// </summary>
        private const int SubChunkBudgetMs = 1500;
        internal const bool EnableRotationRestore = true;

        /// <summary>
        /// Counts imports that are waiting for the gate or running. It is incremented before the
        /// gate wait and decremented either when the wait fails or in the finally block.
        /// </summary>
        internal static int ActiveImports;

        /// <summary>
        /// Ids of shapes from committed batches only; a rolled-back batch never adds to it. It
        /// supplies the group members, the created count in progress callbacks and the list
        /// CleanupAsync deletes.
        /// </summary>
        private readonly List<ElementId> _created = new List<ElementId>();
        /// <summary>
        /// Filled by both stages and returned as the same object at the end of ImportAsync.
        /// </summary>
        private readonly MelvavelImportResult _result = new MelvavelImportResult();

        /// <summary>
        /// 导入排他门（进程内）：ImportAsync 全程持有。导入器内的 _created/_doc 为每次导入的状态，
        /// 两次导入交织会让 cleanup 删掉对方的图元。
        /// </summary>
        private static readonly SemaphoreSlim _importGate = new SemaphoreSlim(1, 1);

        public MelvavelRevitImporter(UIApplication uiApp, MelvavelImportOptions options)
        {
            _uiApp = uiApp;
            _options = options;
        }

        /// <summary>
        /// Convenience path: prepares without extract progress or a stall notifier, then imports
        /// the prepared data.
        /// </summary>
        public async Task<MelvavelImportResult> ImportAsync(ModelManager modelManager,
            Action<int, int, int> progress, CancellationToken token)
        {
            var data = await PrepareAsync(modelManager, null, token, null);
            return await ImportAsync(data, progress, token);
        }

        /// <summary>
        /// 接收准备阶段（非破坏性）：绑定目标文档、从 ModelManager 提取网格/材质/属性。
        /// extractProgress(已读节点, 节点总数)。绑定超过 BindStallNotifyMs 仍未完成时
        /// 通过 stallNotifier 提示用户。这段在任何图元/材质创建之前——提取失败不污染 Revit 文档。
        /// </summary>
        public async Task<MelvavelSceneData> PrepareAsync(ModelManager modelManager,
            Action<int, int> extractProgress, CancellationToken token, Action<string> stallNotifier = null)
        {
            try
            {
                // Binding runs on the Revit API context, where it can be held back while the
                // document is in group edit mode, hence the stall detection below.
                Task bindTask = RevitAsync.Run(BindTargetDocument);
                // WhenAny does not throw. It returns when binding finishes or when the delay
                // elapses or is cancelled, and the IsCompleted check below decides which happened.
                await Task.WhenAny(bindTask, Task.Delay(BindStallNotifyMs, token));
                if (!bindTask.IsCompleted)
                {
                    stallNotifier?.Invoke(StallEditMessage);
                    // An infinite delay can only end through the token, so this waits without
                    // timeout for either the bind or a cancellation.
                    await Task.WhenAny(bindTask, Task.Delay(Timeout.InfiniteTimeSpan, token));
                    token.ThrowIfCancellationRequested();
                }
                // Rethrows any exception from BindTargetDocument, such as no open project; the
                // catch below logs it and rethrows.
                await bindTask;
                PluginLog.Info($"MelvavelRevitImporter: target document '{_doc.Title}', tolerance={_tolerance}");

                // Extraction runs on a pool thread outside the Revit API context, using the
                // tolerance captured during bind. The token also stops Task.Run from starting if
                // already cancelled.
                var data = await Task.Run(
                    () => MelvavelSceneExtractor.Extract(modelManager, _tolerance, token, extractProgress),
                    token);

                _result.Components = data.Components.Count;
                _result.DegenerateTriangles = data.DegenerateTriangles;

                var bb = data.BoundingBox;
                // The bounding box is in feet and is logged in metres (times 0.3048), with the
                // first three values against the last three.
                PluginLog.Info($"MelvavelRevitImporter: extracted unit={data.Unit}, file={data.FileName}, components={data.Components.Count}, " +
                               $"materials={data.Materials.Count}, skippedGeometryNodes={data.SkippedGeometryNodes}, skippedPoints={data.SkippedPoints}, " +
                               $"missingRefs={data.MissingReferences}, degenerateTris={data.DegenerateTriangles}, " +
                               $"meshesWithoutMaterial={data.MeshesWithoutMaterial}, " +
                               $"bbox(m)=({bb[0] * 0.3048:F3},{bb[1] * 0.3048:F3},{bb[2] * 0.3048:F3})~({bb[3] * 0.3048:F3},{bb[4] * 0.3048:F3},{bb[5] * 0.3048:F3})");

                // An empty scene is rejected before any document change, so nothing needs undoing.
                if (data.Components.Count == 0)
                    throw new InvalidOperationException("接收的模型中没有可转换的几何（网格/线）");

                return data;
            }
            catch (Exception ex)
            {
                // Bind/extract failures must reach the log.
                PluginLog.Error($"MelvavelRevitImporter: prepare (bind/extract) failed ({ex.GetType().Name})", ex);
                throw;
            }
        }

        /// <summary>
        /// 把 PrepareAsync 产出的数据写入项目并建 Model Group：先建材质，再分批创建图元，
        /// 最后成组并写入接收记录。全程持有 _importGate；失败时撤销已创建的图元。
        /// </summary>
        public async Task<MelvavelImportResult> ImportAsync(MelvavelSceneData data,
            Action<int, int, int> progress, CancellationToken token)
        {
            // Timing starts before the gate wait, so ElapsedMs in the result includes the time
            // spent queued behind another import.
            var sw = Stopwatch.StartNew();
            // Incremented before waiting, so imports still queued on the gate are counted too.
            Interlocked.Increment(ref ActiveImports);
            var gate = false;
            try
            {
                // A cancelled wait throws into the catch below, which undoes the increment. The
                // gate flag records acquisition so finally releases only a slot that was taken.
                await _importGate.WaitAsync(token);
                gate = true;
                if (sw.ElapsedMilliseconds > 500)
                    PluginLog.Info($"MelvavelRevitImporter: import gate waited {sw.ElapsedMilliseconds}ms (another import in progress)");
            }
            catch
            {
                Interlocked.Decrement(ref ActiveImports);
                throw;
            }

            try
            {
                // repoName names the transactions and is passed to the builder as each shape's
                // comment. Sanitised, it also becomes the group type base name, and
                // RemovePreviousGroups uses it to find orphan types.
                var repoName = ResolveRepoName(data);
                var transactionName = $"ECS 接收 {repoName}";

                // Materials are created in their own transaction inside RevitAsync.Run.
                MelvavelMaterialMapper materials = null;
                // Materials are committed in their own transaction before any shape exists.
                // materials is assigned inside the lambda and read only after the await. _created
                // is still empty here, so a failure leaves CleanupAsync with nothing to delete.
                await RevitAsync.Run(() =>
                {
                    // The document may have closed between PrepareAsync and this call.
                    EnsureDocumentAlive();
                    using var txMat = new TransactionManager(_doc, transactionName);
                    materials = new MelvavelMaterialMapper(_doc, _uiApp, _options.RepoCode);
                    materials.MapAll(data.Materials);
                    if (txMat.Commit() != TransactionStatus.Committed)
                        throw new InvalidOperationException("创建材质的事务被 Revit 回滚");

                    // 捕获当前模型视图：各批图元生成后先在该视图中隐藏，成组后再显示；捕获失败仅记录
                    try
                    {
                        var activeView = _uiDoc?.ActiveView;
                        // Only 3D, plan and section views are used for hiding; any other active
                        // view type leaves _hideView null.
                        _hideView = activeView is View3D || activeView is ViewPlan || activeView is ViewSection ? activeView : null;
                        PluginLog.Info($"MelvavelRevitImporter: import view captured ({_hideView?.GetType().Name ?? "not a model view, fallback to visible import"})");
                    }
                    catch (Exception ex)
                    {
                        _hideView = null;
                        PluginLog.Info($"MelvavelRevitImporter: capture active view failed ({ex.GetType().Name}: {ex.Message})");
                    }
                });

                _result.MaterialsCreated = materials.Created;
                _result.MaterialsReused = materials.Reused;
                _result.TexturesMapped = materials.TexturesMapped;
                _result.TexturesSkipped = materials.TexturesSkipped;

                // One builder serves every batch. Its counters accumulate across batches, and
                // ImportBatch winds them back when a batch is rolled back.
                var builder = new RevitShapeBuilder(_doc, materials, _tolerance);
                var components = data.Components;
                var total = components.Count;

                // Triangle-weighted progress, reported directly in 0..ProgressScale: the component
                // pass owns 0..BatchScaleMax, the group finish the rest.
                var weights = new long[total];
                // Each component weighs 1 plus its triangle count (three Triangles entries per
                // triangle). For example, meshes with 30 and 12 entries give 1 + 10 + 4 = 15. The
                // +1 gives line-only components a nonzero weight and keeps totalWeight at least
                // total, which is nonzero here, so the division below is defined.
                long totalWeight = 0;
                for (int i = 0; i < total; i++)
                {
                    long w = 1;
                    foreach (var m in components[i].Meshes)
                        w += m.Triangles.Length / 3;
                    weights[i] = w;
                    totalWeight += w;
                }

                var index = 0;
                long doneWeight = 0;
                progress?.Invoke(0, ProgressScale, 0);
                // Each iteration is one Revit-context call that returns the next start index.
                // ImportBatch always advances by at least one component, so the loop ends.
                while (index < total)
                {
                    token.ThrowIfCancellationRequested();
                    var batchStart = index;
                    var lsw = Stopwatch.StartNew();
                    // The lambda reads index when it runs, which happens before the await resumes
                    // and index is reassigned.
                    var idx = await RevitConnector.Common.RevitAsync.Run(() => ImportBatch(builder, components, index, repoName, transactionName, weights, token));
                    lsw.Stop();

                    index = idx;
                    PluginLog.Info($"MelvavelRevitImporter: batch [{batchStart},{index}) awaitTotal={lsw.ElapsedMilliseconds}ms");
                    // The whole batch range is counted, including components that failed or were
                    // rolled back, so progress tracks attempted work.
                    for (int i = batchStart; i < index; i++)
                        doneWeight += weights[i];
                    // The long arithmetic avoids int overflow on large models. With totalWeight
                    // 1000 and doneWeight 250, the value is 250 * 64286 / 1000 = 16071; Math.Min
                    // caps it at BatchScaleMax.
                    progress?.Invoke((int)Math.Min(doneWeight * BatchScaleMax / totalWeight, BatchScaleMax), ProgressScale, _created.Count);
                }

                _result.DirectShapes = _created.Count;
                _result.Solids = builder.Solids;
                _result.Meshes = builder.Meshes;
                _result.Curves = builder.Curves;
                _result.Rejected = builder.RejectedObjects;
                _result.SkippedDegenerateMeshes = builder.SkippedDegenerateMeshes;
                _result.PropertiesSet = builder.PropertiesSet;

                // When nothing was created, the message tells apart the case where the builder
                // only skipped degenerate meshes and produced no solid, mesh or curve. In that
                // case the tolerance is shown in millimetres, e.g. 0.004 ft * 304.8 = 1.22 mm.
                if (_created.Count == 0)
                {
                    // total model failure typically means every mesh was a degenerate sliver
                    if (builder.SkippedDegenerateMeshes > 0 && builder.Solids + builder.Meshes + builder.Curves == 0)
                        throw new InvalidOperationException(
                            $"全部 {total} 个组件均未能生成 Revit 图元：模型网格三角形尺寸低于 Revit 短边容差" +
                            $"（{_tolerance * 304.8:F2}mm），Revit 无法表示，详见插件日志");
                    throw new InvalidOperationException($"全部 {total} 个组件均未能生成 Revit 图元，详见插件日志");
                }
                // This is the last cancellation point, because FinishGroup is not given the token.
                token.ThrowIfCancellationRequested();
                progress?.Invoke(FinishGroupStartScale, ProgressScale, _created.Count);

                // The sanitised name is the group type base name. The raw repoName is passed as
                // well because RemovePreviousGroups sanitises it itself when matching orphan
                // types.
                await RevitConnector.Common.RevitAsync.Run(() => FinishGroup(MelvavelMaterialMapper.SanitizeName(repoName), repoName, transactionName, progress));
                _result.ElapsedMs = sw.ElapsedMilliseconds;
                PluginLog.Info($"MelvavelRevitImporter: done, {_result}");
                return _result;
            }
            catch (Exception ex)
            {
                // Any failure, including a rejected all-failed import, deletes the committed
                // shapes. CleanupAsync swallows its own errors, so the original exception is the
                // one rethrown.
                PluginLog.Error($"MelvavelRevitImporter: import aborted after {_created.Count} elements ({ex.GetType().Name})", ex);
                await CleanupAsync();
                throw;
            }
            finally
            {
                // Releases the gate only if WaitAsync succeeded; ActiveImports is decremented
                // either way.
                if (gate)
                    _importGate.Release();
                Interlocked.Decrement(ref ActiveImports);
            }
        }

        /// <summary>Binds the target document (the bound one from the options, otherwise the
        /// active one) and checks that it can take the received model.</summary>
        private void BindTargetDocument()
        {
            Document doc;
            UIDocument uiDoc;
            // An explicit target document takes precedence over the active one. It is checked for
            // validity because it may have been closed since the options were made.
            if (_options.TargetDocument is { } bound)
            {
                doc = bound;
                if (!doc.IsValidObject)
                    throw new InvalidOperationException("接收目标文档已关闭，接收中止");
                // Prefer the active UIDocument only when it wraps the bound document;
                // otherwise run against the bound Document directly.
                var active = _uiApp.ActiveUIDocument;
                // When the active UIDocument wraps another document, _uiDoc stays null, which
                // later disables hiding in a view.
                uiDoc = IsSameDocument(active?.Document, doc) ? active : null;
            }
            else
            {
                uiDoc = _uiApp.ActiveUIDocument;
                doc = uiDoc?.Document;
                if (uiDoc == null || doc == null)
                    throw new InvalidOperationException("没有打开的 Revit 项目，请先打开或新建项目文件再接收");
            }
            if (doc.IsFamilyDocument)
                throw new InvalidOperationException("当前文档是族文件，请在项目文件中接收模型");
            if (doc.IsReadOnly)
                throw new InvalidOperationException("当前文档为只读，无法写入接收的模型");
            // IsModifiable means a transaction is already open in this document; the importer
            // could not start its own transactions then.
            if (doc.IsModifiable)
                throw new InvalidOperationException("当前文档正处于编辑状态（有未完成的事务），请结束编辑后再接收");

            _uiDoc = uiDoc;
            _doc = doc;
            _tolerance = _uiApp.Application.ShortCurveTolerance;
        }

        /// <summary>Same Revit document: same file path (case-insensitive) or, for unsaved
        /// projects, same creation GUID. Tolerant of closed-document exceptions.</summary>
        private static bool IsSameDocument(Document a, Document b)
        {
            if (a == null || b == null) return false;
            try
            {
                // If either document has a path, paths decide, so a saved and an unsaved document
                // never match. CreationGUID is compared only when both are unsaved.
                if (!string.IsNullOrEmpty(a.PathName) || !string.IsNullOrEmpty(b.PathName))
                    return string.Equals(a.PathName, b.PathName, StringComparison.OrdinalIgnoreCase);
                return a.CreationGUID == b.CreationGUID;
            }
            catch
            {
                // Reading properties of a closed document throws; that case counts as not the same
                // document.
                return false;
            }
        }

        /// <summary>
        /// Builds shapes for components from start on within a wall-time budget, in one
        /// transaction; hides the batch in the import view before the commit.
        /// </summary>
        private int ImportBatch(RevitShapeBuilder builder, List<MelvavelComponentData> components,
                                int start, string comment, string transactionName, long[] weights,
                                CancellationToken token)
        {
            EnsureDocumentAlive();
            var batchIds = new List<ElementId>();
            var index = start;
            var failed = 0;
            // Counter snapshots let RollbackStats restore the builder's totals if Revit rolls this
            // batch back.
            var solidsBefore = builder.Solids;
            var meshesBefore = builder.Meshes;
            var curvesBefore = builder.Curves;
            var rejectedBefore = builder.RejectedObjects;
            var skippedBefore = builder.SkippedDegenerateMeshes;
            var swBatch = Stopwatch.StartNew();

            // One transaction per batch. If cancellation or another exception escapes before
            // Commit, the batch's ids never reach _created.
            using var tx = new TransactionManager(_doc, transactionName);

            // The first component is always built, then building continues while under budget.
            // With 600 ms per component: #1 at elapsed 0, #2 at 600, #3 at 1200 (still under
            // 1500), then the check at 1800 stops after three.
            while (index < components.Count && (index == start || swBatch.ElapsedMilliseconds < SubChunkBudgetMs))
            {
                var c = components[index];
                try
                {
                    // One component can yield several shapes. Create is enumerated here, inside
                    // the open transaction.
                    foreach (var ds in builder.Create(c, comment))
                        batchIds.Add(((Element)ds).Id);
                }
                catch (Exception ex)
                {
                    // A failing component is counted and skipped so the batch goes on. Logging is
                    // limited to the first 20 failures across the import, counting committed
                    // failures plus this batch's.
                    failed++;
                    if (_result.Failed + failed <= 20)
                        PluginLog.Error($"MelvavelRevitImporter: component '{c.Name}' ({c.Key}) failed", ex);
                }
                index++;
                // Cancellation is checked every 128 components; throwing here leaves the
                // transaction uncommitted.
                if ((index - start) % 128 == 0) token.ThrowIfCancellationRequested();
            }
            swBatch.Stop();

            // Hiding happens before Commit so it becomes part of the same transaction as the
            // shapes.
            HideBatchInView(batchIds);

            var swCommit = Stopwatch.StartNew();
            // On commit, the ids join _created and this batch's failures are added. On rollback,
            // the builder counters are restored and every component in [start, index) counts as
            // failed; the per-component failures are not added too, so nothing is counted twice.
            if (tx.Commit() == TransactionStatus.Committed)
            {
                _created.AddRange(batchIds);
                _result.Failed += failed;
            }
            else
            {
                builder.RollbackStats(solidsBefore, meshesBefore, curvesBefore, rejectedBefore, skippedBefore);
                _result.Failed += index - start;
                PluginLog.Info($"MelvavelRevitImporter: batch [{start},{index}) rolled back by Revit");
            }
            swCommit.Stop();
            PluginLog.Info($"MelvavelRevitImporter: batch [{start},{index}) built {batchIds.Count} shapes in {swBatch.ElapsedMilliseconds}ms, commit={swCommit.ElapsedMilliseconds}ms");
            // The returned value is the start index for the next batch.
            return index;
        }

        /// <summary>Hides the committed sub-batch in the import view (no-op without _hideView).</summary>
        private void HideBatchInView(List<ElementId> batchIds)
        {
            // Nothing happens without a captured view or when the batch produced no shapes.
            if (_hideView == null || batchIds.Count == 0) return;
            try
            {
                _hideView.HideElements(batchIds);
            }
            catch (Exception ex)
            {
                // 视图已失效或不支持在该视图隐藏图元；不影响已接收模型
                PluginLog.Info($"MelvavelRevitImporter: hide batch in view skipped ({ex.GetType().Name}: {ex.Message})");
            }
        }

        /// <summary>已隐藏的图元恢复可见（未捕获视图或列表为空时为空操作）。</summary>
        private void UnhideCreatedInView(List<ElementId> ids)
        {
            if (_hideView == null || ids.Count == 0) return;
            try
            {
                _hideView.UnhideElements(ids);
            }
            catch (Exception ex)
            {
                PluginLog.Info($"MelvavelRevitImporter: unhide elements skipped ({ex.GetType().Name}: {ex.Message})");
            }
        }

        /// <summary>
        /// Groups the surviving shapes and swaps out earlier receipts in one transaction: it picks
        /// a restore anchor, deletes ungrouped leftovers, creates and names the group, then
        /// restores the old placement or aligns a first placement, deletes old groups and unhides
        /// members. Records go into a second transaction, written only when the group committed.
        /// Each step logs its own failure rather than throwing.
        /// </summary>
        private void FinishGroup(string groupBaseName, string repoName, string transactionName, Action<int, int, int> progress = null)
        {
            EnsureDocumentAlive();

            // Only shapes that still exist become members, so elements deleted since their batch
            // committed are left out of NewGroup.
            var members = _created.Where(IsAliveElement).ToList();

            progress?.Invoke(FinishGroupReplacedScale, ProgressScale, _created.Count);

            PreviousPlacement placement;
            ElementId newGroupId = null;
            var groupTypeName = string.Empty;
            EcsReceivedGroupRegistry.GroupPoseRef poseRef = null;
            var swapRolledBack = false;
            var sw = Stopwatch.StartNew();
            // Disposed in finally; if an exception escapes before Commit, the transaction is left
            // uncommitted.
            var tx = new TransactionManager(_doc, transactionName);
            try
            {
                // The anchor is captured before RemovePreviousGroups runs later in this
                // transaction, because it reads the old groups' placement.
                placement = SelectRestoreAnchor(_options.RepoCode);
                RemoveUngroupedLeftovers();

                var groupSw = Stopwatch.StartNew();
                try
                {
                    // If creating the group throws, members stay ungrouped while the transaction
                    // still removes old groups and unhides members. newGroupId stays null, so no
                    // records are written.
                    var newGroup = _doc.Create.NewGroup(members);
                    // Named after NewGroup, so the new group's own default-named type is among the
                    // names checked. With "Tower" and "Tower_1" already present, the new type
                    // becomes "Tower_2".
                    groupTypeName = UniqueGroupTypeName(groupBaseName);
                    ((Element)newGroup.GroupType).Name = groupTypeName;
                    _result.GroupName = groupTypeName;

                    try
                    {
                        // The pose reference is captured from the members around the group's
                        // location point before any move or rotation, falling back to the origin
                        // when the group has no LocationPoint.
                        poseRef = EcsReceivedGroupRegistry.CapturePoseRef(_doc, members, (((Element)newGroup).Location as LocationPoint)?.Point ?? XYZ.Zero);
                        if (poseRef == null)
                            PluginLog.Info("MelvavelRevitImporter: pose reference unavailable, rotation restore disabled for this entry");
                    }
                    catch (Exception ex)
                    {
                        PluginLog.Error("MelvavelRevitImporter: capture pose reference failed", ex);
                    }

                    if (placement != null)
                    {
                        ApplyPreviousPlacement(newGroup, placement);
                        // Restoring the level can make Revit rebuild the instance. The rebuilt
                        // instance is found again by its unique type name.
                        if (!((Element)newGroup).IsValidObject)
                        {
                            var reacquired = FindGroupByTypeName(_doc, groupTypeName);
                            if (reacquired != null)
                            {
                                PluginLog.Info($"MelvavelRevitImporter: group instance regenerated by level restore, reacquired id={((Element)reacquired).Id.Value}");
                                newGroup = reacquired;
                            }
                        }
                    }
                    else
                    {
                        // With no earlier placement, the group moves to the lowest level and the
                        // origin; a null return keeps the current instance.
                        newGroup = AlignFirstPlacement(_doc, newGroup, groupTypeName) ?? newGroup;
                    }
                    newGroupId = ((Element)newGroup).Id;
                }
                catch (Exception ex)
                {
                    PluginLog.Error("MelvavelRevitImporter: create model group failed, elements kept ungrouped", ex);
                }
                groupSw.Stop();

                // 替换：同 RepoCode 旧组整组删除
                var removedGroups = RemovePreviousGroups(repoName);
                if (removedGroups > 0)
                    PluginLog.Info($"MelvavelRevitImporter: replaced {removedGroups} previous group(s) of repoCode={_options.RepoCode}");

                // Unhiding in this transaction makes it commit or roll back together with the
                // group swap.
                UnhideCreatedInView(members);

                // 组创建/放置恢复/旧组替换/取消隐藏同一事务一次提交，失败整体回滚
                if (tx.Commit() != TransactionStatus.Committed)
                {
                    PluginLog.Info("MelvavelRevitImporter: swap transaction rolled back, previous groups kept");
                    swapRolledBack = true;
                    newGroupId = null;
                    _result.GroupName = string.Empty;
                }
                PluginLog.Info($"MelvavelRevitImporter: finish swap tx (group+replace+unhide) grouped={newGroupId != null}, group={groupSw.ElapsedMilliseconds}ms, total={sw.ElapsedMilliseconds}ms");
            }
            finally { tx.Dispose(); }

            // The rolled-back swap also undid the unhide, so the committed shapes are shown again
            // in their own transaction.
            if (swapRolledBack && _hideView != null && members.Count > 0)
            {
                using var txUnhide = new TransactionManager(_doc, transactionName);
                UnhideCreatedInView(members.Where(IsAliveElement).ToList());
                if (txUnhide.Commit() != TransactionStatus.Committed)
                    PluginLog.Info("MelvavelRevitImporter: unhide transaction rolled back, shapes stay hidden in the import view");
            }

            if (newGroupId != null && progress != null) progress(FinishGroupGroupedScale, ProgressScale, _created.Count);

            // 接收记录与登记表在成组提交后单独事务写入
            if (newGroupId != null)
            {
                // The group is fetched again by id, since the instance used above belongs to the
                // transaction that has just ended.
                var committedGroup = _doc.GetElement(newGroupId);
                if (committedGroup != null)
                {
                    // Each record step has its own try, so one failing step does not stop the
                    // rest, and all of them commit together.
                    using (var recordTx = new TransactionManager(_doc, transactionName))
                    {
                        var recordSw = Stopwatch.StartNew();
                        var newGroupTyped = (Group)committedGroup;
                        try
                        {
                            MelvavelReceiveStorage.Write(newGroupTyped, _options.RepoCode, groupTypeName, _options.SeqNum);
                        }
                        catch (Exception ex)
                        {
                            PluginLog.Error("MelvavelRevitImporter: write receive record failed", ex);
                        }
                        try
                        {
                            EcsReceivedGroupRegistry.ApplyUpsertGroup(_doc, newGroupTyped, _options.RepoCode, _options.SeqNum, poseRef, false);
                        }
                        catch (Exception ex)
                        {
                            PluginLog.Error("MelvavelRevitImporter: registry upsert failed", ex);
                        }
                        try
                        {
                            EcsReceivedGroupRegistry.ApplyClearUngrouped(_doc, _options.RepoCode);
                        }
                        catch (Exception ex)
                        {
                            PluginLog.Error("MelvavelRevitImporter: clear ungrouped record failed", ex);
                        }
                        try
                        {
                            EcsReceivedGroupRegistry.ApplyPruneInvalidGroups(_doc);
                        }
                        catch (Exception ex)
                        {
                            PluginLog.Error("MelvavelRevitImporter: registry prune failed", ex);
                        }
                        if (recordTx.Commit() != TransactionStatus.Committed)
                            PluginLog.Info("MelvavelRevitImporter: record transaction rolled back (group kept, records missing)");
                        recordSw.Stop();
                        PluginLog.Info($"MelvavelRevitImporter: finish tx3 (records) {recordSw.ElapsedMilliseconds}ms");
                    }

                    // Done is reported only when a group exists after the swap commit.
                    progress?.Invoke(FinishGroupDoneScale, ProgressScale, _created.Count);
                }
            }
        }

        private async Task CleanupAsync()
        {
            // Nothing to undo when no shape was committed or binding never happened.
            if (_created.Count == 0 || _doc == null) return;
            try
            {
                await RevitConnector.Common.RevitAsync.Run(() =>
                {
                    // A closed document makes the lambda return without deleting.
                    if (!_doc.IsValidObject) return;
                    using var tx = new TransactionManager(_doc, "ECS 接收 撤销未完成的模型");
                    // Ids the user or a rollback already removed are filtered out before Delete.
                    var alive = _created.Where(id => _doc.GetElement(id) != null).ToList();
                    // Unhides before deleting, in the same transaction.
                    UnhideCreatedInView(alive);
                    if (alive.Count > 0) _doc.Delete(alive);
                    tx.Commit();
                });
                PluginLog.Info($"MelvavelRevitImporter: cleaned up {_created.Count} partially imported elements");
                // _created is cleared only when the Revit call completed without throwing.
                _created.Clear();
            }
            catch (Exception ex)
            {
                // Cleanup errors are logged and swallowed so ImportAsync rethrows the import's own
                // exception.
                PluginLog.Error("MelvavelRevitImporter: cleanup failed", ex);
            }
        }

        private void EnsureDocumentAlive()
        {
            // Document closed after Bind: abort this receive cleanly.
            if (_doc == null || !_doc.IsValidObject)
                throw new InvalidOperationException("接收目标文档已关闭，接收中止");
        }

        /// <summary>
        /// 组名基准：RepoName（去首尾空白），否则文件名（无扩展名），否则 RepoCode，否则 "MELVAVEL"。
        /// </summary>
        private string ResolveRepoName(MelvavelSceneData data)
        {
            if (!string.IsNullOrWhiteSpace(_options.RepoName)) return _options.RepoName.Trim();
            // For example, FileName "dir/model.melvavel" yields "model". RepoCode is used even when it
            // is only whitespace, as only an empty string is excluded.
            if (!string.IsNullOrWhiteSpace(data.FileName)) return Path.GetFileNameWithoutExtension(data.FileName);
            if (!string.IsNullOrEmpty(_options.RepoCode)) return _options.RepoCode;
            return "MELVAVEL";
        }

        private string UniqueGroupTypeName(string baseName)
        {
            // Existing names are compared case-insensitively, so "tower" blocks "Tower".
            var existing = new HashSet<string>(new FilteredElementCollector(_doc).OfClass(typeof(GroupType)).Select(e => e.Name), StringComparer.OrdinalIgnoreCase);
            var candidate = baseName;
            var suffix = 1;
            // Suffixes count up from 1 until a name is free.
            while (existing.Contains(candidate))
            {
                candidate = $"{baseName}_{suffix}";
                suffix++;
            }
            return candidate;
        }

        /// <summary>True for the base name or "{base}_N" (N = digits), the shapes
        /// UniqueGroupTypeName produces; keeps purging from touching unrelated "base_xyz" types.</summary>
        private static bool IsRepoGroupTypeName(string typeName, string baseName)
        {
            // With base "Tower": "tower" and "Tower_12" match, while "Tower_" and "Tower_a1" do
            // not.
            if (string.Equals(typeName, baseName, StringComparison.OrdinalIgnoreCase)) return true;
            if (typeName.StartsWith(baseName + "_", StringComparison.OrdinalIgnoreCase))
            {
                var tail = typeName.Substring(baseName.Length + 1);
                return tail.Length > 0 && tail.All(char.IsDigit);
            }
            return false;
        }

        /// <summary>
        /// Captures an existing group's placement (location point, pin state, level) and, when a
        /// usable pose reference exists, solves its rotation.
        /// </summary>
        private static PreviousPlacement TryCapturePlacement(Group oldGroup, EcsReceivedGroupRegistry.GroupPoseRef poseRef)
        {
            // A group without a LocationPoint gives null and is not used as a restore candidate.
            if (!(((Element)oldGroup).Location is LocationPoint loc))
                return null;
            try
            {
                bool pinned;
                // Pinned is read in its own guard so a failing read only drops the pin state.
                try { pinned = ((Element)oldGroup).Pinned; }
                catch { pinned = false; }
                var placement = new PreviousPlacement
                {
                    Point = loc.Point,
                    Pinned = pinned,
                    LevelId = EcsReceivedGroupRegistry.GetGroupLevelId(oldGroup)
                };

                // A rotation solve needs at least three anchors and a pose reference flagged
                // Original; otherwise the placement is point-only.
                if (poseRef != null && poseRef.Original && poseRef.Anchors.Count >= 3)
                    TrySolveInstancePose(oldGroup, poseRef, placement);
                return placement;
            }
            catch (Exception ex)
            {
                PluginLog.Error($"MelvavelRevitImporter: capture placement of '{((Element)oldGroup.GroupType).Name}' failed", ex);
            }
            return null;
        }

        /// <summary>
        /// Group-instance pose: pair the entry's captured anchors with group members, first by
        /// element id, then by ApplicationDataId for the anchors that missed.
        /// </summary>
        private static void TrySolveInstancePose(Group group, EcsReceivedGroupRegistry.GroupPoseRef poseRef, PreviousPlacement placement)
        {
            try
            {
                var doc = ((Element)group).Document;
                // Matching by stored id only counts elements that are still members of this group.
                var memberIds = new HashSet<long>(group.GetMemberIds().Select(id => id.Value));
                var refs = new List<double[]>();
                var curs = new List<double[]>();
                var missing = new List<EcsReceivedGroupRegistry.PoseAnchor>();
                var detail = new List<string>();
                foreach (var a in poseRef.Anchors)
                {
                    var el = memberIds.Contains(a.Id) ? doc.GetElement(new ElementId(a.Id)) : null;
                    // Anchors whose centroid comes back null go to the missing list for the
                    // ApplicationDataId pass.
                    var c = EcsReceivedGroupRegistry.ComputeMemberCentroid(el, out var p);
                    if (c != null)
                    {
                        refs.Add(a.Center);
                        curs.Add(new[] { c.X, c.Y, c.Z });
                        var bb = el?.get_BoundingBox(null);
                        detail.Add($"id={a.Id} ref=({a.Center[0]:F2},{a.Center[1]:F2},{a.Center[2]:F2}) " +
                                   $"cur=({c.X:F2},{c.Y:F2},{c.Z:F2}) pts={p}/{a.Points}" +
                                   (bb != null ? $" bbC=({(bb.Min.X + bb.Max.X) / 2:F2},{(bb.Min.Y + bb.Max.Y) / 2:F2},{(bb.Min.Z + bb.Max.Z) / 2:F2})" : " bb=null"));
                    }
                    else missing.Add(a);
                }
                // The pairs found by id are counted before the second pass so the log can split id
                // and appDataId matches.
                var byId = refs.Count;
                // The ApplicationDataId index is built only if some missing anchor carries an id
                // to look up.
                if (missing.Any(a => !string.IsNullOrEmpty(a.AppDataId)))
                {
                    var byApp = BuildAppDataIdIndex(doc, group.GetMemberIds());
                    foreach (var a in missing)
                    {
                        if (!string.IsNullOrEmpty(a.AppDataId) && byApp.TryGetValue(a.AppDataId, out var eid))
                        {
                            var c2 = EcsReceivedGroupRegistry.ComputeMemberCentroid(doc.GetElement(eid), out var p2);
                            if (c2 != null)
                            {
                                refs.Add(a.Center);
                                curs.Add(new[] { c2.X, c2.Y, c2.Z });
                                detail.Add($"app={a.AppDataId} ref=({a.Center[0]:F2},{a.Center[1]:F2},{a.Center[2]:F2}) " +
                                           $"cur=({c2.X:F2},{c2.Y:F2},{c2.Z:F2}) pts={p2}/{a.Points}");
                            }
                        }
                    }
                }
                SolvePose(poseRef, refs, curs, placement,
                    $"instance id={((Element)group).Id.Value}, pairs={refs.Count}/{poseRef.Anchors.Count} (id={byId}, appDataId={refs.Count - byId})" +
                    (detail.Count > 0 ? " | " + string.Join("; ", detail) : string.Empty));
            }
            catch (Exception ex)
            {
                PluginLog.Error("MelvavelRevitImporter: solve instance pose failed", ex);
            }
        }

        private static void TrySolveUngroupedPose(Document doc, List<ElementId> aliveMembers, EcsReceivedGroupRegistry.GroupPoseRef poseRef, PreviousPlacement placement)
        {
            if (poseRef == null || !poseRef.Original || poseRef.Anchors.Count < 3) return;
            try
            {
                var byApp = BuildAppDataIdIndex(doc, aliveMembers);
                var refs = new List<double[]>();
                var curs = new List<double[]>();
                var detail = new List<string>();
                foreach (var a in poseRef.Anchors)
                {
                    if (string.IsNullOrEmpty(a.AppDataId) || !byApp.TryGetValue(a.AppDataId, out var eid))
                        continue;
                    var c = EcsReceivedGroupRegistry.ComputeMemberCentroid(doc.GetElement(eid), out var p);
                    if (c != null)
                    {
                        refs.Add(a.Center);
                        curs.Add(new[] { c.X, c.Y, c.Z });
                        detail.Add($"app={a.AppDataId} ref=({a.Center[0]:F2},{a.Center[1]:F2},{a.Center[2]:F2}) cur=({c.X:F2},{c.Y:F2},{c.Z:F2}) pts={p}/{a.Points}");
                    }
                }
                // Ungrouped slots have no group membership to match by id, so pairing uses
                // ApplicationDataId alone.
                SolvePose(poseRef, refs, curs, placement, $"ungrouped slot, pairs={refs.Count}/{poseRef.Anchors.Count}" + (detail.Count > 0 ? " | " + string.Join("; ", detail) : string.Empty));
            }
            catch (Exception ex)
            {
                PluginLog.Error("MelvavelRevitImporter: solve ungrouped slot pose failed", ex);
            }
        }

        /// <summary>Scan cap for AppDataId pairing over large member sets.</summary>
        private const int PosePairScanLimit = 30000;

        /// <summary>AppDataId -> owning DirectShape element id across a member collection.</summary>
        private static Dictionary<string, ElementId> BuildAppDataIdIndex(Document doc, IEnumerable<ElementId> ids)
        {
            var index = new Dictionary<string, ElementId>(StringComparer.Ordinal);
            var scanned = 0;
            foreach (var id in ids)
            {
                // Stops after PosePairScanLimit ids. When two shapes share an ApplicationDataId,
                // the later one overwrites the earlier.
                if (scanned++ >= PosePairScanLimit)
                {
                    PluginLog.Info($"MelvavelRevitImporter: AppDataId pairing scan capped at {PosePairScanLimit} member(s)");
                    break;
                }
                if (doc.GetElement(id) is DirectShape ds && !string.IsNullOrEmpty(ds.ApplicationDataId))
                    index[ds.ApplicationDataId] = ((Element)ds).Id;
            }
            return index;
        }

        /// <summary>Shared rigid-transform solve + translation fallback on a degraded solve.</summary>
        private static void SolvePose(EcsReceivedGroupRegistry.GroupPoseRef poseRef, List<double[]> refs, List<double[]> curs, MelvavelRevitImporter.PreviousPlacement placement, string context)
        {
            // refs and curs are parallel: each reference centre from the pose reference is paired
            // with the centroid it has now.
            var status = MelvavelMath.SolveRigidTransform(refs, curs, out var rotation, out var translation, out var residual, out var spread);
            // Mirror poses (det<0): rotation is unrepresentable; translation-only restore.
            if (status == RigidSolveStatus.Mirror)
            {
                // Translation offset = mean(cur − ref), applied by ApplyPreviousPlacement as is.
                double rx = 0, ry = 0, rz = 0, cx = 0, cy2 = 0, cz = 0;
                // Averages both point sets. With refs (0,0,0),(2,0,0) and curs (1,1,0),(3,1,0),
                // the delta is (1,1,0).
                for (var i = 0; i < refs.Count; i++)
                {
                    rx += refs[i][0]; ry += refs[i][1]; rz += refs[i][2];
                    cx += curs[i][0]; cy2 += curs[i][1]; cz += curs[i][2];
                }
                // Math.Max keeps the division defined when there are no pairs.
                var n = Math.Max(1, refs.Count);
                placement.TranslateDelta = new XYZ(cx / n - rx / n, cy2 / n - ry / n, cz / n - rz / n);
                PluginLog.Info($"MelvavelRevitImporter: MIRROR pose detected (det<0), restore skipped (translation-only), " +
                               $"{context}, translate=({placement.TranslateDelta.X:F3},{placement.TranslateDelta.Y:F3},{placement.TranslateDelta.Z:F3})ft, spread={spread:F3}ft");
                return;
            }
            // Any other non-Ok status leaves PoseSolved false, so ApplyPreviousPlacement only
            // moves the group to the stored point.
            if (status != RigidSolveStatus.Ok)
            {
                // Degraded solve: keep the translation-only restore.
                PluginLog.Info($"MelvavelRevitImporter: pose solve degraded ({status}), translation-only restore, " +
                               $"{context}, spread={spread:F3}ft, residual={residual:F3}ft");
                return;
            }
            // Axis and angle feed a single RotateElement call about an axis through the new
            // group's location point.
            MelvavelMath.RotationToAxisAngle(rotation, out var axisArr, out var angle);
            placement.Axis = new XYZ(axisArr[0], axisArr[1], axisArr[2]);
            placement.Angle = angle;
            placement.PoseSolved = true;
            PluginLog.Info($"MelvavelRevitImporter: pose solved {context}, " +
                           $"axis=({axisArr[0]:F4},{axisArr[1]:F4},{axisArr[2]:F4}), angle={angle * 180.0 / Math.PI:F2}deg, " +
                           $"residual={residual:F6}ft, spread={spread:F3}ft");
        }

        private void ApplyPreviousPlacement(Group newGroup, PreviousPlacement placement)
        {
            try
            {
                var groupTypeName = ((Element)newGroup.GroupType)?.Name ?? string.Empty;
                // GroupType is read before the level change because the instance can be rebuilt,
                // and its type name is then used to find it again.
                if (RestoreGroupLevel(newGroup, placement.LevelId))
                    _doc.Regenerate(); // 标高恢复会由 Revit 重建组实例：Regenerate 后重新取回

                if (!((Element)newGroup).IsValidObject)
                {
                    var reacquired = FindGroupByTypeName(_doc, groupTypeName);
                    if (reacquired != null)
                    {
                        PluginLog.Info($"MelvavelRevitImporter: group instance regenerated by level restore, reacquired id={((Element)reacquired).Id.Value}");
                        newGroup = reacquired;
                    }
                    else
                    {
                        PluginLog.Info("MelvavelRevitImporter: group instance regenerated by level restore but reacquire failed, restore skipped");
                        return;
                    }
                }

                // Mirror pose: translation-only restore, never rotated.
                if (placement.TranslateDelta != null)
                {
                    ElementTransformUtils.MoveElement(_doc, ((Element)newGroup).Id, placement.TranslateDelta);
                    if (placement.Pinned)
                        ((Element)newGroup).Pinned = true;
                    PluginLog.Info($"MelvavelRevitImporter: restored previous placement (mirror, translation-only) " +
                                   $"delta=({placement.TranslateDelta.X:F3},{placement.TranslateDelta.Y:F3},{placement.TranslateDelta.Z:F3}), " +
                                   $"pinned={placement.Pinned}");
                    return;
                }

                if (!(((Element)newGroup).Location is LocationPoint loc))
                    return;

                var center = loc.Point;

                // The rotation is about the location point, which therefore stays put, so the move
                // vector taken afterwards still brings it onto the stored point. Angles within
                // 1e-9 rad are skipped.
                if (placement.PoseSolved && Math.Abs(placement.Angle) > 1e-9)
                {
                    var axisLine = Line.CreateBound(center, center + placement.Axis);
                    ElementTransformUtils.RotateElement(_doc, ((Element)newGroup).Id, axisLine, placement.Angle);
                }

                var moveVec = placement.Point - center;
                if (!moveVec.IsAlmostEqualTo(XYZ.Zero))
                    ElementTransformUtils.MoveElement(_doc, ((Element)newGroup).Id, moveVec);

                // Pinning happens last so the rotation and move above are applied first.
                if (placement.Pinned)
                    ((Element)newGroup).Pinned = true;

                PluginLog.Info($"MelvavelRevitImporter: restored previous placement point={placement.Point}, " +
                               $"rotation={(placement.PoseSolved ? $"{placement.Angle * 180.0 / Math.PI:F2}deg about ({placement.Axis.X:F3},{placement.Axis.Y:F3},{placement.Axis.Z:F3})" : "none")}, " +
                               $"pinned={placement.Pinned}");
            }
            catch (Exception ex)
            {
                PluginLog.Error("MelvavelRevitImporter: restore previous placement failed", ex);
            }
        }

        /// <summary>Re-finds a group after level restore regenerated it. Type name must already
        /// be final (call after UniqueGroupTypeName); registered groups are excluded so a
        /// registered entry group cannot absorb the new instance.</summary>
        private Group FindGroupByTypeName(Document doc, string typeName)
        {
            // Excludes registered instances, then takes the highest element id among the rest.
            var registered = EcsReceivedGroupRegistry.Read(doc).Groups.Select(e => e.InstanceId).ToHashSet();
            return new FilteredElementCollector(doc).OfClass(typeof(Group)).Cast<Group>()
                .Where(g => string.Equals(((Element)g.GroupType)?.Name, typeName, StringComparison.Ordinal)
                            && !registered.Contains(((Element)g).Id.Value))
                .OrderByDescending(g => ((Element)g).Id.Value)
                .FirstOrDefault();
        }

        private bool RestoreGroupLevel(Group group, long levelId)
        {
            // A level id of zero or less means none was recorded.
            if (levelId <= 0) return false;
            try
            {
                if (!(_doc.GetElement(new ElementId(levelId)) is Level savedLevel))
                {
                    PluginLog.Info($"MelvavelRevitImporter: reference level {levelId} no longer exists, skip level restore");
                    return false;
                }

                var levelParam = ((Element)group).get_Parameter(BuiltInParameter.GROUP_LEVEL);
                if (levelParam == null || levelParam.IsReadOnly)
                {
                    PluginLog.Info("MelvavelRevitImporter: GROUP_LEVEL parameter missing/readonly, skip level restore");
                    return false;
                }

                var current = levelParam.AsElementId();
                // Returning false when the level is unchanged lets the caller skip Regenerate and
                // keep the instance.
                if (current != null && current.Value == levelId)
                    return false; // already on the same level, no regenerate needed

                levelParam.Set(new ElementId(levelId));
                PluginLog.Info($"MelvavelRevitImporter: restored reference level '{savedLevel.Name}' (id={levelId})");
                return true;
            }
            catch (Exception ex)
            {
                PluginLog.Error("MelvavelRevitImporter: restore reference level failed", ex);
                return false;
            }
        }

        /// <summary>
        /// First placement of a receive without a previous group: sets the reference level to the
        /// lowest level (GROUP_LEVEL, then Regenerate) and moves the group origin to the Revit origin.
        /// </summary>
        private Group AlignFirstPlacement(Document doc, Group group, string groupTypeName)
        {
            try
            {
                // 1) reference level -> lowest by Elevation; no level at all = no change.
                Level lowest = null;
                // Picks the lowest Elevation; on a tie, the first level found is kept.
                foreach (Level lv in new FilteredElementCollector(doc).OfClass(typeof(Level)))
                {
                    if (lowest == null || lv.Elevation < lowest.Elevation) lowest = lv;
                }

                if (lowest != null)
                {
                    var levelParam = ((Element)group).get_Parameter(BuiltInParameter.GROUP_LEVEL);
                    if (levelParam != null && !levelParam.IsReadOnly)
                    {
                        var cur = levelParam.AsElementId()?.Value;
                        // cur is a nullable long, so a missing level value also counts as
                        // different and is set.
                        if (cur != lowest.Id.Value)
                        {
                            levelParam.Set(lowest.Id);
                            doc.Regenerate();
                            if (!((Element)group).IsValidObject)
                            {
                                var reacquired = FindGroupByTypeName(doc, groupTypeName);
                                if (reacquired != null)
                                {
                                    PluginLog.Info($"MelvavelRevitImporter: group instance regenerated by level align, reacquired id={((Element)reacquired).Id.Value}");
                                    group = reacquired;
                                }
                            }
                            PluginLog.Info($"MelvavelRevitImporter: first placement reference level -> '{lowest.Name}'");
                        }
                    }
                }

                // 2) origin: group origin (LocationPoint.Point) -> (0,0,0)
                if (((Element)group).Location is LocationPoint loc)
                {
                    var origin = XYZ.Zero;
                    // Uses loc from the possibly reacquired group; the Regenerate after Move
                    // updates the group before it is returned.
                    var delta = origin - loc.Point; // = -loc.Point
                    if (delta.GetLength() > 1e-9)
                    {
                        loc.Move(delta);
                        doc.Regenerate();
                        PluginLog.Info($"MelvavelRevitImporter: first placement group origin aligned to Revit origin, delta=({delta.X:F3},{delta.Y:F3},{delta.Z:F3})ft");
                    }
                }
                return group;
            }
            catch (Exception ex)
            {
                PluginLog.Error("MelvavelRevitImporter: first placement origin alignment failed, keep MELVAVEL coords", ex);
                return group;
            }
        }

        /// <summary>
        /// Deletes the still-existing members of ungrouped slots recorded for this RepoCode.
        /// </summary>
        private void RemoveUngroupedLeftovers()
        {
            if (string.IsNullOrEmpty(_options.RepoCode))
                return;

            // Distinct removes duplicate ids across slots, and OfType<DirectShape> keeps only ids
            // that still resolve to DirectShapes, so nothing else is deleted.
            var leftoverIds = EcsReceivedGroupRegistry.GetUngroupedSlots(_doc, _options.RepoCode)
                .SelectMany(u => u.MemberIds)
                .Distinct()
                .Select(id => _doc.GetElement(new ElementId(id)))
                .OfType<DirectShape>()
                .Select(e => ((Element)e).Id)
                .ToList();

            if (leftoverIds.Count == 0)
                return;

            _doc.Delete(leftoverIds);
            PluginLog.Info($"MelvavelRevitImporter: deleted {leftoverIds.Count} ungrouped leftover element(s) of repoCode={_options.RepoCode}");
        }

        private bool IsAliveElement(ElementId id) => _doc.GetElement(id) != null;

        /// <summary>
        /// 删除接收记录中同 RepoCode 的全部旧组，再清理该仓库已无实例的组类型。返回删除的组数。
        /// </summary>
        private int RemovePreviousGroups(string repoName)
        {
            // With no RepoCode there is nothing to match, so no group or type is removed.
            if (string.IsNullOrEmpty(_options.RepoCode))
                return 0;

            // Each old group is deleted in its own try so one failure does not stop the rest from
            // being deleted.
            var stale = MelvavelReceiveStorage.FindRecordGroups(_doc, _options.RepoCode);
            var removed = 0;
            foreach (var group in stale)
            {
                try
                {
                    _doc.Delete(((Element)group).Id);
                    removed++;
                }
                catch (Exception ex)
                {
                    PluginLog.Error($"MelvavelRevitImporter: delete previous group '{((Element)group.GroupType).Name}' failed", ex);
                }
            }

            // Deleting the last instance does not always remove the group type, leaving an
            // orphan "{repo}_N" type. Purge group types of this repo that have no instance left.
            try
            {
                var baseName = MelvavelMaterialMapper.SanitizeName(repoName);
                // also covers types named by the older "{RepoName}_{RepoCode}" scheme
                string legacyBaseName = (string.IsNullOrEmpty(_options.RepoCode) || _options.RepoCode == repoName)
                    ? null
                    : MelvavelMaterialMapper.SanitizeName($"{repoName}_{_options.RepoCode}");
                var orphanTypeIds = new FilteredElementCollector(_doc).OfClass(typeof(GroupType)).Cast<GroupType>()
                    .Where(t => IsRepoGroupTypeName(t.Name, baseName)
                                || (legacyBaseName != null && IsRepoGroupTypeName(t.Name, legacyBaseName)))
                    .Select(t => t.Id)
                    .ToList();

                // purge only types without any instance
                var haveInstances = new FilteredElementCollector(_doc).OfClass(typeof(Group)).Cast<Group>()
                    .Select(g => ((Element)g.GroupType).Id)
                    .ToHashSet();
                foreach (var typeId in orphanTypeIds)
                {
                    if (!haveInstances.Contains(typeId))
                    {
                        try
                        {
                            var gType = _doc.GetElement(typeId) as GroupType;
                            if (gType == null) continue;
                            var tName = ((Element)gType).Name;
                            _doc.Delete(typeId);
                            PluginLog.Info($"MelvavelRevitImporter: purged orphan group type '{tName}'");
                        }
                        catch (Exception ex)
                        {
                            PluginLog.Error($"MelvavelRevitImporter: purge orphan group type {typeId} failed", ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PluginLog.Error("MelvavelRevitImporter: orphan group type cleanup failed", ex);
            }

            return removed;
        }

        /// <summary>Placement to restore onto a new group: location point, optional solved
        /// rotation, or a translation-only delta for mirror poses.</summary>
        private sealed class PreviousPlacement
        {
            /// <summary>
            /// Absolute target for the group's location point in the non-mirror branch.
            /// </summary>
            public XYZ Point { get; set; } = XYZ.Zero;
            public double Angle { get; set; }
            public XYZ Axis { get; set; } = XYZ.BasisZ;
            /// <summary>True only when a rigid pose solve succeeded; drives the rotation branch.</summary>
            public bool PoseSolved { get; set; }
            /// <summary>Non-null marks the translation-only restore (mirror pose).</summary>
            public XYZ TranslateDelta { get; set; }
            public bool Pinned { get; set; }
            /// <summary>
            /// Zero or less means no level is recorded for restoring.
            /// </summary>
            public long LevelId { get; set; }
        }

        /// <summary>One candidate in the restore-anchor selection: an alive group or an ungrouped slot.</summary>
        private sealed class RestoreSlot
        {
            public PreviousPlacement Placement { get; set; } = new PreviousPlacement();
            /// <summary>
            /// Nullable: candidates without a date sort after all dated ones.
            /// </summary>
            public DateTime? CreatedAt { get; set; }
            public long InstanceId { get; set; }
            public bool IsAliveInstance { get; set; }
        }

        /// <summary>
        /// Selects the restore anchor among the alive registered groups of the RepoCode and its
        /// ungrouped slots: candidates with CreatedAt come first, then ordered by CreatedAt and
        /// InstanceId.
        /// </summary>
        private PreviousPlacement SelectRestoreAnchor(string repoCode)
        {
            var candidates = new List<RestoreSlot>();
            foreach (var e in EcsReceivedGroupRegistry.Read(_doc).Groups)
            {
                // RepoCode is matched case-insensitively against registry entries.
                if (!string.Equals(e.RepoCode, repoCode, StringComparison.OrdinalIgnoreCase))
                    continue;
                if (!(_doc.GetElement(new ElementId(e.InstanceId)) is Group g))
                    continue;
                var placement = TryCapturePlacement(g, e.PoseRef);
                if (placement == null) continue;
                // When the live group gives level 0, the level stored in the registry entry is
                // used instead.
                if (placement.LevelId == 0) placement.LevelId = e.LevelId;
                candidates.Add(new RestoreSlot { Placement = placement, CreatedAt = e.CreatedAt, InstanceId = e.InstanceId, IsAliveInstance = true });
            }
            foreach (var u in EcsReceivedGroupRegistry.GetUngroupedSlots(_doc, repoCode))
            {
                var aliveIds = u.MemberIds
                    .Select(id => _doc.GetElement(new ElementId(id)))
                    .OfType<DirectShape>()
                    .Select(e => ((Element)e).Id)
                    .ToList();
                // An ungrouped slot is placed at the centre of its surviving members' bounding
                // box, or of its recorded box when no member is left, and is never pinned.
                var p = aliveIds.Count > 0 ? EcsReceivedGroupRegistry.BoxCenter(EcsReceivedGroupRegistry.ComputeMembersBBox(_doc, aliveIds)) : EcsReceivedGroupRegistry.BoxCenter(u.MemberBBox);
                if (p != null)
                {
                    var placement = new PreviousPlacement { Point = p, Pinned = false, LevelId = u.LevelId };
                    TrySolveUngroupedPose(_doc, aliveIds, u.PoseRef, placement);
                    candidates.Add(new RestoreSlot { Placement = placement, CreatedAt = u.CreatedAt, InstanceId = 0L, IsAliveInstance = false });
                }
            }
            // The oldest dated candidate wins; ungrouped slots carry InstanceId 0, so on equal
            // dates they come before groups. Two groups with equal dates are ordered by lower id.
            var best = candidates
                .OrderByDescending(c => c.CreatedAt.HasValue)
                .ThenBy(c => c.CreatedAt ?? DateTime.MinValue)
                .ThenBy(c => c.InstanceId)
                .FirstOrDefault();
            if (best != null)
                PluginLog.Info($"MelvavelRevitImporter: restore anchor = " + (best.IsAliveInstance ? "alive instance" : "ungrouped slot") + " " +
                    $"id={best.InstanceId}, createdAt={best.CreatedAt:yyyy-MM-dd HH:mm:ss}, point={best.Placement.Point}, " +
                    $"pose=" + (best.Placement.PoseSolved ? $"{best.Placement.Angle * 180.0 / Math.PI:F1}deg" : "translation-only"));
            return best?.Placement;
        }
    }
}
