using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary.Models.BankMst;

namespace Liabrary
{
    // What frmBankEntry's pieces call but never write: the footer totals, the read-only bill columns, the totals after a
    // bill row changes, the party's balance and address, deleting and printing the vouchers.
    public partial class frmBankEntry
    {
        // Totals the amount columns of the bill grid into its footer grid.
        private void CallFooterTotal()
        {
            BaseClass.UpdateFooterTotalNew(grdBankDet, ColBillAmt.Name, ColNetOsAmt.Name, ColDiffAmt.Name, ColAdjAmt.Name,
                ColFld1Amount.Name, ColFld2Amount.Name, ColFld3Amount.Name, ColFld4Amount.Name, ColFld5Amount.Name);
        }

        // The bill's own figures are shown, not typed: only the entry, the adjusted amount and the add/less fields are edited.
        private void DisableGridFields()
        {
            ColBillNo.ReadOnly = ColAccName.ReadOnly = ColBillDate.ReadOnly = ColBillAmt.ReadOnly = true;
            ColNetOsAmt.ReadOnly = ColDiffAmt.ReadOnly = ColStatus.ReadOnly = ColTGAmt.ReadOnly = true;
        }

        // After a bill row changes: the adjusted total and what is left of the voucher amount go onto the voucher.
        private void grdBankDet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (bindingSource.Current == null)
            {
                return;
            }
            double nAdjAmt = grdBankDet.Rows.Cast<DataGridViewRow>().Sum(r => r.Cells[ColAdjAmt.Name].Value.ToDouble());
            ((BankMst)bindingSource.Current).AdjAmt = nAdjAmt;
            ((BankMst)bindingSource.Current).UnAdjAmt = txtAmount.Text.ToDouble() - nAdjAmt;
            txtAdjAmt.Text = nAdjAmt.ToString("0.00");
            txtUnAdjAmt.Text = (txtAmount.Text.ToDouble() - nAdjAmt).ToString("0.00");
            CallFooterTotal();
        }

        // The chosen party's address and balance, and the book's balance, on the voucher date.
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!lLoadCompete)
            {
                return;
            }
            DateTime dDate = txtDate.Text.IsDate() ? txtDate.Text.ToDateTime() : DateTime.Today;
            int nAccId = cboAccId.SelectedValue.ToInt32();
            TextAddress.Text = TextCurBal.Text = "";
            if (nAccId > 0)
            {
                DataTable dtAcc = new DataTable();
                BaseClass.FillTable(dtAcc, "Select isnull(BlockNo,'') + ' ' + isnull(Street,'') Address From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where AccId = " + nAccId.ToString());
                TextAddress.Text = dtAcc.Rows.Count > 0 ? dtAcc.Rows[0]["Address"].Tostring().Trim() : "";
                TextCurBal.Text = BaseClass.GetBalance(dDate, nAccId).ToString("0.00");
            }
            int nBookId = cboBookId.SelectedValue.ToInt32();
            TextBookCurBal.Text = nBookId > 0 ? BaseClass.GetBalance(dDate, nBookId).ToString("0.00") : "";
        }

        // Deletes the voucher with its bill rows, as the other entity screens delete; Trg_BankMst_JournalMst takes its journal
        // lines away and Trg_JournalMst_AccMst the balances.
        private async void frmBankEntry_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            await System.Threading.Tasks.Task.Run(() => BankmstService.Delete(Bankmst.BankId));
            FillViewTable();
        }

        private void frmBankEntry_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        // Prints the vouchers the print dialog names (the one shown by default) through each print file set for the screen.
        private void CallPrint(object sender)
        {
            int nVoucher = bindingSource.Current == null ? 0 : ((BankMst)bindingSource.Current).Voucher.ToInt32();
            string cVoucherChr = bindingSource.Current == null ? "" : ((BankMst)bindingSource.Current).VoucherChr.Tostring();
            int nBookId = cboBookId.SelectedValue.ToInt32();
            foreach (string cFileName in BaseClass.GetPrintFileName(sender, this.Name, MenuName))
            {
                DataRow dtRow = BaseClass.GetFormExcelRow(this.Name, MenuName, cFileName);
                int nDefCopy = dtRow != null && dtRow["DefCopy"].ToInt32() > 0 ? dtRow["DefCopy"].ToInt32() : 1;
                string cPrinterName = dtRow != null && dtRow["DefCopy"].ToInt32() > 0 ? dtRow["DefPrinter"].Tostring().Trim() : "";
                frmPrintOption PrintFrm = new frmPrintOption(sender, nVoucher, nVoucher, cVoucherChr, "", nDefCopy, nBookId);
                PrintFrm.ShowDialog();
                if (PrintFrm.Tag.Tostring().Trim() == "" || PrintFrm.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }
                DataTable printTable = GetPrintTable(PrintFrm.nFInvNo, PrintFrm.nTInvNo, PrintFrm.cInvChr, PrintFrm.cTaxType, "", nBookId, "");
                if (PrintFrm.Tag.Tostring().Trim() == "Mail")
                {
                    new frmeMailStatus(printTable, cFileName, "BankId").ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(printTable, cFileName, "BankId", PrintFrm.Tag.Tostring().Trim() == "Preview", PrintFrm.nCopy, false, "", cPrinterName, true, false, false, false, false, "", "");
                }
            }
        }

        // The vouchers of this entry and mode numbered nFVoucher to nTVoucher (with nBookId, in that book), with their bill
        // rows, party, book and the company's name.
        private DataTable GetPrintTable(int nFVoucher, int nTVoucher, string cVoucherChr, string cTaxType, string cBillNos, int nBookId, string cNotIsPrint)
        {
            DataTable dtPrint = new DataTable();
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            string cSql = "select @CompName CompanyName, BankMst.*, isnull(AccMst.AccName,'') AccName, isnull(BookMst.AccName,'') BookName," +
                " isnull(BankDet.AdjAmt,0) DetAdjAmt, isnull(BankDet.Entry,'') DetEntry from " + cDb + "BankMst" +
                " left join " + cDb + "BankDet on BankDet.BankId = BankMst.BankId" +
                " left join " + cDb + "AccMst on AccMst.AccId = BankMst.AccId" +
                " left join " + cDb + "AccMst BookMst on BookMst.AccId = BankMst.BookId" +
                " where BankMst.Entry = @Entry and BankMst.Mode = @Mode and BankMst.Voucher between @FVoucher and @TVoucher" +
                " and isnull(BankMst.VoucherChr,'') = @VoucherChr and (@BookId = 0 or BankMst.BookId = @BookId) order by BankMst.Voucher";
            using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cSql, BaseClass.GetConnectionString(GlobalVars.gCurDatabase)))
            {
                da.SelectCommand.Parameters.AddWithValue("@CompName", GlobalVars.gcCompName.Tostring());
                da.SelectCommand.Parameters.AddWithValue("@Entry", cEntry.Tostring());
                da.SelectCommand.Parameters.AddWithValue("@Mode", cMode.Tostring());
                da.SelectCommand.Parameters.AddWithValue("@FVoucher", nFVoucher);
                da.SelectCommand.Parameters.AddWithValue("@TVoucher", nTVoucher);
                da.SelectCommand.Parameters.AddWithValue("@VoucherChr", cVoucherChr.Tostring());
                da.SelectCommand.Parameters.AddWithValue("@BookId", nBookId);
                da.Fill(dtPrint);
            }
            return dtPrint;
        }
    }
}
