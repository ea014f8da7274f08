using System.Windows;
using LANVIVIO.Kombajn.Services;

namespace LANVIVIO.Kombajn;

public partial class LegalNoticesWindow : Window
{
    public LegalNoticesWindow(Window owner)
    {
        InitializeComponent();
        // Setting the owner ties this window to the window that opened it.
        Owner = owner;
        ProgramText.Text = AppRelease.Title + " " + AppRelease.VersionText;
    }

    private void Close_Click(object sender, RoutedEventArgs e) => Close();
}
