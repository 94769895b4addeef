/*
 * Handles the events of the mill receipt form. The field and grid handlers do nothing while the
 * navigator's Save or Cancel button is checked. The other handlers check for duplicate gate-pass
 * and serial numbers, keep dates inside the financial year, and block edits or deletes of receipts
 * used by a job bill. After a save, the record is written first so it has a MillRcvdId. Its old
 * journal lines are then replaced, payable and piece rows are handled, and the view table is
 * refilled. The View handler and the save both set nSearchId, which picks the record
 * FilterMillRcvdMst shows. A space typed in the grid opens the sent-lot list or the taka detail,
 * and the totals are then recalculated.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.MillRcvdMst;

namespace Transaction
{
    // Handlers the designer wires and no other piece holds; written after
    // frmJobRcvdMst, which works on the same MillRcvdMst tables.
    public partial class frmMillRcvdMst : frmNavigation
    {
        private void txtTDiscAmt_Validated(object sender, EventArgs e)
        {
            // While the Save or Cancel navigator button is checked, leaving the box starts no
            // recalculation, so the totals are not rebuilt during those actions.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Validated runs before the box loses focus when the user tabs out, so this test
            // limits the recalculation to validation of the box the user just left.
            if (txtTDiscAmt.Focused)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// Shared by the vatav, less, add and TDS boxes: a typed value recalculates the totals.
        /// </summary>
        private void txtVatavPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (((Control)sender).Focused)
            {
                // Only the TDS box copies its typed value into the current record's TDSPer before
                // the totals are rebuilt. The other boxes that share this handler go straight to
                // UpdateValues.
                if (sender == txtTDSPer)
                {
                    ((MillRcvdMst)bindingSource.Current).TDSPer = txtTDSPer.Text.ToDouble();
                }
                UpdateValues();
            }
        }

        private void txtGpNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The sender is cast to ZalverioTextBox, so this handler must stay wired to a box of
            // that type.
            string GpNo = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            // Gate-pass numbers are unique per mill; the record's own id is left out.
            if (txtGpNo.Focused && GpNo != "" && cboAccID.SelectedValue.ToInt32() > 0)
            {
                // The match is limited to the same Entry, Code, gate-pass text and mill. For
                // example, gate pass G7 already on another receipt of mill 5 is rejected, while G7
                // for mill 6 is allowed.
                string Condi = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(GpNo,'') = " + BaseClass.v2c(GpNo, "C") + " And isnull(AccId,0) = " + cboAccID.SelectedValue.ToInt32() + " And isnull(MillRcvdId,0) <> " + ((MillRcvdMst)bindingSource.Current).MillRcvdId;
                if (BaseClass.FindByPrimKey("MillRcvdMst", "GpNo", GpNo, GlobalVars.gCurDatabase, Condi) != null)
                {
                    MessageBox.Show("Same GP No alreay exists...", "Alert box");
                    // Cancelling keeps focus in the box until the number is changed or cleared.
                    e.Cancel = true;
                }
            }
        }

        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }

        private void frmMillRcvdMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            // A receipt already billed by a job bill is edited only after a confirmation.
            if (bindingSource.Current == null)
            {
                return;
            }
            using (DataTable Dt = new DataTable())
            {
                // Joins the job bill details to this receipt's detail rows through MillRcvdDetId.
                // Any row found means the receipt is billed, and only the first row's bill serial
                // is shown.
                string SqlStr = "Select isnull(PurcMst.SerialNo,0) SerialNo From " + GlobalVars.gCurDatabase + ".dbo.PurcDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdDetId = PurcDet.MillRcvdDetId where isnull(MillRcvdDet.MillRcvdId,0) = " + ((MillRcvdMst)bindingSource.Current).MillRcvdId;
                BaseClass.FillTable(Dt, SqlStr);
                if (Dt.Rows.Count > 0)
                {
                    // The default button is Yes, so pressing Enter lets the edit go ahead. Only No
                    // cancels it.
                    if (MessageBox.Show(this, "Entry found in Job Bill Serial No : " + Dt.Rows[0]["SerialNo"].Tostring() + "\nContinue AnyWay?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void frmMillRcvdMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            // A receipt a job bill uses can't be deleted; the first bill serial is shown.
            if (bindingSource.Current == null)
            {
                return;
            }
            using (DataTable Dt = new DataTable())
            {
                // This is the same lookup as the edit check, but here there is no option to
                // continue: any linked job bill stops the delete.
                string SqlStr = "Select isnull(PurcMst.SerialNo,0) SerialNo From " + GlobalVars.gCurDatabase + ".dbo.PurcDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = PurcDet.PurcId left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdDetId = PurcDet.MillRcvdDetId where isnull(MillRcvdDet.MillRcvdId,0) = " + ((MillRcvdMst)bindingSource.Current).MillRcvdId;
                BaseClass.FillTable(Dt, SqlStr);
                if (Dt.Rows.Count > 0)
                {
                    MessageBox.Show("Please delete Job Bill Serial No. " + Dt.Rows[0]["SerialNo"].Tostring(), "Alert Message!");
                    e.Cancel = true;
                }
            }
        }

        private void frmMillRcvdMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // The creator fields are stamped in Add mode and the modifier fields in Edit mode. Any
            // other mode leaves both unchanged.
            if (MillRcvdmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                MillRcvdmst.CrtBy = GlobalVars.gnUserID;
                MillRcvdmst.CrtDate = DateTime.Now;
            }
            else if (MillRcvdmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                MillRcvdmst.MdfBy = GlobalVars.gnUserID;
                MillRcvdmst.MdfDate = DateTime.Now;
            }
            // A MillRcvdId of 0 is a new receipt; after Create its id becomes the search id.
            if (MillRcvdmst.MillRcvdId != 0)
            {
                MillRcvdmstService.Edit(MillRcvdmst);
            }
            else
            {
                MillRcvdmstService.Create(MillRcvdmst);
                // Create gives the new record its MillRcvdId. Storing it in nSearchId lets the
                // next filter find this receipt.
                nSearchId = MillRcvdmst.MillRcvdId;
            }
            // The bill is posted as the mill-received import posts it: the book debited and the mill
            // credited with the net, the TDS back from the mill, the GST out of the book, and the
            // payable recorded for payments; earlier lines of this receipt go first.
            MillRcvdMst oMst = MillRcvdmst;
            // The old journal lines of this receipt are removed before posting, so saving the same
            // receipt again does not double its entries.
            BaseClass.DeleFromJournal(oMst.MillRcvdId, Entry);
            int nMillId = oMst.AccID.ToInt32();
            int nBookId = oMst.BookID.ToInt32();
            // For serial 12 with gate pass G7, the remark reads "Sr No 12, G7". With no gate pass
            // it ends in a comma and a space.
            string cRemarks = "Sr No " + oMst.SerialNo.Tostring() + ", " + txtGpNo.Text.Trim();
            // Each posting below happens only for a positive amount. A zero or negative amount
            // writes nothing.
            if (oMst.NetAmt.ToDouble() > 0)
            {
                BaseClass.AddToJournal(oMst.MillRcvdId, 0, Entry, Code, oMst.SerialNo.ToInt32(), "", oMst.SerialDt.ToDateTime(), nBookId, nMillId, oMst.NetAmt.ToDouble(), cRemarks, "", "Transaction.frmMillRcvdMst");
            }
            if (oMst.TDSAmt.ToDouble() > 0)
            {
                // TdsName is filled from the mill's TdsTypeName in the save-before handler. When
                // it is empty the account is named plain "TDS A/C", otherwise the type name is
                // added in brackets.
                int nTdsAccId = BaseClass.AddNewAccount("TDS A/C" + (TdsName != "" ? "(" + TdsName + ")" : ""), "EXPENSE", "P & L EXPENSE", "");
                BaseClass.AddToJournal(oMst.MillRcvdId, 0, Entry, Code, oMst.SerialNo.ToInt32(), "", oMst.SerialDt.ToDateTime(), nMillId, nTdsAccId, oMst.TDSAmt.ToDouble(), cRemarks, "", "Transaction.frmMillRcvdMst");
            }
            foreach (Tuple<string, double> oGst in new[] { Tuple.Create("S-GST A/C", oMst.TSGstAmt.ToDouble()), Tuple.Create("C-GST A/C", oMst.TCGstAmt.ToDouble()), Tuple.Create("I-GST A/C", oMst.TIGstAmt.ToDouble()) })
            {
                // The account is created or looked up only for a positive amount. A result of 0
                // skips the posting.
                int nGstAccId = oGst.Item2 > 0 ? BaseClass.AddNewAccount(oGst.Item1, "EXPENSE", "P & L EXPENSE", "") : 0;
                if (nGstAccId > 0)
                {
                    // The GST lines carry the serial letters from txtSerialChr, while the net and
                    // TDS lines pass an empty string in that place.
                    BaseClass.AddToJournal(oMst.MillRcvdId, 0, Entry, Code, oMst.SerialNo.ToInt32(), txtSerialChr.Text.Trim(), oMst.SerialDt.ToDateTime(), nGstAccId, nBookId, oGst.Item2, cRemarks, "", "Transaction.frmMillRcvdMst");
                }
            }
            if (oMst.PaybleAmt.ToDouble() > 0)
            {
                // The payable entry uses the same book and mill as the net posting and stores the
                // gate-pass number with it.
                BaseClass.AddToAdjBillMst(oMst.MillRcvdId, Entry, Code, "PMNT", oMst.SerialNo.ToInt32(), "", oMst.SerialDt.ToDateTime(), nBookId, nMillId, oMst.PaybleAmt.ToDouble(), cRemarks,
                    "P", "", txtGpNo.Text.Trim(), "Transaction.frmMillRcvdMst");
            }
            // Empty taka rows are dropped as on load.
            BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdSubDet where isnull(FMtr,0) = 0 and isnull(FWt,0) = 0 ");
            BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdTpDet where isnull(FMtr,0) = 0 and isnull(FWt,0) = 0 ");
            FillViewTable();
        }

        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            string cCondition = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            // A null sender or a filter in the View button's Tag is a search from code; otherwise
            // the browse list is shown.
            if (sender == null || cCondition != "")
            {
                if (ParamCombo != null)
                {
                    // When a parameter combo is given, its third item is the receipt id to show,
                    // and the Tag filter is ignored.
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // A filter ending in a bracket has the Code test put inside it. For example, "
                    // And (MillRcvdMst.SerialNo = 5)" becomes " And (MillRcvdMst.SerialNo = 5 And
                    // isnull(MillRcvdMst.Code,'') = <Code>)".
                    if (cCondition != "" && cCondition.Substring(cCondition.Trim().Length - 1) == ")")
                    {
                        cCondition = cCondition.Remove(cCondition.Trim().Length - 1);
                        cCondition = cCondition + " And isnull(MillRcvdMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable tbl = new DataTable())
                    {
                        string cWhere = "";
                        // Receipts are limited to the user's branch only when the global branch id
                        // is positive.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            cWhere = " And isnull(MillRcvdMst.BranchId,0) = " + GlobalVars.gnBranchId;
                        }
                        // Rows are ordered by SerialNo, so the lowest matching serial is taken.
                        string cSql = "Select isnull(MillRcvdMst.MillRcvdId,0) MillRcvdId From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst Where 1 = 1 And isnull(MillRcvdMst.Code,'') = " + BaseClass.v2c(Code, "C") + cWhere + cCondition + " Order By isnull(MillRcvdMst.SerialNo,0)";
                        BaseClass.FillTable(tbl, cSql);
                        if (tbl.Rows.Count > 0)
                        {
                            // When nothing matches, nSearchId keeps its earlier value.
                            nSearchId = tbl.Rows[0]["MillRcvdId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                // With an empty query, the browse list is filled from TblMillRcvdMst, and the
                // chosen row's MillRcvdId becomes the search id.
                frmSelectionList showForm = new frmSelectionList("", Name, "", ((ToolStripButton)sender).Name, null, '\0', new Point(), null, TblMillRcvdMst, null, "", null, true);
                showForm.ShowDialog();
                if (showForm.Result != null && showForm.Result.Count > 0)
                {
                    nSearchId = showForm.Result[0]["MillRcvdId"].ToInt32();
                }
            }
            // Focus moves to the navigator's Edit button only after the filter finishes. The
            // footer totals are then rebuilt for the rows shown.
            await FilterMillRcvdMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            CallFooterTotal();
        }

        private void cboAccID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The address is cleared first, so it stays blank when the combo has no data row or no
            // record is current.
            TextAddress.Text = "";
            // The mill's address shows beside the combo; its agent fills the header only when none is set.
            if (cboAccID.SelectedItem is DataRowView drv && bindingSource.Current != null)
            {
                // The address parts are joined with no separators. For example, "12" and "Main Rd"
                // give "12Main Rd".
                TextAddress.Text = drv["BlockNo"].Tostring().Trim() + drv["Street"].Tostring().Trim() + drv["LandMark"].Tostring().Trim() + drv["CityName"].Tostring().Trim();
                // The agent is copied only when the combo's table has an AgentId column and the
                // value is positive. An agent already set on the record is never overwritten.
                if (((MillRcvdMst)bindingSource.Current).AgentId.ToInt32() == 0 && drv.Row.Table.Columns.Contains("AgentId") && drv["AgentId"].ToInt32() > 0)
                {
                    ((MillRcvdMst)bindingSource.Current).AgentId = drv["AgentId"].ToInt32();
                }
            }
        }

        private void txtSerialChr_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            string SerialChr = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            // Entry, Code, serial letters and number are unique; the record's own id is left out.
            if (txtSerialChr.Focused && txtSerialNo.Text.ToInt32() > 0)
            {
                string Condi = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(SerialChr,'') = " + BaseClass.v2c(SerialChr, "C") + " And isnull(SerialNo,0) = " + txtSerialNo.Text.ToInt32() + " And isnull(MillRcvdId,0) <> " + ((MillRcvdMst)bindingSource.Current).MillRcvdId;
                if (BookWise_InvNo == "Y")
                {
                    // Unlike the save-before check, this adds the book condition even when no book
                    // is chosen. In that case it matches records with BookId 0.
                    Condi += " And isnull(BookId,0) = " + cboBookID.SelectedValue.ToInt32();
                }
                if (BaseClass.FindByPrimKey("MillRcvdMst", "SerialNo", txtSerialNo.Text.ToInt32(), GlobalVars.gCurDatabase, Condi) != null)
                {
                    MessageBox.Show("Same Serial No alreay exists...", "Alert box");
                    e.Cancel = true;
                }
            }
        }

        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // In Add mode, entering the box always replaces the number with the next free one in
            // scope. In Edit mode, only an empty or zero serial is replaced.
            if (txtSerialNo.Text.ToInt32() == 0 || nAddEditMode == (int)AddEditMode.Add)
            {
                string Where = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                if (BookWise_InvNo == "Y")
                {
                    Where = Where + " And isnull(BookId,0) = " + cboBookID.SelectedValue.ToInt32();
                }
                txtSerialNo.Text = BaseClass.GetMaxNumber("MillRcvdMst", "SerialNo", Where).Tostring();
                ((MillRcvdMst)bindingSource.Current).SerialNo = txtSerialNo.Text.ToInt32();
            }
        }

        private void txtSerialDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (!txtSerialDt.Focused)
            {
                return;
            }
            DateTime Sdt = ((ZalverioMaskTextBox)sender).Text.ToDateTime();
            // Opening receipts ("MROP") are dated before the financial year; others inside it.
            if (Code == "MROP")
            {
                if (Sdt >= GlobalVars.FyStartDate)
                {
                    MessageBox.Show("Date must be less then financial year date < " + GlobalVars.FyStartDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                }
            }
            else if (Sdt < GlobalVars.FyStartDate || Sdt > GlobalVars.FyEndDate)
            {
                MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                e.Cancel = true;
            }
        }

        private void cboStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Enter on the status stores it and moves into the grid.
            if (e.KeyCode == Keys.Return && grdPurc.Rows.Count > 0)
            {
                ((MillRcvdMst)bindingSource.Current).Status = cboStatus.Text.Tostring().Trim();
                grdPurc.Focus();
            }
        }

        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (grdPurc.CurrentRow == null || e.KeyChar != ' ')
            {
                return;
            }
            // Space on the serial cell lists the sent lots; on a finished-quantity cell it opens
            // the taka detail.
            string sCol = grdPurc.CurrentCell.OwningColumn.Name;
            // ListFromChallan writes straight into the current detail object. The grid is then
            // repainted and the footer and header totals recalculated so the picked balances show.
            if (sCol == ColSrNo.Name || sCol == ColSentChlNo.Name)
            {
                ListFromChallan();
                bindingSource.ResetCurrentItem();
                grdPurc.Invalidate();
                CallFooterTotal();
                UpdateValues();
            }
            else if (sCol == ColFPcs.Name || sCol == ColFMtr.Name || sCol == ColFWt.Name)
            {
                // ListFromTaka has already set the shrinkage cells, so only the totals remain to
                // update.
                ListFromTaka();
                CallFooterTotal();
                UpdateValues();
            }
        }

        private void grdPurc_Leave(object sender, EventArgs e)
        {
        }
    }
}
