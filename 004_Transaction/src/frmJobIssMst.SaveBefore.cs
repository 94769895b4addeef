/*
 * Prepares a job issue header and its detail rows for saving, and keeps grid-derived values in
 * step: footer totals, net amount and per-row GST percentages. Before a save, a record whose
 * serial is zero gets the next serial number in its series. In edit mode, each item row's detail
 * record is then stamped with the header's account, serial and date. Finally, entry, code and
 * branch are written onto the current header. The header lives in bindingSource and the detail
 * rows in bindingSourceDet. The edit loop relies on moving the grid's current cell to make
 * bindingSourceDet.Current the row being stamped.
 */
using Liabrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Transaction
{
    public partial class frmJobIssMst : frmNavigation
    {
        #region --Form Events 
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A serial of zero, such as from a blank box, marks a record that has no number yet,
            // so only then is one drawn.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                // The filter scopes the max-number lookup to rows sharing this entry, code and
                // serial character, so each such series counts on its own.
                var filter1 = " Where isnull(Entry,'') = " + Entry.v2c() + " And isnull(Code,'') = " + Code.v2c() + " And isnull(SerialChr,'') = " + txtSerialChr.Text.Tostring().v2c() + "";
                if (BookWise_InvNo == "Y")
                {
                    // With book-wise numbering set to "Y", the book also scopes the series, so
                    // books 1 and 2 can each start at serial 1.
                    filter1 = filter1 + " And isnull(BookId,0) = " + cboBookID.SelectedValue.ToInt32().ToString();
                }
                var serialno = BaseClass.GetMaxNumber("JobIssMst", "SerialNo", filter1);
                ((Models.JobIssMst.JobIssMst)bindingSource.Current).SerialNo = serialno;
            }

            if (nAddEditMode== (int)AddEditMode.Edit)
            { 
            foreach (DataGridViewRow Row in grdPurc.Rows)
            {
                // Skips the grid's new-row placeholder and rows with no item chosen, so only real
                // item rows receive header values.
                if (!Row.IsNewRow && Row.Cells[colItemId.Name].Value.ToInt32() > 0)
                {
                    grdPurc.CurrentCell = grdPurc[colItemId.Name, Row.Index];
                    ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).AccId = cboAccId.SelectedValue.ToInt32();
                    ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SerialNo = txtSerialNo.Text.ToInt32();
                    ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SerialChr = txtSerialChr.Text.Tostring().Trim();
                    ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SerialDt = txtSerialDt.Text.ToDateTime();
                }
            }
                }
            LastDate = txtSerialDt.Text.ToDateTime();
            LastBookId = cboBookID.SelectedValue.ToInt32();
            ((Models.JobIssMst.JobIssMst)bindingSource.Current).Entry = Entry;
            ((Models.JobIssMst.JobIssMst)bindingSource.Current).Code = Code;
            // The branch is written only for a positive global branch id; otherwise the header's
            // existing branch is kept.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((Models.JobIssMst.JobIssMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }

        }
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The loop visits e.RowIndex through e.RowIndex + e.RowCount - 1. For example,
            // RowIndex 3 with RowCount 2 visits rows 3 and 4 and leaves the position on row 4.
            for (int RowIndex = e.RowIndex; RowIndex <= e.RowIndex + e.RowCount - 1; RowIndex++)
            {
                bindingSourceDet.Position = RowIndex;
                var POSid = bindingSourceDet.Position;
            }
        }
       

        private void CallFooterTotal()
        {
            // These are the columns whose footer totals are recalculated.
            string[] cFooterTotal= { colsPcs.Name, ColsMtr.Name, ColsWt.Name, ColPcs.Name };
            BaseClass.UpdateFooterTotalNew(grdPurc, cFooterTotal);
        }

        
        private void DisplayUnBindFields(int nIndex)
        {               
        }

        private void UpdateValues()
        {
            var amtSum = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[colAmt.Name].Value.ToDouble()).ToDouble();
            // Net amount is the sum of ColGAmt over every grid row, shown with two decimals; for
            // example, 100.5 and 20 give 120.50.
            var sum1 = grdPurc.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColGAmt.Name].Value.ToDouble()).ToDouble();
            txtNetAmt.Text = sum1.ToDouble().ToString("0.00");
            if (bindingSource.Current != null)
            {
                ((Models.JobIssMst.JobIssMst)bindingSource.Current).NetAmt = sum1;
            }
        }

        private void cboGridItemUpdate(bool lFromStock = false)
        {
            // Returns early while the Save or Cancel toolbar button is checked, so rates are not
            // recalculated during those actions.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (nAddEditMode == (int)AddEditMode.View || nAddEditMode == (int)AddEditMode.View)
                return;
            if (bindingSourceDet.Current == null)
                return;
            int nItemId = grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32();
            // Finds the data row behind the item combo for the selected item, which supplies the
            // GST date window and rates.
            var poDataRowsVar = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault();       
            var nGstDateFrom = poDataRowsVar["GstFDate"].ToDateTime();
            var nGstDateTo = poDataRowsVar["GstTDate"].ToDateTime();
            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SGstPer = 0;
            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).CGstPer = 0;
            ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).IGstPer = 0;

            // All three rates were reset to zero above. So a serial date outside this inclusive
            // window, or no selected account, leaves the row with no GST.
            if (txtSerialDt.Text.ToDateTime() >= nGstDateFrom && txtSerialDt.Text.ToDateTime() <= nGstDateTo)
            {
                var poDrv = (DataRowView)((ComboBox)cboAccId).SelectedItem;
                if (poDrv != null)
                {
                    // A non-SEZ account in the company's state gets SGST plus CGST. An SEZ account
                    // or one in another state gets IGST only.
                    if (poDrv["Range"].Tostring().Trim().ToUpper() != "SEZ" && poDrv["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                    {
                        ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).SGstPer = poDataRowsVar["SGstPer"].ToDouble();
                        ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).CGstPer = poDataRowsVar["CGstPer"].ToDouble();
                    }
                    else
                    {
                        ((Models.MillSentMst.MillSentMst)bindingSourceDet.Current).IGstPer = poDataRowsVar["IGstPer"].ToDouble();
                    }
                }
            }
        }

        #endregion
    }
}
