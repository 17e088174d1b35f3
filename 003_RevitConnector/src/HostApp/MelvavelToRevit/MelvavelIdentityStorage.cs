/*
 * Keeps the document's ECS identity (ECS_GUID) in a named DataStorage element's extensible-storage
 * entity. Write opens its own transaction when none is open.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace RevitConnector.HostApp.MelvavelToRevit;

public static class MelvavelIdentityStorage
{
    private static readonly Guid SchemaGuid = new("3B7E9A14-2C5D-4F86-A1E3-9D4C6B8F2A57");
    private const string DataStorageName = "ECSConnector.Identity";
    private const string FieldIdentity = "ECS_GUID";

    public static string? Read(Document doc)
    {
        var storage = FindStorage(doc);
        var entity = storage?.GetEntity(GetOrCreateSchema());
        if (entity == null || !entity.IsValid()) return null;
        var value = entity.Get<string>(FieldIdentity);
        return string.IsNullOrEmpty(value) ? null : value;
    }

    public static bool Write(Document doc, string identity)
    {
        return StorageTransaction.Run(doc, "ECS 文档标识", () =>
        {
            var storage = FindStorage(doc);
            if (storage == null)
            {
                storage = DataStorage.Create(doc);
                storage.Name = DataStorageName;
            }
            var entity = new Entity(GetOrCreateSchema());
            entity.Set(FieldIdentity, identity);
            storage.SetEntity(entity);
        });
    }

    private static DataStorage? FindStorage(Document doc) =>
        new FilteredElementCollector(doc).OfClass(typeof(DataStorage)).Cast<DataStorage>()
            .FirstOrDefault(s => s.Name == DataStorageName);

    private static Schema GetOrCreateSchema()
    {
        var existing = Schema.Lookup(SchemaGuid);
        if (existing != null) return existing;
        var builder = new SchemaBuilder(SchemaGuid);
        builder.SetSchemaName("ECSDocumentIdentity");
        builder.SetReadAccessLevel(AccessLevel.Public);
        builder.SetWriteAccessLevel(AccessLevel.Public);
        builder.AddSimpleField(FieldIdentity, typeof(string));
        return builder.Finish();
    }
}

/// <summary>Runs a storage write inside the caller's open transaction, or in its own one.</summary>
internal static class StorageTransaction
{
    public static bool Run(Document? doc, string name, Action write)
    {
        if (doc == null || !doc.IsValidObject || doc.IsReadOnly) return false;
        if (doc.IsModifiable)
        {
            write();
            return true;
        }
        using var tx = new TransactionManager(doc, name);
        write();
        return tx.Commit() == TransactionStatus.Committed;
    }
}
