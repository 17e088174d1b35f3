/*
 * Saves and reads back a record of one repository import, kept as an extensible-storage entity on
 * a group's type, with the group instance as a fallback on reads. Each read and write first gets
 * the schema through GetOrCreateSchema, which registers it on first use. Write overloads taking a
 * Group store on its GroupType. Read overloads taking a Group try the type first and then the
 * instance. FindRecordGroups scans every group for a matching repository code. ReadAllRecords
 * gathers records from types and instances, sorts them newest first and keeps one per code.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace RevitConnector.HostApp.MelvavelToRevit;

/// <summary>
/// 接收记录的 ExtensibleStorage 读写。
/// 挂在已接收 Group 的 GroupType 上（fallback：Group 实例）。
/// </summary>
public static class MelvavelReceiveStorage
{
    /// <summary>
    /// Identity of the stored schema: with a different value, Lookup would not find entities
    /// already saved in models, so earlier records would stop being read.
    /// </summary>
    private static readonly Guid SchemaGuid = new("6F1C2D8E-4B7A-4E35-9C1D-2A9E7B3F5C41");

    /// <summary>
    /// These names must match the fields of the schema once it is registered, since Set and Get
    /// look fields up by name.
    /// </summary>
    private const string FieldRepoCode = "RepoCode";
    private const string FieldRepoName = "RepoName";
    private const string FieldSeqNum = "SeqNum";
    private const string FieldReceivedAt = "ReceivedAt";
    private const string FieldConnectorVersion = "ConnectorVersion";

    public sealed class ReceiveRecord
    {
        public string RepoCode { get; set; } = string.Empty;
        public string RepoName { get; set; } = string.Empty;
        public string SeqNum { get; set; } = string.Empty;
        /// <summary>
        /// Held as text in "yyyy-MM-dd HH:mm:ss" form, fixed width and largest unit first, so an
        /// ordinal string compare orders records by time.
        /// </summary>
        public string ReceivedAt { get; set; } = string.Empty;
    }

    /// <summary>
    /// Pairs a record with the group type name it was read from, for listing.
    /// </summary>
    public sealed class RecordEntry
    {
        public ReceiveRecord Record { get; set; } = new ReceiveRecord();
        public string GroupName { get; set; } = string.Empty;
    }

    public static void Write(Group group, string repoCode, string repoName, string seqNum)
    {
        // Storing on the type lets every placed instance of that group type share one record.
        Write((Element)group.GroupType, repoCode, repoName, seqNum);
    }

    public static void Write(Element element, string repoCode, string repoName, string seqNum)
    {
        // SetEntity needs an open transaction on the element's document, so callers must wrap
        // Write in one.
        var schema = GetOrCreateSchema();
        var entity = new Entity(schema);
        // Null arguments are stored as empty strings; ReadAllRecords later drops any record whose
        // code is empty.
        entity.Set(FieldRepoCode, repoCode ?? string.Empty);
        entity.Set(FieldRepoName, repoName ?? string.Empty);
        entity.Set(FieldSeqNum, seqNum ?? string.Empty);
        // Local time, in the sortable format that ReadAllRecords relies on.
        entity.Set(FieldReceivedAt, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        entity.Set(FieldConnectorVersion, typeof(MelvavelReceiveStorage).Assembly.GetName().Version?.ToString() ?? string.Empty);

        // An element holds one entity per schema, so writing again overwrites the earlier record.
        element.SetEntity(entity);
    }

    public static string? ReadRepoCode(Group group)
    {
        // The type wins when both carry a record; the instance is read only when the type has
        // none.
        return ReadRepoCode((Element)group.GroupType) ?? ReadRepoCode((Element)group);
    }

    public static string? ReadRepoCode(Element element)
    {
        var schema = GetOrCreateSchema();
        var entity = element.GetEntity(schema);
        // Elements that were never written have no valid entity, which gives null rather than a
        // blank record.
        if (entity == null || !entity.IsValid())
        {
            return null;
        }

        return entity.Get<string>(FieldRepoCode);
    }

    public static ReceiveRecord? Read(Group group)
    {
        return Read((Element)group.GroupType) ?? Read((Element)group);
    }

    public static ReceiveRecord? Read(Element element)
    {
        var schema = GetOrCreateSchema();
        var entity = element.GetEntity(schema);
        if (entity == null || !entity.IsValid())
        {
            return null;
        }

        return new ReceiveRecord
        {
            RepoCode = entity.Get<string>(FieldRepoCode) ?? string.Empty,
            RepoName = entity.Get<string>(FieldRepoName) ?? string.Empty,
            SeqNum = entity.Get<string>(FieldSeqNum) ?? string.Empty,
            ReceivedAt = entity.Get<string>(FieldReceivedAt) ?? string.Empty
        };
    }

    /// <summary>按 RepoCode 在文档内查找已接收 Group。</summary>
    public static List<Group> FindRecordGroups(Document doc, string repoCode)
    {
        var result = new List<Group>();
        // A null document or an empty code gives an empty list instead of matching groups that
        // lack a code.
        if (doc == null || string.IsNullOrEmpty(repoCode))
        {
            return result;
        }

        var collector = new FilteredElementCollector(doc).OfClass(typeof(Group));
        foreach (var elem in collector)
        {
            if (elem is not Group group)
            {
                continue;
            }

            var record = ReadRepoCode(group);
            // Case-insensitive match; groups without a record read as null and never match.
            if (string.Equals(record, repoCode, StringComparison.OrdinalIgnoreCase))
            {
                result.Add(group);
            }
        }

        return result;
    }

    /// <summary>
    /// 列出文档里所有 ECS 接收记录（Group / GroupType 上挂有 SchemaGuid entity 的），
    /// 按接收时间倒序。同一 RepoCode 出现多份时只保留最新一份。
    /// </summary>
    public static List<RecordEntry> ReadAllRecords(Document doc)
    {
        var entries = new List<RecordEntry>();
        if (doc == null)
        {
            return entries;
        }

        // GroupType 上挂的 entity
        foreach (var elem in new FilteredElementCollector(doc).OfClass(typeof(GroupType)))
        {
            if (elem is not GroupType groupType)
            {
                continue;
            }

            var record = Read(groupType);
            if (record == null)
            {
                continue;
            }

            entries.Add(new RecordEntry { Record = record, GroupName = groupType.Name });
        }

        // fallback：从 Group 实例读回
        foreach (var elem in new FilteredElementCollector(doc).OfClass(typeof(Group)))
        {
            if (elem is not Group group)
            {
                continue;
            }

            // Read(group) checks the type first, so every instance of a type already counted above
            // adds a duplicate entry here; the dedup step below removes it.
            var record = Read(group);
            if (record == null)
            {
                continue;
            }

            entries.Add(new RecordEntry { Record = record, GroupName = group.GroupType?.Name ?? string.Empty });
        }

        // Sorts descending by timestamp text. Sort is not stable, so entries with equal timestamps
        // can come out in any order.
        entries.Sort((a, b) => string.CompareOrdinal(b.Record.ReceivedAt, a.Record.ReceivedAt));

        // 同 RepoCode 取最新一份
        var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        var dedup = new List<RecordEntry>();
        foreach (var entry in entries)
        {
            if (string.IsNullOrEmpty(entry.Record.RepoCode))
            {
                continue;
            }
            // Add returns false for a code already seen, so after the sort only the newest entry
            // per code (case-insensitive) is kept.
            if (seen.Add(entry.Record.RepoCode))
            {
                dedup.Add(entry);
            }
        }

        return dedup;
    }

    private static Schema GetOrCreateSchema()
    {
        // Lookup finds a schema already registered in this session, so the builder runs only once.
        var existing = Schema.Lookup(SchemaGuid);
        if (existing != null)
        {
            return existing;
        }

        var builder = new SchemaBuilder(SchemaGuid);
        builder.SetSchemaName("ECSHubReceiveRecord");
        builder.SetDocumentation("ECSHub Revit Connector 接收记录");
        // Public read and write access lets other add-ins open or change these entities.
        builder.SetReadAccessLevel(AccessLevel.Public);
        builder.SetWriteAccessLevel(AccessLevel.Public);

        builder.AddSimpleField(FieldRepoCode, typeof(string));
        builder.AddSimpleField(FieldRepoName, typeof(string));
        builder.AddSimpleField(FieldSeqNum, typeof(string));
        builder.AddSimpleField(FieldReceivedAt, typeof(string));
        builder.AddSimpleField(FieldConnectorVersion, typeof(string));

        return builder.Finish();
    }
}
