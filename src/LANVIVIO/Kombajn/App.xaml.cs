/*
 * Starts the application in one of two modes. If the first argument is "--latency-helper", it runs
 * the FTDI latency helper with no window and exits with the helper's result code. Otherwise it
 * applies the theme and extracts the embedded engines, and an extraction failure ends the app with
 * an error dialog. After that it shows the main window and, when needed, the legal notices.
 */
using System;
using System.Linq;
using System.Windows;
using CommandLine;
using LANVIVIO.Kombajn.Services;

namespace LANVIVIO.Kombajn;

public partial class App : Application
{
    private readonly EngineExtractor _embeddedEngines = new();

    private void Application_Startup(object sender, StartupEventArgs e)
    {
        if (e.Args.FirstOrDefault() == "--latency-helper")
        {
            // Without this, the application could shut down on its own while no window exists,
            // before Shutdown passes the helper's exit code.
            ShutdownMode = ShutdownMode.OnExplicitShutdown;
            Shutdown(FtdiLatencyService.RunHelper(e.Args));
            return;
        }
        // Theme failures are ignored, so startup continues with the default styling.
        try { ThemeService.LoadAndApply(); } catch { }
        try
        {
            _embeddedEngines.Extract();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Embedded persistent engines could not be prepared and validated.\n\n" + ex.Message,
                "LANVIVIO.Kombajn",
                MessageBoxButton.OK,
                MessageBoxImage.Error);
            Shutdown();
            return;
        }
        // Rollback is registered only after extraction has succeeded.
        Exit += (_, _) => _embeddedEngines.Rollback();

        var main = new MainWindow();
        MainWindow = main;
        main.Show();
        if (!DemoLegalNoticesState.NeedsDisplay()) return;
        // ApplicationIdle priority delays the modal dialog until the main window has been laid
        // out; the notices are marked as shown only after the dialog closes.
        main.Dispatcher.BeginInvoke(new Action(() =>
        {
            new LegalNoticesWindow(main).ShowDialog();
            DemoLegalNoticesState.MarkDisplayed();
        }), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
    }
}
