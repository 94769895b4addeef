/*
 * Copies the item lines of the selected account's latest sale (highest InvNo with the same entry
 * and code) into the current sale's detail grid, replacing the rows already there.
 * ListFromPrevSale finds that SaleId by SQL and loads its SaleDet lines joined to ItemMst. It
 * deletes each existing line through SalemstService and bindingSourceDet, then adds one new
 * SaleDet per fetched line, priced from the item master. Finally UpdateValues and CallFooterTotal
 * recompute the totals. Nothing happens unless lLastGridData is true.
 */
using System;
using System.ComponentModel;



using System.Data;
using System.Windows.Forms;
using Liabrary;
using System.Data.SqlTypes;
using Transaction.Models;
using SaleMst = Transaction.Models.SaleMst;
using Transaction.Models.Services;


using ListView = System.Windows.Forms.ListView;
using Microsoft.EntityFrameworkCore;
namespace Transaction
{
	public partial class frmSaleMst : Liabrary.frmNavigation
	{

		#region ------------ Function  -------------
		private void ListFromPrevSale()
		{
			// Returns at once while either navigator button is in its checked state, leaving the
			// grid untouched.
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

			int lnLastId = 0;
			if (lLastGridData)
			{
				using (DataTable DT = new DataTable())
				{
					string lcStr;
					// Null InvNo sorts as 0, so such sales come last. When no sale matches,
					// lnLastId stays 0 and the method ends without changes.
					lcStr = "Select top 1 isnull(SaleId,0) SaleId From " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(AccId,0) = " + cboAccId.SelectedValue.ToInt32().ToString() + " And entry = " + this.Entry.v2c("C") + " And code = " + this.Code.v2c("C") + " order by isnull(SaleMst.InvNo,0) desc";
					BaseClass.FillTable(DT, lcStr);
					if (DT.Rows.Count > 0)
					{
						lnLastId = DT.Rows[0]["SaleId"].ToInt32();
					}
				}
				if (lnLastId > 0)
				{

					string lcStr1;
					// Every column is wrapped in isnull, so missing numbers read as 0 and missing
					// text as empty. Because of the left join, WSaleRate and SaleRate are 0 when
					// the item row is absent. Quantities and amounts are fetched but not copied
					// below.
					lcStr1 = "Select   isnull(SaleDet.ItemId,0) ItemId,isnull(SaleDet.LotId,0) LotId,isnull(SaleDet.ScreenId,0) ScreenId, isnull(SaleDet.Pcs,0) Pcs, isnull(SaleDet.Cut,0) Cut,isnull(SaleDet.Qty,0) Qty,  isnull(SaleDet.Weight,0) Weight,isnull(SaleDet.Marka,'') Marka,isnull(SaleDet.Fold,0) Fold,  isnull(SaleDet.DiscPer,0) DiscPer,isnull(SaleDet.DiscAmt,0) DiscAmt,isnull(SaleDet.Disc1Per,0) Disc1Per,  isnull(SaleDet.Disc1Amt,0) Disc1Amt,isnull(SaleDet.Disc2Per,0) Disc2Per,isnull(SaleDet.Disc2Amt,0) Disc2Amt,  isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer,  isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.SGstAmt,0) SGstAmt,  isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.CGstAmt,0) CGstAmt,  isnull(SaleDet.IGstPer,0) IGstPer,isnull(SaleDet.IGstAmt,0) IGstAmt,  isnull(SaleDet.GstGAmt,0) GstGAmt,  isnull(SaleDet.CessAmt,0) CessAmt, isnull(SaleDet.Bale,0) Bale, isnull(ItemMst.WSaleRate,0) WSaleRate,isnull(ItemMst.SaleRate,0) SaleRate,isnull(SaleDet.Remarks,'') Remarks, isnull(SaleDet.RateApp,'') RateApp,isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.GAmt,0) GAmt From " + GlobalVars.gCurDatabase + ".dbo.SaleDet left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ON ItemMst.ItemId  = SaleDet.ItemId  where isnull(SaleDet.SaleId,0) in (" + lnLastId.ToString() + ") order by isnull(ItemMst.ItemName,'')";
					using (DataTable DT = new DataTable())
					{
						BaseClass.FillTable(DT, lcStr1);
						// Existing lines are removed only when the earlier sale has at least one
						// line.
						if (DT.Rows.Count > 0)
						{
							// Hiding the placeholder row keeps it out of Rows.Count, so the loop
							// visits only real rows.
							grdPurc.AllowUserToAddRows = false;
							colItemId.ReadOnly = ColMarka.ReadOnly =  true;
							// Goes from the last row to the first, for example rows 2, 1, 0 of
							// three, so each removal never shifts a row still to be visited.
							// Setting CurrentCell moves bindingSourceDet.Current to that row,
							// which is then passed to DeleteSaleDet before removal.
							for (int lnRow = grdPurc.Rows.Count; lnRow >= 1; lnRow--)
							{
								grdPurc.CurrentCell = grdPurc[0, lnRow - 1];
								SalemstService.DeleteSaleDet((SaleMst.SaleDet)bindingSourceDet.Current);
								bindingSourceDet.RemoveCurrent();
							}
						}
						//For Removing last blank Row of Bindingsource
						bindingSourceDet.CurrencyManager.Refresh();

						// Counter that numbers the new lines from 1.
						int lnCntr = 0;

						// The grid stays disabled while rows are added and is set back to its
						// saved state after the loop.
						bool lcSavedgridenabled = grdPurc.Enabled;
						grdPurc.Enabled = false;
						foreach (DataRow DR1 in DT.Rows)
						{
                           // AddNew makes the new item Current, so every assignment below goes to
                           // it.
                           bindingSourceDet.AddNew();
                            ((SaleMst.SaleDet)bindingSourceDet.Current).SrNo = lnCntr + 1;
							// Ids are set only when positive, so a 0 leaves the new line's
							// default.
							if (DR1["ItemId"].ToInt32() > 0)
							{
								((SaleMst.SaleDet)bindingSourceDet.Current).ItemId = DR1["ItemId"].ToInt32();
							}
							if (DR1["ScreenId"].ToInt32() > 0)
							{
								((SaleMst.SaleDet)bindingSourceDet.Current).ScreenId = DR1["ScreenId"].ToInt32();
							}
							if (DR1["LotId"].ToInt32() > 0)
							{
								((SaleMst.SaleDet)bindingSourceDet.Current).LotId = DR1["LotId"].ToInt32();
							}

							((SaleMst.SaleDet)bindingSourceDet.Current).Marka = DR1["Marka"].Tostring().Trim();
							((SaleMst.SaleDet)bindingSourceDet.Current).Bale = DR1["Bale"].ToInt32();
							((SaleMst.SaleDet)bindingSourceDet.Current).VatPer = DR1["VatPer"].ToDouble();
							((SaleMst.SaleDet)bindingSourceDet.Current).CessPer = DR1["CessPer"].ToDouble();

							// The rate comes from the item master, not from the earlier sale. A
							// WHOLESALER account, matched after trimming and upper-casing, gets
							// WSaleRate and any other account gets SaleRate. A null selection
							// counts as not wholesale.
							DataRowView dr2 = (DataRowView)cboAccId.SelectedItem;
							if (dr2 != null && dr2["CategoryType"].ToString().Trim().ToUpper() == "WHOLESALER")
							{
								((SaleMst.SaleDet)bindingSourceDet.Current).Rate = DR1["WSaleRate"].ToDouble();
								((DataGridView)grdPurc).CurrentRow.Cells[ColRate.Name].Value = DR1["WSaleRate"].ToDouble();
							}
							else
							{
								((SaleMst.SaleDet)bindingSourceDet.Current).Rate = DR1["SaleRate"].ToDouble();
								((DataGridView)grdPurc).CurrentRow.Cells[ColRate.Name].Value = DR1["SaleRate"].ToDouble();
							}
							((SaleMst.SaleDet)bindingSourceDet.Current).RateApp = DR1["RateApp"].Tostring().Trim();
							// A positive account discount overrides the discount stored on the
							// earlier line.
							if (dr2 != null && dr2["DiscPer"].ToDouble() > 0)
							{
								((SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = dr2["DiscPer"].ToDouble();
							}
							else
							{
								((SaleMst.SaleDet)bindingSourceDet.Current).DiscPer = DR1["DiscPer"].ToDouble();
							}
							((SaleMst.SaleDet)bindingSourceDet.Current).Disc1Per = DR1["Disc1Per"].ToDouble();
							((SaleMst.SaleDet)bindingSourceDet.Current).Disc2Per = DR1["Disc2Per"].ToDouble();

							((SaleMst.SaleDet)bindingSourceDet.Current).VatPer = DR1["VatPer"].ToDouble();
							((SaleMst.SaleDet)bindingSourceDet.Current).CessPer = DR1["CessPer"].ToDouble();

							((SaleMst.SaleDet)bindingSourceDet.Current).SGstPer = DR1["SGstPer"].ToDouble();
							((SaleMst.SaleDet)bindingSourceDet.Current).CGstPer = DR1["CGstPer"].ToDouble();
							((SaleMst.SaleDet)bindingSourceDet.Current).IGstPer = DR1["IGstPer"].ToDouble();


							// Takes the grid's amount, subtracts the three discount amounts, and
							// rounds to 2 places.
							double ln = Extension.ToDouble( ((DataGridView)grdPurc).CurrentRow.Cells[colAmt.Name].Value);
							ln = Math.Round(ln - (Extension.ToDouble(((SaleMst.SaleDet)bindingSourceDet.Current).DiscAmt) + Extension.ToDouble(((SaleMst.SaleDet)bindingSourceDet.Current).Disc1Amt) + Extension.ToDouble(((SaleMst.SaleDet)bindingSourceDet.Current).Disc2Amt)), 2);
							if(lInclusiveVat && ln > 0)
							{
								// For VAT-inclusive pricing, the divisor adds the VAT and cess
								// rates to 100. Example: 118 with VAT 12 and cess 6 gives e = 1.18
								// and 100.00.
								double e = (100 + Extension.ToDouble(((DataGridView)grdPurc).CurrentRow.Cells[ColVatPer.Name].Value) + Extension.ToDouble(((DataGridView)grdPurc).CurrentRow.Cells[ColCessPer.Name].Value)) / 100;
								ln = Math.Round(ln / e, 2);

							}
							((SaleMst.SaleDet)bindingSourceDet.Current).VatGAmt = ln;

							((SaleMst.SaleDet)bindingSourceDet.Current).Remarks = DR1["Remarks"].Tostring().Trim();
							lnCntr = lnCntr + 1;
						}
						// Brings the placeholder row back.
						grdPurc.AllowUserToAddRows = true;

						// Count must exceed 1 because the placeholder row is counted. Focus moves
						// to the first line's Pcs cell only when that column is visible.
						if (grdPurc.Rows.Count > 1 && colPcs.Visible)
						{
							grdPurc.CurrentCell = grdPurc[colPcs.Name, 0];
						}
						grdPurc.Enabled = lcSavedgridenabled;

						UpdateValues();
						CallFooterTotal();
						
					}

				}
			}
        } 
        #endregion


    }

}
