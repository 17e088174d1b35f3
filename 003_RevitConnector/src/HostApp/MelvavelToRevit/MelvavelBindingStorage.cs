/*
 * File–model bindings of a document: the versions it produced and consumed per model id, kept as
 * one JSON payload in a named DataStorage element's extensible-storage entity. Writes open their
 * own transaction when none is open. Models being received are registered as in flight, and a
 * consumed version of an in-flight model is not removed by a group change.
 */
using Autodesk.Revit.DB;
using Newtonsoft.Json;
using RevitConnector.Plugin;

namespace RevitConnector.HostApp.MelvavelToRevit;

public static class MelvavelBindingStorage
{
    private static readonly DocumentStringStorage Store =
        new(new Guid("5E2A8C71-9B4D-4A63-8F1E-7C3D2B9A6E14"), "ECSFileModelBindings", "ECSConnector.Bindings", "Payload");

    /// <summary>Versions kept per model; merging more drops the oldest first.</summary>
    public const int MaxVersionsPerModel = 20;

    private static readonly Dictionary<string, int> InFlight = new();

    public sealed class Bindings
    {
        public Dictionary<string, List<string>> Produced { get; set; } = new();
        public Dictionary<string, List<string>> Consumed { get; set; } = new();
    }

    public static Bindings Read(Document? doc)
    {
        if (doc == null) return new Bindings();
        var payload = Store.Get(doc);
        if (payload == null) return new Bindings();
        try
        {
            return JsonConvert.DeserializeObject<Bindings>(payload) ?? new Bindings();
        }
        catch (JsonException ex)
        {
            PluginLog.Error("MelvavelBindingStorage: payload unreadable", ex);
            return new Bindings();
        }
    }

    /// <summary>Appends the versions not yet listed, in order, keeping the newest MaxVersionsPerModel.</summary>
    public static void MergeVersionsFifo(Dictionary<string, List<string>> target, string modelId, List<string> versions)
    {
        if (!target.TryGetValue(modelId, out var list)) target[modelId] = list = new List<string>();
        foreach (var v in versions)
            if (!list.Contains(v)) list.Add(v);
        if (list.Count > MaxVersionsPerModel) list.RemoveRange(0, list.Count - MaxVersionsPerModel);
    }

    /// <summary>relationType PRODUCE binds produced versions; any other value binds consumed ones.</summary>
    public static bool ApplyBind(Document? doc, string modelId, string relationType, List<string> versions) =>
        Update(doc, b => MergeVersionsFifo(Select(b, relationType), modelId, versions));

    public static bool ApplyUnbind(Document? doc, string modelId, string relationType) =>
        Update(doc, b => Select(b, relationType).Remove(modelId));

    /// <summary>Removes one consumed version; the model's binding goes when its last version does.</summary>
    public static void ApplyRemoveConsumedVersion(Document? doc, string repoCode, string seqNum, bool logBindingRemoved)
    {
        lock (InFlight)
            if (InFlight.ContainsKey(repoCode)) return;
        Update(doc, b =>
        {
            if (!b.Consumed.TryGetValue(repoCode, out var list)) return;
            list.Remove(seqNum);
            if (list.Count > 0) return;
            b.Consumed.Remove(repoCode);
            if (logBindingRemoved) PluginLog.Info($"MelvavelBindingStorage: consumed binding removed, modelId={repoCode}");
        });
    }

    public static void RegisterInFlight(string modelId)
    {
        lock (InFlight) InFlight[modelId] = InFlight.TryGetValue(modelId, out var n) ? n + 1 : 1;
    }

    public static void UnregisterInFlight(string modelId)
    {
        lock (InFlight)
        {
            if (!InFlight.TryGetValue(modelId, out var n)) return;
            if (n > 1) InFlight[modelId] = n - 1; else InFlight.Remove(modelId);
        }
    }

    private static Dictionary<string, List<string>> Select(Bindings b, string relationType) =>
        relationType == "PRODUCE" ? b.Produced : b.Consumed;

    private static bool Update(Document? doc, Action<Bindings> change)
    {
        if (doc == null) return false;
        return StorageTransaction.Run(doc, "ECS 模型绑定", () =>
        {
            var bindings = Read(doc);
            change(bindings);
            Store.Set(doc, JsonConvert.SerializeObject(bindings));
        });
    }
}
