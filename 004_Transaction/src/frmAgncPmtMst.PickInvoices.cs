/*
 * Handles a payment or receipt record whose detail rows settle amounts against sale invoices, and
 * prints or sends the saved record. Leaving the amount box for code "APMT" calls ListFromChallan.
 * That method queries the eligible invoices and lets the user pick from a selection list. It then
 * replaces every detail row, spreads the entered amount over the picked invoices and works out GST
 * per row before UpdateValues recalculates. The header record in bindingSource.Current, the detail
 * rows in bindingSourceDet and the grdPurc grid are shared by all these handlers. Commission
 * percent and commission amount exclude each other: editing one zeroes the other.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.AgPayRecMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmAgncPmtMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs once per print file name found for the clicked control, form and menu. Each pass
        /// asks frmPrintOption how to output, then mails, opens the e-way bill status form, or
        /// prints, previews or exports the rows in the chosen range.
        /// </summary>
        private void CallPrint(object sender)
        {
            foreach (string pFileName in BaseClass.GetPrintFileName(sender, this.Name, this.MenuName))
            {
                DataRow Drow = BaseClass.GetFormExcelRow(this.Name, this.MenuName, pFileName);
                string cPrinter = "";
                int nCopy = 1;
                // The saved printer is used only when the row's DefCopy is positive; otherwise one
                // copy goes to an empty printer name.
                if (Drow != null && Drow["DefCopy"].ToInt32() > 0)
                {
                    nCopy = Drow["DefCopy"].ToInt32();
                    cPrinter = Drow["DefPrinter"].Tostring().Trim();
                }
                // An empty file name returns from the whole method, so any later file names in the
                // list are not processed.
                if (pFileName == "")
                {
                    return;
                }

                // The current serial number is passed as both the start and end of the range. The
                // dialog can change the range, which comes back in nFInvNo and nTInvNo.
                frmPrintOption Fj = new frmPrintOption(sender, txtSerialNo.Text.ToInt32(), txtSerialNo.Text.ToInt32(), txtSerialChr.Text.Trim(), "", nCopy);
                Fj.ShowDialog();
                // A cancelled or empty choice also returns rather than moving on to the next file.
                if (Fj.Tag.Tostring().Trim() == "" || Fj.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }
                bool lPreview = false;
                if (Fj.Tag.Tostring().Trim() == "Preview")
                {
                    lPreview = true;
                }
                int nCopies = Fj.nCopy;
                // The table is built from the range picked in the dialog, not from the form's own
                // serial number, and the Mail branch sends this same table.
                DataTable dtbl = GetPrintTable(Fj.nFInvNo, Fj.nTInvNo, Fj.cInvChr, Fj.cTaxType);
                if (Fj.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus Fn = new frmeMailStatus(dtbl, pFileName, "AgPayRecId");
                    Fn.ShowDialog();
                    continue;
                }
                if (Fj.Tag.Tostring().Trim() == "eWayBill")
                {
                    // The e-way bill form gets the dialog's range and book, with "SaleId" as its
                    // key column and this form's Code.
                    frmeWayBillStatus Fn = new frmeWayBillStatus(Fj.nFInvNo, Fj.nTInvNo, Fj.cInvChr, Fj.nBookId, pFileName, "SaleId", Code, "");
                    Fn.ShowDialog();
                    continue;
                }
                // An empty table only shows an alert, and the loop goes on to the next file name.
                if (dtbl.Rows.Count > 0)
                {
                    string cNarration = "";
                    cNarration = BaseClass.PDF_BillNoChr(((AgPayRecMst)bindingSource.Current).Entry.Tostring(), txtSerialNo.Text.Tostring().Trim(), txtSerialChr.Text.Tostring().Trim());
                    bool lPDF = false;
                    bool lPDFWA = false;
                    string mobNoWA = "";
                    // "PDF" is matched case-sensitively, while "PDFWA" is matched after
                    // upper-casing the tag.
                    if (Fj.Tag.Tostring().Trim() == "PDF")
                    {
                        lPDF = true;
                    }
                    else if (Fj.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                    {
                        lPDFWA = true;
                        // The mobile number comes from the selected account row. With no account
                        // selected, the method returns and skips any remaining files.
                        var row = cboAccId.SelectedItem as DataRowView;
                        if (row != null)
                        {
                            mobNoWA = row["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }
                        // A ten-character number gets "91" put in front, making twelve characters.
                        // Numbers of any other length are sent unchanged.
                        if (mobNoWA.Length.ToInt32() == 10)
                        {
                            mobNoWA = "91" + mobNoWA;
                        }
                    }
                    // PDF, WhatsApp-PDF, preview and copy count all come from the dialog choice,
                    // and the printer from the form's Excel row.
                    PrintExcelFile.OpenExcelPrint(dtbl, pFileName, "AgPayRecId", lPreview, nCopies, false, "", cPrinter, true, lPDF, lPDFWA, false, false, mobNoWA, cNarration);
                }
                else
                {
                    MessageBox.Show("Record Not Found", "Alert Message!");
                }
            }
        }

        private void grdPurc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Shows the selected book's current balance to two decimals followed by its Cr/Dr marker;
        /// for example, 1500 and "Cr" show as "1500.00 Cr". The box is cleared first, so having no
        /// selection leaves it blank.
        /// </summary>
        private void cboBookId_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextCurBalSal.Text = "";
            var row = cboBookId.SelectedItem as DataRowView;
            if (row != null)
            {
                TextCurBalSal.Text = row["CurBal"].ToDouble().ToString("0.00") + " " + row["CurCrDr"].Tostring().Trim();
            }
        }

        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            // Only a serial number that reads as zero is replaced. The next number comes from
            // GetMaxNumber over AgPayRecMst rows with the same Entry and Code, and it is written
            // both to the box and to the current record.
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string cWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int nMaxNumber = BaseClass.GetMaxNumber("AgPayRecMst", "SerialNo", cWhere);
                txtSerialNo.Text = nMaxNumber.ToString();
                ((AgPayRecMst)bindingSource.Current).SerialNo = txtSerialNo.Text.ToInt32();
            }
        }

        private void grdPurc_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtAmt_Validated(object sender, EventArgs e)
        {
            // Invoice picking starts only for code "APMT". It also needs the box to still have
            // focus and a positive amount, so that tabbing away after a save or cancel click does
            // nothing.
            if (Code == "APMT")
            {
                if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
                {
                    return;
                }
                if (txtAmt.Focused == true && txtAmt.Text.ToDouble() > 0)
                {
                    ListFromChallan();
                }
            }
        }
        /// <summary>
        /// Returns false only when the "RTRN" cheque lookup finds no record. It returns true even
        /// when the user picks no invoices, and in that case the grid is left as it was.
        /// </summary>
        private bool ListFromChallan()
        {
            bool lret = true;
            // This id feeds the left join to AgPayRecDet. Invoices already adjusted in this record
            // therefore come back with their saved detail values and ColChk set to 1.
            int nAgPayRecId = ((AgPayRecMst)bindingSource.Current).AgPayRecId.ToInt32();
            double nGrAmt = 0;
            string cWhere = "";
            // For "RTRN", looks for a stored record with the same book, account, cheque bank and
            // transaction number. Only the first match is used: its header amounts are copied into
            // the current record, and the invoice list is limited to invoices detailed under that
            // record.
            if (Code == "RTRN")
            {
                using (DataTable dtbl = new DataTable())
                {
                    string cSQLCommand = "Select isnull(AgPayRecId,0) AgPayRecId,isnull(Amt,0) Amt, isnull(AdjAmt,0) AdjAmt, isnull(CommPer,0) CommPer,isnull(CommAmt,0) CommAmt,isnull(SubAgentCommPer,0) SubAgentCommPer, isnull(SubAgentCommAmt,0) SubAgentCommAmt,isnull(AgentId,0) AgentId, isnull(PayRec,'') PayRec  from " + GlobalVars.gCurDatabase + ".dbo.AgPayRecMst Where isnull(AgPayRecMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32() + " And isnull(AgPayRecMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() + " And isnull(AgPayRecMst.ChqBankId,0) = " + cboChqBankId.SelectedValue.ToInt32() + " And isnull(AgPayRecMst.TrnsNo,'') = " + BaseClass.v2c(txtTrnsNo.Text.Trim().Tostring(), "C");
                    BaseClass.FillTable(dtbl, cSQLCommand);
                    if (dtbl.Rows.Count > 0)
                    {
                        nAgPayRecId = dtbl.Rows[0]["AgPayRecId"].ToInt32();
                        cWhere = " And isnull(AgPayRecDet.AgPayRecId,0) = " + nAgPayRecId;
                        ((AgPayRecMst)bindingSource.Current).Amt = dtbl.Rows[0]["Amt"].ToDouble();
                        ((AgPayRecMst)bindingSource.Current).AdjAmt = dtbl.Rows[0]["AdjAmt"].ToDouble();
                        ((AgPayRecMst)bindingSource.Current).CommPer = dtbl.Rows[0]["CommPer"].ToDouble();
                        ((AgPayRecMst)bindingSource.Current).CommAmt = dtbl.Rows[0]["CommAmt"].ToDouble();
                        ((AgPayRecMst)bindingSource.Current).SubAgentCommPer = dtbl.Rows[0]["SubAgentCommPer"].ToDouble();
                        ((AgPayRecMst)bindingSource.Current).SubAgentCommAmt = dtbl.Rows[0]["SubAgentCommAmt"].ToDouble();
                        // AgentId is copied only when positive, so a zero in the found row keeps
                        // the current agent.
                        if (dtbl.Rows[0]["AgentId"].ToInt32() > 0)
                        {
                            ((AgPayRecMst)bindingSource.Current).AgentId = dtbl.Rows[0]["AgentId"].ToInt32();
                        }
                        ((AgPayRecMst)bindingSource.Current).PayRec = dtbl.Rows[0]["PayRec"].Tostring().Trim();
                        // The properties were set directly on the object, so the bound controls
                        // are refreshed here to show them.
                        bindingSource.ResetCurrentItem();

                    }
                    else
                    {
                        MessageBox.Show("This Cheque number not found", "Alert Message!");
                        return false;
                    }
                }
            }
            else
            {
                // Every code other than "RTRN" lists only invoices that still have a positive
                // stored balance.
                cWhere = " And isnull(SaleMst.BalAmt,0) > 0 ";
            }

            string cSelectionCommand;
            cSelectionCommand = "Select  case when isnull(AgPayRecDet.AgPayRecDetId,0) > 0 then 1 else 0 end ColChk, isnull(SaleMst.InvNo,0) InvNo,convert(varchar(10),SaleMst.InvDt,3) InvDate,isnull(AccMst.AccName,'') BuyerName, isnull(BookMst.AccName,'') SellerName, isnull(AgPayRecDet.AdjAmt,0) AdjAmt, case when isnull(SaleMst.PrevRtnTAmt,0) > 0 then Round(isnull(saleMst.TAmt,0) - isnull(SaleMst.PrevRtnTAmt,0),0) Else isnull(saleMst.TAmt,0) end TAmt, isnull(SaleMst.TGAmt,0) TGAmt,  isnull(AgPayRecDet.DiscPer,0) DiscPer,isnull(AgPayRecDet.DiscAmt,0) DiscAmt,isnull(AgPayRecDet.RdPer,0) RdPer, isnull(AgPayRecDet.RdAmt,0) RdAmt,isnull(AgPayRecDet.AgentCommPer,0) AgentCommPer,isnull(AgPayRecDet.AgentCommAmt,0) AgentCommAmt, isnull(AgPayRecDet.BankCommAmt,0) BankCommAmt,isnull(AgPayRecDet.ClaimAmt,0) ClaimAmt, isnull(AgPayRecDet.VatavPer,0) VatavPer,isnull(AgPayRecDet.VatavAmt,0) VatavAmt,isnull(AgPayRecDet.GRAmt,0) GRAmt, isnull(SaleMst.InvNo,0) InvNo, isnull(SaleMst.NetAmt,0) NetAmt,isnull(SaleMst.PrevRecAmt,0) + isnull(SaleMst.RecAmt,0) as RecAmt, ( isnull(SaleMst.PrevReturnAmt,0) + isnull(SaleMst.ReturnAmt,0)) - isnull(AgPayRecDet.AdjAmt,0) as RetAmt, Round( isnull(SaleMst.NetAmt,0) - ( isnull(SaleMst.PrevRecAmt,0) + isnull(SaleMst.RecAmt,0) )  - ( isnull(SaleMst.PrevReturnAmt,0) + isnull(SaleMst.ReturnAmt,0)) - isnull(AgPayRecDet.AdjAmt,0),2) BalAmt, isnull(SaleMst.Status,'') Status, case when isnull(SaleDet.SGstPer,0) > 0 then round(isnull(SaleDet.SGstPer,0) + isnull(SaleDet.CGstPer,0),2) else isnull(SaleDet.IGstPer,0) End GstPer,  isnull(SaleMst.SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId and SaleDet.srno = 1 left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AgPayRecDet on AgPayRecDet.SaleId = SaleMst.SaleId                                                            And AgPayRecDet.AgPayRecId = " + nAgPayRecId + " where isnull(SaleMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32() + " " + cWhere + "  And isnull(SaleMst.BookId,0) = " + cboBookId.SelectedValue.ToInt32() + " And convert(date,SaleMst.InvDt,106) <= " + BaseClass.v2c(txtSerialDt.Text.Tostring(), "D");

            // The dialog receives the query, this form's name, the code and the amount box's name,
            // and hands back the chosen rows in Result.
            frmSelectionList f = new frmSelectionList(
                                                            cSelectionCommand,
                                                            this.Name,
                                                            Code,
                                                            txtAmt.Name
                                                     );

            f.ShowDialog();

            if (f.Result != null && f.Result.Count > 0)
            {
                // Rows are deleted from last to first, so removing one does not shift the index of
                // rows not yet visited. Each row is made current so the service and RemoveCurrent
                // act on that row, and the empty new-row placeholder is skipped.
                for (int I = this.grdPurc.Rows.Count; I >= 1; I--)
                {
                    if (!grdPurc.Rows[I - 1].IsNewRow)
                    {
                        grdPurc.CurrentCell = grdPurc[0, I - 1];
                        AgPayRecmstService.DeleteAgPayRecDet((AgPayRecDet)bindingSourceDet.Current);
                        bindingSourceDet.RemoveCurrent();
                    }
                }
                this.bindingSourceDet.CurrencyManager.Refresh();

                // nAmt holds the part of the entered amount not yet assigned. In Add mode it
                // shrinks as each invoice takes its share. The grid is disabled while rows are
                // filled and restored to its earlier state afterwards.
                double nAmt = txtAmt.Text.ToDouble();
                bool lEnabled = grdPurc.Enabled;
                grdPurc.Enabled = false;
                double tTAmt = 0.0;
                for (int I = 0; I < f.Result.Count; I++)
                {
                    // AddNew makes the new detail row current, so every following assignment to
                    // bindingSourceDet.Current fills that row.
                    this.bindingSourceDet.AddNew();
                    ((AgPayRecDet)bindingSourceDet.Current).SaleID = f.Result[I]["SaleId"].ToInt32();
                    ((AgPayRecDet)bindingSourceDet.Current).AdjAmt = f.Result[I]["AdjAmt"].ToDouble();
                    ((AgPayRecDet)bindingSourceDet.Current).DiscPer = f.Result[I]["DiscPer"].ToDouble();
                    ((AgPayRecDet)bindingSourceDet.Current).DiscAmt = f.Result[I]["DiscAmt"].ToDouble();
                    ((AgPayRecDet)bindingSourceDet.Current).RDPer = f.Result[I]["RdPer"].ToDouble();
                    ((AgPayRecDet)bindingSourceDet.Current).RDAmt = f.Result[I]["RdAmt"].ToDouble();
                    ((AgPayRecDet)bindingSourceDet.Current).AgentCommPer = f.Result[I]["AgentCommPer"].ToDouble();
                    ((AgPayRecDet)bindingSourceDet.Current).AgentCommAmt = f.Result[I]["AgentCommAmt"].ToDouble();
                    ((AgPayRecDet)bindingSourceDet.Current).BankCommAmt = f.Result[I]["BankCommAmt"].ToDouble();
                    ((AgPayRecDet)bindingSourceDet.Current).ClaimAmt = f.Result[I]["ClaimAmt"].ToDouble();
                    ((AgPayRecDet)bindingSourceDet.Current).VatavPer = f.Result[I]["VatavPer"].ToDouble();
                    ((AgPayRecDet)bindingSourceDet.Current).VatavAmt = f.Result[I]["VatavAmt"].ToDouble();
                    ((AgPayRecDet)bindingSourceDet.Current).GRAmt = f.Result[I]["GrAmt"].ToDouble();
                    ((AgPayRecDet)bindingSourceDet.Current).GstPer = f.Result[I]["GstPer"].ToDouble();
                    ((AgPayRecDet)bindingSourceDet.Current).GstAmt = 0;
                    double BalAmt = 0;
                    double NetAmt = 0;
                    using (DataTable dt = new DataTable())
                    {
                        // Re-reads the invoice's stored BalAmt and NetAmt from SaleMst, not the
                        // balance computed in the selection query. If no row is found, both stay 0
                        // and the invoice cells are not set.
                        string ecmd = "Select isnull(SaleMst.InvNo,0) InvNo,isnull(SaleMst.SerialNo,0) SerialNo, isnull(SaleMst.NetAmt,0) NetAmt, isnull(BalAmt,0) BalAmt from " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(SaleId,0) = " + ((AgPayRecDet)bindingSourceDet.Current).SaleID.ToInt32();
                        BaseClass.FillTable(dt, ecmd);
                        if (dt.Rows.Count > 0)
                        {
                            BalAmt = dt.Rows[0]["BalAmt"].ToDouble();
                            NetAmt = dt.Rows[0]["NetAmt"].ToDouble();
                            grdPurc[ColInvNo.Name, I].Value = dt.Rows[0]["InvNo"].ToInt32();
                            grdPurc[ColSaleSrNo.Name, I].Value = dt.Rows[0]["SerialNo"].ToInt32();
                            grdPurc[ColNetAmt.Name, I].Value = dt.Rows[0]["NetAmt"].ToDouble();
                        }
                    }
                    double RecAmt = f.Result[I]["RecAmt"].ToDouble();
                    tTAmt = f.Result[I]["TAmt"].ToDouble();
                    grdPurc[ColRecAmt.Name, I].Value = RecAmt;
                    // In Add mode the amount is handed out greedily, each invoice taking the
                    // smaller of the remainder and its balance. For example, 1000 against balances
                    // of 600 and 700 gives 600 and then 400, and any later invoices get 0.
                    if (nAddEditMode == (int)AddEditMode.Add)
                    {
                        grdPurc[ColBalAmt.Name, I].Value = BalAmt;
                        double nBalAmt = BalAmt;
                        // With commission on basic set to "Y", a negative stored balance is
                        // replaced by the whole remaining amount, so that invoice absorbs
                        // everything left.
                        if (txtCommOnBasic.Text.Tostring().Trim().ToUpper() == "Y")
                        {
                            grdPurc[ColBalAmt.Name, I].Value = BalAmt;
                            nBalAmt = BalAmt;
                            if (nBalAmt < 0)
                            {
                                nBalAmt = nAmt;
                            }
                        }

                        if (nAmt >= nBalAmt)
                        {
                            ((AgPayRecDet)bindingSourceDet.Current).AdjAmt = nBalAmt;
                            nAmt = nAmt - nBalAmt;
                        }
                        else
                        {
                            ((AgPayRecDet)bindingSourceDet.Current).AdjAmt = nAmt;
                            nAmt = 0;
                        }

                        // Runs the grid's validation logic directly, with no sender or event args,
                        // to recalculate the row just filled.
                        grdPurc_CellValidated(null, null);

                        // The shown balance becomes NetAmt minus earlier receipts minus this
                        // adjustment; for example, 1000 - (300 + 400) gives 300.
                        double tBalAmt = NetAmt - (RecAmt + ((AgPayRecDet)bindingSourceDet.Current).AdjAmt.ToDouble());
                        grdPurc[ColBalAmt.Name, I].Value = tBalAmt;
                    }
                    else
                    {
                        // Outside Add mode nAmt is never reduced, so every row's balance cell
                        // shows the full entered amount.
                        grdPurc[ColBalAmt.Name, I].Value = nAmt;
                    }
                    // With commission on basic set to "Y", GstAmt is based on sale returns
                    // adjusted against this invoice instead of a GST split.
                    if (txtCommOnBasic.Text.Tostring().Trim().ToUpper() == "Y")
                    {
                        nGrAmt = 0;
                        int nSaleId = ((AgPayRecDet)bindingSourceDet.Current).SaleID.ToInt32();
                        string cSaleStatus = "";
                        double tRetBalanceAmt = 0;
                        double tRetTAmt = 0;
                        using (DataTable dtbl = new DataTable())
                        {
                            int nSaleRtnId = 0;
                            using (DataTable dtbl1 = new DataTable())
                            {
                                string cSQLCommand = "Select isnull(SaleRtnId,0) SaleRtnId from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet Where isnull(SaleId,0) = " + nSaleId + " And isnull(SaleRtnAdjDet.AdjAmt,0) > 0";
                                BaseClass.FillTable(dtbl1, cSQLCommand);
                                // When a sale return is adjusted against this invoice, tTAmt
                                // restarts at 0. It then becomes the sum of TAmt over every
                                // invoice adjusted by that return, and the status and return total
                                // are taken from the last row read.
                                if (dtbl1.Rows.Count > 0)
                                {
                                    tTAmt = 0;
                                    nSaleRtnId = dtbl1.Rows[0]["SaleRtnId"].ToInt32();
                                }

                                cSQLCommand = "Select isnull(SaleMst.Status,'') Status,isnull(SaleMst.TAmt,0) TAmt, isnull(SaleMst.RecAmt,0) RecAmt,isnull(SaleMst.PrevRecAmt,0) PrevRecAmt, isnull(SaleRtnMst.TAmt,0) RetTAmt From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet left join  " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleRtnAdjDet.SaleId left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnAdjDet.SaleRtnId Where isnull(SaleRtnAdjDet.SaleRtnId,0) = " + nSaleRtnId + " And isnull(SaleRtnAdjDet.AdjAmt,0) > 0";
                                BaseClass.FillTable(dtbl, cSQLCommand);
                                foreach (DataRow DRow in dtbl.Rows)
                                {
                                    cSaleStatus = DRow["Status"].Tostring().Trim().ToUpper();
                                    tRetBalanceAmt = DRow["RetTAmt"].ToDouble();
                                    tTAmt = tTAmt + DRow["TAmt"].ToDouble();
                                }
                            }
                        }
                        // An invoice with no status found is treated as "P".
                        if (cSaleStatus == "")
                        {
                            cSaleStatus = "P";
                        }

                        // The amount is rounded to a whole number: for example, TAmt 5000 less
                        // receipts 1000 and a return total of 1500 gives 2500.
                        nGrAmt = Math.Round(tTAmt - (tRetTAmt + RecAmt + tRetBalanceAmt)).ToDouble();
                        if (tRetBalanceAmt > 0)
                        {
                            // The unclamped figure is kept in txtCommPer.Tag, but only when a
                            // return total is positive.
                            txtCommPer.Tag = nGrAmt;
                        }

                        // A negative result is clamped to 0 before it is used as a GST amount.
                        if (nGrAmt < 0)
                            nGrAmt = 0;

                        // A row whose balance cell reads 0 gets the whole figure as GstAmt. Any
                        // other row is capped at its adjusted amount, so an adjustment of 2000
                        // against 2500 gives 2000. The GST cell is zeroed in both cases.
                        if (grdPurc.CurrentRow.Cells[ColBalAmt.Name].Value.ToDouble() == 0)
                        {
                            grdPurc.CurrentRow.Cells[ColGstAmt.Name].Value = 0d;
                            ((AgPayRecDet)bindingSourceDet.Current).GstAmt = nGrAmt;
                        }
                        else
                        {
                            double ngstAmt = grdPurc.CurrentRow.Cells[ColAdjAmt.Name].Value.ToDouble();
                            if (nGrAmt < ngstAmt)
                            {
                                ngstAmt = nGrAmt;
                            }
                            grdPurc.CurrentRow.Cells[ColGstAmt.Name].Value = 0d;
                            ((AgPayRecDet)bindingSourceDet.Current).GstAmt = ngstAmt;
                        }
                    }
                    else
                    {
                        // Otherwise the adjusted amount is treated as GST-inclusive. With 18
                        // percent the divisor is 1.18, so 1180 splits into a basic of 1000 and GST
                        // of 180. GstAmt stays 0 when GstPer is 0 or the adjusted amount is not
                        // positive.
                        double ngstAmt = 0;
                        if (f.Result[I]["GstPer"].ToDouble() > 0)
                        {
                            double nBasicPlusGst = ((AgPayRecDet)bindingSourceDet.Current).AdjAmt.ToDouble();

                            if (nBasicPlusGst > 0)
                            {
                                double tGstPer = Math.Round((100 + f.Result[I]["GstPer"].ToDouble()) / 100, 4);
                                nGrAmt = Math.Round(nBasicPlusGst / tGstPer, 2).ToDouble();

                                ngstAmt = Math.Round(nGrAmt * f.Result[I]["GstPer"].ToDouble() / 100, 2);
                                ((AgPayRecDet)bindingSourceDet.Current).GstAmt = ngstAmt;
                            }
                        }
                    }
                }

                // Once all rows are added, the grid's enabled state is restored and UpdateValues
                // recalculates the record from the new rows.
                grdPurc.Enabled = lEnabled;
                UpdateValues();
            }
            return lret;
        }

        private void txtCommAmt_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter stores the remarks on the record straight away and moves focus to the Save
            // button.
            if (e.KeyCode == Keys.Enter)
            {
                ((AgPayRecMst)bindingSource.Current).Remarks = txtRemarks.Text.Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        private void txtCommPer_Enter(object sender, EventArgs e)
        {
            // The grid stays disabled while commission percent has focus and is enabled again when
            // remarks gets focus.
            grdPurc.Enabled = false;
        }

        private void txtRemarks_Enter(object sender, EventArgs e)
        {
            grdPurc.Enabled = true;
        }

        private void txtCommPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            // A percent typed by the user clears the commission amount, so UpdateValues works from
            // the percent alone. The Save/Cancel check stops this from running while the record is
            // being saved or discarded.
            if (txtCommPer.Focused == true)
            {
                ((AgPayRecMst)bindingSource.Current).CommAmt = 0;
                txtCommAmt.Text = "0.00";
                UpdateValues();
            }
        }

        private void txtCommAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            // The mirror of the percent handler: a typed commission amount clears the percent
            // before the totals are recalculated.
            if (txtCommAmt.Focused == true)
            {
                ((AgPayRecMst)bindingSource.Current).CommPer = 0;
                txtCommPer.Text = "0.00";
                UpdateValues();
            }
        }
    }
}
