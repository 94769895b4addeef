/*
 * Builds the fees detail report: on load it fills the standard, student and account pickers and
 * defaults the date range to the financial year, then the Show button turns the chosen filters
 * into one SQL query with a WHERE clause, loads the rows into a DataTable, applies the paid or
 * pending choice as a row filter and binds the grid with title and sum rows. The Pivot button
 * reads whatever view is bound to the grid, rolls it up into one row per standard with a fee
 * column and a receipt column per account, adds totals and opens a separate pivot form with that
 * table and the date range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

using Liabrary;

namespace Reports
{
    public partial class RepFeesDet : Liabrary.RepOptions
    {
        public RepFeesDet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set from the date boxes on load and on each Show, then reused by the pivot and the title
        /// text, so the pivot carries the range of the last Show rather than whatever is typed now.
        /// </summary>
        DateTime FDate, TDate;
        /// <summary>
        /// Comma-separated id lists from the last Show; an empty string means that picker adds no
        /// condition to the query.
        /// </summary>
        string StandardIds = "", StudentIds = "", AccIds = "";
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // Runs before the combos are bound below, so the base-class XML setup happens on an
            // unfilled form.
            base.FillComboFromXml(false);
            RepOptionsLoad();
        }
        void RepOptionsLoad()
        {
            // All is the default, so the first Show applies no balance row filter.
            rboAll.Checked = true;
            DataTable dtSearch = new DataTable();

            // Every picker query returns a ColChk column set to 0 ahead of the name and id
            // columns, and SelectedIndex -1 leaves each picker with nothing chosen.
            string strsql = @"select 0 as ColChk,isnull(StandardMst.StandardName,'') StandardName,isnull(StandardMst.StandardId,0) StandardId from "+GlobalVars.gCurDatabase+".dbo.StandardMst  order by isnull(StandardMst.StandardName,'')";
            Liabrary.BaseClass.FillTable(dtSearch, strsql);
            cboStandardId.DisplayMember = "StandardName";
            cboStandardId.ValueMember = "StandardId";
            cboStandardId.DataSource = dtSearch;
            cboStandardId.SelectedIndex = -1;

            DataTable dtStud = new DataTable();
            // Despite the names, this picker lists accounts from the company database whose
            // AccType is 'SALES', and its ids later filter PartyItemMst.AccId.
            strsql = @"Select 0 as ColChk,isnull(AccMst.AccName,'') StudentName,isnull(AccMst.AccId,0) StudentId from "+GlobalVars.gComDatabase+".dbo.AccMst where isnull(AccMst.AccType,0) = 'SALES'";
            Liabrary.BaseClass.FillTable(dtStud, strsql);
            cboStudentId.DisplayMember = "StudentName";
            cboStudentId.ValueMember = "StudentId";
            cboStudentId.DataSource = dtStud;
            cboStudentId.SelectedIndex = -1;

            DataTable dtAcc = new DataTable();
            // Accounts come from the current database here; these ids filter the fee account
            // joined through PartyItemDet.AccId.
            strsql = @"Select 0 as ColChk,isnull(AccMst.AccName,'') AccName, isnull(AccMst.AccId,0) AccId from "+GlobalVars.gCurDatabase+".dbo.AccMst";
            Liabrary.BaseClass.FillTable(dtAcc, strsql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAcc;
            cboAccId.SelectedIndex = -1;

            // The text is read back through ToDateTime so the fields hold the same value as the
            // boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
            

            
        }
        private void btnShow_Click(object sender, EventArgs e)
        {

            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            // Starting with "1 = 1" lets each optional condition, and the fixed account-name
            // condition at the end of the query, always begin with And.
            string prmWhere = " where 1 = 1";
            StandardIds = GetIds(cboStandardId);

            if (StandardIds != "")
            {
                prmWhere = prmWhere + " And PartyItemMst.StandardId In (" + StandardIds  + ")"; 
            }
            StudentIds = GetIds(cboStudentId);
            if (StudentIds != "")
            {
                prmWhere = prmWhere + " And PartyItemMst.AccId In (" + StudentIds + ")"; 
            }
            AccIds = GetIds(cboAccId);
            if (AccIds != "")
            {
                prmWhere = prmWhere + " And AccMst.AccId In (" + AccIds + ")";
            }

            // The date condition is added only when both parsed years are above 1911, so a date
            // that parses to an earlier year leaves the range unfiltered.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                prmWhere = prmWhere + " And convert(date,PartyItemMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            // Yields one row per PartyItemDet fee line. The subquery sums receipt lines per fee
            // line, putting receipts whose RcptMst.Code is 'SROP' into PrevAmount and all others
            // into Amount; BalAmt is the fee minus both, rounded to 2 places. Example: fee 1000,
            // Amount 400, PrevAmount 200 gives TotRecAmt 600 and BalAmt 400. Rows with an empty
            // account name are dropped and results follow PartyItemId order.
            string strSql = @"Select isnull(PartyItemMst.SerialNo,0) SerialNo,convert(varchar(10),PartyItemMst.SerialDt,3) SerialDt, 
convert(varchar(10),PartyItemMst.SDate,3) SDate,convert(varchar(10),PartyItemMst.EDate,3) EDate,
isnull(StandardMst.StandardName,'') StandardName,isnull(StudentMst.StudentName,'') StudentName, 
isnull(StudentMst.MobNo,'') MobNo,isnull(StudentMst.MobNo1,'') MobNo1,
 isnull(AcGrpMst.AcGrpName,'') StudentGroup,isnull(CategoryMst.CategoryName,'') StudentCategory,
 isnull(PartyItemMst.Remarks,'') Remarks, isnull(AccMst.AccName,'') AccName,ltrim(isnull(AccMst.AccName,'')) + '_Rec' RecAccName,
 isnull(PartyItemDet.CommPerc,0) FeesAmt,
 isnull(RcptDet.Amount,0) RecAmt,isnull(RcptDet.PrevAmount,0) PrevRecAmt, 
 Round(isnull(RcptDet.Amount,0) + isnull(RcptDet.PrevAmount,0),2) TotRecAmt, 
 Round( isnull(PartyItemDet.CommPerc,0) - (isnull(RcptDet.Amount,0) + isnull(RcptDet.PrevAmount,0)),2) BalAmt,
 isnull(PartyItemDet.Remarks,'') GridRemarks
From "+GlobalVars.gCurDatabase + @".dbo.PartyItemDet 
left join
( select isnull(RcptDet.PartyItemDetId,0) PartyItemDetId, 
             isnull(sum(case when isnull(RcptMst.Code,'') <> 'SROP' THEN RcptDet.Amount else 0 end ),0) Amount, 
             isnull(sum( case when isnull(RcptMst.Code,'') = 'SROP' THEN RcptDet.Amount else 0 end),0) PrevAmount  
  from "+GlobalVars.gCurDatabase+ @".dbo.RcptDet  
  left join "+GlobalVars.gCurDatabase+ @".dbo.RcptMst
on RcptMst.RcptId = RcptDet.RcptId  
  group by isnull(RcptDet.PartyItemDetId,0)) RcptDet
on RcptDet.PartyItemDetId = PartyItemDet.PartyItemDetId
left join "+GlobalVars.gCurDatabase + @".dbo.PartyItemMst
on PartyItemMst.PartyItemId = PartyItemDet.PartyItemId
left join "+GlobalVars.gCurDatabase + @".dbo.StandardMst StandardMst
on StandardMst.StandardId = PartyItemMst.StandardId
left join "+GlobalVars.gCurDatabase + @".dbo.StudentMst 
on StudentMst.StudentId = PartyItemMst.StudentId
left join "+GlobalVars.gCurDatabase + @".dbo.AcGrpMst
on AcGrpMst.AcGrpId = StudentMst.AcGrpId
left join "+GlobalVars.gCurDatabase + @".dbo.CategoryMst
on CategoryMst.CategoryId = StudentMst.CategoryId
left join "+GlobalVars.gCurDatabase + @".dbo.AccMst AccMst
on AccMst.AccId = PartyItemDet.AccId" + prmWhere + @" 
And isnull(AccMst.AccName,'') <> '' order by isnull(PartyItemMst.PartyItemId,0)";

            DataTable dt = new DataTable();
            Liabrary.BaseClass.FillTable(dt, strSql);
            this.GetCustomFields(dt);

            //Completely Paid
            if (rboClose.Checked == true)
            {
                // Close keeps only fully settled lines; a line with BalAmt 400 is hidden here and
                // shown under Pending, while All sets no filter.
                dt.DefaultView.RowFilter = " isnull(BalAmt,0) = 0";
            }
            //Pending
            if (rboPending.Checked == true)
            {
                dt.DefaultView.RowFilter = " isnull(BalAmt,0) <> 0";
            }

            SumRowGroupColorName = "LightBlue";
            // Each entry names a column, the aggregate to use and a number format for the sum
            // rows.
            SumRowFieldNames.Add(new string[]{"FeesAmt","Sum","0.00"});
            SumRowFieldNames.Add(new string[]{"BalAmt","Sum","0.00"});
            SumRowFieldNames.Add(new string[]{"RecAmt","Sum","0.00"});
            SumRowFieldNames.Add(new string[]{"PrevRecAmt","Sum","0.00"});
            SumRowFieldNames.Add(new string[]{"TotRecAmt","Sum","0.00"});



            string TitleLine1 = GlobalVars.gcCompName.ToUpper();
            string TitleLine2 =  GlobalVars.gcCompAdd1.Tostring();
            string TitleLine4 = "Receipt Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Each title row gives text, font name, size, colour, an empty slot and a style.
            TitleRows.Add(new string[] { TitleLine1, "verdana", "20", "Black","", "Bold" });
            TitleRows.Add(new string[] { TitleLine2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { TitleLine4, "Arial New", "10", "DarkGreen", "", ""});

            // Stores the balance filter so the base class keeps it as the default filter of the
            // view.
            DefaultFilter = dt.DefaultView.RowFilter;
            ResetGroupBy(ref dt, null);
            SetGridLayoutFromXMLString(true);
            // A saved report title replaces the text of the third title row while keeping the
            // period suffix.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML  + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }
            // Binding the DefaultView rather than the table is what makes the balance filter take
            // effect in the grid; the layout call runs with true before binding and with false
            // after it.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        private void BtnPivot_Click(object sender, EventArgs e)
        {

            if (gridControl1.DataSource != null)
            {
                // Only these three columns are checked; AccName and RecAccName are read as well
                // and come from the same view.
                if (gridControl1.Columns["StandardName"] == null || gridControl1.Columns["FeesAmt"] == null || gridControl1.Columns["TotRecAmt"] == null)
                {
                    MessageBox.Show("Please Open StandardName,FeesAmt and TotRecAmt columns to see Pivot Report", "Alert Message!");
                    return;
                }
                DataView GDV = (DataView)gridControl1.DataSource;
                // Sorting changes the bound view itself, so the grid order changes too; new
                // account columns are created in the order they first appear in this sort.
                GDV.Sort = "StandardName,AccName";
                if (GDV.Count > 0)
                {
                    DataTable dt = new DataTable();
                    var RowsDictionaryByKind = new Dictionary<string, DataRow>();
                    dt.Columns.Add("StandardName", typeof(string));

                    for (int i0 = 0; i0 < GDV.Count; i0++)
                    {
                        string StandardName = (string)GDV[i0]["StandardName"];
                        string AccName = (string)GDV[i0]["AccName"];
                        // These casts expect non-null string and double values in the view's
                        // columns.
                        double FeesAmt = (double)GDV[i0]["FeesAmt"];
                        if (!dt.Columns.Contains(AccName))
                        {
                            // Each account gets a fee column, named after it, and a receipt column
                            // named with a _Rec suffix, built by the query as RecAccName.
                            dt.Columns.Add(AccName, typeof(double));
                        }
                        string RecAccName = (string)GDV[i0]["RecAccName"];
                        double TotRecAmt = (double)GDV[i0]["TotRecAmt"];
                        if (!dt.Columns.Contains(RecAccName))
                        {
                            dt.Columns.Add(RecAccName, typeof(double));
                        }


                        // The dictionary maps a standard name to its single pivot row, so repeated
                        // lines for the same standard and account add up. Example: standard V with
                        // Tuition 1000 received 600 and Bus 500 received 500 gives Tuition 1000,
                        // Tuition_Rec 600, Bus 500, Bus_Rec 500.
                        if (RowsDictionaryByKind.ContainsKey(StandardName))
                        {
                            RowsDictionaryByKind[StandardName][AccName] = RowsDictionaryByKind[StandardName][AccName].ToDouble() + FeesAmt;
                            RowsDictionaryByKind[StandardName][RecAccName] = RowsDictionaryByKind[StandardName][RecAccName].ToDouble() + TotRecAmt;
                        }
                        else
                        {
                            DataRow rid = dt.NewRow();
                            rid["StandardName"] = StandardName;
                            rid[AccName] = FeesAmt;
                            rid[RecAccName] = TotRecAmt;

                            RowsDictionaryByKind.Add(StandardName, rid);
                            dt.Rows.Add(rid);
                        }
                    }



                    if (dt.Rows.Count > 0)
                    {
                        dt.Columns.Add("Total", typeof(double));
                        dt.Columns.Add("TotalRec", typeof(double));
                        dt.Columns.Add("Pending", typeof(double));
                        foreach (DataRow dr in dt.Rows)
                        {
                            double Total = 0;
                            double TotalRec = 0;
                            foreach (DataColumn dc in dt.Columns)
                            {
                                if (dc.ColumnName != "StandardName" && dc.ColumnName != "Total" && dc.ColumnName != "TotalRec")
                                {
                                    // Columns whose upper-cased name ends in _REC add to TotalRec
                                    // and all others to Total; for the V row above this gives
                                    // Total 1500, TotalRec 1100 and Pending 400.
                                    if (dc.ColumnName.ToUpper().EndsWith("_REC"))
                                    {
                                        TotalRec = TotalRec + dr[dc.ColumnName].ToDouble();
                                    }//REC in name for recipt
                                    else
                                    {
                                        Total = Total + dr[dc.ColumnName].ToDouble();
                                    }
                                }
                            }
                            dr["Total"] = Total;
                            dr["TotalRec"] = TotalRec;
                            dr["Pending"] = Math.Round(Total - TotalRec, 2);
                        }
                        // The combo is only a carrier for the pivot form: its Items hold the from
                        // and to dates and its Tag holds the pivot table.
                        ZalverioMultiCombo ArkPara = new ZalverioMultiCombo();
                        ArkPara.Items.Add(FDate);
                        ArkPara.Items.Add(TDate);
                        ArkPara.Tag = dt;
                        BaseClass.OpenForm("Reports.RepFeesDetPivot", ArkPara);
                    }
                }

            }

        }
    }
}
