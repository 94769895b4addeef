/*
 * Purchase invoice register report form built on RepOptions. On load it fills the book, company,
 * account and city pickers from the current and common databases and presets the financial-year
 * dates. On Show it turns the picks into one SQL WHERE clause, repeats the same invoice query for
 * every chosen company database joined with Union All, and fills a single DataTable. Extra tax and
 * bank columns come from BaseClass lists and are spliced into both the inner and outer column
 * lists, so the two must stay aligned by alias. After the query, average rates are recomputed in
 * memory, sum rows and titles are registered, and the table is bound to the grid.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Reports
{
    public partial class RepPurcBillNormal : RepOptions
    {
        /// <summary>
        /// Report period, set from the financial year on load and re-read from the text boxes on
        /// every Show, so the titles always print the dates the query used.
        /// </summary>
        DateTime FDate;
        DateTime TDate;

        /// <summary>
        /// Last id lists returned by GetIds for each picker; an empty string means no filter on
        /// that column.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string CityIds = "";

        #region Methods
        public RepPurcBillNormal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Saved options are loaded from XML before RepOptionsLoad fills the pickers and dates.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }
        /// <summary>
        /// Each of the four pickers gets a table whose first column ColChk starts at 0 for every
        /// row; btnShow reads ColChk == 1 on the company table to find ticked rows, so that column
        /// name must stay. SelectedIndex -1 leaves each picker blank after binding.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;

            DataTable dt = new DataTable();
            // Books are accounts of any type outside the listed set; isnull turns a null AccType
            // into '' so such accounts stay in the list.
            string Str = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " + 
                            " where isnull(AccMst.AccType,'') Not In ( 'SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt, Str);

            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt;
            cboBookId.SelectedIndex = -1;

            DataTable dt1 = new DataTable();
            // Only companies whose FromDate falls in the same calendar year as the current
            // financial-year start are offered; DbName, FromDate and CompSymbol are carried along
            // for the per-company query in btnShow.
            Str = "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,FromDate,isnull(CompSymbol,'') CompSymbol, isnull(CompMst.DbName,'') DbName, isnull(CompMst.CompId,0) CompId From " + GlobalVars.gComDatabase + ".dbo.CompMst " + 
                " where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString() + " order by isnull(CompMst.CompName,'')";
            BaseClass.FillTable(dt1, Str);

            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = dt1;
            cboCompId.SelectedIndex = -1;

            DataTable dt2 = new DataTable();
            // Each address part is wrapped in isnull so a missing part adds '' instead of making
            // the whole concatenated Address null.
            Str = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                " order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dt2, Str);

            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt2;
            cboAccId.SelectedIndex = -1;

            DataTable dt3 = new DataTable();
            Str = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dt3, Str);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dt3;
            cboCityId.SelectedIndex = -1;

            // Dates go through the masked text boxes and are parsed back, so FDate and TDate hold
            // exactly what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            #region Var
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            #endregion

            #region Condition
            // Every filter is appended with And to a clause that starts with "1 = 1", so any
            // combination of filters, including none, still yields valid SQL.
            string CondStr = " where 1 = 1";
            string CondStr1 = " Where 1 = 1";

            // The text from GetIds is placed as it stands inside an IN list; the account, book and
            // city filters work the same way.
            if (AccIds != "")
            {
                CondStr += " And AccMst.AccId In (" + AccIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                CondStr += " And PurcMst.BookId In (" + BookIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                CondStr += " And AccMst.CityId In (" + CityIds + ")";
            }

            // The date range is applied only when both years are above 1911; otherwise no date
            // condition is added at all. With the opening box ticked, rows whose Code is OPEN,
            // JBOP or GPRC pass whatever their SerialDt, and every other row must fall inside the
            // range.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked)
                {
                    CondStr += " And ( isnull(PurcMst.Code,'') In ('OPEN','JBOP','GPRC') or "
                            +  " convert(date,PurcMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";

                    CondStr1 += " And ( isnull(PurcMst.Code,'') In ('OPEN','JBOP','GPRC') or "
                             +  " convert(date,PurcMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    CondStr += " And convert(date,PurcMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");

                    CondStr1 += " And convert(date,PurcMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }

            // All adds no status condition; Close keeps rows with Status 'C', and Pending keeps
            // every other status, including null, which isnull turns into ''.
            if (rboClose.Checked)
            {
                CondStr += " And isnull(PurcMst.Status,'') = 'C'";
            }

            if (rboPending.Checked)
            {
                CondStr += " And isnull(PurcMst.Status,'') <> 'C'";
            }
            #endregion Condition

            #region Company Databases and Pan India DataTables
            // Each entry holds database name, financial-year start text and company symbol, in
            // that order; only rows ticked in the company picker are taken, and the fallback entry
            // below keeps the same three-slot order.
            List<string[]> CompDb = new List<string[]>();

            foreach (DataRow dr in ((DataTable)cboCompId.DataSource).Rows)
            {
                if (dr["ColChk"].ToInt32() == 1)
                {
                    string[] Arr = { dr["DbName"].Tostring().Trim(), dr["FromDate"].Tostring(), dr["CompSymbol"].Tostring().Trim() };
                    CompDb.Add(Arr);
                }
            }
            if (CompDb.Count == 0)///If anyone Company Not Selected Then , By Default take Current Database
            {
                string[] Arr1 = { GlobalVars.gCurDatabase, GlobalVars.FyStartDate.Tostring(), GlobalVars.gcCompCode };
                CompDb.Add(Arr1);
            }
            #endregion Company Databases and Pan India DataTables

            #region Additional Tax Details
            // Each bank field pair is source column then alias: sr sums the source column per
            // AdjBillId inside the BankDet subquery under the alias, StrPer reads that alias back
            // from BankDet in the invoice select, and sr3 lists it in the outer select. Every
            // fragment ends with a comma because another column follows it; an empty list adds
            // nothing.
            List<string[]> AdFlds = BaseClass.GetAdLsFldsBank("");

            String StrPer = "";

            String sr = "";
            String sr1 = "";
            String sr3 = "";

            foreach (string[] fld1 in AdFlds)
            {
                sr += " Round( isnull(sum(BankDet." + fld1[0] + "),0),2) as [" + fld1[1].Trim() + "],";
                StrPer += "isnull(BankDet." + fld1[1] + ",0) as [" + fld1[1].Trim() + "],";
                sr3 += " A." + fld1[1].Trim() + ",";

                sr1 += "isnull(BankDet." + fld1[1] + ",0),";
            }

            List<string[]> AdFlds1 = BaseClass.GetAdLsFlds("PurcMst", "");

            String StrAmt = "";
            String StrAmt1 = "";

            String StrAmtPer = "";
            String StrAmtPer1 = "";

            String sr3Amt = "";
            String sr3AmtPer = "";

            foreach (string[] fld1 in AdFlds1)
            {
                // The percentage column is the first eight characters of the amount column plus
                // Perc, so every amount column name must be at least eight characters long or
                // Substring throws. For example, a name like AdAmount01 maps to AdAmountPerc, and
                // the display alias gets Perc appended.
                String fldName = fld1[0].Substring(0, 8) + "Perc";
                String fldName1 = fld1[1] + "Perc";

                // Amount and percentage columns are read straight from the invoice header, rounded
                // to four places, and reach the outer select through sr3Amt and sr3AmtPer.
                StrAmt += " Round( isnull(PurcMst." + fld1[0] + ",0),4) as [" + fld1[1].Trim() + "],";
                StrAmtPer += " Round( isnull(PurcMst." + fldName + ",0),4) as [" + fldName1.Trim() + "],";

                StrAmt1 += "isnull(PurcMst." + fld1[0] + ",0),";
                StrAmtPer1 += "isnull(PurcMst." + fldName + ",0),";

                sr3Amt += " A." + fld1[1].Trim() + ",";
                sr3AmtPer += " A." + fldName1.Trim() + ",";
            }
            #endregion Additional Tax Details

            #region Query
            Boolean First = true;
            String QryStr = "";
            // The outer select reads only aliases produced by the per-database selects, so a
            // column added inside must also be named here to reach the grid. RndOff is bill amount
            // minus TGAmt, for example 1000.00 - 999.60 = 0.40.
            QryStr = "Select A.BookName,A.SerialNo,A.SerialChr,A.SerialDt, A.InvNo,A.TaxType,A.AccName, A.Pan, A.NewGstNo, A.GstGAmt," +
                    "Round(A.BillAmt-A.TGAmt,2) RndOff, A.Pcs, A.Qty,A.Weight,A.AvgRate, A.TAmt,A.TAddAmt,A.TDiscAmt,A.TDisc1Amt,A.TDisc2Amt, " +
                    "A.TVatAmt,A.TCessAmt,A.TGAmt, A.TSGstAmt,A.TCGstAmt,A.TIGstAmt, A.LessAmt,A.AddAmt,A.BillAmt, A.TGstAmt, A.TCSPer,A.TCSAmt,A.FinalAmt," +
                    sr3Amt + sr3AmtPer + sr3 + " A.City,  A.Status, A.Code,A.Entry,A.FormName,A.RecordId, A.MonthName,A.CompCode, A.UserName " +
                    "From (";

            // First keeps " Union All " between the selects but not before the first one; every
            // database contributes one select with the same columns in the same order.
            foreach (string[] Dbs in CompDb)
            {
                #region Variables
                String DbName = Dbs[0].Trim();
                DateTime CompStart = Dbs[1].ToDateTime();
                String CompSymbol = Dbs[2].Trim();
                #endregion

                #region 
                if (!First)
                {
                    QryStr += " Union All ";
                }

                // The PurcDet subquery groups detail lines by PurcId, so its join adds at most one
                // row per invoice; Rate there is the plain average of line rates. NewGstNo is
                // shown only when the invoice date is on or after the account's NewGstDate, and a
                // null date fails the test and yields ''. MonthName counts months from April:
                // month 4 gives 01-April and month 1 gives 10-January (1 + 9), so sorting the text
                // follows the financial year. CondStr ends each database's select, while UserMst
                // always comes from the common database.
                QryStr +=
                "Select  isnull(BookMst.AccName,'') BookName," +
                        "isnull(PurcMst.SerialNo,0) SerialNo," +
                        "isnull(PurcMst.SerialChr,'') SerialChr, " +
                        "PurcMst.SerialDt SerialDt, " +
                        "isnull(PurcMst.InvNo,0) InvNo, " +
                        "isnull(PurcMst.TaxType,'')  TaxType," +
                        "isnull(AccMst.AccName,'') AccName, " +
                        "isnull(PurcMst.AccId, 0) AccId," +
                        "isnull(AccMst.Pan,'') Pan, " +
                        "case when convert(date,PurcMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, " +
                        "isnull(PurcMst.TAmt, 0) TAmt," +
                        "isnull(PurcMst.TAddAmt, 0) TAddAmt," +
                        "isnull(PurcMst.TDiscAmt, 0) TDiscAmt," +
                        "isnull(PurcMst.TDisc1Amt, 0) TDisc1Amt," +
                        "isnull(PurcMst.TDisc2Amt, 0) TDisc2Amt, " +
                        
                        "isnull(PurcMst.TVatAmt, 0) TVatAmt," +
                        "isnull(PurcMst.TCessAmt, 0) TCessAmt," +
                        "isnull(PurcMst.TGAmt, 0) TGAmt, " +
                        "isnull(PurcMst.TSGstAmt, 0) TSGstAmt," +
                        "isnull(PurcMst.TCGstAmt, 0) TCGstAmt," +
                        "isnull(PurcMst.TIGstAmt, 0) TIGstAmt, " +

                        "isnull(PurcMst.TSGstAmt, 0) + isnull(PurcMst.TCGstAmt, 0) + isnull(PurcMst.TIGstAmt, 0) TGstAmt," +
                        "isnull(PurcMst.TCSPer, 0) TCSPer, " +   
                        "isnull(PurcMst.TCSAmt, 0) TCSAmt," +
                        "isnull(PurcMst.LessAmt, 0) LessAmt," +
                        "isnull(PurcMst.AddAmt, 0) AddAmt," +
                        "isnull(PurcMst.NetAmt, 0) BillAmt," +
                        "isnull(PurcMst.FinalAmt, 0) FinalAmt, " +

                        "isnull(PurcDet.GstGAmt, 0) GstGAmt," +
                        "isnull(PurcDet.Pcs, 0) Pcs,isnull(PurcDet.Qty, 0) Qty, " +
                        "isnull(PurcDet.Weight, 0) Weight,Round(isnull(PurcDet.Rate, 0), 2) AvgRate, " +
                 
                        "isnull(CityMst.CityName, '') City," +
                        "isnull(StateMst.StateName, '') State," +

                        "isnull(PurcMst.Code, '') Code,isnull(PurcMst.Entry, '') Entry, " +
                        "isnull(AdjBillMst.FormName, '') FormName,isnull(AdjBillMst.RecordId, 0) RecordId, " +
                        "isnull(PurcMst.Status, '') Status, " + StrAmt + StrAmtPer + StrPer +
                        "convert(nvarchar,case when Month(PurcMst.InvDt) > 3 then RIGHT(CONCAT('0',(Month(PurcMst.InvDt) - 3)),2) else " +
                        " RIGHT(CONCAT('0',(Month(PurcMst.InvDt) + 9)),2) end ) + '-' + DateName(month,PurcMst.InvDt) as MonthName," + BaseClass.v2c(CompSymbol, "C") + " as CompCode, " +
                        "isnull(UserMst.Username,'') Username " +
                        "From " + DbName + ".dbo.PurcMst " +
                        "left join(select isnull(PurcDet.PurcId, 0) PurcId, " +
                                           "isnull(sum(PurcDet.GstGAmt), 0) GstGAmt, " +
                                           "isnull(sum(PurcDet.Pcs), 0) Pcs, " +
                                           "isnull(sum(PurcDet.Qty), 0) Qty, " +
                                           "isnull(sum(PurcDet.Weight), 0) Weight, " +
                                           "Round(isnull(avg(PurcDet.Rate), 0), 2) Rate from " + DbName + ".dbo.PurcDet group by isnull(PurcDet.PurcId, 0)) PurcDet " +
                        "on PurcDet.PurcId = PurcMst.PurcId " +
                        "left join " + DbName + ".dbo.AdjBillMst on AdjBillMst.RecordId = PurcMst.PurcId " +
                                                       "And AdjBillMst.Entry = PurcMst.Entry And AdjBillMst.Code = PurcMst.Code " +
                        
                        "left join ( select " + sr + " isnull(AdjBillMst.AdjBillId,0) AdjBillId " +
                                    "From " + DbName + ".dbo.BankDet " +
                                    "left join " + DbName + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId " +
                                    "group by isnull(AdjBillMst.AdjBillId,0) ) BankDet on BankDet.AdjBillId = AdjBillMst.AdjBillId " +
                       
                       "left join " + DbName + ".dbo.AccMst on AccMst.AccId = PurcMst.AccId " +
                       "left join " + DbName + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                       "left join " + DbName + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +

                       "left join " + DbName + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst.BookId " +

                       "left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcMst.CrtBy" + 
                       CondStr;
                #endregion

                // Cleared after the first pass so every later database is preceded by Union All.
                First = false;
            }
            // The derived table closes here; rows from all companies are merged and ordered by
            // invoice number, with a null InvNo sorted as 0.
            QryStr += " ) as A " +
                      " order by isnull(A.InvNo,0)";
            #endregion

            DataTable Dt = new DataTable();
            BaseClass.FillTable(Dt, QryStr);

            GetCustomFields(Dt);

            // AvgRate from SQL is the mean of line rates; here it is replaced by bill amount over
            // quantity when both are positive, e.g. 1050 / 200 = 5.25. Rows with zero or negative
            // amount or quantity keep the SQL value, which also keeps the division away from zero.
            foreach (DataRow dr in Dt.Rows)
            {
                if (dr["BillAmt"].ToDouble() > 0 && dr["Qty"].ToDouble() > 0)
                {
                    Double avg = Math.Round(dr["BillAmt"].ToDouble() / dr["Qty"].ToDouble(), 2);
                    dr["AvgRate"] = avg;
                }
            }

            #region Summary
            // Each entry is column name, aggregate and number format; in the fixed list only Cut
            // is averaged and all others are summed.
            this.SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cut", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "FMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDisc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDisc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TVatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt0", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt4", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt12", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FinalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCSAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatavAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ClaimAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TdsAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PaybleAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CurrencyAmt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "SGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst28Amt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "CGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst28Amt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "IGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst28Amt", "Sum", "0.00" });


            // Dynamic header and bank columns are summed under the same trimmed display aliases
            // the query gave them.
            foreach (string[] fld1 in AdFlds1)
            {
                SumRowFieldNames.Add(new string[] { fld1[1].Trim(), "Sum", "0.00" });
            }
            foreach (string[] fld2 in AdFlds)
            {
                SumRowFieldNames.Add(new string[] { fld2[1].Trim(), "Sum", "0.00" });
            }
            #endregion Summary

            #region Titles
            // The first two title lines come from the logged-in company's name and address; the
            // third states the period actually queried.
            String Title = GlobalVars.gcCompName.ToUpper();
            String Title1 = GlobalVars.gcCompAdd1.Trim() + " " + GlobalVars.gcCompAdd2;

            String Title2 = "Purchase Invoice For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // The heading switches to Jobwork when the book picker's text contains JOBWORK in any
            // letter case, since the text is upper-cased before the check.
            if (cboBookId.Text.Trim().ToUpper().Contains("JOBWORK"))
            {
                Title2 = "Jobwork Invoice For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // Each title row gives its text first, then font name, size and colour, with Bold in
            // the last slot for the first two rows.
            TitleRows.Add(new string[] { Title, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Title1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Title2, "Arial New", "10", "Black", "", "" });
            #endregion

            // Grouping is reset on the table first, then the layout call with true runs before the
            // table's default view is bound and the call with false after it; the grand total row
            // is set last, once the data is bound.
            ResetGroupBy(ref Dt, null);
            SetGridLayoutFromXMLString(true);
            this.gridControl1.SetDataBinding(Dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
        #endregion
    }
}
