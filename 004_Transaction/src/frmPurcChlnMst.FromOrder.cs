/*
 * Fills a purchase challan's detail grid from purchase order lines that still have a balance. When
 * the from-order combo is left with "ORDER", GlobalVars.IsApprove picks one of two loaders.
 * ListFromOrderApproval filters by approval date and carries discount and GST fields.
 * ListFromOrder filters by order date and carries currency and remarks. Each loader opens a
 * frmSelectionList picker, clears the grid through PurcChlnmstService, copies header ids from the
 * first picked row, adds a detail line per picked row, then writes the joined order numbers and
 * calls CallFooterTotal and UpdateValues. A validating handler guards the supplier combo against
 * black-listed or blank entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
//Reference For: Namespace
using Transaction.Models.Services;
using Transaction.Models;
using Liabrary;
using MySql.Data.MySqlClient;
namespace Transaction
{
    public partial class frmPurcChlnMst : Liabrary.frmNavigation
    {
        #region Get Order Data
        /// <summary>
        /// Loads order lines where the cutoff date may be the approval date, and carries each
        /// line's discount and GST amounts into the computed amount. It always returns true, since
        /// result is never changed; callers cannot tell a cancelled picker from a filled grid.
        /// </summary>
        private bool ListFromOrderApproval()
        {
            bool result = true;
            string stringWhrcase = "";
            // This repeats the IsApprove test made by cboFromOrder_Leave. With Y or N the cutoff
            // applies to ApprovalDt, otherwise to OrdDt. In both cases the date typed in
            // txtSerialDt is converted by v2c with "D".
            if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
            {
                stringWhrcase = stringWhrcase + " And convert(date,PurcOrdMst.ApprovalDt,106) <= " + Liabrary.BaseClass.v2c(txtSerialDt.Text.Tostring(), "D");
            }
            else
            {
                stringWhrcase = stringWhrcase + " And convert(date,PurcOrdMst.OrdDt,106) <= " + Liabrary.BaseClass.v2c(txtSerialDt.Text.Tostring(), "D");
            }
            // Each balance is the ordered amount minus the sum of all challan lines grouped by
            // their PurcOrdDetId. BalPcs is rounded to 0 places and BalQty and BalWeight to 2.
            // Lines whose PurcOrdDetId already appears in PurcDet are dropped. A line is kept if
            // any of the three balances, rounded to a whole number, is above 0. Example: Qty 10
            // with challans summing 9.6 gives BalQty 0.4, but round(0.4,0) is 0, so with zero Pcs
            // and Weight balances the line is hidden.
            frmSelectionList _frmselectionlist = new frmSelectionList("Select isnull(PurcOrdMst.OrdNo,0) OrdNo,convert(varchar(10),PurcOrdMst.OrdDt,3) OrdDate, " + "convert(varchar(10),PurcOrdMst.ApprovalDt,3) ApprovalDt,isnull(BookMst.AccName,'') BookName, " + "isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(PurcOrdDet.Pcs,0) Pcs, " + "isnull(PurcOrdDet.Qty,0) Qty, isnull(PurcOrdDet.Weight,0) Weight,round(isnull(PurcOrdDet.Pcs,0) - " + "isnull(PurcChlnDet.Pcs,0),0) BalPcs, round(isnull(PurcOrdDet.Qty,0) - isnull(PurcChlnDet.Qty,0),2) BalQty, " + "round(isnull(PurcOrdDet.Weight,0) - isnull(PurcChlnDet.Weight,0),2) BalWeight,isnull(PurcOrdDet.Rate,0) Rate, " + "isnull(PurcOrdDet.Cut,0) Cut, isnull(PurcOrdDet.RateApp,'') RateApp,isnull(PurcOrdDet.Amount,0) Amount," + "isnull(PurcOrdDet.ItemId,0) ItemId, isnull(PurcOrdDet.ScreenId,0) ScreenId, isnull(PurcOrdDet.PurcOrdDetId,0) " + "PurcOrdDetId, isnull(PurcOrdMst.BookId,0) BookId,  isnull(PurcOrdMst.TransportId,0) TransportId, " + "isnull(PurcOrdMst.AccId,0) AccId,  isnull(PurcOrdDet.DiscPer,0) DiscPer,isnull(PurcOrdDet.DiscAmt,0) DiscAmt, " + "isnull(PurcOrdDet.Disc1Per,0) Disc1Per,isnull(PurcOrdDet.Disc1Amt,0) Disc1Amt,isnull(PurcOrdDet.Disc2Per,0) Disc2Per, " + "isnull(PurcOrdDet.Disc2Amt,0) Disc2Amt, isnull(PurcOrdDet.SGstPer,0) SGstPer,isnull(PurcOrdDet.SGstAmt,0) SGstAmt, " + "isnull(PurcOrdDet.CGstPer,0) CGstPer,isnull(PurcOrdDet.CGstAmt,0) CGstAmt, isnull(PurcOrdDet.IGstPer,0) IGstPer,isnull(PurcOrdDet.IGstAmt,0) IGstAmt, " + "isnull(PurcOrdDet.GstGAmt, 0) GstGAmt, isnull(PurcOrdMst.Remarks,'') Remarks, isnull(PurcOrdMst.AgentId,0) " + "AgentId  From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst on PurcOrdMst.PurcOrdId = PurcOrdDet.PurcOrdId " + "left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId " + "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcOrdMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst " + "BookMst on BookMst.AccId = PurcOrdMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = " + "PurcOrdDet.ItemId left join ( select isnull(PurcChlnDet.PurcOrdDetId,0) PurcOrdDetId, isnull(sum(PurcChlnDet.Pcs),0) Pcs," + "            isnull(sum(PurcChlnDet.Qty),0) Qty,isnull(sum(PurcChlnDet.Weight),0) Weight" + "            from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet Group by isnull(PurcChlnDet.PurcOrdDetId,0)) " + "PurcChlnDet on PurcChlnDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId where 1 = 1 " + stringWhrcase + " And isnull(PurcDet.PurcOrdDetId,0) = 0 " + "And ( round(isnull(PurcOrdDet.Pcs,0) - isnull(PurcChlnDet.Pcs,0),0) > 0 Or " + " round(isnull(PurcOrdDet.Qty,0) - isnull(PurcChlnDet.Qty,0),0) > 0 " + " Or " + " round(isnull(PurcOrdDet.Weight,0) - isnull(PurcChlnDet.Weight,0),0) > 0 " + " )", Name, Code, cboFromOrder.Name);
            // ShowDialog blocks until the picker closes, and Result is read only afterwards. A
            // null or empty Result leaves the grid and header untouched.
            _frmselectionlist.ShowDialog();

            if (_frmselectionlist.Result != null)
                if (_frmselectionlist.Result.Count > 0)
                {
                    // From here on, lines come only from the picked order rows. Hand-added rows
                    // are switched off and the item column is locked so an item cannot drift from
                    // its order line.
                    grdPurcChln.AllowUserToAddRows = false;
                    colItemId.ReadOnly = true;
                    // Walks from the last row to the first so removing a row never shifts the
                    // index of a row still to be visited. Setting CurrentCell moves
                    // bindingSourceDet.Current onto that row. DeletePurcChlnDet must run before
                    // RemoveCurrent, because after removal Current points at another line.
                    for (int i = grdPurcChln.Rows.Count; i >= 1; i--)
                    {
                        if (!grdPurcChln.Rows[i - 1].IsNewRow)
                        {
                            grdPurcChln.CurrentCell = grdPurcChln[0, i - 1];
                            PurcChlnmstService.DeletePurcChlnDet((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }

                    // Header ids come from the first picked row only, and a zero leaves the
                    // existing value. If rows from different parties are picked, the first row's
                    // party wins.
                    if (_frmselectionlist.Result[0]["AccId"].ToInt32() > 0)
                        ((Transaction.Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).AccId = _frmselectionlist.Result[0]["AccId"].ToInt32();
                    if (_frmselectionlist.Result[0]["BookId"].ToInt32() > 0)
                        ((Transaction.Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).BookId = _frmselectionlist.Result[0]["BookId"].ToInt32();
                    if (_frmselectionlist.Result[0]["AgentId"].ToInt32() > 0)
                        ((Transaction.Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).AgentId = _frmselectionlist.Result[0]["AgentId"].ToInt32();
                    if (_frmselectionlist.Result[0]["TransportId"].ToInt32() > 0)
                        ((Transaction.Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).TransportId = _frmselectionlist.Result[0]["TransportId"].ToInt32();

                    bindingSourceDet.CurrencyManager.Refresh();
                    int Sr = 0;
                    string OrderNo = "";
                    foreach (System.Data.DataRowView row in _frmselectionlist.Result)
                    {
                        // Lines are added only in Add mode; in any other mode the loop adds
                        // nothing after the grid was cleared above.
                        if (nAddEditMode == (int)AddEditMode.Add)
                        {
                            bindingSourceDet.AddNew();
                            // Pcs, Qty and Weight take the remaining balances rather than the
                            // ordered amounts. Discount and GST fields are copied from the order
                            // line unchanged.
                            if (row["ItemId"].ToInt32() > 0)
                                ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).ItemId = row["ItemId"].ToInt32();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).SrNo = Sr + 1;
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Pcs = row["BalPcs"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Cut = row["Cut"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Qty = row["BalQty"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Weight = row["BalWeight"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Rate = row["Rate"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).RateApp = row["RateApp"].Tostring().Trim();

                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscPer = row["DiscPer"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).DiscAmt = row["DiscAmt"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Per = row["Disc1Per"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc1Amt = row["Disc1Amt"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc2Per = row["Disc2Per"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Disc2Amt = row["Disc2Amt"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).SGstPer = row["SGstPer"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).SGstAmt = row["SGstAmt"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).CGstPer = row["CGstPer"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).CGstAmt = row["CGstAmt"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).IGstPer = row["IGstPer"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).IGstAmt = row["IGstAmt"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).GstGAmt = row["GstGAmt"].ToDouble();

                            // Amt stays 0 when RateApp matches none of the three column headers. A
                            // match is tested trimmed and case-insensitive against the Pcs, Qty or
                            // Weight header text.
                            double Amt = 0;
                            // Amount
                            if (row["RateApp"].Tostring().Trim().ToUpper() == ColPcs.HeaderText.Trim().ToUpper())
                            {
                                // Piece-rated line: BalPcs times Rate, plus the three GST amounts,
                                // minus the three discount amounts, rounded to a whole number with
                                // .5 going away from zero.
                                Amt = Math.Round(row["BalPcs"].ToDouble() * row["Rate"].ToDouble() +
                                    (row["SGstAmt"].ToDouble() + row["CGstAmt"].ToDouble() + row["IGstAmt"].ToDouble() -
                                    (row["DiscAmt"].ToDouble() + row["Disc1Amt"].ToDouble() + row["Disc2Amt"].ToDouble()))
                                    , 0, MidpointRounding.AwayFromZero);
                            }
                            else if (row["RateApp"].Tostring().Trim().ToUpper() == colQty.HeaderText.Trim().ToUpper())
                            {
                                // Example: BalQty 12.5 at Rate 40 gives 500. Adding SGst 45 and
                                // CGst 45 and subtracting Disc 20 gives 570.
                                Amt = Math.Round(row["BalQty"].ToDouble() * row["Rate"].ToDouble() +
                                    (row["SGstAmt"].ToDouble() + row["CGstAmt"].ToDouble() + row["IGstAmt"].ToDouble() -
                                    (row["DiscAmt"].ToDouble() + row["Disc1Amt"].ToDouble() + row["Disc2Amt"].ToDouble()))
                                    , 0, MidpointRounding.AwayFromZero);
                            }
                            else if (row["RateApp"].Tostring().Trim().ToUpper() == ColWeight.HeaderText.Trim().ToUpper())
                            {
                                // A weight-rated line uses the same formula on BalWeight; e.g. a
                                // total of 218.5 rounds to 219.
                                Amt = Math.Round(row["BalWeight"].ToDouble() * row["Rate"].ToDouble() +
                                    (row["SGstAmt"].ToDouble() + row["CGstAmt"].ToDouble() + row["IGstAmt"].ToDouble() -
                                    (row["DiscAmt"].ToDouble() + row["Disc1Amt"].ToDouble() + row["Disc2Amt"].ToDouble()))
                                    , 0, MidpointRounding.AwayFromZero);
                            }
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Amt = Amt;
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).GAmt = Amt; ;

                            // Linking the line to its order line makes this challan count against
                            // that line's balance and exclude it via the PurcDet join in later
                            // queries.
                            if (row["PurcOrdDetId"].ToInt32() > 0)
                                ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).PurcOrdDetId = row["PurcOrdDetId"].ToInt32();
                            // Builds a string such as "12, 12, 15, " with a trailing separator,
                            // which the split below discards.
                            OrderNo = OrderNo + row["OrdNo"].Tostring() + ", ";
                            Sr = Sr + 1;
                        }
                    }
                    // Splitting on commas, trimming, dropping empty parts and Distinct turns "12,
                    // 12, 15, " into 12 and 15. RemoveDuplicates then passes the array through a
                    // HashSet.
                    string[] Unique = RemoveDuplicates(OrderNo.Split(',').Select(x => x.Trim()).Where(x => x != "").Distinct().ToArray());
                    // Joins with a bare comma, so the header gets text like "12,15" without
                    // spaces.
                    string UniqueOrderNo = String.Join(",",Unique);
                    ((Transaction.Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).OrderNo = UniqueOrderNo;
                    // Totals and dependent values are recalculated only after every line and
                    // header field is filled, then focus goes to the challan number.
                    CallFooterTotal();
                    UpdateValues();
                    txtChlNo.Focus();
                }
            return result;
        }

        /// <summary>
        /// Same flow as ListFromOrderApproval, but the cutoff is always the order date. It also
        /// copies currency and remarks, and computes each amount as balance times rate with no GST
        /// or discount terms. It always returns true.
        /// </summary>
        private bool ListFromOrder()
        {
            bool result = true;

            // The balance columns and filters match the approval query. The date test here is the
            // fixed first condition of the where clause instead of being appended after "1 = 1".
            frmSelectionList _frmselectionlist = new frmSelectionList("Select isnull(PurcOrdMst.OrdNo,0) OrdNo,convert(varchar(10),PurcOrdMst.OrdDt,3) OrdDate," +
              "isnull(BookMst.AccName,'') BookName, isnull(PurcOrdMst.CurrencyRate, 0) CurrencyRate, " +
              " isnull(PurcOrdMst.CurrencyId, 0) CurrencyId, " +
              " isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,isnull(PurcOrdDet.Pcs,0) Pcs, " +
              "isnull(PurcOrdDet.Qty,0) Qty, isnull(PurcOrdDet.Weight,0) Weight,round(isnull(PurcOrdDet.Pcs,0) - " +
              "isnull(PurcChlnDet.Pcs,0),0) BalPcs, round(isnull(PurcOrdDet.Qty,0) - isnull(PurcChlnDet.Qty,0),2) BalQty, " +
              "round(isnull(PurcOrdDet.Weight,0) - isnull(PurcChlnDet.Weight,0),2) BalWeight,isnull(PurcOrdDet.Rate,0) Rate, " +
              "isnull(PurcOrdDet.Cut,0) Cut, isnull(PurcOrdDet.RateApp,'') RateApp, isnull(PurcOrdMst.Remarks,'') Remarks," +
              "isnull(PurcOrdDet.Amount,0) Amount," +
              "isnull(PurcOrdDet.ItemId,0) ItemId, isnull(PurcOrdDet.ScreenId,0) ScreenId, isnull(PurcOrdDet.PurcOrdDetId,0) " +
              "PurcOrdDetId, isnull(PurcOrdMst.BookId,0) BookId,  isnull(PurcOrdMst.TransportId,0) TransportId, " +
              "isnull(PurcOrdMst.AccId,0) AccId,  isnull(PurcOrdMst.AgentId,0) " +
              "AgentId  From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst on PurcOrdMst.PurcOrdId = PurcOrdDet.PurcOrdId " +
              "left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId " +
              "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcOrdMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
              "BookMst on BookMst.AccId = PurcOrdMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = " +
              "PurcOrdDet.ItemId left join ( select isnull(PurcChlnDet.PurcOrdDetId,0) PurcOrdDetId, isnull(sum(PurcChlnDet.Pcs),0) Pcs," +
              "            isnull(sum(PurcChlnDet.Qty),0) Qty,isnull(sum(PurcChlnDet.Weight),0) Weight" +
              "            from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet Group by isnull(PurcChlnDet.PurcOrdDetId,0)) " +
              "PurcChlnDet on PurcChlnDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId where " +
              " convert(date,PurcOrdMst.OrdDt,106) <= " + Liabrary.BaseClass.v2c(txtSerialDt.Text.Tostring(), "D") +
              " And isnull(PurcDet.PurcOrdDetId,0) = 0 " +
              "And ( round(isnull(PurcOrdDet.Pcs,0) - isnull(PurcChlnDet.Pcs,0),0) > 0 Or " +
              " round(isnull(PurcOrdDet.Qty,0) - isnull(PurcChlnDet.Qty,0),0) > 0 " +
              " Or " +
              " round(isnull(PurcOrdDet.Weight,0) - isnull(PurcChlnDet.Weight,0),0) > 0 " +
              " )", Name, Code, cboFromOrder.Name);
            // Execution waits here until the picker closes, and nothing changes if no row was
            // picked.
            _frmselectionlist.ShowDialog();

            if (_frmselectionlist.Result != null)
                if (_frmselectionlist.Result.Count > 0)
                {
                    // Locks the grid to picked order lines and clears existing rows back to front,
                    // as in ListFromOrderApproval.
                    grdPurcChln.AllowUserToAddRows = false;
                    colItemId.ReadOnly = true;
                    for (int i = grdPurcChln.Rows.Count; i >= 1; i--)
                    {
                        if (!grdPurcChln.Rows[i - 1].IsNewRow)
                        {
                            grdPurcChln.CurrentCell = grdPurcChln[0, i - 1];
                            PurcChlnmstService.DeletePurcChlnDet((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current);
                            bindingSourceDet.RemoveCurrent();
                        }
                    }

                    // Party, book, agent and transport come from the first picked row, and a zero
                    // keeps the current header value.
                    if (_frmselectionlist.Result[0]["AccId"].ToInt32() > 0)
                        ((Transaction.Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).AccId = _frmselectionlist.Result[0]["AccId"].ToInt32();
                    if (_frmselectionlist.Result[0]["BookId"].ToInt32() > 0)
                        ((Transaction.Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).BookId = _frmselectionlist.Result[0]["BookId"].ToInt32();
                    if (_frmselectionlist.Result[0]["AgentId"].ToInt32() > 0)
                        ((Transaction.Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).AgentId = _frmselectionlist.Result[0]["AgentId"].ToInt32();
                    if (_frmselectionlist.Result[0]["TransportId"].ToInt32() > 0)
                        ((Transaction.Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).TransportId = _frmselectionlist.Result[0]["TransportId"].ToInt32();
                    // CurrencyId follows the same rule: it is copied only when positive.
                    if (_frmselectionlist.Result[0]["CurrencyId"].ToInt32() > 0)
                        ((Transaction.Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).CurrencyId = _frmselectionlist.Result[0]["CurrencyId"].ToInt32();

                    // CurrencyRate is copied only while its text box is visible. Unlike the ids,
                    // it is copied even when it is 0.
                    if (txtCurrencyRate.Visible)
                        ((Transaction.Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).CurrencyRate = _frmselectionlist.Result[0]["CurrencyRate"].ToDouble();

                    bindingSourceDet.CurrencyManager.Refresh();
                    int Sr = 0;
                    string OrderNo = "";
                    foreach (System.Data.DataRowView row in _frmselectionlist.Result)
                    {
                        if (nAddEditMode == (int)AddEditMode.Add)
                        {
                            // Only Add mode appends lines. Each line takes the remaining balances,
                            // the order line's rate, cut and RateApp.
                            bindingSourceDet.AddNew();
                            if (row["ItemId"].ToInt32() > 0)
                                ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).ItemId = row["ItemId"].ToInt32();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).SrNo = Sr + 1;
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Pcs = row["BalPcs"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Cut = row["Cut"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Qty = row["BalQty"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Weight = row["BalWeight"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Rate = row["Rate"].ToDouble();
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).RateApp = row["RateApp"].Tostring().Trim();

                            // Amt stays 0 when RateApp matches no column header.
                            double Amt = 0;
                            // Amount
                            if (row["RateApp"].Tostring().Trim().ToUpper() == ColPcs.HeaderText.Trim().ToUpper())
                            {
                                // Example for a piece-rated line: BalPcs 15 at Rate 12.3 gives
                                // 184.5, which rounds away from zero to 185.
                                Amt = Math.Round(row["BalPcs"].ToDouble() * row["Rate"].ToDouble(), 0, MidpointRounding.AwayFromZero);
                            }
                            else if (row["RateApp"].Tostring().Trim().ToUpper() == colQty.HeaderText.Trim().ToUpper())
                            {
                                Amt = Math.Round(row["BalQty"].ToDouble() * row["Rate"].ToDouble(), 0, MidpointRounding.AwayFromZero);
                            }
                            else if (row["RateApp"].Tostring().Trim().ToUpper() == ColWeight.HeaderText.Trim().ToUpper())
                            {
                                // Example: BalWeight 7.25 at Rate 30 gives 217.5, rounded to 218.
                                Amt = Math.Round(row["BalWeight"].ToDouble() * row["Rate"].ToDouble(), 0, MidpointRounding.AwayFromZero);
                            }
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).Amt = Amt;
                            ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).GAmt = Amt; ;

                            // Storing PurcOrdDetId is what lets later queries subtract this
                            // challan from the order line's balance.
                            if (row["PurcOrdDetId"].ToInt32() > 0)
                                ((Transaction.Models.PurcChlnMst.PurcChlnDet)bindingSourceDet.Current).PurcOrdDetId = row["PurcOrdDetId"].ToInt32();
                            OrderNo = OrderNo + row["OrdNo"].Tostring() + ", ";
                            Sr = Sr + 1;
                        }
                    }
                    // Drops blanks and repeats from the collected order numbers before joining
                    // them with bare commas.
                    string[] Unique = RemoveDuplicates(OrderNo.Split(',').Select(x => x.Trim()).Where(x => x != "").Distinct().ToArray());
                    string UniqueOrderNo = String.Join(",", Unique);
                    ((Transaction.Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).OrderNo = UniqueOrderNo;
                    ((Transaction.Models.PurcChlnMst.PurcChlnMst)bindingSource.Current).Remark = _frmselectionlist.Result[0]["Remarks"].Tostring();
                    // Recalculates totals once all lines exist, then moves focus to the challan
                    // number.
                    CallFooterTotal();
                    UpdateValues();
                    txtChlNo.Focus();
                }
            return result;
        }
        #endregion Get Order Data

        #region Remove duplicates
        /// <summary>
        /// The HashSet uses the default string comparer, which is ordinal and case-sensitive, so
        /// "a12" and "A12" both survive. The result array is sized to the set's count, so an empty
        /// input gives an empty array. The order of the output follows the set's enumeration.
        /// </summary>
        public static string[] RemoveDuplicates(string[] s)
        {
            HashSet<string> set = new HashSet<string>(s);
            string[] result = new string[set.Count];
            set.CopyTo(result);

            return result;
        }
        #endregion Remove duplicates

        #region RemoveDuplicateChars
        /// <summary>
        /// Keeps the first occurrence of each character in its original position, comparing
        /// case-sensitively. For example, "banana" gives "ban" and "" gives "". The search on the
        /// growing string makes the work grow with key length times distinct characters.
        /// </summary>
        public string RemoveDuplicateChars(string key)
        {
            string RKey = "";

            foreach (char c in key)
            {
                if (RKey.IndexOf(c) == -1)
                {
                    RKey += c;
                }
            }
            return RKey;
        }
        #endregion

        #region Leave

        /// <summary>
        /// Returns at once while the navigator's Save or Cancel button is checked, so leaving the
        /// combo during those actions opens no picker.
        /// </summary>
        private void cboFromOrder_Leave(object sender, EventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Reacts only while the combo is enabled.
            if (cboFromOrder.Enabled)
            {
                // Any non-blank choice enables the grid, so other text enables it without adding
                // rows or opening a picker.
                if (cboFromOrder.Text.Trim() != "")
                    grdPurcChln.Enabled = true;
                // The DIRECT and ORDER tests trim and ignore case. DIRECT lets the user type lines
                // by hand, while ORDER replaces all lines with picked order lines.
                if (cboFromOrder.Text.Trim().ToUpper() == "DIRECT")
                {
                    grdPurcChln.AllowUserToAddRows = true;
                }
                else if (cboFromOrder.Text.Trim().ToUpper() == "ORDER")
                {
                    // Y or N selects the approval-date loader; any other value selects the plain
                    // order-date loader.
                    if (GlobalVars.IsApprove == "Y" || GlobalVars.IsApprove == "N")
                        ListFromOrderApproval();
                    else
                        ListFromOrder();
                }
            }
        }

        /// <summary>
        /// Runs only while the supplier combo has focus and is skipped during Save or Cancel.
        /// Setting e.Cancel keeps focus in the combo.
        /// </summary>
        private void cboAccId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (cboAccId.Focused)
            {
                // With no selected item the black-list prompt is skipped and only the blank check
                // below applies.
                System.Data.DataRowView drv = (System.Data.DataRowView)cboAccId.SelectedItem;
                if (drv != null)
                    if (drv["BlackList"].Tostring().Trim().ToUpper() == "Y")
                    {
                        // The prompt defaults to Yes. Answering No cancels validation before the
                        // blank check runs.
                        if (MessageBox.Show(this, "This party is Black listed" + "\n" + "Do you want to continue ?", "Fabrikam Accounts", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                // Blank supplier text always cancels, even after the black-list prompt was
                // accepted.
                if (cboAccId.Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Supplier should not be blank...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
            }
        }

        #endregion Leave

    }
}
