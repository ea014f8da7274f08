/*
 * Hosts a WPF window that drives an EngineSession over the serial port chosen in PortCombo and
 * switches its text between Polish and English. The constructor links engine output and TX/RX
 * activity to the window, with the LEDs lit by 70 ms timers. Loaded builds the page list and the
 * measurement cell grid, then loads the ports and applies the stored language without saving it.
 * EngineRunning combines the engine, the module workflow, the actuator dialog and the FTDI latency
 * setup, so handlers can refuse to start overlapping work. Changing the port clears the cached hex
 * identification and may configure FTDI latency, once per device instance.
 */
namespace LANVIVIO.Kombajn
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Threading;
    using LANVIVIO.Kombajn.Services;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using global::App.Strings;
    using CommandLine;

    public partial class MainWindow : Window
    {
        /// <summary>
        /// Set only while the actuator dialog is shown modally and cleared in a finally block, so
        /// EngineRunning and port changes can see the dialog is open.
        /// </summary>
        private ActuatorWindow? _actuatorWindow;
        private string? _moduleAddress;
        private bool _moduleWorkflowActive;
        private bool _moduleCancelled;
        private bool _vdoEepromReadWorkflow;
        private bool _vdoIromReadWorkflow;
        private int _eepromProgressStart;
        private VdoEepromReadProgress? _vdoReadProgress;
        private int _vdoReadBytes;
        /// <summary>
        /// True while any of four sources is busy; entry points check it before starting anything
        /// that would use the port.
        /// </summary>
        public bool EngineRunning => _runner.IsRunning() || _moduleWorkflowActive || _actuatorWindow?.IsRunning == true || _ftdiLatencyBusy;
        /// <summary>
        /// Raised only around FtdiLatencyService.ConfigureAsync; while it is true the whole layout
        /// is disabled.
        /// </summary>
        private bool _ftdiLatencyBusy;
        /// <summary>
        /// Device instance ids already examined in this session, compared case-insensitively;
        /// HashSet.Add returning false makes the port handler skip a repeat check.
        /// </summary>
        private readonly HashSet<string> _ftdiLatencyChecked = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private CancellationTokenSource? _operationCancellation;
        /// <summary>
        /// Identification found for a hex interface, valid only for the port named here;
        /// RefreshPorts and any switch to a different port clear both fields.
        /// </summary>
        private string? _identifiedHexPort;
        private string? _identifiedHexHardware;
        private MemoryDisplayLog? _memoryDisplayLog;
        private Msa15EepromProgress? _msa15ReadProgress;
        private readonly EngineSession _runner = new EngineSession();
        /// <summary>
        /// Each activity event restarts its timer, so an LED stays lit while activity keeps
        /// arriving within 70 ms and goes dark 70 ms after the last event.
        /// </summary>
        private readonly DispatcherTimer _txTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(70) };
        private readonly DispatcherTimer _rxTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(70) };
        private FrameworkElement[] _pages = [];
        private string? _selectedProfile;
        private readonly StringBuilder _operationOutput = new StringBuilder();
        private string? _identifiedEcuNumber;
        private string? _identifiedSoftwareVersion;
        private string? _identifiedEcuDescription;
        private readonly StringBuilder _hexIdentityLine = new StringBuilder();
        /// <summary>
        /// Guards _operationOutput; ModuleOutput takes this lock before reading it.
        /// </summary>
        private readonly object _outputLock = new object();
        private string? _readFileIdentification;
        private string? _readFileIdentificationPort;
        private string? _readFileIdentificationProfile;
        private readonly StringBuilder _measurementLineBuffer = new StringBuilder();
        private readonly StringBuilder _measurementDisplayLineBuffer = new StringBuilder();
        private string? _measurementCsvDestination;
        private StreamWriter? _measurementCsvWriter;
        private long _measurementLogStartedAt;
        private bool _measurementCsvHeaderWritten;
        private readonly HashSet<int> _measurementGroupsShownInLog = new HashSet<int>();
        private readonly List<string> _measurementCsvSegments = new List<string>();
        private bool _measurementActive;
        private bool _measurementWorkerRunning;
        private bool _measurementRestartRequested;
        private TextBlock[][] _measurementCells = [];
        private int[] _measurementGroups = [];
        private int[]? _pendingMeasurementGroups;
        private bool _measurementLogActive;
        private bool _measurementLogPaused;
        private bool _measurementPaused;
        private bool _measurementPauseRequested;
        private bool _measurementStopRequested;
        /// <summary>
        /// Three rows of four values, matching the 3-by-4 cell grid built in MainWindow_Loaded,
        /// each starting as StringTable.Dt().
        /// </summary>
        private readonly string[][] _measurementLatestValues =
        [
            [StringTable.Dt(), StringTable.Dt(), StringTable.Dt(), StringTable.Dt()],
            [StringTable.Dt(), StringTable.Dt(), StringTable.Dt(), StringTable.Dt()],
            [StringTable.Dt(), StringTable.Dt(), StringTable.Dt(), StringTable.Dt()]
        ];
        /// <summary>
        /// One flag and one time per measurement row, sized to the three rows above.
        /// </summary>
        private readonly bool[] _measurementRowsUpdated = new bool[3];
        private readonly double[] _measurementRowTimes = new double[3];

        public MainWindow()
        {
            InitializeComponent();
            // Index 1 means English everywhere in this window (ModuleText,
            // ApplyLanguageSelection), so LoadEnglish returning true selects it.
            LanguageCombo.SelectedIndex = DemoLanguagePreferences.LoadEnglish() ? 1 : 0;
            ThemeCombo.SelectedIndex = ThemeService.ToIndex(ThemeService.CurrentId);
            // Address entries in the order the code selects them by index: 0 is the default for ECU
            // profiles, 3 and 4 are the two module targets (ApplyModuleDiagnosticTarget).
            AddressCombo.ItemsSource = new[] { StringTable.DN(), StringTable.GetString1289(), "7e0", StringTable.CachedString89(), StringTable.CachedString85() };
            AddressCombo.SelectedIndex = 0;
            ModuleCombo.ItemsSource = new[] { StringTable.CachedString89(), StringTable.CachedString85() };
            WindowWorkArea.Attach(this);
            Title = StringTable.Bs();
            AppTitleText.Text = StringTable.DU() + AppRelease.VersionText;
            MinWidth = 0;
            MinHeight = 0;
            SizeChanged += (_, _) =>
            {
                // Scales down from a 1280x800 design with 40 px of height held back, and never
                // scales up past 1. Example: a 960x640 window gives 960/1280 = 0.75 and
                // (640-40)/800 = 0.75, so the scale is 0.75. Math.Max keeps the height term at
                // 1/800 or more when the height is 40 px or less.
                double scale = Math.Min(1, Math.Min(ActualWidth / 1280, Math.Max(1, ActualHeight - 40) / 800));
                AppLayout.LayoutTransform = new ScaleTransform(scale, scale);
            };
            Loaded += MainWindow_Loaded;
            Closing += (_, _) => _runner.StopEngine();
            _runner.AddOutputHandler(Runner_OutputReceived);
            // Activity events are marshalled to the dispatcher and ignored once the engine has
            // stopped, so late events cannot light an LED after the run ends.
            _runner.ActivityChanged += (tx, rx) => Dispatcher.InvokeAsync(() =>
            {
                if (!_runner.IsRunning())
                {
                    return;
                }

                if (tx)
                {
                    TxLed.Fill = TxLedOnBrush;
                    // Stopping before starting restarts the full 70 ms interval instead of keeping
                    // the old deadline.
                    _txTimer.Stop();
                    _txTimer.Start();
                }

                if (rx)
                {
                    RxLed.Fill = RxLedOnBrush;
                    _rxTimer.Stop();
                    _rxTimer.Start();
                }
            });
            _txTimer.Tick += (_, _) =>
            {
                TxLed.Fill = LedOffTx;
                _txTimer.Stop();
            };
            _rxTimer.Tick += (_, _) =>
            {
                RxLed.Fill = LedOffRx;
                _rxTimer.Stop();
            };
        }

        private void ActuatorTest_Click(object sender, RoutedEventArgs e)
        {
            // Refuses while any other workflow, the engine or a latency setup is active.
            if (EngineRunning)
            {
                return;
            }

            string port = SelectedPort();
            string address = SelectedAddress();
            string baud = SelectedBaud();
            if (string.IsNullOrWhiteSpace(port))
            {
                MessageBox.Show(this, ModuleText(StringTable.DM(), StringTable.Dm()));
                return;
            }

            // The default address entry together with the profile StringTable.Dn() is refused with
            // a message before any warning is shown.
            if (address == StringTable.DN() && _selectedProfile == StringTable.Dn())
            {
                MessageBox.Show(this, ModuleText(StringTable.DO(), StringTable.Do()));
                return;
            }

            if (MessageBox.Show(this, ModuleText(StringTable.DP(), StringTable.Dp()), ModuleText(StringTable.ai(), StringTable.aJ()),
                    MessageBoxButton.OKCancel, MessageBoxImage.Warning) != MessageBoxResult.OK)
            {
                return;
            }

            // Assigned only in the dialog's Loaded handler, so the stop callback sees null and
            // skips its wait if it fires before the run starts.
            Task<bool>? run = null;
            // The third argument is true when the UI is not English. The two callbacks send engine
            // commands: the second logs a send failure instead of throwing, then waits for the
            // run.
            var window = new ActuatorWindow(address, baud, LanguageCombo.SelectedIndex != 1,
                () => _runner.SendCommandAsync(StringTable.im()),
                async () =>
                {
                    try
                    {
                        await _runner.SendCommandAsync(StringTable.GetString1313());
                    }
                    catch (Exception ex)
                    {
                        AppendLog(StringTable.GetString1256(), ex.Message);
                    }

                    // Gives the running engine task 10 s to end after the stop command; on timeout
                    // it cancels the current operation and stops the engine outright.
                    if (run is not null && await Task.WhenAny(run, Task.Delay(10000)) != run)
                    {
                        AppendLog(StringTable.GetString1256(), ModuleText(StringTable.GetString1368(), StringTable.GetString1369()));
                        _operationCancellation?.Cancel();
                        _runner.StopEngine();
                    }
                })
            {
                Owner = this
            };
            _actuatorWindow = window;
            window.Loaded += async (_, _) =>
            {
                // The engine starts only after the dialog has loaded, so Finish always reaches a
                // live window with the run's result.
                run = RunEngineAsync(new[] { port, baud, address, StringTable.GetString1309() }, ModuleText(StringTable.ai(), StringTable.aJ()), false);
                window.Finish(await run);
            };
            try
            {
                // ShowDialog blocks until the dialog closes; the finally block clears the
                // reference even if the dialog throws.
                window.ShowDialog();
            }
            finally
            {
                _actuatorWindow = null;
            }
        }

        /// <summary>
        /// Total byte count for the progress bar: 32768 for IROM reads, 2048 otherwise.
        /// </summary>
        private int EepromProgressLength => _vdoIromReadWorkflow ? 32768 : 2048;

        /// <summary>
        /// Percent is bytes*100/total. Example: 512 bytes gives 25 for an EEPROM read and 1.5625
        /// for an IROM read. The label shows that value formatted with StringTable.DQ() and the raw
        /// "bytes of total" count.
        /// </summary>
        private void ShowVdoReadProgress(int bytes)
        {
            _vdoReadBytes = bytes;
            OperationProgress.IsIndeterminate = false;
            OperationProgress.Value = bytes * 100d / EepromProgressLength;
            ProgressText.Text = OperationProgress.Value.ToString(StringTable.DQ()) + StringTable.bv();
            OperationText.Text = (_vdoIromReadWorkflow
                    ? ModuleText(StringTable.Dr(), StringTable.DS())
                    : ModuleText(StringTable.Dq(), StringTable.DR()))
                + StringTable.CachedString150() + bytes + StringTable.CachedString349() + EepromProgressLength + StringTable.DT();
        }

        /// <summary>
        /// Chooses the English argument only when LanguageCombo is at index 1; any other index,
        /// including -1, yields the Polish one.
        /// </summary>
        private string ModuleText(string pl, string en)
        {
            return LanguageCombo.SelectedIndex == 1 ? en : pl;
        }

        /// <summary>
        /// Returns a snapshot string so callers never read the builder while another thread appends
        /// to it under the same lock.
        /// </summary>
        private string ModuleOutput()
        {
            lock (_outputLock)
            {
                return _operationOutput.ToString();
            }
        }

        /// <summary>
        /// Unlike TranslateTree, this translates only ModulesPage, through a TranslationStore
        /// passed by reference.
        /// </summary>
        private void TranslateModuleLabels()
        {
            IReadOnlyDictionary<string, string> translations = LanguageCombo.SelectedIndex == 1 ? EnglishUi : PolishUi;
            var translator = new TranslationStore { translations = translations };
            ApplyTranslations(ModulesPage, ref translator);
        }

        /// <summary>
        /// Address index 3 with baud index 1 is used for CachedString89; any other module address
        /// gets address 4 and baud 0. These indices follow the AddressCombo order set in the
        /// constructor.
        /// </summary>
        private void ApplyModuleDiagnosticTarget()
        {
            if (_moduleAddress is null)
            {
                return;
            }

            AddressCombo.SelectedIndex = _moduleAddress == StringTable.CachedString89() ? 3 : 4;
            BaudCombo.SelectedIndex = _moduleAddress == StringTable.CachedString89() ? 1 : 0;
            DiagnosticsNav.IsEnabled = true;
        }

        /// <summary>
        /// Does nothing while a module workflow or the engine is running, or before a module
        /// address is chosen.
        /// </summary>
        private void ModuleDiagnostics_Click(object sender, RoutedEventArgs e)
        {
            if (_moduleWorkflowActive || _runner.IsRunning() || _moduleAddress is null)
            {
                return;
            }

            ApplyModuleDiagnosticTarget();
            DiagnosticsNav.IsChecked = true;
            ShowPage(DiagnosticsPage);
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Maximized;
            // The page array and the cell grid are built from named elements here; the measurement
            // code indexes _measurementCells by row and column.
            _pages = new FrameworkElement[] { DashboardPage, ObdPage, BootPage, DiagnosticsPage, MeasurementsPage, EepromToolPage, ModulesPage, SettingsPage };
            _measurementCells = new[]
            {
                new[] { Group1Value1, Group1Value2, Group1Value3, Group1Value4 },
                new[] { Group2Value1, Group2Value2, Group2Value3, Group2Value4 },
                new[] { Group3Value1, Group3Value2, Group3Value3, Group3Value4 }
            };
            ShowPage(DashboardPage);
            RefreshPorts();
            AppendLog(StringTable.Du(), StringTable.CachedString354());
            // Passes false because the language was just read from the stored preference, so there
            // is nothing new to save.
            ApplyLanguageSelection(false);
        }

        private void ManualUpdate_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(this, CommandBuilder.GetVersionText(LanguageCombo.SelectedIndex == 1), StringTable.Bs(), MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private void DemoOnly_Click(object sender, RoutedEventArgs e)
        {
            ShowDemoOnly();
        }

        private void ShowDemoOnly()
        {
            MessageBox.Show(this, CommandBuilder.GetUsageText(LanguageCombo.SelectedIndex == 1), StringTable.Bs(), MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private void RefreshPorts_Click(object sender, RoutedEventArgs e)
        {
            RefreshPorts();
        }

        private void FacebookGroup_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the link through the shell and disposes the returned Process if there is
                // one; the two failure types caught below show a warning in the current language.
                Process.Start(new ProcessStartInfo(StringTable.CachedString355()) { UseShellExecute = true })?.Dispose();
            }
            catch (Exception ex) when (ex is Win32Exception || ex is InvalidOperationException)
            {
                MessageBox.Show(this,
                    LanguageCombo.SelectedIndex == 1 ? StringTable.CachedString357() : StringTable.CachedString356(),
                    StringTable.Bs(), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void RefreshPorts()
        {
            // Identification belongs to the old port list, so it is dropped before the list is
            // rebuilt.
            _identifiedHexPort = null;
            _identifiedHexHardware = null;
            string? previous = (PortCombo.SelectedItem as SerialPortInfo)?.PortName;
            var ports = PortService.GetPorts();
            PortCombo.ToolTip = PortService.HexDiscoveryStatus is null
                ? StringTable.CachedString358() : StringTable.CachedString359() + PortService.HexDiscoveryStatus;
            PortCombo.ItemsSource = ports;
            // Keeps the earlier selection when a port of that name (case-insensitive) still
            // exists, otherwise picks the first port; with an empty list the selection becomes
            // null.
            PortCombo.SelectedItem = previous is null
                ? ports.FirstOrDefault()
                : ports.FirstOrDefault(port => port.PortName.Equals(previous, StringComparison.OrdinalIgnoreCase)) ?? ports.FirstOrDefault();
            ConnectionLed.Fill = ports.Count > 0 ? LedReady : Brushes.DimGray;
            ConnectionText.Text = ports.Count > 0 ? StringTable.CachedString361() + ports.Count + StringTable.CachedString362() : StringTable.CachedString360();
            StatusText.Text = ports.Count > 0 ? StringTable.CachedString364() : StringTable.CachedString363();
            UpdateSelectedInterface();
        }

        private async void PortCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any change to a different port, or to no port, drops the hex identification before
            // the interface label is redrawn.
            if (PortCombo.SelectedItem is not SerialPortInfo comparedPort
                || !string.Equals(_identifiedHexPort, comparedPort.PortName, StringComparison.OrdinalIgnoreCase))
            {
                _identifiedHexPort = null;
                _identifiedHexHardware = null;
            }
            UpdateSelectedInterface();
            // Latency checks are skipped before load and while any session, measurement worker,
            // restart or actuator dialog could be using the port.
            if (!IsLoaded || EngineRunning || _measurementWorkerRunning || _measurementRestartRequested || _actuatorWindow?.IsVisible == true
                || PortCombo.SelectedItem is not SerialPortInfo port)
            {
                return;
            }

            // Hex interfaces are only logged; they never get FTDI latency configuration.
            if (port.IsHex)
            {
                AppendLog(StringTable.Du(), port.PortName + StringTable.GetString1273());
                return;
            }

            try
            {
                FtdiLatencySettings? settings = FtdiLatencyService.Read(port.PortName);
                // A port without FTDI settings, or an instance already examined, returns silently
                // with the layout still enabled.
                if (settings is null || !_ftdiLatencyChecked.Add(settings.InstanceId))
                {
                    return;
                }
                if (!FtdiLatencyService.NeedsConfiguration(settings))
                {
                    AppendLog(StringTable.Du(), port.PortName + StringTable.GetString1274());
                    return;
                }

                // The flag and the disabled layout cover the whole awaited configuration, so no
                // other action can start on the port meanwhile.
                _ftdiLatencyBusy = true;
                AppLayout.IsEnabled = false;
                AppendLog(StringTable.Du(), port.PortName + StringTable.GetString1275());
                await FtdiLatencyService.ConfigureAsync(settings);
                // When Milliseconds is null the log falls back to StringTable.GetString1277().
                AppendLog(StringTable.Du(), port.PortName + StringTable.GetString1276() + (settings.Milliseconds?.ToString() ?? StringTable.GetString1277()) + StringTable.GetString1278());
                AppendLog(StringTable.Du(), StringTable.GetString1279());
            }
            catch (Win32Exception ex) when (ex.NativeErrorCode == 1223)
            {
                AppendLog(StringTable.GetString1256(), port.PortName + StringTable.GetString1280());
            }
            catch (Exception ex)
            {
                AppendLog(StringTable.GetString1256(), port.PortName + StringTable.GetString1281() + ex.Message);
            }
            finally
            {
                // Restores the layout only when this handler disabled it, so the early returns
                // above never re-enable it.
                if (_ftdiLatencyBusy)
                {
                    _ftdiLatencyBusy = false;
                    AppLayout.IsEnabled = true;
                }
            }
        }

        private void LanguageCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Before load the selection is applied by MainWindow_Loaded, which does not save it.
            if (!IsLoaded)
            {
                return;
            }

            ApplyLanguageSelection(true);
        }

        /// <summary>
        /// A save failure from IO or access rights only shows a warning; the language is still
        /// applied below.
        /// </summary>
        private void ApplyLanguageSelection(bool save)
        {
            bool english = LanguageCombo.SelectedIndex == 1;
            if (save)
            {
                try
                {
                    DemoLanguagePreferences.SaveEnglish(english);
                }
                catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
                {
                    MessageBox.Show(this,
                        english ? StringTable.CachedString366() : StringTable.CachedString365(),
                        english ? StringTable.CachedString368() : StringTable.CachedString367(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }

            TranslateTree(this, english ? EnglishUi : PolishUi);
            UpdateThemeLabels(english);
            TranslateModuleLabels();
            if (_selectedProfile is not null)
            {
                // Maps the internal profile key to its display title; CachedString372 shows as
                // itself and any unknown key falls back to CachedString377.
                string profile = _selectedProfile == StringTable.CachedString369() ? StringTable.CachedString373()
                    : _selectedProfile == StringTable.CachedString370() ? StringTable.CachedString374()
                    : _selectedProfile == StringTable.CachedString371() ? StringTable.CachedString375()
                    : _selectedProfile == StringTable.CachedString372() ? StringTable.CachedString372()
                    : _selectedProfile == StringTable.Dn() ? StringTable.CachedString376()
                    : StringTable.CachedString377();
                ProfileNav.Content = StringTable.CachedString378() + profile;
                ProfilePageTitle.Text = profile;
            }
        }

        private void ThemeCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!IsLoaded || ThemeCombo.SelectedIndex < 0)
            {
                return;
            }

            // FromIndex turns the combo index into a theme before it is applied; the profile
            // buttons are then refreshed so they take the new colours.
            ThemeService.Apply(ThemeService.FromIndex(ThemeCombo.SelectedIndex), true);
            RefreshProfileButtonTheme();
        }

        /// <summary>
        /// Names the ThemeCombo items, which stand in ThemeService's theme order, in the chosen
        /// language.
        /// </summary>
        private void UpdateThemeLabels(bool english)
        {
            // Item i receives label i, so the combo must hold two ComboBoxItem entries in
            // ThemeService's order, or the cast or index fails.
            string[] labels = english ? ["Dark", "Light"] : ["Ciemny", "Jasny"];
            for (int i = 0; i < labels.Length; i++)
            {
                ((ComboBoxItem)ThemeCombo.Items[i]).Content = labels[i];
            }
        }

        /// <summary>
        /// Walks the visual tree and replaces TextBlock text, string Content and string ToolTips
        /// whose exact current text is a key in the dictionary. Only realized visual children are
        /// reached, so elements not yet in the visual tree keep their text.
        /// </summary>
        private static void TranslateTree(DependencyObject parent, IReadOnlyDictionary<string, string> translations)
        {
            if (parent is TextBlock textBlock && translations.TryGetValue(textBlock.Text, out string? translation))
            {
                textBlock.Text = translation;
            }

            if (parent is ContentControl contentControl && contentControl.Content is string content && translations.TryGetValue(content, out string? contentTranslation))
            {
                contentControl.Content = contentTranslation;
            }

            if (parent is FrameworkElement element && element.ToolTip is string tip && translations.TryGetValue(tip, out string? tipTranslation))
            {
                element.ToolTip = tipTranslation;
            }

            int children = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < children; i++)
            {
                TranslateTree(VisualTreeHelper.GetChild(parent, i), translations);
            }
        }

        private void UpdateSelectedInterface()
        {
            // Adds the hardware suffix only for a hex port whose stored identification names this
            // same port, then adds the separator and the port name; with no selection it shows
            // StringTable.CachedString387().
            SelectedInterfaceText.Text = PortCombo.SelectedItem is SerialPortInfo port
                ? port.DeviceName + (port.IsHex && string.Equals(_identifiedHexPort, port.PortName, StringComparison.OrdinalIgnoreCase)
                    ? StringTable.ak() + _identifiedHexHardware
                    : StringTable.S())
                  + StringTable.CachedString388() + port.PortName
                : StringTable.CachedString387();
        }

    }
}
