using CommandLine;
using Xunit;

namespace Kombajn.Tests;

public sealed class EngineExtractorTests : IDisposable
{
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "kombajn-engine-" + Guid.NewGuid().ToString("N"));

    public void Dispose()
    {
        // A test that passes has already removed the folder, so the check avoids deleting a
        // missing one.
        if (Directory.Exists(_folder)) Directory.Delete(_folder, true);
    }

    [Fact]
    public void AFailedExtractRemovesTheFolderItCreated()
    {
        // The engine file names are hidden strings, so extraction fails as it does at start.
        var extractor = new EngineExtractor(_folder, _ => new MemoryStream([1, 2, 3]));

        // The extractor created this folder itself, so the failure must take it away.
        Assert.ThrowsAny<Exception>(extractor.Extract);
        Assert.False(Directory.Exists(_folder));
    }

    [Fact]
    public void AnExistingFolderIsNeitherReusedNorRemoved()
    {
        Directory.CreateDirectory(_folder);
        File.WriteAllText(Path.Combine(_folder, "keep.txt"), "x");
        var extractor = new EngineExtractor(_folder, _ => new MemoryStream([1]));

        Assert.ThrowsAny<Exception>(extractor.Extract);
        // The folder existed before, so neither the failure nor the rollback may delete it.
        extractor.Rollback();
        Assert.True(File.Exists(Path.Combine(_folder, "keep.txt")));
    }
}
