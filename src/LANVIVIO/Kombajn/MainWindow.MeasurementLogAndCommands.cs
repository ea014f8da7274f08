/*
 * Builds the measurement CSV and runs the measurement and log controls of the main window.
 * WriteVcdsMeasurementHeader writes a header from the enabled group rows, the profile-specific
 * labels and ranges, and the identification fields that PresentIdentification fills.
 * FinalizeMeasurementCsvAsync then merges the recorded segment files into one destination file.
 * While a session runs, FilterRepeatedMeasurementLines thins the live output.
 * UpdateMeasurementControls and SetMeasurementControls lock inputs that the header and read
 * command depend on. The command helpers map commands by profile, address and hex port, and
 * AppendLog writes timestamped lines that the copy and clear handlers act on.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Globalization;
using App.Strings;
using LANVIVIO.Kombajn.Services;

namespace LANVIVIO.Kombajn;

public partial class MainWindow : Window
{
    /// <summary>
    /// Writes the seven-line CSV header in the layout FinalizeMeasurementCsvAsync expects; does
    /// nothing when no writer is open. Sets _measurementCsvHeaderWritten only after every header
    /// line is written.
    /// </summary>
    private void WriteVcdsMeasurementHeader()
    {
        if (_measurementCsvWriter == null)
        {
            return;
        }

        // The custom format's ':' is the culture's time separator, so a fixed culture keeps the
        // timestamp layout independent of the user's settings.
        var culture = CultureInfo.GetCultureInfo("pl-PL");
        _measurementCsvWriter.WriteLine(DateTime.Now.ToString("dd.MM.yyyy, HH:mm:ss", culture));
        // These text blocks are filled by PresentIdentification. If no identification has run, the
        // line holds whatever they currently show.
        _measurementCsvWriter.WriteLine(CsvField(IdentHardwareText.Text) + StringTable.CachedString452() + CsvField(IdentSoftwareText.Text) + StringTable.CachedString453());
        _measurementCsvWriter.WriteLine();
        var enabledRows = EnabledMeasurementRows();
        // Keeps the indices (0 to 2) of enabled rows in order. For example, rows 0 and 2 enabled
        // gives [0, 2], and all later blocks loop over this same array so their columns line up.
        var selectedIndices = Enumerable.Range(0, 3).Where(index => enabledRows[index]).ToArray();
        var block1 = new List<string> { string.Empty };
        for (var i = 0; i < selectedIndices.Length; i++)
        {
            // The letter follows the position in selectedIndices, not the row index. With rows [0,
            // 2], the groups are lettered A and B.
            block1.Add($"{StringTable.bZ()}{(char)('A' + i)}{StringTable.CachedString454()}");
            block1.Add(StringTable.CachedString455() + _measurementGroups[selectedIndices[i]].ToString(StringTable.bn()));
            // The label, the group number and three blanks give each group five columns. This
            // matches the one blank plus four entries that block2 and block3 add per group.
            block1.AddRange([string.Empty, string.Empty, string.Empty]);
        }
        // Every field goes through CsvField, so commas or line breaks in labels cannot shift the
        // columns.
        _measurementCsvWriter.WriteLine(string.Join(',', block1.Select(CsvField)));
        var block2 = new List<string> { string.Empty };
        var block3 = new List<string> { string.Empty };
        foreach (var index in selectedIndices)
        {
            block2.Add(string.Empty);
            // MeasurementLabels and MeasurementRanges return four entries in every branch, which
            // keeps each group at five columns. For two groups, each block is 1 + 2 × 5 = 11
            // fields.
            block2.AddRange(MeasurementLabels(_measurementGroups[index]));
            // The first column of each group in block3 holds a fixed literal instead of a range.
            block3.Add("VAG");
            block3.AddRange(MeasurementRanges(_measurementGroups[index]));
        }
        _measurementCsvWriter.WriteLine(string.Join(',', block2.Select(CsvField)));
        _measurementCsvWriter.WriteLine(string.Join(',', block3.Select(CsvField)));
        var block4 = new List<string> { "TIME(s)", "TIME" };
        for (var i = 0; i < selectedIndices.Length; i++)
        {
            var index = selectedIndices[i];
            // Takes the second part that SplitMeasurementValue returns for each latest value of
            // the group, so this row depends on values already being read before the header is
            // written.
            block4.AddRange(_measurementLatestValues[index].Select(value => SplitMeasurementValue(value).Item2));
            // A TIME column is added between groups but not after the last one. Two groups with
            // four values each give 2 + 4 + 1 + 4 = 11 fields.
            if (i < selectedIndices.Length - 1)
                block4.Add("TIME");
        }
        _measurementCsvWriter.WriteLine(string.Join(',', block4.Select(CsvField)));
        _measurementCsvHeaderWritten = true;
    }

    /// <summary>
    /// Chooses four column labels per group. One profile uses the same default four for every
    /// group. A second profile has its own labels only for groups 3, 8 and 11. Any other profile
    /// uses the large table, and unlisted groups fall back to the default labels.
    /// </summary>
    private string[] MeasurementLabels(int group) => _selectedProfile == StringTable.CachedString372() ? [StringTable.CachedString456(), StringTable.CachedString457(), StringTable.CachedString458(), StringTable.CachedString459()]
        : _selectedProfile == StringTable.CachedString369() ? group switch
        {
            3 => [StringTable.CachedString460(), StringTable.CachedString461(), StringTable.CachedString462(), StringTable.CachedString463()],
            8 => [StringTable.CachedString460(), StringTable.CachedString464(), StringTable.CachedString465(), StringTable.CachedString466()],
            11 => [StringTable.CachedString460(), StringTable.CachedString467(), StringTable.CachedString468(), StringTable.CachedString469()],
            _ => [StringTable.CachedString456(), StringTable.CachedString457(), StringTable.CachedString458(), StringTable.CachedString459()]
        }
        : group switch
        {
            1 => [StringTable.CachedString460(), StringTable.CachedString470(), StringTable.CachedString471(), StringTable.CachedString472()],
            2 => [StringTable.CachedString460(), StringTable.CachedString473(), StringTable.CachedString474(), StringTable.CachedString475()],
            3 => [StringTable.CachedString460(), StringTable.CachedString475(), StringTable.CachedString476(), StringTable.CachedString477()],
            4 => [StringTable.CachedString460(), StringTable.CachedString478(), StringTable.CachedString470(), StringTable.CachedString479()],
            5 => [StringTable.CachedString460(), StringTable.CachedString473(), StringTable.CachedString480(), StringTable.CachedString481()],
            6 => [StringTable.CachedString460(), StringTable.CachedString473(), StringTable.CachedString479(), StringTable.CachedString482()],
            8 => [StringTable.CachedString483(), StringTable.CachedString457(), StringTable.CachedString484(), StringTable.CachedString459()],
            10 => [StringTable.CachedString460(), StringTable.CachedString473(), StringTable.CachedString476(), StringTable.CachedString477()],
            11 => [StringTable.CachedString460(), StringTable.CachedString470(), StringTable.CachedString479(), StringTable.CachedString477()],
            14 => [StringTable.CachedString460(), StringTable.CachedString473(), StringTable.CachedString485(), StringTable.CachedString486()],
            15 => [StringTable.CachedString487(), StringTable.CachedString488(), StringTable.CachedString489(), StringTable.CachedString486()],
            16 => [StringTable.CachedString490(), StringTable.S(), StringTable.S(), StringTable.CachedString486()],
            18 => [StringTable.CachedString491(), StringTable.CachedString492(), StringTable.CachedString493(), StringTable.CachedString494()],
            20 => [StringTable.CachedString495(), StringTable.CachedString496(), StringTable.CachedString497(), StringTable.CachedString498()],
            22 => [StringTable.CachedString460(), StringTable.CachedString473(), StringTable.CachedString495(), StringTable.CachedString496()],
            23 => [StringTable.CachedString460(), StringTable.CachedString473(), StringTable.CachedString497(), StringTable.CachedString498()],
            26 => [StringTable.CachedString499(), StringTable.CachedString500(), StringTable.CachedString501(), StringTable.CachedString502()],
            28 => [StringTable.CachedString460(), StringTable.CachedString473(), StringTable.CachedString470(), StringTable.CachedString503()],
            30 => [StringTable.CachedString504(), StringTable.CachedString505(), StringTable.S(), StringTable.S()],
            31 => [StringTable.CachedString506(), StringTable.CachedString507(), StringTable.S(), StringTable.S()],
            32 => [StringTable.CachedString508(), StringTable.CachedString509(), StringTable.S(), StringTable.S()],
            33 => [StringTable.CachedString510(), StringTable.CachedString511(), StringTable.S(), StringTable.S()],
            34 => [StringTable.CachedString460(), StringTable.CachedString512(), StringTable.CachedString513(), StringTable.CachedString514()],
            114 => [StringTable.CachedString515(), StringTable.CachedString516(), StringTable.CachedString517(), StringTable.CachedString518()],
            115 => [StringTable.CachedString460(), StringTable.CachedString473(), StringTable.CachedString519(), StringTable.CachedString520()],
            117 => [StringTable.CachedString460(), StringTable.CachedString521(), StringTable.CachedString476(), StringTable.CachedString519()],
            118 => [StringTable.CachedString460(), StringTable.CachedString479(), StringTable.CachedString518(), StringTable.CachedString520()],
            _ => [StringTable.CachedString456(), StringTable.CachedString457(), StringTable.CachedString458(), StringTable.CachedString459()]
        };

    /// <summary>
    /// Follows the same profile and group branching as MeasurementLabels, but its table has no
    /// entries for groups 8 and 30. Those groups get the default ranges while still having their
    /// own labels.
    /// </summary>
    private string[] MeasurementRanges(int group) => _selectedProfile == StringTable.CachedString372() ? [StringTable.S(), StringTable.S(), StringTable.S(), StringTable.S()]
        : _selectedProfile == StringTable.CachedString369() ? group switch
        {
            3 => [StringTable.CachedString522(), StringTable.CachedString523(), StringTable.CachedString524(), StringTable.CachedString525()],
            8 => [StringTable.CachedString526(), StringTable.CachedString527(), StringTable.CachedString528(), StringTable.CachedString529()],
            11 => [StringTable.CachedString526(), StringTable.CachedString530(), StringTable.CachedString531(), StringTable.CachedString532()],
            _ => [StringTable.S(), StringTable.S(), StringTable.S(), StringTable.S()]
        }
        : group switch
        {
            1 => [StringTable.CachedString533(), StringTable.CachedString534(), StringTable.CachedString535(), StringTable.CachedString536()],
            2 => [StringTable.CachedString533(), StringTable.S(), StringTable.S(), StringTable.CachedString537()],
            3 => [StringTable.CachedString538(), StringTable.CachedString539(), StringTable.CachedString540(), StringTable.CachedString541()],
            4 => [StringTable.CachedString538(), StringTable.CachedString542(), StringTable.CachedString534(), StringTable.CachedString543()],
            5 => [StringTable.CachedString538(), StringTable.CachedString540(), StringTable.CachedString544(), StringTable.CachedString545()],
            6 => [StringTable.CachedString538(), StringTable.CachedString540(), StringTable.CachedString543(), StringTable.CachedString546()],
            10 => [StringTable.CachedString538(), StringTable.CachedString540(), StringTable.CachedString540(), StringTable.CachedString541()],
            11 => [StringTable.CachedString538(), StringTable.CachedString543(), StringTable.CachedString543(), StringTable.CachedString541()],
            14 => [StringTable.CachedString538(), StringTable.CachedString540(), StringTable.CachedString547(), StringTable.CachedString548()],
            15 => [StringTable.CachedString547(), StringTable.CachedString547(), StringTable.CachedString547(), StringTable.CachedString548()],
            16 => [StringTable.CachedString547(), StringTable.S(), StringTable.S(), StringTable.CachedString548()],
            18 => [StringTable.B(), StringTable.B(), StringTable.B(), StringTable.B()],
            20 => [StringTable.CachedString549(), StringTable.CachedString549(), StringTable.CachedString549(), StringTable.CachedString549()],
            22 => [StringTable.CachedString538(), StringTable.CachedString540(), StringTable.CachedString549(), StringTable.CachedString549()],
            23 => [StringTable.CachedString538(), StringTable.CachedString540(), StringTable.CachedString549(), StringTable.CachedString549()],
            26 => [StringTable.CachedString550(), StringTable.CachedString550(), StringTable.CachedString550(), StringTable.CachedString550()],
            28 => [StringTable.CachedString538(), StringTable.CachedString540(), StringTable.CachedString534(), StringTable.CachedString551()],
            31 => [StringTable.CachedString552(), StringTable.CachedString552(), StringTable.S(), StringTable.S()],
            32 => [StringTable.CachedString553(), StringTable.CachedString553(), StringTable.S(), StringTable.S()],
            33 => [StringTable.CachedString553(), StringTable.CachedString552(), StringTable.S(), StringTable.S()],
            34 => [StringTable.CachedString538(), StringTable.S(), StringTable.S(), StringTable.CachedString551()],
            114 => [StringTable.CachedString540(), StringTable.CachedString540(), StringTable.CachedString540(), StringTable.CachedString540()],
            115 => [StringTable.CachedString538(), StringTable.CachedString540(), StringTable.CachedString554(), StringTable.CachedString554()],
            117 => [StringTable.CachedString538(), StringTable.CachedString540(), StringTable.CachedString540(), StringTable.CachedString554()],
            118 => [StringTable.CachedString538(), StringTable.CachedString543(), StringTable.CachedString540(), StringTable.CachedString554()],
            _ => [StringTable.S(), StringTable.S(), StringTable.S(), StringTable.S()]
        };

    /// <summary>
    /// Splits a displayed value into two parts with the string table pattern, matched against the
    /// trimmed text.
    /// </summary>
    private static (string, string) SplitMeasurementValue(string text)
    {
        var match = Regex.Match(text.Trim(), StringTable.CachedString555());
        if (!match.Success)
        {
            // When the pattern fails, the untrimmed text is returned as the first part with an
            // empty second part. The placeholder text shown for missing values becomes an empty
            // string instead.
            return (text == StringTable.Dt() ? string.Empty : text, string.Empty);
        }

        // A decimal comma becomes a point, so a captured 12,5 is returned as 12.5. The second
        // group is trimmed.
        return (match.Groups[StringTable.CachedString556()].Value.Replace(',', '.'), match.Groups[StringTable.CachedString557()].Value.Trim());
    }

    /// <summary>
    /// Turns streamed output chunks into whole lines. It emits each measurement group's line only
    /// the first time that group is seen.
    /// </summary>
    private string FilterRepeatedMeasurementLines(string chunk)
    {
        // A chunk can end mid-line. The unfinished tail stays in _measurementDisplayLineBuffer
        // until a later chunk supplies its '\n'. For example, "a\nb" outputs "a" and keeps "b".
        _measurementDisplayLineBuffer.Append(chunk);
        var output = new StringBuilder();
        while (true)
        {
            var buffered = _measurementDisplayLineBuffer.ToString();
            var newline = buffered.IndexOf('\n');
            if (newline < 0)
            {
                break;
            }

            // Removing the trailing '\r' handles both CRLF and LF input. The consumed line and its
            // '\n' are then cut from the buffer.
            var line = buffered[..newline].TrimEnd('\r');
            _measurementDisplayLineBuffer.Remove(0, newline + 1);
            var match = MeasurementPattern.Match(line.Trim());
            // HashSet.Add returns false for a group already in _measurementGroupsShownInLog, so
            // repeats are dropped. Lines that do not match, or have a group number that is not an
            // integer, are always kept.
            if (match.Success && int.TryParse(match.Groups[StringTable.CachedString446()].Value, out var group) && !_measurementGroupsShownInLog.Add(group))
            {
                continue;
            }

            // AppendLine re-terminates each kept line with Environment.NewLine, whatever the input
            // used.
            output.AppendLine(line);
        }

        return output.ToString();
    }

    /// <summary>
    /// Values without a comma, the quote character, CR or LF pass through unchanged.
    /// </summary>
    private static string CsvField(string value)
    {
        if (!value.Contains(',') && !value.Contains('"') && !value.Contains('\n') && !value.Contains('\r'))
        {
            return value;
        }

        // Otherwise the value is wrapped in CachedString558, and each occurrence inside it is
        // replaced by CachedString559.
        return StringTable.CachedString558() + value.Replace(StringTable.CachedString558(), StringTable.CachedString559()) + StringTable.CachedString558();
    }

    /// <summary>
    /// Picks the read command that the measurement worker sends. The first matching profile check
    /// wins.
    /// </summary>
    private string MeasurementReadCommand()
    {
        if (_selectedProfile == StringTable.CachedString371())
        {
            // IsChecked is a nullable bool, so comparing with true treats both unchecked and
            // indeterminate as off.
            return MeasurementTurboCheckBox.IsChecked == true ? StringTable.CachedString561() : StringTable.CachedString560();
        }

        // For this profile the command depends only on the selected port being a hex port. The
        // turbo checkbox is not consulted.
        if (_selectedProfile == StringTable.CachedString370() && SelectedPortIsHex())
        {
            return StringTable.CachedString562();
        }

        return _selectedProfile == StringTable.Dn() && MeasurementTurboCheckBox.IsChecked == true ? StringTable.CachedString564() : StringTable.CachedString563();
    }

    private void UpdateMeasurementControls()
    {
        // MeasurementReadCommand reads this checkbox, so it is locked while the worker runs,
        // logging is active or a CSV writer is open. This keeps the command fixed for that run.
        MeasurementTurboCheckBox.IsEnabled = !_measurementWorkerRunning && !_measurementLogActive && _measurementCsvWriter == null;
        MeasurementStartButton.IsEnabled = !_measurementRestartRequested;
        MeasurementStartButton.Content = _measurementWorkerRunning ? StringTable.CachedString565() : StringTable.CachedString429();
        // Logging can start when it is inactive, or resume when it is paused.
        MeasurementLogStartButton.IsEnabled = !_measurementLogActive || _measurementLogPaused;
        MeasurementPauseButton.IsEnabled = _measurementLogActive && !_measurementLogPaused;
        // Stop stays enabled while a CSV writer is open, even after logging has ended, so that
        // file can still be closed.
        MeasurementStopButton.IsEnabled = _measurementLogActive || _measurementCsvWriter != null;
        MeasurementCsvButton.IsEnabled = true;
        // The CSV header is built from the enabled rows and their groups. These inputs can only be
        // edited when no log is active and no CSV writer is open.
        var editable = !_measurementLogActive && _measurementCsvWriter == null;
        foreach (var checkBox in new[] { Group1Enabled, Group2Enabled, Group3Enabled })
        {
            checkBox.IsEnabled = editable;
        }

        foreach (var box in new[] { Group1Box, Group2Box, Group3Box })
        {
            box.IsEnabled = editable;
            // The parent Grid is disabled too, so anything else inside it is locked along with the
            // box.
            if (box.Parent is Grid grid)
            {
                grid.IsEnabled = editable;
            }
        }
    }

    /// <summary>
    /// Combines the worker state (two texts) and the log state (inactive, paused or active) into
    /// one status line.
    /// </summary>
    private void UpdateMeasurementStatus()
    {
        var worker = _measurementWorkerRunning ? StringTable.CachedString567() : StringTable.CachedString566();
        var log = !_measurementLogActive ? StringTable.CachedString570() : _measurementLogPaused ? StringTable.CachedString569() : StringTable.CachedString568();
        MeasurementStatusText.Text = worker + StringTable.bI() + log;
    }

    /// <summary>
    /// Sets the start, pause, stop, CSV and group inputs directly from the two flags, without
    /// reading the session fields.
    /// </summary>
    private void SetMeasurementControls(bool running, bool paused = false)
    {
        MeasurementStartButton.IsEnabled = !running;
        MeasurementStartButton.Content = paused ? StringTable.CachedString572() : StringTable.CachedString571();
        MeasurementPauseButton.IsEnabled = running;
        // Stop is available while running or paused. CSV choice and group edits only become
        // available when neither flag is set.
        MeasurementStopButton.IsEnabled = running | paused;
        MeasurementCsvButton.IsEnabled = !running && !paused;
        Group1Box.IsEnabled = !running && !paused;
        Group2Box.IsEnabled = !running && !paused;
        Group3Box.IsEnabled = !running && !paused;
    }

    /// <summary>
    /// Merges the recorded segment files into _measurementCsvDestination. The segment files are
    /// then deleted, unless merging failed.
    /// </summary>
    private async Task FinalizeMeasurementCsvAsync()
    {
        var keepSegments = false;
        try
        {
            // Returning here still runs the finally block. With no destination, the segment files
            // are deleted and the list is cleared without any merge.
            if (_measurementCsvDestination == null)
            {
                return;
            }

            var merged = new List<string>();
            var first = true;
            // Segments missing from disk are skipped, so the first segment that exists supplies
            // the header.
            foreach (var segment in _measurementCsvSegments.Where(File.Exists))
            {
                var lines = await File.ReadAllLinesAsync(segment);
                // The first existing segment keeps its full header; later ones drop their first 7
                // lines, which is exactly the header written by WriteVcdsMeasurementHeader
                // (timestamp, ident, blank, block1 to block4). Changing the header line count
                // breaks this merge.
                if (first)
                {
                    merged.AddRange(lines);
                    first = false;
                }
                else if (lines.Length > 7)
                {
                    merged.AddRange(lines.Skip(7));
                }
            }

            // When no segment had any lines, the destination is not written, but the segments are
            // still removed in finally.
            if (merged.Count > 0)
            {
                // UTF8Encoding(false) writes the file without a byte order mark.
                await File.WriteAllLinesAsync(_measurementCsvDestination, merged, new UTF8Encoding(false));
                AppendLog(StringTable.GetString1224(), StringTable.GetString1228() + Path.GetFileName(_measurementCsvDestination));
            }
        }
        catch (Exception ex)
        {
            // The segments could not be merged into the destination, so they stay on disk with the
            // recorded data, and the log names them.
            keepSegments = true;
            AppendLog(StringTable.GetString1226(), StringTable.GetString1229() + ex.Message + " " + string.Join(", ", _measurementCsvSegments.Where(File.Exists)));
            MessageBox.Show(this, ex.Message, StringTable.CachedString404(), MessageBoxButton.OK, MessageBoxImage.Error);
        }
        finally
        {
            // After a failure keepSegments is true and the loop runs over an empty collection, so
            // every segment file stays on disk.
            foreach (var segment in keepSegments ? [] : _measurementCsvSegments)
            {
                // Each delete is tried separately and its errors are ignored, so one locked file
                // does not stop the rest from being removed.
                try
                {
                    if (File.Exists(segment))
                    {
                        File.Delete(segment);
                    }
                }
                catch
                {
                }
            }

            // The list is cleared even when files were kept, so a later session starts with no
            // segments.
            _measurementCsvSegments.Clear();
        }
    }

    private void ResetMeasurementSession(string status)
    {
        // Clears all four session flags so the next session starts unpaused, with no pending pause
        // or stop request.
        _measurementActive = false;
        _measurementPaused = false;
        _measurementPauseRequested = false;
        _measurementStopRequested = false;
        MeasurementStatusText.Text = status;
        SetMeasurementControls(false, false);
        // With the destination cleared, a later FinalizeMeasurementCsvAsync call returns early
        // without merging.
        _measurementCsvDestination = null;
        MeasurementCsvText.Text = StringTable.CachedString573();
        StatusText.Text = StringTable.CachedString364();
    }

    private void Cancel_Click(object sender, RoutedEventArgs e)
    {
        // The flag is set before the engine is stopped, so code that checks it after the stop sees
        // the cancellation.
        _moduleCancelled = true;
        _runner.StopEngine();
        // The null-conditional call makes cancelling a no-op when no operation token exists.
        _operationCancellation?.Cancel();
    }

    private void ClearLog_Click(object sender, RoutedEventArgs e)
    {
        LogBox.Clear();
    }

    private void CopyLog_Click(object sender, RoutedEventArgs e)
    {
        try
        {
            // Passing true keeps the copied text on the clipboard after the application exits.
            // SetDataObject throws ExternalException when the clipboard cannot be opened.
            CopyLogTo(text => Clipboard.SetDataObject(text, true));
        }
        catch (ExternalException)
        {
            // The warning text follows the language combo: index 1 selects one message and every
            // other index selects the other.
            MessageBox.Show(this, LanguageCombo.SelectedIndex == 1 ? StringTable.CachedString575() : StringTable.CachedString574(), StringTable.Bs(), MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }

    /// <summary>
    /// The clipboard write is passed in as a delegate, and an empty log is never copied.
    /// </summary>
    private void CopyLogTo(Action<string> writeClipboard)
    {
        if (LogBox.Text.Length != 0)
        {
            writeClipboard(LogBox.Text);
        }
    }

    /// <summary>
    /// These helpers return an empty string when nothing is selected or the item is not of the
    /// expected type.
    /// </summary>
    private string SelectedPort() => (PortCombo.SelectedItem as SerialPortInfo)?.PortName ?? string.Empty;

    private string SelectedAddress() => AddressCombo.SelectedItem as string ?? string.Empty;

    private string SelectedBaud() => BaudCombo.SelectedItem as string ?? string.Empty;

    /// <summary>
    /// False when no port is selected or the item is not a SerialPortInfo.
    /// </summary>
    private bool SelectedPortIsHex() => PortCombo.SelectedItem is SerialPortInfo port && port.IsHex;

    /// <summary>
    /// Rewrites a generic diagnostic command for two profiles, only when the address equals
    /// StringTable.DN(). The replacement depends on whether the selected port is a hex port.
    /// </summary>
    private string ResolveDiagnosticCommand(string command, string address)
    {
        if (_selectedProfile == StringTable.CachedString371() && address == StringTable.DN())
        {
            var hex = SelectedPortIsHex();
            if (command == StringTable.CachedString576())
            {
                return hex ? StringTable.CachedString578() : StringTable.CachedString580();
            }

            if (command == StringTable.CachedString577())
            {
                return hex ? StringTable.CachedString579() : StringTable.CachedString581();
            }

            // In the first profile only two commands are rewritten. Any other command, including
            // CachedString582, is sent unchanged.
            return command;
        }

        // Every other profile or address returns the command as given.
        if (_selectedProfile != StringTable.CachedString370() || address != StringTable.DN())
        {
            return command;
        }

        var isHex = SelectedPortIsHex();
        if (command == StringTable.CachedString576())
        {
            return isHex ? StringTable.CachedString583() : StringTable.CachedString586();
        }

        if (command == StringTable.CachedString577())
        {
            return isHex ? StringTable.CachedString584() : StringTable.CachedString587();
        }

        if (command == StringTable.CachedString582())
        {
            return isHex ? StringTable.CachedString585() : StringTable.CachedString588();
        }

        return command;
    }

    /// <summary>
    /// Maps the known commands to display text. Any command not listed gets the same fallback text.
    /// </summary>
    private static string FriendlyCommand(string command)
    {
        if (command == StringTable.CachedString576())
        {
            return StringTable.CachedString589();
        }

        if (command == StringTable.CachedString577())
        {
            return StringTable.CachedString590();
        }

        if (command == StringTable.CachedString582())
        {
            return StringTable.CachedString591();
        }

        if (command == StringTable.CachedString563())
        {
            return StringTable.CachedString592();
        }

        return StringTable.CachedString593();
    }

    /// <summary>
    /// Replacements run in sequence and ignore case. Text inserted by an earlier Replace can be
    /// matched again by a later pattern, so the order of the calls affects the result.
    /// </summary>
    private static string FriendlyOutput(string value) => value
        .Replace(StringTable.CachedString594(), StringTable.CachedString595(), StringComparison.OrdinalIgnoreCase)
        .Replace(StringTable.CachedString576(), StringTable.CachedString596(), StringComparison.OrdinalIgnoreCase)
        .Replace(StringTable.CachedString577(), StringTable.CachedString590(), StringComparison.OrdinalIgnoreCase)
        .Replace(StringTable.CachedString582(), StringTable.CachedString591(), StringComparison.OrdinalIgnoreCase)
        .Replace(StringTable.CachedString563(), StringTable.CachedString592(), StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// Reads identification output into the ident fields. WriteVcdsMeasurementHeader later copies
    /// the hardware and software fields into the CSV header.
    /// </summary>
    private void PresentIdentification(string output)
    {
        // Splitting on '\n' with TrimEntries also drops the '\r' of CRLF lines and removes blank
        // lines.
        var lines = output.Replace(StringTable.CachedString445(), string.Empty).Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        // The ECU and coding lines are the first matches, while the protocol line is the last line
        // containing its marker.
        var ecuLine = lines.FirstOrDefault(line => line.StartsWith(StringTable.GetString1178(), StringComparison.OrdinalIgnoreCase));
        var codingLine = lines.FirstOrDefault(line => line.StartsWith(StringTable.CachedString597(), StringComparison.OrdinalIgnoreCase));
        var protocolLine = lines.LastOrDefault(line => line.Contains(StringTable.CachedString599(), StringComparison.OrdinalIgnoreCase));
        if (ecuLine != null)
        {
            // When the line has no ':', IndexOf returns -1 and the slice starts at 0, so the whole
            // line becomes the description.
            var description = ecuLine[(ecuLine.IndexOf(':') + 1)..].Trim();
            _identifiedEcuDescription = description;
            var tokens = description.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            IdentFullText.Text = description;
            IdentFullText.ToolTip = description;
            // The hardware field is the first space-separated token. For an empty description
            // there are no tokens, so it falls back to the empty description.
            IdentHardwareText.Text = tokens.FirstOrDefault() ?? description;
            IdentHardwareText.ToolTip = description;
            // The software field is the last token matching the string table pattern. If no token
            // matches, the display shows the placeholder, while _identifiedSoftwareVersion below
            // stays null.
            IdentSoftwareText.Text = tokens.LastOrDefault(token => Regex.IsMatch(token, StringTable.GetString1179())) ?? StringTable.Dt();
            _identifiedEcuNumber = tokens.FirstOrDefault();
            _identifiedSoftwareVersion = tokens.LastOrDefault(token => Regex.IsMatch(token, StringTable.GetString1179()));
        }

        // Without an ECU line the fields above keep their earlier values, but coding, protocol and
        // status are overwritten on every call.
        IdentCodingText.Text = codingLine == null ? StringTable.Dt() : codingLine.Replace(StringTable.CachedString597(), StringTable.CachedString598(), StringComparison.OrdinalIgnoreCase);
        IdentProtocolText.Text = protocolLine == null ? StringTable.Dt() : protocolLine.Replace(StringTable.CachedString599(), string.Empty, StringComparison.OrdinalIgnoreCase).Trim();
        // Status lines are those with either of two prefixes or equal to one of three exact texts,
        // compared without case. They are kept in output order.
        var statusLines = lines.Where(line => line.StartsWith(StringTable.GetString1180(), StringComparison.OrdinalIgnoreCase)
            || line.StartsWith(StringTable.GetString1181(), StringComparison.OrdinalIgnoreCase)
            || line.Equals(StringTable.GetString1182(), StringComparison.OrdinalIgnoreCase)
            || line.Equals(StringTable.GetString1183(), StringComparison.OrdinalIgnoreCase)
            || line.Equals(StringTable.GetString1184(), StringComparison.OrdinalIgnoreCase)).ToArray();
        // Shows the placeholder when no status line was found. Otherwise each status line is shown
        // on its own line.
        IdentEdc16StatusText.Text = statusLines.Length == 0 ? StringTable.Dt() : string.Join(Environment.NewLine, statusLines);
    }

    private void AppendLog(string level, string message)
    {
        var separator = StringTable.CachedString601();
        // The level is padded on the right to five characters and longer levels are not cut. The
        // entry ends with Environment.NewLine, and ScrollToEnd keeps the newest entry visible.
        LogBox.AppendText($"{DateTime.Now.ToString(StringTable.CachedString600())}{separator}{level,-5}{separator}{message}{Environment.NewLine}");
        LogBox.ScrollToEnd();
    }
}
