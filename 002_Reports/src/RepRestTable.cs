/*
 * Builds a restaurant table listing from the current database, filtered by menu type and by
 * account. On load, two multi-select combos are filled with menu types and accounts. On Show,
 * their selections become IN filters on a query over TableMst, left-joined to HotelMenuMst and
 * AccMst. The result then goes through the base report's custom-field, title, grouping and layout
 * steps before it is bound to the grid. Show reads the selected values, so it relies on the Load
 * handler having filled both combos first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Reports
{
    public partial class RepRestTable : Liabrary.RepOptions
    {
        /// <summary>
        /// Holds the id list that GetIds last returned for the menu combo; an empty string means no
        /// menu filter is applied.
        /// </summary>
        string HotelMenuIds = "";
        string AccIds = "";
        public RepRestTable()
        {
            InitializeComponent();
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // Runs before the combos are bound, so the base class setup from FillComboFromXml is
            // in place when the data sources are assigned.
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            DataTable Dt = new DataTable();
            // ColChk is a constant 0 column returned next to the display and value columns. The
            // isnull calls turn NULL names into '' and NULL ids into 0.
            string Str = "select 0 as ColChk,isnull(HotelMenuMst.MenuType,'') MenuType,"+
                " isnull(HotelMenuMst.HotelMenuId,0) HotelMenuId from " +
                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.HotelMenuMst" +
                " order by isnull(HotelMenuMst.MenuType,'')";
            Liabrary.BaseClass.FillTable(Dt, Str);
            cboHotelMenuId.DisplayMember = "MenuType"; cboHotelMenuId.ValueMember = "HotelMenuId";
            cboHotelMenuId.DataSource = Dt;
            // Setting -1 after binding makes the combo start with nothing selected, so Show
            // applies no menu filter until the user picks one.
            cboHotelMenuId.SelectedIndex = -1;

            DataTable Dt1 = new DataTable();
            // Address joins the block, landmark, street, area and city with spaces. The left joins
            // keep accounts that have no area or city, and isnull turns those missing parts into
            // '', so one NULL does not make the whole address NULL.
            Str = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') " +
                "+ ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address," +
                "isnull(AccMst.AccId,0) AccId from " +
                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                "on AreaMst.AreaId = AccMst.AreaId left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                " order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(Dt1, Str);
            cboAccId.DisplayMember = "AccName"; cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = Dt1;
            cboAccId.SelectedIndex = -1;

        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            HotelMenuIds = GetIds(cboHotelMenuId);
            // Starting with "where 1 = 1" lets each optional filter be appended with " And". For
            // example, if GetIds returns 3,5 and no account is chosen, the clause becomes " where
            // 1 = 1 And HotelMenuMst.HotelMenuId In (3,5)".
            string Conditionstr = " where 1 = 1";

            if (HotelMenuIds != "")
            { Conditionstr = Conditionstr + " And HotelMenuMst.HotelMenuId In (" + HotelMenuIds + ")"; }
            AccIds = GetIds(cboAccId);
            if (AccIds != "")
            { Conditionstr = Conditionstr + " And AccMst.AccId In (" + AccIds + ")"; }

            // TableMst.BookId is matched to AccMst and shown as BookName. The left joins keep
            // tables with no menu or book, but an active filter on either column drops those rows,
            // because NULL fails an IN test.
            string Str = "Select isnull(TableMst.TableNo,'') TableNo, isnull(HotelMenuMst.MenuType,'') " +
                "MenuType, isnull(AccMst.AccName,'') BookName, isnull(TableMst.TableId,0) RecordId From " +
                "" + Liabrary.GlobalVars.gCurDatabase + ".dbo.TableMst" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.HotelMenuMst" +
                " on HotelMenuMst.HotelMenuId = TableMst.HotelMenuId" +
                " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst" +
                " on AccMst.AccId = TableMst.BookId" + Conditionstr +
                " order by isnull(TableMst.TableNo,'')";

            DataTable Dt = new DataTable();
            Liabrary.BaseClass.FillTable(Dt, Str);
            GetCustomFields(Dt);

            string CompName = Liabrary.GlobalVars.gcCompName.ToUpper();
            string CompAddr = Liabrary.Extension.Tostring(Liabrary.GlobalVars.gcCompAdd1).Trim() + " " + Liabrary.GlobalVars.gcCompAdd2;
            string SubTitle = "Table Master List For the Period " ;
            // Each title row holds the text, then font, size, colour, an empty field and style.
            // The rows are added in this order: company name, address, subtitle.
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompAddr, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { SubTitle, "Arial New", "10", "Black", "", "" });
            ResetGroupBy(ref Dt, null);
            // The binding sits between the two layout calls, with true before it and false after;
            // keep this order when changing how the grid is bound.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(Dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        private void cboItemGrpId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
