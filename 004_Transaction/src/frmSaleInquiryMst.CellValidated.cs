/*
 * Recalculates one sales-inquiry detail row after a cell in grdPurcChln is validated, writing the
 * results both into grid cells and into the SaleInqDet object behind bindingSourceDet. It first
 * warns about a duplicate item and fills row defaults, then links pieces, cut and quantity. Next
 * it evaluates the configured column formulas in aFormulas and falls back to rate times a chosen
 * field for the amount. After that it runs a chain of discounts and taxes, each computed as a
 * percent or as an amount depending on which cell was edited, and then the gross amount. The pass
 * runs twice, followed by UpdateValues, CallFooterTotal and CalcCurrAmt in that order.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Liabrary;
using Transaction.Models;
using SaleInqMst = Transaction.Models.SaleInqMst;

namespace Transaction
{
  public partial class frmSaleInquiryMst : frmNavigation
  {
    private void grdPurcChln_CellValidated(object sender, DataGridViewCellEventArgs e)
    {
      // Nothing is recalculated while the navigator's Save or Cancel button is in its checked
      // state, so validation fired during those actions leaves the row untouched.
      if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true ||
          ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
        return;
      // Without a current detail object there is nothing to cast and update later, and in View
      // mode the row must not change.
      if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View)
        return;

      if (grdPurcChln.CurrentRow == null) return;
      // The column index is taken from the grid's current cell, not from e.ColumnIndex, so the
      // same-item check below follows whichever cell holds focus now.
      var nColIndex = grdPurcChln.CurrentCell.ColumnIndex;
      if (grdPurcChln.CurrentCell.ReadOnly == true)
      {
        // A read-only item id or item code cell is refreshed through cboGridItemUpdate before any
        // amounts are derived from it.
        if (grdPurcChln.Columns[e.ColumnIndex].Name == colItemId.Name ||
            grdPurcChln.Columns[e.ColumnIndex].Name == ColItemCode.Name)
        {
          cboGridItemUpdate();
        }
      }

      // The duplicate check runs only when the alert option is on, the focused column is the item
      // id and the grid has more than one row; it compares this row's item id with every other
      // row's.
      if (lSameItemAlert && grdPurcChln.Columns[nColIndex].Name == colItemId.Name && grdPurcChln.Rows.Count > 1)
      {
        var nCurRow = grdPurcChln.CurrentRow.Index;
        var nItemId = grdPurcChln.CurrentCell.Value.ToInt32();
        var data = grdPurcChln.Rows.Cast<DataGridViewRow>()
          .Where(p => p.Cells[colItemId.Name].Value.ToInt32() == nItemId && p.Index != nCurRow)
          .FirstOrDefault();
        if (data != null)
        {
          // The alert only informs; the duplicate row is kept and the recalculation below still
          // runs.
          MessageBox.Show("This Item already In current transaction", "Alert Message!");
        }
      }

      // The full recalculation happens only for a read-only cell of a ZalverioComboColumn or while
      // the grid is in edit mode; any other validation stops after the checks above.
      if ((grdPurcChln.CurrentCell.ReadOnly == true &&
         grdPurcChln.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn))
          || grdPurcChln.IsCurrentCellInEditMode == true)
      {
        // When an item is chosen but the rate-applicability cell is blank, it takes the header
        // text of the grid's default column named by m_DefRateAppName, if one is set.
        if (grdPurcChln.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 &&
            grdPurcChln.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == ""
            && grdPurcChln.m_DefRateAppName != "")
        {
          grdPurcChln.CurrentRow.Cells[ColRateApp.Name].Value = grdPurcChln.Columns[grdPurcChln.m_DefRateAppName].HeaderText;
        }
        // A row with no serial number gets its one-based position, so the third row gets 3.
        if (grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0)
        {
          grdPurcChln.CurrentRow.Cells[ColSrNo.Name].Value = grdPurcChln.CurrentRow.Index + 1;
        }

        // Editing pieces or cut sets quantity to pieces times cut, rounded to 2 places; 4 pieces
        // at 2.75 give 11.
        if (grdPurcChln.Columns[e.ColumnIndex].Name == ColCut.Name ||
            grdPurcChln.Columns[e.ColumnIndex].Name == ColPcs.Name)
        {
          grdPurcChln.CurrentRow.Cells[colQty.Name].Value = (Math.Round(
                   grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToInt32()
                   * grdPurcChln.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 2));
        }
        if (grdPurcChln.Columns[e.ColumnIndex].Name == colQty.Name)
        { 
          // Editing quantity works the other way round: 11 over 4 pieces gives a cut of 2.75. If
          // either value is not positive the cut is set to 0, which also keeps the division away
          // from zero.
          if (grdPurcChln.CurrentRow.Cells[colQty.Name].Value.ToDouble() > 0 &&
              grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble() > 0)
          {
            grdPurcChln.CurrentRow.Cells[ColCut.Name].Value =  Math.Round(
                    grdPurcChln.CurrentRow.Cells[colQty.Name].Value.ToDouble()
                    / grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble(), 2);
          }
          else
          {
            grdPurcChln.CurrentRow.Cells[ColCut.Name].Value = 0d;
          }
        }

        var Amt = 0.0;
        var Flag = false;
        // The do-while below runs its body exactly twice, so any formula or amount that reads a
        // cell written later in the first pass sees the updated value on the second pass.
        var nLoop = 0;

        do
        {
          // Each entry names a target column in Item1 and a formula in Item3; Flag records whether
          // any formula produces the amount column itself.
          foreach (var x in aFormulas)
          {
            var sFormula = x.Item3.Trim();
            if (x.Item1 == colAmt.Name)
              Flag = true;

            // Each #name# placeholder is swapped for a number formatted to four decimals, one at a
            // time, until Between finds none; "#colQty#*#colRate#" becomes "12.5000*40.0000".
            while (true)
            {
              string sFld = sFormula.Between("#", "#").Trim();
              if (sFld == "")
                break;

              string sValue = "";
              // Names starting with "txt" are read from a text box on the form; any other name is
              // read as a cell of the current row.
              if (sFld.Left(3) == "txt")
              {
                sValue = ((ZalverioTextBox)Controls[sFld]).Text.ToDouble().ToString("0.0000");
              }
              else
              {
                sValue = grdPurcChln.CurrentRow.Cells[sFld].Value.ToDouble().ToString("0.0000");
              }
              // The untrimmed Between result is used here, so the placeholder is matched exactly
              // as written, spaces inside the hashes included.
              sFormula = sFormula.Replace("#" + sFormula.Between("#", "#") + "#", sValue);
            }
            if (grdPurcChln.Columns[x.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
            {
              var Value = BaseClass.Evaluate(sFormula, false).ToDouble();
              grdPurcChln.CurrentRow.Cells[x.Item1].Value = Value;
            }
            else
            {
              var Value = BaseClass.Evaluate(sFormula, false).ToDouble();
              grdPurcChln.CurrentRow.Cells[x.Item1].Value = Value;
            }
          }

          // If no formula sets the amount, or the result is zero, the amount is rebuilt from the
          // rate-applicability choice.
          if (Flag == false ||
              grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble() == 0)
          {
            string RateApp = grdPurcChln.Rows[grdPurcChln.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
            // The combo cell's items are DataRowView rows; the one whose RateApp matches the cell
            // text, ignoring case, supplies FldName, the field the rate is multiplied by.
            var data = (grdPurcChln.Rows[grdPurcChln.CurrentRow.Index]
                                                     .Cells[ColRateApp.Name] as DataGridViewComboBoxCell).Items
                                                     .Cast<DataRowView>()
                                                     .Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper())
                                                     .FirstOrDefault();
            if (data != null)
            {
              string FldName = data["FldName"].Tostring().Trim().ToUpper();
              // FldName picks quantity, weight or pieces as the multiplier; quantity 12.5 at rate
              // 40 gives 500. Any other FldName leaves the amount as it is.
              if (FldName == colQty.Name.ToUpper())
              {
                grdPurcChln.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[colQty.Name].Value.ToDouble()
                                                  * grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
              }
              else if (FldName == ColWeight.Name.ToUpper())
              {
                grdPurcChln.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[ColWeight.Name].Value.ToDouble()
                                                  * grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
              }
              else if (FldName == ColPcs.Name.ToUpper())
              {
                grdPurcChln.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurcChln.CurrentRow.Cells[ColPcs.Name].Value.ToDouble()
                                                  * grdPurcChln.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
              }
            }
          }
          // This amount is the base for the whole discount and tax chain that follows and is also
          // stored as the detail's Amount.
          Amt = grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble();
          ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Amount = Amt;

          // Each discount and tax step below follows one rule: if the user is on its amount cell,
          // the percent is derived from that amount; otherwise the amount is derived from the
          // percent. A zero base or a non-positive input gives 0.
          if (grdPurcChln.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
          {
            var DiscAmt = grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
            if (DiscAmt > 0 && Amt != 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).DiscPer =
                     (Math.Round((DiscAmt * 100) / (Amt), 2));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).DiscPer = 0.0;
            }
          }
          else
          {
            // With Amt 1000 and a 10 percent discount, DiscAmt becomes 100.
            var DiscPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 2);
            if (Amt > 0 && DiscPer > 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).DiscAmt = (Math.Round((Amt * DiscPer / 100), 2));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).DiscAmt = 0.0;
            }
          }

          if (grdPurcChln.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
          {
            var Disc1Amt = grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
            // The second discount applies to what is left after the first; a zero remainder gives
            // a percent of 0, so there is no division by zero.
            if (Disc1Amt != 0 && Amt - ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).DiscAmt.ToDouble() != 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Disc1Per =
                     (Math.Round((Disc1Amt * 100) / (Amt - ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).DiscAmt.ToDouble()),
                                       2));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Disc1Per = 0.0;
            }
          }
          else
          {
            // This percent is rounded to 5 places, where the first discount's uses 2; with Amt
            // 1000, DiscAmt 100 and 5 percent, Disc1Amt is 45.
            var Disc1Per = Math.Round(grdPurcChln.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
            if (Amt > 0 && Disc1Per != 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Disc1Amt =
                     (Math.Round((Amt - ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).DiscAmt.ToDouble())
                                       * Disc1Per / 100, 2));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Disc1Amt = 0.0;
            }
          }

          if (grdPurcChln.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
          {
            var Disc2Amt = grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
            // The third discount's base is Amt minus both earlier discounts.
            if (Disc2Amt != 0 && Amt - (((SaleInqMst.SaleInqDet)bindingSourceDet.Current).DiscAmt.ToDouble()
                                         + ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Disc1Amt.ToDouble()) != 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Disc2Per =
                     (Math.Round((Disc2Amt * 100)
                                       / (Amt - (((SaleInqMst.SaleInqDet)bindingSourceDet.Current).DiscAmt.ToDouble()
                                                + ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Disc1Amt.ToDouble())),
                                       2));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Disc2Per = 0.0;
            }
          }
          else
          {
            // Continuing the example, 2 percent of 855 gives a Disc2Amt of 17.1.
            var Disc2Per = Math.Round(grdPurcChln.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
            if (Amt > 0 && Disc2Per != 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Disc2Amt =
                     (Math.Round((Amt - (((SaleInqMst.SaleInqDet)bindingSourceDet.Current).DiscAmt.ToDouble()
                                             + ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Disc1Amt.ToDouble()))
                                         * Disc2Per / 100, 2));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Disc2Amt = 0.0;
            }
          }

          // Amt now becomes the net value after all three discounts, 1000 minus 162.1 giving 837.9
          // in the example. Every tax below is computed on this figure.
          Amt = Math.Round(Amt - (((SaleInqMst.SaleInqDet)bindingSourceDet.Current).DiscAmt.ToDouble()
                                      + ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Disc1Amt.ToDouble()
                                      + ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);

          if (lInclusiveVat && Amt > 0)
          {
            // With tax-inclusive pricing the net is divided by (100 + VAT% + cess%) / 100, rounded
            // to two places, to remove the tax already inside it; VAT 5 and cess 1 give 1.06.
            var nNewVal = Math.Round((100
                                      + grdPurcChln.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble()
                                      + grdPurcChln.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100, 2);
            Amt = Math.Round(Amt / nNewVal, 2);
          }
          // VAT and cess percents are rounded to 2 places, while the GST percents below use 3;
          // every tax amount is rounded to 2.
          if (grdPurcChln.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
          {
            var VatAmt = grdPurcChln.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
            if (VatAmt > 0 && Amt != 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).VatPer =
                     (Math.Round(VatAmt * 100 / Amt, 2));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).VatPer = 0.0;
            }
          }
          else
          {
            var VatPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
            if (Amt > 0 && VatPer > 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).VatAmt = (Math.Round(Amt * VatPer / 100, 2));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).VatAmt = 0.0;
            }
          }

          if (grdPurcChln.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
          {
            var CessAmt = grdPurcChln.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
            if (CessAmt > 0 && Amt != 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).CessPer =
                     (Math.Round(CessAmt * 100 / Amt, 2));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).CessPer = 0.0;
            }
          }
          else
          {
            var CessPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
            if (Amt > 0 && CessPer > 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).CessAmt = (Math.Round(Amt * CessPer / 100, 2));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).CessAmt = 0.0;
            }
          }

          // The SGST, CGST and IGST steps repeat the same amount-or-percent rule on the same net
          // base.
          if (grdPurcChln.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
          {
            var SGstAmt = grdPurcChln.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
            if (SGstAmt > 0 && Amt != 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).SGstPer =
                     (Math.Round(SGstAmt * 100 / Amt, 3));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).SGstPer = 0.0;
            }
          }
          else
          {
            var SGstPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
            if (Amt > 0 && SGstPer > 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).SGstAmt = (Math.Round(Amt * SGstPer / 100, 2));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).SGstAmt = 0.0;
            }
          }

          if (grdPurcChln.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
          {
            var CGstAmt = grdPurcChln.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
            if (CGstAmt > 0 && Amt != 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).CGstPer =
                     (Math.Round(CGstAmt * 100 / Amt, 3));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).CGstPer = 0.0;
            }
          }
          else
          {
            var CGstPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
            if (Amt > 0 && CGstPer > 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).CGstAmt = (Math.Round(Amt * CGstPer / 100, 2));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).CGstAmt = 0.0;
            }
          }


          if (grdPurcChln.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
          {
            var IGstAmt = grdPurcChln.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
            if (IGstAmt > 0 && Amt != 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).IGstPer =
                     (Math.Round(IGstAmt * 100 / Amt, 3));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).IGstPer = 0.0;
            }
          }
          else
          {
            var IGstPer = Math.Round(grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
            if (Amt > 0 && IGstPer > 0)
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).IGstAmt = (Math.Round(Amt * IGstPer / 100, 2));
            }
            else
            {
              ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).IGstAmt = 0.0;
            }
          }

          // The taxable value, net of discounts and of any included tax, is stored in the VatGAmt
          // cell and in the detail object.
          grdPurcChln.CurrentRow.Cells[ColVatGAmt.Name].Value = Amt;
          ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).VatGAmt = Amt;
          double nPrdTotAmt = 0.0;
          if (lInclusiveVat == true)
          {
            // When tax is included, the gross is the amount less the three discounts, because the
            // taxes are already part of it.
            nPrdTotAmt = Math.Round(grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble()
                  - grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble()
                  - grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble()
                  - grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
          }
          else
          {
            // Otherwise the additional amount and all five taxes are added on top; amount 1000,
            // discount 100, CGST 81 and SGST 81 give a gross of 1062.
            nPrdTotAmt = Math.Round(grdPurcChln.CurrentRow.Cells[colAmt.Name].Value.ToDouble()
                 + grdPurcChln.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble()
                 + grdPurcChln.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble()
                 + grdPurcChln.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble()
                 + grdPurcChln.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble()
                 + grdPurcChln.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble()
                 + grdPurcChln.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble()
                 - grdPurcChln.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble()
                 - grdPurcChln.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble()
                 - grdPurcChln.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
          }

          grdPurcChln.CurrentRow.Cells[ColGAmt.Name].Value = nPrdTotAmt;
          ((SaleInqMst.SaleInqDet)bindingSourceDet.Current).GAmt = nPrdTotAmt;

          // The counter ends the loop after the second pass.
          nLoop++;
        }
        while (nLoop < 2);

        // These three calls run once, after both passes, and only on the recalculation path.
        UpdateValues();
        CallFooterTotal();
        CalcCurrAmt();
      }
    }
  }
}
