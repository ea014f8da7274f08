using System.Text.RegularExpressions;

namespace LANVIVIO.Kombajn.Services;

/// <summary>
/// Names a read image after the control unit it came from. The identification is the text of the
/// line that CaptureEcuDescription reads too: <c>Pełny tekst: ...</c> or <c>Full ECU text: ...</c>.
/// </summary>
internal static class ReadFileName
{
    private static readonly Regex IdentificationLine = new("(?:Pełny tekst|Full ECU text):(?<id>.*)", RegexOptions.IgnoreCase);

    /// <summary>
    /// Characters Windows refuses in a file name (and control characters), with whitespace, in runs.
    /// </summary>
    private static readonly Regex NotInFileName = new(@"[\s<>:""/\\|?*\x00-\x1f]+");

    /// <summary>
    /// The text of the first identification line, trimmed; null when there is none or it is empty.
    /// </summary>
    internal static string? FindIdentification(string output)
    {
        var identification = IdentificationLine.Match(output).Groups["id"].Value.Trim();
        return identification.Length == 0 ? null : identification;
    }

    /// <summary>
    /// The identification with every run of refused characters or whitespace turned into one '_'
    /// (none at the ends), then "_" + <paramref name="moduleHint"/> when given and "_EEPROM" when
    /// <paramref name="eeprom"/> is true, with the extension of <paramref name="defaultName"/>.
    /// Without an identification, or with nothing of it left, the default name is kept.
    /// </summary>
    internal static string Suggest(string? identification, string defaultName, bool? eeprom, string? moduleHint)
    {
        var name = NotInFileName.Replace(identification ?? string.Empty, "_").Trim('_');
        if (name.Length == 0)
        {
            return defaultName;
        }

        if (!string.IsNullOrEmpty(moduleHint))
        {
            name += "_" + moduleHint;
        }
        if (eeprom == true)
        {
            name += "_EEPROM";
        }
        return name + Path.GetExtension(defaultName);
    }
}
