/*
 * Loads a reservation for viewing, checks serial-number entry and prints reservations for the
 * banquet master form. The view handler picks a ReserveId in one of three ways: from ParamCombo,
 * from a SQL query built from the view button's Tag filter, or from a selection dialog. It stores
 * that id in nSearchId and then runs FilterReserveMst and ShowGuest in that order. The
 * serial-number handlers fill the next number on entry and reject a number already used under the
 * same Entry and Code. Printing builds one flat table with GetPrintTable and hands it to a mail,
 * eWayBill or Excel print dialog for each configured print file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;  
using Microsoft.EntityFrameworkCore;
using Liabrary;
using Transaction.Models.ReserveMst;

namespace Transaction
{
    public partial class frmBanquetMst : frmNavigation
    {
        /// <summary>
        /// A null sender (a call from code) or a non-empty Tag on btnView takes the non-interactive
        /// path. Any other sender means a button click, so the selection dialog is shown instead.
        /// In every case nSearchId must be set before FilterReserveMst is awaited.
        /// </summary>
        private async void frmPurcChlnMst_View_Click(object sender, CancelEventArgs e)
        {
            string cStr = Extension.Tostring(this.bindingNavigator.Items["btnView"].Tag).Trim();
            if (sender == null || cStr != "")
            {
                if (ParamCombo != null)
                {
                    // When ParamCombo is present, its third item is taken as the ReserveId and no
                    // query runs.
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {
                    // If the Tag filter ends with ")", the closing bracket is removed, a Code
                    // condition is added and the bracket is put back, so the condition sits inside
                    // the filter's group. For example, " And (X = 1)" becomes " And (X = 1 And
                    // isnull(ReserveMst.Code,'') = <code>)". cStr was trimmed when it was read, so
                    // Trim here does not change the length.
                    if ((cStr != "") && (cStr.Substring((cStr.Trim().Length) - 1) == ")"))
                    {
                        cStr = cStr.Remove(cStr.Trim().Length - 1);
                        cStr = cStr + " And isnull(ReserveMst.Code,'') = " + BaseClass.v2c(this.Code, "C") + ")";
                    }
                    using (DataTable dtList = new DataTable())
                    {
                        string cBranchStr = "";
                        // The branch condition is added only when gnBranchId is above zero. With
                        // zero or below, reservations from every branch match.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            cBranchStr = cBranchStr + " And isnull(ReserveMst.BranchId,0) = " + Extension.ToInt32(GlobalVars.gnBranchId).ToString() + "";
                        }
                        // The query always limits rows to this form's Code, then adds the branch
                        // condition and the Tag filter. Rows are ordered by SerialNo, so row 0 is
                        // the matching reservation with the lowest serial number.
                        string _cSqlStr = "Select isnull(ReserveMst.ReserveId,0) ReserveId From " + GlobalVars.gCurDatabase + ".dbo.ReserveMst Where 1 = 1  And isnull(ReserveMst.Code,'') = " + BaseClass.v2c(this.Code, "C") + cBranchStr + cStr + " Order By isnull(ReserveMst.SerialNo,0)";
                        BaseClass.FillTable(dtList, _cSqlStr);
                        // If no row matches, nSearchId keeps whatever value it had before.
                        if (dtList.Rows.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(dtList.Rows[0]["ReserveId"]);
                        }
                    }
                }
            }
            else
            {
                var FormName = this.Name;
                var MenuName = "";
                // sender must be the ToolStripButton that was clicked; its Name, together with the
                // form name, tells frmSelectionList which list to show over TblReserveMst.
                var ControlName = ((ToolStripButton)sender).Name;
                frmSelectionList oselection;
                oselection = new frmSelectionList("", FormName, MenuName, ControlName, null, '\0', default(Point), null, TblReserveMst, null, "", null, true);
                oselection.ShowDialog();
                // A null or empty Result leaves nSearchId unchanged, so the reservation already
                // loaded is shown again.
                if (oselection.Result != null)
                {
                    if (oselection.Result.Count > 0)
                    {
                        nSearchId = Extension.ToInt32(oselection.Result[0]["ReserveId"]);
                    }
                }
            }

            // The filter is awaited so that ShowGuest and the focus change run only after the
            // selected reservation has been loaded.
            await FilterReserveMst();
            ShowGuest();

            this.bindingNavigator.Focus();
            // Focus moves to the navigator and then to btnEdit, so the next key press acts on the
            // loaded record.
            this.bindingNavigator.Items["btnEdit"].Select();
        }


        #region TEXT BOX EVENTS

        /// <summary>
        /// Each time the box is entered, any typed value is replaced by GetMaxNumber's result for
        /// reservations with the same Entry and Code. The result is also written straight into the
        /// current bound ReserveMst, so the entity has it before validation runs.
        /// </summary>
        private void txtSerialNo_Enter(object sender, System.EventArgs e)
        {
            string cStr = " Where isnull(Entry,'') = " + BaseClass.v2c(this.Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(this.Code, "C");
            int nMax = BaseClass.GetMaxNumber("ReserveMst", "SerialNo", cStr);
            txtSerialNo.Text = Extension.Tostring(nMax);
            ((Models.ReserveMst.ReserveMst)bindingSource.Current).SerialNo = Extension.ToInt32(txtSerialNo.Text);
        }
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            // The duplicate check is skipped while Save or Cancel is checked on the navigator.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked)
                return;
            if (((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            // Values that convert to zero or less are not checked for duplicates.
            if (Extension.ToInt32(this.txtSerialNo.Text) > 0)
            {
                // The condition excludes the current record's own ReserveId, so re-validating an
                // existing record does not match itself. For example, record 7 keeping serial 12
                // passes, but serial 12 is rejected if record 9 already holds it under the same
                // Entry and Code.
                string cWhereStr = " And isnull(Entry,'') =   " + BaseClass.v2c(this.Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(this.Code, "C") + " And isnull(SerialNo,0) = " + Extension.ToInt32(this.txtSerialNo.Text).ToString() + " And isnull(ReserveId,0) <>  " + Extension.ToInt32(((Models.ReserveMst.ReserveMst)this.bindingSource.Current).ReserveId).ToString() + "";
                if (BaseClass.FindByPrimKey("ReserveMst", "SerialNo", Extension.ToInt32(this.txtSerialNo.Text), GlobalVars.gCurDatabase, cWhereStr) != null)
                {
                    System.Windows.Forms.MessageBox.Show("Same Serial No alreay exists...", "Brightline Systems : Alert box");
                    // Cancelling the Validating event keeps focus in the serial box until the
                    // number is changed.
                    e.Cancel = true;
                    return;
                }
            }
        }
        #endregion

            #region "PRINT CODE"

        /// <summary>
        /// Converts the value to a string and doubles each single quote, so it can be placed inside
        /// a quoted SQL literal; for example, O'Neil becomes O''Neil. A null string becomes empty.
        /// </summary>
        private static string SqlText(object value)
        {
            return (Extension.Tostring(value) ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns one row for each ReserveDet line of every reservation whose SerialNo lies
        /// between nFInvNo and nTInvNo inclusive, within this form's Entry and Code. Company
        /// details and the user name are added as literal columns, so every row carries the same
        /// header values. The logo comes from CompMst in the common database. Dates are formatted
        /// with SQL Server style 3 (dd/mm/yy), and missing values become 0 or empty strings through
        /// isnull.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            DataTable _dt = new DataTable();
            // Common Sql Query for all forms which used for Print
            string cStr = "Select isnull(ReserveMst.ReserveId,0) ReserveId, '"+ SqlText(GlobalVars.gcCompName) + "' as CompanyName,'"+ SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'"+ SqlText(GlobalVars.gCurrUserName) + "' UserName,'"+ SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'"+ SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'"+ SqlText(GlobalVars.gcCompCity) + "' as CompCity,'"+ SqlText(GlobalVars.gcCompState) + "' as CompState,'"+ SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'"+ SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'"+ SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'"+ SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'"+ SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'"+ SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'"+ SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'"+ SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'"+ SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'"+ Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt,'"+ SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'"+ SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'"+ Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'"+ Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt, ( select CompLogo from "+GlobalVars.gComDatabase+".dbo.CompMst where compMst.CompId = "+GlobalVars.gnCompId.ToString()+") as CompLogo, isnull(ReserveMst.SerialNo,0) SerialNo,convert(varchar(10),ReserveMst.BookingDt,3) BookingDt,isnull(SaleMst.InvNo,0) InvNo, isnull(AccMst.AccName,'') AccName, isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.BlockNo,'') BlockNo,  isnull(AccMst.Street,'') Street,isnull(AccMst.LandMark,'') LanMark,isnull(AreaMst.AreaName,'') AreaName, isnull(AccMst.Gender,'') Gender,isnull(AccMst.eMail,'') eMail, isnull(CityMst.CityName,'') CityName,isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, convert(varchar(10),ReserveMst.CheckInDt,3) CheckInDt,convert(varchar(10),ReserveMst.CheckOutDt,3) CheckOutDt, isnull(ReserveMst.CheckInTime,'') CheckInTime,isnull(ReserveMst.NoOfPersons,0) NoOfPersons,isnull(ReserveMst.NoOfDays,0) NoOfDays,  isnull(ReserveMst.AmtPerPerson,0) AmtPerPerson,isnull(ReserveMst.MenuAmt,0) MenuAmt, isnull(ReserveMst.Adult,0) Adult,isnull(ReserveMst.Child,0) Child,isnull(ReserveMst.Remarks,'') Remarks, isnull(ReserveMst.SpIns,'') SpInstruction,convert(varchar(10),ReserveMst.PickupDt,3) PickUpDt, isnull(CollMst.CollName,'') PickupFrom,isnull(SalesManMst.SalesManName,'') PickUpBy, isnull(BankMst.AccName,'') BankName,isnull(ChqBankMst.ChqBankName,'') ChqBankName,isnull(ReserveMst.CreditCardNo,'') CreditCardNo, isnull(ReserveMst.SGstPer,0) SGstPer,isnull(ReserveMst.SGstAmt,0) SGstAmt, isnull(ReserveMst.CGstPer,0) CGstPer,isnull(ReserveMst.CGstAmt,0) CGstAmt, isnull(ReserveMst.IGstPer,0) IGstPer,isnull(ReserveMst.IGstAmt,0) IGstAmt, convert(varchar(10),ReserveMst.ExpDt,3) ExpDt,isnull(ReserveMst.TotAmt,0) TotAmt, isnull(ReserveMst.TotExtraAmt,0) TotExtraAmt,isnull(ReserveMst.TotTaxAmt,0) TotTaxAmt,isnull(ReserveMst.TotOtherCharge,0) TotOtherCharge, isnull(ReserveMst.TotGAmt,0) TotGAmt,isnull(ReserveMst.SChargeAmt,0) SChargeAmt,isnull(ReserveMst.LuxAmt,0) LuxAmt, isnull(ReserveMst.VatAmt,0) VatAmt,isnull(ReserveMst.AVatAmt,0) AVatAmt,isnull(ReserveMst.STaxAmt,0) STaxAmt, isnull(ReserveMst.AddAmt,0) AddAmt,isnull(ReserveMst.LessAmt,0) LessAmt, isnull(ReserveMst.Advance,0) Advance,isnull(ReserveMst.NetAmt,0) NetAmt,isnull(ItemMst.ItemName,'') ItemName, isnull(RoomMst.RoomName,'') RoomName,isnull(RoomTypeMst.RoomTypeName,'') RoomTypeName,isnull(ReserveDet.MstAmt,0) MstAmt, isnull(ReserveDet.Days,0) Days,isnull(ReserveDet.Amt,0) Amt,isnull(ReserveDet.MstExtraAmt,0) MstExtraAmt, isnull(ReserveDet.Extra,0) Extra,isnull(ReserveDet.ExtraAmt,0) ExtraAmt,isnull(ReserveDet.TaxPerc,0) TaxPerc, isnull(ReserveDet.TaxAmt,0) TaxAmt,isnull(ReserveDet.OtherCharge,0) OtherCharge,isnull(ReserveDet.GAmt,0) GAmt,isnull(ReserveDet.Remarks,'') GridRemarks From " + GlobalVars.gCurDatabase + ".dbo.ReserveMst left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.ReserveId = ReserveMst.ReserveId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ReserveMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.CollMst on CollMst.CollId = ReserveMst.CollId left join " + GlobalVars.gCurDatabase + ".dbo.SalesManMst on SalesManMst.SalesManId = ReserveMst.SalesManId left join " + GlobalVars.gCurDatabase + ".dbo.ReserveDet on ReserveDet.ReserveId = ReserveMst.ReserveId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = ReserveDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.RoomMst on RoomMst.RoomId = ReserveDet.RoomId left join " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst on RoomTypeMst.RoomTypeId = ReserveDet.RoomTypeId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BankMst on BankMst.AccId = ReserveMst.BankId left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = ReserveMst.ChqBankId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst on CountryMst.CountryId = AccMst.CountryId where isnull(ReserveMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(ReserveMst.Entry,'') = " + BaseClass.v2c(this.Entry, "C") + " And isnull(ReserveMst.Code,'') = " + BaseClass.v2c(this.Code, "C") + " order by isnull(ReserveMst.SerialNo,0)";
            // Fill the datatable
            BaseClass.FillTable(_dt, cStr);
            return _dt;

        }
        #endregion
        /// <summary>
        /// Handles each print file returned for the sender. For each one it reads that file's
        /// default copies and printer, shows frmPrintOption with the current serial as both ends of
        /// the range, builds the print table, and sends it on according to the option chosen.
        /// </summary>
        private void CallPrint(object sender)
        {
            foreach (var item in BaseClass.GetPrintFileName(sender, this.Name, this.MenuName))
            {
                DataRow _dr = BaseClass.GetFormExcelRow(this.Name, this.MenuName, item);
                string cPrinterName = "";
                int nDefCopy = 1;
                if (_dr != null)
                {
                    // The default printer is read only when DefCopy is above zero. Otherwise one
                    // copy and an empty printer name are used.
                    if (Extension.ToInt32(_dr["DefCopy"]) > 0)
                    {
                        nDefCopy = Extension.ToInt32(_dr["DefCopy"]);
                        cPrinterName = Extension.Tostring(_dr["DefPrinter"]).Trim();
                    }
                }

                // An empty file name ends the whole method, not just this pass, so any later file
                // names are not processed.
                if (item == "")
                {
                    return;
                }
                // Show Print Option Form
                frmPrintOption frmpo = new frmPrintOption(sender, Extension.ToInt32(txtSerialNo.Text), Extension.ToInt32(txtSerialNo.Text), "", "", nDefCopy);
                frmpo.ShowDialog();
                // A blank or "Cancel" result also returns from the method, so the remaining print
                // files are skipped as well.
                if (Extension.Tostring(frmpo.Tag).Trim() == "" || Extension.Tostring(frmpo.Tag).Trim() == "Cancel")
                {
                    return;
                }
                // Get Print option (Preview Or Print)
                bool bPreview = false;
                // Only "Preview" sets the preview flag, and the flag is used only by the Excel
                // branch below.
                if (Extension.Tostring(frmpo.Tag).Trim() == "Preview")
                {
                    bPreview = true;
                }
                // The copy count chosen in the dialog replaces the default copy count from the
                // print settings.
                int nCopy = frmpo.nCopy;
                // Call the GetPrintTable function for store print recs in datatable
                DataTable dt = GetPrintTable(frmpo.nFInvNo, frmpo.nTInvNo, frmpo.cInvChr, frmpo.cTaxType);

                if (Extension.Tostring(frmpo.Tag).Trim() == "Mail")
                {
                    // Mail receives the built table, keyed by the ReserveId column, together with
                    // the print file name.
                    frmeMailStatus frmms = new frmeMailStatus(dt, item, "ReserveId");
                    frmms.ShowDialog();
                }
                else if (Extension.Tostring(frmpo.Tag).Trim() == "eWayBill")
                {
                    // eWayBill
                    frmeWayBillStatus frmE = new frmeWayBillStatus(frmpo.nFInvNo, frmpo.nTInvNo, frmpo.cInvChr, frmpo.nBookId, item, "SaleId", Code);
                    // The eWayBill dialog receives the chosen range, book id and Code instead of
                    // the table, keyed by "SaleId".
                    frmE.ShowDialog();
                }
                else
                {
                    // Every other option goes to the Excel print, which receives the preview flag,
                    // the chosen copy count and the default printer name read earlier.
                    PrintExcelFile.OpenExcelPrint(dt, item, "ReserveId", bPreview, nCopy,false,"", cPrinterName,true,false,false,false, false);
                }
            }
        }
    }
}
