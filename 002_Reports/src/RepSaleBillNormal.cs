/*
 * Builds a sale invoice register from the user's filters and shows it in the inherited report
 * grid. On load, RepOptionsLoad fills the book, company, account and city pick lists and sets the
 * period to the financial year. btnShow_Click reads the filters into fields and builds one shared
 * WHERE clause. It then runs one SELECT per chosen company database, joins them with Union All,
 * wraps them in an outer query ordered by invoice number, and adds sum rows, title rows and a
 * grand total around the grid binding. Two cell handlers write LrNo or LrDt edits straight back to
 * SaleMst.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;
using Liabrary;

using Xceed.Grid  ;

namespace Reports
{
	public class RepSaleBillNormal : RepOptions
	{
    /// <summary>
    /// Period bounds. They are set on load from the financial year and read again from the date
    /// boxes on every Show click. They feed both the WHERE clause and the third title row.
    /// </summary>
    private DateTime FDate;
    private DateTime TDate;
    /// <summary>
    /// Invoice number range. The number filter is applied only when both values are above 0.
    /// </summary>
    private int nFInvNo;
    private int nTInvNo;

    private System.ComponentModel.IContainer components = null;

    Liabrary.ZalverioCheckBox chkOpening;
    Liabrary.ZalverioRadioButton rboPending;
    Liabrary.ZalverioRadioButton rboClose;
    Liabrary.ZalverioRadioButton rboAll;
    Liabrary.ZalverioLabel zalverioLabel1;
    Liabrary.ZalverioMaskTextBox txtFDate;
    Liabrary.ZalverioMaskTextBox txtTDate;
    Liabrary.ZalverioLabel zalverioLabel2;
    Liabrary.ZalverioMultiCombo cboAccId;
    Liabrary.ZalverioMultiCombo cboBookId;
    Liabrary.ZalverioLabel zalverioLabel9;
    Liabrary.ZalverioLabel zalverioLabel6;
    Liabrary.ZalverioMultiCombo cboCityId;
    Liabrary.ZalverioLabel zalverioLabel13;

    Liabrary.ZalverioTextBox txtInvChr;
    Liabrary.ZalverioLabel zalverioLabel10;
    Liabrary.ZalverioTextBox txtTInvNo;
    Liabrary.ZalverioTextBox txtFInvNo;
    Liabrary.ZalverioLabel zalverioLabel8;
    Liabrary.ZalverioMultiCombo cboCompId;
    Liabrary.ZalverioLabel zalverioLabel15;
    private System.Windows.Forms.CheckBox chkOnlyGenSale;


    /// <summary>
    /// Comma-joined id lists from the multi-select combos, plus the trimmed invoice prefix, all
    /// rebuilt on each Show click. An empty string means no filter on that field.
    /// </summary>
    string BookIds = "";
    string AccIds = ""; 
    string CityIds = "";
    string cInvChr = "";

    #region Windows Form Designer generated code

    public RepSaleBillNormal()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }
    /// <summary>
    /// Wired to Load in InitializeComponent. The base-class XML combo fill runs before
    /// RepOptionsLoad binds the pick lists.
    /// </summary>
    private void frmGridLedger_Load(object sender, System.EventArgs e)
    {
      base.FillComboFromXml(false);
      RepOptionsLoad();
    }


    /// <summary>
    /// Each pick-list query returns a ColChk column set to 0. btnShow_Click later reads ColChk = 1
    /// from the company list's DataSource to find the ticked companies.
    /// </summary>
    private void RepOptionsLoad()
    {
      // All is the default, so neither the closed nor the pending status clause is added unless
      // the user changes it.
      rboAll.Checked = true;

      DataTable dtcollist = new DataTable();
      // Books are accounts whose type is not one of the listed types, sorted by name. NULL names
      // become '' and NULL ids become 0.
      string strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                      " where AccMst.AccType Not In ('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') " +
                      " order by isnull(AccMst.AccName,'')";
      BaseClass.FillTable(dtcollist, strsql);
      cboBookId.DisplayMember = "BookName";
      cboBookId.ValueMember = "BookId";
      cboBookId.DataSource = dtcollist;
      cboBookId.SelectedIndex = -1;

			DataTable dtcollist1 = new DataTable();
      // Offers only the companies in the common database whose FromDate falls in the same calendar
      // year as the current financial year's start.
      strsql =                "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,FromDate,isnull(CompSymbol,'') CompSymbol, isnull(CompMst.DbName,'') DbName, isnull(CompMst.CompId,0) CompId " +
                             "From " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                              "where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString() + " " +
                              "order by isnull(CompMst.CompName,'')";
      BaseClass.FillTable(dtcollist1, strsql);
    

			cboCompId.DisplayMember = "CompName";
      cboCompId.ValueMember = "CompId";

			cboCompId.DataSource = dtcollist1;
      cboCompId.SelectedIndex = -1;

      DataTable dtcollist2 = new DataTable();
      // Address joins block, landmark, street, area and city with single spaces. A missing part
      // leaves an empty slot, so the text can contain doubled spaces.
      strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
              " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
              " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
              " order by isnull(AccMst.AccName,'')";
      BaseClass.FillTable(dtcollist2, strsql);
      cboAccId.DisplayMember = "AccName";
      cboAccId.ValueMember = "AccId";
      cboAccId.DataSource = dtcollist2;
      cboAccId.SelectedIndex = -1;

      DataTable dtcollist3 = new DataTable();
      strsql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
              " order by isnull(CityMst.CityName,'')";
      BaseClass.FillTable(dtcollist3, strsql);
      cboCityId.DisplayMember = "CityName";
      cboCityId.ValueMember = "CityId";
      cboCityId.DataSource = dtcollist3;
      cboCityId.SelectedIndex = -1;
  
      // Sets the period to the current financial year. The text is parsed back so that FDate and
      // TDate match what the boxes show.
      txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
      FDate = Extension.ToDateTime(txtFDate.Text);

      txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();      
      TDate = Extension.ToDateTime(txtTDate.Text);
    }


		/// <summary>
		/// Reads the filter boxes, builds the WHERE clause, queries every chosen company database
		/// and binds the result to the grid.
		/// </summary>
		private void btnShow_Click(object sender, System.EventArgs e)
    {
      FDate = Extension.ToDateTime(txtFDate.Text);
      TDate = Extension.ToDateTime(txtTDate.Text);
      nFInvNo = Extension.ToInt32(txtFInvNo.Text);
      nTInvNo = Extension.ToInt32(txtTInvNo.Text);
      cInvChr = Extension.Tostring(txtInvChr.Text).Trim();


      // Stops before any query when From exceeds To. For example, From 50 with To 0 also stops
      // here, since 50 > 0.
      if (nFInvNo > nTInvNo)
      {
        MessageBox.Show("From InvNo cannot be greater than To InvNo", "Alert Message!");
        return;
      }
      // Start Account

      AccIds = GetIds(cboAccId);
      //Initial condition for where        

			string strcond = " where isnull(SaleMst.Entry,'') = 'SALE'";
      string strBnkCond = " Where 1 = 1";

      // This replaces the whole base clause instead of adding to it. With the box ticked, rows are
      // chosen by Code GSAL and the Entry = 'SALE' test is no longer applied.
      if (chkOnlyGenSale.Checked == true)
      {
          strcond = " Where isnull(SaleMst.Code,'') = 'GSAL'";
      }

            // Each later filter is appended with And, so every chosen filter must hold together.
            if(AccIds != "")
            {
                strcond += " And AccMst.AccId In (" + AccIds + ")";
            }
			
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                strcond += " And SaleMst.BookId In (" + BookIds + ")" ;
            }

            // With no book chosen, the DRCT and DRSL codes are left out. Once any book is picked,
            // those codes are allowed through.
            if (BookIds == "")
            {
                strcond += " And isnull(SaleMst.Code,'') not In ('DRCT', 'DRSL')";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                strcond += " And AccMst.CityId In (" + CityIds + ")";
            }

            // The period filter is added only when both parsed years are after 1911; otherwise no
            // date limit applies at all. InvDt is compared after convert(date, ...), so its time
            // part does not affect the range.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With Opening ticked, rows with Code OPEN pass whatever their date, alongside the
                // rows inside the period.
                if (chkOpening.Checked)
                {
                    strcond += " And ( isnull(SaleMst.Code,'') In('OPEN') or  convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
                    strBnkCond += " And ( isnull(SaleMst.Code,'') In('OPEN') or  convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
                }
                else
                {
                    strcond += " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") ;
                    strBnkCond += " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
                }
            }
       
            // For example, From 10 To 25 keeps invoices 10 through 25 inclusive. If either value
            // is 0, no number range is applied.
            if (nFInvNo > 0 && nTInvNo > 0)
            {
                strcond += " And ( isnull(SaleMst.InvNo,0) Between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + ")";
            }

            // The trimmed prefix must equal SaleMst.InvChr exactly, with NULL treated as ''.
            if (cInvChr != "")
            {
                strcond += " And isnull(SaleMst.InvChr,'') = " + BaseClass.v2c(cInvChr, "C");
            }

            // Close keeps Status 'C'. Pending keeps every other status, including NULL, because
            // isnull turns NULL into ''. All adds neither clause.
            if (rboClose.Checked == true)
            {
                strcond += " And isnull(SaleMst.Status,'') = 'C'";
            }

            if (rboPending.Checked == true)
            {
                strcond += " And isnull(SaleMst.Status,'') <> 'C'";
            }

            // Each entry is {database name, FromDate text, company symbol}. Only rows ticked with
            // ColChk = 1 in the company list are taken.
            List<string[]> lstCompList = new List<string[]>();
        foreach (System.Data.DataRow dr in ((DataTable)cboCompId.DataSource).Rows)
        {
            if (Extension.ToInt32(dr["ColChk"]) == 1)
            {
                string[] sArr = { Extension.Tostring(dr["DbName"]).Trim(), Extension.Tostring(dr["FromDate"]), Extension.Tostring(dr["CompSymbol"]).Trim()};
                lstCompList.Add(sArr);
            }
        }

        // With no company ticked, the list falls back to the current database, the financial-year
        // start and the company code, so the union loop always runs at least once.
        if (lstCompList.Count == 0)
        {
            string[] sArr = { GlobalVars.gCurDatabase, Extension.Tostring(GlobalVars.FyStartDate), GlobalVars.gcCompCode };
            lstCompList.Add(sArr);
        }
		
        // In each bank field pair, element 0 is the BankDet column that is summed per AdjBillId.
        // Element 1 is its alias, used by the outer select and the sum rows.
        List<string[]> OrgBankLstFlds = BaseClass.GetAdLsFldsBank(" where 1 = -1");
        string strCols = "";
        string strCols1 = "";
        string xsum = "";
        string xIC = "";
        
        // xsum goes into the grouped BankDet subquery, strCols reads the summed alias back in each
        // company select, and xIC lists the same alias for the outer select. All three must
        // produce the same alias, or the outer query cannot find the column.
        foreach (string[] sArr in OrgBankLstFlds)
        {
            xsum += " Round( isnull(sum(BankDet." + sArr[0] + "),0),2) as [" + Extension.Tostring(sArr[1]).Trim()+ "],";
            strCols += "isnull(BankDet." + sArr[1] + ",0) as [" + Extension.Tostring(sArr[1]).Trim() + "],";
            xIC += " A." + Extension.Tostring(sArr[1]).Trim() + ",";
            strCols1 += "isnull(BankDet." + sArr[1] + ",0),";
        }


        // Extra SaleMst fields: element 0 is the column and element 1 is its display alias.
        List<string[]> OrgLstFlds = BaseClass.GetAdLsFlds("SaleMst", " where 1 = -1");
        string strCols2 = "";
        string strCols3 = "";
        string xsum2 = "";
        string strCols4 = "";
        string strCols5 = "";
        string xIC2 = "";
        string xIC3 = "";

        foreach (string[] sArr in OrgLstFlds)
        {
            // Each extra field has a percentage partner. Its column name is the first eight
            // characters of the field's column plus Perc; for example, AbcdefghAmt pairs with
            // AbcdefghPerc. Its alias is the field's alias plus Perc. A column name shorter than
            // eight characters makes Substring throw.
            string sFld1 = sArr[0].Substring(0, 8) + "Perc";
            string sFld2 = sArr[1] + "Perc";

            strCols2 += " Round( isnull(SaleMst." + sArr[0] + ",0),2) as [" + Extension.Tostring(sArr[1]).Trim() + "],";
            strCols4 += " Round( isnull(SaleMst." + sFld1 + ",0),2) as [" + Extension.Tostring(sFld2).Trim() + "],";
            strCols3 += "isnull(SaleMst." + sArr[0] + ",0),";
            strCols5 += "isnull(SaleMst." + sFld1 + ",0),";
        
            // xIC2 and xIC3 list the aliases made by strCols2 and strCols4, in the same order, for
            // the outer select.
            xIC2 += " A." + Extension.Tostring(sArr[1]).Trim() + ",";
            xIC3 += " A." + Extension.Tostring(sFld2).Trim() + ",";
        }

        bool isFirstRec = true;
        string sSql = "";

        // The outer select fixes the column order shown in the grid. RndOff is BillAmt minus
        // TGAmt, rounded to 2 places; for example, 1000.00 - 999.62 gives 0.38. State, which the
        // inner select returns, is not carried out to the grid.
        sSql = "Select A.BookName,A.SerialNo,A.InvNo,A.InvChr, A.InvDate,A.TaxType,A.AccName, A.Pan, A.NewGstNo, A.GstGAmt,Round(A.BillAmt-A.TGAmt,2) RndOff, A.Pcs, A.Qty,A.Weight,A.AvgRate, " +
                        " A.TAmt,A.TAddAmt,A.TDiscAmt,A.TDisc1Amt,A.TDisc2Amt, A.TVatAmt,A.TCessAmt,A.TGAmt, A.TSGstAmt,A.TCGstAmt,A.TIGstAmt, A.LessAmt,A.AddAmt,A.BillAmt, A.TGstAmt, A.TCSPer,A.TCSAmt,A.FinalAmt," + xIC2  + xIC3 + xIC +
                        " A.City,  A.Status, A.Code,A.Entry,A.FormName,A.RecordId, A.MonthName,A.CompCode, A.UserName From (";
                                
        
        // Builds one SELECT per company database, each with the same strcond. isFirstRec keeps
        // Union All off the front, so two companies give SELECT ... Union All SELECT ....
        foreach (string[] strDinfo in lstCompList)
        {
            string dbName = Extension.Tostring(strDinfo[0]).Trim();
            DateTime dtCompDt = Extension.ToDateTime(strDinfo[1]);
            string CompCode = Extension.Tostring(strDinfo[2]).Trim();

            if (isFirstRec == false)
            {
                sSql += " Union All ";
            }

            // SaleDet is summed per SaleId first, so each invoice yields one row; AvgRate is the
            // rounded average of its line rates. NewGstNo shows only when InvDt is on or after the
            // account's NewGstDate. MonthName puts a two-digit financial-month number before the
            // month name: April to December become 01 to 09 and January to March become 10 to 12.
            // For example, May gives 02-May and January gives 10-January, so sorting by this text
            // follows the financial year.
            sSql += " Select  isnull(BookMst.AccName,'') BookName,isnull(SaleMst.SerialNo,0) SerialNo,isnull(SaleMst.InvNo,0) InvNo, isnull(SaleMst.InvChr,'') InvChr,SaleMst.InvDt InvDate, isnull(SaleMst.TaxType,'')  TaxType,isnull(AccMst.AccName,'') AccName, isnull(AccMst.Pan,'') Pan, case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, " +
                " isnull(SaleMst.TAmt, 0) TAmt,isnull(SaleMst.TAddAmt, 0) TAddAmt,isnull(SaleMst.TDiscAmt, 0) TDiscAmt, isnull(SaleMst.TDisc1Amt, 0) TDisc1Amt,isnull(SaleMst.TDisc2Amt, 0) TDisc2Amt, " +
                " isnull(SaleMst.TVatAmt, 0) TVatAmt,isnull(SaleMst.TCessAmt, 0) TCessAmt,isnull(SaleMst.TGAmt, 0) TGAmt, isnull(SaleMst.TSGstAmt, 0) TSGstAmt,isnull(SaleMst.TCGstAmt, 0) TCGstAmt,isnull(SaleMst.TIGstAmt, 0) TIGstAmt, " +
                " isnull(SaleMst.TSGstAmt, 0) + isnull(SaleMst.TCGstAmt, 0) + isnull(SaleMst.TIGstAmt, 0) TGstAmt, isnull(SaleMst.TCSPer, 0) TCSPer, " +
                " isnull(SaleMst.TCSAmt, 0) TCSAmt,isnull(SaleMst.LessAmt, 0) LessAmt,isnull(SaleMst.AddAmt, 0) AddAmt,isnull(SaleMst.NetAmt, 0) BillAmt, isnull(SaleMst.FinalAmt, 0) FinalAmt, " +
                " isnull(SaleDet.GstGAmt, 0) GstGAmt,isnull(SaleDet.Pcs, 0) Pcs, isnull(SaleDet.Qty, 0) Qty, isnull(SaleDet.Weight, 0) Weight, Round(isnull(SaleDet.Rate, 0), 2) AvgRate, " +
                " isnull(CityMst.CityName, '') City,isnull(StateMst.StateName, '') State,isnull(SaleMst.Code, '') Code,isnull(SaleMst.Entry, '') Entry, " +
                " isnull(AdjBillMst.FormName, '') FormName,isnull(AdjBillMst.RecordId, 0) RecordId, " +
                " isnull(SaleMst.Status, '') Status, " + strCols2 + strCols4 + strCols + " " +
                " convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then RIGHT(CONCAT('0',(Month(SaleMst.InvDt) - 3)),2) else " +
                " RIGHT(CONCAT('0',(Month(SaleMst.InvDt) + 9)),2) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName," +
                " " + BaseClass.v2c(CompCode, "C") + " as CompCode, isnull(UserMst.Username,'') Username From " + dbName + ".dbo.SaleMst " +
                " left join(select isnull(SaleDet.SaleId, 0) SaleId, isnull(sum(SaleDet.GstGAmt), 0) GstGAmt, isnull(sum(SaleDet.Pcs), 0) Pcs, isnull(sum(SaleDet.Qty), 0) Qty, " +
                " isnull(sum(SaleDet.Weight), 0) Weight, Round(isnull(avg(SaleDet.Rate), 0), 2) Rate, isnull(Sum(SaleDet.PRate), 0) PRate" +
                " from " + dbName + ".dbo.SaleDet group by isnull(SaleDet.SaleId, 0)) SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                " left join " + dbName + ".dbo.TableMst on TableMst.TableId = SaleMst.TableId " +
                " left join " + dbName + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId  " +
                "                                       And AdjBillMst.Entry = SaleMst.Entry And AdjBillMst.Code = SaleMst.Code " +
                " left join ( select " + xsum + " isnull(AdjBillMst.AdjBillId,0) AdjBillId " +
                "              From " + dbName + ".dbo.BankDet " +
                "             left join " + dbName + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId " +
                "             group by isnull(AdjBillMst.AdjBillId,0) ) BankDet on BankDet.AdjBillId = AdjBillMst.AdjBillId " +
                " left join " + dbName + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                " left join " + dbName + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                " left join " + dbName + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                " left join " + dbName + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId" +
                " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleMst.CrtBy" + strcond;
            isFirstRec = false;
        }

        // Closes the derived table A. Rows from all companies are ordered together by invoice
        // number, so equal numbers from different companies sit side by side.
        sSql += " ) as A  order by isnull(A.InvNo,0)";
        
        DataTable reptable = new DataTable();
        BaseClass.FillTable(reptable, sSql);

        base.GetCustomFields(reptable);

        //Set TitleRows //  default text, default font, default font size, default forecolor , horizontal alignment (left,center,right) 

        SumRowGroupColorName = "LightBlue";

        // Each entry is {field name, aggregate, format}. The field names must match column aliases
        // in reptable.
        SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "RndOff", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "TAmt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "TDiscAmt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "TDisc1Amt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "TDisc2Amt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "TGstAmt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "TGAmt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
        SumRowFieldNames.Add(new string[] { "TCSAmt", "Sum", "0.00" });

        // The extra SaleMst fields and bank fields get sums under their aliases. The Perc columns
        // get no sum.
        foreach (string[] sArr in OrgLstFlds)
        {
            SumRowFieldNames.Add(new string[] { Extension.Tostring(sArr[1]).Trim(), "Sum", "0.00" });
        }

        foreach (string[] sArr in OrgBankLstFlds)
        {
            SumRowFieldNames.Add(new string[] { Extension.Tostring(sArr[1]).Trim(), "Sum", "0.00" });
        }

        // The three title rows are the company name in upper case, the two address lines joined by
        // a space, and the period text.
        string sTitle1 = GlobalVars.gcCompName.ToUpper();
        string sTitle2 = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
        string sTitle3 = "Sale Invoice For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

        TitleRows.Add(new string[] { sTitle1, "verdana", "20", "Black", "", "Bold" });
        TitleRows.Add(new string[] { sTitle2, "Arial New", "15", "Black", "", "Bold" });
        TitleRows.Add(new string[] { sTitle3, "Arial New", "10", "Black", "", "" });
                
        // Keep this order: group-by reset, layout load with true, data binding, layout load with
        // false, then the grand total row.
        ResetGroupBy(ref reptable, null);
        SetGridLayoutFromXMLString(true);
        gridControl1.SetDataBinding(reptable.DefaultView, string.Empty);
        SetGridLayoutFromXMLString(false);
        SetGrandTotalRow();
    }

    /// <summary>
    /// Same pattern as the LrNo handler: the cell value is parsed as a date and written to
    /// SaleMst.LrDt for the row's RecordId.
    /// </summary>
    private void RepSaleBillNormalLrDt_ValueChanged(object sender, System.EventArgs e)
    {
      DataCell cell = sender as DataCell;
      // Ignores other senders, read-only cells, other columns and cells that are not current, so
      // only an edit of the current LrDt cell leads to an update.
      if (cell == null || cell.ReadOnly || cell.FieldName != "LrDt" || !cell.IsCurrent)
        return;

      CellRow row = cell.ParentRow;

      if (row == null)
      {
        return;
      }


      // The invoice is located through the RecordId column; without that column, nothing is
      // written.
      if (row.ParentGrid.Columns["RecordId"] != null)
      {
        DateTime xLrDt = Extension.ToDateTime(cell.Value);
        // RecordId comes from AdjBillMst.RecordId, which the query turns into 0 when no AdjBillMst
        // row matches.
        int recordId = Extension.ToInt32(row.Cells["RecordId"].Value);
        // The update runs against the current database, whichever company database the row was
        // read from.
        BaseClass.ExecuteSQL("update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set LrDt = " + BaseClass.v2c(Extension.Tostring(xLrDt), "D") + " Where isnull(SaleId,0) = " + recordId.ToString());
        MessageBox.Show("LrNo Update in Sale", "Alert Message!");
      }
    }

    /// <summary>
    /// Writes an edited LrNo cell back to SaleMst under the same checks as the LrDt handler.
    /// </summary>
    private void RepSaleBillNormal_ValueChanged(object sender, System.EventArgs e)
    {
      DataCell cell = sender as DataCell;
      if (cell == null || cell.ReadOnly || cell.FieldName != "LrNo" || !cell.IsCurrent)
        return;

      CellRow row = cell.ParentRow;

      if (row == null)
      {
        return;
      }

      if (row.ParentGrid.Columns["RecordId"] != null)
      {
        // LrNo is trimmed and upper-cased before it is stored.
        string xLrNo = Extension.Tostring(cell.Value).Trim().ToUpper();
        int recordId = Extension.ToInt32(row.Cells["RecordId"].Value);        
        // Like the LrDt update, this targets the current database and matches SaleId to the row's
        // RecordId.
        BaseClass.ExecuteSQL("update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set LrNo = " + BaseClass.v2c(xLrNo, "C") + " Where isnull(SaleId,0) = " + recordId.ToString());
        MessageBox.Show("LrNo Update in Sale", "Alert Message!");
      }
    }

    #endregion

    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
      Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
      Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
      Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
      Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
      Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
      this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
      this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
      this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
      this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
      this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
      this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
      this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
      this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
      this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
      this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
      this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
      this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
      this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
      this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
      this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
      this.txtTInvNo = new Liabrary.ZalverioTextBox(this.components);
      this.txtFInvNo = new Liabrary.ZalverioTextBox(this.components);
      this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
      this.txtInvChr = new Liabrary.ZalverioTextBox(this.components);
      this.cboCompId = new Liabrary.ZalverioMultiCombo(this.components);
      this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
      this.chkOnlyGenSale = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
      this.SuspendLayout();
      // 
      // btnShow
      // 
      this.btnShow.TabIndex = 13;
      this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
      // 
      // btnPreview
      // 
      this.btnPreview.TabIndex = 16;
      // 
      // btnSettings
      // 
      this.btnSettings.TabIndex = 14;
      // 
      // btnSaveSettings
      // 
      this.btnSaveSettings.TabIndex = 15;
      // 
      // zalverioLabel5
      // 
      this.zalverioLabel5.Location = new System.Drawing.Point(830, 52);
      // 
      // btnExcel
      // 
      this.btnExcel.TabIndex = 17;
      // 
      // btnHelp
      // 
      this.btnHelp.TabIndex = 18;
      // 
      // chkPrintAddress
      // 
      this.chkPrintAddress.Checked = true;
      this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
      // 
      // splitContainer1
      // 
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.chkOnlyGenSale);
      this.splitContainer1.Panel1.Controls.Add(this.cboCompId);
      this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
      this.splitContainer1.Panel1.Controls.Add(this.txtInvChr);
      this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
      this.splitContainer1.Panel1.Controls.Add(this.txtTInvNo);
      this.splitContainer1.Panel1.Controls.Add(this.txtFInvNo);
      this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
      this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
      this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
      this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
      this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
      this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
      this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
      this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
      this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
      this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
      this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
      this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
      this.splitContainer1.Panel1.Controls.Add(this.rboPending);
      this.splitContainer1.Panel1.Controls.Add(this.rboClose);
      this.splitContainer1.Panel1.Controls.Add(this.rboAll);
      this.splitContainer1.Size = new System.Drawing.Size(1070, 541);
      this.splitContainer1.SplitterDistance = 119;
      // 
      // dataRowTemplate1
      // 
      this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Minimum;
      this.dataRowTemplate1.Height = 22;
      this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
      // 
      // groupByRow1
      // 
      this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
      this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
      this.groupByRow1.OverrideUIStyle = true;
      // 
      // columnManagerRow1
      // 
      gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
      gradientStop1.Offset = 0D;
      gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
      gradientStop2.Offset = 1D;
      gradientMap1.GradientStops.Add(gradientStop1);
      gradientMap1.GradientStops.Add(gradientStop2);
      this.columnManagerRow1.GradientMap = gradientMap1;
      this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
      this.columnManagerRow1.OverrideUIStyle = true;
      // 
      // gridControl1
      // 
      this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
      this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
      this.visualGridElementStyle1.OverrideUIStyle = false;
      this.gridControl1.ClipCurrentCellSelection = true;
      this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
      this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
      this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
      this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
      this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
      this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
      this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
      this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
      this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
      this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
      this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
      this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
      this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
      this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
      this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
      this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
      this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
      this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
      this.gridControl1.Location = new System.Drawing.Point(0, 0);
      this.gridControl1.Name = "gridControl1";
      this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
      this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
      this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
      this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
      gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
      gradientStop3.Offset = 0D;
      gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
      gradientStop4.Offset = 1D;
      gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
      gradientMap2.GradientStops.Add(gradientStop3);
      gradientMap2.GradientStops.Add(gradientStop4);
      this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
      this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
      this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
      this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
      this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
      this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
      this.gridControl1.ShowFocusRectangle = true;
      this.gridControl1.Size = new System.Drawing.Size(1070, 421);
      this.gridControl1.TabIndex = 16;
      // 
      // rboPending
      // 
      this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.rboPending.AutoSize = true;
      this.rboPending.Location = new System.Drawing.Point(978, 74);
      this.rboPending.Name = "rboPending";
      this.rboPending.Size = new System.Drawing.Size(71, 19);
      this.rboPending.TabIndex = 59;
      this.rboPending.TabStop = true;
      this.rboPending.Text = "Pending";
      this.rboPending.UseVisualStyleBackColor = true;
      // 
      // rboClose
      // 
      this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.rboClose.AutoSize = true;
      this.rboClose.Location = new System.Drawing.Point(918, 74);
      this.rboClose.Name = "rboClose";
      this.rboClose.Size = new System.Drawing.Size(56, 19);
      this.rboClose.TabIndex = 58;
      this.rboClose.TabStop = true;
      this.rboClose.Text = "Close";
      this.rboClose.UseVisualStyleBackColor = true;
      // 
      // rboAll
      // 
      this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.rboAll.AutoSize = true;
      this.rboAll.Location = new System.Drawing.Point(872, 74);
      this.rboAll.Name = "rboAll";
      this.rboAll.Size = new System.Drawing.Size(38, 19);
      this.rboAll.TabIndex = 57;
      this.rboAll.TabStop = true;
      this.rboAll.Text = "All";
      this.rboAll.UseVisualStyleBackColor = true;
      // 
      // chkOpening
      // 
      this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.chkOpening.AutoSize = true;
      this.chkOpening.Location = new System.Drawing.Point(664, 69);
      this.chkOpening.Name = "chkOpening";
      this.chkOpening.Size = new System.Drawing.Size(100, 19);
      this.chkOpening.TabIndex = 85;
      this.chkOpening.Text = "With Opening";
      this.chkOpening.UseVisualStyleBackColor = true;
      // 
      // zalverioLabel1
      // 
      this.zalverioLabel1.AutoSize = true;
      this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
      this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.zalverioLabel1.Location = new System.Drawing.Point(147, 13);
      this.zalverioLabel1.Name = "zalverioLabel1";
      this.zalverioLabel1.Size = new System.Drawing.Size(20, 13);
      this.zalverioLabel1.TabIndex = 89;
      this.zalverioLabel1.Text = "To";
      // 
      // txtFDate
      // 
      this.txtFDate.BackColor = System.Drawing.Color.White;
      this.txtFDate.DataType = Liabrary.enumDataType.Date;
      this.txtFDate.DisplayFormat = "";
      this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.txtFDate.Location = new System.Drawing.Point(60, 8);
      this.txtFDate.Mask = "00/00/0000";
      this.txtFDate.Name = "txtFDate";
      this.txtFDate.Size = new System.Drawing.Size(85, 23);
      this.txtFDate.TabIndex = 0;
      // 
      // txtTDate
      // 
      this.txtTDate.BackColor = System.Drawing.Color.White;
      this.txtTDate.CurrentDateTime = true;
      this.txtTDate.DataType = Liabrary.enumDataType.Date;
      this.txtTDate.DisplayFormat = "";
      this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
      this.txtTDate.Location = new System.Drawing.Point(170, 8);
      this.txtTDate.Mask = "00/00/0000";
      this.txtTDate.Name = "txtTDate";
      this.txtTDate.Size = new System.Drawing.Size(88, 23);
      this.txtTDate.TabIndex = 1;
      // 
      // zalverioLabel2
      // 
      this.zalverioLabel2.AutoSize = true;
      this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
      this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.zalverioLabel2.Location = new System.Drawing.Point(22, 13);
      this.zalverioLabel2.Name = "zalverioLabel2";
      this.zalverioLabel2.Size = new System.Drawing.Size(36, 13);
      this.zalverioLabel2.TabIndex = 88;
      this.zalverioLabel2.Text = "From";
      // 
      // cboAccId
      // 
      this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboAccId.BackColor = System.Drawing.Color.White;
      this.cboAccId.ColsToDisp = 0;
      this.cboAccId.Database = Liabrary.enumDatabase.Current;
      this.cboAccId.EntityName = "";
      this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.cboAccId.FormattingEnabled = true;
      this.cboAccId.Location = new System.Drawing.Point(60, 62);
      this.cboAccId.Name = "cboAccId";
      this.cboAccId.Size = new System.Drawing.Size(198, 24);
      this.cboAccId.TabIndex = 3;
      // 
      // cboBookId
      // 
      this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboBookId.BackColor = System.Drawing.Color.White;
      this.cboBookId.ColsToDisp = 0;
      this.cboBookId.Database = Liabrary.enumDatabase.Current;
      this.cboBookId.EntityName = "";
      this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.cboBookId.FormattingEnabled = true;
      this.cboBookId.Location = new System.Drawing.Point(60, 35);
      this.cboBookId.Name = "cboBookId";
      this.cboBookId.Size = new System.Drawing.Size(198, 24);
      this.cboBookId.TabIndex = 2;
      // 
      // zalverioLabel9
      // 
      this.zalverioLabel9.AutoSize = true;
      this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
      this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.zalverioLabel9.Location = new System.Drawing.Point(20, 40);
      this.zalverioLabel9.Name = "zalverioLabel9";
      this.zalverioLabel9.Size = new System.Drawing.Size(36, 13);
      this.zalverioLabel9.TabIndex = 112;
      this.zalverioLabel9.Text = "Book";
      // 
      // zalverioLabel6
      // 
      this.zalverioLabel6.AutoSize = true;
      this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
      this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.zalverioLabel6.Location = new System.Drawing.Point(6, 67);
      this.zalverioLabel6.Name = "zalverioLabel6";
      this.zalverioLabel6.Size = new System.Drawing.Size(52, 13);
      this.zalverioLabel6.TabIndex = 111;
      this.zalverioLabel6.Text = "Account";
      // 
      // cboCityId
      // 
      this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboCityId.BackColor = System.Drawing.Color.White;
      this.cboCityId.ColsToDisp = 0;
      this.cboCityId.Database = Liabrary.enumDatabase.Current;
      this.cboCityId.EntityName = "";
      this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.cboCityId.FormattingEnabled = true;
      this.cboCityId.Location = new System.Drawing.Point(60, 89);
      this.cboCityId.Name = "cboCityId";
      this.cboCityId.Size = new System.Drawing.Size(196, 24);
      this.cboCityId.TabIndex = 4;
      // 
      // zalverioLabel13
      // 
      this.zalverioLabel13.AutoSize = true;
      this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
      this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.zalverioLabel13.Location = new System.Drawing.Point(24, 95);
      this.zalverioLabel13.Name = "zalverioLabel13";
      this.zalverioLabel13.Size = new System.Drawing.Size(30, 13);
      this.zalverioLabel13.TabIndex = 136;
      this.zalverioLabel13.Text = "City";
      // 
      // zalverioLabel10
      // 
      this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.zalverioLabel10.AutoSize = true;
      this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
      this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.zalverioLabel10.Location = new System.Drawing.Point(795, 95);
      this.zalverioLabel10.Name = "zalverioLabel10";
      this.zalverioLabel10.Size = new System.Drawing.Size(35, 16);
      this.zalverioLabel10.TabIndex = 144;
      this.zalverioLabel10.Text = "To :";
      // 
      // txtTInvNo
      // 
      this.txtTInvNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.txtTInvNo.BackColor = System.Drawing.Color.White;
      this.txtTInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtTInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtTInvNo.DataType = Liabrary.enumDataType.Numeric;
      this.txtTInvNo.DisplayFormat = "N0";
      this.txtTInvNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtTInvNo.Location = new System.Drawing.Point(831, 92);
      this.txtTInvNo.MaxLength = 6;
      this.txtTInvNo.Name = "txtTInvNo";
      this.txtTInvNo.Size = new System.Drawing.Size(80, 24);
      this.txtTInvNo.TabIndex = 11;
      this.txtTInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtTInvNo.ToolTip = "";
      // 
      // txtFInvNo
      // 
      this.txtFInvNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.txtFInvNo.BackColor = System.Drawing.Color.White;
      this.txtFInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtFInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtFInvNo.DataType = Liabrary.enumDataType.Numeric;
      this.txtFInvNo.DisplayFormat = "N0";
      this.txtFInvNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtFInvNo.Location = new System.Drawing.Point(719, 91);
      this.txtFInvNo.MaxLength = 6;
      this.txtFInvNo.Name = "txtFInvNo";
      this.txtFInvNo.Size = new System.Drawing.Size(75, 24);
      this.txtFInvNo.TabIndex = 10;
      this.txtFInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtFInvNo.ToolTip = "";
      // 
      // zalverioLabel8
      // 
      this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.zalverioLabel8.AutoSize = true;
      this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
      this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.zalverioLabel8.Location = new System.Drawing.Point(627, 94);
      this.zalverioLabel8.Name = "zalverioLabel8";
      this.zalverioLabel8.Size = new System.Drawing.Size(94, 16);
      this.zalverioLabel8.TabIndex = 141;
      this.zalverioLabel8.Text = "From InvNo :";
      // 
      // txtInvChr
      // 
      this.txtInvChr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.txtInvChr.BackColor = System.Drawing.Color.White;
      this.txtInvChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtInvChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtInvChr.DataType = Liabrary.enumDataType.Normal;
      this.txtInvChr.DisplayFormat = "";
      this.txtInvChr.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtInvChr.Location = new System.Drawing.Point(913, 92);
      this.txtInvChr.MaxLength = 3;
      this.txtInvChr.Name = "txtInvChr";
      this.txtInvChr.Size = new System.Drawing.Size(23, 24);
      this.txtInvChr.TabIndex = 12;
      this.txtInvChr.ToolTip = "";
      // 
      // cboCompId
      // 
      this.cboCompId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cboCompId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cboCompId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cboCompId.BackColor = System.Drawing.Color.White;
      this.cboCompId.ColsToDisp = 0;
      this.cboCompId.Database = Liabrary.enumDatabase.Current;
      this.cboCompId.EntityName = "";
      this.cboCompId.Font = new System.Drawing.Font("Verdana", 9.75F);
      this.cboCompId.FormattingEnabled = true;
      this.cboCompId.Location = new System.Drawing.Point(521, 8);
      this.cboCompId.Name = "cboCompId";
      this.cboCompId.Size = new System.Drawing.Size(156, 24);
      this.cboCompId.TabIndex = 148;
      // 
      // zalverioLabel15
      // 
      this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.zalverioLabel15.AutoSize = true;
      this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
      this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F);
      this.zalverioLabel15.Location = new System.Drawing.Point(457, 13);
      this.zalverioLabel15.Name = "zalverioLabel15";
      this.zalverioLabel15.Size = new System.Drawing.Size(62, 13);
      this.zalverioLabel15.TabIndex = 149;
      this.zalverioLabel15.Text = "Company";
      // 
      // chkOnlyGenSale
      // 
      this.chkOnlyGenSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.chkOnlyGenSale.AutoSize = true;
      this.chkOnlyGenSale.Location = new System.Drawing.Point(939, 95);
      this.chkOnlyGenSale.Name = "chkOnlyGenSale";
      this.chkOnlyGenSale.Size = new System.Drawing.Size(125, 19);
      this.chkOnlyGenSale.TabIndex = 484;
      this.chkOnlyGenSale.Text = "Only General Sale";
      this.chkOnlyGenSale.UseVisualStyleBackColor = true;
      // 
      // RepSaleBillNormal
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1070, 541);
      this.Name = "RepSaleBillNormal";
      this.Text = "Sale Invoice Register";
      this.Load += new System.EventHandler(this.frmGridLedger_Load);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
	}
}
