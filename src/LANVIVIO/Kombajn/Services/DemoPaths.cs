/*
 * Builds the paths under the user's local application data folder for settings, theme and the demo
 * engine.
 */
using App.Strings;

namespace LANVIVIO.Kombajn.Services;

internal static class DemoPaths
{
    internal static string StorageRoot { get; } = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "LANVIVIO Kombajn Demo");

    /// <summary>
    /// A new GUID is made once per process, so each run gets its own engine folder and EnginePath
    /// points inside it.
    /// </summary>
    internal static string EngineDirectory { get; } = Path.Combine(
        StorageRoot,
        "Engine",
        Guid.NewGuid().ToString("N"));

    internal static string ThemeFile => Path.Combine(
        StorageRoot,
        "theme.txt");

    internal static string LanguageFile => Path.Combine(
        StorageRoot,
        "language.json");

    internal static string EnginePath => Path.Combine(
        EngineDirectory,
        StringTable.CachedString594());
}
