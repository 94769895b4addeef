// Stands in for Xceed Grid for WinForms (commercial, not available): the enums of Xceed.Grid,
// Xceed.Grid.Reporting and Xceed.UI that the code names, one name per value.
namespace Xceed.Grid
{
    /// <summary>How a row grows to fit its cells.</summary>
    public enum AutoHeightMode
    {
        Minimum = 1,
        AllContent = 2
    }

    /// <summary>Vertical placement of cell text.</summary>
    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom
    }

    /// <summary>Horizontal placement of cell text; 0 is the column's default (numbers right, text left).</summary>
    public enum HorizontalAlignment
    {
        Right = 2
    }

    /// <summary>When a cell shows its editor.</summary>
    public enum CellEditorDisplayConditions
    {
        FocusedCell = 1
    }
}

namespace Xceed.Grid.Reporting
{
    /// <summary>Whether a printed row may grow beyond its height.</summary>
    public enum RowHeightExpansion
    {
        Disabled,
        Enabled
    }

    /// <summary>Page break around a printed row or group.</summary>
    public enum PageBreak
    {
        None,
        AfterSection
    }

    /// <summary>Thickness of a printed border line.</summary>
    public enum ReportLineThickness
    {
        Thin = 1,
        Medium,
        Thick
    }
}

namespace Xceed.UI
{
    /// <summary>Direction of a gradient.</summary>
    public enum GradientMode
    {
        Horizontal,
        Vertical
    }
}
