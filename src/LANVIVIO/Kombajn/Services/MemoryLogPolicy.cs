namespace LANVIVIO.Kombajn.Services;

internal static class MemoryLogPolicy
{
    /// <summary>
    /// True for the EEPROM (206) and IROM (10f) reads, whose memory-dump lines MemoryDisplayLog
    /// holds back. The caller adds 121 and 223 itself. The operation follows port, protocol and
    /// address, one slot later after the leading marker argument (see ArgumentValidator).
    /// </summary>
    internal static bool IsMemoryOperation(string[] arguments)
    {
        var offset = arguments.FirstOrDefault() == "$s$u\"}&tv~y${" ? 1 : 0;
        return arguments.ElementAtOrDefault(offset + 3) is "206" or "10f";
    }
}

internal static class ModuleLogPolicy
{
    /// <summary>
    /// The log level of the memory-dump lines written out once a run has ended.
    /// </summary>
    internal const string Idle = "idle";
}
