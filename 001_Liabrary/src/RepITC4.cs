/*
 * Fills a copy of an Excel ITC-04 template with job-work challan data for the chosen date range,
 * then shows the workbook to the user. On load the form picks the production and order database
 * names, loads saved options, collapses the options panel and seeds the date boxes with the
 * financial year. btnShow_Click copies the template under a unique name, opens it through Excel
 * interop, writes header cells on sheet 2, and runs a product-specific SQL query for each ticked
 * direction. Sheet 3 receives manufacturer-to-job-worker rows and sheet 4
 * job-worker-to-manufacturer rows. The open workbook is left in the WB field, which WB_BeforeClose
 * uses to release its COM objects.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class RepITC4 : RepOptions
    {
        /// <summary>
        /// Workbook opened by the latest btnShow_Click; each click replaces it, and WB_BeforeClose
        /// reads it to release the sheets and the workbook.
        /// </summary>
        Microsoft.Office.Interop.Excel.Workbook WB;
        /// <summary>
        /// Report range, seeded from the financial year in RepOptionsLoad and re-read from the text
        /// boxes at the start of every btnShow_Click, so edits made after load take effect.
        /// </summary>
        DateTime FDate;
        DateTime TDate;

        /// <summary>
        /// Database names prefixed to table names in the LOOMS queries; frmGridLedger_Load sets
        /// each to its global override or, when that is blank, to the current database.
        /// </summary>
        string ProdDatabase = "";
        string OrdDatabase = "";

        /// <summary>
        /// Template file name inside ApplicationPath\ExcelFiles; it is static, so every instance of
        /// the form shares it, and it stays empty until a form has loaded.
        /// </summary>
        private static string OrgFileName = "";
        /// <summary>
        /// Static sheet reference reassigned to sheets 2, 3 and 4 in turn while btnShow_Click
        /// writes cells; it keeps the last sheet written after the method returns.
        /// </summary>
        private static Microsoft.Office.Interop.Excel.Worksheet worksheet = null;

        public RepITC4() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads: resolves database names, then loads combo data and
        /// default dates, then stores the splitter position before collapsing it, so the base form
        /// can restore it later.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // A blank or whitespace-only production database name counts as unset, so the current
            // database is used instead.
            if (Extension.Tostring(GlobalVars.gProdDatabase).Trim() != "")
            {
                this.ProdDatabase = GlobalVars.gProdDatabase;
            }
            else
            {
                this.ProdDatabase = GlobalVars.gCurDatabase;
            }

            // Same fallback rule for the order database, which only the LOOMS
            // job-work-to-manufacturer query reads (PurcChlnMst and PurcChlnDet).
            if (Extension.Tostring(GlobalVars.gOrdDatabase).Trim() != "")
            {
                this.OrdDatabase = GlobalVars.gOrdDatabase;
            }
            else
            {
                this.OrdDatabase = GlobalVars.gCurDatabase;
            }

            FillComboFromXml(false);
            RepOptionsLoad();

            // The designer height of the options panel is saved before the splitter is moved to
            // nCollapseUpTo; doing it the other way round would save the collapsed height.
            SplitDistance = splitContainer1.SplitterDistance;
            splitContainer1.SplitterDistance = nCollapseUpTo;

            // Set after the other load steps; btnShow_Click checks for this file and copies it, so
            // a click before load would look for a bare folder path.
            OrgFileName = "ITC_04_v2_7.xlsx";
        }

        /// <summary>
        /// Fills both date boxes from the financial year bounds and parses them back into FDate and
        /// TDate, so the fields match exactly what the boxes show.
        /// </summary>
        void RepOptionsLoad()
        {
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            // Parsing the box text rather than copying FyStartDate keeps FDate consistent with the
            // mask format used later when the user edits the box.
            FDate = Extension.ToDateTime(txtFDate.Text);

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = Extension.ToDateTime(txtTDate.Text);
            
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Builds and displays the workbook. Steps: read dates, check the template exists, copy it
        /// to a unique name, open the copy in a hidden Excel, validate the product and options,
        /// write the sheet 2 header, then fill sheet 3 and sheet 4 from queries. Each early exit
        /// after Excel starts closes the workbook unsaved and quits Excel.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = Extension.ToDateTime(txtFDate.Text);
            TDate = Extension.ToDateTime(txtTDate.Text);

            // First path is the template itself; if it is missing the user is told and nothing
            // else runs, so no Excel process is started.
            string mTempPath = GlobalVars.ApplicationPath + @"\ExcelFiles\" + OrgFileName;
            
            if (File.Exists(mTempPath) == false)
            {
                System.Windows.Forms.MessageBox.Show("File : " + mTempPath + " not found", "Alert Message!");
                return;
            }
            
            // Second path is a candidate for the working copy: the template name prefixed with Tmp
            // in the same folder.
            mTempPath = GlobalVars.ApplicationPath + @"\ExcelFiles\Tmp" + OrgFileName;

            FileManagement.DelUnUsedFiles(mTempPath);
            // The working copy is named after whatever file name MakeUnique returns, and only that
            // Name is reused; the folder is rebuilt from ApplicationPath below.
            FileInfo xf = FileManagement.MakeUnique(mTempPath);

            mTempPath = GlobalVars.ApplicationPath + @"\ExcelFiles\" + xf.Name;

            // File.Copy without the overwrite flag throws when the target exists, so any file
            // already at the chosen name is deleted first.
            if (File.Exists(mTempPath))
                File.Delete(mTempPath);
            // create a copy of the file

            if(File.Exists(GlobalVars.ApplicationPath + @"\ExcelFiles\" + OrgFileName))
                File.Copy(GlobalVars.ApplicationPath + @"\ExcelFiles\" + OrgFileName, mTempPath);

            // Same path as the copy target above; the workbook opened is always the copy, never
            // the template, so the template stays unchanged.
            string myFilePath = GlobalVars.ApplicationPath + @"\ExcelFiles\" + xf.Name;

            FileInfo oFInfo = new FileInfo(myFilePath);
            
            Microsoft.Office.Interop.Excel.Application xlExcel;
            // A new Excel instance is started per click and kept hidden while cells are filled, so
            // the user does not see rows appear one by one.
            xlExcel = new Microsoft.Office.Interop.Excel.Application();
            xlExcel.Visible = false;

            // The third argument opens the copy read-only; cells can still be edited in memory,
            // and the user must save under a new name to keep the filled report.
            WB = xlExcel.Workbooks.Open(myFilePath, 0, true, 5, "", "",
                 true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true,
                 1, 0);

            FDate = Extension.ToDateTime(txtFDate.Text);
            TDate = Extension.ToDateTime(txtTDate.Text);

            // Product name decides which set of tables and queries is used; it is trimmed and
            // upper-cased so case and spacing in the product name do not matter.
            string vPName = Extension.Tostring(System.Windows.Forms.Application.ProductName).Trim().ToUpper();

            // Any product other than LOOMS or STRONG closes the workbook and Excel with no message
            // and writes nothing.
            if(!(vPName == "LOOMS" || vPName == "STRONG"))
            {
                WB.Close(false);
                xlExcel.Quit();
                return;
            }

            // At least one direction must be ticked; with both cleared there would be no rows for
            // either data sheet, so the user is warned and Excel is shut.
            if (chkmfgToJW.Checked == false && ChkJw_To_Mfg.Checked == false)
            {
                MessageBox.Show("Please select at least one option","Alert Message!");
                WB.Close(false);
                xlExcel.Quit();
                return;
            }

            // Each filter starts as an always-true condition so later clauses can be appended with
            // And without checking whether a Where already exists.
            string STRSql1 = " Where 1 = 1";
            string STRSql2 = " Where 1 = 1";
            string STRSql3 = " Where 1 = 1";

            // STRSql11 is date-filtered on IssueMst for the LOOMS issue branch; STRSql13 receives
            // no clause here and is used as it stands by the LOOMS purchase-challan branch.
            string STRSql11 = " Where 1 = 1";
            string STRSql13 = " Where 1 = 1";

            // Date clauses are added only when both parsed years exceed 1911; otherwise every
            // filter stays a bare Where 1 = 1 and the queries cover all dates.
            if(FDate.Year > 1911 && TDate.Year > 1911)
            {
                // STRSql1 limits job issues to code JBIS and to the range, comparing only the date
                // part of SerialDt so a record late on TDate is still included.
                STRSql1 += " And isnull(JobIssMst.Code,'') = 'JBIS' And convert(date,JobIssMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + "";
                STRSql2 += " And convert(date,MillRcvdMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + "";

                // STRSql3 keeps mill-sent records with code MSNT or KSNT dated in the range; both
                // STRONG and LOOMS manufacturer-to-job-worker queries append it to their mill-sent
                // branch.
                STRSql3 += "  And isnull(MillSentMst.Code,'') in ('MSNT','KSNT') And convert(date,MillSentMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + "";

                STRSql11 += " And convert(date,IssueMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + "";
            }


            // Sheet 2 holds the return header: row 5 gets the company GSTIN in column 2, N in
            // column 4, the financial year in column 6 and the tax period in column 8.
            worksheet = WB.Worksheets[2];

            worksheet.Cells[5, 2].Value = Extension.Tostring(GlobalVars.gcCompNewGstNo).Trim();

            worksheet.Cells[5, 4].Value = "N";
            worksheet.Cells[5, 6].Value = GlobalVars.FinYear;

            // Tax period is the two month abbreviations joined by a hyphen; for example 1 April to
            // 31 March gives Apr-Mar in an English culture. Only months are used, so a range
            // inside one month gives the same name twice.
            string cTaxPeriod = FDate.ToString("MMM") + "-" + TDate.ToString("MMM");

            worksheet.Cells[5, 8].Value = cTaxPeriod;

            // Manufacturer-to-job-worker section: rows go to sheet 3 from row 7, with tax rates
            // split by state.
            if (chkmfgToJW.Checked == true)
                {
                using (DataTable DT = new DataTable())
                {
                    string Sn = "";
                    string Sm = "";
                    // Sn holds an aggregated quantity expression for grouped branches and Sm a
                    // per-row one for ungrouped branches; LOOMS needs only Sn here because its
                    // mill-sent branch computes Qty inline.
                    switch (vPName)
                    {
                        case "STRONG":
                            // Quantity column is chosen by RateAppOnField: piece fields pick sPcs,
                            // the listed meter and quantity fields pick sMtr, Weight picks sWt,
                            // and any other value yields NULL.
                            Sn = " case when (isnull(MillSentMst.RateAppOnField,'') = 'sPcs' or isnull(MillSentMst.RateAppOnField,'') = 'Pcs') then isnull(Sum(MillSentMst.sPcs),0) else  case when ( isnull(MillSentMst.RateAppOnField,'') = 'Qty' or isnull(MillSentMst.RateAppOnField,'') = 'Meter'  or isnull(MillSentMst.RateAppOnField,'') = 'sMtr' or isnull(MillSentMst.RateAppOnField,'') = 'sWt' ) then isnull(Sum(MillSentMst.sMtr),0) else  case when isnull(MillSentMst.RateAppOnField,'') = 'Weight' then isnull(Sum(MillSentMst.sWt),0) end end end as Qty,";
                            Sm = " case when (isnull(MillSentMst.RateAppOnField,'') = 'sPcs' or isnull(MillSentMst.RateAppOnField,'') = 'Pcs') then isnull(MillSentMst.sPcs,0) else  case when ( isnull(MillSentMst.RateAppOnField,'') = 'Qty' or isnull(MillSentMst.RateAppOnField,'') = 'Meter'  or isnull(MillSentMst.RateAppOnField,'') = 'sMtr' or isnull(MillSentMst.RateAppOnField,'') = 'sWt' ) then isnull(MillSentMst.sMtr,0) else  case when isnull(MillSentMst.RateAppOnField,'') = 'Weight' then isnull(MillSentMst.sWt,0) end end end as Qty,";
                        break;
                        case "LOOMS":
                            // For LOOMS the issue detail's RateAppOnField selects Pcs, Meter or Wt
                            // totals; RateAppOnField is in the group by, so each group has one
                            // value.
                            Sn = " case when isnull(IssueDet.RateAppOnField,'') = 'Pcs' then isnull(Sum(IssueDet.Pcs),0) else  case when isnull(IssueDet.RateAppOnField,'') = 'Meter' then isnull(Sum(IssueDet.Meter),0) else  case when isnull(IssueDet.RateAppOnField,'') = 'Wt' then isnull(Sum(IssueDet.Wt),0) end end end as Qty,";
                            break;
                    }

                    string cQry = "";

                    // STRONG reads from the current database: the first branch groups mill-sent
                    // lines under their job issue (filter STRSql1) and sums amounts, the second
                    // lists each MSNT or KSNT mill-sent record on its own (filter STRSql3). Union
                    // All keeps a record that appears in both branches twice.
                    if (vPName == "STRONG")
                    {
                        // Range is SEZ only when the party's Range is exactly SEZ, anything else
                        // including blank becomes Non SEZ; ChallanNo joins the serial number and
                        // its suffix character, e.g. 45 and A give 45A.
                        cQry = "Select isnull(AccMst.NewGstNo,'') NewGstNo,isnull(StateMst.StateName,'') StateName, " +
                                " case when isnull(AccMst.Range,'') = 'SEZ' then 'SEZ' else 'Non SEZ' end Range, " +
                                " CONVERT(nvarchar(10), isnull(JobIssMst.SerialNo, 0)) + isnull(JobIssMst.SerialChr, '') ChallanNo,  " +
                                " JobIssMst.SerialDt ChallanDt, isnull(CommodityMst.CommodityName,'') CommodityName,isnull(ItemMst.UQC,'') UQC," + Sn +
                                " isnull(sum(MillSentMst.GstGAmt),0) GstGAmt,'Inputs' as TypeOfGoods, isnull(MillSentMst.IGstPer,0) IGstPer," +
                                "isnull(MillSentMst.CGstPer,0) CGstPer, isnull(MillSentMst.SGstPer,0) SGstPer, isnull(sum(MillSentMst.IGstAmt),0) IGstAmt," +
                                "isnull(sum(MillSentMst.CGstAmt),0) CGstAmt, isnull(sum(MillSentMst.SGstAmt),0) SGstAmt, " +
                                "Round(isnull(sum(MillSentMst.CessAmt),0) + isnull(sum(MillSentMst.VatAmt),0),0) TaxAmt From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.JobIssMst on JobIssMst.JobIssId = MillSentMst.JobIssId " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = JobIssMst.AccId " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = MillSentMst.ItemId left join " +
                                "" + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId" +
                                "" + STRSql1 + " group by isnull(JobIssMst.SerialNo,0),isnull(JobIssMst.SerialChr,''),JobIssMst.SerialDt, isnull(AccMst.NewGstNo,''), " +
                                "case when isnull(AccMst.Range,'') = 'SEZ' then 'SEZ' else 'Non SEZ' end, isnull(StateMst.StateName,''),isnull(JobIssMst.SerialNo,0), " +
                                "isnull(CommodityMst.CommodityName,''),isnull(ItemMst.UQC,''),isnull(MillSentMst.RateAppOnField,''), isnull(MillSentMst.IGstPer,0)," +
                                "isnull(MillSentMst.CGstPer,0), isnull(MillSentMst.SGstPer,0) " +
                                "Union All " +
                                " Select isnull(AccMst.NewGstNo,'') NewGstNo,isnull(StateMst.StateName,'') StateName, " +
                                " case when isnull(AccMst.Range,'') = 'SEZ' then 'SEZ' else 'Non SEZ' end Range, " +
                                " CONVERT(nvarchar(10), isnull(MillSentMst.SerialNo, 0)) + isnull(MillSentMst.SerialChr, '') ChallanNo,  " +
                                " MillSentMst.SerialDt ChallanDt, isnull(CommodityMst.CommodityName,'') CommodityName,isnull(ItemMst.UQC,'') UQC," + Sm +
                                " isnull(MillSentMst.GstGAmt,0) GstGAmt,'Inputs' as TypeOfGoods, isnull(MillSentMst.IGstPer,0) IGstPer," +
                                "isnull(MillSentMst.CGstPer,0) CGstPer, isnull(MillSentMst.SGstPer,0) SGstPer, isnull(MillSentMst.IGstAmt,0) IGstAmt," +
                                "isnull(MillSentMst.CGstAmt,0) CGstAmt, isnull(MillSentMst.SGstAmt,0) SGstAmt, " +
                                "Round(isnull(MillSentMst.CessAmt,0) + isnull(MillSentMst.VatAmt,0),0) TaxAmt From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = MillSentMst.AccId " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = MillSentMst.ItemId left join " +
                                "" + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId" +
                                "" + STRSql3;

                    }else if (vPName == "LOOMS")
                    {
                        // LOOMS reads from the production database. The inner issue branch sums
                        // IssueDet per issue, rate set and unit field; the mill-sent branch takes
                        // Mtr when above zero else Wt as quantity, values it at Mrp times that
                        // measure rounded to 2 places (Mrp 12.5, Mtr 0, Wt 40 gives 500.00), takes
                        // rates from GstMst and reports zero tax amounts. The outer select maps
                        // Range to SEZ or Non SEZ.
                        cQry = "select A.NewGstNo,A.StateName, case when isnull(A.Range,'') = 'SEZ' then 'SEZ' else 'Non SEZ' end Range " +
                                ",A.ChallanNo,A.ChallanDt,A.CommodityName,A.UQC, A.Qty,A.GstGAmt,A.TypeOfGoods" +
                                ",A.IGstPer,A.CGstPer,A.SGstPer,A.IGstAmt,A.CGstAmt,A.SGstAmt, A.TaxAmt From " +
                                " ( " +
                                "Select isnull(AccMst.NewGstNo,'') NewGstNo,isnull(StateMst.StateName,'') StateName, isnull(AccMst.Range,'') Range," +
                                "isnull(IssueMst.SerialNo,0) ChallanNo,IssueMst.SerialDt ChallanDt, " +
                                "isnull(CommodityMst.CommodityName,'') CommodityName,isnull(ItemMst.UQC,'') UQC," + Sn +
                                " isnull(sum(IssueDet.GstGAmt),0) GstGAmt,'Inputs' as TypeOfGoods, isnull(IssueDet.IGstPer,0) IGstPer," +
                                "isnull(IssueDet.CGstPer,0) CGstPer, isnull(IssueDet.SGstPer,0) SGstPer, isnull(sum(IssueDet.IGstAmt),0) IGstAmt," +
                                "isnull(sum(IssueDet.CGstAmt),0) CGstAmt, isnull(sum(IssueDet.SGstAmt),0) SGstAmt, " +
                                "Round(isnull(sum(IssueDet.CessAmt),0) + isnull(sum(IssueDet.VatAmt),0),0) TaxAmt From " + ProdDatabase + ".dbo.IssueDet " +
                                "left join " + ProdDatabase + ".dbo.IssueMst on IssueMst.IssueId = IssueDet.IssueId " +
                                "left join " + ProdDatabase + ".dbo.AccMst on AccMst.AccId = IssueMst.AccId " +
                                "left join " + ProdDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                                "left join " + ProdDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = IssueDet.ItemId left join " +
                                "" + ProdDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId" +
                                "" + STRSql11 + " group by isnull(IssueMst.SerialNo,0),IssueMst.SerialDt, " +
                                "isnull(AccMst.Range,''),isnull(AccMst.NewGstNo,''),isnull(StateMst.StateName,''),isnull(IssueMst.SerialNo,0), " +
                                "isnull(CommodityMst.CommodityName,''),isnull(ItemMst.UQC,''),isnull(IssueDet.RateAppOnField,''), isnull(IssueDet.IGstPer,0)," +
                                "isnull(IssueDet.CGstPer,0), isnull(IssueDet.SGstPer,0) Union All " +
                                "Select isnull(AccMst.NewGstNo,'') NewGstNo,isnull(StateMst.StateName,'') StateName, isnull(AccMst.Range,'') Range," +
                                "isnull(MillSentMst.SerialNo,0) ChallanNo,MillSentMst.SerialDt ChallanDt, " +
                                "isnull(CommodityMst.CommodityName,'') CommodityName,isnull(ItemMst.UQC,'') UQC," +
                                " isnull(Sum(case when MillSentMst.Mtr > 0 then MillSentMst.Mtr else MillSentMst.Wt end ),0)  Qty, Round(isnull(MillSentMst.Mrp,0) * case when isnull(MillSentMst.Mtr,0) > 0 then isnull(MillSentMst.Mtr,0) else isnull(MillSentMst.Wt,0) end,2) GstGAmt, '" +
                                "Inputs' as TypeOfGoods, isnull(GstMst.IGstPer,0) IGstPer," +
                                "isnull(GstMst.CGstPer,0) CGstPer, isnull(GstMst.SGstPer,0) SGstPer, 0 IGstAmt, " +
                                "0 CGstAmt, 0 SGstAmt, 0 TaxAmt From " + ProdDatabase + ".dbo.MillSentMst " +
                                "left join " + ProdDatabase + ".dbo.MillSentDet on MillSentDet.MillSentId = MillSentMst.MillSentId " +
                                "left join " + ProdDatabase + ".dbo.AccMst on AccMst.AccId = MillSentMst.AccId " +
                                "left join " + ProdDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                                "left join " + ProdDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = MillSentDet.ItemId " +
                                "left join " + ProdDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId left join " +
                                "" + ProdDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId" +
                                "" + STRSql3 + " group by isnull(AccMst.NewGstNo,''),isnull(StateMst.StateName,''), " +
                                "isnull(AccMst.Range,''), isnull(MillSentDet.RateAppOnField,''),isnull(MillSentMst.SerialNo,0), " +
                                "MillSentMst.SerialDt,isnull(MillSentMst.Mrp,0),isnull(MillSentMst.Mtr,0), isnull(CommodityMst.CommodityName,''),isnull(ItemMst.UQC,''), " +
                                "isnull(MillSentMst.Wt,0), isnull(GstMst.IGstPer,0),isnull(GstMst.SGstPer,0),isnull(GstMst.CGstPer,0)" +
                                ") A order by A.ChallanNo";
                    }

                    // FillTable runs the query chosen above; if vPName were neither product cQry
                    // would stay empty, but the earlier product check returns before reaching
                    // here.
                    BaseClass.FillTable(DT, cQry);
                    // The view sort replaces the SQL order by, so rows are written by challan
                    // date, then party GSTIN, then challan number.
                    DT.DefaultView.Sort = "ChallanDt,NewGstNo,ChallanNo";

                    // Sheet 3 is the data sheet for goods sent to the job worker; rows above 7
                    // belong to the template's headings and are not touched.
                    worksheet = WB.Worksheets[3];

                    // Rows are written one per view row from row 7 down, with no row limit and no
                    // clearing of cells below the last one.
                    int row = 7;
                    foreach (DataRowView rw in DT.DefaultView)
                    {
                        double GstGAmt=0;
                        double cgstR=0;
                        double sgstR=0;
                        double igstR=0;

                        GstGAmt = Extension.ToDouble(rw["GstGAmt"]);

                        // Same-state parties get the CGST and SGST rates and IGST stays 0; other
                        // states get only IGST. For example a company in Gujarat and a row with
                        // StateName gujarat match after trim and upper-casing, so columns 13 and
                        // 14 are filled and column 12 is 0.
                        if (Extension.Tostring(GlobalVars.gcCompState).Trim().ToUpper() == Extension.Tostring(rw["StateName"]).Trim().ToUpper())
                        {
                            sgstR = Extension.ToDouble(rw["SGstPer"]);
                            cgstR = Extension.ToDouble(rw["CGstPer"]);
                        }
                        else
                        {
                            igstR = Extension.ToDouble(rw["IGstPer"]);
                        }

                        // Column layout on sheet 3: 2 GSTIN, 3 state, 4 SEZ flag, 5 challan
                        // number, 6 challan date, 7 goods type, 8 commodity, 9 unit, 10 quantity,
                        // 11 taxable value, 12 to 14 IGST, CGST and SGST rates.
                        worksheet.Cells[row, 2].Value = Extension.Tostring(rw["NewGstNo"]).Trim();
                        worksheet.Cells[row, 3].Value = Extension.Tostring(rw["StateName"]).Trim();
                        worksheet.Cells[row, 4].Value = Extension.Tostring(rw["Range"]).Trim();
                        worksheet.Cells[row, 5].Value = Extension.Tostring(rw["ChallanNo"]).Trim();
                        worksheet.Cells[row, 6].Value = Extension.ToDateTime(rw["ChallanDt"]).ToShortDateString();
                        worksheet.Cells[row, 7].Value = Extension.Tostring(rw["TypeOfGoods"]).Trim();
                        worksheet.Cells[row, 8].Value = Extension.Tostring(rw["CommodityName"]).Trim();
                        worksheet.Cells[row, 9].Value = Extension.Tostring(rw["UQC"]).Trim();
                        worksheet.Cells[row, 10].Value = Extension.ToDouble(rw["Qty"]);
                        worksheet.Cells[row, 11].Value = GstGAmt;
                        worksheet.Cells[row, 12].Value = igstR;
                        worksheet.Cells[row, 13].Value = cgstR;
                        worksheet.Cells[row, 14].Value = sgstR;
                        // Column 15 is skipped and column 16 gets the action ADD on every written
                        // row.
                        worksheet.Cells[row, 16].Value = "ADD";
                        row += 1;
                    }
                }
            }

            // Job-worker-to-manufacturer section: rows go to sheet 4 from row 7; it runs
            // independently of the sheet 3 section, so either or both can be filled.
            if (ChkJw_To_Mfg.Checked == true)
            {
                using (DataTable DT = new DataTable())
                {
                    string Sn = "";
                    string Sm = "";
                    switch (vPName)
                    {
                        case "STRONG":
                            // STRONG receipt quantity follows the receipt detail's RateAppOnField
                            // through the listed field names in order, with the first matching
                            // condition deciding; an unlisted value yields NULL.
                            Sm = " case when isnull(MillRcvdDet.RateAppOnField,'') = 'FPcs' then isnull(Sum(MillRcvdDet.FPcs),0) else  case when isnull(MillRcvdDet.RateAppOnField,'') = 'FMtr' or isnull(MillRcvdDet.RateAppOnField,'') = 'FinMtr' then isnull(Sum(MillRcvdDet.FMtr),0) else  case when isnull(MillRcvdDet.RateAppOnField,'') = 'FWt' then isnull(Sum(MillRcvdDet.FWt),0) else  case when isnull(MillRcvdDet.RateAppOnField,'') = 'Pcs' then isnull(Sum(MillRcvdDet.Pcs),0) else  case when isnull(MillRcvdDet.RateAppOnField,'') = 'Qty' then isnull(Sum(MillRcvdDet.Pcs),0) else  case when isnull(MillRcvdDet.RateAppOnField,'') = 'Mtr' or isnull(MillRcvdDet.RateAppOnField,'') = 'Meter'  or isnull(MillRcvdDet.RateAppOnField,'') = 'Qty' then isnull(Sum(MillRcvdDet.Mtr),0) else  case when isnull(MillRcvdDet.RateAppOnField,'') = 'Wt' then isnull(Sum(MillRcvdDet.Wt),0) end end end end end end end as Qty,";
                            break;
                        case "LOOMS":
                            // LOOMS uses Sn for purchase challan details and Sm for mill receipt
                            // details; Sm also accepts NetWt alongside Wt for the weight total.
                            Sn = " case when isnull(PurcChlnDet.RateAppOnField,'') = 'Pcs' then isnull(Sum(PurcChlnDet.Pcs),0) else  case when isnull(PurcChlnDet.RateAppOnField,'') = 'Meter' then isnull(Sum(PurcChlnDet.Meter),0) else  case when isnull(PurcChlnDet.RateAppOnField,'') = 'Wt' then isnull(Sum(PurcChlnDet.Wt),0) end end end as Qty,";
                            Sm = " case when isnull(MillRcvdDet.RateAppOnField,'') = 'FPcs' then isnull(Sum(MillRcvdDet.FPcs),0) else  case when isnull(MillRcvdDet.RateAppOnField,'') = 'FMtr' then isnull(Sum(MillRcvdDet.FMtr),0) else  case when isnull(MillRcvdDet.RateAppOnField,'') = 'FWt' then isnull(Sum(MillRcvdDet.FWt),0) else  case when isnull(MillRcvdDet.RateAppOnField,'') = 'Pcs' then isnull(Sum(MillRcvdDet.Pcs),0) else  case when isnull(MillRcvdDet.RateAppOnField,'') = 'Meter' then isnull(Sum(MillRcvdDet.Meter),0) else  case when isnull(MillRcvdDet.RateAppOnField,'') in ('Wt','NetWt') then isnull(Sum(MillRcvdDet.Wt),0) end end end end end end as Qty,";
                            break;
                    }

                    string cQry = "";
                    if (vPName == "STRONG")
                    {
                        // STRONG receipts come from the current database filtered by receipt date
                        // (STRSql2). Nature is the process name, or a fixed text when none is
                        // linked. ChallanNo and ChallanDt come from the job issue when its serial
                        // is above 0 or its date year is past 2000; a missing date becomes 1900
                        // through isnull(...,0), so the mill-sent record is used instead.
                        cQry = " Select isnull(AccMst.NewGstNo,'') NewGstNo,isnull(StateMst.StateName,'') StateName, "+
                               " case when isnull(ProcessMst.ProcessName,'') <> '' then isnull(ProcessMst.ProcessName,'') else 'Goods Sent out to another JW' end Nature,  " +
                                " case when isnull(JobIssMst.SerialNo,0) > 0 then CONVERT(nvarchar(10), isnull(JobIssMst.SerialNo, 0)) + isnull(JobIssMst.SerialChr, '') "+
                                " else CONVERT(nvarchar(10), isnull(MillSentMst.SerialNo, 0)) + isnull(MillSentMst.SerialChr, '') end ChallanNo,  " +
                                " case when year(isnull(JobIssMst.SerialDt,0)) > 2000 then JobIssMst.SerialDt else MillSentMst.SerialDt end ChallanDt, " +
                                " MillRcvdMst.SerialDt JobRcvdDt, isnull(CommodityMst.CommodityName,'') CommodityName,isnull(ItemMst.UQC,'') UQC," + Sm +
                                " isnull(sum(MillRcvdDet.GstGAmt),0) GstGAmt,'Inputs' as TypeOfGoods, isnull(sum(MillRcvdDet.IGstAmt),0) IGstAmt," +
                                " isnull(sum(MillRcvdDet.CGstAmt),0) CGstAmt, isnull(sum(MillRcvdDet.SGstAmt),0) SGstAmt, " +
                                " isnull(MillRcvdDet.SGstPer,0) SGstPer,isnull(MillRcvdDet.CGstPer,0) CGstPer, isnull(MillRcvdDet.IGstPer,0) IGstPer, 0.00 TaxAmt, " +
                                " isnull(MillRcvdMst.GpNo,'') GpNo, isnull(MillSentMst.MillSentId,0)" +
                                " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet " +
                               " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId " +
                               " Left Join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.MillSentId = MillRcvdDet.MillSentId " +
                                " Left Join " + GlobalVars.gCurDatabase + ".dbo.JobIssMst on JobIssMst.JobIssId = MillSentMst.JobIssId " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = MillRcvdMst.AccId " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                               " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = MillRcvdDet.ItemId " +
                               " left join " + GlobalVars.gCurDatabase + ".dbo.ProcessMst ProcessMst on ProcessMst.ProcessId = MillRcvdDet.ProcessId left join " +
                               "" + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId" +
                               " " + STRSql2 + " group by isnull(AccMst.NewGstNo,''),isnull(StateMst.StateName,''), " +
                               " isnull(MillSentMst.SerialNo,0),MillSentMst.SerialDt,MillRcvdMst.SerialDt, " +
                               " case when isnull(ProcessMst.ProcessName,'') <> '' then isnull(ProcessMst.ProcessName,'') else 'Goods Sent out to another JW' end, " +
                                " case when isnull(JobIssMst.SerialNo,0) > 0 then CONVERT(nvarchar(10), isnull(JobIssMst.SerialNo, 0)) + isnull(JobIssMst.SerialChr, '') " +
                                " else CONVERT(nvarchar(10), isnull(MillSentMst.SerialNo, 0)) + isnull(MillSentMst.SerialChr, '') end, " +
                                " case when year(isnull(JobIssMst.SerialDt,0)) > 2000 then JobIssMst.SerialDt else MillSentMst.SerialDt end, " +
                                " isnull(MillSentMst.MillSentId,0), " +
                                " isnull(CommodityMst.CommodityName,''),isnull(ItemMst.UQC,''), isnull(MillRcvdDet.SGstPer,0)," +
                                " isnull(MillRcvdDet.CGstPer,0),isnull(MillRcvdDet.IGstPer,0),isnull(MillRcvdMst.GpNo,''), isnull(MillRcvdDet.RateAppOnField,'')" +
                                " order by " +
                                " case when isnull(JobIssMst.SerialNo,0) > 0 then CONVERT(nvarchar(10), isnull(JobIssMst.SerialNo, 0)) + isnull(JobIssMst.SerialChr, '') " +
                                " else CONVERT(nvarchar(10), isnull(MillSentMst.SerialNo, 0)) + isnull(MillSentMst.SerialChr, '') end " +
                                " ";

                    }else if (vPName == "LOOMS")
                    {
                        // LOOMS combines order-database purchase challans with codes YJCH, BJCH,
                        // GJCH or GJRV and a positive ItemId, whose GpNo is blank and whose
                        // receipt date is the challan date, with production-database mill receipts
                        // filtered by receipt date; Nature is the same fixed text for both.
                        cQry = "select A.NewGstNo,A.StateName,'Goods Sent out to another JW' Nature, " +
                                " A.ChallanNo,A.StateName,A.ChallanDt,A.CommodityName,A.UQC, A.Qty,A.GstGAmt,'Inputs' as TypeOfGoods" +
                                ",A.IGstAmt,A.CGstAmt,A.IGstAmt, A.SGstPer,A.CGstPer,A.IGstPer,A.TaxAmt,A.GpNo,A.JobRcvdDt From " +
                                " ( " +
                                "  Select isnull(AccMst.NewGstNo,'') NewGstNo,isnull(StateMst.StateName,'') StateName, " +
                                "convert(varchar(10),isnull(PurcChlnMst.SerialNo,0)) ChallanNo,PurcChlnMst.SerialDt ChallanDt, " +
                                "isnull(CommodityMst.CommodityName,'') CommodityName,isnull(ItemMst.UQC,'') UQC," + Sn +
                                " isnull(sum(PurcChlnDet.GstGAmt),0) GstGAmt, isnull(sum(PurcChlnDet.IGstAmt),0) IGstAmt," +
                                "isnull(sum(PurcChlnDet.CGstAmt),0) CGstAmt, isnull(sum(PurcChlnDet.SGstAmt),0) SGstAmt, " +
                                "isnull(PurcChlnDet.SGstPer,0) SGstPer,isnull(PurcChlnDet.CGstPer,0) CGstPer, isnull(PurcChlnDet.IGstPer,0) IGstPer, " +
                                "round( isnull(sum(PurcChlnDet.CessAmt),0) + isnull(sum(PurcChlnDet.VatAmt),0),0)  TaxAmt, '' GpNo, PurcChlnMst.SerialDt JobRcvdDt From " +
                                "" + OrdDatabase + ".dbo.PurcChlnDet left join " + OrdDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId left join " +
                                "" + OrdDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId left join " + OrdDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId left join " +
                                "" + OrdDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId left join " + OrdDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId" +
                                "" + STRSql13 + " And isnull(PurcChlnMst.Code,'') In ( 'YJCH','BJCH','GJCH','GJRV') And isnull(PurcChlnDet.ItemId,0) > 0 group by isnull(AccMst.NewGstNo,''),isnull(StateMst.StateName,''),isnull(PurcChlnMst.SerialNo,0), " +
                               "PurcChlnMst.SerialDt ,isnull(CommodityMst.CommodityName,''),isnull(ItemMst.UQC,'') "+
                               ", isnull(PurcChlnDet.SGstPer,0),isnull(PurcChlnDet.CGstPer,0),isnull(PurcChlnDet.IGstPer,0), isnull(PurcChlnDet.RateAppOnField,'')" +
                                " Union all" +
                                "  Select isnull(AccMst.NewGstNo,'') NewGstNo,isnull(StateMst.StateName,'') StateName, " +
                                "isnull(MillSentMst.SerialNo,0) ChallanNo,MillSentMst.SerialDt ChallanDt, " +
                                "isnull(CommodityMst.CommodityName,'') CommodityName,isnull(ItemMst.UQC,'') UQC," + Sm +
                                " isnull(sum(MillRcvdDet.GstGAmt),0) GstGAmt, isnull(sum(MillRcvdDet.IGstAmt),0) IGstAmt," +
                                "isnull(sum(MillRcvdDet.CGstAmt),0) CGstAmt, isnull(sum(MillRcvdDet.SGstAmt),0) SGstAmt, " +
                                "isnull(MillRcvdDet.SGstPer,0) SGstPer,isnull(MillRcvdDet.CGstPer,0) CGstPer, isnull(MillRcvdDet.IGstPer,0) IGstPer, " +
                                "0.00 TaxAmt, isnull(MillRcvdMst.GpNo,'') GpNo, MillRcvdMst.SerialDt JobRcvdDt From " +
                                "" + ProdDatabase + ".dbo.MillRcvdDet left join " + ProdDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId left join " +
                                "" + ProdDatabase + ".dbo.MillSentMst on MillSentMst.MillSentId = MillRcvdDet.MillSentId left join " + ProdDatabase + ".dbo.AccMst on AccMst.AccId = MillRcvdMst.AccId left join " +
                                "" + ProdDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId left join " + ProdDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = MillRcvdDet.ItemId left join " +
                                "" + ProdDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId" +
                                 "" + STRSql2 + " group by isnull(AccMst.NewGstNo,''),isnull(StateMst.StateName,''),isnull(MillSentMst.SerialNo,0), " +
                                "MillSentMst.SerialDt ,isnull(CommodityMst.CommodityName,''),isnull(ItemMst.UQC,'') "+
                                ", isnull(MillRcvdDet.SGstPer,0),isnull(MillRcvdDet.CGstPer,0),isnull(MillRcvdDet.IGstPer,0), isnull(MillRcvdDet.RateAppOnField,''),isnull(MillRcvdMst.GpNo,''),MillRcvdMst.SerialDt" +
                               ") as A order by A.ChallanNo";

                    }

                    // The result must contain GpNo, JobRcvdDt and Nature columns, because the loop
                    // below reads them by name for both products.
                    BaseClass.FillTable(DT, cQry);
                    DT.DefaultView.Sort = "ChallanDt,NewGstNo,ChallanNo";

                    // Sheet 4 holds goods received back from the job worker; only identification,
                    // description and quantity are written, and tax columns stay empty.
                    worksheet = WB.Worksheets[4];

                    int row = 7;
                    foreach (DataRowView rw in DT.DefaultView)
                    {
                        // GstGAmt is read for each row but no sheet 4 column receives it.
                        double GstGAmt = Extension.ToDouble(rw["GstGAmt"]);

                        // Column layout on sheet 4: 2 GSTIN, 3 state, 4 original challan number, 5
                        // its date, 6 GpNo, 7 receipt date, 8 nature of job work, 9 commodity, 10
                        // unit, 11 quantity, 14 action ADD.
                        worksheet.Cells[row, 2].Value = Extension.Tostring(rw["NewGstNo"]).Trim();
                        worksheet.Cells[row, 3].Value = Extension.Tostring(rw["StateName"]).Trim();
                        worksheet.Cells[row, 4].Value = Extension.Tostring(rw["ChallanNo"]).Trim();
                        worksheet.Cells[row, 5].Value = Extension.ToDateTime(rw["ChallanDt"]).ToShortDateString();
                        worksheet.Cells[row, 6].Value = Extension.Tostring(rw["GpNo"]).Trim();
                        worksheet.Cells[row, 7].Value = Extension.ToDateTime(rw["JobRcvdDt"]).ToShortDateString();
                        worksheet.Cells[row, 8].Value = Extension.Tostring(rw["Nature"]).Trim();
                        worksheet.Cells[row, 9].Value = Extension.Tostring(rw["CommodityName"]).Trim();
                        worksheet.Cells[row, 10].Value = Extension.Tostring(rw["UQC"]).Trim();
                        worksheet.Cells[row, 11].Value = Extension.ToDouble(rw["Qty"]);
                        worksheet.Cells[row, 14].Value = "ADD";
                        row += 1;
                    }
                }
            }

            // Sheet 3 is brought to the front even when only the sheet 4 section ran.
            WB.Worksheets[3].Activate();

            // Excel is shown only now and left running with the workbook open; from here the user
            // controls the file and the Excel instance.
            xlExcel.Visible = true;

        }

        /// <summary>
        /// Releases the runtime callable wrappers for every sheet, the Sheets collection and WB,
        /// then forces a collection and waits for finalizers so Excel can exit once all references
        /// are gone. The ref bool parameter matches Excel's BeforeClose event; Cancel is never set,
        /// so closing continues.
        /// </summary>
        private void WB_BeforeClose(ref bool Cancel)
        {
            Microsoft.Office.Interop.Excel.Sheets sheets = WB.Sheets;
            foreach (Microsoft.Office.Interop.Excel.Worksheet sheet in sheets)
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(sheet);
            }
            System.Runtime.InteropServices.Marshal.ReleaseComObject(sheets);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.WB);
            // Collecting after the explicit releases also clears wrappers such as the static
            // worksheet field's cells that were never released one by one.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
