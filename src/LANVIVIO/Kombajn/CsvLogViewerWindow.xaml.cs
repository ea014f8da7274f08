using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using App.Strings;

namespace LANVIVIO.Kombajn;

/// <summary>
/// Shows a measurement CSV as MainWindow writes it (WriteVcdsMeasurementHeader, then one record
/// per reading): the header ends at the unit record, the first whose first field is "TIME(s)".
/// The two records before the blank line (time stamp, identification) are shown above the table,
/// the header records up to the unit record give each column its header, one line each, and every
/// later record is a table row.
/// </summary>
public partial class CsvLogViewerWindow : Window
{
    public CsvLogViewerWindow(string path, bool english)
    {
        List<List<string>> records;
        int unitRecord;
        try
        {
            records = ReadRecords(File.ReadAllText(path));
            unitRecord = records.FindIndex(record => record[0] == "TIME(s)");
            if (unitRecord < 2)
            {
                throw new InvalidDataException(english ? "The file is not a measurement log." : "Plik nie jest logiem pomiarów.");
            }
        }
        catch
        {
            // A window that is neither shown nor closed would keep the application running after
            // the main window closes.
            Close();
            throw;
        }

        InitializeComponent();
        Title = (english ? "CSV log: " : "Log CSV: ") + Path.GetFileName(path);
        CloseButton.Content = english ? "Close" : "Zamknij";
        InfoText.Text = string.Join(Environment.NewLine, records.Take(2).Select(record => string.Join(",", record)));
        var columns = records.Max(record => record.Count);
        for (var column = 0; column < columns; column++)
        {
            RowsGrid.Columns.Add(new DataGridTextColumn
            {
                Header = string.Join(Environment.NewLine, records.Take(unitRecord + 1).Skip(2)
                    .Select(record => column < record.Count ? record[column] : string.Empty)
                    .Where(cell => cell.Length > 0)),
                Binding = new Binding($"[{column}]")
            });
        }

        // Short rows are padded so every column has a cell to bind to.
        RowsGrid.ItemsSource = records.Skip(unitRecord + 1)
            .Select(record => record.Concat(Enumerable.Repeat(string.Empty, columns - record.Count)).ToArray())
            .ToList();
    }

    /// <summary>
    /// Splits the text into records of fields as CsvField writes them: a field in quotes may hold
    /// commas, line breaks and doubled quotes; an unquoted field holds none of them. Outside quotes
    /// a line feed ends a record and a carriage return is dropped, so an empty line is a record of
    /// one empty field.
    /// </summary>
    private static List<List<string>> ReadRecords(string text)
    {
        var quote = StringTable.CachedString558();
        var doubledQuote = StringTable.CachedString559();
        var records = new List<List<string>>();
        var record = new List<string>();
        var field = new StringBuilder();
        var quoted = false;
        for (var position = 0; position < text.Length; position++)
        {
            var rest = text.AsSpan(position);
            if (quoted && rest.StartsWith(doubledQuote))
            {
                field.Append(quote);
                position += doubledQuote.Length - 1;
            }
            else if (rest.StartsWith(quote))
            {
                quoted = !quoted;
                position += quote.Length - 1;
            }
            else if (quoted || text[position] is not (',' or '\n' or '\r'))
            {
                field.Append(text[position]);
            }
            else if (text[position] != '\r')
            {
                record.Add(field.ToString());
                field.Clear();
                if (text[position] == '\n')
                {
                    records.Add(record);
                    record = new List<string>();
                }
            }
        }

        if (field.Length > 0 || record.Count > 0)
        {
            record.Add(field.ToString());
            records.Add(record);
        }

        return records;
    }

    private void Close_Click(object sender, RoutedEventArgs e) => Close();
}
