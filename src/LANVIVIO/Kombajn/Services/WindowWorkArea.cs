using System.Windows;

namespace LANVIVIO.Kombajn.Services;

internal static class WindowWorkArea
{
    /// <summary>
    /// Once the window is laid out, its size is capped to the primary screen's work area and it is
    /// moved inside it, so no part of it opens under the taskbar or off screen.
    /// </summary>
    internal static void Attach(Window window)
    {
        window.Loaded += (_, _) =>
        {
            var area = SystemParameters.WorkArea;
            window.Width = Math.Min(window.ActualWidth, area.Width);
            window.Height = Math.Min(window.ActualHeight, area.Height);
            window.Left = Math.Max(area.Left, Math.Min(window.Left, area.Right - window.Width));
            window.Top = Math.Max(area.Top, Math.Min(window.Top, area.Bottom - window.Height));
        };
    }
}
