using melvavel;
using Xunit;

public class MelvavelTests
{
    static string WriteStore(string repoCode, int seq, string content)
    {
        var store = Path.Combine(Path.GetTempPath(), "mv-store-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(store, repoCode));
        File.WriteAllText(Path.Combine(store, repoCode, seq + ".model"), content);
        return store;
    }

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
        Assert.Equal(new[] { "Base/Height=3.5", "Base/Note=a\tb" }, props);
    }

    [Fact]
    public void LoadOfAMissingVersionFails()
    {
        var store = WriteStore("repo1", 1, "element\tw1\tWall\n");
        using var manager = new ModelManager();

        var result = Load(manager, store, "repo1", 7);

        Assert.False(result.isOK);
        Assert.NotEqual(0, result.errorCode);
        Assert.Equal(0u, manager.GetElementTable().Size());
    }
}
