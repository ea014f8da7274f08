using LANVIVIO.Kombajn.Services;
using Xunit;

namespace Kombajn.Tests;

public sealed class DemoLanguagePreferencesTests : IDisposable
{
    /// <summary>
    /// Each test instance gets its own folder, so tests never share files.
    /// </summary>
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "kombajn-tests-" + Guid.NewGuid().ToString("N"));
    private string Stored => Path.Combine(_folder, "settings", "language.json");
    private string Installer => Path.Combine(_folder, "demo-language.json");

    public DemoLanguagePreferencesTests() => Directory.CreateDirectory(_folder);

    public void Dispose() => Directory.Delete(_folder, true);

    [Fact]
    public void InstallerChoiceWithAnotherIdWinsAndIsCopied()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Stored)!);
        // The file holds the choice on its first line and an id on the second.
        File.WriteAllText(Stored, "{\"English\":false\nold-id");
        File.WriteAllText(Installer, "{\"English\":true\nnew-id");

        // The ids differ, so the installer file decides, and its content replaces the stored file.
        Assert.True(DemoLanguagePreferences.LoadEnglish(Stored, Installer));
        Assert.Equal(new[] { "{\"English\":true", "new-id" }, File.ReadAllLines(Stored));
    }

    [Fact]
    public void SavedChoiceKeepsTheInstallerIdSoTheNextLoadKeepsIt()
    {
        File.WriteAllText(Installer, "{\"English\":true\nsetup-id");

        // There is no stored file yet, so saving writes the new choice with the installer's id.
        DemoLanguagePreferences.SaveEnglish(false, Stored, Installer);

        Assert.Equal(new[] { "{\"English\":false", "setup-id" }, File.ReadAllLines(Stored));
        Assert.False(DemoLanguagePreferences.LoadEnglish(Stored, Installer));
    }

    [Fact]
    public void WithNeitherFileTheLanguageIsNotEnglish()
    {
        // Missing files give false.
        Assert.False(DemoLanguagePreferences.LoadEnglish(Stored, Installer));
    }
}
