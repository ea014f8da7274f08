using System.IO.Ports;
using System.Runtime.Versioning;
using System.Security;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace LANVIVIO.Kombajn.Services;

/// <summary>
/// A serial port with the name Windows gives its device; IsHex marks the HEX interface, which the
/// window treats apart from FTDI adapters.
/// </summary>
internal sealed record SerialPortInfo(string PortName, string DeviceName, bool IsHex)
{
    public override string ToString() => DeviceName.Length == 0 ? PortName : PortName + " – " + DeviceName;
}

internal static class PortService
{
    /// <summary>Null when the last GetPorts read the device names; otherwise why it could not.</summary>
    internal static string? HexDiscoveryStatus { get; private set; }

    /// <summary>
    /// Lists the serial ports in number order (COM2 before COM10). A port whose device is not
    /// found, or when device names cannot be read, has an empty DeviceName and is not HEX.
    /// </summary>
    internal static IReadOnlyList<SerialPortInfo> GetPorts()
    {
        var devices = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        HexDiscoveryStatus = null;
        if (!OperatingSystem.IsWindows())
        {
            HexDiscoveryStatus = "Wykrywanie interfejsu HEX działa tylko w systemie Windows.";
        }
        else
        {
            try
            {
                devices = ReadDeviceNames();
            }
            catch (Exception exception) when (
                exception is IOException or UnauthorizedAccessException or SecurityException)
            {
                HexDiscoveryStatus = exception.Message;
            }
        }

        return SerialPort.GetPortNames()
            .OrderBy(name => name.Length).ThenBy(name => name, StringComparer.OrdinalIgnoreCase)
            .Select(name => devices.TryGetValue(name, out var device)
                // The HEX interface is told apart by its device name, as Windows reports it.
                ? new SerialPortInfo(name, device, Regex.IsMatch(device, @"\bHEX\b", RegexOptions.IgnoreCase))
                : new SerialPortInfo(name, string.Empty, false))
            .ToList();
    }

    /// <summary>
    /// Maps each port name to its device's name: every device instance under Enum whose Device
    /// Parameters hold a PortName. The friendly name ends in "(COMn)", which is cut off, since the
    /// window shows the port beside it.
    /// </summary>
    [SupportedOSPlatform("windows")]
    private static Dictionary<string, string> ReadDeviceNames()
    {
        var names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        using var enumKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum")!;
        foreach (var bus in enumKey.GetSubKeyNames())
        {
            using var busKey = enumKey.OpenSubKey(bus);
            foreach (var device in busKey?.GetSubKeyNames() ?? [])
            {
                using var deviceKey = busKey!.OpenSubKey(device);
                foreach (var instance in deviceKey?.GetSubKeyNames() ?? [])
                {
                    using var instanceKey = deviceKey!.OpenSubKey(instance);
                    using var parameters = instanceKey?.OpenSubKey("Device Parameters");
                    if (parameters?.GetValue("PortName") is not string port)
                    {
                        continue;
                    }

                    // DeviceDesc may be "@driver.inf,%name%;Name": the text after ';' is the name.
                    var name = instanceKey!.GetValue("FriendlyName") as string
                        ?? (instanceKey.GetValue("DeviceDesc") as string)?.Split(';')[^1]
                        ?? string.Empty;
                    names[port] = name.Replace(" (" + port + ")", string.Empty).Trim();
                }
            }
        }

        return names;
    }
}
