/*
 * A Grid base class that merges BaseTheme into its resources when constructed and gives subclasses
 * a helper to place a child by column, row and optional spans.
 */
using TransportMapMaui.Resources.Styles;

namespace TransportMapMaui.Views;

public class GridWithFormsCapabilityExtensions : Grid
{
    public GridWithFormsCapabilityExtensions()
    {
        Resources.MergedDictionaries.Add(new BaseTheme());
    }

    protected void AddToGrid(View view, int left, int top, int columnSpan = 0, int rowSpan = 0)
    {
        Children.Add(view);
        SetRow((BindableObject)view, top);
        SetColumn((BindableObject)view, left);
        // A span of 0 leaves the span unset, so the Grid default of 1 applies.
        if (columnSpan != 0)
        {
            SetColumnSpan((BindableObject)view, columnSpan);
        }

        if (rowSpan != 0)
        {
            SetRowSpan((BindableObject)view, rowSpan);
        }
    }
}
