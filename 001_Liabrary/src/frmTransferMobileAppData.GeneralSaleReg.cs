/*
 * Copies sales-register rows from the local company database into the saleregmst table of the
 * store reached through FillTablePHPSwift and ExecutePHPSwift. A SQL Server query builds one row
 * per SaleMst invoice, with totals, party, city and state, plus figures rolled up from the sale
 * details. The company is then matched by ExRCMCNo/entryemail and database name, first in the
 * local CompMst and then in the target compmst. Only on a match are that company's old saleregmst
 * rows deleted and the whole set reinserted in one multi-row statement. After that, entryupdatemst
 * is stamped for report saleregmst and a line is added to the shared SuccessMsg.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Liabrary
{
	public partial class frmTransferMobileAppData : BaseForm
	{
		/// <summary>
		/// Every failed check shows a MessageBox. When ExecutePHPSwift returns false for the delete
		/// or the insert, the method returns at once and the progress label keeps its 'Please Wait'
		/// text.
		/// </summary>
		private void TranferGeneralSaleReg()
		{
			string CQuery = "", sCondition = "";

			txtProgBar.Text = "...Sales Register Data Transfer...Please Wait...";
			txtProgBar.Refresh();
			ProgressBar1.Value = 0;

			// The range is read from the two text boxes into the shared FDate/TDate fields, which
			// TransferInwOutDet also sets.
			FDate = txtFDate.Text.ToDateTime();
			TDate = txtTDate.Text.ToDateTime();
			// The always-true ' where 1 = 1 ' lets the optional date filter be appended with a
			// leading And. With no filter added, every SaleMst row is selected.
			sCondition = " where 1 = 1 ";
			// The date filter applies only when both dates have a year after 1911; otherwise the
			// query covers all invoices.
			if (FDate.Year > 1911 && TDate.Year > 1911)
			{
				// With the opening box ticked, invoices whose Code is OPEN are kept whatever their
				// InvDt; unticked, only the date range counts. convert(date, ...) drops the time,
				// so all of TDate's day is inside the range.
				if (chkOpening.Checked == true)
					sCondition = sCondition + " And ( isnull(SaleMst.Code,'') In('OPEN') or  convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";
				else
					sCondition = sCondition + " And convert(date,SaleMst.InvDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");

			}

			// SaleDet is pre-aggregated per SaleId, so it adds at most one row per invoice: Pcs,
			// Qty, Weight and GstGAmt are sums, and AvgRate is the mean detail rate rounded to 2
			// (rates 10 and 15 give 12.5). NewGstNo is filled only when InvDt is on or after the
			// account's NewGstDate; a NULL NewGstDate leaves the comparison unknown, giving ''.
			// TGstAmt adds SGST, CGST and IGST (9 + 9 + 0 = 18). MonthName counts from April:
			// April gives '01-April', and January gives 1 + 9, so '10-January'.
			CQuery = " Select  isnull(BookMst.AccName,'') BookName,"
					 + "isnull(SaleMst.SerialNo,0) SerialNo,isnull(SaleMst.InvNo,0) InvNo, isnull(SaleMst.InvChr,'') InvChr,"
					 + "SaleMst.InvDt InvDate, isnull(SaleMst.TaxType,'')  TaxType,"
					 + "isnull(AccMst.AccName,'') AccName, isnull(SaleMst.AccId, 0) AccId,"
					 + "isnull(AccMst.Pan,'') Pan, case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo,"
					 + " isnull(SaleMst.TAmt, 0) TAmt,isnull(SaleMst.TAddAmt, 0) TAddAmt,isnull(SaleMst.TDiscAmt, 0) TDiscAmt,"
					 + " isnull(SaleMst.TDisc1Amt, 0) TDisc1Amt,isnull(SaleMst.TDisc2Amt, 0) TDisc2Amt,"
					 + "  isnull(SaleMst.TVatAmt, 0) TVatAmt,isnull(SaleMst.TCessAmt, 0) TCessAmt,isnull(SaleMst.TGAmt, 0) TGAmt,"
					 + " isnull(SaleMst.TSGstAmt, 0) TSGstAmt,isnull(SaleMst.TCGstAmt, 0) TCGstAmt,isnull(SaleMst.TIGstAmt, 0) TIGstAmt,"
					 + "  isnull(SaleMst.TSGstAmt, 0) + isnull(SaleMst.TCGstAmt, 0) + isnull(SaleMst.TIGstAmt, 0) TGstAmt,"
					 + " isnull(SaleMst.TCSPer, 0) TCSPer,"
					 + "  isnull(SaleMst.TCSAmt, 0) TCSAmt,isnull(SaleMst.LessAmt, 0) LessAmt,isnull(SaleMst.AddAmt, 0) AddAmt,isnull(SaleMst.NetAmt, 0) BillAmt,"
					 + " isnull(SaleMst.FinalAmt, 0) FinalAmt,"
					 + "  isnull(SaleDet.GstGAmt, 0) GstGAmt,isnull(SaleDet.Pcs, 0) Pcs, isnull(SaleDet.Qty, 0) Qty, isnull(SaleDet.Weight, 0) Weight,"
					 + " Round(isnull(SaleDet.Rate, 0), 2) AvgRate,"
					 + "  isnull(CityMst.CityName, '') City,isnull(StateMst.StateName, '') State,isnull(SaleMst.Code, '') Code,isnull(SaleMst.Entry, '') Entry,"
					 + "  isnull(AdjBillMst.FormName, '') FormName,isnull(AdjBillMst.RecordId, 0) RecordId,"
					 + "  isnull(SaleMst.Status, '') Status,"
					 + "  convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then RIGHT(CONCAT('0',(Month(SaleMst.InvDt) - 3)),2) else "
					 + " RIGHT(CONCAT('0',(Month(SaleMst.InvDt) + 9)),2) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName,"
					 + " isnull(UserMst.Username,'') Username"
					 + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst left join"
					 + "(select isnull(SaleDet.SaleId, 0) SaleId, isnull(sum(SaleDet.GstGAmt), 0) GstGAmt, isnull(sum(SaleDet.Pcs), 0) Pcs, isnull(sum(SaleDet.Qty), 0) Qty, isnull(sum(SaleDet.Weight), 0) Weight, Round(isnull(avg(SaleDet.Rate), 0), 2) Rate,"
					 + " isnull(Sum(SaleDet.PRate), 0) PRate"
					 + " from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleId, 0)"
					 + ") SaleDet on SaleDet.SaleId = SaleMst.SaleId"
					 + " left join " + GlobalVars.gCurDatabase + ".dbo.TableMst on TableMst.TableId = SaleMst.TableId"
					 + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId"
					 + "                                                        And AdjBillMst.Entry = SaleMst.Entry And AdjBillMst.Code = SaleMst.Code"
					 + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId"
					 + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"
					 + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId"
					 + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId"
					 + " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleMst.CrtBy"
					 + sCondition;

			// BaseClass.FillTable loads the result from the local database. An empty result ends
			// the method with Record Not Found, and nothing is sent.
			DataTable dt = new DataTable();
			BaseClass.FillTable(dt, CQuery);

			if (dt.Rows.Count > 0)
			{
				try
				{
					using (DataTable dtExRCMCNo = new DataTable())
					{
						string xExRCMCNo = "";
						string xfDbName = "";
						string xCompName = "";
						string xfComDbName = "";
						// Reads ExRCMCNo and CompName for the current database from CompMst in the
						// common database, leaving out rows with an empty ExRCMCNo. Only the first
						// matching row is used.
						string cQry = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName  from " + GlobalVars.gComDatabase + ".dbo.CompMst "
						   + " where isnull(Dbname,'') = " + GlobalVars.gCurDatabase.v2c() + " and "
						   + " isnull(EXRCMCNo,'') <> '' and DbName = " + GlobalVars.gCurDatabase.v2c() + " ";
						BaseClass.FillTable(dtExRCMCNo, cQry);
						if (dtExRCMCNo.Rows.Count > 0)
						{
							xExRCMCNo = dtExRCMCNo.Rows[0]["ExRCMCNo"].ToString();
							xfDbName = GlobalVars.gCurDatabase;
							xCompName = dtExRCMCNo.Rows[0]["CompName"].ToString();
							xfComDbName = GlobalVars.gComDatabase;

							using (DataTable dtCom = new DataTable())
							{
								// The target side needs a compmst row whose entryemail equals the
								// local ExRCMCNo and whose compyeardbname equals the current
								// database name. Its compid scopes the delete and every inserted
								// row.
								string sqlCom = " Select * from compmst where entryemail = " + xExRCMCNo.v2c() + "  and compyeardbname = " + xfDbName.v2c() + " ";
								FillTablePHPSwift(dtCom, sqlCom);
								if (dtCom.Rows.Count > 0)
								{
									int fCompId = dtCom.Rows[0]["compid"].ToInt32();
									string fExRCMCNo = dtCom.Rows[0]["entryemail"].ToString().Trim();
									string xfCompName = dtCom.Rows[0]["compname"].ToString();
									string xfDbname = dtCom.Rows[0]["compyeardbname"].ToString().Trim();
									string ffromdb = dtCom.Rows[0]["compmaindb"].ToString();

									string fDbName1 = xfDbName.ToString().Trim().ToUpper();
									string xExRCMCNo1 = xExRCMCNo.ToString().Trim().ToUpper();

									// Both pairs are compared after trimming and upper-casing, so
									// ' abc ' and 'ABC' match. Any mismatch aborts before anything
									// is deleted.
									if (xExRCMCNo1 == fExRCMCNo.ToString().Trim().ToUpper() && fDbName1 == xfDbname.ToString().Trim().ToUpper())
									{

										try
										{
											// Check if Record Exists
											using (DataTable dtRec = new DataTable())
											{
												// The company's existing rows are deleted first, so
												// a rerun replaces its register instead of
												// duplicating it. If the delete reports false, the
												// method returns with nothing inserted.
												string cSqlRec = " Select entryemail,compid from saleregmst where entryemail = " + xExRCMCNo.v2c() + " and  compid = " + fCompId.ToString() + " group by entryemail,compid";
												FillTablePHPSwift(dtRec, cSqlRec);
												if (dtRec.Rows.Count > 0)
												{
													string cSqlUpdt = "Delete From saleregmst Where entryemail = " + fExRCMCNo.v2c() + " and compid = " + fCompId.ToString() + "";
													if (!ExecutePHPSwift(cSqlUpdt))
														return;
												}
											}
										}
										catch (Exception ex)
										{
											// A failure while checking or deleting is shown and
											// ends the method here; unlike the outer catch, it is
											// not rethrown.
											MessageBox.Show(ex.Message);
											return;
										}


										// All invoices go into one INSERT, with one values tuple
										// per row in the order of this column list.
										string sqlu = "Insert into saleregmst(EntryId,EntryEmail,CompId,AccId,BookName,CompName,InvNo,InvChr,InvDate, TaxType,AccName,Pan,NewGstNo,CityName,StateName,Compcode,TAmt,TAddAmt, TDiscAmt,TDisc1Amt,TDisc2Amt,TVatAmt,TCessAmt,TGAmt,TSGstAmt,TCGstAmt, TIGstAmt,TGstAmt,TCSPer,TCSAmt,LessAmt,AddAmt,BillAmt,FinalAmt,GstGAmt, Pcs,Qty,Weight,AvgRate) Values ";

										foreach (DataRowView r0 in dt.DefaultView)
										{
											// EntryId is sent as 0 for each row. CompName and
											// Compcode come from the logged-in company globals,
											// not from the target compmst.
											int xEntryId = 0;
											string BookName = r0["BookName"].Tostring();
											int AccId = r0["AccId"].ToInt32();
											int InvNo = r0["InvNo"].ToInt32();
											string InvChr = r0["InvChr"].Tostring();
											DateTime InvDate = r0["InvDate"].ToDateTime();
											string AccName = r0["AccName"].Tostring();
											string Pan = r0["Pan"].Tostring();
											string NewGstNo = r0["NewGstNo"].Tostring();
											string TaxType = r0["TaxType"].Tostring();
											string CityName = r0["City"].Tostring();
											string StateName = r0["State"].Tostring();

											double TAmt = r0["TAmt"].ToDouble();
											double TAddAmt = r0["TAddAmt"].ToDouble();
											double TDiscAmt = r0["TDiscAmt"].ToDouble();
											double TDisc1Amt = r0["TDisc1Amt"].ToDouble();
											double TDisc2Amt = r0["TDisc2Amt"].ToDouble();
											double TVatAmt = r0["TVatAmt"].ToDouble();
											double TCessAmt = r0["TCessAmt"].ToDouble();
											double TGAmt = r0["TGAmt"].ToDouble();
											double TSGstAmt = r0["TSGstAmt"].ToDouble();
											double TCGstAmt = r0["TCGstAmt"].ToDouble();
											double TIGstAmt = r0["TIGstAmt"].ToDouble();
											double TGstAmt = r0["TGstAmt"].ToDouble();
											double TCSPer = r0["TCSPer"].ToDouble();
											double TCSAmt = r0["TCSAmt"].ToDouble();
											double LessAmt = r0["LessAmt"].ToDouble();
											double AddAmt = r0["AddAmt"].ToDouble();
											double BillAmt = r0["BillAmt"].ToDouble();
											double FinalAmt = r0["FinalAmt"].ToDouble();
											double GstGAmt = r0["GstGAmt"].ToDouble();
											double Pcs = r0["Pcs"].ToDouble();
											double Qty = r0["Qty"].ToDouble();
											double Weight = r0["Weight"].ToDouble();
											double AvgRate = r0["AvgRate"].ToDouble();
											string CompName = GlobalVars.gcCompName;
											string Compcode = GlobalVars.gcCompCode;

											sqlu = sqlu + "(" + xEntryId + "," + fExRCMCNo.v2c() + "," + fCompId.ToString() + "," + AccId.ToString() + "," + BookName.v2c() + "," + CompName.v2c() + ","
															+ InvNo + "," + InvChr.v2c() + "," + InvDate.Tostring().v2c("D") + "," + TaxType.v2c() + "," + AccName.v2c() + ","
															+ Pan.v2c() + "," + NewGstNo.v2c() + "," + CityName.v2c() + "," + StateName.v2c() + "," + Compcode.v2c() + ","
															+ TAmt + "," + TAddAmt + "," + TDiscAmt + "," + TDisc1Amt + "," + TDisc2Amt + ","
															+ TVatAmt + "," + TCessAmt + "," + TGAmt + "," + TSGstAmt + "," + TCGstAmt + ","
															+ TIGstAmt + "," + TGstAmt + "," + TCSPer + "," + TCSAmt + "," + LessAmt + ","
															+ AddAmt + "," + BillAmt + "," + FinalAmt + "," + GstGAmt + "," + Pcs + ","
															+ Qty + "," + Weight + "," + AvgRate + "" + "),";

										}
										if (sqlu != "")
										{
											// The header is never empty and every tuple ends with
											// a comma, so Remove drops only the comma after the
											// last tuple. A false result skips the timestamp and
											// the success message.
											string Cmd2 = sqlu.Remove(sqlu.Length - 1);
											if (!ExecutePHPSwift(Cmd2))
												return;
										}

										using (DataTable dtEntryUpd = new DataTable())
										{
											// entryupdatemst keeps one row per entryemail and
											// report name. An existing row gets the local current
											// time in yyyy-MM-dd HH:mm:ss form; otherwise a new
											// row is inserted.
											DateTime sysdate = DateTime.Now;
											string formatDT = "yyyy-MM-dd HH:mm:ss";
											string cqry = "saleregmst";
											string cSqlEntryUpd = " Select * from entryupdatemst where entryemail = " + xExRCMCNo.v2c() + "  and reportname = " + cqry.v2c() + " ";
											FillTablePHPSwift(dtEntryUpd, cSqlEntryUpd);
											if (dtEntryUpd.Rows.Count > 0)
											{
												string cSqlupd = " Update entryupdatemst set entrydate = '" + sysdate.ToString(formatDT) + "'  where entryemail = " + fExRCMCNo.v2c() + " and reportname = " + cqry.v2c() + " ";
												ExecutePHPSwift(cSqlupd);
											}
											else
											{
												string cSqlRepo = " Insert into entryupdatemst  (entryemail,reportname,entrydate) Values(" + fExRCMCNo.v2c() + "," + cqry.v2c() + ",'" + sysdate.ToString(formatDT) + "' )";
												ExecutePHPSwift(cSqlRepo);
											}
										}

										SuccessMsg = SuccessMsg + "Upload Sale Register Data Successfully." + "\n\n";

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
							// This branch shows its message without returning, so control still
							// reaches the 'Transferred' progress text after the try.
							MessageBox.Show("Please check EntryEmail or DBName.", "Alert Message!");
						}

					}
				}
				catch (Exception ex)
				{
					// Exceptions not handled by the inner catch are shown and then rethrown to the
					// caller, which skips the final progress text.
					MessageBox.Show(ex.Message, "Alert Message!!");
					throw;
				}
				txtProgBar.Text = "...Sales Register Data Transferred...";
				txtProgBar.Refresh();
			}
			else
			{
				MessageBox.Show("Record Not Found !!!", "Alert Message!");
			}
		}
	}
}
