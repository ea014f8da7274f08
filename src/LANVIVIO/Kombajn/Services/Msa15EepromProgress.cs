using System.Globalization;
using System.Text.RegularExpressions;

namespace LANVIVIO.Kombajn.Services;

/// <summary>
/// Follows the progress lines of the MSA15 read (227): a read pass (1) then a verify pass (2).
/// A progress line is, with '.' as the decimal point:
/// <c>MSA15 pass 1: 50.0%, 512 bytes, 12.3 s, 41.6 B/s, avg 40.2 B/s</c>
/// (percent of the pass, bytes done in the pass, seconds elapsed, current and average speed).
/// </summary>
internal sealed class Msa15EepromProgress
{
    private const string Number = "[0-9]+(?:\\.[0-9]+)?";

    private static readonly Regex ProgressLine = new(
        $@"^MSA15 pass (?<pass>[12]): (?<percent>{Number})%, (?<bytes>[0-9]+) bytes, (?<seconds>{Number}) s, (?<speed>{Number}) B/s, avg (?<average>{Number}) B/s\s*$");

    private readonly OutputLines _lines = new();

    /// <summary>
    /// The last progress line seen, or null before the first one.
    /// </summary>
    internal Snapshot? Current { get; private set; }

    internal void Append(string chunk)
    {
        foreach (var line in _lines.Append(chunk))
        {
            var match = ProgressLine.Match(line);
            if (!match.Success)
            {
                continue;
            }
            double Value(string name) => double.Parse(match.Groups[name].Value, CultureInfo.InvariantCulture);
            var pass = int.Parse(match.Groups["pass"].Value);
            var percent = Value("percent");
            // The read is complete once the verify pass reaches 100%.
            Current = new(percent, pass == 2 && percent >= 100, pass, int.Parse(match.Groups["bytes"].Value),
                Value("seconds"), Value("speed"), Value("average"));
        }
    }

    /// <summary>
    /// One progress line; compares by value, so a repeated line is no change.
    /// </summary>
    internal sealed record Snapshot(double Percent, bool Complete, int Pass, int Bytes, double Seconds, double Speed, double Average);
}
