/*
 * Tracks whether the legal notices must be shown by comparing the trimmed text of a marker file
 * with the current revision string.
 */
using System.IO;

namespace LANVIVIO.Kombajn.Services;

internal static class DemoLegalNoticesState
{
    private static readonly string MarkerPath = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
        "LANVIVIO Kombajn Demo",
        "legal-notices.marker");

    private const string Revision = "1.1";

    internal static bool NeedsDisplay()
    {
        try
        {
            // A missing or unreadable marker, or one holding another revision, makes the notices
            // show again; changing Revision shows them once more to every user.
            return File.ReadAllText(MarkerPath).Trim() != Revision;
        }
        catch (Exception exception) when (
            exception is IOException or UnauthorizedAccessException)
        {
            return true;
        }
    }

    internal static void MarkDisplayed()
    {
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(MarkerPath)!);
            // Write failures are ignored, so the notices show again on the next check.
            File.WriteAllText(MarkerPath, Revision);
        }
        catch (Exception exception) when (
            exception is IOException or UnauthorizedAccessException)
        {
        }
    }
}
