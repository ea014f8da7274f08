/*
 * A Grid that recomputes its log row limits on every measure pass when it has exactly four rows
 * and a finite height; otherwise it measures like a plain Grid.
 */
using System.Windows;
using System.Windows.Controls;

namespace LANVIVIO.Kombajn.Services;

public sealed class AdaptiveLogGrid : Grid
{
    protected override Size MeasureOverride(Size constraint)
    {
        if (RowDefinitions.Count == 4 && double.IsFinite(constraint.Height))
        {
            // Only the Value of rows 0 and 3 is subtracted, as if both were fixed heights.
            var reservedHeight = RowDefinitions[0].Height.Value + RowDefinitions[3].Height.Value;
            var logPanelHeight = Math.Max(0, constraint.Height - reservedHeight);
            // E.g. a 1000 panel gives 280 here, so row 1 gets min 520 and max 720; a 400 panel
            // clamps 112 to 210, then caps it at 180.
            var readFileHeight = Math.Min(logPanelHeight * 0.45, Math.Clamp(logPanelHeight * 0.28, 210d, 300d));
            RowDefinitions[1].MinHeight = logPanelHeight * 0.52;
            RowDefinitions[1].MaxHeight = logPanelHeight - readFileHeight;
            RowDefinitions[2].MinHeight = readFileHeight;
            foreach (var child in Children.OfType<FrameworkElement>())
            {
                if (GetRow(child) == 1 && GetRowSpan(child) == 1)
                {
                    // Single-row children of row 1 are capped at the row's maximum less their
                    // vertical margins, never below zero.
                    child.MaxHeight = Math.Max(0, logPanelHeight - readFileHeight - child.Margin.Top - child.Margin.Bottom);
                }
            }
        }

        return base.MeasureOverride(constraint);
    }
}
