/*
 * Imports web sale orders into the current company-year database as sale challans when the sale
 * challan button is clicked. The click handler first checks the internet connection. It then reads
 * the order rows for this company email and current database through FillTablePHPSwift. Rows with
 * the same UniqNumber are grouped, and each group becomes one SaleChlnMst header with one detail
 * line per row. A group is saved only if no challan with that WebUniqNumber already exists. When
 * the company's gcCompExFileNo is DAIRY, line amounts are recomputed from quantity and rate
 * instead of being copied from the order row.
 */
using Liabrary;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models.Services;
using Transaction.Models.SaleMst;
using static Transaction.Models.Services.SaleMstService;
using static Microsoft.EntityFrameworkCore.DbLoggerCategory.Database;
using Transaction.Models.SaleChlnMst;

namespace Transaction
{
	public partial class frmImportTransaction : BaseForm
	{
		private void btnSaleChallan_Click(object sender, EventArgs e)
		{


			// Any exception is shown in a message box and then rethrown, so the caller still sees
			// the failure after the user is told.
			try
			{
				if (OnlineFunc.CheckForInternetConnection())
				{

					// Every imported challan is stamped with these Entry and Code values, and the
					// duplicate check further down filters on the same pair.
					string vEntry = "SCHL";
					string vCode = "FCHL";
					int vChlno = 0;

					using (DataTable dt = new())
					{

						// The ordering by UniqNumber is what lets the inner loop treat consecutive
						// rows as one challan, because all rows of one order number end up next to
						// each other.
						string strSelect = $@" Select  saleordermst.SaleOrdId,saleordermst.EntryEmail,saleordermst.CompId,compmst.CompYearDBName,
 saleordermst.OrdNo,saleordermst.OrdDate,saleordermst.BooKId,saleordermst.AccId,saleordermst.AgentId,
 saleordermst.AccName,saleordermst.AgentName,saleordermst.Amt,saleordermst.AreaName,
 saleordermst.Areaid,saleordermst.BooKName,saleordermst.SGSTPER,saleordermst.SGSTAMT,
 saleordermst.CGSTPER,saleordermst.CGSTAMT,saleordermst.IGSTPER,saleordermst.IGSTAMT,saleordermst.CompanyName,
 saleordermst.Dis1per,saleordermst.Dis1amt,saleordermst.Dis2per,saleordermst.Dis2amt,
 saleordermst.Gamt,saleordermst.GstGamt,saleordermst.ItemGrpname,saleordermst.ItemId,
 saleordermst.ItemName,saleordermst.MstRate,saleordermst.Pac,saleordermst.Pcs,saleordermst.Qty,
 saleordermst.Mrp,saleordermst.Rate,saleordermst.Rateperunit,saleordermst.UniqNumber,saleordermst.isSYNC 
 from saleordermst 
 left join compmst on compmst.compid = saleordermst.compid 
 where saleordermst.EntryEmail = {BaseClass.v2c(compemail, "C")} And compmst.CompYearDBName = {BaseClass.v2c(GlobalVars.gCurDatabase, "C")} 
 group by  saleordermst.SaleOrdId,saleordermst.EntryEmail,saleordermst.CompId,compmst.CompYearDBName,
 saleordermst.OrdNo,saleordermst.OrdDate,saleordermst.BooKId,saleordermst.AccId,saleordermst.AgentId,
 saleordermst.AccName,saleordermst.AgentName,saleordermst.Amt,saleordermst.AreaName,saleordermst.Areaid,
 saleordermst.BooKName,saleordermst.SGSTPER,saleordermst.SGSTAMT,saleordermst.CGSTPER,saleordermst.CGSTAMT,
 saleordermst.IGSTPER,saleordermst.IGSTAMT,saleordermst.CompanyName,saleordermst.Dis1per,
 saleordermst.Dis1amt,saleordermst.Dis2per,saleordermst.Dis2amt,saleordermst.Gamt,
 saleordermst.GstGamt,saleordermst.ItemGrpname,saleordermst.ItemId,saleordermst.ItemName,
 saleordermst.MstRate,saleordermst.Pac,saleordermst.Pcs,saleordermst.Qty,saleordermst.Mrp,saleordermst.Rate,
 saleordermst.Rateperunit,saleordermst.UniqNumber,saleordermst.isSYNC 
 order by saleordermst.UniqNumber,saleordermst.SaleOrdId ";
						FillTablePHPSwift(dt, strSelect);

						int c = dt.Rows.Count;
						int i = 0;

						// The outer loop runs once per challan group, while the inner loop
						// advances i through that group's rows. The index therefore moves forward
						// in two places.
						while (i < c)
						{
							string	vUniqNumber = Extension.Tostring(dt.Rows[i]["UniqNumber"]);
							string vTaxType = "TAX INVOICE";
							DateTime vChDate = Extension.ToDateTime(dt.DefaultView[i]["OrdDate"]);

							string vAccName = Extension.Tostring(dt.DefaultView[i]["AccName"]).Trim().ToUpper();
							// GetAccId receives the upper-cased, trimmed name together with the
							// name column, table and id column to search. Account, book and agent
							// all search AccMst.
							int vAccId = GetAccId(vAccName, "AccName", "AccMst", "AccId", "", "", 0, 0, 0);

							string vBookName = Extension.Tostring(dt.DefaultView[i]["BookName"]).Trim().ToUpper();
							int vBookId = GetAccId(vBookName, "AccName", "AccMst", "AccId", "", "", 0, 0, 0);

							string vAgentName = Extension.Tostring(dt.DefaultView[i]["AgentName"]).Trim().ToUpper();
							int vAgentId = GetAccId(vAgentName, "AccName", "AccMst", "AccId", "", "", 0, 0, 0);

							string vAreaName = Extension.Tostring(dt.DefaultView[i]["AreaName"]).Trim().ToUpper();
							int vAreaId = GetAccId(vAreaName, "AreaName", "AreaMst", "AreaId", "", "", 0, 0, 0);

						    string vItemGrpname = Extension.Tostring(dt.DefaultView[i]["ItemGrpname"]).Trim().ToUpper();
							int vItemGrpId = GetAccId(vAreaName, "ItemGrpName", "ItemGrpMst", "ItemGrpId", "", "", 0, 0, 0);


							double vTGAmt = 0;

							using (System.Data.DataTable TblOrdCount = new System.Data.DataTable())
							{
								// If this order number is already stored as a WebUniqNumber, only
								// this one row is skipped. The next row of the same group hits the
								// same check, so the whole group is passed over one row at a time.
								string strSelectOrdcount = "Select WebUniqNumber from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
								 " Where WebUniqNumber = " + BaseClass.v2c(vUniqNumber, "C");
								BaseClass.FillTable(TblOrdCount, strSelectOrdcount);

								if (TblOrdCount.Rows.Count > 0)
								{
									i += 1;
									continue;
								}
							}

							using (System.Data.DataTable TblVouNo = new System.Data.DataTable())
							{
								string qryVouNo;
								// The next challan number is the highest existing ChlNo plus one.
								// For example, a highest value of 57 gives 58, and an empty table
								// or a zero or negative value gives 1. The number is recomputed
								// for each group after the previous challan was created, so
								// consecutive imports get consecutive numbers.
								qryVouNo = "Select top 1 isnull(ChlNo,0) ChlNo " +
											" from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
											"order by isnull(ChlNo,0) Desc";

								BaseClass.FillTable(TblVouNo, qryVouNo);
								if (TblVouNo.Rows.Count > 0)
								{

									if (Extension.ToInt32(TblVouNo.Rows[0]["ChlNo"]) > 0)
									{
										vChlno = Extension.ToInt32(TblVouNo.Rows[0]["ChlNo"]) + 1;
									}
									else
									{
										vChlno = 1;
									}
								}
								else { vChlno = 1; }
							}


							using (System.Data.DataTable TblPVDet = new System.Data.DataTable())
							{
								string qryPVDet;

								// A header is built only when no challan matches this entry, code,
								// web order number and book with a positive ChlNo.
								qryPVDet = "Select isnull(SaleChlnId,0) SaleChlnId" +
									" From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst" +
									" Where isnull(Entry,'') = " + BaseClass.v2c(vEntry, "C") +
									" And isnull(Code,'') = " + BaseClass.v2c(vCode, "C") +
									" And isnull(WebUniqNumber,'') = " + BaseClass.v2c(vUniqNumber, "C") +
									" And isnull(BookId,0) = " + vBookId +
									" And isnull(ChlNo,0) > 0 ";

								BaseClass.FillTable(TblPVDet, qryPVDet);
								if (TblPVDet.Rows.Count == 0)
								{
									// SaleChlnmst is a form field that is replaced for each
									// challan, so every detail line added below belongs to the
									// header created here.
									SaleChlnmst = new SaleChlnMst();
									SaleChlnmst.Entry = vEntry;
									SaleChlnmst.Code = vCode;
									SaleChlnmst.TaxType = vTaxType;
									SaleChlnmst.ChlNo = vChlno;
									// The order date is copied only when its year is after 1911.
									// Otherwise ChlDt keeps whatever default the new SaleChlnMst
									// has.
									if (Extension.ToDateTime(vChDate).Year > 1911)
									{
										SaleChlnmst.ChlDt = Extension.ToDateTime(vChDate);
									}

									SaleChlnmst.WebUniqNumber = vUniqNumber;
									SaleChlnmst.AccId = vAccId;
									SaleChlnmst.BookId = vBookId;
									// AgentId is set only when a positive id came back, so an
									// unmatched agent name leaves the field at its default.
									if (vAgentId > 0)
									{
										SaleChlnmst.AgentId = vAgentId;
									}



									// The upper-cased company extra file number decides the
									// pricing path for every line of this challan: DAIRY
									// recomputes amounts, anything else copies them from the order
									// row.
									string vDairy = Extension.Tostring(GlobalVars.gcCompExFileNo).ToUpper();

									int Vsrno = 1;
									double vTotQty = 0;
									double vTotPcs = 0;
									double vTotPac = 0;

									double vTotGstAmt = 0;
									double vTotMrpAmt = 0;
									double vTotMstRate = 0;
									double vTotAmount = 0;



									double vTotSGstPer = 0;
									double vTotCGstPer = 0;
									double vTotIGstPer = 0;

									double vTotSGstAmt = 0;
									double vTotCGstAmt = 0;
									double vTotIGstAmt = 0;

									double vTotDiscPer = 0;
									double vTotDiscAmt1 = 0;
									double vTotDiscPer1 = 0;
									double vTotDiscAmt2 = 0;

									double vTotNetRate = 0;

									int vItemId = 0;
									string ItemName = "";

									// Consumes the rows of the current UniqNumber group. The loop
									// stops at the end of the table or at the first row with a
									// different trimmed order number, leaving i on the first row
									// of the next group.
									while (i < c && vUniqNumber == Extension.Tostring(dt.DefaultView[i]["UniqNumber"]).Trim())
									{
										ItemName = Extension.Tostring(dt.DefaultView[i]["ItemName"]).Trim().ToUpper();
										vItemId = GetAccId(ItemName, "ItemName", "ItemMst", "ItemId", "", "", 0, 0, 0);

										double vItemrate = 0;
										// A party-and-item specific value from
										// PartyItemDet.CommPerc overrides the order's Rate when it
										// is greater than zero. If no row is found or the value is
										// zero, the order rate is used.
										string strselectpartywiserate = $@" Select isnull(PartyItemDet.CommPerc,0) PartyWiseRate 
 From {GlobalVars.gCurDatabase}.dbo.PartyItemDet 
 where isnull(PartyItemDet.AccId,0) = {vAccId} And isnull(PartyItemDet.ItemId,0) = {vItemId}";
										BaseClass.FillTable(TblPartyWiseRate, strselectpartywiserate);
										if (TblPartyWiseRate.Rows.Count > 0)
										{
											vItemrate = Extension.ToDouble(TblPartyWiseRate.Rows[0]["PartyWiseRate"]);
										}

										double vTPcs = Extension.ToDouble(dt.DefaultView[i]["Pcs"]);
										vTotPcs += vTPcs;


										double vTPac = Extension.ToDouble(dt.DefaultView[i]["Pac"]);
										vTotPac += vTPac;

										double vRate = 0;

										if (vItemrate > 0)
										{
											vRate = vItemrate;
										}
										else
										{
											vRate = Extension.ToDouble(dt.DefaultView[i]["Rate"]);
										}
										vTotNetRate += vRate;

										double vMrp = Extension.ToDouble(dt.DefaultView[i]["Mrp"]);
										vTotMrpAmt += vMrp;

										double vTQty = Extension.ToDouble(dt.DefaultView[i]["Qty"]);
										vTotQty += vTQty;

										// The per-line GST percentages feed the non-dairy detail
										// line. The vTot percentages hold the current row's value
										// rather than a sum, and they drive the dairy tax
										// calculation.
										double vSGstPer = Extension.ToDouble(dt.Rows[i]["SGstPer"]);
										vTotSGstPer = Extension.ToDouble(dt.DefaultView[i]["SGSTPER"]);

										double vCGstPer = Extension.ToDouble(dt.Rows[i]["CGstPer"]);
										vTotCGstPer = Extension.ToDouble(dt.DefaultView[i]["CGSTPER"]);

										double vIGstPer = Extension.ToDouble(dt.Rows[i]["IGstPer"]);
										vTotIGstPer = Extension.ToDouble(dt.DefaultView[i]["IGSTPER"]);

										double vDiscPer = Extension.ToDouble(dt.DefaultView[i]["Dis1per"]);
										vTotDiscPer += vDiscPer;

										double vDisc1Per = Extension.ToDouble(dt.DefaultView[i]["Dis2per"]);
										vTotDiscPer1 += vDisc1Per;

										double vstrMstRate = Extension.ToDouble(dt.DefaultView[i]["MstRate"]);
										vTotMstRate += vstrMstRate;

										int vRateperunit = Extension.ToInt32(dt.DefaultView[i]["Rateperunit"]);

										double vAmount = 0;
										double vSGstAmt = 0;
										double vCGstAmt = 0;
										double vIGstAmt = 0;

										double vDiscAmt = 0;
										double vDiscAmt1 = 0;

										double vGAmt = 0;
										double vGstGAmt = 0;

										if (vDairy == "DAIRY")
										{
											// Dairy amounts are chained. For example, quantity 10
											// at rate 50 gives 500. A 10% first discount then
											// takes 50, and a 5% second discount applies to the
											// remaining 450, taking 22.5. That leaves 427.5 as the
											// taxable GST amount.
											vAmount = vTQty * vRate;
											vTotAmount += vAmount;

											vDiscAmt = vAmount * vDiscPer / 100;
											vTotDiscAmt1 += vDiscAmt;

											vDiscAmt1 = (vAmount - vDiscAmt) * vDisc1Per / 100;
											vTotDiscAmt2 += vDiscAmt1;

											vGstGAmt = vAmount - vDiscAmt - vDiscAmt1;
											vTotGstAmt += vGstGAmt;

											vSGstAmt = vGstGAmt * vTotSGstPer / 100;
											vTotSGstAmt += vSGstAmt;

											vCGstAmt = vGstGAmt * vTotCGstPer / 100;
											vTotCGstAmt += vCGstAmt;

											vIGstAmt = vGstGAmt * vTotIGstPer / 100;
											vTotIGstAmt += vIGstAmt;

											// The tax amounts actually stored on the line are
											// taken from the order row's SGSTAMT, CGSTAMT and
											// IGSTAMT. The gross amount is the taxable amount plus
											// these three.
											vSGstAmt = Extension.ToDouble(dt.DefaultView[i]["SGSTAMT"]);
											vCGstAmt = Extension.ToDouble(dt.DefaultView[i]["CGSTAMT"]);
											vIGstAmt = Extension.ToDouble(dt.DefaultView[i]["IGSTAMT"]);

											vGAmt = vGstGAmt + vSGstAmt + vCGstAmt + vIGstAmt;
											vTGAmt += vGAmt;
										}
										else
										{
											// Outside dairy mode, every amount, tax and discount
											// is copied as-is from the order row, and only the
											// totals are accumulated here.
											vAmount = Extension.ToDouble(dt.DefaultView[i]["Amt"]);
											vTotAmount += vAmount;

											vGAmt = Extension.ToDouble(dt.DefaultView[i]["GAmt"]);
											vTGAmt += vGAmt;

											vGstGAmt = Extension.ToDouble(dt.DefaultView[i]["GstGamt"]);
											vTotGstAmt += vGstGAmt;

											vSGstAmt = Extension.ToDouble(dt.Rows[i]["SGstAmt"]);
											vTotSGstAmt += vSGstAmt;

											vCGstAmt = Extension.ToDouble(dt.Rows[i]["CGstAmt"]);
											vTotCGstAmt += vCGstAmt;

											vIGstAmt = Extension.ToDouble(dt.Rows[i]["IGstAmt"]);
											vTotIGstAmt += vIGstAmt;

											vSGstAmt = Extension.ToDouble(dt.DefaultView[i]["SGSTAMT"]);
											vTotSGstAmt += vSGstAmt;

											vCGstAmt = Extension.ToDouble(dt.DefaultView[i]["CGSTAMT"]);
											vTotCGstAmt += vCGstAmt;

											vIGstAmt = Extension.ToDouble(dt.DefaultView[i]["IGSTAMT"]);
											vTotIGstAmt += vIGstAmt;

											vDiscAmt = Extension.ToDouble(dt.DefaultView[i]["Dis1amt"]);
											vTotDiscAmt1 += vDiscAmt;

											vDiscAmt1 = Extension.ToDouble(dt.DefaultView[i]["Dis2amt"]);
											vTotDiscAmt2 += vDiscAmt1;
										}

										// Saledet and SaleChlndet are form fields renewed per row,
										// so each detail line added to the header is a separate
										// object.
										Saledet = new();
										SaleChlndet = new();

										// ItemId is left unset when the item name did not resolve
										// to a positive id.
										if (vItemId > 0)
										{
											SaleChlndet.ItemId = vItemId;
										}
										SaleChlndet.SrNo = Vsrno;
										SaleChlndet.Pcs = vTPcs;

										if (vDairy == "DAIRY")
										{
											SaleChlndet.DiscAmt = vDiscAmt;
											SaleChlndet.Disc1Amt = vDiscAmt1;
											SaleChlndet.GstGAmt = vGstGAmt;
											SaleChlndet.SGstAmt = vSGstAmt;
											SaleChlndet.CGstAmt = vCGstAmt;
											SaleChlndet.IGstAmt = vIGstAmt;
											SaleChlndet.GAmt = vGAmt;

											// In dairy mode the order quantity is stored as Weight
											// and Pac as Cut. The detail Qty adds pieces times
											// pack to that quantity; for example, 2 pieces, pack
											// 12 and quantity 5 give 29. Amount is that Qty times
											// the chosen rate.
											SaleChlndet.Weight = vTQty;
											SaleChlndet.Cut = Extension.ToDouble(dt.DefaultView[i]["Pac"]);
											double vQty = vTPcs * vTPac + vTQty;
											SaleChlndet.Qty = vQty;
											SaleChlndet.Amount = vQty * vRate;
											SaleChlndet.RateApp = "TPouch";
										}
										else
										{
											SaleChlndet.Qty = vTQty;
											SaleChlndet.Amount = vAmount;

											SaleChlndet.DiscPer = vDiscPer;
											SaleChlndet.DiscAmt = vDiscAmt;
											SaleChlndet.Disc1Per = vDisc1Per;
											SaleChlndet.Disc1Amt = vDiscAmt1;
											SaleChlndet.SGstPer = vSGstPer;
											SaleChlndet.SGstAmt = vSGstAmt;
											SaleChlndet.CGstPer = vCGstPer;
											SaleChlndet.CGstAmt = vCGstAmt;
											SaleChlndet.IGstPer = vIGstPer;
											SaleChlndet.IGstAmt = vIGstAmt;
											SaleChlndet.GAmt = vGAmt;
											SaleChlndet.GstGAmt = vGstGAmt;
										}



										// Rate, MRP and master rate are written the same way in
										// both modes.
										SaleChlndet.Rate = vRate;
										SaleChlndet.Mrp = vMrp;
										SaleChlndet.MstRate = vstrMstRate;


										SaleChlnmst.SaleChlnDet.Add(SaleChlndet);
										i += 1;
										// Serial numbers restart at 1 for each challan because
										// Vsrno is declared inside the header block.
										Vsrno = Vsrno + 1;


									}
									// Both the net amount and the total gross amount of the header
									// are the sum of the line gross amounts accumulated in vTGAmt.
									SaleChlnmst.NetAmt = vTGAmt;
									SaleChlnmst.TGAmt = vTGAmt;

									// The header is saved together with the detail lines collected
									// in its SaleChlnDet collection, once per group.
									SaleChlnmstService.Create(SaleChlnmst);
								}
							}

						}
					}

					// This message appears whenever the loop finishes, including when every group
					// was skipped or no rows were returned.
					MessageBox.Show("Import Sale Challan Successfully", "Ledger Suite");
				}
				else
				{
					MessageBox.Show("Please Check your Internet Connection.", "Alert Message!");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Alert Message!");
				throw;
			}
		}

		/// <summary>
		/// Releases the designer's components container when disposing through Dispose, then lets
		/// the base form finish its own disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
