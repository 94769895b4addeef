/*
 * Builds a cash and bank register of payment, receive, debit-note or credit-note vouchers from
 * BankMst and shows it in a grid with totals. On load, eight filter lists are filled from master
 * tables and the From and To dates default to the financial year. On each Show click the type
 * options, the multi-select ids and the dates are turned into two WHERE clauses. The narrower
 * clause picks the extra BankDet columns and the wider one filters the main grouped query. The
 * repeated voucher header amounts are then zeroed, and the view is bound to the grid with sum,
 * title and grand total rows. FDate, TDate and the id strings are form fields rewritten on every
 * click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Payment / receive register over BankMst vouchers. Each Show click rebuilds the SQL from the
    /// chosen voucher type, the multi-select filters and the date range, then binds the result to
    /// the grid under company title rows.
    /// </summary>
    public class RepRcvdReg : RepOptions
    {
        /// <summary>
        /// Set on load and again on every Show click. TDate is also the end point of the Days
        /// column, so age is measured to the To date, not to today.
        /// </summary>
        DateTime FDate,TDate;

        /// <summary>
        /// Holds the designer-created components; it is the container passed to every Zalverio
        /// control in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only builds the controls. The filter lists and dates are filled later in the Load
        /// handler, so the lists are empty until the form loads.
        /// </summary>
        public RepRcvdReg()
        {
            // Creates the controls and wires the Load and Show click handlers; nothing else in the
            // constructor hooks events.
            InitializeComponent();
        }

        /// <summary>
        /// Each id string holds the comma-separated ids GetIds returned for its list on the last
        /// Show click. An empty string means that list adds no condition.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string CategoryIds = "";
        string AreaIds = "";
        string CityIds = "";
        string CostProIds = "";

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so it runs once before the form
        /// is first shown.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // Loads the saved combo settings before the filter lists are filled and defaults are
            // set.
            FillComboFromXml(false);

            RepOptionsLoad();
        }

        /// <summary>
        /// Fills each filter list the same way: run one query into a new DataTable, set
        /// DisplayMember and ValueMember, then set DataSource, so the list shows names and GetIds
        /// can read ids. Every query sorts by name, and every list has its own table so the lists
        /// never share rows.
        /// </summary>
        void RepOptionsLoad()
        {
            // All is the default of the three status options.
            rboAll.Checked = true;

            System.Data.DataTable dtbl = new System.Data.DataTable();
            // ColChk starts at 0 on every row of each filter list. Every list also starts with no
            // selection (SelectedIndex -1), so no filter is applied until the user picks one.
            string cQry1 = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccCode,'') BookCode,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " where isnull(AccMst.AccType,'') In ('CASH','BANK') order by isnull(AccMst.AccName,'')";
            // The book list holds only CASH and BANK accounts; the chosen ids are matched against
            // BankMst.BookId in the report.
            BaseClass.FillTable(dtbl, cQry1);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            // DataSource is set after both member names, so the binding already knows which
            // columns to show and return.
            cboBookId.DataSource = dtbl;
            cboBookId.SelectedIndex = -1;

            System.Data.DataTable dtbl1 = new System.Data.DataTable();
            // The account list also carries AccType and a joined address. AreaMst is left joined
            // so accounts without an area still appear.
            cQry1 = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccType,'') AccType," +
                "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address," +
                "isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId  order by isnull(AccMst.AccName,'')";
            // Every account type is offered here, and the chosen ids are matched against
            // BankMst.AccId.
            BaseClass.FillTable(dtbl1, cQry1);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtbl1;
            cboAccId.SelectedIndex = -1;

            System.Data.DataTable dtbl2 = new System.Data.DataTable();
            // Account groups are matched in the report through AccMst.AcGrpId, so a voucher is
            // filtered by the group of its account.
            cQry1 = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtbl2, cQry1);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtbl2;
            cboAcGrpId.SelectedIndex = -1;

            System.Data.DataTable dtbl3 = new System.Data.DataTable();
            // Only AccMst rows with AccType 'Agent' are offered as agents. The report matches them
            // against AccMst.AgentId.
            cQry1 = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase +
                     ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            // The agent ids come from AccMst.AccId of the agent accounts.
            BaseClass.FillTable(dtbl3, cQry1);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtbl3;
            cboAgentId.SelectedIndex = -1;

            System.Data.DataTable dtbl4 = new System.Data.DataTable();
            // Categories are matched against the voucher account's AccMst.CategoryId.
            cQry1 = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                     " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dtbl4, cQry1);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dtbl4;
            cboCategoryId.SelectedIndex = -1;

            System.Data.DataTable dtbl5 = new System.Data.DataTable();
            // Areas are matched against the voucher account's AccMst.AreaId, the same join used
            // for the Address column above.
            cQry1 = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                     " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtbl5, cQry1);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtbl5;
            cboAreaId.SelectedIndex = -1;

            System.Data.DataTable dtbl6 = new System.Data.DataTable();
            // Cities are matched against the voucher account's AccMst.CityId.
            cQry1 = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                     " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtbl6, cQry1);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtbl6;
            cboCityId.SelectedIndex = -1;

            System.Data.DataTable dtbl7 = new System.Data.DataTable();
            // Projects are matched against BankMst.CostProId, so this filter acts on the voucher
            // itself, not on its account.
            cQry1 = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " + GlobalVars.gCurDatabase +
                        ".dbo.CostProMst " +
                     " order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(dtbl7, cQry1);
            // The designer already sets these two member names to the same values; they are set
            // again here before the data source.
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = dtbl7;
            cboCostProId.SelectedIndex = -1;

            
            // The From and To dates default to the current financial year. They are read back from
            // the text boxes so FDate and TDate match what is shown.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
            // Payment is the default voucher type, so a first Show without changes lists payments.
            chkPayment.Checked = true;
        }

        /// <summary>
        /// Wired to btnShow's Click event in InitializeComponent. Each click starts from scratch:
        /// the dates, the ids and both clauses are rebuilt, and a new DataTable is filled and
        /// bound.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are read again on each click, because the user may have edited the boxes
            // after load.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            // Read before the type clause is built, but only appended after it, so the order of
            // these two steps does not change the SQL.
            AccIds = GetIds(cboAccId);

            // Starting with "1 = 1" lets every filter below be appended with " And" whether or not
            // a type clause was set. If no type option is checked, no Mode condition is added at
            // all.
            string cWhere = " where 1 = 1 ";
            // cWhere filters the grid query; cWhere2 is sent only to GetAdLsFldsBank to find the
            // extra columns. They start equal and differ by the return modes and the account-side
            // filters.
            string cWhere2 = " where 1 = 1 ";
            // With JRNL ticked, Credit joins the payment modes and Debit joins the receive modes.
            // In that case the DBNOTE and CRNOTE options are not read.
            if(chkJournal.Checked)
            {
                // With JRNL ticked but neither Payment nor Receive chosen, both clauses stay at
                // "where 1 = 1", so vouchers of every mode are listed.
                if (chkPayment.Checked == true)
                {
                    // cWhere also takes the RRTN and PRTN return modes. cWhere2 does not, so the
                    // extra BankDet columns are found only from the plain voucher modes.
                    cWhere = " where isnull(BankMst.Mode,'') in ('BVP','CVP','RRTN','Credit')";
                    // Credit entries are counted with payments here, alongside bank (BVP) and cash
                    // (CVP) payment modes.
                    cWhere2 = " where isnull(BankMst.Mode,'') in ('BVP','CVP','Credit')";
                }
                else if (ChkReceive.Checked == true)
                {
                    // Debit entries are counted with receives here, alongside BVR and CVR.
                    cWhere = " where isnull(BankMst.Mode,'') in ('BVR','CVR','PRTN','Debit')";
                    cWhere2 = " where isnull(BankMst.Mode,'') in ('BVR','CVR','Debit')";
                }
            }
            else
            {
                if (chkPayment.Checked == true)
                {
                    // Without JRNL, payments are only the BVP and CVP vouchers plus RRTN returns
                    // in the grid.
                    cWhere = " where isnull(BankMst.Mode,'') in ('BVP','CVP','RRTN')";
                    cWhere2 = " where isnull(BankMst.Mode,'') in ('BVP','CVP')";
                }
                else if (ChkReceive.Checked == true)
                {
                    // Receives are BVR and CVR vouchers, with PRTN returns only in the grid
                    // clause.
                    cWhere = " where isnull(BankMst.Mode,'') in ('BVR','CVR','PRTN')";
                    cWhere2 = " where isnull(BankMst.Mode,'') in ('BVR','CVR')";
                }
                else if (chkDBNOTE.Checked == true)
                {
                    // A debit note is the single Debit mode, so both clauses are the same.
                    cWhere = " where isnull(BankMst.Mode,'') in ('Debit')";
                    cWhere2 = " where isnull(BankMst.Mode,'') in ('Debit')";
                }
                else if (chkCRNOTE.Checked == true)
                {
                    // A credit note is the single Credit mode, so both clauses are the same.
                    cWhere = " where isnull(BankMst.Mode,'') in ('Credit')";
                    cWhere2 = " where isnull(BankMst.Mode,'') in ('Credit')";
                }
            }
            

            // GetIds returns the chosen ids as text, which goes straight into an IN list. An empty
            // result means no filter on that field.
            if (AccIds != "")
            {
                // The account filter is added to cWhere only, so the extra column list does not
                // depend on the chosen accounts.
                cWhere = cWhere + " And BankMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                // Works through the AcGrpMst join on AccMst.AcGrpId, so vouchers whose account has
                // no group drop out once a group is chosen.
                cWhere = cWhere + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // Matches the voucher account's AgentId, which is also what the AgentMst join uses
                // for the AgentName column.
                cWhere = cWhere + " And AccMst.AgentId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                // The book filter is the only one applied to both clauses, so the extra columns
                // follow the chosen books.
                cWhere = cWhere + " And BankMst.BookId In (" + BookIds + ")";
                // Same condition as in cWhere, so the extra BankDet columns are looked up only in
                // the chosen books.
                cWhere2 = cWhere2 + " And BankMst.BookId In (" + BookIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                // Category, area and city filters test the voucher account's fields, so a voucher
                // with no account row is excluded once any of them is set.
                cWhere = cWhere + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                cWhere = cWhere + " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                cWhere = cWhere + " And AccMst.CityId In (" + CityIds + ")";
            }

            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                // The project filter tests the voucher's own CostProId, matching the ProjectName
                // join in the query.
                cWhere = cWhere + " And BankMst.CostProId In (" + CostProIds + ")";
            }

            // The date range is applied to both clauses only when both dates have a year after
            // 1911. Otherwise every date is included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // The dates are converted to date so that any time part of BankMst.Date does not
                // push vouchers on the To date out of the range.
                cWhere = cWhere + " And convert(date,BankMst.Date,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                // BaseClass.v2c turns each date into the literal placed in the SQL; the same two
                // literals are used in both clauses so the column list and the rows cover one
                // period.
                cWhere2 = cWhere2 + " And convert(date,BankMst.Date,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

           // cWhere2 holds only the voucher type, book and date conditions, with no return modes
           // and no account-side filters. It is passed to GetAdLsFldsBank, which returns the
           // BankDet columns to add. Each entry holds the column name in [0] and its caption in
           // [1].
           List<string[]> lstNorAmt = BaseClass.GetAdLsFldsBank(cWhere2);
            // Select-list text for the extra columns. Each item ends with a comma because it sits
            // just before the AmountUSD column. With no extra columns both strings stay empty and
            // only the fixed columns are returned.
            string FldstrNor = "";
            // Group-by text for the same columns, spliced in after the FormName case expression.
            string FldstrNorWithOutSum = "";
            foreach (string[] s0 in lstNorAmt)
            {
                // Each extra column is rounded to whole units and named by its trimmed caption.
                // The same caption is used again below for its sum row, so the two must match.
                FldstrNor = FldstrNor + " Round( isnull(BankDet." + s0[0] + ",0),0) as [" + s0[1].Tostring().Trim() + "],";
                // The same expressions, without their aliases, go into the GROUP BY, because any
                // column outside an aggregate must appear there. The trailing comma is needed
                // because more group-by items follow.
                FldstrNorWithOutSum = FldstrNorWithOutSum + "isnull(BankDet." + s0[0] + ",0),";
            }

            // One row per voucher and detail value combination, grouped on every non-summed
            // column. OnAccountAmt and DiffAmt split UnAdjAmt: with Amount 1000 and UnAdjAmt 1000,
            // OnAccountAmt is 1000 and DiffAmt 0. With UnAdjAmt 300, OnAccountAmt is 0 and DiffAmt
            // 300. FormName is frmJvEntry for Debit and Credit vouchers and frmBankEntry for all
            // other modes. The USD columns follow the same rule.
            string Qry = "Select isnull(BookMst.AccName,'') BookName,isnull(BookMst.AccCode,'') BookCode,isnull(BankMst.SlipNo,0) SlipNo, " +
                "isnull(BankMst.SrNo, 0) SrNo,  isnull(BankMst.Voucher,0) Voucher,BankMst.Date Date,isnull(BankMst.AdjBill,'') AdjBill, isnull(BankMst.ChqName,'') ChqName,isnull(BankMst.ChqNo,'') ChqNo," +
                "BankMst.ChqDate, isnull(ChqBankMst.ChqBankName,'') ChqBankName,BankMst.ClrDate,isnull(BankMst.Amount,0) Amount, isnull(BankMst.AdjBills,'') AdjBills, isnull(BankMst.Remarks,'') Remarks, " +
                "isnull(CostProMst.CostProName,'') ProjectName, "+
                "isnull(AccMst.AccName,'') AccName,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, " +
                "isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(AccMst.TAN,'') TanNo," +
                "isnull(AccMst.ContactPerson,'') ContactPerson, "+
                "case when isnull(BankMst.Amount,0) = isnull(BankMst.UnAdjAmt,0) then isnull(BankMst.UnAdjAmt,0) else 0 end   OnAccountAmt, " +
                "case when isnull(BankMst.Amount,0) <> isnull(BankMst.UnAdjAmt,0) then isnull(BankMst.UnAdjAmt,0) else 0 end   DiffAmt, " +
                "isnull(sum(BankDet.AdjAmt),0) AdjAmt,isnull(sum(BankDet.TotAdd),0) TotAdd, isnull(sum(BankDet.TotLess),0) TotLess," + FldstrNor +
                " isnull(BankMst.AmountUSD,0) AmountUSD, " +
                "case when isnull(BankMst.AmountUSD,0) = isnull(BankMst.UnAdjAmtUSD,0) then isnull(BankMst.UnAdjAmtUSD,0) else 0 end   OnAccountAmtUSD, " +
                "case when isnull(BankMst.AmountUSD,0) <> isnull(BankMst.UnAdjAmtUSD,0) then isnull(BankMst.UnAdjAmtUSD,0) else 0 end   DiffAmtUSD, " +
                "datediff(d,BankMst.Date,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, " +
                "convert(nvarchar,case when Month(BankMst.Date) > 3 then RIGHT(CONCAT('0',(Month(BankMst.Date) - 3)),2) else  RIGHT(CONCAT('0',(Month(BankMst.Date) + 9)),2) end ) + '-' + DateName(month,BankMst.Date) as MonthName, " +
                "isnull(BankMst.Mode,'') Mode,isnull(BankMst.Mode,'') Code,isnull(BankMst.Entry,'') Entry, case when BankMst.Mode = 'Debit' or BankMst.Mode = 'Credit' then 'Liabrary.frmJvEntry' else 'Liabrary.frmBankEntry' end FormName," +
                " isnull(UserMst.Username,'') Username,BankMst.CrtDate CrtDate, " +
                "isnull(UserMdfByMst.Username,'') MdfByUser,BankMst.MdfDate MdfDate, " +
                "isnull(BankMst.BankId,0) RecordId From " + GlobalVars.gCurDatabase + ".dbo.BankMst " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.BankDet on BankDet.BankId = BankMst.BankId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = BankMst.AccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = BankMst.ChqBankId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = BankMst.BookId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = BankMst.CostProId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                "left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = BankMst.CrtBy " +
                "left join " + GlobalVars.gComDatabase + ".dbo.UserMst UserMdfByMst on UserMdfByMst.UserId = BankMst.MdfBy " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = AccMst.AgentId" + cWhere + " group by " +
                "isnull(BookMst.AccName,''),isnull(BookMst.AccCode,''),isnull(BankMst.SlipNo,0),isnull(BankMst.SrNo, 0), " +
                "isnull(BankMst.Voucher,0),BankMst.Date,isnull(BankMst.AdjBill,''), isnull(BankMst.ChqName,''),isnull(BankMst.ChqNo,''),BankMst.ChqDate, isnull(ChqBankMst.ChqBankName,'')," +
                "BankMst.ClrDate,isnull(BankMst.Amount,0),isnull(BankMst.AmountUSD,0), isnull(BankMst.AdjBills,''), isnull(BankMst.Remarks,''), isnull(CostProMst.CostProName,''), " +
                "isnull(BankMst.UnAdjAmt,0),isnull(BankMst.UnAdjAmtUSD,0), " +
                "isnull(AccMst.AccName,''),isnull(CategoryMst.CategoryName,''),isnull(AreaMst.AreaName,''),isnull(CityMst.CityName,''), " +
                "isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), isnull(AcGrpMst.AcGrpName,''), isnull(AgentMst.AccName,''), isnull(AccMst.TAN,''),isnull(AccMst.ContactPerson,''), " +
                "case when BankMst.Mode = 'Debit' or BankMst.Mode = 'Credit' then 'Liabrary.frmJvEntry' else 'Liabrary.frmBankEntry' end," + FldstrNorWithOutSum +
                 " isnull(BankMst.Mode,''),isnull(BankMst.Entry,''),isnull(UserMst.Username,''),isnull(UserMdfByMst.Username,''), " +
                 "isnull(UserMst.Username,''),BankMst.CrtDate, " +
                "isnull(UserMdfByMst.Username,''),BankMst.MdfDate, " +
                "isnull(BankMst.BankId,0) order by isnull(BankMst.Voucher,0)";

            System.Data.DataTable dtbl = new System.Data.DataTable();
            // MonthName numbers months from April so they sort in financial-year order: April
            // becomes "01-April", March "12-March", January "10-January". Days is the day count
            // from the voucher date to the To date, e.g. a voucher dated 10 days before TDate
            // gives 10.
            BaseClass.FillTable(dtbl, Qry);

            // The left join to BankDet gives one row per detail line, so the BankMst header values
            // (Amount, OnAccountAmt, DiffAmt and their USD forms) repeat on every row of a
            // voucher. Sorting by RecordId first puts those rows next to each other so the loop
            // below can find them as one run.
            dtbl.DefaultView.Sort = "RecordId";
            // Taken once, because the loop only changes values and never adds or removes rows.
            int N1 = dtbl.DefaultView.Count;
            // Keeps the header amounts only on the first row of each RecordId run and zeroes them
            // on the rest, so column sums count each voucher once. Example: a voucher of 500 with
            // three detail rows shows 500, 500, 500 and sums to 1500; after this loop it shows
            // 500, 0, 0 and sums to 500. Per-detail columns such as AdjAmt are left alone.
            int i = 0;
            // The outer loop starts each RecordId run; the inner loop walks to the end of that
            // run, so i only ever moves forward.
            while (i < N1)
            {
                // The RecordId of the run that starts at row i.
                int j = dtbl.DefaultView[i]["RecordId"].ToInt32();
                // True only while the first row of the run is being visited.
                bool b = true;
                // The i < N1 check has to come first, so the last run stops before reading past
                // the view.
                while (i < N1 && j == dtbl.DefaultView[i]["RecordId"].ToInt32())
                {
                    // Only the second and later rows of a run are zeroed; the first keeps the
                    // voucher's header amounts.
                    if (!b)
                    {
                        dtbl.DefaultView[i]["Amount"] = 0;
                        dtbl.DefaultView[i]["AmountUSD"] = 0;
                        dtbl.DefaultView[i]["OnAccountAmt"] = 0;
                        dtbl.DefaultView[i]["OnAccountAmtUSD"] = 0;
                        dtbl.DefaultView[i]["DiffAmt"] = 0;
                        dtbl.DefaultView[i]["DiffAmtUSD"] = 0;
                    }
                    i = i + 1;
                    // Cleared after the first row, so every later row of the same RecordId is
                    // zeroed.
                    b = false;
                }
            }
            // The grid is bound to this view, so it goes back to voucher order once the edits are
            // done.
            dtbl.DefaultView.Sort = "Voucher";

            // Sum rows are listed by column name. A name missing from the grid has no column to
            // total.
            SumRowGroupColorName = "LightBlue";
            // Each entry is a grid column name, the aggregate and a display format. The fixed
            // amount columns total with three decimals.
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "AmountUSD", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "OnAccountAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "DiffAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "AdjAmt", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.000" });
            foreach (string[] s1 in lstNorAmt)
            {
                // The extra BankDet columns total with two decimals, matching their rounding to
                // whole units in the query.
                SumRowFieldNames.Add(new string[] { s1[1].Tostring().Trim(), "Sum", "0.00" });
            }

            // The title rows are the company name, then its address, then the period line, each
            // with font, size, colour and style.
            string cTitle1 = GlobalVars.gcCompName.ToUpper();
            // Joins the two address lines with a space; only the first is trimmed.
            string cTitle2 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            // The title says Payment only when chkPayment is checked; every other type choice is
            // titled Receive.
            string cTitle3 = "Cash/Bank " + (chkPayment.Checked ? "Payment" : "Receive") + " Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Each row array is text, font, size, colour, an empty fifth entry and style; only the
            // third row has no style and a different colour.
            TitleRows.Add(new string[] { cTitle1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { cTitle2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { cTitle3, "Arial New", "10", "DarkGreen", "", "" });

            // The saved layout is applied once before binding and once after. The second call,
            // with false, runs after the data columns exist.
            SetGridLayoutFromXMLString(true);

            // binding gridcontrol with datatable  
            gridControl1.SetDataBinding(dtbl.DefaultView, string.Empty);

            // The USD columns are hidden only when the bound data produced them. The null checks
            // keep a missing column from throwing.
            if (gridControl1.Columns["AmountUSD"] != null)
            {
                // Hidden after binding, since the columns exist only once the data is bound; they
                // still feed their sum rows.
                gridControl1.Columns["AmountUSD"].Visible = false;
            }
            if (gridControl1.Columns["OnAccountAmtUSD"] != null)
            {
                gridControl1.Columns["OnAccountAmtUSD"].Visible = false;
            }
            if (gridControl1.Columns["DiffAmtUSD"] != null)
            {
                gridControl1.Columns["DiffAmtUSD"].Visible = false;
            }

            SetGridLayoutFromXMLString(false);
            // The grand total row is added last, after the final layout call.
            SetGrandTotalRow();
        }

        #region Designer
        /// <summary>
        /// Initializes the gridcontrol1 properties and trigs the custom events
        /// defined to handle some specific behaviors for the grid.
        /// This method is generated by the Grid's designer.
        /// </summary>
        private void XceedInitializeComponent()
        {
            Xceed.Grid.GradientMap gMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gStop2 = new Xceed.Grid.GradientStop();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // gridControl1 properties.
            //
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(229)), ((System.Byte)(229)));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            gMap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gStop1.Color = System.Drawing.Color.FromArgb(((System.Byte)(227)), ((System.Byte)(239)), ((System.Byte)(255)));
            gStop1.Offset = 0D;

            gStop2.Color = System.Drawing.Color.FromArgb(((System.Byte)(175)), ((System.Byte)(210)), ((System.Byte)(255)));
            gStop2.Offset = 1D;

            gMap1.GradientStops.Add(gStop1);
            gMap1.GradientStops.Add(gStop2);

            this.gridControl1.RowSelectorPane.GradientMap = gMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(167)), ((System.Byte)(205)), ((System.Byte)(240)));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;

            // cboStyle
            //
            this.cboStyle.Size = new System.Drawing.Size(133, 23);

            // ReportForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepPurcBill";

            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only when called from Dispose rather than from
            // the finalizer.
            if (disposing && (components != null))
            {
                // Releases the Zalverio controls that were created with this container.
                components.Dispose();
            }
            // The base form then disposes its own controls, including those set up in the base
            // class.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rboPending = new ZalverioRadioButton(this.components);
            this.rboClose = new ZalverioRadioButton(this.components);
            this.rboAll = new ZalverioRadioButton(this.components);
            this.chkPayment = new ZalverioRadioButton(this.components);
            this.ChkReceive = new ZalverioRadioButton(this.components);
            this.pnlType = new System.Windows.Forms.Panel();
            this.cboCategoryId = new ZalverioMultiCombo(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.cboCityId = new ZalverioMultiCombo(this.components);
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new ZalverioMultiCombo(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.cboBookId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.chkCRNOTE = new ZalverioRadioButton(this.components);
            this.chkDBNOTE = new ZalverioRadioButton(this.components);
            this.cboCostProId = new ZalverioMultiCombo(this.components);
            this.lblProject = new ZalverioLabel(this.components);
            this.chkJournal = new ZalverioCheckBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            this.btnShow.TabIndex = 11;
            this.btnShow.Click += new EventHandler(btnShow_Click);
            this.btnPreview.TabIndex = 14;
            this.btnSettings.TabIndex = 12;
            this.btnSaveSettings.TabIndex = 13;
            this.zalverioLabel5.Location = new System.Drawing.Point(1120, 60);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cboStyle.Location = new System.Drawing.Point(1180, 54);
            this.cboStyle.Margin = new System.Windows.Forms.Padding(4);
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            this.btnExcel.TabIndex = 15;
            this.btnHelp.TabIndex = 16;
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.splitContainer1.Panel1.Controls.Add(this.chkJournal);
            this.splitContainer1.Panel1.Controls.Add(this.cboCostProId);
            this.splitContainer1.Panel1.Controls.Add(this.lblProject);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.pnlType);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 119;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1278, 84);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(82, 22);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1195, 84);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(68, 22);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1138, 84);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // pnlType
            // 
            this.pnlType.BackColor = System.Drawing.Color.Transparent;
            this.pnlType.Controls.Add(this.chkCRNOTE);
            this.pnlType.Controls.Add(this.chkDBNOTE);
            this.pnlType.Controls.Add(this.ChkReceive);
            this.pnlType.Controls.Add(this.chkPayment);
            this.pnlType.Location = new System.Drawing.Point(0, 0);
            this.pnlType.Name = "pnlType";
            this.pnlType.Size = new System.Drawing.Size(458, 38);
            this.pnlType.TabIndex = 0;
            // 
            // chkPayment
            // 
            this.chkPayment.AutoSize = true;
            this.chkPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.chkPayment.Location = new System.Drawing.Point(33, 13);
            this.chkPayment.Margin = new System.Windows.Forms.Padding(4);
            this.chkPayment.Name = "chkPayment";
            this.chkPayment.Size = new System.Drawing.Size(107, 22);
            this.chkPayment.TabIndex = 0;
            this.chkPayment.TabStop = true;
            this.chkPayment.Text = "PAYMENT";
            this.chkPayment.UseVisualStyleBackColor = true;
            // 
            // ChkReceive
            // 
            this.ChkReceive.AutoSize = true;
            this.ChkReceive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ChkReceive.Location = new System.Drawing.Point(144, 13);
            this.ChkReceive.Margin = new System.Windows.Forms.Padding(4);
            this.ChkReceive.Name = "ChkReceive";
            this.ChkReceive.Size = new System.Drawing.Size(100, 22);
            this.ChkReceive.TabIndex = 1;
            this.ChkReceive.TabStop = true;
            this.ChkReceive.Text = "RECEIVE";
            this.ChkReceive.UseVisualStyleBackColor = true;
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = Liabrary.enumDatabase.Current;
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new System.Drawing.Point(966, 83);
            this.cboCategoryId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(130, 26);
            this.cboCategoryId.TabIndex = 10;
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(737, 83);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(130, 26);
            this.cboAreaId.TabIndex = 9;
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.Current;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(737, 49);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(130, 26);
            this.cboCityId.TabIndex = 8;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(423, 47);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(265, 26);
            this.cboAgentId.TabIndex = 6;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(423, 80);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(233, 26);
            this.cboAcGrpId.TabIndex = 7;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(606, 13);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(265, 26);
            this.cboAccId.TabIndex = 5;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(90, 77);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(251, 26);
            this.cboBookId.TabIndex = 4;
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(697, 54);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel10.TabIndex = 85;
            this.zalverioLabel10.Text = "City";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(692, 86);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel9.TabIndex = 84;
            this.zalverioLabel9.Text = "Area";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(890, 90);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel8.TabIndex = 83;
            this.zalverioLabel8.Text = "Category";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(532, 18);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel7.TabIndex = 82;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(350, 85);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 81;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(41, 83);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel6.TabIndex = 80;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(1, 49);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 79;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(90, 43);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(113, 27);
            this.txtFDate.TabIndex = 2;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(370, 49);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 78;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(237, 43);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(104, 27);
            this.txtTDate.TabIndex = 3;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(208, 48);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 17);
            this.zalverioLabel2.TabIndex = 77;
            this.zalverioLabel2.Text = "To ";
            // 
            // chkCRNOTE
            // 
            this.chkCRNOTE.AutoSize = true;
            this.chkCRNOTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCRNOTE.Location = new System.Drawing.Point(357, 14);
            this.chkCRNOTE.Margin = new System.Windows.Forms.Padding(4);
            this.chkCRNOTE.Name = "chkCRNOTE";
            this.chkCRNOTE.Size = new System.Drawing.Size(99, 22);
            this.chkCRNOTE.TabIndex = 87;
            this.chkCRNOTE.TabStop = true;
            this.chkCRNOTE.Text = "CRNOTE";
            this.chkCRNOTE.UseVisualStyleBackColor = true;
            // 
            // chkDBNOTE
            // 
            this.chkDBNOTE.AutoSize = true;
            this.chkDBNOTE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDBNOTE.Location = new System.Drawing.Point(253, 14);
            this.chkDBNOTE.Margin = new System.Windows.Forms.Padding(4);
            this.chkDBNOTE.Name = "chkDBNOTE";
            this.chkDBNOTE.Size = new System.Drawing.Size(98, 22);
            this.chkDBNOTE.TabIndex = 86;
            this.chkDBNOTE.TabStop = true;
            this.chkDBNOTE.Text = "DBNOTE";
            this.chkDBNOTE.UseVisualStyleBackColor = true;
            // 
            // cboCostProId
            // 
            this.cboCostProId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCostProId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCostProId.BackColor = System.Drawing.Color.White;
            this.cboCostProId.ColsToDisp = 1;
            this.cboCostProId.Database = Liabrary.enumDatabase.Current;
            this.cboCostProId.DisplayMember = "CostProName";
            this.cboCostProId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCostProId.EntityName = "CostProMst";
            this.cboCostProId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
            this.cboCostProId.Location = new System.Drawing.Point(934, 48);
            this.cboCostProId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new System.Drawing.Size(131, 30);
            this.cboCostProId.TabIndex = 244;
            this.cboCostProId.Tag = "";
            this.cboCostProId.ValueMember = "CostProId";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = System.Drawing.Color.Transparent;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(874, 54);
            this.lblProject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(57, 17);
            this.lblProject.TabIndex = 245;
            this.lblProject.Text = "Project";
            // 
            // chkJournal
            // 
            this.chkJournal.AutoSize = true;
            this.chkJournal.Location = new System.Drawing.Point(461, 15);
            this.chkJournal.Margin = new System.Windows.Forms.Padding(4);
            this.chkJournal.Name = "chkJournal";
            this.chkJournal.Size = new System.Drawing.Size(68, 22);
            this.chkJournal.TabIndex = 246;
            this.chkJournal.Text = "JRNL";
            this.chkJournal.UseVisualStyleBackColor = true;
            // 
            // RepRcvdReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RepRcvdReg";
            this.Text = "Payment / Receive Register";
            this.Load += new EventHandler(frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        /// <summary>
        /// Status options; All is checked on load.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        /// <summary>
        /// The four voucher type options sit together in pnlType; Show checks them in the order
        /// Payment, Receive, DBNOTE, CRNOTE and uses the first that is checked.
        /// </summary>
        private ZalverioRadioButton ChkReceive;
        private ZalverioRadioButton chkPayment;
        private System.Windows.Forms.Panel pnlType;
        /// <summary>
        /// Multi-select filter lists, each filled in RepOptionsLoad and read with GetIds on Show.
        /// </summary>
        private ZalverioMultiCombo cboCategoryId;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioMultiCombo cboCityId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        /// <summary>
        /// Captions for the filter lists and date boxes.
        /// </summary>
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Both date boxes use the 00/00/0000 mask with Date data type and are read with
        /// ToDateTime; the To box also has CurrentDateTime set, but load overwrites it with the
        /// financial-year end.
        /// </summary>
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioRadioButton chkCRNOTE;
        private ZalverioRadioButton chkDBNOTE;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;
        /// <summary>
        /// Separate check box beside pnlType; when ticked it widens Payment and Receive to include
        /// Credit and Debit entries.
        /// </summary>
        private ZalverioCheckBox chkJournal;
    }
}
