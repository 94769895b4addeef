/*
 * Recomputes the footer totals of a purchase-return form from its item grid and writes them onto
 * the record currently held by bindingSource, then refreshes the net, final and payable amounts
 * shown on screen. UpdateValues walks every grid row many times: once per column for plain totals,
 * then again per tax rate to build taxable-value, VAT, cess and SGST/CGST/IGST buckets.
 * lInclusiveVat decides where each bucket's taxable base comes from. lNetAmtRndOff decides how the
 * final amount is rounded. UpdateAddLessGridValues is called before txtNetAmt is read, and
 * CalcCurrAmt and UpdateDiffAmt are called only after the payable amount has been set.
 */
using System.Windows.Forms;
using System;
using System.Linq;
using System.Xml.Serialization;
using Transaction.Models.PurcRtnMst;
using Liabrary;

namespace Transaction{
	public partial class frmPurcRtnMst : Liabrary.frmNavigation{
#region " DECLARATION "
/// <summary>
/// bindingSource.Current must hold a PurcRtnMst. The casts below throw InvalidCastException for any
/// other type and NullReferenceException when there is no current item. Each call rebuilds the
/// totals from the grid instead of adjusting earlier ones, so it can run after any cell change. The
/// one exception is TDS, which is computed only while its amount box is zero.
/// </summary>
private void UpdateValues()
{
// Plain column totals over all rows, summed without rounding and stored unrounded on the record
// further down. Each of these lines enumerates the whole grid again, so the cost grows with rows
// times columns.
double tAmt = (grdPurc.Rows.Cast<DataGridViewRow>().Sum(p=> Extension.ToDouble(p.Cells[colAmt.Name].Value)));
double addAmt = (grdPurc.Rows.Cast<DataGridViewRow>().Sum(p=> Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)));
double tDiscAmt = (grdPurc.Rows.Cast<DataGridViewRow>().Sum(p=> Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)));
double tDisc1Amt = (grdPurc.Rows.Cast<DataGridViewRow>().Sum(p=> Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)));
double tDisc2Amt = (grdPurc.Rows.Cast<DataGridViewRow>().Sum(p=> Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)));
double tvatAmt = (grdPurc.Rows.Cast<DataGridViewRow>().Sum(p=> Extension.ToDouble(p.Cells[ColVatAmt.Name].Value)));
double tCessAmt = (grdPurc.Rows.Cast<DataGridViewRow>().Sum(p=> Extension.ToDouble(p.Cells[ColCessAmt.Name].Value)));
double sGstAmt = (grdPurc.Rows.Cast<DataGridViewRow>().Sum(p=> Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value)));
double cGstAmt = (grdPurc.Rows.Cast<DataGridViewRow>().Sum(p=> Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value)));
double iGstAmt = (grdPurc.Rows.Cast<DataGridViewRow>().Sum(p=> Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value)));
double tGAmt = (grdPurc.Rows.Cast<DataGridViewRow>().Sum(p=> Extension.ToDouble(p.Cells[ColGAmt.Name].Value)));
// Taxable value per rate bucket. A bucket with no matching row stays 0. The comparisons below are
// exact double equality, so a row whose percentages match none of the tested values lands in no
// bucket.
double amt0 = 0,amt4 = 0,amt12 = 0,amt5 = 0,amt18 = 0,amt28 = 0;
// With inclusive pricing the taxable value comes from the grid's ready-made VAT or GST
// taxable-amount columns. Otherwise it is rebuilt per row from amount, additional amount and the
// three discounts.
if (lInclusiveVat)
{
// The zero bucket sums VAT-0 rows first. Only when that sum is exactly 0 does the next line fall
// back to rows whose SGST, CGST and IGST percentages are all 0, so VAT and GST rows are never
// added together in one bucket.
amt0 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColVatPer.Name].Value)==0).Sum(p=> Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value))));
if(amt0==0){amt0 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==0).Sum(p=> Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value))));}

// The 4 bucket is VAT only, with no GST fallback.
amt4 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColVatPer.Name].Value)==4).Sum(p=> Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value))));

// A GST bucket matches a row when its SGST or CGST percentage is half the rate, or its IGST
// percentage equals the rate. For the 5 bucket that means SGST 2.5, CGST 2.5 or IGST 5. Where
// filters whole rows, so a row with both SGST and CGST at 2.5 is still counted once.
amt5 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==2.5 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==2.5 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==5).Sum(p=> Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value))));
// The 12 bucket prefers VAT 12.5 rows. It uses GST 6/6/12 rows only when the VAT sum came out
// exactly 0.
amt12 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColVatPer.Name].Value)==12.5).Sum(p=> Extension.ToDouble(p.Cells[ColVatGAmt.Name].Value))));
if(amt12==0){amt12 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==6 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==6 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==12).Sum(p=> Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value))));}

