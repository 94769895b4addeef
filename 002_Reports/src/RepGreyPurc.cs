/*
 * Builds the grey purchase register on top of the RepOptions grid form. On load it fills five
 * multi-select filter combos from master tables and sets the date range to the financial year.
 * Show reads the dates and the selected ids and builds a WHERE clause from them. It then asks the
 * base class for extra charge and bank columns and assembles one SQL query over PurcMst, bill
 * adjustments, bank totals and masters. The result is bound to the grid with sum rows, three title
 * lines and a layout applied around the binding.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Report form that adds purchase-specific filters and a purchase query to the shared grid,
    /// print and export machinery it inherits.
    /// </summary>
    public class RepGreyPurc : RepOptions
    {
        public RepGreyPurc()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the filter combos before the grid is shown. It stores the designer splitter
        /// position in SplitDistance, then collapses the top panel to nCollapseUpTo so the grid
        /// gets most of the space.
        /// </summary>
        private void frmGridLedger_Load(object sender, System.EventArgs e)
        {
            base.FillComboFromXml();
            RepOptionsLoad();
            SplitDistance = splitContainer1.SplitterDistance;
            splitContainer1.SplitterDistance = nCollapseUpTo;
        }

        /// <summary>
        /// Loads every filter combo with the same column shape: a ColChk column fixed at 0, a
        /// display name and an id. Each combo then starts with nothing selected.
        /// </summary>
        private void RepOptionsLoad()
        {

            // Sets All as the default status, so Show adds no Status condition until Close or
            // Pending is chosen.
            rboAll.Checked = true;
            // Book Combo
            DataTable dtbl = new DataTable();
            // Books are accounts whose AccType is PURCHASE BOOK. isnull turns a missing name into
            // an empty string and a missing id into 0.
            string SqlStr = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl, SqlStr);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtbl;
            // A SelectedIndex of -1 clears the selection that binding the DataSource would
            // otherwise make.
            cboBookId.SelectedIndex = -1;

            // Account Combo
            DataTable dtblAcc = new DataTable();
            // Address joins block, landmark, street and area name with single spaces. It uses a
            // left join, so accounts without an area still appear with an empty area part.
            SqlStr = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                     " + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId " +
                     " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                     " where isnull(AccMst.AccType,'') In('PURCHASE','WEAVER') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtblAcc, SqlStr);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtblAcc;
            cboAccId.SelectedIndex = -1;

            // ItemGroup Combo
            DataTable dtblItem = new DataTable();
            // Items are listed from ItemMst without any filter, ordered by name.
            SqlStr = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName," +
                " isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst " +
                " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtblItem, SqlStr);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtblItem;
            cboItemId.SelectedIndex = -1;

            //AcGroup Combo
            DataTable dtblAcGrp = new DataTable();
            SqlStr = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
                     "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtblAcGrp, SqlStr);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtblAcGrp;
            cboAcGrpId.SelectedIndex = -1;

            // Agent Combo
            DataTable dtblAgent = new DataTable();
            // Agents are accounts whose AccType is Agent.
            SqlStr = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtblAgent, SqlStr);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtblAgent;
            cboAgentId.SelectedIndex = -1;

            // Sets the default period to the financial year start and end. FDate and TDate are
            // parsed back from the box text, so they match what Show will later read.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        /// <summary>
        /// Builds and runs the report query from the current filter values. Ids from each combo
        /// become IN lists, the dates become a BETWEEN on InvDt, and the status buttons compare
        /// Status with C. The extra column lists are spliced into the SELECT before the table is
        /// bound to the grid.
        /// </summary>
        private void btnShow_Click(object sender, System.EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // Only rows whose Code is GPUR are listed. Every later filter is appended with And to
            // this clause.
            string sWhere = " where isnull(PurcMst.Code,'') = 'GPUR'";
            // The bank-side clause starts as an always-true condition so the date filter can be
            // appended with And. It carries only the date filter, not the combo filters.
            string swherebank = " where 1 = 1";
            // An empty id list means nothing was picked in that combo, so no condition is added
            // and all values pass.
            if (AccIds != "")
            {
                sWhere = sWhere + " And AccMst.AccId In (" + AccIds + ")";
            }
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                sWhere = sWhere + " And PurcMst.ItemId In (" + ItemIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                sWhere = sWhere + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                sWhere = sWhere + " And PurcMst.AgentId In (" + AgentIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                sWhere = sWhere + " And PurcMst.BookId In (" + BookIds + ")";
            }

            // Dates are filtered only when both years exceed 1911. Otherwise neither clause gets a
            // date condition and every invoice date is included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With opening checked, a row passes if its Code is OPEN or JBOP, or if its
                // invoice date is in range. The same condition goes into both clauses.
                if (chkOpening.Checked == true)
                {
                    sWhere = sWhere + " And ( isnull(PurcMst.Code,'') In ('OPEN','JBOP') or  CONVERT(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.ToString(), "D") + " And " + BaseClass.v2c(TDate.ToString(), "D") + ")";

                    swherebank = swherebank + " And ( isnull(PurcMst.Code,'') In ('OPEN','JBOP') or  CONVERT(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.ToString(), "D") + " And " + BaseClass.v2c(TDate.ToString(), "D") + ")";
                }
                else
                {
                    sWhere = sWhere + " And CONVERT(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.ToString(), "D") + " And " + BaseClass.v2c(TDate.ToString(), "D");
                    swherebank = swherebank + " And CONVERT(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.ToString(), "D") + " And " + BaseClass.v2c(TDate.ToString(), "D");
                }
            }
            // Close keeps Status = C. Pending keeps any other status, including null, because
            // isnull maps null to an empty string. All adds neither condition.
            if (rboClose.Checked == true)
            {
                sWhere = sWhere + " And isnull(PurcMst.Status,'') = 'C'";
            }
            if (rboPending.Checked == true)
            {
                sWhere = sWhere + " And isnull(PurcMst.Status,'') <> 'C'";
            }

            // Asks the base class for bank column pairs. Element 0 is the BankDet column that gets
            // summed, and element 1 is the column name and header.
            var v_AdLsFlds = BaseClass.GetAdLsFldsBank("");

            string BankApp = "";
            string BankCols = "";
            string BankFlds = "";
            foreach (string[] arrFld in v_AdLsFlds)
            {
                // Adds one summed, two-decimal column per bank field to the BankDet subquery. Each
                // column is aliased by its trimmed header so the outer query can read it by that
                // name.
                BankFlds = BankFlds + " Round( isnull(sum(BankDet." + arrFld[0] + "),0),2) as [" + arrFld[1].ToString().Trim() + "],";

                // Adds the outer-query reference to each bank total. isnull turns a missing total,
                // where a bill has no bank rows, into 0.
                BankApp = BankApp + "isnull(BankDet." + arrFld[1] + ",0) as [" + arrFld[1].ToString().Trim() + "],";
                BankCols = BankCols + "isnull(BankDet." + arrFld[1] + ",0),";
            }

            // Asks for PurcMst extra fields. The list is built with the bank-side clause, so it
            // uses only the date filter.
            var v_AdLsFld = BaseClass.GetAdLsFlds("PurcMst", swherebank);

            string AddCols = "";
            string AddFlds = "";
            string AddPerCols = "";
            string AddPerFlds = "";
            foreach (string[] arrFld in v_AdLsFld)
            {
                // Derives the percentage column name from the first 8 characters of the field name
                // plus Perc. Substring throws if the field name is shorter than 8 characters. The
                // header is the display name plus Perc.
                string sFldName1 = arrFld[0].Substring(0, 8) + "Perc";
                string sColName1 = arrFld[1] + "Perc";
                AddFlds = AddFlds + " Round( isnull(PurcMst." + arrFld[0] + ",0),2) as [" + arrFld[1].ToString().Trim() + "],";
                AddPerFlds = AddPerFlds + " Round( isnull(PurcMst." + sFldName1 + ",0),2) as [" + sColName1.ToString().Trim() + "],";

                AddCols = AddCols + "isnull(PurcMst." + arrFld[0] + ",0),";
                AddPerCols = AddPerCols + "isnull(PurcMst." + sFldName1 + ",0),";

            }


            // Builds one row per purchase. AdjBillMst is matched on record id, entry and code.
            // RecAmt is prior plus current receipts. BalAmt is NetAmt minus total less and returns
            // plus total add; for example, 10000 - 300 - 500 + 200 gives 9400. Days counts from
            // the invoice date to TDate.
            string sOrderClause = "Select isnull(BookMst.AccName,'') BookName,isnull(PurcMst.SerialNo,0) SerialNo,isnull(PurcMst.InvNo,0) InvNo, PurcMst.InvDt  InvDate, " +
                " isnull(AccMst.AccName,'') AccName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, " +
                " isnull(AccMst.NewGstNo,'') NewGstNo, isnull(AccMst.CstNo,'') CstNo,isnull(AccMst.GstNo,'') GstNo, " +
                "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(StateMst.StateName,'') StateName, " +
                " isnull(ItemMst.ItemName,'') ItemName, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName, " +
                " isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.UQC,'') UQC,isnull(CommodityMst.CommodityName,'') Commodity, " +
                " isnull(AgentMst.AccName,'') AgentName,  isnull(PurcMst.eBillNo,'') eBillNo,PurcMst.eBillDt, " +
                " isnull(PurcMst.TPcs,0) Pcs, isnull(PurcMst.TMtr,0) Mtr, isnull(PurcMst.TWt,0) Weight,isnull(PurcMst.Rate,0) Rate, isnull(PurcMst.TAmt,0) GAmt, " +
                " isnull(PurcMst.TCSPer, 0) TCSPer,isnull(PurcMst.TCSAmt, 0) TCSAmt,isnull(PurcMst.FinalAmt, 0) FinalAmt, " +
                " isnull(PurcMst.LessAmt,0) LessAmt,isnull(PurcMst.AddAmt,0) AddAmt,isnull(PurcMst.NetAmt,0) BillAmt, " +
                " Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) as RecAmt, " +
                " Case when (isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0)) > 0 And " + txtCommPer.Text.ToDouble().ToString() + " > 0 then " +
                " Round( ((isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0)) * " + txtCommPer.Text.ToDouble().ToString() + ")/100,2) else 0 end CommAmt, " +
                " isnull(PurcMst.Remarks,'') Remark, " +
                " Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.AcEfctTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as TotAdd, " +
                " Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess, " +
                " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, " +
                " isnull(PurcMst.NetAmt,0)  - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) - " +
                " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) " +
                " + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.AcEfctTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as BalAmt," + AddFlds + AddPerFlds + BankApp +
                " isnull(PurcMst.Lrno,'') LrNo,isnull(PurcMst.CashCredit,'') CashCredit,isnull(PurcMst.RdUrd,'') RdUrd, " +
                " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, datediff(d,PurcMst.InvDt,convert(date," + BaseClass.v2c(TDate.ToString(), "D") + ") ) as Days  ," +
                "convert(nvarchar,case when Month(PurcMst.InvDt) > 3 then RIGHT(CONCAT('0',(Month(PurcMst.InvDt) - 3)),2) else " +
                " RIGHT(CONCAT('0',(Month(PurcMst.InvDt) + 9)),2) end ) + '-' + DateName(month,PurcMst.InvDt) as MonthName " +
                "From " + GlobalVars.gCurDatabase + ".dbo.PurcMst " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcMst.PurcId " +
                "                                                       And AdjBillMst.Entry = PurcMst.Entry And AdjBillMst.Code = PurcMst.Code " +
                "left join ( select " + BankFlds + " isnull(AdjBillMst.AdjBillId,0) AdjBillId " +
                "             From " + GlobalVars.gCurDatabase + ".dbo.BankDet " +
                "            left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId " +
                "            group by isnull(AdjBillMst.AdjBillId,0) ) BankDet on BankDet.AdjBillId = AdjBillMst.AdjBillId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcMst.ItemId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId" + sWhere +
                " order by isnull(PurcMst.SerialNo,0)";
            DataTable dtbl = new DataTable();
            BaseClass.FillTable(dtbl, sOrderClause);
            // Runs after the query so that the extra custom fields apply to the freshly loaded
            // table.
            GetCustomFields(dtbl);
            SumRowGroupColorName = "LightBlue";
            // Each entry is a column name, an aggregate and a number format for the sum rows. The
            // names must match the query aliases exactly.
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Mtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CommAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCSAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            // Totals every extra PurcMst column and every bank column as well, using the same
            // trimmed headers that the SELECT used as aliases.
            foreach (string[] arrFld in v_AdLsFld)
            {
                SumRowFieldNames.Add(new string[] { arrFld[1].ToString().Trim(), "Sum", "0.00" });

            }
            foreach (string[] arrFld in v_AdLsFlds)
            {
                SumRowFieldNames.Add(new string[] { arrFld[1].ToString().Trim(), "Sum", "0.00" });

            }

            string sComp = GlobalVars.gcCompName.ToUpper();
            string sAdd = BaseClass.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            // The title shows the period from the parsed FDate and TDate, so it reflects the dates
            // actually used in the filter.
            string sheadtitle = "Grey Purchase Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives the text, font, size, colour, an empty slot and the weight.
            TitleRows.Add(new string[] { sComp, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { sAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { sheadtitle, "Arial New", "10", "Black", "", "" });

            // Grouping is reset on the table before binding. The saved layout is then applied once
            // before and once after the data is attached, and the grand total row is added last,
            // once the rows exist.
            ResetGroupBy(ref dtbl);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dtbl.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        #region--Designer Code

        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioMultiCombo cboItemId;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel10;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMaskTextBox txtAsOnDate;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private IContainer components;
        /// <summary>
        /// The period read from the date boxes, refreshed on load and on every Show.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Comma-separated id lists taken from the combos on each Show. An empty string means no
        /// filter.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string ItemIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private ZalverioCheckBox chkOpening;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtCommPer;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer component container, and only when called from Dispose
            // rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtAsOnDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtCommPer = new Liabrary.ZalverioTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(840, 7);
            this.btnShow.TabIndex = 9;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(954, 7);
            this.btnPreview.TabIndex = 12;
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(878, 7);
            this.btnSettings.TabIndex = 10;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Location = new System.Drawing.Point(916, 7);
            this.btnSaveSettings.TabIndex = 11;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(834, 51);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(878, 46);
            this.cboStyle.Size = new System.Drawing.Size(187, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(992, 7);
            this.btnExcel.TabIndex = 13;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 14;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.txtCommPer);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.txtAsOnDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new System.Drawing.Size(1070, 541);
            this.splitContainer1.SplitterDistance = 119;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 421);
            this.gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(988, 76);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(928, 76);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(877, 76);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(358, 60);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(320, 24);
            this.cboAgentId.TabIndex = 6;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(358, 32);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(320, 24);
            this.cboAccId.TabIndex = 4;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(82, 60);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(196, 24);
            this.cboAcGrpId.TabIndex = 5;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(82, 32);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(196, 24);
            this.cboBookId.TabIndex = 3;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(284, 9);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(72, 13);
            this.zalverioLabel8.TabIndex = 100;
            this.zalverioLabel8.Text = "As On Date";
            // 
            // txtAsOnDate
            // 
            this.txtAsOnDate.BackColor = System.Drawing.Color.White;
            this.txtAsOnDate.DataType = Liabrary.enumDataType.DateTime;
            this.txtAsOnDate.DisplayFormat = "";
            this.txtAsOnDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAsOnDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtAsOnDate.Location = new System.Drawing.Point(358, 5);
            this.txtAsOnDate.Mask = "00/00/0000";
            this.txtAsOnDate.Name = "txtAsOnDate";
            this.txtAsOnDate.Size = new System.Drawing.Size(89, 23);
            this.txtAsOnDate.TabIndex = 2;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(304, 39);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel7.TabIndex = 99;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(24, 66);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 98;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(43, 37);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel6.TabIndex = 97;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(13, 9);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 96;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.DateTime;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(82, 5);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(316, 65);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 95;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.DateTime;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(196, 5);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(172, 9);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 94;
            this.zalverioLabel2.Text = "To ";
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(358, 88);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(320, 24);
            this.cboItemId.TabIndex = 8;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(82, 88);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(196, 24);
            this.cboItemGrpId.TabIndex = 7;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(21, 94);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(59, 13);
            this.zalverioLabel9.TabIndex = 104;
            this.zalverioLabel9.Text = "Item Grp";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(285, 93);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel10.TabIndex = 103;
            this.zalverioLabel10.Text = "Item Name";
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(684, 68);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 105;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(687, 91);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(60, 16);
            this.zalverioLabel14.TabIndex = 148;
            this.zalverioLabel14.Text = "Comm%";
            // 
            // txtCommPer
            // 
            this.txtCommPer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCommPer.BackColor = System.Drawing.Color.White;
            this.txtCommPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtCommPer.DisplayFormat = "N3";
            this.txtCommPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommPer.Location = new System.Drawing.Point(747, 87);
            this.txtCommPer.MaxLength = 6;
            this.txtCommPer.Name = "txtCommPer";
            this.txtCommPer.Size = new System.Drawing.Size(55, 24);
            this.txtCommPer.TabIndex = 147;
            this.txtCommPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCommPer.ToolTip = "";
            // 
            // RepGreyPurc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 541);
            this.Name = "RepGreyPurc";
            this.Text = "Grey Purchase Register";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion


        #endregion
    }
}
