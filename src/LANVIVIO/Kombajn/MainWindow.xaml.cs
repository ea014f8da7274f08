/*
 * Handles the main window's page navigation, ECU profile selection and the actions that run the
 * external engine for the chosen profile: identification, the Immo indicator check, diagnostic
 * commands with fault-code results, and live measurements with optional CSV logging. Picking a
 * profile stores it in _selectedProfile and resets the identification state. Later actions read
 * that profile to choose the baud rate, command and arguments passed to RunEngineAsync or _runner.
 * Engine output is copied out of _operationOutput under _outputLock. Measurements run in a loop
 * that restarts the engine when the groups or enabled rows change, and an open CSV writer locks
 * the group controls until logging stops.
 */
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LANVIVIO.Kombajn.Services;

namespace LANVIVIO.Kombajn;

public partial class MainWindow
{
    private void Navigate_Checked(object sender, RoutedEventArgs e)
    {
        // A RadioButton that starts checked raises Checked while the XAML is still loading, before
        // the pages can be shown, so events before IsLoaded are ignored. The page to show is named
        // by the button's string CommandParameter.
        if (!IsLoaded || sender is not RadioButton { CommandParameter: string pageName })
        {
            return;
        }

        // The parameter is resolved by element name, so a parameter that names no element does
        // nothing.
        if (FindName(pageName) is FrameworkElement page)
        {
            ShowPage(page);
        }
    }

    private void ShowPage(FrameworkElement selected)
    {
        // Exactly one page of _pages stays visible and all others collapse. A selected element
        // that is not in _pages leaves every listed page hidden.
        foreach (var page in _pages)
        {
            page.Visibility = ReferenceEquals(page, selected) ? Visibility.Visible : Visibility.Collapsed;
        }

        // The legal notices button belongs to the settings page only.
        LegalNoticesButton.Visibility = ReferenceEquals(selected, SettingsPage)
            ? Visibility.Visible
            : Visibility.Collapsed;
        // Reset the scroll position so a newly shown page does not open at the previous page's
        // offset.
        PageViewport.ScrollToTop();
    }

    private void LegalNotices_Click(object sender, RoutedEventArgs e)
    {
        new LegalNoticesWindow(this).ShowDialog();
    }

