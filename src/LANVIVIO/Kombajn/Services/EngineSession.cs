using System.Diagnostics;

namespace LANVIVIO.Kombajn.Services;

/// <summary>
/// Runs the engine program, one run at a time, handing its output on in chunks as it arrives and
/// passing lines to its standard input.
/// </summary>
internal sealed class EngineSession
{
    private readonly string? enginePath;
    private Action<string>? outputHandler;
    private volatile Process? process;

    /// <summary>Raised with (tx, rx): tx when a line is sent to the engine, rx when output arrives.</summary>
    public event Action<bool, bool>? ActivityChanged;

    /// <summary>
    /// Resolves DemoPaths.EnginePath only when a run starts: it reads a hidden string, which may
    /// throw, and the window creates this runner in a field initializer.
    /// </summary>
    public EngineSession()
    {
    }

    /// <summary>
    /// Takes the program path as a parameter so a run can start a small program in place of the
    /// extracted engine.
    /// </summary>
    internal EngineSession(string enginePath) => this.enginePath = enginePath;

    /// <summary>True from the start of a run until its exit code and output have been handed on.</summary>
    public bool IsRunning() => process is not null;

    /// <summary>
    /// Registers a handler for the engine's output (stdout and stderr). Chunks are not split at
    /// line ends, so a line may arrive in parts; the handler runs off the UI thread.
    /// </summary>
    public void AddOutputHandler(Action<string> handler) => outputHandler += handler;

    /// <summary>Writes a line to the engine's input; throws when no engine runs.</summary>
    public async Task SendCommandAsync(string command)
    {
        var running = process ?? throw new InvalidOperationException("Silnik nie jest uruchomiony.");
        // StandardInput flushes itself after each write.
        await running.StandardInput.WriteLineAsync(command);
        ActivityChanged?.Invoke(true, false);
    }

    /// <summary>Ends the running engine with any programs it started; does nothing when none runs.</summary>
    public void StopEngine()
    {
        try
        {
            process?.Kill(entireProcessTree: true);
        }
        catch (InvalidOperationException)
        {
            // The engine exited, or its run ended, between the check and the kill.
        }
    }

    /// <summary>
    /// Returns the exit code once the engine has exited and all its output has been handed on.
    /// Cancelling the token ends the engine and throws OperationCanceledException.
    /// </summary>
    public async Task<int> RunEngineAsync(IEnumerable<string> arguments, CancellationToken cancellationToken)
    {
        var path = enginePath ?? DemoPaths.EnginePath;
        var startInfo = new ProcessStartInfo(path)
        {
            // The engine's own folder, so files it opens by relative name are found beside it.
            WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(path)),
            UseShellExecute = false,
            CreateNoWindow = true,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        };
        foreach (var argument in arguments)
        {
            startInfo.ArgumentList.Add(argument);
        }

        using var started = Process.Start(startInfo)!;
        process = started;
        try
        {
            using (cancellationToken.Register(StopEngine))
            {
                await Task.WhenAll(
                    ForwardAsync(started.StandardOutput),
                    ForwardAsync(started.StandardError),
                    started.WaitForExitAsync());
            }

            cancellationToken.ThrowIfCancellationRequested();
            return started.ExitCode;
        }
        finally
        {
            process = null;
        }
    }

    private async Task ForwardAsync(StreamReader reader)
    {
        var buffer = new char[4096];
        int count;
        // ReadAsync returns whatever the pipe holds rather than waiting for a full buffer.
        while ((count = await reader.ReadAsync(buffer, 0, buffer.Length)) > 0)
        {
            ActivityChanged?.Invoke(false, true);
            outputHandler?.Invoke(new string(buffer, 0, count));
        }
    }
}
