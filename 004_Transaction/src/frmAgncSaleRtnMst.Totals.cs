/*
 * Recomputes the return document's totals from the rows of the grdPurc grid and writes them onto
 * the SaleRtnMst record that bindingSource currently points at, as well as into the txtTGAmt and
 * txtNetAmt boxes. Every figure is a fresh sum over all grid rows, so no running totals are kept
 * between calls and the method can run after any cell edit. Rows are grouped by their SGst, CGst
 * and IGst percentage cells, and the form's lInclusiveVat flag decides which per-row amount a
 * group adds up. The net amount also takes in the txtAddAmt and txtLessAmt boxes, and
 * UpdateDiffAmt runs last on the refreshed values.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;
using Transaction;
using Transaction.Models;
using Transaction.Models.SaleRtnMst;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;
using Extension = Liabrary.Extension;
using TextBox = System.Windows.Forms.TextBox;

namespace Transaction
{
    public partial class frmAgncSaleRtnMst : frmNavigation
    {
        /// <summary>
        /// Each assignment below casts bindingSource.Current straight to SaleRtnMst, so Current
        /// must hold a SaleRtnMst when this runs: a null Current fails on the first member write
        /// and any other type fails the cast. Column totals are stored as summed, while the
        /// per-rate figures are rounded before they are stored.
        /// </summary>
        private void UpdateValues()
        {
            // Cells are looked up by the designer column's Name, so renaming or removing a column
            // breaks these lookups at run time, not at compile time. Each of these eight totals
            // walks every row once and adds the converted cell values; a Sum over no rows starts
            // from 0.
            var lTAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.colAmt).Name].Value))));
            // The three discount totals stay separate here and are stored as TDiscAmt, TDisc1Amt
            // and TDisc2Amt; in the exclusive branch below the same three columns are subtracted
            // together, per row.
            double lTDiscAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value))));
            var lTDisc1Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value))));
            var lTDisc2Amt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value))));
            // These SGst, CGst and IGst amount totals cover every row whatever its rate, and they
            // are stored as summed in TSGstAmt, TCGstAmt and TIGstAmt, unlike the rounded per-rate
            // sums further down.
            double lTSGstAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstAmt).Name].Value))));
            var lTCGstAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstAmt).Name].Value))));
            double lTIGstAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstAmt).Name].Value))));
            // lTGAmt is the base of the net amount: it is shown in txtTGAmt with two decimals,
            // then adjusted by the add and less boxes before it is rounded to a whole number.
            double lTGAmt = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColGAmt).Name].Value))));
            // These group totals start at zero and are filled by whichever branch lInclusiveVat
            // selects; a group that no row matches keeps the empty-sum value.
            double lgAmtF = 0.0;
            double lgAmtT = 0.0;
            double lgAmtF5 = 0.0;
            double lgAmtF18 = 0.0;
            double lgAmtF28 = 0.0;
            double lSumOfH = 0.0;
            // Both branches use the same rate filters, so only the per-row figure differs: with
            // lInclusiveVat set, each group adds ColGstGAmt as it stands in the row; otherwise
            // each row's base is rebuilt from colAmt, ColAddAmt and the three discount columns.
            if (this.lInclusiveVat)
            {
                // lSumOfH takes only rows whose three percentage cells are all exactly 0 (an AND
                // test), so a single nonzero rate keeps a row out. A row with a rate that matches
                // none of the groups below, for example 3, is counted in no group at all.
                if (lSumOfH == 0.0)
                    lSumOfH = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 0.0 && Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 0.0 && Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColGstGAmt).Name].Value))));
                // The rate groups use OR across the three percentage columns: a row joins lgAmtF5
                // if SGstPer is 2.5, CGstPer is 2.5 or IGstPer is 5. A row that passes the tests
                // of two groups, such as SGstPer 2.5 with IGstPer 12, is added to both. The
                // comparisons use exact double equality, so 2.49 matches nothing.
                lgAmtF5 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 2.5 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 2.5 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 5.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColGstGAmt).Name].Value))));
                // lgAmtT matches 6, 6 and 12. It is later stored in gAmt12 rounded to whole units,
                // while lgAmtF5, lgAmtF18 and lgAmtF28 keep two decimals; a group total of 1250.5
                // becomes gAmt12 = 1251.
                if (lgAmtT == 0.0)
                    lgAmtT = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 6.0 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 6.0 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 12.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColGstGAmt).Name].Value))));
                // lgAmtF18 matches 9, 9 and 18, and lgAmtF28 on the next line matches 14, 14 and
                // 28, with the same OR rule as above.
                lgAmtF18 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 9.0 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 9.0 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 18.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColGstGAmt).Name].Value))));
                // In this branch ColGstGAmt is summed as stored, so the grid must already hold
                // current values in that column for these totals to agree with the row amounts.
                lgAmtF28 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 14.0 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 14.0 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 28.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColGstGAmt).Name].Value))));
            }
            else
            {
                // Exclusive branch: each row adds a rebuilt base instead of ColGstGAmt. For
                // example, colAmt 1000, ColAddAmt 50, ColDiscAmt 100, ColDisc1Amt 20 and
                // ColDisc2Amt 30 give 1000 + 50 − 150 = 900 to the group its rates select. A row
                // whose discounts exceed its amount plus additions adds a negative value.
                if (lSumOfH == 0.0)
                    lSumOfH = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 0.0 && Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 0.0 && Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.colAmt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColAddAmt).Name].Value) - (Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value)))));
                // This uses the same OR filter as the inclusive branch, so a row belongs to the
                // same groups; only the figure it adds changes.
                lgAmtF5 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 2.5 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 2.5 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 5.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.colAmt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColAddAmt).Name].Value) - (Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value)))));
                if (lgAmtT == 0.0)
                    lgAmtT = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 6.0 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 6.0 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 12.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.colAmt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColAddAmt).Name].Value) - (Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value)))));
                // In this branch ColAddAmt raises each row's contribution, while the inclusive
                // branch reads ColGstGAmt directly and ignores it.
                lgAmtF18 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 9.0 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 9.0 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 18.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.colAmt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColAddAmt).Name].Value) - (Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value)))));
                lgAmtF28 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 14.0 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 14.0 || Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 28.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.colAmt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColAddAmt).Name].Value) - (Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDiscAmt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDisc1Amt).Name].Value) + Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColDisc2Amt).Name].Value)))));
            }
            // Each per-rate tax sum below tests one percentage column and adds only that column's
            // own amount: SGstAmt for SGstPer, CGstAmt for CGstPer and IGstAmt for IGstPer. So a
            // row with SGstPer 9 and IGstPer 0 adds its SGstAmt to dblSumOfWT3 and its IGstAmt to
            // lSumOfEarn. These first three take rows whose percentage is exactly 0.
            double lSumOfWT = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstAmt).Name].Value))));
            double lSumOfAdd = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstAmt).Name].Value))));
            double lSumOfEarn = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 0.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstAmt).Name].Value))));
            // The rates here match the group filters above: 2.5 for SGst and CGst and 5 for IGst,
            // which feed SGst5Amt, CGst5Amt and IGst5Amt.
            double dblSumOfWT1 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 2.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstAmt).Name].Value))));
            double dblSumOfAdd1 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 2.5)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstAmt).Name].Value))));
            double dblSumOfEarn1 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 5.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstAmt).Name].Value))));
            // 6 for SGst and CGst and 12 for IGst feed the SGst12Amt, CGst12Amt and IGst12Amt
            // fields.
            double dblSumOfWT2 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 6.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstAmt).Name].Value))));
            double dblSumOfAdd2 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 6.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstAmt).Name].Value))));
            double dblSumOfEarn2 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 12.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstAmt).Name].Value))));
            // 9 for SGst and CGst and 18 for IGst feed the three fields ending in 18Amt.
            double dblSumOfWT3 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 9.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstAmt).Name].Value))));
            double dblSumOfAdd3 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 9.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstAmt).Name].Value))));
            double dblSumOfEarn3 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 18.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstAmt).Name].Value))));
            // 14 for SGst and CGst and 28 for IGst feed the three fields ending in 28Amt. Counting
            // the eight totals, the five group sums of the chosen branch and these fifteen, each
            // call scans the whole grid 28 times.
            double dblSumOfWT4 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstPer).Name].Value) == 14.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColSGstAmt).Name].Value))));
            double dblSumOfAdd4 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstPer).Name].Value) == 14.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColCGstAmt).Name].Value))));
            // The per-rate figures are stored rounded to two decimals away from zero, so 10.125
            // becomes 10.13, while lSumOfH and lgAmtT go to gAmt0 and gAmt12 rounded to whole
            // units.
            double dblSumOfEarn4 = Extension.ToDouble(((DataGridView)this.grdPurc).Rows.Cast<DataGridViewRow>().Where<DataGridViewRow>((Func<DataGridViewRow, bool>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstPer).Name].Value) == 28.0)).Sum<DataGridViewRow>((Func<DataGridViewRow, double>)(p => Extension.ToDouble((object)p.Cells[((DataGridViewColumn)this.ColIGstAmt).Name].Value))));
            ((SaleRtnMst)this.bindingSource.Current).gAmt5 = new double?(Math.Round(lgAmtF5, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).gAmt18 = new double?(Math.Round(lgAmtF18, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).gAmt28 = new double?(Math.Round(lgAmtF28, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).SGst0Amt = new double?(Math.Round(lSumOfWT, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).SGst5Amt = new double?(Math.Round(dblSumOfWT1, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).SGst12Amt = new double?(Math.Round(dblSumOfWT2, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).SGst18Amt = new double?(Math.Round(dblSumOfWT3, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).SGst28Amt = new double?(Math.Round(dblSumOfWT4, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).CGst0Amt = new double?(Math.Round(lSumOfAdd, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).CGst5Amt = new double?(Math.Round(dblSumOfAdd1, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).CGst12Amt = new double?(Math.Round(dblSumOfAdd2, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).CGst18Amt = new double?(Math.Round(dblSumOfAdd3, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).CGst28Amt = new double?(Math.Round(dblSumOfAdd4, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).IGst0Amt = new double?(Math.Round(lSumOfEarn, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).IGst5Amt = new double?(Math.Round(dblSumOfEarn1, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).IGst12Amt = new double?(Math.Round(dblSumOfEarn2, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).IGst18Amt = new double?(Math.Round(dblSumOfEarn3, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).IGst28Amt = new double?(Math.Round(dblSumOfEarn4, 2, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).gAmt0 = new double?(Math.Round(lSumOfH, 0, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).gAmt4 = new double?(Math.Round(lgAmtF, 0, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).gAmt12 = new double?(Math.Round(lgAmtT, 0, MidpointRounding.AwayFromZero));
            ((SaleRtnMst)this.bindingSource.Current).TAmt = new double?(lTAmt);
            ((SaleRtnMst)this.bindingSource.Current).TDiscAmt = new double?(lTDiscAmt);
            ((SaleRtnMst)this.bindingSource.Current).TDisc1Amt = new double?(lTDisc1Amt);
            ((SaleRtnMst)this.bindingSource.Current).TDisc2Amt = new double?(lTDisc2Amt);
            ((SaleRtnMst)this.bindingSource.Current).TGAmt = new double?(lTGAmt);
            ((Control)this.txtTGAmt).Text = lTGAmt.ToString("0.00");
            ((SaleRtnMst)this.bindingSource.Current).TSGstAmt = new double?(lTSGstAmt);
            ((SaleRtnMst)this.bindingSource.Current).TCGstAmt = new double?(lTCGstAmt);
            ((SaleRtnMst)this.bindingSource.Current).TIGstAmt = new double?(lTIGstAmt);
            // The net amount reads the txtAddAmt and txtLessAmt text rather than fields on the
            // record, so those boxes must already hold current values. It is rounded to whole
            // units away from zero: lTGAmt 1180.25 + 10 − 0.75 = 1189.5 becomes 1190 and shows as
            // "1190.00".
            double num1 = Math.Round(lTGAmt + Extension.ToDouble((object)((Control)this.txtAddAmt).Text) - Extension.ToDouble((object)((Control)this.txtLessAmt).Text), 0, MidpointRounding.AwayFromZero);
            ((SaleRtnMst)this.bindingSource.Current).NetAmt = new double?(num1);
            ((Control)this.txtNetAmt).Text = num1.ToString("0.00");
            // Called last, after NetAmt and txtNetAmt are set, so it sees the refreshed net
            // amount; calling it earlier would run it against the previous totals.
            this.UpdateDiffAmt();
        }
    }
}
