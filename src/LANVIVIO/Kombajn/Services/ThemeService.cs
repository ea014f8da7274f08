using System.Windows;

namespace LANVIVIO.Kombajn.Services;

/// <summary>
/// Themes are the resource dictionaries Themes/{id}.xaml, each holding the same brush keys
/// (GreenBrush, FieldBrush, GreenDarkBrush, ...); their order is the order of ThemeCombo's items.
/// </summary>
internal static class ThemeService
{
    private static readonly string[] Ids = ["Dark", "Light"];

    internal static string CurrentId { get; private set; } = Ids[0];

    internal static int ToIndex(string id) => Array.IndexOf(Ids, id);

    internal static string FromIndex(int index) => Ids[index];

    /// <summary>
    /// Applies the theme saved in DemoPaths.ThemeFile; a missing file or an unknown id gives the
    /// first theme.
    /// </summary>
    internal static void LoadAndApply()
    {
        var saved = File.Exists(DemoPaths.ThemeFile) ? File.ReadAllText(DemoPaths.ThemeFile).Trim() : null;
        Apply(Ids.Contains(saved) ? saved! : Ids[0], false);
    }

    /// <summary>
    /// The theme is the application's only merged dictionary, so it replaces the previous one and
    /// every DynamicResource brush follows. A failed save only loses the choice for the next start.
    /// </summary>
    internal static void Apply(string id, bool save)
    {
        var dictionaries = Application.Current.Resources.MergedDictionaries;
        dictionaries.Clear();
        dictionaries.Add(new ResourceDictionary { Source = new Uri($"pack://application:,,,/LANVIVIO/Kombajn/Themes/{id}.xaml") });
        CurrentId = id;
        if (!save)
        {
            return;
        }

        try
        {
            Directory.CreateDirectory(DemoPaths.StorageRoot);
            File.WriteAllText(DemoPaths.ThemeFile, id);
        }
        catch (Exception exception) when (
            exception is IOException or UnauthorizedAccessException)
        {
        }
    }
}
