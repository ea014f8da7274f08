using System.Diagnostics;
using System.Runtime.Versioning;
using System.Security;
using Microsoft.Win32;

namespace LANVIVIO.Kombajn.Services;

/// <summary>
/// The latency timer of one FTDI adapter. InstanceId is the adapter's key under Enum\FTDIBUS
/// (such as "VID_0403+PID_6001+A12345A"): it names the device instance and is all the helper
/// needs to write the timer.
/// </summary>
internal sealed class FtdiLatencySettings(string instanceId, int? milliseconds)
{
    internal string InstanceId { get; } = instanceId;

    /// <summary>The timer in force, in ms; null when the driver's key holds no value.</summary>
    internal int? Milliseconds { get; set; } = milliseconds;
}

/// <summary>
/// Reads the latency timer Windows keeps for an FTDI adapter and sets it through this program
/// started elevated, since the key is writable only by administrators.
/// </summary>
internal static class FtdiLatencyService
{
    private const string FtdiBusKey = @"SYSTEM\CurrentControlSet\Enum\FTDIBUS\";
    private const string DeviceParameters = @"\0000\Device Parameters";

    /// <summary>
    /// 1 ms, the lowest the driver takes. The driver holds received bytes until its buffer fills or
    /// the timer runs out (16 ms by default), while the K-line protocols echo and answer byte by
    /// byte within a few ms: the default delay can push a reply past that timing.
    /// </summary>
    private const int WantedMilliseconds = 1;

    /// <summary>Returns null when no FTDI adapter has this port.</summary>
    [SupportedOSPlatform("windows")]
    internal static FtdiLatencySettings? Read(string portName)
    {
        using var bus = Registry.LocalMachine.OpenSubKey(FtdiBusKey);
        foreach (var instance in bus?.GetSubKeyNames() ?? [])
        {
            using var parameters = bus!.OpenSubKey(instance + DeviceParameters);
            if (string.Equals(parameters?.GetValue("PortName") as string, portName, StringComparison.OrdinalIgnoreCase))
            {
                return new FtdiLatencySettings(instance, parameters!.GetValue("LatencyTimer") as int?);
            }
        }

        return null;
    }

    /// <summary>A missing value counts as the driver's default, so it needs configuration too.</summary>
    internal static bool NeedsConfiguration(FtdiLatencySettings settings) => settings.Milliseconds != WantedMilliseconds;

    /// <summary>
    /// Runs the helper elevated and waits for it. A refused elevation throws the Win32Exception
    /// (1223) of Process.Start; a failed write throws InvalidOperationException.
    /// </summary>
    internal static async Task ConfigureAsync(FtdiLatencySettings settings)
    {
        using var helper = Process.Start(new ProcessStartInfo(Environment.ProcessPath!)
        {
            UseShellExecute = true,
            Verb = "runas",
            ArgumentList = { "--latency-helper", settings.InstanceId }
        })!;
        await helper.WaitForExitAsync();
        if (helper.ExitCode != 0)
        {
            throw new InvalidOperationException($"Nie udało się zapisać opóźnienia (kod pomocnika: {helper.ExitCode}).");
        }

        settings.Milliseconds = WantedMilliseconds;
    }

    /// <summary>
    /// The elevated side: args are "--latency-helper" and an InstanceId. Returns 0 once the timer is
    /// written, 2 for bad arguments, 1 when the write fails.
    /// </summary>
    internal static int RunHelper(string[] args)
    {
        if (args.Length != 2)
        {
            return 2;
        }

        if (!OperatingSystem.IsWindows())
        {
            return 1;
        }

        try
        {
            using var parameters = Registry.LocalMachine.OpenSubKey(FtdiBusKey + args[1] + DeviceParameters, writable: true);
            if (parameters is null)
            {
                return 1;
            }

            parameters.SetValue("LatencyTimer", WantedMilliseconds, RegistryValueKind.DWord);
            return 0;
        }
        catch (Exception exception) when (exception is UnauthorizedAccessException or SecurityException or IOException)
        {
            return 1;
        }
    }
}
