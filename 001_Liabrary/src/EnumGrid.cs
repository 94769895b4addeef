namespace Liabrary
{
    /// <summary>
    /// How a grid's item columns refresh the line. frmMillRcvdMst passes (int)ShowOnly to
    /// cboGridItemUpdate, where 0 means "take the item of the current cell".
    /// </summary>
    public enum EnumGrid
    {
        ShowOnly = 0
    }
}