    private void OpenObd_Click(object sender, RoutedEventArgs e)
    {
        // The OBD page needs a chosen profile, so without one the user is only told to pick a
        // control unit.
        if (_selectedProfile is null)
        {
            MessageBox.Show(this, "Najpierw wybierz jednostkę sterującą.", "ECU Finder",
                MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }

        ShowPage(ObdPage);
        // Marks the profile navigation entry so the navigation matches the page that was shown
        // directly.
        ProfileNav.IsChecked = true;
    }

    private void SelectProfile_Click(object sender, RoutedEventArgs e)
    {
        // Switching profile is refused while a module workflow or the measurement worker is
        // running, because both use the current profile's settings.
        if (_moduleWorkflowActive || _measurementWorkerRunning)
        {
            return;
        }
        // The profile name comes from the button's Tag, for example "edc15x" or the Cp34Profile
        // constant.
        if (sender is not Button { Tag: string profile })
        {
            return;
        }

        _selectedProfile = profile;
        // The turbo option exists only for me75x and cp34x. For any other profile it is hidden and
        // also unchecked, so a hidden tick cannot carry over into later measurements.
        MeasurementTurboCheckBox.Visibility = profile is "me75x" or Cp34Profile
            ? Visibility.Visible
            : Visibility.Collapsed;
        MeasurementTurboCheckBox.ToolTip = profile == Cp34Profile
            ? "CP34X turbo"
            : "ME75X turbo";
        if (profile is not ("me75x" or Cp34Profile))
        {
            MeasurementTurboCheckBox.IsChecked = false;
        }

        // Highlights only the chosen profile's button; a Tag that matches none of these six names
        // leaves all of them unselected.
        SetProfileButtonState(EdcProfileButton, profile == "edc15x");
        SetProfileButtonState(Edc16ProfileButton, profile == "edc16x");
        SetProfileButtonState(Cp34ProfileButton, profile == Cp34Profile);
        SetProfileButtonState(Msa15ProfileButton, profile == "msa15x");
        SetProfileButtonState(Me75ProfileButton, profile == "me75x");
        SetProfileButtonState(Me71ProfileButton, profile == "me71x");

        EdcOperations.Visibility = profile == "edc15x" ? Visibility.Visible : Visibility.Collapsed;
        Edc16Operations.Visibility = profile == "edc16x" ? Visibility.Visible : Visibility.Collapsed;
        Cp34Operations.Visibility = profile == Cp34Profile ? Visibility.Visible : Visibility.Collapsed;
        Msa15Operations.Visibility = profile == "msa15x" ? Visibility.Visible : Visibility.Collapsed;
        Me75Operations.Visibility = profile == "me75x" ? Visibility.Visible : Visibility.Collapsed;
        Me71Operations.Visibility = profile == "me71x" ? Visibility.Visible : Visibility.Collapsed;
        // The diagnostics page is disabled for edc16x and enabled for every other profile.
        DiagnosticsNav.IsEnabled = profile != "edc16x";
        // The baud combo index is 1 for a 38400 profile and 0 otherwise. For example, edc15x maps
        // to "19200", which gives index 0.
        BaudCombo.SelectedIndex = ProfileBaudRate(profile) == "38400" ? 1 : 0;
        AddressCombo.SelectedIndex = 0;

        // Any profile that matches none of the earlier names, me71x included, falls through to the
        // last display name.
        var name = profile == "edc15x" ? "EDC15X (B6/B7/PD)"
            : profile == "edc16x" ? "EDC16X VW/Seat/Skoda"
            : profile == Cp34Profile ? "CP34X 03G (B6/B7)"
            : profile == "msa15x" ? "msa15x"
            : profile == "me75x" ? "ME7.5X (Bosch ME7.1.1)"
            : "ME7.1.2 / MP7.1.2";
        ProfilePageTitle.Text = name;
        ProfileNav.Content = $"ECU Finder: {name}";
        // A new profile invalidates earlier identification: Identify is enabled, while Open and
        // the Immo check stay disabled until identification succeeds again.
        IdentifyProfileButton.IsEnabled = true;
        OpenProfileButton.IsEnabled = false;
        CheckImmoStatusButton.IsEnabled = false;
        FindStockFirmwareButton.IsEnabled = true;
        FindStockFirmwareButton.Visibility = Visibility.Visible;
        _identifiedEcuNumber = null;
        _identifiedSoftwareVersion = null;
        IdentHardwareText.Text = "---";
        IdentSoftwareText.Text = "---";
        IdentCodingText.Text = "---";
        IdentProtocolText.Text = "---";
        IdentEdc16StatusText.Text = "---";
        StatusText.Text = $"Wybrano profil {name}";
    }

    /// <summary>
    /// The CP34 profile's name, the Tag of Cp34ProfileButton; a constant so it can stand in
    /// patterns beside the other profile names.
    /// </summary>
    private const string Cp34Profile = "cp34x";

    /// <summary>
    /// Only edc15x and msa15x use 19200. Every other value, including an empty string, gives 38400.
    /// </summary>
    private static string ProfileBaudRate(string profile) =>
        profile is "edc15x" or "msa15x" ? "19200" : "38400";

    /// <summary>
    /// Of the six profiles, all support the Immo check except edc16x.
    /// </summary>
    private static bool ProfileSupportsImmoStatus(string profile) =>
        profile is "edc15x" or "msa15x" or "me75x" or "me71x" or Cp34Profile;

    private void SetProfileButtonState(Button button, bool selected)
    {
        // Brushes are bound with SetResourceReference rather than assigned, so a theme change that
        // swaps the resource dictionary recolours the buttons. The selected button's text takes
        // the field colour, as green text on its green background could not be read.
        button.SetResourceReference(ForegroundProperty, selected ? "FieldBrush" : "GreenBrush");
        button.SetResourceReference(BackgroundProperty, selected ? "GreenBrush" : "FieldBrush");
        button.SetResourceReference(BorderBrushProperty, selected ? "GreenBrush" : "GreenDarkBrush");
        button.BorderThickness = selected ? new Thickness(2) : new Thickness(1);
        button.FontWeight = selected ? System.Windows.FontWeights.Bold : System.Windows.FontWeights.Normal;
    }

    /// <summary>
    /// Re-applies the selection look to all six buttons for the current profile, for example after
    /// a theme change. A null profile leaves every button unselected.
    /// </summary>
    private void RefreshProfileButtonTheme()
    {
        SetProfileButtonState(EdcProfileButton, _selectedProfile == "edc15x");
        SetProfileButtonState(Edc16ProfileButton, _selectedProfile == "edc16x");
        SetProfileButtonState(Cp34ProfileButton, _selectedProfile == Cp34Profile);
        SetProfileButtonState(Msa15ProfileButton, _selectedProfile == "msa15x");
        SetProfileButtonState(Me75ProfileButton, _selectedProfile == "me75x");
        SetProfileButtonState(Me71ProfileButton, _selectedProfile == "me71x");
    }

    private async void IdentifyProfile_Click(object sender, RoutedEventArgs e)
    {
        // Identification needs a profile and an idle runner, so a second click during a run is
        // ignored.
        if (_selectedProfile is null || _runner.IsRunning())
        {
            return;
        }

        // All results from an earlier identification are cleared first, so a failed run leaves no
        // stale values on screen.
        IdentFullText.Text = "---";
        IdentFullText.ToolTip = null;
        IdentHardwareText.Text = "---";
        IdentHardwareText.ToolTip = null;
        IdentSoftwareText.Text = "---";
        IdentCodingText.Text = "---";
        IdentProtocolText.Text = "---";
        IdentEdc16StatusText.Text = "---";
        _identifiedEcuNumber = null;
        _identifiedSoftwareVersion = null;
        _identifiedEcuDescription = null;
        OpenProfileButton.IsEnabled = false;
        CheckImmoStatusButton.IsEnabled = false;
        FindStockFirmwareButton.IsEnabled = true;
        var runningBaud = ProfileBaudRate(_selectedProfile);
        // The identify command depends on the profile: edc16x and cp34x each have their own, and
        // every other profile shares the last one. All of them are sent to address 7e0 at the
        // profile's baud rate.
        var identifyCommand = _selectedProfile == "edc16x"
            ? "-ods124qS2B1"
            : _selectedProfile == Cp34Profile
                ? "-ocp34s2B2"
                : "-ods111qs";
        if (!await RunEngineAsync([SelectedPort(), runningBaud, "7e0", identifyCommand], "Identyfikacja ECU"))
        {
            return;
        }

        string output;
        // The output buffer is copied under _outputLock, so the snapshot is taken while no other
        // holder of the lock is changing it.
        lock (_outputLock)
        {
            output = _operationOutput.ToString();
        }

        PresentIdentification(output);
        OpenProfileButton.IsEnabled = true;
        // After a successful run, the Immo check is enabled only for profiles that support it.
        CheckImmoStatusButton.IsEnabled = ProfileSupportsImmoStatus(_selectedProfile!);
        // For edc15x, the stock firmware button is shown only when PresentIdentification has
        // filled in both the ECU number and the software version.
        if (_selectedProfile == "edc15x" && _identifiedEcuNumber is not null && _identifiedSoftwareVersion is not null)
        {
            FindStockFirmwareButton.Visibility = Visibility.Visible;
            FindStockFirmwareButton.IsEnabled = true;
        }
    }

    private async void CheckImmoStatus_Click(object sender, RoutedEventArgs e)
    {
        // The null-forgiving operator assumes a profile exists; in practice the button is enabled
        // only after identification, and that needs a profile.
        if (EngineRunning || !ProfileSupportsImmoStatus(_selectedProfile!))
        {
            return;
        }

        var port = SelectedPort();
        if (string.IsNullOrWhiteSpace(port))
        {
            return;
        }

        var immoModule = ModuleText("wskaźnik Immo", "Immo indicator");
        CheckImmoStatusButton.IsEnabled = false;
        try
        {
            // cp34x uses its own command and omits the trailing "3e" argument. For example, msa15x
            // sends [port, "19200", "7e0", "-ods111qs31156qLa", "3e"].
            var command = _selectedProfile is Cp34Profile
                ? "-ocp34s2B8"
                : "-ods111qs31156qLa";
            var arguments = _selectedProfile == Cp34Profile
                ? new[] { port, ProfileBaudRate(_selectedProfile), "7e0", command }
                : new[] { port, ProfileBaudRate(_selectedProfile), "7e0", command, "3e" };
            if (!await RunEngineAsync(arguments, immoModule))
            {
                return;
            }

            // The module output is read once and used both for the status value and for the
            // identification quoted in the message.
            var output = ModuleOutput();
            var status = ImmoChannelStatus.Parse(output);
            var statusText = ImmoChannelStatus.Name(status);
            var identification = ReadFileName.FindIdentification(output);
            // When no identification is found, the response line reads "brak". Otherwise the
            // identification is shown wrapped as "25" + identification + "A".
            var message = (identification is null
                              ? "Odpowiedź modułu: brak\r\nStan wskaźnika Immo: "
                              : "Odpowiedź modułu: 25" + identification + "A\r\nStan wskaźnika Immo: ") +
                          (statusText ?? ModuleText("nieznany", "unknown")) +
                          "\r\nZapalony: 0x0B\r\n" +
                          ModuleText("Odczytana wartość: ", "Read value: ") +
                          (status?.ToString() ?? "---");
            // The icon is a warning when the status value could not be named, and information
            // otherwise.
            MessageBox.Show(this, message, immoModule,
                MessageBoxButton.OK, statusText is null ? MessageBoxImage.Warning : MessageBoxImage.Information);
        }
        finally
        {
            // Runs even on failure or early return: the button comes back only if identification
            // is still valid (Open enabled) and the profile supports the check.
            CheckImmoStatusButton.IsEnabled = OpenProfileButton.IsEnabled && ProfileSupportsImmoStatus(_selectedProfile!);
        }
    }

    private async void DiagnosticCommand_Click(object sender, RoutedEventArgs e)
    {
        if (sender is not Button { Tag: string tag })
        {
            return;
        }

        // The Tag is either "baud|address|command" or a bare command. With three parts, the baud
        // and address come from the Tag; otherwise they come from the combos. For example,
        // "19200|7e0|-okas" gives baud 19200, address 7e0 and command -okas.
        var parts = tag.Split('|');
        var command = parts.Length == 3 ? parts[2] : tag;
        var baud = parts.Length == 3 ? parts[0] : SelectedBaud();
        var address = parts.Length == 3 ? parts[1] : SelectedAddress();
        // For the clear command, the title names the ECU description captured from earlier output,
        // or a generic phrase if none was captured.
        var title = command.Equals("-okasoff", StringComparison.OrdinalIgnoreCase)
            ? "Kasowanie błędów: " + (string.IsNullOrWhiteSpace(_identifiedEcuDescription)
                ? "odczytanego sterownika"
                : _identifiedEcuDescription)
            : FriendlyCommand(command);
        // The command passes through ResolveDiagnosticCommand with the address before it reaches
        // the engine.
        var diagnosticCommand = ResolveDiagnosticCommand(command, address);
        // Three-part Tags append " na <baud> B" to the title, except for the clear command, whose
        // title already names the ECU.
        var success = parts.Length == 3
            ? await RunEngineAsync(
                [SelectedPort(), parts[0], parts[1], diagnosticCommand],
                command.Equals("-okasoff", StringComparison.OrdinalIgnoreCase)
                    ? title
                    : title + " na " + parts[0] + " B")
            : await RunEngineAsync([SelectedPort(), SelectedBaud(), SelectedAddress(), diagnosticCommand], title);

        // Fault codes are parsed and shown only after a successful read command. The baud and
        // address are passed on so the results window's clear action talks to the same unit.
        if (success && command.Equals("-okas", StringComparison.OrdinalIgnoreCase))
        {
            string output;
            lock (_outputLock)
            {
                output = _operationOutput.ToString();
            }
            ShowDtcResults(output, baud, address);
        }
    }

    private void ShowDtcResults(string output, string baud, string address)
    {
        // Polish is used unless the language combo's index is 1.
        var polish = LanguageCombo.SelectedIndex != 1;
        // The description is captured before the window opens, so a clear started from the window
        // can name the ECU in its title.
        CaptureEcuDescription(output);
        var results = ParseDtcResults(output, polish);
        var window = new DtcResultsWindow(
            results,
            polish,
            () => ClearAndReadDtcAsync(baud, address, polish))
        {
            Owner = this
        };
        window.ShowDialog();
    }

    private static IReadOnlyList<DtcDisplayRow> ParseDtcResults(string output, bool polish) =>
        DtcCatalog.Parse(output, polish, DemoPaths.EngineDirectory);

    private async Task<IReadOnlyList<DtcDisplayRow>?> ClearAndReadDtcAsync(string baud, string address, bool polish)
    {
        var ecu = string.IsNullOrWhiteSpace(_identifiedEcuDescription)
            ? "odczytanego sterownika"
            : _identifiedEcuDescription;
        var title = $"Kasowanie błędów: {ecu}";
        // Either failing run returns null instead of a list, so the caller gets no results from a
        // failed clear or re-read.
        if (!await RunEngineAsync([SelectedPort(), baud, address, ResolveDiagnosticCommand("-okasoff", address)], title))
        {
            return null;
        }

        // A one-second pause separates the clear command from the re-read.
        await Task.Delay(1000);
        var readTitle = polish ? "Ponowny odczyt błędów - po skoku zapłonu" : "Re-reading fault codes - after ignition-off";
        if (!await RunEngineAsync([SelectedPort(), baud, address, ResolveDiagnosticCommand("-okas", address)], readTitle))
        {
            return null;
        }

        string output;
        lock (_outputLock)
        {
            output = _operationOutput.ToString();
        }
        // The re-read output can carry a newer description, so it is captured again before
        // parsing.
        CaptureEcuDescription(output);
        return ParseDtcResults(output, polish);
    }

    private void CaptureEcuDescription(string output)
    {
        // Matches either the Polish or the English label. Without RegexOptions.Multiline, $
        // matches only at the end of the output or before a final newline, so only a label line at
        // the end is found. The lazy group drops trailing spaces and a carriage return.
        var match = Regex.Match(output,
            @"(?:Pełny tekst|Full ECU text):\s*(?<id>.+?)\s*\r?$",
            RegexOptions.IgnoreCase);
        // When nothing matches, the previously captured description is kept.
        if (match.Success)
        {
            _identifiedEcuDescription = match.Groups["id"].Value.Trim();
        }
    }

    private void OpenMeasurements_Click(object sender, RoutedEventArgs e)
    {
        // Uses the same baud index rule as profile selection. With no profile, the empty string
        // maps to 38400 and selects index 1.
        BaudCombo.SelectedIndex = ProfileBaudRate(_selectedProfile ?? "") == "38400" ? 1 : 0;
        AddressCombo.SelectedIndex = 0;
        ShowPage(MeasurementsPage);
    }

    private async void StartMeasurements_Click(object sender, RoutedEventArgs e)
    {
        if (_selectedProfile is null)
        {
            MessageBox.Show(this, "Najpierw wybierz jednostkę sterującą.", "Pomiary", MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }

        // The start button also works as stop: a running worker is stopped through the runner and
        // the cancellation token, and no new loop starts.
        if (_measurementWorkerRunning)
        {
            MeasurementStatusText.Text = "Zatrzymywanie pomiarów...";
            _runner.StopEngine();
            _operationCancellation?.Cancel();
            return;
        }

        // A different engine operation that is still running blocks measurements, because only one
        // engine run is allowed at a time.
        if (_runner.IsRunning())
        {
            MessageBox.Show(this, "Zakończ bieżącą operację przed uruchomieniem pomiarów.", "Pomiary", MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }

        if (!TryReadMeasurementGroups(out var groups))
        {
            return;
        }

        await RunMeasurementLoopAsync(groups);
    }

    private void MeasurementGroup_KeyDown(object sender, KeyEventArgs e)
    {
        // Group edits are ignored while logging is active or a CSV writer is still open.
        if (_measurementLogActive || _measurementCsvWriter is not null)
        {
            return;
        }

        if (e.Key != Key.Enter)
        {
            return;
        }

        // Enter is marked handled so the key press goes no further once it applies the groups.
        e.Handled = true;
        if (!TryReadMeasurementGroups(out var groups))
        {
            return;
        }

        // A running worker restarts only when the groups differ from the ones in use. A stopped
        // worker starts instead, and a running worker with unchanged groups is left alone.
        if (_measurementWorkerRunning && !groups.SequenceEqual(_measurementGroups))
        {
            RequestMeasurementRestart(groups);
        }
        else if (!_measurementWorkerRunning)
        {
            StartMeasurements_Click(MeasurementStartButton, new RoutedEventArgs());
        }
    }

    private void ChangeMeasurementGroup_Click(object sender, RoutedEventArgs e)
    {
        if (_measurementLogActive || _measurementCsvWriter is not null)
        {
            return;
        }

        if (sender is not Button { Tag: string tag })
        {
            return;
        }

        // The Tag is "row|delta", with row 0 to 2. For example, "1|-1" on a Group2Box showing "00"
        // stays at "00" because of the clamp, and "0|1" on "09" gives "10".
        var parts = tag.Split('|');
        if (parts.Length != 2 ||
            !int.TryParse(parts[0], out var row) ||
            !int.TryParse(parts[1], out var delta))
        {
            return;
        }

        var boxes = new[] { Group1Box, Group2Box, Group3Box };
        if (row < 0 || row >= boxes.Length)
        {
            return;
        }

        // Text that cannot be parsed counts as 0 before the delta is applied.
        int.TryParse(boxes[row].Text.Trim(), out var current);
        boxes[row].Text = Math.Clamp(current + delta, 0, 255).ToString("D2");

        if (!TryReadMeasurementGroups(out var groups))
        {
            return;
        }

        if (_measurementWorkerRunning && !groups.SequenceEqual(_measurementGroups))
        {
            RequestMeasurementRestart(groups);
        }
    }

    private void MeasurementGroupEnabled_Changed(object sender, RoutedEventArgs e)
    {
        if (!IsLoaded || _measurementLogActive || _measurementCsvWriter is not null)
        {
            return;
        }

        // The last enabled row cannot be switched off: the checkbox that caused the change is
        // re-checked and the user is told.
        if (!new[] { Group1Enabled, Group2Enabled, Group3Enabled }.Any(
                check => check.IsChecked == true))
        {
            if (sender is CheckBox checkBox)
            {
                checkBox.IsChecked = true;
            }
            MessageBox.Show(this, "Pozostaw włączony co najmniej jeden rząd GR.", "Pomiary", MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }

        if (!TryReadMeasurementGroups(out var groups))
        {
            return;
        }

        // Any change to the enabled rows restarts a running worker, even with the same groups,
        // because only enabled rows are passed to the engine.
        if (_measurementWorkerRunning)
        {
            RequestMeasurementRestart(groups);
        }
    }

    /// <summary>
    /// IsChecked is nullable, so an indeterminate state counts as off.
    /// </summary>
    private bool[] EnabledMeasurementRows() =>
    [
        Group1Enabled.IsChecked == true,
        Group2Enabled.IsChecked == true,
        Group3Enabled.IsChecked == true
    ];

    private bool TryReadMeasurementGroups(out int[] groups)
    {
        var boxes = new[] { Group1Box, Group2Box, Group3Box };
        groups = new int[3];
        for (var index = 0; index < boxes.Length; index++)
        {
            // Each box must hold a decimal value from 0 to 255. The first invalid box stops the
            // check, names its row letter (index 0 is A) and leaves the labels unchanged.
            if (!int.TryParse(boxes[index].Text.Trim(), out groups[index]) ||
                groups[index] is < 0 or > 255)
            {
                MessageBox.Show(this, $"GR{(char)('A' + index)} musi być liczbą w zakresie 00-FF.", "Pomiary", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            // Valid text is rewritten in two-digit form, so " 7" becomes "07".
            boxes[index].Text = groups[index].ToString("D2");
        }
        Group1Label.Text = $"GR{groups[0]:D2}";
        Group2Label.Text = $"GR{groups[1]:D2}";
        Group3Label.Text = $"GR{groups[2]:D2}";
        // Every box is validated first, and then at least one row must be enabled.
        if (!EnabledMeasurementRows().Any(enabled => enabled))
        {
            MessageBox.Show(this, "Pozostaw włączony co najmniej jeden rząd GR.", "Pomiary", MessageBoxButton.OK, MessageBoxImage.Information);
            return false;
        }
        return true;
    }

    private void RequestMeasurementRestart(int[] groups)
    {
        // The groups are cloned so that later edits to the caller's array cannot change the
        // pending restart. Stopping the runner ends RunEngineAsync, and the measurement loop then
        // restarts with the pending groups.
        _pendingMeasurementGroups = (int[])groups.Clone();
        _measurementRestartRequested = true;
        MeasurementStatusText.Text = "Restartowanie odczytu z nowymi GR...";
        MeasurementStartButton.IsEnabled = false;
        if (_runner.IsRunning())
        {
            _runner.StopEngine();
        }
    }

    private async Task RunMeasurementLoopAsync(int[] initialGroups)
    {
        // Without the engine executable nothing starts, and no flags or controls are changed.
        if (!File.Exists(DemoPaths.EnginePath))
        {
            MessageBox.Show(this, "Nie znaleziono silnika LANVIVIO/LTW.", "Pomiary", MessageBoxButton.OK, MessageBoxImage.Error);
            return;
        }

        // The running flag and a fresh token source are set before the first run. Stop and cancel
        // requests check and use them while the loop is awaiting the engine.
        _measurementWorkerRunning = true;
        _operationCancellation = new CancellationTokenSource();
        CancelButton.IsEnabled = true;
        TxLed.Fill = LedOffTx;
        OperationText.Text = "Pomiary";
        StatusText.Text = "Pomiary rozpoczęte";

        var currentGroups = initialGroups;
        try
        {
            while (true)
            {
                // Each pass keeps its own copy of the groups in use and clears the restart
                // request, the line buffers and the per-row update flags from the previous run.
                _measurementGroups = (int[])currentGroups.Clone();
                _pendingMeasurementGroups = null;
                _measurementRestartRequested = false;
                _measurementLineBuffer.Clear();
                _measurementDisplayLineBuffer.Clear();
                _measurementGroupsShownInLog.Clear();
                Array.Fill(_measurementRowsUpdated, false);
                // While logging, a restart marks the CSV header as unwritten so the new groups get
                // a header before their rows.
                if (_measurementLogActive)
                {
                    _measurementCsvHeaderWritten = false;
                }
                _measurementActive = true;
                UpdateMeasurementControls();
                UpdateMeasurementStatus();

                var enabledRows = EnabledMeasurementRows();
                var arguments = new List<string>
                {
                    SelectedPort(),
                    ProfileBaudRate(_selectedProfile!),
                    "7e0",
                    MeasurementReadCommand()
                };
                // Only the groups of enabled rows are added. For example, groups {1, 2, 3} with
                // row B off append "01" and "03".
                arguments.AddRange(currentGroups
                    .Where((_, index) => enabledRows[index])
                    .Select(group => group.ToString("D2")));

                // The shared token ends the run when the user cancels from the start button or
                // CancelButton.
                var exitCode = await _runner.RunEngineAsync(arguments, _operationCancellation.Token);
                _measurementActive = false;
                // The loop repeats only when a restart was requested and pending groups were
                // stored; any other end of RunEngineAsync finishes the measurements.
                if (!_measurementRestartRequested || _pendingMeasurementGroups is null)
                {
                    if (exitCode != 0)
                    {
                        AppendLog("Pomiary", $"Kod zakończenia: {exitCode}");
                    }
                    break;
                }

                // The pending groups become the next pass's groups; any change to the enabled rows
                // is picked up again at the top of the loop.
                currentGroups = _pendingMeasurementGroups;
            }
        }
        catch (OperationCanceledException)
        {
            MeasurementStatusText.Text = "Przerwano.";
        }
        catch (Exception error)
        {
            MeasurementStatusText.Text = "Błąd pomiarów.";
            AppendLog("Pomiary", error.Message);
        }
        finally
        {
            // Cleanup runs however the loop ends: the flags are cleared, the token source is
            // disposed and nulled, and the controls are refreshed.
            _measurementActive = false;
            _measurementWorkerRunning = false;
            _operationCancellation?.Dispose();
            _operationCancellation = null;
            TxLed.Fill = LedOffTx;
            CancelButton.IsEnabled = false;
            UpdateMeasurementControls();
            // While logging is still on, the main status text is left as it is instead of being
            // reset to ready.
            if (!_measurementLogActive)
            {
                StatusText.Text = "Gotowy";
            }
        }
    }

    private void StartMeasurementLog_Click(object sender, RoutedEventArgs e)
    {
        // Returns while logging is already running; a paused log falls through and resumes.
        if (_measurementLogActive && !_measurementLogPaused)
        {
            return;
        }

        // With no destination chosen, the user is asked for one, and cancelling that choice aborts
        // the start.
        if (_measurementCsvDestination is null && !SelectMeasurementCsvDestination())
        {
            return;
        }

        try
        {
            // The file is opened only when no writer exists. It is overwritten rather than
            // appended, as UTF-8 without a byte order mark. A resume after pause keeps the same
            // writer and start time.
            if (_measurementCsvWriter is null)
            {
                _measurementCsvWriter = new StreamWriter(_measurementCsvDestination!, false, new UTF8Encoding(false));
                _measurementLogStartedAt = Environment.TickCount64;
                _measurementCsvHeaderWritten = false;
            }

            _measurementLogActive = true;
            _measurementLogPaused = false;
            Array.Fill(_measurementRowsUpdated, false);
            UpdateMeasurementControls();
            UpdateMeasurementStatus();

            // Starting the log also starts the measurements if they are not running yet.
            if (!_measurementWorkerRunning)
            {
                StartMeasurements_Click(MeasurementStartButton, new RoutedEventArgs());
            }
        }
        catch (Exception error)
        {
            // On failure, the writer is closed and logging is switched off, so the group controls
            // unlock again.
            _measurementCsvWriter?.Dispose();
            _measurementCsvWriter = null;
            _measurementCsvHeaderWritten = false;
            _measurementLogActive = false;
            UpdateMeasurementControls();
            MessageBox.Show(this, error.Message, "Zapis pomiarów", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }

    private void PauseMeasurementLog_Click(object sender, RoutedEventArgs e)
    {
        if (!_measurementLogActive || _measurementLogPaused)
        {
            return;
        }

        // Pausing keeps the writer open, so a later start resumes into the same file.
        _measurementLogPaused = true;
        Array.Fill(_measurementRowsUpdated, false);
        UpdateMeasurementControls();
        UpdateMeasurementStatus();
    }

    private async void StopMeasurementLog_Click(object sender, RoutedEventArgs e)
    {
        if (!_measurementLogActive && _measurementCsvWriter is null)
        {
            return;
        }

        // The flags are cleared before the asynchronous flush, so logging counts as off at once.
        // The group controls stay locked until the writer is nulled in finally.
        _measurementLogActive = false;
        _measurementLogPaused = false;
        try
        {
            if (_measurementCsvWriter is not null)
            {
                await _measurementCsvWriter.FlushAsync();
                await _measurementCsvWriter.DisposeAsync();
                AppendLog("Pomiary", "Zakończono zapis CSV: " + Path.GetFileName(_measurementCsvDestination));
            }
        }
        catch (Exception error)
        {
            AppendLog("Pomiary", "Błąd zapisu: " + error.Message);
        }
        finally
        {
            _measurementCsvWriter = null;
            // The status shows the name of the file just closed, and then the destination is
            // cleared, so the next log asks for a new file.
            MeasurementCsvText.Text = _measurementCsvDestination is null
                ? "Miejsce zapisu: automatyczne"
                : "Plik: " + Path.GetFileName(_measurementCsvDestination);
            _measurementCsvDestination = null;
            UpdateMeasurementControls();
            UpdateMeasurementStatus();
        }
    }
}
