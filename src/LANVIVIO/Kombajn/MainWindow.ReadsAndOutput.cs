/*
 * Drives the measurement and read features of the main window. It chooses the measurement CSV
 * destination, runs the measurement engine with pause, resume and stop, and runs file read
 * operations whose temporary binary image is checked and then copied to a file the user picks.
 * Engine output goes through Runner_OutputReceived. That method updates the shared buffers under
 * _outputLock and then posts UI work to the Dispatcher: the log, hardware identification, progress
 * bars and the measurement grid and CSV. The start, pause and stop handlers work together through
 * the _measurementActive, _measurementPauseRequested and _measurementStopRequested flags. The
 * finally block of the start handler reads these flags to decide whether the run was paused,
 * stopped or completed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using CommandLine;
using LANVIVIO.Kombajn.Services;
using Microsoft.Win32;

namespace LANVIVIO.Kombajn;

public partial class MainWindow : Window
{
    /// <summary>
    /// Checks the configured measuring groups first and returns false if they are invalid. It also
    /// returns false if the dialog is cancelled. _measurementCsvDestination and the label change
    /// only when the user confirms a file.
    /// </summary>
    bool SelectMeasurementCsvDestination()
    {
        if (!TryReadMeasurementGroups(out var configuredGroups))
            return false;

        var dialog = new SaveFileDialog
        {
            Title = "Select measurement CSV",
            Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*",
            FileName = $"VCDS-HEX{SelectedAddress()}-{string.Join('-', configuredGroups.Where((_, index) => EnabledMeasurementRows()[index]).Select(group => group.ToString("000")))}-measurements.csv",
            DefaultExt = ".csv",
            OverwritePrompt = true
        };
        if (dialog.ShowDialog(this) != true)
            return false;
        _measurementCsvDestination = dialog.FileName;
        MeasurementCsvText.Text = "Log file: " + Path.GetFileName(dialog.FileName);
        return true;
    }

    void SelectMeasurementCsv_Click(object sender, RoutedEventArgs e)
    {
        // The log destination cannot change while logging is active. Otherwise the controls are
        // refreshed whether or not a file was chosen.
        if (_measurementLogActive)
        {
            MessageBox.Show(this, "Stop the workflow before changing log settings.", "Jump Starter workflow", MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }
        SelectMeasurementCsvDestination();
        UpdateMeasurementControls();
    }

    void OpenCsvLogViewer_Click(object sender, RoutedEventArgs e)
    {
        // Language index 1 selects the English texts; any other index selects the Georgian texts.
        var dialog = new OpenFileDialog
        {
            Title = LanguageCombo.SelectedIndex == 1
                ? "Open CSV log"
                : "აირჩიეთ CSV ლოგის ფაილი",
            Filter = "CSV logs|*.csv|All files|*.*"
        };
        if (dialog.ShowDialog(this) != true) return;
        // The viewer is modal. Any exception from building or showing it is reported as an error
        // message instead of being rethrown.
        try
        {
            new CsvLogViewerWindow(
                dialog.FileName,
                LanguageCombo.SelectedIndex == 1)
            {
                Owner = this
            }.ShowDialog();
        }
        catch (Exception exception)
        {
            MessageBox.Show(this,
                exception.Message,
                LanguageCombo.SelectedIndex == 1
                    ? "Failed to open CSV file" : "CSV ფაილის წაკითხვა ვერ მოხერხდა",
                MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }

    /// <summary>
    /// Starts a new measurement session, or resumes a paused one, by running the engine's "measure"
    /// command with three measuring groups. The method awaits the whole engine run.
    /// PauseMeasurements_Click and StopMeasurements_Click end the run through the request flags,
    /// and the finally block turns those flags into the next state.
    /// </summary>
    async void LegacyStartMeasurements_Click(object sender, RoutedEventArgs e)
    {
        if (_runner.IsRunning() || _measurementActive) return;
        if (_selectedProfile is null)
        {
            MessageBox.Show(this, "Select a module first.", "Measurements", MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }
        TextBox[] inputs = [Group1Box, Group2Box, Group3Box];
        var groups = new int[3];
        for (var index = 0; index < inputs.Length; index++)
        {
            // Each group must parse as an integer from 0 to 255. The first bad box is reported by
            // letter: index 0 is A, 1 is B and 2 is C.
            if (!int.TryParse(inputs[index].Text.Trim(), out groups[index]) ||
                groups[index] is < 0 or > 255)
            {
                MessageBox.Show(this, $"Measuring group {(char)('A' + index)} must be 0-255.", "Measurements", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Valid input is written back in three-digit form, so "7" becomes "007".
            inputs[index].Text = groups[index].ToString("000");
        }
        // A fresh start discards the earlier CSV segments and blanks the grid. A resume keeps
        // both, but only when the groups match the paused session in the same order.
        if (!_measurementPaused)
        {
            _measurementGroups = groups;
            _measurementCsvSegments.Clear();
            foreach (var row in _measurementCells) foreach (var cell in row) cell.Text = "...";
        }
        else if (!_measurementGroups.SequenceEqual(groups))
        {
            MessageBox.Show(this, "Resume requires the previous measuring-block order.", "Measurements", MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }
        _measurementPaused = false;
        _measurementPauseRequested = false;
        _measurementStopRequested = false;
        _measurementActive = true;
        _measurementLineBuffer.Clear();
        SetMeasurementControls(running: true);
        MeasurementStatusText.Text = "Measurements running";
        OperationText.Text = "Measurements";
        StatusText.Text = "Starting engine";
        var arguments = new List<string> {
            SelectedPort(), ProfileBaudRate(_selectedProfile), "measure",
            MeasurementReadCommand(), groups[0].ToString("000"), groups[1].ToString("000"), groups[2].ToString("000") };
        // Each run writes its own uniquely named temporary segment. The segments from every pause
        // and resume build up in _measurementCsvSegments until FinalizeMeasurementCsvAsync handles
        // them.
        if (_measurementCsvDestination is not null)
        {
            var segment = Path.Combine(Path.GetTempPath(),
                $"lanvivio-demo-measurements-{Guid.NewGuid():N}.csv");
            _measurementCsvSegments.Add(segment);
            arguments.Add(segment);
        }
        // If the engine executable is missing, the active flag and the controls set above are
        // rolled back before returning.
        if (!File.Exists(DemoPaths.EnginePath))
        {
            _measurementActive = false;
            SetMeasurementControls(false);
            MessageBox.Show(this, "The demo measurement engine is not bundled with this application.", "Measurements", MessageBoxButton.OK, MessageBoxImage.Error);
            return;
        }

        _operationCancellation = new();
        try
        {
            // Pausing or stopping ends the engine early. A non-zero exit code is reported as a
            // failure only when neither request was made.
            var code = await _runner.RunEngineAsync(arguments, _operationCancellation.Token);
            if (!_measurementPauseRequested && !_measurementStopRequested && code != 0)
            {
                MeasurementStatusText.Text = "Measurement failed";
                AppendLog("Engine output", $"Measurement engine exited with code {code}.");
            }
        }
        catch (OperationCanceledException) when (_measurementPauseRequested || _measurementStopRequested)
        {
            // The pause or termination request was accepted by the measurement engine.
        }
        catch (Exception exception)
        {
            MeasurementStatusText.Text = "Measurement failed";
            AppendLog("Engine output", exception.Message);
        }
        finally
        {
            // The cancellation source is disposed here on every path. A paused session keeps its
            // groups and segments so that it can resume. A stopped or completed session finalizes
            // the CSV and then resets.
            _operationCancellation?.Dispose();
            _operationCancellation = null;
            _measurementActive = false;
            if (_measurementPauseRequested)
            {
                _measurementPaused = true;
                MeasurementStatusText.Text = "Measurements paused";
                SetMeasurementControls(false, paused: true);
            }
            else if (_measurementStopRequested)
            {
                await FinalizeMeasurementCsvAsync();
                ResetMeasurementSession("Measurements stopped");
            }
            else
            {
                await FinalizeMeasurementCsvAsync();
                ResetMeasurementSession("Measurements completed");
            }
        }
    }

    void PauseMeasurements_Click(object sender, RoutedEventArgs e)
    {
        // The request flag is set before the engine is stopped, so the start handler's finally
        // block sees the pause when the run ends.
        if (!_measurementActive) return;
        _measurementPauseRequested = true;
        MeasurementStatusText.Text = "Pausing measurements";
        _runner.StopEngine();
    }

    async void StopMeasurements_Click(object sender, RoutedEventArgs e)
    {
        // Clearing the pause request lets a stop override a pending pause. If a run is active, its
        // own finally block does the finalization. If no run is active, for example when the
        // session is paused, no finally block is left to do it, so it happens here.
        _measurementStopRequested = true;
        _measurementPauseRequested = false;
        if (_measurementActive)
        {
            MeasurementStatusText.Text = "Stopping measurements";
            _runner.StopEngine();
            return;
        }
        await FinalizeMeasurementCsvAsync();
        ResetMeasurementSession("Measurements stopped");
    }

    void LegacySelectMeasurementCsv_Click(object sender, RoutedEventArgs e)
    {
        // This cannot be used while a session is running or paused. The suggested name carries a
        // local timestamp.
        if (_measurementActive || _measurementPaused) return;
        var dialog = new SaveFileDialog
        {
            Title = "Select measurement CSV",
            Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*",
            FileName = $"VCDS-HEX-measurements-{DateTime.Now:yyyyMMdd-HHmmss}.csv",
            DefaultExt = ".csv",
            OverwritePrompt = true
        };
        if (dialog.ShowDialog(this) != true) return;
        _measurementCsvDestination = dialog.FileName;
        MeasurementCsvText.Text = "Log file: " + Path.GetFileName(dialog.FileName);
    }

    /// <summary>
    /// Runs a read operation named by the button's Tag. The engine writes into a unique temporary
    /// file. The file is validated and, if the user confirms, copied to the chosen path. Unknown
    /// operations show the demo-only notice, and the handler does nothing while an engine is
    /// running.
    /// </summary>
    async void FileOperation_Click(object sender, RoutedEventArgs e)
    {
        if (sender is not Button { Tag: string operation }) return;
        var spec = OperationResolver.Resolve(operation);
        if (spec is null) { ShowDemoOnly(); return; }
        if (EngineRunning) return;

        var temporaryOutput = Path.Combine(Path.GetTempPath(),
            $"lanvivio-demo-output-{Guid.NewGuid():N}.bin");
        // The port and profile used by the read are captured now, for the
        // suggested file name.
        var readPort = SelectedPort();
        var readProfile = _selectedProfile;
        var eepromReadCompleted = false;
        try
        {
            if (!await RunEngineAsync(spec.BuildArguments(readPort, temporaryOutput), spec.Name))
                return;

            // A successful run must have produced the read image. A truncated or
            // missing file is a bad read, never a saved result.
            if (!File.Exists(temporaryOutput))
                throw new FileNotFoundException("The engine completed without producing a read image file.");
            // READDUMP and READMSA15 images must be exactly 512 KiB or 1 MiB. A size set on the
            // spec is checked as well, so both checks must pass.
            var actualSize = new FileInfo(temporaryOutput).Length;
            if ((operation is "READDUMP" or "READMSA15") && actualSize != 512 * 1024 && actualSize != 1024 * 1024)
                throw new InvalidDataException(LanguageCombo.SelectedIndex == 1
                ? $"Read image is {actualSize} bytes; expected 524288 or 1048576 bytes."
                : $"წაკითხული ასლი {actualSize} ბაიტია; მოსალოდნელი იყო 524288 ან 1048576 ბაიტი.");
            if (spec.ExpectedSize is { } expectedSize && actualSize != expectedSize)
                throw new InvalidDataException(
                    $"Read image is {actualSize} bytes; expected {expectedSize} bytes.");
            // This is set only after the size checks pass. Because the reminder is shown from the
            // finally block, it also appears when the user cancels the save dialog or the copy
            // fails.
            eepromReadCompleted = operation is "READGC1" or "READDUMP" or "READMSA15" or "READFLASH" or "READD88";

            string output;
            // The output is copied under the lock because Runner_OutputReceived appends to the
            // same builder.
            lock (_outputLock)
                output = _operationOutput.ToString();
            var fileName = spec.DefaultName;
            // The ordinal checks are case-sensitive. For example, "READEEPROM" contains both "EE"
            // and "ROM", so it gets a suggested name with eeprom true and no module hint.
            if (operation.Contains("EE", StringComparison.Ordinal) ||
                operation.Contains("ROM", StringComparison.Ordinal) ||
                operation.Contains("D88", StringComparison.Ordinal) ||
                operation.Contains("DEfault", StringComparison.Ordinal))
            {
                var identification = ReadFileName.FindIdentification(output);
                // The cached identification is used only when it was taken on the same port and
                // profile that this read captured at its start.
                if (identification is null &&
                    string.Equals(_readFileIdentificationPort, readPort,
                        StringComparison.OrdinalIgnoreCase) &&
                    _readFileIdentificationProfile == readProfile)
                    identification = _readFileIdentification;
                // READEE and READMSA15 get the hint MSA15. Operations containing "D88" get
                // KWP1281. All others get no hint.
                var moduleHint = operation is "READEE" or "READMSA15"
                    ? "MSA15"
                    : operation.Contains("D88", StringComparison.Ordinal)
                        ? "KWP1281"
                        : null;
                fileName = ReadFileName.Suggest(
                    identification, spec.DefaultName,
                    eeprom: operation.Contains("ROM", StringComparison.Ordinal),
                    moduleHint: moduleHint);
            }

            var saveDialog = new SaveFileDialog
            {
                Title = spec.DialogTitle,
                Filter = "Binary files (*.bin)|*.bin|All files (*.*)|*.*",
                FileName = fileName,
                DefaultExt = ".bin",
                OverwritePrompt = true
            };
            // The dialog is queued at ContextIdle, so pending UI updates from the read are
            // processed before it opens.
            var shown = await Dispatcher.InvokeAsync(() =>
            {
                if (WindowState == WindowState.Minimized)
                    SystemCommands.RestoreWindow(this);   // back to the size it had before it was minimized
                Activate();               // bring the parent to the front so the dialog is visible
                return saveDialog.ShowDialog(this);
            }, DispatcherPriority.ContextIdle);
            if (shown != true) return;   // cancelled: discard the temporary image
            // Overwriting is allowed because the dialog has already asked the user about replacing
            // the file.
            File.Copy(temporaryOutput, saveDialog.FileName, overwrite: true);
            LastOperationText.Text = spec.Name + ": " + Path.GetFileName(saveDialog.FileName);
            AppendLog("Result", LastOperationText.Text);
        }
        catch (Exception exception)
        {
            StatusText.Text = "Operation failed";
            AppendLog("Engine output", exception.Message);
            MessageBox.Show(this, exception.Message, "Operation failed",
                MessageBoxButton.OK, MessageBoxImage.Error);
        }
        finally
        {
            // The image must never survive past this method, success or failure:
            // leaving a partial or rejected read in %TEMP% would invite treating
            // it as a finished dump.
            if (temporaryOutput is not null && File.Exists(temporaryOutput))
            {
                // Deletion errors are ignored so that they cannot hide the result or the error
                // already reported.
                try { File.Delete(temporaryOutput); }
                catch { }
            }
            if (eepromReadCompleted) ShowEepromIgnitionReminder();
        }
    }

    void ShowEepromIgnitionReminder()
    {
        // Index 1 selects the English message; any other index selects the Georgian one.
        var english = LanguageCombo.SelectedIndex == 1;
        MessageBox.Show(this,
            english
                ? "EEPROM read complete.\n\nTo return the gauge to normal mode, turn the ignition OFF, wait a few seconds, then turn it back ON."
                : "გაზომვადი დაფილტრულია.\n\nგზავნილი ბრძანების შესახებ მოითხოვეთ ცნობები.",
            english ? "EEPROM read complete" : "über",
            MessageBoxButton.OK, MessageBoxImage.Information);
    }

    /// <summary>
    /// Handles each chunk of engine output. Under _outputLock it appends to the operation output,
    /// finds HEX hardware identification lines, feeds the current progress parsers, and lets the
    /// memory display log rewrite the chunk. Everything that touches the UI is then posted to the
    /// Dispatcher, using values captured while the lock was held.
    /// </summary>
    void Runner_OutputReceived(string chunk)
    {
        string? identifiedHexHardware = null;
        int? vdoBytesRead = null;
        Msa15EepromProgress.Snapshot? msa15Progress = null;
        Msa15EepromProgress? msaParser;
        VdoEepromReadProgress? parser;
        lock (_outputLock)
        {
            _operationOutput.Append(chunk);
            // A line may be split across chunks, so the unterminated tail is
            // kept until its line end arrives.
            _hexIdentityLine.Append(chunk);
            while (true)
            {
                var buffered = _hexIdentityLine.ToString();
                var lineEnd = buffered.IndexOf('\n');
                if (lineEnd < 0) break;
                var line = buffered[..lineEnd].TrimEnd('\r');
                _hexIdentityLine.Remove(0, lineEnd + 1);
                // A line such as "Hardware : HEX / LANVIVIO interface / X" sets the identification
                // to "HEX firmware X". If several lines match in one chunk, the last one wins.
                var match = Regex.Match(line,
                    @"^Hardware\s+:\s*HEX\s*/\s*LANVIVIO\s+interface\s+/\s+(.+)$");
                if (match.Success)
                    identifiedHexHardware = "HEX firmware " + match.Groups[1].Value;
            }
            // Only the last 512 characters of an unterminated tail are kept. A 600-character tail
            // with no newline loses its first 88 characters.
            if (_hexIdentityLine.Length > 512)
                _hexIdentityLine.Remove(0, _hexIdentityLine.Length - 512);
            // Each parser is captured under the lock, and progress is recorded only when its value
            // changes. Unchanged chunks therefore do not trigger a progress redraw.
            msaParser = _msa15ReadProgress;
            if (msaParser is not null)
            {
                var before = msaParser.Current;
                msaParser.Append(chunk);
                if (msaParser.Current != before) msa15Progress = msaParser.Current;
            }
            parser = _vdoReadProgress;
            if (parser is not null)
            {
                var before = parser.BytesRead;
                parser.Append(chunk);
                if (before != parser.BytesRead) vdoBytesRead = parser.BytesRead;
            }
            // The memory display log may replace the chunk, even with an empty string. The early
            // return below then skips UI work when there is neither text nor new progress to show.
            if (_memoryDisplayLog is not null)
                chunk = _memoryDisplayLog.Append(chunk);
        }
        if (chunk.Length == 0 && vdoBytesRead is null && msa15Progress is null)
            return;
        var actuatorWindow = _actuatorWindow;
        Dispatcher.InvokeAsync(() =>
        {
            // The identification is applied only when the selected port is a HEX interface and is
            // the same port that was identified.
            if (identifiedHexHardware is not null &&
                PortCombo.SelectedItem is SerialPortInfo port &&
                port.IsHex &&
                string.Equals(_identifiedHexPort, port.PortName, StringComparison.OrdinalIgnoreCase))
            {
                _identifiedHexHardware = identifiedHexHardware;
                UpdateSelectedInterface();
            }
            actuatorWindow?.AppendOutput(chunk);
            if (_measurementActive) ProcessMeasurementOutput(chunk);
            var friendly = FriendlyOutput(chunk).Replace("\r\n", "\n").Replace('\r', '\n');
            if (_measurementWorkerRunning) friendly = FilterRepeatedMeasurementLines(friendly);
            LogBox.AppendText(friendly);
            LogBox.ScrollToEnd();
            // The ReferenceEquals checks drop progress from a parser that a newer operation has
            // replaced before this queued callback ran.
            if (vdoBytesRead is not null && ReferenceEquals(parser, _vdoReadProgress))
                ShowVdoReadProgress(vdoBytesRead.Value);
            if (msa15Progress is not null && ReferenceEquals(msaParser, _msa15ReadProgress))
                ShowMsa15ReadProgress(msa15Progress);
            else if (msaParser is null)
            {
            // The last percent in the chunk wins. A decimal comma is accepted, so "45,5" becomes
            // 45.5, and the value is clamped to 0–100.
            var progressMatches = ProgressPattern.Matches(chunk);
            if (!_vdoEepromReadWorkflow && progressMatches.Count > 0 &&
                double.TryParse(
                    progressMatches[^1].Groups["percent"].Value.Replace(',', '.'),
                    NumberStyles.Float, CultureInfo.InvariantCulture, out var percent))
            {
                percent = Math.Clamp(percent, 0, 100);
                OperationProgress.IsIndeterminate = false;
                OperationProgress.Value = percent;
                ProgressText.Text = $"{percent:0.#}%";
            }
            else if (!_vdoEepromReadWorkflow && _runner.IsRunning() && Regex.IsMatch(chunk, @"--- Progress .* ---"))
            {
                OperationProgress.IsIndeterminate = true;
                ProgressText.Text = "Running";
            }
            }
        });
    }

    /// <summary>
    /// Shows an MSA15 read snapshot. The phase is "complete" when Complete is set, "reading" on
    /// pass 1, and "verifying" on any later pass. For example: "MSA15: Reading", "1. pass, 2048
    /// bytes", then the elapsed time, the current speed and the average speed.
    /// </summary>
    void ShowMsa15ReadProgress(Msa15EepromProgress.Snapshot progress)
    {
        OperationProgress.IsIndeterminate = false;
        OperationProgress.Value = progress.Percent;
        ProgressText.Text = $"{progress.Percent:0.#}%";
        var phase = progress.Complete
            ? ModuleText("Read complete", "წაკითხვა დასრულდა")
            : progress.Pass == 1
                ? ModuleText("Reading", "კითხვა")
                : ModuleText("Verifying", "შემოწმება");
        OperationText.Text = string.Concat(
            $"MSA15: {phase}\n{progress.Pass}. pass, {progress.Bytes} bytes",
            ModuleText("\nElapsed", "\nგასული დრო"),
            $": {progress.Seconds:0.0} s",
            ModuleText("\nSpeed", "\nსიჩქარე"),
            $": {progress.Speed:0.0} B/s",
            ModuleText("\nAverage", "\nსაშუალო"),
            $": {progress.Average:0.0} B/s");
    }

    /// <summary>
    /// Parses the engine's measurement lines into the grid, and writes a CSV row once every enabled
    /// row has been refreshed. Carriage returns are removed and an incomplete trailing line is kept
    /// until its newline arrives.
    /// </summary>
    void ProcessMeasurementOutput(string chunk)
    {
        _measurementLineBuffer.Append(chunk.Replace("\r", string.Empty));
        while (true)
        {
            var buffered = _measurementLineBuffer.ToString();
            var lineEnd = buffered.IndexOf('\n');
            if (lineEnd < 0) break;
            var line = buffered[..lineEnd].Trim();
            _measurementLineBuffer.Remove(0, lineEnd + 1);

            var match = MeasurementPattern.Match(line);
            if (!match.Success) continue;
            if (!int.TryParse(match.Groups["group"].Value, out var group)) continue;
            // The grid row is the position of the group in _measurementGroups. If the same group
            // is configured twice, the first position receives the values.
            var row = Array.IndexOf(_measurementGroups, group);
            if (row < 0 || row >= _measurementCells.Length) continue;

            var values = match.Groups["values"].Value.Split(";", StringSplitOptions.None);
            // Columns that are missing from the line are shown as "...", so a short line never
            // leaves stale values in the grid.
            for (var column = 0; column < _measurementCells[row].Length; column++)
            {
                var value = column < values.Length ? values[column].Trim() : "...";
                _measurementCells[row][column].Text = value;
                _measurementLatestValues[row][column] = value;
            }

            // The grid is updated even when no CSV is being written. The row's update flag and
            // time are recorded only while logging is active and not paused.
            if (!_measurementLogActive || _measurementLogPaused || _measurementCsvWriter is null)
                continue;
            _measurementRowsUpdated[row] = true;
            // The time is in seconds since logging started. A row updated 2340 ms after the start
            // is written as "2.34".
            _measurementRowTimes[row] = (Environment.TickCount64 - _measurementLogStartedAt) / 1000d;
            var enabledRows = EnabledMeasurementRows();
            // The row is held back until every enabled row has new values, so each CSV line
            // combines one refresh of all enabled groups.
            if (!Enumerable.Range(0, enabledRows.Length)
                    .Where(index => enabledRows[index])
                    .All(index => _measurementRowsUpdated[index]))
                continue;

            if (!_measurementCsvHeaderWritten) WriteVcdsMeasurementHeader();
            // The row starts with an empty field. Each enabled row then adds its time and the
            // first part of each of its values.
            var fields = new List<string> { string.Empty };
            for (var index = 0; index < 3; index++)
            {
                if (!enabledRows[index]) continue;
                fields.Add(_measurementRowTimes[index].ToString("0.00", CultureInfo.InvariantCulture));
                fields.AddRange(_measurementLatestValues[index].Select(value => SplitMeasurementValue(value).Item1));
            }
            _measurementCsvWriter.WriteLine(string.Join(',', fields.Select(CsvField)));
            // Each row is flushed at once, and the update flags are cleared so the next CSV line
            // waits for a full new set of values.
            _measurementCsvWriter.Flush();
            Array.Fill(_measurementRowsUpdated, false);
        }
    }
}
