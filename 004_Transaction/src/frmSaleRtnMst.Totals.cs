/*
 * Recomputes a sale-return header's figures from the item grid each time UpdateValues runs. It
 * sums amount, discount, addition, tax and cess columns over every grdPurc row, groups bases and
 * tax amounts into rate slabs, and writes the results to the record held by bindingSource.Current.
 * After calling UpdateAddLessGridValues and UpdateDiffAmt, it reads the net amount text, works out
 * the final amount with or without TCS and whole-unit rounding, fills in TDS from its percentage
 * when the amount is zero, and sets the payable amount. The text boxes txtNetAmt, txtTCSAmt,
 * txtTDSAmt, txtFinalAmt and txtPaybleAmt are read and written in a fixed order, so moving any
 * step changes which value a later step sees. The form flags lInclusiveVat and lNetAmtRndOff
 * decide how the slab bases and the final amount are built.
 */
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleRtnMst;
using Transaction.Models.SaleMst;
using Liabrary;
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Media;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace Transaction
{
    public partial class frmSaleRtnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Every figure is rebuilt from the grid on each call and nothing from a previous call is
        /// added to. The one exception is a nonzero TDS amount already in txtTDSAmt, which is kept.
        /// Cells are looked up by each column object's current Name, so each sum follows its column
        /// object wherever it sits in grdPurc.
        /// </summary>
        private void UpdateValues()
        {
            // Grand totals are plain sums over every grid row and are stored unrounded, unlike the
            // slab figures further down. Each total walks the whole grid once, so the cost grows
            // with rows times columns.
            double TAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.colAmt).Name].Value))));
            // The first discount column. For a single row with an amount of 1000 and discounts of
            // 100, 20 and 10, TDiscAmt is 100, TDisc1Amt is 20 and TDisc2Amt is 10, and the header
            // keeps the three apart.
            double TDiscAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value))));
            // The second discount column, stored unrounded in TDisc1Amt further down.
            double TDisc1Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value))));
            // The third discount column. All three discount columns are also subtracted from the
            // exclusive slab base below, so a discount entered in any of them lowers both its own
            // total and that row's slab figure.
            double TDisc2Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value))));
            // Additions are summed over every row. In the exclusive branch, each row's addition is
            // also added back into its own slab base.
            double TAddAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColAddAmt).Name].Value))));
            // The three GST totals cover every row whatever its rate, so tax on a row at a rate
            // outside the listed slabs is still counted here. Their unrounded sum is later taken
            // off the final amount to form the TDS base.
            double TSGstAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstAmt).Name].Value))));
            // The CGST total, stored unrounded in TCGstAmt and also used in the TDS base.
            double TCGstAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstAmt).Name].Value))));
            // The IGST total. The code adds all three GST columns for every row, whichever of them
            // a given row actually uses.
            double TIGstAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstAmt).Name].Value))));
            // The VAT total over all rows. It includes rows at VAT rates other than 0, 4 and 12.5,
            // which reach no VAT slab field.
            double TVatAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatAmt).Name].Value))));
            // The cess total over all rows. The per-slab cess figures further down use only VAT
            // rates 0, 4 and 12.5, so cess on rows at any other VAT rate appears in TCessAmt only.
            double TCessAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCessAmt).Name].Value))));
            // TGAmt is the total that is also written to txtTGAmt, formatted to two decimals.
            double TGAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColGAmt).Name].Value))));
            // Slab gross amounts start at zero. A slab with no matching rows stores 0 rather than
            // null.
            double gAmt0 = 0.0;
            // Both branches below assign every one of these six variables, so these zero starts
            // are always overwritten before any of them is stored.
            double gAmt4 = 0.0;
            double gAmt12 = 0.0;
            double gAmt5 = 0.0;
            double gAmt18 = 0.0;
            // lInclusiveVat and lNetAmtRndOff are only read in this method. Their values at the
            // time of the call decide the slab source here and the final rounding near the end.
            double gAmt28 = 0.0;
            // With inclusive VAT the slab base comes from the precomputed gross cells, ColVatGAmt
            // or ColGstGAmt. Otherwise it is rebuilt from amount, additions and discounts. Keep
            // the two branches matching the same rows for the same slab.
            if (this.lInclusiveVat)
            {
                // Rates are matched with exact double equality. A rate such as 4.0001 falls into
                // no slab and is left out of every slab figure, though it still counts in the
                // grand totals.
                gAmt0 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatPer).Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatGAmt).Name].Value))));
                // The 0 slab first takes VAT-rated rows. Only when that sum is exactly zero does
                // it fall back to rows whose SGST, CGST and IGST rates are all zero, so rows of
                // both kinds are never added together.
                if (gAmt0 == 0.0)
                    gAmt0 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 0.0 && Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 0.0 && Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColGstGAmt).Name].Value))));
                // The 4 slab uses VAT rows only and has no GST fallback.
                gAmt4 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatPer).Name].Value) == 4.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatGAmt).Name].Value))));
                // A row joins the 5 slab if any one of its rates matches: SGST 2.5, CGST 2.5 or
                // IGST 5. Where tests each row once, so a row with both SGST and CGST at 2.5 is
                // summed once, not twice.
                gAmt5 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 2.5 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 2.5 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 5.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColGstGAmt).Name].Value))));
                // The 12 slab covers VAT at 12.5. If that sum is zero, it falls back to GST at 12,
                // split as 6 and 6 or as IGST 12, in the same way as the 0 slab.
                gAmt12 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatPer).Name].Value) == 12.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatGAmt).Name].Value))));
                // The zero test is exact. VAT 12.5 rows whose gross amounts cancel to exactly
                // zero, such as 200 and -200, therefore also let the GST fallback run. The same
                // holds for the fallback of the 0 slab above.
                if (gAmt12 == 0.0)
                    gAmt12 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 6.0 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 6.0 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 12.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColGstGAmt).Name].Value))));
                // The 18 and 28 slabs are GST only, matching the half rate on SGST or CGST, or the
                // full rate on IGST.
                gAmt18 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 9.0 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 9.0 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 18.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColGstGAmt).Name].Value))));
                // A row can reach more than one slab. In this branch, a row with a VAT rate of 0
                // and SGST at 9 adds its ColVatGAmt to gAmt0 and its ColGstGAmt to gAmt18. A row
                // with SGST at 9 and IGST at 28 is counted in both gAmt18 and gAmt28.
                gAmt28 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 14.0 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 14.0 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 28.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColGstGAmt).Name].Value))));
            }
            else
            {
                // Exclusive base per row is Amt + AddAmt - (DiscAmt + Disc1Amt + Disc2Amt). For
                // example, 1000 + 50 - (100 + 20 + 10) = 920. All three discounts come off, and
                // the addition goes on before tax.
                gAmt0 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatPer).Name].Value) == 0.0 && Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 0.0 && Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 0.0 && Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.colAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColAddAmt).Name].Value) - (Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value)))));
                // The same zero-sum fallback as the inclusive branch, using the exclusive base
                // instead.
                if (gAmt0 == 0.0)
                    gAmt0 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 0.0 && Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 0.0 && Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.colAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColAddAmt).Name].Value) - (Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value)))));
                // Unlike the inclusive branch, the first pass of the 0 slab here needs the VAT
                // rate and all three GST rates to be zero, so a VAT-0 row with GST 18 stays out of
                // gAmt0. For the 4 slab, a row with Amt 500, AddAmt 0 and discounts of 25, 0 and 0
                // adds 475.
                gAmt4 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatPer).Name].Value) == 4.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.colAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColAddAmt).Name].Value) - (Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value)))));
                // The GST 5 slab is built from the rebuilt base, not from ColGstGAmt, so a row's
                // gross cell plays no part in this branch. A row with Amt 2000 and one discount of
                // 200 adds 1800.
                gAmt5 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 2.5 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 2.5 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 5.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.colAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColAddAmt).Name].Value) - (Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value)))));
                // VAT 12.5 rows are tried first for the 12 slab, in the same order as in the
                // inclusive branch.
                gAmt12 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatPer).Name].Value) == 12.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.colAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColAddAmt).Name].Value) - (Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value)))));
                // The GST 12 pass runs only when the VAT 12.5 sum is exactly zero. VAT 12.5 rows
                // and GST 12 rows are therefore never added together into gAmt12.
                if (gAmt12 == 0.0)
                    gAmt12 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 6.0 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 6.0 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 12.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.colAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColAddAmt).Name].Value) - (Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value)))));
                // The 18 slab takes rows with SGST 9, CGST 9 or IGST 18. Each row is counted once,
                // even when several of its rates match.
                gAmt18 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 9.0 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 9.0 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 18.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.colAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColAddAmt).Name].Value) - (Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value)))));
                // The 28 slab uses the same any-one-rate test. A row with CGST at 14 and IGST at 0
                // still qualifies through CGST alone.
                gAmt28 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 14.0 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 14.0 || Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 28.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.colAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColAddAmt).Name].Value) - (Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value) + Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value)))));
            }
            // VAT and cess per slab are grouped by the VAT rate column, even for cess, so cess on
            // rows that carry only GST lands in the 0 slab.
            double Vat0Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatPer).Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatAmt).Name].Value))));
            // The VAT 4 tax total. The VAT slab taxes are outside the lInclusiveVat test, so they
            // are taken the same way in both VAT modes.
            double Vat4Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatPer).Name].Value) == 4.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatAmt).Name].Value))));
            // VAT is matched at 12.5, not 12, even though the result feeds the field named for 12.
            double Vat12Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatPer).Name].Value) == 12.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatAmt).Name].Value))));
            // Cess on rows whose VAT rate is 0. A GST-only row with a cess amount of 15 adds 15
            // here, whatever its GST rate.
            double Cess0Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatPer).Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCessAmt).Name].Value))));
            // Cess on VAT 4 rows only.
            double Cess4Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatPer).Name].Value) == 4.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCessAmt).Name].Value))));
            // Cess on VAT 12.5 rows. No cess slab exists for any other VAT rate.
            double Cess12Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColVatPer).Name].Value) == 12.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCessAmt).Name].Value))));
            // Each GST part is grouped by its own rate column. A row's SGST, CGST and IGST amounts
            // can therefore fall into different slab fields if their rates disagree.
            double SGst0Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstAmt).Name].Value))));
            // Sums the CGST amount cells, not bases, on rows whose CGST rate is 0. Any nonzero
            // amount left in such a row's cell still shows up in CGst0Amt.
            double CGst0Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstAmt).Name].Value))));
            // IGST at rate 0 is tested apart from the SGST and CGST rates of the same row. A row
            // with SGST and CGST at 9 and IGST at 0 adds its IGST amount here, while its SGST and
            // CGST amounts go to the 18 fields.
            double IGst0Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstAmt).Name].Value))));
            // The 1.5 slab matches the half rate 0.75 on SGST and CGST but the full rate 1.5 on
            // IGST. The 3 slab below uses 1.5 for the halves and 3 for IGST, so 1.5 means a
            // different slab depending on the column.
            double SGst1_5Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 0.75)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstAmt).Name].Value))));
            // CGST at 0.75, the half rate for the 1.5 slab.
            double CGst1_5Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 0.75)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstAmt).Name].Value))));
            // IGST matched at the full rate of 1.5.
            double IGst1_5Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 1.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstAmt).Name].Value))));
            // SGST at 1.5 feeds the 3 slab. A row with an SGST rate of 1.5 and an SGST amount of
            // 30 adds 30 to SGst3Amt and nothing to SGst1_5Amt.
            double SGst3Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 1.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstAmt).Name].Value))));
            // CGST at 1.5, the half rate for the 3 slab.
            double CGst3Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 1.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstAmt).Name].Value))));
            // IGST at the full rate of 3 for the 3 slab.
            double IGst3Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 3.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstAmt).Name].Value))));
            // SGST at 2.5 for the 5 slab. A row with SGST and CGST both at 2.5 and amounts of 25
            // each adds 25 here and 25 to CGst5Amt.
            double SGst5Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 2.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstAmt).Name].Value))));
            // CGST at 2.5 for the 5 slab.
            double CGst5Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 2.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstAmt).Name].Value))));
            // IGST at 5 for the 5 slab.
            double IGst5Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 5.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstAmt).Name].Value))));
            // SGST at 6 for the 12 slab. These GST 12 tax figures are kept apart from the VAT 12.5
            // tax figures, even though gAmt12 can hold either kind of base.
            double SGst12Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 6.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstAmt).Name].Value))));
            // CGST at 6 for the 12 slab.
            double CGst12Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 6.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstAmt).Name].Value))));
            // IGST at 12 for the 12 slab.
            double IGst12Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 12.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstAmt).Name].Value))));
            // SGST at 9 for the 18 slab. A row whose SGST amount cell holds 90 at rate 9 adds 90
            // here.
            double SGst18Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 9.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstAmt).Name].Value))));
            // CGST at 9 for the 18 slab.
            double CGst18Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 9.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstAmt).Name].Value))));
            // IGST at 18 for the 18 slab.
            double IGst18Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 18.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstAmt).Name].Value))));
            // SGST at 14 for the 28 slab.
            double SGst28Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 14.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColSGstAmt).Name].Value))));
            // CGST at 14 for the 28 slab.
            double CGst28Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 14.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColCGstAmt).Name].Value))));
            // IGST at 28 for the 28 slab.
            double IGst28Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 28.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble(p.Cells[((DataGridViewColumn)this.ColIGstAmt).Name].Value))));
            // GST slab bases and all GST slab taxes are rounded to 2 decimals, away from zero. For
            // example, 123.455 becomes 123.46 when the double holds at least that value.
            Transaction.Models.SaleRtnMst.SaleRtnMst current3 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // Each assignment fetches bindingSource.Current again and casts it with as. If the
            // current item is not a SaleRtnMst, the cast gives null and the property set throws
            // NullReferenceException, and any fields already assigned keep their new values.
            double? nullable4 = new double?(Math.Round(gAmt5, 2, MidpointRounding.AwayFromZero));
            // The copies carry the same value. Each record field set here is a double? and
            // receives a non-null value.
            double? nullable5 = nullable4;
            // gAmt5 is stored with two decimals, unlike gAmt0, gAmt4 and gAmt12, which are rounded
            // to whole units further down.
            current3.gAmt5 = nullable5;
            Transaction.Models.SaleRtnMst.SaleRtnMst current4 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // gAmt18 is rounded the same way. A value of exactly 1800.125 would become 1800.13.
            nullable4 = new double?(Math.Round(gAmt18, 2, MidpointRounding.AwayFromZero));
            double? nullable6 = nullable4;
            current4.gAmt18 = nullable6;
            Transaction.Models.SaleRtnMst.SaleRtnMst current5 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // gAmt28 is rounded to two decimals. Away-from-zero also moves negative midpoints
            // outward, so -0.125 would become -0.13.
            nullable4 = new double?(Math.Round(gAmt28, 2, MidpointRounding.AwayFromZero));
            double? nullable7 = nullable4;
            current5.gAmt28 = nullable7;
            Transaction.Models.SaleRtnMst.SaleRtnMst current6 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The SGST slab taxes follow, from 0 through 28. Each is rounded on its own, so their
            // stored sum can differ by a few paise from the unrounded TSGstAmt.
            nullable4 = new double?(Math.Round(SGst0Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable8 = nullable4;
            current6.SGst0Amt = nullable8;
            Transaction.Models.SaleRtnMst.SaleRtnMst current7 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The SGST tax of the 1.5 slab, from rows at rate 0.75.
            nullable4 = new double?(Math.Round(SGst1_5Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable9 = nullable4;
            current7.SGst1_5Amt = nullable9;
            Transaction.Models.SaleRtnMst.SaleRtnMst current8 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The SGST tax of the 3 slab, from rows at rate 1.5.
            nullable4 = new double?(Math.Round(SGst3Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable10 = nullable4;
            current8.SGst3Amt = nullable10;
            Transaction.Models.SaleRtnMst.SaleRtnMst current9 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The SGST tax of the 5 slab, to two decimals.
            nullable4 = new double?(Math.Round(SGst5Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable11 = nullable4;
            current9.SGst5Amt = nullable11;
            Transaction.Models.SaleRtnMst.SaleRtnMst current10 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The SGST tax of the 12 slab, from GST rows only and never from VAT 12.5 rows.
            nullable4 = new double?(Math.Round(SGst12Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable12 = nullable4;
            current10.SGst12Amt = nullable12;
            Transaction.Models.SaleRtnMst.SaleRtnMst current11 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            nullable4 = new double?(Math.Round(SGst18Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable13 = nullable4;
            current11.SGst18Amt = nullable13;
            Transaction.Models.SaleRtnMst.SaleRtnMst current12 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            nullable4 = new double?(Math.Round(SGst28Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable14 = nullable4;
            current12.SGst28Amt = nullable14;
            Transaction.Models.SaleRtnMst.SaleRtnMst current13 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The CGST slab taxes, in the same rate order and with the same two-decimal rounding
            // as the SGST ones above.
            nullable4 = new double?(Math.Round(CGst0Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable15 = nullable4;
            current13.CGst0Amt = nullable15;
            Transaction.Models.SaleRtnMst.SaleRtnMst current14 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The CGST tax of the 1.5 slab, from rows at rate 0.75.
            nullable4 = new double?(Math.Round(CGst1_5Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable16 = nullable4;
            current14.CGst1_5Amt = nullable16;
            Transaction.Models.SaleRtnMst.SaleRtnMst current15 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The CGST tax of the 3 slab, from rows at rate 1.5.
            nullable4 = new double?(Math.Round(CGst3Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable17 = nullable4;
            current15.CGst3Amt = nullable17;
            Transaction.Models.SaleRtnMst.SaleRtnMst current16 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            nullable4 = new double?(Math.Round(CGst5Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable18 = nullable4;
            current16.CGst5Amt = nullable18;
            Transaction.Models.SaleRtnMst.SaleRtnMst current17 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            nullable4 = new double?(Math.Round(CGst12Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable19 = nullable4;
            current17.CGst12Amt = nullable19;
            Transaction.Models.SaleRtnMst.SaleRtnMst current18 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            nullable4 = new double?(Math.Round(CGst18Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable20 = nullable4;
            current18.CGst18Amt = nullable20;
            Transaction.Models.SaleRtnMst.SaleRtnMst current19 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            nullable4 = new double?(Math.Round(CGst28Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable21 = nullable4;
            current19.CGst28Amt = nullable21;
            Transaction.Models.SaleRtnMst.SaleRtnMst current20 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The IGST slab taxes, in the same rate order, matched on the full rates 0, 1.5, 3, 5,
            // 12, 18 and 28.
            nullable4 = new double?(Math.Round(IGst0Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable22 = nullable4;
            current20.IGst0Amt = nullable22;
            Transaction.Models.SaleRtnMst.SaleRtnMst current21 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The IGST tax of the 1.5 slab, matched at 1.5 and not at 0.75.
            nullable4 = new double?(Math.Round(IGst1_5Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable23 = nullable4;
            current21.IGst1_5Amt = nullable23;
            Transaction.Models.SaleRtnMst.SaleRtnMst current22 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            nullable4 = new double?(Math.Round(IGst3Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable24 = nullable4;
            current22.IGst3Amt = nullable24;
            Transaction.Models.SaleRtnMst.SaleRtnMst current23 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            nullable4 = new double?(Math.Round(IGst5Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable25 = nullable4;
            current23.IGst5Amt = nullable25;
            Transaction.Models.SaleRtnMst.SaleRtnMst current24 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            nullable4 = new double?(Math.Round(IGst12Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable26 = nullable4;
            current24.IGst12Amt = nullable26;
            Transaction.Models.SaleRtnMst.SaleRtnMst current25 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            nullable4 = new double?(Math.Round(IGst18Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable27 = nullable4;
            current25.IGst18Amt = nullable27;
            Transaction.Models.SaleRtnMst.SaleRtnMst current26 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            nullable4 = new double?(Math.Round(IGst28Amt, 2, MidpointRounding.AwayFromZero));
            double? nullable28 = nullable4;
            current26.IGst28Amt = nullable28;
            // current27 receives gAmt0 below. From here the rounding switches from two decimals to
            // whole units.
            Transaction.Models.SaleRtnMst.SaleRtnMst current27 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The 0, 4 and 12 slab bases, VAT slabs and cess slabs are rounded to whole units
            // instead of paise. For example, 920.50 becomes 921 and 920.49 becomes 920. Changing
            // the digits here changes stored figures that other reports may sum.
            nullable4 = new double?(Math.Round(gAmt0, 0, MidpointRounding.AwayFromZero));
            double? nullable29 = nullable4;
            current27.gAmt0 = nullable29;
            Transaction.Models.SaleRtnMst.SaleRtnMst current28 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // gAmt4 is rounded to whole units, so a slab of 480.4 is stored as 480.
            nullable4 = new double?(Math.Round(gAmt4, 0, MidpointRounding.AwayFromZero));
            double? nullable30 = nullable4;
            current28.gAmt4 = nullable30;
            Transaction.Models.SaleRtnMst.SaleRtnMst current29 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // gAmt12 is rounded to whole units whether it came from VAT 12.5 or GST 12 rows, while
            // the matching GST 12 taxes above keep two decimals.
            nullable4 = new double?(Math.Round(gAmt12, 0, MidpointRounding.AwayFromZero));
            double? nullable31 = nullable4;
            current29.gAmt12 = nullable31;
            Transaction.Models.SaleRtnMst.SaleRtnMst current30 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The VAT slab taxes are rounded to whole units. An exact 37.5 becomes 38.
            nullable4 = new double?(Math.Round(Vat0Amt, 0, MidpointRounding.AwayFromZero));
            double? nullable32 = nullable4;
            current30.Vat0Amt = nullable32;
            Transaction.Models.SaleRtnMst.SaleRtnMst current31 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The VAT 4 tax is rounded to whole units in the same way.
            nullable4 = new double?(Math.Round(Vat4Amt, 0, MidpointRounding.AwayFromZero));
            double? nullable33 = nullable4;
            current31.Vat4Amt = nullable33;
            Transaction.Models.SaleRtnMst.SaleRtnMst current32 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The VAT 12.5 tax is rounded to whole units and stored in the field named for 12.
            nullable4 = new double?(Math.Round(Vat12Amt, 0, MidpointRounding.AwayFromZero));
            double? nullable34 = nullable4;
            current32.Vat12Amt = nullable34;
            Transaction.Models.SaleRtnMst.SaleRtnMst current33 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The cess slabs are also rounded to whole units. An exact 2.5 becomes 3 and -2.5
            // becomes -3.
            nullable4 = new double?(Math.Round(Cess0Amt, 0, MidpointRounding.AwayFromZero));
            double? nullable35 = nullable4;
            current33.Cess0Amt = nullable35;
            Transaction.Models.SaleRtnMst.SaleRtnMst current34 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // Cess on VAT 4 rows, to whole units.
            nullable4 = new double?(Math.Round(Cess4Amt, 0, MidpointRounding.AwayFromZero));
            double? nullable36 = nullable4;
            current34.Cess4Amt = nullable36;
            Transaction.Models.SaleRtnMst.SaleRtnMst current35 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // Cess on VAT 12.5 rows, to whole units.
            nullable4 = new double?(Math.Round(Cess12Amt, 0, MidpointRounding.AwayFromZero));
            double? nullable37 = nullable4;
            current35.Cess12Amt = nullable37;
            Transaction.Models.SaleRtnMst.SaleRtnMst current36 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The header totals are copied without rounding, so they can differ from the sum of
            // the rounded slab fields by a fraction.
            double? nullable38 = new double?(TAmt);
            double? nullable39 = nullable38;
            current36.TAmt = nullable39;
            Transaction.Models.SaleRtnMst.SaleRtnMst current37 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // TDiscAmt is stored unrounded, and so are the next two discount totals.
            nullable38 = new double?(TDiscAmt);
            double? nullable40 = nullable38;
            current37.TDiscAmt = nullable40;
            Transaction.Models.SaleRtnMst.SaleRtnMst current38 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            nullable38 = new double?(TDisc1Amt);
            double? nullable41 = nullable38;
            current38.TDisc1Amt = nullable41;
            Transaction.Models.SaleRtnMst.SaleRtnMst current39 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            nullable38 = new double?(TDisc2Amt);
            double? nullable42 = nullable38;
            current39.TDisc2Amt = nullable42;
            Transaction.Models.SaleRtnMst.SaleRtnMst current40 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // TVatAmt is the raw sum. It can differ from Vat0Amt + Vat4Amt + Vat12Amt through
            // rounding and through rows at other VAT rates.
            nullable38 = new double?(TVatAmt);
            double? nullable43 = nullable38;
            current40.TVatAmt = nullable43;
            Transaction.Models.SaleRtnMst.SaleRtnMst current41 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // TCessAmt can likewise differ from the sum of the three cess slabs.
            nullable38 = new double?(TCessAmt);
            double? nullable44 = nullable38;
            current41.TCessAmt = nullable44;
            Transaction.Models.SaleRtnMst.SaleRtnMst current42 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // TGAmt is stored unrounded here and shown in txtTGAmt just after.
            nullable38 = new double?(TGAmt);
            double? nullable45 = nullable38;
            current42.TGAmt = nullable45;
            ((Control)this.txtTGAmt).Text = TGAmt.ToString("0.00");
            Transaction.Models.SaleRtnMst.SaleRtnMst current43 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // TSGstAmt, TCGstAmt and TIGstAmt are stored unrounded, and the same unrounded values
            // feed the TDS base below.
            nullable38 = new double?(TSGstAmt);
            double? nullable46 = nullable38;
            current43.TSGstAmt = nullable46;
            Transaction.Models.SaleRtnMst.SaleRtnMst current44 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The CGST header total, unrounded.
            nullable38 = new double?(TCGstAmt);
            double? nullable47 = nullable38;
            current44.TCGstAmt = nullable47;
            Transaction.Models.SaleRtnMst.SaleRtnMst current45 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            // The IGST header total, unrounded.
            nullable38 = new double?(TIGstAmt);
            double? nullable48 = nullable38;
            current45.TIGstAmt = nullable48;
            // txtNetAmt is read only after these two calls. Moving the reads above them would use
            // whatever the text box held before this pass.
            this.UpdateAddLessGridValues("", 0);
            // Runs after UpdateAddLessGridValues and before any of txtNetAmt, txtTCSAmt or
            // txtTDSAmt is read.
            this.UpdateDiffAmt();
            // Reads and converts txtNetAmt but keeps no result; the amounts below read the text
            // box again.
            Extension.ToDouble((object)((Control)this.txtNetAmt).Text);
            string str1 = "";
            // ApplyTcs comes from the selected book row. With no selection, or a selected item
            // that is not a DataRowView, str1 stays empty and the non-TCS branch runs.
            DataRowView selectedItem = ((ComboBox)this.cboBookId).SelectedItem as DataRowView;
            if (selectedItem != null)
                str1 = Extension.Tostring(selectedItem["ApplyTcs"]);
            // Declared without a value. Each branch of the ApplyTcs test assigns it, and the
            // net-rounding block further down assigns it again before it is shown.
            double FinalAmt;
            // The test is exact and case-sensitive, so "y" or "Y " with a trailing space does not
            // count as TCS. This differs from the txtTdsOnNetAmt test below, which trims and
            // upper-cases.
            if (str1 == "Y")
            {
                // With TCS, the final amount is net plus the TCS text, unrounded. For example,
                // 10000 + 10 = 10010.
                FinalAmt = Extension.ToDouble((object)((Control)this.txtNetAmt).Text) + Extension.ToDouble((object)((Control)this.txtTCSAmt).Text);
                Transaction.Models.SaleRtnMst.SaleRtnMst current = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
                nullable38 = new double?(FinalAmt);
                double? nullable49 = nullable38;
                current.FinalAmt = nullable49;
            }
            else
            {
                // This Math.Round has no MidpointRounding argument, so exact midpoints go to the
                // even digit. For example, 0.125 becomes 0.12, unlike the away-from-zero rounding
                // used elsewhere in this method.
                FinalAmt = Extension.ToDouble((object)Math.Round(Extension.ToDouble((object)((Control)this.txtNetAmt).Text), 2));
                Transaction.Models.SaleRtnMst.SaleRtnMst current = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
                nullable38 = new double?(FinalAmt);
                double? nullable50 = nullable38;
                current.FinalAmt = nullable50;
            }
            // The TDS base is the final amount less all GST, rounded to 2 places. For
            // example, 11800 - (900 + 900 + 0) = 10000. The final amount is worked out here the
            // same way as further down, so the base follows this pass.
            double TdsBaseAmt = Math.Round((this.lNetAmtRndOff ? Math.Round(Extension.ToDouble((object)((Control)this.txtNetAmt).Text) + Extension.ToDouble((object)((Control)this.txtTCSAmt).Text), 0, MidpointRounding.AwayFromZero) : Math.Round(Extension.ToDouble((object)((Control)this.txtNetAmt).Text) + Extension.ToDouble((object)((Control)this.txtTCSAmt).Text), 2)) - (TSGstAmt + TCGstAmt + TIGstAmt), 2);
            // When txtTdsOnNetAmt holds "y" or "Y", ignoring spaces, the base switches to the net
            // amount, tax included.
            if (Extension.Tostring((object)((Control)this.txtTdsOnNetAmt).Text).Trim().ToUpper() == "Y")
                TdsBaseAmt = Extension.ToDouble((object)((Control)this.txtNetAmt).Text);
            // TDS is filled in only when the amount is zero and a percentage is set. A nonzero
            // amount already in txtTDSAmt is kept as it is and never recalculated from the
            // percentage. Clearing the amount to zero forces a fresh calculation.
            if (Extension.ToDouble((object)((Control)this.txtTDSAmt).Text) == 0.0 && Extension.ToDouble((object)((Control)this.txtTDSPer).Text) != 0.0)
            {
                ((Control)this.txtTDSAmt).Text = Math.Round(Extension.ToDouble((object)((Control)this.txtTDSPer).Text) * TdsBaseAmt / 100.0, 0, MidpointRounding.AwayFromZero).ToString("0.00");
                // TDS is rounded to whole units, away from zero, then shown with two decimals. For
                // example, 1% of 1234.56 = 12.3456 gives 12.00, and 2% of 10000 gives 200.00. The
                // record takes the value parsed back from that text.
                Transaction.Models.SaleRtnMst.SaleRtnMst current = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
                // This write happens only inside the fill-in branch. When a TDS amount already
                // typed in is kept, the record's TDSAmt is left as this method found it.
                current.TDSAmt = new double?(Extension.ToDouble((object)((Control)this.txtTDSAmt).Text));
            }
            // num9 holds the TDS amount in effect, whether it was just calculated or already typed
            // in. The payable amount below subtracts it.
            double num9 = Extension.ToDouble((object)((Control)this.txtTDSAmt).Text);
            double num10 = Math.Round(Extension.ToDouble((object)((Control)this.txtFinalAmt).Text) - num9, 2, MidpointRounding.AwayFromZero);
            // This overrides the FinalAmt set in the TCS branches above. Both paths here add the
            // TCS text whatever ApplyTcs says, so a nonzero txtTCSAmt is always included.
            if (!this.lNetAmtRndOff)
            {
                // Without net rounding, the final amount keeps paise. For example, 10000.40 +
                // 10.25 = 10010.65. This Math.Round again rounds midpoints to even.
                FinalAmt = Math.Round(Extension.ToDouble((object)((Control)this.txtNetAmt).Text) + Extension.ToDouble((object)((Control)this.txtTCSAmt).Text), 2);
                Transaction.Models.SaleRtnMst.SaleRtnMst current = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
                nullable38 = new double?(FinalAmt);
                double? nullable51 = nullable38;
                current.FinalAmt = nullable51;
            }
            else
            {
                // With net rounding, the final amount goes to whole units, away from zero. For
                // example, 10010.50 becomes 10011 and 10010.49 becomes 10010.
                FinalAmt = Math.Round(Extension.ToDouble((object)((Control)this.txtNetAmt).Text) + Extension.ToDouble((object)((Control)this.txtTCSAmt).Text), 0, MidpointRounding.AwayFromZero);
                Transaction.Models.SaleRtnMst.SaleRtnMst current = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
                nullable38 = new double?(FinalAmt);
                double? nullable52 = nullable38;
                current.FinalAmt = nullable52;
            }
            ((Control)this.txtFinalAmt).Text = FinalAmt.ToString("0.00");
            // Payable is the final amount text just written, less TDS, rounded to 2 places. For
            // example, 10011 - 100 = 9911.00. This must come after txtFinalAmt is set; the earlier
            // num10 used the old text and is not stored.
            double num12 = Math.Round(Extension.ToDouble((object)((Control)this.txtFinalAmt).Text) - num9, 2, MidpointRounding.AwayFromZero);
            Transaction.Models.SaleRtnMst.SaleRtnMst current46 = this.bindingSource.Current as Transaction.Models.SaleRtnMst.SaleRtnMst;
            nullable38 = new double?(num12);
            double? nullable53 = nullable38;
            // PaybleAmt stores the same two-decimal value that is shown in txtPaybleAmt, so the
            // record and the text box agree.
            current46.PaybleAmt = nullable53;
            ((Control)this.txtPaybleAmt).Text = num12.ToString("0.00");
        }
    }
}
