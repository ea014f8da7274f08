using System.Text.RegularExpressions;
using App.Strings;

namespace LANVIVIO.Kombajn.Services;

internal static class ResponseParsing
{
    /// <summary>
    /// A line that begins with <c>Error:</c> or <c>Błąd:</c>, in any case.
    /// </summary>
    private static readonly Regex ErrorLine = new(@"^[ \t]*(?:Error|Błąd):", RegexOptions.Multiline | RegexOptions.IgnoreCase);

    /// <summary>
    /// The engine's second argument for a module: its baud, as ApplyModuleDiagnosticTarget chooses
    /// it for the diagnostics page (38400 for the one module at BaudCombo index 1, else 19200).
    /// </summary>
    internal static string ModuleBaud(string address) =>
        address == StringTable.CachedString89() ? "38400" : "19200";

    /// <summary>
    /// True when a line of the module's response reports an error (see ErrorLine).
    /// </summary>
    internal static bool ContainsErrorText(string output) => ErrorLine.IsMatch(output);
}
