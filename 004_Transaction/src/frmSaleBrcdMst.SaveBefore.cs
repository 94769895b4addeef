/*
 * Checks a sale entry before it is saved and fills in derived fields on the current SaleMst and
 * its detail rows. The handler stops the save by setting e.Cancel when the book, mode, bank
 * account, invoice date range or tax amount combination is not acceptable, usually focusing the
 * control at fault. Between those checks it resolves the account from the payment mode and the
 * HasteMst id from the reference name, writing new HasteMst rows through BaseClass when needed. It
 * then checks or assigns the invoice number, commits the binding source, remembers last-used
 * values, renumbers detail rows and builds the composite bill number string.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleBrcdMst : frmNavigation
    {

        #region "Events"

        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // A SelectedValue that converts to 0 is treated as no book chosen.
            if (cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Book is mendatory \n Saving not possible", "Alert Message!");
                cboBookId.Focus();
                e.Cancel = true;
                return;
            }
            if ((cboMode.Text).Tostring().Trim() == "")
            {
                MessageBox.Show("Mode is mendatory \n Saving not possible", "Alert Message!");
                cboMode.Focus();
                e.Cancel = true;
                return;
            }

            // Card sales need a bank account picked in cboAccId; mode is compared trimmed and
            // upper-cased, so "card" and " Card " both match.
            if ((((SaleMst)(bindingSource.Current)).Mode).Tostring().Trim().ToUpper() == "CARD")
            {
                if (cboAccId.SelectedValue.ToInt32() == 0)
                {
                    MessageBox.Show("Please select Bank Account"
                        , "Saving Not Possible");
                    e.Cancel = true;
                    return;
                }
            }

            // AccId is overwritten from BaseClass.AddNewAccount: a fixed cash account for CASH,
            // or, for CREDIT with a reference name, an account named after the upper-cased
            // reference under sundry debtors. Other modes keep the AccId already bound.
            if ((((SaleMst)(bindingSource.Current)).Mode).Tostring().Trim().ToUpper() == "CASH")
            {
                ((SaleMst)(bindingSource.Current)).AccId = BaseClass.AddNewAccount("CASH A/C",
                   "CASH", "CASH BALANCE IN HAND", "");
            }
            else if ((((SaleMst)(bindingSource.Current)).Mode).Tostring().Trim().ToUpper() == "CREDIT" &&
                    (txtRefName.Text).Tostring().Trim() != "")
            {
                string TempAccountName = (txtRefName.Text).Tostring().Trim().ToUpper();
                ((SaleMst)(bindingSource.Current)).AccId = BaseClass.AddNewAccount(TempAccountName,
                   "SALES", "SUNDRY DEBTORS", "");
            }


            // Resolves HasteId from the reference name; a blank name skips this block and leaves
            // HasteId unchanged.
            using (DataTable ldt = new DataTable())
            {
                if ((txtRefName.Text).Tostring().Trim() != "")
                {
                    // The loop leaves only through the break, which happens once the lookup in the
                    // current database returns a row.
                    while (true)
                    {
                        // The lookup reads HasteMst in the current database, while the insert
                        // below writes to the company database.
                        string lcStr = "Select isnull(HasteMst.HasteId,0) HasteId from " + GlobalVars.gCurDatabase +
                        ".dbo.HasteMst Where isnull(HasteMst.HasteName,'') = " +
                        BaseClass.v2c((txtRefName.Text).Tostring().Trim(), "C");

                        BaseClass.FillTable(ldt, lcStr);

                        if (ldt.Rows.Count > 0)
                        {
                            ((SaleMst)(bindingSource.Current)).HasteId = (ldt.Rows[0]["HasteId"]).ToInt32();
                            break;
                        }
                        else
                        {
                            // Stores the name together with the mobile number typed in txtMobNo.
                            BaseClass.ExecuteSQL("Insert into " + GlobalVars.gComDatabase + ".dbo.HasteMst(HasteName,MobNo) Values(" +
                                                            BaseClass.v2c((txtRefName.Text).Tostring().Trim(), "C") + "," +
                                                            BaseClass.v2c((txtMobNo.Text).Tostring().Trim(), "C") + ")");
                            using (DataTable ldtInner = new DataTable())
                            {
                                // Reads the new row's id back from the company database by name so
                                // that it can be passed on to UpdateInCurrent.
                                string lcStrInner = "Select isnull(HasteId,0) HasteId from " + GlobalVars.gComDatabase + ".dbo.HasteMst Where isnull(HasteName,'') = " + BaseClass.v2c((txtRefName.Text).Tostring().Trim(), "C");

                                BaseClass.FillTable(ldtInner, lcStrInner);
                                if (ldtInner.Rows.Count > 0)
                                {
                                    // After this call the loop repeats the lookup in the current
                                    // database.
                                    BaseClass.UpdateInCurrent("HasteMst", "HasteId", (ldtInner.Rows[0]["HasteId"]).ToInt32());
                                }
                            }
                        }
                    }

                }
            }

            // A blank date skips the range test; otherwise dates before FyStartDate or after
            // FyEndDate cancel the save.
            if ((txtInvDt.Text).Trim() != "")
            {
                if ((txtInvDt.Text).ToDateTime() < GlobalVars.FyStartDate ||
                    (txtInvDt.Text).ToDateTime() > GlobalVars.FyEndDate)
                {
                    MessageBox.Show(this, "Invoice Date must be within financical date range " +
                            "\n" + "Between : " +
                            GlobalVars.FyStartDate.ToShortDateString() + " and " +
                            GlobalVars.FyEndDate.ToShortDateString()
                            , "Alert Message!"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Information
                            , MessageBoxDefaultButton.Button1);

                    this.txtInvDt.Focus();
                    e.Cancel = true;
                    return;
                }
            }

            if (bindingSource.Current != null)
            {
                // SGST or CGST may appear with each other, but either one being positive together
                // with a positive IGST is rejected.
                if (((SaleMst)(bindingSource.Current)).TSGstAmt.ToDouble() > 0 ||
                    ((SaleMst)(bindingSource.Current)).TCGstAmt.ToDouble() > 0)
                {
                    if (((SaleMst)(bindingSource.Current)).TIGstAmt.ToDouble() > 0)
                    {
                        MessageBox.Show("Invalid Gst Details" + "\n" +
                                        "SGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }


            // A number typed by the user is checked for clashes; the filter excludes the record's
            // own SaleId so that re-saving an existing entry does not count as a clash.
            if ((txtInvNo.Text).ToInt32() > 0)
            {
                string lcStr = "";

                lcStr = " And isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") +
                        " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") +
                        " And isnull(InvNo,0) = " + (txtInvNo.Text).ToInt32().ToString() +
                        " And isnull(InvChr,'') = " + BaseClass.v2c((txtInvChr.Text).Tostring().Trim(), "C") +
                        " And isnull(SaleId,0) <> " + (((SaleMst)(bindingSource.Current)).SaleId).ToInt32().ToString();


                // A blank TaxWise_InvNo behaves like "Y", so numbering is separated by tax type
                // unless the setting holds some other value.
                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                {
                    lcStr = lcStr + " And isnull(TaxType,'') = " + BaseClass.v2c((cboTaxType.Text).Trim(), "C");
                }

                // Book-wise separation applies only when the setting is exactly "Y".
                if (BookWise_InvNo == "Y")
                {
                    lcStr = lcStr + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                }

                var tempobj = BaseClass.FindByPrimKey("SaleMst", "InvNo", (txtInvNo.Text).ToInt32(), GlobalVars.gCurDatabase, lcStr);
                if (tempobj != null)
                {
                    // Answering Yes clears the number so the Add-mode block below can assign a
                    // fresh one; answering No keeps the number and saving continues.
                    if (MessageBox.Show(this, "This number alreay Exists. " + "\n" + " Generate New Number ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        txtInvNo.Text = "";
                    }
                }
            }

            // Only new entries with no number get one from GetMaxNumber, using the same Entry,
            // Code, tax type and book filters as the clash check.
            if (nAddEditMode == (int)AddEditMode.Add && (txtInvNo.Text).ToInt32() == 0)
            {
                string lcStr = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") +
                        " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");

                if (TaxWise_InvNo == "Y" || TaxWise_InvNo.Tostring().Trim() == "")
                {
                    lcStr = lcStr + " And isnull(TaxType,'') = " + BaseClass.v2c((cboTaxType.Text).Trim(), "C");
                }

                if (BookWise_InvNo == "Y")
                {
                    lcStr = lcStr + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                }

                int lnMax = BaseClass.GetMaxNumber("SaleMst", "InvNo", lcStr);
                ((SaleMst)(bindingSource.Current)).InvNo = lnMax;
            }

            ((SaleMst)(bindingSource.Current)).Entry = Entry;
            ((SaleMst)(bindingSource.Current)).Code = Code;

            // InvTime combines the invoice date with the current clock time in 12-hour form, such
            // as "03:45 PM", and also writes that time back into txtInvTime.
            if ((txtInvDt.Text).IsDate())
            {
                txtInvTime.Text = DateTime.Now.ToString("hh:mm tt");
                string lcInvStr = (txtInvDt.Text).ToDateTime().ToShortDateString() + " " + (txtInvTime.Text).Tostring().Trim();

                ((SaleMst)(bindingSource.Current)).InvTime = lcInvStr.ToDateTime();
            }

            #region "For Saving Last Field Values"


            // EndEdit commits pending control edits into the current SaleMst before the values
            // below are captured.
            bindingSource.EndEdit();


            LastDate = (txtInvDt.Text).ToDateTime();
            LastBookId = cboBookId.SelectedValue.ToInt32();
            LastAgentId = cboAgentId.SelectedValue.ToInt32();
            LastMode = (cboMode.Text).Tostring().Trim();
            LastTaxType = (cboTaxType.Text).Tostring().Trim();
            LastBookChr = (txtInvChr.Text).Tostring().Trim().ToUpper();

            #endregion


            // Each detail row with a positive SrNo is made current so that
            // bindingSourceDet.Current points at it; the code relies on the grid moving that
            // binding source.
            foreach (DataGridViewRow dgr in grdPurc.Rows)
            {
                if (!dgr.IsNewRow && dgr.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    // The current cell must sit in a visible column, because WinForms rejects
                    // making a hidden cell current, so ItemId is used when SrNo is hidden.
                    if (ColSrNo.Visible == true)
                    {
                        grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dgr.Index];
                    }
                    else
                    {
                        grdPurc.CurrentCell = grdPurc[ColItemId.Name, dgr.Index];
                    }
                    // A zero ItemId is stored as null with its rate cleared.
                    if ((((SaleDet)(bindingSourceDet.Current)).ItemId).ToInt32() == 0)
                    {
                        ((SaleDet)(bindingSourceDet.Current)).ItemId = null;
                        ((SaleDet)(bindingSourceDet.Current)).Rate = 0;
                    }
                    // SrNo follows grid position, so the third row gets SrNo 3, whatever value it
                    // held before.
                    if ((((SaleDet)(bindingSourceDet.Current)).ItemId).ToInt32() > 0)
                    {
                        ((SaleDet)(bindingSourceDet.Current)).SrNo = grdPurc.CurrentRow.Index + 1;
                    }
                }
            }

            // BranchId is set only when a positive branch id is active.
            if (GlobalVars.gnBranchId.ToInt32() > 0)
            {
                ((SaleMst)(bindingSource.Current)).BranchId = GlobalVars.gnBranchId;
            }

            var CompSymbol = "";
            using (var dt = new DataTable())
            {
                // CompSymbol stays empty if the company row is not found.
                var lcSql = "Select isnull(CompSymbol,'') CompSymbol from " + GlobalVars.gComDatabase + ".dbo.CompMst where isnull( CompId,0) = " + GlobalVars.gnCompId.ToString();
                BaseClass.FillTable(dt, lcSql);
                if (dt.Rows.Count > 0)
                {
                    CompSymbol = (dt.Rows[0]["CompSymbol"]).Tostring().Trim();
                }
            }
            string MonthStr = (txtInvDt.Text).ToDateTime().ToString("MMM");
            string FyStr = ((GlobalVars.FyStartDate).Year).Tostring().Trim() + "-" + ((GlobalVars.FyEndDate).Year).Tostring().Trim();
            string BillNoStr = "";
            // Numbers shorter than five digits are zero-padded: InvNo 42 gives "00042", while
            // 123456 stays "123456".
            if (((((SaleMst)(bindingSource.Current)).InvNo).Tostring().Trim().Length < 5))
            {
                BillNoStr = ((((SaleMst)(bindingSource.Current)).InvNo).ToInt32()).Tostring().PadLeft(5, '0');
            }
            else
            {
                BillNoStr = ((((SaleMst)(bindingSource.Current)).InvNo).ToInt32()).Tostring().Trim();
            }

            string InvStr = CompSymbol;
            if (InvStr != "")
            { InvStr = InvStr + "/"; }
            // With symbol "ABC", a March invoice date and InvNo 42, the result is "ABC/Mar/00042/"
            // followed by the start and end years of the financial year joined by a hyphen; an
            // empty symbol drops the leading "ABC/".
            InvStr = InvStr + MonthStr + "/" + BillNoStr + "/" + FyStr;
            ((SaleMst)(bindingSource.Current)).BillNoStr = InvStr;


        }
        #endregion
    }
}
