using System.Windows;
using LANVIVIO.Kombajn.Services;

namespace LANVIVIO.Kombajn;

public partial class DtcResultsWindow : Window
{
    private readonly bool _polish;
    private readonly Func<Task<IReadOnlyList<DtcDisplayRow>?>> _clearAndRead;

    /// <summary>
    /// Labels are set in code rather than in markup, so they follow the language chosen by the
    /// caller.
    /// </summary>
    internal DtcResultsWindow(IReadOnlyList<DtcDisplayRow> rows, bool polish,
        Func<Task<IReadOnlyList<DtcDisplayRow>?>> clearAndRead)
    {
        InitializeComponent();
        _polish = polish;
        _clearAndRead = clearAndRead;
        Title = T("Kody błędów", "Fault codes");
        CodeColumn.Header = T("Kod", "Code");
        DescriptionColumn.Header = T("Opis", "Description");
        StatusColumn.Header = T("Stan", "Status");
        ClearButton.Content = T("Skasuj błędy", "Clear fault codes");
        CloseButton.Content = T("Zamknij", "Close");
        ShowRows(rows);
    }

    private string T(string pl, string en) => _polish ? pl : en;

    private void ShowRows(IReadOnlyList<DtcDisplayRow> rows)
    {
        CodesGrid.ItemsSource = rows;
        // An empty list gets a no-codes note instead of a count of zero.
        SummaryText.Text = rows.Count == 0
            ? T("Brak zapisanych kodów błędów.", "No fault codes stored.")
            : T("Zapisane kody błędów: ", "Stored fault codes: ") + rows.Count;
    }

    /// <summary>
    /// The buttons stay disabled while the clear and the re-read run. A null result means one of
    /// them failed: the codes shown before stay, with a note that it failed.
    /// </summary>
    private async void Clear_Click(object sender, RoutedEventArgs e)
    {
        // Turning both buttons off stops a second clear and closing the window while the awaited
        // call runs.
        ClearButton.IsEnabled = CloseButton.IsEnabled = false;
        SummaryText.Text = T("Kasowanie błędów i ponowny odczyt...", "Clearing fault codes and reading them again...");
        var rows = await _clearAndRead();
        if (rows is null)
        {
            SummaryText.Text = T("Kasowanie lub ponowny odczyt błędów nie powiódł się.", "Clearing or re-reading the fault codes failed.");
        }
        else
        {
            ShowRows(rows);
        }

        // This runs after either branch, so the buttons come back after a failure too.
        ClearButton.IsEnabled = CloseButton.IsEnabled = true;
    }

    private void Close_Click(object sender, RoutedEventArgs e) => Close();
}
