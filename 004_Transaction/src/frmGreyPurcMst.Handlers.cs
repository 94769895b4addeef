/*
 * Event handlers for the grey purchase form. Choosing a party fills in its address and a default
 * agent. Grid edits roll the taka metres and weights into the header totals, deleted grid rows go
 * through the service, and the add and less amounts rerun UpdateValues. After a save, the bill in
 * Purcmst is created or updated, its journal lines and bill adjustment are rebuilt, and the view
 * table is refilled. Every handler except the two Click handlers returns at once while the
 * navigator's Save or Cancel button is checked, so none of them rewrites the record during those
 * steps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcMst;

namespace Transaction
{
    // Handlers the designer wires and no other piece holds; written after
    // frmMillSentMst, frmPurcMst and frmWvrOrdMst.
    public partial class frmGreyPurcMst : frmNavigation
    {
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The address is cleared first, so it stays empty when no party row is selected or no
            // record is current.
            TextAddress.Text = "";
            // The party's address shows beside the combo; its agent fills the header only when none is set.
            if (cboAccId.SelectedItem is DataRowView drv && bindingSource.Current != null)
            {
                // The parts are joined with no separator, so "12" and "Main Rd" give "12Main Rd".
                TextAddress.Text = drv["BlockNo"].Tostring().Trim() + drv["Street"].Tostring().Trim() + drv["LandMark"].Tostring().Trim() + drv["CityName"].Tostring().Trim();
                // The agent is copied only when the record has none (0), the party table has an
                // AgentId column and the party's value is above 0. An agent already on the record
                // is kept.
                if (((PurcMst)bindingSource.Current).AgentId.ToInt32() == 0 && drv.Row.Table.Columns.Contains("AgentId") && drv["AgentId"].ToInt32() > 0)
                {
                    ((PurcMst)bindingSource.Current).AgentId = drv["AgentId"].ToInt32();
                }
            }
        }

        /// <summary>
        /// This handler is empty, so nothing is checked or cancelled before an insert.
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// The order matters: stamp the record, persist it, clear its journal lines, post again,
        /// then refresh the view.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Add stamps the creator and Edit the modifier.
            if (Purcmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                // In any mode other than Add or Edit, neither pair of stamps is set.
                Purcmst.CrtBy = GlobalVars.gnUserID;
                Purcmst.CrtDate = DateTime.Now;
            }
            else if (Purcmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Purcmst.MdfBy = GlobalVars.gnUserID;
                Purcmst.MdfDate = DateTime.Now;
            }
            // A PurcId of 0 is a new entry; after Create its id becomes the search id.
            if (Purcmst.PurcId != 0)
            {
                PurcmstService.Edit(Purcmst);
            }
            else
            {
                PurcmstService.Create(Purcmst);
                // nSearchId reads PurcId after Create, so it holds whatever id Create left on the
                // record.
                nSearchId = Purcmst.PurcId;
            }
            // The bill is posted as frmPurcMst posts a purchase: earlier lines go first, then the
            // book is debited and the weaver credited; opening entries (GOPN) post nothing.
            BaseClass.DeleFromJournal(Purcmst.PurcId, Entry);
            // A FinalAmt of 0 or below posts nothing.
            if (Purcmst.FinalAmt.ToDouble() > 0 && Code != "GOPN")
            {
                int nAccId = Purcmst.AccId.ToInt32();
                int nCreditAccId = Purcmst.CreditAccId.ToInt32();
                string cInvNo = Purcmst.InvNo.Tostring().Trim();
                // SerialNo 15 with InvNo "A7" gives "S.No:15 B.No:A7"; with a blank InvNo it gives
                // "S.No:15".
                string cRefDesc = "S.No:" + Purcmst.SerialNo.Tostring().Trim() + (cInvNo != "" ? " B.No:" + cInvNo : "");
                BaseClass.AddToJournal(Purcmst.PurcId, 0, Entry, Code, Purcmst.SerialNo.ToInt32(), Purcmst.SerialChr.Tostring().Trim(), Purcmst.SerialDt.ToDateTime(),
                    Purcmst.BookId.ToInt32(), nAccId, Purcmst.FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cInvNo, "Transaction.frmGreyPurcMst", cRefDesc);
                if (Purcmst.TDSAmt.ToDouble() > 0)
                {
                    // The id AddNewAccount returns becomes the credit side of a line that debits
                    // the weaver by TDSAmt.
                    int nTdsAccId = BaseClass.AddNewAccount("TDS PAYABLE A/C", "EXPENSE", "P & L EXPENSE", "");
                    BaseClass.AddToJournal(Purcmst.PurcId, 0, Entry, Code, Purcmst.SerialNo.ToInt32(), Purcmst.SerialChr.Tostring().Trim(), Purcmst.SerialDt.ToDateTime(),
                        nAccId, nTdsAccId, Purcmst.TDSAmt.ToDouble(), "Sr No " + Purcmst.SerialNo.Tostring() + ", " + cInvNo, "", "Transaction.frmGreyPurcMst", cRefDesc);
                }
                // The bill payments are adjusted against stands under the credit account when one is
                // set (the weaver's amount moves to it), else under the weaver.
                double nPayable = Math.Round(Purcmst.FinalAmt.ToDouble() - Purcmst.TDSAmt.ToDouble(), 2);
                if (nCreditAccId > 0)
                {
                    // The full FinalAmt, not the net after TDS, is moved from the weaver to the
                    // credit account.
                    BaseClass.AddToJournal(Purcmst.PurcId, 0, Entry, Code, Purcmst.SerialNo.ToInt32(), Purcmst.SerialChr.Tostring().Trim(), Purcmst.SerialDt.ToDateTime(),
                        nAccId, nCreditAccId, Purcmst.FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cInvNo, "Transaction.frmGreyPurcMst", cRefDesc);
                }
                // With FinalAmt 1000.00 and TDSAmt 10.00, 990.00 is adjusted here, along with the
                // item, pieces, metres and weight.
                BaseClass.AddToAdjBillMst(Purcmst.PurcId, Entry, Code, "PMNT", Purcmst.SerialNo.ToInt32(), Purcmst.SerialChr.Tostring().Trim(), Purcmst.SerialDt.ToDateTime(),
                    Purcmst.BookId.ToInt32(), nCreditAccId > 0 ? nCreditAccId : nAccId, nPayable, txtRemarks.Text.Trim(), cboStatus.Text.Trim(), "", cInvNo, "Transaction.frmGreyPurcMst",
                    "", Purcmst.ItemId.ToInt32(), Purcmst.TPcs.ToDouble(), 0, Purcmst.TMtr.ToDouble(), Purcmst.Twt.ToDouble());
            }
            // The view is refreshed so the saved bill appears in the list.
            FillViewTable();
        }

        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Cells the user only passes through, without editing, trigger no recount.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View || !grdPurc.IsCurrentCellInEditMode)
            {
                return;
            }
            // A taka counts when its metres are above 0; the header totals follow the grid.
            int nTakaCnt = grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[ColMtr.Name].Value.ToDouble() > 0.0).Count();
            // The totals sum every grid row. For example, rows of 50.5 and 49.5 metres give 100.00
            // in txtTMtr.
            double nTotMtr = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColMtr.Name].Value.ToDouble());
            double nTotWt = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColWt.Name].Value.ToDouble());
            if (grdPurc.CurrentRow.Cells[ColMtr.Name].Value.ToDouble() > 0 || grdPurc.CurrentRow.Cells[ColWt.Name].Value.ToDouble() > 0)
            {
                // A row is numbered from its position only once it has metres or weight, so the
                // first row gets 1.
                grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
            }
            ((PurcMst)bindingSource.Current).TPcs = nTakaCnt;
            ((PurcMst)bindingSource.Current).TMtr = nTotMtr;
            ((PurcMst)bindingSource.Current).Twt = nTotWt;
            txtTPcs.Text = nTakaCnt.Tostring();
            txtTMtr.Text = nTotMtr.ToString("0.00");
            txtTwt.Text = nTotWt.ToString("0.00");
            // UpdateValues runs after the totals are stored, so the amounts it derives use the new
            // figures.
            UpdateValues();
        }

        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (e.Row.DataBoundItem == null)
            {
                return;
            }
            // The grid's own delete is cancelled; the taka goes through the service and the binding source.
            e.Cancel = true;
            PurcmstService.DeleteTakaDet((TakaDet)e.Row.DataBoundItem);
            bindingSourceDet.Remove(e.Row.DataBoundItem);
            // The refresh makes the grid redraw from the binding source after the removal.
            bindingSourceDet.CurrencyManager.Refresh();
            // Amounts are recomputed only while rows remain.
            if (grdPurc.Rows.Count > 0)
            {
                UpdateValues();
            }
        }

        private void txtLessAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // A typed amount drives the percent, so UpdateValues derives it again.
            if (txtLessAmt.Focused)
            {
                UpdateValues();
            }
        }

        private void txtAddAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // As with the less amount, only a change the user typed here triggers the recount.
            if (txtAddAmt.Focused)
            {
                UpdateValues();
            }
        }
    }
}
