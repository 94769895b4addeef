/*
 * Copies inward/outward challan details from the local company database into the coldmst table of
 * the store reached through FillTablePHPSwift and ExecutePHPSwift. It covers inward challans
 * selected by serial date, with outward movements up to the as-on date. After the SQL Server query
 * returns rows, the company is matched by ExRCMCNo/entryemail and database name in the local
 * CompMst and the target compmst. On a match, its old coldmst rows are deleted, the full set is
 * reinserted in one multi-row INSERT, and entryupdatemst is stamped for report coldmst. It shares
 * FDate, TDate, AsonDate and SuccessMsg with the form's other transfer methods.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data ;
using System.Web.UI;
using MySql.Data.MySqlClient;

namespace Liabrary
{
    public partial class frmTransferMobileAppData: BaseForm
    {
        
              
        #region Methods


		/// <summary>
		/// Each failed check shows a MessageBox. A failed delete or insert returns early and leaves
		/// the 'Please Wait' label. Exceptions outside the delete step are shown and rethrown.
		/// </summary>
		private void TransferInwOutDet()
		{
			txtProgBar.Text= "...InwOutDet Data Transfer...Please Wait...";
			txtProgBar.Refresh();
			ProgressBar1.Value = 0;
			FDate = txtFDate.Text.ToDateTime();
			TDate = txtTDate.Text.ToDateTime();
			// AsonDate limits only the outward side, and it sits inside the outward subqueries. An
			// inward line whose outward challans are all dated later still appears, with zero
			// outward figures.
			AsonDate= txtAsOnDate.Text.ToDateTime();
			// ' where 1 = 1 ' lets the date filter be appended with And. With no filter, every
			// inward detail row is returned.
			string WhereClause=" where 1 = 1 ";
			// Both dates must have a year after 1911 for the range to apply; otherwise the
			// serial-date filter is left out entirely.
			if(FDate.Year >1911 && TDate.Year >1911)
			{
				if(chkOpening.Checked )
				{
					// With the opening box ticked, inward challans with Code OPEN pass whatever
					// their SerialDt. The date conversion drops the time, so all of TDate's day is
					// included.
					WhereClause=WhereClause + " And (( convert(date,PurcChlnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ") or isnull(PurcChlnMst.Code,'') = 'OPEN')";
				}
				else
				{
					WhereClause=WhereClause + " And convert(date,PurcChlnMst.SerialDt,106) between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") ;
				}
			}

			// The query starts from PurcChlnDet, so each inward detail line appears at least once.
			// The SaleChlnDet subquery is not grouped: a line taken out by three outward challans
			// yields three rows, and a line with none yields one row with OutQty and OutWeight 0
			// through isnull. SrNoChr joins number and suffix, so SerialNo 25 and 'A' give '25A'.
			// ChamberLocation joins chamber name and location with '-'. BalQty, BalWeight and
			// NetBalQty are literal 0.000 in the select, so they are sent as zero. Ordering by
			// PurcChlnDetId keeps a line's outward rows together.
			string Qry =" Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.SerialChr,'') SerialChr, "
                + " ltrim(convert(varchar(15),isnull(PurcChlnMst.SerialNo,0))) + isnull(PurcChlnMst.SerialChr,'') as SrNoChr,"
				+ " PurcChlnMst.SerialDt, isnull(PurcChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlChr,'') ChlChr, "
				+ " ltrim(convert(varchar(15),isnull(PurcChlnMst.ChlNo,0))) + isnull(PurcChlnMst.ChlChr,'') as ChlNoChr,"
				+ " PurcChlnMst.ChlDt ChlDate,"
				+ " isnull(AccMst.AccName,'') AccName,isnull(DAccMst.AccName,'') DelParty, "
				+ " isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(AcGrpMst.AcGrpName,'') AcGrpName, "
				+ " isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, "
				+ " isnull(ItemMst.HsnCode,'') Type,isnull(ItemMst.ExciseCode,'') HsnCode,isnull(ItemMst.ItemCode,'') ItemCode, "
				+ " isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(PurcChlnMst.LotNo,'') LotNo,isnull(PurcChlnMst.OrderNo,'') Purchase, "
				+ " isnull(LstMst.LstName,'') Driver,isnull(VehicleMst.VehicleNumber,'') VehicleNo,isnull(VehicleMst.VehicleName,'') VehicleName, "
				+ " isnull(ContactMst.ContactName,'') Employee, isnull(ChqBankMst.ChqBankName,'') BankName,"
				+ " isnull(PlotMst.PlotName,'') InsCompany,isnull(PurcChlnMst.PolicyNo,'') PolicyNo, convert(varchar(10),PurcChlnMst.PolicyDt,3) PolicyDt,"
				+ " isnull(PurcChlnMst.CADNo,'') CADNo, "
				+ " isnull(ChamberMst.ChamberName,'') ChamberName,isnull(PurcChlnDet.ChamberString,'') Location, "
				+ " isnull(ChamberMst.ChamberName,'') + '-' + isnull(PurcChlnDet.ChamberString,'') ChamberLocation,"
				+ " isnull(PurcChlnDet.UnitType,'') UnitType,isnull(PurcChlnDet.UnitName,'') ItemType,isnull(UnitMst.UnitName,'') UnitName, "
				+ " isnull(PurcChlnDet.UnitShName,'') UnitShName, "
				+ " isnull(PurcChlnDet.PcsPerBox,0) PcsPerBox,isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Rate,0) Rate, "
				+ " isnull(PurcChlnDet.PartyLot,'') PartyLot,isnull(PurcChlnDet.Vakkal,'') Vakkal,isnull(PurcChlnDet.Cut,0) TranCharge, "
				+ " isnull(PurcChlnDet.Qty,0) Qty, isnull(PurcChlnDet.Pcs,0) Packing, "
				+ " isnull(PurcChlnDet.Weight,0) Weight,isnull(SaleChlnMst.ChlNo,0) OutwardNo, isnull(SaleChlnMst.ChlChr,'') OutwardChr,"
				+ " isnull(SaleChlnMst.LrNo,'') OutwardLrNo,  OutwrdVehicleNo,OutwrdCadNo,OutwrdRemark, convert(varchar(10),SaleChlnMst.LrDt,3) OutwardLrDt, "
				+ " ltrim(convert(varchar(15),isnull(SaleChlnMst.ChlNo,0))) + isnull(SaleChlnMst.ChlChr,'') as OutwardNoChr, "
				+ " convert(varchar(10),SaleChlnMst.ChlDt,3) ChlDt, Round( isnull(SaleChlnDet.Qty,0),3) OutQty, "
				+ " Round( isnull(SaleChlnDet.Weight,0),3) OutWeight, 0.000 BalQty,0.000 BalWeight,0.000 NetBalQty,0.000 NetBalWeight, "
				+ " round(isnull(PurcChlnDet.Rate,0),2) AvgRate,isnull(PurcChlnDet.Remarks,'') InwGridRemarks, "
				+ " isnull(SaleChlnDet.Remarks,'') OutGridRemarks,"
				+ " isnull(ContractMst.ContractName,'') ContractName,isnull(ContractMst.Days,0) ContDays, 0.00 as OutDays,0.00 as CountBy,0.00 as OutAmt, "
				+ " isnull(PurcChlnMst.TAmt,0) Amt,isnull(PurcChlnMst.TDiscAmt,0) DiscAmt, "
				+ " isnull(PurcChlnMst.TGAmt,0) GAmt,isnull(PurcChlnMst.CSTAmt,0) CstAmt, "
				+ " isnull(PurcChlnMst.LoadCharge,0) LoadCharge,isnull(PurcChlnMst.UnLoadCharge,0) UnLoadCharge, "
				+ " isnull(PurcChlnMst.OtherCharge,0) OtherCharge, "
				+ " isnull(PurcChlnMst.NetAmt,0) NetAmt, "
				+ " isnull(PurcChlnMst.Remark,'') InwRemark,isnull(SaleChlnMst.Remark,'') OutRemarks, "
				+ " isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId,PurcChlnMst.SerialDt OrdDt, isnull(BookMst.AccName,'') BookName,"
				+ " AccMst.AccId, PurcChlnMst.AgentId "
				+ " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst "
				+ " on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId "
				+ " left join ( select isnull(SaleDet.PurcChlnDetId,0) PurcChlnDetId " 
				+ " from " + GlobalVars.gCurDatabase + ".dbo.SaleDet "
				+ " group by isnull(SaleDet.PurcChlnDetId,0) ) SaleDet "
				+ " on SaleDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.LstMst on LstMst.LstId = PurcChlnMst.LstId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.ContractMst on ContractMst.ContractId = PurcChlnDet.ContractId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.ContactMst on ContactMst.ContactId = PurcChlnMst.ContactId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = PurcChlnMst.VehicleId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = PurcChlnMst.ChqBankId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.PlotMst on PlotMst.PlotId = PurcChlnMst.PlotId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.ChamberMst on ChamberMst.ChamberId = PurcChlnDet.ChamberId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.ItemDet  on ItemDet.ItemDetId = PurcChlnDet.ItemDetId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemDet.UnitId "
				+ " left join ( "
				+ " select isnull(SaleChlnDet.SaleChlnId,0) SaleChlnId,isnull(SaleChlnDet.PurcChlnDetId,0) PurcChlnDetId, "
				+ " isnull(SaleChlnDet.Qty,0) Qty,isnull(SaleChlnDet.Remarks,'') Remarks, "
				+ " isnull(SaleChlnMst.CadNo,'')  OutwrdCadNo,isnull(SaleChlnMst.Remark,'')  OutwrdRemark, "
				+ " isnull(OutwrdVehicleMst.VehicleNumber,'') OutwrdVehicleNo, "
				+ " isnull(SaleChlnDet.Weight,0) Weight " 
				+ " from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst OutwrdVehicleMst on OutwrdVehicleMst.VehicleId = SaleChlnMst.VehicleId "
				+ " where convert(date,SaleChlnMst.ChlDt,106) <= " + AsonDate.Tostring().v2c("D") + " "
				+ " ) SaleChlnDet "
				+ " on SaleChlnDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId "
			    + " left join ( "
				+ " select isnull(SaleChlnDet.PurcChlnDetId,0) PurcChlnDetId, "
				+ " isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight " 
				+ " from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId "
				+ " where convert(date,SaleChlnMst.ChlDt,106) <= " + AsonDate.Tostring().v2c("D") + " "
				+ " group by isnull(SaleChlnDet.PurcChlnDetId,0) ) SaleChlSumm "
				+ " on SaleChlSumm.PurcChlnDetId = PurcChlnDet.PurcChlnDetId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId "
				+ " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleChlnMst.DAccId"
				+ WhereClause 
				+ " order by isnull(PurcChlnDet.PurcChlnDetId,0)" ;
	
			// BaseClass.FillTable loads the result from the local database. With no rows, the
			// method ends with Record Not Found and sends nothing.
			DataTable DT=new DataTable();
			BaseClass.FillTable(DT,Qry);
			if(DT.Rows.Count > 0)
			{
				try
				{
					using (DataTable Login = new DataTable())
					{
						string EntryEmail = "";
						string DbName = "";
						string CompName = "";
						// Reads ExRCMCNo and CompName for the current database from CompMst in the
						// common database, skipping rows with an empty ExRCMCNo. Single quotes in
						// the name are doubled so the value stays inside the SQL literal. Only the
						// first row is used.
						string CMSQry = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName " +
							" from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
							" where isnull(Dbname,'') = '" + GlobalVars.gCurDatabase.Replace("'", "''") + "' and  " +
							" isnull(EXRCMCNo,'') <> '' and DbName = '" + GlobalVars.gCurDatabase.Replace("'", "''") + "' ";
						BaseClass.FillTable(Login, CMSQry);
						// There is no else branch when no CompMst row qualifies. In that case
						// nothing is sent, no message appears, and the 'Transferred' progress text
						// is still shown.
						if (Login.Rows.Count > 0)
						{
							EntryEmail =Convert.ToString(Login.Rows[0]["ExRCMCNo"]);
							DbName = GlobalVars.gCurDatabase;
							CompName = Convert.ToString(Login.Rows[0]["CompName"]) ;
							using (DataTable DTCompMst = new DataTable())
							{
								// The target compmst must hold a row whose entryemail equals the
								// local ExRCMCNo and whose compyeardbname equals the current
								// database. Its compid scopes the delete and every inserted row.
								string Qr = " Select * from compmst where entryemail = '" + EntryEmail.Replace("'", "''") + "' " +
									" and compyeardbname = '" + DbName.Replace("'", "''") + "' ";
								FillTablePHPSwift(DTCompMst, Qr);
								if (DTCompMst.Rows.Count > 0)
								{
									int CompId = DTCompMst.Rows[0]["compid"].ToInt32();
									string sentryemail = Convert.ToString(DTCompMst.Rows[0]["entryemail"]).Trim() ;
									string scompname = Convert.ToString(DTCompMst.Rows[0]["compname"]);
									string scompyeardbname = Convert.ToString(DTCompMst.Rows[0]["compyeardbname"]).Trim();
									string scompmaindb = Convert.ToString(DTCompMst.Rows[0]["compmaindb"]);
									string CDbName = DbName.ToString().Trim().ToUpper();
									string CEntryEmail = EntryEmail.ToString().Trim().ToUpper();
									// Both pairs are compared trimmed and upper-cased, so case and
									// surrounding spaces do not matter. Any mismatch shows the
									// message and returns before any delete.
									if (CEntryEmail == sentryemail.ToString().Trim().ToUpper() && CDbName == scompyeardbname.ToString().Trim().ToUpper())
									{
										try
										{
											using (DataTable DT1 = new DataTable())
											{
												// Prior coldmst rows for this entryemail and compid
												// are deleted first, so a rerun replaces the
												// company's data rather than duplicating it. If
												// ExecutePHPSwift returns false, the method returns
												// with nothing inserted.
												string Chk = " Select entryemail,compid from coldmst where entryemail = '"
													+ EntryEmail.Replace("'", "''") + "' and compid = " + CompId.ToString() + " group by entryemail,compid";
												FillTablePHPSwift(DT1, Chk);
												if (DT1.Rows.Count > 0)
												{
													string Qr1 = "Delete From coldmst Where entryemail = '" + sentryemail.Replace("'", "''") + "' and "
															+ " compid = " + CompId.ToString();
													if (!ExecutePHPSwift(Qr1))
														return;
												}
											}
										}
										catch (Exception APException)
										{
											// Errors in the check or delete are shown and end the
											// method without being rethrown, unlike in the outer
											// catch.
											MessageBox.Show(APException.Message);
											return;
										}
										// This column list sets the order each values tuple below
										// must follow. A change on one side needs the same change
										// on the other.
										string AddQry = "Insert into coldmst(EntryId,EntryEmail,CompId,BookName,AccId,AgentId,"
														+ "CompName,CompCode,AccName,DelParty,AgentName,SrNoChr,SerialDt,ChlDt,OutwardNoChr,LotNo,ItemName, "
														+ "PartyLot,Vakkal,ChamberLocation,CadNo,OutwrdCadNo,Qty,Weight,OutQty,OutWeight,BalQty,"
														+ "BalWeight,NetBalQty,VehicleNo,OutwardLrDt,OutwardChlDt,InwGridRemarks,InwRemark,"
														+ "OutwrdRemark,OutGridRemarks) Values ";
										foreach (DataRowView row in DT.DefaultView)
										{
											// n is sent as EntryId and stays 0 for every row.
											int n = 0;
											string SrNoChr = row["SrNoChr"].Tostring();
											DateTime SerialDt = row["SerialDt"].ToDateTime();
											DateTime ChlDt = row["ChlDate"].ToDateTime();
											string OutwardNoChr = row["OutwardNoChr"].Tostring();
											string LotNo = row["LotNo"].Tostring();
											string ItemName = row["ItemName"].Tostring();
											string PartyLot = row["PartyLot"].Tostring();
											string Vakkal = row["Vakkal"].Tostring();
											string ChamberLocation = row["ChamberLocation"].Tostring();
											double Qty = row["Qty"].ToDouble();
											double Weight = row["Weight"].ToDouble();
											double OutQty = row["OutQty"].ToDouble();
											double OutWeight = row["OutWeight"].ToDouble();
											double BalQty = row["BalQty"].ToDouble();
											double BalWeight = row["BalWeight"].ToDouble();
											double NetBalQty = row["NetBalQty"].ToDouble();
											string OutwrdVehicleNo = row["OutwrdVehicleNo"].Tostring();
											string OutwardLrNo = row["OutwardLrNo"].Tostring();
											// OutwardLrDt and ChlDt come back as text in SQL
											// Server style 3 (dd/mm/yy) and are turned back into
											// dates by ToDateTime. For a line with no outward
											// challan, they are NULL in the result.
											DateTime OutwardLrDt = row["OutwardLrDt"].ToDateTime();
											DateTime OutwardChlDt = row["ChlDt"].ToDateTime();
											string CADNo = row["CADNo"].Tostring();
											string OutwrdCadNo = row["OutwrdCadNo"].Tostring();
											string InwRemark = row["InwRemark"].Tostring();
											string OutwrdRemark = row["OutwrdRemark"].Tostring();
											string InwGridRemarks = row["InwGridRemarks"].Tostring();
											string OutGridRemarks = row["OutGridRemarks"].Tostring();
											string BookName = row["BookName"].Tostring();
											int AccId = row["AccId"].ToInt32();
											int AgentId = row["AgentId"].ToInt32();
											string AgentName = row["AgentName"].Tostring();
											string AccName = row["AccName"].Tostring();
											string DelParty = row["DelParty"].Tostring();
											// CompName1 and CompCode come from the logged-in
											// company globals rather than from the target compmst.
											string CompName1 = GlobalVars.gcCompName;
											string CompCode = GlobalVars.gcCompCode;
											// Text values go through v2c with "C" and dates with
											// "D"; numbers are appended unquoted. Every tuple ends
											// with a comma.
											AddQry = AddQry + "(" + n + ","
												+ sentryemail.v2c("C") + "," + CompId + "," + BookName.v2c("C") + "," + AccId + "," + AgentId + ","
												+ CompName1.v2c("C") + "," + CompCode.v2c("C") + "," + AccName.v2c("C") + "," + DelParty.v2c("C") + "," + AgentName.v2c("C") + ","
												+ SrNoChr.v2c("C") + "," + SerialDt.Tostring().v2c("D") + "," + ChlDt.Tostring().v2c("D") + ","
												+ OutwardNoChr.v2c("C") + "," + LotNo.v2c("C") + "," + ItemName.v2c("C") + "," + PartyLot.v2c("C") + ","
												+ Vakkal.v2c("C") + "," + ChamberLocation.v2c("C") + "," + CADNo.v2c("C") + "," + OutwrdCadNo.v2c("C") + ","
												+ Qty + "," + Weight + "," + OutQty + "," + OutWeight + "," + BalQty + "," + BalWeight + "," + NetBalQty + ","
												+ OutwrdVehicleNo.v2c("C") + "," + OutwardLrDt.Tostring().v2c("D") + "," + OutwardChlDt.Tostring().v2c("D") + ","
												+ InwGridRemarks.v2c("C") + "," + InwRemark.v2c("C") + "," + OutwrdRemark.v2c("C") + "," + OutGridRemarks.v2c("C")
												+ "),";
										}
										if (AddQry != "")
										{
											// The header is never empty and at least one tuple was
											// added, so Remove strips only the final comma. The
											// timestamp below is written only when this insert
											// reports success.
											string SQRY = AddQry.Remove(AddQry.Length - 1);
											if (!ExecutePHPSwift(SQRY))
												return;
											using (DataTable DT2 = new DataTable())
											{
												// entryupdatemst keeps one row per entryemail and
												// report name. An existing row gets its entrydate
												// set to the local current time in yyyy-MM-dd
												// HH:mm:ss form; otherwise a new row is inserted.
												DateTime Dt = System.DateTime.Now;
												string fm = "yyyy-MM-dd HH:mm:ss";
												string reportname = "coldmst";
												string Qr2 = " Select * from entryupdatemst where entryemail = '" + EntryEmail.Replace("'", "''") + "' " +
															 " and reportname = '" + reportname + "' ";
												FillTablePHPSwift(DT2, Qr2);
												if (DT2.Rows.Count > 0)
												{
													string Qr3 = " Update entryupdatemst set entrydate = '" + Dt.ToString(fm) + "' " +
																 " where entryemail = '" + sentryemail.Replace("'", "''") + "' " +
																 " and reportname = '" + reportname + "' ";
													ExecutePHPSwift(Qr3);
												}
												else
												{
													string Qr4 = " Insert into entryupdatemst " +
														" (entryemail,reportname,entrydate) Values(" +
														sentryemail.v2c("C") + "," + reportname.v2c("C") + ",'" + Dt.ToString(fm) + "' )";
													ExecutePHPSwift(Qr4);
												}
											}
											// Adds this transfer's line, followed by a blank line,
											// to the SuccessMsg shared with the other transfer
											// methods.
											SuccessMsg = SuccessMsg + "Upload InwOutDet Data Successfully.\n\n";
										}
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
					}
				}
				catch (Exception ee)
				{
					// Exceptions that reach here are shown and rethrown, so the progress text
					// below is not updated and the caller sees the error.
					MessageBox.Show(ee.Message, "Alert Message!");
					throw;
				}
				txtProgBar.Text = "...InwOutDet Data Transferred...";
				txtProgBar.Refresh();
			}
			else
			{
				MessageBox.Show("Record Not Found !!!","Alert Message!");
			}
		}
        #endregion
    }

}
