namespace Liabrary
{
    /// <summary>Which database a bound control reads: the current company-year one, the common one, or none.</summary>
    public enum enumDatabase
    {
        Current,
        Common,
        NONE
    }

    /// <summary>How a control checks and formats its value.</summary>
    public enum enumDataType
    {
        Normal,
        Numeric,
        Integer,
        NumericOnly,
        Date,
        DateTime,
        Time
    }

    public enum enumAlign
    {
        Left,
        Center,
        Right
    }

    public enum enumFontStyle
    {
        Bold,
        Italics
    }

    /// <summary>The values of a screen's nAddEditMode, as frmNavigation sets them.</summary>
    public enum AddEditMode
    {
        View = 0,
        Add = 1,
        Edit = 2,
        Delete = 3
    }
}
