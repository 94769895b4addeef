/*
 * Runs the weaver order register report on top of the RepOptions base form. On load it fills the
 * account group, agent, item and item group combos from their master tables and sets the date
 * boxes to the financial year. Each Show click rebuilds a SQL filter from the chosen ids and dates
 * and joins orders to summed purchase quantities to get billed and balance figures. It then
 * narrows the rows by the All, Close or Pending choice, sets up total and title rows, and binds
 * the grid.
 */
using System;
using System.Data;
using Liabrary;

namespace Reports
{
    public partial class RepWvrOrdReg : RepOptions
    {
        /// <summary>
        /// Comma lists of ids from GetIds, rebuilt on every Show click; an empty string means that
        /// dimension adds no condition to the filter.
        /// </summary>
        private string ItemIds = "", ItemGrpIds = "",AcGrpIds = "", AgentIds = "";
        /// <summary>
        /// Set on load and re-read on each Show click; they feed both the SQL date condition and
        /// the period heading.
        /// </summary>
        DateTime FDate, TDate;
        public RepWvrOrdReg()
        {
            InitializeComponent();
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            base.FillComboFromXml(false);
            RepOptionsLoad();
        }
        
        private void RepOptionsLoad()
        {
            // All is the default, so no row filter is applied unless Close or Pending is picked.
            rboAll.Checked = true;
            DataTable dtComp = new DataTable();
            // Each combo query returns a constant ColChk column of 0 ahead of the name and id,
            // with isnull turning a missing name into '' and a missing id into 0.
            string mq = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtComp, mq);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtComp;
            // An index of -1 leaves the combo with nothing selected after binding.
            cboAcGrpId.SelectedIndex = -1;
            
            DataTable dt1 = new DataTable();
            // Only accounts whose AccType is 'Agent' are listed.
            mq = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt1, mq);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt1;
            cboAgentId.SelectedIndex = -1;
            
