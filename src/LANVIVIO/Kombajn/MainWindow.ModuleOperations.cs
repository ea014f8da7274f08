using System.IO;
using System.Windows;
using System.Windows.Controls;
using App.Strings;
using CommandLine;
using LANVIVIO.Kombajn.Services;
using Microsoft.Win32;

namespace LANVIVIO.Kombajn;

public partial class MainWindow
{
    /// <summary>
    /// Choosing a module on the modules page makes it the target of ModuleDiagnostics_Click and of
    /// the module operations below.
    /// </summary>
    private void ModuleCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        _moduleAddress = ModuleCombo.SelectedItem as string;
        ApplyModuleDiagnosticTarget();
    }

    /// <summary>
    /// Reads the EEPROM (Tag "EEPROM", 2048 bytes, operation 206) or the IROM (Tag "IROM", 32768
    /// bytes, operation 10f) of the chosen module through a module session, then offers to save each
    /// file the session read. The temporary files are deleted on every path.
    /// </summary>
    private async void ModuleEepromRead_Click(object sender, RoutedEventArgs e)
    {
        if (EngineRunning || _moduleAddress is null || sender is not Button { Tag: string part })
        {
            return;
        }

        var irom = part == "IROM";
        var session = new ModuleSession
        {
            Owner = this,
            port = SelectedPort(),
            address = _moduleAddress,
            title = irom ? ModuleText("Odczyt IROM", "IROM read") : ModuleText("Odczyt EEPROM", "EEPROM read"),
            files = new()
        };
        var reader = new EepromReader { identification = ReadFileName.FindIdentification(ModuleOutput()) ?? string.Empty, Session = session };
        var size = irom ? 32768 : 2048;
        if (!reader.Confirm(ModuleText($"{session.title}: {size} bajtów", $"{session.title}: {size} bytes")))
        {
            return;
        }

        _moduleCancelled = false;
        _moduleWorkflowActive = true;
        _vdoEepromReadWorkflow = true;
        _vdoIromReadWorkflow = irom;
        _vdoReadBytes = 0;
        try
        {
            if (!await reader.ReadEepromAsync(irom ? "10f" : "206", 0, size, part) || _moduleCancelled)
            {
                return;
            }

            foreach (var (tempFile, name, _) in session.files)
            {
                var dialog = new SaveFileDialog
                {
                    Title = session.title,
                    Filter = "Binary files (*.bin)|*.bin|All files (*.*)|*.*",
                    FileName = name,
                    DefaultExt = ".bin",
                    OverwritePrompt = true
                };
                if (dialog.ShowDialog(this) == true)
                {
                    File.Copy(tempFile, dialog.FileName, overwrite: true);
                    AppendLog("ok", session.title + ": " + Path.GetFileName(dialog.FileName));
                }
            }
        }
        catch (Exception ex)
        {
            AppendLog(StringTable.GetString1256(), ex.Message);
            MessageBox.Show(this, ex.Message, session.title, MessageBoxButton.OK, MessageBoxImage.Error);
        }
        finally
        {
            _moduleWorkflowActive = false;
            _vdoEepromReadWorkflow = false;
            _vdoIromReadWorkflow = false;
            foreach (var (tempFile, _, _) in session.files)
            {
                try { File.Delete(tempFile); }
                catch { }
            }
        }
    }

    /// <summary>
    /// Runs the one memory command the demo allows (CommandBuilder.BuildArguments) for the chosen
    /// module; BuildArguments refuses every other module.
    /// </summary>
    private async void ModuleMemoryRead_Click(object sender, RoutedEventArgs e)
    {
        if (EngineRunning || _moduleAddress is null)
        {
            return;
        }

        var title = ModuleText("Odczyt pamięci", "Memory read");
        string[] arguments;
        try
        {
            arguments = CommandBuilder.BuildArguments(SelectedPort(), StringTable.CachedString393(), _moduleAddress);
        }
        catch (ArgumentException ex)
        {
            MessageBox.Show(this, ex.Message, title, MessageBoxButton.OK, MessageBoxImage.Information);
            return;
        }

        await RunEngineAsync(arguments, title);
    }
}
