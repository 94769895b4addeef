/*
 * Fills a mill-receipt form's detail grid from outstanding mill-sent issues and prepares the
 * receipt before it is saved. ListFromChallan shows the pending issues for the chosen account and
 * date. It copies the picked row's ids, remaining quantities, rate and GST percentages into the
 * current detail record, then prices the row by its rate basis and refreshes totals. The
 * save-before handler rejects mixed GST kinds, gives new entries a serial number, renumbers rows
 * and keeps last-used values. The grid's RowsAdded handler moves bindingSourceDet across each
 * added row so DisplayUnBindFields can fill the unbound issue serial cell. Throughout, the code
 * writes to bindingSourceDet.Current while reading grdPurc.CurrentRow, so both are expected to
 * point at the same detail row.
 */
using System.Data;
using System.ComponentModel;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Transaction.Models;
using MillRcvdMst = Transaction.Models.MillRcvdMst;
using Liabrary;
using System.Linq;
using Transaction.Models.Services;

namespace Transaction
{

    public partial class frmJobRcvdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Lets the user pick a pending issue for the current grid row and fills that row from it.
        /// The result is true whether or not anything was picked; when nothing is chosen, only an
        /// alert is shown.
        /// </summary>
        private bool ListFromChallan()
        {
            // Appended to the WHERE clause of the selection query; while empty it adds no
            // condition.
            string mstrPara = "";
            bool functionReturnValue = true;
            // Screen location of the current cell, passed as the last argument of
            // frmSelectionList. It needs a current cell and current row, since their indexes are
            // read directly.
            System.Drawing.Point pos = grdPurc.PointToScreen(grdPurc.GetCellDisplayRectangle(grdPurc.CurrentCell.ColumnIndex, grdPurc.CurrentRow.Index, false).Location);

            // The list shows only issues still owed: the HAVING keeps a row while any of pieces,
            // metres or weight sent exceeds what other receipts' MillRcvdDet rows have recorded
            // so far; this receipt's own saved rows are left out, as its grid stands for them.
            // Only issues dated on or before this entry's date and belonging to the selected
            // account are offered, and closed ones (Status 'C') are left out.
            frmSelectionList obj = new frmSelectionList(" Select " + " isnull(JobIssMst.SerialNo,0) SerialNo, " + " isnull(JobIssMst.SerialChr,'') SerialChr, " + " convert(varchar(10),JobIssMst.SerialDt,3) SerialDt, " + " isnull(JobIssMst.ChlNo, 0) ChlNo, " + " isnull(JobIssMst.ChlChr, '') ChlChr, " + " isnull(MillSentMst.RefNo,'') RefNo," + " isnull(DesignMst.DesignName,'') DesignName," + " isnull(ScreenMst.ScreenName,'') ScreenName," + " isnull(MillSentMst.RefNo,0) IssChlnNo," + " isnull(MillSentMst.LotNo,0) LotNo ," + " isnull(MillSentMst.LotChr,'') LotChr," + " isnull(AccMst.AccName,'') AccName, " + " isnull(ItemMst.ItemName,'') ItemName," + " isnull(GradeMst.GradeName,'') GradeName," + " isnull(MillSentMst.Type, 'F') Type, " + " isnull(MillSentMst.Pcs,0) Pcs, " + " isnull(MillSentMst.SMtr,0) SMtr, " + " isnull(MillSentMst.Swt,0) SWt, " + " ( isnull(MillSentMst.Pcs,0) - isnull(Sum(MillRcvdDet.Pcs),0)) BalPcs, " + " ( isnull(MillSentMst.SMtr,0) - isnull(Sum(MillRcvdDet.Mtr),0)) BalMtr, " + " ( isnull(MillSentMst.Swt,0) - isnull(Sum(MillRcvdDet.Wt),0)) BalWt, isnull(MillSentMst.MillSentId,0) MillSentId," + " isnull(MillSentMst.RateApp,'') RateApp,isnull(MillSentMst.ItemRate,0) ItemRate," + " isnull(MillSentMst.SGstPer,0) SGstPer,isnull(MillSentMst.CGstPer,0) CGstPer,isnull(MillSentMst.IGstPer,0) IGstPer," + " isnull(LotMst.LotNo,'') LotNo," + " isnull(ItemMst.ItemId,0) ItemId,isnull(MillSentMst.ProcessId,0) ProcessId," + " isnull(MillSentMst.DesignId,0) DesignId,isnull(MillSentMst.LotId,0) LotId," + " isnull(MillSentMst.GradeId,0) GradeId,isnull(MillSentMst.ScreenId,0) ScreenId " + " From "

                 + GlobalVars.gCurDatabase + ".dbo.MillSentMst " + " left join " + GlobalVars.gCurDatabase + ".dbo.JobIssMst " + " on JobIssMst.JobIssId = MillSentMst.JobIssId " + " left join " + GlobalVars.gCurDatabase + ".dbo.DesignMst on DesignMst.DesignId = MillSentMst.DesignId" + " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = MillSentMst.ScreenId" + " left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst on GradeMst.GradeId = MillSentMst.GradeId " + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = MillSentMst.AccId " + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillSentMst.ItemId " + " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillSentId = MillSentMst.MillSentId and isnull(MillRcvdDet.MillRcvdId,0) <> " + Extension.ToInt32(((MillRcvdMst.MillRcvdMst)bindingSource.Current).MillRcvdId).ToString() + " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = MillSentMst.LotId " + " where convert(date,JobIssMst.SerialDt,106) " + " <= " + BaseClass.v2c(Extension.Tostring(this.txtSerialDt.Text), "D") + " and isnull(JobIssMst.AccId,0) = " + Extension.ToInt32(cboAccID.SelectedValue).ToString() + " and isnull(MillSentMst.Status,'') <> 'C'" + mstrPara + " group by isnull(JobIssMst.SerialNo,0), isnull(JobIssMst.SerialChr,'')," + " isnull(DesignMst.DesignName,''),isnull(ScreenMst.ScreenName,'')," + " isnull(MillSentMst.RefNo,0), convert(varchar(10),JobIssMst.SerialDt,3), " + " isnull(JobIssMst.ChlNo, 0), isnull(JobIssMst.ChlChr, ''), " + " isnull(MillSentMst.RefNo,''), isnull(MillSentMst.LotNo,0)," + " isnull(MillSentMst.LotChr,''), isnull(AccMst.AccName,''), " + " isnull(ItemMst.ItemName,''),isnull(GradeMst.GradeName,'')," + " isnull(MillSentMst.Pcs,0) , " + " isnull(MillSentMst.Type, 'F'), isnull(MillSentMst.SMtr,0) ," + " isnull(MillSentMst.Swt,0), " + " isnull(MillSentMst.MillSentId,0), isnull(ItemMst.ItemId,0), " + " isnull(MillSentMst.SGstPer,0),isnull(MillSentMst.CGstPer,0),isnull(MillSentMst.IGstPer,0)," + " isnull(MillSentMst.ProcessId,0),isnull(MillSentMst.DesignId,0),isnull(MillSentMst.RateApp,'')," + " isnull(MillSentMst.ItemRate,0), isnull(LotMst.LotNo,'')," + " isnull(MillSentMst.LotId,0),isnull(MillSentMst.GradeId,0),isnull(MillSentMst.ScreenId,0)" + " Having ( isnull(MillSentMst.Pcs, 0 ) - isnull(Sum(MillRcvdDet.Pcs),0) ) " + " > 0   or (isnull(MillSentMst.sMtr, 0 ) - isnull(Sum(MillRcvdDet.Mtr),0) ) " + " > 0  or (isnull(MillSentMst.sWt, 0 ) - isnull(Sum(MillRcvdDet.Wt),0) ) > 0", this.Name, this.Code, grdPurc.CurrentCell.OwningColumn.Name, null, '\0', pos);
            // Modal, so the code below runs only after the list is closed.
            obj.ShowDialog();

            // Covers both a closed list and an empty list. Only the first returned row, Result[0],
            // is used for everything that follows.
            if ((obj.Result != null) && obj.Result.Count > 0)
            {
                int nBalPcs = 0;
                double dBalMtr = 0;
                double dBalWt = 0;
                // Kept so the current row can be left out of the sums below; it is the row being
                // filled.
                int nCurIndex = grdPurc.CurrentRow.Index;
                int nCurMillSentId = Extension.ToInt32(obj.Result[0]["MillSentId"]);
                // A MillSentId of 0 comes from the isnull default and means no linked issue, so no
                // in-grid deductions are made.
                if (nCurMillSentId > 0)
                {
                    // Subtract what other rows of this same grid already claim against the chosen
                    // MillSentId, because this receipt's rows are left out of the balance from the
                    // database. Example: 100 pieces pending, another row holds 40, so this row
                    // gets 60.
                    nBalPcs = Extension.ToInt32(grdPurc.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColMillSentId.Name].Value) == nCurMillSentId).Where(p => p.Index != nCurIndex).Sum(p => (int?)Extension.ToInt32(p.Cells[colPcs.Name].Value)));
                    // Metres and weight are summed the same way as pieces, over the other grid
                    // rows linked to the same MillSentId.
                    dBalMtr = Extension.ToDouble(grdPurc.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColMillSentId.Name].Value) == nCurMillSentId).Where(p => p.Index != nCurIndex).Sum(p => (double?)Extension.ToDouble(p.Cells[ColMtr.Name].Value)));
                    dBalWt = Extension.ToDouble(grdPurc.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(p => Extension.ToInt32(p.Cells[ColMillSentId.Name].Value) == nCurMillSentId).Where(p => p.Index != nCurIndex).Sum(p => (double?)Extension.ToDouble(p.Cells[ColWt.Name].Value)));
                }
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).MillSentID = Extension.ToInt32(obj.Result[0]["MillSentId"]);
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).ItemId = Extension.ToInt32(obj.Result[0]["ItemId"]);
                // Called right after ItemId is set and before the remaining fields are copied.
                cboGridItemUpdate(false);
                // ProcessId, DesignId, ScreenId, LotId and GradeId are copied only when positive.
                // A 0 from the query's isnull default therefore leaves whatever the detail record
                // already held.
                if ((Extension.ToInt32(obj.Result[0]["ProcessId"]) > 0))
                {
                    ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).ProcessId = Extension.ToInt32(obj.Result[0]["ProcessId"]);
                }
                if ((Extension.ToInt32(obj.Result[0]["DesignId"]) > 0))
                {
                    ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).DesignID = Extension.ToInt32(obj.Result[0]["DesignId"]);
                }
                if ((Extension.ToInt32(obj.Result[0]["ScreenId"]) > 0))
                {
                    ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).ScreenId = Extension.ToInt32(obj.Result[0]["ScreenId"]);
                }
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).SrNo = Extension.ToInt32(grdPurc.CurrentRow.Index + 1);
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).LotNo = Extension.ToInt32(obj.Result[0]["LotNo"]);
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).LotChr = Extension.Tostring(obj.Result[0]["LotChr"]).Trim();
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Type = Extension.Tostring(obj.Result[0]["Type"]);
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).RateApp = Extension.Tostring(obj.Result[0]["RateApp"]).Trim();
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Pcs = Extension.ToInt32(obj.Result[0]["BalPcs"]) - nBalPcs;
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Mtr = Extension.ToDouble(obj.Result[0]["BalMtr"]) - dBalMtr;
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Wt = Extension.ToDouble(obj.Result[0]["BalWt"]) - dBalWt;
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).FPcs = Extension.ToInt32(obj.Result[0]["BalPcs"]) - nBalPcs;
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).FMtr = Extension.ToDouble(obj.Result[0]["BalMtr"]) - dBalMtr;
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).FWt = Extension.ToDouble(obj.Result[0]["BalWt"]) - dBalWt;
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Rate = Extension.ToDouble(obj.Result[0]["ItemRate"]);
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).SGstPer = Extension.ToDouble(obj.Result[0]["SGstPer"]);
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).CGstPer = Extension.ToDouble(obj.Result[0]["CGstPer"]);
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).IGstPer = Extension.ToDouble(obj.Result[0]["IGstPer"]);
                // SerialDt comes back as dd/mm/yy text from convert style 3 and is parsed again
                // here. Days holds the gap between the issue date and this receipt's date.
                BaseClass.DateTimeSpan diff = BaseClass.DateTimeSpan.CompareDates(Extension.ToDateTime(obj.Result[0]["SerialDt"]), Extension.ToDateTime(txtSerialDt.Text));
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Days = diff.Days;
                if ((Extension.ToInt32(obj.Result[0]["LotId"]) > 0))
                {
                    ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).LotId = Extension.ToInt32(obj.Result[0]["LotId"]);
                }
                if ((Extension.ToInt32(obj.Result[0]["GradeId"]) > 0))
                {
                    ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).GradeId = Extension.ToInt32(obj.Result[0]["GradeId"]);
                }
                // RateApp holds a column name, matched case-insensitively against the grid's
                // column names to pick the quantity the rate applies to. The finished columns
                // (FPcs, FWt, FMtr) are tested before the raw ones.
                string strTypex = Extension.Tostring(obj.Result[0]["RateApp"]).Trim().ToUpper();
                if ((strTypex == ColFPcs.Name.ToUpper()))
                {
                    // Reads the grid cells, not the model, so the values just set on
                    // bindingSourceDet.Current are expected to appear in the current row's cells.
                    // Example: FPcs 60 at rate 12.5 gives an amount of 750.
                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(Extension.ToInt32(grdPurc.CurrentRow.Cells[ColFPcs.Name].Value) * Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value), 2);
                }
                else if ((strTypex == ColFWt.Name.ToUpper()))
                {
                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColFWt.Name].Value) * Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value), 2);
                }
                else if ((strTypex == ColFMtr.Name.ToUpper()))
                {
                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColFMtr.Name].Value) * Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value), 2);
                }
                else if ((strTypex == colPcs.Name.ToUpper()))
                {
                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[colPcs.Name].Value) * Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value), 2);
                }
                else if ((strTypex == ColWt.Name.ToUpper()))
                {
                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColWt.Name].Value) * Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value), 2);
                }
                else if ((strTypex == ColMtr.Name.ToUpper()))
                {
                    // If RateApp matches none of these six names, colAmt keeps its previous value,
                    // and that value is still copied into Amt below.
                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(Extension.ToDouble(grdPurc.CurrentRow.Cells[ColMtr.Name].Value) * Extension.ToDouble(grdPurc.CurrentRow.Cells[ColRate.Name].Value), 2);
                }
                ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).Amt = Extension.ToDouble(grdPurc.CurrentRow.Cells[colAmt.Name].Value);

                // The cell-validated handler is invoked directly with null sender and arguments,
                // so it must not depend on them. UpdateValues then runs after the row is fully
                // filled.
                grdPurc_CellValidated(null, null);
                UpdateValues();
            }
            else
            {
                // Shown both when the list had no rows and when the user closed it without
                // choosing.
                System.Windows.Forms.MessageBox.Show("There is no pending grey in selected mill...", "Bluefield Textiles : Alert... ");
            }

            return functionReturnValue;

        }
        /// <summary>
        /// Runs before a save. Setting e.Cancel to true stops the save, and the handler returns at
        /// once without running the steps below.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((bindingSource.Current != null))
            {
                // SGST or CGST may not appear together with IGST on one receipt. Example: TSGstAmt
                // 9 with TIGstAmt 18 cancels the save, while IGST alone or SGST plus CGST alone
                // passes.
                if ((Extension.ToDouble(((MillRcvdMst.MillRcvdMst)bindingSource.Current).TSGstAmt) > 0) || (Extension.ToDouble(((MillRcvdMst.MillRcvdMst)bindingSource.Current).TCGstAmt) > 0))
                {
                    if ((Extension.ToDouble(((MillRcvdMst.MillRcvdMst)bindingSource.Current).TIGstAmt) > 0))
                    {
                        System.Windows.Forms.MessageBox.Show("Invalid Gst Details" + "\n" + "SGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            // A serial number of 0 marks an entry that has not been numbered yet, so it gets one
            // from the highest existing SerialNo.
            if ((Extension.ToInt32(this.txtSerialNo.Text) == 0))
            {
                // The number is looked up among receipts with the same Entry and Code. When
                // BookWise_InvNo is "Y", the search is also limited to the selected book, so each
                // book has its own series.
                string mstrPara = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                if (BookWise_InvNo == "Y")
                {
                    mstrPara = mstrPara + " And isnull(BookId,0) = " + Extension.ToInt32(this.cboBookID.SelectedValue).ToString();
                }
                int nSerNo = BaseClass.GetMaxNumber("MillRcvdMst", "SerialNo", mstrPara);
                ((MillRcvdMst.MillRcvdMst)bindingSource.Current).SerialNo = nSerNo;
            }
            // Setting CurrentCell moves the detail binding to that row, so
            // bindingSourceDet.Current is the row's own record when SrNo is written. Rows with
            // SrNo 0 are skipped. Example: a row at index 1 holding SrNo 3 after a deletion is
            // renumbered to 2. The loop leaves the current cell on the last renumbered row.
            foreach (DataGridViewRow grdRow in grdPurc.Rows)
            {
                if (!grdRow.IsNewRow && Extension.ToInt32(grdRow.Cells[ColSrNo.Name].Value) > 0)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, grdRow.Index];
                    ((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).SrNo = Extension.ToInt32(grdPurc.CurrentRow.Index + 1);
                }
            }
            // The book, TDS name, TDS-on-net-amount text and date are stored in form fields before
            // the save goes ahead.
            LastBookId = Extension.ToInt32(this.cboBookID.SelectedValue);
            ((MillRcvdMst.MillRcvdMst)bindingSource.Current).Entry = Entry;
            ((MillRcvdMst.MillRcvdMst)bindingSource.Current).Code = Code;
            // BranchId is set only when a branch is active. Otherwise the record keeps its
            // existing value.
            if ((Extension.ToInt32(GlobalVars.gnBranchId) > 0))
            {
                ((MillRcvdMst.MillRcvdMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            }
            // SelectedItem is a DataRowView only when the account combo is bound to a data view
            // and has a selection. In any other case TdsName keeps its previous value.
            var rv = cboAccID.SelectedItem as DataRowView;
            if (rv != null)
            {
                TdsName = Extension.Tostring(rv["TdsTypeName"]).Trim();
            }
            LastTdsOnAmt = txtTdsOnNetAmt.Text;
            LastDate = Extension.ToDateTime(txtSerialDt.Text);
        }
        /// <summary>
        /// Handles a block of added rows. Example: RowIndex 3 with RowCount 2 visits rows 3 and 4.
        /// </summary>
        private void grdPurcChln_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int RowNo = e.RowIndex; RowNo <= e.RowIndex + e.RowCount - 1; RowNo++)
            {
                // Moving Position makes bindingSourceDet.Current the added row's record, which
                // DisplayUnBindFields reads.
                bindingSourceDet.Position = RowNo;
                // Skips the grid's placeholder new row and positions that have no record.
                if ((bindingSourceDet.Position > -1) & (((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current) != null) && !(grdPurc.Rows[RowNo].IsNewRow))
                {
                    DisplayUnBindFields(RowNo);
                }
            }
        }
        /// <summary>
        /// Lists the quantity, amount, discount, metre and GST columns whose totals
        /// BaseClass.UpdateFooterTotalNew shows in the grid footer.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] columnNames = new string[] {colPcs.Name,ColMtr.Name,ColWt.Name,ColFPcs.Name,ColFMtr.Name,ColFWt.Name,colAmt.Name,
            ColAddAmt.Name,ColDisc1Amt.Name,ColDiscAmt.Name,ColDMtr.Name,ColSmMtr.Name,ColPMtr.Name,ColSMtr.Name,ColSGstAmt.Name,ColIGstAmt.Name,ColCGstAmt.Name,ColGstGAmt.Name};

            BaseClass.UpdateFooterTotalNew(grdPurc, columnNames);
        }
        /// <summary>
        /// Reads bindingSourceDet.Current but writes to grid row nIndex, so callers must set the
        /// binding position to that row first, as grdPurcChln_RowsAdded does.
        /// </summary>
        private void DisplayUnBindFields(int nIndex)
        {
            // Reference data for the detail record is loaded only for rows linked to an issue and
            // only outside View mode.
            if ((Extension.ToInt32(((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).MillSentID) > 0) && nAddEditMode != (int)AddEditMode.View)
            {
                MillRcvdmstService.ReferenceMillRcvdDet(((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current));
            }

            int nSentId = Extension.ToInt32(((MillRcvdMst.MillRcvdDet)bindingSourceDet.Current).MillSentID);
            if ((nSentId > 0))
            {
                using (DataTable dt = new DataTable())
                {
                    // The WHERE on MillSentMst keeps only issues that have a matching mill-sent
                    // row, even though the join is written as a left join.
                    string strSql = "Select isnull(JobIssMst.SerialNo,0) SerialNo from " +
                         GlobalVars.gCurDatabase + ".dbo.JobIssMst" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on " +
                         " MillSentMst.JobIssId = JobIssMst.JobIssId Where isnull(MillSentMst.MillSentId,0) = " + nSentId.ToString() + "";
                    BaseClass.FillTable(dt, strSql);
                    // When no issue is found, the issue serial cell is left unchanged.
                    if ((dt.Rows.Count > 0))
                    {
                        grdPurc[ColIssueSrNo.Name, nIndex].Value = Extension.ToInt32(dt.Rows[0]["SerialNo"]);
                    }
                }
            }
        }
    }
}
