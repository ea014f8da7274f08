/*
 * Supplies usage and version text and recognises a fixed set of flag strings. It also builds the
 * one argument list this code produces itself, which ArgumentValidator accepts as operation "223"
 * with no marker and no extras.
 */
using App.Strings;
using LANVIVIO.Kombajn.Services;

namespace CommandLine;

internal static class CommandBuilder
{
    internal static string GetUsageText(bool extended) =>
        extended ? StringTable.CachedString833() : StringTable.CachedString832();

    /// <summary>
    /// Combines a prefix, the assembly version and a short or extended suffix.
    /// </summary>
    internal static string GetVersionText(bool extended) =>
        StringTable.CachedString332() +
        AppRelease.VersionText +
        (extended ? StringTable.CachedString893() : StringTable.CachedString892());

    internal static bool IsKnownFlag(string value) =>
        value == StringTable.CachedString894() ||
        value == StringTable.CachedString895() ||
        value == StringTable.CachedString896() ||
        value == StringTable.CachedString897() ||
        value == StringTable.CachedString898();

    /// <summary>
    /// Rejects a blank port and any protocol or address other than the single allowed pair; the
    /// result is ordered port, protocol, address, operation, matching the positions the validator
    /// reads.
    /// </summary>
    internal static string[] BuildArguments(string port, string protocol, string address)
    {
        if (string.IsNullOrWhiteSpace(port) ||
            protocol != StringTable.CachedString393() ||
            address != StringTable.CachedString85())
        {
            throw new ArgumentException(StringTable.CachedString899());
        }

        return new[] { port, protocol, address, "223" };
    }
}