// The 18 and 28 buckets are GST only, following the same half-rate/full-rate matching.
amt18 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==9  || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==9  || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==18).Sum(p=> Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value))));
amt28 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==14 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==14 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==28).Sum(p=> Extension.ToDouble(p.Cells[ColGstGAmt.Name].Value))));
}
else
{
// Same bucket rules as the inclusive branch, but each row's taxable value is Amt + AddAmt - (Disc
// + Disc1 + Disc2). For example, 1000 + 50 - (100 + 20 + 0) = 930.
amt0 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColVatPer.Name].Value)==0).Sum(p=> Extension.ToDouble(p.Cells[colAmt.Name].Value)+Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)-(Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)))));
if(amt0==0){amt0 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==0 && Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==0 && Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==0).Sum(p=> Extension.ToDouble(p.Cells[colAmt.Name].Value)+Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)-(Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)))));}

amt4 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColVatPer.Name].Value)==4).Sum(p=> Extension.ToDouble(p.Cells[colAmt.Name].Value)+Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)-(Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)))));

amt5 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==2.5 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==2.5 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==5).Sum(p=> Extension.ToDouble(p.Cells[colAmt.Name].Value)+Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)-(Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)))));
amt12 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColVatPer.Name].Value)==12.5).Sum(p=> Extension.ToDouble(p.Cells[colAmt.Name].Value)+Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)-(Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)))));
if(amt12==0){amt12 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==6 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==6 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==12).Sum(p=> Extension.ToDouble(p.Cells[colAmt.Name].Value)+Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)-(Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)))));}

amt18 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==9  || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==9  || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==18).Sum(p=> Extension.ToDouble(p.Cells[colAmt.Name].Value)+Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)-(Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)))));
amt28 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==14 || Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==14 || Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==28).Sum(p=> Extension.ToDouble(p.Cells[colAmt.Name].Value)+Extension.ToDouble(p.Cells[ColAddAmt.Name].Value)-(Extension.ToDouble(p.Cells[ColDiscAmt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc1Amt.Name].Value)+Extension.ToDouble(p.Cells[ColDisc2Amt.Name].Value)))));
}
// VAT and cess are grouped by ColVatPer alone, whatever lInclusiveVat says. Only the VAT rates 0,
// 4 and 12.5 are totalled here.
double vat0 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColVatPer.Name].Value)==0).Sum(p=> Extension.ToDouble(p.Cells[ColVatAmt.Name].Value))));
double vat4 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColVatPer.Name].Value)==4).Sum(p=> Extension.ToDouble(p.Cells[ColVatAmt.Name].Value))));
double vat12 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColVatPer.Name].Value)==12.5).Sum(p=> Extension.ToDouble(p.Cells[ColVatAmt.Name].Value))));

// Cess is bucketed by the row's VAT percentage, not by any cess rate of its own.
double cess0 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColVatPer.Name].Value)==0).Sum(p=> Extension.ToDouble(p.Cells[ColCessAmt.Name].Value))));
double cess4 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColVatPer.Name].Value)==4).Sum(p=> Extension.ToDouble(p.Cells[ColCessAmt.Name].Value))));
double cess12 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColVatPer.Name].Value)==12.5).Sum(p=> Extension.ToDouble(p.Cells[ColCessAmt.Name].Value))));

// SGST, CGST and IGST amounts go into separate buckets, each keyed by its own percentage column. A
// row with SGST 9 and CGST 9 adds to both sgst18 and cgst18.
double sgst0 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==0).Sum(p=> Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value))));
double cgst0 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==0).Sum(p=> Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value))));
double igst0 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==0).Sum(p=> Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value))));

// The 1_5 and 3 suffixes follow the IGST rate, so SGST and CGST are tested at half of it: 0.75 and
// 1.5.
double sgst1_5 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==0.75).Sum(p=> Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value))));
double cgst1_5 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==0.75).Sum(p=> Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value))));
double igst1_5 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==1.5).Sum(p=> Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value))));

double sgst3 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==1.5).Sum(p=> Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value))));
double cgst3 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==1.5).Sum(p=> Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value))));
double igst3 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==3).Sum(p=> Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value))));

double sgst5 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==2.5).Sum(p=> Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value))));
double cgst5 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==2.5).Sum(p=> Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value))));
double igst5 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==5).Sum(p=> Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value))));

double sgst12 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==6).Sum(p=> Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value))));
double cgst12 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==6).Sum(p=> Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value))));
double igst12 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==12).Sum(p=> Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value))));

double sgst18 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==9).Sum(p=> Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value))));
double cgst18 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==9).Sum(p=> Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value))));
double igst18 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==18).Sum(p=> Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value))));

