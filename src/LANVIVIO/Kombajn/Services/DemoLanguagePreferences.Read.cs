using System.IO;

namespace LANVIVIO.Kombajn.Services;

internal static partial class DemoLanguagePreferences
{
    /// <summary>
    /// Reads the shape Write stores: <c>{"English":true</c> or <c>{"English":false</c>, then the
    /// installation id on a second line when there is one. A missing or unreadable file, or one in
    /// another shape, reads as null. An installer file without an id reads as null too, since only
    /// its id tells one installation's choice from the next.
    /// </summary>
    private static LanguageChoice? Read(string path, bool installer)
    {
        string[] lines;
        try
        {
            lines = File.ReadAllLines(path);
        }
        catch (Exception exception) when (
            exception is IOException or UnauthorizedAccessException)
        {
            return null;
        }

        var choice = lines.FirstOrDefault()?.Trim();
        bool english;
        if (choice?.StartsWith("{\"English\":true", StringComparison.Ordinal) == true)
        {
            english = true;
        }
        else if (choice?.StartsWith("{\"English\":false", StringComparison.Ordinal) == true)
        {
            english = false;
        }
        else
        {
            return null;
        }

        var installationId = lines.ElementAtOrDefault(1)?.Trim();
        if (string.IsNullOrEmpty(installationId))
        {
            installationId = null;
        }

        return installer && installationId is null
            ? null
            : new LanguageChoice(english, installationId);
    }
}
