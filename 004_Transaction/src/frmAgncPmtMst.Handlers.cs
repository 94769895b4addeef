using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.AgPayRecMst;

namespace Transaction
{
    public partial class frmAgncPmtMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Before a new entry the buyer list is read again when lRefreshAllList is set.
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            if (lRefreshAllList)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, null, null, cboAccId, null);
            }
        }

        private void frmPurcMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Runs after a save: stamps the user, writes the entry (the AgPayRecDet trigger brings the
        /// sales' received amounts up to date), clears its journal rows, offers printing and
        /// reloads the view table.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (AgPayRecmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                AgPayRecmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (AgPayRecmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                AgPayRecmst.MdfBy = GlobalVars.gnUserID;
            }
            // AgPayRecId 0 marks an unsaved entry; Create fills it and the view reopens that entry.
            if (AgPayRecmst.AgPayRecId != 0)
            {
                AgPayRecmstService.Edit(AgPayRecmst);
            }
            else
            {
                AgPayRecmstService.Create(AgPayRecmst);
                nSearchId = AgPayRecmst.AgPayRecId;
            }
            BaseClass.DeleFromJournal(((AgPayRecMst)bindingSource.Current).AgPayRecId, Entry);
            if (lPrintAlert && MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }
            FillViewTable();
        }

        private void frmSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Finds the entry to show. From code (sender null) or with a condition in the View
        /// button's Tag, the id comes from item 2 of ParamCombo or from the first matching entry;
        /// otherwise the user picks one from the view table.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            string cCondition = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || cCondition != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    string cSql = "Select isnull(AgPayRecMst.AgPayRecId,0) AgPayRecId From " + GlobalVars.gCurDatabase + ".dbo.AgPayRecMst" +
                        " Where isnull(AgPayRecMst.Entry,'') = @Entry And isnull(AgPayRecMst.Code,'') = @Code" +
                        " And (@BranchId = 0 Or isnull(AgPayRecMst.BranchId,0) = @BranchId) " + cCondition +
                        " Order By isnull(AgPayRecMst.SerialNo,0)";
                    using (DataTable dt = new DataTable())
                    using (SqlDataAdapter da = new SqlDataAdapter(cSql, BaseClass.GetConnectionString(GlobalVars.gCurDatabase)))
                    {
                        da.SelectCommand.Parameters.AddWithValue("@Entry", Entry);
                        da.SelectCommand.Parameters.AddWithValue("@Code", Code);
                        da.SelectCommand.Parameters.AddWithValue("@BranchId", GlobalVars.gnBranchId);
                        da.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            nSearchId = dt.Rows[0]["AgPayRecId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                frmSelectionList fsl = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', default(System.Drawing.Point), null, TblAgPayRecMst, null, "", null, true);
                fsl.ShowDialog();
                if (fsl.Result != null && fsl.Result.Count > 0)
                {
                    nSearchId = fsl.Result[0]["AgPayRecId"].ToInt32();
                }
            }
            await FilterAgPayRecMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        /// <summary>
        /// Shows the buyer's current balance with its Cr/Dr side, as cboBookId does for the seller.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextCurBal.Text = "";
            DataRowView row = cboAccId.SelectedItem as DataRowView;
            if (row != null)
            {
                TextCurBal.Text = row["CurBal"].ToDouble().ToString("0.00") + " " + row["CurCrDr"].Tostring().Trim();
            }
        }

        /// <summary>
        /// The grid's own delete is cancelled; the line is deleted through the service and taken
        /// off the detail binding source, then the totals are worked out again.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem != null)
            {
                e.Cancel = true;
                AgPayRecmstService.DeleteAgPayRecDet((AgPayRecDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                bindingSourceDet.CurrencyManager.Refresh();
                if (grdPurc.Rows.Count > 0)
                {
                    UpdateValues();
                    CallFooterTotal();
                }
            }
        }

        /// <summary>
        /// One row per bill line of the entries numbered nFInvNo to nTInvNo (with serial letter
        /// cInvChr) of this screen's Entry and Code, with the company, buyer, seller, agent and
        /// bank names. cTaxType is not used: these entries carry no tax type.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType)
        {
            DataTable dtPrint = new DataTable();
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            string cSql = "Select @CompName CompanyName, @CompAdd1 CompAdd1, @CompAdd2 CompAdd2, @CompCity CompCity, @CompGstNo CompGstNo," +
                " isnull(AgPayRecMst.AgPayRecId,0) AgPayRecId, isnull(AgPayRecMst.SerialChr,'') SerialChr, isnull(AgPayRecMst.SerialNo,0) SerialNo," +
                " convert(varchar(10),AgPayRecMst.SerialDt,3) SerialDt, isnull(AccMst.AccName,'') Buyer, isnull(BookMst.AccName,'') Seller," +
                " isnull(AgentMst.AccName,'') AgentName, isnull(ChqBankMst.ChqBankName,'') BankName, isnull(AgPayRecMst.Mode,'') Mode," +
                " isnull(AgPayRecMst.Type,'') Type, isnull(AgPayRecMst.TrnsNo,'') TrnsNo, convert(varchar(10),AgPayRecMst.ChqDt,3) ChqDt," +
                " isnull(AgPayRecMst.Amt,0) Amt, isnull(AgPayRecMst.AdjAmt,0) TAdjAmt, isnull(AgPayRecMst.CommPer,0) CommPer, isnull(AgPayRecMst.CommAmt,0) CommAmt," +
                " isnull(AgPayRecMst.SubAgentCommPer,0) SubAgentCommPer, isnull(AgPayRecMst.SubAgentCommAmt,0) SubAgentCommAmt," +
                " isnull(AgPayRecMst.PayRec,'') PayRec, isnull(AgPayRecMst.TGstAmt,0) TGstAmt, isnull(AgPayRecMst.Remarks,'') Remarks," +
                " isnull(SaleMst.InvNo,0) InvNo, convert(varchar(10),SaleMst.InvDt,3) InvDt, isnull(SaleMst.NetAmt,0) NetAmt," +
                " isnull(AgPayRecDet.AdjAmt,0) AdjAmt, isnull(AgPayRecDet.DiscAmt,0) DiscAmt, isnull(AgPayRecDet.RDAmt,0) RDAmt, isnull(AgPayRecDet.GRAmt,0) GRAmt," +
                " isnull(AgPayRecDet.BankCommAmt,0) BankCommAmt, isnull(AgPayRecDet.AgentCommAmt,0) AgentCommAmt, isnull(AgPayRecDet.ClaimAmt,0) ClaimAmt," +
                " isnull(AgPayRecDet.VatavAmt,0) VatavAmt, isnull(AgPayRecDet.IntAmt,0) IntAmt, isnull(AgPayRecDet.GstAmt,0) GstAmt, isnull(AgPayRecDet.Remarks,'') Det_Remarks" +
                " From " + cDb + "AgPayRecMst" +
                " left join " + cDb + "AgPayRecDet on AgPayRecDet.AgPayRecId = AgPayRecMst.AgPayRecId" +
                " left join " + cDb + "SaleMst on SaleMst.SaleId = AgPayRecDet.SaleID" +
                " left join " + cDb + "AccMst on AccMst.AccId = AgPayRecMst.AccId" +
                " left join " + cDb + "AccMst BookMst on BookMst.AccId = AgPayRecMst.BookId" +
                " left join " + cDb + "AccMst AgentMst on AgentMst.AccId = AgPayRecMst.AgentId" +
                " left join " + cDb + "ChqBankMst on ChqBankMst.ChqBankId = AgPayRecMst.ChqBankId" +
                " Where isnull(AgPayRecMst.SerialNo,0) between @FSerialNo And @TSerialNo And isnull(AgPayRecMst.SerialChr,'') = @SerialChr" +
                " And isnull(AgPayRecMst.Entry,'') = @Entry And isnull(AgPayRecMst.Code,'') = @Code" +
                " Order By isnull(AgPayRecMst.SerialNo,0)";
            using (SqlDataAdapter da = new SqlDataAdapter(cSql, BaseClass.GetConnectionString(GlobalVars.gCurDatabase)))
            {
                da.SelectCommand.Parameters.AddWithValue("@CompName", GlobalVars.gcCompName.Tostring());
                da.SelectCommand.Parameters.AddWithValue("@CompAdd1", GlobalVars.gcCompAdd1.Tostring());
                da.SelectCommand.Parameters.AddWithValue("@CompAdd2", GlobalVars.gcCompAdd2.Tostring());
                da.SelectCommand.Parameters.AddWithValue("@CompCity", GlobalVars.gcCompCity.Tostring());
                da.SelectCommand.Parameters.AddWithValue("@CompGstNo", GlobalVars.gcCompGstNo.Tostring());
                da.SelectCommand.Parameters.AddWithValue("@FSerialNo", nFInvNo);
                da.SelectCommand.Parameters.AddWithValue("@TSerialNo", nTInvNo);
                da.SelectCommand.Parameters.AddWithValue("@SerialChr", cInvChr.Tostring().Trim());
                da.SelectCommand.Parameters.AddWithValue("@Entry", Entry);
                da.SelectCommand.Parameters.AddWithValue("@Code", Code);
                da.Fill(dtPrint);
            }
            return dtPrint;
        }
    }
}
