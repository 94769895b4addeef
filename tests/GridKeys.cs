using System;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Types into an entry grid as a user does: F2 on the current cell, the text into its editing control, and Tab through
    /// the editing control's own key path (PreProcessMessage → ProcessDialogKey), on into the next line.</summary>
    public static class GridKeys
    {
        public static void Type(DataGridView grd, string cText)
        {
            grd.BeginEdit(true);
            grd.EditingControl.Text = cText;
            grd.NotifyCurrentCellDirty(true);
            LiabraryScreensTests.Pump(50);
        }

        public static void Tab(DataGridView grd)
        {
            Control control = grd.EditingControl ?? grd;
            Message msg = Message.Create(control.Handle, 0x100, (IntPtr)(int)Keys.Tab, IntPtr.Zero);
            control.PreProcessMessage(ref msg);
            LiabraryScreensTests.Pump(50);
        }

        /// <summary>Tabs on until the current cell is in column cColumn (on this line or the next).</summary>
        public static void TabTo(DataGridView grd, string cColumn)
        {
            for (int i = 0; i < 80 && grd.CurrentCell.OwningColumn.Name != cColumn; i++)
            {
                Tab(grd);
            }
        }

        /// <summary>Tabs to cColumn, types cText there and tabs on.</summary>
        public static void Enter(DataGridView grd, string cColumn, string cText)
        {
            TabTo(grd, cColumn);
            Type(grd, cText);
            Tab(grd);
        }
    }
}
