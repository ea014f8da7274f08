using System.Text;
using LANVIVIO.Kombajn.Services;
using Xunit;

namespace Kombajn.Tests;

public class EngineSessionTests
{
    private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);
    // The background sleep is a child that holds the output open: a run ends only once it is gone.
    private static readonly string[] Sleeper = ["-c", "sleep 30 & printf started; wait"];
    /// <summary>
    /// The engine is a shell, so each test drives it with a -c script.
    /// </summary>
    private readonly EngineSession session = new("/bin/sh");
    private readonly StringBuilder output = new();
    private readonly List<(bool Tx, bool Rx)> activity = [];

    public EngineSessionTests()
    {
        // The lock guards the lists because handlers may run while the test reads them.
        session.AddOutputHandler(chunk => { lock (output) output.Append(chunk); });
        session.ActivityChanged += (tx, rx) => { lock (activity) activity.Add((tx, rx)); };
    }

    [Fact]
    public async Task RunReturnsTheExitCodeAfterHandingOnBothStreams()
    {
        var code = await session.RunEngineAsync(["-c", "printf out; printf err >&2; exit 3"], CancellationToken.None).WaitAsync(Timeout);

        Assert.Equal(3, code);
        Assert.Contains("out", output.ToString());
        Assert.Contains("err", output.ToString());
        // Output is reported as receive-only activity.
        Assert.Contains((false, true), activity);
        Assert.False(session.IsRunning());
    }

    [Fact]
    public async Task SentLineReachesTheProgramsInput()
    {
        var run = session.RunEngineAsync(["-c", "read line; printf \"got:%s\" \"$line\""], CancellationToken.None);
        // The run is already going when this returns, so the line sent next has a reader.
        Assert.True(session.IsRunning());

        await session.SendCommandAsync("ping");

        Assert.Equal(0, await run.WaitAsync(Timeout));
        Assert.Equal("got:ping", output.ToString());
        // Sending is reported as transmit-only activity.
        Assert.Contains((true, false), activity);
    }

    [Fact]
    public async Task CancellingEndsTheProgramAndThrows()
    {
        using var cancellation = new CancellationTokenSource();
        var run = await StartSleeperAsync(cancellation.Token);

        cancellation.Cancel();

        // Cancelling surfaces as an exception rather than as an exit code.
        await Assert.ThrowsAsync<OperationCanceledException>(() => run.WaitAsync(Timeout));
        Assert.False(session.IsRunning());
    }

    [Fact]
    public async Task StopEngineEndsTheProgram()
    {
        // With no run there is nothing to end.
        session.StopEngine();
        var run = await StartSleeperAsync(CancellationToken.None);

        session.StopEngine();

        // A stopped program ends with a non-zero code.
        Assert.NotEqual(0, await run.WaitAsync(Timeout));
        Assert.False(session.IsRunning());
    }

    private async Task<Task<int>> StartSleeperAsync(CancellationToken cancellationToken)
    {
        var started = new TaskCompletionSource();
        // TrySetResult because later chunks call this handler again after the task is done.
        session.AddOutputHandler(_ => started.TrySetResult());
        var run = session.RunEngineAsync(Sleeper, cancellationToken);
        // Waiting for the first output makes stop and cancel hit a running program, not one still
        // starting.
        await started.Task.WaitAsync(Timeout);
        return run;
    }
}
