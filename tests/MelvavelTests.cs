/*
 * Loads models from a file-based version store and checks both the element table and the scene
 * extracted from it. Each test writes tab-separated .model files under a fresh temporary folder
 * and points a ModelManager's receive option at that folder, repo code and sequence number. It
 * then calls Load and inspects the manager's element table, or hands the manager to
 * MelvavelSceneExtractor.Extract.
 */
using melvavel;
using RevitConnector.HostApp.MelvavelToRevit;
using Xunit;

public class MelvavelTests
{
    /// <summary>
    /// A GUID-named folder per call keeps tests from reading each other's files. Each file is named
    /// after its sequence number, as in repo1/2.model.
    /// </summary>
    static string WriteStore(string repoCode, int seq, string content)
    {
        var store = Path.Combine(Path.GetTempPath(), "mv-store-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(store, repoCode));
        File.WriteAllText(Path.Combine(store, repoCode, seq + ".model"), content);
        return store;
    }

    /// <summary>
    /// The receive option is read, edited and set back before Load, so the path and sequence number
    /// are in place when the load runs.
    /// </summary>
    static EcsResult Load(ModelManager manager, string store, string repoCode, int seq)
    {
        var options = manager.GetOptions();
        options.SetRepoCode(repoCode);
        options.SetAccessToken("token");
        options.SetProductCode("revit-plugin-connector");
        var receiveOption = options.GetReceiveOption();
        receiveOption.remotePath = store;
        receiveOption.commitSeqNum = seq;
        options.SetReceiveOption(receiveOption);
        return manager.Load();
    }

    [Fact]
    public void LoadReadsTheModelVersionFromTheStoreAndItsComponentsBack()
    {
        var store = WriteStore("repo1", 2,
            "element\tw1\tWall 1\nprop\tBase\tHeight\t3.5\nprop\tBase\tNote\ta\tb\nelement\tc1\tColumn\n");
        File.WriteAllText(Path.Combine(store, "repo1", "1.model"), "element\told\tOld\n");
        using var manager = new ModelManager();

        // With both 1.model and 2.model present, sequence -1 loads version 2, the newest, with its
        // two elements; the element from 1.model is not among them.
        var result = Load(manager, store, "repo1", -1);

        Assert.True(result.isOK);
        Assert.Equal(2, result.versionNum);
        Assert.Equal(2, result.receivedCount);
        var names = new List<string>();
        manager.GetElementTable().Foreach(e => { names.Add(e.GetId() + ":" + e.GetName()); return true; });
        Assert.Equal(new[] { "w1:Wall 1", "c1:Column" }, names);
        var props = new List<string>();
        manager.GetElementTable().Find("w1").GetProps().Foreach(p =>
        {
            props.Add(p.GetGroupName() + "/" + p.GetName() + "=" + p.GetValue());
            return true;
        });
        // The Note line carries a and b as separate fields after the name, and they come back
        // joined by a tab as a single value.
        Assert.Equal(new[] { "Base/Height=3.5", "Base/Note=a\tb" }, props);
    }

    [Fact]
    public void LoadOfAMissingVersionFails()
    {
        var store = WriteStore("repo1", 1, "element\tw1\tWall\n");
        using var manager = new ModelManager();

        // Only 1.model exists, so asking for version 7 fails with a non-zero error code and leaves
        // the element table empty.
        var result = Load(manager, store, "repo1", 7);

        Assert.False(result.isOK);
        Assert.NotEqual(0, result.errorCode);
        Assert.Equal(0u, manager.GetElementTable().Size());
    }

    [Fact]
    public void ExtractorReadsMeshesAndMaterialsInFeet()
    {
        var store = WriteStore("repo1", 1,
            "model\tplant.ifc\tMillimeter\nmaterial\tm1\tSteel\t10\t20\t30\t0.5\n" +
            "element\tt1\tTetra\nmesh\tm1\t0 0 0 304.8 0 0 0 304.8 0 0 0 304.8\t0 2 1 0 1 3 0 3 2 1 2 3\n" +
            "element\tf1\tFace\nmesh\tnone\t0 0 0 609.6 0 0 0 609.6 0\t0 1 2\n");
        using var manager = new ModelManager();
        Assert.True(Load(manager, store, "repo1", 1).isOK);

        var scene = MelvavelSceneExtractor.Extract(manager, 0.001, CancellationToken.None, null);

        Assert.Equal(("Millimeter", "plant.ifc"), (scene.Unit, scene.FileName));
        var material = Assert.Single(scene.Materials);
        Assert.Equal(("Steel", 10, 20, 30, 0.5), (material.Name, (int)material.R, (int)material.G, (int)material.B, material.Opacity));
        var tetra = Assert.Single(scene.Components[0].Meshes);
        Assert.True(tetra.IsClosed);
        Assert.Equal("m1", tetra.MaterialId);
        // Vertex 1 sits at x 304.8 millimetres and comes back as 1.0 foot. The tetrahedron's four
        // triangles give 12 indices and form a closed surface, while the single triangle of f1
        // stays open.
        Assert.Equal(1.0, tetra.Vertices[3], 6);
        Assert.Equal(12, tetra.Triangles.Length);
        Assert.False(scene.Components[1].Meshes[0].IsClosed);
        // Only f1's mesh names none, which matches no material record.
        Assert.Equal(1, scene.MeshesWithoutMaterial);
        // The box reaches 609.6 millimetres in x and y from f1 and 304.8 in z from t1, which is 2,
        // 2 and 1 foot.
        Assert.Equal(new[] { 0, 0, 0, 2.0, 2.0, 1.0 }, scene.BoundingBox!.Select(v => Math.Round(v, 6)));
        // The walks' callbacks capture the scene; none of them is held once Extract returns.
        static WeakReference ExtractWeakly(ModelManager m) => new(MelvavelSceneExtractor.Extract(m, 0.001, CancellationToken.None, null));
        var extracted = ExtractWeakly(manager);
        GC.Collect();
        GC.WaitForPendingFinalizers();
        Assert.False(extracted.IsAlive);
    }
}
