using Liabrary;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Transaction.Models;
using System.Linq;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmReserveMst : frmNavigation
    {
        #region -- Grid Events --

        /// <summary>
        /// This is used to xecutes after adding rows programatically.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int iCounter = e.RowIndex; iCounter <= e.RowIndex + e.RowCount - 1; iCounter++)
            {
                // The binding source is moved to each added row so Current matches the row being
                // displayed.
                this.bindingSourceDet.Position = iCounter;
                if (this.bindingSourceDet.Position > -1 && this.bindingSourceDet.Current as Transaction.Models.ReserveMst.ReserveDet != null && !
                    grdPurcChln.Rows[iCounter].IsNewRow)
                {
                    DisplayUnBindFields(iCounter);
                }
            }
        }


        /// <summary>
        /// To Add Total Cost on the Footer of the Grid
        /// </summary>
        private void CallFooterTotal()
        {
            string[] sColumn = { this.colAmt.Name ,this.ColDiscAmt.Name,ColMstExtraAmt.Name
            ,ColExtra.Name ,ColExtraAmt.Name ,ColOtherCharge.Name ,ColDiscAmt.Name ,ColGAmt.Name
            };
            BaseClass.UpdateFooterTotalNew(grdPurcChln, sColumn);
        }

       
        /// <summary>
        /// Displaying fields when row is added in grid
        /// </summary>
        /// <param name="nIndex"></param>
        private void DisplayUnBindFields(int nIndex)
        {
        }

        /// <summary>
        /// This event used to delete rows from data base when no need them
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdPurcChln_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem != null)
            {
                // The grid's own delete is cancelled. The record is removed through the service
                // and then from the binding source, so the grid follows the binding source.
                e.Cancel = true;
                this.ReservemstService.DeleteReserveDet(e.Row.DataBoundItem as Transaction.Models.ReserveMst.ReserveDet);
                this.bindingSourceDet.Remove(e.Row.DataBoundItem);
            }
        }

        /// <summary>
        /// This event recalculates the row values after a cell is validated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

            // Recalculation is skipped while Save or Cancel is checked, so validation fired by
            // leaving the grid does not rewrite values during those actions.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            if (grdPurcChln.CurrentRow == null || grdPurcChln.CurrentCell == null) return;
            if (this.bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View) return;
            if (grdPurcChln.CurrentRow == null) return;
            if (grdPurcChln.CurrentCell.ReadOnly && grdPurcChln.Columns[e.ColumnIndex].Name == this.ColRoomId.Name)
            {
                CboGridItemUpdate();
            }

            // Only cells being edited, or read-only combo cells of the ZalverioComboColumn type,
            // trigger recalculation. Other cells only lose focus.
            if ((grdPurcChln.CurrentCell.ReadOnly && grdPurcChln.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) || grdPurcChln.IsCurrentCellInEditMode)
            {
                int nIndex = grdPurcChln.CurrentCell.ColumnIndex;
                // A row with no serial number takes its 1-based grid position. An existing nonzero
                // number is kept.
                if (grdPurcChln.CurrentRow.Cells[this.ColSrNo.Name].Value.ToInt32() == 0)
                    grdPurcChln.CurrentRow.Cells[this.ColSrNo.Name].Value = grdPurcChln.CurrentRow.Index + 1;
                // As We are Giving Disc.%. So, We Have to Calculate Amount.
                if (grdPurcChln.Columns[nIndex].Name == ColDiscPerc.Name && grdPurcChln.CurrentRow.Cells[ColDiscPerc.Name].Value.ToDouble() == 0)
                {
                    // As in Discount % Cell has 0 for Calculating Amount.
                    grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value = 0d;
                    ((Transaction.Models.ReserveMst.ReserveDet)this.bindingSourceDet.Current).DiscAmt = 0;
                }
                else if (grdPurcChln.Columns[nIndex].Name == ColDiscAmt.Name && grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() > 0)
                {

                    // Percentage is taken against amount plus extras, before any discount.
                    // Example: Amt 900, ExtraAmt 100, DiscAmt 50 gives 5.0000%. If both are zero
                    // the percentage is 0.
                    double tot = ((Transaction.Models.ReserveMst.ReserveDet)this.bindingSourceDet.Current).Amt.ToDouble() + ((Transaction.Models.ReserveMst.ReserveDet)this.bindingSourceDet.Current).ExtraAmt.ToDouble();
                    double nPerc = tot != 0 ? Math.Round(100 * ((Transaction.Models.ReserveMst.ReserveDet)this.bindingSourceDet.Current).DiscAmt.ToDouble() / tot, 4) : 0;
                    ((Transaction.Models.ReserveMst.ReserveDet)this.bindingSourceDet.Current).DiscPerc = nPerc;
                    grdPurcChln.CurrentRow.Cells[this.ColDiscPerc.Name].Value = nPerc;
                }
               
                int nRoomId = grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[this.ColRoomId.Name].Value.ToInt32();
                // The room's combo data row is found by RoomId. SingleOrDefault throws if the
                // combo items hold the same RoomId twice, and yields null when none match, which
                // skips the price and tax update.
                DataRowView oDataRowView = ((grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[this.ColRoomId.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["RoomId"].ToInt32() == nRoomId).SingleOrDefault());





                CalcGridData(nIndex, grdPurcChln.CurrentRow.Index);
                if (oDataRowView != null && this.bindingSourceDet.Current != null)
                {
                    // Net row value is grid amount plus extras minus discount, rounded to 2
                    // places. It is read after CalcGridData, so it reflects the recalculated
                    // cells.
                    double tot = Math.Round((grdPurcChln.CurrentRow.Cells[this.colAmt.Name].Value.ToDouble() + ((Transaction.Models.ReserveMst.ReserveDet)this.bindingSourceDet.Current).ExtraAmt.ToDouble() - ((Transaction.Models.ReserveMst.ReserveDet)this.bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                    
                    int nDays = GetDays(txtCheckInDt.Text.ToDateTime(), txtCheckOutDt.Text.ToDateTime());
                    double nPrice = 0;
                    // The per-day price stays 0 when the stay has no days or the net value is not
                    // positive, which avoids dividing by zero. Example: net 3000 over 3 days gives
                    // 1000.00.
                    if(nDays>0 && tot>0)
                    {
                        nPrice = Math.Round(tot /nDays, 2);
                    }
                    UpdateGst(tot, nPrice, oDataRowView);
                }
                // Values and footer totals are refreshed after the row's price and tax are
                // settled.
                UpdateValues();
                CallFooterTotal();
            }
        }
        #endregion
    }
}
