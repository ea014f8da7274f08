using System.Globalization;
using System.Text.RegularExpressions;

namespace LANVIVIO.Kombajn.Services;

/// <summary>
/// The value the immo indicator check reads. The engine prints it as one line, <c>Immo: 0x0B</c>
/// (two hex digits). A type rather than a plain byte, so the message prints the value as it names
/// the lit state, "0x0B", and not as "11".
/// </summary>
internal readonly record struct ImmoChannelStatus(byte Value)
{
    private const byte Lit = 0x0B;

    private static readonly Regex StatusLine = new(@"^[ \t]*Immo:[ \t]*0x(?<value>[0-9A-Fa-f]{2})[ \t]*\r?$", RegexOptions.Multiline);

    /// <summary>
    /// The value of the first status line; null when the output has none.
    /// </summary>
    internal static ImmoChannelStatus? Parse(string output)
    {
        var match = StatusLine.Match(output);
        return match.Success ? new ImmoChannelStatus(byte.Parse(match.Groups["value"].Value, NumberStyles.HexNumber)) : null;
    }

    /// <summary>
    /// "zapalony" for the lit value 0x0B. Only that value is known, so any other value, like a
    /// missing one, has no name (null): the message then shows the read value beside 0x0B.
    /// </summary>
    internal static string? Name(ImmoChannelStatus? status) => status?.Value == Lit ? "zapalony" : null;

    public override string ToString() => $"0x{Value:X2}";
}
