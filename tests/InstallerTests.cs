/*
 * Tests the installer engine's embedded manifest, its progress arithmetic, its parsing of the
 * engine's progress file and its post-install size and registry-version checks. Private static
 * methods of InstallEngine are reached by name through reflection, so renaming one or changing its
 * parameters breaks these tests only at run time.
 */
using System.Reflection;
using InstallerUI;
using Xunit;

namespace Tests;

public class InstallerTests
{
    /// <summary>
    /// Searches only non-public static methods. An unknown name makes GetMethod return null, and
    /// the Invoke call then throws. A null result casts to a null nullable such as
    /// InstallProgress?.
    /// </summary>
    private static T CallPrivate<T>(string name, params object[] args) =>
        (T)typeof(InstallEngine).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, args)!;

    [Fact]
    public void EngineReadsTheEmbeddedManifest()
    {
        var engine = new InstallEngine();

        Assert.False(string.IsNullOrEmpty(engine.Manifest.Version));
        Assert.NotEmpty(engine.Manifest.Files);
        Assert.All(engine.Manifest.Files, f => Assert.True(f.Size > 0, f.Path));
        // TotalBytes must equal the sum of the listed file sizes, and every listed size must be
        // positive.
        Assert.Equal(engine.Manifest.Files.Sum(f => f.Size), engine.Manifest.TotalBytes);
        Assert.True(engine.EngineAvailable);
    }

    [Fact]
    public void ProgressPercentAndZeroTotal()
    {
        // 3 of 12 installed gives 3 / 12 = 25 percent, and a zero total yields 0 instead of a
        // division by zero.
        Assert.Equal(25d, new InstallProgress(3, 12).Percent);
        Assert.Equal(0d, new InstallProgress(3, 0).Percent);
    }

    [Fact]
    public void EngineProgressTakesTheLastValidLine()
    {
        string path = Path.Combine(Path.GetTempPath(), "ecs_install_progress.txt");
        try
        {
            // Only 1/8 and 5/8 parse here: /8 lacks an installed count, 3/0 has a zero total and
            // busy is no fraction. The later valid line, 5/8, wins, and the CRLF ending on the
            // first line does not break the split.
            File.WriteAllText(path, "1/8\r\n5/8\n/8\n3/0\nbusy\n");
            var p = CallPrivate<InstallProgress?>("ReadEngineProgress");
            Assert.Equal((5, 8), (p!.Value.Installed, p.Value.Total));

            // When no line is valid, 0/0 included, the result is null, as it also is once the file
            // is gone.
            File.WriteAllText(path, "starting\n0/0\n");
            Assert.Null(CallPrivate<InstallProgress?>("ReadEngineProgress"));

            File.Delete(path);
            Assert.Null(CallPrivate<InstallProgress?>("ReadEngineProgress"));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void PostInstallChecksCompareSizesAndVersion()
    {
        string file = Path.GetTempFileName();
        try
        {
            File.WriteAllBytes(file, new byte[10]);
            bool Check(params ManifestFile[] files) => CallPrivate<bool>("AllFilesMatchSize", files.ToList());

            Assert.True(Check());
            Assert.True(Check(new ManifestFile { Path = file, Size = 10 }));
            Assert.False(Check(new ManifestFile { Path = file, Size = 11 }));
            Assert.False(Check(new ManifestFile { Path = file + ".missing", Size = 10 }));

            // No version to expect skips the registry; a version the registry does not hold fails.
            Assert.True(CallPrivate<bool>("VerifyRegistryVersion", ""));
            Assert.False(CallPrivate<bool>("VerifyRegistryVersion", "1.0.0"));
        }
        finally
        {
            File.Delete(file);
        }
    }
}
