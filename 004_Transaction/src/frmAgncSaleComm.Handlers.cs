using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmAgncSaleComm : frmNavigation
    {
        /// <summary>
        /// Runs after a save, as the agency sale screens do: stamps the user, writes the commission
        /// bill, clears its journal rows, offers printing and SMS, and reloads the view table.
        /// </summary>
        private async void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (Salemst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Salemst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Salemst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Salemst.MdfBy = GlobalVars.gnUserID;
            }
            // SaleId 0 marks an unsaved bill; Create fills it and the view reopens that bill.
            if (Salemst.SaleId != 0)
            {
                SalemstService.Edit(Salemst);
            }
            else
            {
                SalemstService.Create(Salemst);
                nSearchId = Salemst.SaleId;
            }
            BaseClass.DeleFromJournal((bindingSource.Current as SaleMst).SaleId, Entry);
            if (lPrintAlert && MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }
            string cMsg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            DataRowView row = (DataRowView)cboAccId.SelectedItem;
            // No SMS without a party, without a message, or to a party flagged IsDnd "Y".
            if (row != null && cMsg.Trim() != "" && row["IsDnd"].Tostring().Trim() != "Y")
            {
                if (lSMSAlert && MessageBox.Show(this, "Send SMS ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    await OnlineFunc.SendSMS(cMsg, row["MobNo"].Tostring().Trim(), "", cboAccId.SelectedValue.ToInt32(), Entry, Code, (bindingSource.Current as SaleMst).SaleId, nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify, "");
                }
            }
            FillViewTable();
        }
    }
}
