// Stands in for Xceed Grid for WinForms (commercial, not available): visual and print styles.
// The designer settings are kept; colours and fonts are used when the grid is drawn.
using System.Collections.Generic;
using System.Drawing;
using Xceed.Grid.Reporting;

namespace Xceed.UI
{
    /// <summary>A gradient: its mode and colour stops.</summary>
    public class MultiGradient
    {
        public GradientMode GradientMode { get; set; }

        public List<Xceed.Grid.GradientStop> GradientStops { get; } = new List<Xceed.Grid.GradientStop>();
    }
}

namespace Xceed.Grid
{
    /// <summary>A gradient used by the grid's panes and rows.</summary>
    public class GradientMap : Xceed.UI.MultiGradient
    {
    }

    /// <summary>One colour of a gradient at an offset from 0 to 1.</summary>
    public class GradientStop
    {
        public GradientStop()
        {
        }

        public GradientStop(Color color, double offset)
        {
            Color = color;
            Offset = offset;
        }

        public Color Color { get; set; }

        public double Offset { get; set; }
    }

    /// <summary>Colours and font of a state of the grid (selection, hot, error).</summary>
    public class GridElementStyle
    {
        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public Font Font { get; set; }

        public bool OverrideUIStyle { get; set; }
    }

    /// <summary>A style with its own hot (mouse-over) style; also the data row styles of the grid.</summary>
    public class VisualGridElementStyle : GridElementStyle
    {
        private VisualGridElementStyle oHot;

        public VisualGridElementStyle HotVisualStyle
        {
            get { return oHot ?? (oHot = new VisualGridElementStyle()); }
        }
    }

    /// <summary>Base of rows and cells: colours and font, each falling back to its parent.</summary>
    public class GridElement
    {
        private Color oBackColor = Color.Empty;
        private Color oForeColor = Color.Empty;
        private Font oFont;

        public bool OverrideUIStyle { get; set; }

        public Color BackColor
        {
            get { return oBackColor.IsEmpty && ParentElement != null ? ParentElement.BackColor : oBackColor; }
            set { oBackColor = value; Changed(); }
        }

        public Color ForeColor
        {
            get { return oForeColor.IsEmpty && ParentElement != null ? ParentElement.ForeColor : oForeColor; }
            set { oForeColor = value; Changed(); }
        }

        public Font Font
        {
            get { return oFont == null && ParentElement != null ? ParentElement.Font : oFont; }
            set { oFont = value; Changed(); }
        }

        internal Color OwnBackColor { get { return oBackColor; } }

        internal Color OwnForeColor { get { return oForeColor; } }

        internal Font OwnFont { get { return oFont; } }

        internal virtual GridElement ParentElement { get { return null; } }

        internal virtual void Changed()
        {
        }
    }

    /// <summary>A grid element with a gradient and a hot style.</summary>
    public class VisualGridElement : GridElement
    {
        private VisualGridElementStyle oHot;

        public VisualGridElementStyle HotVisualStyle
        {
            get { return oHot ?? (oHot = new VisualGridElementStyle()); }
        }

        public Xceed.UI.MultiGradient GradientMap { get; set; }
    }

    /// <summary>The row selector pane at the left of the grid.</summary>
    public class RowSelectorPane : VisualGridElement
    {
    }
}

namespace Xceed.Grid.Reporting
{
    /// <summary>A printed border line.</summary>
    public class ReportBorder
    {
        public ReportLineThickness Thickness { get; set; }
    }

    /// <summary>Print settings of a row, cell or column.</summary>
    public class GridElementReportStyle
    {
        public Font Font { get; set; }

        public Color BackColor { get; set; }

        public Color ForeColor { get; set; }

        public HorizontalAlignment HorizontalAlignment { get; set; }

        public VerticalAlignment VerticalAlignment { get; set; }

        public ReportBorder TopBorder { get; } = new ReportBorder();

        public ReportBorder BottomBorder { get; } = new ReportBorder();

        public PageBreak PageBreak { get; set; }

        public RowHeightExpansion RowHeightExpansion { get; set; }
    }

    /// <summary>Print settings of a group and its group manager row.</summary>
    public class GroupReportStyle : GridElementReportStyle
    {
        public GridElementReportStyle GroupManagerRow { get; } = new GridElementReportStyle();
    }

    /// <summary>Print settings of the whole grid.</summary>
    public class GridReportStyle : GroupReportStyle
    {
        public GridElementReportStyle ColumnManagerRow { get; } = new GridElementReportStyle();

        public GridElementReportStyle FixedHeaderRow { get; } = new GridElementReportStyle();
    }
}
