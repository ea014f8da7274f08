/*
 * Decides whether the demo UI starts in English, using a user settings file and an installer file
 * beside the executable. When the installer file is readable and carries a different installation
 * id than the stored settings, its choice wins and is copied into the settings file. Otherwise the
 * stored choice is used, defaulting to false. SaveEnglish writes the user's choice tagged with the
 * current installation id.
 */
using System.IO;
using System.Text;

namespace LANVIVIO.Kombajn.Services;

internal static partial class DemoLanguagePreferences
{
    private static string SettingsPath => DemoPaths.LanguageFile;

    private static string InstallerPath =>
        Path.Combine(AppContext.BaseDirectory, "demo-language.json");

    internal static bool LoadEnglish(
        string? path = null,
        string? installerPath = null)
    {
        // Callers may pass their own paths; null selects the default locations.
        path ??= SettingsPath;
        installerPath ??= InstallerPath;
        var stored = Read(path, false);
        var installer = Read(installerPath, true);
        if (installer is not null &&
            !string.Equals(
                stored?.InstallationId,
                installer.InstallationId,
                StringComparison.Ordinal))
        {
            // IO and access errors while copying are ignored, and the installer value is still
            // returned.
            try
            {
                Write(path, installer.English, installer.InstallationId);
            }
            catch (Exception exception) when (
                exception is IOException or UnauthorizedAccessException)
            {
            }
            return installer.English;
        }
        return stored?.English ?? false;
    }

    internal static void SaveEnglish(
        bool english,
        string? path = null,
        string? installerPath = null)
    {
        path ??= SettingsPath;
        installerPath ??= InstallerPath;
        // The installer id is preferred, so the next load finds matching ids and keeps the saved
        // choice instead of reapplying the installer's.
        var installationId =
            Read(installerPath, true)?.InstallationId ??
            Read(path, false)?.InstallationId;
        Write(path, english, installationId);
    }

    private static void Write(
        string path,
        bool english,
        string? installationId)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        // The text starts with the English flag and adds the id on a new line when one is known;
        // it is written as UTF-8 without a byte-order mark.
        var text =
            (english ? "{\"English\":true" : "{\"English\":false") +
            (installationId is null ? "" : Environment.NewLine + installationId);
        File.WriteAllText(
            path,
            text,
            new UTF8Encoding(false));
    }

    private sealed record LanguageChoice(bool English, string? InstallationId);
}