            DataTable dt2 = new DataTable();
            mq = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dt2, mq);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dt2;
            cboItemId.SelectedIndex = -1;

            DataTable dt3 = new DataTable();
            mq = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dt3, mq);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dt3;
            cboItemGrpId.SelectedIndex = -1;

            // The dates go through the text boxes and are parsed back, so FDate and TDate come
            // from the same text the user sees.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are re-read on every click, so edits to the boxes take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            ItemIds = GetIds(cboItemId);
            // Starting with "where 1 = 1" lets every optional condition begin with " And"; if
            // GetIds returns "3,5" for items only, the filter becomes " where 1 = 1 And
            // WvrOrdMst.ItemId In (3,5)".
            string filter = " where 1 = 1";
            if (ItemIds != "") { filter = filter + " And WvrOrdMst.ItemId In (" + ItemIds + ")"; }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "") { filter = filter + " And WvrOrdMst.AcGrpId In (" + AcGrpIds + ")"; }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "") { filter = filter + " And WvrOrdMst.AgentId In (" + AgentIds + ")"; }
            ItemGrpIds = GetIds(cboItemGrpId);
            // The item group is matched through ItemGrpMst, which is joined via the order's item
            // rather than stored on the order row.
            if (ItemGrpIds != "") { filter = filter + " And ItemGrpMst.ItemGrpId In (" + ItemGrpIds + ")"; }
            // The date range is applied only when both years are above 1911; otherwise no date
            // limit is added.
            if (FDate.Year > 1911 && TDate.Year > 1911) { filter = filter + " And convert(date,WvrOrdMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D"); }
            string mq = "";
            // The PMst subquery sums purchase pieces, metres and weight per WvrOrdId, and the left
            // join with isnull gives orders with no purchases zero billed quantities. If an order
            // has 100 pieces and two purchases of 40 and 25, BillPcs is 65 and BalPcs is 35.
            mq = "Select isnull(WvrOrdMst.RefNo,'') OrdNo, isnull(WvrOrdMst.SerialNo,0) SerialNo, " +
                        " convert(varchar(10),WvrOrdMst.SerialDt,3) SerialDt,isnull(AcGrpMst.AcGrpName,'') AcGrpName, " +
                        " isnull(AgentMst.AccName,'') AgentName, " +
                        " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(WvrOrdMst.Pcs,0) Pcs,isnull(WvrOrdMst.Mtr,0) Mtr," +
                        " isnull(WvrOrdMst.Wt,0) Weight, isnull(PMst.BillPcs,0) BillPcs,isnull(PMst.BillMtr,0) BillMtr,isnull(PMst.BillWeight,0) BillWeight, " +
                        " isnull(WvrOrdMst.Pcs,0) - ( isnull(PMst.BillPcs,0)) BalPcs, " +
                        " isnull(WvrOrdMst.Mtr,0) - ( isnull(PMst.BillMtr,0)) BalMtr, " +
                        " isnull(WvrOrdMst.Wt,0) - ( isnull(PMst.BillWeight,0)) BalWeight, " +
                        " isnull(WvrOrdMst.Amount,0) Amount,isnull(WvrOrdMst.Vatav,0) VatavPer,isnull(WvrOrdMst.VatavAmt,0) VatavAmt, isnull(WvrOrdMst.Freight,0) Freight,isnull(WvrOrdMst.Rate,0) Rate, "+
                        " isnull(WvrOrdMst.LessPer,0) LessPer,isnull(WvrOrdMst.LessAmt,0) LessAmt, isnull(WvrOrdMst.AddPer,0) AddPer,isnull(WvrOrdMst.AddAmt,0) AddAmt, "+
                        " isnull(WvrOrdMst.NetAmt,0) NetAmt, isnull(WvrOrdMst.Remarks,'') Remarks " +
                        " From " + GlobalVars.gCurDatabase + ".dbo.WvrOrdMst" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = WvrOrdMst.AcGrpId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = WvrOrdMst.AgentId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = WvrOrdMst.ItemId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                        " left join ( select isnull(PurcMst.WvrOrdId,0) WvrOrdId,isnull(Sum(PurcMst.TPcs),0) BillPcs," +
                        "              isnull(Sum(PurcMst.TMtr),0) BillMtr, isnull(Sum(PurcMst.TWt),0) BillWeight" +
                        "              from " + GlobalVars.gCurDatabase + ".dbo.PurcMst group by isnull(PurcMst.WvrOrdId,0) )" +
                        "              PMst on PMst.WvrOrdId = WvrOrdMst.WvrOrdId" +
                        filter + " order by isnull(WvrOrdMst.SerialNo,0)";

             
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, mq);
            // Close keeps rows whose three balances are all zero, while Pending keeps rows where
            // any balance is positive. A row with a negative balance and no positive one shows
            // only under All.
            if (rboClose.Checked) { dt.DefaultView.RowFilter = " BalPcs = 0 And  BalMtr = 0 And BalWeight = 0"; }
            if (rboPending.Checked) { dt.DefaultView.RowFilter = " BalPcs > 0 or  BalMtr > 0 or BalWeight >  0"; }
            this.GetCustomFields(dt);

            // Each entry gives the field, the aggregate and the number format for the total row.
            this.SumRowGroupColorName = "LightBlue";
            this.SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Mtr", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "BillPcs", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "BillMtr", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "BillWeight", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "BalMtr", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "BalWeight", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "VatavAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });

            string mHeading1, mHeading3, mHeading4;
            mHeading1 = GlobalVars.gcCompName.ToUpper();
            mHeading3 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            mHeading4 = "Weaver Order For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title entry gives the text, font, size, colour, an empty value and the style.
            TitleRows.Add(new string[] { mHeading1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { mHeading3, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { mHeading4, "Arial New", "10", "Black", "", "" });
            
            // The layout helper is called with true before binding and with false after it.
            // Binding dt.DefaultView rather than the table keeps the RowFilter set above, and the
            // grand total row is built last.
            ResetGroupBy(ref dt, null);
            this.SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            this.SetGridLayoutFromXMLString(false);
            this.SetGrandTotalRow();
        }


    }

}
