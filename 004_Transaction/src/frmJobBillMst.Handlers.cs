using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcMst;

namespace Transaction
{
    public partial class frmJobBillMst : frmNavigation
    {
        /// <summary>
        /// Space in the serial-number cell pulls the lines of the party's job challans into the
        /// bill, as on the job receipt screen.
        /// </summary>
        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (grdPurc.CurrentRow != null && grdPurc.CurrentCell.OwningColumn.Name == ColSrNo.Name && e.KeyChar == ' ')
            {
                ListFromChallan();
                bindingSource.ResetCurrentItem();
                grdPurc.Invalidate();
            }
        }

        /// <summary>
        /// The TDS-on-net flag changes the TDS base, so the bill is worked out again when the user
        /// leaves it.
        /// </summary>
        private void txtTdsOnNetAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtTdsOnNetAmt.Focused) UpdateValues();
        }

        /// <summary>
        /// Fills the GST rates of the current line from the item chosen in the item id or item code
        /// cell: inside the item's GST dates, SGST and CGST for a party of the company's state that
        /// is not SEZ, IGST otherwise; all three stay 0 outside those dates.
        /// </summary>
        private void cboGridItemUpdate()
        {
            int nItemId = grdPurc.CurrentCell.Value.ToInt32();
            DataGridViewComboBoxCell cell = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;
            DataRowView row = cell.Items.Cast<DataRowView>().Where(p => p.Row["ItemId"].ToInt32() == nItemId).FirstOrDefault();
            if (row == null || bindingSourceDet.Current == null) return;
            ((PurcDet)bindingSourceDet.Current).SGstPer = 0;
            ((PurcDet)bindingSourceDet.Current).CGstPer = 0;
            ((PurcDet)bindingSourceDet.Current).IGstPer = 0;
            DateTime dDate = txtSerialDt.Text.ToDateTime();
            DataRowView rowAcc = (DataRowView)cboAccId.SelectedItem;
            if (rowAcc != null && dDate >= row["GstFDate"].ToDateTime() && dDate <= row["GstTDate"].ToDateTime())
            {
                if (rowAcc["Range"].Tostring().Trim().ToUpper() != "SEZ" && rowAcc["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                {
                    ((PurcDet)bindingSourceDet.Current).SGstPer = row["SGstPer"].ToDouble();
                    ((PurcDet)bindingSourceDet.Current).CGstPer = row["CGstPer"].ToDouble();
                }
                else
                {
                    ((PurcDet)bindingSourceDet.Current).IGstPer = row["IGstPer"].ToDouble();
                }
            }
        }

        /// <summary>
        /// Runs after a delete is confirmed: deletes the bill through the service, reloads the view
        /// table and sweeps PurcDet rows whose bill no longer exists. The PurcMst triggers clear
        /// the bill's journal and adjustment rows.
        /// </summary>
        private async void frmJobBillMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            await Task.Run(() => PurcmstService.Delete(Purcmst.PurcId));
            FillViewTable();
            BaseClass.ExecuteSQL("Delete From " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(PurcDet.PurcId,0) not in (Select isnull(PurcMst.PurcId,0) From " + GlobalVars.gCurDatabase + ".dbo.PurcMst)");
        }
    }
}
