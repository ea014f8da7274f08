using LANVIVIO.Kombajn.Services;
using Xunit;

namespace Kombajn.Tests;

public class FtdiLatencyServiceTests
{
    /// <summary>
    /// A null timer counts as unset and needs configuring, the same as 16 ms; only exactly 1 ms
    /// does not.
    /// </summary>
    [Theory]
    [InlineData(16, true)]
    [InlineData(1, false)]
    [InlineData(null, true)]
    public void OnlyAOneMillisecondTimerNeedsNoConfiguration(int? milliseconds, bool needed)
    {
        var settings = new FtdiLatencySettings("VID_0403+PID_6001+A1B2C3D4A", milliseconds);

        Assert.Equal(needed, FtdiLatencyService.NeedsConfiguration(settings));
    }

    [Fact]
    public void HelperWithoutAnInstanceIsRefused()
    {
        // Called with only the flag and no instance, the helper returns 2.
        Assert.Equal(2, FtdiLatencyService.RunHelper(["--latency-helper"]));
    }
}
