/*
 * Builds a register of PassMst rows, filtered by the user, and shows it in the grid with totals
 * and title rows. On load, the Samvat, Tithi, receipt type, account and account group combos are
 * filled from their master tables in the current database, and the date boxes are set to the
 * financial year. On each Show click, the dates and each combo's chosen ids are read into the
 * fields, and a WHERE clause is built from them. That clause is appended to a query joining
 * PassMst to its lookup tables. The resulting table is bound to the grid, after the sum-row and
 * title settings are added.
 */
using Liabrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace Reports
{
    public partial class RepPassReg : RepOptions
    {
        /// <summary>
        /// Set on load from the financial-year dates and again on every Show click; they drive both
        /// the SQL date range and the period shown in the third title row.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Each id string is overwritten on every Show click with GetIds of its combo; an empty
        /// string means that column adds no condition to the WHERE clause.
        /// </summary>
        private string RecTypeIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        private string TithIds = "";
        private string SamvatIds = "";
        public RepPassReg()
        {
            InitializeComponent();
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Each lookup query returns a ColChk column fixed at 0, a display name and an id.
        /// SelectedIndex -1 leaves every combo with no entry selected after binding.
        /// </summary>
        private void RepOptionsLoad()
        {
            DataTable Tbl = new DataTable();
            var sql = "select 0 as ColChk,isnull(TithiMst.TithiName,'') TithiName,";
            sql = sql + "isnull(TithiMst.TithiId,0) TithiId ";
            sql = sql + "from " + GlobalVars.gCurDatabase + ".dbo.TithiMst  order by isnull(TithiMst.TithiName,'')";

            BaseClass.FillTable(Tbl, sql);
            cboTithiId.DisplayMember = "TithiName";
            cboTithiId.ValueMember = "TithiId";
            cboTithiId.DataSource = Tbl;
            cboTithiId.SelectedIndex = -1;

            DataTable Tbl1 = new DataTable();
            sql = "select 0 as ColChk,isnull(SamvatMst.Samvat,'') Samvat,";
            sql = sql + "isnull(SamvatMst.SamvatId,0) SamvatId ";
            sql = sql + "from " + GlobalVars.gCurDatabase + ".dbo.SamvatMst  order by isnull(SamvatMst.Samvat,'')";

            BaseClass.FillTable(Tbl1, sql);
            cboSamvatId.DisplayMember = "Samvat";
            cboSamvatId.ValueMember = "SamvatId";
            cboSamvatId.DataSource = Tbl1;
            cboSamvatId.SelectedIndex = -1;

            DataTable Tbl2 = new DataTable();
            sql = "select 0 as ColChk,isnull(RecTypeMst.RecTypeName,'') RecTypeName,";
            sql = sql + "isnull(RecTypeMst.RecTypeId,0) RecTypeId ";
            sql = sql + "from " + GlobalVars.gCurDatabase + ".dbo.RecTypeMst  order by isnull(RecTypeMst.RecTypeName,'')";

            BaseClass.FillTable(Tbl2, sql);
            cboRecTypeId.DisplayMember = "RecTypeName";
            cboRecTypeId.ValueMember = "RecTypeId";
            cboRecTypeId.DataSource = Tbl2;
            cboRecTypeId.SelectedIndex = -1;

            DataTable Tbl3 = new DataTable();
            sql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,";
            // Each address part is wrapped in isnull because, under SQL Server's default settings,
            // concatenating a NULL makes the whole Address NULL.
            sql = sql + "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " + "";
            sql = sql + " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,";
            sql = sql + "isnull(AccMst.AccId,0) AccId ";
            sql = sql + "from " + GlobalVars.gCurDatabase + ".dbo.AccMst ";
            // Left joins keep accounts that have no area or city; those parts come out as empty
            // strings in Address.
            sql = sql + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId";
            sql = sql + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(Tbl3, sql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = Tbl3;
            cboAccId.SelectedIndex = -1;

            DataTable Tbl4 = new DataTable();
            sql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId ";
            sql = sql + "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(Tbl4, sql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = Tbl4;
            cboAcGrpId.SelectedIndex = -1;

            // The date is written as short-date text and then parsed back, so FDate and TDate
            // match what the text boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = Extension.ToDateTime(txtFDate.Text);
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = Extension.ToDateTime(txtTDate.Text);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Re-read on every click so that edits to the date boxes take effect.
            FDate =  Extension.ToDateTime(txtFDate.Text);
            TDate =  Extension.ToDateTime(txtTDate.Text);

            AccIds = GetIds(cboAccId);
            // Starting with "where 1 = 1" lets every filter be appended with " And", whichever
            // filters are active. For example, with only Tithi ids 3,5 chosen the clause becomes "
            // where 1 = 1 And PassMst.TithiId In (3,5)".
            string extraSql = " where 1 = 1";
            if (AccIds != "")
            {
                extraSql = extraSql + " And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                // Account and account group filters test AccMst, which is reached through
                // PassMst.AccId. When either is set, a pass row with no matching account fails the
                // IN test and is dropped.
                extraSql = extraSql + " And AccMst.AcGrpId In (" + AcGrpIds + ")";
            }
            RecTypeIds = GetIds(cboRecTypeId);
            if (RecTypeIds != "")
            {
                extraSql = extraSql + " And PassMst.RecTypeId In (" + RecTypeIds + ")";
            }
            TithIds =  GetIds(cboTithiId);
            if (TithIds != "")
            {
                extraSql = extraSql + " And PassMst.TithiId In (" + TithIds + ")";
            }
            SamvatIds = GetIds(cboSamvatId);
            if (SamvatIds != "")
            {
                extraSql = extraSql + " And PassMst.SamvatId In (" + SamvatIds + ")";
            }

            // The date range is added only when both parsed years are above 1911; otherwise rows
            // of every date are returned.
            if (FDate.Year > 1911 && TDate.Year > 1911)
                extraSql = extraSql + " And convert(date,PassMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");

            // AccMst is joined twice: once on AccId for the account name, and once as BookMst on
            // CashId, which supplies BookName. Rows are ordered by SerialNo, with NULL treated as
            // 0.
            var sql = "Select isnull(SamvatMst.Samvat,0) Samvat,isnull(TithiMst.TithiName,'') TithiName,isnull(AccMst.AccName,'') AccName, isnull(PassMst.Mode,'') Mode,isnull(BookMst.AccName,'') BookName, isnull(RecTypeMst.RecTypeName,'') TypeName, PassMst.* from " + GlobalVars.gCurDatabase + ".dbo.PassMst ";
            sql = sql + " left join " + GlobalVars.gCurDatabase + ".dbo.SamvatMst on SamvatMst.SamvatId = PassMst.SamvatId ";
            sql = sql + " left join " + GlobalVars.gCurDatabase + ".dbo.TithiMst on TithiMst.TithiId = PassMst.TithiId ";
            sql = sql + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PassMst.AccId ";
            sql = sql + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PassMst.CashId ";
            sql = sql + " left join " + GlobalVars.gCurDatabase + ".dbo.RecTypeMst on RecTypeMst.RecTypeId = PassMst.RecTypeId";
            sql = sql + extraSql + " order by isnull(PassMst.SerialNo,0)";

            DataTable tbl = new DataTable();
            BaseClass.FillTable(tbl, sql);
            GetCustomFields(tbl);
            SumRowGroupColorName = "LightBlue";
            // Person and NetAmt are given summary rows that use Sum with the format 0.00.
            SumRowFieldNames.Add(new string[] {"Person", "Sum", "0.00"});
            SumRowFieldNames.Add(new string[] {"NetAmt", "Sum", "0.00"});

            string TitleStr1 = GlobalVars.gcCompName.ToUpper();
            string TitleStr2 = Extension.Tostring(GlobalVars.gcCompAdd1);
            // The third title row states the period from the parsed dates. Its text is replaced
            // below when RepTitleXML is not blank, and the period suffix is kept.
            string TitleStr3 = "Bhojan Pass Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { TitleStr1,"verdana","20","Black","","Bold"});
            TitleRows.Add(new string[] { TitleStr2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { TitleStr3 ,"Arial New", "10", "DarkGreen", "", ""});

            ResetGroupBy(ref tbl, null);
            SetGridLayoutFromXMLString(true);
            if (Extension.Tostring(RepTitleXML).Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // Binding uses the table's DefaultView, after the group-by reset and the first layout
            // call. The second layout call and the grand total row come after the grid has data.
            gridControl1.SetDataBinding(tbl.DefaultView,String.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
    }
}
