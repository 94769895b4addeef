/*
 * Fills a purchase entry from sale detail lines that carry the typed serial number. It also keeps
 * TDS, TCS, dates and grid rows consistent while the entry is edited. GetSaleDataForAdhat loads
 * the unmatched sale lines and rejects them if they mix invoices, accounts or mills. It then
 * writes the header values to both the controls and the current PurcMst, deletes every existing
 * detail row through PurcmstService and bindingSourceDet, and adds one PurcDet per sale line.
 * Totals are recomputed through UpdateValues and CallFooterTotal. Most handlers return early when
 * the navigator's Save or Cancel button is checked, and several act only while their own control
 * has focus.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcMst : frmNavigation
    {
        /// <summary>
        /// The data table is disposed by the using block once the grid and binding sources have
        /// been filled from it.
        /// </summary>
        private void GetSaleDataForAdhat()
        {
            int nSerialNo = txtSerialNo.Text.ToInt32();

            using (System.Data.DataTable dtdisplay = new System.Data.DataTable())
            {
                // The book id is obtained before the query runs but is applied to the header only
                // when at least one sale line is found.
                int nbookid = BaseClass.AddNewAccount("ADHAT PURCHASE", "PURCHASE BOOK", "TRADING EXPENSE", "");
                // Selects SaleDet rows whose PurSerialNo equals the serial number and whose
                // SaleDetId is not already referenced by any PurcDet row, so sale lines already
                // taken into a purchase are left out. The left join means SaleMst columns can be
                // missing, and isnull turns them into 0 or empty text. LrDt is not wrapped this
                // way and can come back null.
                string sQry = "select isnull(SaleDet.SaleDetId,0) SaleDetId,isnull(SaleDet.AccId,0) AccId,isnull(SaleDet.MillId,0) MillId, " +
                              "isnull(SaleDet.PurInvNo,'') PurInvNo,isnull(SaleDet.ItemId,0) ItemId, " +
                              "isnull(SaleDet.DesignId,0) DesignId,isnull(SaleDet.LotId,0) LotId,isnull(SaleDet.GradeId,0) GradeId, " +
                              "isnull(SaleDet.ScreenId,0) ScreenId,isnull(SaleDet.Pcs,0) Pcs,isnull(SaleMst.AccId,0) SaleAccId, " +
                              "isnull(SaleDet.Cut,0) Cut,isnull(SaleDet.Qty,0) Qty,isnull(SaleDet.Weight,0) Weight, " +
                              "isnull(SaleDet.Rate,0) Rate,isnull(SaleDet.RateApp,'') RateApp,isnull(SaleDet.Amt,0) Amt, " +
                              "isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.IGstPer,0) IGstPer, " +
                              "isnull(SaleDet.SGstAmt,0) SGstAmt,isnull(SaleDet.CGstAmt,0) CGstAmt,isnull(SaleDet.IGstAmt,0) IGstAmt, " +
                              "isnull(SaleDet.GAmt,0) GAmt,isnull(SaleDet.Fold,0) Fold,isnull(SaleDet.Bale,0) Bale, " +
                              "isnull(SaleMst.TransportId,0) TransportId,isnull(SaleDet.Remarks,'') GridRemarks, " +
                              "isnull(SaleMst.LrNo,'') LrNo,SaleMst.LrDt,isnull(SaleMst.InvNo,0) InvNo " +
                              "From " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                              "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                              "on SaleMst.SaleId = SaleDet.SaleId where isnull(SaleDet.PurSerialNo,0) = " + nSerialNo + " And isnull(SaleDet.SaleDetId,0) not in " +
                              "(select isnull(PurcDet.SaleDetId,0) " +
                              "from " + GlobalVars.gCurDatabase + ".dbo.Purcdet)";

                BaseClass.FillTable(dtdisplay, sQry);

                // Counts distinct PurInvNo values. For rows with A1, A1 and B2 there are two
                // groups, so the alert shows and the method returns before anything on the form
                // changes. An empty table gives zero groups and passes all three checks.
                if (dtdisplay.AsEnumerable().GroupBy(b => b.Field<string>("PurInvNo")).Select(g => new { Key = g.Key.Tostring() }).Count() > 1)
                {
                    MessageBox.Show("This serial number has different Purchase InvNo found in Sale Detail Table", "Alert Message!");
                    return;
                }
                // Same distinct-value check on the supplier account, so a single AccId can safely
                // be taken from the first row below.
                if (dtdisplay.AsEnumerable().GroupBy(b => b.Field<int>("AccId")).Select(g => new { Key = g.Key }).Count() > 1)
                {
                    MessageBox.Show("This serial number has different Account found in Sale Detail Table", "Alert Message!");
                    return;
                }
                // Same check on the mill, because each detail row copies the MillId of its own
                // sale line.
                if (dtdisplay.AsEnumerable().GroupBy(b => b.Field<int>("MillId")).Select(g => new { Key = g.Key }).Count() > 1)
                {
                    MessageBox.Show("This serial number has different Mill Name found in Sale Detail Table", "Alert Message!");
                    return;
                }

                // With no matching sale lines, the header and grid are left exactly as they were.
                if (dtdisplay.Rows.Count > 0)
                {


                    //BookId Update
                    cboBookId.SelectedValue = nbookid;
                    ((PurcMst)bindingSource.Current).BookId = nbookid;

                    //AccId Update
                    cboAccId.SelectedValue = dtdisplay.Rows[0]["AccId"].ToInt32();
                    ((PurcMst)bindingSource.Current).AccId = dtdisplay.Rows[0]["AccId"].ToInt32();

                    //InvNo Update
                    txtInvNo.Text = dtdisplay.Rows[0]["PurInvNo"].Tostring().Trim();
                    ((PurcMst)bindingSource.Current).InvNo = dtdisplay.Rows[0]["PurInvNo"].Tostring().Trim();

                    //Transport
                    if (dtdisplay.Rows[0]["TransportId"].ToInt32() > 0)
                    {
                        // Transport is copied only when positive, so a sale without a transport (0
                        // after isnull) keeps whatever transport is already selected.
                        cboTransportId.SelectedValue = dtdisplay.Rows[0]["TransportId"].ToInt32();
                        ((PurcMst)bindingSource.Current).TransportId = dtdisplay.Rows[0]["TransportId"].ToInt32();
                    }

                    //LR
                    txtLrNo.Text = dtdisplay.Rows[0]["LrNo"].Tostring().Trim();
                    ((PurcMst)bindingSource.Current).LrNo = dtdisplay.Rows[0]["LrNo"].Tostring().Trim();


                    //LrDt
                    if (dtdisplay.Rows[0]["LrDt"].ToDateTime().Year > 2000)
                    {
                        // The LR date is copied only when its year is later than 2000; a null or
                        // earlier value leaves the existing date in place.
                        txtLrDt.Text = dtdisplay.Rows[0]["LrDt"].ToDateTime().ToShortDateString();
                        ((PurcMst)bindingSource.Current).LrDt = dtdisplay.Rows[0]["LrDt"].ToDateTime();
                    }

                    //Delete Old Purchase Details from Grid
                    for (int j = grdPurc.Rows.Count; j >= 1; j--)
                    {
                        // The loop runs from the last grid row back to the first, so removing a
                        // row never shifts a row that is still to be visited. The uncommitted
                        // new-row placeholder is skipped because it has no detail object to
                        // delete.
                        if (grdPurc.Rows[j - 1].IsNewRow == false)
                        {
                            // Setting the current cell moves bindingSourceDet.Current to this row,
                            // which is what DeletePurcDet and RemoveCurrent then act on.
                            grdPurc.CurrentCell = grdPurc[0, j - 1];

                            //here call to multigrid service to delete purchase details.
                            PurcmstService.DeletePurcDet((Models.PurcMst.PurcDet)bindingSourceDet.Current);

                            //and remove from binding source
                            bindingSourceDet.RemoveCurrent();
                        }
                    }

                    bindingSourceDet.CurrencyManager.Refresh();

                    // Running counter used to number the new rows from 1 in the order the query
                    // returned them.
                    int i = 0;
                    foreach (System.Data.DataRow dr in dtdisplay.Rows)
                    {
                        // AddNew makes the new PurcDet the binding source's Current, so every
                        // assignment below goes into this row. Id fields are copied only when
                        // positive, leaving the new row's own values where the sale line has 0.
                        bindingSourceDet.AddNew();


                        //Sr. No
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SrNo = i + 1;

                        //item ID
                        if (dr["ItemId"].ToInt32() > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).ItemId = dr["ItemId"].ToInt32();
                            // Runs right after ItemId is set on the current row, so it sees the
                            // item just assigned.
                            cboGridItemUpdate(true);
                        }

                        //sale detail id 
                        if (dr["SaleDetId"].ToInt32() > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SaleDetId = dr["SaleDetId"].ToInt32();
                        }
                        //Party From Sale table
                        if (dr["SaleAccId"].ToInt32() > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).AccId = dr["SaleAccId"].ToInt32();
                        }
                        //mill ID
                        if (dr["MillId"].ToInt32() > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).MillId = dr["MillId"].ToInt32();
                        }
                        //design ID
                        if (dr["DesignId"].ToInt32() > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).DesignID = dr["DesignId"].ToInt32();
                        }
                        //Screen ID
                        if (dr["ScreenId"].ToInt32() > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).ScreenId = dr["ScreenId"].ToInt32();
                        }
                        //Lot ID
                        if (dr["LotId"].ToInt32() > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).LotId = dr["LotId"].ToInt32();
                        }
                        //Grade ID
                        if (dr["GradeId"].ToInt32() > 0)
                        {
                            ((Models.PurcMst.PurcDet)bindingSourceDet.Current).GradeId = dr["GradeId"].ToInt32();
                        }
                        //packing details
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Pcs = dr["Pcs"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Cut = dr["Cut"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Qty = dr["Qty"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Weight = dr["Weight"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Fold = dr["Fold"].ToDouble();
                        //Rate
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Rate = dr["Rate"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).RateApp = dr["RateApp"].Tostring().Trim();
                        //Amount
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Amt = dr["Amt"].ToDouble();
                        //Tax Percent
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SGstPer = dr["SGstPer"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CGstPer = dr["CGstPer"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).IGstPer = dr["IGstPer"].ToDouble();
                        //Tax Amount
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).SGstAmt = dr["SGstAmt"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).CGstAmt = dr["CGstAmt"].ToDouble();
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).IGstAmt = dr["IGstAmt"].ToDouble();
                        //Gross Amt
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).GAmt = dr["GAmt"].ToDouble();
                        //Bale
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Bale = dr["Bale"].ToDouble();
                        //Remarks
                        ((Models.PurcMst.PurcDet)bindingSourceDet.Current).Remarks = dr["GridRemarks"].Tostring().Trim();
                        //Sale Inv No
                        grdPurc.CurrentRow.Cells[ColSaleInvNo.Name].Value = dr["InvNo"].Tostring().Trim();



                        // The sale invoice number is written into the grid cell of the current row
                        // rather than into the PurcDet object, which relies on the newly added row
                        // still being the grid's current row.
                        i++;
                    }

                    // Totals are recomputed once, after all rows are added, rather than per row.
                    UpdateValues();
                    CallFooterTotal();

                }
            }
        }

        /// <summary>
        /// Recalculates the TDS amount as percent times base divided by 100, rounded to a whole
        /// number with halves going away from zero. The base is the sum of the GST gross amount
        /// cell over all grid rows, or the net amount when txtTdsOnNetAmt holds "Y" in any case.
        /// For example, 1 percent of 12345 is 123.45, which becomes 123 and is shown as 123.00.
        /// </summary>
        private void txtTDSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // The focus test limits the recalculation to when the user is leaving this box, not
            // when validation runs for other reasons.
            if (txtTDSPer.Focused)
            {
                double amount = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()).ToDouble();
                if (txtTdsOnNetAmt.Text.Tostring().Trim().ToUpper() == "Y")
                {
                    amount = txtNetAmt.Text.ToDouble();
                }
                txtTDSAmt.Text = (Math.Round(txtTDSPer.Text.ToDouble() * amount / 100, 0, MidpointRounding.AwayFromZero)).ToString("0.00");
                ((PurcMst)bindingSource.Current).TDSAmt = txtTDSAmt.Text.ToDouble();
                UpdateValues();
            }
        }

        /// <summary>
        /// When a row with serial number 0 is entered at its serial or challan column in add or
        /// edit mode, and the row above has a positive serial number, the item of the row above is
        /// copied into the current detail if lRepeatGridRowValue is set. Row 0 is excluded because
        /// it has no row above.
        /// </summary>
        private void GrdPurc_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (grdPurc.CurrentRow != null)
            {
                if (grdPurc.Columns[e.ColumnIndex].Name == ColSrNo.Name || grdPurc.Columns[e.ColumnIndex].Name == ColChl.Name)
                {
                    if (((nAddEditMode == (int)AddEditMode.Add) || (nAddEditMode == (int)AddEditMode.Edit)))
                    {
                        if (e.RowIndex > 0 && grdPurc.Rows[e.RowIndex].Cells[ColSrNo.Name].Value.ToInt32() == 0 && grdPurc.Rows[e.RowIndex - 1].Cells[ColSrNo.Name].Value.ToInt32() > 0)
                        {
                            if (lRepeatGridRowValue && grdPurc.Rows[e.RowIndex - 1].Cells[colItemId.Name].Value.ToInt32() > 0)
                            {
                                ((Models.PurcMst.PurcDet)bindingSourceDet.Current).ItemId = grdPurc.Rows[e.RowIndex - 1].Cells[colItemId.Name].Value.ToInt32();
                                // Called after the copied ItemId is stored, matching the order
                                // used when sale lines are loaded.
                                cboGridItemUpdate(true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-enables the order and challan selector whenever focus leaves the purchase grid.
        /// </summary>
        private void GrdPurc_Leave(object sender, EventArgs e)
        {
            cboFromOrdChl.Enabled = true;
        }

        /// <summary>
        /// Enter or Escape stores the typed TCS amount on the current purchase and recomputes the
        /// totals; other keys change nothing.
        /// </summary>
        private void txtTCSAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
            {
                ((PurcMst)bindingSource.Current).TCSAmt = txtTCSAmt.Text.ToDouble();
                UpdateValues();
            }

        }

        /// <summary>
        /// F10 opens the attached documents dialog modally for the current purchase. This happens
        /// only in view mode, when lAttachDocAlert is set and a record is current. The dialog
        /// receives the record's id, serial number, serial character and the table name PurcMst.
        /// </summary>
        private void frmPurcMst_KeyDown(object sender, KeyEventArgs e)
        {
            if (lAttachDocAlert && nAddEditMode == (int)AddEditMode.View && e.KeyCode == Keys.F10 && bindingSource.Current != null)
            {
                int nPurcId = ((PurcMst)bindingSource.Current).PurcId.ToInt32();
                int nSerialNo = ((PurcMst)bindingSource.Current).SerialNo.ToInt32();
                string sSerialChr = ((PurcMst)bindingSource.Current).SerialChr.Tostring();
                frmAttachDocs frmAttachedit = new frmAttachDocs(Entry, Code, nPurcId, nSerialNo, sSerialChr, "PurcMst");
                frmAttachedit.ShowDialog();
            }
        }

        /// <summary>
        /// Works the TDS percent back from the typed amount as amount times 100 divided by the
        /// base, rounded to one decimal and shown with two. For example, 123 on a base of 12345
        /// gives about 0.996, stored as 1.0 and shown as 1.00. The base is chosen as in
        /// txtTDSPer_Validated.
        /// </summary>
        private void txtTDSAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (txtTDSAmt.Focused)
            {
                double amount = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGstGAmt.Name].Value.ToDouble()).ToDouble();
                if (txtTdsOnNetAmt.Text.Tostring().Trim().ToUpper() == "Y")
                {
                    amount = txtNetAmt.Text.ToDouble();
                }
                // The percent is changed only when the net amount is positive and the base is not
                // zero, which keeps the division from running on a zero base. UpdateValues still
                // runs in either case.
                if (txtNetAmt.Text.ToDouble() > 0 && amount != 0)
                {
                    txtTDSPer.Text = (Math.Round((txtTDSAmt.Text.ToDouble() * 100) / amount, 1, MidpointRounding.AwayFromZero)).ToString("0.00");
                    ((PurcMst)bindingSource.Current).TDSPer = txtTDSPer.Text.ToDouble();
                }
                UpdateValues();
            }
        }

        private void txtSerialNo_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For entries whose Code contains OP, the serial date must not be later than the financial
        /// year start. For all other entries it must fall between the start and end dates
        /// inclusive. A rejected date sets e.Cancel, which keeps focus in the box.
        /// </summary>
        private void txtSerialDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (txtSerialDt.Focused)
            {
                DateTime dttoday = ((ZalverioMaskTextBox)sender).Text.ToDateTime();
                // An OP entry dated on or before the year start passes this branch and the next
                // one, since the range branch only rejects entries without OP.
                if (dttoday > GlobalVars.FyStartDate && Code.Contains("OP"))
                {
                    MessageBox.Show("Date must be less then financial year date < " + GlobalVars.FyStartDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                    return;
                }
                else if ((dttoday < GlobalVars.FyStartDate || dttoday > GlobalVars.FyEndDate))
                {
                    if (!Code.Contains("OP"))
                    {
                        MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                        e.Cancel = true;
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Applies the same financial year rules to the invoice date as txtSerialDt_Validating
        /// applies to the serial date.
        /// </summary>
        private void txtInvDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (txtInvDt.Focused)
            {
                DateTime dttoday = ((ZalverioMaskTextBox)sender).Text.ToDateTime();
                if (dttoday > GlobalVars.FyStartDate && Code.Contains("OP"))
                {
                    MessageBox.Show("Date must be less then financial year date < " + GlobalVars.FyStartDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                    return;
                }

                else if ((dttoday < GlobalVars.FyStartDate || dttoday > GlobalVars.FyEndDate))
                {
                    if (!Code.Contains("OP"))
                    {
                        MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Passes this form, the serial number and character, Entry, Code, the PMNT type and the
        /// selected account to BaseClass.GetPayRecDet.
        /// </summary>
        private void frmPurcMst_Detail_Click(object sender, CancelEventArgs e)
        {
            BaseClass.GetPayRecDet(this, txtSerialNo.Text.ToInt32(), txtSerialChr.Text.Tostring().Trim(), Entry, Code, "PMNT", cboAccId.SelectedValue.ToInt32());
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
