/*
 * Builds a room listing from the current database, optionally filtered by room type. The Load
 * handler fills a room-type combo from RoomTypeMst. Show turns its selection into an IN filter on
 * RoomMst, left-joined to RoomTypeMst. The result then goes through the base report's
 * custom-field, title, grouping and layout steps before it is bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Reports
{
    public partial class RepRoomMst : Liabrary.RepOptions
    {
        /// <summary>
        /// Holds the id list that GetIds last returned for the room-type combo; an empty string
        /// means all room types are listed.
        /// </summary>
        string RoomTypeIds = "";

        public RepRoomMst()
        {
            InitializeComponent();
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            DataTable Dt = new DataTable();
            // ColChk is a constant 0 column; the isnull calls turn NULL names into '' and NULL ids
            // into 0.
            string Str = "select 0 as ColChk,isnull(RoomTypeMst.RoomTypeName,'') RoomTypeName,"+
                " isnull(RoomTypeMst.RoomTypeId,0) RoomTypeId from " +
                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.RoomTypeMst" +
                " order by isnull(RoomTypeMst.RoomTypeName,'')";
            Liabrary.BaseClass.FillTable(Dt, Str);
            cboRoomTypeId.DisplayMember = "RoomTypeName"; cboRoomTypeId.ValueMember = "RoomTypeId";
            cboRoomTypeId.DataSource = Dt;
            // Starts with no selection, so a first Show lists every room.
            cboRoomTypeId.SelectedIndex = -1;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            RoomTypeIds = GetIds(cboRoomTypeId);
            // The "1 = 1" base lets the optional room-type filter be appended with " And", whether
            // or not it is present.
            string Conditionstr = " where 1 = 1";

            if (RoomTypeIds != "")
            { Conditionstr = Conditionstr + " And RoomTypeMst.RoomTypeId In (" + RoomTypeIds + ")"; }

            // Numeric columns default to 0 through isnull, so the grand total row works on numbers
            // rather than NULLs. Rooms without a type stay in the list only while no room-type
            // filter is set.
            string Str = "Select isnull(RoomMst.RoomName,'') RoomName," +
                "isnull(RoomTypeMst.RoomTypeName,'') RoomTypeName, " +
                " isnull(RoomMst.NoOfBed,0) NoOfBed," +
                "isnull(RoomMst.ExtraBedAmt,0) ExtraBedAmt," +
                "isnull(RoomMst.Amount,0) Amount, " +
                " isnull(RoomMst.ResevAmt,0) ResevAmt,"+
                "isnull(RoomMst.DiscPerc,0) DiscPerc " +
                "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.RoomMst" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.RoomTypeMst on RoomTypeMst." +
                "RoomTypeId = RoomMst.RoomTypeId" + Conditionstr +
                " order by isnull(RoomMst.RoomName,'')";

            DataTable Dt = new DataTable();
            Liabrary.BaseClass.FillTable(Dt, Str);
            GetCustomFields(Dt);

            string CompName = Liabrary.GlobalVars.gcCompName.ToUpper();
            string CompAddr = Liabrary.Extension.Tostring(Liabrary.GlobalVars.gcCompAdd1).Trim() + " " + Liabrary.GlobalVars.gcCompAdd2;
            string SubTitle = "Room Master List";
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompAddr, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { SubTitle, "Arial New", "10", "Black", "", "" });
            ResetGroupBy(ref Dt, null);
            // The binding sits between the two layout calls, with true before it and false after;
            // the grand total row is set last.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(Dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
    }
}