double sgst28 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColSGstPer.Name].Value)==14).Sum(p=> Extension.ToDouble(p.Cells[ColSGstAmt.Name].Value))));
double cgst28 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColCGstPer.Name].Value)==14).Sum(p=> Extension.ToDouble(p.Cells[ColCGstAmt.Name].Value))));
// After this last bucket, the GST taxable values and all GST tax amounts are stored rounded to 2
// decimals, while gAmt0, gAmt4, gAmt12, VAT and cess are rounded to whole units.
// MidpointRounding.AwayFromZero turns 1234.5 into 1235 and -2.5 into -3.
double igst28 = Extension.ToDouble((grdPurc.Rows.Cast<DataGridViewRow>().Where(p=>Extension.ToDouble(p.Cells[ColIGstPer.Name].Value)==28).Sum(p=> Extension.ToDouble(p.Cells[ColIGstAmt.Name].Value))));

((PurcRtnMst)bindingSource.Current).gAmt5 =Math.Round(amt5, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).gAmt18 =Math.Round(amt18, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).gAmt28 =Math.Round(amt28, 2, MidpointRounding.AwayFromZero);

((PurcRtnMst)bindingSource.Current).SGst0Amt =Math.Round(sgst0, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).SGst1_5Amt =Math.Round(sgst1_5, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).SGst3Amt =Math.Round(sgst3, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).SGst5Amt =Math.Round(sgst5, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).SGst12Amt =Math.Round(sgst12, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).SGst18Amt =Math.Round(sgst18, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).SGst28Amt =Math.Round(sgst28, 2, MidpointRounding.AwayFromZero);

((PurcRtnMst)bindingSource.Current).CGst0Amt =Math.Round(cgst0, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).CGst1_5Amt =Math.Round(cgst1_5, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).CGst3Amt =Math.Round(cgst3, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).CGst5Amt =Math.Round(cgst5, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).CGst12Amt =Math.Round(cgst12, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).CGst18Amt =Math.Round(cgst18, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).CGst28Amt =Math.Round(cgst28, 2, MidpointRounding.AwayFromZero);

((PurcRtnMst)bindingSource.Current).IGst0Amt =Math.Round(igst0, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).IGst1_5Amt =Math.Round(igst1_5, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).IGst3Amt =Math.Round(igst3, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).IGst5Amt =Math.Round(igst5, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).IGst12Amt =Math.Round(igst12, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).IGst18Amt =Math.Round(igst18, 2, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).IGst28Amt =Math.Round(igst28, 2, MidpointRounding.AwayFromZero);

((PurcRtnMst)bindingSource.Current).gAmt0 =Math.Round(amt0, 0, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).gAmt4 =Math.Round(amt4, 0, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).gAmt12 =Math.Round(amt12, 0, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).Vat0Amt =Math.Round(vat0, 0, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).Vat4Amt =Math.Round(vat4, 0, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).Vat12Amt =Math.Round(vat12, 0, MidpointRounding.AwayFromZero);

((PurcRtnMst)bindingSource.Current).Cess0Amt =Math.Round(cess0, 0, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).Cess4Amt =Math.Round(cess4, 0, MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).Cess12Amt =Math.Round(cess12, 0, MidpointRounding.AwayFromZero);

((PurcRtnMst)bindingSource.Current).TAmt =tAmt;
((PurcRtnMst)bindingSource.Current).AddAmt =addAmt;
((PurcRtnMst)bindingSource.Current).TDiscAmt =tDiscAmt;
((PurcRtnMst)bindingSource.Current).TDisc1Amt =tDisc1Amt;
((PurcRtnMst)bindingSource.Current).TDisc2Amt =tDisc2Amt;
((PurcRtnMst)bindingSource.Current).TVatAmt =tvatAmt;
((PurcRtnMst)bindingSource.Current).TCessAmt =tCessAmt;
((PurcRtnMst)bindingSource.Current).TGAmt =tGAmt;

// The grand-total box shows the unrounded sum formatted to two places, so 1180.456 displays as
// 1180.46 while the record keeps the full value.
this.txtTGAmt.Text = (tGAmt).ToString("0.00");

((PurcRtnMst)bindingSource.Current).TSGstAmt =sGstAmt;
((PurcRtnMst)bindingSource.Current).TCGstAmt =cGstAmt;
((PurcRtnMst)bindingSource.Current).TIGstAmt =iGstAmt;

