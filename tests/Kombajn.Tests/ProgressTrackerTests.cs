using LANVIVIO.Kombajn.Services;
using Xunit;

namespace Kombajn.Tests;

public class ProgressTrackerTests
{
    private const string Marker = "$s$u\"}&tv~y${";

    [Fact]
    public void MemoryOperationIsAnEepromOrIromRead()
    {
        // The module session's shape: port, mapped command, address, operation, start, size, file.
        Assert.True(MemoryLogPolicy.IsMemoryOperation(["COM3", "m", "17", "206", "s", "n", "f"]));
        Assert.True(MemoryLogPolicy.IsMemoryOperation([Marker, "COM3", "m", "17", "10f", "s", "n", "f"]));
    }

    [Fact]
    public void OtherOperationsAreNotMemoryOperations()
    {
        Assert.False(MemoryLogPolicy.IsMemoryOperation(["COM3", "m", "01", "227", "file"]));
        // After the marker, slot 3 is the address, not the operation.
        Assert.False(MemoryLogPolicy.IsMemoryOperation([Marker, "COM3", "m", "206", "9"]));
        Assert.False(MemoryLogPolicy.IsMemoryOperation(["COM3", "m", "17"]));
    }

    [Fact]
    public void MemoryDisplayLogHoldsBackDumpLinesUntilFlush()
    {
        var log = new MemoryDisplayLog();
        // Address lines are held back even when split across appends. "07F4:" with no bytes and
        // "Hardware : 12 34" are shown. A partial line waits for its newline, and Flush returns
        // whatever is still held.
        var shown = log.Append("Reading\r\n07F0: 00 11") + log.Append(" 22\r\nHardware : 12 34\r\n07F4:\r\nDo")
            + log.Append("ne\r\n0800: FF\r\nEnd");

        Assert.Equal("Reading\r\nHardware : 12 34\r\n07F4:\r\nDone\r\n", shown);
        Assert.Equal("07F0: 00 11 22\r\n0800: FF\r\nEnd", log.Flush());
    }

    [Fact]
    public void Msa15ProgressFollowsTheReadAndVerifyPasses()
    {
        var progress = new Msa15EepromProgress();
        progress.Append("Connecting\nMSA15 pass 1: 50.0%, 512 by");
        Assert.Null(progress.Current);

        progress.Append("tes, 12.5 s, 41.6 B/s, avg 40.9 B/s\r\n");
        Assert.Equal(new Msa15EepromProgress.Snapshot(50, false, 1, 512, 12.5, 41.6, 40.9), progress.Current);

        progress.Append("MSA15 pass 1: 100%, 1024 bytes, 25 s, 41 B/s, avg 41 B/s\n");
        // A full first pass is not completion; only the second pass reaching 100% is.
        Assert.False(progress.Current!.Complete);
        progress.Append("MSA15 pass 2: 100%, 1024 bytes, 50 s, 40 B/s, avg 41 B/s\nDone\n");
        Assert.Equal(new Msa15EepromProgress.Snapshot(100, true, 2, 1024, 50, 40, 41), progress.Current);
    }

    [Fact]
    public void Msa15ProgressIgnoresARepeatedOrMalformedLine()
    {
        var progress = new Msa15EepromProgress();
        progress.Append("MSA15 pass 2: 10%, 100 bytes, 1 s, 100 B/s, avg 100 B/s\n");
        var before = progress.Current;

        progress.Append("MSA15 pass 2: 10%, 100 bytes, 1 s, 100 B/s, avg 100 B/s\n");
        Assert.False(progress.Current != before);
        // A pass other than 1 or 2 and a malformed percentage leave the snapshot unchanged.
        progress.Append("MSA15 pass 3: 20%, 200 bytes, 2 s, 100 B/s, avg 100 B/s\nMSA15 pass 2: 1.2.3%, 1 bytes, 1 s, 1 B/s, avg 1 B/s\n");
        Assert.Equal(before, progress.Current);
    }

    [Fact]
    public void VdoProgressCountsDumpBytesFromTheStartAddress()
    {
        var progress = new VdoEepromReadProgress(2048, 0x0800, false);
        progress.Append("0800: 00 11 22 33\n0804: 44 5");
        Assert.Equal(4, progress.BytesRead);

        progress.Append("5\nReading 0810: 00\n");
        // The 0804 line counts only once complete. "Reading 0810:" does not start with an address,
        // so it is ignored.
        Assert.Equal(6, progress.BytesRead);
    }

    [Fact]
    public void VdoProgressSkipsBytesBeforeTheStartAndStopsAtTheLength()
    {
        var progress = new VdoEepromReadProgress(16, 0x0800, true);
        progress.Append("07F0: 00 11\n");
        Assert.Equal(0, progress.BytesRead);
        // Only the two bytes at and after the start count.
        progress.Append("07FE: 00 11 22 33\n");
        // Bytes at 07FE and 07FF fall before the start.
        Assert.Equal(2, progress.BytesRead);

        progress.Append("080C: 00 11 22 33 44 55 66 77\n0800: 00\n");
        // The count follows the furthest address reached, capped at the length. 0x080C plus 8
        // bytes ends past 0x0810, so the count is 16, and the later 0800 line does not lower it.
        Assert.Equal(16, progress.BytesRead);
    }
}
