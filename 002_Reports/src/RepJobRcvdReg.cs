/*
 * Builds a job receive register: a grid of receipt records for a date range, which can be narrowed
 * by jobber, agent and book. On form load, the base class first restores combo state from XML;
 * then RepOptionsLoad binds three multi-select combos to account rows filtered by account type and
 * sets both dates to the financial year bounds. Each Show click reads those controls into the
 * fields below, builds a WHERE clause and runs a query that joins the receipt master to
 * per-receipt detail sums. The resulting table goes through base-class helpers for totals, title
 * rows, grouping and layout before it is bound to the grid.
 */
using System;
using Liabrary;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace Reports
{
    public partial class RepJobRcvdReg : RepOptions
    {
        /// <summary>
        /// Period bounds, reread from the masked text boxes on load and on every Show click; they
        /// feed both the date filter and the report title.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        /// <summary>
        /// Comma-joined ids as returned by GetIds; an empty string means that column is not
        /// filtered.
        /// </summary>
        string AccIds = "";
        string AgentIds = "";
        string BookIds = "";
        public RepJobRcvdReg()
        {
            InitializeComponent();
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // The base restore runs before RepOptionsLoad binds the combos below.
            base.FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Each query returns a ColChk column fixed at 0 alongside the name and id columns; account
        /// type decides which accounts go into each list.
        /// </summary>
        private void RepOptionsLoad()
        {
            DataTable dt = new DataTable();
            string MQry = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,"+
                          "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') "+
                          " + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId from "+
                          GlobalVars.gCurDatabase + ".dbo.AccMst "+
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId  "+
                          " where isnull(AccMst.AccType,'') = 'JOBBER' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt, MQry);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt;
            // An index of -1 leaves nothing selected after binding, so no jobber filter applies
            // until the user picks one.
            cboAccId.SelectedIndex = -1;

            DataTable dtBook = new DataTable();
            // Books are accounts whose AccType is PROCESS, aliased to BookName and BookId so the
            // combo binds to those columns.
            MQry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName," +
                        "isnull(AccMst.AccId,0) BookId from " +
                        GlobalVars.gCurDatabase + ".dbo.AccMst " +
                        " where isnull(AccMst.AccType,'') = 'PROCESS' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtBook, MQry);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBook;
            cboBookId.SelectedIndex = -1;

            DataTable dt1 = new DataTable();
            MQry = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,"+
                        "isnull(AccMst.AccId,0) AgentId from "+
                        GlobalVars.gCurDatabase + ".dbo.AccMst "+
                        " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt1, MQry);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt1;
            cboAgentId.SelectedIndex = -1;


            // Each date goes through its text box and is parsed back, so the field holds the value
            // as the masked box renders it.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString(); 
            TDate = txtTDate.Text.ToDateTime();


        }

        /// <summary>
        /// Rebuilds the filter from scratch on every click; each optional id condition is added
        /// only when its combo yields a non-empty id list.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
           
            // Starting with "1 = 1" lets every later condition be appended with " And", whichever
            // filters are present.
            string Cond = " where 1 = 1";
            if (AccIds != "")
            {
                Cond = Cond + " And AccMst.AccId In (" + AccIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                Cond = Cond + " And MillRcvdMst.AgentId In (" + AgentIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                Cond = Cond + " And MillRcvdMst.BookId In (" + BookIds + ")";
            }
            // The date range applies only when both parsed years are above 1911; otherwise rows
            // from every date pass.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // convert(date, ...) drops any time part of SerialDt, and BETWEEN includes both
                // ends, so a receipt timed late on TDate is still listed.
                Cond = Cond + " And convert(date,MillRcvdMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
            }
            // Exactly one code is kept per run, so the two kinds of receipt never appear together
            // in the grid.
            if (ChkOpening.Checked == true)
            {
                Cond += " And isnull(MillRcvdMst.Code,'') = 'JROP'";
            }
            else
            {
                Cond += " And isnull(MillRcvdMst.Code,'') = 'JRCV'";
            }
            // Job Main Register 
            string MQry = " Select isnull(MillRcvdMst.SerialNo,0) SerialNo, isnull(MillRcvdMst.SerialChr,'') SerialChr, "+
                          " isnull(MillRcvdMst.eBillNo,'') eBillNo,MillRcvdMst.eBillDt, Convert(VarChar(10),MillRcvdMst.SerialDt,3) SerialDt, MillRcvdMst.ApprovalDt ApprovalDt, "+
                          " isnull(MillRcvdMst.GPNo,'') GPNo, "+
                          " isnull(MillRcvdMst.IsRcm,'') IsRcm, isnull(MillRcvdMst.Status,'') Status,"+
                          "isnull(BookMst.AccName,'') BookName, ISNULL(AccMst.AccName,'') Jobber, ISNULL(AgentMst.AccName,'') Agent, "+
                          " ISNULL(TransportMst.TransportName,'') Transport,  "+
                          " ISNULL(SumDet.Pcs,0) RcvdPcs, ISNULL(SumDet.Mtr,0)RcvdMtr, "+
                          " ISNULL(SumDet.Wt,0) RcvdWt,round(ISNULL(SumDet.Amt,0),0) RcvdAmt, "+
                          " isnull(MillRcvdMst.Code,'') Code," +
                          "isnull(MillRcvdMst.Entry,'') Entry,'Transaction.frmJobRcvdMst' FormName,isnull(MillRcvdMst.MillRcvdId,0) RecordId " +
                          " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst  " +
                          " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = MillRcvdMst.AccId  "+
                          " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = MillRcvdMst.BookId  " +
                          " Left Join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = MillRcvdMst.TransportId  "+
                          " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = MillRcvdMst.AgentId "+
                          " Left Join ( Select isnull(MillRcvdDet.MillRcvdId,0) MillRcvdId, isnull(Sum(MillRcvdDet.Pcs),0)Pcs, "+
                          "             isnull(Sum(MillRcvdDet.Mtr),0) Mtr, isnull(Sum(MillRcvdDet.Wt),0) Wt,isnull(Sum(MillRcvdDet.Amt),0) Amt "+
                          "             from "+GlobalVars.gCurDatabase +".dbo.MillRcvdDet "+ 
                          "              left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId "+
                          "             where MillRcvdMst.Code In ('JRCV','JROP') Group by isnull(MillRcvdDet.MillRcvdId,0) " +
                          " ) SumDet on SumDet.MillRcvdId = MillRcvdMst.MillRcvdId "+
                          Cond + " order by isnull(MillRcvdMst.SerialNo,0)";
            // The query left-joins a subquery that sums Pcs, Mtr, Wt and Amt per MillRcvdId over
            // both codes. Each master row therefore carries its detail totals, and a receipt with
            // no detail shows 0 through ISNULL. RcvdAmt is rounded to whole units, and each row
            // also carries a form name and its record id.
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, MQry);
            base.GetCustomFields(dt);
            SumRowGroupColorName = "LightBlue";
            // Each entry gives a column, the aggregate and a numeric format; all four columns
            // receive a sum in the total rows.
            SumRowFieldNames.Add(new string[] { "RcvdPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdAmt", "Sum", "0.00" });


            string CompanyName = GlobalVars.gcCompName.ToUpper();
            string CompanyAddress = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            string ReportTitle = "Job Receive Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title array holds the text, font name, size, colour, an empty slot and the
            // weight, in that order.
            TitleRows.Add(new string[] { CompanyName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompanyAddress, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { ReportTitle, "Arial New", "10", "Black", "", "" });

            base.ResetGroupBy(ref dt,null); 
            
             
            // The layout call runs with true before binding and with false after it, so it
            // brackets SetDataBinding; the grand total row is added only once the data is bound.
            base.SetGridLayoutFromXMLString(true);
            this.gridControl1.SetDataBinding(dt.DefaultView, String.Empty);
            base.SetGridLayoutFromXMLString(false);
            base.SetGrandTotalRow();

        }

        private void cboAgentId_Load(object sender, EventArgs e)
        {

        }
    }
}
