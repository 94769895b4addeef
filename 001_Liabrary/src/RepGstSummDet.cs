using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class RepGstSummDet : RepOptions
    {
        private void btnShow_Click(object sender, EventArgs e)
        {
            string ScrName = Extension.Tostring(Application.ProductName).Trim().ToUpper();
            string cDatabase = GlobalVars.gCurDatabase + ".dbo.", Database = GlobalVars.gComDatabase + ".dbo.";
            // Every condition starts as "where 1 = 1". Each optional filter below can then be
            // appended with " And ..." without checking whether it is the first one.
            lCond = " where 1 = 1"; lCondSrtn = " where 1 = 1"; lCondPurc = " where 1 = 1"; lCondMillRcvd = " where 1 = 1"; lCondPrtn = " where 1 = 1 "; BookIds = AccIds = BranchIds = "";
            // GetIds returns an empty string when nothing is picked, and then no party filter is
            // added. Otherwise the list goes into an In (...) clause for each of the five source
            // tables.
            AccIds = GetIds(cboAccId); if (AccIds != "") { lCond = lCond + "  And isnull(SaleMst.AccId,0) In (" + AccIds + ")"; lCondSrtn = lCondSrtn + " And isnull(SaleRtnMst.Entry,'') <> 'AGSR' And isnull(SaleRtnMst.AccId,0) In (" + AccIds + ")"; lCondPurc = lCondPurc + " And isnull(PurcMst.AccId,0) In (" + AccIds + ")"; lCondMillRcvd = lCondMillRcvd + " And isnull(MillRcvdMst.AccId,0) In (" + AccIds + ")"; lCondPrtn = lCondPrtn + " And isnull(PurcRtnMst.AccId,0) In (" + AccIds + ")"; }
            BranchIds = GetIds(cboBranchId); if (BranchIds != "") { lCond = lCond + "  And isnull(SaleMst.BranchId,0) In (" + BranchIds + ")"; lCondSrtn = lCondSrtn + " And isnull(SaleRtnMst.BranchId,0) In (" + BranchIds + ")"; lCondPurc = lCondPurc + " And isnull(PurcMst.BranchId,0) In (" + BranchIds + ")"; lCondMillRcvd = lCondMillRcvd + " And isnull(MillRcvdMst.BranchId,0) In (" + BranchIds + ")"; lCondPrtn = lCondPrtn + " And isnull(PurcRtnMst.BranchId,0) In (" + BranchIds + ")"; }
            BookIds = GetIds(cboBookId); if (BookIds != "") { lCond = lCond + " And isnull(SaleMst.BookId,0) In (" + BookIds + ")"; lCondSrtn = lCondSrtn + " And isnull(SaleRtnMst.BookId,0) In (" + BookIds + ")"; lCondPurc = lCondPurc + " And isnull(PurcMst.BookId,0) In (" + BookIds + ")"; lCondMillRcvd = lCondMillRcvd + " And isnull(MillRcvdMst.BookId,0) In (" + BookIds + ")"; lCondPrtn = lCondPrtn + " And isnull(PurcRtnMst.BookId,0) In (" + BookIds + ")"; }
            // The chosen tax type filters all five sources the same way. An empty selection leaves
            // every tax type in.
            if (Extension.Tostring(cboTaxType.Text).Trim() != "") { lCond = lCond + " And isnull(SaleMst.TaxType,'') = " + BaseClass.v2c(Extension.Tostring(cboTaxType.Text), "C"); lCondSrtn = lCondSrtn + " And isnull(SaleRtnMst.TaxType,'') = " + BaseClass.v2c(Extension.Tostring(cboTaxType.Text), "C"); lCondPurc = lCondPurc + " And isnull(PurcMst.TaxType,'') = " + BaseClass.v2c(Extension.Tostring(cboTaxType.Text), "C"); lCondMillRcvd = lCondMillRcvd + " And isnull(MillRcvdMst.TaxType,'') = " + BaseClass.v2c(Extension.Tostring(cboTaxType.Text), "C"); lCondPrtn = lCondPrtn + " And isnull(PurcRtnMst.TaxType,'') = " + BaseClass.v2c(Extension.Tostring(cboTaxType.Text), "C"); }
            FDate = Extension.ToDateTime(txtFDate.Text); TDate = Extension.ToDateTime(txtTDate.Text);

            // The date range is applied only when both dates have a year after 1911. Blank or
            // unparsed dates therefore leave the period open rather than filtering on a bogus
            // range. Sales are dated by InvDt, returns and mill receipts by SerialDt, and
            // purchases and purchase returns by Gst3BDt.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            { lCond = lCond + " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D"); lCondSrtn = lCondSrtn + " And convert(date,SaleRtnMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D"); lCondPurc = lCondPurc + " And convert(date,PurcMst.Gst3BDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D"); lCondMillRcvd = lCondMillRcvd + " And convert(date,MillRcvdMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D"); lCondPrtn = lCondPrtn + " And convert(date,PurcRtnMst.Gst3BDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D"); }
            // Each entry is read as [0] the column name, [1] the label tested for SGST, CGST or
            // IGST, and [2] the sign, "+" for an addition and "-" for a deduction. The sale list
            // is fetched with the same DRCT and AGSL exclusion used in the sale queries.
            List<String[]> AdLsFlds = BaseClass.GetAdLsFlds("SaleMst", lCond + " And isnull(SaleMst.Code,'') not In('DRCT','AGSL')");

            OtherAddField = " 0.00 as FAddAmt,"; OtherLessField = " 0.00 as FLessAmt,";
            OtherAddField_Detail = " 0.00 as FAddAmt,"; OtherLessField_Detail = " 0.00 as FLessAmt,";
            AddStr = LessStr = AddStr_Detail = LessStr_Detail = "";
            FtrSaleGst = FtrSaleGstGrp = FtrSaleTGstAmt = FtrSaleTGstAmtNoSum = FtrSaleGst_Detail = FtrSaleTGstAmt_Detail = "";
            FtrSrtnGst = FtrSrtnGstGrp = FtrSrtnTGstAmt = FtrSrtnTGstAmtNoSum = "";
            FtrPurcGst = FtrPurcGstGrp = FtrPurcTGstAmt = FtrPurcTGstAmtNoSum = FtrMillTGstAmt = "";
            FtrPrtnGst = FtrPrtnGstGrp = FtrPrtnTGstAmt = FtrPrtnTGstAmtNoSum = "";

            // For the COLDSTORAGE product, four extra sale master charges are always treated as
            // additions, whatever the lookup returned.
            if (Extension.Tostring(ScrName).ToUpper() == "COLDSTORAGE")
            { AdLsFlds.Add(new string[]{"LoadCharge", "LoadCharge", "+"}); AdLsFlds.Add(new string[]{"UnLoadCharge", "UnLoadCharge", "+"}); AdLsFlds.Add(new string[]{"OtherCharge", "OtherCharge", "+"}); AdLsFlds.Add(new string[]{"AddAmt", "AddAmt", "+"}); }

            foreach (string[] AdLsFld in AdLsFlds)
            {
                // A field whose label names a GST part feeds the tax columns. Any other field
                // counts as an addition or a deduction according to its sign, and a field with
                // neither sign is ignored.
                if ((Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("SGST") == true) || (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("CGST") == true) || (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("IGST") == true))
                {
                    if (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("SGST") == true)
                    {
                        // The rate column name is taken from the amount column name by dropping
                        // its last three characters and adding "Perc". For example, "SGstAmt"
                        // gives "SGst" plus "Perc", which is "SGstPerc". The name must be at least
                        // three characters long, or Substring throws.
                        string FldName = AdLsFld[0].Trim(); string FldPer = FldName.Substring(0, FldName.Trim().Length - 3) + "Perc";
                        // Union All matches columns by position, not by name. The footer select
                        // must therefore list SGstPer, SGstAmt, CGstPer, CGstAmt, IGstPer, IGstAmt
                        // in that order whatever order the fields come back in. When a CGST or
                        // IGST pair is already present, the SGST pair is put in front rather than
                        // appended.
                        if (FtrSaleGst.Trim().ToUpper().Contains("IGSTPER") == true || FtrSaleGst.Trim().ToUpper().Contains("CGSTPER") == true) { FtrSaleGst = " isnull(SaleMst." + FldPer + ",0) SGstPer,isnull(sum(SaleMst." + FldName + "),0) as SGstAmt," + FtrSaleGst; }
                        else { FtrSaleGst = FtrSaleGst + " isnull(SaleMst." + FldPer + ",0) SGstPer,isnull(sum(SaleMst." + FldName + "),0) as SGstAmt,"; }
                        if (FtrSaleTGstAmt.Trim() != "") { FtrSaleTGstAmt = FtrSaleTGstAmt + " + "; }
                        FtrSaleTGstAmt = FtrSaleTGstAmt + "isnull(sum(SaleMst." + FldName + "),0)";

                        if (FtrSaleGst_Detail.Trim().ToUpper().Contains("IGSTPER") == true || FtrSaleGst.Trim().ToUpper().Contains("CGSTPER") == true) { FtrSaleGst_Detail = " isnull(SaleMst." + FldPer + ",0) SGstPer,isnull(SaleMst." + FldName + ",0) as SGstAmt," + FtrSaleGst_Detail; }
                        else { FtrSaleGst_Detail = FtrSaleGst_Detail + " isnull(SaleMst." + FldPer + ",0) SGstPer,isnull(SaleMst." + FldName + ",0) as SGstAmt,"; }
                        if (FtrSaleTGstAmt_Detail.Trim() != "") { FtrSaleTGstAmt_Detail = FtrSaleTGstAmt_Detail + " + "; }
                        FtrSaleTGstAmt_Detail = FtrSaleTGstAmt_Detail + "isnull(SaleMst." + FldName + ",0)";

                        // This expression has no sum, so it can sit in the WHERE clause of the
                        // per-rate sale query as "... = 0". Only invoices whose header-level GST
                        // columns are all zero go through the line-item branch. Invoices that
                        // carry tax on the header are reported by the 'Footer' branch instead, so
                        // each invoice is counted once.
                        if (FtrSaleTGstAmtNoSum.Trim() != "") { FtrSaleTGstAmtNoSum = FtrSaleTGstAmtNoSum + " + "; }
                        FtrSaleTGstAmtNoSum = FtrSaleTGstAmtNoSum + "isnull(SaleMst." + FldName + ",0)";
                        // Each rate column is grouped on in the footer query, so header-level tax
                        // is split into one row per combination of rates.
                        if (FtrSaleGstGrp != "") { FtrSaleGstGrp = FtrSaleGstGrp + ","; }
                        FtrSaleGstGrp = FtrSaleGstGrp + " isnull(SaleMst." + FldPer + ",0)";
                    }

                    if (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("CGST") == true)
                    {
                        string FldName = AdLsFld[0].Trim(); string FldPer = FldName.Substring(0, FldName.Trim().Length - 3) + "Perc";
                        // The CGST pair goes in front of an IGST pair already collected, so IGST
                        // stays last in the positional column list.
                        if (FtrSaleGst.Trim().ToUpper().Contains("IGSTPER") == true) { FtrSaleGst = " isnull(SaleMst." + FldPer + ",0) CGstPer,isnull(sum(SaleMst." + FldName + "),0) as CGstAmt," + FtrSaleGst; }
                        else { FtrSaleGst = FtrSaleGst + " isnull(SaleMst." + FldPer + ",0) CGstPer,isnull(sum(SaleMst." + FldName + "),0) as CGstAmt,"; }
                        if (FtrSaleTGstAmt.Trim() != "") { FtrSaleTGstAmt = FtrSaleTGstAmt + " + "; }
                        FtrSaleTGstAmt = FtrSaleTGstAmt + "isnull(sum(SaleMst." + FldName + "),0)";

                        if (FtrSaleGst_Detail.Trim().ToUpper().Contains("IGSTPER") == true) { FtrSaleGst_Detail = " isnull(SaleMst." + FldPer + ",0) CGstPer,isnull(SaleMst." + FldName + ",0) as CGstAmt," + FtrSaleGst_Detail; }
                        else { FtrSaleGst_Detail = FtrSaleGst_Detail + " isnull(SaleMst." + FldPer + ",0) CGstPer,isnull(SaleMst." + FldName + ",0) as CGstAmt,"; }
                        if (FtrSaleTGstAmt_Detail.Trim() != "") { FtrSaleTGstAmt_Detail = FtrSaleTGstAmt_Detail + " + "; }
                        FtrSaleTGstAmt_Detail = FtrSaleTGstAmt_Detail + "isnull(SaleMst." + FldName + ",0)";

                        if (FtrSaleTGstAmtNoSum.Trim() != "") { FtrSaleTGstAmtNoSum = FtrSaleTGstAmtNoSum + " + "; }
                        FtrSaleTGstAmtNoSum = FtrSaleTGstAmtNoSum + "isnull(SaleMst." + FldName + ",0)";
                        if (FtrSaleGstGrp != "") { FtrSaleGstGrp = FtrSaleGstGrp + ","; }
                        FtrSaleGstGrp = FtrSaleGstGrp + " isnull(SaleMst." + FldPer + ",0)";
                    }

                    if (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("IGST") == true)
                    {
                        string FldName = AdLsFld[0].Trim(); string FldPer = FldName.Substring(0, FldName.Trim().Length - 3) + "Perc";
                        FtrSaleGst = FtrSaleGst + " isnull(SaleMst." + FldPer + ",0) IGstPer,isnull(sum(SaleMst." + FldName + "),0) as IGstAmt,";
                        if (FtrSaleTGstAmt.Trim() != "") { FtrSaleTGstAmt = FtrSaleTGstAmt + " + "; }
                        FtrSaleTGstAmt = FtrSaleTGstAmt + "isnull(sum(SaleMst." + FldName + "),0)";

                        FtrSaleGst_Detail = FtrSaleGst_Detail + " isnull(SaleMst." + FldPer + ",0) IGstPer,isnull(SaleMst." + FldName + ",0) as IGstAmt,";
                        if (FtrSaleTGstAmt_Detail.Trim() != "") { FtrSaleTGstAmt_Detail = FtrSaleTGstAmt_Detail + " + "; }
                        FtrSaleTGstAmt_Detail = FtrSaleTGstAmt_Detail + "isnull(SaleMst." + FldName + ",0)";

                        if (FtrSaleTGstAmtNoSum.Trim() != "") { FtrSaleTGstAmtNoSum = FtrSaleTGstAmtNoSum + " + "; }
                        FtrSaleTGstAmtNoSum = FtrSaleTGstAmtNoSum + "isnull(SaleMst." + FldName + ",0)";
                        if (FtrSaleGstGrp != "") { FtrSaleGstGrp = FtrSaleGstGrp + ","; }
                        FtrSaleGstGrp = FtrSaleGstGrp + " isnull(SaleMst." + FldPer + ",0)";
                    }
                }
                else if (Extension.Tostring(AdLsFld[2]).Trim().ToUpper().Contains("+") == true)
                {
                    // Additions are joined with " + " into one expression, which becomes the
                    // FAddAmt column of the charges row.
                    if (AddStr != "") { AddStr = AddStr + " + "; }
                    AddStr = AddStr + " isnull(sum(SaleMst." + AdLsFld[0] + "),0)";
                    if (AddStr_Detail != "") { AddStr_Detail = AddStr_Detail + " + "; }
                    AddStr_Detail = AddStr_Detail + " isnull(SaleMst." + AdLsFld[0] + ",0)";
                }
                else if (Extension.Tostring(AdLsFld[2]).Trim().ToUpper().Contains("-") == true)
                {
                    // Deductions are also joined with " + ", because FLessAmt is subtracted as a
                    // whole later on: NetAmt is FAddAmt minus FLessAmt.
                    if (LessStr != "") { LessStr = LessStr + " + "; }
                    LessStr = LessStr + " isnull(sum(SaleMst." + AdLsFld[0] + "),0)";
                    if (LessStr_Detail != "") { LessStr_Detail = LessStr_Detail + " + "; }
                    LessStr_Detail = LessStr_Detail + " isnull(SaleMst." + AdLsFld[0] + ",0)";
                }
            }
            // Any pair missing from the header GST fields is padded with zero columns under the
            // same aliases. The footer branch then always yields all six GST columns and lines up
            // with the other Union All branches.
            if (FtrSaleGst.ToUpper().Trim().Contains("SGSTPER") == false && FtrSaleGst.ToUpper().Trim().Contains("IGSTPER") == true) { FtrSaleGst = "0.00 as SGstPer,0.00 as SGstAmt,0.00 as CGstPer,0.00 as CGstAmt," + FtrSaleGst; }
            if (FtrSaleGst.ToUpper().Trim().Contains("SGSTPER") == false) { FtrSaleGst = FtrSaleGst + "0.00 as SGstPer,0.00 as SGstAmt,"; }
            if (FtrSaleGst.ToUpper().Trim().Contains("CGSTPER") == false) { FtrSaleGst = FtrSaleGst + "0.00 as SGstPer,0.00 as CGstAmt,"; }
            if (FtrSaleGst.ToUpper().Trim().Contains("IGSTPER") == false) { FtrSaleGst = FtrSaleGst + "0.00 as IGstPer,0.00 as IGstAmt,"; }
            // The last pair was added with a trailing comma. It is removed here because the query
            // inserts its own "," before the TGstAmt expression.
            if (FtrSaleGst.Trim() != "" && Extension.Right(FtrSaleGst, 1) == ",") { FtrSaleGst = FtrSaleGst.Substring(0, FtrSaleGst.Length - 1); }
            if (FtrSaleGst_Detail.ToUpper().Trim().Contains("SGSTPER") == false && FtrSaleGst_Detail.ToUpper().Trim().Contains("IGSTPER") == true) { FtrSaleGst_Detail = "0.00 as SGstPer,0.00 as SGstAmt,0.00 as CGstPer,0.00 as CGstAmt," + FtrSaleGst_Detail; }
            if (FtrSaleGst_Detail.ToUpper().Trim().Contains("SGSTPER") == false) { FtrSaleGst_Detail = FtrSaleGst_Detail + "0.00 as SGstPer,0.00 as SGstAmt,"; }
            if (FtrSaleGst_Detail.ToUpper().Trim().Contains("CGSTPER") == false) { FtrSaleGst_Detail = FtrSaleGst_Detail + "0.00 as SGstPer,0.00 as CGstAmt,"; }
            if (FtrSaleGst_Detail.ToUpper().Trim().Contains("IGSTPER") == false) { FtrSaleGst_Detail = FtrSaleGst_Detail + "0.00 as IGstPer,0.00 as IGstAmt,"; }
            if (FtrSaleGst_Detail.Trim() != "" && Extension.Right(FtrSaleGst_Detail, 1) == ",") { FtrSaleGst_Detail = FtrSaleGst_Detail.Substring(0, FtrSaleGst_Detail.Length - 1); }
            // A comma is kept after the group-by list because the query appends "
            // isnull(SaleMst.BookId,0)" straight after it. When no GST field exists, the string
            // stays empty and the group-by reads cleanly.
            if (FtrSaleGstGrp.Trim() != "") { FtrSaleGstGrp = FtrSaleGstGrp + ","; }
            // With no header GST columns this becomes "0.00". The line-item branch then has the
            // always-true filter "0.00 = 0", and the footer's "Having 0.00 > 0" returns nothing.
            // Otherwise the sum is wrapped as Round(a + b, 2) for use in both the select list and
            // the HAVING clause.
            if (FtrSaleTGstAmt.Trim() == "") { FtrSaleTGstAmt = "0.00"; } else { FtrSaleTGstAmt = "Round(" + FtrSaleTGstAmt + ",2)"; }
            if (FtrSaleTGstAmt_Detail.Trim() == "") { FtrSaleTGstAmt_Detail = "0.00"; } else { FtrSaleTGstAmt_Detail = "Round(" + FtrSaleTGstAmt_Detail + ",2)"; }
            if (FtrSaleTGstAmtNoSum.Trim() == "") { FtrSaleTGstAmtNoSum = "0.00"; } else { FtrSaleTGstAmtNoSum = "Round(" + FtrSaleTGstAmtNoSum + ",2)"; }
            // The charge columns default to "0.00 as FAddAmt," and "0.00 as FLessAmt,". They are
            // replaced only when matching fields exist, and always keep the trailing comma that
            // the query text relies on.
            if (AddStr != "") { OtherAddField = " Round( " + AddStr + ",2) as FAddAmt,"; OtherAddField_Detail = " Round( " + AddStr_Detail + ",2) as FAddAmt,"; }
            if (LessStr != "") { OtherLessField = " Round( " + LessStr + ",2) as FLessAmt,"; OtherLessField_Detail = " Round( " + LessStr_Detail + ",2) as FLessAmt,"; }

            // The same field classification is repeated for sale returns, using their own lookup
            // and filter.
            AdLsFlds = BaseClass.GetAdLsFlds("SaleRtnMst", lCondSrtn);
            SrOtherAddField = " 0.00 as FAddAmt,"; SrOtherLessField = " 0.00 as FLessAmt,";
            SrOtherAddField_Detail = " 0.00 as FAddAmt,"; SrOtherLessField_Detail = " 0.00 as FLessAmt,";
            AddStr = LessStr = AddStr_Detail = LessStr_Detail = "";
            foreach (string[] AdLsFld in AdLsFlds)
            {
                if ((Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("SGST") == true) || (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("CGST") == true) || (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("IGST") == true))
                {
                    if (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("SGST") == true)
                    {
                        string FldName = AdLsFld[0].Trim(); string FldPer = FldName.Substring(0, FldName.Trim().Length - 3) + "Perc";
                        if (FtrSrtnGst.Trim().ToUpper().Contains("IGSTPER") == true || FtrSrtnGst.Trim().ToUpper().Contains("CGSTPER") == true) { FtrSrtnGst = " isnull(SaleRtnMst." + FldPer + ",0) SGstPer,isnull(sum(SaleRtnMst." + FldName + "),0) as SGstAmt," + FtrSrtnGst; }
                        else { FtrSrtnGst = FtrSrtnGst + " isnull(SaleRtnMst." + FldPer + ",0) SGstPer,isnull(sum(SaleRtnMst." + FldName + "),0) as SGstAmt,"; }
                        if (FtrSrtnTGstAmt.Trim() != "") { FtrSrtnTGstAmt = FtrSrtnTGstAmt + " + "; }
                        FtrSrtnTGstAmt = FtrSrtnTGstAmt + "isnull(sum(SaleRtnMst." + FldName + "),0)";
                        if (FtrSrtnTGstAmtNoSum.Trim() != "") { FtrSrtnTGstAmtNoSum = FtrSrtnTGstAmtNoSum + " + "; }
                        FtrSrtnTGstAmtNoSum = FtrSrtnTGstAmtNoSum + "isnull(SaleRtnMst." + FldName + ",0)";
                        if (FtrSrtnGstGrp != "") { FtrSrtnGstGrp = FtrSrtnGstGrp + ","; }
                        FtrSrtnGstGrp = FtrSrtnGstGrp + " isnull(SaleRtnMst." + FldPer + ",0)";
                    }

                    if (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("CGST") == true)
                    {
                        string FldName = AdLsFld[0].Trim(); string FldPer = FldName.Substring(0, FldName.Trim().Length - 3) + "Perc";
                        if (FtrSrtnGst.Trim().ToUpper().Contains("IGSTPER") == true) { FtrSrtnGst = " isnull(SaleRtnMst." + FldPer + ",0) CGstPer,isnull(sum(SaleRtnMst." + FldName + "),0) as CGstAmt," + FtrSrtnGst; }
                        else { FtrSrtnGst = FtrSrtnGst + " isnull(SaleRtnMst." + FldPer + ",0) CGstPer,isnull(sum(SaleRtnMst." + FldName + "),0) as CGstAmt,"; }
                        if (FtrSrtnTGstAmt.Trim() != "") { FtrSrtnTGstAmt = FtrSrtnTGstAmt + " + "; }
                        FtrSrtnTGstAmt = FtrSrtnTGstAmt + "isnull(sum(SaleRtnMst." + FldName + "),0)";
                        if (FtrSrtnTGstAmtNoSum.Trim() != "") { FtrSrtnTGstAmtNoSum = FtrSrtnTGstAmtNoSum + " + "; }
                        FtrSrtnTGstAmtNoSum = FtrSrtnTGstAmtNoSum + "isnull(SaleRtnMst." + FldName + ",0)";
                        if (FtrSrtnGstGrp != "") { FtrSrtnGstGrp = FtrSrtnGstGrp + ","; }
                        FtrSrtnGstGrp = FtrSrtnGstGrp + " isnull(SaleRtnMst." + FldPer + ",0)";
                    }

                    if (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("IGST") == true)
                    {
                        // When an IGST field arrives first, zero SGST and CGST columns are placed
                        // ahead of it to keep the positional order.
                        if (FtrSrtnGst == "") { FtrSrtnGst = "0 SGstPer,0 SGstAmt,0 CGstPer,0 CGstAmt,"; }
                        string FldName = AdLsFld[0].Trim(); string FldPer = FldName.Substring(0, FldName.Trim().Length - 3) + "Perc";
                        FtrSrtnGst = FtrSrtnGst + " isnull(SaleRtnMst." + FldPer + ",0) IGstPer,isnull(sum(SaleRtnMst." + FldName + "),0) as IGstAmt,";
                        if (FtrSrtnTGstAmt.Trim() != "") { FtrSrtnTGstAmt = FtrSrtnTGstAmt + " + "; }
                        FtrSrtnTGstAmt = FtrSrtnTGstAmt + "isnull(sum(SaleRtnMst." + FldName + "),0)";
                        if (FtrSrtnTGstAmtNoSum.Trim() != "") { FtrSrtnTGstAmtNoSum = FtrSrtnTGstAmtNoSum + " + "; }
                        FtrSrtnTGstAmtNoSum = FtrSrtnTGstAmtNoSum + "isnull(SaleRtnMst." + FldName + ",0)";
                        if (FtrSrtnGstGrp != "") { FtrSrtnGstGrp = FtrSrtnGstGrp + ","; }
                        FtrSrtnGstGrp = FtrSrtnGstGrp + " isnull(SaleRtnMst." + FldPer + ",0)";
                    }
                }
                else if (Extension.Tostring(AdLsFld[2]).Trim().ToUpper().Contains("+") == true)
                {
                    if (AddStr != "") { AddStr = AddStr + " + "; }
                    AddStr = AddStr + " isnull(sum(SaleRtnMst." + AdLsFld[0] + "),0)";
                    if (AddStr_Detail != "") { AddStr_Detail = AddStr_Detail + " + "; }
                    AddStr_Detail = AddStr_Detail + " isnull(SaleRtnMst." + AdLsFld[0] + ",0)";
                }
                else if (Extension.Tostring(AdLsFld[2]).Trim().ToUpper().Contains("-") == true)
                {
                    if (LessStr != "") { LessStr = LessStr + " + "; }
                    LessStr = LessStr + " isnull(sum(SaleRtnMst." + AdLsFld[0] + "),0)";
                    if (LessStr_Detail != "") { LessStr_Detail = LessStr_Detail + " + "; }
                    LessStr_Detail = LessStr_Detail + " isnull(SaleRtnMst." + AdLsFld[0] + ",0)";
                }
            }
            if (FtrSrtnGst.ToUpper().Trim().Contains("SGSTPER") == false) { FtrSrtnGst = FtrSrtnGst + "0.00 as SGstPer,0.00 as SGstAmt,"; }
            if (FtrSrtnGst.ToUpper().Trim().Contains("CGSTPER") == false) { FtrSrtnGst = FtrSrtnGst + "0.00 as SGstPer,0.00 as CGstAmt,"; }
            if (FtrSrtnGst.ToUpper().Trim().Contains("IGSTPER") == false) { FtrSrtnGst = FtrSrtnGst + "0.00 as IGstPer,0.00 as IGstAmt,"; }
            if (FtrSrtnGst.Trim() != "" && Extension.Right(FtrSrtnGst, 1) == ",") { FtrSrtnGst = FtrSrtnGst.Substring(0, FtrSrtnGst.Length - 1); }
            if (FtrSrtnGstGrp.Trim() != "") { FtrSrtnGstGrp = FtrSrtnGstGrp + ","; }
            if (FtrSrtnTGstAmt.Trim() == "") { FtrSrtnTGstAmt = "0.00"; } else { FtrSrtnTGstAmt = "Round(" + FtrSrtnTGstAmt + ",2)"; }
            if (FtrSrtnTGstAmtNoSum.Trim() == "") { FtrSrtnTGstAmtNoSum = "0.00"; } else { FtrSrtnTGstAmtNoSum = "Round(" + FtrSrtnTGstAmtNoSum + ",2)"; }
            if (AddStr != "") { SrOtherAddField = " Round( " + AddStr + ",2) as FAddAmt,"; SrOtherAddField_Detail = " Round( " + AddStr_Detail + ",2) as FAddAmt,"; }
            if (LessStr != "") { SrOtherLessField = " Round( " + LessStr + ",2) as FLessAmt,"; SrOtherLessField_Detail = " Round( " + LessStr_Detail + ",2) as FLessAmt,"; }

            AdLsFlds = BaseClass.GetAdLsFlds("PurcMst", lCondPurc);
            string OtherAddField_Rcpt = " 0.00 as FAddAmt,"; string OtherLessField_Rcpt = " 0.00 as FLessAmt,";
            string OtherAddField_Rcpt_Detail = " 0.00 as FAddAmt,"; string OtherLessField_Rcpt_Detail = " 0.00 as FLessAmt,";
            AddStr = LessStr = AddStr_Detail = LessStr_Detail = "";
            foreach (string[] AdLsFld in AdLsFlds)
            {
                if ((Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("SGST") == true) || (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("CGST") == true) || (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("IGST") == true))
                {
                    if (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("SGST") == true)
                    {
                        string FldName = AdLsFld[0].Trim(); string FldPer = FldName.Substring(0, FldName.Trim().Length - 3) + "Perc";
                        if (FtrPurcGst.Trim().ToUpper().Contains("IGSTPER") == true || FtrSrtnGst.Trim().ToUpper().Contains("CGSTPER") == true) { FtrPurcGst = " isnull(PurcMst." + FldPer + ",0) SGstPer,isnull(sum(PurcMst." + FldName + "),0) as SGstAmt," + FtrPurcGst; }
                        else { FtrPurcGst = FtrPurcGst + " isnull(PurcMst." + FldPer + ",0) SGstPer,isnull(sum(PurcMst." + FldName + "),0) as SGstAmt,"; }
                        if (FtrPurcTGstAmt.Trim() != "") { FtrPurcTGstAmt = FtrPurcTGstAmt + " + "; }
                        FtrPurcTGstAmt = FtrPurcTGstAmt + "isnull(sum(PurcMst." + FldName + "),0)";
                        if (FtrPurcTGstAmtNoSum.Trim() != "") { FtrPurcTGstAmtNoSum = FtrPurcTGstAmtNoSum + " + "; }
                        FtrPurcTGstAmtNoSum = FtrPurcTGstAmtNoSum + "isnull(PurcMst." + FldName + ",0)";
                        if (FtrPurcGstGrp != "") { FtrPurcGstGrp = FtrPurcGstGrp + ","; }
                        FtrPurcGstGrp = FtrPurcGstGrp + " isnull(PurcMst." + FldPer + ",0)";
                    }

                    if (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("CGST") == true)
                    {
                        string FldName = AdLsFld[0].Trim(); string FldPer = FldName.Substring(0, FldName.Trim().Length - 3) + "Perc";
                        if (FtrPurcGst.Trim().ToUpper().Contains("IGSTPER") == true) { FtrPurcGst = " isnull(PurcMst." + FldPer + ",0) CGstPer,isnull(sum(PurcMst." + FldName + "),0) as CGstAmt," + FtrPurcGst; }
                        else { FtrPurcGst = FtrPurcGst + " isnull(PurcMst." + FldPer + ",0) CGstPer,isnull(sum(PurcMst." + FldName + "),0) as CGstAmt,"; }
                        if (FtrPurcTGstAmt.Trim() != "") { FtrPurcTGstAmt = FtrPurcTGstAmt + " + "; }
                        FtrPurcTGstAmt = FtrPurcTGstAmt + "isnull(sum(PurcMst." + FldName + "),0)";
                        if (FtrPurcTGstAmtNoSum.Trim() != "") { FtrPurcTGstAmtNoSum = FtrPurcTGstAmtNoSum + " + "; }
                        FtrPurcTGstAmtNoSum = FtrPurcTGstAmtNoSum + "isnull(PurcMst." + FldName + ",0)";
                        if (FtrPurcGstGrp != "") { FtrPurcGstGrp = FtrPurcGstGrp + ","; }
                        FtrPurcGstGrp = FtrPurcGstGrp + " isnull(PurcMst." + FldPer + ",0)";
                    }

                    if (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("IGST") == true)
                    {
                        // The same zero prefix is used for purchases when the IGST field comes
                        // first.
                        if (FtrPurcGst == "") { FtrPurcGst = "0 SGstPer,0 SGstAmt,0 CGstPer,0 CGstAmt,"; }
                        string FldName = AdLsFld[0].Trim(); string FldPer = FldName.Substring(0, FldName.Trim().Length - 3) + "Perc";
                        FtrPurcGst = FtrPurcGst + " isnull(PurcMst." + FldPer + ",0) IGstPer,isnull(sum(PurcMst." + FldName + "),0) as IGstAmt,";
                        if (FtrPurcTGstAmt.Trim() != "") { FtrPurcTGstAmt = FtrPurcTGstAmt + " + "; }
                        FtrPurcTGstAmt = FtrPurcTGstAmt + "isnull(sum(PurcMst." + FldName + "),0)";
                        if (FtrPurcTGstAmtNoSum.Trim() != "") { FtrPurcTGstAmtNoSum = FtrPurcTGstAmtNoSum + " + "; }
                        FtrPurcTGstAmtNoSum = FtrPurcTGstAmtNoSum + "isnull(PurcMst." + FldName + ",0)";
                        if (FtrPurcGstGrp != "") { FtrPurcGstGrp = FtrPurcGstGrp + ","; }
                        FtrPurcGstGrp = FtrPurcGstGrp + " isnull(PurcMst." + FldPer + ",0)";
                    }
                }
                else if (Extension.Tostring(AdLsFld[2]).Trim().ToUpper().Contains("+") == true)
                {
                    if (AddStr != "") { AddStr = AddStr + " + "; }
                    AddStr = AddStr + " isnull(sum(PurcMst." + AdLsFld[0] + "),0)";
                    if (AddStr_Detail != "") { AddStr_Detail = AddStr_Detail + " + "; }
                    AddStr_Detail = AddStr_Detail + " isnull(PurcMst." + AdLsFld[0] + ",0)";
                }
                else if (Extension.Tostring(AdLsFld[2]).Trim().ToUpper().Contains("-") == true)
                {
                    if (LessStr != "") { LessStr = LessStr + " + "; }
                    LessStr = LessStr + " isnull(sum(PurcMst." + AdLsFld[0] + "),0)";
                    if (LessStr_Detail != "") { LessStr_Detail = LessStr_Detail + " + "; }
                    LessStr_Detail = LessStr_Detail + " isnull(PurcMst." + AdLsFld[0] + ",0)";
                }
            }
            if (FtrPurcGst.ToUpper().Trim().Contains("SGSTPER") == false) { FtrPurcGst = FtrPurcGst + "0.00 as SGstPer,0.00 as SGstAmt,"; }
            if (FtrPurcGst.ToUpper().Trim().Contains("CGSTPER") == false) { if (FtrSaleGst.ToUpper().Trim().Contains("SGSTPER") == false) { FtrSaleGst = "0.00 as SGstPer,0.00 as SGstAmt,"; }; FtrPurcGst = FtrPurcGst + "0.00 as CGstPer,0.00 as CGstAmt,"; }
            if (FtrPurcGst.ToUpper().Trim().Contains("IGSTPER") == false) { if ((FtrSaleGst.ToUpper().Trim().Contains("SGSTPER") == false) && (FtrSaleGst.ToUpper().Trim().Contains("CGSTPER") == false)) { FtrSaleGst = "0.00 as SGstPer,0.00 as SGstAmt,0.00 as CGstPer,0.00 as CGstAmt"; }; FtrPurcGst = FtrPurcGst + "0.00 as IGstPer,0.00 as IGstAmt,"; }
            if (FtrPurcGst.Trim() != "" && Extension.Right(FtrPurcGst, 1) == ",") { FtrPurcGst = FtrPurcGst.Substring(0, FtrPurcGst.Length - 1); }
            if (FtrPurcGstGrp.Trim() != "") { FtrPurcGstGrp = FtrPurcGstGrp + ","; }
            if (FtrPurcTGstAmt.Trim() == "") { FtrPurcTGstAmt = "0.00"; } else { FtrPurcTGstAmt = "Round(" + FtrPurcTGstAmt + ",2)"; }
            if (FtrPurcTGstAmtNoSum.Trim() == "") { FtrPurcTGstAmtNoSum = "0.00"; } else { FtrPurcTGstAmtNoSum = "Round(" + FtrPurcTGstAmtNoSum + ",2)"; }
            // Nothing in the code shown fills FtrMillTGstAmt, so it becomes "0.00". The mill
            // query's "Having 0.00 = 0" then always holds.
            if (FtrMillTGstAmt.Trim() == "") { FtrMillTGstAmt = "0.00"; } else { FtrMillTGstAmt = "Round(" + FtrMillTGstAmt + ",2)"; }
            if (AddStr != "") { OtherAddField_Rcpt = " Round( " + AddStr + ",2) as FAddAmt,"; OtherAddField_Rcpt_Detail = " Round( " + AddStr_Detail + ",2) as FAddAmt,"; }
            if (LessStr != "") { OtherLessField_Rcpt = " Round( " + LessStr + ",2) as FLessAmt,"; OtherLessField_Rcpt_Detail = " Round( " + LessStr_Detail + ",2) as FLessAmt,"; }


            AdLsFlds = BaseClass.GetAdLsFlds("PurcRtnMst", lCondPrtn);
            string SrOtherAddField_Rcpt = " 0.00 as FAddAmt,"; string SrOtherLessField_Rcpt = " 0.00 as FLessAmt,";
            string SrOtherAddField_Rcpt_Detail = " 0.00 as FAddAmt,"; string SrOtherLessField_Rcpt_Detail = " 0.00 as FLessAmt,";
            AddStr = LessStr = AddStr_Detail = LessStr_Detail = "";
            foreach (string[] AdLsFld in AdLsFlds)
            {
                if ((Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("SGST") == true) || (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("CGST") == true) || (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("IGST") == true))
                {
                    if (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("SGST") == true)
                    {
                        string FldName = AdLsFld[0].Trim(); string FldPer = FldName.Substring(0, FldName.Trim().Length - 3) + "Perc";
                        if (FtrPrtnGst.Trim().ToUpper().Contains("IGSTPER") == true || FtrSrtnGst.Trim().ToUpper().Contains("CGSTPER") == true) { FtrPrtnGst = " isnull(PurcRtnMst." + FldPer + ",0) SGstPer,isnull(sum(PurcRtnMst." + FldName + "),0) as SGstAmt," + FtrPrtnGst; }
                        else { FtrPrtnGst = FtrPrtnGst + " isnull(PurcRtnMst." + FldPer + ",0) SGstPer,isnull(sum(PurcRtnMst." + FldName + "),0) as SGstAmt,"; }
                        if (FtrPrtnTGstAmt.Trim() != "") { FtrPrtnTGstAmt = FtrPrtnTGstAmt + " + "; }
                        FtrPrtnTGstAmt = FtrPrtnTGstAmt + "isnull(sum(PurcRtnMst." + FldName + "),0)";
                        if (FtrPrtnTGstAmtNoSum.Trim() != "") { FtrPrtnTGstAmtNoSum = FtrPrtnTGstAmtNoSum + " + "; }
                        FtrPrtnTGstAmtNoSum = FtrPrtnTGstAmtNoSum + "isnull(PurcRtnMst." + FldName + ",0)";
                        if (FtrPrtnGstGrp != "") { FtrPrtnGstGrp = FtrPrtnGstGrp + ","; }
                        FtrPrtnGstGrp = FtrPrtnGstGrp + " isnull(PurcRtnMst." + FldPer + ",0)";
                    }

                    if (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("CGST") == true)
                    {
                        string FldName = AdLsFld[0].Trim(); string FldPer = FldName.Substring(0, FldName.Trim().Length - 3) + "Perc";
                        // This loop builds the purchase return list without trailing commas. A
                        // separator is added before each new pair instead.
                        if (FtrPrtnGst != "" && Extension.Right(FtrPrtnGst, 1) != ",") { FtrPrtnGst = FtrPrtnGst + ","; }

                        if (FtrPrtnGst.Trim().ToUpper().Contains("IGSTPER") == true) { FtrPrtnGst = " isnull(PurcRtnMst." + FldPer + ",0) CGstPer,isnull(sum(PurcRtnMst." + FldName + "),0) as CGstAmt" + FtrPrtnGst; }
                        else { FtrPrtnGst = FtrPrtnGst + " isnull(PurcRtnMst." + FldPer + ",0) CGstPer,isnull(sum(PurcRtnMst." + FldName + "),0) as CGstAmt"; }
                        if (FtrPrtnTGstAmt.Trim() != "") { FtrPrtnTGstAmt = FtrPrtnTGstAmt + " + "; }
                        FtrPrtnTGstAmt = FtrPrtnTGstAmt + "isnull(sum(PurcRtnMst." + FldName + "),0)";
                        if (FtrPrtnTGstAmtNoSum.Trim() != "") { FtrPrtnTGstAmtNoSum = FtrPrtnTGstAmtNoSum + " + "; }
                        FtrPrtnTGstAmtNoSum = FtrPrtnTGstAmtNoSum + "isnull(PurcRtnMst." + FldName + ",0)";
                        if (FtrPrtnGstGrp != "") { FtrPrtnGstGrp = FtrPrtnGstGrp + ","; }
                        FtrPrtnGstGrp = FtrPrtnGstGrp + " isnull(PurcRtnMst." + FldPer + ",0)";
                    }

                    if (Extension.Tostring(AdLsFld[1]).Trim().ToUpper().Contains("IGST") == true)
                    {
                        string FldName = AdLsFld[0].Trim(); string FldPer = FldName.Substring(0, FldName.Trim().Length - 3) + "Perc";
                        // A comma separates this pair from earlier ones. If the list is still
                        // empty, zero SGST and CGST columns are placed first.
                        if (FtrPrtnGst != "") { FtrPrtnGst = FtrPrtnGst + ","; } else { FtrPrtnGst = "0 SGstPer,0 SGstAmt,0 CGstPer,0 CGstAmt,"; }
                        FtrPrtnGst = FtrPrtnGst + " isnull(PurcRtnMst." + FldPer + ",0) IGstPer,isnull(sum(PurcRtnMst." + FldName + "),0) as IGstAmt";
                        if (FtrPrtnTGstAmt.Trim() != "") { FtrPrtnTGstAmt = FtrPrtnTGstAmt + " + "; }
                        FtrPrtnTGstAmt = FtrPrtnTGstAmt + "isnull(sum(PurcRtnMst." + FldName + "),0)";
                        if (FtrPrtnTGstAmtNoSum.Trim() != "") { FtrPrtnTGstAmtNoSum = FtrPrtnTGstAmtNoSum + " + "; }
                        FtrPrtnTGstAmtNoSum = FtrPrtnTGstAmtNoSum + "isnull(PurcRtnMst." + FldName + ",0)";
                        if (FtrPrtnGstGrp != "") { FtrPrtnGstGrp = FtrPrtnGstGrp + ","; }
                        FtrPrtnGstGrp = FtrPrtnGstGrp + " isnull(PurcRtnMst." + FldPer + ",0)";
                    }
                }
                else if (Extension.Tostring(AdLsFld[2]).Trim().ToUpper().Contains("+") == true)
                {
                    if (AddStr != "") { AddStr = AddStr + " + "; }
                    AddStr = AddStr + " isnull(sum(PurcRtnMst." + AdLsFld[0] + "),0)";
                    if (AddStr_Detail != "") { AddStr_Detail = AddStr_Detail + " + "; }
                    AddStr_Detail = AddStr_Detail + " isnull(PurcRtnMst." + AdLsFld[0] + ",0)";
                }
                else if (Extension.Tostring(AdLsFld[2]).Trim().ToUpper().Contains("-") == true)
                {
                    if (LessStr != "") { LessStr = LessStr + " + "; }
                    LessStr = LessStr + " isnull(sum(PurcRtnMst." + AdLsFld[0] + "),0)";
                    if (LessStr_Detail != "") { LessStr_Detail = LessStr_Detail + " + "; }
                    LessStr_Detail = LessStr_Detail + " isnull(PurcRtnMst." + AdLsFld[0] + ",0)";
                }
            }
            // The trailing comma is restored here so the zero padding below can be appended in the
            // same way as for the other sources.
            if (FtrPrtnGst.Trim() != "") { FtrPrtnGst = FtrPrtnGst + ","; }
            if (FtrPrtnGst.ToUpper().Trim().Contains("SGSTPER") == false) { FtrPrtnGst = FtrPrtnGst + "0.00 as SGstPer,0.00 as SGstAmt,"; }
            if (FtrPrtnGst.ToUpper().Trim().Contains("CGSTPER") == false) { FtrPrtnGst = FtrPrtnGst + "0.00 as SGstPer,0.00 as CGstAmt,"; }
            if (FtrPrtnGst.ToUpper().Trim().Contains("IGSTPER") == false) { FtrPrtnGst = FtrPrtnGst + "0.00 as IGstPer,0.00 as IGstAmt,"; }
            if (FtrPrtnGst.Trim() != "" && Extension.Right(FtrPrtnGst, 1) == ",") { FtrPrtnGst = FtrPrtnGst.Substring(0, FtrPrtnGst.Length - 1); }
            if (FtrPrtnGstGrp.Trim() != "") { FtrPrtnGstGrp = FtrPrtnGstGrp + ","; }
            if (FtrPrtnTGstAmt.Trim() == "") { FtrPrtnTGstAmt = "0.00"; } else { FtrPrtnTGstAmt = "Round(" + FtrPrtnTGstAmt + ",2)"; }
            if (FtrPrtnTGstAmtNoSum.Trim() == "") { FtrPrtnTGstAmtNoSum = "0.00"; } else { FtrPrtnTGstAmtNoSum = "Round(" + FtrPrtnTGstAmtNoSum + ",2)"; }
            if (AddStr != "") { SrOtherAddField_Rcpt = " Round( " + AddStr + ",2) as FAddAmt,"; SrOtherAddField_Rcpt_Detail = " Round( " + AddStr_Detail + ",2) as FAddAmt,"; }
            if (LessStr != "") { SrOtherLessField_Rcpt = " Round( " + LessStr + ",2) as FLessAmt,"; SrOtherLessField_Rcpt_Detail = " Round( " + LessStr_Detail + ",2) as FLessAmt,"; }

            // The outer select gives the single column list that every Union All branch must match
            // by position. NetAmt is ItemAmt when it is positive; otherwise it is FAddAmt minus
            // FLessAmt. For example, with ItemAmt 0, FAddAmt 150.40 and FLessAmt 20.15, NetAmt is
            // 130.25. FinalAmt adds TCSAmt and rounds to a whole number, so with TCSAmt 0.30 it
            // comes to 131. The line branches number each document's detail lines (DetNo) so that
            // its header TCSAmt is taken once, on its first line; a footer row takes it
            // for the documents it holds, and the header charges row takes none.
            string strSql = " select BookName,GSTType,TaxType,IsRcm,Type,isnull(Amt,0) Amt, isnull(AddAmt,0) AddAmt,isnull(LessAmt,0) LessAmt, isnull(TCSAmt,0) TCSAmt, isnull(BasicAmt,0) BasicAmt, " +
                                            " isnull(VatPer,0) VatPer,isnull(VatAmt,0) VatAmt,isnull(CessPer,0) CessPer,isnull(CessAmt,0) CessAmt, " +
                                            " isnull(SGstPer,0) SGstPer, isnull(SGstAmt,0) SGstAmt,isnull(CGstPer,0) CGstPer,isnull(CGstAmt,0) CGstAmt, isnull(IGstPer,0) IGstPer,isnull(IGstAmt,0) IGstAmt, " +
                                            " isnull(TGstAmt,0) TGstAmt, isnull(GstGrossAmt,0) GstGrossAmt, isnull(ItemAmt,0) ItemAmt, isnull(FAddAmt,0) FAddAmt,isnull(FLessAmt,0) FLessAmt, " +
                                            " case when isnull(ItemAmt,0) > 0 then isnull(ItemAmt,0) else Round(isnull(FAddAmt,0) - isnull(FLessAmt,0),2) end NetAmt, Round((case when isnull(ItemAmt, 0) > 0 then isnull(ItemAmt, 0) else Round(isnull(FAddAmt, 0) - isnull(FLessAmt, 0), 2) end + TCSAmt),0) FinalAmt, " +
                                            " isnull(InvStr,'') InvStr,isnull(BookId,0) BookId,isnull(EType,'') EType from ( " +
                                            " Select isnull(BookMst.AccName,'') as BookName, isnull(AccMst.GstType,'') as GstType, isnull(SaleMst.TaxType,'') TaxType,isnull(SaleMst.IsRcm,'') IsRcm, isnull(sum(case when SaleDet.DetNo = 1 then SaleMst.TCSAmt end),0) TCSAmt, isnull(SaleDet.SGstPer,0) SGstPer,isnull(sum(SaleDet.SGstAmt),0) SGstAmt, isnull(SaleDet.CGstPer,0) CGstPer,isnull(sum(SaleDet.CGstAmt),0) CGstAmt,  " +
                                            " isnull(SaleDet.IGstPer,0) IGstPer,isnull(sum(SaleDet.IGstAmt),0) IGstAmt, isnull(sum(SaleDet.SGstAmt),0) + isnull(sum(SaleDet.CGstAmt),0) + isnull(sum(SaleDet.IGstAmt),0) TGstAmt, isnull(Sum(SaleDet.AddAmt),0) AddAmt,  " +
                                            " Round(isnull(Sum(SaleDet.DiscAmt),0) + isnull(Sum(SaleDet.Disc1Amt),0) + isnull(Sum(SaleDet.Disc2Amt),0),2) LessAmt, 0.00 FAddAmt,0.00 FLessAmt,  " +
                                            " isnull(SaleDet.VatPer,0) VatPer,isnull(sum(SaleDet.VatAmt),0) VatAmt, isnull(SaleDet.CessPer,0) CessPer,isnull(sum(SaleDet.CessAmt),0) CessAmt, " +
                                            " '' as InvStr,'SALE' as Type, isnull(Sum(SaleDet.Amt),0) Amt, isnull(Sum(SaleDet.GstGAmt),0) BasicAmt,  " +
                                            " Round(isnull(Sum(SaleDet.Amt),0) + isnull(sum(SaleDet.AddAmt),0) -  isnull(Sum(SaleDet.DiscAmt),0) - isnull(Sum(SaleDet.Disc1Amt),0) - isnull(Sum(SaleDet.Disc2Amt),0),2) GstGrossAmt, isnull(Sum(SaleDet.GAmt),0) ItemAmt, " +
                                            " isnull(SaleMst.BookId,0) BookId,'' EType From " + cDatabase + "SaleMst left join (select *, row_number() over (partition by SaleId order by SaleDetId) DetNo from " + cDatabase + "SaleDet) SaleDet on SaleDet.SaleId = SaleMst.SaleId left join " + Database + "AccMst BookMst on BookMst.AccId = SaleMst.BookId " +
                                            " left join " + Database + "AccMst AccMst on AccMst.AccId = SaleMst.AccId" + lCond + " And isnull(SaleMst.Code,'') Not In('DRCT','AGSL') And " + FtrSaleTGstAmtNoSum + " = 0 group by isnull(BookMst.AccName,''),isnull(AccMst.GstType,''), isnull(SaleMst.TaxType,''),isnull(SaleMst.IsRcm,''), isnull(SaleDet.SGstPer,0),isnull(SaleDet.CGstPer,0),isnull(SaleDet.IGstPer,0), isnull(SaleDet.VatPer,0),isnull(SaleDet.CessPer,0), " +
                                            " isnull(SaleMst.BookId,0) Union All  Select isnull(BookMst.AccName,'') as BookName, isnull(AccMst.GstType,'') as GstType, isnull(SaleMst.TaxType,'') TaxType, isnull(SaleMst.IsRcm, '') IsRcm,0.00 TCSAmt, " +
                                            " 0 SGstPer,0 SGstAmt, 0 CGstPer,0 CGstAmt, 0 IGstPer,0 IGstAmt, 0 TGstAmt, 0 AddAmt, 0 LessAmt, " + OtherAddField + OtherLessField + " 0 as VatPer,0 VatAmt,0 CessPer,0 CessAmt, '' as InvStr,'SALE' as Type, " +
                                            " 0 Amt,0 BasicAmt, 0 GstGrossAmt, 0 ItemAmt,isnull(SaleMst.BookId,0) BookId,'' EType From " + cDatabase + "SaleMst left join " + Database + "AccMst BookMst on BookMst.AccId = SaleMst.BookId left join " + Database + "AccMst AccMst on AccMst.AccId = SaleMst.AccId" + lCond + " And isnull(SaleMst.Code,'') Not In('DRCT','AGSL') group by isnull(BookMst.AccName,''),isnull(AccMst.GstType,''), isnull(SaleMst.TaxType,''),isnull(SaleMst.IsRcm, ''), isnull(SaleMst.BookId,0)";
            // The sale footer branch reports tax held on the invoice header, with one row per rate
            // combination. It is tagged EType 'Footer' so that the loop below can recompute its
            // basic amount. Only groups with tax above zero are kept.
            if (FtrSaleGst != "") { strSql = strSql + " Union All Select isnull(BookMst.AccName,'') as BookName, isnull(AccMst.GstType,'') as GstType, isnull(SaleMst.TaxType,'') TaxType, isnull(SaleMst.IsRcm, '') IsRcm,isnull(sum(SaleMst.TCSAmt),0) TCSAmt," + FtrSaleGst + "," + FtrSaleTGstAmt + " as TGstAmt, 0.00 AddAmt,0.00 LessAmt, 0.00 FAddAmt,0.00 FLessAmt, 0 VatPer,0 VatAmt,0 CessPer,0 CessAmt, '' as InvStr,'SALE' as Type, isnull(sum(SaleMst.TAmt),0) Amt, isnull(sum(SaleMst.TAmt),0) BasicAmt,isnull(sum(SaleMst.TGAmt),0) GstGrossAmt, isnull(sum(SaleMst.TGAmt),0) ItemAmt,isnull(SaleMst.BookId,0) BookId,'Footer' EType From " + cDatabase + "SaleMst left join " + Database + "AccMst BookMst on BookMst.AccId = SaleMst.BookId left join " + Database + "AccMst AccMst on AccMst.AccId = SaleMst.AccId" + lCond + " And isnull(SaleMst.Code,'') Not In('DRCT','AGSL') group by isnull(BookMst.AccName,''),isnull(AccMst.GstType,''), isnull(SaleMst.TaxType,''),isnull(SaleMst.IsRcm, '')," + FtrSaleGstGrp + " isnull(SaleMst.BookId,0) Having " + FtrSaleTGstAmt + " > 0"; }
            // Sale returns follow the same three-part pattern as sales: per-rate line rows, one
            // row for header charges, and an optional footer. Entries with code AGSR are left out.
            strSql = strSql + " Union All  Select isnull(BookMst.AccName,'') as BookName, isnull(AccMst.GstType,'') as GstType, isnull(SaleRtnMst.TaxType,'') TaxType,'' as IsRcm,isnull(sum(case when SaleRtnDet.DetNo = 1 then SaleRtnMst.TCSAmt end),0) TCSAmt, isnull(SaleRtnDet.SGstPer,0) SGstPer,isnull(sum(SaleRtnDet.SGstAmt),0) SGstAmt, isnull(SaleRtnDet.CGstPer,0) CGstPer,isnull(sum(SaleRtnDet.CGstAmt),0) CGstAmt, " +
                              " isnull(SaleRtnDet.IGstPer,0) IGstPer,isnull(sum(SaleRtnDet.IGstAmt),0) IGstAmt, isnull(sum(SaleRtnDet.SGstAmt),0) + isnull(sum(SaleRtnDet.CGstAmt),0) + isnull(sum(SaleRtnDet.IGstAmt),0) TGstAmt, isnull(Sum(SaleRtnDet.AddAmt),0) AddAmt, " +
                              " Round(isnull(Sum(SaleRtnDet.DiscAmt),0) + isnull(Sum(SaleRtnDet.Disc1Amt),0) + isnull(Sum(SaleRtnDet.Disc2Amt),0),2) LessAmt, " +
                              " 0.00 FAddAmt,0.00 FLessAmt, isnull(SaleRtnDet.VatPer,0) VatPer,isnull(sum(SaleRtnDet.VatAmt),0) VatAmt, isnull(SaleRtnDet.CessPer,0) CessPer,isnull(sum(SaleRtnDet.CessAmt),0) CessAmt, " +
                              " '' as InvStr,'SRTN' as Type, isnull(Sum(SaleRtnDet.Amt),0) Amt, isnull(Sum(SaleRtnDet.GstGAmt),0) BasicAmt, " +
                              " Round(isnull(Sum(SaleRtnDet.Amt),0) + isnull(sum(SaleRtnDet.AddAmt),0) -  isnull(Sum(SaleRtnDet.DiscAmt),0) - isnull(Sum(SaleRtnDet.Disc1Amt),0) - isnull(Sum(SaleRtnDet.Disc2Amt),0),2) GstGrossAmt, isnull(Sum(SaleRtnDet.GAmt),0) ItemAmt, " +
                              " isnull(SaleRtnMst.BookId,0) BookId,'' EType From " + cDatabase + "SaleRtnMst left join (select *, row_number() over (partition by SaleRtnId order by SaleRtnDetId) DetNo from " + cDatabase + "SaleRtnDet) SaleRtnDet on SaleRtnDet.SaleRtnId = SaleRtnMst.SaleRtnId " +
                              " left join " + Database + "AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId left join " + Database + "AccMst AccMst on AccMst.AccId = SaleRtnMst.AccId" + lCondSrtn + " And " + FtrSrtnTGstAmtNoSum + " = 0 And isnull(SaleRtnMst.Code,'') Not IN('AGSR') group by isnull(BookMst.AccName,''),isnull(AccMst.GstType,''), isnull(SaleRtnMst.TaxType,''), isnull(SaleRtnDet.SGstPer,0),isnull(SaleRtnDet.CGstPer,0),isnull(SaleRtnDet.IGstPer,0), isnull(SaleRtnDet.VatPer,0),isnull(SaleRtnDet.CessPer,0), " +
                              " isnull(SaleRtnMst.BookId,0) Union All  Select isnull(BookMst.AccName,'') as BookName, isnull(AccMst.GstType,'') as GstType, isnull(SaleRtnMst.TaxType,'') TaxType,'' as IsRcm,0.00 TCSAmt, 0 SGstPer,0 SGstAmt, 0 CGstPer,0 CGstAmt, 0 IGstPer,0 IGstAmt, 0 TGstAmt, 0 AddAmt, 0 LessAmt, " +
                              SrOtherAddField + SrOtherLessField + " 0 VatPer,0 VatAmt,0 CessPer,0 CessAmt, '' as InvStr,'SRTN' as Type, 0 Amt,0 BasicAmt, 0 GstGrossAmt, 0 ItemAmt,isnull(SaleRtnMst.BookId,0) BookId,'' EType From " + cDatabase + "SaleRtnMst left join " + Database + "AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId left join " + Database + "AccMst AccMst on AccMst.AccId = SaleRtnMst.AccId" + lCondSrtn + " And isnull(SaleRtnMst.Code,'') Not IN('AGSR') group by isnull(BookMst.AccName,''),isnull(AccMst.GstType,''), isnull(SaleRtnMst.TaxType,''), isnull(SaleRtnMst.BookId,0)";
            if (FtrSrtnGst != "") { strSql = strSql + " Union All Select isnull(BookMst.AccName,'') as BookName, isnull(AccMst.GstType,'') as GstType, isnull(SaleRtnMst.TaxType,'') TaxType, '' as IsRcm,isnull(sum(SaleRtnMst.TCSAmt),0) TCSAmt," + FtrSrtnGst + "," + FtrSrtnTGstAmt + " as TGstAmt, 0.00 AddAmt,0.00 LessAmt, 0.00 FAddAmt,0.00 FLessAmt, 0 VatPer,0 VatAmt,0 CessPer,0 CessAmt, '' as InvStr,'SRTN' as Type, isnull(sum(SaleRtnMst.TAmt),0) Amt, isnull(sum(SaleRtnMst.TAmt),0) BasicAmt,isnull(sum(SaleRtnMst.TGAmt),0) GstGrossAmt, isnull(sum(SaleRtnMst.TGAmt),0) ItemAmt,isnull(SaleRtnMst.BookId,0) BookId,'Footer' EType From " + cDatabase + "SaleRtnMst left join " + Database + "AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId left join " + Database + "AccMst AccMst on AccMst.AccId = SaleRtnMst.AccId" + lCondSrtn + " And isnull(SaleRtnMst.Code,'') Not IN('AGSR') group by isnull(BookMst.AccName,''),isnull(AccMst.GstType,''), isnull(SaleRtnMst.TaxType,'')," + FtrSrtnGstGrp + "  isnull(SaleRtnMst.BookId,0) Having " + FtrSrtnTGstAmt + " > 0"; }
            // Purchase line rows leave out code DRCT and, like sales, only take invoices with no
            // header-level GST.
            strSql = strSql + " Union All Select isnull(BookMst.AccName,'') as BookName,  isnull(AccMst.GstType,'') as GstType, isnull(PurcMst.TaxType,'') TaxType, isnull(PurcMst.IsRcm,'') IsRcm,isnull(sum(case when PurcDet.DetNo = 1 then PurcMst.TCSAmt end),0) TCSAmt, isnull(PurcDet.SGstPer,0) SGstPer,isnull(sum(PurcDet.SGstAmt),0) SGstAmt, isnull(PurcDet.CGstPer,0) CGstPer,isnull(sum(PurcDet.CGstAmt),0) CGstAmt, " +
                              " isnull(PurcDet.IGstPer,0) IGstPer,isnull(sum(PurcDet.IGstAmt),0) IGstAmt, isnull(sum(PurcDet.SGstAmt),0) + isnull(sum(PurcDet.CGstAmt),0) + isnull(sum(PurcDet.IGstAmt),0) TGstAmt, isnull(Sum(PurcDet.AddAmt),0) AddAmt, " +
                              " Round(isnull(Sum(PurcDet.DiscAmt),0) + isnull(Sum(PurcDet.Disc1Amt),0) + isnull(Sum(PurcDet.Disc2Amt),0),2) LessAmt, 0.00 FAddAmt,0.00 FLessAmt, isnull(PurcDet.VatPer,0) VatPer,isnull(sum(PurcDet.VatAmt),0) VatAmt, isnull(PurcDet.CessPer,0) CessPer,isnull(sum(PurcDet.CessAmt),0) CessAmt, " +
                              " '' as InvStr,'PURCHASE' as Type, isnull(Sum(PurcDet.Amt),0) Amt, isnull(Sum(PurcDet.GstGAmt),0) BasicAmt, " +
                              " Round(isnull(Sum(PurcDet.Amt),0) + isnull(sum(PurcDet.AddAmt),0) -  isnull(Sum(PurcDet.DiscAmt),0) - isnull(Sum(PurcDet.Disc1Amt),0) - isnull(Sum(PurcDet.Disc2Amt),0),2) GstGrossAmt, isnull(Sum(PurcDet.GAmt),0) ItemAmt, " +
                              " isnull(PurcMst.BookId,0) BookId,'' EType From " + cDatabase + "PurcMst left join (select *, row_number() over (partition by PurcId order by PurcDetId) DetNo from " + cDatabase + "PurcDet) PurcDet on PurcDet.PurcId = PurcMst.PurcId left join " + Database + "AccMst BookMst on BookMst.AccId = PurcMst.BookId " +
                              " left join " + Database + "AccMst AccMst on AccMst.AccId = PurcMst.AccId" + lCondPurc + " And isnull(PurcMst.Code,'') <> 'DRCT' And " + FtrPurcTGstAmtNoSum + " = 0 group by isnull(BookMst.AccName,''),isnull(AccMst.GstType,''), isnull(PurcMst.TaxType,''),isnull(PurcMst.IsRcm,''), isnull(PurcDet.SGstPer,0),isnull(PurcDet.CGstPer,0),isnull(PurcDet.IGstPer,0), isnull(PurcDet.VatPer,0),isnull(PurcDet.CessPer,0), isnull(PurcMst.BookId,0) ";

            // Only the STRONG and LOOMS products add mill receipts, and these are reported under
            // Type 'PURCHASE'. LOOMS takes every code except MILO and MILD; STRONG takes only
            // MRCV.
            if (Extension.Tostring(ScrName).ToUpper() == "STRONG" || Extension.Tostring(ScrName).ToUpper() == "LOOMS")
            {
                string MillRcvdCodeCond = "";

                if (Extension.Tostring(ScrName).ToUpper() == "LOOMS")
                    MillRcvdCodeCond = " And isnull(Code,'') Not In ( 'MILO','MILD')";
                else if (Extension.Tostring(ScrName).ToUpper() == "STRONG")
                    MillRcvdCodeCond = " And isnull(Code,'') In ( 'MRCV')";

                strSql = strSql + " Union All Select isnull(BookMst.AccName,'') as BookName, isnull(AccMst.GstType,'') as GstType, 'Tax' TaxType,'' as IsRcm,'' TcsAmt, isnull(MillRcvdDet.SGstPer,0) SGstPer,isnull(sum(MillRcvdDet.SGstAmt),0) SGstAmt, isnull(MillRcvdDet.CGstPer,0) CGstPer,isnull(sum(MillRcvdDet.CGstAmt),0) CGstAmt, " +
                                        " isnull(MillRcvdDet.IGstPer,0) IGstPer,isnull(sum(MillRcvdDet.IGstAmt),0) IGstAmt, isnull(sum(MillRcvdDet.SGstAmt),0) + isnull(sum(MillRcvdDet.CGstAmt),0) + isnull(sum(MillRcvdDet.IGstAmt),0) TGstAmt, 0.00 AddAmt, " +
                                        " Round(isnull(Sum(MillRcvdDet.DiscAmt),0),2) LessAmt, 0.00 FAddAmt,0.00 FLessAmt, 0 VatPer,0 VatAmt, 0 CessPer,0 CessAmt, '' as InvStr,'PURCHASE' as Type, isnull(Sum(MillRcvdDet.Amt),0) Amt, isnull(Sum(MillRcvdDet.GstGAmt),0) BasicAmt, " +
                                        " Round(isnull(Sum(MillRcvdDet.Amt),0)  -  isnull(Sum(MillRcvdDet.DiscAmt),0) ,0) GstGrossAmt, isnull(Sum(MillRcvdDet.GAmt),0) ItemAmt, " +
                                        " isnull(MillRcvdMst.BookId,0) BookId,'' EType From " + cDatabase + "MillRcvdMst left join " + cDatabase + "MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId left join " + Database + "AccMst BookMst on BookMst.AccId = MillRcvdMst.BookId " +
                                        " left join " + Database + "AccMst AccMst on AccMst.AccId = MillRcvdMst.AccId" + lCondMillRcvd + MillRcvdCodeCond + " And isnull(MillRcvdMst.Code,'') <> 'DRCT' group by isnull(BookMst.AccName,''),isnull(AccMst.GstType,''), isnull(MillRcvdDet.SGstPer,0),isnull(MillRcvdDet.CGstPer,0),isnull(MillRcvdDet.IGstPer,0), " +
                                        " isnull(MillRcvdMst.BookId,0) Having " + FtrMillTGstAmt + " = 0";
            }

            // This purchase charges row and the purchase footer below have no DRCT exclusion.
            strSql = strSql + " Union All  Select isnull(BookMst.AccName,'') as BookName, isnull(AccMst.GstType,'') as GstType, isnull(PurcMst.TaxType,'') TaxType, isnull(PurcMst.IsRcm,'') IsRcm,0.00 TCSAmt, 0 SGstPer,0 SGstAmt, 0 CGstPer,0 CGstAmt, 0 IGstPer,0 IGstAmt, 0 TGstAmt, 0 AddAmt, 0 LessAmt, " +
                      OtherAddField_Rcpt + OtherLessField_Rcpt + " 0 VatPer,0 VatAmt,0 CessPer,0 CessAmt, '' as InvStr,'PURCHASE' as Type, 0 Amt,0 BasicAmt, 0 GstGrossAmt, 0 ItemAmt,isnull(PurcMst.BookId,0) BookId,'' EType " +
                      " From " + cDatabase + "PurcMst left join " + Database + "AccMst BookMst on BookMst.AccId = PurcMst.BookId left join " + Database + "AccMst AccMst on AccMst.AccId = PurcMst.AccId" + lCondPurc + " group by isnull(BookMst.AccName,''),isnull(AccMst.GstType,''), isnull(PurcMst.TaxType,''), isnull(PurcMst.IsRcm,''), isnull(PurcMst.BookId,0) ";

            if (FtrPurcGst != "") { strSql = strSql + " Union All  Select isnull(BookMst.AccName,'') as BookName, isnull(AccMst.GstType,'') as GstType, isnull(PurcMst.TaxType,'') TaxType,  isnull(PurcMst.IsRcm,'') IsRcm,isnull(sum(PurcMst.TCSAmt),0) TCSAmt," + FtrPurcGst + "," + FtrPurcTGstAmt + " as TGstAmt, 0.00 AddAmt,0.00 LessAmt, 0.00 FAddAmt,0.00 FLessAmt, 0 VatPer,0 VatAmt,0 CessPer,0 CessAmt, '' as InvStr,'PURCHASE' as Type, isnull(sum(PurcMst.TAmt),0) Amt, isnull(sum(PurcMst.TAmt),0) BasicAmt,isnull(sum(PurcMst.TGAmt),0) GstGrossAmt, isnull(sum(PurcMst.TGAmt),0) ItemAmt,isnull(PurcMst.BookId,0) BookId,'Footer' EType From " + cDatabase + "PurcMst left join " + Database + "AccMst BookMst on BookMst.AccId = PurcMst.BookId left join " + Database + "AccMst AccMst on AccMst.AccId = PurcMst.AccId" + lCondPurc + " group by isnull(BookMst.AccName,''),isnull(AccMst.GstType,''), isnull(PurcMst.TaxType,''), isnull(PurcMst.IsRcm,'')," + FtrPurcGstGrp + " isnull(PurcMst.BookId,0) Having " + FtrPurcTGstAmt + " > 0"; }


            strSql = strSql + " Union All  Select isnull(BookMst.AccName,'') as BookName, isnull(AccMst.GstType,'') as GstType, isnull(PurcRtnMst.TaxType,'') TaxType, '' as IsRcm,isnull(sum(case when PurcRtnDet.DetNo = 1 then PurcRtnMst.TCSAmt end),0) TCSAmt, isnull(PurcRtnDet.SGstPer,0) SGstPer,isnull(sum(PurcRtnDet.SGstAmt),0) SGstAmt, isnull(PurcRtnDet.CGstPer,0) CGstPer,isnull(sum(PurcRtnDet.CGstAmt),0) CGstAmt, " +
                              " isnull(PurcRtnDet.IGstPer,0) IGstPer,isnull(sum(PurcRtnDet.IGstAmt),0) IGstAmt, isnull(sum(PurcRtnDet.SGstAmt),0) + isnull(sum(PurcRtnDet.CGstAmt),0) + isnull(sum(PurcRtnDet.IGstAmt),0) TGstAmt, isnull(Sum(PurcRtnDet.AddAmt),0) AddAmt, " +
                              " Round(isnull(Sum(PurcRtnDet.DiscAmt),0) + isnull(Sum(PurcRtnDet.Disc1Amt),0) + isnull(Sum(PurcRtnDet.Disc2Amt),0),2) LessAmt, 0.00 FAddAmt,0.00 FLessAmt, isnull(PurcRtnDet.VatPer,0) VatPer,isnull(sum(PurcRtnDet.VatAmt),0) VatAmt, isnull(PurcRtnDet.CessPer,0) CessPer,isnull(sum(PurcRtnDet.CessAmt),0) CessAmt, " +
                              " '' as InvStr,'PRTN' as Type, isnull(Sum(PurcRtnDet.Amt),0) Amt, isnull(Sum(PurcRtnDet.GstGAmt),0) BasicAmt, " +
                              " Round(isnull(Sum(PurcRtnDet.Amt),0) + isnull(sum(PurcRtnDet.AddAmt),0) -  isnull(Sum(PurcRtnDet.DiscAmt),0) - isnull(Sum(PurcRtnDet.Disc1Amt),0) - isnull(Sum(PurcRtnDet.Disc2Amt),0),2) GstGrossAmt, isnull(Sum(PurcRtnDet.GAmt),0) ItemAmt, " +
                              "  isnull(PurcRtnMst.BookId,0) BookId,'' EType From " + cDatabase + "PurcRtnMst left join " +
                              " (select *, row_number() over (partition by PurcRtnId order by PurcRtnDetId) DetNo from " + cDatabase + "PurcRtnDet) PurcRtnDet on PurcRtnDet.PurcRtnId = PurcRtnMst.PurcRtnId left join " + Database + "AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId " +
                              " left join " + Database + "AccMst AccMst on AccMst.AccId = PurcRtnMst.AccId" + lCondPrtn + " And isnull(PurcRtnMst.Code,'') <> 'DRCT' And " + FtrPrtnTGstAmtNoSum + " = 0 group by isnull(BookMst.AccName,''),isnull(AccMst.GstType,''), isnull(PurcRtnMst.TaxType,''),isnull(PurcRtnDet.SGstPer,0),isnull(PurcRtnDet.CGstPer,0),isnull(PurcRtnDet.IGstPer,0), isnull(PurcRtnDet.VatPer,0),isnull(PurcRtnDet.CessPer,0), " +
                              " isnull(PurcRtnMst.BookId,0) Union All  Select isnull(BookMst.AccName,'') as BookName, isnull(AccMst.GstType,'') as GstType, isnull(PurcRtnMst.TaxType,'') TaxType, '' as IsRcm,0.00 TCSAmt, 0 SGstPer,0 SGstAmt, 0 CGstPer,0 CGstAmt, 0 IGstPer,0 IGstAmt, 0 TGstAmt, 0 AddAmt, 0 LessAmt, " +
                              SrOtherAddField_Rcpt + SrOtherLessField_Rcpt + " 0 VatPer,0 VatAmt,0 CessPer,0 CessAmt, '' as InvStr,'PRTN' as Type, 0 Amt,0 BasicAmt, 0 GstGrossAmt, 0 ItemAmt,isnull(PurcRtnMst.BookId,0) BookId,'' EType From " + cDatabase + "PurcRtnMst left join " + Database + "AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId left join " + Database + "AccMst AccMst on AccMst.AccId = PurcRtnMst.AccId" + lCondPrtn + " group by isnull(BookMst.AccName,''),isnull(AccMst.GstType,''), isnull(PurcRtnMst.TaxType,''), isnull(PurcRtnMst.BookId,0)";
            if (FtrPrtnGst != "") { strSql = strSql + " Union All Select isnull(BookMst.AccName,'') as BookName, isnull(AccMst.GstType,'') as GstType, isnull(PurcRtnMst.TaxType,'') TaxType, '' as IsRcm,isnull(sum(PurcRtnMst.TCSAmt),0) TCSAmt," + FtrPrtnGst + "," + FtrPrtnTGstAmt + " as TGstAmt, 0.00 AddAmt,0.00 LessAmt, 0.00 FAddAmt,0.00 FLessAmt, 0 VatPer,0 VatAmt,0 CessPer,0 CessAmt, '' as InvStr,'PRTN' as Type, isnull(sum(PurcRtnMst.TAmt),0) Amt, isnull(sum(PurcRtnMst.TAmt),0) BasicAmt,isnull(sum(PurcRtnMst.TGAmt),0) GstGrossAmt, isnull(sum(PurcRtnMst.TGAmt),0) ItemAmt,isnull(PurcRtnMst.BookId,0) BookId,'Footer' EType From " + cDatabase + "PurcRtnMst left join " + Database + "AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId left join " + Database + "AccMst AccMst on AccMst.AccId = PurcRtnMst.AccId" + lCondPrtn + " And isnull(PurcRtnMst.Code,'') <> 'DRCT' group by isnull(BookMst.AccName,''),isnull(AccMst.GstType,''),isnull(PurcRtnMst.TaxType,'')," + FtrPrtnGstGrp + " isnull(PurcRtnMst.BookId,0) Having " + FtrPrtnTGstAmt + " > 0"; }
            // Rows whose effective amount is zero are dropped; the test is the same one used for
            // NetAmt. The result is ordered by book name so that rows of a book stay together for
            // grouping.
            strSql = strSql + " ) as A where (case when isnull(ItemAmt,0) != 0 then isnull(ItemAmt,0) else Round(isnull(FAddAmt,0) - isnull(FLessAmt,0),2) end <> 0) order by isnull(A.BookName,'')";


            BaseClass.FillTable(tblVatSumm, strSql);
            foreach (DataRow Row in tblVatSumm.Rows)
            {
                // The row's total tax is computed before any change, because the footer and
                // reverse-charge steps below both rely on it.
                double gTGstAmt = Math.Round(Extension.ToDouble(Row["SGstAmt"]) + Extension.ToDouble(Row["CGstAmt"]) + Extension.ToDouble(Row["IGstAmt"]), 2);
                double gItemAmt = Math.Round(Extension.ToDouble(Row["ItemAmt"]), 2); double gBasicAmt = Math.Round(Extension.ToDouble(Row["BasicAmt"]), 2);
                double gNetAmt = Math.Round(Extension.ToDouble(Row["NetAmt"]), 2);

                string IsRcm = Row["IsRcm"].ToString(), SysType = Row["Type"].ToString();
                // A footer row carries header tax, not a line-level base amount. The base is
                // rebuilt from tax and rate, and tax is added to the net. For example, 180.00 tax
                // at 9 + 9 gives 180 × 100 / 18, which is 1000.00. When either value is zero, the
                // stored BasicAmt is kept and no division by zero can occur.
                if (Extension.Tostring(Row["EType"]).Trim().ToUpper() == "FOOTER")
                {

                    double GstPer = Math.Round(Extension.ToDouble(Row["SGstPer"]) + Extension.ToDouble(Row["CGstPer"]) + Extension.ToDouble(Row["IGstPer"]), 2);
                    if (gTGstAmt != 0 && GstPer != 0) { gBasicAmt = Math.Round((((gTGstAmt * 100) / GstPer)), 2); } Row["BasicAmt"] = gBasicAmt; gNetAmt = Math.Round(gNetAmt + gTGstAmt, 2); Row["NetAmt"] = gNetAmt;
                }

                // For reverse-charge sales the tax is shown as zero and taken out of the net and
                // item amounts. For example, NetAmt 1180.00 with 180.00 tax becomes 1000.00; a
                // footer row, whose net had the tax added above, ends at its original net.
                if (IsRcm == "Y" && (SysType == "SALE"))
                {
                    Row["SGstAmt"] = 0; Row["CGstAmt"] = 0; Row["IGstAmt"] = 0;
                    double gNetAmt1 = Math.Round((gNetAmt - gTGstAmt), 2); Row["NetAmt"] = gNetAmt1;
                    double gItemAmt1 = Math.Round((gItemAmt - gTGstAmt), 2); Row["ItemAmt"] = gItemAmt1;
                }

                // Here "Type" means SALE, SRTN, PURCHASE or PRTN. This is not the EType column
                // that marks footer rows.
                string EType = Extension.Tostring(Row["Type"]).Trim().ToUpper(), TaxType = Extension.Tostring(Row["TaxType"]).Trim().ToUpper();
                int BookId = Extension.ToInt32(Row["Bookid"]);
                string strSql1 = "", InvStr = "";
                // For each row, a separate query lists the document numbers of its book and tax
                // type, using the same filters as the report. Numbers 101 to 245 give "101 To
                // 245", a single number stands alone, and no match leaves InvStr empty. A type
                // outside the four known ones would leave the query text empty.
                using (DataTable tblInv = new DataTable())
                {
                    if (EType == "SALE") { strSql1 = "Select isnull(InvNo,0) InvNo from " + cDatabase + "SaleMst" + lCond + " And isnull(BookId,0) = " + BookId + " And isnull(TaxType,'') = " + BaseClass.v2c(TaxType, "C") + " order by isnull(InvNo,0)"; }
                    else if (EType == "SRTN") { strSql1 = "Select isnull(SerialNo,0) InvNo from " + cDatabase + "SaleRtnMst" + lCondSrtn + " And isnull(BookId,0) = " + BookId + " And isnull(TaxType,'') = " + BaseClass.v2c(TaxType, "C") + " order by isnull(SerialNo,0)"; }
                    else if (EType == "PURCHASE") { strSql1 = "Select isnull(SerialNo,0) InvNo from " + cDatabase + "PurcMst" + lCondPurc + " And isnull(BookId,0) = " + BookId + " And isnull(TaxType,'') = " + BaseClass.v2c(TaxType, "C") + " order by isnull(SerialNo,0)"; }
                    else if (EType == "PRTN") { strSql1 = "Select isnull(SerialNo,0) InvNo from " + cDatabase + "PurcRtnMst" + lCondPrtn + " And isnull(BookId,0) = " + BookId + " And isnull(TaxType,'') = " + BaseClass.v2c(TaxType, "C") + " order by isnull(SerialNo,0)"; }
                    BaseClass.FillTable(tblInv, strSql1);
                    // Only the first and last numbers are used, so gaps in the range are not
                    // shown.
                    if (tblInv.Rows.Count > 0) { InvStr = Extension.Tostring(tblInv.Rows[0]["InvNo"]).Trim(); if (tblInv.Rows.Count > 1) { int r1 = tblInv.Rows.Count - 1; InvStr = InvStr + " To " + Extension.Tostring(tblInv.Rows[r1]["InvNo"]).Trim(); } }
                }
                Row["InvStr"] = InvStr;
            }

            // Sum rows are set up after the table is filled and adjusted, so the totals use the
            // recomputed footer and reverse-charge values.
            GetCustomFields(tblVatSumm);
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGrossAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ItemAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BasicAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FAddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FLessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });

            string str = GlobalVars.gcCompName.ToUpper(); string str1 = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            string str2 = "GST Summary For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString() + " GST No : " + GlobalVars.gcCompNewGstNo;

            // Each title row holds text, font, size, colour, an empty slot and a style.
            TitleRows.Add(new string[] { str, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { str1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { str2, "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref tblVatSumm); SetGridLayoutFromXMLString(true);
            // The third title row is the period line. It is replaced when a saved report title
            // exists, so it must stay at index 2.
            if (Extension.Tostring(RepTitleXML).Trim() != "") { TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString(); }

            // The grid is bound first and the saved layout applied after, and only then is the
            // grand total row added over the bound data.
            gridControl1.SetDataBinding(tblVatSumm.DefaultView, string.Empty); SetGridLayoutFromXMLString(false); SetGrandTotalRow();
        }
    }
}
