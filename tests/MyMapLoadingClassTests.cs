/*
 * Checks that one loader's IsOpen and LoadError reflect only its latest OpenPackage call: a
 * missing file fails with its path in the error, a one-entry zip then succeeds with "No error",
 * and rewriting it as text fails again.
 */
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using MapLibrary;
using Xunit;

public class MyMapLoadingClassTests
{
    [Fact]
    public async Task ReportsTheLastLoad()
    {
        // A fresh temporary directory ensures the package file does not exist yet.
        var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "city.mmpk");
        var map = new MyMapLoadingClass(path);
        Assert.False(await map.OpenPackage());
        Assert.False(map.IsOpen());
        Assert.Contains(path, map.LoadError());
        using (var zip = ZipFile.Open(path, ZipArchiveMode.Create)) zip.CreateEntry("map.json");
        Assert.True(await map.OpenPackage());
        Assert.True(map.IsOpen());
        Assert.Equal("No error", map.LoadError());
        // Overwriting the same path leaves text that cannot open as a zip.
        File.WriteAllText(path, "no zip");
        Assert.False(await map.OpenPackage());
        Assert.False(map.IsOpen());
        Assert.NotEqual("No error", map.LoadError());
    }
}
