/*
 * Handles output and field checks for the job bill entry form, whose current record is the PurcMst
 * object at bindingSource.Current. The print path runs from the print handler to CallPrint, which
 * shows frmPrintOption for each print file. GetPrintTable then builds one flat header-plus-detail
 * table for the chosen serial range, and the chosen mode sends that table to mail, e-way bill or
 * the Excel-based print/PDF routine. The remaining handlers check combo and date input and copy
 * derived values (TDS rate, series character, invoice date, payable amount, status) into both the
 * text boxes and the bound record. Most of them first return when the navigator's Save or Cancel
 * button is checked, and only act while their own control has focus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Data;

using System.ComponentModel;
using Transaction.Models.PurcMst;
using System.Data.SqlClient;
using Liabrary;

namespace Transaction
{
    public partial class frmJobBillMst : frmNavigation
    {
        /// <summary>
        /// Runs the whole print dialog flow once for each print file name configured for this form
        /// and menu, so a form with two layouts shows the option popup twice.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> fileNames = Liabrary.BaseClass.GetPrintFileName(sender, this.Name, MenuName).ToList();

            foreach (string fileName in fileNames)
            {
                // Defaults to one copy and an empty printer name when the form has no settings row
                // for this file, or when its DefCopy is zero or less; the printer name is only
                // read when DefCopy is positive.
                string curPrinter = "";
                int copies = 1;
                DataRow row = BaseClass.GetFormExcelRow(this.Name, this.MenuName, fileName);
                if (row != null && row["DefCopy"].ToInt32() > 0)
                {
                    copies = row["DefCopy"].ToInt32();
                    curPrinter = row["DefPrinter"].Tostring().Trim();
                }
                // An empty file name ends the method, not just this iteration, so any later file
                // names in the list are not processed.
                if (fileName == "")
                    return;
                // The popup opens with both the from and to serial set to the current bill's
                // serial number, plus the default copy count; the user may widen the range there.
                var Popup = new frmPrintOption(sender, ((ZalverioTextBox)txtSerialNo).Text.ToInt32(), ((ZalverioTextBox)txtSerialNo).Text.ToInt32(), "", "", copies);
                Popup.ShowDialog();
                // The popup reports the user's choice through its Tag: empty or "Cancel" ends
                // printing for every remaining file, while "Preview", "Mail", "eWayBill", "PDF"
                // and "PDFWA" pick the output below.
                if (Popup.Tag.Tostring().Trim() == "" || Popup.Tag.Tostring().Trim() == "Cancel")
                    return;

                bool Preview = false;
                if (Popup.Tag.Tostring().Trim() == "Preview")
                    Preview = true;

                // The copy count comes from the popup, so the user's entry overrides the DefCopy
                // value read earlier.
                int copy = Popup.nCopy;

                DataTable dt = null;
                // The table is fetched for the popup's serial range, series character and tax type
                // before the mode is checked, so it is loaded even in eWayBill mode, which does
                // not pass it on.
                dt = this.GetPrintTable(Popup.nFInvNo, Popup.nTInvNo, Popup.cInvChr, Popup.cTaxType);

                // Mail mode hands the full table to the mail status dialog along with "PurcId" as
                // the key column name; the row count is not checked on this path.
                if (Popup.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus dlgform = new frmeMailStatus(dt, fileName, "PurcId");
                    dlgform.ShowDialog();
                }
                else if (Popup.Tag.Tostring().Trim() == "eWayBill")
                {
                    // E-way bill mode passes the range and book from the popup rather than the
                    // fetched rows, together with the form's Code.
                    frmeWayBillStatus dlgform = new frmeWayBillStatus(Popup.nFInvNo, Popup.nTInvNo, Popup.cInvChr, Popup.nBookId, fileName, "SaleId", Code);
                    dlgform.ShowDialog();
                }
                else
                    if (dt.Rows.Count > 0)
                    {
                        string cBillNoChr = "";
                        // The bill number text used for the output is built from the current
                        // record's Entry, serial number and series character, even when the popup
                        // range covers several bills.
                        cBillNoChr = Liabrary.BaseClass.PDF_BillNoChr(((PurcMst)bindingSource.Current).Entry.Tostring(), ((ZalverioTextBox)txtSerialNo).Text.Tostring().Trim(), ((ZalverioTextBox)txtSerialChr).Text.Tostring().Trim());

                        bool isPDF = false;
                        bool isWAPDF = false;
                        string waNo = "";
                        // "PDF" is compared exactly, while "PDFWA" is compared after upper-casing,
                        // so "pdfwa" also selects that mode.
                        if (Popup.Tag.Tostring().Trim() == "PDF") { isPDF = true; }
                        else if (Popup.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                        {
                            isWAPDF = true;
                            // In PDFWA mode the phone number comes from the MobNo column of the
                            // party selected in cboAccId; if no party is selected, a message is
                            // shown and the method ends for all remaining files.
                            DataRowView dataviewrow = (DataRowView)(System.Data.DataRowView)cboAccId.SelectedItem;
                            if (dataviewrow != null)
                                waNo = dataviewrow["MobNo"].ToString().Trim();
                            else
                            {
                                MessageBox.Show("Mobile Number not found. ");
                                return;
                            }
                            // Only a number of exactly ten digits gets "91" put in front; for
                            // example "9876543210" becomes "919876543210", while a number that is
                            // already twelve digits long is left unchanged.
                            if (waNo.Length.ToInt32() == 10)
                            {
                                waNo = "91" + waNo;
                            }
                        }

                        // Print, preview and both PDF modes all end here; the isPDF and isWAPDF
                        // flags choose the output and the configured printer is used when it is
                        // not empty.
                        Liabrary.PrintExcelFile.OpenExcelPrint(dt, fileName, "PurcId", Preview, copy, false, "", curPrinter, true, isPDF, isWAPDF, false, false, waNo, cBillNoChr);
                    }
                    else
                        MessageBox.Show("Record Not Found", "Alert Message!");
            }
        }

        /// <summary>
        /// Builds one row per bill detail line, with bill header, party, agent, book, company and
        /// per-bill total columns repeated on every row, for bills whose SerialNo falls in the
        /// inclusive range nFInvNo..nTInvNo.
        /// </summary>
        private DataTable GetPrintTable(Int32 nFInvNo, Int32 nTInvNo, String cInvChr, string cTaxType = "")
        {
            string Fld1 = "";
            string Fld2 = "";
            List<string> cFld = new List<string>();
            // Fld1 and Fld2 are filled with extra select-list text that is spliced into the query
            // after the Month column, and cFld with the names of the columns to total per bill
            // further below.
            BaseClass.GetGSTString(ref Fld1, ref Fld2, ref cFld, "PurcDet");


            DataTable dt = new DataTable();
            // Company details from GlobalVars are written into the SQL as quoted literals through
            // SqlText; dates are written as short-date text, and database columns use CONVERT
            // style 3 so they read dd/mm/yy. AccMst is joined three times, under the aliases
            // BookMst, AccMst and AgentMst, for the book, the party and the agent. Detail lines
            // reach JobIssMst through MillRcvdDet and MillSentMst to get the job issue date. The
            // SumDet subquery totals pieces, cuts, quantity, metres, weight and amount per PurcId.
            // Rows are limited to the form's Entry and Code and sorted by InvNo as text.
            String SqlStr = "Select isnull(PurcMst.PurcId,0) PurcId, '" + SqlText(GlobalVars.gcCompName) + "'" +
                            "as CompanyName,'" + SqlText(Liabrary.GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(Liabrary.GlobalVars.gCurrUserName) + "' UserName," +
                            "'" + SqlText(Liabrary.GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" +
                            SqlText(Liabrary.GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState," +
                            "'" + SqlText(Liabrary.GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(Liabrary.GlobalVars.gcCompCaption) + "' as CompCaption,'" +
                            SqlText(Liabrary.GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName," +
                            "'" + SqlText(Liabrary.GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(Liabrary.GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
                            "'" + SqlText(Liabrary.GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                            "'" + SqlText(Liabrary.GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Liabrary.GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" +
                            SqlText(Liabrary.GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(Liabrary.GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" +
                            Liabrary.GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" +
                            Liabrary.GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, ( select CompLogo from " + Liabrary.GlobalVars.gComDatabase + ".dbo.CompMst " +
                            " where compMst.CompId = " + Liabrary.GlobalVars.gnCompId + ") as CompLogo, " +
                            "isnull(PurcMst.SerialNo,0) InvNo,convert(varchar(10),PurcMst.SerialDt,3) SerialDt," +
                            "isnull(PurcMst.InvNo,'') InvNo,convert(varchar(10),PurcMst.InvDt,3) InvDt, isnull(BookMst.AccName,'') BookName,  " +
                            "isnull(AccMst.eMail,'') eMail, isnull(AccMst.AccName,'') AccName, isnull(AccMst.FullName,'') AccFullName, " +
                            "isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName, " +
                            " isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.TinNo,'') TinNo," +
                            "isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.PAN,'') AccPan, isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo, " +
                            "isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, " +
                            "isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(CityMst.CityName,'') CityName, isnull(AgentMst.AccName,'') AgentName," +
                            "isnull(PurcMst.IsRcm,'') IsRcm, " +
                            "isnull(PurcMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName, " +
                            "isnull(PurcMst.CashCredit,'') CashCredit,isnull(PurcMst.RdUrd,'') RdUrd,isnull(PurcMst.LocalOgs,'') LocalOgs,isnull(PurcMst.LrNo,'') LrNo," +
                            "convert(varchar(10),JobIssMst.SerialDt,3) JobIssDt,isnull(LotMst.LotNo,0) LotNo,"+
                            "convert(varchar(10),PurcMst.LrDt,3) LrDt,isnull(PurcMst.TAmt,0) TAmt," +
                            "isnull(PurcMst.TDiscAmt,0) TDiscAmt,isnull(PurcMst.TVatAmt,0) TVatAmt,isnull(PurcMst.TGAmt,0) TGAmt," +
                            "isnull(PurcMst.LessPer,0) LessPer,isnull(PurcMst.LessAmt,0) LessAmt,isnull(PurcMst.AddPer,0) AddPer," +
                            "isnull(PurcMst.AddAmt,0) AddAmt,isnull(PurcMst.VatavPer,0) VatavPer,isnull(PurcMst.VatavAmt,0) VatavAmt," +
                            "isnull(PurcMst.ClaimAmt,0) ClaimAmt,isnull(PurcMst.TdsPer,0) TdsPer,isnull(PurcMst.TdsAmt,0) TdsAmt," +
                            "isnull(PurcMst.NetAmt,0) NetAmt,isnull(PurcMst.RndOffAmt,0) RndOffAmt, isnull(PurcMst.PaybleAmt,0) PaybleAmt," +
                            "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode, " +
                            "isnull(FItemMst.ItemName,'') FItemName,isnull(FItemMst.ItemCode,'') FItemCode,isnull(PurcDet.SrNo,0) SrNo," +
                            "isnull(PurcDet.Pcs,0) Pcs,isnull(PurcDet.Mtr,0) Mtr,isnull(PurcDet.Cut,0) Cut,isnull(PurcDet.Qty,0) Qty,isnull(PurcDet.Wt,0) Wt,isnull(PurcDet.Rate,0) Rate," +
                            "isnull(PurcDet.FPcs,0) FPcs,isnull(PurcDet.FCut,0) FCut,isnull(PurcDet.FMtr,0) FMtr,isnull(PurcDet.FWt,0) FWt, "+
                            "isnull(PurcDet.RRate,0) RRate, isnull(PurcDet.RateApp,'') RateApp,isnull(PurcDet.Amt,0) Amt," +
                            "isnull(PurcDet.AddPer,0) AddPer, isnull(PurcDet.AddAmt,0) AddAmt, isnull(PurcDet.DiscPer,0) DiscPer," +
                            "isnull(PurcDet.DiscAmt,0) DiscAmt, isnull(PurcDet.Disc1Per,0) Disc1Per, isnull(PurcDet.Disc1Amt,0) Disc1Amt," +
                            "isnull(PurcDet.Disc2Per,0) Disc2Per, isnull(PurcDet.Disc2Amt,0) Disc2Amt, " +
                            "isnull(PurcDet.VatPer,0) VatPer,isnull(PurcDet.VatAmt,0) VatAmt,isnull(PurcDet.CessPer,0) CessPer," +
                            "isnull(PurcDet.CessAmt,0) CessAmt,isnull(PurcDet.GAmt,0) GAmt,isnull(PurcDet.Remarks,'') GridRemarks," +
                            "isnull(PurcDet.SGstPer,0) SGstPer,isnull(PurcDet.SGstAmt,0) SGstAmt," +
                            "isnull(PurcDet.CGstPer,0) CGstPer,isnull(PurcDet.CGstAmt,0) CGstAmt," +
                            "isnull(PurcDet.IGstPer,0) IGstPer,isnull(PurcDet.IGstAmt,0) IGstAmt," +
                            " isnull(PurcDet.Days,0) Days,isnull(PurcDet.Month,0) Month," + Fld1 + Fld2 +
                            " isnull(SumDet.TotPcs,0) TotPcs, " +
                            "isnull(SumDet.TotCut,0) TotCut,isnull(SumDet.TotQty,0) TotQty,isnull(SumDet.TotMtr,0) TotMtr," +
                            "isnull(SumDet.TotWt,0) TotWt,isnull(SumDet.TotFPcs,0) TotFPcs, isnull(SumDet.TotFCut,0) TotFCut, " +
                            "isnull(SumDet.TotFMtr,0) TotFMtr,isnull(SumDet.TotFWt,0) TotFWt, isnull(SumDet.TotAmt,0) TotAmt " +

                            "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId " +
                            "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdDetId = PurcDet.MillRcvdDetId " +
                            "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.MillSentId = MillRcvdDet.MillSentId " +
                            "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.JobIssMst on JobIssMst.JobIssId = MillSentMst.JobIssId " +
                            "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId "+
                            "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = PurcMst.AccId " +
                            "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst.AgentId " +
                            "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId  " +
                            "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst FItemMst on FItemMst.ItemId = PurcDet.FItemId " +
                            "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = PurcDet.LotId " +
                            "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                            "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                            "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                            "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                            "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = PurcMst.TransportId " +
                            "left join " +
                            "( select sumDet.PurcId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, " +
                            "            isnull(Sum(SumDet.Mtr),0) TotMtr,isnull(Sum(SumDet.Wt),0) TotWt,isnull(Sum(SumDet.FPcs),0) TotFPcs, " +
                            "            isnull(Sum(SumDet.FCut),0) TotFCut,isnull(Sum(SumDet.FMtr),0) TotFMtr,isnull(Sum(SumDet.FWt),0) TotFWt,isnull(Sum(SumDet.Amt),0) TotAmt " +
                            "             From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet SumDet " +
                            "             left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = SumDet.PurcId" +
                            "             where SumDet.PurcId = PurcMst.PurcId group by SumDet.PurcId) " +
                            "             SumDet on SumDet.PurcId = PurcMst.PurcId " +
                            "where isnull(PurcMst.SerialNo,0) between " + nFInvNo + " And " + nTInvNo + " And isnull(PurcMst.Entry,'') = " + BaseClass.v2c(Entry, "C") +
                            " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + " order by isnull(PurcMst.InvNo,'')";
            // After FillTable, dt holds every detail row; a bill with no detail rows still gives
            // one row, because PurcDet is left-joined.
            Liabrary.BaseClass.FillTable(dt, SqlStr);

            // Collects each distinct PurcId once; Field<Int32> needs a non-null integer, which the
            // isnull(PurcMst.PurcId,0) in the select list provides.
            var values = from row in dt.AsEnumerable()
                         group row by row.Field<Int32>("PurcId") into g
                         select new { IdFldValue = g.Key };

            // For each bill, every cFld column that exists in the result is summed over that
            // bill's rows, and the total is written into the matching "Sum"+name column of each of
            // those rows. For example, a bill with three rows holding 10, 20 and 30 gets 60 in the
            // Sum column of all three.
            foreach (var idfld in values)
            {
                Int32 id = idfld.IdFldValue.ToInt32();

                foreach (string val in cFld)
                {
                    string col = val.Tostring().Trim();
                    // The filter narrows the default view to one bill so that only its rows get
                    // that bill's total.
                    dt.DefaultView.RowFilter = "PurcId = " + id;
                    foreach (DataRowView Dview in dt.DefaultView)
                    {
                        // Only the presence of the source column is checked; writing the total
                        // also needs a column named "Sum" plus that name to exist in the result.
                        if (dt.Columns[col] != null)
                        {
                            double dTot = dt.Compute("Sum([" + col + "])", "PurcId = " + id).ToDouble();
                            Dview["Sum" + col] = dTot;
                        }
                    }
                }
            }
            // Clearing the filter leaves the default view showing every row for whoever uses the
            // table next.
            dt.DefaultView.RowFilter = null;



            return dt;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// A'B becomes A''B.
        /// </summary>
        private static string SqlText(object value)
        {
            return value.Tostring().Replace("'", "''");
        }

        private void frmJobBillMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);

        }
        /// <summary>
        /// Checks the jobber (party) when leaving cboAccId, and in Add or Edit mode copies the
        /// party's TDS rate into the bill.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // The focus check keeps these prompts from appearing when validation is fired while
            // focus is somewhere else.
            if (((ZalverioMultiCombo)cboAccId).Focused)
            {
                System.Data.DataRowView dataviewrow = (System.Data.DataRowView)((System.Windows.Forms.ComboBox)cboAccId).SelectedItem;
                if (dataviewrow != null)
                {
                    // A party flagged "Y" in BlackList needs the user's confirmation; answering No
                    // cancels validation, which keeps the focus on the combo and skips the TDS
                    // copy below.
                    if (dataviewrow["BlackList"].Tostring().Trim().ToUpper() == "Y")
                    {
                        if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                    // A blank state only warns; validation is not cancelled, so the user can still
                    // leave the field.
                    if (dataviewrow["StateName"].Tostring() == "")
                    {
                        MessageBox.Show(this, "State can not be blank...\nMendatory for GST", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
                // A blank jobber shows a message and refocuses the combo without setting e.Cancel.
                if (((ZalverioMultiCombo)cboAccId).Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Jobber should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    ((ZalverioMultiCombo)cboAccId).Focus();
                }
            }

            if (((ZalverioMultiCombo)cboAccId).Focused)
            {
                // The TDS rate is only copied while adding or editing, so browsing records never
                // changes the stored TDSPer. For example, a TdsRate of 1 is shown as "1.00".
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    System.Data.DataRowView dataviewrow = ((System.Windows.Forms.ComboBox)cboAccId).SelectedItem as System.Data.DataRowView;
                    if (dataviewrow != null)
                    {
                        ((PurcMst)bindingSource.Current).TDSPer = dataviewrow["TdsRate"].ToDouble();
                        ((ZalverioTextBox)txtTDSPer).Text = dataviewrow["TdsRate"].ToDouble().ToString("0.00");
                    }
                }
            }
        }

        /// <summary>
        /// Before an edit starts, warns when other records refer to this bill, and cancels the edit
        /// if the user answers No.
        /// </summary>
        private void frmJobBillMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                // FindRelatedData is called with the bill's PurcId, the "PURCMST" table name and
                // the form's Entry and Code.
                if (BaseClass.FindRelatedData(((PurcMst)bindingSource.Current).PurcId.ToInt32(), "PURCMST", Entry, Code))
                {
                    if (MessageBox.Show(this, "this Job Bill has transaction \nDo you want to continue ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Blocks deletion of a bill that other records refer to, without showing any message here.
        /// </summary>
        private void frmJobBillMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                // The bill's MillRcvdId is stored in nMillRcvdIdAfterDel before the related-data
                // check, so the field is set even when the delete is cancelled.
                nMillRcvdIdAfterDel = ((PurcMst)bindingSource.Current).MillRcvdId.ToInt32();
                if (BaseClass.FindRelatedData(((PurcMst)bindingSource.Current).PurcId.ToInt32(), "PURCMST", Entry, Code))
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Runs after the book combo has been validated, so it cannot cancel leaving the field; a
        /// blank book only shows a message and takes the focus back.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (((ZalverioMultiCombo)cboBookId).Focused)
            {
                if (((ZalverioMultiCombo)cboBookId).Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Jobwork Book should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    ((ZalverioMultiCombo)cboBookId).Focus();
                    return;
                }
                // The series character is filled from the book's BookChr, upper-cased, only while
                // it is still empty, so a series the user already typed is kept. It is written to
                // both the text box and the bound record.
                if (((ZalverioTextBox)txtSerialChr).Text.Tostring().Trim() == "")
                {

                    System.Data.DataRowView dataviewrow = (System.Data.DataRowView)((System.Windows.Forms.ComboBox)cboBookId).SelectedItem;
                    if (dataviewrow != null)
                    {
                        ((ZalverioTextBox)txtSerialChr).Text = dataviewrow["BookChr"].Tostring().Trim().ToUpper();
                        ((PurcMst)bindingSource.Current).SerialChr = dataviewrow["BookChr"].Tostring().Trim().ToUpper();
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the bill date within the financial year and, when adding, copies it into the
        /// invoice date.
        /// </summary>
        private void txtSerialDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (((ZalverioMaskTextBox)txtSerialDt).Focused)
            {
                DateTime dt = ((ZalverioMaskTextBox)sender).Text.ToDateTime();

                // The check is inclusive, so FyStartDate and FyEndDate are themselves accepted;
                // cancelling keeps the focus in the date box until a valid date is entered.
                if (dt < Liabrary.GlobalVars.FyStartDate || dt > Liabrary.GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date must be within financial year range\n Between " + Liabrary.GlobalVars.FyStartDate.ToShortDateString() +
                        " and " + Liabrary.GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                    return;
                }

                if (nAddEditMode == (int)AddEditMode.Add && bindingSource.Current != null)
                {
                    // Only dates whose year is after 2000 are copied into InvDt and txtInvDt;
                    // edits to an existing bill never overwrite its invoice date.
                    if (((ZalverioMaskTextBox)txtSerialDt).Text.ToDateTime().Year > 2000)
                    {
                        ((PurcMst)bindingSource.Current).InvDt = ((ZalverioMaskTextBox)txtSerialDt).Text.ToDateTime();
                        ((ZalverioMaskTextBox)txtInvDt).Text = ((ZalverioMaskTextBox)txtSerialDt).Text;
                    }
                }
            }
        }

        private void txtTDSAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
        }
        /// <summary>
        /// Pressing Enter in the TDS amount box recalculates the payable amount and moves focus to
        /// the Save button.
        /// </summary>
        private void txtTDSAmt_KeyDown(object sender, KeyEventArgs e)
        {
            // Payable is the net amount from txtNetAmt minus the typed TDS amount, rounded to two
            // places; for example 1000.00 less 10.50 gives 989.50, shown as "989.50".
            if (e.KeyCode == Keys.Return)
            {
                if (bindingSource.Current != null)
                {
                    ((PurcMst)bindingSource.Current).TDSAmt = ((ZalverioTextBox)txtTDSAmt).Text.ToDouble();
                    ((PurcMst)bindingSource.Current).PaybleAmt = Math.Round(((ZalverioTextBox)txtNetAmt).Text.ToDouble() - ((ZalverioTextBox)txtTDSAmt).Text.ToDouble(), 2);
                    ((ZalverioTextBox)txtPaybleAmt).Text = ((PurcMst)bindingSource.Current).PaybleAmt.ToDouble().ToString("0.00");
                }
                // Focus moves to the navigator even when there is no current record, so Enter
                // always leads toward saving.
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        /// <summary>
        /// Applies the same inclusive financial-year check to the invoice date, cancelling
        /// validation when the date falls outside it; unlike the bill date, nothing is copied
        /// elsewhere.
        /// </summary>
        private void txtInvDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (((ZalverioMaskTextBox)txtInvDt).Focused)
            {
                if (((ZalverioMaskTextBox)txtInvDt).Text.ToDateTime() < Liabrary.GlobalVars.FyStartDate || ((ZalverioMaskTextBox)txtInvDt).Text.ToDateTime() > Liabrary.GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date must be within financial year range\n Between " + Liabrary.GlobalVars.FyStartDate.ToShortDateString() +
                        " and " + Liabrary.GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                    e.Cancel = true;
                    return;
                }
            }

        }

        /// <summary>
        /// Opens the payment/receipt details for this bill, identified by its serial number, series
        /// character, Entry and Code, with "PMNT" as the type.
        /// </summary>
        private void frmJobBillMst_Detail_Click(object sender, CancelEventArgs e)
        {
            BaseClass.GetPayRecDet(this, ((ZalverioTextBox)txtSerialNo).Text.ToInt32(), ((ZalverioTextBox)txtSerialChr).Text.Tostring().Trim(), Entry, Code, "PMNT", 0);
        }

        /// <summary>
        /// Keeps the bill status in line with the cash/credit choice, in both the status combo and
        /// the bound record.
        /// </summary>
        private void cboCashCredit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (((ZalverioCombo)cboCashCredit).Focused)
            {
                // Choosing CASH forces the status to "C" when it is not "C" already.
                if (((ZalverioCombo)cboCashCredit).Text.Tostring().Trim().ToUpper() == "CASH" &&
                 ((ZalverioMultiCombo)cboStatus).Text.Tostring().Trim().ToUpper() != "C")
                {
                    ((ZalverioMultiCombo)cboStatus).Text = "C";
                    ((PurcMst)bindingSource.Current).Status = "C";
                    return;
                }
                
                // While adding, any "C" status the first branch did not handle is reset to "P"; in
                // Edit mode an existing "C" is left unchanged.
                if (nAddEditMode == (int)AddEditMode.Add &&
                     ((ZalverioMultiCombo)cboStatus).Text.Tostring().Trim().ToUpper() == "C")
                {
                    ((ZalverioMultiCombo)cboStatus).Text = "P";
                    ((PurcMst)bindingSource.Current).Status = "P";
                    return;
                }
            }
        }

        private void grdPurc_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            System.Type t = ((ZalverioDataGridView)grdPurc).Columns[((ZalverioDataGridView)grdPurc).CurrentCell.ColumnIndex].GetType();
            bool Colaaa = t.Equals(typeof(ZalverioComboColumn));
        }
    }
}
