using System.Text.RegularExpressions;

namespace LANVIVIO.Kombajn.Services;

/// <summary>
/// One fault code as the results window shows it; Status is empty when the engine gave none.
/// </summary>
internal sealed record DtcDisplayRow(string Code, string Description, string Status);

/// <summary>
/// Reads the fault codes of a fault-code read. The engine prints one fault per line:
/// <c>DTC 17965: Charge pressure control / sporadic</c>, that is "DTC", the code, a colon, the
/// description and, after the last " / ", an optional status.
/// </summary>
internal static class DtcCatalog
{
    private static readonly Regex FaultLine = new(
        @"^[ \t]*DTC[ \t]+(?<code>[^\s:]+):[ \t]*(?<description>.*?)(?:[ \t]+/[ \t]+(?<status>[^/\r\n]*?))?[ \t]*\r?$",
        RegexOptions.Multiline);

    /// <summary>
    /// The faults in the order printed; an empty list when there are none. A fault printed without
    /// a description gets "Brak opisu" or, when <paramref name="polish"/> is false, "No description".
    /// <paramref name="engineDirectory"/> is not read: which extracted file would hold descriptions
    /// to translate, and in what form, is not known here, so the description is the engine's text.
    /// </summary>
    internal static IReadOnlyList<DtcDisplayRow> Parse(string output, bool polish, string engineDirectory) =>
        FaultLine.Matches(output)
            .Select(match => new DtcDisplayRow(
                match.Groups["code"].Value,
                match.Groups["description"].Value is { Length: > 0 } description
                    ? description
                    : polish ? "Brak opisu" : "No description",
                match.Groups["status"].Value))
            .ToList();
}
