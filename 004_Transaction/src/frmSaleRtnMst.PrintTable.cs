/*
 * Builds the data table behind printed sale-return documents and handles several edit-time events
 * of the sale-return form. GetPrintTable assembles one SQL query from company settings, the
 * visible additional-charge rows of grdAdLs and the GST column fragments from GetGSTString. It
 * fills a table with one row per return detail line, then writes per-return sums into each row.
 * SqlText quotes text values for that query. The remaining handlers cover four edit-time jobs:
 * proposing the next serial number, validating adjustment amounts against bill balances and the
 * net return amount, enabling the invoice picker, and clearing grid selections when focus leaves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleRtnMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleRtnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Returns one row per SaleRtnDet line for every return whose serial lies in the inclusive
        /// range nFInvNo to nTInvNo and matches cInvChr and the form's Entry and Code. Master,
        /// party, item and lookup columns repeat on every line of a return. The rows are ordered by
        /// serial and then by detail SrNo.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr)
        {
            string cCGstPerc = "", cIGstPerc = "";
            List<string> ccolnames = new List<string>();
            // GetGSTString fills the two select-list fragments and the list of column names that
            // get per-return sums further down; all three are passed by ref and start empty.
            BaseClass.GetGSTString(ref cCGstPerc, ref cIGstPerc, ref ccolnames, "SaleRtnDet");

            string cColumns = "";
            // A null SerialNo counts as 0. BETWEEN includes both ends, so 5 and 7 select serials
            // 5, 6 and 7, and a From value above the To value selects nothing.
            string cWhere = " where isnull(SaleRtnMst.SerialNo,0) between " + nFInvNo+" And "+nTInvNo;
            // Serial character, Entry and Code go through v2c with "C" before being compared, and
            // a null column counts as an empty string.
            cWhere += " And isnull(SaleRtnMst.SerialChr,'') = " + BaseClass.v2c(cInvChr, "C") +
            " And isnull(SaleRtnMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleRtnMst.Code,'') = " + BaseClass.v2c(Code, "C");

            // Each visible row of grdAdLs adds four master columns to the query, so hidden charges
            // are left out of the printed table.
            foreach (DataGridViewRow Row in grdAdLs.Rows)
            {
                if (Row.Visible)
                {
                    // The ColAmount cell's Tag, trimmed and cut by Left(8), is the column prefix.
                    // A prefix of Frt, for example, pulls FrtCaption, FrtSign, FrtPerc and FrtAmt,
                    // with null text read as empty and null numbers as 0.
                    string ccType = ((Row.Cells["ColAmount"].Tag).Tostring()).Trim().Left(8);
                    cColumns = cColumns + ",isnull(SaleRtnMst." + ccType + "Caption,'') as " + ccType + "Caption,isnull(SaleRtnMst." + ccType + "Sign,'') as " + ccType + "Sign,isnull(SaleRtnMst." + ccType + "Perc,0) as " + ccType + "Perc,isnull(SaleRtnMst." + ccType + "Amt,0) as " + ccType + "Amt";
                }
            }
            DataTable DT = new DataTable();
            // Company and user values are quoted through SqlText so an apostrophe in a name or
            // address does not end the string literal. FinYear is inserted without quotes, so it
            // must be numeric. The eInvoiceImg subquery keys on each row's own SaleRtnId, so with
            // a range of serials every row gets its own return's image. NewGstNo appears twice in
            // the select list; both are kept in
            // the result, and the later one receives a suffixed name in the DataTable.
            string cStrQry = "Select isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',105) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, '" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode,"
             + GlobalVars.FinYear + "as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, '" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart,  convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',105) as NewCompGstDt, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',105) as CompGstDt, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompStamp, ( select CIN from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompCIN, ( select Photo from " + GlobalVars.gComDatabase + ".dbo.DesignMst where DesignMst.DesignId = SaleRtnDet.DesignId) as ProdDesImg, "
             + " isnull(SaleRtnMst.SerialNo,0) SerialNo,isnull(SaleRtnMst.SerialChr,'') SerialChr,convert(varchar(10),SaleRtnMst.SerialDt,105) SerialDt,"
             + " isnull(SaleRtnMst.DocNo,'') DocNo,convert(varchar(10),SaleRtnMst.DocDt,105) DocDt,"
             + " isnull(BookMst.AccName,'') BookName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(AccMst.AccName,'') AccName, isnull(AccMst.FullName,'') AccFullName,"
             + " ( select ImgMst.eInvoiceImg from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst ImgMst where ImgMst.SaleRtnId = SaleRtnMst.SaleRtnId) as eInvoiceImg, "
             + " isnull(SaleRtnMst.eInvoiceAckNo,'') eInvoiceAckNo,convert(varchar(10),SaleRtnMst.eInvoiceAckDt,105) eInvoiceAckDt,isnull(SaleRtnMst.eInvoiceIrn,'') eInvoiceIrn,"
             + " isnull(AccMst.eMail,'') eMail,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, case when convert(date,SaleRtnMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, convert(varchar(10),AccMst.NewGstDate,105) NewGstDate,"
             + " isnull(CostProMst.CostProName,'') ProjectName, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.Pan,'') AccPan, isnull(AccMst.NewGstNo,'') NewGstNo,"
             + " isnull(AccMst.PinCode,'') PinCode,isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(AgentMst.AccName,'') AgentName,isnull(SaleRtnMst.Remarks,'') Remarks, isnull(TransportMst.TransportName,'') TransportName, isnull(TransportMst.TransAddress, '') TransAddress,"
             + " isnull(SaleRtnMst.eBillNo,'') eBillNo,convert(varchar(10),SaleRtnMst.eBillDt,105) eBillDt, isnull(SaleRtnMst.SaleSerial,'') RefNo,"
             + " isnull(SaleRtnMst.TAmt,0) TAmt, isnull(SaleRtnMst.LrNo,'') LrNo,convert(varchar(10),SaleRtnMst.LrDt,105) LrDt, isnull(SaleRtnMst.TDiscAmt,0) TDiscAmt,isnull(SaleRtnMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleRtnMst.TDisc2Amt,0) TDisc2Amt,"
             + " isnull(SaleRtnMst.TVatAmt,0) TVatAmt,isnull(SaleRtnMst.TCessAmt,0) TCessAmt,isnull(SaleRtnMst.TGAmt,0) TGAmt, isnull(SaleRtnMst.gAmt0,0) GAmt0, isnull(SaleRtnMst.gAmt4,0) GAmt4, isnull(SaleRtnMst.gAmt12,0) GAmt12,isnull(SaleRtnMst.Vat0Amt,0) Vat0Amt, "
             + " isnull(SaleRtnMst.Vat4Amt,0) Vat4Amt, isnull(SaleRtnMst.Vat12Amt,0) Vat12Amt, isnull(SaleRtnMst.Cess0Amt,0) Cess0Amt, "
             + " isnull(SaleRtnMst.Cess4Amt,0) Cess4Amt, isnull(SaleRtnMst.Cess12Amt,0) Cess12Amt , isnull(SaleRtnMst.TCSPer, 0) TCSPer,isnull(SaleRtnMst.TCSAmt, 0) TCSAmt,isnull(SaleRtnMst.FinalAmt, 0) FinalAmt, isnull(SaleRtnMst.NetAmt,0) NetAmt,isnull(SaleRtnMst.RndOffAmt,0) RndOffAmt,"
             + " isnull(SaleRtnMst.Adjbills,'') AdjBills, isnull(SaleRtnMst.CurrencyRate,0) CurrencyRate,isnull(SaleRtnMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency,"
             + " isnull(SaleRtnMst.PaybleAmt,0) PaybleAmt,isnull(SaleRtnMst.TDSPer,0) TDSPer,isnull(SaleRtnMst.TDSAmt,0) TDSAmt,"
             + " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.HSNCode,'') HSNCode, isnull(ItemMst.Mrp,0) Mrp,"
             + " isnull(DesignMst.DesignName,'') DesignName, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo, convert(varchar(10),SaleRtnDet.ExpDt,105) ExpDt, isnull(SaleRtnDet.PExpDt,'') PExpDt,isnull(SaleRtnDet.PkgDt,'') PkgDt, isnull(GradeMst.GradeName,'') GradeName, isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(UnitMst.UnitName,'') UnitName, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, "
             + " isnull(MillMst.AccName,'') MillName, isnull(SaleRtnDet.SrNo,0) SrNo, isnull(SaleRtnDet.Pcs,0) Pcs,isnull(SaleRtnDet.Cut,0) Cut,"
             + " isnull(SaleRtnDet.Bale,0) Bale,isnull(SaleRtnDet.Marka,'') Marka, isnull(SaleRtnDet.Qty,0) Qty,isnull(SaleRtnDet.Weight,0) Weight,"
             + " isnull(SaleRtnDet.MstRate,0) MstRate,isnull(SaleRtnDet.Rate,0) Rate, isnull(SaleRtnDet.RateApp,'') RateApp,isnull(SaleRtnDet.Amt,0) Amt,"
             + " isnull(SaleRtnDet.AddPer,0) AddPer,isnull(SaleRtnDet.AddAmt,0) AddAmt,"
             + " isnull(SaleRtnDet.DiscPer,0) DiscPer,isnull(SaleRtnDet.DiscAmt,0) DiscAmt,"
             + " isnull(SaleRtnDet.Disc1Per,0) Disc1Per,isnull(SaleRtnDet.Disc1Amt,0) Disc1Amt,"
             + " isnull(SaleRtnDet.Disc2Per,0) Disc2Per,isnull(SaleRtnDet.Disc2Amt,0) Disc2Amt,"
             + " isnull(SaleRtnDet.VatPer,0) VatPer,isnull(SaleRtnDet.VatAmt,0) VatAmt,"
             + " isnull(SaleRtnDet.CessPer,0) CessPer, isnull(SaleRtnDet.CessAmt,0) CessAmt,"
             + " isnull(SaleRtnDet.GAmt,0) GAmt,isnull(SaleRtnDet.VatGAmt,0) VatGAmt,isnull(SaleRtnDet.Remarks,'') GridRemarks,"
             + " isnull(SaleRtnDet.VatPer,0) + isnull(SaleRtnDet.CessPer,0) TotItmVatPerc, isnull(SaleRtnDet.VatAmt,0) + isnull(SaleRtnDet.CessAmt,0) TotItmVatAmt, "
             + " isnull(SaleRtnDet.SGstPer,0) SGstPer,isnull(SaleRtnDet.SGstAmt,0) SGstAmt, isnull(SaleRtnDet.CGstPer,0) CGstPer,isnull(SaleRtnDet.CGstAmt,0) CGstAmt, isnull(SaleRtnDet.IGstPer,0) IGstPer,isnull(SaleRtnDet.IGstAmt,0) IGstAmt, isnull(SaleRtnDet.Marka,'') Marka, isnull(SaleRtnDet.Bale,0) Bale,"
             + " isnull(SaleRtnDet.GstGAmt,0) GstGAmt, isnull(SaleRtnDet.SGstPer,0) + isnull(SaleRtnDet.CGstPer,0) TotItmGstPerc, isnull(SaleRtnDet.SGstAmt,0) + isnull(SaleRtnDet.CGstAmt,0) TotItmGstAmt,"
             + cCGstPerc + cIGstPerc + " SumDet.TotPcs,SumDet.TotQty,SumDet.TotWeight,SumDet.AddAmt TAddAmt,SumDet.TotAmt,SumDet.TotGstGAmt" + cColumns +
             " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet on SaleRtnDet.SaleRtnId = SaleRtnMst.SaleRtnId left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleRtnMst.CurrencyId left join "
             + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleRtnMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleRtnMst.CostProId left join "
             + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst MillMst on MillMst.AccId = SaleRtnDet.MillId left join "
             + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId left join "
             + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId left join "
             + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleRtnDet.ScreenId left join "
             + GlobalVars.gCurDatabase + ".dbo.DesignMst DesignMst on DesignMst.DesignId = SaleRtnDet.DesignId left join "
             + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleRtnDet.LotId left join "
             + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = SaleRtnDet.GradeId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId left join "
             + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join "
             + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleRtnMst.TransportId"
             + " left join ( select sumDet.SaleRtnId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Qty),0) TotQty,isnull(Sum(SumDet.Weight),0) TotWeight, " +
             "                  isnull(sum(SumDet.AddAmt),0) AddAmt, isnull(Sum(SumDet.Amt),0) TotAmt,isnull(Sum(SumDet.GstGAmt),0) TotGstGAmt " +
             "             From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet SumDet " +
             "              left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SumDet.SaleRtnId " +
             "             where SumDet.SaleRtnId = SaleRtnMst.SaleRtnId group by SumDet.SaleRtnId) " +
             " SumDet on SumDet.SaleRtnId = SaleRtnMst.SaleRtnId" + cWhere + " Order by SaleRtnMst.SerialNo,SaleRtnDet.SrNo";

            // The single query returns every row for the whole serial range; all later steps
            // change this table in memory.
            BaseClass.FillTable(DT, cStrQry);
            // SerialDt comes back as dd-mm-yyyy text from style 105, so this comparison depends on
            // ToDateTime reading that form.
            foreach (DataRow Dr in DT.Rows)
            {
                // A return dated before the company's new GST date prints no new company GST
                // number, even though the query supplied one for every row.
                if (Dr["SerialDt"].ToDateTime() < GlobalVars.gcCompNewGstDate.ToDateTime())
                {
                    Dr["NewCompGstNo"] = "";
                }
            }
            // Field<int> needs SaleRtnId to be an int column; isnull in the query keeps it from
            // being null.
            Func<DataRow, int> keySelector = (b) => b.Field<int>("SaleRtnId");
            // Grouping leaves one entry per distinct return id, so the sums below are worked out
            // return by return.
            var groupedData = DT.AsEnumerable().GroupBy(keySelector).Select(g => new
            {
                IdFldValue = g.Key,
            });
            foreach (var grpdata in groupedData)
            {
                int FromWhere = grpdata.IdFldValue.ToInt32();
                foreach (string f in ccolnames)
                {
                    string Whichcol = (f).ToString().Trim();
                    // The view filter limits the loop below to the rows of one return.
                    DT.DefaultView.RowFilter = "SaleRtnId = " + FromWhere;
                    foreach (DataRowView r in DT.DefaultView)
                    {
                        // Names in ccolnames that are not in the result are skipped. A column
                        // found here must also have a matching Sum column, or the assignment
                        // throws.
                        if (DT.Columns[Whichcol] != null)
                        {
                            // Compute applies its own filter to the whole table, not to the view,
                            // and sums the column over every line of this return. Three lines
                            // holding 9, 18 and 4.5 give 31.5, and that total is written into all
                            // three rows.
                            double X = DT.Compute("Sum([" + Whichcol + "])", "SaleRtnId = " + FromWhere).ToDouble();
                            r["Sum" + Whichcol] = X;
                        }
                    }
                }
            }
            // The filter is cleared so the returned table's DefaultView shows every row again, not
            // just the last return processed.
            DT.DefaultView.RowFilter = null;
            return DT;
        }

        /// <summary>
        /// Doubles each apostrophe so the value fits inside a single-quoted SQL literal; O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return value.Tostring().Replace("'", "''");
        }

        /// <summary>
        /// On entering the serial box, a zero or empty serial is filled with the number
        /// GetMaxNumber returns. This needs a book to be selected and is skipped while Save or
        /// Cancel is checked.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            // The same Save/Cancel guard opens every edit handler here, so nothing changes while
            // either button is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            { return; }
            if (txtSerialNo.Text.ToInt32() == 0 && cboBookId.SelectedValue.ToInt32() > 0)
            {
                string cStrCondition = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                // With BookWise_InvNo set to Y, numbering is kept per book, so the lookup is also
                // limited to the selected BookId.
                if (BookWise_InvNo == "Y")
                {
                    cStrCondition += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                }
                int Val = BaseClass.GetMaxNumber("SaleRtnMst", "SerialNo", cStrCondition);
                // The number goes into both the text box and the bound SaleRtnMst record, so the
                // record holds it even if the box is never validated.
                txtSerialNo.Text = Val.Tostring();
                ((Models.SaleRtnMst.SaleRtnMst)bindingSource.Current).SerialNo = txtSerialNo.Text.ToInt32();
            }
        }

        /// <summary>
        /// Checks an edited adjustment amount against the bill's remaining balance, then updates
        /// the row's balance and status cells. Only the ColAdjAmt column, while in edit mode, is
        /// checked.
        /// </summary>
        private void grdAdjBill_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            { return; }
            if (grdAdjBill.IsCurrentCellInEditMode && grdAdjBill.Columns[e.ColumnIndex].Name == ColAdjAmt.Name)
            {
                // The value being typed is read from EditedFormattedValue, because the cell's
                // stored value is not yet committed during validation.
                double Amt = grdAdjBill.CurrentCell.EditedFormattedValue.ToDouble();
                double UnAdjAmt = 0;

                // Reference is called on the current SaleRtnAdjDet before its AdjBill is read.
                SaleRtnmstService.Reference((SaleRtnAdjDet)bindingSourceSubDet.Current);

                if (((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill != null)
                {
                    using (DataTable DT = new DataTable())
                    {
                        string cStrQry = "Select isnull(ReturnAmt,0) RetAmt,isnull(BalAmt,0) BalAmt,isnull(Status,'') Status " +
                        " from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst where isnull(AdjBillId,0) = " + ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBillId.ToInt32().ToString();
                        // ReturnAmt, BalAmt and Status are reloaded from AdjBillMst so the balance
                        // uses stored figures. If no row is found, the values already on the
                        // object stay.
                        BaseClass.FillTable(DT, cStrQry);
                        if (DT.Rows.Count > 0)
                        {
                            ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt = DT.Rows[0]["RetAmt"].ToDouble();
                            ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.BalAmt = DT.Rows[0]["BalAmt"].ToDouble();
                            ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status = (DT.Rows[0]["Status"]).Tostring().Trim().ToUpper();
                        }
                    }
                    // Balance is the bill amount minus earlier and current receipts and returns,
                    // rounded to 2 places. For example, 1000 - (300 + 0 + 100 + 200) = 400.
                    double TBal = Math.Round(((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Amount.ToDouble()
                         - (((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevRecAmt.ToDouble() + ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.RecAmt.ToDouble() + ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.PrevReturnAmt.ToDouble() + ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.ReturnAmt.ToDouble()), 2);
                    UnAdjAmt = TBal;
                    // With that 400 balance, entering 450 is refused and the cell stays in edit.
                    // Zero or negative amounts are never refused here.
                    if (Amt > 0 && Amt > UnAdjAmt)
                    {
                        MessageBox.Show("Adjust Amount cannot be > Balance Amount", "Contoso Accounts");
                        e.Cancel = true;
                        return;
                    }
                    // Entering 400 leaves a balance of 0, which takes the closed branch below;
                    // entering 150 leaves 250, which takes the else branch.
                    TBal = TBal - Amt;
                    grdAdjBill.CurrentRow.Cells[ColBalAmt.Name].Value = TBal;
                    // At a balance of zero or below, both the bill and its sale are marked closed,
                    // "C". Above zero, the bill's stored status is put back on the row and on a sale
                    // closed here.
                    if (TBal <= 0)
                    {
                        grdAdjBill.CurrentRow.Cells[ColStatus.Name].Value = "C";
                        // Reference runs again before Sale is read.
                        SaleRtnmstService.Reference((SaleRtnAdjDet)bindingSourceSubDet.Current);
                        // AdjBill.Status is also set only inside this check. With no Sale, the
                        // bill keeps its loaded status and only the grid cell shows C.
                        if (((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale != null)
                        {
                            ((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale.Status = "C";
                            ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status = "C";
                        }
                    }
                    else
                    {
                        // Only a sale already marked C is reset to the bill's status; any other
                        // sale status is left alone.
                        grdAdjBill.CurrentRow.Cells[ColStatus.Name].Value = ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status;
                        if (((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale != null && ((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale.Status == "C")
                        {
                            ((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale.Status = ((SaleRtnAdjDet)bindingSourceSubDet.Current).AdjBill.Status;
                        }
                    }
                }
                // When the row has no AdjBill, UnAdjAmt stays 0, so any positive amount is refused
                // here.
                if (Amt > 0 && Amt > UnAdjAmt)
                {
                    MessageBox.Show("Adjust Amount cannot be > Balance Amount", "Contoso Accounts");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Checks that the adjustment amounts on all rows together do not exceed the net return
        /// amount, and keeps focus in the grid if they do.
        /// </summary>
        private void grdAdjBill_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            { return; }
            if (grdAdjBill.IsCurrentCellInEditMode)
            {
                double Amt = grdAdjBill.Rows.Cast<DataGridViewRow>().Sum(p => p.Cells[ColAdjAmt.Name].Value.ToDouble());
                // The check only runs when a cell is still in edit mode as the grid loses focus.
                if (Amt > 0 && Amt > txtNetAmt.Text.ToDouble())
                {
                    MessageBox.Show("Adjust amount cannot be > Net Return Amount", "Contoso Accounts");
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void txtSerialDt_Enter(object sender, System.EventArgs e)
        {
            // The order/challan source box is enabled only when the date box really holds focus.
            if (txtSerialDt.Focused)
            {
                cboFromOrdChl.Enabled = true;
            }
        }

        private void cboFromOrdChl_Validated(object sender, EventArgs e)
        {
            // Adjust is disabled first, so it ends up enabled only when every check below passes,
            // including the Save/Cancel guard.
            btnAdjust.Enabled = false;
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            { return; }
            // Only a choice of INVOICE, made while the box has focus, lists the challan rows and
            // enables Adjust.
            if (cboFromOrdChl.Focused && cboFromOrdChl.Text.Trim().ToUpper() == "INVOICE")
            {
                btnAdjust.Enabled = true;
                ListFromChallan();
                // Setting CurrentCell to row 0 needs at least one row, so focus moves to the item
                // column only when the list is not empty.
                if (grdPurc.Rows.Count > 0)
                {
                    grdPurc.Focus();
                    grdPurc.CurrentCell = this.grdPurc[colItemId.Name, 0];
                }
            }
        }
        private void grdPurc_Leave(object sender, EventArgs e)
        {
            // Clears the highlighted rows when focus leaves the purchase grid.
            grdPurc.ClearSelection();
        }

        private void grdAdjBill_Leave(object sender, EventArgs e)
        {
            // Clears the highlighted rows when focus leaves the adjustment grid.
            grdAdjBill.ClearSelection();
        }
    }
}
