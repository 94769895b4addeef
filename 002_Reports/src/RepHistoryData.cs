/*
 * Shows the rows of one of five history tables (SaleMst_History, SaleRtnMst_History,
 * PurcMst_History, PurcRtnMst_History or BankMst_History) in an inherited report grid, narrowed by
 * the chosen accounts, books and a date range. The Load handler first lets the base class fill its
 * combo from XML. It then fills the book and account pickers from AccMst, seeds the two date boxes
 * from GlobalVars.FyStartDate and FyEndDate, and selects the first module. Each Show click
 * re-reads those controls and builds one shared where clause. It splices that clause into the SQL
 * written for the text in cboModule, fills a DataTable, and hands the table, with title and
 * sum-row settings, to RepOptions members that lay out and bind the grid. The fields FDate, TDate,
 * BookIds and AccIds carry the current filter between these steps, and Show relies on Load having
 * bound the pickers first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// RepOptions supplies the report machinery this form drives. That includes btnShow,
    /// gridControl1, splitContainer1, the TitleRows and SumRowFieldNames lists, RepTitleXML, and
    /// methods such as GetIds, GetCustomFields, ResetGroupBy, SetGridLayoutFromXMLString and
    /// SetGrandTotalRow, none of which is declared in this class. This subclass adds only the
    /// filter controls, the module picker and the per-module SQL text, then passes the filled table
    /// to those inherited members in a fixed order.
    /// </summary>
    public class RepHistoryData : RepOptions
    {
        /// <summary>
        /// Parsed From and To dates. RepOptionsLoad seeds them from the text it writes into
        /// txtFDate and txtTDate, and btnShow_Click parses both boxes again on every click. A date
        /// typed after load is therefore what filters the query and what appears in the report
        /// title.
        /// </summary>
        private DateTime FDate, TDate;
        /// <summary>
        /// Id lists returned by GetIds for cboAccId and cboBookId, spliced unchanged inside SQL In
        /// (...) lists. An empty string is the only value that leaves a filter out; any other value
        /// is inserted as it stands. For example, a returned "3,7" makes the account clause " And
        /// AccMst.AccId In (3,7)". Both fields are rebuilt on each Show click, so a picker cleared
        /// since the last click removes its filter.
        /// </summary>
        string BookIds = "", AccIds = "";

        #region "Form Properties"
        /// <summary>
        /// Only builds the controls. No database work happens until the Load event, which the end
        /// of InitializeComponent wires to frmGridLedger_Load.
        /// </summary>
        public RepHistoryData()
        {
            // C# runs the RepOptions constructor before this body. InitializeComponent then
            // adjusts inherited controls such as btnShow and gridControl1 as well as creating this
            // form's own date boxes and pickers.
            InitializeComponent();
        }
        /// <summary>
        /// Load handler, attached in InitializeComponent. The order matters: the inherited
        /// FillComboFromXml(false) runs first, then RepOptionsLoad binds the pickers and fills the
        /// dates, and only then is a module selected. Every control that btnShow_Click reads
        /// already holds its data by the time the form is shown.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);

            // Comes after the inherited setup and before the module selection, so both pickers are
            // bound and both date boxes filled before anything reads cboModule.
            RepOptionsLoad();
            // Index 0 is "Sale", the first entry of cboModule.Items, so a Show click with no
            // change of module reports SaleMst_History. From here on the module's text, not its
            // index, drives every branch and also the table prefix of the book filter.
            cboModule.SelectedIndex = 0;
        }
        #endregion

        #region "Form Methods"
        /// <summary>
        /// Binds cboBookId and cboAccId to lists read from AccMst and fills both date boxes. It
        /// reads no user input and only sets defaults, so calling it again rebinds both pickers to
        /// fresh tables, clears their selection and puts the GlobalVars.FyStartDate and FyEndDate
        /// values back into the date boxes.
        /// </summary>
        private void RepOptionsLoad()
        {
            // Makes All the starting choice of the three radio buttons rboAll, rboClose and
            // rboPending, which sit next to cboModule.
            rboAll.Checked = true;

            DataTable dt = new DataTable();
            string strSql;

            // Book list: every AccMst row whose AccType is not one of the eight listed types,
            // sorted by name. isnull turns a NULL AccName into '' and a NULL AccId into 0, so the
            // combo shows no null entry. A row whose AccType is NULL is left out too, because NULL
            // NOT IN (...) is never true in SQL. ColChk is a constant 0 carried on every row.
            // Prefixing GlobalVars.gCurDatabase gives a three-part name, so the query reads that
            // database's dbo.AccMst whatever database the connection opened.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase
                + ".dbo.AccMst  where AccMst.AccType Not In ('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";
            // FillTable runs strSql and loads the resulting rows into dt before the combo is bound
            // to it.
            BaseClass.FillTable(dt, strSql);
            // DisplayMember and ValueMember are set before DataSource. When the table is attached,
            // the combo already shows BookName and returns BookId rather than first binding to its
            // default columns and then rebinding.
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt;
            // Attaching a DataSource normally selects the first row. Setting -1 clears that, so no
            // book is chosen until the user picks one, and GetIds has nothing preselected to
            // report.
            cboBookId.SelectedIndex = -1;

            // The account picker gets its own table rather than reusing dt, because dt stays
            // attached as cboBookId's DataSource for as long as the form is open.
            DataTable dt1 = new DataTable();
            // Account list: all AccMst rows with no type filter. Address joins BlockNo, LandMark,
            // Street and AreaName with single spaces, each NULL replaced by '' first, so a missing
            // part leaves a gap instead of making the whole address NULL. For example, BlockNo
            // '12', LandMark NULL, Street 'Main' and no area give '12  Main ' with a double and a
            // trailing space. The left join keeps accounts whose AreaId has no AreaMst row.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') "
                    + " + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt1, strSql);
            // Shows AccName and returns AccId. Address travels with each row but is neither the
            // display nor the value member.
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt1;
            // Same reset as the book picker, so no account is preselected after binding.
            cboAccId.SelectedIndex = -1;

            // The box receives GlobalVars.FyStartDate through ToShortDateString, so the text
            // follows the current culture's short date pattern. The box itself is masked
            // 00/00/0000.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            // FDate is parsed back from the box text with the ToDateTime extension rather than
            // copied from GlobalVars.FyStartDate. The field therefore holds exactly the date the
            // box shows.
            FDate = txtFDate.Text.ToDateTime();

            // Same round trip for the To date: GlobalVars.FyEndDate becomes text, and TDate is
            // parsed back from that text. This replaces whatever the box held from its
            // CurrentDateTime designer setting.
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        #endregion

        #region "Control Events"
        /// <summary>
        /// Builds and runs one query per click, in fixed stages. It parses the dates, builds
        /// strWhere from accounts, books and dates, picks the module SQL with strWhere spliced
        /// between its joins and its group by, fills a DataTable, and then sets sums and titles and
        /// binds the grid. Several stages compare cboModule.Text with literal strings, so the five
        /// item texts must keep exactly these spellings.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)	// Display Grid View
        {
            // The dates are re-read here rather than taken from load, so edits to either box since
            // the last click take effect both in the filter and in the title.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // The always-true 1 = 1 lets every optional filter below begin with " And " whether or
            // not an earlier one was added. With no account, no book and no usable dates, the
            // clause stays " where 1 = 1" and every history row of the module is returned.
            string strWhere = " where 1 = 1";

            // AccMst is the alias that all five module queries join on the module table's AccId.
            // This filter therefore matches the party account of each row, not its book.
            AccIds = GetIds(cboAccId);
            if (AccIds != "")
            {
                // AccMst.AccId comes from a left join. When this filter is set, a history row
                // whose AccId has no AccMst match carries NULL there and is excluded.
                strWhere = strWhere + " And AccMst.AccId In (" + AccIds + ")";
            }

            // The table name is built from the module text: "Sale" gives SaleMst_History.BookId
            // and "PurcRtn" gives PurcRtnMst_History.BookId. Renaming a cboModule item breaks this
            // clause as well as the branch tests below.
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                // Tests the module table's own BookId, not the BookMst alias, so a picked book
                // still matches rows even when that BookId has no AccMst row to supply a name.
                strWhere = strWhere + " And " + cboModule.Text + "Mst_History.BookId In (" + BookIds + ")";
            }

            // Each module filters on its own date column: BankMst_History.Date for Bank,
            // SaleMst_History.InvDt for Sale, and SerialDt of the module's table for Purc, SaleRtn
            // and PurcRtn. Any other module text adds no date filter.
            if (cboModule.Text == "Bank")
            {
                // The range is added only when both parsed years are greater than 1911. If either
                // year is 1911 or earlier, the period is left out and rows of every date come
                // back, while the title still prints both dates.
                if (FDate.Year > 1911 && TDate.Year > 1911)
                {
                    // convert(date, ..., 106) drops any time part of the stored value, so between
                    // includes every row on both end days. For example, a row stamped late in the
                    // evening of the To day still matches. Each bound is FDate or TDate as text,
                    // passed through BaseClass.v2c with the "D" option before being spliced in.
                    strWhere = strWhere + " And convert(date,BankMst_History.Date,106) between " + BaseClass.v2c(FDate.Tostring(), "D") +
                                            " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }

            else if (cboModule.Text == "Sale" || cboModule.Text == "Purc")
            {
                // Sale and Purc share the year test but not the column: Sale filters on InvDt,
                // Purc on SerialDt.
                if (FDate.Year > 1911 && TDate.Year > 1911)
                {
                    if (cboModule.Text == "Sale")
                    {
                        // Sale's period is checked on InvDt even though the Sale query also
                        // selects SerialDt; changing the column here changes which rows the range
                        // keeps.
                        strWhere = strWhere + " And convert(date,SaleMst_History.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") +
                                            " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                    else
                    {
                        // Purc filters on SerialDt although PurcMst_History also has InvDt, which
                        // the Purc query selects.
                        strWhere = strWhere + " And convert(date,PurcMst_History.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") +
                                            " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                }
            }

            else if (cboModule.Text == "SaleRtn" || cboModule.Text == "PurcRtn")
            {
                // SaleRtn and PurcRtn both filter on the SerialDt of their own table.
                if (FDate.Year > 1911 && TDate.Year > 1911)
                {
                    if (cboModule.Text == "SaleRtn")
                    {
                        // The SaleRtnMst_History prefix must match the table the SaleRtn query
                        // reads, or SQL Server reports an unknown column.
                        strWhere = strWhere + " And convert(date,SaleRtnMst_History.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") +
                                            " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                    else
                    {
                        strWhere = strWhere + " And convert(date,PurcRtnMst_History.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") +
                                            " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    }
                }
            }
            // Stays empty when cboModule.Text matches none of the five branches below, and that
            // empty text is what FillTable then receives.
            string strSql = "";
            // Every module query below repeats each SELECT expression in its GROUP BY. Grouping on
            // all selected values collapses rows that match in every column, as DISTINCT would,
            // and SQL Server rejects a column added to SELECT but not to GROUP BY, so both lists
            // must change together. Unqualified columns such as InvDt, SerialDt or Date are
            // resolved by name across the joined tables, so a new join whose table shares such a
            // name makes them ambiguous.
            if (cboModule.Text == "Sale")
            {
                // Sale query. Each SaleMst_History column is wrapped in isnull with '' or 0,
                // except the date and time columns (InvTime, InvDt, SerialDt, eBillDt, LrDt,
                // DispDt, DispTime, DueDate, CrtDate, MdfDate), which stay NULL when empty. AccMst
                // is joined four times under aliases to turn AccId, BookId, AgentId and DAccId
                // into names. Creator and modifier names come from UserMst in the
                // GlobalVars.gComDatabase database rather than gCurDatabase. Rows are sorted by
                // InvNo, with NULL treated as 0.
                strSql = " Select  " +
                        "isnull(SaleMst_History.SaleId,0) SaleId,isnull(SaleMst_History.Entry,'') Entry, isnull(SaleMst_History.Code,'') Code," +
                        "isnull(SaleMst_History.Mode,'') Mode, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AgentMst.AccName,'') AgentName, isnull(DAccMst.AccName,'') DAccName," +
                        "isnull(HasteMst.HasteName,'') HasteName, isnull(AreaMst.AreaName,'') AreaName, isnull(VehicleMst.VehicleName,'') VehicleName,isnull(DriverMst.DriverName,'') DriverName," +
                        "isnull(SaleMst_History.InvChr,'') InvChr,isnull(SaleMst_History.InvNo,0) InvNo,InvTime,InvDt, isnull(SaleMst_History.SerialNo,0) SerialNo,SerialDt, " +
                        "isnull(SaleMst_History.eBillNo,0) eBillNo,eBillDt, isnull(SaleMst_History.CashCredit,'') CashCredit,isnull(SaleMst_History.ChallanNo,'') ChallanNo," +
                        "isnull(SaleMst_History.OrderNo,'') OrderNo,isnull(SaleMst_History.RefName,'') RefName, isnull(SaleMst_History.MobNo, '') MobNo,isnull(SaleMst_History.BillNoStr, '') BillNoStr, " +
                        "isnull(SaleMst_History.GrSrNo, '') GrSrNo, isnull(SaleMst_History.BillNoStr,'') BillNoStr, isnull(SaleMst_History.BookId,0) BookId,isnull(SaleMst_History.AccId,0) AccId,  " +
                        "isnull(SaleMst_History.DAccId,0) DAccId,isnull(SaleMst_History.CreditAccId,0) CreditAccId, isnull(SaleMst_History.AreaId,0) AreaId,isnull(SaleMst_History.AgentId,0) AgentId, " +
                        "isnull(SaleMst_History.HasteId,0) HasteId,isnull(SaleMst_History.TableId,0) TableId, isnull(SaleMst_History.VehicleId,0) VehicleId,isnull(SaleMst_History.DriverId,0) DriverId, " +
                        "isnull(SaleMst_History.CategoryId,0) CategoryId,isnull(SaleMst_History.TaxType,'') TaxType, isnull(SaleMst_History.Remarks,'') Remarks,isnull(SaleMst_History.FromOrdChl,'') FromOrdChl, " +
                        "isnull(SaleMst_History.LocalOgs,'') LocalOgs, isnull(SaleMst_History.RdUrd,'') RdUrd,isnull(SaleMst_History.TransportId,0) TransportId, isnull(SaleMst_History.StationId,0) StationId,isnull(SaleMst_History.Cases,'') Cases, " +
                        "isnull(SaleMst_History.LrNo,'') LrNo,LrDt,DispDt,DispTime, isnull(SaleMst_History.DueDays,0) DueDays,DueDate,  isnull(SaleMst_History.ReserveId,0) ReserveId,isnull(SaleMst_History.TAmt,0) TAmt," +
                        "isnull(SaleMst_History.TotExtraAmt,0) TotExtraAmt,isnull(SaleMst_History.TotOtherChargeAmt,0) TotOtherChargeAmt," +
                        "isnull(SaleMst_History.TAddAmt, 0) TAddAmt, isnull(SaleMst_History.TDiscAmt,0) TDiscAmt,isnull(SaleMst_History.TDisc1Amt,0) TDisc1Amt, " +
                        "isnull(SaleMst_History.TDisc2Amt,0) TDisc2Amt,isnull(SaleMst_History.TVatAmt,0) TVatAmt, isnull(SaleMst_History.TCessAmt,0) TCessAmt,isnull(SaleMst_History.TSGstAmt,0) TSGstAmt, " +
                        "isnull(SaleMst_History.TCGstAmt,0) TCGstAmt,isnull(SaleMst_History.TIGstAmt,0) TIGstAmt, isnull(SaleMst_History.TCSPer,0) TCSPer,isnull(SaleMst_History.TCSAmt,0) TCSAmt, " +
                        "isnull(SaleMst_History.TGAmt,0) TGAmt, isnull(SaleMst_History.CstPer,0) CstPer,isnull(SaleMst_History.CstAmt,0) CstAmt, isnull(SaleMst_History.LessAcId,0) LessAcId,isnull(SaleMst_History.LessPer,0) LessPer, " +
                        "isnull(SaleMst_History.LessAmt,0) LessAmt, isnull(SaleMst_History.AddAcId,0) AddAcId,isnull(SaleMst_History.AddPer,0) AddPer, isnull(SaleMst_History.AddAmt,0) AddAmt,isnull(SaleMst_History.NetAmt,0) NetAmt, " +
                        "isnull(SaleMst_History.FinalAmt,0) FinalAmt,isnull(SaleMst_History.NetAmtPrev,0) NetAmtPrev, isnull(SaleMst_History.gAmt0,0) gAmt0,isnull(SaleMst_History.gAmt4,0) gAmt4, " +
                        "isnull(SaleMst_History.gAmt12,0) gAmt12,isnull(SaleMst_History.gAmt5,0) gAmt5, isnull(SaleMst_History.gAmt18,0) gAmt18, isnull(SaleMst_History.gAmt28,0) gAmt28, " +
                        "isnull(SaleMst_History.Vat0Amt,0) Vat0Amt,isnull(SaleMst_History.Vat4Amt,0) Vat4Amt, isnull(SaleMst_History.Vat12Amt,0) Vat12Amt, isnull(SaleMst_History.SGst0Amt,0) SGst0Amt,isnull(SaleMst_History.SGst5Amt,0) SGst5Amt, " +
                        "isnull(SaleMst_History.SGst12Amt,0) SGst12Amt,isnull(SaleMst_History.SGst18Amt,0) SGst18Amt, isnull(SaleMst_History.SGst28Amt,0) SGst28Amt,isnull(SaleMst_History.Cess0Amt,0) Cess0Amt, " +
                        "isnull(SaleMst_History.Cess4Amt,0) Cess4Amt, isnull(SaleMst_History.Cess12Amt,0) Cess12Amt,isnull(SaleMst_History.CGst0Amt,0) CGst0Amt, isnull(SaleMst_History.CGst5Amt,0) CGst5Amt,isnull(SaleMst_History.CGst12Amt,0) CGst12Amt, " +
                        "isnull(SaleMst_History.CGst18Amt,0) CGst18Amt,isnull(SaleMst_History.CGst28Amt,0) CGst28Amt, isnull(SaleMst_History.IGst0Amt,0) IGst0Amt, isnull(SaleMst_History.IGst5Amt,0) IGst5Amt,isnull(SaleMst_History.IGst12Amt,0) IGst12Amt, " +
                        "isnull(SaleMst_History.IGst18Amt,0) IGst18Amt,isnull(SaleMst_History.IGst28Amt,0) IGst28Amt, isnull(SaleMst_History.SGstper,0) SGstper,isnull(SaleMst_History.CGstPer,0) CGstPer, " +
                        "isnull(SaleMst_History.RecAmt,0) RecAmt,isnull(SaleMst_History.DiffAmt,0) DiffAmt, isnull(SaleMst_History.ChqRtnAmt,0) ChqRtnAmt,isnull(SaleMst_History.ChqRtnDiffAmt,0) ChqRtnDiffAmt, " +
                        "isnull(SaleMst_History.PrevRecAmt,0) PrevRecAmt,isnull(SaleMst_History.PrevTotAdd,0) PrevTotAdd, isnull(SaleMst_History.PrevTotLess,0) PrevTotLess, isnull(SaleMst_History.PrevReturnAmt,0) PrevReturnAmt," +
                        "isnull(SaleMst_History.ReturnAmt,0) ReturnAmt, isnull(SaleMst_History.PrevRecAmtUsd,0) PrevRecAmtUsd, isnull(SaleMst_History.PrevTotAddUsd,0) PrevTotAddUsd,isnull(SaleMst_History.PrevTotLessUsd,0) PrevTotLessUsd, " +
                        "isnull(SaleMst_History.PrevReturnAmtUsd,0) PrevReturnAmtUsd,  isnull(SaleMst_History.ReturnAmtUsd,0) ReturnAmtUsd, isnull(SaleMst_History.PrevRtnTAmt,0) PrevRtnTAmt,isnull(SaleMst_History.ItemId,0) ItemId, " +
                        "isnull(SaleMst_History.Pcs,0) Pcs,isnull(SaleMst_History.Meter,0) Meter, isnull(SaleMst_History.Wt,0) Wt,isnull(SaleMst_History.PrevSaleId,0) PrevSaleId, isnull(SaleMst_History.Status, '') Status," +
                        "isnull(SaleMst_History.Summarise, '') Summarise, isnull(SaleMst_History.CurrencyId,0) CurrencyId,isnull(SaleMst_History.CurrencyRate,0) CurrencyRate,  isnull(SaleMst_History.TUSDAmt,0) TUSDAmt,isnull(SaleMst_History.CurrencyAmt,0) CurrencyAmt,  " +
                        "isnull(SaleMst_History.AdLsFld1Caption,'') AdLsFld1Caption,isnull(SaleMst_History.AdLsFld1Sign,'')  AdLsFld1Sign,isnull(SaleMst_History.AdLsFld1Perc,0)  AdLsFld1Perc,isnull(SaleMst_History.AdLsFld1Amt,0) AdLsFld1Amt,isnull(SaleMst_History.AdLsFld1AcId,0)  AdLsFld1AcId,isnull(SaleMst_History.AdLsFld1Formula,'')  AdLsFld1Formula, " +
                        "isnull(SaleMst_History.AdLsFld2Caption,'') AdLsFld2Caption,isnull(SaleMst_History.AdLsFld2Sign,'')  AdLsFld2Sign,isnull(SaleMst_History.AdLsFld2Perc,0)  AdLsFld2Perc,isnull(SaleMst_History.AdLsFld2Amt,0) AdLsFld2Amt,isnull(SaleMst_History.AdLsFld2AcId,0)  AdLsFld2AcId,isnull(SaleMst_History.AdLsFld2Formula,'')  AdLsFld2Formula, " +
                        "isnull(SaleMst_History.AdLsFld3Caption,'') AdLsFld3Caption,isnull(SaleMst_History.AdLsFld3Sign,'')  AdLsFld3Sign,isnull(SaleMst_History.AdLsFld3Perc,0)  AdLsFld3Perc,isnull(SaleMst_History.AdLsFld3Amt,0) AdLsFld3Amt,isnull(SaleMst_History.AdLsFld3AcId,0)  AdLsFld3AcId,isnull(SaleMst_History.AdLsFld3Formula,'')  AdLsFld3Formula, " +
                        "isnull(SaleMst_History.AdLsFld4Caption,'') AdLsFld4Caption,isnull(SaleMst_History.AdLsFld4Sign,'')  AdLsFld4Sign,isnull(SaleMst_History.AdLsFld4Perc,0)  AdLsFld4Perc,isnull(SaleMst_History.AdLsFld4Amt,0) AdLsFld4Amt,isnull(SaleMst_History.AdLsFld4AcId,0)  AdLsFld4AcId,isnull(SaleMst_History.AdLsFld4Formula,'')  AdLsFld4Formula, " +
                        "isnull(SaleMst_History.AdLsFld5Caption,'') AdLsFld5Caption,isnull(SaleMst_History.AdLsFld5Sign,'')  AdLsFld5Sign,isnull(SaleMst_History.AdLsFld5Perc,0)  AdLsFld5Perc,isnull(SaleMst_History.AdLsFld5Amt,0) AdLsFld5Amt,isnull(SaleMst_History.AdLsFld5AcId,0)  AdLsFld5AcId,isnull(SaleMst_History.AdLsFld5Formula,'')  AdLsFld5Formula, " +
                        "isnull(SaleMst_History.AdLsFld6Caption,'') AdLsFld6Caption,isnull(SaleMst_History.AdLsFld6Sign,'')  AdLsFld6Sign,isnull(SaleMst_History.AdLsFld6Perc,0)  AdLsFld6Perc,isnull(SaleMst_History.AdLsFld6Amt,0) AdLsFld6Amt,isnull(SaleMst_History.AdLsFld6AcId,0)  AdLsFld6AcId,isnull(SaleMst_History.AdLsFld6Formula,'')  AdLsFld6Formula, " +
                        "isnull(SaleMst_History.AdLsFld7Caption,'') AdLsFld7Caption,isnull(SaleMst_History.AdLsFld7Sign,'')  AdLsFld7Sign,isnull(SaleMst_History.AdLsFld7Perc,0)  AdLsFld7Perc,isnull(SaleMst_History.AdLsFld7Amt,0) AdLsFld7Amt,isnull(SaleMst_History.AdLsFld7AcId,0)  AdLsFld7AcId,isnull(SaleMst_History.AdLsFld7Formula,'')  AdLsFld7Formula, " +
                        "isnull(SaleMst_History.AdLsFld8Caption,'') AdLsFld8Caption,isnull(SaleMst_History.AdLsFld8Sign,'')  AdLsFld8Sign,isnull(SaleMst_History.AdLsFld8Perc,0)  AdLsFld8Perc,isnull(SaleMst_History.AdLsFld8Amt,0) AdLsFld8Amt,isnull(SaleMst_History.AdLsFld8AcId,0)  AdLsFld8AcId,isnull(SaleMst_History.AdLsFld8Formula,'')  AdLsFld8Formula, " +
                        "isnull(SaleMst_History.AdLsFld9Caption,'') AdLsFld9Caption,isnull(SaleMst_History.AdLsFld9Sign,'')  AdLsFld9Sign,isnull(SaleMst_History.AdLsFld9Perc,0)  AdLsFld9Perc,isnull(SaleMst_History.AdLsFld9Amt,0) AdLsFld9Amt,isnull(SaleMst_History.AdLsFld9AcId,0)  AdLsFld9AcId,isnull(SaleMst_History.AdLsFld9Formula,'')  AdLsFld9Formula, " +
                        "isnull(SaleMst_History.CrtBy,0) CrtBy,SaleMst_History.CrtDate CrtDate, isnull(SaleMst_History.MdfBy,0) MdfBy,SaleMst_History.MdfDate MdfDate, isnull(CrtByMst.UserName,'') CrtByUser,isnull(MdfByMst.UserName,'') MdfByUser, isnull(SaleMst_History.IsDeleted,0) IsDeleted " +
                        " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst_History left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst_History.AccId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst_History.BookId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst_History.AgentId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = SaleMst_History.DAccId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleMst_History.HasteId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = SaleMst_History.AreaId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = SaleMst_History.CategoryId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleMst_History.TransportId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst on VehicleMst.VehicleId = SaleMst_History.VehicleId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst on DriverMst.DriverId = SaleMst_History.DriverId " +
                        " left join " + GlobalVars.gComDatabase + ".dbo.UserMst CrtByMst on CrtByMst.UserId = SaleMst_History.CrtBy" +
                        " left join " + GlobalVars.gComDatabase + ".dbo.UserMst MdfByMst on MdfByMst.UserId = SaleMst_History.MdfBy" + strWhere +
                        " group by  " +
                        "isnull(SaleMst_History.SaleId,0),isnull(SaleMst_History.Entry,''), isnull(SaleMst_History.Code,'')," +
                        "isnull(SaleMst_History.Mode,''), isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AgentMst.AccName,''), isnull(DAccMst.AccName,'')," +
                        "isnull(HasteMst.HasteName,''), isnull(AreaMst.AreaName,''), isnull(VehicleMst.VehicleName,''),isnull(DriverMst.DriverName,'')," +
                        "isnull(SaleMst_History.InvChr,''),isnull(SaleMst_History.InvNo,0),InvTime,InvDt, isnull(SaleMst_History.SerialNo,0),SerialDt, " +
                        "isnull(SaleMst_History.eBillNo,0),eBillDt, isnull(SaleMst_History.CashCredit,''),isnull(SaleMst_History.ChallanNo,'')," +
                        "isnull(SaleMst_History.OrderNo,''),isnull(SaleMst_History.RefName,''), isnull(SaleMst_History.MobNo, ''),isnull(SaleMst_History.BillNoStr, '')," +
                        "isnull(SaleMst_History.GrSrNo, ''), isnull(SaleMst_History.BillNoStr,''), isnull(SaleMst_History.BookId,0),isnull(SaleMst_History.AccId,0),  " +
                        "isnull(SaleMst_History.DAccId,0),isnull(SaleMst_History.CreditAccId,0), isnull(SaleMst_History.AreaId,0),isnull(SaleMst_History.AgentId,0)," +
                        "isnull(SaleMst_History.HasteId,0),isnull(SaleMst_History.TableId,0), isnull(SaleMst_History.VehicleId,0),isnull(SaleMst_History.DriverId,0), " +
                        "isnull(SaleMst_History.CategoryId,0),isnull(SaleMst_History.TaxType,''), isnull(SaleMst_History.Remarks,''),isnull(SaleMst_History.FromOrdChl,'') , " +
                        "isnull(SaleMst_History.LocalOgs,''), isnull(SaleMst_History.RdUrd,''),isnull(SaleMst_History.TransportId,0), isnull(SaleMst_History.StationId,0),isnull(SaleMst_History.Cases,''), " +
                        "isnull(SaleMst_History.LrNo,''),LrDt,DispDt,DispTime, isnull(SaleMst_History.DueDays,0),DueDate, " +
                        "isnull(SaleMst_History.ReserveId,0),isnull(SaleMst_History.TAmt,0),isnull(SaleMst_History.TotExtraAmt,0),isnull(SaleMst_History.TotOtherChargeAmt,0), " +
                        "isnull(SaleMst_History.TAddAmt, 0) , isnull(SaleMst_History.TDiscAmt,0),isnull(SaleMst_History.TDisc1Amt,0), isnull(SaleMst_History.TDisc2Amt,0),isnull(SaleMst_History.TVatAmt,0), " +
                        "isnull(SaleMst_History.TCessAmt,0),isnull(SaleMst_History.TSGstAmt,0), isnull(SaleMst_History.TCGstAmt,0),isnull(SaleMst_History.TIGstAmt,0), " +
                        "isnull(SaleMst_History.TCSPer,0),isnull(SaleMst_History.TCSAmt,0), isnull(SaleMst_History.TGAmt,0), isnull(SaleMst_History.CstPer,0),isnull(SaleMst_History.CstAmt,0), " +
                        "isnull(SaleMst_History.LessAcId,0) ,isnull(SaleMst_History.LessPer,0), isnull(SaleMst_History.LessAmt,0), isnull(SaleMst_History.AddAcId,0),isnull(SaleMst_History.AddPer,0), " +
                        "isnull(SaleMst_History.AddAmt,0),isnull(SaleMst_History.NetAmt,0), isnull(SaleMst_History.FinalAmt,0),isnull(SaleMst_History.NetAmtPrev,0), isnull(SaleMst_History.gAmt0,0),isnull(SaleMst_History.gAmt4,0), isnull(SaleMst_History.gAmt12,0),isnull(SaleMst_History.gAmt5,0), isnull(SaleMst_History.gAmt18,0), " +
                        "isnull(SaleMst_History.gAmt28,0), isnull(SaleMst_History.Vat0Amt,0),isnull(SaleMst_History.Vat4Amt,0), isnull(SaleMst_History.Vat12Amt,0), isnull(SaleMst_History.SGst0Amt,0),isnull(SaleMst_History.SGst5Amt,0), " +
                        "isnull(SaleMst_History.SGst12Amt,0),isnull(SaleMst_History.SGst18Amt,0), isnull(SaleMst_History.SGst28Amt,0),isnull(SaleMst_History.Cess0Amt,0), isnull(SaleMst_History.Cess4Amt,0), isnull(SaleMst_History.Cess12Amt,0),isnull(SaleMst_History.CGst0Amt,0), " +
                        "isnull(SaleMst_History.CGst5Amt,0),isnull(SaleMst_History.CGst12Amt,0), isnull(SaleMst_History.CGst18Amt,0),isnull(SaleMst_History.CGst28Amt,0), isnull(SaleMst_History.IGst0Amt,0), isnull(SaleMst_History.IGst5Amt,0),isnull(SaleMst_History.IGst12Amt,0), isnull(SaleMst_History.IGst18Amt,0),isnull(SaleMst_History.IGst28Amt,0), " +
                        "isnull(SaleMst_History.SGstper,0),isnull(SaleMst_History.CGstPer,0), isnull(SaleMst_History.RecAmt,0),isnull(SaleMst_History.DiffAmt,0), isnull(SaleMst_History.ChqRtnAmt,0),isnull(SaleMst_History.ChqRtnDiffAmt,0), isnull(SaleMst_History.PrevRecAmt,0),isnull(SaleMst_History.PrevTotAdd,0), " +
                        "isnull(SaleMst_History.PrevTotLess,0), isnull(SaleMst_History.PrevReturnAmt,0),isnull(SaleMst_History.ReturnAmt,0), isnull(SaleMst_History.PrevRecAmtUsd,0), isnull(SaleMst_History.PrevTotAddUsd,0),isnull(SaleMst_History.PrevTotLessUsd,0), " +
                        "isnull(SaleMst_History.PrevReturnAmtUsd,0),  isnull(SaleMst_History.ReturnAmtUsd,0), isnull(SaleMst_History.PrevRtnTAmt,0),isnull(SaleMst_History.ItemId,0), isnull(SaleMst_History.Pcs,0) , isnull(SaleMst_History.Meter,0), isnull(SaleMst_History.Wt,0),isnull(SaleMst_History.PrevSaleId,0), isnull(SaleMst_History.Status, '')," +
                        "isnull(SaleMst_History.Summarise, ''), isnull(SaleMst_History.CurrencyId,0) ,isnull(SaleMst_History.CurrencyRate,0),  isnull(SaleMst_History.TUSDAmt,0),isnull(SaleMst_History.CurrencyAmt,0),  " +
                        "isnull(SaleMst_History.AdLsFld1Caption,''),isnull(SaleMst_History.AdLsFld1Sign,''),isnull(SaleMst_History.AdLsFld1Perc,0),isnull(SaleMst_History.AdLsFld1Amt,0),isnull(SaleMst_History.AdLsFld1AcId,0),isnull(SaleMst_History.AdLsFld1Formula,''), " +
                        "isnull(SaleMst_History.AdLsFld2Caption,''),isnull(SaleMst_History.AdLsFld2Sign,''),isnull(SaleMst_History.AdLsFld2Perc,0),isnull(SaleMst_History.AdLsFld2Amt,0),isnull(SaleMst_History.AdLsFld2AcId,0),isnull(SaleMst_History.AdLsFld2Formula,''), " +
                        "isnull(SaleMst_History.AdLsFld3Caption,''),isnull(SaleMst_History.AdLsFld3Sign,''),isnull(SaleMst_History.AdLsFld3Perc,0),isnull(SaleMst_History.AdLsFld3Amt,0),isnull(SaleMst_History.AdLsFld3AcId,0),isnull(SaleMst_History.AdLsFld3Formula,''), " +
                        "isnull(SaleMst_History.AdLsFld4Caption,''),isnull(SaleMst_History.AdLsFld4Sign,''),isnull(SaleMst_History.AdLsFld4Perc,0),isnull(SaleMst_History.AdLsFld4Amt,0),isnull(SaleMst_History.AdLsFld4AcId,0),isnull(SaleMst_History.AdLsFld4Formula,''), " +
                        "isnull(SaleMst_History.AdLsFld5Caption,''),isnull(SaleMst_History.AdLsFld5Sign,''),isnull(SaleMst_History.AdLsFld5Perc,0),isnull(SaleMst_History.AdLsFld5Amt,0),isnull(SaleMst_History.AdLsFld5AcId,0),isnull(SaleMst_History.AdLsFld5Formula,''), " +
                        "isnull(SaleMst_History.AdLsFld6Caption,''),isnull(SaleMst_History.AdLsFld6Sign,''),isnull(SaleMst_History.AdLsFld6Perc,0),isnull(SaleMst_History.AdLsFld6Amt,0),isnull(SaleMst_History.AdLsFld6AcId,0),isnull(SaleMst_History.AdLsFld6Formula,''), " +
                        "isnull(SaleMst_History.AdLsFld7Caption,''),isnull(SaleMst_History.AdLsFld7Sign,''),isnull(SaleMst_History.AdLsFld7Perc,0),isnull(SaleMst_History.AdLsFld7Amt,0),isnull(SaleMst_History.AdLsFld7AcId,0),isnull(SaleMst_History.AdLsFld7Formula,''), " +
                        "isnull(SaleMst_History.AdLsFld8Caption,''),isnull(SaleMst_History.AdLsFld8Sign,''),isnull(SaleMst_History.AdLsFld8Perc,0),isnull(SaleMst_History.AdLsFld8Amt,0),isnull(SaleMst_History.AdLsFld8AcId,0),isnull(SaleMst_History.AdLsFld8Formula,''), " +
                        "isnull(SaleMst_History.AdLsFld9Caption,''),isnull(SaleMst_History.AdLsFld9Sign,''),isnull(SaleMst_History.AdLsFld9Perc,0),isnull(SaleMst_History.AdLsFld9Amt,0),isnull(SaleMst_History.AdLsFld9AcId,0),isnull(SaleMst_History.AdLsFld9Formula,''), " +
                        "isnull(SaleMst_History.CrtBy,0),SaleMst_History.CrtDate, isnull(SaleMst_History.MdfBy,0),SaleMst_History.MdfDate, isnull(CrtByMst.UserName,''),isnull(MdfByMst.UserName,''), isnull(SaleMst_History.IsDeleted,0) " +
                        " order by isnull(SaleMst_History.InvNo,0)";
            }
            else if (cboModule.Text == "SaleRtn")
            {
                // SaleRtn query. SaleRtnId is returned under the alias SaleId, the same column
                // name the Sale query uses for its own id. Only AccMst under three aliases,
                // TransportMst and the two UserMst aliases are joined; TransportName is added from
                // TransportMst. The book filter resolves to SaleRtnMst_History.BookId, the date
                // range is on SerialDt, and rows are sorted by SerialNo with NULL as 0.
                strSql = " Select " +
                        "isnull(SaleRtnMst_History.SaleRtnId,0) SaleId,isnull(SaleRtnMst_History.Entry,'') Entry, isnull(SaleRtnMst_History.Code,'') Code," +
                        "isnull(SaleRtnMst_History.EntryFor,'') EntryFor, isnull(SaleRtnMst_History.TaxType,'') TaxType,isnull(SaleRtnMst_History.Mode,'') Mode, " +
                        "isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AgentMst.AccName,'') AgentName, isnull(TransportMst.TransportName,'') TransportName, " +
                        "isnull(SaleRtnMst_History.SerialChr,'') SerialChr,isnull(SaleRtnMst_History.SaleSerial,'') SaleSerial, isnull(SaleRtnMst_History.SerialNo,0) SerialNo,SerialDt, " +
                        "isnull(SaleRtnMst_History.eBillNo,0) eBillNo,eBillDt, isnull(SaleRtnMst_History.SaleIdStr,0) SaleIdStr,isnull(SaleRtnMst_History.Reason,'') Reason, " +
                        "isnull(SaleRtnMst_History.DocNo,0) DocNo,DocDt,isnull(SaleRtnMst_History.DueDays,0) DueDays, isnull(SaleRtnMst_History.BookId,0) BookId,isnull(SaleRtnMst_History.AccId,0) AccId,  " +
                        "isnull(SaleRtnMst_History.AgentId,0) AgentId,isnull(SaleRtnMst_History.FromOrdChl,'') FromOrdChl, isnull(SaleRtnMst_History.CashCredit,'') CashCredit, " +
                        "isnull(SaleRtnMst_History.Remarks,'') Remarks,  isnull(SaleRtnMst_History.AdjBills,'') AdjBills,isnull(SaleRtnMst_History.TAmt,0) TAmt,  isnull(SaleRtnMst_History.TDiscAmt,0) TDiscAmt,isnull(SaleRtnMst_History.TDisc1Amt,0) TDisc1Amt , isnull(SaleRtnMst_History.TDisc2Amt,0) TDisc2Amt,isnull(SaleRtnMst_History.TVatAmt,0) TVatAmt," +
                        "isnull(SaleRtnMst_History.TCessAmt,0) TCessAmt,isnull(SaleRtnMst_History.TSGstAmt,0) TSGstAmt, isnull(SaleRtnMst_History.TCGstAmt,0) TCGstAmt,isnull(SaleRtnMst_History.TIGstAmt,0) TIGstAmt, isnull(SaleRtnMst_History.TGAmt,0) TGAmt, " + 
                        "isnull(SaleRtnMst_History.LessAcId,0) LessAcId,isnull(SaleRtnMst_History.LessPer,0) LessPer, isnull(SaleRtnMst_History.LessAmt,0) LessAmt,isnull(SaleRtnMst_History.AddAcId,0) AddAcId, " +
                        "isnull(SaleRtnMst_History.AddPer,0) AddPer,isnull(SaleRtnMst_History.AddAmt,0) AddAmt, isnull(SaleRtnMst_History.TCSPer,0) TCSPer,isnull(SaleRtnMst_History.TCSAmt,0) TCSAmt, " +
                        "isnull(SaleRtnMst_History.FinalAmt,0) FinalAmt,isnull(SaleRtnMst_History.TdsOnNetAmt, 0) TdsOnNetAmt,  isnull(SaleRtnMst_History.PaybleAmt,0) PaybleAmt,isnull(SaleRtnMst_History.NetAmt,0) NetAmt, " +
                        "isnull(SaleRtnMst_History.TDSAmt,0) TDSAmt,isnull(SaleRtnMst_History.TDSPer,0) TDSPer, isnull(SaleRtnMst_History.TransportId,0) TransportId,isnull(SaleRtnMst_History.PrevSaleRtnId,0) PrevSaleRtnId, " +
                        "isnull(SaleRtnMst_History.LrNo,'') LrNo,LrDt,isnull(SaleRtnMst_History.Cases,'') Cases, isnull(SaleRtnMst_History.CurrencyId,0) CurrencyId,isnull(SaleRtnMst_History.CurrencyRate,0) CurrencyRate, isnull(SaleRtnMst_History.CurrencyAmt,0) CurrencyAmt, " +
                        "isnull(SaleRtnMst_History.gAmt0,0) gAmt0,isnull(SaleRtnMst_History.gAmt4,0) gAmt4, isnull(SaleRtnMst_History.gAmt12,0) gAmt12,isnull(SaleRtnMst_History.gAmt5,0) gAmt5, isnull(SaleRtnMst_History.gAmt18,0) gAmt18, " + 
                        "isnull(SaleRtnMst_History.gAmt28,0) gAmt28, isnull(SaleRtnMst_History.Vat0Amt,0) Vat0Amt,isnull(SaleRtnMst_History.Vat4Amt,0) Vat4Amt, isnull(SaleRtnMst_History.Vat12Amt,0) Vat12Amt, isnull(SaleRtnMst_History.SGst0Amt,0) SGst0Amt,isnull(SaleRtnMst_History.SGst5Amt,0) SGst5Amt, " +
                        "isnull(SaleRtnMst_History.SGst12Amt,0) SGst12Amt,isnull(SaleRtnMst_History.SGst18Amt,0) SGst18Amt, isnull(SaleRtnMst_History.SGst28Amt,0) SGst28Amt,isnull(SaleRtnMst_History.Cess0Amt,0) Cess0Amt, isnull(SaleRtnMst_History.Cess4Amt,0) Cess4Amt, isnull(SaleRtnMst_History.Cess12Amt,0) Cess12Amt, " +
                        "isnull(SaleRtnMst_History.CGst0Amt,0) CGst0Amt, isnull(SaleRtnMst_History.CGst5Amt,0) CGst5Amt,isnull(SaleRtnMst_History.CGst12Amt,0) CGst12Amt, isnull(SaleRtnMst_History.CGst18Amt,0) CGst18Amt,isnull(SaleRtnMst_History.CGst28Amt,0) CGst28Amt, isnull(SaleRtnMst_History.IGst0Amt,0) IGst0Amt, isnull(SaleRtnMst_History.IGst5Amt,0) IGst5Amt,isnull(SaleRtnMst_History.IGst12Amt,0) IGst12Amt, " +
                        "isnull(SaleRtnMst_History.IGst18Amt,0) IGst18Amt,isnull(SaleRtnMst_History.IGst28Amt,0) IGst28Amt, " +
                        "isnull(SaleRtnMst_History.AdLsFld1Caption,'') AdLsFld1Caption,isnull(SaleRtnMst_History.AdLsFld1Sign,'')  AdLsFld1Sign,isnull(SaleRtnMst_History.AdLsFld1Perc,0)  AdLsFld1Perc,isnull(SaleRtnMst_History.AdLsFld1Amt,0) AdLsFld1Amt,isnull(SaleRtnMst_History.AdLsFld1AcId,0)  AdLsFld1AcId,isnull(SaleRtnMst_History.AdLsFld1Formula,'')  AdLsFld1Formula, " +
                        "isnull(SaleRtnMst_History.AdLsFld2Caption,'') AdLsFld2Caption,isnull(SaleRtnMst_History.AdLsFld2Sign,'')  AdLsFld2Sign,isnull(SaleRtnMst_History.AdLsFld2Perc,0)  AdLsFld2Perc,isnull(SaleRtnMst_History.AdLsFld2Amt,0) AdLsFld2Amt,isnull(SaleRtnMst_History.AdLsFld2AcId,0)  AdLsFld2AcId,isnull(SaleRtnMst_History.AdLsFld2Formula,'')  AdLsFld2Formula, " +
                        "isnull(SaleRtnMst_History.AdLsFld3Caption,'') AdLsFld3Caption,isnull(SaleRtnMst_History.AdLsFld3Sign,'')  AdLsFld3Sign,isnull(SaleRtnMst_History.AdLsFld3Perc,0)  AdLsFld3Perc,isnull(SaleRtnMst_History.AdLsFld3Amt,0) AdLsFld3Amt,isnull(SaleRtnMst_History.AdLsFld3AcId,0)  AdLsFld3AcId,isnull(SaleRtnMst_History.AdLsFld3Formula,'')  AdLsFld3Formula, " +
                        "isnull(SaleRtnMst_History.AdLsFld4Caption,'') AdLsFld4Caption,isnull(SaleRtnMst_History.AdLsFld4Sign,'')  AdLsFld4Sign,isnull(SaleRtnMst_History.AdLsFld4Perc,0)  AdLsFld4Perc,isnull(SaleRtnMst_History.AdLsFld4Amt,0) AdLsFld4Amt,isnull(SaleRtnMst_History.AdLsFld4AcId,0)  AdLsFld4AcId,isnull(SaleRtnMst_History.AdLsFld4Formula,'')  AdLsFld4Formula, " +
                        "isnull(SaleRtnMst_History.AdLsFld5Caption,'') AdLsFld5Caption,isnull(SaleRtnMst_History.AdLsFld5Sign,'')  AdLsFld5Sign,isnull(SaleRtnMst_History.AdLsFld5Perc,0)  AdLsFld5Perc,isnull(SaleRtnMst_History.AdLsFld5Amt,0) AdLsFld5Amt,isnull(SaleRtnMst_History.AdLsFld5AcId,0)  AdLsFld5AcId,isnull(SaleRtnMst_History.AdLsFld5Formula,'')  AdLsFld5Formula, " +
                        "isnull(SaleRtnMst_History.AdLsFld6Caption,'') AdLsFld6Caption,isnull(SaleRtnMst_History.AdLsFld6Sign,'')  AdLsFld6Sign,isnull(SaleRtnMst_History.AdLsFld6Perc,0)  AdLsFld6Perc,isnull(SaleRtnMst_History.AdLsFld6Amt,0) AdLsFld6Amt,isnull(SaleRtnMst_History.AdLsFld6AcId,0)  AdLsFld6AcId,isnull(SaleRtnMst_History.AdLsFld6Formula,'')  AdLsFld6Formula, " +
                        "isnull(SaleRtnMst_History.AdLsFld7Caption,'') AdLsFld7Caption,isnull(SaleRtnMst_History.AdLsFld7Sign,'')  AdLsFld7Sign,isnull(SaleRtnMst_History.AdLsFld7Perc,0)  AdLsFld7Perc,isnull(SaleRtnMst_History.AdLsFld7Amt,0) AdLsFld7Amt,isnull(SaleRtnMst_History.AdLsFld7AcId,0)  AdLsFld7AcId,isnull(SaleRtnMst_History.AdLsFld7Formula,'')  AdLsFld7Formula, " +
                        "isnull(SaleRtnMst_History.AdLsFld8Caption,'') AdLsFld8Caption,isnull(SaleRtnMst_History.AdLsFld8Sign,'')  AdLsFld8Sign,isnull(SaleRtnMst_History.AdLsFld8Perc,0)  AdLsFld8Perc,isnull(SaleRtnMst_History.AdLsFld8Amt,0) AdLsFld8Amt,isnull(SaleRtnMst_History.AdLsFld8AcId,0)  AdLsFld8AcId,isnull(SaleRtnMst_History.AdLsFld8Formula,'')  AdLsFld8Formula, " +
                        "isnull(SaleRtnMst_History.AdLsFld9Caption,'') AdLsFld9Caption,isnull(SaleRtnMst_History.AdLsFld9Sign,'')  AdLsFld9Sign,isnull(SaleRtnMst_History.AdLsFld9Perc,0)  AdLsFld9Perc,isnull(SaleRtnMst_History.AdLsFld9Amt,0) AdLsFld9Amt,isnull(SaleRtnMst_History.AdLsFld9AcId,0)  AdLsFld9AcId,isnull(SaleRtnMst_History.AdLsFld9Formula,'')  AdLsFld9Formula, " +
                        "isnull(SaleRtnMst_History.CrtBy,0) CrtBy,SaleRtnMst_History.CrtDate CrtDate, isnull(SaleRtnMst_History.MdfBy,0) MdfBy,SaleRtnMst_History.MdfDate MdfDate, isnull(CrtByMst.UserName,'') CrtByUser,isnull(MdfByMst.UserName,'') MdfByUser, isnull(SaleRtnMst_History.IsDeleted,0) IsDeleted " +
                        " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst_History left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst_History.AccId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst_History.BookId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst_History.AgentId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleRtnMst_History.TransportId " +
                        " left join " + GlobalVars.gComDatabase + ".dbo.UserMst CrtByMst on CrtByMst.UserId = SaleRtnMst_History.CrtBy" +
                        " left join " + GlobalVars.gComDatabase + ".dbo.UserMst MdfByMst on MdfByMst.UserId = SaleRtnMst_History.MdfBy" + strWhere +
                        " group by " +
                        "isnull(SaleRtnMst_History.SaleRtnId,0),isnull(SaleRtnMst_History.Entry,''), isnull(SaleRtnMst_History.Code,'')," +
                        "isnull(SaleRtnMst_History.EntryFor,''), isnull(SaleRtnMst_History.TaxType,''),isnull(SaleRtnMst_History.Mode,'') , " +
                        "isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AgentMst.AccName,''), isnull(TransportMst.TransportName,''), " +
                        "isnull(SaleRtnMst_History.SerialChr,''),isnull(SaleRtnMst_History.SaleSerial,''), isnull(SaleRtnMst_History.SerialNo,0),SerialDt, " +
                        "isnull(SaleRtnMst_History.eBillNo,0),eBillDt, isnull(SaleRtnMst_History.SaleIdStr,0),isnull(SaleRtnMst_History.Reason,''), " +
                        "isnull(SaleRtnMst_History.DocNo,0),DocDt,isnull(SaleRtnMst_History.DueDays,0), isnull(SaleRtnMst_History.BookId,0),isnull(SaleRtnMst_History.AccId,0),  " +
                        "isnull(SaleRtnMst_History.AgentId,0),isnull(SaleRtnMst_History.FromOrdChl,''), isnull(SaleRtnMst_History.CashCredit,''),isnull(SaleRtnMst_History.Remarks,''),  " +
                        "isnull(SaleRtnMst_History.AdjBills,''),isnull(SaleRtnMst_History.TAmt,0),  isnull(SaleRtnMst_History.TDiscAmt,0),isnull(SaleRtnMst_History.TDisc1Amt,0) , " +
                        "isnull(SaleRtnMst_History.TDisc2Amt,0),isnull(SaleRtnMst_History.TVatAmt,0), isnull(SaleRtnMst_History.TCessAmt,0),isnull(SaleRtnMst_History.TSGstAmt,0), " +
                        "isnull(SaleRtnMst_History.TCGstAmt,0),isnull(SaleRtnMst_History.TIGstAmt,0), isnull(SaleRtnMst_History.TGAmt,0), " +
                        "isnull(SaleRtnMst_History.LessAcId,0),isnull(SaleRtnMst_History.LessPer,0), isnull(SaleRtnMst_History.LessAmt,0),isnull(SaleRtnMst_History.AddAcId,0), " +
                        "isnull(SaleRtnMst_History.AddPer,0),isnull(SaleRtnMst_History.AddAmt,0), isnull(SaleRtnMst_History.TCSPer,0),isnull(SaleRtnMst_History.TCSAmt,0), " +
                        "isnull(SaleRtnMst_History.FinalAmt,0),isnull(SaleRtnMst_History.TdsOnNetAmt, 0) ,  isnull(SaleRtnMst_History.PaybleAmt,0),isnull(SaleRtnMst_History.NetAmt,0), " +
                        "isnull(SaleRtnMst_History.TDSAmt,0),isnull(SaleRtnMst_History.TDSPer,0), isnull(SaleRtnMst_History.TransportId,0),isnull(SaleRtnMst_History.PrevSaleRtnId,0), " +
                        "isnull(SaleRtnMst_History.LrNo,''),LrDt,isnull(SaleRtnMst_History.Cases,''), isnull(SaleRtnMst_History.CurrencyId,0),isnull(SaleRtnMst_History.CurrencyRate,0), isnull(SaleRtnMst_History.CurrencyAmt,0), " +
                        "isnull(SaleRtnMst_History.gAmt0,0),isnull(SaleRtnMst_History.gAmt4,0), isnull(SaleRtnMst_History.gAmt12,0),isnull(SaleRtnMst_History.gAmt5,0), isnull(SaleRtnMst_History.gAmt18,0), isnull(SaleRtnMst_History.gAmt28,0), " +
                        "isnull(SaleRtnMst_History.Vat0Amt,0),isnull(SaleRtnMst_History.Vat4Amt,0), isnull(SaleRtnMst_History.Vat12Amt,0), isnull(SaleRtnMst_History.SGst0Amt,0),isnull(SaleRtnMst_History.SGst5Amt,0), " +
                        "isnull(SaleRtnMst_History.SGst12Amt,0),isnull(SaleRtnMst_History.SGst18Amt,0), isnull(SaleRtnMst_History.SGst28Amt,0),isnull(SaleRtnMst_History.Cess0Amt,0), " +
                        "isnull(SaleRtnMst_History.Cess4Amt,0), isnull(SaleRtnMst_History.Cess12Amt,0),isnull(SaleRtnMst_History.CGst0Amt,0), isnull(SaleRtnMst_History.CGst5Amt,0),isnull(SaleRtnMst_History.CGst12Amt,0), " +
                        "isnull(SaleRtnMst_History.CGst18Amt,0),isnull(SaleRtnMst_History.CGst28Amt,0), isnull(SaleRtnMst_History.IGst0Amt,0), isnull(SaleRtnMst_History.IGst5Amt,0),isnull(SaleRtnMst_History.IGst12Amt,0), " +
                        "isnull(SaleRtnMst_History.IGst18Amt,0),isnull(SaleRtnMst_History.IGst28Amt,0), " +
                        "isnull(SaleRtnMst_History.AdLsFld1Caption,''),isnull(SaleRtnMst_History.AdLsFld1Sign,''),isnull(SaleRtnMst_History.AdLsFld1Perc,0),isnull(SaleRtnMst_History.AdLsFld1Amt,0),isnull(SaleRtnMst_History.AdLsFld1AcId,0),isnull(SaleRtnMst_History.AdLsFld1Formula,''), " +
                        "isnull(SaleRtnMst_History.AdLsFld2Caption,''),isnull(SaleRtnMst_History.AdLsFld2Sign,''),isnull(SaleRtnMst_History.AdLsFld2Perc,0),isnull(SaleRtnMst_History.AdLsFld2Amt,0),isnull(SaleRtnMst_History.AdLsFld2AcId,0),isnull(SaleRtnMst_History.AdLsFld2Formula,''), " +
                        "isnull(SaleRtnMst_History.AdLsFld3Caption,''),isnull(SaleRtnMst_History.AdLsFld3Sign,''),isnull(SaleRtnMst_History.AdLsFld3Perc,0),isnull(SaleRtnMst_History.AdLsFld3Amt,0),isnull(SaleRtnMst_History.AdLsFld3AcId,0),isnull(SaleRtnMst_History.AdLsFld3Formula,''), " +
                        "isnull(SaleRtnMst_History.AdLsFld4Caption,''),isnull(SaleRtnMst_History.AdLsFld4Sign,''),isnull(SaleRtnMst_History.AdLsFld4Perc,0),isnull(SaleRtnMst_History.AdLsFld4Amt,0),isnull(SaleRtnMst_History.AdLsFld4AcId,0),isnull(SaleRtnMst_History.AdLsFld4Formula,''), " +
                        "isnull(SaleRtnMst_History.AdLsFld5Caption,''),isnull(SaleRtnMst_History.AdLsFld5Sign,''),isnull(SaleRtnMst_History.AdLsFld5Perc,0),isnull(SaleRtnMst_History.AdLsFld5Amt,0),isnull(SaleRtnMst_History.AdLsFld5AcId,0),isnull(SaleRtnMst_History.AdLsFld5Formula,''), " +
                        "isnull(SaleRtnMst_History.AdLsFld6Caption,''),isnull(SaleRtnMst_History.AdLsFld6Sign,''),isnull(SaleRtnMst_History.AdLsFld6Perc,0),isnull(SaleRtnMst_History.AdLsFld6Amt,0),isnull(SaleRtnMst_History.AdLsFld6AcId,0),isnull(SaleRtnMst_History.AdLsFld6Formula,''), " +
                        "isnull(SaleRtnMst_History.AdLsFld7Caption,''),isnull(SaleRtnMst_History.AdLsFld7Sign,''),isnull(SaleRtnMst_History.AdLsFld7Perc,0),isnull(SaleRtnMst_History.AdLsFld7Amt,0),isnull(SaleRtnMst_History.AdLsFld7AcId,0),isnull(SaleRtnMst_History.AdLsFld7Formula,''), " +
                        "isnull(SaleRtnMst_History.AdLsFld8Caption,''),isnull(SaleRtnMst_History.AdLsFld8Sign,''),isnull(SaleRtnMst_History.AdLsFld8Perc,0),isnull(SaleRtnMst_History.AdLsFld8Amt,0),isnull(SaleRtnMst_History.AdLsFld8AcId,0),isnull(SaleRtnMst_History.AdLsFld8Formula,''), " +
                        "isnull(SaleRtnMst_History.AdLsFld9Caption,''),isnull(SaleRtnMst_History.AdLsFld9Sign,''),isnull(SaleRtnMst_History.AdLsFld9Perc,0),isnull(SaleRtnMst_History.AdLsFld9Amt,0),isnull(SaleRtnMst_History.AdLsFld9AcId,0),isnull(SaleRtnMst_History.AdLsFld9Formula,''), " +
                        "isnull(SaleRtnMst_History.CrtBy,0),SaleRtnMst_History.CrtDate, isnull(SaleRtnMst_History.MdfBy,0),SaleRtnMst_History.MdfDate, isnull(CrtByMst.UserName,''),isnull(MdfByMst.UserName,''), isnull(SaleRtnMst_History.IsDeleted,0) " +
                        " order by isnull(SaleRtnMst_History.SerialNo,0)";
            }
            else if (cboModule.Text == "Purc")
            {
                // Purc query. It uses the same isnull pattern, with HasteMst, AreaMst and
                // TransportMst joined for names next to the three AccMst aliases and the two
                // UserMst aliases. InvNo here falls back to '' rather than to 0 as in the Sale
                // query. RcvdDt joins the unwrapped date columns. Rows are ordered by SerialNo,
                // while the date range applied through strWhere is on SerialDt, not InvDt.
                strSql = " Select  " +
                        "isnull(PurcMst_History.PurcId, 0) PurcId,isnull(PurcMst_History.Entry, '') Entry, isnull(PurcMst_History.Code, '') Code, " +
                        " isnull(PurcMst_History.TaxType, '') TaxType,isnull(PurcMst_History.Mode, '') Mode, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AgentMst.AccName,'') AgentName, " +
                        " isnull(HasteMst.HasteName,'') HasteName,isnull(AreaMst.AreaName,'') AreaName, isnull(TransportMst.TransportName,'') TransportName, " +
                        " isnull(PurcMst_History.SerialChr, '') SerialChr,isnull(PurcMst_History.SerialNo, 0) SerialNo,SerialDt, isnull(PurcMst_History.OrderNo, '') OrderNo,isnull(PurcMst_History.InvNo, '') InvNo,InvDt, " +
                        " isnull(PurcMst_History.eBillNo, 0) eBillNo ,eBillDt, RcvdDt, isnull(PurcMst_History.IsRcm, '') IsRcm,isnull(PurcMst_History.IsBilled, '') IsBilled, " +
                        " isnull(PurcMst_History.FromOrdChl, '') FromOrdChl,isnull(PurcMst_History.WvrOrdId, 0) WvrOrdId, isnull(PurcMst_History.BookId, 0) BookId,isnull(PurcMst_History.AccId, 0) AccId, " +
                        " isnull(PurcMst_History.CreditAccId, 0) CreditAccId,isnull(PurcMst_History.AreaId, 0) AreaId, isnull(PurcMst_History.AgentId, 0) AgentId,isnull(PurcMst_History.HasteId, 0) HasteId, " +
                        " isnull(PurcMst_History.StationId, 0) StationId,isnull(PurcMst_History.ItemId, 0) ItemId, isnull(PurcMst_History.Remarks, '') Remarks,isnull(PurcMst_History.FormNo, '') FormNo, " +
                        " isnull(PurcMst_History.TransportId, 0) TransportId,isnull(PurcMst_History.VehicleId, 0) VehicleId,  isnull(PurcMst_History.DriverId, 0) DriverId,isnull(PurcMst_History.LocalOgs, '') LocalOgs, " +
                        " isnull(PurcMst_History.DueDays, 0) DueDays,DueDate, isnull(PurcMst_History.CashCredit, '') CashCredit, isnull(PurcMst_History.RdUrd, '') RdUrd,isnull(PurcMst_History.LrNo, '') LrNo,LrDt, " +
                        " isnull(PurcMst_History.Pcs, 0) Pcs, isnull(PurcMst_History.Meter, 0) Meter,  isnull(PurcMst_History.Wt, 0) Wt,isnull(PurcMst_History.TPcs, 0) TPcs,  isnull(PurcMst_History.TMtr, 0) TMtr, " + 
                        " isnull(PurcMst_History.Twt, 0) Twt,  isnull(PurcMst_History.Rate, 0) Rate,isnull(PurcMst_History.Mrp, 0) Mrp,  isnull(PurcMst_History.RndOff, 0) RndOff,isnull(PurcMst_History.RateApp, '') RateApp,  " +
                        " isnull(PurcMst_History.TAmt, 0) TAmt,isnull(PurcMst_History.RateAppOnField, '') RateAppOnField,  isnull(PurcMst_History.TAddAmt, 0) TAddAmt,isnull(PurcMst_History.TGAmt, 0) TGAmt, " +
                        " isnull(PurcMst_History.TDiscAmt, 0) TDiscAmt,isnull(PurcMst_History.TDisc1Amt, 0) TDisc1Amt, isnull(PurcMst_History.TDisc2Amt, 0) TDisc2Amt,isnull(PurcMst_History.TVatAmt, 0) TVatAmt, " +
                        " isnull(PurcMst_History.TCessAmt, 0) TCessAmt,  isnull(PurcMst_History.TSGstAmt, 0) TSGstAmt,isnull(PurcMst_History.TCGstAmt, 0) TCGstAmt, isnull(PurcMst_History.TIGstAmt, 0) TIGstAmt, " +
                        " isnull(PurcMst_History.TCSPer, 0) TCSPer,isnull(PurcMst_History.TCSAmt, 0) TCSAmt, isnull(PurcMst_History.FinalAmt, 0) FinalAmt,isnull(PurcMst_History.ClaimAmt, 0) ClaimAmt, " +
                        " isnull(PurcMst_History.VatavPer, 0) VatavPer,isnull(PurcMst_History.VatavAmt, 0) VatavAmt, isnull(PurcMst_History.LessAcId, 0) LessAcId,isnull(PurcMst_History.LessPer, 0) LessPer, " +
                        " isnull(PurcMst_History.LessAmt, 0) LessAmt,isnull(PurcMst_History.AddAcId, 0) AddAcId,  isnull(PurcMst_History.AddPer, 0) AddPer,isnull(PurcMst_History.AddAmt, 0) AddAmt,  " +
                        " isnull(PurcMst_History.TdsOnNetAmt, 0) TdsOnNetAmt, isnull(PurcMst_History.TDSAcId, 0) TDSAcId,isnull(PurcMst_History.TDSPer, 0) TDSPer,  isnull(PurcMst_History.TDSAmt, 0) TDSAmt, " + 
                        " isnull(PurcMst_History.SrvAcId, 0) SrvAcId,  isnull(PurcMst_History.SrvPer, 0) SrvPer,isnull(PurcMst_History.SrvAmt, 0) SrvAmt,  isnull(PurcMst_History.PrevCrt, 0) PrevCrt,isnull(PurcMst_History.PrevValue, 0) PrevValue, " +
                        " isnull(PurcMst_History.PrevRecAmt, 0) PrevRecAmt,isnull(PurcMst_History.PrevTotAdd, 0) PrevTotAdd,  isnull(PurcMst_History.PrevTotLess, 0) PrevTotLess,isnull(PurcMst_History.PrevReturnAmt, 0) PrevReturnAmt, " +
                        " isnull(PurcMst_History.ReturnAmt, 0) ReturnAmt,isnull(PurcMst_History.NetAmt, 0) NetAmt,  isnull(PurcMst_History.gAmt0, 0) gAmt0,isnull(PurcMst_History.gAmt4, 0) gAmt4,isnull(PurcMst_History.gAmt12, 0) gAmt12, " +
                        " isnull(PurcMst_History.gAmt5, 0) gAmt5,isnull(PurcMst_History.gAmt18, 0) gAmt18, isnull(PurcMst_History.gAmt28, 0) gAmt28,isnull(PurcMst_History.Vat0Amt, 0) Vat0Amt,  " +
                        " isnull(PurcMst_History.Vat4Amt, 0) Vat4Amt,isnull(PurcMst_History.Vat12Amt, 0) Vat12Amt,  isnull(PurcMst_History.SGst0Amt, 0) SGst0Amt,isnull(PurcMst_History.SGst5Amt, 0) SGst5Amt, " +
                        " isnull(PurcMst_History.SGst12Amt, 0) SGst12Amt,isnull(PurcMst_History.SGst18Amt, 0) SGst18Amt,  isnull(PurcMst_History.SGst28Amt, 0) SGst28Amt,isnull(PurcMst_History.Cess0Amt, 0) Cess0Amt, " +
                        " isnull(PurcMst_History.Cess4Amt, 0) Cess4Amt, isnull(PurcMst_History.Cess12Amt, 0) Cess12Amt, isnull(PurcMst_History.CGst0Amt, 0) CGst0Amt,  " +
                        " isnull(PurcMst_History.CGst5Amt, 0) CGst5Amt,isnull(PurcMst_History.CGst12Amt, 0) CGst12Amt,  isnull(PurcMst_History.CGst18Amt, 0) CGst18Amt,isnull(PurcMst_History.CGst28Amt, 0) CGst28Amt, " + 
                        " isnull(PurcMst_History.IGst0Amt, 0) IGst0Amt, isnull(PurcMst_History.IGst5Amt, 0) IGst5Amt, isnull(PurcMst_History.IGst12Amt, 0) IGst12Amt,  " +
                        " isnull(PurcMst_History.IGst18Amt, 0) IGst18Amt, isnull(PurcMst_History.IGst28Amt, 0) IGst28Amt,  isnull(PurcMst_History.PaybleAmt, 0) PaybleAmt,isnull(PurcMst_History.CurrencyId, 0) CurrencyId,  " +
                        " isnull(PurcMst_History.CurrencyRate, 0) CurrencyRate,isnull(PurcMst_History.CurrencyAmt, 0) CurrencyAmt,  isnull(PurcMst_History.PrevPurcId, 0) PrevPurcId, isnull(PurcMst_History.Status, '') Status,  isnull(PurcMst_History.MillRcvdId, 0) MillRcvdId, " +
                        "isnull(PurcMst_History.AdLsFld1Caption,'') AdLsFld1Caption,isnull(PurcMst_History.AdLsFld1Sign,'')  AdLsFld1Sign,isnull(PurcMst_History.AdLsFld1Perc,0)  AdLsFld1Perc,isnull(PurcMst_History.AdLsFld1Amt,0) AdLsFld1Amt,isnull(PurcMst_History.AdLsFld1AcId,0)  AdLsFld1AcId,isnull(PurcMst_History.AdLsFld1Formula,'')  AdLsFld1Formula, " +
                        "isnull(PurcMst_History.AdLsFld2Caption,'') AdLsFld2Caption,isnull(PurcMst_History.AdLsFld2Sign,'')  AdLsFld2Sign,isnull(PurcMst_History.AdLsFld2Perc,0)  AdLsFld2Perc,isnull(PurcMst_History.AdLsFld2Amt,0) AdLsFld2Amt,isnull(PurcMst_History.AdLsFld2AcId,0)  AdLsFld2AcId,isnull(PurcMst_History.AdLsFld2Formula,'')  AdLsFld2Formula, " +
                        "isnull(PurcMst_History.AdLsFld3Caption,'') AdLsFld3Caption,isnull(PurcMst_History.AdLsFld3Sign,'')  AdLsFld3Sign,isnull(PurcMst_History.AdLsFld3Perc,0)  AdLsFld3Perc,isnull(PurcMst_History.AdLsFld3Amt,0) AdLsFld3Amt,isnull(PurcMst_History.AdLsFld3AcId,0)  AdLsFld3AcId,isnull(PurcMst_History.AdLsFld3Formula,'')  AdLsFld3Formula, " +
                        "isnull(PurcMst_History.AdLsFld4Caption,'') AdLsFld4Caption,isnull(PurcMst_History.AdLsFld4Sign,'')  AdLsFld4Sign,isnull(PurcMst_History.AdLsFld4Perc,0)  AdLsFld4Perc,isnull(PurcMst_History.AdLsFld4Amt,0) AdLsFld4Amt,isnull(PurcMst_History.AdLsFld4AcId,0)  AdLsFld4AcId,isnull(PurcMst_History.AdLsFld4Formula,'')  AdLsFld4Formula, " +
                        "isnull(PurcMst_History.AdLsFld5Caption,'') AdLsFld5Caption,isnull(PurcMst_History.AdLsFld5Sign,'')  AdLsFld5Sign,isnull(PurcMst_History.AdLsFld5Perc,0)  AdLsFld5Perc,isnull(PurcMst_History.AdLsFld5Amt,0) AdLsFld5Amt,isnull(PurcMst_History.AdLsFld5AcId,0)  AdLsFld5AcId,isnull(PurcMst_History.AdLsFld5Formula,'')  AdLsFld5Formula, " +
                        "isnull(PurcMst_History.AdLsFld6Caption,'') AdLsFld6Caption,isnull(PurcMst_History.AdLsFld6Sign,'')  AdLsFld6Sign,isnull(PurcMst_History.AdLsFld6Perc,0)  AdLsFld6Perc,isnull(PurcMst_History.AdLsFld6Amt,0) AdLsFld6Amt,isnull(PurcMst_History.AdLsFld6AcId,0)  AdLsFld6AcId,isnull(PurcMst_History.AdLsFld6Formula,'')  AdLsFld6Formula, " +
                        "isnull(PurcMst_History.AdLsFld7Caption,'') AdLsFld7Caption,isnull(PurcMst_History.AdLsFld7Sign,'')  AdLsFld7Sign,isnull(PurcMst_History.AdLsFld7Perc,0)  AdLsFld7Perc,isnull(PurcMst_History.AdLsFld7Amt,0) AdLsFld7Amt,isnull(PurcMst_History.AdLsFld7AcId,0)  AdLsFld7AcId,isnull(PurcMst_History.AdLsFld7Formula,'')  AdLsFld7Formula, " +
                        "isnull(PurcMst_History.AdLsFld8Caption,'') AdLsFld8Caption,isnull(PurcMst_History.AdLsFld8Sign,'')  AdLsFld8Sign,isnull(PurcMst_History.AdLsFld8Perc,0)  AdLsFld8Perc,isnull(PurcMst_History.AdLsFld8Amt,0) AdLsFld8Amt,isnull(PurcMst_History.AdLsFld8AcId,0)  AdLsFld8AcId,isnull(PurcMst_History.AdLsFld8Formula,'')  AdLsFld8Formula, " +
                        "isnull(PurcMst_History.AdLsFld9Caption,'') AdLsFld9Caption,isnull(PurcMst_History.AdLsFld9Sign,'')  AdLsFld9Sign,isnull(PurcMst_History.AdLsFld9Perc,0)  AdLsFld9Perc,isnull(PurcMst_History.AdLsFld9Amt,0) AdLsFld9Amt,isnull(PurcMst_History.AdLsFld9AcId,0)  AdLsFld9AcId,isnull(PurcMst_History.AdLsFld9Formula,'')  AdLsFld9Formula, " +
                        " isnull(PurcMst_History.CrtBy,0) CrtBy,PurcMst_History.CrtDate CrtDate, isnull(PurcMst_History.MdfBy,0) MdfBy,PurcMst_History.MdfDate MdfDate, isnull(CrtByMst.UserName,'') CrtByUser,isnull(MdfByMst.UserName,'') MdfByUser, isnull(PurcMst_History.IsDeleted, 0) IsDeleted " +
                        " From " + GlobalVars.gCurDatabase + ".dbo.PurcMst_History left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcMst_History.AccId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcMst_History.BookId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcMst_History.AgentId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = PurcMst_History.HasteId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = PurcMst_History.AreaId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = PurcMst_History.TransportId " +
                        " left join " + GlobalVars.gComDatabase + ".dbo.UserMst CrtByMst on CrtByMst.UserId = PurcMst_History.CrtBy" +
                        " left join " + GlobalVars.gComDatabase + ".dbo.UserMst MdfByMst on MdfByMst.UserId = PurcMst_History.MdfBy" + strWhere +
                        " group by  " +
                        "isnull(PurcMst_History.PurcId, 0),isnull(PurcMst_History.Entry, ''), isnull(PurcMst_History.Code, ''), " +
                        "isnull(PurcMst_History.TaxType, ''),isnull(PurcMst_History.Mode, ''), isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AgentMst.AccName,''), " +
                        "isnull(HasteMst.HasteName,''),isnull(AreaMst.AreaName,''), isnull(TransportMst.TransportName,''), " +
                        "isnull(PurcMst_History.SerialChr, ''),isnull(PurcMst_History.SerialNo, 0),SerialDt, isnull(PurcMst_History.OrderNo, '') ,isnull(PurcMst_History.InvNo, ''),InvDt, " +
                        "isnull(PurcMst_History.eBillNo, 0),eBillDt, RcvdDt, isnull(PurcMst_History.IsRcm, ''),isnull(PurcMst_History.IsBilled, ''), " +
                        "isnull(PurcMst_History.FromOrdChl, ''),isnull(PurcMst_History.WvrOrdId, 0), isnull(PurcMst_History.BookId, 0),isnull(PurcMst_History.AccId, 0), " +
                        "isnull(PurcMst_History.CreditAccId, 0),isnull(PurcMst_History.AreaId, 0), isnull(PurcMst_History.AgentId, 0),isnull(PurcMst_History.HasteId, 0), " +
                        "isnull(PurcMst_History.StationId, 0),isnull(PurcMst_History.ItemId, 0), isnull(PurcMst_History.Remarks, ''),isnull(PurcMst_History.FormNo, ''), " +
                        "isnull(PurcMst_History.TransportId, 0),isnull(PurcMst_History.VehicleId, 0),  isnull(PurcMst_History.DriverId, 0),isnull(PurcMst_History.LocalOgs, ''), " +
                        "isnull(PurcMst_History.DueDays, 0),DueDate, isnull(PurcMst_History.CashCredit, ''), isnull(PurcMst_History.RdUrd, ''),isnull(PurcMst_History.LrNo, ''),LrDt, " +
                        "isnull(PurcMst_History.Pcs, 0), isnull(PurcMst_History.Meter, 0),  isnull(PurcMst_History.Wt, 0) ,isnull(PurcMst_History.TPcs, 0),  isnull(PurcMst_History.TMtr, 0),isnull(PurcMst_History.Twt, 0),  " +
                        "isnull(PurcMst_History.Rate, 0),isnull(PurcMst_History.Mrp, 0),  isnull(PurcMst_History.RndOff, 0),isnull(PurcMst_History.RateApp, ''),  isnull(PurcMst_History.TAmt, 0),isnull(PurcMst_History.RateAppOnField, ''),  " +
                        "isnull(PurcMst_History.TAddAmt, 0),isnull(PurcMst_History.TGAmt, 0), isnull(PurcMst_History.TDiscAmt, 0),isnull(PurcMst_History.TDisc1Amt, 0), isnull(PurcMst_History.TDisc2Amt, 0),isnull(PurcMst_History.TVatAmt, 0), " +
                        "isnull(PurcMst_History.TCessAmt, 0),  isnull(PurcMst_History.TSGstAmt, 0),isnull(PurcMst_History.TCGstAmt, 0), isnull(PurcMst_History.TIGstAmt, 0), isnull(PurcMst_History.TCSPer, 0),isnull(PurcMst_History.TCSAmt, 0), " +
                        "isnull(PurcMst_History.FinalAmt, 0),isnull(PurcMst_History.ClaimAmt, 0), isnull(PurcMst_History.VatavPer, 0),isnull(PurcMst_History.VatavAmt, 0), isnull(PurcMst_History.LessAcId, 0),isnull(PurcMst_History.LessPer, 0), " +
                        "isnull(PurcMst_History.LessAmt, 0),isnull(PurcMst_History.AddAcId, 0),  isnull(PurcMst_History.AddPer, 0),isnull(PurcMst_History.AddAmt, 0),  isnull(PurcMst_History.TdsOnNetAmt, 0), isnull(PurcMst_History.TDSAcId, 0),isnull(PurcMst_History.TDSPer, 0),  isnull(PurcMst_History.TDSAmt, 0),isnull(PurcMst_History.SrvAcId, 0),  " +
                        "isnull(PurcMst_History.SrvPer, 0),isnull(PurcMst_History.SrvAmt, 0),  isnull(PurcMst_History.PrevCrt, 0),isnull(PurcMst_History.PrevValue, 0),  isnull(PurcMst_History.PrevRecAmt, 0),isnull(PurcMst_History.PrevTotAdd, 0),  " +
                        "isnull(PurcMst_History.PrevTotLess, 0),isnull(PurcMst_History.PrevReturnAmt, 0),  isnull(PurcMst_History.ReturnAmt, 0),isnull(PurcMst_History.NetAmt, 0),  isnull(PurcMst_History.gAmt0, 0),isnull(PurcMst_History.gAmt4, 0),isnull(PurcMst_History.gAmt12, 0), " +
                        "isnull(PurcMst_History.gAmt5, 0),isnull(PurcMst_History.gAmt18, 0), isnull(PurcMst_History.gAmt28, 0),isnull(PurcMst_History.Vat0Amt, 0),  isnull(PurcMst_History.Vat4Amt, 0),isnull(PurcMst_History.Vat12Amt, 0),  isnull(PurcMst_History.SGst0Amt, 0),isnull(PurcMst_History.SGst5Amt, 0), " +
                        "isnull(PurcMst_History.SGst12Amt, 0),isnull(PurcMst_History.SGst18Amt, 0),  isnull(PurcMst_History.SGst28Amt, 0),isnull(PurcMst_History.Cess0Amt, 0), isnull(PurcMst_History.Cess4Amt, 0), isnull(PurcMst_History.Cess12Amt, 0), " +
                        "isnull(PurcMst_History.CGst0Amt, 0),  isnull(PurcMst_History.CGst5Amt, 0),isnull(PurcMst_History.CGst12Amt, 0),  isnull(PurcMst_History.CGst18Amt, 0),isnull(PurcMst_History.CGst28Amt, 0), isnull(PurcMst_History.IGst0Amt, 0), isnull(PurcMst_History.IGst5Amt, 0), " +
                        "isnull(PurcMst_History.IGst12Amt, 0),  isnull(PurcMst_History.IGst18Amt, 0), isnull(PurcMst_History.IGst28Amt, 0),  isnull(PurcMst_History.PaybleAmt, 0),isnull(PurcMst_History.CurrencyId, 0),  isnull(PurcMst_History.CurrencyRate, 0),isnull(PurcMst_History.CurrencyAmt, 0),  isnull(PurcMst_History.PrevPurcId, 0), " +
                        "isnull(PurcMst_History.Status, ''),  isnull(PurcMst_History.MillRcvdId, 0), isnull(PurcMst_History.AdLsFld1Caption, ''), isnull(PurcMst_History.AdLsFld1Sign, ''), isnull(PurcMst_History.AdLsFld1Perc, 0), isnull(PurcMst_History.AdLsFld1Amt, 0), isnull(PurcMst_History.AdLsFld1AcId, 0), isnull(PurcMst_History.AdLsFld1Formula, ''),  " +
                        "isnull(PurcMst_History.AdLsFld2Caption, ''), isnull(PurcMst_History.AdLsFld2Sign, ''), isnull(PurcMst_History.AdLsFld2Perc, 0), isnull(PurcMst_History.AdLsFld2Amt, 0), isnull(PurcMst_History.AdLsFld2AcId, 0), isnull(PurcMst_History.AdLsFld2Formula, ''),  " +
                        "isnull(PurcMst_History.AdLsFld3Caption, ''), isnull(PurcMst_History.AdLsFld3Sign, ''), isnull(PurcMst_History.AdLsFld3Perc, 0), isnull(PurcMst_History.AdLsFld3Amt, 0), isnull(PurcMst_History.AdLsFld3AcId, 0), isnull(PurcMst_History.AdLsFld3Formula, ''),  " +
                        "isnull(PurcMst_History.AdLsFld4Caption, ''), isnull(PurcMst_History.AdLsFld4Sign, ''), isnull(PurcMst_History.AdLsFld4Perc, 0), isnull(PurcMst_History.AdLsFld4Amt, 0), isnull(PurcMst_History.AdLsFld4AcId, 0), isnull(PurcMst_History.AdLsFld4Formula, ''),  " +
                        "isnull(PurcMst_History.AdLsFld5Caption, ''), isnull(PurcMst_History.AdLsFld5Sign, ''), isnull(PurcMst_History.AdLsFld5Perc, 0), isnull(PurcMst_History.AdLsFld5Amt, 0), isnull(PurcMst_History.AdLsFld5AcId, 0), isnull(PurcMst_History.AdLsFld5Formula, ''),  " +
                        "isnull(PurcMst_History.AdLsFld6Caption, ''), isnull(PurcMst_History.AdLsFld6Sign, ''), isnull(PurcMst_History.AdLsFld6Perc, 0), isnull(PurcMst_History.AdLsFld6Amt, 0), isnull(PurcMst_History.AdLsFld6AcId, 0), isnull(PurcMst_History.AdLsFld6Formula, ''),  " +
                        "isnull(PurcMst_History.AdLsFld7Caption, ''), isnull(PurcMst_History.AdLsFld7Sign, ''), isnull(PurcMst_History.AdLsFld7Perc, 0), isnull(PurcMst_History.AdLsFld7Amt, 0), isnull(PurcMst_History.AdLsFld7AcId, 0), isnull(PurcMst_History.AdLsFld7Formula, ''),  " +
                        "isnull(PurcMst_History.AdLsFld8Caption, ''), isnull(PurcMst_History.AdLsFld8Sign, ''), isnull(PurcMst_History.AdLsFld8Perc, 0), isnull(PurcMst_History.AdLsFld8Amt, 0), isnull(PurcMst_History.AdLsFld8AcId, 0), isnull(PurcMst_History.AdLsFld8Formula, ''),  " +
                        "isnull(PurcMst_History.AdLsFld9Caption, ''), isnull(PurcMst_History.AdLsFld9Sign, ''), isnull(PurcMst_History.AdLsFld9Perc, 0), isnull(PurcMst_History.AdLsFld9Amt, 0), isnull(PurcMst_History.AdLsFld9AcId, 0), isnull(PurcMst_History.AdLsFld9Formula, ''),  " +
                        "isnull(PurcMst_History.CrtBy,0),PurcMst_History.CrtDate, isnull(PurcMst_History.MdfBy,0),PurcMst_History.MdfDate, isnull(CrtByMst.UserName,''),isnull(MdfByMst.UserName,''), isnull(PurcMst_History.IsDeleted, 0) " +
                        " order by isnull(PurcMst_History.SerialNo,0)";
            }
            else if (cboModule.Text == "PurcRtn")
            {
                // PurcRtn query. It follows the SaleRtn layout with PurcRtnMst_History columns,
                // joining AccMst three times, TransportMst and the two UserMst aliases. Its id
                // keeps the name PurcRtnId. eBillNo and DocNo fall back to '' here, whereas
                // SaleRtn uses 0 for them. Rows are sorted by SerialNo with NULL as 0.
                strSql = " Select  " +
                        "isnull(PurcRtnMst_History.PurcRtnId, 0) PurcRtnId,isnull(PurcRtnMst_History.Entry, '') Entry, isnull(PurcRtnMst_History.Code, '') Code,isnull(PurcRtnMst_History.TaxType, '') TaxType,  " +
                        "isnull(PurcRtnMst_History.EntryFor, '') EntryFor,isnull(PurcRtnMst_History.Mode,'') Mode, isnull(BookMst.AccName,'') BookName,isnull(AccMst.AccName,'') AccName,isnull(AgentMst.AccName,'') AgentName, " +
                        "isnull(TransportMst.TransportName,'') TransportName, isnull(PurcRtnMst_History.SerialChr, '') SerialChr,isnull(PurcRtnMst_History.SerialNo, 0) SerialNo,SerialDt, isnull(PurcRtnMst_History.PurcSerial, '') PurcSerial, " +
                        "isnull(PurcRtnMst_History.eBillNo, '') eBillNo,eBillDt, isnull(PurcRtnMst_History.Reason, '') Reason,isnull(PurcRtnMst_History.DocNo, '') DocNo,DocDt, isnull(PurcRtnMst_History.DueDays, 0) DueDays,isnull(PurcRtnMst_History.FromOrdChl, '') FromOrdChl, " +
                        "isnull(PurcRtnMst_History.BookId, 0) BookId,isnull(PurcRtnMst_History.AccId, 0) AccId, isnull(PurcRtnMst_History.AgentId, 0) AgentId,isnull(PurcRtnMst_History.ItemId, 0) ItemId, isnull(PurcRtnMst_History.StationId, 0) StationId,isnull(PurcRtnMst_History.Remarks, '') Remarks, " +
                        "isnull(PurcRtnMst_History.AdjBills, '') AdjBills,isnull(PurcRtnMst_History.CashCredit, '') CashCredit,  isnull(PurcRtnMst_History.TransportId, 0) TransportId,  isnull(PurcRtnMst_History.PrevPurcRtnId, 0) PrevPurcRtnId, isnull(PurcRtnMst_History.LrNo, 0) LrNo,LrDt,  " +
                        "isnull(PurcRtnMst_History.Rate, 0) Rate,isnull(PurcRtnMst_History.TPcs, 0) TPcs,  isnull(PurcRtnMst_History.TMtr, 0) TMtr,isnull(PurcRtnMst_History.TMtr, 0) TMtr,  isnull(PurcRtnMst_History.Twt, 0) Twt,isnull(PurcRtnMst_History.TAmt, 0) TAmt,  " +
                        "isnull(PurcRtnMst_History.TDiscAmt, 0) TDiscAmt,isnull(PurcRtnMst_History.TDisc1Amt, 0) TDisc1Amt, isnull(PurcRtnMst_History.TDisc2Amt, 0) TDisc2Amt,isnull(PurcRtnMst_History.TVatAmt, 0) TVatAmt, isnull(PurcRtnMst_History.TCessAmt, 0) TCessAmt,  isnull(PurcRtnMst_History.TSGstAmt, 0) TSGstAmt,isnull(PurcRtnMst_History.TCGstAmt, 0) TCGstAmt, " +
                        "isnull(PurcRtnMst_History.TIGstAmt, 0) TIGstAmt,isnull(PurcRtnMst_History.TGAmt, 0) TGAmt,  isnull(PurcRtnMst_History.VatavPer, 0) VatavPer,isnull(PurcRtnMst_History.VatavAmt, 0) VatavAmt, isnull(PurcRtnMst_History.LessAcId, 0) LessAcId, isnull(PurcRtnMst_History.LessPer, 0) LessPer,  " +
                        "isnull(PurcRtnMst_History.LessAmt, 0) LessAmt,  isnull(PurcRtnMst_History.AddAcId, 0) AddAcId,  isnull(PurcRtnMst_History.AddPer, 0) AddPer,isnull(PurcRtnMst_History.AddAmt, 0) AddAmt,  isnull(PurcRtnMst_History.TDSAcId, 0) TDSAcId,isnull(PurcRtnMst_History.SrvAcId, 0) SrvAcId,  " +
                        "isnull(PurcRtnMst_History.SrvPer, 0) SrvPer,isnull(PurcRtnMst_History.SrvAmt, 0) SrvAmt,  isnull(PurcRtnMst_History.RateApp, '') RateApp,isnull(PurcRtnMst_History.RateAppOnField, '') RateAppOnField,  isnull(PurcRtnMst_History.Mrp, 0) Mrp,isnull(PurcRtnMst_History.TdsOnNetAmt, 0) TdsOnNetAmt,  " +
                        "isnull(PurcRtnMst_History.TCSPer, 0) TCSPer,isnull(PurcRtnMst_History.TCSAmt, 0) TCSAmt,  isnull(PurcRtnMst_History.FinalAmt, 0) FinalAmt,isnull(PurcRtnMst_History.NetAmt, 0) NetAmt,  isnull(PurcRtnMst_History.PaybleAmt, 0) PaybleAmt,  " +
                        "isnull(PurcRtnMst_History.TDSAmt, 0) TDSAmt,isnull(PurcRtnMst_History.TDSPer, 0) TDSPer,  isnull(PurcRtnMst_History.gAmt0, 0) gAmt0,isnull(PurcRtnMst_History.gAmt4, 0) gAmt4, isnull(PurcRtnMst_History.gAmt12, 0) gAmt12, " +
                        "isnull(PurcRtnMst_History.gAmt5, 0) gAmt5,isnull(PurcRtnMst_History.gAmt18, 0) gAmt18, isnull(PurcRtnMst_History.gAmt28, 0) gAmt28,isnull(PurcRtnMst_History.Vat0Amt, 0) Vat0Amt,  isnull(PurcRtnMst_History.Vat4Amt, 0) Vat4Amt,isnull(PurcRtnMst_History.Vat12Amt, 0) Vat12Amt,  " +
                        "isnull(PurcRtnMst_History.SGst0Amt, 0) SGst0Amt,isnull(PurcRtnMst_History.SGst5Amt, 0) SGst5Amt, isnull(PurcRtnMst_History.SGst12Amt, 0) SGst12Amt,isnull(PurcRtnMst_History.SGst18Amt, 0) SGst18Amt,  isnull(PurcRtnMst_History.SGst28Amt, 0) SGst28Amt,isnull(PurcRtnMst_History.Cess0Amt, 0) Cess0Amt, " +
                        "isnull(PurcRtnMst_History.Cess4Amt, 0) Cess4Amt, isnull(PurcRtnMst_History.Cess12Amt, 0) Cess12Amt, isnull(PurcRtnMst_History.CGst0Amt, 0) CGst0Amt,  isnull(PurcRtnMst_History.CGst5Amt, 0) CGst5Amt,isnull(PurcRtnMst_History.CGst12Amt, 0) CGst12Amt,  " +
                        "isnull(PurcRtnMst_History.CGst18Amt, 0) CGst18Amt,isnull(PurcRtnMst_History.CGst28Amt, 0) CGst28Amt, isnull(PurcRtnMst_History.IGst0Amt, 0) IGst0Amt, isnull(PurcRtnMst_History.IGst5Amt, 0) IGst5Amt, isnull(PurcRtnMst_History.IGst12Amt, 0) IGst12Amt,  " +
                        "isnull(PurcRtnMst_History.IGst18Amt, 0) IGst18Amt, isnull(PurcRtnMst_History.IGst28Amt, 0) IGst28Amt,  isnull(PurcRtnMst_History.CurrencyId, 0) CurrencyId, isnull(PurcRtnMst_History.CurrencyRate, 0) CurrencyRate,  isnull(PurcRtnMst_History.CurrencyAmt, 0) CurrencyAmt,  " +
                        "isnull(PurcRtnMst_History.Status, '') Status, " +
                        "isnull(PurcRtnMst_History.AdLsFld1Caption,'') AdLsFld1Caption,isnull(PurcRtnMst_History.AdLsFld1Sign,'')  AdLsFld1Sign,isnull(PurcRtnMst_History.AdLsFld1Perc,0)  AdLsFld1Perc,isnull(PurcRtnMst_History.AdLsFld1Amt,0) AdLsFld1Amt,isnull(PurcRtnMst_History.AdLsFld1AcId,0)  AdLsFld1AcId,isnull(PurcRtnMst_History.AdLsFld1Formula,'')  AdLsFld1Formula, " +
                        "isnull(PurcRtnMst_History.AdLsFld2Caption,'') AdLsFld2Caption,isnull(PurcRtnMst_History.AdLsFld2Sign,'')  AdLsFld2Sign,isnull(PurcRtnMst_History.AdLsFld2Perc,0)  AdLsFld2Perc,isnull(PurcRtnMst_History.AdLsFld2Amt,0) AdLsFld2Amt,isnull(PurcRtnMst_History.AdLsFld2AcId,0)  AdLsFld2AcId,isnull(PurcRtnMst_History.AdLsFld2Formula,'')  AdLsFld2Formula, " +
                        "isnull(PurcRtnMst_History.AdLsFld3Caption,'') AdLsFld3Caption,isnull(PurcRtnMst_History.AdLsFld3Sign,'')  AdLsFld3Sign,isnull(PurcRtnMst_History.AdLsFld3Perc,0)  AdLsFld3Perc,isnull(PurcRtnMst_History.AdLsFld3Amt,0) AdLsFld3Amt,isnull(PurcRtnMst_History.AdLsFld3AcId,0)  AdLsFld3AcId,isnull(PurcRtnMst_History.AdLsFld3Formula,'')  AdLsFld3Formula, " +
                        "isnull(PurcRtnMst_History.AdLsFld4Caption,'') AdLsFld4Caption,isnull(PurcRtnMst_History.AdLsFld4Sign,'')  AdLsFld4Sign,isnull(PurcRtnMst_History.AdLsFld4Perc,0)  AdLsFld4Perc,isnull(PurcRtnMst_History.AdLsFld4Amt,0) AdLsFld4Amt,isnull(PurcRtnMst_History.AdLsFld4AcId,0)  AdLsFld4AcId,isnull(PurcRtnMst_History.AdLsFld4Formula,'')  AdLsFld4Formula, " +
                        "isnull(PurcRtnMst_History.AdLsFld5Caption,'') AdLsFld5Caption,isnull(PurcRtnMst_History.AdLsFld5Sign,'')  AdLsFld5Sign,isnull(PurcRtnMst_History.AdLsFld5Perc,0)  AdLsFld5Perc,isnull(PurcRtnMst_History.AdLsFld5Amt,0) AdLsFld5Amt,isnull(PurcRtnMst_History.AdLsFld5AcId,0)  AdLsFld5AcId,isnull(PurcRtnMst_History.AdLsFld5Formula,'')  AdLsFld5Formula, " +
                        "isnull(PurcRtnMst_History.AdLsFld6Caption,'') AdLsFld6Caption,isnull(PurcRtnMst_History.AdLsFld6Sign,'')  AdLsFld6Sign,isnull(PurcRtnMst_History.AdLsFld6Perc,0)  AdLsFld6Perc,isnull(PurcRtnMst_History.AdLsFld6Amt,0) AdLsFld6Amt,isnull(PurcRtnMst_History.AdLsFld6AcId,0)  AdLsFld6AcId,isnull(PurcRtnMst_History.AdLsFld6Formula,'')  AdLsFld6Formula, " +
                        "isnull(PurcRtnMst_History.AdLsFld7Caption,'') AdLsFld7Caption,isnull(PurcRtnMst_History.AdLsFld7Sign,'')  AdLsFld7Sign,isnull(PurcRtnMst_History.AdLsFld7Perc,0)  AdLsFld7Perc,isnull(PurcRtnMst_History.AdLsFld7Amt,0) AdLsFld7Amt,isnull(PurcRtnMst_History.AdLsFld7AcId,0)  AdLsFld7AcId,isnull(PurcRtnMst_History.AdLsFld7Formula,'')  AdLsFld7Formula, " +
                        "isnull(PurcRtnMst_History.AdLsFld8Caption,'') AdLsFld8Caption,isnull(PurcRtnMst_History.AdLsFld8Sign,'')  AdLsFld8Sign,isnull(PurcRtnMst_History.AdLsFld8Perc,0)  AdLsFld8Perc,isnull(PurcRtnMst_History.AdLsFld8Amt,0) AdLsFld8Amt,isnull(PurcRtnMst_History.AdLsFld8AcId,0)  AdLsFld8AcId,isnull(PurcRtnMst_History.AdLsFld8Formula,'')  AdLsFld8Formula, " +
                        "isnull(PurcRtnMst_History.AdLsFld9Caption,'') AdLsFld9Caption,isnull(PurcRtnMst_History.AdLsFld9Sign,'')  AdLsFld9Sign,isnull(PurcRtnMst_History.AdLsFld9Perc,0)  AdLsFld9Perc,isnull(PurcRtnMst_History.AdLsFld9Amt,0) AdLsFld9Amt,isnull(PurcRtnMst_History.AdLsFld9AcId,0)  AdLsFld9AcId,isnull(PurcRtnMst_History.AdLsFld9Formula,'')  AdLsFld9Formula, " +
                        "isnull(PurcRtnMst_History.CrtBy,0) CrtBy,PurcRtnMst_History.CrtDate CrtDate, isnull(PurcRtnMst_History.MdfBy,0) MdfBy,PurcRtnMst_History.MdfDate MdfDate, isnull(CrtByMst.UserName,'') CrtByUser,isnull(MdfByMst.UserName,'') MdfByUser, isnull(PurcRtnMst_History.IsDeleted, 0) IsDeleted " +
                        " From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst_History left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcRtnMst_History.AccId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst_History.BookId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst_History.AgentId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = PurcRtnMst_History.TransportId " +
                        " left join " + GlobalVars.gComDatabase + ".dbo.UserMst CrtByMst on CrtByMst.UserId = PurcRtnMst_History.CrtBy" +
                        " left join " + GlobalVars.gComDatabase + ".dbo.UserMst MdfByMst on MdfByMst.UserId = PurcRtnMst_History.MdfBy" + strWhere +
                        " group by  " +
                        "isnull(PurcRtnMst_History.PurcRtnId, 0),isnull(PurcRtnMst_History.Entry, ''), isnull(PurcRtnMst_History.Code, ''),isnull(PurcRtnMst_History.TaxType, ''), " +
                        "isnull(PurcRtnMst_History.EntryFor, ''),isnull(PurcRtnMst_History.Mode,''), isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AgentMst.AccName,''), " +
                        "isnull(TransportMst.TransportName,''), isnull(PurcRtnMst_History.SerialChr, ''),isnull(PurcRtnMst_History.SerialNo, 0),SerialDt, isnull(PurcRtnMst_History.PurcSerial, ''), " +
                        "isnull(PurcRtnMst_History.eBillNo, ''),eBillDt, isnull(PurcRtnMst_History.Reason, ''),isnull(PurcRtnMst_History.DocNo, ''),DocDt, isnull(PurcRtnMst_History.DueDays, 0),isnull(PurcRtnMst_History.FromOrdChl, ''), " +
                        "isnull(PurcRtnMst_History.BookId, 0),isnull(PurcRtnMst_History.AccId, 0), isnull(PurcRtnMst_History.AgentId, 0),isnull(PurcRtnMst_History.ItemId, 0), " +
                        "isnull(PurcRtnMst_History.StationId, 0),isnull(PurcRtnMst_History.Remarks, ''), isnull(PurcRtnMst_History.AdjBills, ''),isnull(PurcRtnMst_History.CashCredit, ''),  " +
                        "isnull(PurcRtnMst_History.TransportId, 0),  isnull(PurcRtnMst_History.PrevPurcRtnId, 0), isnull(PurcRtnMst_History.LrNo, 0),LrDt,  isnull(PurcRtnMst_History.Rate, 0),isnull(PurcRtnMst_History.TPcs, 0),  " +
                        "isnull(PurcRtnMst_History.TMtr, 0),isnull(PurcRtnMst_History.TMtr, 0),  isnull(PurcRtnMst_History.Twt, 0),isnull(PurcRtnMst_History.TAmt, 0),  isnull(PurcRtnMst_History.TDiscAmt, 0),isnull(PurcRtnMst_History.TDisc1Amt, 0), " +
                        "isnull(PurcRtnMst_History.TDisc2Amt, 0),isnull(PurcRtnMst_History.TVatAmt, 0), isnull(PurcRtnMst_History.TCessAmt, 0),  isnull(PurcRtnMst_History.TSGstAmt, 0),isnull(PurcRtnMst_History.TCGstAmt, 0), isnull(PurcRtnMst_History.TIGstAmt, 0),isnull(PurcRtnMst_History.TGAmt, 0),  " +
                        "isnull(PurcRtnMst_History.VatavPer, 0),isnull(PurcRtnMst_History.VatavAmt, 0), isnull(PurcRtnMst_History.LessAcId, 0), isnull(PurcRtnMst_History.LessPer, 0),  isnull(PurcRtnMst_History.LessAmt, 0),  isnull(PurcRtnMst_History.AddAcId, 0),  " +
                        "isnull(PurcRtnMst_History.AddPer, 0),isnull(PurcRtnMst_History.AddAmt, 0),  isnull(PurcRtnMst_History.TDSAcId, 0) ,isnull(PurcRtnMst_History.SrvAcId, 0),  isnull(PurcRtnMst_History.SrvPer, 0),isnull(PurcRtnMst_History.SrvAmt, 0),  " +
                        "isnull(PurcRtnMst_History.RateApp, ''),isnull(PurcRtnMst_History.RateAppOnField, ''),  isnull(PurcRtnMst_History.Mrp, 0),isnull(PurcRtnMst_History.TdsOnNetAmt, 0),  isnull(PurcRtnMst_History.TCSPer, 0),isnull(PurcRtnMst_History.TCSAmt, 0),  " +
                        "isnull(PurcRtnMst_History.FinalAmt, 0),isnull(PurcRtnMst_History.NetAmt, 0),  isnull(PurcRtnMst_History.PaybleAmt, 0),  isnull(PurcRtnMst_History.TDSAmt, 0),isnull(PurcRtnMst_History.TDSPer, 0),  isnull(PurcRtnMst_History.gAmt0, 0) ,  " +
                        "isnull(PurcRtnMst_History.gAmt4, 0), isnull(PurcRtnMst_History.gAmt12, 0), isnull(PurcRtnMst_History.gAmt5, 0),isnull(PurcRtnMst_History.gAmt18, 0), isnull(PurcRtnMst_History.gAmt28, 0),isnull(PurcRtnMst_History.Vat0Amt, 0),  " +
                        "isnull(PurcRtnMst_History.Vat4Amt, 0),isnull(PurcRtnMst_History.Vat12Amt, 0),  isnull(PurcRtnMst_History.SGst0Amt, 0),isnull(PurcRtnMst_History.SGst5Amt, 0), isnull(PurcRtnMst_History.SGst12Amt, 0),isnull(PurcRtnMst_History.SGst18Amt, 0),  " +
                        "isnull(PurcRtnMst_History.SGst28Amt, 0),isnull(PurcRtnMst_History.Cess0Amt, 0), isnull(PurcRtnMst_History.Cess4Amt, 0), isnull(PurcRtnMst_History.Cess12Amt, 0), isnull(PurcRtnMst_History.CGst0Amt, 0),  " +
                        "isnull(PurcRtnMst_History.CGst5Amt, 0),isnull(PurcRtnMst_History.CGst12Amt, 0) ,  isnull(PurcRtnMst_History.CGst18Amt, 0),isnull(PurcRtnMst_History.CGst28Amt, 0), isnull(PurcRtnMst_History.IGst0Amt, 0), isnull(PurcRtnMst_History.IGst5Amt, 0), isnull(PurcRtnMst_History.IGst12Amt, 0),  " +
                        "isnull(PurcRtnMst_History.IGst18Amt, 0), isnull(PurcRtnMst_History.IGst28Amt, 0),  isnull(PurcRtnMst_History.CurrencyId, 0), isnull(PurcRtnMst_History.CurrencyRate, 0),  isnull(PurcRtnMst_History.CurrencyAmt, 0),  isnull(PurcRtnMst_History.Status, ''), " +
                        "isnull(PurcRtnMst_History.AdLsFld1Caption, ''), isnull(PurcRtnMst_History.AdLsFld1Sign, ''), isnull(PurcRtnMst_History.AdLsFld1Perc, 0), isnull(PurcRtnMst_History.AdLsFld1Amt, 0), isnull(PurcRtnMst_History.AdLsFld1AcId, 0), isnull(PurcRtnMst_History.AdLsFld1Formula, ''),  " +
                        "isnull(PurcRtnMst_History.AdLsFld2Caption, ''), isnull(PurcRtnMst_History.AdLsFld2Sign, ''), isnull(PurcRtnMst_History.AdLsFld2Perc, 0), isnull(PurcRtnMst_History.AdLsFld2Amt, 0), isnull(PurcRtnMst_History.AdLsFld2AcId, 0), isnull(PurcRtnMst_History.AdLsFld2Formula, ''),  " +
                        "isnull(PurcRtnMst_History.AdLsFld3Caption, ''), isnull(PurcRtnMst_History.AdLsFld3Sign, ''), isnull(PurcRtnMst_History.AdLsFld3Perc, 0), isnull(PurcRtnMst_History.AdLsFld3Amt, 0), isnull(PurcRtnMst_History.AdLsFld3AcId, 0), isnull(PurcRtnMst_History.AdLsFld3Formula, ''),  " +
                        "isnull(PurcRtnMst_History.AdLsFld4Caption, ''), isnull(PurcRtnMst_History.AdLsFld4Sign, ''), isnull(PurcRtnMst_History.AdLsFld4Perc, 0), isnull(PurcRtnMst_History.AdLsFld4Amt, 0), isnull(PurcRtnMst_History.AdLsFld4AcId, 0), isnull(PurcRtnMst_History.AdLsFld4Formula, ''),  " +
                        "isnull(PurcRtnMst_History.AdLsFld5Caption, ''), isnull(PurcRtnMst_History.AdLsFld5Sign, ''), isnull(PurcRtnMst_History.AdLsFld5Perc, 0), isnull(PurcRtnMst_History.AdLsFld5Amt, 0), isnull(PurcRtnMst_History.AdLsFld5AcId, 0), isnull(PurcRtnMst_History.AdLsFld5Formula, ''),  " +
                        "isnull(PurcRtnMst_History.AdLsFld6Caption, ''), isnull(PurcRtnMst_History.AdLsFld6Sign, ''), isnull(PurcRtnMst_History.AdLsFld6Perc, 0), isnull(PurcRtnMst_History.AdLsFld6Amt, 0), isnull(PurcRtnMst_History.AdLsFld6AcId, 0), isnull(PurcRtnMst_History.AdLsFld6Formula, ''),  " +
                        "isnull(PurcRtnMst_History.AdLsFld7Caption, ''), isnull(PurcRtnMst_History.AdLsFld7Sign, ''), isnull(PurcRtnMst_History.AdLsFld7Perc, 0), isnull(PurcRtnMst_History.AdLsFld7Amt, 0), isnull(PurcRtnMst_History.AdLsFld7AcId, 0), isnull(PurcRtnMst_History.AdLsFld7Formula, ''),  " +
                        "isnull(PurcRtnMst_History.AdLsFld8Caption, ''), isnull(PurcRtnMst_History.AdLsFld8Sign, ''), isnull(PurcRtnMst_History.AdLsFld8Perc, 0), isnull(PurcRtnMst_History.AdLsFld8Amt, 0), isnull(PurcRtnMst_History.AdLsFld8AcId, 0), isnull(PurcRtnMst_History.AdLsFld8Formula, ''),  " +
                        "isnull(PurcRtnMst_History.AdLsFld9Caption, ''), isnull(PurcRtnMst_History.AdLsFld9Sign, ''), isnull(PurcRtnMst_History.AdLsFld9Perc, 0), isnull(PurcRtnMst_History.AdLsFld9Amt, 0), isnull(PurcRtnMst_History.AdLsFld9AcId, 0), isnull(PurcRtnMst_History.AdLsFld9Formula, ''),  " +
                        "isnull(PurcRtnMst_History.CrtBy,0),PurcRtnMst_History.CrtDate, isnull(PurcRtnMst_History.MdfBy,0),PurcRtnMst_History.MdfDate, isnull(CrtByMst.UserName,''),isnull(MdfByMst.UserName,''), isnull(PurcRtnMst_History.IsDeleted, 0) " +
                        " order by isnull(PurcRtnMst_History.SerialNo,0)";
            }
            else if (cboModule.Text == "Bank")
            {
                // Bank query. The name of the BookId account is returned as BankName rather than
                // BookName. There are no CrtBy or MdfBy columns and no UserMst joins, so the
                // creator and modifier columns of the other modules do not appear for Bank.
                // AreaMst supplies AreaName. Date, ChqDate and ClrDate stay unwrapped and may be
                // NULL, and rows are sorted by Voucher.
                strSql = " Select   " +
                        "isnull(BankMst_History.BankId,0) BankId,isnull(BankMst_History.SlipId,0) SlipId,isnull(BankMst_History.Voucher,0) Voucher, isnull(BankMst_History.VoucherChr,'') VoucherChr," +
                        "isnull(BankMst_History.Entry,'') Entry,isnull(BankMst_History.Mode,'') Mode, isnull(BookMst.AccName,'') BankName,isnull(AccMst.AccName,'') AccName, " +
                        "isnull(AreaMst.AreaName,'') AreaName, isnull(BankMst_History.AdjBill,'') AdjBill,isnull(BankMst_History.BillType,'') BillType, Date,isnull(BankMst_History.SlipNo,0) SlipNo," +
                        "isnull(BankMst_History.BookId,0) BookId,isnull(BankMst_History.AreaId,0) AreaId,  isnull(BankMst_History.AccId,0) AccId,isnull(BankMst_History.RndOff,'') RndOff, " +
                        "isnull(BankMst_History.AcEffect,'') AcEffect,isnull(BankMst_History.ChqName,'') ChqName, isnull(BankMst_History.ChqBankId,0) ChqBankId,isnull(BankMst_History.ChqNo,0) ChqNo, ChqDate,ClrDate," +
                        "isnull(BankMst_History.ExRate,0) ExRate,isnull(BankMst_History.Amount,0) Amount, isnull(BankMst_History.AdjAmt,0) AdjAmt,isnull(BankMst_History.UnAdjAmt,0) UnAdjAmt,  " +
                        "isnull(BankMst_History.AmountUSD,0) AmountUSD,isnull(BankMst_History.AdjAmtUSD,0) AdjAmtUSD, isnull(BankMst_History.UnAdjAmtUSD,0) UnAdjAmtUSD,isnull(BankMst_History.SlipTotAmtUSD,0) SlipTotAmtUSD,  " +
                        "isnull(BankMst_History.SlipTotAmt,0) SlipTotAmt,isnull(BankMst_History.AdjBills,0) AdjBills, isnull(BankMst_History.Remarks,'') Remarks,  isnull(BankMst_History.RtnFromBankId,0) RtnFromBankId, " +
                        "isnull(BankMst_History.RtnCharge,0) RtnCharge, isnull(BankMst_History.SrNo,0) SrNo,isnull(BankMst_History.ChqRtnId,0) ChqRtnId,isnull(BankMst_History.BranchId,0) BranchId, isnull(BankMst_History.RcptId,0) RcptId," +
                        "isnull(BankMst_History.CurrencyId,0) CurrencyId, isnull(BankMst_History.CurrencyRate,0) CurrencyRate,  isnull(BankMst_History.Multi,0) Multi,isnull(BankMst_History.ReconcilePrevYr,0) ReconcilePrevYr, " +
                        "isnull(BankMst_History.IsDeleted, 0) IsDeleted " +
                        " From " + GlobalVars.gCurDatabase + ".dbo.BankMst_History left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = BankMst_History.AccId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = BankMst_History.BookId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = BankMst_History.AreaId" + strWhere +
                        " group by " +
                        "isnull(BankMst_History.BankId,0),isnull(BankMst_History.SlipId,0),isnull(BankMst_History.Voucher,0), isnull(BankMst_History.VoucherChr,''),isnull(BankMst_History.Entry,''),isnull(BankMst_History.Mode,''), " +
                        "isnull(BookMst.AccName,''),isnull(AccMst.AccName,''), isnull(AreaMst.AreaName,''), isnull(BankMst_History.AdjBill,''),isnull(BankMst_History.BillType,''), " +
                        "Date,isnull(BankMst_History.SlipNo,0),isnull(BankMst_History.BookId,0),isnull(BankMst_History.AreaId,0),  isnull(BankMst_History.AccId,0),isnull(BankMst_History.RndOff,''), " +
                        "isnull(BankMst_History.AcEffect,''),isnull(BankMst_History.ChqName,''), isnull(BankMst_History.ChqBankId,0),isnull(BankMst_History.ChqNo,0), ChqDate,ClrDate," +
                        "isnull(BankMst_History.ExRate,0),isnull(BankMst_History.Amount,0), isnull(BankMst_History.AdjAmt,0),isnull(BankMst_History.UnAdjAmt,0),  isnull(BankMst_History.AmountUSD,0)," +
                        "isnull(BankMst_History.AdjAmtUSD,0), isnull(BankMst_History.UnAdjAmtUSD,0),isnull(BankMst_History.SlipTotAmtUSD,0),  isnull(BankMst_History.SlipTotAmt,0)," +
                        "isnull(BankMst_History.AdjBills,0),isnull(BankMst_History.Remarks,''), isnull(BankMst_History.RtnFromBankId,0), isnull(BankMst_History.RtnCharge,0), " +
                        "isnull(BankMst_History.SrNo,0),isnull(BankMst_History.ChqRtnId,0),isnull(BankMst_History.BranchId,0), isnull(BankMst_History.RcptId,0),isnull(BankMst_History.CurrencyId,0)," +
                        "isnull(BankMst_History.CurrencyRate,0),  isnull(BankMst_History.Multi,0),isnull(BankMst_History.ReconcilePrevYr,0), isnull(BankMst_History.IsDeleted, 0) order by isnull(BankMst_History.Voucher,0)";
            }
            // A fresh DataTable on each click, so rows from an earlier module never mix with the
            // new result. Its columns are whatever the chosen query returns and differ from module
            // to module.
            DataTable dt = new DataTable();
            // strSql already holds strWhere, so this one call applies the account, book and date
            // filters together.
            BaseClass.FillTable(dt, strSql);
            // GetCustomFields receives the filled table before any sum, title, layout or binding
            // work.
            GetCustomFields(dt);

            // Sum-row settings for the grid. LightBlue names the group colour. Each
            // SumRowFieldNames entry is, by position, a column name, the aggregate "Sum" and the
            // number format "0.00", which shows two decimal places.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCSAmt", "Sum", "0.00" });

            // The company name is upper-cased for the first title row, and the first address line
            // goes through the Tostring extension for the second row.
            string gcCompName = GlobalVars.gcCompName.ToUpper();
            string gcCompAdd1 = GlobalVars.gcCompAdd1.Tostring();
            // The period text uses the parsed FDate and TDate in short date form, so the title
            // shows the dates as the form read them even when the year test above left the date
            // filter out.
            string RepTitle = "History Data For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each TitleRows entry is, by position: text, font name, size, colour, an empty fifth
            // value, and style. Index 0 holds the company name, 1 the address, and 2 the period
            // line that the RepTitleXML check below may replace.
            TitleRows.Add(new string[] { gcCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { gcCompAdd1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { RepTitle, "Arial New", "10", "DarkGreen", "", "" });

            // ResetGroupBy takes the table by ref with a null second argument before any layout
            // call. SetGridLayoutFromXMLString then runs with true before SetDataBinding and with
            // false after it; the two calls bracket the binding and must keep that order.
            ResetGroupBy(ref dt, null);
            SetGridLayoutFromXMLString(true);

            // A non-blank RepTitleXML, checked after the first layout call, replaces only the text
            // of the third title row; its font, size and colour stay. For example, a saved title
            // "Sale Log" yields "Sale Log For the Period " followed by the From date, " To " and
            // the To date.
            if (RepTitleXML.Tostring().Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // The grid binds to dt.DefaultView with an empty data member, so it shows the table's
            // own rows and starts from the order by of the chosen query (InvNo, SerialNo or
            // Voucher).
            gridControl1.SetDataBinding(dt.DefaultView, String.Empty);
            // This second layout pass runs with the grid already holding the new module's columns.
            SetGridLayoutFromXMLString(false);

            // Runs last, once the data is bound and both layout passes have been applied.
            SetGrandTotalRow();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Container passed to each Zalverio control's constructor in InitializeComponent. Dispose
        /// releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Dispose pattern: the container is disposed only on an explicit Dispose call (disposing
        /// true), and base.Dispose always runs afterwards, so RepOptions can release what it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null if InitializeComponent never assigned it, hence the check
            // before disposing it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built setup. It creates the date boxes, pickers, labels and radio buttons,
        /// adjusts inherited controls (btnShow, the grid, splitContainer1 and others), and places
        /// the new controls in splitContainer1.Panel1. btnShow.Click is wired to btnShow_Click and
        /// Load to frmGridLedger_Load here. cboModule.Items are added in the order Sale, SaleRtn,
        /// Purc, PurcRtn, Bank, which makes index 0 Sale. cboAgentId, cboCityId and cboAreaId are
        /// created hidden with their labels, each carrying an SQLQuery list on ItemGrpMst.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.cboModule = new Liabrary.ZalverioCombo(this.components);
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
            this.btnShow.TabIndex = 7;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 10;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 8;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 9;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(1130, 58);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(1182, 54);
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 11;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 12;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboModule);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 119;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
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
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F);
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Vertical;
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1376, 530);
            this.gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1273, 86);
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
            this.rboClose.Location = new System.Drawing.Point(1190, 86);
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
            this.rboAll.Location = new System.Drawing.Point(1133, 86);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(240, 19);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(24, 17);
            this.zalverioLabel1.TabIndex = 154;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(102, 12);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(125, 27);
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
            this.txtTDate.Location = new System.Drawing.Point(276, 13);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(126, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(50, 16);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel2.TabIndex = 152;
            this.zalverioLabel2.Text = "From";
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(567, 8);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(304, 26);
            this.cboAgentId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAgentId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAgentId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAgentId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAgentId.TabIndex = 4;
            this.cboAgentId.Visible = false;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(501, 14);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(61, 17);
            this.zalverioLabel3.TabIndex = 159;
            this.zalverioLabel3.Text = "Agent :";
            this.zalverioLabel3.Visible = false;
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
            this.cboCityId.Location = new System.Drawing.Point(568, 46);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(304, 26);
            this.cboCityId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboCityId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboCityId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboCityId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboCityId.TabIndex = 5;
            this.cboCityId.Visible = false;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(514, 52);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(46, 17);
            this.zalverioLabel4.TabIndex = 161;
            this.zalverioLabel4.Text = "City :";
            this.zalverioLabel4.Visible = false;
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(568, 82);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(304, 26);
            this.cboAreaId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAreaId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAreaId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAreaId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAreaId.TabIndex = 6;
            this.cboAreaId.Visible = false;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(505, 88);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(51, 17);
            this.zalverioLabel7.TabIndex = 163;
            this.zalverioLabel7.Text = "Area :";
            this.zalverioLabel7.Visible = false;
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
            this.cboBookId.Location = new System.Drawing.Point(102, 46);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(251, 26);
            this.cboBookId.TabIndex = 164;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(50, 50);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel8.TabIndex = 165;
            this.zalverioLabel8.Text = "Book";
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
            this.cboAccId.Location = new System.Drawing.Point(102, 79);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(384, 26);
            this.cboAccId.TabIndex = 166;
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(30, 85);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel6.TabIndex = 167;
            this.zalverioLabel6.Text = "Account";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(877, 88);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(68, 17);
            this.zalverioLabel9.TabIndex = 169;
            this.zalverioLabel9.Text = "Module :";
            // 
            // cboModule
            // 
            this.cboModule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboModule.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboModule.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboModule.BackColor = System.Drawing.Color.Turquoise;
            this.cboModule.Database = Liabrary.enumDatabase.Current;
            this.cboModule.EntityName = "";
            this.cboModule.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboModule.FormattingEnabled = true;
            this.cboModule.Items.AddRange(new object[] {
            "Sale",
            "SaleRtn",
            "Purc",
            "PurcRtn",
            "Bank"});
            this.cboModule.Location = new System.Drawing.Point(953, 86);
            this.cboModule.Margin = new System.Windows.Forms.Padding(4);
            this.cboModule.Name = "cboModule";
            this.cboModule.Size = new System.Drawing.Size(144, 26);
            this.cboModule.TabIndex = 170;
            // 
            // RepHistoryData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RepHistoryData";
            this.Text = "History Data";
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

        /// <summary>
        /// Three radio buttons anchored top-right in the filter panel, with rboAll checked by
        /// RepOptionsLoad.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        /// <summary>
        /// Caption "To" placed between the two date boxes.
        /// </summary>
        private ZalverioLabel zalverioLabel1;
        /// <summary>
        /// From date box, masked 00/00/0000; its text is parsed into FDate at load and on every
        /// Show click.
        /// </summary>
        private ZalverioMaskTextBox txtFDate;
        /// <summary>
        /// To date box with the same mask. Its CurrentDateTime designer setting is overwritten at
        /// load with GlobalVars.FyEndDate, and its text is parsed into TDate.
        /// </summary>
        private ZalverioMaskTextBox txtTDate;
        /// <summary>
        /// Caption "From" to the left of txtFDate.
        /// </summary>
        private ZalverioLabel zalverioLabel2;
        /// <summary>
        /// Hidden picker (Visible false) beside its hidden "Area :" label; its designer SQLQuery
        /// lines select from ItemGrpMst.
        /// </summary>
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel zalverioLabel7;
        /// <summary>
        /// Hidden picker beside the hidden "City :" label, with the same ItemGrpMst SQLQuery lines
        /// as cboAreaId.
        /// </summary>
        private ZalverioMultiCombo cboCityId;
        private ZalverioLabel zalverioLabel4;
        /// <summary>
        /// Hidden picker beside the hidden "Agent :" label, again with the ItemGrpMst SQLQuery
        /// lines.
        /// </summary>
        private ZalverioMultiCombo cboAgentId;
        private ZalverioLabel zalverioLabel3;
        /// <summary>
        /// Book picker bound to the type-filtered AccMst list; GetIds on it feeds the BookId filter
        /// of the chosen module table.
        /// </summary>
        private ZalverioMultiCombo cboBookId;
        /// <summary>
        /// Caption "Book" to the left of cboBookId.
        /// </summary>
        private ZalverioLabel zalverioLabel8;
        /// <summary>
        /// Account picker bound to every AccMst row, with an Address column; GetIds on it feeds the
        /// AccMst.AccId filter.
        /// </summary>
        private ZalverioMultiCombo cboAccId;
        /// <summary>
        /// Caption "Account" to the left of cboAccId.
        /// </summary>
        private ZalverioLabel zalverioLabel6;
        /// <summary>
        /// Caption "Module :" to the left of cboModule.
        /// </summary>
        private ZalverioLabel zalverioLabel9;
        /// <summary>
        /// Fixed list of five module texts. Its Text picks both the SQL branch and the table prefix
        /// of the book filter, so each item must stay spelled exactly as those comparisons expect.
        /// </summary>
        private ZalverioCombo cboModule;
        #endregion
    }
}
