using System.Globalization;

namespace LANVIVIO.Kombajn.Services;

/// <summary>
/// Counts the bytes of a VDO EEPROM or IROM read (206/10f) from the memory-dump lines the engine
/// prints as it reads, in the format of MemoryDisplayLog.DumpLine (absolute addresses).
/// </summary>
internal sealed class VdoEepromReadProgress
{
    private readonly OutputLines _lines = new();
    private readonly int _length;
    private readonly int _start;

    /// <summary>
    /// <paramref name="length"/> is the expected size (2048 for EEPROM, 32768 for IROM) and
    /// <paramref name="start"/> the read's start address. <paramref name="irom"/> changes
    /// nothing here: both reads print the same line format and the size already comes as
    /// <paramref name="length"/>.
    /// </summary>
    internal VdoEepromReadProgress(int length, int start, bool irom)
    {
        _length = length;
        _start = start;
    }

    /// <summary>
    /// Bytes read from the start address: the end of the furthest dump line, counted from the
    /// start, never beyond the expected length; bytes before the start do not count.
    /// </summary>
    internal int BytesRead { get; private set; }

    internal void Append(string chunk)
    {
        foreach (var line in _lines.Append(chunk))
        {
            var match = MemoryDisplayLog.DumpLine.Match(line);
            if (!match.Success)
            {
                continue;
            }
            var end = int.Parse(match.Groups["address"].Value, NumberStyles.HexNumber) + match.Groups["byte"].Captures.Count - _start;
            BytesRead = Math.Clamp(end, BytesRead, _length);
        }
    }
}
