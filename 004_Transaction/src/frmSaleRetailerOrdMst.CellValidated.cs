/*
 * Handles the end of a cell edit in the sale detail grid grdPurc. It checks barcodes, lot expiry,
 * order balances and order rates against the database, then recalculates the current row's
 * amounts. The handler exits early in View mode, when there is no current detail item, or while
 * the Save or Cancel button is checked. Lookups go through BaseClass.FillTable with SQL built on
 * GlobalVars.gCurDatabase, and answering No to most warnings resets the edited value. The
 * recalculation runs the aFormulas entries, then derives the gross amount, additions, three
 * discounts, the taxable base, VAT, cess and GST, and the net amount. Some results go to grid
 * cells and others to the SaleDet in bindingSourceDet.Current, and UpdateValues and
 * CallFooterTotal follow.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : frmNavigation
    {
        #region Events

        /// <summary>
        /// Every check keys off the current cell and current row, and most phases compare the
        /// column name in nColmn rather than the event's column index. Any early return also skips
        /// the Tag reset at the end of the method.
        /// </summary>
        private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // nPurcId starts at 0, so a barcode too short to parse leads to no invoice listing.
            // nSaleId is set only when the barcode lookup finds a row.
            int nColmn, nPurcId, nSaleId;

            // While either the Save or the Cancel toolbar button is in its checked state, the
            // handler exits before any lookup, prompt or recalculation.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Later steps cast bindingSourceDet.Current to SaleDet, so the handler stops when
            // there is no current detail item or the form is in View mode.
            if (bindingSourceDet.Current == null || nAddEditMode == (int)AddEditMode.View)
            {
                return;
            }

            if (grdPurc.CurrentRow == null || nAddEditMode == (int)AddEditMode.View)
                return;

            // The column comes from the current cell. The item-code block below uses e.ColumnIndex
            // instead, so the two can differ if the current cell has moved.
            nColmn = grdPurc.CurrentCell.ColumnIndex;

            nPurcId = 0;

            // The barcode path runs only when the PurcDetId column is shown, the validated cell is
            // in that column, and the grid is still in edit mode.
            if (ColPurcDetId.Visible && grdPurc.Columns[nColmn].Name == ColPurcDetId.Name && grdPurc.IsCurrentCellInEditMode)
            {
                if (grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value.ToInt32() > 0)
                {
                    // The purchase detail id is the barcode text without its last three
                    // characters, so 123045 gives 123. Text of three characters or fewer leaves
                    // nPurcId at 0, and the lookup then runs with 0.
                    string strPurcDetId = grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value.Tostring().Trim();

                    if (strPurcDetId.Length > 3)
                        nPurcId = strPurcDetId.Substring(0, strPurcDetId.Length - 3).ToInt32();

                    using (DataTable dtBarcode = new DataTable())
                    {
                        string stBarcode = " Select isnull(PurcDet.PurcDetId,0) PurcDetId, isnull(PurcDet.SaleDetId,0) SaleDetId " +
                                           " from " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(PurcDet.PurcDetId,0) = " + nPurcId.ToString();

                        // Reads the purchase detail row and any SaleDetId linked to it. Only the
                        // first returned row is examined.
                        BaseClass.FillTable(dtBarcode, stBarcode);

                        if (dtBarcode.Rows.Count > 0)
                        {
                            nSaleId = dtBarcode.Rows[0]["SaleDetId"].ToInt32();
                            int nLabel = dtBarcode.Rows[0]["PurcDetId"].ToInt32();

                            // The sold alert needs a linked sale detail, a positive PurcDetId, and
                            // the whole cell value equal to the returned PurcDetId. The return
                            // leaves the value in the cell and skips every later step, including
                            // the recalculation.
                            if (nSaleId > 0 && nLabel > 0 && grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value.ToInt32() == dtBarcode.Rows[0]["PurcDetId"].ToDouble())
                            {
                                MessageBox.Show("The Barcode Number " + grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value.ToInt32().ToString() +
                                    " is already Sold...", "Alert Message!");
                                return;
                            }
                        }

                        // When no purchase detail row matches, the handler alerts and stops
                        // without listing anything.
                        if (dtBarcode.Rows.Count == 0)
                        {
                            MessageBox.Show("The Barcode Number " + grdPurc.CurrentRow.Cells[ColPurcDetId.Name].Value.ToInt32().ToString() +
                                " is Not Found...", "Alert Message!");
                            return;
                        }
                    }
                }

                // ListFromPurInvoice gets the parsed purchase detail id. That id is positive only
                // for a barcode longer than three characters, so a short or non-positive barcode
                // calls nothing.
                if (grdPurc.Columns[nColmn].Name == ColPurcDetId.Name)
                {
                    int nItemId = nPurcId;
                    if (nItemId > 0)
                    {
                        ListFromPurInvoice(nItemId);
                    }
                }
            }

            // When the item-code column is shown and the cell is read-only or the column's
            // OpenList is off, leaving the item id or item code column calls
            // cboGridItemUpdate(true).
            if (ColItemCode.Visible)
            {
                if (grdPurc.CurrentCell.ReadOnly || !ColItemCode.OpenList)
                {
                    if (grdPurc.Columns[e.ColumnIndex].Name == colItemId.Name || grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name)
                    {
                        cboGridItemUpdate(true);
                    }
                }
            }
            // A read-only item id or item code cell also calls cboGridItemUpdate(true), and this
            // check is made independently of the one above.
            if (grdPurc.CurrentCell.ReadOnly)
            {
                if (grdPurc.Columns[nColmn].Name == colItemId.Name || grdPurc.Columns[nColmn].Name == ColItemCode.Name)
                {
                    cboGridItemUpdate(true);
                }
            }

            // With lSameItemAlert on, all rows except the current one are scanned for the same
            // item id. For example, item 7 already on row 0 warns when it is chosen on row 3. The
            // alert only informs, and the item stays.
            if (lSameItemAlert && grdPurc.Columns[nColmn].Name == colItemId.Name && grdPurc.Rows.Count > 1)
            {
                int nCurRow = grdPurc.CurrentRow.Index;
                int nItemId = grdPurc.CurrentCell.Value.ToInt32();
                if ((grdPurc.Rows.Cast<DataGridViewRow>().Where(p => p.Cells[colItemId.Name].Value.ToInt32() == nItemId && p.Index != nCurRow)).FirstOrDefault() != null)
                {
                    MessageBox.Show("This Item already In current transaction", "Alert Message!");
                }
            }

            // The column index is read again after the dialogs and form calls above, so the blocks
            // below use whichever cell is current now.
            nColmn = grdPurc.CurrentCell.ColumnIndex;


            // By C# precedence this reads as: a read-only cell in a ZalverioComboColumn, or a cell
            // in edit mode, or a null event argument. Any one of these runs the whole
            // recalculation.
            if (grdPurc.CurrentCell.ReadOnly && grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn) || grdPurc.IsCurrentCellInEditMode || e == null)
            {
                // For a chosen item with a blank rate-applicability cell, the cell is filled with
                // the header text of the grid column named by m_DefRateAppName.
                if (grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32() > 0 && grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue.Tostring().Trim() == ""
                    && grdPurc.m_DefRateAppName != "")
                {
                    grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = grdPurc.Columns[grdPurc.m_DefRateAppName].HeaderText;
                }

                // A new row gets a serial number when the column is read-only. The number is the
                // row index plus one, so index 4 gets 5.
                if (grdPurc.CurrentRow.Cells[ColSrNo.Name].Value.ToInt32() == 0 && ColSrNo.ReadOnly)
                {
                    grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = grdPurc.CurrentRow.Index + 1;
                }

                // The Pcs edit runs only with lLastGridData on. A positive piece count colours the
                // row pink, and zero or less colours it white.
                if (grdPurc.Columns[nColmn].Name == colPcs.Name && lLastGridData && grdPurc.IsCurrentCellInEditMode)
                {
                    if (grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() > 0)
                    {
                        grdPurc.CurrentRow.DefaultCellStyle.BackColor = Color.LightPink;
                    }
                    else
                    {
                        grdPurc.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    }

                    // Marka above Pcs only shows the minimum alert and changes nothing. Weight is
                    // then copied from Pcs in every case.
                    if (grdPurc.CurrentRow.Cells[ColMarka.Name].Value.ToDouble() > grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble())
                    {
                        MessageBox.Show("Minimum ReqQty is " + grdPurc.CurrentRow.Cells[ColMarka.Name].Value.ToDouble(), "Alert Message!");
                    }
                    grdPurc.CurrentRow.Cells[ColWeight.Name].Value = grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble();
                }

                // The Fold edit runs only with lLastGridData on. It reads the item's MendRate from
                // ItemMst and does nothing when there is no row or the rate is not positive.
                if (grdPurc.Columns[nColmn].Name == ColFold.Name && lLastGridData && grdPurc.IsCurrentCellInEditMode)
                {
                    using (DataTable dtItem = new DataTable())
                    {
                        string stItemDetail = " Select isnull(ItemMst.MendRate,0) as MendRate  from " + GlobalVars.gCurDatabase + ".dbo.ItemMst where isnull(ItemMst.ItemId,0) = " + grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32().ToString();
                        BaseClass.FillTable(dtItem, stItemDetail);
                        if (dtItem.Rows.Count > 0)
                        {
                            if (dtItem.Rows[0]["MendRate"].ToDouble() > 0)
                            {
                                double nMendRate = dtItem.Rows[0]["MendRate"].ToDouble();
                                // The return limit is MendRate percent of Cut + Weight, rounded to
                                // a whole number. For example, Cut 10 plus Weight 90 with a MendRate
                                // of 5 gives 5. The prompt appears when Fold as a percentage of
                                // Cut + Weight exceeds MendRate. Answering No caps Fold at that
                                // limit, and the default button is No.
                                double nMaxQty = Math.Round((grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble()) * dtItem.Rows[0]["MendRate"].ToDouble() / 100, 0);
                                // If Cut + Weight is 0, a positive Fold divides to infinity and
                                // prompts with a limit of 0. A zero Fold gives NaN, which compares
                                // false and does not prompt.
                                if (grdPurc.CurrentRow.Cells[ColFold.Name].Value.ToDouble() * 100 / (grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble()) > nMendRate)
                                {
                                    if (MessageBox.Show(this, "Maximum Return Qty : " + nMaxQty.ToString() + "\nDo you want to continue ?", "Alert Message!",
                                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                    {
                                        grdPurc.CurrentRow.Cells[ColFold.Name].Value = nMaxQty;
                                    }
                                }
                            }
                        }
                    }
                }

                // The quantity check against a sale order line runs only when Qty is positive and
                // the row carries a SaleOrdDetId.
                if (grdPurc.Columns[nColmn].Name == ColQty.Name && grdPurc.IsCurrentCellInEditMode)
                {
                    if (grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColSaleOrdDetId.Name].Value.ToInt32() > 0)
                    {
                        using (DataTable dtSOrdDet = new DataTable())
                        {
                            // The balance is the ordered Qty minus the sum of SaleDet.Qty recorded
                            // against the same order line, and the isnull makes it the full order
                            // quantity when nothing is sold. For example, 100 ordered and 60 sold
                            // leaves 40, so entering 50 prompts.
                            string stSOrdDet = "Select isnull(SaleOrdDet.Qty,0) - isnull(SumSaleDet.Qty,0) Qty from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet " +
                                      " left join ( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId, isnull(sum(SaleDet.Qty),0) Qty from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                                      "              group by isnull(SaleDet.SaleOrdDetId,0) ) as SumSaleDet on SumSaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId " +
                                      "where isnull(SaleOrdDet.SaleOrdDetId,0) = " + grdPurc.CurrentRow.Cells[ColSaleOrdDetId.Name].Value.ToInt32().ToString();

                            BaseClass.FillTable(dtSOrdDet, stSOrdDet);
                            if (dtSOrdDet.Rows.Count > 0)
                            {
                                if (grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > dtSOrdDet.Rows[0]["Qty"].ToDouble())
                                {
                                    // The default button is Yes. Answering No sets Qty to 0 both
                                    // in the cell and on the bound SaleDet.
                                    if (MessageBox.Show(this, "This Order has only " + dtSOrdDet.Rows[0]["Qty"].ToDouble().ToString() + " Qty In Balance" +
                                        "\n Do You Want To Continue ?", "Alert Message!",
                                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                    {
                                        grdPurc.CurrentRow.Cells[ColQty.Name].Value = 0.0;
                                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Qty = 0.0;
                                    }
                                }
                            }
                        }
                    }
                }

                // The rate check runs only for a positive Rate on a row linked to an order line.
                // Any difference from SaleOrdDet.Rate, higher or lower, prompts with Yes as the
                // default. Answering No zeroes Rate in the cell and on the SaleDet.
                if (grdPurc.Columns[nColmn].Name == ColRate.Name && grdPurc.IsCurrentCellInEditMode)
                {
                    if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0 && grdPurc.CurrentRow.Cells[ColSaleOrdDetId.Name].Value.ToInt32() > 0)
                    {
                        using (DataTable dtSOrdDet = new DataTable())
                        {
                            string stSOrdDet = "Select isnull(SaleOrdDet.Rate,0) Rate from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet " +
                                      "where isnull(SaleOrdDet.SaleOrdDetId,0) = " + grdPurc.CurrentRow.Cells[ColSaleOrdDetId.Name].Value.ToInt32().ToString();
                            BaseClass.FillTable(dtSOrdDet, stSOrdDet);
                            if (dtSOrdDet.Rows.Count > 0)
                            {
                                if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() != dtSOrdDet.Rows[0]["Rate"].ToDouble())
                                {
                                    if (MessageBox.Show("Rate in Sale Order is " + dtSOrdDet.Rows[0]["Rate"].ToDouble().ToString() + "\n Do You Want To Continue ?", "Alert Message!",
                                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                                    {
                                        grdPurc.CurrentRow.Cells[ColRate.Name].Value = 0.0;
                                        ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate = 0.0;
                                    }
                                }
                            }
                        }
                    }
                }

                // The lot edit runs only when the expiry column is shown. The expiry date comes
                // from ProdMst for the lot, or from PurcDet when ProdMst has no row.
                if (grdPurc.Columns[nColmn].Name == ColLotId.Name && grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32() > 0 && ColExpDt.Visible)
                {
                    int nLotId = grdPurc.CurrentRow.Cells[ColLotId.Name].Value.ToInt32();
                    using (DataTable dtItem = new DataTable())
                    {
                        string stItemDetail = " Select ProdMst.ExpDt from " + GlobalVars.gCurDatabase + ".dbo.ProdMst" +
                                               " Where isnull(ProdMst.LotId,0) = " + nLotId.ToString();
                        BaseClass.FillTable(dtItem, stItemDetail);
                        if (dtItem.Rows.Count == 0)
                        {
                            stItemDetail = " Select PurcDet.ExpDt from " + GlobalVars.gCurDatabase + ".dbo.PurcDet" +
                                                  " Where isnull(PurcDet.LotId,0) = " + nLotId.ToString();
                            // The same table is filled again. It holds no rows at this point, so
                            // any rows read below come from PurcDet.
                            BaseClass.FillTable(dtItem, stItemDetail);
                        }

                        if (dtItem.Rows.Count > 0)
                        {
                            // The expiry is written to the cell and to the SaleDet before the date
                            // check, so it is kept even when the user answers No.
                            grdPurc.CurrentRow.Cells[ColExpDt.Name].Value = dtItem.Rows[0]["ExpDt"].ToDateTime();
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).ExpDt = dtItem.Rows[0]["ExpDt"].ToDateTime();

                            // An expiry on or before the invoice date in txtInvDt prompts, with No
                            // as the default.
                            if (dtItem.Rows[0]["ExpDt"].ToDateTime() <= txtInvDt.Text.ToDateTime())
                            {
                                if (MessageBox.Show(this, "Exp.Date cannot be less than Bill Date.\n Want to continue ?", "Alert Message!",
                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    // Answering No sends Shift+Tab twice to the active window,
                                    // which moves focus back so the row can be corrected. The
                                    // stored date does not change.
                                    SendKeys.Send("+{TAB}");
                                    SendKeys.Send("+{TAB}");
                                }
                            }
                        }
                    }
                }


                // The row's Cut factor comes from the Cut column of the matching list row in the
                // item combo cell. It stays 0 when the item is not in the list.
                int nItemId = grdPurc.CurrentRow.Cells[colItemId.Name].Value.ToInt32();
                double nCut = 0;
                DataGridViewComboBoxCell Unit = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;
                DataRowView selectedRow = null;
                // SingleOrDefault throws when more than one list row has the item id, and the
                // catch then takes the first match.
                try
                {
                    selectedRow = (from p in Unit.Items.Cast<DataRowView>()
                                   where p.Row["ItemId"].ToInt32() == nItemId
                                   select p).SingleOrDefault();
                }
                catch (Exception)
                {
                    selectedRow = (from p in Unit.Items.Cast<DataRowView>()
                                   where p.Row["ItemId"].ToInt32() == nItemId
                                   select p).FirstOrDefault();
                }
                if (selectedRow != null)
                {
                    nCut = selectedRow["Cut"].ToDouble();
                }


                // With a positive Cut factor, editing Cut or Pcs sets Qty to Pcs × Cut, rounded to
                // four decimals. For example, 3 pieces at 2.5 give 7.5.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColCut.Name || grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name)
                {
                    if (nCut > 0)
                    {
                        grdPurc.CurrentRow.Cells[ColQty.Name].Value =
                            Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColCut.Name].Value.ToDouble(), 4);
                    }
                }

                // Editing Qty instead sets Cut to Qty / Pcs when both are positive. For example,
                // 10 over 4 pieces gives 2.5.
                if (grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name && nCut > 0 && grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() > 0
                         && grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() > 0)
                {
                    grdPurc.CurrentRow.Cells[ColCut.Name].Value =
                        Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() / grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble(), 4);
                }

                // The body runs exactly twice, so the second pass reads the cell and SaleDet
                // values that the first pass wrote, such as the formula results and the discount
                // amounts.
                int nLoop = 0;
                // nAddition turns true once any formula targets the amount column, and it is not
                // cleared between passes.
                bool nAddition = false;
                do
                {
                    // Each aFormulas entry holds the target column name in Item1 and the formula
                    // text in Item3. Entries are applied in list order, so a later formula sees
                    // values written by an earlier one.
                    foreach (var rowColmn in aFormulas)
                    {
                        string strFormula = rowColmn.Item3.Trim();
                        if (rowColmn.Item1 == colAmt.Name)
                            nAddition = true;

                        // Each #name# token is replaced with a number. A name starting with txt is
                        // read from the form control of that name, and any other name from the
                        // current row's cell. Values use four decimals, so #Pcs#*#Rate# with 3 and
                        // 12.5 becomes 3.0000*12.5000.
                        while (true)
                        {
                            // The loop ends when Between returns no token text.
                            string stTicket = strFormula.Between("#", "#").Trim();
                            if (stTicket == "")
                                break;

                            string strValue = "";
                            if (stTicket.Left(3) == "txt")
                            {
                                strValue = ((ZalverioTextBox)Controls[stTicket]).Text.ToDouble().ToString("0.0000");
                            }
                            else
                            {
                                strValue = grdPurc.CurrentRow.Cells[stTicket].Value.ToDouble().ToString("0.0000");
                            }

                            // The untrimmed token is used here so that the exact #...# text is
                            // replaced, including every repeat of it in the formula.
                            strFormula = strFormula.Replace("#" + strFormula.Between("#", "#") + "#", strValue);
                        }
                        if (grdPurc.Columns[rowColmn.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
                        {
                            // The fully substituted text is evaluated by BaseClass.Evaluate, and
                            // the result goes into the target column of the current row.
                            double dValue = BaseClass.Evaluate(strFormula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[rowColmn.Item1].Value = dValue;
                        }
                        else
                        {
                            double dValue = BaseClass.Evaluate(strFormula, false).ToDouble();
                            grdPurc.CurrentRow.Cells[rowColmn.Item1].Value = dValue;
                        }
                    }
                    // The amount is built from the rate when no formula sets Amt or when the
                    // formula left Amt at 0.
                    if (!nAddition || grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() == 0)
                    {
                        string RateApp = grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();
                        // The row's rate-applicability text is matched to a list row of its combo
                        // cell, ignoring case and surrounding spaces. That row's FldName chooses
                        // Pcs, Qty or Weight as the quantity basis.
                        var selectedRateApp = (grdPurc.Rows[grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where
                            (p => p.Row["RateApp"].Tostring().Trim().ToUpper() == RateApp.ToUpper()).SingleOrDefault();
                        if (selectedRateApp != null)
                        {
                            string strFld = selectedRateApp["FldName"].Tostring().Trim().ToUpper();
                            // For each basis, Amt is set to basis × Rate only when Rate is
                            // positive; otherwise Amt keeps its value. RateDiffAmt is always
                            // recalculated as basis × RateDiff. For example, Weight 12.5 at Rate
                            // 80 gives 1000.
                            if (strFld == colPcs.Name.ToUpper())
                            {
                                if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                                {
                                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                                }

                                grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRateDiff.Name].Value.ToDouble(), 4);
                            }
                            else if (strFld == ColQty.Name.ToUpper())
                            {
                                if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                                {
                                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                                }

                                grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRateDiff.Name].Value.ToDouble(), 4);
                            }
                            else if (strFld == ColWeight.Name.ToUpper())
                            {
                                if (grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
                                {
                                    grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
                                }

                                grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value = Math.Round(grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * grdPurc.CurrentRow.Cells[ColRateDiff.Name].Value.ToDouble(), 4);
                            }
                        }
                    }

                    // The gross is Amt less RateDiffAmt, rounded to two decimals. It is stored on
                    // GAmt now and replaced by the net amount at the end of the pass.
                    double nGAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() - grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value.ToDouble(), 2);
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = nGAmt;

                    // In each addition and discount pair, editing the amount column derives the
                    // percent from the amount, and editing any other column derives the amount
                    // from the percent. Results go to the bound SaleDet, not to the cells.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)
                    {
                        double nAmt = grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble();
                        if (nAmt != 0 && nGAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddPer = Math.Round((nAmt * 100) / nGAmt, 5);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddPer = 0;
                        }
                    }
                    else
                    {
                        // For example, a gross of 1000 with AddPer 2 gives AddAmt 20. A zero gross
                        // or zero percent gives 0.
                        double nPer = Math.Round(grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble(), 5);
                        if (nGAmt != 0 && nPer != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt = Math.Round((nGAmt * nPer) / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt = 0;
                        }
                    }

                    // The first discount works on the same gross. DiscPer 10 of 1000 gives DiscAmt
                    // 100, and an edited DiscAmt of 100 gives DiscPer 10.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
                    {
                        double nAmt = grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
                        if (nAmt != 0 && nGAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = Math.Round((nAmt * 100) / nGAmt, 5);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 5);
                        if (nGAmt != 0 && nPer != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = Math.Round((nGAmt * nPer) / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt = 0;
                        }
                    }

                    // The second discount applies to the gross less the first discount, and its
                    // derived percent is rounded to two decimals. Continuing the example, 5
                    // percent of 900 gives 45.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
                    {
                        double nAmt = grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
                        if (nAmt != 0 && nGAmt - ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = Math.Round((nAmt * 100) / (nGAmt - ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()), 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);
                        // Deriving this amount needs a positive gross, while the first discount
                        // accepts any non-zero gross, so a negative gross gives Disc1Amt 0.
                        if (nGAmt > 0 && nPer != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = Math.Round(((nGAmt - ((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble()) * nPer) / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt = 0;
                        }
                    }

                    // The third discount applies to the gross less the first two discounts. For
                    // example, 5 percent of 855 gives 42.75.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
                    {
                        double nAmt = grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
                        if (nAmt != 0 && nGAmt - (((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble()) != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = Math.Round((nAmt * 100) / (nGAmt - (((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble())), 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);
                        if (nGAmt > 0 && nPer != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = Math.Round(((nGAmt - (((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble())) * nPer) / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt = 0;
                        }
                    }

                    // The taxable amount is the gross plus the addition minus all three discounts:
                    // 1000 + 20 − (100 + 45 + 42.75) = 832.25.
                    nGAmt = Math.Round(nGAmt + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).AddAmt.ToDouble() - (((Models.SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt.ToDouble() + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt.ToDouble() + ((Models.SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt.ToDouble()), 2);

                    // With inclusive VAT, tax is already inside the amount. VAT plus cess is
                    // divided out first, then GST, each by its unrounded factor. For example, 1180
                    // with GST 18% uses a factor of 1.18 and gives a base of 1000.
                    if (lInclusiveVat && nGAmt > 0)
                    {
                        // With VAT and cess both 0 the factor is 1 and the amount is unchanged.
                        // GST is divided out only when the GST rates sum to more than 0.
                        double nInc = (100.00 + grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble()) / 100;
                        nGAmt = Math.Round(nGAmt / nInc, 2);
                        if ((grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) > 0)
                        {
                            nInc = (100.00 + grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble()) / 100;
                            nGAmt = Math.Round(nGAmt / nInc, 2);
                        }
                    }


                    // The VAT and cess pairs use the same amount-or-percent rule on the taxable
                    // amount, with percent and amount both rounded to two decimals.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
                    {
                        double nAmt = grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
                        if (nAmt != 0 && nGAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = Math.Round((nAmt * 100) / nGAmt, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatPer = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 2);
                        if (nGAmt != 0 && nPer != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = Math.Round((nGAmt * nPer) / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
                    {
                        double nAmt = grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
                        if (nAmt != 0 && nGAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = Math.Round((nAmt * 100) / nGAmt, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessPer = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 2);
                        if (nGAmt != 0 && nPer != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = Math.Round((nGAmt * nPer) / 100, 2);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CessAmt = 0;
                        }
                    }

                    // The GST pairs round percent and amount to three decimals. Deriving a percent
                    // needs a positive amount, but deriving an amount needs only a positive rate,
                    // so a negative taxable amount gives a negative GST amount. For example, 1000
                    // at SGST 9 gives 90.
                    if (grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
                    {
                        double nAmt = grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
                        if (nAmt > 0 && nGAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = Math.Round((nAmt * 100) / nGAmt, 3);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 3);
                        if (nPer > 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = Math.Round((nGAmt * nPer) / 100, 3);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).SGstAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
                    {
                        double nAmt = grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
                        if (nAmt > 0 && nGAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = Math.Round((nAmt * 100) / nGAmt, 3);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 3);
                        if (nPer > 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = Math.Round((nGAmt * nPer) / 100, 3);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).CGstAmt = 0;
                        }
                    }

                    if (grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
                    {
                        double nAmt = grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
                        if (nAmt > 0 && nGAmt != 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = Math.Round((nAmt * 100) / nGAmt, 3);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = 0;
                        }
                    }
                    else
                    {
                        double nPer = Math.Round(grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 3);
                        if (nPer > 0)
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = Math.Round((nGAmt * nPer) / 100, 3);
                        }
                        else
                        {
                            ((Models.SaleMst.SaleDet)bindingSourceDet.Current).IGstAmt = 0;
                        }
                    }

                    // The same taxable amount is recorded as both the VAT base and the GST base,
                    // in the cells and on the SaleDet.
                    grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = nGAmt;
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).VatGAmt = nGAmt;

                    grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = nGAmt;
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GstGAmt = nGAmt;

                    double nNetAmt = 0;
                    // With inclusive VAT the tax stays inside Amt, so the net is Amt plus the
                    // addition, less the rate difference and the three discounts. Otherwise VAT,
                    // cess, SGST, CGST and IGST are added as well. Both totals read the grid
                    // cells, not the SaleDet.
                    if (lInclusiveVat)
                    {
                        nNetAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() -
                                        grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value.ToDouble() -
                                        grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                                        grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                                        grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }
                    else
                    {
                        nNetAmt = Math.Round(grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() +
                                        grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() +
                                        grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() + grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() -
                                        grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value.ToDouble() -
                                        grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() -
                                        grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() -
                                        grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble(), 2);
                    }

                    // The net amount overwrites both the ColGAmt cell and SaleDet.GAmt, which held
                    // the gross earlier in the pass.
                    grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = nNetAmt;
                    ((Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt = nNetAmt;

                    nLoop++;

                } while (nLoop < 2);

                // Both calls run once, after the two passes, and only when the recalculation block
                // was entered.
                UpdateValues();
                CallFooterTotal();
            }
            // This runs on every path that reaches the end, whether or not the recalculation ran,
            // and clears a non-empty Tag on the item id column. The early returns above skip it.
            if (grdPurc.Columns[colItemId.Name].Tag.Tostring().Trim() != "")
            {
                grdPurc.Columns[colItemId.Name].Tag = "";
            }
        }
        #endregion
    }
}
