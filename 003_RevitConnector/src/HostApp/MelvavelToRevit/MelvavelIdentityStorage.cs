/*
 * Keeps the document's ECS identity (ECS_GUID) in a named DataStorage element's extensible-storage
 * entity. Write opens its own transaction when none is open. DocumentStringStorage and
 * StorageTransaction are shared with MelvavelBindingStorage.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace RevitConnector.HostApp.MelvavelToRevit;

public static class MelvavelIdentityStorage
{
    private static readonly DocumentStringStorage Store =
        new(new Guid("3B7E9A14-2C5D-4F86-A1E3-9D4C6B8F2A57"), "ECSDocumentIdentity", "ECSConnector.Identity", "ECS_GUID");

    public static string? Read(Document doc)
    {
        var value = Store.Get(doc);
        return string.IsNullOrEmpty(value) ? null : value;
    }

    public static bool Write(Document doc, string identity) =>
        StorageTransaction.Run(doc, "ECS 文档标识", () => Store.Set(doc, identity));
}

/// <summary>
/// One string field on the extensible-storage entity of a named DataStorage element; the schema is
/// registered on first use. Set must run inside an open transaction.
/// </summary>
internal sealed class DocumentStringStorage
{
    private readonly Guid _schemaGuid;
    private readonly string _schemaName;
    private readonly string _storageName;
    private readonly string _field;

    public DocumentStringStorage(Guid schemaGuid, string schemaName, string storageName, string field)
    {
        _schemaGuid = schemaGuid;
        _schemaName = schemaName;
        _storageName = storageName;
        _field = field;
    }

    /// <summary>The stored value, or null when the document holds no entity for the schema.</summary>
    public string? Get(Document doc)
    {
        var entity = FindStorage(doc)?.GetEntity(GetOrCreateSchema());
        return entity == null || !entity.IsValid() ? null : entity.Get<string>(_field);
    }

    public void Set(Document doc, string value)
    {
        var storage = FindStorage(doc);
        if (storage == null)
        {
            storage = DataStorage.Create(doc);
            storage.Name = _storageName;
        }
        var entity = new Entity(GetOrCreateSchema());
        entity.Set(_field, value);
        storage.SetEntity(entity);
    }

    private DataStorage? FindStorage(Document doc) =>
        new FilteredElementCollector(doc).OfClass(typeof(DataStorage)).Cast<DataStorage>()
            .FirstOrDefault(s => s.Name == _storageName);

    private Schema GetOrCreateSchema()
    {
        var existing = Schema.Lookup(_schemaGuid);
        if (existing != null) return existing;
        var builder = new SchemaBuilder(_schemaGuid);
        builder.SetSchemaName(_schemaName);
        builder.SetReadAccessLevel(AccessLevel.Public);
        builder.SetWriteAccessLevel(AccessLevel.Public);
        builder.AddSimpleField(_field, typeof(string));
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
