/*
 * Builds a mill receive register. On load it fills the mill and agent pickers from the account
 * master and sets the date range to the financial year. Show turns the chosen mills, agents, dates
 * and the opening checkbox into a SQL filter, runs a header query joined to summed detail lines,
 * and binds the result to the grid with title rows and total rows. FDate and TDate are shared by
 * loading, Show and the report heading. Two edits write back to the database: validating the GST
 * 3B date stamps it on listed receipts, and pressing Space in a grid Gst3BDt cell clears a
 * purchase's Gst3BDt.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Xceed.Grid;

namespace Reports
{
    public partial class RepMillRcvdReg: RepOptions
    {
        public RepMillRcvdReg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the pickers and default dates when the form opens, so they are ready before the
        /// first Show click reads them.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Loads the mill list (account types MILL and COMMON) and the agent list, each sorted by
        /// name, and sets the from and to dates to the financial year bounds.
        /// </summary>
        private void RepOptionsLoad()
        {

            DataTable dtbl = new DataTable();
            // Each address part passes through isnull before the parts are joined with spaces, so
            // a missing part becomes empty instead of making the whole address null. For example,
            // a mill with no landmark gets a double space in its address.
            string strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId Where isnull(AccMst.AccType,'') in ('MILL','COMMON') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl, strsql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtbl;
            // Starts with no mill chosen. An empty selection adds no mill filter in Show.
            cboAccId.SelectedIndex = -1;

            DataTable dtbl1 = new DataTable();
            strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtbl1, strsql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtbl1;
            cboAgentId.SelectedIndex = -1;

            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            // The date is parsed back from the box text, so FDate matches exactly what the user
            // sees.
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// The period of the last load or Show. The heading in Show is built from these fields.
        /// </summary>
        DateTime FDate, TDate;
        String AccIds = "", AgentIds = "";

        /// <summary>
        /// After a GST 3B date is entered and confirmed, writes it to every listed receipt that has
        /// no GST 3B date yet. One UPDATE statement runs per qualifying grid row.
        /// </summary>
        private void txtGST3BDate_Validated(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter through the prompt changes nothing.
            if (MessageBox.Show(this, "Do you want to Update GSTR 3B Date ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            { return; }
            // The row key is read from the MillRcvdId column, so that column must be present in
            // the grid layout.
            if (gridControl1.Columns["MillRcvdId"] == null)
            { MessageBox.Show("Please open PurcId field","Alert Message!"); return; }

            // A typed date in the year 2000 or earlier updates nothing.
            if (txtGST3BDate.Text.ToDateTime().Year > 2000)
            {
                foreach (Xceed.Grid.DataRow row in gridControl1.DataRows)
                {
                    // Rows whose Gst3BDt year is 2000 or later already carry a date and are
                    // skipped.
                    if (row.Cells["Gst3BDt"].Value.ToDateTime().Year < 2000)
                    {                        
                        int ProdId = row.Cells["MillRcvdId"].Value.ToInt32();
                        // The SQL checks the date again on the server. isnull(Gst3BDt,0) turns a
                        // null into 1900-01-01, so null dates count as unset. Rows with IsRcm =
                        // 'Y' are left unchanged even when the grid check passes.
                        BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst  set Gst3BDt = " + BaseClass.v2c(txtGST3BDate.Text, "D") + " Where MillRcvdId = " + ProdId + " And Year(isnull(MillRcvdMst.Gst3BDt,0)) < 2000  And isnull(MillRcvdMst.IsRcm,'') <> 'Y' ");
                    }
                }
            }
        }

        /// <summary>
        /// Turns the filter controls into a WHERE clause, runs the register query, and sets up
        /// totals, titles and the grid binding.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);

            // Starting with 1 = 1 lets every optional filter below be appended with " And ...".
            string sSqlCondition = " where 1 = 1";

            if (AccIds != "")
            {
                sSqlCondition = sSqlCondition + " And AccMst.AccId In (" + AccIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                sSqlCondition = sSqlCondition + " And MillRcvdMst.AgentId In (" + AgentIds + ")";
            }

            // When either date's year is 1911 or earlier, the date filter is left out and receipts
            // from all dates are listed.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // convert(date, ...) drops the time of day, so the whole last day is included. For
                // example, a receipt at 31/03 15:00 falls within a range ending 31/03.
                sSqlCondition = sSqlCondition + " And convert(date,MillRcvdMst.SerialDt,106) between " + BaseClass.v2c((FDate.Tostring()), "D") + " And " + BaseClass.v2c((TDate.Tostring()), "D");
            }

            // Exactly one code is applied per run: MROP when only openings are wanted, otherwise
            // MRCV.
            if(ChkOpening.Checked)
            { sSqlCondition = sSqlCondition + " And isnull(MillRcvdMst.Code,'') = 'MROP'"; }
            else
            { sSqlCondition = sSqlCondition + " And isnull(MillRcvdMst.Code,'') = 'MRCV'"; }

            // Gives one row per receipt header. SerialDt and ApprovalDt become dd/mm/yy text
            // (style 3). Gst3BDt is left as a date so the GST handlers can compare its year. The
            // SumDet subquery totals the detail lines of MRCV receipts only, so an MROP row finds
            // no match and its Rcvd and GstGAmt columns fall back to 0 through ISNULL.
            string strsql = " Select isnull(MillRcvdMst.SerialNo,0) SerialNo, isnull(MillRcvdMst.SerialChr,'') SerialChr,"+
                            " Convert(VarChar(10),MillRcvdMst.SerialDt,3) SerialDt, Convert(VarChar(10),MillRcvdMst.ApprovalDt,3) ApprovalDt,"+
                            " isnull(MillRcvdMst.GPNo,'') GPNo,"+
                            " MillRcvdMst.Gst3BDt,"+
                            " MillRcvdMst.MillRcvdId, isnull(MillRcvdMst.Status,'') Status,"+
                            " ISNULL(AccMst.AccName,'') Jobber, isnull(MillRcvdMst.eBillNo,'') eBillNo,MillRcvdMst.eBillDt,"+
                            " isnull(AccMst.NewGstNo,'') NewGstNo,isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,"+
                            " isnull(StateMst.StateName,'') StateaName,"+
                            " ISNULL(AgentMst.AccName,'') Agent,"+
                            " ISNULL(TransportMst.TransportName,'') Transport,"+
                            " ISNULL(SumDet.Pcs,0) RcvdPcs,"+
                            " ISNULL(SumDet.Mtr,0)RcvdMtr,"+
                            " ISNULL(SumDet.Wt,0) RcvdWt,ISNULL(SumDet.Amt,0) RcvdAmt,"+

                            " isnull(SumDet.GstGAmt, 0) GstGAmt, "+
                            " isnull(MillRcvdMst.gAmt0,0) gAmt0,isnull(MillRcvdMst.gAmt4,0) gAmt4,isnull(MillRcvdMst.gAmt12,0) gAmt12,"+
                            " isnull(MillRcvdMst.Vat0Amt,0) Vat0Amt,isnull(MillRcvdMst.Vat4Amt,0) Vat4Amt,isnull(MillRcvdMst.Vat12Amt,0) Vat12Amt,"+
                            " isnull(MillRcvdMst.Cess0Amt,0) Cess0Amt,isnull(MillRcvdMst.Cess4Amt,0) Cess4Amt,isnull(MillRcvdMst.Cess12Amt,0) Cess12Amt,"+
                            " isnull(MillRcvdMst.SGst0Amt,0) SGst0Amt,isnull(MillRcvdMst.SGst5Amt,0) SGst5Amt,isnull(MillRcvdMst.SGst12Amt,0) SGst12Amt,"+
                            " isnull(MillRcvdMst.SGst18Amt,0) SGst18Amt,isnull(MillRcvdMst.SGst28Amt,0) SGst28Amt,"+
                            " isnull(MillRcvdMst.CGst0Amt,0) CGst0Amt,isnull(MillRcvdMst.CGst5Amt,0) CGst5Amt,isnull(MillRcvdMst.CGst12Amt,0) CGst12Amt,"+
                            " isnull(MillRcvdMst.CGst18Amt,0) CGst18Amt,isnull(MillRcvdMst.CGst28Amt,0) CGst28Amt,"+
                            " isnull(MillRcvdMst.IGst0Amt,0) IGst0Amt,isnull(MillRcvdMst.IGst5Amt,0) IGst5Amt,isnull(MillRcvdMst.IGst12Amt,0) IGst12Amt,"+
                            " isnull(MillRcvdMst.IGst18Amt,0) IGst18Amt,isnull(MillRcvdMst.IGst28Amt,0) IGst28Amt,"+
                            " isnull(MillRcvdMst.TSGstAmt,0) TSGstAmt,isnull(MillRcvdMst.TCGstAmt,0) TCGstAmt,isnull(MillRcvdMst.TIGstAmt,0) TIGstAmt,"+
                            " isnull(MillRcvdMst.TgAmt,0) TGAmt,isnull(MillRcvdMst.TDiscAmt,0) TDiscAmt,isnull(MillRcvdMst.VatavPer,0) VatavPer,"+
                            " isnull(MillRcvdMst.VatavAmt,0) VatavAmt,isnull(MillRcvdMst.LessPer,0) LessPer,isnull(MillRcvdMst.LessAmt,0) LessAmt,"+
                            " isnull(MillRcvdMst.AddPer,0) AddPer,isnull(MillRcvdMst.AddAmt,0) AddAmt,isnull(MillRcvdMst.NetAmt,0) NetAmt,"+
                            " isnull(MillRcvdMst.TdsPer,0) TdsPer,isnull(MillRcvdMst.TdsAmt,0) TdsAmt,isnull(MillRcvdMst.PaybleAmt,0) PaybleAmt,"+
                            " isnull(MillRcvdMst.Remarks,'') Remarks"+
                            " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst "+
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = MillRcvdMst.AccId "+
                            " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "+
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "+
                            " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId "+
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = MillRcvdMst.TransportId "+
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = MillRcvdMst.AgentId "+
                            " Left Join ( Select isnull(MillRcvdDet.MillRcvdId,0) MillRcvdId, isnull(Sum(MillRcvdDet.Pcs),0)Pcs, "+
                            " isnull(Sum(MillRcvdDet.Mtr),0) Mtr, isnull(Sum(MillRcvdDet.Wt),0) Wt,isnull(Sum(MillRcvdDet.GstGAmt),0) GstGAmt,isnull(Sum(MillRcvdDet.Amt),0) Amt "+
                            " from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet "+
                            " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId "+
                            " where MillRcvdMst.Code = 'MRCV' "+
                            " Group by isnull(MillRcvdDet.MillRcvdId,0) "+
                            " ) SumDet on SumDet.MillRcvdId = MillRcvdMst.MillRcvdId " + sSqlCondition +
                            " order by isnull(MillRcvdMst.SerialNo,0)";

            DataTable dtbl1 = new DataTable();
            BaseClass.FillTable(dtbl1, strsql);

            GetCustomFields(dtbl1);

            // Each entry lists a field name, the aggregate and the number format for the total
            // row.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "RcvdPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatavAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PaybleAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TdsAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TIGstAmt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "SGst0Amt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "SGst5Amt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "SGst12Amt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "SGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst0Amt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "CGst5Amt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "CGst12Amt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "CGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst0Amt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "IGst5Amt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "IGst12Amt", "Sum", "0.00" }); SumRowFieldNames.Add(new string[] { "IGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst28Amt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "TDiscAmt", "Sum", "0.00" });

            // Each title entry gives the text, font, size, colour, an empty slot and the style, in
            // that order.
            string strCompName = GlobalVars.gcCompName.ToUpper();
            string strCompAdrs = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            // The heading shows FDate and TDate even when the date filter was skipped.
            string strHeading = "Mill Receive Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { strCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strCompAdrs, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strHeading, "Arial New", "10", "Black", "", "" });

            ResetGroupBy(ref dtbl1, null);
            // The two layout calls surround SetDataBinding, with true before the binding and false
            // after. The grand total row is added only once the data is bound.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dtbl1.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();

            // Makes Gst3BDt editable and hooks the Space-key handler onto the row template.
            // Removing the handler before adding it keeps a single subscription when Show is
            // clicked again.
            if (gridControl1.Columns["Gst3BDt"] != null)
            {
                gridControl1.Columns["Gst3BDt"].ReadOnly = false;
                gridControl1.DataRowTemplate.Cells["Gst3BDt"].KeyDown -= RepPurcBill_KeyDown;
                gridControl1.DataRowTemplate.Cells["Gst3BDt"].KeyDown += RepPurcBill_KeyDown;
            }
        }

        /// <summary>
        /// Pressing Space in the current, editable Gst3BDt cell clears that row's GST 3B date in
        /// PurcMst, keyed by PurcId.
        /// </summary>
        void RepPurcBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                DataCell dataCell = sender as DataCell;
                if (dataCell != null &&
                   !dataCell.ReadOnly &&
                   dataCell.FieldName == "Gst3BDt" &&
                   dataCell.IsCurrent)
                {
                    CellRow parentRow = dataCell.ParentRow;

                    if (parentRow == null)
                        return;

                    // Space does nothing unless the grid has a PurcId column.
                    if (parentRow.ParentGrid.Columns["PurcId"] != null)
                    {
                        // Only a date with a year after 2000 is cleared. Older or empty values are
                        // left as they are.
                        if (parentRow.Cells["Gst3BDt"].Value.ToDateTime().Year > 2000)
                        {
                            int ProdId = parentRow.Cells["PurcId"].Value.ToInt32();
                            // Only the database is changed. The grid cell keeps its value until
                            // the register is shown again.
                            BaseClass.ExecuteSQL("update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set Gst3BDt = null  Where isnull(PurcId,0) = " + ProdId);
                            MessageBox.Show("Gst3B Date Update in Purchase", "Alert Message!");
                        }
                    }

                }
            }
        }

        private void cboAgentId_Load(object sender, EventArgs e)
        {

        }

    }
}
