/*
 * Plays Revit's part and the web panel's part around the add-in, without WPF: it opens a stand-in
 * project document, creates HostBridge and EcsHostMethods as ConnectorPlugin.OnApplicationInitialized
 * does, stands in for the browser by printing each event the bridge delivers, and calls the host
 * methods by name with JSON arguments as the page does. Revit's idle loop is played by raising
 * Idling while it waits for an event.
 *
 *   dotnet run --project example -- <model store folder> <model id> <sequence number>
 *
 * The sequence number must be at least 2: the example receives the version before it, then it.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RevitConnector.Bridge;
using RevitConnector.HostApp.MelvavelToRevit;
using RevitConnector.Plugin;
using RevitApplication = Autodesk.Revit.ApplicationServices.Application;

/// <summary>
/// Stands in for the WebView that the bridge normally drives: the page counts as always
/// initialized, scripts are ignored, and each web message is parsed and kept in Events so that Jobs
/// can wait for it.
/// </summary>
public sealed class PanelSession : IBrowserScriptExecutor
{
    public readonly RevitApplication App = new();
    public readonly UIApplication Ui;
    public readonly HostBridge Bridge = new(dispatch: null);
    public readonly EcsHostMethods Host;
    public readonly Document Doc;
    /// <summary>
    /// Every event posted by the bridge, in arrival order; PostWebMessage and WaitFor both take
    /// this list's lock.
    /// </summary>
    public readonly List<JObject> Events = new();
    /// <summary>
    /// Each Call's method name and parsed answer, with null for a method that returned no string.
    /// </summary>
    public readonly List<(string Method, JObject Answer)> Answers = new();
    private readonly TextWriter _out;
    /// <summary>
    /// Counter behind NewRequestId, changed only through Interlocked.
    /// </summary>
    private int _request;

    /// <summary>
    /// On Unix, .NET's Environment.SetEnvironmentVariable changes only the runtime's own copy of
    /// the environment, so libc setenv is called to make the value visible to native code;
    /// overwrite 1 replaces an existing value.
    /// </summary>
    [DllImport("libc", EntryPoint = "setenv")]
    private static extern int SetNativeEnvironment(string name, string value, int overwrite);

    public PanelSession(string store, TextWriter output)
    {
        _out = output;
        // The native melvavel stand-in reads its model store from this setting.
        if (OperatingSystem.IsWindows()) Environment.SetEnvironmentVariable("MELVAVEL_MODEL_STORE", Path.GetFullPath(store));
        else SetNativeEnvironment("MELVAVEL_MODEL_STORE", Path.GetFullPath(store), 1);
        // The host's hooks are set and the bridge attached before Project1 is opened and
        // activated, so the opening and activation already meet those subscriptions.
        Ui = new UIApplication(App);
        Host = new EcsHostMethods(Ui, Bridge, "standard");
        Host.HookDocumentChanged();
        Host.HookGroupCommandBindings(new UIControlledApplication(App));
        Bridge.Attach(this);
        Doc = App.OpenDocument("Project1", Path.Combine(Path.GetTempPath(), "Project1.rvt"));
        Ui.Activate(Doc);
    }

    /// <summary>
    /// No browser is involved: scripts are dropped, and any script awaiting a result gets the JSON
    /// text null.
    /// </summary>
    public bool IsBrowserInitialized => true;
    public void ExecuteScript(string script, CancellationToken cancellationToken) { }
    public Task<string> ExecuteScriptWithResultAsync(string script) => Task.FromResult("null");

    public void PostWebMessage(string json)
    {
        // Each message must be a JSON object, or JObject.Parse throws.
        lock (Events) Events.Add(JObject.Parse(json));
        _out.WriteLine("  event " + json);
    }

    /// <summary>Calls a host method by name as the page does; returns its JSON answer, if any.</summary>
    public JObject Call(string method, object args = null, EcsHostMethods host = null)
    {
        // With no arguments the method receives null, not an empty JSON object.
        var json = args == null ? null : JsonConvert.SerializeObject(args);
        // Looks the method up by name on EcsHostMethods and passes the JSON as its only argument,
        // so every name used must be a public method taking one string; an unknown name makes
        // Invoke fail on null, and a void or non-string result gives a null answer. The host
        // argument lets Actions query a freshly built EcsHostMethods instead of the session's.
        var answer = typeof(EcsHostMethods).GetMethod(method)!.Invoke(host ?? Host, new object[] { json }) as string;
        _out.WriteLine($"  {method}({json}) -> {answer}");
        var parsed = answer == null ? null : JObject.Parse(answer);
        Answers.Add((method, parsed));
        return parsed;
    }

    /// <summary>
    /// Yields req1, req2, req3 and so on, unique within the session.
    /// </summary>
    public string NewRequestId() => "req" + Interlocked.Increment(ref _request);

    /// <summary>Raises Idling until an event with this name (and request id) arrives, counting events from index from.</summary>
    public JObject WaitFor(string name, string requestId = null, bool idle = true, int from = 0)
    {
        // Polls every 10 ms for up to 60 s of wall-clock time, then gives up with
        // TimeoutException.
        for (var deadline = DateTime.Now.AddSeconds(60); DateTime.Now < deadline; Thread.Sleep(10))
        {
            lock (Events)
            {
                // Skipping the first from events keeps an earlier event of the same name from
                // matching, and a null requestId accepts any payload; Receive, for example, passes
                // the count taken before its cancelled request, so progress events from earlier
                // receives are ignored.
                var found = Events.Skip(from).FirstOrDefault(e => (string)e["name"] == name
                    && (requestId == null || (string)e["payload"]?["requestId"] == requestId));
                if (found != null) return found;
            }
            // Idling is raised outside the lock, so PostWebMessage is not held up while its
            // handlers run; with idle false nothing is raised, and only events produced on other
            // threads can end the wait.
            if (idle) Ui.RaiseIdling();
        }
        throw new TimeoutException("no " + name + " event");
    }

    public void Section(string title) => _out.WriteLine(title);

    /// <summary>
    /// Reads received groups from Project1 only, whichever document is active.
    /// </summary>
    public List<Group> ReceivedGroups(string modelId) => MelvavelReceiveStorage.FindRecordGroups(Doc, modelId);
}

/// <summary>
/// Main runs these steps in order on one session, and later steps rely on earlier ones: GroupEdits
/// expects exactly the one received group that Receive leaves behind.
/// </summary>
public static class Jobs
{
    public static void Queries(PanelSession s)
    {
        s.Section("1. panel queries");
        // Each query is called with no arguments.
        foreach (var query in new[] { "getECSConfig", "getECSInitialData", "getECSUserAccounts", "getECSWorkspaceContext",
                     "getECSHostModelInfo", "getECSSendContext", "getECSBadModelsState", "hasProcessingModels" })
            s.Call(query);
    }

    public static void Actions(PanelSession s)
    {
        s.Section("2. panel actions");
        s.Call("exeECSAction", new { action = "ACT_SIGN_IN", payload = new { accessToken = "token-1", userId = "u1", userName = "ada", displayName = "Ada" } });
        s.Section("  a new EcsHostMethods restores the saved account:");
        // A fresh EcsHostMethods with its own unattached bridge, so its answer comes from what
        // sign-in stored and not from the session's host; the same check is repeated after
        // sign-out.
        s.Call("getECSUserAccounts", host: new EcsHostMethods(s.Ui, new HostBridge(dispatch: null)));
        s.Call("exeECSAction", new { action = "ACT_SIGN_OUT" });
        s.Call("getECSUserAccounts", host: new EcsHostMethods(s.Ui, new HostBridge(dispatch: null)));
        s.Call("exeECSAction", new { action = "ACT_APP_MOUNTED" });
        // Prints whether the session's host now counts the app as mounted.
        s.Section("  app mounted: " + s.Host.IsAppMounted);
        s.Call("exeECSAction", new { action = "ACT_OPEN_URL", payload = new { url = "https://localhost/help" } });
        s.Call("exeECSAction", new { action = "ACT_VISIBILITY_CHANGE", payload = new { visible = true } });
        s.Call("exeECSAction", new { action = "ACT_SET_MODEL_PLACEMENT" });
    }

    public static void Bindings(PanelSession s, string modelId)
    {
        s.Section("3. bind and unbind");
        s.Call("bindECSFileModelRelation", new { modelId, relationType = "CONSUME", versions = new[] { 1 } });
        // Idling is raised after bind and after unbind so that work left for Revit's idle loop
        // runs before the next query.
        s.Ui.RaiseIdling();
        s.Call("getECSModelBoundOnHost", new { modelId });
        s.Call("getECSModelConvertedOnHost", new { modelId });
        s.Call("unbindECSFileModelRelation", new { modelId, relationType = "CONSUME" });
        s.Ui.RaiseIdling();
        s.Call("getECSModelBoundOnHost", new { modelId });
    }

    public static void Receive(PanelSession s, string modelId, int seq)
    {
        s.Section("4. receive");
        var documentId = EcsHostMethods.GetDocumentId(s.Doc);
        var first = s.NewRequestId();
        // Sequence numbers go out as strings. With seq 5, this step asks for version 4 here,
        // version 5 twice below, version 4 again for the cancelled request and version 1005 as the
        // missing one.
        s.Call("notifyClientToReceiveData", new { modelId, seqNum = (seq - 1).ToString(), requestId = first, modelName = "Demo", documentId });
        s.WaitFor("receiveResultChange", first);
        PrintGroups(s, modelId);
        s.Section("  a newer version replaces the group; a second request for it follows the first:");
        string second = s.NewRequestId(), follower = s.NewRequestId();
        s.Call("ensureAndReceiveClientData", new { modelId, seqNum = seq.ToString(), requestId = second, modelName = "Demo", documentId });
        // Both requests for the new version are issued before either is waited for, so the second
        // arrives while the first is still open.
        s.Call("ensureAndReceiveClientData", new { modelId, seqNum = seq.ToString(), requestId = follower, modelName = "Demo", documentId });
        s.WaitFor("receiveResultChange", second);
        s.WaitFor("receiveResultChange", follower);
        PrintGroups(s, modelId);
        s.Call("getECSModelReceivableStatus", new { modelId });
        s.Call("getECSModelConvertedOnHost", new { modelId });
        s.Section("  cancelReceive while a receive waits for Revit:");
        var cancelled = s.NewRequestId();
        // Events already logged are skipped by the WaitFor below, so only progress from the
        // request that follows counts.
        var seen = s.Events.Count;
        s.Call("ensureAndReceiveClientData", new { modelId, seqNum = (seq - 1).ToString(), requestId = cancelled, documentId });
        // With idle false no Idling is raised while waiting, so cancelReceive is called before
        // Revit's idle loop gets a turn.
        s.WaitFor("receivingProgressChange", idle: false, from: seen);
        s.Call("cancelReceive", new { modelId });
        s.WaitFor("receiveResultChange", cancelled);
        PrintGroups(s, modelId);
        s.Section("  a missing version:");
        var missing = s.NewRequestId();
        s.Call("ensureAndReceiveClientData", new { modelId, seqNum = (seq + 1000).ToString(), requestId = missing, documentId });
        s.WaitFor("receiveResultChange", missing);
    }

    public static void LayersAndHighlight(PanelSession s, string modelId)
    {
        s.Section("5. layer tree and highlight");
        s.Call("getECSModelLayerTreeData", new { modelId });
        s.Call("highlight", new { modelId, ids = new[] { "w1" } });
    }

    public static Document DocumentEvents(PanelSession s)
    {
        s.Section("6. document events");
        // Switching the active document from Project1 to Project2, then saving and saving under a
        // new name, produces activation and save events; SaveAs changes the document's title to
        // Project2-copy.
        var other = s.App.OpenDocument("Project2", Path.Combine(Path.GetTempPath(), "Project2.rvt"));
        s.Ui.Activate(s.Doc);
        s.Ui.Activate(other);
        other.Save();
        other.SaveAs(Path.Combine(Path.GetTempPath(), "Project2-copy.rvt"));
        s.Ui.RaiseIdling();
        // Prints the identity stored in the document next to the id the host uses for it.
        s.Section($"  identity kept in the document: {MelvavelIdentityStorage.Read(other)} (in use: {EcsHostMethods.GetDocumentId(other)})");
        // Project2 is closed and Project1 made active again so that the following steps work on
        // it; the closed document is returned, but Main does not use it.
        other.Close();
        s.Ui.Activate(s.Doc);
        return other;
    }

    public static void GroupEdits(PanelSession s, string modelId, int seq)
    {
        s.Section("7. group edits");
        // Single throws unless Project1 holds exactly one received group for this model.
        var group = s.ReceivedGroups(modelId).Single();
        s.Section("  move: the registry's bounding box is refreshed on Idling (the panel is not told)");
        // The move has to run inside a transaction, and committing it raises DocumentChanged; the
        // same pattern wraps the ungroup and the delete below.
        Modify(s.Doc, "Move", () => ElementTransformUtils.MoveElement(s.Doc, group.Id, new XYZ(10, 0, 0)));
        s.Section("  before Idling: " + RegistryBox(s, group));
        Idle(s);
        s.Section("  after Idling:  " + RegistryBox(s, group));
        s.Section("  group edit mode (a temporary document titled after the group type):");
        // The title is the group type's name with .rvt appended, and no path is given.
        var temp = s.App.OpenDocument(group.GroupType.Name + ".rvt");
        s.Ui.Activate(temp);
        // One tick runs with the temporary document active and one after it is closed with
        // Project1 active; the receivable status is queried in between, while the temporary
        // document is still open.
        WatcherTick(s);
        s.Ui.Activate(s.Doc);
        s.Call("getECSModelReceivableStatus", new { modelId });
        temp.Close();
        WatcherTick(s);
        s.Section("  ungroup:");
        // The ungroup runs through ExecuteCommand under Revit's ungroup command id rather than
        // being called directly; UngroupMembers keeps the members and deletes the group instance.
        s.Ui.ExecuteCommand("ID_EDITGROUP_UNGROUP", () => Modify(s.Doc, "Ungroup", () => group.UngroupMembers()));
        Idle(s);
        s.Section("  receive again, then delete the group:");
        var again = s.NewRequestId();
        // Receiving the version again gives a fresh group, since the ungroup deleted the previous
        // one.
        s.Call("ensureAndReceiveClientData", new { modelId, seqNum = seq.ToString(), requestId = again, documentId = EcsHostMethods.GetDocumentId(s.Doc) });
        s.WaitFor("receiveResultChange", again);
        var received = s.ReceivedGroups(modelId).Single();
        // The delete likewise runs under the delete command id; Idle then lets idle work run
        // before the groups are printed.
        s.Ui.ExecuteCommand("ID_BUTTON_DELETE", () => Modify(s.Doc, "Delete", () => s.Doc.Delete(received.Id)));
        Idle(s);
        PrintGroups(s, modelId);
    }

    public static void Send(PanelSession s, string modelId)
    {
        s.Section("8. send");
        // Each send gets a new request id, and nothing waits for its events.
        s.Call("ensureAndSendClientData", new { modelId, requestId = s.NewRequestId() });
        s.Call("notifyClientToSendData", new { requestId = s.NewRequestId() });
    }

    /// <summary>What GroupEditUiWatcher does on each tick of its UI timer.</summary>
    private static void WatcherTick(PanelSession s)
    {
        // Uses whichever document is active, so the result depends on which document the caller
        // activated.
        var doc = s.Ui.ActiveUIDocument.Document;
        var id = EcsHostMethods.GetDocumentId(doc);
        var answer = s.Call("isCurrentDocumentEditing", new { documentId = id });
        // Reports group editing only when the answer's editType is GROUP_EDIT; a null answer
        // throws here.
        s.Host.PushGroupEditChange((string)answer["editType"] == "GROUP_EDIT", id, doc.Title);
    }

    /// <summary>
    /// Finds the registry entry whose InstanceId equals the group's id and prints each bounding-box
    /// value with at most two decimals, so that 10 prints as 10 and 3.14159 as 3.14.
    /// </summary>
    private static string RegistryBox(PanelSession s, Group group) =>
        string.Join(", ", EcsReceivedGroupRegistry.Read(s.Doc).Groups.Single(g => g.InstanceId == group.Id.Value).MemberBBox.Select(v => v.ToString("0.##")));

    private static void Modify(Document doc, string name, Action change)
    {
        // If the change throws, disposal rolls back the started transaction and no DocumentChanged
        // is raised.
        using var tx = new Transaction(doc, name);
        tx.Start();
        change();
        tx.Commit();
    }

    private static void Idle(PanelSession s)
    {
        // Five Idling rounds about 20 ms apart give queued idle work several chances to run.
        for (var i = 0; i < 5; i++) { s.Ui.RaiseIdling(); Thread.Sleep(20); }
    }

    private static void PrintGroups(PanelSession s, string modelId)
    {
        var groups = s.ReceivedGroups(modelId);
        foreach (var g in groups)
            s.Section($"  group '{g.GroupType.Name}' with {g.GetMemberIds().Count} shapes, record: {JsonConvert.SerializeObject(MelvavelReceiveStorage.Read(g))}");
        // Printed when Project1 holds no received group for the model.
        if (groups.Count == 0) s.Section("  no received group");
    }
}

public static class Program
{
    public static int Main(string[] args)
    {
        // seq must be at least 2 because the receive step first asks for seq - 1; a bad command
        // line prints the usage and exits with 2.
        if (args.Length < 3 || !int.TryParse(args[2], out var seq) || seq < 2)
        {
            Console.Error.WriteLine("usage: Example <model store folder> <model id> <sequence number, at least 2>");
            return 2;
        }
        // The first argument is the model store folder, and the second is the model id passed to
        // each step.
        var session = new PanelSession(args[0], Console.Out);
        Jobs.Queries(session);
        Jobs.Actions(session);
        Jobs.Bindings(session, args[1]);
        Jobs.Receive(session, args[1], seq);
        Jobs.LayersAndHighlight(session, args[1]);
        Jobs.DocumentEvents(session);
        Jobs.GroupEdits(session, args[1], seq);
        Jobs.Send(session, args[1]);
        return 0;
    }
}
