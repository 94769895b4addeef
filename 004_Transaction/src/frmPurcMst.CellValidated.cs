/*
 * Recalculates one purchase line after a grid cell is validated. Quantities are reconciled first:
 * pieces and cut give quantity, or quantity and pieces give cut. Then every entry in aFormulas is
 * evaluated into the row, and the base amount is taken from rate times the unit the rate applies
 * to. Additions, three stacked discounts and five taxes follow, writing to both the grid and the
 * bound detail object in bindingSourceDet. The whole calculation runs twice before the footer
 * totals are refreshed, and it can also write item rates back to ItemMst.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.EntityFrameworkCore;

using Microsoft.EntityFrameworkCore.Query;

using Liabrary;

using MySql.Data.MySqlClient;

namespace Transaction
{
	public partial class frmPurcMst : Liabrary.frmNavigation
	{
		#region Normal Item Events

		/// <summary>
		/// Skipped while the Save or Cancel navigator button is checked, in view mode, or when
		/// there is no current detail record or row. Otherwise it may refresh the item combo and
		/// then recalculates the row, but only when the current cell is in edit mode, or is a
		/// read-only ZalverioComboColumn cell.
		/// </summary>
		private void grdPurc_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
			if (((BindingSource)bindingSourceDet).Current == null || nAddEditMode == (int)AddEditMode.View) { return; }
			if (this.grdPurc.CurrentRow == null) { return; }
			// When the item list is not open, or the cell is read-only, leaving the item id or
			// item code column refreshes the item combo through cboGridItemUpdate(false).
			if (this.grdPurc.CurrentCell.ReadOnly || !this.ColItemCode.OpenList)
			{
				if (this.grdPurc.Columns[e.ColumnIndex].Name == colItemId.Name || this.grdPurc.Columns[e.ColumnIndex].Name == ColItemCode.Name)
				{
					cboGridItemUpdate(false);
				}
			}
			if ((this.grdPurc.CurrentCell.ReadOnly && this.grdPurc.CurrentCell.OwningColumn.GetType() == typeof(ZalverioComboColumn)) || this.grdPurc.IsCurrentCellInEditMode)
			{
				// Once an item is chosen and no rate-applicable unit is set, the unit defaults to
				// the header text of the grid's default rate-app column. This is skipped when no
				// default column name is set.
				if (((object)this.grdPurc.CurrentRow.Cells[colItemId.Name].Value).ToInt32() > 0 && ((object)this.grdPurc.CurrentRow.Cells[ColRateApp.Name].EditedFormattedValue).Tostring().Trim() == "" && this.grdPurc.m_DefRateAppName != "")
				{
					this.grdPurc.CurrentRow.Cells[ColRateApp.Name].Value = this.grdPurc.Columns[this.grdPurc.m_DefRateAppName].HeaderText;
				}
				// A blank or zero serial number is filled from the row position, so the third row
				// gets 3.
				if (((object)this.grdPurc.CurrentRow.Cells[ColSrNo.Name].Value).ToInt32() == 0)
				{
					this.grdPurc.CurrentRow.Cells[ColSrNo.Name].Value = this.grdPurc.CurrentRow.Index + 1;
				}
				// Item master prices are written back only when Rate was the edited column, the
				// new rate is positive and differs from the value held in the cell's Tag, and
				// lRateUpdateInItemMst is on.
				if (this.grdPurc.CurrentCell.OwningColumn.Name == ColRate.Name && ((object)this.grdPurc.CurrentRow.Cells[ColRate.Name].Value).ToDouble() > 0.0 && ((object)this.grdPurc.CurrentRow.Cells[ColRate.Name].Value).ToDouble() != ((object)this.grdPurc.CurrentRow.Cells[ColRate.Name].Tag).ToDouble() && lRateUpdateInItemMst)
				{
					// Three separate statements are run against the current database. MRP and sale
					// rate are copied from the row as they stand, even though only a rate change
					// triggers them.
					BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.ItemMst set PurchRate = " + ((object)this.grdPurc.CurrentRow.Cells[ColRate.Name].Value).ToDouble().ToString() + " where ItemId = " + ((object)this.grdPurc.CurrentRow.Cells[colItemId.Name].Value).ToInt32().ToString());
					BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.ItemMst set Mrp = " + ((object)this.grdPurc.CurrentRow.Cells[ColMrp.Name].Value).ToDouble().ToString() + " where ItemId = " + ((object)this.grdPurc.CurrentRow.Cells[colItemId.Name].Value).ToInt32().ToString());
					BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.ItemMst set SaleRate = " + ((object)this.grdPurc.CurrentRow.Cells[ColSaleRate.Name].Value).ToDouble().ToString() + " where ItemId = " + ((object)this.grdPurc.CurrentRow.Cells[colItemId.Name].Value).ToInt32().ToString());
				}
				int nItemId = ((object)this.grdPurc.CurrentRow.Cells[colItemId.Name].Value).ToInt32();
				double dCut = 0.0;
				DataGridViewComboBoxCell _DGVCItem = this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[colItemId.Name] as DataGridViewComboBoxCell;
				DataRowView dr = null;
				try
				{
					// SingleOrDefault throws when two list entries share the ItemId. The catch
					// then takes the first match, so a duplicate still yields a Cut value.
					dr = _DGVCItem.Items.Cast<DataRowView>().Where(p => ((object)p.Row["ItemId"]).ToInt32() == nItemId).SingleOrDefault();
				}
				catch (Exception)
				{
					dr = _DGVCItem.Items.Cast<DataRowView>().Where(p => ((object)p.Row["ItemId"]).ToInt32() == nItemId).FirstOrDefault();
				}
				// With no matching item, dCut stays zero, and both of the conversions below are
				// skipped.
				if (dr != null) { dCut = ((object)dr["Cut"]).ToDouble(); }

				if (this.grdPurc.CurrentCell.OwningColumn.Name == ColCut.Name || this.grdPurc.CurrentCell.OwningColumn.Name == colPcs.Name)
				{
					if (dCut > 0.0)
					{
						// Example: 10 pieces with a cut of 2.5 give a quantity of 25.0000.
						this.grdPurc.CurrentRow.Cells[ColQty.Name].Value = Math.Round(((object)this.grdPurc.CurrentRow.Cells[colPcs.Name].Value).ToDouble() * ((object)this.grdPurc.CurrentRow.Cells[ColCut.Name].Value).ToDouble(), 4);
					}
				}
				if (this.grdPurc.CurrentCell.OwningColumn.Name == ColQty.Name && dCut > 0.0 && ((object)this.grdPurc.CurrentRow.Cells[ColQty.Name].Value).ToDouble() > 0 && ((object)this.grdPurc.CurrentRow.Cells[colPcs.Name].Value).ToDouble() > 0)
				{
					// The reverse conversion: a quantity of 25 over 10 pieces sets the cut to 2.5.
					// It needs both values to be positive, so division by zero cannot happen.
					this.grdPurc.CurrentRow.Cells[ColCut.Name].Value = Math.Round(((object)this.grdPurc.CurrentRow.Cells[ColQty.Name].Value).ToDouble() / ((object)this.grdPurc.CurrentRow.Cells[colPcs.Name].Value).ToDouble(), 4);
				}

				// Calculation of Amt,AddPer,AddAmt,DiscPer,DiscAmt,Disc1Per,Disc1Amt,Disc2Per,Disc2Amt,NetAmt,VatPer,VatAmt
				// CessPer,CessAmt,SGstPer,SGstAmt,CGstPer,CGstAmt,IGstPer,IGstAmt,GAmt,VatGAmt,GstGAmt

				int _nCounter = 0;
				// Becomes true when any formula targets the Amt column, and it stays true for the
				// second pass. Together with a nonzero Amt, it keeps the rate-based amount below
				// from overwriting the formula result.
				bool _bAmt = false;

				double dGAmt = 0;
				do
				{
					foreach (Tuple<string, string, string> pFormula in aFormulas)
					{
						// Item1 names the target column and Item3 holds the expression. Item2 is
						// not read here.
						string sFormula = pFormula.Item3.Trim();
						if (pFormula.Item1 == colAmt.Name)
						{
							_bAmt = true;
						}
						// Each #name# token is replaced by that value formatted to four places,
						// one token per loop. Example: "#colPcs#*#ColRate#" with 10 and 2.5
						// becomes "10.0000*2.5000".
						while (sFormula.Between("#", "#").Trim() != "")
						{
							string sCell = sFormula.Between("#", "#").Trim();
							if (sCell == "") { break; }
							string slastRep = "";
							if (sCell.Left(3) == "txt")
							{
								// Names starting with "txt" are looked up among the form's own
								// controls rather than the grid row.
								slastRep = ((ZalverioTextBox)base.Controls[sCell]).Text.ToDouble().ToString("0.0000");
							}
							else
							{
								slastRep = this.grdPurc.CurrentRow.Cells[sCell].Value.ToDouble().ToString("0.0000");
							}

							// The untrimmed token text is used in the replacement, so any spaces
							// inside the marks are matched exactly as written.
							sFormula = sFormula.Replace("#" + sFormula.Between("#", "#") + "#", slastRep);
						}
						// Targets whose column format is N0 get an integer result; all other
						// targets get a double.
						if (this.grdPurc.Columns[pFormula.Item1].DefaultCellStyle.Format.Tostring().Trim() == "N0")
						{
							int num = BaseClass.Evaluate(sFormula).ToInt32();
							this.grdPurc.CurrentRow.Cells[pFormula.Item1].Value = num;
						}
						else
						{
							double num = BaseClass.Evaluate(sFormula).ToDouble();
							this.grdPurc.CurrentRow.Cells[pFormula.Item1].Value = num;
						}
					}

					// For Amt Column
					if (_bAmt && this.grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() != 0)
					{
					}
					else
					{
						string sRateApp = this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[ColRateApp.Name].Value.Tostring().Trim();

						// The rate-applicable unit is matched case-insensitively against the
						// cell's combo list. Its FldName column says whether the rate applies to
						// pieces, quantity or weight.
						DataRowView drRateApp = (this.grdPurc.Rows[this.grdPurc.CurrentRow.Index].Cells[ColRateApp.Name] as DataGridViewComboBoxCell).Items.Cast<DataRowView>().Where(p => p.Row["RateApp"].Tostring().Trim().ToUpper() == sRateApp.ToUpper()).SingleOrDefault();
						if (drRateApp != null)
						{
							string sFldName = drRateApp["FldName"].Tostring().Trim().ToUpper();
							if (sFldName == colPcs.Name.ToUpper())
							{
								// A zero rate leaves Amt untouched, keeping any value a formula or
								// the user entered. The rate-difference amount is still
								// recomputed.
								if (this.grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
								{
									// The pieces-based amount is rounded to four places; the
									// quantity-based and weight-based amounts below are rounded to
									// two.
									this.grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * this.grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 4);
								}
								this.grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[colPcs.Name].Value.ToDouble() * this.grdPurc.CurrentRow.Cells[ColRateDiff.Name].Value.ToDouble(), 4);
							}
							else if (sFldName == ColQty.Name.ToUpper())
							{
								if (this.grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
								{
									this.grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * this.grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
								}
								// The quantity and weight keep their fractional part here,
								// as in the Amt line above.
								this.grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[ColQty.Name].Value.ToDouble() * this.grdPurc.CurrentRow.Cells[ColRateDiff.Name].Value.ToDouble(), 2);
							}
							else if (sFldName == ColWeight.Name.ToUpper())
							{
								if (this.grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble() > 0)
								{
									this.grdPurc.CurrentRow.Cells[colAmt.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * this.grdPurc.CurrentRow.Cells[ColRate.Name].Value.ToDouble(), 2);
								}
								this.grdPurc.CurrentRow.Cells[ColRateDiffAmt.Name].Value = Math.Round(this.grdPurc.CurrentRow.Cells[ColWeight.Name].Value.ToDouble() * this.grdPurc.CurrentRow.Cells[ColRateDiff.Name].Value.ToDouble(), 2);
							}
						}
					}

					// Calculate AddPer, AddAmt, DiscPer, DiscAmt, Disc1Per, Disc1Amt, Disc2Per, Disc2Amt All based on Amt
					dGAmt = this.grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble();

					// pDet is the bound detail record behind the current row. Derived additions,
					// discounts and taxes are written to it, while most inputs are read from grid
					// cells.
					Transaction.Models.PurcMst.PurcDet pDet = ((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current);
					pDet.GAmt = dGAmt;

					// Each charge below follows one rule. If the user edited its amount cell, the
					// percent is worked back from that amount; otherwise the amount is recomputed
					// from the percent.
					if (this.grdPurc.CurrentCell.OwningColumn.Name == ColAddAmt.Name)
					{
						double _AddAmt = this.grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble();
						if (_AddAmt > 0 && dGAmt != 0)
						{
							// When the amount cell is the one edited, the percent is derived from
							// it. Example: 50 on a base of 1000 gives 5.0000. With dGAmt at zero
							// the percent is set to zero.
							pDet.AddPer = Math.Round(_AddAmt * 100 / dGAmt, 4);
						}
						else
						{
							pDet.AddPer = 0;
						}
					}
					else
					{
						// The percent is rounded to four places before use. A zero base or a
						// non-positive percent gives a zero amount. Example: 5 percent of 1000
						// gives 50.00.
						double _AddPer = Math.Round(this.grdPurc.CurrentRow.Cells[ColAddPer.Name].Value.ToDouble(), 4);
						if (dGAmt > 0 && _AddPer > 0)
						{
							pDet.AddAmt = Math.Round(dGAmt * _AddPer / 100, 2);
						}
						else
						{
							pDet.AddAmt = 0;
						}
					}

					if (this.grdPurc.CurrentCell.OwningColumn.Name == ColDiscAmt.Name)
					{
						double _DiscAmt = this.grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble();
						if (_DiscAmt > 0 && dGAmt != 0)
						{
							pDet.DiscPer = Math.Round(_DiscAmt * 100 / dGAmt, 4);
						}
						else
						{
							pDet.DiscPer = 0;
						}
					}
					else
					{
						double _DiscPer = Math.Round(this.grdPurc.CurrentRow.Cells[ColDiscPer.Name].Value.ToDouble(), 4);
						if (dGAmt > 0 && _DiscPer > 0)
						{
							pDet.DiscAmt = Math.Round(dGAmt * _DiscPer / 100, 2);
						}
						else
						{
							pDet.DiscAmt = 0;
						}
					}

					if (this.grdPurc.CurrentCell.OwningColumn.Name == ColDisc1Amt.Name)
					{
						double _Disc1Amt = this.grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble();
						if (_Disc1Amt != 0 && dGAmt - pDet.DiscAmt.ToDouble() != 0)
						{
							// When Disc1Amt is the edited cell, the percent is worked back against
							// the amount after the first discount, rounded to two places. A zero
							// remaining base gives a zero percent.
							pDet.Disc1Per = Math.Round((_Disc1Amt) * 100 / (dGAmt - pDet.DiscAmt.ToDouble()), 2);
						}
						else
						{
							pDet.Disc1Per = 0;
						}
					}
					else
					{
						// Disc1Per is read at five places, and because it is only tested for
						// nonzero, a negative percent is applied too. Example: base 1000, DiscAmt
						// 100, Disc1Per 10 gives (1000-100)*10/100 = 90.00.
						double _Disc1Per = Math.Round(this.grdPurc.CurrentRow.Cells[ColDisc1Per.Name].Value.ToDouble(), 5);

						if (dGAmt > 0 && _Disc1Per != 0)
						{
							pDet.Disc1Amt = Math.Round(((dGAmt - pDet.DiscAmt.ToDouble())) * _Disc1Per / 100, 2);
						}
						else
						{
							pDet.Disc1Amt = 0;
						}
					}

					if (this.grdPurc.CurrentCell.OwningColumn.Name == ColDisc2Amt.Name)
					{
						double _Disc2Amt = this.grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble();
						if (_Disc2Amt != 0 && dGAmt - (pDet.DiscAmt.ToDouble() + pDet.Disc1Amt.ToDouble()) != 0)
						{
							// The second extra discount's percent is worked back against the base
							// left after both earlier discounts, rounded to two places.
							pDet.Disc2Per = Math.Round((_Disc2Amt) * 100 / (dGAmt - ((pDet.DiscAmt.ToDouble() + pDet.Disc1Amt.ToDouble()))), 2);
						}
						else
						{
							pDet.Disc2Per = 0;
						}
					}
					else
					{
						double _Disc2Per = Math.Round(this.grdPurc.CurrentRow.Cells[ColDisc2Per.Name].Value.ToDouble(), 5);

						if (dGAmt > 0 && _Disc2Per != 0)
						{
							// Continuing the example, Disc2Per 5 gives (1000-190)*5/100 = 40.50.
							pDet.Disc2Amt = Math.Round(((dGAmt - (pDet.DiscAmt.ToDouble() + pDet.Disc1Amt.ToDouble()))) * _Disc2Per / 100, 2);
						}
						else
						{
							pDet.Disc2Amt = 0;
						}
					}

					// dGAmt becomes the net taxable base. In the example, 1000 + 0 - (100 + 90 +
					// 40.50) = 769.50.
					dGAmt = Math.Round(dGAmt + pDet.AddAmt.ToDouble() - (pDet.DiscAmt.ToDouble() + pDet.Disc1Amt.ToDouble() + pDet.Disc2Amt.ToDouble()), 2);

					#region Tax Calculation

					if (lInclusiveVat && dGAmt > 0)
					{
						// ====================
						// Percentage in case of Vat,Cess and All GST
						// ====================
						// IncrPercentgae = 100 + Vat% + Cess%
						//Result = Convert(Amt / IncrPercentgae * 100)
						double dVPer = (100.0 + ((object)this.grdPurc.CurrentRow.Cells[ColVatPer.Name].Value).ToDouble() + ((object)this.grdPurc.CurrentRow.Cells[ColCessPer.Name].Value).ToDouble()) / 100.0;
						// VAT and cess are removed first, then GST in a second division when any
						// GST percent is set. Example: 1180 with 9 percent SGST and 9 percent
						// CGST, and no VAT or cess, is divided by 1.00 and then by 1.18, giving
						// 1000.00.
						dGAmt = Math.Round(dGAmt / dVPer, 2);

						if ((((object)this.grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value).ToDouble() + ((object)this.grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value).ToDouble() + ((object)this.grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value).ToDouble()) > 0)
						{
							dVPer = (100.0 + ((object)this.grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value).ToDouble() + ((object)this.grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value).ToDouble() + ((object)this.grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value).ToDouble()) / 100.0;
							dGAmt = Math.Round(dGAmt / dVPer, 2);
						}
						// ====================
					}

					if (this.grdPurc.CurrentCell.OwningColumn.Name == ColVatAmt.Name)
					{
						double _AVat = this.grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble();
						// Derived tax percents use the base after any inclusive stripping.
						// Example: a VAT amount of 50 on a base of 1000 gives 5.0000.
						if (_AVat > 0 && dGAmt != 0)
						{
							pDet.VatPer = Math.Round(_AVat * 100 / dGAmt, 4);
						}
						else
						{
							pDet.VatPer = 0;
						}
					}
					else
					{
						double _PVat = Math.Round(this.grdPurc.CurrentRow.Cells[ColVatPer.Name].Value.ToDouble(), 4);
						if (dGAmt > 0 && _PVat > 0)
						{
							// Example: 9 percent of a 1000.00 base gives 90.00. The cess, SGST,
							// CGST and IGST blocks below repeat this pattern with their own
							// columns.
							pDet.VatAmt = Math.Round(dGAmt * _PVat / 100, 2);
						}
						else
						{
							pDet.VatAmt = 0;
						}
					}

					if (this.grdPurc.CurrentCell.OwningColumn.Name == ColCessAmt.Name)
					{
						double _ACess = this.grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble();
						if (_ACess > 0 && dGAmt != 0)
						{
							pDet.CessPer = Math.Round(_ACess * 100 / dGAmt, 4);
						}
						else
						{
							pDet.CessPer = 0;
						}
					}
					else
					{
						double _PCess = Math.Round(this.grdPurc.CurrentRow.Cells[ColCessPer.Name].Value.ToDouble(), 4);
						if (dGAmt > 0 && _PCess > 0)
						{
							pDet.CessAmt = Math.Round(dGAmt * _PCess / 100, 2);
						}
						else
						{
							pDet.CessAmt = 0;
						}
					}

					if (this.grdPurc.CurrentCell.OwningColumn.Name == ColSGstAmt.Name)
					{
						double _ASGst = this.grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();
						if (_ASGst > 0 && dGAmt != 0)
						{
							pDet.SGstPer = Math.Round(_ASGst * 100 / dGAmt, 4);
						}
						else
						{
							pDet.SGstPer = 0;
						}
					}
					else
					{
						double _PSGst = Math.Round(this.grdPurc.CurrentRow.Cells[ColSGstPer.Name].Value.ToDouble(), 4);
						if (dGAmt > 0 && _PSGst > 0)
						{
							pDet.SGstAmt = Math.Round(dGAmt * _PSGst / 100, 2);
						}
						else
						{
							pDet.SGstAmt = 0;
						}
					}

					if (this.grdPurc.CurrentCell.OwningColumn.Name == ColCGstAmt.Name)
					{
						double _ACGst = this.grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();
						if (_ACGst > 0 && dGAmt != 0)
						{
							pDet.CGstPer = Math.Round(_ACGst * 100 / dGAmt, 4);
						}
						else
						{
							pDet.CGstPer = 0;
						}
					}
					else
					{
						double _PCGst = Math.Round(this.grdPurc.CurrentRow.Cells[ColCGstPer.Name].Value.ToDouble(), 4);
						if (dGAmt > 0 && _PCGst > 0)
						{
							pDet.CGstAmt = Math.Round(dGAmt * _PCGst / 100, 2);
						}
						else
						{
							pDet.CGstAmt = 0;
						}
					}

					if (this.grdPurc.CurrentCell.OwningColumn.Name == ColIGstAmt.Name)
					{
						double _AIGst = this.grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();
						if (_AIGst > 0 && dGAmt != 0)
						{
							pDet.IGstPer = Math.Round(_AIGst * 100 / dGAmt, 4);
						}
						else
						{
							pDet.IGstPer = 0;
						}
					}
					else
					{
						double _PIGst = Math.Round(this.grdPurc.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 4);
						if (dGAmt > 0 && _PIGst > 0)
						{
							pDet.IGstAmt = Math.Round(dGAmt * _PIGst / 100, 2);
						}
						else
						{
							pDet.IGstAmt = 0;
						}
					}

					// The VAT base and the GST base always hold the same value, the net amount
					// after discounts and any inclusive stripping.
					this.grdPurc.CurrentRow.Cells[ColVatGAmt.Name].Value = dGAmt;
					pDet.VatGAmt = dGAmt;
					this.grdPurc.CurrentRow.Cells[ColGstGAmt.Name].Value = dGAmt;
					pDet.GstGAmt = dGAmt;

					double _GAmtGrd = 0;
					if (lInclusiveVat)
					{
						// With inclusive pricing, the taxes are already inside Amt, so the gross
						// is Amt plus additions minus the three discounts.
						_GAmtGrd = Math.Round(this.grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() - (this.grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble()), 2);
					}
					else
					{
						// With exclusive pricing, all five tax amounts are added. Example: 1000 +
						// 90 SGST + 90 CGST gives 1180.00. These values are read from the grid
						// cells, not from pDet.
						_GAmtGrd = Math.Round(this.grdPurc.CurrentRow.Cells[colAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[ColAddAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[ColVatAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[ColCessAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble() - (this.grdPurc.CurrentRow.Cells[ColDiscAmt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[ColDisc1Amt.Name].Value.ToDouble() + this.grdPurc.CurrentRow.Cells[ColDisc2Amt.Name].Value.ToDouble()), 2);
					}

					this.grdPurc.CurrentRow.Cells[ColGAmt.Name].Value = _GAmtGrd;
					// This replaces the temporary GAmt that pDet held from the plain Amt earlier
					// in the pass.
					pDet.GAmt = _GAmtGrd;

					#endregion Tax Calculation

					// The body runs exactly twice, so that formulas and amounts read in the second
					// pass see values written during the first.
					_nCounter++;
				} while (_nCounter < 2);

				// Called once, after both passes, so they see the row's final values.
				this.UpdateValues();
				this.CallFooterTotal();
			}
		}

		#endregion Normal Item Events
	}
}
