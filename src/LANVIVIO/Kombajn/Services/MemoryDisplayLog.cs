using System.Text;
using System.Text.RegularExpressions;

namespace LANVIVIO.Kombajn.Services;

/// <summary>
/// Holds back the memory-dump lines of a memory operation, so the live log shows only the other
/// output and the dump is written out in one piece when the run ends. A memory-dump line is a
/// 4 to 6 digit hex address, a colon, then one or more bytes as space-separated two-digit hex,
/// e.g. <c>07F0: 00 11 22 33</c>; the address is absolute (not relative to the read's start).
/// </summary>
internal sealed class MemoryDisplayLog
{
    /// <summary>
    /// One memory-dump line; each byte is a capture of the group <c>byte</c>.
    /// </summary>
    internal static readonly Regex DumpLine = new(@"^(?<address>[0-9A-Fa-f]{4,6}):(?: (?<byte>[0-9A-Fa-f]{2}))+\s*$");

    private readonly OutputLines _lines = new();
    private readonly StringBuilder _held = new();

    /// <summary>
    /// Returns the complete lines of the output so far that are not memory-dump lines; an
    /// unterminated line waits for its end, as it may still turn out to be a dump line.
    /// </summary>
    internal string Append(string chunk)
    {
        var shown = new StringBuilder();
        foreach (var line in _lines.Append(chunk))
        {
            (DumpLine.IsMatch(line) ? _held : shown).Append(line);
        }
        return shown.ToString();
    }

    /// <summary>
    /// The held-back dump lines and any unterminated last line, without the final line end
    /// (the log adds its own).
    /// </summary>
    internal string Flush() => (_held.ToString() + _lines.Tail).TrimEnd('\r', '\n');
}

/// <summary>
/// Splits output that arrives in chunks into whole lines ending in '\n' (each kept with its
/// line end); the unterminated tail waits for the next chunk.
/// </summary>
internal sealed class OutputLines
{
    internal string Tail { get; private set; } = string.Empty;

    internal List<string> Append(string chunk)
    {
        var text = Tail + chunk;
        var lines = new List<string>();
        int start = 0, end;
        while ((end = text.IndexOf('\n', start) + 1) > 0)
        {
            lines.Add(text[start..end]);
            start = end;
        }
        Tail = text[start..];
        return lines;
    }
}
