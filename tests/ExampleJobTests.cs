using Newtonsoft.Json.Linq;
using RevitConnector.HostApp.MelvavelToRevit;
using RevitConnector.Plugin;
using Xunit;

// The stand-in host runs raised external events on whichever UIApplication idles, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

/// <summary>One test per job of the example, through the example's own session and jobs.</summary>
public class ExampleJobTests
{
    /// <summary>
    /// Every test builds a new session, so no answers or events carry over between tests; log
    /// output goes to TextWriter.Null, which discards it.
    /// </summary>
    private static PanelSession Start() => new("store", TextWriter.Null);

    /// <summary>
    /// nth is zero-based, so nth 1 picks the second answer to the method; ElementAt throws and
    /// fails the test when fewer answers were recorded.
    /// </summary>
    private static JObject Answer(PanelSession s, string method, int nth = 0) =>
        s.Answers.Where(a => a.Method == method).ElementAt(nth).Answer;

    private static List<JObject> Events(PanelSession s, string name)
    {
        // Locks s.Events and copies the matching payloads into a list, so the test iterates a
        // snapshot rather than the live collection.
        lock (s.Events) return s.Events.Where(e => (string)e["name"] == name).Select(e => (JObject)e["payload"]).ToList();
    }

    /// <summary>
    /// Single fails the test when a request id has no result event or more than one.
    /// </summary>
    private static string Result(PanelSession s, string requestId) =>
        (string)Events(s, "receiveResultChange").Single(p => (string)p["requestId"] == requestId)["status"];

    [Fact]
    public void PanelQueriesDescribeTheConnectorAndTheActiveDocument()
    {
        var s = Start();
        Jobs.Queries(s);
        Assert.Equal("revit-plugin-connector", (string)Answer(s, "getECSConfig")["connectorCode"]);
        Assert.Equal(EcsHostMethods.GetDocumentId(s.Doc), (string)Answer(s, "getECSWorkspaceContext")["documentId"]);
        Assert.False((bool)Answer(s, "hasProcessingModels")["result"]);
    }

    [Fact]
    public void SignInIsRestoredByTheNextHostAndSignOutClearsIt()
    {
        var s = Start();
        Jobs.Actions(s);
        Assert.Equal("token-1", (string)Answer(s, "getECSUserAccounts")["list"]![0]!["accessToken"]);
        Assert.Empty(Answer(s, "getECSUserAccounts", 1)["list"]!);
        Assert.True(s.Host.IsAppMounted);
    }

    [Fact]
    public void BindAndUnbindAreReadBack()
    {
        var s = Start();
        Jobs.Bindings(s, "demo");
        Assert.True((bool)Answer(s, "getECSModelBoundOnHost")["result"]);
        Assert.False((bool)Answer(s, "getECSModelBoundOnHost", 1)["result"]);
    }

    [Fact]
    public void ReceiveCreatesTheGroupReplacesItWithTheNewerVersionAndFailsForAMissingOne()
    {
        var s = Start();
        Jobs.Receive(s, "demo", 2);
        // Requests req1 to req4 succeed and req5 fails; a receiving progress event with status
        // cancel must also have been sent.
        Assert.Equal(new[] { "success", "success", "success", "success", "failed" }, new[] { "req1", "req2", "req3", "req4", "req5" }.Select(r => Result(s, r)));
        Assert.Contains(Events(s, "receivingProgressChange"), p => (string)p["status"] == "cancel");
        var group = Assert.Single(s.ReceivedGroups("demo"));
        // One group remains after the newer version replaced the first, and the seqNum stored on
        // it is 2.
        Assert.Equal("2", MelvavelReceiveStorage.Read(group)!.SeqNum);
        Assert.Equal(2, group.GetMemberIds().Count);
        Assert.Equal("2", (string)Answer(s, "getECSModelConvertedOnHost")["seqNum"]);
    }

    [Fact]
    public void LayerTreeIsEmptyAndHighlightAnswersNothing()
    {
        var s = Start();
        Jobs.LayersAndHighlight(s, "demo");
        Assert.Empty(Answer(s, "getECSModelLayerTreeData")["data"]!);
        Assert.Null(Answer(s, "highlight"));
    }

    [Fact]
    public void DocumentEventsReachThePanelAndSaveAsGivesANewPersistedIdentity()
    {
        var s = Start();
        var other = Jobs.DocumentEvents(s);
        Assert.Equal(new[] { "open", "open", "activate", "activate", "save", "save", "close", "activate" },
            Events(s, "activeDocumentChange").Select(p => (string)p["reason"]));
        var changed = Assert.Single(Events(s, "documentIdChanged"));
        // Save As must give the document a different id, and the new id is the one
        // MelvavelIdentityStorage reads back from the document the job returned.
        Assert.NotEqual((string)changed["oldDocumentId"], (string)changed["newDocumentId"]);
        Assert.Equal((string)changed["newDocumentId"], MelvavelIdentityStorage.Read(other));
    }

    [Fact]
    public void GroupEditsAreReportedAfterIdling()
    {
        var s = Start();
        Jobs.Receive(s, "demo", 2);
        Jobs.GroupEdits(s, "demo", 2);
        // Both edits are reported, the ungrouping before the deletion; afterwards the second
        // receivable-status answer is false and no received group named demo is left.
        Assert.Equal(new[] { "ungrouped", "deleted" }, Events(s, "receivedModelChange").Select(p => (string)p["payload"]!["changeType"]));
        Assert.Equal(new[] { true, false }, Events(s, "groupEditChange").Select(p => (bool)p["payload"]!["editing"]));
        Assert.False((bool)Answer(s, "getECSModelReceivableStatus", 1)["receivable"]);
        Assert.Empty(s.ReceivedGroups("demo"));
    }

    [Fact]
    public void SendAnswersNotImplemented()
    {
        var s = Start();
        Jobs.Send(s, "demo");
        Assert.All(Events(s, "sendResultChange"), p => Assert.Equal("SendNotImplemented", (string)p["errCode"]));
        // Exactly two send results are expected, and the assertion above requires every one of
        // them to carry the SendNotImplemented error code.
        Assert.Equal(2, Events(s, "sendResultChange").Count);
    }
}
