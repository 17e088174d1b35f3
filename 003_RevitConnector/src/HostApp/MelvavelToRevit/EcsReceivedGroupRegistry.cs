/*
 * Persists one JSON registry per project document in a named DataStorage element, using an
 * extensible-storage schema with a single string field. The registry holds two lists: received
 * group instances, and leftovers from groups the user ungrouped. The Apply methods load the whole
 * registry through ReadRaw, edit the lists and write the full JSON back through WriteRaw, which
 * creates the storage element on first use, so they change the document. Read and
 * GetUngroupedSlots only look, and fall back to an empty registry. New entries go to the front, so
 * FirstOrDefault lookups find the most recent one. Geometry helpers build member bounding boxes
 * and sampled pose anchors, and FindRecreatedLeftovers uses the stored boxes to locate leftover
 * DirectShapes.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Newtonsoft.Json;
using RevitConnector.Plugin;

namespace RevitConnector.HostApp.MelvavelToRevit
{
    /// <summary>
    /// 接收组登记表（Revit DataStorage + ExtensibleStorage）：
    /// "Revit 组被用户删除后由 ECS 监控重建"与"用户主动解组产生的 DirectShape 残留"两件事，
    /// 都需要 Revit 侧的持久登记作为依据。
    ///
    /// 存储介质：每个 Revit 文档一个 <see cref="DataStorage"/>，schema 用 ECSReceivedGroupRegistry，
    /// 字段 ECSReceivedGroups 存一段 JSON Registry。
    /// </summary>
    public static class EcsReceivedGroupRegistry
    {
        /// <summary>
        /// Identity of the schema. Schema.Lookup and GetEntity depend on it, so with a different
        /// GUID, data stored under this one would read as an invalid entity and the registry would
        /// come back empty.
        /// </summary>
        private static readonly Guid SchemaGuid = new("8C41F2D9-63A7-4E05-B2D8-1F9E5C7A3B64");
        /// <summary>
        /// Name of the only field in the schema: GetOrCreateSchema adds it, and ReadRaw, WriteRaw
        /// and Read read or set it.
        /// </summary>
        private const string FieldPayload = "ECSReceivedGroups";
        /// <summary>
        /// FindStorage matches this exact name, so a DataStorage with any other name is never taken
        /// as the registry.
        /// </summary>
        private const string DataStorageName = "ECSConnector.GroupRegistry";

        // 位姿参考点快照上限：一个部件可能导出成大量 DirectShape，
        // 登记表必须恒定，取等步长抽样后按最远点抽样选出参考点
        private const int PoseRefSampleLimit = 64;
        /// <summary>
        /// Up to this many anchors are picked from the at most 64 stride samples; CapturePoseRef
        /// gives up when fewer than three anchors end up with a geometry centroid.
        /// </summary>
        private const int PoseRefAnchorCount = 8;

        /// <summary>接收组登记项（1 条 = 1 个 Group 实例）。</summary>
        public sealed class GroupEntry
        {
            /// <summary>
            /// Compared case-insensitively in every repoCode filter below.
            /// </summary>
            public string RepoCode { get; set; } = string.Empty;
            public string SeqNum { get; set; } = string.Empty;
            /// <summary>
            /// Key of an entry: upsert, replace, remove, prune and refresh all match on this value.
            /// </summary>
            public long InstanceId { get; set; }      // Group 实例 ElementId
            public long TypeId { get; set; }          // GroupType ElementId
            /// <summary>
            /// Snapshot taken at upsert or refresh time; its count is the expected leftover count
            /// in FindRecreatedLeftovers.
            /// </summary>
            public List<long> MemberIds { get; set; } = new();
            /// <summary>
            /// Null when no member had a bounding box, and FindRecreatedLeftovers then scans
            /// without a box.
            /// </summary>
            public List<double> MemberBBox { get; set; }    // [minX,minY,minZ,maxX,maxY,maxZ]，ft
            /// <summary>
            /// 0 means no level was found (see GetGroupLevelId).
            /// </summary>
            public long LevelId { get; set; }
            /// <summary>
            /// Local time from DateTime.Now, copied unchanged into replacement and ungrouped
            /// entries.
            /// </summary>
            public DateTime? CreatedAt { get; set; }
            // 成员几何质心的参考点抽样
            public GroupPoseRef PoseRef { get; set; }
        }

        /// <summary>解组残留登记项（原接收组被用户解组后，成员变 DirectShape 残留在原位）。</summary>
        public sealed class UngroupedEntry
        {
            public string RepoCode { get; set; } = string.Empty;
            public string SeqNum { get; set; } = string.Empty;
            /// <summary>
            /// Element id values of the members passed to ApplySetUngrouped.
            /// </summary>
            public List<long> MemberIds { get; set; } = new();
            public DateTime? CreatedAt { get; set; }
            public long LevelId { get; set; }
            /// <summary>
            /// Local time stored as text in year-month-day hour:minute:second form, unlike
            /// CreatedAt, which is a DateTime.
            /// </summary>
            public string UngroupedAt { get; set; } = string.Empty;
            public List<double> MemberBBox { get; set; }    // [minX,minY,minZ,maxX,maxY,maxZ]，ft
            public GroupPoseRef PoseRef { get; set; }       // 解组时从原组项继承，见 ApplySetUngrouped
        }

        /// <summary>位姿参考点：抽样的几何质心锚点（ft）。</summary>
        public sealed class PoseAnchor
        {
            /// <summary>
            /// Value of the sampled member's ElementId.
            /// </summary>
            public long Id { get; set; }
            /// <summary>
            /// Empty when the member is not a DirectShape.
            /// </summary>
            public string AppDataId { get; set; } = string.Empty;   // DirectShape.ApplicationDataId
            /// <summary>
            /// Mean of the member's tessellated points, not the bounding-box center that was used
            /// to choose it.
            /// </summary>
            public double[] Center { get; set; } = new double[3];
            /// <summary>
            /// Number of points averaged; members with none are never stored as anchors.
            /// </summary>
            public long Points { get; set; }                        // 质心采样出的顶点/控制点数
        }

        /// <summary>公共参考点：从抽样成员几何质心中选出的锚点集合。</summary>
        public sealed class GroupPoseRef
        {
            /// <summary>
            /// Copied from the origin argument of CapturePoseRef.
            /// </summary>
            public double[] Origin { get; set; } = new double[3];    // 捕获时传入的参考原点，ft
            public List<PoseAnchor> Anchors { get; set; } = new();
            /// <summary>
            /// CapturePoseRef sets this to true, and FindInheritedPoseRef only inherits pose
            /// references where it is true.
            /// </summary>
            public bool Original { get; set; }                       // true=登记时首选捕获，false=解组等继承来源
        }

        /// <summary>
        /// Root object serialized as a whole into the single string field; every write replaces the
        /// complete JSON.
        /// </summary>
        public sealed class Registry
        {
            public List<GroupEntry> Groups { get; set; } = new();
            public List<UngroupedEntry> Ungrouped { get; set; } = new();
        }

        /// <summary>
        /// Tolerant reader for the code that only queries the registry. It never creates the
        /// storage element and returns an empty registry for a null or family document, missing
        /// storage, blank payload or any exception.
        /// </summary>
        public static Registry Read(Document doc)
        {
            Registry result = new Registry();
            if (doc == null || doc.IsFamilyDocument) return result;
            try
            {
                DataStorage storage = FindStorage(doc);
                if (storage == null) return result;
                Schema schema = GetOrCreateSchema();
                var entity = storage.GetEntity(schema);
                // The entity is invalid when the storage holds no data for this schema.
                string payload = entity.IsValid() ? entity.Get<string>(FieldPayload) : null;
                if (string.IsNullOrWhiteSpace(payload)) return result;
                var parsed = JsonConvert.DeserializeObject<Registry>(payload);
                if (parsed != null)
                {
                    // Guards against lists written as explicit null in the JSON.
                    result.Groups = parsed.Groups ?? new List<GroupEntry>();
                    result.Ungrouped = parsed.Ungrouped ?? new List<UngroupedEntry>();
                }
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so callers see the same empty registry as
                // when nothing is stored.
                PluginLog.Error("EcsReceivedGroupRegistry.Read failed", ex);
            }
            return result;
        }

        /// <summary>获取某 repoCode 下的解组残留清单（只读）。</summary>
        public static List<UngroupedEntry> GetUngroupedSlots(Document doc, string repoCode)
        {
            // Edits to the returned list are not written back to the document.
            var registry = Read(doc);
            return registry.Ungrouped
                .Where(u => string.Equals(u.RepoCode, repoCode, StringComparison.OrdinalIgnoreCase))
                .ToList();
        }

        #region Write (private helpers)

        /// <summary>
        /// Rebuilds the entry from the group's current state instead of patching the old one, so
        /// the member ids, box and level are always fresh.
        /// </summary>
        public static void ApplyUpsertGroup(Document doc, Group group, string repoCode, string seqNum,
            GroupPoseRef poseRef = null, bool inheritPoseRef = false)
        {
            var registry = ReadRaw(doc);
            var entry = new GroupEntry
            {
                InstanceId = group.Id.Value,
                TypeId = group.GroupType.Id.Value,
                RepoCode = repoCode ?? string.Empty,
                SeqNum = seqNum ?? string.Empty,
                MemberIds = group.GetMemberIds().Select(id => id.Value).ToList(),
                MemberBBox = ComputeMembersBBox(doc, group.GetMemberIds()),
                LevelId = GetGroupLevelId(group),
                CreatedAt = DateTime.Now,
                PoseRef = poseRef,
            };
            // 未重新成功捕获参考点时，继承同类型旧登记项的首选参考点
            if (entry.PoseRef == null && inheritPoseRef)
                entry.PoseRef = FindInheritedPoseRef(registry, entry.TypeId);
            // Keeps one entry per instance. This runs after the inheritance lookup, so this same
            // instance's earlier original pose reference can still be inherited.
            registry.Groups.RemoveAll(e => e.InstanceId == entry.InstanceId);
            // 同 repoCode 的旧登记项：仅当该实例已从 Revit 消失时才删除
            registry.Groups.RemoveAll(e => string.Equals(e.RepoCode, repoCode, StringComparison.OrdinalIgnoreCase)
                && e.InstanceId != entry.InstanceId
                && doc.GetElement(new ElementId(e.InstanceId)) == null);
            // Newest first; FirstOrDefault lookups such as FindInheritedPoseRef depend on this
            // order.
            registry.Groups.Insert(0, entry);
            WriteRaw(doc, registry);
        }

        /// <summary>按 GroupType 取首选（original）位姿参考点继承。</summary>
        private static GroupPoseRef FindInheritedPoseRef(Registry registry, long typeId)
        {
            // Because of front insertion, this finds the newest matching entry. The returned
            // object is shared in memory, but once serialized, each entry gets its own copy in the
            // JSON.
            var match = registry.Groups.FirstOrDefault(e => e.TypeId == typeId && e.PoseRef?.Original == true);
            if (match?.PoseRef == null) return null;
            PluginLog.Info($"EcsReceivedGroupRegistry: pose reference inherited from instance {match.InstanceId} (typeId={typeId})");
            return match.PoseRef;
        }

        /// <summary>
        /// Does nothing when the group no longer exists or has no entry. It updates only members,
        /// box and level, and keeps TypeId, CreatedAt and PoseRef.
        /// </summary>
        public static void ApplyRefreshGroupBBox(Document doc, long instanceId)
        {
            var group = doc.GetElement(new ElementId(instanceId)) as Group;
            if (group == null) return;
            var registry = ReadRaw(doc);
            var entry = registry.Groups.FirstOrDefault(e => e.InstanceId == instanceId);
            if (entry == null) return;
            var memberIds = group.GetMemberIds();
            entry.MemberIds = memberIds.Select(id => id.Value).ToList();
            entry.MemberBBox = ComputeMembersBBox(doc, memberIds);
            entry.LevelId = GetGroupLevelId(group);
            WriteRaw(doc, registry);
        }

        /// <summary>扫描该登记项对应解组成员可能残留的 DirectShape。
        /// 先按原始 bbox ±ε 过滤；0 命中时回退全文档无 bbox 扫描（命中数不少于预期的一半才采用），
        /// 部分命中时以无 bbox 扫描结果补足；始终排除已登记活跃组的成员。</summary>
        public static List<ElementId> FindRecreatedLeftovers(Document doc, GroupEntry entry)
        {
            // Collects members of every registered group that still exists, including this entry's
            // own group if it is still alive, so no live group member is reported as a leftover.
            var protectedIds = new HashSet<ElementId>();
            foreach (var ge in Read(doc).Groups)
            {
                // Skips entries whose instance is gone or is no longer a Group.
                if (doc.GetElement(new ElementId(ge.InstanceId)) is not Group g) continue;
                foreach (var mid in g.GetMemberIds())
                    protectedIds.Add(mid);
            }

            var bbox = entry.MemberBBox;
            int expected = entry.MemberIds.Count;

            // With scoped set, only DirectShapes whose box touches the stored box count; without
            // it, every unprotected DirectShape in the document is a candidate.
            List<ElementId> Scan(bool scoped)
            {
                return new FilteredElementCollector(doc)
                    .OfClass(typeof(DirectShape))
                    .Cast<DirectShape>()
                    .Where(ds =>
                        !protectedIds.Contains(ds.Id)
                        // bbox 过滤：防止误判场景中其他无关 DirectShape
                        && (!scoped || bbox == null || BoxIntersectsElementBBox(bbox, ds)))
                    .Select(ds => ds.Id).ToList();
            }

            var candidates = Scan(true);
            // Used only for the counts in the log line below.
            var directShapes = new FilteredElementCollector(doc).OfClass(typeof(DirectShape)).Cast<DirectShape>().ToList();
            PluginLog.Info($"EcsReceivedGroupRegistry: leftover scan repoCode={entry.RepoCode}: " +
                $"directShapes={directShapes.Count}, " +
                $"ecsTagged={directShapes.Count(ds => ds.ApplicationId == "ECSHub")}, " +
                $"protected={protectedIds.Count}, bboxHit={candidates.Count}, expected={expected}");
            // Fallback when the box scan finds nothing, for example because the leftovers were
            // moved away from their original place.
            if (bbox != null && candidates.Count == 0)
            {
                var unscoped = Scan(false);
                // The threshold is half the expected count with integer division, at least 1. For
                // 5 members, 2 hits are enough; for 1 or 0 members, 1 hit is needed. Below that,
                // the empty scoped result stands.
                if (unscoped.Count >= Math.Max(1, expected / 2))
                {
                    candidates = unscoped;
                    PluginLog.Info($"EcsReceivedGroupRegistry: bbox-scoped search empty for repoCode={entry.RepoCode}, " +
                        $"fell back to unscoped, {candidates.Count} candidate DirectShape(s) accepted");
                }
            }
            // 部分命中：残留数介于 0 与预期之间说明用户拖动了一部分成员，以无 bbox 扫描结果补足
            else if (bbox != null && candidates.Count > 0 && candidates.Count < expected)
            {
                // Only DirectShapes not already found by the box scan are added, so none are
                // duplicated.
                var extra = Scan(false).Except(candidates).ToList();
                if (extra.Count > 0)
                {
                    candidates.AddRange(extra);
                    PluginLog.Info($"EcsReceivedGroupRegistry: partial hit {candidates.Count - extra.Count}/{expected} " +
                        $"for repoCode={entry.RepoCode}, merged {extra.Count} unscoped extra leftover(s)");
                }
            }
            else if (bbox == null && candidates.Count > 0)
                PluginLog.Info($"EcsReceivedGroupRegistry: entry repoCode={entry.RepoCode} has no bbox snapshot, " +
                    $"{candidates.Count} candidate DirectShape(s) accepted unscoped");

            // Can be empty, for example when the unscoped fallback fell short of its threshold.
            return candidates;
        }

        /// <summary>
        /// Swaps the registered instance for a new one and keeps RepoCode, SeqNum, CreatedAt and
        /// PoseRef. A levelId of 0 means the level is read from the new group instead.
        /// </summary>
        public static void ApplyReplaceInstance(Document doc, GroupEntry oldEntry, Group newGroup, long levelId)
        {
            var registry = ReadRaw(doc);
            registry.Groups.RemoveAll(e => e.InstanceId == oldEntry.InstanceId);
            var newEntry = new GroupEntry
            {
                InstanceId = newGroup.Id.Value,
                TypeId = newGroup.GroupType.Id.Value,
                RepoCode = oldEntry.RepoCode,
                SeqNum = oldEntry.SeqNum,
                MemberIds = newGroup.GetMemberIds().Select(id => id.Value).ToList(),
                MemberBBox = ComputeMembersBBox(doc, newGroup.GetMemberIds()),
                LevelId = levelId != 0
                    ? levelId
                    : GetGroupLevelId(newGroup),
                CreatedAt = oldEntry.CreatedAt,
                // 替换实例时沿用旧登记项的位姿参考点作为基线
                PoseRef = oldEntry.PoseRef
            };
            registry.Groups.Insert(0, newEntry);
            WriteRaw(doc, registry);
        }

        /// <summary>
        /// Writes only when something was removed, although ReadRaw may already have created the
        /// storage element.
        /// </summary>
        public static void ApplyRemoveGroups(Document doc, IEnumerable<ElementId> instanceIds)
        {
            var removed = instanceIds.Select(id => id.Value).ToHashSet();
            var registry = ReadRaw(doc);
            int before = registry.Groups.Count;
            registry.Groups.RemoveAll(e => removed.Contains(e.InstanceId));
            if (registry.Groups.Count != before)
                WriteRaw(doc, registry);
        }

        /// <summary>
        /// Records a leftover slot and leaves the Groups list untouched. A levelIdOverride of 0
        /// keeps the source entry's level.
        /// </summary>
        public static void ApplySetUngrouped(Document doc, GroupEntry sourceEntry,
                                              IEnumerable<ElementId> memberIds, long levelIdOverride = 0)
        {
            var registry = ReadRaw(doc);
            var memberLongs = memberIds.Select(id => id.Value).ToList();
            var entry = new UngroupedEntry
            {
                RepoCode = sourceEntry.RepoCode ?? string.Empty,
                SeqNum = sourceEntry.SeqNum ?? string.Empty,
                CreatedAt = sourceEntry.CreatedAt,
                LevelId = levelIdOverride != 0 ? levelIdOverride : sourceEntry.LevelId,
                UngroupedAt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                MemberIds = memberLongs,
                MemberBBox = ComputeMembersBBox(doc, memberIds),
                // 解组继承原组项的参考点
                PoseRef = sourceEntry.PoseRef
            };
            // Several slots can share a repoCode. GetUngroupedSlots returns all of them, and
            // ApplyClearUngrouped removes all of them.
            registry.Ungrouped.Insert(0, entry);
            WriteRaw(doc, registry);
        }

        /// <summary>
        /// Returns 0 when the parameter is missing, holds an invalid id (its value is -1) or
        /// throws.
        /// </summary>
        internal static long GetGroupLevelId(Group group)
        {
            try
            {
                var lvl = group.get_Parameter(BuiltInParameter.GROUP_LEVEL)?.AsElementId();
                return lvl == null || lvl.Value <= 0 ? 0 : lvl.Value;
            }
            catch { return 0; }
        }

        /// <summary>
        /// Removes every leftover slot for the repoCode, matched case-insensitively; writes only if
        /// one was removed.
        /// </summary>
        public static void ApplyClearUngrouped(Document doc, string repoCode)
        {
            var registry = ReadRaw(doc);
            int before = registry.Ungrouped.Count;
            registry.Ungrouped.RemoveAll(u => string.Equals(u.RepoCode, repoCode, StringComparison.OrdinalIgnoreCase));
            if (registry.Ungrouped.Count != before)
                WriteRaw(doc, registry);
        }

        /// <summary>
        /// Drops entries whose instance id no longer resolves to any element in the document.
        /// </summary>
        public static void ApplyPruneInvalidGroups(Document doc)
        {
            var registry = ReadRaw(doc);
            int before = registry.Groups.Count;
            registry.Groups.RemoveAll(e =>
                doc.GetElement(new ElementId(e.InstanceId)) == null);
            if (registry.Groups.Count != before)
            {
                PluginLog.Info($"EcsReceivedGroupRegistry: pruned {before - registry.Groups.Count} stale group entrie(s)");
                WriteRaw(doc, registry);
            }
        }

        // ---- 装配辅助（Registry + ExtensibleStorage）----

        private static Registry ReadRaw(Document doc)
        {
            // Unlike Read, this creates the storage element when it is missing and lets parse
            // errors propagate to the Apply caller.
            var storage = EnsureStorage(doc);
            Schema schema = GetOrCreateSchema();
            var entity = storage.GetEntity(schema);
            string payload = entity.IsValid() ? entity.Get<string>(FieldPayload) : null;
            if (string.IsNullOrWhiteSpace(payload))
                return new Registry();
            // A payload that parses to null becomes an empty registry.
            return JsonConvert.DeserializeObject<Registry>(payload) ?? new Registry();
        }

        /// <summary>
        /// Serializes the whole registry and overwrites the field, so concurrent edits to an older
        /// copy would be lost.
        /// </summary>
        private static void WriteRaw(Document doc, Registry registry)
        {
            var storage = EnsureStorage(doc);
            Schema schema = GetOrCreateSchema();
            var entity = storage.GetEntity(schema);
            // On the first write, the storage element has no entity for this schema yet.
            if (!entity.IsValid())
                entity = new Entity(schema);
            entity.Set(FieldPayload, JsonConvert.SerializeObject(registry));
            storage.SetEntity(entity);
        }

        /// <summary>
        /// DataStorage.Create changes the document, so the caller's Revit transaction must be open.
        /// </summary>
        private static DataStorage EnsureStorage(Document doc)
        {
            var existing = FindStorage(doc);
            if (existing != null)
                return existing;
            var storage = DataStorage.Create(doc);
            storage.Name = DataStorageName;
            return storage;
        }

        /// <summary>
        /// If several elements share the name, the first one the collector returns wins.
        /// </summary>
        private static DataStorage FindStorage(Document doc)
        {
            return new FilteredElementCollector(doc)
                .OfClass(typeof(DataStorage))
                .Cast<DataStorage>()
                .FirstOrDefault(s => s.Name == DataStorageName);
        }

        /// <summary>
        /// A schema registered once in the session is reused. Public read and write access lets
        /// other add-ins open the field as well.
        /// </summary>
        private static Schema GetOrCreateSchema()
        {
            Schema existing = Schema.Lookup(SchemaGuid);
            if (existing != null)
                return existing;
            var builder = new SchemaBuilder(SchemaGuid);
            builder.SetSchemaName("ECSReceivedGroupRegistry");
            builder.SetDocumentation("ECSHub Revit Connector 接收组登记表（组监控删除/解组认领依据 + 解组残留清单）");
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.AddSimpleField(FieldPayload, typeof(string));
            return builder.Finish();
        }

        /// <summary>
        /// Union of member bounding boxes in model coordinates. For members spanning x 0–2 and 1–5,
        /// minX is 0 and maxX is 5. Members without a box are skipped.
        /// </summary>
        internal static List<double> ComputeMembersBBox(Document doc, IEnumerable<ElementId> memberIds)
        {
            double minX = double.MaxValue, minY = double.MaxValue, minZ = double.MaxValue;
            double maxX = double.MinValue, maxY = double.MinValue, maxZ = double.MinValue;
            bool any = false;
            foreach (var id in memberIds)
            {
                var bb = doc.GetElement(id)?.get_BoundingBox(null);
                if (bb == null) continue;
                any = true;
                minX = Math.Min(minX, bb.Min.X); minY = Math.Min(minY, bb.Min.Y); minZ = Math.Min(minZ, bb.Min.Z);
                maxX = Math.Max(maxX, bb.Max.X); maxY = Math.Max(maxY, bb.Max.Y); maxZ = Math.Max(maxZ, bb.Max.Z);
            }
            // Null, not a degenerate box, when no member had a box; callers treat null as "no box
            // snapshot".
            if (!any) return null;
            return new List<double> { minX, minY, minZ, maxX, maxY, maxZ };
        }

        /// <summary>元素 bbox 与登记 bbox 相交判定（容差 0.01 ft，接触也算相交）</summary>
        private static bool BoxIntersectsElementBBox(List<double> box, Element element)
        {
            var bb = element.get_BoundingBox(null);
            if (bb == null) return false;
            // Touching counts as intersecting, with 0.01 ft slack on each side. A stored maxX of
            // 10 against an element minX of 10.005 passes, because 10.005 <= 10.01.
            return box[0] <= bb.Max.X + 0.01 && bb.Min.X <= box[3] + 0.01
                && box[1] <= bb.Max.Y + 0.01 && bb.Min.Y <= box[4] + 0.01
                && box[2] <= bb.Max.Z + 0.01 && bb.Min.Z <= box[5] + 0.01;
        }

        /// <summary>
        /// Returns null for a missing or short list instead of throwing.
        /// </summary>
        internal static XYZ BoxCenter(List<double> box)
        {
            if (box == null || box.Count < 6) return null;
            return new XYZ((box[0] + box[3]) / 2, (box[1] + box[4]) / 2, (box[2] + box[5]) / 2);
        }

        /// <summary>接收位姿参考点捕获：等步长抽样成员，按最远点抽样选出锚点并计算几何质心。
        /// 只读几何，不改 Revit 模型</summary>
        internal static GroupPoseRef CapturePoseRef(Document doc, IList<ElementId> memberIds, XYZ origin)
        {
            try
            {
                // Stride is the ceiling of count/64. For 200 members it is 263/64 = 4, giving
                // indices 0, 4, …, 196 (50 samples); for 64 or fewer members it is 1; for 0
                // members the loop never runs.
                int stride = Math.Max(1, (memberIds.Count + PoseRefSampleLimit - 1) / PoseRefSampleLimit);
                var candidates = new List<ElementId>();
                var centroids = new List<XYZ>();
                for (int ri = 0; ri < memberIds.Count; ri += stride)
                {
                    var bb = doc.GetElement(memberIds[ri])?.get_BoundingBox(null);
                    if (bb == null) continue;
                    candidates.Add(memberIds[ri]);
                    centroids.Add((bb.Min + bb.Max) / 2);
                }
                // Three anchors are the minimum this capture accepts; with fewer, it returns null.
                if (candidates.Count < 3)
                {
                    PluginLog.Info($"EcsReceivedGroupRegistry: pose reference skipped, only {candidates.Count} candidate member(s) with bbox");
                    return null;
                }
                // 首个锚点取最接近包络中心的成员，其后依次取离已选锚点最远的成员
                double minX = double.MaxValue, minY = double.MaxValue, minZ = double.MaxValue;
                double maxX = double.MinValue, maxY = double.MinValue, maxZ = double.MinValue;
                foreach (var c in centroids)
                {
                    minX = Math.Min(minX, c.X); minY = Math.Min(minY, c.Y); minZ = Math.Min(minZ, c.Z);
                    maxX = Math.Max(maxX, c.X); maxY = Math.Max(maxY, c.Y); maxZ = Math.Max(maxZ, c.Z);
                }
                // Center of the envelope of the sampled box centers, not of the members' own
                // boxes.
                var focus = new XYZ((minX + maxX) / 2, (minY + maxY) / 2, (minZ + maxZ) / 2);
                int best = 0; double bestDist = double.MaxValue;
                // Each candidate's running minimum starts as its distance to the focus and shrinks
                // as anchors are added.
                var minDist = new double[candidates.Count];
                for (int i = 0; i < candidates.Count; i++)
                {
                    minDist[i] = centroids[i].DistanceTo(focus);
                    if (minDist[i] < bestDist) { bestDist = minDist[i]; best = i; }
                }
                var selected = new List<int> { best };
                // Stops at 8 anchors, or earlier when there are fewer candidates.
                while (selected.Count < Math.Min(PoseRefAnchorCount, candidates.Count))
                {
                    int next = -1; double wide = -1;
                    for (int i = 0; i < candidates.Count; i++)
                    {
                        if (selected.Contains(i)) continue;
                        // Only the newest anchor needs checking, because minDist already holds the
                        // minimum over the earlier anchors.
                        minDist[i] = Math.Min(minDist[i], centroids[i].DistanceTo(centroids[best]));
                        if (minDist[i] > wide) { wide = minDist[i]; next = i; }
                    }
                    // Reached only if every candidate is already selected.
                    if (next < 0) break;
                    selected.Add(next); best = next;
                }
                var anchors = new List<PoseAnchor>();
                foreach (var si in selected)
                {
                    var element = doc.GetElement(candidates[si]);
                    // Selection used box centers, but the stored center is the geometry point
                    // mean; members yielding no points are dropped, so there can be fewer anchors
                    // than selections.
                    var c = ComputeMemberCentroid(element, out long n);
                    if (c != null)
                        anchors.Add(new PoseAnchor
                        {
                            Id = candidates[si].Value,
                            AppDataId = (element as DirectShape)?.ApplicationDataId ?? string.Empty,
                            Center = new[] { c.X, c.Y, c.Z },
                            Points = n
                        });
                }
                // Checked again because dropped members can leave fewer than three anchors.
                if (anchors.Count < 3)
                {
                    PluginLog.Info($"EcsReceivedGroupRegistry: pose reference skipped, only {anchors.Count} member(s) with geometry centroid");
                    return null;
                }
                PluginLog.Info("EcsReceivedGroupRegistry: pose reference captured, " +
                    string.Join("; ", anchors.Select(a => $"id={a.Id} pts={a.Points} c=({a.Center[0]:F3},{a.Center[1]:F3},{a.Center[2]:F3})")));
                // Original is true only here, which marks this pose reference as eligible for
                // FindInheritedPoseRef.
                return new GroupPoseRef { Origin = new[] { origin.X, origin.Y, origin.Z }, Anchors = anchors, Original = true };
            }
            catch (Exception ex)
            {
                // Any failure means no pose reference; callers get null exactly as when there are
                // too few members.
                PluginLog.Error("EcsReceivedGroupRegistry: capture pose reference failed", ex);
                return null;
            }
        }

        /// <summary>成员几何按 DetailLevel.Medium 取顶点/控制点均值作为质心（只读几何）</summary>
        internal static XYZ ComputeMemberCentroid(Element element, out long pointCount)
        {
            pointCount = 0;
            if (element == null) return null;
            try
            {
                // Medium detail, without references: only point positions are needed.
                var opts = new Options { ComputeReferences = false, DetailLevel = ViewDetailLevel.Medium };
                double sx = 0, sy = 0, sz = 0; long count = 0;
                AccumulateCentroid(element.get_Geometry(opts), ref sx, ref sy, ref sz, ref count);
                pointCount = (long)count;
                // Null when no supported geometry yielded a point, and also on any exception
                // below.
                return count > 0 ? new XYZ(sx / count, sy / count, sz / count) : null;
            }
            catch { return null; }
        }

        /// <summary>
        /// Adds point coordinates into running sums. Only meshes, polylines, solid edges, curves
        /// and nested instances contribute; other geometry objects are ignored.
        /// </summary>
        private static void AccumulateCentroid(GeometryElement geometry, ref double sx, ref double sy, ref double sz, ref long count)
        {
            if (geometry == null) return;
            foreach (var obj in geometry)
            {
                switch (obj)
                {
                    case Mesh m:
                        foreach (XYZ p in m.Vertices) { sx += p.X; sy += p.Y; sz += p.Z; count++; }
                        break;
                    case PolyLine pl:
                        foreach (XYZ p in pl.GetCoordinates()) { sx += p.X; sy += p.Y; sz += p.Z; count++; }
                        break;
                    case Solid s:
                        // Only edge tessellation points are summed, with endpoints once per edge,
                        // so the result is a point-weighted mean rather than a volume centroid.
                        foreach (Edge e in s.Edges)
                            foreach (XYZ p in e.Tessellate()) { sx += p.X; sy += p.Y; sz += p.Z; count++; }
                        break;
                    case Curve c:
                        foreach (XYZ p in c.Tessellate()) { sx += p.X; sy += p.Y; sz += p.Z; count++; }
                        break;
                    case GeometryInstance gi:
                        // GetInstanceGeometry yields the nested geometry already placed in the
                        // host's coordinates, so the sums stay in one frame.
                        AccumulateCentroid(gi.GetInstanceGeometry(), ref sx, ref sy, ref sz, ref count);
                        break;
                }
            }
        }

        #endregion
    }
}