// Runs before txtNetAmt is read on the next line, so every net-amount read below sees the text box
// as it stands after this call.
UpdateAddLessGridValues("",0);
double netAmt = Extension.ToDouble(this.txtNetAmt.Text);
double finalAmt = 0;
// TCS is added only when the book selected in cboBookId has ApplyTcs exactly equal to "Y"
// (case-sensitive). With no selection, or a selection that is not a DataRowView, the flag stays
// empty. The net amount is then used alone, rounded to 2 places by Math.Round's default to-even
// midpoint rule.
string pApplyTcs = "";var rowsseller = this.cboBookId.SelectedItem as System.Data.DataRowView;if (rowsseller != null){pApplyTcs = Extension.Tostring(rowsseller["ApplyTcs"]);}if(pApplyTcs == "Y"){
finalAmt = Extension.ToDouble(this.txtNetAmt.Text) +  Extension.ToDouble(this.txtTCSAmt.Text);
((PurcRtnMst)bindingSource.Current).FinalAmt =finalAmt;}else{ finalAmt = Extension.ToDouble(Math.Round(Extension.ToDouble(this.txtNetAmt.Text),2));
((PurcRtnMst)bindingSource.Current).FinalAmt =finalAmt;}
// TDS base is net plus TCS, rounded to whole units when lNetAmtRndOff is set and to 2 places
// otherwise, minus the three GST totals. For example, net 1180.40 + TCS 1.18 = 1181.58, rounded to
// 1182, minus GST 180 gives 1002.
double tdsapplyAmt = Math.Round((lNetAmtRndOff ? Math.Round(Extension.ToDouble(this.txtNetAmt.Text) + Extension.ToDouble(this.txtTCSAmt.Text),0,MidpointRounding.AwayFromZero) : Math.Round(Extension.ToDouble(this.txtNetAmt.Text) + Extension.ToDouble(this.txtTCSAmt.Text),2)) - (sGstAmt + cGstAmt + iGstAmt),2);
// When the TDS-on-net box holds y or Y (surrounding spaces ignored), the base becomes the plain
// net amount: no TCS is added and no GST is taken off.
if (Extension.Tostring(this.txtTdsOnNetAmt.Text).Trim().ToUpper() == "Y")
{
                  tdsapplyAmt  = Extension.ToDouble(this.txtNetAmt.Text);
}

// TDS is filled in only when the amount is 0 and a percentage is set. An amount already present,
// whether typed or computed earlier, is kept on later recalculations. The non-short-circuit &
// evaluates both tests, which changes nothing here.
if (Extension.ToDouble(this.txtTDSAmt.Text) == 0 & Extension.ToDouble(this.txtTDSPer.Text) != 0)
{
// The TDS amount is the percentage of the base, rounded to whole units. For example, 1% of 1002 =
// 10.02, which is stored and shown as 10.00.
this.txtTDSAmt.Text = (Math.Round((Extension.ToDouble(this.txtTDSPer.Text) * tdsapplyAmt) / 100, 0, MidpointRounding.AwayFromZero)).ToString("0.00");
((PurcRtnMst)bindingSource.Current).TDSAmt =Extension.ToDouble(this.txtTDSAmt.Text);
}
// Read back from the box, so it holds either the amount just computed or the one already there.
double lTdsAmt = Extension.ToDouble(this.txtTDSAmt.Text);
// This payable figure uses txtFinalAmt as it stood before this call. It is replaced a few lines
// below, once the final-amount box has been refreshed.
double pAmt  = Math.Round((Extension.ToDouble(this.txtFinalAmt.Text) - (lTdsAmt)),2,MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).PaybleAmt =pAmt;

// FinalAmt is set again here, adding TCS regardless of the ApplyTcs flag, so this is the value the
// record ends with. Rounding follows lNetAmtRndOff: 1181.58 stays 1181.58 here.
if (!lNetAmtRndOff){
finalAmt = Math.Round(Extension.ToDouble(this.txtNetAmt.Text) + Extension.ToDouble(this.txtTCSAmt.Text),2);
((PurcRtnMst)bindingSource.Current).FinalAmt =finalAmt;
}else{
// With round-off on, the same 1181.58 becomes 1182, using away-from-zero midpoints.
finalAmt = Math.Round(Extension.ToDouble(this.txtNetAmt.Text) + Extension.ToDouble(this.txtTCSAmt.Text),0,MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).FinalAmt =finalAmt;
}
// Written to the box before the payable amount is recomputed, because the next line reads the
// final amount back from this text.
this.txtFinalAmt.Text = finalAmt.ToString("0.00");
// Payable is final minus TDS, rounded to 2 places. For example, 1182 - 10 = 1172.00, and this
// value replaces the earlier one on the record.
pAmt  = Math.Round((Extension.ToDouble(this.txtFinalAmt.Text) - (lTdsAmt)),2,MidpointRounding.AwayFromZero);
((PurcRtnMst)bindingSource.Current).PaybleAmt =pAmt;
this.txtPaybleAmt.Text = pAmt.ToString("0.00");
// Both helpers run last, after FinalAmt, PaybleAmt and their text boxes already hold the new
// values.
CalcCurrAmt();
UpdateDiffAmt();
}
#endregion
}
}
