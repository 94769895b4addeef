/*
 * Lists accounts whose balance on a chosen date falls within an amount range, and posts a journal
 * voucher for each ticked account against one selected account. Load fills the account combo with
 * INCOME and EXPENSE accounts and sets the date to the financial-year end. Show works out each
 * account's balance with BaseClass.GetBalance and binds the matching rows to the grid. Proceed
 * goes through the grid, so it acts only on rows that Show has loaded. For each ticked row it
 * inserts a BankMst record, reads back that record's BankId and rewrites the journal lines for it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class frmSquareOff : BaseForm
    {
        public frmSquareOff()
        {
            InitializeComponent();
        }

        private void frmFastCash_Load(object sender, EventArgs e)
        {
            // The date defaults to the last day of the financial year, not to today's date.
            txtDate.Text = GlobalVars.FyEndDate.ToDateTime().ToShortDateString();

            // Null account names and codes become empty strings, so the combo lists every INCOME
            // or EXPENSE account, sorted by name.
            string qry = " select  AccMst.AccName BookName,isnull(AccMst.AccCode,'') BookCode,AccMst.AccId as BookId " +
                                " from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccType,'') In ( 'INCOME','EXPENSE') order by isnull(AccMst.AccName,'')";

            var dt = new DataTable();
            BaseClass.FillTable(dt, qry);
            cboBookId.DataSource = dt;
            cboBookId.ColsToDisp = 1;
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The grid is only refreshed when the date's year is after 1911 and the selected
            // account id is positive; otherwise the click does nothing and the old rows stay.
            if (txtDate.Text.ToDateTime().Year > 1911 && cboBookId.SelectedValue.ToInt32() > 0)
            {
                var dt_show = new DataTable();
                // These column names match the grid columns' DataPropertyName values, which is
                // what ties them together once AutoGenerateColumns is off.
                dt_show.Columns.Add("Mark", typeof(bool));
                dt_show.Columns.Add("AccName", typeof(string));
                dt_show.Columns.Add("Schedule", typeof(string));
                dt_show.Columns.Add("Amount", typeof(double));
                dt_show.Columns.Add("AccId", typeof(int));

                var dt_party = new DataTable();

                // The left join keeps accounts that have no schedule, with an empty Schedule
                // value. Only the selected account itself is left out.
                string qry = "Select isnull(AccMst.AccName,'') AccName,isnull(ScheduleMst.SubSchedule,'') Schedule,isnull(AccMst.AccId,0) AccId " +
                                    " From " + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId " +
                                    " Where isnull(AccMst.AccId,0) <> " + cboBookId.SelectedValue.ToInt32() + " order by isnull(AccMst.AccName,'')";
                BaseClass.FillTable(dt_party, qry);

                foreach (DataRow dr in dt_party.Rows)
                {
                    // This makes one balance lookup per account, so the time Show takes grows with
                    // the size of AccMst.
                    double balamt = BaseClass.GetBalance(txtDate.Text.ToDateTime(), dr["AccId"].ToInt32());

                    // Zero balances are skipped and both bounds are inclusive. With bounds 100 and
                    // 1000, a balance of 1000 is shown and -50 is not. Negative balances only
                    // appear when the lower bound is negative.
                    if (balamt != 0 && balamt >= txtLowerAmt.Text.ToDouble() && balamt <= txtHigherAmt.Text.ToDouble())
                    {
                        DataRow dr1 = dt_show.NewRow();

                        dr1["AccName"] = dr["AccName"].Tostring().Trim().ToUpper();
                        dr1["Schedule"] = dr["Schedule"].Tostring().Trim().ToUpper();
                        dr1["Amount"] = balamt;
                        dr1["AccId"] = dr["AccId"].ToInt32();

                        dt_show.Rows.Add(dr1);
                    }
                }

                this.grid.AutoGenerateColumns = false;
                // Setting the source to null first makes the grid drop the earlier table before it
                // binds the new one.
                this.grid.DataSource = null;
                this.grid.DataSource = dt_show;
                this.grid.Columns[this.ColAccId.Name].Visible = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnProceed_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter cancels.
            if (MessageBox.Show(this, "Are you sure to Update Entries ?", "Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            if (this.cboBookId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Select Account");
                return;
            }

            foreach (DataGridViewRow Row in grid.Rows)
            {
                // Rows that are not ticked are skipped and produce no voucher.
                if (Row.Cells[this.ColMark.Name].Value.ToBool() == true)
                {
                    double amt = 0;
                    string mode = "";
                    int partyid = 0;
                    int bankid = 0;

                    amt = Row.Cells[this.ColAmount.Name].Value.ToDouble();

                    // The grid amount keeps its sign, so a balance of -500 gives mode "Credit" and
                    // is posted as amount 500.
                    if (amt > 0)
                    {
                        partyid = Row.Cells[this.ColAccId.Name].Value.ToInt32();
                        bankid = cboBookId.SelectedValue.ToInt32();
                        mode = "Debit";
                    }
                    else
                    {
                        bankid = cboBookId.SelectedValue.ToInt32();
                        partyid = Row.Cells[this.ColAccId.Name].Value.ToInt32();
                        mode = "Credit";
                        amt = Math.Abs(amt);
                    }

                    string entry = "JRNL";
                    DateTime dt = txtDate.Text.ToDateTime();
                    // The voucher number is taken from BaseClass.GetMaxNumber over BankMst rows
                    // with entry JRNL and VoucherChr 'S'. It is fetched again for every ticked
                    // row.
                    string cond = " Where isnull(Entry,'') = " + BaseClass.v2c(entry, "C") + " And isnull(VoucherChr,'') = 'S'";
                    int number = 1;
                    int voucher = BaseClass.GetMaxNumber("BankMst", "Voucher", cond);

                    // Each record is stored with SlipNo 1 and AdjBill 'N'. The next query relies
                    // on these values to find the record again.
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.BankMst ( Voucher,VoucherChr,Entry,Mode,date,AdjBill,SlipNo,BookId,AccId,Amount) " +
                                    " Values ( " + voucher + ",'S'," + BaseClass.v2c(entry, "C") + "," + BaseClass.v2c(mode, "C") + "," + BaseClass.v2c(dt.Tostring(), "D") + ",'N'," +
                                    number + "," + bankid + "," + partyid + "," + amt + ")";
                    BaseClass.ExecuteSQL(sql);

                    int bank_id = 0;
                    using (DataTable dt_bank = new DataTable())
                    {
                        // The new BankId is looked up by entry, mode, voucher, VoucherChr and slip
                        // number. If no row matches, bank_id stays 0 and no journal lines are
                        // written.
                        string qryBnk = "Select isnull(BankMst.BankId,0) BankId from " + GlobalVars.gCurDatabase + ".dbo.BankMst " +
                                                "Where isnull(BankMst.Entry,'') = " + BaseClass.v2c(entry, "C") + " And isnull(bankMst.Mode,'') = " + BaseClass.v2c(mode, "C") +
                                                " And isnull(BankMst.Voucher,0) = " + voucher + " And isnull(BankMst.VoucherChr,'') = 'S'" +
                                                " And isnull(BankMst.SlipNo,0) = " + number;
                        BaseClass.FillTable(dt_bank, qryBnk);

                        if (dt_bank.Rows.Count > 0)
                        {
                            bank_id = dt_bank.Rows[0]["BankId"].ToInt32();
                        }
                    }

                    int drAccId = 0, crAccId = 0;

                    // In Debit mode the selected account is debited and the listed account
                    // credited; Credit mode swaps them. For example, a balance of 500 debits the
                    // selected account 500 and credits the listed account 500.
                    if (mode == "Credit")
                    {
                        drAccId = partyid;
                        crAccId = bankid;
                    }
                    else if (mode == "Debit")
                    {
                        drAccId = bankid;
                        crAccId = partyid;
                    }

                    if (bank_id > 0)
                    {
                        // Existing journal lines for this BankId are removed before the new one is
                        // added, so the record ends up with a single set of lines.
                        BaseClass.DeleFromJournal(bank_id, entry);
                        BaseClass.AddToJournal(bank_id, 0, entry, mode, voucher, "S", dt, drAccId, crAccId, amt, "", "", "", "", "", default(DateTime), 0, 0, 0);
                    }
                }
            }

            MessageBox.Show("Updation completed successfully");
            Close();
        }

        private void txtHigherAmt_Validated(object sender, EventArgs e)
        {
            // A blank or zero upper bound is set to 99999999, the largest value the
            // eight-character limit allows, which in effect removes the upper limit.
            if (txtHigherAmt.Text.ToDouble() == 0)
                txtHigherAmt.Text = "99999999";
        }

        private void txtDate_Validated(object sender, EventArgs e)
        {
            // The range check only runs while the box still has focus. A date outside the year
            // shows the message and puts focus back on the box, but the text is left as typed.
            if (this.txtDate.Focused == true)
            {
                if (this.txtDate.Text.ToDateTime().Year > 1911)
                {
                    if (!(this.txtDate.Text.ToDateTime() >= GlobalVars.FyStartDate && this.txtDate.Text.ToDateTime() <= GlobalVars.FyEndDate))
                    {
                        MessageBox.Show("Date Must be With in Financial Year Date Range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Northwind Data : Alert box");
                        this.txtDate.Focus();
                    }
                }
            }
        }
    }
}
