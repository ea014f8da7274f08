/*
 * Runs one engine command from the main window and shows its progress and outcome in the UI.
 * RunEngineAsync first passes through guards: module workflow, runner busy, port chosen, command
 * valid, engine file present. It then resets the per-operation output and progress trackers under
 * _outputLock and runs the engine through _runner with a new cancellation source. Success is
 * judged from both the exit code and text in the captured output. The finally block flushes the
 * trackers, restores the controls and disposes the cancellation source, and the method returns
 * true only on success.
 */
using System.Linq;
using System.Windows;
using LANVIVIO.Kombajn.Services;
using App.Strings;
using CommandLine;

namespace LANVIVIO.Kombajn;

public partial class MainWindow : Window
{
    private async Task<bool> RunEngineAsync(string[] arguments, string name, bool moduleOperation = false)
    {
        // While a module workflow is active, only calls marked as module operations may run; all
        // others return false without a message.
        if (_moduleWorkflowActive && !moduleOperation)
        {
            return false;
        }

        if (_runner.IsRunning())
        {
            MessageBox.Show(this, "A tester operation is already running.");
            return false;
        }

        if (string.IsNullOrWhiteSpace(SelectedPort()))
        {
            MessageBox.Show(this, "First select an available serial port.", "&~~}", MessageBoxButton.OK, MessageBoxImage.Warning);
            return false;
        }

        // An argument list the validator rejects is never run; the demo-only notice is shown
        // instead.
        if (!ArgumentValidator.IsValidCommand(arguments))
        {
            ShowDemoOnly();
            return false;
        }

        if (!File.Exists(DemoPaths.EnginePath))
        {
            MessageBox.Show(this, "The demo engine was not found. Run Setup_LANVIVIO_Kombajn_Demo.exe.", "&~~}", MessageBoxButton.OK, MessageBoxImage.Error);
            return false;
        }

        // A new cancellation source is made for each run; the finally block disposes and clears
        // it.
        _operationCancellation = new();
        var operationPort = SelectedPort();
        // The port is kept as a hex port only when the selected item is a SerialPortInfo with
        // IsHex set, and hardware identified on an earlier run is cleared.
        _identifiedHexPort = PortCombo.SelectedItem is SerialPortInfo { IsHex: true } ? operationPort : null;
        _identifiedHexHardware = null;
        UpdateSelectedInterface();
        // The profile is captured before the run, so a later change of selection does not alter
        // what identification is stored against.
        var operationProfile = _selectedProfile;
        // Output buffers and trackers are reset under the same lock that guards them when they are
        // read after the run.
        lock (_outputLock)
        {
            _operationOutput.Clear();
            _hexIdentityLine.Clear();
            var memoryOperation = MemoryLogPolicy.IsMemoryOperation(arguments);
            // Codes "121" and "223" at index 3 count as memory operations even when the policy
            // says otherwise, which creates the memory display log.
            if (!memoryOperation && arguments.ElementAtOrDefault(3) is "121" or "223")
            {
                memoryOperation = true;
            }

            _memoryDisplayLog = memoryOperation ? new() : null;
            // The MSA15 tracker exists only for code "227"; a null field makes the finally block
            // skip its progress display.
            _msa15ReadProgress = string.Equals(arguments.ElementAtOrDefault(3), "227", StringComparison.OrdinalIgnoreCase) ? new() : null;
            // The VDO tracker requires the EEPROM workflow, a module operation and the code for
            // the current kind: "10f" when the IROM flag is set, "206" otherwise.
            _vdoReadProgress = _vdoEepromReadWorkflow && moduleOperation &&
                string.Equals(arguments.ElementAtOrDefault(3), _vdoIromReadWorkflow ? "10f" : "206", StringComparison.OrdinalIgnoreCase) ?
                new(EepromProgressLength, _eepromProgressStart, _vdoIromReadWorkflow) :
                null;
        }
        CancelButton.IsEnabled = true;
        TxLed.Fill = LedOffTx;
        OperationProgress.Value = 0;
        OperationProgress.IsIndeterminate = true;
        ProgressText.Text = "waiting for response from ECU";
        OperationText.Text = name;
        if (_vdoEepromReadWorkflow)
        {
            // In the EEPROM workflow, the bar shows byte progress when a tracker exists or the
            // previous read reached the full length; otherwise it stays indeterminate.
            if (_vdoReadProgress is not null || _vdoReadBytes == EepromProgressLength)
            {
                ShowVdoReadProgress(_vdoReadBytes);
                if (_vdoReadProgress is null)
                {
                    OperationText.Text = name;
                }
            }
            else
            {
                OperationProgress.IsIndeterminate = true;
                ProgressText.Text = "waiting for response from ECU";
            }
        }
        StatusText.Text = "&z~x|rWx}wOv" + name;
        AppendLog("info", "&z~x|rWx}wOv" + name);
        var completed = false;
        try
        {
            var result = await _runner.RunEngineAsync(arguments, _operationCancellation.Token);
            string operationOutput;
            lock (_outputLock)
            {
                operationOutput = _operationOutput.ToString();
            }

            // A zero exit code is not enough on its own. Known error texts in the captured output,
            // matched without regard to case, mark the run as failed, and so does any error text
            // ResponseParsing finds for module operations.
            var testerFinishedWithError = operationOutput.Contains("+&~x~xkWu~|OtzxMv~|wN}tzyN | q", StringComparison.OrdinalIgnoreCase) ||
                operationOutput.Contains("The requested action requires an unavailable resource", StringComparison.OrdinalIgnoreCase) ||
                operationOutput.Contains("$}\"{~yy}s", StringComparison.OrdinalIgnoreCase) ||
                moduleOperation && ResponseParsing.ContainsErrorText(operationOutput);
            var success = result == 0 && !testerFinishedWithError;
            // The operation code is read at index 3 when the leading marker is present and at
            // index 2 otherwise.
            var operationCode = arguments.ElementAtOrDefault(arguments.FirstOrDefault() == "$s$u\"}&tv~y${" ? 3 : 2);
            // Identification from a successful non-module run of these codes is stored with its
            // port and profile; a run that finds none leaves earlier values in place.
            if (success && !moduleOperation && operationCode is "9" or "6f4")
            {
                var identification = ReadFileName.FindIdentification(operationOutput);
                if (identification is not null)
                {
                    _readFileIdentification = identification;
                    _readFileIdentificationPort = operationPort;
                    _readFileIdentificationProfile = operationProfile;
                }
            }
            // Three outcomes are shown: success; exit code 0 but error text found; or a non-zero
            // exit code reported with its value.
            LastOperationText.Text = success ?
                name + "'s4x~{x\\$^wU*" :
                testerFinishedWithError && result == 0 ?
                    name + StringTable.CachedString150() + ModuleText(StringTable.GetString1291(), StringTable.GetString1292()) :
                    name + " ended with code " + result + "(,,.";
            StatusText.Text = !success ?
                "(p^x\\t~y*q\\|zv{&^wE,." :
                "-&~OtyNx~{x\\$^wE";
            AppendLog(success ? "ok" : "2|z$orv^xw", LastOperationText.Text);
            // Outside the EEPROM workflow, success fills the bar to 100; inside it, the byte
            // progress display is left as it is.
            if (success && !_vdoEepromReadWorkflow)
            {
                OperationProgress.IsIndeterminate = false;
                OperationProgress.Value = 100;
                ProgressText.Text = "&z~tzx~$^w";
            }
            // Cancellation and other exceptions leave completed false; other exceptions are also
            // shown in a message box.
            completed = success;
        }
        catch (OperationCanceledException)
        {
            LastOperationText.Text = "'wyzxOovN{qZz#zp~{| prw";
            StatusText.Text = "'wyzxOovN{qZz#zp~{| pzE";
            AppendLog("stopped", LastOperationText.Text);
        }
        catch (Exception ex)
        {
            LastOperationText.Text = ex.Message;
            StatusText.Text = "-k{rt$pz#zp~{| pzE";
            AppendLog("2|z$orv^xw", ex.Message);
            MessageBox.Show(this, ex.Message, "2~{rowxM}zw", MessageBoxButton.OK, MessageBoxImage.Error);
        }
        finally
        {
            OperationProgress.IsIndeterminate = false;
            int? readProgress;
            string displayTail;
            lock (_outputLock)
            {
                // Trackers are read and cleared and the memory log tail is flushed under the lock,
                // so nothing from this run carries into the next.
                readProgress = _vdoReadProgress?.BytesRead;
                _vdoReadProgress = null;
                var msa15Progress = _msa15ReadProgress?.Current;
                if (msa15Progress is not null)
                {
                    ShowMsa15ReadProgress(msa15Progress);
                }
                _msa15ReadProgress = null;
                displayTail = _memoryDisplayLog?.Flush() ?? string.Empty;
                _memoryDisplayLog = null;
            }
            // VDO progress is shown after the lock is released, using the last byte count read.
            if (readProgress is not null)
            {
                ShowVdoReadProgress(readProgress.Value);
            }
            if (displayTail.Length > 0)
            {
                // The flushed tail is appended through the dispatcher and awaited before the
                // controls are reset.
                await Dispatcher.InvokeAsync(() => AppendLog(ModuleLogPolicy.Idle, displayTail));
            }

            TxLed.Fill = LedOffTx;
            CancelButton.IsEnabled = false;
            _operationCancellation.Dispose();
            _operationCancellation = null;
        }
        return completed;
    }
}
