/*
 * Validates fields on the retailer sale order form and imports distributor sales from a remote
 * MySQL source into local sale invoices. Most handlers return early while the navigator's Save or
 * Cancel button is checked. They then act only if their own control still has focus, copying
 * values from the selected combo row into the control and into the SaleMst that is current in
 * bindingSource. The import runs from a date dialog, through FillTablePHPSwift for the remote
 * rows, through GetAccId and BaseClass.AddNewAccount for ids, and ends in SalemstService.Create,
 * making one invoice per order date and distributor. The delete handler clears sale detail rows
 * and purchase links in SQL Server before handing the sale to SalemstService.Delete. Handlers
 * share form state such as Salemst, Saledet, nAddEditMode, LastInvDt and LastnDistributorId.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Threading.Tasks;
using Transaction.Models.Services;
using MySql.Data.MySqlClient;
using System.Security.AccessControl;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : frmNavigation
    {
        /// <summary>
        /// Fills in the driver from the chosen vehicle. The vehicle combo's rows carry a DriverId
        /// column, and that value goes to both the driver combo and the bound SaleMst.
        /// </summary>
        private void cboVehicleId_Validated(object sender, EventArgs e)
        {
            // While the Save or Cancel button is checked, validation side effects are skipped so
            // they don't change the record mid-save or mid-cancel; the other handlers below repeat
            // this guard.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // In view mode the record is read-only, so the driver is left as stored.
            if (nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }

            DataRowView drv = (DataRowView)cboVehicleId.SelectedItem;
            if (drv != null)
            {
                // A DriverId of zero or less means the vehicle has no driver, and the current
                // driver choice is kept.
                if (drv["DriverId"].ToInt32() > 0)
                {
                    cboDriverId.SelectedValue = drv["DriverId"].ToInt32();
                    (bindingSource.Current as Models.SaleMst.SaleMst).DriverId = drv["DriverId"].ToInt32();

                }
            }
        }
        /// <summary>
        /// Removes the current sale in three steps: delete orphaned SaleDet rows, unlink purchase
        /// lines from this sale's details, then delete the sale through the service and refresh the
        /// list.
        /// </summary>
        private async void frmSaleRetailerOrdMst_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            using (DataTable Sales = new DataTable())
            {
                // Finds detail rows whose SaleId matches no SaleMst row. A null SaleId is treated
                // as 0 on both sides.
                string cSQL = "Select isnull(SaleDet.SaleDetId,0) SaleDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                    " where isnull(SaleDet.SaleId,0) not in " +
                    "   (Select isnull(SaleMst.SaleId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleMst)";
                BaseClass.FillTable(Sales, cSQL);
                foreach (DataRow dr in Sales.Rows)
                {
                    int SaleDetId = dr["SaleDetId"].ToInt32();
                    // Each orphaned detail row is deleted with its own statement, one round trip
                    // per row.
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleDetId,0) = " + SaleDetId);
                }
            }

            // The purchase-link cleanup runs only when the PurcDetId column is shown on the grid.
            if (ColPurcDetId.Visible == true)
            {
                using (DataTable dt = new DataTable())
                {
                    // Runs before SalemstService.Delete, so it sees the sale's detail rows as they
                    // stood before that call.
                    string cSQL = " Select isnull(SaleDetId,0) SaleDetId,isnull(PurcDetId,0) PurcDetId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet" +
                        " Where isnull(SaleId,0) = " + Salemst.SaleId.ToInt32().ToString();
                    BaseClass.FillTable(dt, cSQL);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            int SaleDetId = (dr["SaleDetId"].ToInt32());
                            int nPurcDetId = (dr["PurcDetId"].ToInt32());
                            // Only detail lines that point to a purchase line (PurcDetId above 0)
                            // clear PurcDet.SaleDetId back to 0.
                            if (nPurcDetId > 0)
                            {
                                BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.PurcDet set PurcDet.SaleDetId = 0 " +
                                    " where isnull(PurcDet.PurcDetId,0) = " + nPurcDetId.ToString());
                            }
                        }
                    }
                }
            }

            // Task.Run moves the delete off the UI thread. Because of the await, FillViewTable
            // runs back on the UI thread only after the delete has finished.
            await Task.Run(() => { SalemstService.Delete(Salemst.SaleId.ToInt32()); });
            
            FillViewTable();
        }

        /// <summary>
        /// Checks the selected book's credit limit against its current balance when the book combo
        /// is left.
        /// </summary>
        private void cboBookId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (cboBookId.Focused == true)
            {
                DataRowView drv = (DataRowView)cboBookId.SelectedItem;
                if (drv != null)
                {
                    // The warning fires only when a limit is set and the balance is above it. For
                    // example, CrLimit 50000 with CurBal 62000 warns; CrLimit 0 never warns.
                    if (drv["CrLimit"].ToDouble() > 0 && drv["CrLimit"].ToDouble() < drv["CurBal"].ToDouble())
                    {
                        // Non-admin users can't go past the limit: the message is shown and
                        // e.Cancel keeps focus on the combo.
                        if (GlobalVars.IsAdminUser == false)
                        {
                            MessageBox.Show("Transaction Limit for " + drv["BookName"].Tostring().Trim() + " is " + drv["CrLimit"].ToDouble().ToString("0.00") + "\nPlease Contact your Administrator.", "Alert Message!");
                            e.Cancel = true;
                            return;
                        }
                        else if (MessageBox.Show(this, "Transaction Limit for " + drv["BookName"].Tostring().Trim() + " is " + drv["CrLimit"].ToDouble().ToString("0.00") + "\nDo you want to continue ?", "Bluefield Systems",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recalculates the TCS amount from the TCS percentage and the record's NetAmt, so any
        /// amount typed by hand is replaced by the derived value.
        /// </summary>
        private void txtTCSAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            if (txtTCSAmt.Focused == true)
            {
                double nNetAmt = (bindingSource.Current as Models.SaleMst.SaleMst).NetAmt.ToDouble();
                // Rounds to a whole number, with midpoint away from zero, then shows two decimals.
                // For example, 1% of 250 is 2.5, which becomes "3.00"; 1% of 12345.60 is 123.456,
                // which becomes "123.00".
                txtTCSAmt.Text = Math.Round(txtTCSPer.Text.ToDouble() * nNetAmt / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");
                (bindingSource.Current as Models.SaleMst.SaleMst).TCSAmt = txtTCSAmt.Text.ToDouble();
                // UpdateValues runs after TCSAmt is stored on the model, so the totals it derives
                // use the new amount.
                UpdateValues();
            }
        }

        private void txtTCSAmt_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends focus on to the remarks box when the TCS amount box is left while it still reports
        /// focus.
        /// </summary>
        private void txtTCSAmt_Leave(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtTCSAmt.Focused == true)
            {
                txtRemarks.Focus();
            }
        }

        /// <summary>
        /// Same calculation as the TCS amount handler, run when the percentage changes: the amount
        /// is derived from percentage times NetAmt over 100 and pushed to the model before
        /// UpdateValues.
        /// </summary>
        private void txtTCSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (txtTCSPer.Focused == true)
            {
                double nNetAmt = (bindingSource.Current as Models.SaleMst.SaleMst).NetAmt.ToDouble();
                txtTCSAmt.Text = Math.Round(txtTCSPer.Text.ToDouble() * nNetAmt / 100, 0, MidpointRounding.AwayFromZero).ToString("0.00");
                (bindingSource.Current as Models.SaleMst.SaleMst).TCSAmt = txtTCSAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        private void txtCurrencyAmt_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLrDt_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void txtTCSPer_TextChanged(object sender, EventArgs e)
        {

        }

        private void zalverioLabel27_Click(object sender, EventArgs e)
        {

        }

        private void zalverioLabel47_Click(object sender, EventArgs e)
        {

        }
        private void txtInvChr_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An agent combo emptied by the user clears both the selection and AgentId on the bound
        /// record, so a blank box saves as no agent.
        /// </summary>
        private void cboAgentId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (cboAgentId.Focused == true)
            {
                if (cboAgentId.Text.Tostring().Trim() == "")
                {
                    cboAgentId.SelectedIndex = -1;
                    if (bindingSource.Current != null)
                    {
                        (bindingSource.Current as Models.SaleMst.SaleMst).AgentId = null;
                    }
                }
            }
        }

        /// <summary>
        /// When a delivery account is picked, copies its address, transport and station into the
        /// form, and warns if the account has no state.
        /// </summary>
        private void cboDAccId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Nothing is done with no current record or while the delivery account combo is
            // hidden.
            if (bindingSource.Current == null || cboDAccId.Visible == false)
            {
                return;
            }
            DataRowView drDAcc = (DataRowView)cboDAccId.SelectedItem;
            if (cboDAccId.Visible == true)
            {
                if (drDAcc != null)
                {
                    if (cboDAccId.Focused == true)
                    {
                        // City and state are joined with a space between them. The address box
                        // is only overwritten when the joined text is not blank.
                        string cDAddress = drDAcc["BlockNo"].Tostring().Trim() + " " + drDAcc["Street"].Tostring().Trim() + " " + drDAcc["LandMark"].Tostring().Trim() + " " + drDAcc["AreaName"].Tostring().Trim() + " " + drDAcc["CityName"].Tostring().Trim() + " " + drDAcc["StateName"].Tostring().Trim();
                        if (cDAddress.Trim() != "")
                        {
                            TextAddress.Text = cDAddress;
                        }

                        // Transport is taken from the account only when adding, only when the
                        // account has one (above 0), and only when it differs from the record's
                        // value, so edits to existing sales keep their transport.
                        if ((bindingSource.Current as Models.SaleMst.SaleMst).TransportId.ToInt32() != drDAcc["TransportId"].ToInt32() && drDAcc["TransportId"].ToInt32() > 0 && nAddEditMode == (int)AddEditMode.Add)
                        {
                            cboTransportId.SelectedValue = drDAcc["TransportId"].ToInt32();
                            (bindingSource.Current as Models.SaleMst.SaleMst).TransportId = drDAcc["TransportId"].ToInt32();
                        }

                        // Station follows the same add-mode-only rule as transport.
                        if ((bindingSource.Current as Models.SaleMst.SaleMst).StationId.ToInt32() != drDAcc["StationId"].ToInt32() && drDAcc["StationId"].ToInt32() > 0 && nAddEditMode == (int)AddEditMode.Add)
                        {
                            cboStationId.SelectedValue = drDAcc["StationId"].ToInt32();
                            (bindingSource.Current as Models.SaleMst.SaleMst).StationId = drDAcc["StationId"].ToInt32();
                        }

                        // A blank state only triggers a notice; validation is not cancelled.
                        if (drDAcc != null && drDAcc["StateName"].Tostring() == "")
                        {
                            MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }

                        // In add mode with grid rows and lLastGridData set, focus moves to the
                        // pieces cell of the first row.
                        if (grdPurc.Rows.Count > 0 && nAddEditMode == (int)AddEditMode.Add)
                        {
                            if (lLastGridData)
                            {
                                grdPurc.CurrentCell = grdPurc[colPcs.Name, 0];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Imports grouped distributor orders for a chosen date range and saves one DRSL sale
        /// invoice per order date and distributor, skipping dates and distributors that already
        /// have an invoice.
        /// </summary>
        private void btnDwnloadDistSales_Click_1(object sender, EventArgs e)
        {
            try
            {
                frmInputFromToDate frmInputFromToDate = new frmInputFromToDate();
                frmInputFromToDate.StartPosition = FormStartPosition.CenterParent;
                frmInputFromToDate.Text = "Enter From and To Date";
                frmInputFromToDate.ShowDialog();

                // All three dates are turned into yyyy-MM-dd strings so they can be compared as
                // text and put into the remote query.
                string cDate = DateTime.Now.ToDateTime().ToString("yyyy-MM-dd");
                string cFromdate = frmInputFromToDate.txtFromDate.Text.ToDateTime().ToString("yyyy-MM-dd");
                string cTodate = frmInputFromToDate.txtToDate.Text.ToDateTime().ToString("yyyy-MM-dd");

                // The dialog reports the button pressed through the label text; only "Ok" starts
                // the import.
                if (frmInputFromToDate.lblbuttonstatus.Text == "Ok")
                {
                    // Importing is refused if either end of the range is today, so only completed
                    // days are pulled.
                    if (cDate == cFromdate || cDate == cTodate || cDate == cFromdate && cDate == cTodate)
                    {
                        MessageBox.Show("You are unable to import the data. Please enter a date one day prior to the required date!", "Bluefield Systems");
                    }
                    else if (OnlineFunc.CheckForInternetConnection() == true)
                    {
                        int Invno = 0;
                        bool lInsertRecord = false;
                        // Every imported invoice is stamped with entry "SALE" and code "DRSL"; the
                        // invoice number lookup and duplicate check below both depend on these
                        // values.
                        string entry = "SALE";
                        string code = "DRSL";

                        using (DataTable dt = new DataTable())
                        {
                            // Sums quantity and gross amount per book, order date, distributor and
                            // item, so each result row becomes one invoice line.
                            string cSQL = " Select  orderMst.BookId BookId,orderMst.BookName BookName," +
                                            "  DATE(orderMst.OrdDate) OrdDate, " +
                                            "  orderMst.DistributorId DistributorId, " +
                                            "  orderMst.DistributorName DistributorName, " +
                                            "  orderMst.ItemId ItemId, orderMst.ItemName ItemName, " +
                                            "  sum(orderMst.Qty) Qty, " +
                                            "  sum(orderMst.Gamt) Gamt from " + "retailsync_MAIN" + ".orderMst" +
                                            "  Where DATE(orderMst.OrdDate) Between " + cFromdate.ToDateTime().ToString("yyyy-MM-dd").v2c("D") + " And " + cTodate.ToDateTime().ToString("yyyy-MM-dd").v2c("D") +
                                            " group by BookId, BookName, " +
                                            "  DATE(orderMst.OrdDate), " +
                                            "  DistributorId,DistributorName,ItemId, ItemName " +
                                            " order by DATE(orderMst.OrdDate), DistributorId ";
                            // This reads grouped daily sales from the remote MySQL database. The
                            // rows come back ordered by date and distributor, and the invoice loop
                            // below depends on rows of the same date and distributor sitting next
                            // to each other.
                            FillTablePHPSwift(dt, cSQL);
                            // nRow is moved forward inside the loop body, either by one when an
                            // invoice already exists or across a whole group when one is built.
                            int nMaxRow = dt.Rows.Count;
                            int nRow = 0;
                            while (nRow < nMaxRow)
                            {
                                string TaxType = "TAX INVOICE";
                                string Mode = "Credit";
                                string Status = "P";
                                string FromChl = "Direct";

                                DateTime dInvDt = dt.Rows[nRow]["OrdDate"].ToDateTime();

                                // The sales book account id is resolved on every pass and is used
                                // as BookId on the invoice.
                                int nBookCodeAccId = BaseClass.AddNewAccount("DISTRIBUTOR RETAIL SALES INVOICE".Tostring().Trim().ToUpper(), "SALES BOOK", "TRADING INCOME", "");

                                string cBookCode = "";

                                using (DataTable dtAcc = new DataTable())
                                {
                                    // The book's BookChr becomes the invoice prefix; if the
                                    // account row isn't found, InvChr stays empty.
                                    string cSQLGetAct = " Select BookChr From " + GlobalVars.gCurDatabase + ".dbo.AccMst" +
                                        " where isnull(AccMst.AccId,0) = " + nBookCodeAccId.ToString();

                                    BaseClass.FillTable(dtAcc, cSQLGetAct);
                                    if (dtAcc.Rows.Count > 0)
                                    {
                                        cBookCode = dtAcc.Rows[0]["BookChr"].Tostring().Trim();
                                    }
                                }
                                string cInvChr = cBookCode;

                                // The distributor is resolved by upper-cased name into the sundry
                                // debtors group, and that id becomes AccId.
                                int nAccId = BaseClass.AddNewAccount((dt.DefaultView[nRow]["DistributorName"].Tostring().Trim()).Tostring().Trim().ToUpper(), "SALES", "SUNDRY DEBTORS FOR OTHERS", "");
                                double nFinalAmt = 0;

                                using (DataTable dt1 = new DataTable())
                                {
                                    // An invoice already stored for this book, distributor and
                                    // date means this row is skipped.
                                    string cSQL1 = " Select isnull(SaleMst.BookId,0) BookId, isnull(SaleMst.AccId,0) AccId, SaleMst.InvDt InvDt from " +
                                                    GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                                    " Where BookId = " + nBookCodeAccId.ToString() +
                                                    " And AccId = " + nAccId.ToString() +
                                                    " And InvDt = " + dInvDt.Tostring().v2c("D");
                                    BaseClass.FillTable(dt1, cSQL1);
                                    if (dt1.Rows.Count > 0)
                                    {
                                        // Only one row is skipped at a time; the following rows
                                        // for the same date and distributor reach this same check
                                        // and are skipped in turn.
                                        nRow = nRow + 1;
                                    }
                                    else
                                    {
                                        int _InvNo = 0;
                                        using (DataTable dt2 = new DataTable())
                                        {
                                            // The next number is one above the highest InvNo among
                                            // DRSL sales. For example, a top of 41 gives 42; no
                                            // rows, or a top of 0, gives 1.
                                            string cSQL2 = " Select top 1 isnull(InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst" +
                                            "  Where Code = 'DRSL' " +
                                            " order by isnull(InvNo,0) Desc";
                                            BaseClass.FillTable(dt2, cSQL2);
                                            if (dt2.Rows.Count > 0)
                                            {
                                                if (dt2.Rows[0]["InvNo"].ToInt32() > 0)
                                                {
                                                    _InvNo = dt2.Rows[0]["InvNo"].ToInt32() + 1;
                                                }
                                                else
                                                {
                                                    _InvNo = 1;
                                                }
                                            }
                                            else
                                            {
                                                _InvNo = 1;
                                            }
                                        }
                                        Invno = _InvNo;
                                        using (DataTable dtChk = new DataTable())
                                        {
                                            // A tighter duplicate check that also matches entry,
                                            // code and a positive InvNo; the invoice is built only
                                            // when it finds nothing.
                                            string cSQLChk = "Select isnull(SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst" +
                                                " Where isnull(Entry,'') = " + entry.Tostring().v2c("C") +
                                                " And isnull(Code,'') = " + code.Tostring().v2c("C") +
                                                " And isnull(BookId,0) = " + nBookCodeAccId.ToString() +
                                                " And isnull(AccId,0) = " + nAccId.ToString() +
                                                " And InvDt = " + dInvDt.Tostring().v2c("D") +
                                                " And isnull(InvNo,0) > 0";
                                            BaseClass.FillTable(dtChk, cSQLChk);
                                            if (dtChk.Rows.Count == 0)
                                            {
                                                // A fresh SaleMst is assigned to the shared Salemst
                                                // field for each group, so the form's current record
                                                // field points to the last invoice created.
                                                Salemst = new Models.SaleMst.SaleMst();
                                                Salemst.Entry = entry;
                                                Salemst.Code = code;
                                                Salemst.TaxType = TaxType;
                                                Salemst.FromOrdChl = FromChl;
                                                Salemst.Mode = Mode;
                                                Salemst.Status = Status;
                                                Salemst.InvNo = Invno;
                                                Salemst.InvDt = dInvDt;
                                                Salemst.InvChr = cInvChr;
                                                Salemst.BookId = nBookCodeAccId.ToInt32();
                                                Salemst.AccId = nAccId.ToInt32();

                                                int nSrNo = 1;
                                                double nTSGstAmt = 0;
                                                double nTCGstAmt = 0;
                                                double nTIGstAmt = 0;
                                                double nTGAmt = 0;
                                                double nNetAmtt = 0;

                                                // Lines are grouped into one invoice while the order
                                                // date and distributor stay the same. The query
                                                // groups by both, so each group of rows for one date
                                                // and distributor becomes one invoice. The check
                                                // compares the DistributorId column against the
                                                // DistributorId of the group's first row, so the
                                                // loop only continues while those two numbers are
                                                // equal.
                                                LastInvDt = dt.Rows[nRow]["OrdDate"].ToDateTime();
                                                LastnDistributorId = dt.DefaultView[nRow]["DistributorId"].ToInt32();
                                                while (nRow < nMaxRow && (LastInvDt.ToDateTime() == dt.Rows[nRow]["OrdDate"].ToDateTime() && LastnDistributorId == dt.DefaultView[nRow]["DistributorId"].ToInt32()))
                                                {
                                                    string cItemName = "";
                                                    cItemName = dt.Rows[nRow]["ItemName"].Tostring().Trim().ToUpper();
                                                    // Looks up the item by upper-cased name in the item
                                                    // master. If the item is missing, a row is inserted
                                                    // first, so nItemId is 0 only for a blank name.
                                                    int nItemId = GetAccId(cItemName, "ItemName", "ItemMst", "ItemId");
                                                    double nQty = dt.DefaultView[nRow]["Qty"].ToDouble();
                                                    double nAmt = dt.DefaultView[nRow]["GAmt"].ToDouble();
                                                    nTGAmt = nTGAmt + nAmt;

                                                    double nGAmt = 0;
                                                    // The line gross amount is the raw amount rounded to
                                                    // 2 places with midpoint away from zero. Amt and
                                                    // GstGAmt keep the unrounded figure.
                                                    nGAmt = Math.Round(nAmt.ToDouble(), 2, MidpointRounding.AwayFromZero);
                                                    nNetAmtt = nNetAmtt + nGAmt;

                                                    Saledet = new Models.SaleMst.SaleDet();
                                                    if (nItemId > 0)
                                                    {
                                                        Saledet.ItemId = nItemId;
                                                    }
                                                    Saledet.SrNo = nSrNo;
                                                    Saledet.Qty = nQty;
                                                    Saledet.Amt = nAmt;
                                                    Saledet.RateApp = "Qty";
                                                    Saledet.GAmt = nGAmt;
                                                    Saledet.GstGAmt = nAmt;
                                                    Saledet.Amt = nAmt;
                                                  
                                                    Salemst.SaleDet.Add(Saledet);
                                                    nRow = nRow + 1;
                                                    nSrNo = nSrNo + 1;
                                                }
                                                if (nTSGstAmt > 0)
                                                {
                                                    Salemst.TSGstAmt = nTSGstAmt;
                                                }
                                                if (nTCGstAmt > 0)
                                                {
                                                    Salemst.TCGstAmt = nTCGstAmt;
                                                }
                                                if (nTIGstAmt > 0)
                                                {
                                                    Salemst.TIGstAmt = nTIGstAmt;
                                                }
                                                // TAmt is the sum of unrounded line amounts, while
                                                // TGAmt and NetAmt are the sum of the rounded ones.
                                                // For example, lines of 10.005 and 20.004 give TAmt
                                                // 30.009 and NetAmt 30.01.
                                                Salemst.TAmt = nTGAmt;
                                                Salemst.TGAmt = nNetAmtt;
                                                Salemst.NetAmt = nNetAmtt;

                                                // nFinalAmt starts at 0 for each group, so the final
                                                // amount is NetAmt rounded with Math.Round's default
                                                // to-even rule. For example, 1234.50 becomes 1234
                                                // and 1235.50 becomes 1236.
                                                if (nFinalAmt == 0)
                                                {
                                                    nFinalAmt = Math.Round(nNetAmtt, 0);

                                                }
                                                Salemst.FinalAmt = nFinalAmt;

                                                SalemstService.Create(Salemst);
                                                // This is set only when an invoice is saved, so the
                                                // success message appears only when something was imported.
                                                lInsertRecord = true;
                                            }
                                        }
                                    }
                                }
                            }
                            if (lInsertRecord == true)
                            {
                                MessageBox.Show("Import Data Successfully.", "Bluefield Systems");
                            }
                            else
                            {
                                MessageBox.Show("No Record Found!", "Bluefield Systems");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please Check your Internet Connection.", "Alert Message!");
                    }
                }
                // On Cancel the dialog is closed and focus goes back to the download button;
                // nothing is imported.
                if (frmInputFromToDate.lblbuttonstatus.Text == "Cancel")
                {
                    frmInputFromToDate.Close();
                    btnDwnloadDistSales.Focus();
                }
            }
            catch (System.Exception ex)
            {
                // The error is shown to the user and then rethrown, so it still reaches the caller
                // of the click handler.
                MessageBox.Show(ex.Message, "Alert Message!");
                throw;
            }
        }
        /// <summary>
        /// Returns the id for Value in a common-database table, inserting a row when none matches.
        /// Returns 0 at once for an empty Value. The three numeric parameters are not read here.
        /// </summary>
        private int GetAccId(string Value, string FldName, string TableName, string IdName, string HsnCode = "", string ItemCode = "", double nSGstPer = 0, double nIGstPer = 0, double nMrp = 0)
        {
            if (Value == "")
            {
                return 0;
            }

            int _AccId = 0;

            using (DataTable Det = new DataTable())
            {
                // The loop repeats the lookup after each insert and leaves only once a matching
                // row is read. The found id is then passed to BaseClass.UpdateInCurrent.
                while (true)
                {
                    string cSQL = "select isnull(" + IdName + ",0) as " + IdName + " from " + GlobalVars.gComDatabase + ".dbo." + TableName + " Where isnull(" + FldName + ",'') = " + Value.v2c("C");
                    BaseClass.FillTable(Det, cSQL);
                    if (Det.Rows.Count > 0)
                    {
                        _AccId = Det.Rows[0][IdName].ToInt32();
                        BaseClass.UpdateInCurrent(TableName, IdName, _AccId);
                        break;
                    }
                    else
                    {
                        // Item master inserts also fill HsnCode and ItemCode, which default to
                        // empty strings; other tables get just the name field.
                        if (TableName.ToUpper().Trim() == "ITEMMST")
                        {
                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo." + TableName + "(" + FldName + ",HsnCode,ItemCode)Values(" + Value.v2c("C") + "," + HsnCode.v2c("C") + "," + ItemCode.v2c("C") + ")");
                        }
                        else
                        {
                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo." + TableName + "(" + FldName + ")Values(" + Value.v2c("C") + ")");
                        }
                    }
                }
            }
            return _AccId;
        }
        /// <summary>
        /// Fills Table from the MySQL connection in connString. A MySqlException is caught and the
        /// method returns without rethrowing, so callers get no error and only whatever rows were
        /// filled.
        /// </summary>
        private void FillTablePHPSwift(DataTable Table, string cSQL)
        {
            // Clearing first means a reused table never mixes old rows with the new result.
            Table.Clear();
            using (MySqlConnection Conn = new MySqlConnection(connString))
            {
                using (MySqlDataAdapter da = new MySqlDataAdapter(cSQL, Conn))
                {
                    try
                    {
                        // A CommandTimeout of 0 lets the query run with no time limit.
                        da.SelectCommand.CommandTimeout = 0;
                        da.Fill(Table);
                    }
                    catch (MySqlException)
                    {
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Runs a non-query statement on the MySQL connection. Returns false only when a
        /// MySqlException occurs, after showing its message together with the SQL text.
        /// </summary>
        private bool ExecutePHPSwift(string cSQL)
        {
            bool lFlag = true;

            // A blank statement returns true without opening a connection.
            if (cSQL.Trim() != "")
            {
                using (MySqlConnection Conn = new MySqlConnection(connString))
                {
                    using (MySqlCommand Command = new MySqlCommand(cSQL, Conn))
                    {
                        try
                        {
                            Conn.Open();
                            Command.CommandTimeout = 0;
                            Command.ExecuteNonQuery();
                            Command.Dispose();
                            Conn.Close();
                        }
                        catch (MySqlException e)
                        {
                            MessageBox.Show(e.Message + "\n" + cSQL);
                            lFlag = false;
                        }

                    }
                }
            }
            return lFlag;
        }

        /// <summary>
        /// Rejects an invoice number already used by another sale with the same entry, code and
        /// prefix.
        /// </summary>
        private void txtInvNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }

            string cInvChr = txtInvChr.Text.Tostring().Trim();

            if (txtInvNo.Focused == true && txtInvNo.Text.ToInt32() > 0)
            {
                // Excluding the current SaleId lets a record keep its own number when it is
                // edited.
                string cWhere = " And isnull(Entry,'') =  " + Entry.v2c("C") +
                                        " And isnull(Code,'') =   " + Code.v2c("C") +
                                        " And isnull(InvNo,0) =   " + txtInvNo.Text.ToInt32().ToString() +
                                        " And isnull(InvChr,'') = " + cInvChr.v2c("C") +
                                        " And isnull(SaleId,0) <> " + (bindingSource.Current as Models.SaleMst.SaleMst).SaleId.ToInt32().ToString();
                // Numbering is split by tax type when TaxWise_InvNo is "Y" or blank. For example,
                // number 15 under one tax type does not clash with 15 under another.
                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                {
                    cWhere = cWhere + " And isnull(TaxType,'') = " + cboTaxType.Text.Trim().v2c("C");
                }
                // With BookWise_InvNo set to "Y", only sales in the same book count as duplicates.
                if (BookWise_InvNo == "Y")
                {
                    cWhere = cWhere + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                }
                // A non-null row means another sale matches every condition, so focus is held on
                // the number box.
                DataRow dr = BaseClass.FindByPrimKey("SaleMst", "InvNo", txtInvNo.Text.ToInt32(), GlobalVars.gCurDatabase, cWhere);
                if (dr != null)
                {
                    MessageBox.Show("Invoice No alreay exists...", "Bluefield Systems : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Warns when the LR number is already used on another sale with the same transport. The
        /// user may go on or stay in the field.
        /// </summary>
        private void txtLrNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            string cLrNo = ((ZalverioTextBox)sender).Text.Tostring().Trim();

            if (txtLrNo.Focused == true && cLrNo != "")
            {
                using (DataTable dt = new DataTable())
                {
                    // The match needs both the same transport and the same LR number, so one LR
                    // number under two transports is not flagged.
                    string cSQL = "Select isnull(SaleMst.InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst" +
                                  " where isnull(TransportId,0) =  " + cboTransportId.SelectedValue.ToInt32().ToString() +
                                  " And isnull(LrNo,'') =   " + cLrNo.v2c("C") +
                                  " And isnull(SaleId,0) <> " + (bindingSource.Current as Models.SaleMst.SaleMst).SaleId.ToInt32().ToString();
                    BaseClass.FillTable(dt, cSQL);

                    if (dt.Rows.Count > 0)
                    {
                        // Only the first matching bill number is shown; answering No cancels
                        // validation.
                        if (MessageBox.Show(this, "This LrNo found In Bill No: " + dt.Rows[0]["InvNo"].Tostring() + "\n\nWANT TO PROCEED ?", "\nWant to proceed ?",
                            MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the record's transport when the transport combo is emptied. This handler has no
        /// Save or Cancel guard.
        /// </summary>
        private void cboTransportId_Validated(object sender, EventArgs e)
        {

            if (cboTransportId.Focused == true)
            {
                if (bindingSource.Current != null)
                {
                    // Runs only when the record still holds a transport above 0, so an already
                    // empty transport isn't rewritten.
                    if (cboTransportId.Text.Tostring().Trim() == "" && (bindingSource.Current as Models.SaleMst.SaleMst).TransportId.ToInt32() > 0)
                    {
                        (bindingSource.Current as Models.SaleMst.SaleMst).TransportId = null;
                        cboTransportId.SelectedIndex = -1;
                    }
                }
            }
        }
    }
}
