/*
 * Reads each sale bill's outstanding balance as of a chosen date from the current company database
 * and replaces this company's rows in the online saleosmst table with them.
 * TransferSaleOutstanding builds one SQL query from the form's date fields and fills a DataTable.
 * It then finds the company's entry email in the common database and matches it to an online
 * company record. When both match, existing online rows for that email and company id are deleted,
 * all local rows are sent in one multi-row insert, and the saleosmst timestamp in entryupdatemst
 * is updated or inserted. It writes the shared FDate, TDate and AsonDate fields and appends to
 * SuccessMsg on success.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Liabrary
{
    public partial class frmTransferMobileAppData : BaseForm
    {

	#region SaleOutstanding

        /// <summary>
        /// Expects the three date text boxes to hold dates that ToDateTime can read. Each early
        /// return leaves the online data as it stands at that point.
        /// </summary>
        private void TransferSaleOutstanding()
		{
			txtProgBar.Text = "...Sales Outstanding Data Transfer...Please Wait...";
			// Refresh repaints the label at once, so the message shows before the query runs.
			txtProgBar.Refresh();
			ProgressBar1.Value = 0;
			// FDate, TDate and AsonDate are class fields, not locals. AsonDate also sets the
			// receipt cutoff and the day counts in the query below.
			FDate = txtFDate.Text.ToDateTime();
			TDate = txtTDate.Text.ToDateTime();
			AsonDate = txtAsOnDate.Text.ToDateTime();
			// Condition is placed in the inner query's where clause, followed by fixed filters:
			// status not 'C', mode 'RCPT', and no joined PurcRtnMst row. The 1 = 1 lets every
			// added piece start with And.
			string Condition = " where 1 = 1 ";
			// The date filter is added only when both years are after 1911. Otherwise bills pass
			// whatever their date.
			if (FDate.Year > 1911 && TDate.Year > 1911)
			{
				if ((chkOpening.Checked))
				{
					// With chkOpening checked, bills whose Code is 'OPEN' are kept whatever their
					// date, alongside bills dated in the range.
					Condition = Condition + " And ( isnull(AdjBillMst.Code,'') = 'OPEN' or convert(date,AdjBillMst.Date,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";
				}
				else
				{
					Condition = Condition + " And ( convert(date,AdjBillMst.Date,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";
				}
			}
			
			// For each bill, BalAmt is Amount, minus receipts up to AsonDate (adjusted amount plus
			// TotLess and AcEfctTotLess, minus TotAdd), minus earlier receipts, earlier less and
			// all returns, plus earlier add. So amount 1000, as-on receipts 300, earlier receipts
			// 100 and returns 50 give 550. RecAmt counts only AdjAmt up to the same date. Days
			// runs from the sale invoice date to AsonDate, and DiffDays subtracts DueDays, so 45
			// days with DueDays 30 gives 15. MonthName numbers months from April: April gives
			// 01-April, February gives 11-February.
			string SqlStr = " Select BookName, A.BookCode, A.SerialNo, A.InvNo, A.InvNoChr, A.InvDate, AccName,A.AccCode,A.DAccName,A.DAccCode, A.Address, A.AcGrpName, A.AgentName,A.ContactPerson,A.CategoryName,A.AgentMobNo, A.AreaName, A.CityName, "
				+ " case when isnull(A.AccCode,'') <> '' then ltrim(isnull(A.AccName,'')) + '(' + ltrim(isnull(A.AccCode,'')) + ')' else isnull(A.AccName,'') end AccNameCode, "
				+ " case when isnull(A.BookCode,'') <> '' then ltrim(isnull(A.BookName,'')) + '(' + ltrim(isnull(A.BookCode,'')) + ')' else isnull(A.BookName,'') end BookNameCode,"
				+ " A.CategoryType,A.Mobile,A.ItemName,A.SubName,A.Pcs,A.Qty,A.Mtr,A.Wt,A.Cheese, A.BillAmt, A.ReturnAmt, A.PrevRecAmt, A.RecAmt, A.BalAmt,"
				+ "0.00 as RunBalAmt,A.Status,A.AdjBillId,A.DueDate,A.DueDays, A.Days,A.DiffDays, A.LrNo,A.Remarks,A.TaxType, "
				+ " A.IntAmt,A.OsWithIntAmt,A.MstDueDays,A.DrLimit, "
				+ " A.MonthName,A.Entry,A.Code,A.FormName,A.RecordId,A.DrctEntry,A.AccId,A.AgentId,A.OrdInvNo,A.OrdInvChr "
				+ " From ("
				+ " Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(AdjBillMst.VouNo,0) SerialNo,isnull(AdjBillMst.BillNoChr,'') InvNo, "
				+ " case when ltrim(convert(nvarChar(20), SaleMst.InvNo)) <> '' then ltrim(convert(nvarChar(20), SaleMst.InvNo)) + isnull(SaleMst.InvChr, '') else isnull(AdjBillMst.BillNoChr,'') end InvNoChr, "
				+ " AdjBillMst.Date as InvDate, "
				+ " isnull(AccMst.AccName,'') + ' : ' + str(isnull(AccMst.CurBal,0),10) + ' ' + isnull(AccMst.Curcrdr,'') AccName, isnull(AccMst.AccCode,'') AccCode, "
				+ " '(M: ' + ltrim(isnull(AccMst.MobNo,'')) + ') ' + ltrim(isnull(AccMst.BlockNo,'')) + ' ' + ltrim(isnull(AccMst.Street,'')) + ' ' + ltrim(isnull(AccMst.LandMark,'')) + ' ' + ltrim(isnull(AreaMst.AreaName,'')) + ' ' + ltrim( isnull(CityMst.CityName,'') ) Address, "
				+ " isnull(DAccMst.AccName,'') DAccName,isnull(DAccMst.AccCode,'') DAccCode, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, "
				+ " isnull(AccMst.ContactPerson,'') ContactPerson, isnull(CategoryMst.CategoryName,'') CategoryName,isnull(AgentMst.MobNo,'') AgentMobNo,isnull(AreaMst.AreaName,'') AreaName, "
				+ " isnull(CityMst.CityName,'') CityName,isnull(AccMst.CategoryType,'') CategoryType, isnull(AccMst.MobNo,'') Mobile, isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.SubName,'') SubName, "
				+ " isnull(AdjBillMst.Pcs,0) Pcs,isnull(AdjBillMst.Qty,0) Qty,isnull(AdjBillMst.Mtr,0) Mtr, isnull(AdjBillMst.Wt,0) Wt,isnull(AdjBillMst.Cheese,0) Cheese, "
				+ " isnull(AdjBillMst.Amount,0) BillAmt, Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, Round( isnull(AdjBillMst.PrevRecAmt,0),2) PrevRecAmt, "
				+ " Round( isnull(BankDet.AdjAmt,0),2) as RecAmt, isnull(AdjBillMst.Amount,0) "
				+ " - round( isnull(AsOnBankDet.AsOnRecAmt,0),2) "
				+ " - Round( isnull(AdjBillMst.PrevRecAmt,0) ,2) "
				+ " - Round( isnull(AdjBillMst.PrevTotLess,0) ,2)"
				+ " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) "
				+ " + Round( isnull(AdjBillMst.PrevTotAdd,0)  ,2) as BalAmt, "
				+ " isnull(AdjBillMst.Status,'') Status,isnull(AdjBillMst.AdjBillId,0) AdjBillId,isnull(SaleMst.TaxType,'') TaxType, isnull(SaleMst.DueDays,0) DueDays, SaleMst.DueDate,"
				+ " isnull(SaleMst.LrNo,'') LrNo, isnull(SaleMst.Remarks,'') Remarks, "
				+ " datediff(d,SaleMst.InvDt,convert(date," + AsonDate.Tostring().v2c("D") + ") ) as Days, "
				+ " Round(datediff(d,SaleMst.InvDt,convert(date," + AsonDate.Tostring().v2c("D") + ") ) - isnull(SaleMst.DueDays,0),0) DiffDays, "
				+ " 0 as IntAmt,0 as OsWithIntAmt,isnull(AccMst.DueDays,0) MstDueDays,isnull(AccMst.DrLimit,0) DrLimit, "
				+ " right('00' + convert(nvarchar,case when Month(AdjBillMst.Date) > 3 then (Month(AdjBillMst.Date) - 3) else (Month(AdjBillMst.Date) + 9) end ),2) + '-' + DateName(month,AdjBillMst.Date) as MonthName, "
				+ " isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, "
				+ " 'A_No_DRCT' as DrctEntry,AccMst.AccId,SaleMst.AgentId,isnull(SaleMst.InvNo,0) OrdInvNo,isnull(SaleMst.InvChr,'') OrdInvChr "
				+ " From " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst "
				+ " left join ( Select isnull(BankDet.AdjBillId,0) AdjBillId, isnull(sum(BankDet.AdjAmt),0) AdjAmt"
							+ "             from " + GlobalVars.gCurDatabase + ".dbo.BankDet"
							+ "             left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId"
							+ "             where convert(date,BankMst.Date,106) <= " + AsonDate.Tostring().v2c("D")
							+ "             Group by isnull(BankDet.AdjBillId,0))"
							+ "             as BankDet "
							+ "             on BankDet.AdjBillId = AdjBillMst.AdjBillId"
				+ " left join ("
				+ " select isnull(BankDet.AdjBillId,0) AdjBillId, "
				+ "             ( isnull(sum(BankDet.AdjAmt),0) + isnull(sum(BankDet.AcEfctTotLess),0) + isnull(sum(BankDet.TotLess),0) " 
				+ "             -  isnull(sum(BankDet.TotAdd),0)) "
				+ "             AsOnRecAmt"
				+ "             from " + GlobalVars.gCurDatabase + ".dbo.BankDet"
				+ "             left join " + GlobalVars.gCurDatabase + ".dbo.BankMst on BankMst.BankId = BankDet.BankId"
				+ "             where convert(date,BankMst.Date,106) <= " + AsonDate.Tostring().v2c("D") + ""
				+ "             group by isnull(BankDet.AdjBillId,0) ) "
				+ "             as AsOnBankDet on AsOnBankDet.AdjBillId = AdjBillMst.AdjBillId"
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = AdjBillMst.ItemId"
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = AdjBillMst.DrAcId"
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = AdjBillMst.CrAcId"
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId"
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst " 
				+ "                                       on SaleMst.SaleId = AdjBillMst.RecordId " 
				+ "                                       and SaleMst.Entry = AdjBillMst.Entry "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst "
				+ "                                       on PurcRtnMst.PurcRtnId = AdjBillMst.RecordId" 
				+ "                                       and PurcRtnMst.Entry = AdjBillMst.Entry " 
				+ "                                       and ( PurcRtnMst.FromOrdChl <> 'Direct' or isnull(PurcRtnMst.Mode,'') = 'CASH' )"
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId"
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId"
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId"
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId"
				+ Condition + " And isnull(AdjBillMst.Status,'') <> 'C' "
				+ " And isnull(AdjBillMst.Mode,'') = 'RCPT' And isnull(PurcRtnMst.PurcRtnId, 0) = 0 "
				+ " ) as A " 
				+ " order by isnull(A.AdjBillId,0)";
			System.Data.DataTable dt = new System.Data.DataTable();
			// FillTable runs the query and loads the bills into dt, ordered by AdjBillId.
			BaseClass.FillTable(dt, SqlStr);
			if ((dt.Rows.Count > 0))
			{
				try {

					using (DataTable CompDt = new DataTable())
                    {
						string EntryEmail = "";
						string CompDBName = "";
						string MainCompanyName = "";
						string MainDBName = "";

						// Looks up the current database in the common database's CompMst. Its
						// non-empty ExRCMCNo serves as the entry email that identifies the company
						// online.
						string CompQry = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName "
							+ " from " + GlobalVars.gComDatabase + ".dbo.CompMst "
							+ " where isnull(Dbname,'') = " + GlobalVars.gCurDatabase.v2c("C") + " and "
							+ " isnull(EXRCMCNo,'') <> '' and DbName = " + GlobalVars.gCurDatabase.v2c("C") + " ";
						BaseClass.FillTable(CompDt, CompQry);

						if (CompDt.Rows.Count > 0)
						{
							EntryEmail = CompDt.Rows[0]["ExRCMCNo"].ToString();
							CompDBName = GlobalVars.gCurDatabase;
							MainCompanyName = CompDt.Rows[0]["CompName"].ToString();
							MainDBName = GlobalVars.gComDatabase;
							
							using (DataTable PHPCompDt = new DataTable())
                            {
								string PHPCompQry = " Select * from compmst where entryemail = " + EntryEmail.v2c("C") + "  and compyeardbname = " + CompDBName.v2c("C") + " ";
								// The online company must exist for this email and year database,
								// or an alert is shown and nothing is uploaded.
								FillTablePHPSwift(PHPCompDt, PHPCompQry);

								if (PHPCompDt.Rows.Count > 0)
								{
									// CompId from the online record keys both the delete and every
									// inserted row.
									int CompId = PHPCompDt.Rows[0]["compid"].ToInt32();
									string DBEntryEmail = PHPCompDt.Rows[0]["entryemail"].ToString().Trim();
									string DBCompName = PHPCompDt.Rows[0]["compname"].ToString();
									string DBCompDBName = PHPCompDt.Rows[0]["compyeardbname"].ToString().Trim();
									string DBCompMainDB = PHPCompDt.Rows[0]["compmaindb"].ToString();
									string PhpCompYDb = CompDBName.ToString().Trim().ToUpper();
									string PhpCompMDb = EntryEmail.ToString().Trim().ToUpper();

									// Both the entry email and the year database name must match
									// after trimming and uppercasing. Otherwise the same alert as
									// for a missing record is shown.
									if (PhpCompMDb == DBEntryEmail.ToString().Trim().ToUpper() && PhpCompYDb == DBCompDBName.ToString().Trim().ToUpper())
									{

										try
                                        {
											using (DataTable PHPEntryDt = new DataTable())
                                            {
												// The grouped select only tests whether any
												// saleosmst row exists for this email and company
												// id. The delete runs only in that case.
												string PHPEntryQry = " Select entryemail,compid from saleosmst "
														+ " where entryemail = " + EntryEmail.v2c("C") + " and  compid = " + CompId + " group by entryemail,compid";
												FillTablePHPSwift(PHPEntryDt, PHPEntryQry);

												if (PHPEntryDt.Rows.Count > 0)
												{
													string PHPUpdQry = "Delete From saleosmst Where entryemail = " + DBEntryEmail.v2c("C") + " and compid = " + CompId;
													// A failed delete stops the method before any
													// insert, so old and new rows are never combined.
													if (!ExecutePHPSwift(PHPUpdQry))
														return;
												}

											}
										
										}
                                        catch (Exception ex)
                                        {
											// Any exception from the lookup or the delete shows
											// its message and returns without inserting.
											MessageBox.Show(ex.Message);
											return;
                                        }



										// All rows go into this one insert statement. The loop
										// appends one values list per bill, each followed by a
										// comma.
										string PhpInsStr = "Insert into saleosmst(EntryId,EntryEmail,CompId,BookName,AccId,AgentId,CompName,AgentName,InvNoChr,InvDate,AccName,CityName,AreaName,CompCode,"
																				  + "Mobile,PrevRecAmt,ReturnAmt,RecAmt,BillAmt,RunBalAmt,BalAmt,Days) Values ";

										foreach (DataRowView dr in dt.DefaultView)
										{
											// EntryId is sent as 0 for every row.
											int EntryId = 0;
											string BookName = dr["BookName"].Tostring();
											int AccId = dr["AccId"].ToInt32();
											int AgentId = dr["AgentId"].ToInt32();
											string AgentName = dr["AgentName"].Tostring();
											string InvNoChr = dr["InvNoChr"].Tostring();
											DateTime InvDate = dr["InvDate"].ToDateTime();
											string AccName = dr["AccName"].Tostring();
											string CityName = dr["CityName"].Tostring();
											string AreaName = dr["AreaName"].Tostring();
											string Mobile = dr["Mobile"].Tostring();
											double PrevRecAmt = dr["PrevRecAmt"].ToDouble();
											double ReturnAmt = dr["ReturnAmt"].ToDouble();
											double RecAmt = dr["RecAmt"].ToDouble();
											double BillAmt = dr["BillAmt"].ToDouble();
											double RunBalAmt = dr["RunBalAmt"].ToDouble();
											double BalAmt = dr["BalAmt"].ToDouble();
											double Days = dr["Days"].ToDouble();
											// Company name and code come from globals, so they are
											// the same on every row and are not read from the
											// query.
											string CurCompName = GlobalVars.gcCompName;
											string DBCompCode = GlobalVars.gcCompCode;

											PhpInsStr = PhpInsStr + "(" + EntryId + "," + DBEntryEmail.v2c("C") + "," + CompId + "," + BookName.v2c("C") + "," + AccId + "," + AgentId + "," + CurCompName.v2c("C") + "," + AgentName.v2c("C") + ","
												+ InvNoChr.v2c("C") + "," + InvDate.Tostring().v2c("D") + "," + AccName.v2c("C") + "," + CityName.v2c("C") + "," + AreaName.v2c("C") + "," + DBCompCode.v2c("C") + "," + Mobile.v2c("C") + ","
												+ PrevRecAmt + "," + ReturnAmt + "," + RecAmt + "," + BillAmt + "," + RunBalAmt + "," + BalAmt + "," + Days + ")" + ",";
										}

										if (PhpInsStr != "")
										{
											// Drops the final comma left after the last values
											// list.
											string spPhpInsStr = PhpInsStr.Remove((PhpInsStr.Length - 1));
											// If the insert fails the method returns. Any delete
											// done above stays in effect, so no rows remain online
											// for this company until a later run succeeds.
											if (!ExecutePHPSwift(spPhpInsStr))
												return;
										}

										using (DataTable PhpUpdDt = new DataTable())
                                        {

											// The timestamp, formatted as yyyy-MM-dd HH:mm:ss,
											// records when saleosmst was last refreshed for this
											// entry email.
											DateTime CurDt = System.DateTime.Now;
											string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
											string TableName = "saleosmst";

											string chkQry = " Select * from entryupdatemst where entryemail = " + EntryEmail.v2c("C") + "  and reportname = " + TableName.v2c("C") + " ";
											FillTablePHPSwift(PhpUpdDt, chkQry);

											// entryupdatemst holds one row per entry email and
											// report name. The row is updated if present, inserted
											// otherwise.
											if (PhpUpdDt.Rows.Count > 0)
											{
												string UpdQry =
												" Update entryupdatemst set entrydate = '" + CurDt.ToString(DateTimeFormat) + "' " +
												" where entryemail = " + DBEntryEmail.v2c("C") + " and reportname = " + TableName.v2c("C") + " ";
												ExecutePHPSwift(UpdQry);
											}
											else
											{

												string InsDeQry = " Insert into entryupdatemst "
														+ " (entryemail,reportname,entrydate) Values"
														+ "(" + DBEntryEmail.v2c("C") + "," + TableName.v2c("C") + ",'" + CurDt.ToString(DateTimeFormat) + "' )";
												ExecutePHPSwift(InsDeQry);
											}
										}

										// SuccessMsg is a shared field that is appended to, so any
										// text already in it is kept.
										SuccessMsg = SuccessMsg + "Upload Sale Outstanding Data Successfully." + "\n\n";
									}
									else
									{
										MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
										return;
									}
								}
								else
								{
									MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
									return;
								}
							}
						}
						else
						{
							MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
						}

					}
				} catch(Exception ex) {
					// Shows the message, then rethrows, so the caller also receives the exception
					// and the completion text below is not set.
					MessageBox.Show(ex.Message, "Alert Message!");
					throw;
				}
				
				txtProgBar.Text = "...Sales Outstanding Data Transferred...";
				txtProgBar.Refresh();
			}
			else
			{
				// Shown when the query returned no bills. Nothing online is touched.
				MessageBox.Show("Record Not Found !!!","Alert Message!");
			}
		}
		#endregion
		
    }
}
