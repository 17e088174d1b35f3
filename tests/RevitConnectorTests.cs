/*
 * Exercises the Revit connector's host methods, binding and identity storage, material name
 * mapping, browser bridge and the rigid-transform math. Most tests open a project through
 * OpenProject and build an EcsHostMethods on a HostBridge with no dispatcher. They then call a
 * host method with a JSON string and raise the UI application's idling event, because the document
 * writes only happen then. MelvavelBindingStorage.Read afterwards shows what reached the document.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Newtonsoft.Json.Linq;
using RevitConnector.Bridge;
using RevitConnector.HostApp.MelvavelToRevit;
using RevitConnector.Plugin;
using Xunit;
using RevitApplication = Autodesk.Revit.ApplicationServices.Application;

namespace Tests;

public class RevitConnectorTests
{
    /// <summary>
    /// Records each posted web message, and lets a test flip IsBrowserInitialized to see when the
    /// bridge starts delivering.
    /// </summary>
    private sealed class Browser : IBrowserScriptExecutor
    {
        public readonly List<string> Messages = new();
        public bool IsBrowserInitialized { get; set; } = true;
        public void ExecuteScript(string script, CancellationToken cancellationToken) { }
        public Task<string> ExecuteScriptWithResultAsync(string script) => Task.FromResult("null");
        public void PostWebMessage(string json) => Messages.Add(json);
    }

    private static (UIApplication ui, Document doc) OpenProject()
    {
        var app = new RevitApplication();
        var ui = new UIApplication(app);
        var doc = app.OpenDocument("Project1", "/tmp/Project1.rvt");
        ui.Activate(doc);
        return (ui, doc);
    }

    [Fact]
    public void BindingIsReadBackFromTheDocumentAfterTheDeferredWriteRuns()
    {
        var (ui, doc) = OpenProject();
        var host = new EcsHostMethods(ui, new HostBridge(dispatch: null));
        // The versions array mixes a number, a null and a string. The stored list is 3 and 4, so
        // the null is dropped and the number is kept as text.
        host.bindECSFileModelRelation("{\"modelId\":\"m1\",\"relationType\":\"CONSUME\",\"versions\":[3,null,\"4\"]}");
        ui.RaiseIdling();
        Assert.Equal(new[] { "3", "4" }, MelvavelBindingStorage.Read(doc).Consumed["m1"]);
        // A new host instance shares no in-memory state with the first, so a true result shows the
        // binding is found in the document.
        var fresh = new EcsHostMethods(ui, new HostBridge(dispatch: null));
        Assert.True((bool)JObject.Parse(fresh.getECSModelBoundOnHost("{\"modelId\":\"m1\"}"))["result"]!);

        host.unbindECSFileModelRelation("{\"modelId\":\"m1\",\"relationType\":\"CONSUME\"}");
        ui.RaiseIdling();
        Assert.False(MelvavelBindingStorage.Read(doc).Consumed.ContainsKey("m1"));
    }

    [Fact]
    public void IdentityAssignedInMemoryIsPersistedByABindAndKeptPerDocument()
    {
        var (ui, doc) = OpenProject();
        // An id is handed out while Read still returns null. The PRODUCE bind then writes that
        // same id, and asking again returns it unchanged.
        var id = EcsHostMethods.GetDocumentId(doc);
        Assert.Null(MelvavelIdentityStorage.Read(doc));
        var host = new EcsHostMethods(ui, new HostBridge(dispatch: null));
        // Here versions arrive as a JSON string that holds an array, and the bind still goes
        // through.
        host.bindECSFileModelRelation("{\"modelId\":\"m2\",\"relationType\":\"PRODUCE\",\"versions\":\"[1]\"}");
        ui.RaiseIdling();
        Assert.Equal(id, MelvavelIdentityStorage.Read(doc));
        Assert.Equal(id, EcsHostMethods.GetDocumentId(doc));
    }

    [Fact]
    public void MaterialNamesLoseReservedAndControlCharacters()
    {
        // Surrounding spaces are trimmed and the colon becomes an underscore. A name that ends up
        // empty falls back to MELVAVEL.
        Assert.Equal("Oak_Red", MelvavelMaterialMapper.SanitizeName(" Oak:Red "));
        Assert.Equal("MELVAVEL", MelvavelMaterialMapper.SanitizeName("   "));
    }

    [Fact]
    public void MergeKeepsOrderDropsRepeatsAndTheOldestBeyondTheCap()
    {
        var d = new Dictionary<string, List<string>>();
        MelvavelBindingStorage.MergeVersionsFifo(d, "m", new List<string> { "1", "2" });
        MelvavelBindingStorage.MergeVersionsFifo(d, "m", new List<string> { "2", "3" });
        Assert.Equal(new[] { "1", "2", "3" }, d["m"]);
        // The second merge adds only 3, giving 1, 2, 3. Adding MaxVersionsPerModel more versions
        // makes three too many, so 1 to 3 are dropped and the list starts at 4.
        MelvavelBindingStorage.MergeVersionsFifo(d, "m", Enumerable.Range(4, MelvavelBindingStorage.MaxVersionsPerModel).Select(i => i.ToString()).ToList());
        Assert.Equal(MelvavelBindingStorage.MaxVersionsPerModel, d["m"].Count);
        Assert.Equal("4", d["m"][0]);
    }

    [Fact]
    public void ConsumedVersionOfAModelInFlightIsKept()
    {
        var (_, doc) = OpenProject();
        MelvavelBindingStorage.ApplyBind(doc, "r1", "CONSUME", new List<string> { "5" });
        // While r1 is in flight, removing its only consumed version leaves the binding in place,
        // and after unregistering the same call removes the entry. The registration is made
        // without doc, so it must be undone before later calls for r1.
        MelvavelBindingStorage.RegisterInFlight("r1");
        MelvavelBindingStorage.ApplyRemoveConsumedVersion(doc, "r1", "5", logBindingRemoved: true);
        Assert.True(MelvavelBindingStorage.Read(doc).Consumed.ContainsKey("r1"));
        MelvavelBindingStorage.UnregisterInFlight("r1");
        MelvavelBindingStorage.ApplyRemoveConsumedVersion(doc, "r1", "5", logBindingRemoved: true);
        Assert.False(MelvavelBindingStorage.Read(doc).Consumed.ContainsKey("r1"));
    }

    [Fact]
    public void BridgeHoldsEventsUntilTheBrowserIsInitialized()
    {
        var bridge = new HostBridge(dispatch: null);
        var browser = new Browser { IsBrowserInitialized = false };
        bridge.Attach(browser);
        bridge.SendEvent("activeDocumentChange", "{\"reason\":\"open\"}");
        Assert.Empty(browser.Messages);
        browser.IsBrowserInitialized = true;
        // The first send after initialization posts the held event and then the progress message,
        // for two messages in all. The event's payload arrives as a JSON object rather than a
        // string.
        bridge.SendProgress("receivingProgressChange", "{\"value\":1}");
        Assert.Equal(2, browser.Messages.Count);
        var first = JObject.Parse(browser.Messages[0]);
        Assert.Equal("activeDocumentChange", (string?)first["name"]);
        Assert.Equal("open", (string?)first["payload"]!["reason"]);
    }

    [Fact]
    public void ReceiveTargetIsTheIdentifiedOpenProjectAndNeverAFamily()
    {
        var (ui, doc) = OpenProject();
        var host = new EcsHostMethods(ui, new HostBridge(dispatch: null));
        Assert.Same(doc, host.ResolveReceiveTargetDocument(EcsHostMethods.GetDocumentId(doc), out _));
        // An id with no open document yields null and a non-empty error.
        Assert.Null(host.ResolveReceiveTargetDocument("closed-document", out var closedError));
        Assert.NotEmpty(closedError);
        var family = ui.Application.OpenDocument("Chair.rfa", "/tmp/Chair.rfa");
        family.IsFamilyDocument = true;
        ui.Activate(family);
        // While a family is active, neither its own id nor an empty id resolves, and the empty id
        // also reports an error.
        Assert.Null(host.ResolveReceiveTargetDocument(EcsHostMethods.GetDocumentId(family), out _));
        Assert.Null(host.ResolveReceiveTargetDocument("", out var familyError));
        Assert.NotEmpty(familyError);
    }

    [Fact]
    public void RigidSolveRecoversRotationAndTranslationAndRejectsMirrorsAndCollinearPoints()
    {
        var refs = new List<double[]> { new double[] { 0, 0, 0 }, new double[] { 2, 0, 0 }, new double[] { 0, 1, 0 } };
        // Rotated 90 degrees about Z, then moved by (5, 0, 0).
        var curs = refs.Select(p => new[] { 5 - p[1], p[0], p[2] }).ToList();
        Assert.Equal(RigidSolveStatus.Ok, MelvavelMath.SolveRigidTransform(refs, curs, out var rotation, out var translation, out _, out _));
        MelvavelMath.RotationToAxisAngle(rotation, out var axis, out var angle);
        Assert.Equal(Math.PI / 2, angle, 6);
        Assert.Equal(1.0, Math.Abs(axis[2]), 6);
        Assert.Equal(new[] { 5.0, 0, 0 }, translation.Select(v => Math.Round(v, 6)));
        // Four or more points in one plane, such as markers at one elevation, are solved as well.
        var flat = refs.Append(new double[] { 2, 1, 0 }).ToList();
        var flatMoved = flat.Select(p => new[] { 5 - p[1], p[0], p[2] }).ToList();
        Assert.Equal(RigidSolveStatus.Ok, MelvavelMath.SolveRigidTransform(flat, flatMoved, out rotation, out translation, out _, out _));
        MelvavelMath.RotationToAxisAngle(rotation, out axis, out angle);
        Assert.Equal(Math.PI / 2, angle, 6);
        Assert.Equal(1.0, Math.Abs(axis[2]), 6);
        // Three points always give right-handed frames; a mirror shows with four or more.
        var solid = refs.Append(new double[] { 0, 0, 3 }).ToList();
        // Negating x on four points that are not coplanar flips handedness, which the solver
        // reports as Mirror rather than as a rotation.
        var mirrored = solid.Select(p => new[] { -p[0], p[1], p[2] }).ToList();
        Assert.Equal(RigidSolveStatus.Mirror, MelvavelMath.SolveRigidTransform(solid, mirrored, out _, out _, out _, out _));
        var line = new List<double[]> { new double[] { 0, 0, 0 }, new double[] { 1, 0, 0 }, new double[] { 2, 0, 0 } };
        // Three points on one line leave the turn about that line undetermined, so the result is
        // Degenerate.
        Assert.Equal(RigidSolveStatus.Degenerate, MelvavelMath.SolveRigidTransform(line, line, out _, out _, out _, out _));
        // The matrix moves x by 304.8. With the point's own 304.8 that makes 609.6 millimetres,
        // which the UnitToFeet(Millimeter) factor scales to the 2 feet checked below.
        MelvavelMath.TransformPoint(MelvavelMath.Multiply(MelvavelMath.Identity(), new double[] { 1,0,0,0, 0,1,0,0, 0,0,1,0, 304.8,0,0,1 }),
            304.8, 0, 0, MelvavelMath.UnitToFeet(melvavel.Unit.Millimeter), out var x, out _, out _);
        Assert.Equal(2.0, x, 9);
    }
}
