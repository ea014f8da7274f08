/*
 * Shows a WPF progress window for an actuator test run that is driven from outside the window. The
 * caller pushes raw output into AppendOutput, which splits it into lines. Each line is matched
 * against patterns that update the step label, the state text and the Next button. Next and End
 * run the delegates passed to the constructor, and Finish marks the end of the run. A one-shot
 * _stopping flag makes sure the stop delegate runs only once, and all text is in Polish or English
 * depending on the flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;

namespace LANVIVIO.Kombajn;

public partial class ActuatorWindow : Window
{
    /// <summary>
    /// Stays true until Finish is called; while it is true, closing the window asks for a stop
    /// instead of closing.
    /// </summary>
    public bool IsRunning { get; private set; } = true;
    private readonly bool _polish;
    private readonly string _address;
    private readonly Func<Task> _next;
    private readonly Func<Task> _stop;
    /// <summary>
    /// Holds the characters of a line that is not yet complete, across AppendOutput calls.
    /// </summary>
    private readonly StringBuilder _pending = new();
    /// <summary>
    /// Once set by StopAsync, it is never cleared, and it suppresses later step labels and the
    /// "Done" state.
    /// </summary>
    private bool _stopping;
    private int _step;
    /// <summary>
    /// The last test number seen in an echoed test command, used as the step label for non-VRCR
    /// addresses.
    /// </summary>
    private string _rawTest = "1";

    /// <summary>
    /// Used only when the address is "VRCR" and Polish is selected; a step name missing from the
    /// table is shown unchanged.
    /// </summary>
    private static readonly Dictionary<string, string> PolishNames = new()
    {
        ["All lines move to minimum length."] = "Wszystkie linie ustawiają się na minimalną długość.",
        ["Min"] = "Min",
        ["Lift to DOWN"] = "Podnieś do A2",
        ["Actuator moving DOWN"] = "Siłownik porusza się do A2",
        ["Actuator reached DOWN"] = "Siłownik osiągnął A2",
        ["Hold at DOWN"] = "Utrzymaj w A2",
        ["Actuator moving UP"] = "Siłownik porusza się do A1",
        ["Actuator reached UP"] = "Siłownik osiągnął A1",
        ["Lift to UP"] = "Opuść do A1",
        ["Stop UP"] = "Stop A1",
        ["Restore default length"] = "Przywróć domyślną długość",
        ["Released"] = "Odpuść",
        ["All lines move halfway into structure."] = "Wszystkie linie wchodzą połową długości w strukturę",
        ["Half"] = "Poł.",
        ["Target cleared"] = "Wyzerowano cel",
        ["Set target"] = "Kliknij: ",
        ["Read end pressures"] = "Odczyt pressure"
    };

    public ActuatorWindow(string address, string baud, bool polish,
        Func<Task> next, Func<Task> stop)
    {
        InitializeComponent();
        _polish = polish;
        _address = address;
        _next = next;
        _stop = stop;
        Title = T("Siłownik #1", "Actuator #1");
        TargetText.Text = $"{address}, {baud} baud";
        TestText.Text = "Test 0";
        StateText.Text = T("Oczekiwanie", "Waiting");
        NextButton.Content = T("Dalej", "Next");
        EndButton.Content = T("Zakończ", "End");
        // Cancels the close and starts a stop instead; the window closes later through Finish,
        // once the stop has succeeded.
        Closing += (_, e) => { if (IsRunning) { e.Cancel = true; _ = StopAsync(); } };
    }

    public void AppendOutput(string chunk)
    {
        if (!IsRunning) return;
        // Input of "a\r\n" gives HandleLine("a") and then HandleLine(""); the empty line matches
        // no pattern, so it has no effect.
        foreach (var c in chunk)
        {
            if (c is '\n' or '\r') { HandleLine(_pending.ToString()); _pending.Clear(); }
            else _pending.Append(c);
        }
    }

    private string T(string pl, string en) => _polish ? pl : en;

    private void HandleLine(string line)
    {
        // For example, "gateway(L)> test 3" sets _rawTest to "3".
        var test = Regex.Match(line, @"gateway\(L\)>\s*test\s+(\d+)\b");
        if (test.Success) _rawTest = test.Groups[1].Value.Trim();
        // The lazy match takes the text after the first colon that follows "step", so "Actuator
        // #1,step 2: Lift to UP" shows as "1. Lift to UP" when it is the first step.
        var m = Regex.Match(line, "Actuator #1,step.*?:\\s*(.+)$");
        if (m.Success && !_stopping)
        {
            var name = m.Groups[1].Value.Trim();
            if (_address != "VRCR")
                name = T("pozycja ", "position ") + _rawTest;
            else if (_polish && PolishNames.TryGetValue(name, out var pl))
                name = pl;
            TestText.Text = $"{++_step}. {name}";
        }
        if (line.Contains("[ok] restore default length"))
        {
            if (!_stopping) { NextButton.IsEnabled = true; StateText.Text = T("Gotowe", "Done"); }
        }
        if (line.Contains("PRESSURE TABLE ZERO SET"))
        {
            NextButton.IsEnabled = false;
            StateText.Text = _polish ? "Zapisywanie" : "Saving";
        }
    }

    /// <summary>
    /// This is async void, so any failure from _next must be caught here; the message is shown and
    /// a stop is started.
    /// </summary>
    private async void Next_Click(object sender, RoutedEventArgs e)
    {
        NextButton.IsEnabled = false;
        StateText.Text = T("W trakcie", "Running");
        try { await _next(); }
        catch (Exception ex) { StateText.Text = ex.Message; await StopAsync(); }
    }

    private async void End_Click(object sender, RoutedEventArgs e)
    {
        // After Finish, End closes the window; before that, it only asks for a stop.
        if (!IsRunning) Close();
        else await StopAsync();
    }

    private async Task StopAsync()
    {
        // Close, End and a failed Next can each reach this point, but only the first call runs
        // _stop.
        if (_stopping) return;
        _stopping = true;
        NextButton.IsEnabled = EndButton.IsEnabled = false;
        StateText.Text = T("Zatrzymywanie", "Stopping");
        await _stop();
    }

    /// <summary>
    /// A close happens automatically only when a stop was requested and the run succeeded; the
    /// Closing handler then lets it through because IsRunning is false.
    /// </summary>
    public void Finish(bool success)
    {
        IsRunning = false;
        NextButton.IsEnabled = false;
        EndButton.IsEnabled = true;
        EndButton.Content = T("Zakończ", "Close");
        StateText.Text = success ? T("Zakończono", "Finished") : T("Zakończono błędem", "Finished with error");
        if (_stopping && success) Close();
    }
}
