/*
 * A Windows Forms report that lists diamond purchases with opening, purchased, mill-issued,
 * rejected, polished and sold carats and values, and works out the stock left per purchase. On
 * load, the filter combos are filled from the current database and default dates are set. The Show
 * click builds one SQL query from those filters and computes stock per row in memory. It then
 * filters, totals and binds the result to the grid inherited from RepOptions. If the next-year box
 * is ticked, the same rows are written as openings into the next year's database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Liabrary;

using Xceed.Grid;
using Xceed.Grid.Reporting;

namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions, which supplies the grid, the buttons, the title and sum-row
    /// lists, and the layout helpers used below.
    /// </summary>
    public class RepDiamondStk : RepOptions
    {
        /// <summary>
        /// Period bounds and the cut-off date, read again from their text boxes on each Show click;
        /// FDate and TDate also go into the report title.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        private DateTime AsOnDate;
        private System.ComponentModel.IContainer components;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel7;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioCheckBox chkOpening;
        private ZalverioCheckBox chkNextYrOp;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMaskTextBox txtAsOnDate;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboBookId;
        /// <summary>
        /// Comma-separated ids from the last Show click, spliced straight into SQL IN clauses; an
        /// empty string means no filter on that column.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";

        public RepDiamondStk()
        {
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// The XML combo fill runs before RepOptionsLoad, so the combo sources and default dates
        /// set there are the last values written at load.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            // The All option starts checked, so no Close/Pending row filter applies until the user
            // picks one.
            rboAll.Checked = true;

            DataTable TblCombo = new DataTable();
            // Books are the accounts whose type is PROCESS or PURCHASE BOOK. Like the three
            // queries below, it returns a ColChk column fixed at 0, a display name and an id,
            // sorted by name.
            string Sql = "select 0 as ColChk," +
                "isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId " +
                "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccMst.AccType,'') in ('PROCESS', 'PURCHASE BOOK') " +
                "order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(TblCombo, Sql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = TblCombo;
            // Index -1 leaves each combo with no item selected after binding, so a first Show adds
            // no filter on that combo.
            cboBookId.SelectedIndex = -1;

            TblCombo = new DataTable();
            // The account combo shows a one-line address joined from block, landmark, street and
            // area, with a space between parts. The left join keeps accounts that have no area.
            Sql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' '" +
                " + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                " + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId " +
                " from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                " order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(TblCombo, Sql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = TblCombo;
            cboAccId.SelectedIndex = -1;

            TblCombo = new DataTable();
            Sql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
                "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst " +
                "order by isnull(AcGrpMst.AcGrpName,'')";

            BaseClass.FillTable(TblCombo, Sql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = TblCombo;
            cboAcGrpId.SelectedIndex = -1;

            TblCombo = new DataTable();
            Sql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " where isnull(AccType,'') = 'Agent' " +
                    "order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(TblCombo, Sql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = TblCombo;
            cboAgentId.SelectedIndex = -1;
            // From date defaults to the financial-year start; To and As On default to today.
            // AsOnDate is not parsed here, only on Show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = DateTime.Now.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
            txtAsOnDate.Text = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Builds the report: a WHERE clause from the filters, one aggregate query, a stock
        /// calculation per row, a status filter, sum rows, titles, then grid binding. The optional
        /// next-year transfer runs before the grid is bound.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AsOnDate = txtAsOnDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // The always-true start lets each filter below be appended as " And ..." in any
            // combination.
            string SqlWhere=" where 1 = 1";
            if (AccIds != "")
            {
                SqlWhere=SqlWhere+" And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                SqlWhere=SqlWhere+" And AccMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                SqlWhere=SqlWhere+" And PurcMst.AgentId In (" + AgentIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                SqlWhere=SqlWhere+" And PurcMst.BookId In (" + BookIds + ")";
            }
            // The period test is added only when both parsed dates have a year after 1911;
            // otherwise purchases are not limited by date.
            if (FDate.Year>1911 && TDate.Year>1911)
            {
                if (chkOpening.Checked==true)
                {
                    // With opening, a purchase passes if its code is FPRC or FOPN, or if its
                    // invoice date falls in the period; the OR means the date limits neither code.
                    // Without opening, the code must be FPRC and the date must be in the period.
                    SqlWhere = SqlWhere + @" And ( isnull(PurcMst.Code,'') In ('FPRC','FOPN') or 
                     convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + @" And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    SqlWhere = SqlWhere + @" And ( isnull(PurcMst.Code,'') In ('FPRC') And 
                     convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + @" And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
            }
            // Each subquery is grouped by PurcId, so a purchase joins at most one row from each
            // and its header is never repeated. Mill issues, mill receipts and sales count only up
            // to the As On date, while the period filter applies to the purchase invoice date.
            // Receipts are split by process name: names containing REJECT give RejCrt, and names
            // containing FULL FINISH give PolishedCrt from FWt. LabourVal is Wt times the highest
            // receipt rate. StockCrt and StockValue are zero placeholders, filled in below.
            string Sql = @"Select PurcMst.InvDt,isnull(PurcMst.InvNo,0) InvNo,isnull(PurcMst.PrevCrt,0) OpCrt,isnull(PurcMst.PrevValue,0) OpValue,
            isnull(PurcDet.Weight,0) PurcCrt,round( isnull(PurcDet.Weight,0) * isnull(PurcDet.Rate,0),0) PurcValue,
            isnull(MillSentMst.SWt,0) IssCrt,round( isnull(MillSentMst.SWt,0) * isnull(MillSentMst.PRate,0),0) IssValue,
            isnull( MillRcvdDet.RejCrt,0) RejCrt,round( isnull(MillRcvdDet.RejCrt,0) * isnull(MillRcvdDet.RRate,0),0) RejValue,
            isnull( MillRcvdDet.PCrt,0) PolishedCrt,round( isnull(MillRcvdDet.WtPCrt,0) * isnull(MillRcvdDet.Rate,0),0) LabourVal,
            isnull( SaleDet.Weight,0) SaleCrt,round( isnull(SaleDet.Weight,0) * isnull(SaleDet.PRate,0),0) SaleValue,
            0.000 StockCrt,0.00 StockValue,isnull(PurcMst.Code,'') Code,isnull(PurcMst.PurcId,0) PurcId,
            isnull(PurcMst.Entry,'') Entry,'Transaction.frmPurcMst' FormName,isnull(PurcMst.PurcId,0) RecordId
            From " + GlobalVars.gCurDatabase + @".dbo.PurcMst
            left join " + GlobalVars.gCurDatabase + @".dbo.AccMst on AccMst.AccId = PurcMst.AccId
            left join
            (
            Select isnull(PurcDet.PurcId,0) PurcId,isnull(sum(PurcDet.Weight),0) Weight,isnull(Avg(PurcDet.Rate),0) Rate
            from " + GlobalVars.gCurDatabase + @".dbo.PurcDet
            group by isnull(PurcDet.PurcId,0)
            ) PurcDet on PurcDet.PurcId = PurcMst.PurcId 
            left join
            (
            Select isnull(PurcDet.PurcId,0) PurcId,isnull(sum(MillSentMst.SWt),0) SWt,isnull(Avg(MillSentMst.PRate),0) PRate
            from " + GlobalVars.gCurDatabase + @".dbo.MillSentMst
            left join " + GlobalVars.gCurDatabase + @".dbo.PurcDet on PurcDet.PurcDetId = MillSentMst.PurcDetId
            left join " + GlobalVars.gCurDatabase + @".dbo.JobIssMst on JobIssMst.JobIssId = MillSentMst.JobIssId
            where convert(date,JobIssMst.SerialDt,106) <= " + BaseClass.v2c(AsOnDate.Tostring(), "D") + @"
            group by isnull(PurcDet.PurcId,0)
            ) MillSentMst on MillSentMst.PurcId = PurcMst.PurcId
            left join
            (
            Select isnull(PurcDet.PurcId,0) PurcId,isnull(sum(case when isnull(ProcessMst.ProcessName,'') like '%REJECT%' then MillRcvdDet.FWt else 0 end),0) RejCrt,
            isnull(sum(case when isnull(ProcessMst.ProcessName,'') like '%FULL FINISH%' then MillRcvdDet.FWt else 0 end),0) PCrt,
            isnull(sum(case when isnull(ProcessMst.ProcessName,'') like '%FULL FINISH%' then MillRcvdDet.Wt else 0 end),0) WtPCrt,
            isnull(Avg(MillRcvdDet.RRate),0) RRate,isnull(Max(MillRcvdDet.Rate),0) Rate
            from " + GlobalVars.gCurDatabase + @".dbo.MillRcvdDet
            left join " + GlobalVars.gCurDatabase + @".dbo.ProcessMst on ProcessMst.ProcessId = MillRcvdDet.ProcessId
            left join " + GlobalVars.gCurDatabase + @".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId
            left join " + GlobalVars.gCurDatabase + @".dbo.MillSentMst on MillSentMst.MillSentId = MillRcvdDet.MillSentId
            left join " + GlobalVars.gCurDatabase + @".dbo.PurcDet on PurcDet.PurcDetId = MillSentMst.PurcDetId
            where convert(date,MillRcvdMst.SerialDt,106) <= " + BaseClass.v2c(AsOnDate.Tostring(), "D") + @"
            group by isnull(PurcDet.PurcId,0)
            ) MillRcvdDet on MillRcvdDet.PurcId = PurcMst.PurcId 
            left join
            (
            Select isnull(PurcDet.PurcId,0) PurcId,isnull(sum(SaleDet.Weight),0) Weight,isnull(Avg(SaleDet.PRate),0) PRate
            from " + GlobalVars.gCurDatabase + @".dbo.SaleDet
            left join " + GlobalVars.gCurDatabase + @".dbo.PurcDet on PurcDet.PurcDetId = SaleDet.PurcDetId
            left join " + GlobalVars.gCurDatabase + @".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId
            where convert(date,SaleMst.InvDt,106) <= " + BaseClass.v2c(AsOnDate.Tostring(), "D") + @"
            group by isnull(PurcDet.PurcId,0)
            ) SaleDet on SaleDet.PurcId = PurcMst.PurcId" + SqlWhere+@" order by isnull(PurcMst.InvNo,'')";

            DataTable TblData = new DataTable();
            BaseClass.FillTable(TblData, Sql);
            // GetCustomFields comes from RepOptions and gets the filled table before the stock
            // columns are computed.
            GetCustomFields(TblData);

            foreach (System.Data.DataRow Rw in TblData.Rows)
            {
                // FOPN rows are openings made by StkTransferToNextYr. That method stores the
                // carried stock both in PrevCrt/PrevValue and as a PurcDet weight, so the purchase
                // columns are zeroed to count it only once, as opening.
                if (Rw["Code"].Tostring().Trim().ToUpper() == "FOPN")
                {
                    Rw["PurcCrt"] = Rw["PurcValue"] = 0; 
                }
                // Stock carats = opening + purchased + rejected back - (issued to mill + sold), to
                // 3 decimals. Example: 0 + 10.5 + 1.2 - (8 + 2) = 1.7. Polished carats are not
                // part of the sum.
                double StockCrt = Math.Round(Rw["OpCrt"].ToDouble() + Rw["PurcCrt"].ToDouble() + Rw["RejCrt"].ToDouble() - (Rw["IssCrt"].ToDouble() + Rw["SaleCrt"].ToDouble()), 3);
                // Same formula on values, rounded to whole units.
                double StockValue = Math.Round(Rw["OpValue"].ToDouble() + Rw["PurcValue"].ToDouble() + Rw["RejValue"].ToDouble() - (Rw["IssValue"].ToDouble() + Rw["SaleValue"].ToDouble()), 0);
                Rw["StockCrt"] = StockCrt;
                Rw["StockValue"] = StockValue;
            }
            // Close keeps rows with exactly zero stock and Pending keeps positive stock. Negative
            // stock shows only under All, which sets no filter.
            if (rboClose.Checked == true)
            {
                TblData.DefaultView.RowFilter = "StockCrt = 0";
            }
            if (rboPending.Checked == true)
            {
                TblData.DefaultView.RowFilter = "StockCrt > 0";
            }

            // Each entry names a column, the aggregate to use and a display format: three decimals
            // for carats, two for values.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "OpCrt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "OpValue", "Sum", "0.00" }); 
            SumRowFieldNames.Add(new string[] { "PurcCrt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "PurcValue", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IssCrt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "IssValue", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RejCrt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "RejValue", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PolishedCrt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "LabourVal", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SaleCrt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "SaleValue", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "StockCrt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "StockValue", "Sum", "0.00" });

            // The row filter chosen above is passed to the base class as its default filter.
            DefaultFilter = TblData.DefaultView.RowFilter;

            // The transfer gets the whole table, so it walks every row, including rows hidden by
            // the Close/Pending filter.
            if (chkNextYrOp.Checked == true)
            {
                StkTransferToNextYr(TblData);
            }
            string CompName = GlobalVars.gcCompName.ToUpper();
            string Add = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string RepHeaderName = "Stock Report For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives text, font, size, colour, an empty field and a style.
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Add, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { RepHeaderName, "Arial New", "10", "Black", "", "" });

            // Called with a null list, so no group-by columns are passed.
            ResetGroupBy(ref TblData, (List<string>)null);

            // The layout helper is called with true before binding and with false after it; the
            // grand total row is set last, once the data is bound.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(TblData.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        /// <summary>
        /// Writes each row's stock as an opening purchase in the next-year database named in
        /// CompMst. A next-year purchase is matched to its source through PrevPurcId, so running
        /// the transfer again overwrites earlier openings instead of adding more.
        /// </summary>
        private void StkTransferToNextYr(DataTable TblData)
        {
            // Answering No leaves both databases unchanged.
            if (MessageBox.Show(this, "Are you sure to Transfer this Stock to Next Year ?", "Alert Message!",
                MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            string DBName = "";
            using (DataTable TblQry = new DataTable())
            {
                string sql = "Select isnull(NextYrDbName,0) NextYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst" +
                                " Where isnull(CompId,0) = " + GlobalVars.gnCompId.ToString();
                BaseClass.FillTable(TblQry, sql);
                // A blank NextYrDbName ends the transfer before any row is written.
                if (TblQry.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
                {
                    MessageBox.Show("Next year Not created  for this company\n Data transfer not possible", "Alert Message!");
                    return;
                }
                DBName = TblQry.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();
            }
            if (DBName.Trim() == "")
            {
                MessageBox.Show("Next year dbname not found in current year company table", "Alert Message!");
                return;
            }

            foreach (System.Data.DataRow Rw in TblData.Rows)
            {
                // The stock values written below are the ones computed in btnShow_Click, after
                // FOPN purchase columns were zeroed.
                int PurcId = Rw["PurcId"].ToInt32();
                double StockCrt = Rw["StockCrt"].ToDouble();
                double StockValue = Rw["StockValue"].ToDouble();
                using (DataTable TblNewPurc = new DataTable())
                {
                    string Sql = "Select isnull(PurcId,0) NextYrPurcId from " + DBName + ".dbo.PurcMst where isnull(PrevPurcId,0) = " + PurcId.ToString();
                    BaseClass.FillTable(TblNewPurc, Sql);
                    // If a next-year purchase already points back to this one, only its opening
                    // carats and value are replaced, and it is marked POPN/FOPN. If not, the
                    // current-year header is copied across with the same marks and the source
                    // PurcId as PrevPurcId.
                    if (TblNewPurc.Rows.Count > 0)
                    {
                        BaseClass.ExecuteSQL("Update " + DBName + @".dbo.PurcMst set PrevCrt = " + StockCrt.ToString() + @",PrevValue = " + StockValue.ToString() + @",
                                            Entry = 'POPN',Code = 'FOPN' Where isnull(PrevPurcId,0) = " + PurcId.ToString());
                    }
                    else
                    {
                        BaseClass.ExecuteSQL(@"Insert into " + DBName + @".dbo.PurcMst(Entry, Code, PrevPurcId,
                                               BookId, AccId, AgentId, SerialNo, SerialChr, SerialDt, InvNo, InvDt,
                                               Remarks,PrevCrt,PrevValue )
                                               Select 'POPN','FOPN'," + PurcId.Tostring() + @",
                                               BookId,AccId,AgentId,SerialNo,SerialChr,SerialDt,InvNo,InvDt,
                                               Remarks," + StockCrt.ToString() + "," + StockValue.ToString() + @" 
                                               from " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(PurcId,0) = " + PurcId.ToString());
                    }

                    // The new id is read back by PrevPurcId because the insert above does not
                    // return it; NewPurcId stays 0 if no row is found, and then the details are
                    // skipped.
                    int NewPurcId = 0;
                    using (DataTable TblNewId = new DataTable())
                    {
                        string SqlNewId = "Select isnull(PurcId,0) NewPurcId from " + DBName + ".dbo.PurcMst where isnull(PrevPurcId,0) = " + PurcId.ToString();
                        BaseClass.FillTable(TblNewId, SqlNewId);
                        if (TblNewId.Rows.Count > 0)
                        {
                            NewPurcId = TblNewId.Rows[0]["NewPurcId"].ToInt32();
                        }
                    }

                    if (NewPurcId > 0)
                    {
                        // Old details of the next-year purchase are deleted first, so it ends with
                        // at most the one line inserted below.
                        BaseClass.ExecuteSQL("Delete from " + DBName + ".dbo.PurcDet Where isnull(PurcId,0) = " + NewPurcId.ToString());

                        using (DataTable TblItem = new DataTable())
                        {
                            // The detail takes the first item id above zero from the source
                            // purchase; with no such item, no detail is written and the header
                            // keeps only PrevCrt/PrevValue.
                            Sql = "Select top 1 isnull(ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(PurcId,0) = " + PurcId.ToString() + " And isnull(ItemId,0) > 0";
                            BaseClass.FillTable(TblItem, Sql);
                            if (TblItem.Rows.Count > 0)
                            {
                                int ItemId = TblItem.Rows[0]["ItemId"].ToInt32();
                                double Rate = 0;
                                // Rate is value per carat, to 2 decimals, and only when both are
                                // positive. Example: 8500 / 1.7 = 5000.00. Zero or negative stock
                                // gives rate 0 while the weight is still written.
                                if (StockCrt > 0 && StockValue > 0)
                                {
                                    Rate = Math.Round(StockValue / StockCrt,2);
                                }
                    
                                BaseClass.ExecuteSQL("Insert into " + DBName + ".dbo.PurcDet(PurcId, " +
                                                     " ItemId,weight,rate" +
                                                     " )Values(" + NewPurcId.ToString() + "," + ItemId.ToString() + "," + StockCrt.ToString() + "," + Rate.ToString() + ")");
                            }
                        }
                        
                    }
                }
            }
            // This message shows after all rows are done; a cancelled transfer or a blank database
            // name returns before it.
            MessageBox.Show("Stock Transffered", "Alert Message!");
        }
        #endregion

        /// <summary>
        /// Disposes the components container, which owns the controls created with it in
        /// InitializeComponent, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the filter controls in the upper split panel, styles the inherited
        /// grid, and connects btnShow_Click and the Load handler. The date boxes use a 00/00/0000
        /// mask, and tab order runs dates, book, group, account, agent, then Show.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            GradientMap gradientMap1 = new GradientMap();
            GradientStop gradientStop1 = new GradientStop();
            GradientStop gradientStop2 = new GradientStop();
            txtTDate = new ZalverioMaskTextBox(components);
            zalverioLabel2 = new ZalverioLabel(components);
            zalverioLabel3 = new ZalverioLabel(components);
            zalverioLabel1 = new ZalverioLabel(components);
            txtFDate = new ZalverioMaskTextBox(components);
            zalverioLabel4 = new ZalverioLabel(components);
            zalverioLabel6 = new ZalverioLabel(components);
            zalverioLabel7 = new ZalverioLabel(components);
            rboPending = new ZalverioRadioButton(components);
            rboClose = new ZalverioRadioButton(components);
            rboAll = new ZalverioRadioButton(components);
            chkOpening = new ZalverioCheckBox(components);
            chkNextYrOp = new ZalverioCheckBox(components);
            zalverioLabel8 = new ZalverioLabel(components);
            txtAsOnDate = new ZalverioMaskTextBox(components);
            cboBookId = new ZalverioMultiCombo(components);
            cboAcGrpId = new ZalverioMultiCombo(components);
            cboAccId = new ZalverioMultiCombo(components);
            cboAgentId = new ZalverioMultiCombo(components);
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataRowTemplate1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)columnManagerRow1).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            gridControl1.InactiveSelectionVisualStyle.BackColor = Color.FromArgb(229, 229, 229);
            gridControl1.InactiveSelectionVisualStyle.ForeColor = Color.Black;
            gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = RowHeightExpansion.Disabled;
            gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = RowHeightExpansion.Disabled;
            gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = RowHeightExpansion.Disabled;
            gridControl1.ReportStyle.RowHeightExpansion = RowHeightExpansion.Disabled;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop1.Color = Color.FromArgb(227, 239, 255);
            gradientStop1.Offset = 0d;
            gradientStop2.Color = Color.FromArgb(175, 210, 255);
            gradientStop2.Offset = 1d;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            gridControl1.RowSelectorPane.OverrideUIStyle = true;
            gridControl1.SelectionVisualStyle.BackColor = Color.FromArgb(167, 205, 240);
            gridControl1.SelectionVisualStyle.ForeColor = Color.Black;
            gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            gridControl1.Size = new Size(1070, 421);
            // 
            // splitContainer1
            // 
            splitContainer1.Panel1.Controls.Add(cboAgentId);
            splitContainer1.Panel1.Controls.Add(cboAccId);
            splitContainer1.Panel1.Controls.Add(cboAcGrpId);
            splitContainer1.Panel1.Controls.Add(cboBookId);
            splitContainer1.Panel1.Controls.Add(zalverioLabel8);
            splitContainer1.Panel1.Controls.Add(txtAsOnDate);
            splitContainer1.Panel1.Controls.Add(chkNextYrOp);
            splitContainer1.Panel1.Controls.Add(chkOpening);
            splitContainer1.Panel1.Controls.Add(rboPending);
            splitContainer1.Panel1.Controls.Add(rboClose);
            splitContainer1.Panel1.Controls.Add(rboAll);
            splitContainer1.Panel1.Controls.Add(zalverioLabel7);
            splitContainer1.Panel1.Controls.Add(zalverioLabel4);
            splitContainer1.Panel1.Controls.Add(zalverioLabel6);
            splitContainer1.Panel1.Controls.Add(zalverioLabel1);
            splitContainer1.Panel1.Controls.Add(txtFDate);
            splitContainer1.Panel1.Controls.Add(zalverioLabel3);
            splitContainer1.Panel1.Controls.Add(txtTDate);
            splitContainer1.Panel1.Controls.Add(zalverioLabel2);
            splitContainer1.Size = new Size(1070, 541);
            splitContainer1.SplitterDistance = 119;
            // 
            // btnShow
            // 
            btnShow.TabIndex = 7;
            btnShow.Click += new EventHandler(btnShow_Click);
            // 
            // btnPreview
            // 
            btnPreview.TabIndex = 10;
            // 
            // btnSettings
            // 
            btnSettings.TabIndex = 8;
            // 
            // btnSaveSettings
            // 
            btnSaveSettings.TabIndex = 9;
            // 
            // cboStyle
            // 
            cboStyle.Location = new Point(874, 46);
            cboStyle.Size = new Size(191, 24);
            // 
            // btnExcel
            // 
            btnExcel.TabIndex = 11;
            // 
            // dataRowTemplate1
            // 
            dataRowTemplate1.AutoHeightMode = AutoHeightMode.Minimum;
            dataRowTemplate1.Height = 22;
            // 
            // groupByRow1
            // 
            groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            // 
            // visualGridElementStyle1
            // 
            visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // btnHelp
            // 
            btnHelp.TabIndex = 12;
            // 
            // txtTDate
            // 
            txtTDate.CurrentDateTime = true;
            txtTDate.DataType = enumDataType.Date;
            txtTDate.DisplayFormat = "";
            txtTDate.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtTDate.InsertKeyMode = InsertKeyMode.Overwrite;
            txtTDate.Location = new Point(187, 9);
            txtTDate.Mask = "00/00/0000";
            txtTDate.Name = "txtTDate";
            txtTDate.Size = new Size(86, 23);
            txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            zalverioLabel2.AutoSize = true;
            zalverioLabel2.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            zalverioLabel2.Location = new Point(163, 13);
            zalverioLabel2.Name = "zalverioLabel2";
            zalverioLabel2.Size = new Size(25, 13);
            zalverioLabel2.TabIndex = 37;
            zalverioLabel2.Text = "To ";
            // 
            // zalverioLabel3
            // 
            zalverioLabel3.AutoSize = true;
            zalverioLabel3.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            zalverioLabel3.Location = new Point(307, 72);
            zalverioLabel3.Name = "zalverioLabel3";
            zalverioLabel3.Size = new Size(40, 13);
            zalverioLabel3.TabIndex = 40;
            zalverioLabel3.Text = "Agent";
            // 
            // zalverioLabel1
            // 
            zalverioLabel1.AutoSize = true;
            zalverioLabel1.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            zalverioLabel1.Location = new Point(4, 13);
            zalverioLabel1.Name = "zalverioLabel1";
            zalverioLabel1.Size = new Size(67, 13);
            zalverioLabel1.TabIndex = 50;
            zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            txtFDate.DataType = enumDataType.Date;
            txtFDate.DisplayFormat = "";
            txtFDate.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtFDate.InsertKeyMode = InsertKeyMode.Overwrite;
            txtFDate.Location = new Point(73, 9);
            txtFDate.Mask = "00/00/0000";
            txtFDate.Name = "txtFDate";
            txtFDate.Size = new Size(89, 23);
            txtFDate.TabIndex = 0;
            // 
            // zalverioLabel4
            // 
            zalverioLabel4.AutoSize = true;
            zalverioLabel4.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            zalverioLabel4.Location = new Point(15, 73);
            zalverioLabel4.Name = "zalverioLabel4";
            zalverioLabel4.Size = new Size(56, 13);
            zalverioLabel4.TabIndex = 54;
            zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            zalverioLabel6.AutoSize = true;
            zalverioLabel6.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            zalverioLabel6.Location = new Point(34, 41);
            zalverioLabel6.Name = "zalverioLabel6";
            zalverioLabel6.Size = new Size(36, 13);
            zalverioLabel6.TabIndex = 52;
            zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel7
            // 
            zalverioLabel7.AutoSize = true;
            zalverioLabel7.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            zalverioLabel7.Location = new Point(295, 43);
            zalverioLabel7.Name = "zalverioLabel7";
            zalverioLabel7.Size = new Size(52, 13);
            zalverioLabel7.TabIndex = 56;
            zalverioLabel7.Text = "Account";
            // 
            // rboPending
            // 
            rboPending.AutoSize = true;
            rboPending.Location = new Point(987, 76);
            rboPending.Name = "rboPending";
            rboPending.Size = new Size(71, 19);
            rboPending.TabIndex = 59;
            rboPending.TabStop = true;
            rboPending.Text = "Pending";
            rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            rboClose.AutoSize = true;
            rboClose.Location = new Point(925, 75);
            rboClose.Name = "rboClose";
            rboClose.Size = new Size(56, 19);
            rboClose.TabIndex = 58;
            rboClose.TabStop = true;
            rboClose.Text = "Close";
            rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            rboAll.AutoSize = true;
            rboAll.Location = new Point(881, 75);
            rboAll.Name = "rboAll";
            rboAll.Size = new Size(38, 19);
            rboAll.TabIndex = 57;
            rboAll.TabStop = true;
            rboAll.Text = "All";
            rboAll.UseVisualStyleBackColor = true;
            // 
            // chkOpening
            // 
            chkOpening.AutoSize = true;
            chkOpening.Location = new Point(684, 70);
            chkOpening.Name = "chkOpening";
            chkOpening.Size = new Size(100, 19);
            chkOpening.TabIndex = 83;
            chkOpening.Text = "With Opening";
            chkOpening.UseVisualStyleBackColor = true;
            // 
            // chkNextYrOp
            // 
            chkNextYrOp.AutoSize = true;
            chkNextYrOp.Location = new Point(684, 91);
            chkNextYrOp.Name = "chkNextYrOp";
            chkNextYrOp.Size = new Size(172, 19);
            chkNextYrOp.TabIndex = 84;
            chkNextYrOp.Text = "Update Next Year Opening";
            chkNextYrOp.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel8
            // 
            zalverioLabel8.AutoSize = true;
            zalverioLabel8.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            zalverioLabel8.Location = new Point(275, 13);
            zalverioLabel8.Name = "zalverioLabel8";
            zalverioLabel8.Size = new Size(72, 13);
            zalverioLabel8.TabIndex = 86;
            zalverioLabel8.Text = "As On Date";
            // 
            // txtAsOnDate
            // 
            txtAsOnDate.DataType = enumDataType.Date;
            txtAsOnDate.DisplayFormat = "";
            txtAsOnDate.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            txtAsOnDate.InsertKeyMode = InsertKeyMode.Overwrite;
            txtAsOnDate.Location = new Point(349, 9);
            txtAsOnDate.Mask = "00/00/0000";
            txtAsOnDate.Name = "txtAsOnDate";
            txtAsOnDate.Size = new Size(89, 23);
            txtAsOnDate.TabIndex = 2;
            // 
            // cboBookId
            // 
            cboBookId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboBookId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboBookId.ColsToDisp = 0;
            cboBookId.Database = enumDatabase.Current;
            cboBookId.EntityName = "";
            cboBookId.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cboBookId.FormattingEnabled = true;
            cboBookId.Location = new Point(73, 36);
            cboBookId.Name = "cboBookId";
            cboBookId.Size = new Size(200, 24);
            cboBookId.TabIndex = 3;
            // 
            // cboAcGrpId
            // 
            cboAcGrpId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboAcGrpId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboAcGrpId.ColsToDisp = 0;
            cboAcGrpId.Database = enumDatabase.Current;
            cboAcGrpId.EntityName = "";
            cboAcGrpId.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cboAcGrpId.FormattingEnabled = true;
            cboAcGrpId.Location = new Point(73, 67);
            cboAcGrpId.Name = "cboAcGrpId";
            cboAcGrpId.Size = new Size(200, 24);
            cboAcGrpId.TabIndex = 4;
            // 
            // cboAccId
            // 
            cboAccId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboAccId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboAccId.ColsToDisp = 0;
            cboAccId.Database = enumDatabase.Current;
            cboAccId.EntityName = "";
            cboAccId.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cboAccId.FormattingEnabled = true;
            cboAccId.Location = new Point(349, 36);
            cboAccId.Name = "cboAccId";
            cboAccId.Size = new Size(196, 24);
            cboAccId.TabIndex = 5;
            // 
            // cboAgentId
            // 
            cboAgentId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboAgentId.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboAgentId.ColsToDisp = 0;
            cboAgentId.Database = enumDatabase.Current;
            cboAgentId.EntityName = "";
            cboAgentId.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cboAgentId.FormattingEnabled = true;
            cboAgentId.Location = new Point(349, 67);
            cboAgentId.Name = "cboAgentId";
            cboAgentId.Size = new Size(196, 24);
            cboAgentId.TabIndex = 6;
            // 
            // RepDiamondStk
            // 
            AutoScaleDimensions = new SizeF(7f, 15f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1070, 541);
            Name = "RepDiamondStk";
            Text = "Stock Report";
            Load += new EventHandler(frmGridLedger_Load);
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataRowTemplate1).EndInit();
            ((System.ComponentModel.ISupportInitialize)columnManagerRow1).EndInit();
            ResumeLayout(false);
        }
    }
}
