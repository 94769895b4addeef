using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Transaction
{
    public partial class frmSTKTransfer :  BaseForm 
    {
        private string Product_Name = "";
        /// <summary>
        /// Next-year database name, trimmed and upper-cased, set by btnSave_Click from
        /// CompMst.NextYrDbName. Every Transfer method concatenates it as the target prefix, so
        /// none of them may be called before btnSave_Click has filled it.
        /// </summary>
        private string cTransferToYearDb = "";

       
        public frmSTKTransfer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handler for the form's Load event, wired in the designer. It only caches the product
        /// name and touches no database; all transfer work starts from btnSave_Click.
        /// </summary>
        private void frmAllocation_Load(object sender, EventArgs e)
        {
           Product_Name = Application.ProductName.Tostring().Trim().ToUpper();

        }

        /// <summary>
        /// Runs one transfer pass on the UI thread. It first resolves the target database and stops
        /// with an alert if none is recorded. It then opens the masters import form and runs each
        /// ticked stage in a fixed order. The three purchase stages come before the mill stages
        /// because TransferMillSent finds the new PurcMst and TakaDet rows through PrevPurcId, and
        /// those rows exist only once purchases have been transferred, in this run or an earlier
        /// one.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            using (DataTable dtdbnm = new DataTable())
            {
                // A missing name comes back empty and stops the transfer below.
                var SqlStr = "Select isnull(NextYrDbName,'') NextYrDbName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GlobalVars.gnCompId + "";
                // Rows[0] below assumes the query returns a row, so the company id in
                // GlobalVars.gnCompId must have a CompMst row. isnull turns a NULL NextYrDbName
                // into empty text, which the next test catches.
                BaseClass.FillTable(dtdbnm, SqlStr);
                // An empty name returns before anything is written or opened, so no stage runs for
                // a company whose next year has not been created.
                if (dtdbnm.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
                {
                    MessageBox.Show("Next year Not created  for this company\n Data transfer not possible", "Alert Message!");
                    return;
                }
                // Stored upper-cased and trimmed, so the prefix built from it never carries stray
                // spaces into the SQL text.
                cTransferToYearDb = dtdbnm.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();
            }
            // Tests the stored field again after the lookup table has been disposed. When this
            // check fails, the handler returns before the import form opens.
            if(cTransferToYearDb.Trim() == "")
            {
                MessageBox.Show("Next year dbname not found in current year company table", "Alert Message!");
                return;
            }
            // The one-element argument array and the menu key "mnuImportMasters" go to
            // BaseClass.OpenChildForm together with the target database name. The form is opened
            // under this form's MdiParent, so this form must itself be an MDI child for the parent
            // reference to be set.
            object[] Value = {"N"};
            // The import form is opened before any Transfer method runs. Whether the stages below
            // wait for it depends on OpenChildForm, because the stage calls follow straight after
            // it in this handler.
            BaseClass.OpenChildForm(this.FindForm().MdiParent, "Liabrary.frmImportMasters",cTransferToYearDb, Value, "mnuImportMasters");


            // Purchase runs three stages in this order: challans, then grey bills with their
            // takas, then finish bills. Grey bills must exist in the target before
            // TransferMillSent can map PurcId and TakaDetId, so a mill-sent transfer run without
            // them stores 0 in those columns.
            if (chkPurchase.Checked == true)
            {
                TransfterPurchaseChallan();
                TransferGreyPurcBill();
                TransferFinishPurcBill();
            }
            
            // Mill-sent openings point at the new purchase and taka rows. If the purchase stage
            // has never run for the target, nNewPurcId and nTakaDetId stay 0 inside
            // TransferMillSent and are inserted as 0.
            if (chkMillSent.Checked == true)
            {
                TransferMillSent();
            }

            // Mill and job receipts have no ordering dependency on each other in the shown code.
            // Each only reads its own source tables and its own Prev…Id column in the target.
            if (ChkMillRcvd.Checked == true)
            {
                TransferMillRcvd();
            }
            if (chkJobRcvd.Checked == true)
            {
                TransferJobRcvd();
            }
            // Job issue writes new MillSentMst rows into the target linked by JobIssId. Its
            // cleanup also deletes target MillSentMst rows with Code 'JBIS' and no JobIssId.
            if (chkJobIssue.Checked == true)
            {
                TransferJobIssue();
            }
            // Pending orders run before outstanding sales, but the two stages share no ids in the
            // shown code. Each checks only its own Prev…Id column.
            if (chkAgSaleOrderOp.Checked == true)
            {
                TransferAgSaleOrder();
            }
            if (chkAgSale.Checked == true)
            {
                TransferAgSale();
            }             
            // Hotel and banquet reservations are a separate family. Their stage only touches
            // ReserveMst and ReserveDet in both databases.
            if (chkHotelTransfer.Checked == true)
            {
                TransferHotel();
            }
            // Runs last and, unlike the other purchase stages, has no cleanup block and no filter
            // on ids already transferred.
            if(chkJwelleryPurchase.Checked == true)
            {
                TransferJwelleryPurcBill();
            }
            
        }

        /// <summary>
        /// Closes the form only. Anything already written to the target database stays, since each
        /// ExecuteSQL call is issued on its own.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Moves the pending part of each purchase challan into the target as an opening challan
        /// (Entry 'FCHL', Code 'FOPN'). Pending means the challan quantity not yet sent to the
        /// mill. Master fields are copied, and each detail row gets a balance quantity and an
        /// amount recomputed from the rate.
        /// </summary>
        private void TransfterPurchaseChallan()
        {
            // The progress box is written and then refreshed at once because the whole stage runs
            // on the UI thread. Without Refresh the message loop would not repaint the text until
            // the stage ended.
            txtProgBar.Text = "...Purchase Challan Stock Transfer...Please Wait...";
            txtProgBar.Refresh();
            // Cleanup before copying. It removes challan openings made by an earlier run that
            // nothing in the target has used yet, so this run can rebuild them from current
            // balances.
            using (DataTable DtProg = new DataTable())
            {
                // Selects target challans with Entry 'FCHL' and Code 'FOPN' that came from a
                // transfer (PrevPurcChlnId > 0) and that no target MillSentMst row refers to
                // through PurcChlnDetId. The subquery lists challans with at least one detail used
                // by a mill-sent row, and NOT IN drops them. GROUP BY leaves one row per challan
                // id.
                string Str = " Select isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId "
                + " from " + cTransferToYearDb + ".dbo.PurcChlnMst "
                + " left join " + cTransferToYearDb + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId"
                + " where isnull(PurcChlnMst.Entry,'') = 'FCHL' And isnull(PurcChlnMst.Code,'') in ('FOPN') "
                + " and " 
                + " isnull(PurcChlnMst.PurcChlnId,0) not in ( Select isnull(PurcChlnMst.PurcChlnId,0) from " + cTransferToYearDb + ".dbo.PurcChlnMst "
                +"                                                left join " + cTransferToYearDb + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId "
                +"                                                left join " + cTransferToYearDb + ".dbo.MillSentMst on MillSentMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId "
                +"                                                Where isnull(MillSentMst.PurcChlnDetId,0) > 0 Group By isnull(PurcChlnMst.PurcChlnId,0) ) "
                + " And ( isnull(PrevPurcChlnId,0) > 0 ) Group by isnull(PurcChlnMst.PurcChlnId,0) ";
                BaseClass.FillTable(DtProg, Str);
                foreach (DataRow DtIte in DtProg.Rows)
                {
                    
                        int nPurcChlnId = DtIte["PurcChlnId"].ToInt32();
                        // Only the master row is deleted by id. What becomes of its PurcChlnDet
                        // rows is left to the database.
                        BaseClass.ExecuteSQL("Delete from " + cTransferToYearDb + ".dbo.PurcChlnMst Where isnull(PurcChlnId,0) = " + nPurcChlnId + "");
                    
                }
            }
 
            using (DataTable Dt = new DataTable())
            {

                // Source challans are filtered on Code against both listed codes. This picks up
                // regular challans and openings carried in from the year before, so a challan can
                // roll forward year after year while it stays pending.
                String cEntry = ""; 
                    cEntry = "'FCHL','FOPN'";  
                // Balance per detail is the challan quantity minus the sum of MillSentMst
                // quantities grouped by PurcChlnDetId. For example, weight 500 with 320 sent gives
                // Wt 180; 20 pieces with 20 sent gives Pcs 0. That detail is kept because one of
                // the three balances is above 0. The outer WHERE skips challans whose id already
                // sits in some target PrevPurcChlnId, which are those the cleanup kept. Dates are
                // converted with style 3 (dd/mm/yy text).
                String SqlStr = " select A.Entry, A.Code, A.SerialNo, A.SerialChr, A.SerialDt, A.ChlNo, A.ChlChr, A.ChlDt,"
                        + " A.Remark,  A.NetAmt, A.BookId, A.AccId, A.AgentId, A.CurrencyId,A.CurrencyRate,"
                        + " A.CurrencyAmt,A.OrderNo,A.TransportId, A.LrNo, A.LrDt, A.LocalOgs, A.ItemId, A.Wt, A.Pcs,"
                        + " A.Meter,A.Rate,A.RateApp, A.PurcChlnDetId, A.PurcChlnId from "
                        + " ( Select isnull(PurcChlnMst.Entry,'') Entry, isnull(PurcChlnMst.Code,'') Code,"
                        + " isnull(PurcChlnMst.SerialNo,0) SerialNo,  isnull(PurcChlnMst.SerialChr,'') SerialChr,"
                        + " convert(varchar(10),PurcChlnMst.SerialDt,3) SerialDt, isnull(PurcChlnMst.ChlNo,0) ChlNo ,"
                        + " isnull(PurcChlnMst.ChlChr,'') ChlChr, convert(varchar(10),PurcChlnMst.ChlDt,3) ChlDt, isnull(PurcChlnMst.Remark,'') Remark,"
                        + " 0 as NetAmt, isnull(PurcChlnMst.BookId,0) BookId, isnull(PurcChlnMst.AccId,0) AccId, "
                        + " isnull(PurcChlnMst.AgentId,0) AgentId,  isnull(PurcChlnMst.CurrencyId,0) CurrencyId,isnull(PurcChlnMst.CurrencyRate,0) CurrencyRate,"
                        + " isnull(PurcChlnMst.CurrencyAmt,0) CurrencyAmt, isnull(PurcChlnMst.OrderNo,'') OrderNo,"
                        + " isnull(PurcChlnMst.TransportId,0) TransportId,isnull(PurcChlnMst.LrNo,'') LrNo, convert(varchar(10),PurcChlnMst.LrDt,3) LrDt,"
                        + " isnull(PurcChlnMst.LocalOgs,'') LocalOgs, isnull(PurcChlnMst.PurcChlnId,0) PurcChlnId, "
                        + " isnull(PurcChlnDet.Weight,0)    - ( isnull(MillSentMst.sWt,0) ) Wt, isnull(PurcChlnDet.Pcs,0)   - ( isnull(MillSentMst.sPcs,0) ) Pcs, "
                        + " isnull(PurcChlnDet.Qty,0) - ( isnull(MillSentMst.sMtr,0) ) Meter, isnull(PurcChlnDet.Rate,0) Rate, isnull(PurcChlnDet.RateApp,'') RateApp,"
                        + " isnull(PurcChlnDet.Amt,0) Amt, isnull(PurcChlnDet.ItemId,0) ItemId, isnull(PurcChlnDet.PurcChlnDetId,0) PurcChlnDetId "
                        + " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnId = PurcChlnMst.PurcChlnId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId "
                        + " left join ( select isnull(MillSentMst.PurcChlnDetId,0) PurcChlnDetId,isnull(sum(MillSentMst.sPcs),0) sPcs,isnull(sum(MillSentMst.sWt),0) sWt, "
                        +"             isnull(sum(MillSentMst.sMtr),0) sMtr "
                        +"                 from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst "
                        +"             group by isnull(MillSentMst.PurcChlnDetId,0)) as MillSentMst on MillSentMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId "
                        + " where 1=1 "
                        + " And isnull(PurcChlnMst.Code,'') In (" + cEntry + ") "
                        + " And " 
                        + " ( (isnull(PurcChlnDet.Pcs,0) - isnull(MillSentMst.sPcs,0) ) > 0 or " 
                        + " (isnull(PurcChlnDet.Weight,0) - isnull(MillSentMst.sWt,0) ) > 0 or " 
                        + " (isnull(PurcChlnDet.Qty,0) - isnull(MillSentMst.sMtr,0) ) > 0 )) as A "
                        + " Where isnull(A.PurcChlnId,0) not in ( Select isnull(PrevPurcChlnId,0) from " + cTransferToYearDb + ".dbo.PurcChlnMst ) "
                        + " order by a.PurcChlnId";
                BaseClass.FillTable(Dt, SqlStr);
                int nCnt = Dt.Rows.Count;
                int i = 0;
                // One pass of this loop handles one challan. i is never advanced here, only in the
                // inner loop, which consumes every row of the current challan before control
                // returns.
                while (i < nCnt)
                {
                    int nPurcChlnId = Dt.Rows[i]["PurcChlnId"].ToInt32();
                    DataRow Dr = Dt.Rows[i];
                    // Every carried challan gets the same Entry and Code whatever its source code
                    // was. This is what marks it as an opening in the target and what the cleanup
                    // query filters on.
                    String cEntryAccountId = "FCHL";
                    String cCode = "FOPN";  
                    int nBookId = Dr["BookId"].ToInt32();
                    int nAccId = Dr["AccId"].ToInt32();
                    // A challan with no party account gets the id returned by
                    // BaseClass.AddNewAccount for "PURCHASE OPENING". The call is made for each
                    // such challan.
                    if (nAccId == 0)
                    {
                        nAccId = BaseClass.AddNewAccount("PURCHASE OPENING", "COMMON", "SUNDRY DEBTORS", "");
                    }
                    // The header goes in with PrevPurcChlnId set to the source id. That column is
                    // the only link used to find the new row again and to keep a later run from
                    // copying the same challan twice. NetAmt is selected as 0 and not inserted.
                    BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.PurcChlnMst"
                            + "(Entry, Code, PrevPurcChlnId,  BookId, AccId, AgentId, "
                            + "SerialNo, SerialChr, SerialDt, ChlNo, ChlChr, ChlDt,   Remark,"
                            + "CurrencyId,CurrencyRate,CurrencyAmt,OrderNo,TransportId,LrNo,LrDt,LocalOgs "
                            + ") Values ( "
                            + "" + BaseClass.v2c(cEntryAccountId, "C") + ", " + BaseClass.v2c(cCode, "C") + ","
                            + "" + nPurcChlnId + "," + BaseClass.v2c(Dr["BookId"].Tostring(), "N") + "," + nAccId + "," + BaseClass.v2c(Dr["AgentId"].Tostring(), "N") + ","             
                            + "" + Dr["SerialNo"].ToInt32() + "," + BaseClass.v2c(Dr["SerialChr"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["SerialDt"].Tostring().Trim(), "D") + ","
                            + "" + Dr["ChlNo"].ToInt32() + "," + BaseClass.v2c(Dr["ChlChr"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["ChlDt"].Tostring().Trim(), "D") + ","
                            + "" + BaseClass.v2c(Dr["Remark"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["CurrencyId"].Tostring().Trim(), "N") + ","
                            + "" + BaseClass.v2c(Dr["CurrencyRate"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["CurrencyAmt"].Tostring().Trim(), "N") + ","
                            + "" + BaseClass.v2c(Dr["OrderNo"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["TransportId"].Tostring().Trim(), "N") + ","
                            + "" + BaseClass.v2c(Dr["LrNo"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["LrDt"].Tostring().Trim(), "D") + ","
                            + "" + BaseClass.v2c(Dr["LocalOgs"].Tostring().Trim(), "C") + " )");

                    // The new identity is read back by PrevPurcChlnId rather than from the insert.
                    // If no row is found, it stays 0 and the detail rows below are inserted under
                    // challan 0.
                    int nNewPurcChlnId = 0;
                    using (DataTable DtInvNew = new DataTable())
                    {
                        String ISqlStr = "Select isnull(PurcChlnId,0) PurcChlnId from " + cTransferToYearDb + ".dbo.PurcChlnMst Where isnull(PrevPurcChlnId,0) = " + nPurcChlnId + "";
                        BaseClass.FillTable(DtInvNew, ISqlStr);
                        if (DtInvNew.Rows.Count > 0)
                        {
                            nNewPurcChlnId = DtInvNew.Rows[0]["PurcChlnId"].ToInt32();
                        }
                    }
                    int n = 0;
                    // The bounds test comes first so Rows[i] is never read past the end. The loop
                    // stops at the first row of the next challan, which is why the query must
                    // order rows by PurcChlnId.
                    while (i < nCnt && nPurcChlnId == Dt.Rows[i]["PurcChlnId"].ToInt32())
                    {
                        // n becomes SrNo and restarts at 1 for each challan, so details are
                        // renumbered 1, 2, 3… in the order the query returned them.
                        n = n + 1;

                        // The amount is rebuilt from the carried balance, not copied. RateApp
                        // "PCS" multiplies pieces, "METER" multiplies meters, and any other value,
                        // including empty, multiplies weight. For example, RateApp "PCS", Pcs 12
                        // and Rate 45.5 give Amt 546.00, rounded to two decimals.
                        String cRateApp = Dt.Rows[i]["RateApp"].Tostring().Trim().ToUpper();
                        Double Amt = 0;
                        if (cRateApp.ToUpper() == "PCS")
                        {
                            Amt = Math.Round(Dt.Rows[i]["Pcs"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                        }
                        else if (cRateApp.ToUpper() == "METER")
                        {
                            Amt = Math.Round(Dt.Rows[i]["Meter"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                        }
                        else
                        {
                            Amt = Math.Round(Dt.Rows[i]["Wt"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                        }

                        // The Meter balance is stored in the target's Qty column and Wt in Weight.
                        // Wt and Rate are concatenated as doubles, so their text form comes from
                        // the running culture.
                        BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.PurcChlnDet("
                         + "PurcChlnId, SrNo, ItemId, Pcs, Qty,Weight,Rate, RateApp, Amt "
                         + " ) Values ( " + nNewPurcChlnId + "," + n + ","
                         + "" + BaseClass.v2c(Dt.Rows[i]["ItemId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["Pcs"].Tostring(), "N") + ","
                         + "" + BaseClass.v2c(Dt.Rows[i]["Meter"].Tostring(), "N") + "," + Dt.Rows[i]["Wt"].ToDouble() + "," + Dt.Rows[i]["Rate"].ToDouble() + ","
                         + "" + BaseClass.v2c(Dt.Rows[i]["RateApp"].Tostring().Trim(), "C") + "," + Amt + " )");
                        i = i + 1;
                    }
                }
            }
            txtProgBar.Text = "...Purchase Challan Stock Transferred...";
            txtProgBar.Refresh();
        }
        /// <summary>
        /// Carries grey purchase bills with unsent or unreceived stock into the target as openings
        /// (Entry 'GPUR', Code 'GOPN'). The header holds the remaining totals, and one TakaDet row
        /// is written for each taka that still has meters or weight.
        /// </summary>
        private void TransferGreyPurcBill()
        {
            txtProgBar.Text = "...Grey Purchase Stock Transfer...Please Wait...";
            txtProgBar.Refresh();
            // Deletes mill-sent openings in the target that no mill receipt has used yet. The
            // purchase cleanup below skips any PurcId still referenced by MillSentMst.PurcId, so
            // these rows have to go first for the old grey openings to be deletable. This uses the
            // same filter as TransferMillSent's cleanup, and those rows come back only when that
            // stage runs.
            using (DataTable DtProg = new DataTable())
            {
                string Str = " Select isnull(MillSentMst.MillSentId,0) MillSentId "
                + " from " + cTransferToYearDb + ".dbo.MillSentMst "
                + " left join " + cTransferToYearDb + ".dbo.MillSentDet on MillSentDet.MillSentId = MillSentMst.MillSentId"
                + " where isnull(MillSentMst.Entry,'') = 'MSNT' And isnull(MillSentMst.Code,'') in ('MSOP') "
                + " and " 
                + " isnull(MillSentMst.MillSentId,0) not in ( Select isnull(MillSentMst.MillSentId,0) from " + cTransferToYearDb + ".dbo.MillSentMst "
                +"                                                left join " + cTransferToYearDb + ".dbo.MillRcvdDet on MillRcvdDet.MillSentId = MillSentMst.MillSentId "
                +"                                                Where isnull(MillRcvdDet.MillSentId,0) > 0 Group By isnull(MillSentMst.MillSentId,0) ) "
                + " And ( isnull(PrevMillSentId,0) > 0 ) Group by isnull(MillSentMst.MillSentId,0) ";
                BaseClass.FillTable(DtProg, Str);
                foreach (DataRow DtIte in DtProg.Rows)
                {
                    int nMillSentId = DtIte["MillSentId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + cTransferToYearDb + ".dbo.MillSentMst Where isnull(MillSentId,0) = " + nMillSentId + "");
                }
            }

            using (DataTable DtPurcProg = new DataTable())
            {
                // Selects target grey openings (GPUR/GOPN, PrevPurcId > 0) that no target
                // MillSentMst row points at through PurcId. Because of the step above, only
                // purchases still tied to received mill lots survive.
                string strText = " Select isnull(PurcMst.PurcId,0) PurcId "
                + " from " + cTransferToYearDb + ".dbo.PurcMst "
                + " left join " + cTransferToYearDb + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId"
                + " where isnull(PurcMst.Entry,'') = 'GPUR' And isnull(PurcMst.Code,'') in ('GOPN') "
                + " and " 
                + " isnull(PurcMst.PurcId,0) not in ( Select isnull(PurcMst.PurcId,0) from " + cTransferToYearDb + ".dbo.PurcMst "
                +"                                                left join " + cTransferToYearDb + ".dbo.MillSentMst on MillSentMst.PurcId = PurcMst.PurcId "
                +"                                                Where isnull(MillSentMst.PurcId,0) > 0 Group By isnull(PurcMst.PurcId,0) ) "
                + " And ( isnull(PrevPurcId,0) > 0 ) Group by isnull(PurcMst.PurcId,0) ";
                BaseClass.FillTable(DtPurcProg, strText);
                foreach (DataRow DtIte in DtPurcProg.Rows)
                {
                    int nPurcId = DtIte["PurcId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + cTransferToYearDb + ".dbo.PurcMst Where isnull(PurcId,0) = " + nPurcId + "");
                }
            }

            using (DataTable Dt = new DataTable())
            {
               
                    String cEntry = "";
                    // Both codes are accepted on the source side, so an opening grey bill carried
                    // in last year can be carried again while it still has stock.
                    cEntry = "'GPUR','GOPN'";
                      // Header balance is the bill total minus the mill-sent totals grouped by
                      // PurcId. A bill is also kept when everything was sent but not all came
                      // back, using BalPcs/BalMtr/BalWt (sent minus MillRcvdDet received by
                      // MillSentId). For example, TMtr 1000 with 1000 sent and 700 received gives
                      // TMtr 0 but BalMtr 300, so the bill still qualifies. Rows come one per
                      // TakaDet, repeated for each MillSentDet that joins it.
                      String SqlStr = " select A.Entry, A.Code, A.SerialNo, A.SerialChr, A.SerialDt, A.InvNo,"
                        + " A.InvDt, A.Remarks,  A.NetAmt, A.BookId, A.AccId, A.AgentId, A.TransportId,A.LrNo,A.LrDt,A.LocalOgs,"
                        + " A.ItemId,A.TPcs,A.TMtr, A.TWt, A.Rate,A.RateApp,A.FormNo,A.PurcId,A.Mtr,A.Wt,A.TakaNo,A.TakaChr,A.TakaDetId  from "
                        + " ( Select isnull(PurcMst.Entry,'') Entry, isnull(PurcMst.Code,'') Code,"
                        + " isnull(PurcMst.SerialNo,0) SerialNo,  isnull(PurcMst.SerialChr,'') SerialChr,"
                        + " convert(varchar(10),PurcMst.SerialDt,3) SerialDt, isnull(PurcMst.InvNo,'') InvNo ,"
                        + " convert(varchar(10),PurcMst.InvDt,3) InvDt, isnull(PurcMst.Remarks,'') Remarks,"
                        + " 0 as NetAmt, isnull(PurcMst.BookId,0) BookId, isnull(PurcMst.AccId,0) AccId, "
                        + " isnull(PurcMst.AgentId,0) AgentId,  "
                        + " isnull(PurcMst.TransportId,0) TransportId,isnull(PurcMst.LrNo,'') LrNo, convert(varchar(10),PurcMst.LrDt,3) LrDt,"
                        + " isnull(PurcMst.LocalOgs,'') LocalOgs, isnull(PurcMst.ItemId,0) ItemId,isnull(PurcMst.PurcId,0) PurcId,"
                        + " isnull(PurcMst.TPcs,0) - isnull(MillSentMst.SPcs,0) TPcs,isnull(PurcMst.TMtr,0) - isnull(MillSentMst.SMtr,0) TMtr, "
                        + " isnull(PurcMst.Twt,0) - isnull(MillSentMst.SWt,0) TWt, "
                        + " isnull(PurcMst.Rate,0) Rate,isnull(PurcMst.RateApp,'') RateApp, isnull(PurcMst.FormNo,'') FormNo,"
                        + " isnull(TakaDet.Mtr,0) Mtr, isnull(TakaDet.Wt,0) Wt,isnull(TakaDet.TakaNo,0) TakaNo,isnull(TakaDet.Takachr,'') TakaChr,isnull(MillSentDet.TakaDetId,0) TakaDetId"
                        + " From " + GlobalVars.gCurDatabase + ".dbo.PurcMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcMst.ItemId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.TakaDet on TakaDet.PurcId = PurcMst.PurcId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentDet on MillSentDet.TakaDetId = TakaDet.TakaDetId "
                        + " left join ( select isnull(MillSentMst.PurcId,0) PurcId,isnull(sum(MillSentMst.sPcs),0) sPcs,isnull(sum(MillSentMst.sWt),0) sWt, "
                        +"             isnull(sum(MillSentMst.sMtr),0) sMtr,( isnull(sum(MillSentMst.sPcs),0) - isnull(sum(MillRcvdDet.Pcs),0)) BalPcs, "
                        +"             ( isnull(sum(MillSentMst.sMtr),0) - isnull(sum(MillRcvdDet.Mtr),0)) BalMtr, ( isnull(sum(MillSentMst.sWt),0) - isnull(sum(MillRcvdDet.Wt),0)) BalWt from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst "
                        +"             left join ( select isnull(MillRcvdDet.MillSentId,0) MillSentId,isnull(sum(MillRcvdDet.Pcs),0) Pcs,"
                        +"                         isnull(sum(MillRcvdDet.Mtr),0) Mtr,isnull(sum(MillRcvdDet.Wt),0) Wt"
                        +"                         from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet group by isnull(MillRcvdDet.MillSentId,0)) "
                        +"                          as MillRcvdDet on MillRcvdDet.MillSentId = MillSentMst.MillSentId "
                        +"             group by isnull(MillSentMst.PurcId,0)) as MillSentMst on MillSentMst.PurcId = PurcMst.PurcId "
                        + " where 1=1 "
                        + " And " 
                        + " ((  "
                        + "   (isnull(PurcMst.TPcs,0) - isnull(MillSentMst.SPcs,0)) > 0  "
                        + "   or (isnull(PurcMst.TMtr,0) - isnull(MillSentMst.SMtr,0)) > 0  "
                        + "   or (isnull(PurcMst.TWt,0) - isnull(MillSentMst.SWt,0)) > 0 " 
                        +" ) or  "
                        + "   (  "
                        + "   isnull(MillSentMst.BalPcs,0) > 0 or isnull(MillSentMst.BalMtr,0) > 0 or isnull(MillSentMst.BalWt,0) > 0 "
                        +" )) And isnull(PurcMst.Code,'') In (" + cEntry + ")) as A "
                        + " Where isnull(A.PurcId,0) not in ( Select isnull(PrevPurcId,0) from " + cTransferToYearDb + ".dbo.PurcMst ) "
                        + " order by a.PurcId";
                BaseClass.FillTable(Dt, SqlStr);
                int nCnt = Dt.Rows.Count;
                int i = 0;
                while (i < nCnt)
                {
                    int nPurcId = Dt.Rows[i]["PurcId"].ToInt32();
                    DataRow Dr = Dt.Rows[i];
                    String cEntryAccountId = "GPUR";
                    String cCode = "GOPN";  
                    int nBookId = Dr["BookId"].ToInt32();
                    int nAccId = Dr["AccId"].ToInt32();
                    if (nAccId == 0)
                    {
                        // A bill with no party gets the "PURCHASE OPENING" account from
                        // BaseClass.AddNewAccount. Each such bill triggers its own call.
                        nAccId = BaseClass.AddNewAccount("PURCHASE OPENING", "COMMON", "SUNDRY DEBTORS", "");
                    }
                    // The header stores the remaining TPcs, TMtr and TWt rather than the original
                    // totals, with Status 'P'. PrevPurcId keeps the source id for the read-back
                    // below and for TransferMillSent's mapping.
                    BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.PurcMst"
                            + "(Entry, Code, PrevPurcId,  BookId, AccId, AgentId, "
                            + "ItemId,SerialNo, SerialChr, SerialDt, InvNo, InvDt,   Remarks,"
                            + "TransportId,LrNo,LrDt,LocalOgs,TPcs,TMtr,TWt,Rate,RateApp,FormNo,Status"
                            + ") Values ( "
                            + "" + BaseClass.v2c(cEntryAccountId, "C") + ", " + BaseClass.v2c(cCode, "C") + ","
                            + "" + nPurcId + "," + BaseClass.v2c(Dr["BookId"].Tostring(), "N") + "," + nAccId + "," + BaseClass.v2c(Dr["AgentId"].Tostring(), "N") + ","
                            + "" + BaseClass.v2c(Dr["ItemId"].Tostring(), "N") + "," + Dr["SerialNo"].ToInt32() + "," + BaseClass.v2c(Dr["SerialChr"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["SerialDt"].Tostring().Trim(), "D") + ","
                            + "" + BaseClass.v2c(Dr["InvNo"].Tostring(), "C") + "," + BaseClass.v2c(Dr["InvDt"].Tostring().Trim(), "D") + ","
                            + "" + BaseClass.v2c(Dr["Remarks"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["TransportId"].Tostring().Trim(), "N") + ","
                            + "" + BaseClass.v2c(Dr["LrNo"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["LrDt"].Tostring().Trim(), "D") + ","
                            + "" + BaseClass.v2c(Dr["LocalOgs"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["TPcs"].Tostring().Trim(), "N") + ","
                            + "" + BaseClass.v2c(Dr["TMtr"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["TWt"].Tostring().Trim(), "N") + ","
                            + "" + BaseClass.v2c(Dr["Rate"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["RateApp"].Tostring().Trim(), "C") + ","
                            + "" + BaseClass.v2c(Dr["FormNo"].Tostring().Trim(), "C") + ",'P')");

                    // The new PurcId is read back through PrevPurcId. If nothing is found it stays
                    // 0, and the takas below are stored under PurcId 0.
                    int nNewPurcId = 0;
                    using (DataTable DtInvNew = new DataTable())
                    {
                        String ISqlStr = "Select isnull(PurcId,0) PurcId from " + cTransferToYearDb + ".dbo.PurcMst Where isnull(PrevPurcId,0) = " + nPurcId + "";
                        BaseClass.FillTable(DtInvNew, ISqlStr);
                        if (DtInvNew.Rows.Count > 0)
                        {
                            nNewPurcId = DtInvNew.Rows[0]["PurcId"].ToInt32();
                        }
                    }
                    int n = 0;
                    // The inner loop walks every taka row of the current bill; rows are ordered by
                    // PurcId so they are adjacent.
                    while (i < nCnt && nPurcId == Dt.Rows[i]["PurcId"].ToInt32())
                    {
                        // A taka is carried only if it has meters or weight. n counts only
                        // inserted takas, so SrNo stays gap-free. For example, rows with Mtr 50,
                        // Mtr 0 and Wt 0, then Mtr 40 produce SrNo 1 and 2.
                        if(Dt.Rows[i]["Mtr"].ToDouble() > 0 || Dt.Rows[i]["Wt"].ToDouble() > 0)
                        {
                            n = n + 1;
                            // TakaNo and TakaChr are copied unchanged because TransferMillSent
                            // finds the new taka by new PurcId plus these two values.
                            BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.TakaDet("
                            + "PurcId, SrNo, Mtr,Wt,TakaNo,TakaChr"
                            + " ) Values ( " + nNewPurcId + "," + n + ","
                            + "" + BaseClass.v2c(Dt.Rows[i]["Mtr"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["Wt"].Tostring(), "N") + ","
                            + "" + BaseClass.v2c(Dt.Rows[i]["TakaNo"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["TakaChr"].Tostring(), "C") + " )");
                        }
                        // i advances for every row, skipped takas included, so the outer loop
                        // never revisits a row.
                        i = i + 1;
                    }
                }
            }
            txtProgBar.Text = "...Grey Purchase Taka Stock Transferred...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Carries the unsold part of finish purchase details into the target. It has no cleanup
        /// block and no filter on ids already transferred. Each detail keeps its source PurcDetId
        /// through an identity insert, so target sale rows can point at the same detail id.
        /// </summary>
        private void TransferJwelleryPurcBill()
        {
            txtProgBar.Text = "...Purchase Jwellery Stock Transfer...Please Wait...";
            txtProgBar.Refresh();
            using (DataTable Dt = new DataTable())
            {
                String cEntry = "";

                // Selects FPRC and FOPN bills whose detail did not come from a challan
                // (PurcChlnDetId = 0). The balance is the purchased quantity minus sales grouped
                // by SaleDet.PurcDetId. For example, Qty 150 with 90 sold gives Qty 60. A detail
                // stays if any of its pieces, weight or quantity balances is above 0.
                cEntry = "'FPRC','FOPN'";
                String SqlStr = " select A.Entry, A.Code, A.SerialNo, A.SerialChr, A.SerialDt, A.InvNo, A.InvDt, A.Remarks,"
                    + "  A.NetAmt, A.BookId, A.AccId, A.AgentId, A.CurrencyId,A.CurrencyRate,A.CashCredit,A.TransportId, A.LrNo, A.LrDt,"
                    + " A.LocalOgs, A.ItemId, A.Pcs,A.Cut,A.Fold,A.Bale,A.Marka, A.Qty,A.Weight,A.Rate,A.RateApp, A.PurcDetId, A.PurcId,A.MillId,A.ScreenId,A.DesignId,A.LotId,A.GradeId from "
                    + " ( Select isnull(PurcMst.Entry,'') Entry, isnull(PurcMst.Code,'') Code,isnull(PurcMst.SerialNo,0) SerialNo, "
                    + " isnull(PurcMst.SerialChr,'') SerialChr, convert(varchar(10),PurcMst.SerialDt,3) SerialDt, isnull(PurcMst.InvNo,'') InvNo , "
                    + " convert(varchar(10),PurcMst.InvDt,3) InvDt, isnull(PurcMst.Remarks,'') Remarks, 0 as NetAmt, isnull(PurcMst.BookId,0) BookId,"
                    + " isnull(PurcMst.AccId,0) AccId, isnull(PurcMst.AgentId,0) AgentId, "
                    + " isnull(PurcMst.CurrencyId,0) CurrencyId,isnull(PurcMst.CurrencyRate,0) CurrencyRate,"
                    + " isnull(PurcMst.CashCredit,'') CashCredit, isnull(PurcMst.TransportId,0) TransportId,isnull(PurcMst.LrNo,'') LrNo, convert(varchar(10),PurcMst.LrDt,3) LrDt,"
                    + " isnull(PurcMst.LocalOgs,'') LocalOgs, isnull(PurcDet.ItemId,0) ItemId, "
                    + " isnull(PurcDet.Pcs,0) - ( isnull(SumSaleDet.Pcs,0) ) Pcs,isnull(PurcDet.Cut,0) Cut, "
                    + " isnull(PurcDet.Weight,0) - ( isnull(SumSaleDet.Wt,0) ) Weight, "
                    + " isnull(PurcDet.Qty,0) - ( isnull(SumSaleDet.Qty,0) ) Qty, isnull(PurcDet.Rate,0) Rate,"
                    + " isnull(PurcDet.Fold,0) Fold, isnull(PurcDet.Bale,0) Bale, isnull(PurcDet.Marka,'') Marka,"
                    + " isnull(PurcDet.RateApp,'') RateApp,  isnull(PurcMst.PurcId,0) PurcId, "
                    + " isnull(PurcDet.PurcDetId,0) PurcDetId,isnull(PurcDet.MillId,0) MillId,isnull(PurcDet.ScreenId,0) ScreenId, "
                    + " isnull(PurcDet.DesignId,0) DesignId,isnull(PurcDet.LotId,0) LotId, "
                    + " isnull(PurcDet.GradeId,0) GradeId"
                    + " From " + GlobalVars.gCurDatabase + ".dbo.PurcMst "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId"
                    + " left join ( select isnull(SaleDet.PurcDetId,0) PurcDetId,isnull(sum(SaleDet.Pcs),0) Pcs,isnull(sum(SaleDet.Weight),0) Wt,isnull(sum(SaleDet.Qty),0) Qty "
                    + "             From " + GlobalVars.gCurDatabase + ".dbo.SaleDet "
                    + "             group by isnull(SaleDet.PurcDetId,0) ) "
                    + "             SumSaleDet on SumSaleDet.PurcDetId = PurcDet.PurcDetId "
                    + "             And isnull(PurcDet.PurcDetId,0) > 0 "
                    + " where 1=1 "
                    + " and isnull(PurcDet.PurcChlnDetId,0) = 0  " 
                    + " And isnull(PurcMst.Code,'') In (" + cEntry + ") "
                    + " And ( " 
                    + " (isnull(PurcDet.Pcs,0) - ( isnull(SumSaleDet.Pcs,0) ) ) > 0 or" 
                    + " (isnull(PurcDet.Weight,0) - ( isnull(SumSaleDet.Wt,0) ) ) > 0 or" 
                    + " (isnull(PurcDet.Qty,0) - ( isnull(SumSaleDet.Qty,0) ) ) > 0 )) as A " 
                    + " order by a.PurcId";
                BaseClass.FillTable(Dt, SqlStr);
                int nCnt = Dt.Rows.Count;
                int i = 0;
                while (i < nCnt)
                {
                    int nPurcId = Dt.Rows[i]["PurcId"].ToInt32();
                    DataRow Dr = Dt.Rows[i];

                    // The target header is written with Entry "PURC" and Code "FOPN", and Status
                    // 'P' in the insert below.
                    String cEntryAccountId = "PURC";   
                    String cCode = "FOPN";  
                    int nBookId = Dr["BookId"].ToInt32();
                    int nAccId = Dr["AccId"].ToInt32();
                    if (nAccId == 0)
                    {
                        // Bills with no party use the "PURCHASE OPENING" account from
                        // BaseClass.AddNewAccount.
                        nAccId = BaseClass.AddNewAccount("PURCHASE OPENING", "COMMON", "SUNDRY DEBTORS", "");
                    } 

                    // PrevPurcId holds the source bill id, and the next lookup reads the new
                    // PurcId back through it.
                    BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.PurcMst"
                        + "(Entry, Code, PrevPurcId,  BookId, AccId, AgentId, "
                        + "SerialNo, SerialChr, SerialDt, InvNo, InvDt,   Remarks,"
                        + "CurrencyId,CurrencyRate,CashCredit,TransportId,LrNo,LrDt,LocalOgs,Status"
                        +" ) Values ( "
                        + "" + BaseClass.v2c(cEntryAccountId, "C") + ", " + BaseClass.v2c(cCode, "C") + "," + nPurcId + ","
                        + "" + BaseClass.v2c(Dr["BookId"].Tostring(), "N") + "," + nAccId + "," + BaseClass.v2c(Dr["AgentId"].Tostring(), "N") + ","
                        + "" + Dr["SerialNo"].ToInt32() + "," + BaseClass.v2c(Dr["SerialChr"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["SerialDt"].Tostring().Trim(), "D") + ","
                        + "" + BaseClass.v2c(Dr["InvNo"].Tostring(), "C") + "," + BaseClass.v2c(Dr["InvDt"].Tostring().Trim(), "D") + ","
                        + "" + BaseClass.v2c(Dr["Remarks"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["CurrencyId"].Tostring().Trim(), "N") + ","
                        + "" + BaseClass.v2c(Dr["CurrencyRate"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["CashCredit"].Tostring().Trim(), "C") + ","
                        + "" + BaseClass.v2c(Dr["TransportId"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["LrNo"].Tostring().Trim(), "C") + ","
                        + "" + BaseClass.v2c(Dr["LrDt"].Tostring().Trim(), "D") + "," + BaseClass.v2c(Dr["LocalOgs"].Tostring().Trim(), "C") + ",'P')");

                    // The new header id is found by PrevPurcId, taking the first matching row. If
                    // none exists, details go under PurcId 0.
                    int nNewPurcId = 0;
                    using (DataTable DtInvNew = new DataTable())
                    {
                        String SqISqlStr = "Select isnull(PurcId,0) PurcId from " + cTransferToYearDb + ".dbo.PurcMst Where isnull(PrevPurcId,0) = " + nPurcId + "";
                        BaseClass.FillTable(DtInvNew, SqISqlStr);
                        if (DtInvNew.Rows.Count > 0)
                        {
                            nNewPurcId = DtInvNew.Rows[0]["PurcId"].ToInt32();
                        }
                    }
                    int n = 0;
                    while (i < nCnt && nPurcId == Dt.Rows[i]["PurcId"].ToInt32())
                    {
                        n = n + 1;

                        // Insert into Pending Details //
                        String cRateApp = Dt.Rows[i]["RateApp"].Tostring().Trim().ToUpper();
                        // The source detail id is kept and written as PurcDetId of the new detail,
                        // so the target detail keeps the same id.
                        int nPurcDetId = Dt.Rows[i]["PurcDetId"].ToInt32();
                        Double Amt = 0;
                        if (cRateApp.ToUpper() == "PCS")
                        {
                            // Amount follows RateApp: pieces for "PCS", quantity for "METER",
                            // weight otherwise. For example, Weight 12 at Rate 3000 with RateApp
                            // "GRAM" gives Amt 36000.00.
                            Amt = Math.Round(Dt.Rows[i]["Pcs"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                        }
                        else if (cRateApp.ToUpper() == "METER")
                        {
                            Amt = Math.Round(Dt.Rows[i]["Qty"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                        }
                        else
                        {
                            Amt = Math.Round(Dt.Rows[i]["Weight"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                        }
                        // Cut, Fold, Bale, Qty, Weight and Rate are concatenated as raw doubles.
                        // The Marka text and the id columns pass through BaseClass.v2c.
                        String cSql = "Insert into " + cTransferToYearDb + ".dbo.PurcDet("
                            + "PurcDetId,PurcId, "
                            + "SrNo, ItemId, Pcs, Cut, Fold,Bale,Marka, Qty,Weight,Rate, RateApp, Amt,"
                            + "MillId,ScreenId,DesignId,LotId,GradeId "
                        + " ) Values ( " + nPurcDetId + "," + nNewPurcId + ","
                        + "" + n + "," + BaseClass.v2c(Dt.Rows[i]["ItemId"].Tostring(), "N") + ","
                        + "" + BaseClass.v2c(Dt.Rows[i]["Pcs"].Tostring(), "N") + "," + Dt.Rows[i]["Cut"].ToDouble() + ","
                        + "" + Dt.Rows[i]["Fold"].ToDouble() + "," + Dt.Rows[i]["Bale"].ToDouble() + ","
                        + "" + BaseClass.v2c(Dt.Rows[i]["Marka"].Tostring().Trim(), "C") + "," + Dt.Rows[i]["Qty"].ToDouble() + ","
                        + "" + Dt.Rows[i]["Weight"].ToDouble() + "," + Dt.Rows[i]["Rate"].ToDouble() + ","
                        + "" + BaseClass.v2c(Dt.Rows[i]["RateApp"].Tostring().Trim(), "C") + "," + Amt + ","
                        + "" + BaseClass.v2c(Dt.Rows[i]["MillId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["ScreenId"].Tostring(), "N") + ","
                        + "" + BaseClass.v2c(Dt.Rows[i]["DesignId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["LotId"].Tostring(), "N") + ","
                        + "" + BaseClass.v2c(Dt.Rows[i]["GradeId"].Tostring(), "N")  + " )";
                        // In SQL Server an explicit value for an identity column is accepted only
                        // while IDENTITY_INSERT is ON for that table, and only one table per
                        // session can have it ON. So it is switched on and off around this single
                        // insert in the same batch.
                        BaseClass.ExecuteSQL("SET IDENTITY_INSERT " + cTransferToYearDb + ".dbo.PurcDet ON;" + cSql + "SET IDENTITY_INSERT " + cTransferToYearDb + ".dbo.PurcDet OFF;");
                        i = i + 1;
                    }

                }
                
            }          
            txtProgBar.Text = "...Purchase Jwellery Stock Transferred...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Carries finish purchase details that are still unsold and unsent into the target.
        /// Headers are written as Entry "PURC", Code "FOPN", and details get new SrNo values and
        /// recomputed amounts.
        /// </summary>
        private void TransferFinishPurcBill()
        {
            txtProgBar.Text = "...Purchase Finish Stock Transfer...Please Wait...";
            txtProgBar.Refresh();
            using (DataTable DtProg = new DataTable())
            {
                // Removes target bills with Entry 'FPRC' and Code 'FOPN' that came from a transfer
                // and whose details no target MillSentMst row references through PurcDetId.
                string Str = " Select isnull(PurcMst.PurcId,0) PurcId "
                + " from " + cTransferToYearDb + ".dbo.PurcMst "
                + " left join " + cTransferToYearDb + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId"
                + " where isnull(PurcMst.Entry,'') = 'FPRC' And isnull(PurcMst.Code,'') in ('FOPN') "
                + " and " 
                + " isnull(PurcMst.PurcId,0) not in ( Select isnull(PurcMst.PurcId,0) from " + cTransferToYearDb + ".dbo.PurcMst "
                +"                                                left join " + cTransferToYearDb + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId "
                +"                                                left join " + cTransferToYearDb + ".dbo.MillSentMst on MillSentMst.PurcDetId = PurcDet.PurcDetId "
                +"                                                Where isnull(MillSentMst.PurcDetId,0) > 0 Group By isnull(PurcMst.PurcId,0) ) "
                + " And ( isnull(PrevPurcId,0) > 0 ) Group by isnull(PurcMst.PurcId,0) ";
                BaseClass.FillTable(DtProg, Str);
                foreach (DataRow DtIte in DtProg.Rows)
                {
                    int nPurcId = DtIte["PurcId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + cTransferToYearDb + ".dbo.PurcMst Where isnull(PurcId,0) = " + nPurcId + "");
                }
            }

            using (DataTable Dt = new DataTable())
            {
                

                    String cEntry = "";
                    cEntry = "'FPRC','FOPN'";
                    // The balance subtracts both sales (by SaleDet.PurcDetId) and mill dispatches
                    // (by MillSentMst.PurcDetId). For example, Qty 200 with 120 sold and 50 sent
                    // gives Qty 30. Only details not from a challan are read. Bills whose id
                    // already appears as a PrevPurcId in the target are skipped.
                    String SqlStr = " select A.Entry, A.Code, A.SerialNo, A.SerialChr, A.SerialDt, A.InvNo,"
                        + " A.InvDt, A.Remarks,  A.NetAmt, A.BookId, A.AccId, A.AgentId, A.CurrencyId,A.CurrencyRate,A.CashCredit,A.TransportId, A.LrNo, A.LrDt,"
                        + " A.LocalOgs, A.ItemId, A.Pcs,A.Cut,A.Qty,A.Weight,A.Rate,A.RateApp, A.PurcDetId, A.PurcId,A.MillId,A.ScreenId,A.DesignId,A.LotId,A.GradeId from "
                        + " ( Select isnull(PurcMst.Entry,'') Entry, isnull(PurcMst.Code,'') Code,"
                        + " isnull(PurcMst.SerialNo,0) SerialNo,  isnull(PurcMst.SerialChr,'') SerialChr,"
                        + " convert(varchar(10),PurcMst.SerialDt,3) SerialDt, isnull(PurcMst.InvNo,'') InvNo ,"
                        + " convert(varchar(10),PurcMst.InvDt,3) InvDt, isnull(PurcMst.Remarks,'') Remarks,"
                        + " 0 as NetAmt, isnull(PurcMst.BookId,0) BookId, isnull(PurcMst.AccId,0) AccId, "
                        + " isnull(PurcMst.AgentId,0) AgentId,  isnull(PurcMst.CurrencyId,0) CurrencyId,isnull(PurcMst.CurrencyRate,0) CurrencyRate,"
                        + " isnull(PurcMst.CashCredit,'') CashCredit, "
                        + " isnull(PurcMst.TransportId,0) TransportId,isnull(PurcMst.LrNo,'') LrNo, convert(varchar(10),PurcMst.LrDt,3) LrDt,"
                        + " isnull(PurcMst.LocalOgs,'') LocalOgs, isnull(PurcDet.ItemId,0) ItemId,"
                        + " isnull(PurcDet.Pcs,0) - ( isnull(SumSaleDet.Pcs,0) + isnull(MillSentMst.sPcs,0) ) Pcs,isnull(PurcDet.Cut,0) Cut,"
                        + " isnull(PurcDet.Weight,0) - ( isnull(SumSaleDet.Wt,0) + isnull(MillSentMst.sWt,0) ) Weight,"
                        + " isnull(PurcDet.Qty,0) - ( isnull(SumSaleDet.Qty,0) + isnull(MillSentMst.sMtr,0) ) Qty,"
                        + " isnull(PurcDet.Rate,0) Rate, isnull(PurcDet.RateApp,'') RateApp,"
                        + " isnull(PurcMst.PurcId,0) PurcId, "
                        + " isnull(PurcDet.PurcDetId,0) PurcDetId,isnull(PurcDet.MillId,0) MillId,isnull(PurcDet.ScreenId,0) ScreenId,"
                        + " isnull(PurcDet.DesignId,0) DesignId,isnull(PurcDet.LotId,0) LotId,"
                        + " isnull(PurcDet.GradeId,0) GradeId"
                        + " From " + GlobalVars.gCurDatabase + ".dbo.PurcMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcId = PurcMst.PurcId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcDet.ItemId"
                        + " left join ( select isnull(SaleDet.PurcDetId,0) PurcDetId,isnull(sum(SaleDet.Pcs),0) Pcs,isnull(sum(SaleDet.Weight),0) Wt,isnull(sum(SaleDet.Qty),0) Qty "
                        + "             From " + GlobalVars.gCurDatabase + ".dbo.SaleDet "
                        + "             group by isnull(SaleDet.PurcDetId,0) ) "
                        + "             SumSaleDet on SumSaleDet.PurcDetId = PurcDet.PurcDetId "
                        + "             And isnull(PurcDet.PurcDetId,0) > 0 "
                        + " left join ( select isnull(MillSentMst.PurcDetId,0) PurcDetId,isnull(sum(MillSentMst.sPcs),0) sPcs,isnull(sum(MillSentMst.sWt),0) sWt, "
                        + "             isnull(sum(MillSentMst.sMtr),0) sMtr from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst "
                        + "             group by isnull(MillSentMst.PurcDetId,0)) as MillSentMst on MillSentMst.PurcDetId = PurcDet.PurcDetId "

                        + " where 1=1 "
                        + " and isnull(PurcDet.PurcChlnDetId,0) = 0  "
                        + " And isnull(PurcMst.Code,'') In (" + cEntry + ") "
                        + " And ( " 
                        + " (isnull(PurcDet.Pcs,0) - ( isnull(SumSaleDet.Pcs,0) + isnull(MillSentMst.sPcs,0) ) ) > 0 or" 
                        + " (isnull(PurcDet.Weight,0) - ( isnull(SumSaleDet.Wt,0) + isnull(MillSentMst.sWt,0) ) ) > 0 or" 
                        + " (isnull(PurcDet.Qty,0) - ( isnull(SumSaleDet.Qty,0) + isnull(MillSentMst.sMtr,0) ) ) > 0 )) as A " 
                        + " Where isnull(A.PurcId,0) not in ( Select isnull(PrevPurcId,0) from " + cTransferToYearDb + ".dbo.PurcMst ) "
                        + " order by a.PurcId";
                BaseClass.FillTable(Dt, SqlStr);
                int nCnt = Dt.Rows.Count;
                int i = 0;
                // Rows are ordered by PurcId, so the outer loop meets each bill once and the inner
                // loop takes all its details.
                while (i < nCnt)
                {
                    int nPurcId = Dt.Rows[i]["PurcId"].ToInt32();
                    DataRow Dr = Dt.Rows[i];

                    String cEntryAccountId = "PURC";  
                    String cCode = "FOPN";  
                    int nBookId = Dr["BookId"].ToInt32();
                    int nAccId = Dr["AccId"].ToInt32();
                    if (nAccId == 0)
                    {
                        // A bill with AccId 0 gets the "PURCHASE OPENING" account, as in the other
                        // purchase stages.
                        nAccId = BaseClass.AddNewAccount("PURCHASE OPENING", "COMMON", "SUNDRY DEBTORS", "");
                    }
                    // Header fields are copied as selected, with Status 'P' and the source id in
                    // PrevPurcId.
                    BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.PurcMst"
                            + "(Entry, Code, PrevPurcId,  BookId, AccId, AgentId, "
                            + "SerialNo, SerialChr, SerialDt, InvNo, InvDt,   Remarks,"
                            + "CurrencyId,CurrencyRate,CashCredit,TransportId,LrNo,LrDt,LocalOgs,Status"
                            + " ) Values ( "
                            + "" + BaseClass.v2c(cEntryAccountId, "C") + ", " + BaseClass.v2c(cCode, "C") + ","
                            + "" + nPurcId + "," + BaseClass.v2c(Dr["BookId"].Tostring(), "N") + "," + nAccId + "," + BaseClass.v2c(Dr["AgentId"].Tostring(), "N") + ","
                            + "" + Dr["SerialNo"].ToInt32() + "," + BaseClass.v2c(Dr["SerialChr"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["SerialDt"].Tostring().Trim(), "D") + ","
                            + "" + BaseClass.v2c(Dr["InvNo"].Tostring(), "C") + "," + BaseClass.v2c(Dr["InvDt"].Tostring().Trim(), "D") + ","
                            + "" + BaseClass.v2c(Dr["Remarks"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["CurrencyId"].Tostring().Trim(), "N") + ","
                            + "" + BaseClass.v2c(Dr["CurrencyRate"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["CashCredit"].Tostring().Trim(), "C") + ","
                            + "" + BaseClass.v2c(Dr["TransportId"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["LrNo"].Tostring().Trim(), "C") + ","
                            + "" + BaseClass.v2c(Dr["LrDt"].Tostring().Trim(), "D") + "," + BaseClass.v2c(Dr["LocalOgs"].Tostring().Trim(), "C") + ",'P' )");

                    // Reads back the new PurcId through PrevPurcId; 0 if no row matches.
                    int nNewPurcId = 0;
                    using (DataTable DtInvNew = new DataTable())
                    {
                        String ISqlStr = "Select isnull(PurcId,0) PurcId from " + cTransferToYearDb + ".dbo.PurcMst Where isnull(PrevPurcId,0) = " + nPurcId + "";
                        BaseClass.FillTable(DtInvNew, ISqlStr);
                        if (DtInvNew.Rows.Count > 0)
                        {
                            nNewPurcId = DtInvNew.Rows[0]["PurcId"].ToInt32();
                        }
                    }
                    int n = 0;
                    // The inner loop ends when the next row belongs to another bill or the table
                    // runs out.
                    while (i < nCnt && nPurcId == Dt.Rows[i]["PurcId"].ToInt32())
                    {
                        n = n + 1;

                        // Insert into Pending Details //
                        String cRateApp = Dt.Rows[i]["RateApp"].Tostring().Trim().ToUpper();
                        Double Amt = 0;
                        // Amount uses the carried balance chosen by RateApp. For example, "METER"
                        // with Qty 30 and Rate 80 gives 2400.00.
                        if (cRateApp.ToUpper() == "PCS")
                        {
                            Amt = Math.Round(Dt.Rows[i]["Pcs"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                        }
                        else if (cRateApp.ToUpper() == "METER")
                        {
                            Amt = Math.Round(Dt.Rows[i]["Qty"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                        }
                        else
                        {
                            Amt = Math.Round(Dt.Rows[i]["Weight"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                        }

                        // Unlike TransferJwelleryPurcBill, no PurcDetId is supplied here, so the
                        // new detail's id is left to the database.
                        BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.PurcDet("
                         + "PurcId, SrNo, ItemId, Pcs, Cut,"
                         + "Qty,Weight,Rate, RateApp, Amt,"
                         + "MillId,ScreenId,DesignId,LotId,GradeId"
                         + " ) Values ( " + nNewPurcId + "," + n + ","
                         + "" + BaseClass.v2c(Dt.Rows[i]["ItemId"].Tostring(), "N") + ","
                         + "" + BaseClass.v2c(Dt.Rows[i]["Pcs"].Tostring(), "N") + "," +BaseClass.v2c(Dt.Rows[i]["Cut"].Tostring(), "N") + ","
                         + "" + BaseClass.v2c(Dt.Rows[i]["Qty"].Tostring(), "N") + "," + Dt.Rows[i]["Weight"].ToDouble() + ","
                         + "" + Dt.Rows[i]["Rate"].ToDouble() + "," + BaseClass.v2c(Dt.Rows[i]["RateApp"].Tostring().Trim(), "C") + ","
                         + "" + Amt + "," + BaseClass.v2c(Dt.Rows[i]["MillId"].Tostring(), "N") + ","
                         + "" + BaseClass.v2c(Dt.Rows[i]["ScreenId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["DesignId"].Tostring(), "N") + ","
                         + "" + BaseClass.v2c(Dt.Rows[i]["LotId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["GradeId"].Tostring(), "N") + " )");
                        i = i + 1;

                    }
                }
            }
            txtProgBar.Text = "...Purchase Finish Stock Transferred...";
            txtProgBar.Refresh();
        }



        /// <summary>
        /// Carries mill dispatches not fully received back into the target as openings (Entry
        /// 'MSNT', Code 'MSOP'). Each one is linked to the carried grey purchase and its takas, and
        /// every taka is tied to its new mill-sent detail through TakaDet.MillLinkDetId.
        /// </summary>
        private void TransferMillSent()
        {
            txtProgBar.Text = "...Mill Stock Transfer...Please Wait...";
            txtProgBar.Refresh();
            // Cleanup uses the same filter as TransferGreyPurcBill's first block. It deletes
            // MSNT/MSOP openings from a transfer that no MillRcvdDet row in the target references.
            using (DataTable DtProg = new DataTable())
            {
                string Str = " Select isnull(MillSentMst.MillSentId,0) MillSentId "
                + " from " + cTransferToYearDb + ".dbo.MillSentMst "
                + " left join " + cTransferToYearDb + ".dbo.MillSentDet on MillSentDet.MillSentId = MillSentMst.MillSentId"
                + " where isnull(MillSentMst.Entry,'') = 'MSNT' And isnull(MillSentMst.Code,'') in ('MSOP') "
                + " and " 
                + " isnull(MillSentMst.MillSentId,0) not in ( Select isnull(MillSentMst.MillSentId,0) from " + cTransferToYearDb + ".dbo.MillSentMst "
                +"                                                left join " + cTransferToYearDb + ".dbo.MillRcvdDet on MillRcvdDet.MillSentId = MillSentMst.MillSentId "
                +"                                                Where isnull(MillRcvdDet.MillSentId,0) > 0 Group By isnull(MillSentMst.MillSentId,0) ) "
                + " And ( isnull(PrevMillSentId,0) > 0 ) Group by isnull(MillSentMst.MillSentId,0) ";
                BaseClass.FillTable(DtProg, Str);
                foreach (DataRow DtIte in DtProg.Rows)
                {

                    int nMillSentId = DtIte["MillSentId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + cTransferToYearDb + ".dbo.MillSentMst Where isnull(MillSentId,0) = " + nMillSentId + "");

                }
            }

                using (DataTable Dt = new DataTable())
                {

                    String cEntry = "";  
                    cEntry = "'MSNT','MSOP'";  
                        // Header balance is sent minus received, with receipts summed from
                        // MillRcvdDet by MillSentId. For example, SMtr 900 with 650 received gives
                        // SMtr 250. The query returns one row per mill-sent detail, with the
                        // original per-taka DSMtr and DSWt, TakaNo and TakaChr. It orders by
                        // SerialDt as dd/mm/yy text, then SerialNo. The inner loop needs the rows
                        // of one MillSentId to sit next to each other.
                        String SqlStr = " select A.Entry, A.Code, A.SerialNo, A.SerialChr, A.SerialDt, A.ChlNo,"
                        + " A.Remarks,  A.BookId, A.AccId, A.AgentId,A.SPcs,A.SMtr,A.SWt,A.LotNo,A.LotChr,"
                        + " A.TransportId,A.LrNo,A.LrDt,A.Marka,A.RefFrom,A.RefAccName,"
                        + " A.DSMtr,A.DSWt,A.TakaNo,A.TakaChr,A.MillSentDetId,"
                        + " A.ItemId,A.MillSentId,A.PurcId from "
                        + " ( Select isnull(MillSentMst.Entry,'') Entry, isnull(MillSentMst.Code,'') Code,"
                        + " isnull(MillSentMst.SerialNo,0) SerialNo,  isnull(MillSentMst.SerialChr,'') SerialChr,"
                        + " convert(varchar(10),MillSentMst.SerialDt,3) SerialDt, isnull(MillSentMst.ChlNo,0) ChlNo,"
                        + " isnull(MillSentMst.Remarks,'') Remarks, "
                        + " isnull(MillSentMst.BookId,0) BookId, isnull(MillSentMst.AccId,0) AccId, "
                        + " isnull(MillSentMst.AgentId,0) AgentId,  isnull(MillSentMst.LotNo,0) LotNo,isnull(MillSentMst.LotChr,'') LotChr, "
                        + " isnull(MillSentMst.TransportId,0) TransportId,isnull(MillSentMst.LrNo,'') LrNo, convert(varchar(10),MillSentMst.LrDt,3) LrDt,"
                        + " isnull(MillSentMst.Marka,'') Marka,"
                        + " isnull(MillSentMst.RefFrom,'') RefFrom,isnull(MillSentMst.RefAccName,'') RefAccName,"
                        + " isnull(MillSentMst.ItemId,0) ItemId,isnull(MillSentMst.MillSentId,0) MillSentId, "
                        + " isnull(MillSentMst.SPcs,0) - isnull(MillRcvdDet.Pcs,0) SPcs,isnull(MillSentMst.SMtr,0) - isnull(MillRcvdDet.Mtr,0) SMtr, "
                        + " isnull(MillSentMst.Swt,0) - isnull(MillRcvdDet.Wt,0) SWt,"
                        + " isnull(MillSentDet.SMtr,0) DSMtr, isnull(MillSentDet.SWt,0) DSWt,"
                        + " isnull(TakaDet.TakaNo,0) TakaNo,isnull(TakaDet.TakaChr,'') TakaChr, "
                        + " isnull(MillRcvdSubDet.MillSentDetId,0) MillSentDetId,isnull(MillSentMst.PurcId,0) PurcId"
                        + " From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillSentMst.ItemId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentDet on MillSentDet.MillSentId = MillSentMst.MillSentId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.TakaDet on TakaDet.TakaDetId = MillSentDet.TakaDetId "
                        + " Left Join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdSubDet on MillRcvdSubDet.MillSentDetId = MillSentDet.MillSentDetId "
                        + " left join ( select isnull(MillRcvdDet.MillSentId,0) MillSentId,isnull(sum(MillRcvdDet.Pcs),0) Pcs,isnull(sum(MillRcvdDet.Wt),0) Wt, "
                        +"             isnull(sum(MillRcvdDet.Mtr),0) Mtr from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet "
                        +"             group by isnull(MillRcvdDet.MillSentId,0)) as MillRcvdDet on MillRcvdDet.MillSentId = MillSentMst.MillSentId "
                        + " where 1=1 "
                        + " And " 
                        + " (  "
                        + " (isnull(MillSentMst.SPcs,0) - isnull(MillRcvdDet.Pcs,0)) > 0 " 
                        + " or (isnull(MillSentMst.SMtr,0) - isnull(MillRcvdDet.Mtr,0)) > 0 "
                        + " or (isnull(MillSentMst.SWt,0) - isnull(MillRcvdDet.Wt,0)) > 0 ) And isnull(MillSentMst.Code,'') In (" + cEntry + ")) as A "
                        + " Where isnull(A.MillSentId,0) not in ( Select isnull(PrevMillSentId,0) from " + cTransferToYearDb + ".dbo.MillSentMst ) "
                        + " order by a.SerialDt,isnull(a.SerialNo,0)";
                    BaseClass.FillTable(Dt, SqlStr);
                    int nCnt = Dt.Rows.Count;
                    int i = 0;
                    while (i < nCnt)
                    {
                        int nMillSentId = Dt.Rows[i]["MillSentId"].ToInt32();
                        DataRow Dr = Dt.Rows[i];

                        String cEntryAccountId = "MSNT";  
                        String cCode = "MSOP";  
                        int nAccId = Dr["AccId"].ToInt32();
                        int nBookId = Dr["BookId"].ToInt32();

                        // Maps the source PurcId to the carried grey purchase through PrevPurcId.
                        // It stays 0 when that purchase has not been transferred, and 0 is then
                        // stored as the new PurcId.
                        int nNewPurcId = 0;
                        using (DataTable DtPurc = new DataTable())
                        {
                            String PurcSqlStr = " Select isnull(PurcMst.PurcId,0) PurcId From " + cTransferToYearDb + ".dbo.PurcMst Where isnull(PurcMst.PrevPurcId,0) = " + Dt.Rows[i]["PurcId"].ToInt32() + "";
                            BaseClass.FillTable(DtPurc, PurcSqlStr);
                            if (DtPurc.Rows.Count > 0)
                            {
                                nNewPurcId = DtPurc.Rows[0]["PurcId"].ToInt32();
                            }
                        }

                        if (nAccId == 0)
                        {
                            // A dispatch without a party uses the "MILL SENT OPENING" account from
                            // BaseClass.AddNewAccount.
                            nAccId = BaseClass.AddNewAccount("MILL SENT OPENING", "COMMON", "SUNDRY DEBTORS", "");
                        }
                        // The header carries the remaining SPcs, SMtr and SWt, Status 'P', the
                        // mapped purchase id and the source id in PrevMillSentId. BookId is taken
                        // straight from the row.
                        BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.MillSentMst"
                                + "(Entry, Code, PrevMillSentId,  BookId, AccId, AgentId,ItemId,"
                                + "SerialNo, SerialChr, SerialDt, ChlNo,  Remarks,"
                                + "TransportId,LrNo,LrDt,LotNo,LotChr,SPcs,SMtr,SWt,Marka,RefFrom,RefAccName,Status,"
                                + "PurcId "
                                + ") Values ( "
                                + "" + BaseClass.v2c(cEntryAccountId, "C") + ", " + BaseClass.v2c(cCode, "C") + "," + nMillSentId + ","
                                + "" + nBookId + "," + nAccId + "," + BaseClass.v2c(Dr["AgentId"].Tostring(), "N") + ","
                                + "" + BaseClass.v2c(Dr["ItemId"].Tostring(), "N") + "," + Dr["SerialNo"].ToInt32() + "," + BaseClass.v2c(Dr["SerialChr"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["SerialDt"].Tostring().Trim(), "D") + ","
                                + "" + Dr["ChlNo"].ToInt32() + "," + BaseClass.v2c(Dr["Remarks"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["TransportId"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["LrNo"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["LrDt"].Tostring().Trim(), "D") + "," + BaseClass.v2c(Dr["LotNo"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["LotChr"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["SPcs"].Tostring().Trim(), "N") + ","
                                + "" + Dr["SMtr"].ToDouble() + "," + Dr["SWt"].ToDouble() + ","
                                + "" + BaseClass.v2c(Dr["Marka"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["RefFrom"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["RefAccName"].Tostring().Trim(), "C") + ",'P'," + BaseClass.v2c(nNewPurcId.Tostring(), "N") + " )");

                        // The new MillSentId is found through PrevMillSentId; 0 if no row matches.
                        int nNewMillSentId = 0;
                        using (DataTable DtInvNew = new DataTable())
                        {
                            String ISqlStr = "Select isnull(MillSentId,0) MillSentId from " + cTransferToYearDb + ".dbo.MillSentMst Where isnull(PrevMillSentId,0) = " + nMillSentId + "";
                            BaseClass.FillTable(DtInvNew, ISqlStr);
                            if (DtInvNew.Rows.Count > 0)
                            {
                                nNewMillSentId = DtInvNew.Rows[0]["MillSentId"].ToInt32();
                            }
                        }
                        int n = 0;
                        // Walks all detail rows of the current dispatch. The test below uses the
                        // header-level balance, so for one dispatch either every taka row is
                        // written or none is.
                        while (i < nCnt && nMillSentId == Dt.Rows[i]["MillSentId"].ToInt32())
                        {
                            // Insert into Pending Details //
                            if(Dt.Rows[i]["SMtr"].ToDouble() > 0 || Dt.Rows[i]["SWt"].ToDouble() > 0)
                            {
                                // Finds the carried taka by new PurcId, TakaNo and TakaChr. If
                                // none matches, 0 is stored as TakaDetId and the link update below
                                // is looked up with 0.
                                int nTakaDetId = 0;
                                using (DataTable DtIDNew = new DataTable())
                                {
                                    String IDSqlStr = " Select isnull(TakaDet.TakaDetId,0) TakaDetId"
                                    + " from " + cTransferToYearDb + ".dbo.TakaDet Where isnull(TakaDet.PurcId,0) = " + nNewPurcId + ""
                                    +" And isnull(TakaDet.TakaNo,0) = " + Dt.Rows[i]["TakaNo"].ToInt32() + " And isnull(TakaDet.TakaChr,'') =  " + BaseClass.v2c(Dt.Rows[i]["TakaChr"].Tostring(),"C") + "";
                                    BaseClass.FillTable(DtIDNew, IDSqlStr);
                                    if (DtIDNew.Rows.Count > 0)
                                    {
                                        nTakaDetId = DtIDNew.Rows[0]["TakaDetId"].ToInt32();
                                        
                                    }
                                }
                                // SrNo counts only written details and restarts at 1 for each
                                // dispatch.
                                n = n + 1;

                                // Details keep the original per-taka DSMtr and DSWt, not the
                                // reduced balance. Only the header reflects what came back from
                                // the mill.
                                BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.MillSentDet("
                                + "MillSentId, SrNo, SMtr,SWt,TakaDetId"
                                + " ) Values ( " + nNewMillSentId + "," + n + ","
                                + "" + Dt.Rows[i]["DSMtr"].ToDouble() + "," + Dt.Rows[i]["DSWt"].ToDouble() + "," + BaseClass.v2c(nTakaDetId.Tostring(),"N") + " )");

                                int nNewMillSentDetId = 0;
                                using (DataTable DtInvNew = new DataTable())
                                {
                                    // Reads the new detail back by new dispatch id plus TakaDetId,
                                    // taking the first matching row.
                                    String ISqlStr = " Select isnull(MillSentDet.MillSentDetId,0) MillSentDetId From "+ cTransferToYearDb +".dbo.MillSentDet where isnull(MillSentDet.MillSentId,0) = " + nNewMillSentId + "" 
                                    + " And isnull(MillSentDet.TakaDetId,0) = " +  nTakaDetId + "";
                                    BaseClass.FillTable(DtInvNew, ISqlStr);
                                    if (DtInvNew.Rows.Count > 0)
                                    {
                                        nNewMillSentDetId = DtInvNew.Rows[0]["MillSentDetId"].ToInt32();
                                        // Stores the new detail id in the taka's MillLinkDetId, so
                                        // the taka in the target points at the dispatch line that
                                        // holds it.
                                        BaseClass.ExecuteSQL(" Update " + cTransferToYearDb + ".dbo.TakaDet Set MillLinkDetId = " + nNewMillSentDetId + " Where isnull(TakaDetId, 0) =  " + nTakaDetId + "");
                                    }
                                }
                            }
                            // i moves on for every row, written or not, so the outer loop resumes
                            // at the next dispatch.
                            i = i + 1;
                        }
                    }
                }
            
            txtProgBar.Text = "...Mill Sent Opening Stock Transferred...";
            txtProgBar.Refresh();
        }

        /// <summary>
        /// Carries mill receipts whose finished goods have not all been sent onward into the target
        /// as openings (Entry 'MRCV', Code 'MROP'). The header amounts are copied and each detail
        /// gets finished-quantity balances and a recomputed amount.
        /// </summary>
        private void TransferMillRcvd()
        {
            txtProgBar.Text = "...Mill Recieved Stock Transfer...Please Wait...";
            txtProgBar.Refresh();
            using (DataTable DtProg = new DataTable())
            {
                // Deletes MRCV/MROP openings from a transfer whose details no target MillSentMst
                // row uses through MillRcvdDetId, so they can be rebuilt.
                string Str = " Select isnull(MillRcvdMst.MillRcvdId,0) MillRcvdId "
                + " from " + cTransferToYearDb + ".dbo.MillRcvdMst "
                + " left join " + cTransferToYearDb + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId"
                + " where isnull(MillRcvdMst.Entry,'') = 'MRCV' And isnull(MillRcvdMst.Code,'') in ('MROP') "
                + " and " 
                + " isnull(MillRcvdMst.MillRcvdId,0) not in ( Select isnull(MillRcvdMst.MillRcvdId,0) from " + cTransferToYearDb + ".dbo.MillRcvdMst "
                +"                                                left join " + cTransferToYearDb + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId "
                +"                                                left join " + cTransferToYearDb + ".dbo.MillSentMst on MillSentMst.MillRcvdDetId = MillRcvdDet.MillRcvdDetId "
                +"                                                Where isnull(MillSentMst.MillRcvdDetId,0) > 0 Group By isnull(MillRcvdMst.MillRcvdId,0) ) "
                + " And ( isnull(PrevMillRcvdId,0) > 0 ) Group by isnull(MillRcvdMst.MillRcvdId,0) ";
                BaseClass.FillTable(DtProg, Str);
                foreach (DataRow DtIte in DtProg.Rows)
                {
                    int nMillRcvdId = DtIte["MillRcvdId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + cTransferToYearDb + ".dbo.MillRcvdMst Where isnull(MillRcvdId,0) = " + nMillRcvdId + "");
                }
            }

                using (DataTable Dt = new DataTable())
                {
                    
                        String cEntry = "";  
                        cEntry = "'MRCV','MROP'"; 
                        // Finished balances are FPcs, FWt and FMtr minus MillSentMst sums grouped
                        // by MillRcvdDetId. For example, FMtr 800 with 500 sent gives FMtr 300.
                        // Grey Pcs, Mtr and Wt are copied unchanged. Receipts already linked
                        // through PrevMillRcvdId in the target are skipped, and rows are ordered
                        // by MillRcvdId for the grouping loops.
                        String SqlStr = " select A.Entry, A.Code, A.SerialNo, A.SerialChr, A.SerialDt, "
                        + " A.GpNo, A.NetAmt,A.PaybleAmt, A.Status,A.Remarks,  A.BookId, A.AccId, A.AgentId, A.TransportId, A.ItemId,A.LotNo,A.LotChr,"
                        + " A.ProcessId,A.FItemId,A.DesignId,A.Pcs,A.Mtr,A.Wt, A.FPcs,A.FWt,A.FMtr,A.Rate,A.RateApp, A.MillRcvdDetId, A.MillRcvdId from "
                        + " ( Select isnull(MillRcvdMst.Entry,'') Entry, isnull(MillRcvdMst.Code,'') Code,"
                        + " isnull(MillRcvdMst.SerialNo,0) SerialNo,  isnull(MillRcvdMst.SerialChr,'') SerialChr,"
                        + " convert(varchar(10),MillRcvdMst.SerialDt,3) SerialDt, isnull(MillRcvdMst.GpNo,'') GpNo ,"
                        + " isnull(MillRcvdMst.NetAmt,0) NetAmt,isnull(MillRcvdMst.PaybleAmt,0) PaybleAmt,"
                        + " isnull(MillRcvdMst.Status,'') Status,isnull(MillRcvdMst.Remarks,'') Remarks, "
                        + " isnull(MillRcvdMst.BookId,0) BookId, isnull(MillRcvdMst.AccId,0) AccId, "
                        + " isnull(MillRcvdMst.AgentId,0) AgentId,  isnull(MillRcvdMst.TransportId,0) TransportId, "
                        + " isnull(MillRcvdDet.ItemId,0) ItemId,isnull(MillRcvdDet.LotNo,0) LotNo,isnull(MillRcvdDet.LotChr,'') LotChr, isnull(MillRcvdDet.ProcessId,0) ProcessId,isnull(MillRcvdDet.FItemId,0) FItemId,"
                        + " isnull(MillRcvdDet.DesignId,0) DesignId, "
                        + " isnull(MillRcvdDet.Pcs,0) Pcs,isnull(MillRcvdDet.Mtr,0) Mtr,isnull(MillRcvdDet.Wt,0) Wt, "
                        + " isnull(MillRcvdDet.Rate,0) Rate,isnull(MillRcvdDet.RateApp,'') RateApp, isnull(MillRcvdMst.MillRcvdId,0) MillRcvdId, "
                        + " isnull(MillRcvdDet.FWt,0)    - ( isnull(MillSentMst.sWt,0) ) FWt, isnull(MillRcvdDet.FPcs,0)   - ( isnull(MillSentMst.sPcs,0) ) FPcs, "
                        + " isnull(MillRcvdDet.FMtr,0) - ( isnull(MillSentMst.sMtr,0) ) FMtr, isnull(MillRcvdDet.Amt,0) Amt,"
                        + " isnull(MillRcvdDet.MillRcvdDetId,0) MillRcvdDetId"
                        + " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillRcvdDet.ItemId "
                        + " left join ( select isnull(MillSentMst.MillRcvdDetId,0) MillRcvdDetId,isnull(sum(MillSentMst.sPcs),0) sPcs,isnull(sum(MillSentMst.sWt),0) sWt, "
                        +"             isnull(sum(MillSentMst.sMtr),0) sMtr from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst "
                        +"             group by isnull(MillSentMst.MillRcvdDetId,0)) as MillSentMst on MillSentMst.MillRcvdDetId = MillRcvdDet.MillRcvdDetId"
                        + " where 1=1 "
                        + " And isnull(MillRcvdMst.Code,'') In (" + cEntry + ") "
                        + " And " 
                        + " ( (isnull(MillRcvdDet.FPcs,0) - isnull(MillSentMst.sPcs,0) ) > 0 or " 
                        + " (isnull(MillRcvdDet.FWt,0) - isnull(MillSentMst.sWt,0) ) > 0 or " 
                        + " (isnull(MillRcvdDet.FMtr,0) - isnull(MillSentMst.sMtr,0) ) > 0 )) as A "
                        + " Where isnull(A.MillRcvdId,0) not in ( Select isnull(PrevMillRcvdId,0) from " + cTransferToYearDb + ".dbo.MillRcvdMst ) "
                        + " order by a.MillRcvdId";
                    BaseClass.FillTable(Dt, SqlStr);
                    int nCnt = Dt.Rows.Count;
                    int i = 0;
                    while (i < nCnt)
                    {
                        int nMillRcvdId = Dt.Rows[i]["MillRcvdId"].ToInt32();
                        DataRow Dr = Dt.Rows[i];
                        String cEntryAccountId = "MRCV";  
                        String cCode = "MROP";  
                        int nBookId = Dr["BookId"].ToInt32();
                        int nAccId = Dr["AccId"].ToInt32();
                        if (nAccId == 0)
                        {
                            // Receipts with no party use the "Mill Receive OPENING" account from
                            // BaseClass.AddNewAccount.
                            nAccId = BaseClass.AddNewAccount("Mill Receive OPENING", "COMMON", "SUNDRY DEBTORS", "");
                        }
                        // NetAmt and PaybleAmt come from the source header unchanged, while Status
                        // is forced to 'P'. The source id goes into PrevMillRcvdId.
                        BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.MillRcvdMst"
                                + "(Entry, Code, PrevMillRcvdId,  BookId, AccId, AgentId, "
                                + "SerialNo, SerialChr, SerialDt, GpNo, Remarks,  "
                                + "NetAmt,PaybleAmt,Status,"
                                + "TransportId) Values ( "
                                + "" + BaseClass.v2c(cEntryAccountId, "C") + ", " + BaseClass.v2c(cCode, "C") + "," + nMillRcvdId + ","
                                + "" + BaseClass.v2c(Dr["BookId"].Tostring(), "N") + "," + nAccId + "," + BaseClass.v2c(Dr["AgentId"].Tostring(), "N") + ","
                                + "" + Dr["SerialNo"].ToInt32() + "," + BaseClass.v2c(Dr["SerialChr"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["SerialDt"].Tostring().Trim(), "D") + ","
                                + "" + BaseClass.v2c(Dr["GpNo"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["Remarks"].Tostring().Trim(), "C") + ","
                                + "" + Dr["NetAmt"].ToDouble() + "," + Dr["PaybleAmt"].ToDouble() + ","
                                + "" + BaseClass.v2c("P", "C") + "," + BaseClass.v2c(Dr["TransportId"].Tostring().Trim(), "N") + " )");

                        // The new MillRcvdId is found through PrevMillRcvdId; 0 if no row matches.
                        int nNewMillRcvdId = 0;
                        using (DataTable DtInvNew = new DataTable())
                        {
                            String ISqlStr = "Select isnull(MillRcvdId,0) MillRcvdId from " + cTransferToYearDb + ".dbo.MillRcvdMst Where isnull(PrevMillRcvdId,0) = " + nMillRcvdId + "";
                            BaseClass.FillTable(DtInvNew, ISqlStr);
                            if (DtInvNew.Rows.Count > 0)
                            {
                                nNewMillRcvdId = DtInvNew.Rows[0]["MillRcvdId"].ToInt32();
                            }
                        }
                        int n = 0;
                        // All detail rows of the current receipt are consumed here. n restarts at
                        // 1 for each receipt and becomes SrNo.
                        while (i < nCnt && nMillRcvdId == Dt.Rows[i]["MillRcvdId"].ToInt32())
                        {
                            n = n + 1;

                            // Insert into Pending Details //
                            String cRateApp = Dt.Rows[i]["RateApp"].Tostring().Trim().ToUpper();
                            Double Amt = 0;
                            // Amount is built from the finished balance chosen by RateApp. For
                            // example, "PCS" with FPcs 40 at Rate 25 gives 1000.00, and any value
                            // other than "PCS" or "METER" uses FWt.
                            if (cRateApp.ToUpper() == "PCS")
                            {
                                Amt = Math.Round(Dt.Rows[i]["FPcs"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                            }
                            else if (cRateApp.ToUpper() == "METER")
                            {
                                Amt = Math.Round(Dt.Rows[i]["FMtr"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                            }
                            else
                            {
                                Amt = Math.Round(Dt.Rows[i]["FWt"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                            }

                            // Both the unchanged grey quantities and the reduced finished
                            // quantities are written, so only the F columns show the carried
                            // balance.
                            BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.MillRcvdDet("
                             + "MillRcvdId, SrNo, ItemId,LotNo,LotChr,ProcessId,FItemId,DesignId,Pcs, Mtr,Wt,FPcs,FWt,FMtr,Rate, RateApp, Amt "
                             + " ) Values ( " + nNewMillRcvdId + "," + n + ","
                             + "" + BaseClass.v2c(Dt.Rows[i]["ItemId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["LotNo"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["LotChr"].Tostring(), "C") + "," + BaseClass.v2c(Dt.Rows[i]["ProcessId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["FItemId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["DesignId"].Tostring(), "N") + ","
                             + "" + Dt.Rows[i]["Pcs"].ToInt32() + "," + Dt.Rows[i]["Mtr"].ToDouble() + "," + Dt.Rows[i]["Wt"].ToDouble() + "," + Dt.Rows[i]["FPcs"].ToInt32() + ","
                             + "" + Dt.Rows[i]["FWt"].ToDouble() + "," + Dt.Rows[i]["FMtr"].ToDouble() + "," + Dt.Rows[i]["Rate"].ToDouble() + ","
                             + "" + BaseClass.v2c(Dt.Rows[i]["RateApp"].Tostring().Trim(), "C") + "," + Amt + " )");
                            i = i + 1;
                        }
                    }
                }
            
            txtProgBar.Text = "...Mill Recieved Stock Transferred...";
            txtProgBar.Refresh();
        }
        /// <summary>
        /// Same flow as TransferMillRcvd, applied to job receipts (Entry 'JRCV', Code 'JROP'). Both
        /// live in MillRcvdMst and MillRcvdDet; this stage also copies the detail LotId.
        /// </summary>
        private void TransferJobRcvd()
        {
            txtProgBar.Text = "...Job Recieved Stock Transfer...Please Wait...";
            txtProgBar.Refresh();
            using (DataTable DtProg = new DataTable())
            {
                // Deletes JRCV/JROP openings from a transfer whose details no target MillSentMst
                // row references. It uses the same shape as the mill-receipt cleanup but a
                // different Entry, so the two stages do not delete each other's rows.
                string Str = " Select isnull(MillRcvdMst.MillRcvdId,0) MillRcvdId "
                + " from " + cTransferToYearDb + ".dbo.MillRcvdMst "
                + " left join " + cTransferToYearDb + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId"
                + " where isnull(MillRcvdMst.Entry,'') = 'JRCV' And isnull(MillRcvdMst.Code,'') in ('JROP') "
                + " and " 
                + " isnull(MillRcvdMst.MillRcvdId,0) not in ( Select isnull(MillRcvdMst.MillRcvdId,0) from " + cTransferToYearDb + ".dbo.MillRcvdMst "
                +"                                                left join " + cTransferToYearDb + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId "
                +"                                                left join " + cTransferToYearDb + ".dbo.MillSentMst on MillSentMst.MillRcvdDetId = MillRcvdDet.MillRcvdDetId "
                +"                                                Where isnull(MillSentMst.MillRcvdDetId,0) > 0 Group By isnull(MillRcvdMst.MillRcvdId,0) ) "
                + " And ( isnull(PrevMillRcvdId,0) > 0 ) Group by isnull(MillRcvdMst.MillRcvdId,0) ";
                BaseClass.FillTable(DtProg, Str);
                foreach (DataRow DtIte in DtProg.Rows)
                {
                    int nMillRcvdId = DtIte["MillRcvdId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + cTransferToYearDb + ".dbo.MillRcvdMst Where isnull(MillRcvdId,0) = " + nMillRcvdId + "");
                }
            }

                using (DataTable Dt = new DataTable())
                {

                    String cEntry = ""; 
                    cEntry = "'JRCV','JROP'";  
                        // Finished balance per detail is the received F quantity minus onward
                        // dispatches summed by MillRcvdDetId. For example, FWt 60 with 45 sent
                        // gives FWt 15. Receipts already present through PrevMillRcvdId are
                        // excluded.
                        String SqlStr = " select A.Entry, A.Code, A.SerialNo, A.SerialChr, A.SerialDt, A.GpNo,"
                        + " A.NetAmt,A.PaybleAmt, A.Status,A.Remarks,  A.BookId, A.AccId, A.AgentId, A.TransportId, A.ItemId,A.LotNo,A.LotChr,"
                        + " A.ProcessId,A.FItemId,A.DesignId,A.LotId,A.Pcs,A.Mtr,A.Wt, A.FPcs,A.FWt,A.FMtr,A.Rate,A.RateApp,A.MillRcvdDetId, A.MillRcvdId from "
                        + " ( Select isnull(MillRcvdMst.Entry,'') Entry, isnull(MillRcvdMst.Code,'') Code,"
                        + " isnull(MillRcvdMst.SerialNo,0) SerialNo,  isnull(MillRcvdMst.SerialChr,'') SerialChr,"
                        + " convert(varchar(10),MillRcvdMst.SerialDt,3) SerialDt, isnull(MillRcvdMst.GpNo,'') GpNo ,"
                        + " isnull(MillRcvdMst.NetAmt,0) NetAmt,isnull(MillRcvdMst.PaybleAmt,0) PaybleAmt,"
                        + " isnull(MillRcvdMst.Status,'') Status, isnull(MillRcvdMst.Remarks,'') Remarks, "
                        + " isnull(MillRcvdMst.BookId,0) BookId, isnull(MillRcvdMst.AccId,0) AccId, "
                        + " isnull(MillRcvdMst.AgentId,0) AgentId,  isnull(MillRcvdMst.TransportId,0) TransportId, "
                        + " isnull(MillRcvdDet.ItemId,0) ItemId,isnull(MillRcvdDet.LotNo,0) LotNo,isnull(MillRcvdDet.LotChr,'') LotChr,"
                        + " isnull(MillRcvdDet.ProcessId,0) ProcessId,isnull(MillRcvdDet.FItemId,0) FItemId, "
                        + " isnull(MillRcvdDet.DesignId,0) DesignId,isnull(MillRcvdDet.LotId,0) LotId, "
                        + " isnull(MillRcvdDet.Pcs,0) Pcs,isnull(MillRcvdDet.Mtr,0) Mtr,isnull(MillRcvdDet.Wt,0) Wt, "
                        + " isnull(MillRcvdDet.Rate,0) Rate,isnull(MillRcvdDet.RateApp,'') RateApp, isnull(MillRcvdMst.MillRcvdId,0) MillRcvdId, "
                        + " isnull(MillRcvdDet.FWt,0)    - ( isnull(MillSentMst.sWt,0) ) FWt, isnull(MillRcvdDet.FPcs,0)   - ( isnull(MillSentMst.sPcs,0) ) FPcs, "
                        + " isnull(MillRcvdDet.FMtr,0) - ( isnull(MillSentMst.sMtr,0) ) FMtr, isnull(MillRcvdDet.Amt,0) Amt, "
                        + " isnull(MillRcvdDet.MillRcvdDetId,0) MillRcvdDetId"
                        + " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillRcvdDet.ItemId"
                        + " left join ( select isnull(MillSentMst.MillRcvdDetId,0) MillRcvdDetId,isnull(sum(MillSentMst.sPcs),0) sPcs,isnull(sum(MillSentMst.sWt),0) sWt, "
                        +"             isnull(sum(MillSentMst.sMtr),0) sMtr from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst "
                        +"             group by isnull(MillSentMst.MillRcvdDetId,0)) as MillSentMst on MillSentMst.MillRcvdDetId = MillRcvdDet.MillRcvdDetId"
                        + " where 1=1 "
                        + " And isnull(MillRcvdMst.Code,'') In (" + cEntry + ") "
                        + " And " 
                        + " ( (isnull(MillRcvdDet.FPcs,0) - isnull(MillSentMst.sPcs,0) ) > 0 or " 
                        + " (isnull(MillRcvdDet.FWt,0) - isnull(MillSentMst.sWt,0) ) > 0 or " 
                        + " (isnull(MillRcvdDet.FMtr,0) - isnull(MillSentMst.sMtr,0) ) > 0 )) as A "
                        + " Where isnull(A.MillRcvdId,0) not in ( Select isnull(PrevMillRcvdId,0) from " + cTransferToYearDb + ".dbo.MillRcvdMst ) "
                        + " order by a.MillRcvdId";
                  BaseClass.FillTable(Dt, SqlStr);
                    int nCnt = Dt.Rows.Count;
                    int i = 0;
                    while (i < nCnt)
                    {
                        int nMillRcvdId = Dt.Rows[i]["MillRcvdId"].ToInt32();
                        DataRow Dr = Dt.Rows[i];
                        String cEntryAccountId = "JRCV";  
                        String cCode = "JROP";  
                        int nBookId = Dr["BookId"].ToInt32();
                        int nAccId = Dr["AccId"].ToInt32();
                        if (nAccId == 0)
                        {
                            // Job receipts without a party use the same "Mill Receive OPENING"
                            // account name as mill receipts.
                            nAccId = BaseClass.AddNewAccount("Mill Receive OPENING", "COMMON", "SUNDRY DEBTORS", "");
                        }
                        // Status is forced to 'P' and Remarks is written after it, matching the
                        // column order listed in the insert.
                        BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.MillRcvdMst"
                                + "(Entry, Code, PrevMillRcvdId, "
                                + " BookId, AccId, AgentId, "
                                + "SerialNo, SerialChr, SerialDt, GpNo, "
                                + "NetAmt,PaybleAmt,Status,Remarks,  "
                                + "TransportId"
                                + " ) Values ( "
                                + "" + BaseClass.v2c(cEntryAccountId, "C") + ", " + BaseClass.v2c(cCode, "C") + "," + nMillRcvdId + ","
                                + "" + BaseClass.v2c(Dr["BookId"].Tostring(), "N") + "," + nAccId + "," + BaseClass.v2c(Dr["AgentId"].Tostring(), "N") + ","
                                + "" + Dr["SerialNo"].ToInt32() + "," + BaseClass.v2c(Dr["SerialChr"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["SerialDt"].Tostring().Trim(), "D") + ","
                                + "" + BaseClass.v2c(Dr["GpNo"].Tostring().Trim(), "C") + ","
                                + "" + Dr["NetAmt"].ToDouble() + "," + Dr["PaybleAmt"].ToDouble() + ","
                                + "" + BaseClass.v2c("P", "C") + "," + BaseClass.v2c(Dr["Remarks"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["TransportId"].Tostring().Trim(), "N") + " )");

                        // The new MillRcvdId is read back through PrevMillRcvdId, and its first
                        // match is used.
                        int nNewMillRcvdId = 0;
                        using (DataTable DtInvNew = new DataTable())
                        {
                            String ISqlStr = "Select isnull(MillRcvdId,0) MillRcvdId from " + cTransferToYearDb + ".dbo.MillRcvdMst Where isnull(PrevMillRcvdId,0) = " + nMillRcvdId + "";
                            BaseClass.FillTable(DtInvNew, ISqlStr);
                            if (DtInvNew.Rows.Count > 0)
                            {
                                nNewMillRcvdId = DtInvNew.Rows[0]["MillRcvdId"].ToInt32();
                            }
                        }
                        int n = 0;
                        while (i < nCnt && nMillRcvdId == Dt.Rows[i]["MillRcvdId"].ToInt32())
                        {
                            n = n + 1;

                       
                            String cRateApp = Dt.Rows[i]["RateApp"].Tostring().Trim().ToUpper();
                            Double Amt = 0;
                            // Amount is recomputed from the finished balance. For example, "METER"
                            // with FMtr 120 at Rate 8 gives 960.00.
                            if (cRateApp.ToUpper() == "PCS")
                            {
                                Amt = Math.Round(Dt.Rows[i]["FPcs"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                            }
                            else if (cRateApp.ToUpper() == "METER")
                            {
                                Amt = Math.Round(Dt.Rows[i]["FMtr"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                            }
                            else
                            {
                                Amt = Math.Round(Dt.Rows[i]["FWt"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                            }

                            // LotId is written in addition to the columns that TransferMillRcvd
                            // writes. All other values follow the same order as that stage.
                            BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.MillRcvdDet("
                             + "MillRcvdId, SrNo, ItemId,LotNo,LotChr,ProcessId,FItemId,DesignId,LotId,"
                             + "Pcs, Mtr,Wt,FPcs,FWt,FMtr,Rate, RateApp, Amt "
                             + " ) Values ( " + nNewMillRcvdId + "," + n + ","
                             + "" + BaseClass.v2c(Dt.Rows[i]["ItemId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["LotNo"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["LotChr"].Tostring(), "C") + "," + BaseClass.v2c(Dt.Rows[i]["ProcessId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["FItemId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["DesignId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["LotId"].Tostring(), "N") + ","
                             + "" + Dt.Rows[i]["Pcs"].ToInt32() + "," + Dt.Rows[i]["Mtr"].ToDouble() + "," + Dt.Rows[i]["Wt"].ToDouble() + "," + Dt.Rows[i]["FPcs"].ToInt32() + ","
                             + "" + Dt.Rows[i]["FWt"].ToDouble() + "," + Dt.Rows[i]["FMtr"].ToDouble() + "," + Dt.Rows[i]["Rate"].ToDouble() + ","
                             + "" + BaseClass.v2c(Dt.Rows[i]["RateApp"].Tostring().Trim(), "C") + "," + Amt + " )");
                            i = i + 1;

                        }
                    }
                }
            
            txtProgBar.Text = "...Job Recieved Stock Transferred...";
            txtProgBar.Refresh();
        }
        /// <summary>
        /// Carries job issues with goods not yet received back into the target. Each becomes a
        /// JobIssMst opening (Entry 'JBIS', Code 'JBOP') with one MillSentMst row per issued line
        /// holding the remaining quantities.
        /// </summary>
        private void TransferJobIssue()
        {
            txtProgBar.Text = "...Job Issue Stock Transfer...Please Wait...";
            txtProgBar.Refresh();
            using (DataTable DtProg = new DataTable())
            {
                // Picks target JBIS/JBOP issues with PrevJobIssId > 0 whose linked MillSentMst id
                // is not among dispatches received in the target. Because of the left join, an
                // issue with no MillSentMst row gets id 0, which is not in the received list. Such
                // an issue therefore qualifies too.
                string Str = " Select isnull(JobIssMst.JobIssId,0) JobIssId "
                + " from " + cTransferToYearDb + ".dbo.JobIssMst "
                + " left join " + cTransferToYearDb + ".dbo.MillSentMst on MillSentMst.JobIssId = JobIssMst.JobIssId"
                + " where isnull(JobIssMst.Entry,'') = 'JBIS' And isnull(JobIssMst.Code,'') in ('JBOP') "
                + " and " 
                + " isnull(MillSentMst.MillSentId,0) not in ( Select isnull(MillSentMst.MillSentId,0) from " + cTransferToYearDb + ".dbo.MillSentMst "
                +"                                                left join " + cTransferToYearDb + ".dbo.MillRcvdDet on MillRcvdDet.MillSentId = MillSentMst.MillSentId "
                +"                                                Where isnull(MillRcvdDet.MillSentId,0) > 0 Group By isnull(MillSentMst.MillSentId,0) ) "
                + " And ( isnull(PrevJobIssId,0) > 0 ) Group by isnull(JobIssMst.JobIssId,0) ";
                BaseClass.FillTable(DtProg, Str);
                foreach (DataRow DtIte in DtProg.Rows)
                {
                    int nJobIssId = DtIte["JobIssId"].ToInt32();
                    // Deletes each selected job issue header by id.
                    BaseClass.ExecuteSQL("Delete from " + cTransferToYearDb + ".dbo.JobIssMst Where isnull(JobIssId,0) = " + nJobIssId + "");
                }
                // Also deletes target MillSentMst rows with Code 'JBIS' that are not tied to any
                // job issue. This runs once after the loop, even when no header was selected.
                BaseClass.ExecuteSQL(" Delete from " + cTransferToYearDb + ".dbo.MillSentMst where Code = 'JBIS' and isnull(JobIssId,0) = 0 ");
            }
                
            using (DataTable Dt = new DataTable())
            {

                String cEntry = ""; 
                cEntry = "'JBIS','JBOP'";  
                    // Remaining quantity is sent minus received, with MillRcvdDet summed by
                    // MillSentId. The test rounds pieces and meters to 2 decimals and weight to 3,
                    // so tiny remainders are not treated as pending. For example, SMtr 100 with
                    // 99.996 received rounds to 0.00, and the line is not carried. Issues already
                    // present through PrevJobIssId are excluded, and rows are ordered by JobIssId.
                    String SqlStr = " select A.Entry, A.Code, A.SerialNo, A.SerialChr, A.SerialDt, A.Remarks, "
                    + " A.AccId,A.BookId, A.TransportId,A.LrNo,A.LrDt, A.RefNo,A.ItemId,A.LotNo,A.LotChr,A.ProcessId,A.DesignId,A.LotId,"
                    + " A.Type,A.SPcs,A.SWt,A.SMtr,A.Cut,A.Pcs,A.ItemRate,A.RateApp, A.MillSentId,A.JobIssId from "
                    + " ( Select isnull(JobIssMst.Entry,'') Entry, isnull(JobIssMst.Code,'') Code,"
                    + " isnull(JobIssMst.SerialNo,0) SerialNo,  isnull(JobIssMst.SerialChr,'') SerialChr,"
                    + " convert(varchar(10),JobIssMst.SerialDt,3) SerialDt, isnull(JobIssMst.Remarks,'') Remarks,"
                    + "isnull(JobIssMst.AccId,0) AccId, isnull(JobIssMst.BookId,0) BookId, "
                    + " isnull(JobIssMst.TransportId,0) TransportId,  isnull(JobIssMst.LrNo,'') LrNo,convert(varchar(10),JobIssMst.LrDt,3) LrDt, "
                    + " isnull(MillSentMst.RefNo,'') REfNo,isnull(MillSentMst.ItemId,0) ItemId, isnull(MillSentMst.LotNo,0) LotNo,isnull(MillSentMst.LotChr,'') LotChr, isnull(MillSentMst.ProcessId,0) ProcessId,isnull(MillSentMst.DesignId,0) DesignId, "
                    + " isnull(MillSentMst.LotId,0) LotId, isnull(MillSentMst.Type,'') Type,isnull(MillSentMst.Cut,0) Cut, "
                    + " isnull(MillSentMst.SPcs,0) - isnull(MillRcvdDet.Pcs,0) SPcs,isnull(MillSentMst.SMtr,0) - isnull(MillRcvdDet.Mtr,0) SMtr, "
                    + " isnull(MillSentMst.Swt,0) - isnull(MillRcvdDet.Wt,0) SWt,isnull(MillSentMst.ItemRate,0) ItemRate, "
                    + " isnull(MillSentMst.Pcs,0) Pcs,isnull(MillSentMst.RateApp,'') RateApp, isnull(MillSentMst.MillSentId,0) MillSentId,isnull(JobIssMst.JobIssId,0) JobIssId"
                    + " From " + GlobalVars.gCurDatabase + ".dbo.JobIssMst "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.JobIssId = JobIssMst.JobIssId "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillSentMst.ItemId "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.MillSentDet on MillSentDet.MillSentId = MillSentMst.MillSentId "
                    + " Left Join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdSubDet on MillRcvdSubDet.MillSentDetId = MillSentDet.MillSentDetId "
                    + " left join ( select isnull(MillRcvdDet.MillSentId,0) MillSentId,isnull(sum(MillRcvdDet.Pcs),0) Pcs,isnull(sum(MillRcvdDet.Wt),0) Wt, "
                    +"             isnull(sum(MillRcvdDet.Mtr),0) Mtr from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet "
                    +"             group by isnull(MillRcvdDet.MillSentId,0)) as MillRcvdDet on MillRcvdDet.MillSentId = MillSentMst.MillSentId "
                    + " where 1=1 "
                    + " And " 
                    + " (  " 
                    + " ( round(isnull(MillSentMst.SPcs,0) - isnull(MillRcvdDet.Pcs,0),2)) > 0 " 
                    + " or ( round(isnull(MillSentMst.SMtr,0) - isnull(MillRcvdDet.Mtr,0),2)) > 0 " 
                    + " or ( round(isnull(MillSentMst.SWt,0) - isnull(MillRcvdDet.Wt,0),3)) > 0 ) And isnull(JobIssMst.Code,'') In (" + cEntry + ")) as A "
                    + " Where isnull(A.JobIssId,0) not in ( Select isnull(PrevJobIssId,0) from " + cTransferToYearDb + ".dbo.JobIssMst ) "
                    + " order by a.JobIssId";
                BaseClass.FillTable(Dt, SqlStr);
                int nCnt = Dt.Rows.Count;
                    int i = 0;
                    while (i < nCnt)
                    {
                        int nJobIssId = Dt.Rows[i]["JobIssId"].ToInt32();
                        DataRow Dr = Dt.Rows[i];
                        String cEntryAccountId = "JBIS";  
                        String cCode = "JBOP";  
                        int nAccId = Dr["AccId"].ToInt32();
                        if (nAccId == 0)
                        {
                            // Issues without a party use the "JOB Issue OPENING" account. The same
                            // id is written both on the header and on each MillSentMst line below.
                            nAccId = BaseClass.AddNewAccount("JOB Issue OPENING", "COMMON", "SUNDRY DEBTORS", "");
                        }
                       // Only header fields go in here, with the source id in PrevJobIssId. No
                       // Status column is set, unlike most other stages.
                       BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.JobIssMst"
                                + "(Entry, Code, PrevJobIssId,  AccId, BookId, "
                                + "SerialNo, SerialChr, SerialDt,Remarks,"
                                + "TransportId,LrNo,LrDt"
                                + ") Values ( "
                                + "" + BaseClass.v2c(cEntryAccountId, "C") + ", " + BaseClass.v2c(cCode, "C") + "," + nJobIssId + ","
                                + "" + nAccId + "," + BaseClass.v2c(Dr["BookId"].Tostring(), "N") + ","
                                + "" + Dr["SerialNo"].ToInt32() + "," + BaseClass.v2c(Dr["SerialChr"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["SerialDt"].Tostring().Trim(), "D") + ","
                                + "" + BaseClass.v2c(Dr["Remarks"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["TransportId"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["LrNo"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["LrDt"].Tostring().Trim(), "D") + ")");

                        // The new JobIssId is found through PrevJobIssId; 0 if no row matches, and
                        // then the lines below are stored with JobIssId 0.
                        int nNewJobIssId = 0;
                        using (DataTable DtInvNew = new DataTable())
                        {
                            String ISqlStr = "Select isnull(JobIssId,0) JobIssId from " + cTransferToYearDb + ".dbo.JobIssMst Where isnull(PrevJobIssId,0) = " + nJobIssId + "";
                            BaseClass.FillTable(DtInvNew, ISqlStr);
                            if (DtInvNew.Rows.Count > 0)
                            {
                                nNewJobIssId = DtInvNew.Rows[0]["JobIssId"].ToInt32();
                            }
                        }
                        // Each row of the current issue becomes one target MillSentMst line
                        // carrying the remaining SPcs, SWt and SMtr. SerialNo, SerialChr and
                        // SerialDt come from the issue header, and no SrNo is assigned.
                        while (i < nCnt && nJobIssId == Dt.Rows[i]["JobIssId"].ToInt32())
                        {
                            BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.MillSentMst("
                                + "JobIssId,AccId, SerialNo,SerialChr,SerialDt, "
                                + "RefNo,ItemId,LotNo,LotChr,ProcessId,DesignId,LotId,"
                                + "Type,SPcs,SWt,SMtr,Cut,Pcs,ItemRAte,RateApp"
                                + ") Values ( " + nNewJobIssId + "," + nAccId + "," 
                                + BaseClass.v2c(Dt.Rows[i]["SerialNo"].Tostring(),"N") + "," + BaseClass.v2c(Dt.Rows[i]["SerialChr"].Tostring(),"C") + "," + BaseClass.v2c(Dt.Rows[i]["SerialDt"].Tostring(),"D") + ","
                                + "" + BaseClass.v2c(Dt.Rows[i]["RefNo"].Tostring(),"C") + "," + BaseClass.v2c(Dt.Rows[i]["ItemId"].Tostring(), "N") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["LotNo"].Tostring(),"N") + "," + BaseClass.v2c(Dt.Rows[i]["LotChr"].Tostring(), "C") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["ProcessId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["DesignId"].Tostring(), "N") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["LotId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["Type"].Tostring(), "C") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["SPcs"].Tostring(), "N") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["SWt"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["SMtr"].Tostring(), "N") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["Cut"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["Pcs"].Tostring(), "N") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["ItemRate"].Tostring(), "N") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["RateApp"].Tostring(), "C") + ")");
                            i = i + 1;
                        }
                    }
                }
            
            txtProgBar.Text = "...Job Issue Opening Stock Transferred...";
            txtProgBar.Refresh();
        }
        /// <summary>
        /// Carries agency sale orders with unsold quantity into the target as openings (Entry
        /// 'AORD', Code 'AOPN'). Advance and cheque details are copied onto the header, and pending
        /// lines are written with recomputed amounts.
        /// </summary>
        private void TransferAgSaleOrder()
        {
            txtProgBar.Text = "...Agency Sale Order Transfer...Please Wait...";
            txtProgBar.Refresh();
            using (DataTable DtProg = new DataTable())
            {
                // Deletes AORD/AOPN openings from a transfer that no target SaleDet row uses
                // through SaleOrdDetId. Orders already partly billed in the new year are kept.
                string Str = " Select isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId "
                + " from " + cTransferToYearDb + ".dbo.SaleOrdMst "
                + " left join " + cTransferToYearDb + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdId = SaleOrdMst.SaleOrdId"
                + " where isnull(SaleOrdMst.Entry,'') = 'AORD' And isnull(SaleOrdMst.Code,'') in ('AOPN') "
                + " and " 
                + " isnull(SaleOrdMst.SaleOrdId,0) not in ( Select isnull(SaleOrdMst.SaleOrdId,0) from " + cTransferToYearDb + ".dbo.SaleOrdMst "
                +"                                                left join " + cTransferToYearDb + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdId = SaleOrdMst.SaleOrdId "
                +"                                                left join " + cTransferToYearDb + ".dbo.SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId "
                +"                                                Where isnull(SaleDet.SaleOrdDetId,0) > 0 Group By isnull(SaleOrdMst.SaleOrdId,0) ) "
                + " And ( isnull(PrevSaleOrdId,0) > 0 ) Group by isnull(SaleOrdMst.SaleOrdId,0) ";
                BaseClass.FillTable(DtProg, Str);
                foreach (DataRow DtIte in DtProg.Rows)
                {

                    int nSaleOrdId = DtIte["SaleOrdId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + cTransferToYearDb + ".dbo.SaleOrdMst Where isnull(SaleOrdId,0) = " + nSaleOrdId + "");

                }
            }

                using (DataTable Dt = new DataTable())
                {

                    String cEntry = "";  
                    cEntry = "'AORD','AOPN'";
                        // Pending per line is the ordered quantity minus SaleDet sums grouped by
                        // SaleOrdDetId. For example, Pcs 50 with 30 billed gives Pcs 20. A line
                        // stays if pieces, quantity or weight remain above 0. Orders already
                        // linked through PrevSaleOrdId are skipped, and rows are ordered by
                        // SaleOrdId.
                        String SqlStr = " select A.Entry, A.Code, A.SerialNo, A.OrdNo, A.OrdChr, A.OrdDt, "
                        + " A.Remarks,  A.BookId, A.AccId, A.AgentId, A.TransportId,A.StationId,"
                        + " A.IsAdv,A.ChqBankId,A.ChqNo,A.ChqDt,A.AdvAmt, A.ItemId,A.LotId,A.GradeId,A.Pcs,A.Qty,A.Weight,A.Rate,A.RateApp, A.SaleOrdDetId, A.SaleOrdId from "
                        + " ( Select isnull(SaleOrdMst.Entry,'') Entry, isnull(SaleOrdMst.Code,'') Code,"
                        + " isnull(SaleOrdMst.SerialNo,0) SerialNo,  isnull(SaleOrdMst.OrdNo,0) OrdNo "
                        + " ,isnull(SaleOrdMst.OrdChr,'') OrdChr,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDt,  "
                        + " isnull(SaleOrdMst.Remarks,'') Remarks,isnull(SaleOrdMst.BookId,0) BookId, "
                        + " isnull(SaleOrdMst.AccId,0) AccId, isnull(SaleOrdMst.AgentId,0) AgentId,  isnull(SaleOrdMst.TransportId,0) TransportId,"
                        + " isnull(SaleOrdMst.StationId,0) StationId,"
                        + " isnull(SaleOrdMst.IsAdv,'') IsAdv, isnull(SaleOrdMst.ChqBankId,0) ChqBankId,isnull(SaleOrdMst.ChqNo,'') ChqNo,"
                        + " convert(varchar(10),SaleOrdMst.ChqDt,3) ChqDt,isnull(SaleOrdMst.AdvAmt,0) AdvAmt, "
                        + " isnull(SaleOrdDet.ItemId,0) ItemId,isnull(SaleOrdDet.LotId,0) LotId, isnull(SaleOrdDet.GradeId,0) GradeId,"
                        + " isnull(SaleOrdDet.Pcs,0)   - isnull(SaleDet.Pcs,0)  Pcs, isnull(SaleOrdDet.Qty,0) - isnull(SaleDet.Qty,0)  Qty, isnull(SaleOrdDet.Weight,0)    -  isnull(SaleDet.Weight,0)  Weight, "
                        + " isnull(SaleOrdDet.Rate,0) Rate,isnull(SaleOrdDet.RateApp,'') RateApp, isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId,isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId"
                        + " From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdId = SaleOrdMst.SaleOrdId "
                        + " left join ( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId,isnull(sum(SaleDet.Pcs),0) Pcs,isnull(sum(SaleDet.Weight),0) Weight, "
                        + "             isnull(sum(SaleDet.Qty),0) Qty from " + GlobalVars.gCurDatabase + ".dbo.SaleDet "
                        + "             group by isnull(SaleDet.SaleOrdDetId,0)) as SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId"
                        + " where 1=1 "
                        + " And isnull(SaleOrdMst.Code,'') In (" + cEntry + ") "
                        + " And " 
                        + " ( (isnull(SaleOrdDet.Pcs,0)   - isnull(SaleDet.Pcs,0) ) > 0 or " 
                        + " (isnull(SaleOrdDet.Qty,0) - isnull(SaleDet.Qty,0) ) > 0 or " 
                        + " (isnull(SaleOrdDet.Weight,0)    -  isnull(SaleDet.Weight,0) ) > 0 )) as A "
                        + " Where isnull(A.SaleOrdId,0) not in ( Select isnull(PrevSaleOrdId,0) from " + cTransferToYearDb + ".dbo.SaleOrdMst ) "
                        + " order by a.SaleOrdId";
                    BaseClass.FillTable(Dt, SqlStr);
                    int nCnt = Dt.Rows.Count;
                    int i = 0;
                    while (i < nCnt)
                    {
                        int nSaleOrdId = Dt.Rows[i]["SaleOrdId"].ToInt32();
                        DataRow Dr = Dt.Rows[i];
                        String cEntryAccountId = "AORD";  
                        String cCode = "AOPN";  
                        int nBookId = Dr["BookId"].ToInt32();
                        int nAccId = Dr["AccId"].ToInt32();
                        if (nAccId == 0)
                        {
                            // Orders with no party use the "SALE ORDER OPENING" account from
                            // BaseClass.AddNewAccount.
                            nAccId = BaseClass.AddNewAccount("SALE ORDER OPENING", "COMMON", "SUNDRY DEBTORS", "");
                        }
                        // The header copies ordering, station, advance and cheque fields. The
                        // source id goes into PrevSaleOrdId, and no Status column is set.
                        BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.SaleOrdMst"
                                + "(Entry, Code, PrevSaleOrdId,  BookId, AccId, AgentId, "
                                + "SerialNo, OrdNo, OrdChr, OrdDt,   Remarks,"
                                + "TransportId,StationId,IsAdv,ChqBankId,ChqNo,ChqDt,AdvAmt "
                                + ") Values ( "
                                + "" + BaseClass.v2c(cEntryAccountId, "C") + ", " + BaseClass.v2c(cCode, "C") + "," + nSaleOrdId + ","
                                + "" + BaseClass.v2c(Dr["BookId"].Tostring(), "N") + "," + nAccId + "," + BaseClass.v2c(Dr["AgentId"].Tostring(), "N") + ","
                                + "" + Dr["SerialNo"].ToInt32() + "," + Dr["OrdNo"].ToInt32() + "," + BaseClass.v2c(Dr["OrdChr"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["OrdDt"].Tostring().Trim(), "D") + ","
                                + "" + BaseClass.v2c(Dr["Remarks"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["TransportId"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["StationId"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["IsAdv"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["ChqBankId"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["ChqNo"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["ChqDt"].Tostring().Trim(), "D") + "," + BaseClass.v2c(Dr["AdvAmt"].Tostring().Trim(), "N") + " )");

                        // The new SaleOrdId is read back through PrevSaleOrdId; 0 if no row
                        // matches.
                        int nNewSaleOrdId = 0;
                        using (DataTable DtInvNew = new DataTable())
                        {
                            String ISqlStr = "Select isnull(SaleOrdId,0) SaleOrdId from " + cTransferToYearDb + ".dbo.SaleOrdMst Where isnull(PrevSaleOrdId,0) = " + nSaleOrdId + "";
                            BaseClass.FillTable(DtInvNew, ISqlStr);
                            if (DtInvNew.Rows.Count > 0)
                            {
                                nNewSaleOrdId = DtInvNew.Rows[0]["SaleOrdId"].ToInt32();
                            }
                        }
                        int n = 0;
                        while (i < nCnt && nSaleOrdId == Dt.Rows[i]["SaleOrdId"].ToInt32())
                        {
                            n = n + 1;

                            // Insert into Pending Details //
                            String cRateApp = Dt.Rows[i]["RateApp"].Tostring().Trim().ToUpper();
                            Double Amt = 0;
                            // Amount follows RateApp: pieces, quantity for "METER", or weight. For
                            // example, Qty 15 at Rate 120 with "METER" gives 1800.00, which is
                            // written to the Amount column.
                            if (cRateApp.ToUpper() == "PCS")
                            {
                                Amt = Math.Round(Dt.Rows[i]["Pcs"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                            }
                            else if (cRateApp.ToUpper() == "METER")
                            {
                                Amt = Math.Round(Dt.Rows[i]["Qty"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                            }
                            else
                            {
                                Amt = Math.Round(Dt.Rows[i]["Weight"].ToInt32() * Dt.Rows[i]["Rate"].ToDouble(), 2);
                            }

                            BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.SaleOrdDet("
                             + "SaleOrdId, SrNo, ItemId,LotId,GradeId, Pcs, Qty,Weight,Rate, RateApp, Amount"
                             + " ) Values ( " + nNewSaleOrdId + "," + n + ","
                             + "" + BaseClass.v2c(Dt.Rows[i]["ItemId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["LotId"].Tostring(), "N") + ","
                             + "" + BaseClass.v2c(Dt.Rows[i]["GradeId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["Pcs"].Tostring(), "N") + ","
                             + "" + BaseClass.v2c(Dt.Rows[i]["Qty"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["Weight"].Tostring(), "N") + ","
                             + "" + Dt.Rows[i]["Rate"].ToDouble() + "," + BaseClass.v2c(Dt.Rows[i]["RateApp"].Tostring().Trim(), "C") + ","
                             + "" + Amt  + " )");
                            i = i + 1;

                        }
                    }
                }
            txtProgBar.Text = "...Agency Pending Sale Order Transferred...";
            txtProgBar.Refresh();
        }
        /// <summary>
        /// Carries unpaid agency sale bills into the target as single-row openings (Entry 'AGSL',
        /// Code 'OPAS') with their receipt and return history folded into the Prev columns. No
        /// detail rows are copied.
        /// </summary>
        private void TransferAgSale()
        {
            txtProgBar.Text = "...Agency Sale Outstanding Transfer...Please Wait...";
            txtProgBar.Refresh();
            using (DataTable DtProg = new DataTable())
            {
                // Selects AGSL/OPAS openings from a transfer that no target AgPayRecDet row
                // references. The loop below also spares any bill that a target SaleRtnAdjDet row
                // still refers to.
                string Str = " Select isnull(SaleMst.SaleId,0) SaleId "
                + " from " + cTransferToYearDb + ".dbo.SaleMst "
                + " left join " + cTransferToYearDb + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId"
                + " where isnull(SaleMst.Entry,'') = 'AGSL' And isnull(SaleMst.Code,'') in ('OPAS') "
                + " and "  
                + " isnull(SaleMst.SaleId,0) not in ( Select isnull(SaleMst.SaleId,0) from " + cTransferToYearDb + ".dbo.SaleMst "
                +"                                                left join " + cTransferToYearDb + ".dbo.AgPayRecDet on AgPayRecDet.SaleId = SaleMst.SaleId "
                +"                                                Where isnull(AgPayRecDet.SaleId,0) > 0 Group By isnull(SaleMst.SaleId,0) ) "
                + " And ( isnull(PrevSaleId,0) > 0 ) Group by isnull(SaleMst.SaleId,0) ";
                BaseClass.FillTable(DtProg, Str);
                foreach (DataRow DtIte in DtProg.Rows)
                {
                    int nSaleId = DtIte["SaleId"].ToInt32();
                    using (DataTable ProgTranSale = new DataTable())
                    {
                        string strTranText = "Select isnull(SaleId,0) SaleId from "+cTransferToYearDb+".dbo.SaleRtnAdjDet Where isnull(SaleId,0) = " + nSaleId + "";
                        BaseClass.FillTable(ProgTranSale, strTranText);
                        // A bill is deleted only when no return adjustment in the target mentions
                        // it, so both payments and returns keep a carried bill alive.
                        if (ProgTranSale.Rows.Count == 0)
                        {
                            BaseClass.ExecuteSQL("Delete from " + cTransferToYearDb + ".dbo.SaleMst Where isnull(SaleId,0) = " + nSaleId + "");
                        }
                    }
                }
            }

                using (DataTable Dt = new DataTable())
                {
                    String cEntry = "";
                    cEntry = "'AGSL','OPAS'";  
                        // Takes pending bills (Status 'P', BalAmt > 0) not yet carried. PrevRecAmt
                        // becomes earlier plus current receipts, PrevReturnAmt likewise, and
                        // BalAmt drops the earlier receipts and returns. For example, BalAmt 1000,
                        // PrevRecAmt 200, RecAmt 100 and PrevReturnAmt 50 give PrevRecAmt 300,
                        // PrevReturnAmt 50 and BalAmt 750.
                        String SqlStr = " select A.Entry, A.Code, A.SerialNo, A.SerialDt, A.InvNo, A.InvChr,"
                        + " A.InvDt, A.Remarks,  A.BookId, A.AccId, A.AgentId, A.TransportId, A.LrNo, A.LrDt,"
                        + " A.StationId, A.CashCredit, A.LocalOgs, A.TAmt,A.TGAmt,"
                        + " A.NetAmt,A.PrevRecAmt,A.PrevReturnAmt,A.BalAmt, A.SaleId from "
                        + " ( Select isnull(SaleMst.Entry,'') Entry, isnull(SaleMst.Code,'') Code,"
                        + " isnull(SaleMst.SerialNo,0) SerialNo,  convert(varchar(10),SaleMst.SerialDt,3) SerialDt, isnull(SaleMst.InvNo,0) InvNo , "
                        + " isnull(SaleMst.InvChr,'') InvChr, convert(varchar(10),SaleMst.InvDt,3) InvDt, isnull(SaleMst.Remarks,'') Remarks,"
                        + " isnull(SaleMst.BookId,0) BookId, isnull(SaleMst.AccId,0) AccId, isnull(SaleMst.AgentId,0) AgentId, "
                        + " isnull(SaleMst.TransportId,0) TransportId,isnull(SaleMst.LrNo,'') LrNo, convert(varchar(10),SaleMst.LrDt,3) LrDt,"
                        + " isnull(SaleMst.StationId,0) StationId, isnull(SaleMst.CashCredit,'') CashCredit,isnull(SaleMst.LocalOgs,'') LocalOgs, "
                        + " isnull(SaleMst.TAmt,0) TAmt,isnull(SaleMst.TGAmt,0) TGAmt,isnull(SaleMst.LessPer,0) LessPer,"
                        + " isnull(SaleMst.LessAmt,0) LessAmt, "
                        + " isnull(SaleMst.AddPer,0) AddPer,isnull(SaleMst.AddAmt,0) AddAmt,isnull(SaleMst.NetAmt,0) NetAmt, "
                        + " isnull(SaleMst.PrevRecAmt,0) + isnull(SaleMst.RecAmt,0) PrevRecAmt, "
                        + " isnull(SaleMst.PrevReturnAmt,0) + isnull(SaleMst.ReturnAmt,0) PrevReturnAmt, "
                        + " isnull(SaleMst.BalAmt,0) - isnull(SaleMst.PrevRecAmt,0) - isnull(SaleMst.PrevReturnAmt,0)  BalAmt, "
                        + " isnull(SaleMst.SaleId,0) SaleId "
                        + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId"
                        + " Where "
                        + " isnull(SaleMst.Code,'') In (" + cEntry + ")" 
                        + " And isnull(SaleMst.BalAmt,0) > 0 "
                        + " And isnull(SaleMst.Status,'') = 'P' ) as A "
                        +" Where isnull(A.SaleId,0) not in ( Select isnull(PrevSaleId,0) from " + cTransferToYearDb + ".dbo.SaleMst ) "
                        + " order by a.SaleId";
                    BaseClass.FillTable(Dt, SqlStr);

                    int nCnt = Dt.Rows.Count;
                    // A plain for loop is enough here because each row is a whole bill with no
                    // detail rows to group.
                    for (int i = 0; i < nCnt; i++)
                    {
                        int nSaleId = Dt.Rows[i]["SaleId"].ToInt32();
                        double loAmt = 0;
                        // Only bills with returns look up a return total. loAmt is the TAmt of the
                        // first SaleRtnMst row adjusted against this bill, and 0 otherwise.
                        if (Dt.Rows[i]["PrevReturnAmt"].ToDouble() > 0)
                        {
                            using (DataTable loDt = new DataTable())
                            {
                                string loText = "Select Top 1 isnull(SaleRtnMst.TAmt,0) TAmt from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SaleRtnAdjDet.SaleRtnId where isnull(SaleRtnAdjDet.SaleId,0) = " + nSaleId + "";
                                BaseClass.FillTable(loDt, loText);
                                if (loDt.Rows.Count > 0)
                                {
                                    loAmt = loDt.Rows[0]["TAmt"].ToDouble();
                                }
                            }
                        }
                        DataRow Dr = Dt.Rows[i];
                        String cEntryAccountId = "AGSL"; 
                        String cCode = "OPAS";  
                        int nBookId = Dr["BookId"].ToInt32();
                        int nAccId = Dr["AccId"].ToInt32();
                        if (nAccId == 0)
                        {
                            // Bills with no party use the "SALES BOOK" account from
                            // BaseClass.AddNewAccount.
                            nAccId = BaseClass.AddNewAccount("SALES BOOK", "COMMON", "SUNDRY DEBTORS", "");
                        }
                        // The header is inserted with the folded amounts, loAmt in PrevRtnTAmt,
                        // Status 'P' and the source id in PrevSaleId.
                        BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.SaleMst(" 
                                + "Entry, Code, PrevSaleId,  " 
                                + "BookId, AccId, AgentId, " 
                                + "SerialNo, SerialDt, InvNo, InvChr, InvDt,   Remarks,"
                                + "TransportId,LrNo,LrDt,StationId,CashCredit,LocalOgs,"
                                + "TAmt,TGAmt,NetAmt,"
                                + "PrevRecAmt,PrevReturnAmt,PrevRtnTAmt,BalAmt,Status"
                                + ") Values ( "
                                + "" + BaseClass.v2c(cEntryAccountId, "C") + ", " + BaseClass.v2c(cCode, "C") + "," + nSaleId + "," 
                                + "" + BaseClass.v2c(Dr["BookId"].Tostring(), "N") + "," + nAccId + "," + BaseClass.v2c(Dr["AgentId"].Tostring(), "N") + ","
                                + "" + Dr["SerialNo"].ToInt32() + "," + BaseClass.v2c(Dr["SerialDt"].Tostring().Trim(), "D") + "," 
                                + "" + Dr["InvNo"].ToInt32() + "," + BaseClass.v2c(Dr["InvChr"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["InvDt"].Tostring().Trim(), "D") + "," 
                                + "" + BaseClass.v2c(Dr["Remarks"].Tostring().Trim(), "C") + "," 
                                + "" + BaseClass.v2c(Dr["TransportId"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["LrNo"].Tostring().Trim(), "C") + "," + BaseClass.v2c(Dr["LrDt"].Tostring().Trim(), "D") + ","
                                + "" + BaseClass.v2c(Dr["StationId"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["CashCredit"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["LocalOgs"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["TAmt"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["TGAmt"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["NetAmt"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["PrevRecAmt"].Tostring().Trim(), "N") + "," + BaseClass.v2c(Dr["PrevReturnAmt"].Tostring().Trim(), "N") + "," + loAmt + "," 
                                + "" + BaseClass.v2c(Dr["BalAmt"].Tostring().Trim(), "N") + "," + BaseClass.v2c("P", "C") + ")");

                    }
                }
            txtProgBar.Text = "...Agency Sale Outstanding Transferred...";
            txtProgBar.Refresh();
        }
        /// <summary>
        /// Carries unbilled room reservations and banquet bookings into the target as openings with
        /// Code 'OPEN'. Each keeps its own Entry, and the header and every ReserveDet line are
        /// copied field by field.
        /// </summary>
        private void TransferHotel()
        {
            txtProgBar.Text = "...Hotel Transfer...Please Wait...";
            txtProgBar.Refresh();
            using (DataTable DtProg = new DataTable())
            {
                // Removes target openings with Entry 'RSRV' or 'BNQT' and Code 'OPEN' that came
                // from a transfer and are not billed (IsBilled other than 'Y').
                string Str = " Select isnull(ReserveMst.ReserveId,0) ReserveId "
                + " from " + cTransferToYearDb + ".dbo.ReserveMst"
                + " where isnull(ReserveMst.Entry,'') In( 'RSRV','BNQT') And isnull(ReserveMst.Code,'') in ('OPEN') "
                + " and " 
                + " isnull(ReserveMst.IsBilled,'') <> 'Y' "
                + " And ( isnull(PrevReserveId,0) > 0 )  ";
                BaseClass.FillTable(DtProg, Str);
                foreach (DataRow DtIte in DtProg.Rows)
                {
                    int nReserveId = DtIte["ReserveId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + cTransferToYearDb + ".dbo.ReserveMst Where isnull(ReserveId,0) = " + nReserveId + "");
                }
            }
                using (DataTable Dt = new DataTable())
                {
                    
                        String cEntry = "";
                        cEntry = "'RSRV','ROOM','BNQT','OPEN'";
                        // Selects reservations whose Code is one of the four listed, that are not
                        // billed and that are not already linked through PrevReserveId. One row
                        // comes back per ReserveDet. The detail remarks are aliased GridRemarks to
                        // keep them apart from the header Remarks, and ordering by ReserveId keeps
                        // each reservation's lines together.
                        String SqlStr = "Select isnull(ReserveMst.Entry,'') Entry,"
                        + "isnull(ReserveMst.ReserveId,0) ReserveId, isnull(ReserveMst.SerialNo,0) SerialNo,ReserveMst.BookingDt, "
                        + "ReserveMst.CheckInDt,ReserveMst.CheckOutDt, isnull(ReserveMst.AccId,0) AccId,"
                        + "isnull(ReserveMst.BookId,0) BookId,isnull(ReserveMst.EType,'') EType, "
                        + "isnull(ReserveMst.CheckInTime,'') CheckInTime,"
                        + "isnull(ReserveMst.NoOfPersons,0) NoOfPersons,isnull(ReserveMst.NoOfDays,0) NoOfDays, "
                        + " isnull(ReserveMst.Adult,0) Adult,isnull(ReserveMst.Child,0) Child,"
                        + "isnull(ReserveMst.Remarks,'') Remarks, isnull(ReserveMst.SpIns,'') SpIns,"
                        + "ReserveMst.PickupDt,ReserveMst.PickUpTime,isnull(ReserveMst.BookBy,'') BookBy, "
                        + "isnull(ReserveMst.CollId,0) CollId,isnull(ReserveMst.SalesManId,'') SalesManId,"
                        + "isnull(ReserveMst.BankId,0) BankId,isnull(ReserveMst.ChqBankId,0) ChqBankId, "
                        + "isnull(ReserveMst.IdProof,'') IdProof,isnull(ReserveMst.IdProofNo,'') IdProofNo, "
                        + "isnull(ReserveMst.CreditCardNo,'') CreditCardNo,isnull(ReserveMst.PayType,'') PayType, "
                        + "isnull(ReserveMst.IsBilled,'') IsBilled, ReserveMst.ExpDt,"
                        + "isnull(ReserveMst.TotAmt,0) TotAmt, "
                        + "isnull(ReserveMst.TotExtraAmt,0) TotExtraAmt,isnull(ReserveMst.TotDiscAmt,0) TotDiscAmt,"
                        + "isnull(ReserveMst.TotOtherCharge,0) TotOtherCharge, "
                        + "isnull(ReserveMst.TotGAmt,0) TotGAmt,isnull(ReserveMst.TotGrossAmt,0) TotGrossAmt,"
                        + "isnull(ReserveMst.SChargePerc,0) SChargePerc, "
                        + "isnull(ReserveMst.SChargeAmt,0) SChargeAmt,isnull(ReserveMst.LuxPerc,0) LuxPerc,isnull(ReserveMst.LuxAmt,0) LuxAmt, "
                        + "isnull(ReserveMst.VatPerc,0) VatPerc,isnull(ReserveMst.VatAmt,0) VatAmt,isnull(ReserveMst.AVatPerc,0) AVatPerc, "
                        + "isnull(ReserveMst.AVatAmt,0) AVatAmt,isnull(ReserveMst.STaxPerc,0) STaxPerc,isnull(ReserveMst.STaxAmt,0) STaxAmt, "
                        + "isnull(ReserveMst.AddPerc,0) AddPerc,isnull(ReserveMst.AddAmt,0) AddAmt,isnull(ReserveMst.LessPerc,0) LessPerc, "
                        + "isnull(ReserveMst.LessAmt,0) LessAmt, isnull(ReserveMst.Advance,0) Advance,isnull(ReserveMst.NetAmt,0) NetAmt, "
                        + "isnull(ReserveMst.AmtPerPerson,0) AmtPerPerson,isnull(ReserveMst.MenuAmt,0) MenuAmt,"
                        + "isnull(ReserveDet.ItemId,0) ItemId, "
                        + "isnull(ReserveDet.RoomId,0) RoomId,isnull(ReserveDet.RoomTypeId,0) RoomTypeId,isnull(ReserveDet.MstAmt,0) MstAmt, "
                        + "isnull(ReserveDet.Days,0) Days,isnull(ReserveDet.Amt,0) Amt,isnull(ReserveDet.MstExtraAmt,0) MstExtraAmt, "
                        + "isnull(ReserveDet.Extra,0) Extra,isnull(ReserveDet.ExtraAmt,0) ExtraAmt,isnull(ReserveDet.DiscPerc,0) DiscPerc, "
                        + "isnull(ReserveDet.DiscAmt,0) DiscAmt,isnull(ReserveDet.OtherCharge,0) OtherCharge,isnull(ReserveDet.GAmt,0) GAmt, "
                        + "isnull(ReserveDet.TaxPerc,0) TaxPerc,isnull(ReserveDet.TaxAmt,0) TaxAmt, "
                        + "isnull(ReserveDet.Remarks,'') GridRemarks,"
                        + "isnull(ReserveDet.ReserveDetId,0) ReserveDetId"

                        + " From " + GlobalVars.gCurDatabase + ".dbo.ReserveMst "
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.ReserveDet on ReserveDet.ReserveId = ReserveMst.ReserveId"
                        + " where 1=1 "
                        + " And isnull(ReserveMst.Code,'') In (" + cEntry + ") "

                        + " And isnull(ReserveMst.ReserveId,0) not in ( Select isnull(PrevReserveId,0) from " + cTransferToYearDb + ".dbo.ReserveMst ) "
                        + " And isnull(ReserveMst.IsBilled,'') <> 'Y' "
                        + " order by isnull(ReserveMst.ReserveId,0)";

                    BaseClass.FillTable(Dt, SqlStr);
                    int nCnt = Dt.Rows.Count;
                    int i = 0;
                    while (i < nCnt)
                    {
                        int nReserveId = Dt.Rows[i]["ReserveId"].ToInt32();
                        DataRow Dr = Dt.Rows[i];
                        // Entry is taken from the source row, so rooms and banquets keep their own
                        // type. Code is fixed to 'OPEN', which is what the cleanup looks for.
                        String cEntryAccountId = Dt.Rows[i]["Entry"].Tostring().Trim().ToUpper();  
                        String cCode = "OPEN";  
                        int nBookId = Dr["BookId"].ToInt32();
                        int nAccId = Dr["AccId"].ToInt32();
                        if (nAccId == 0)
                        {
                            // A reservation with no party uses the "SALE OPENING" account from
                            // BaseClass.AddNewAccount.
                            nAccId = BaseClass.AddNewAccount("SALE OPENING", "COMMON", "SUNDRY DEBTORS", "");
                        }
                        // Every header field is copied, with the source id in PrevReserveId.
                        // CheckInTime and PickUpTime go through BaseClass.v2c with the "D" flag,
                        // the same as the date columns.
                        BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.ReserveMst"
                                + "(Entry, Code, PrevReserveId,  BookId, AccId, EType,"
                                + "SerialNo, BookingDt, CheckInDt,CheckInTime,CheckOutDt, Adult,Child,CollId,"
                                + "SalesManId,PickUpDt,PickUpTime,NoOfDays,NoOfPersons,BookBy, SpIns,IdProof,"
                                + "IdProofNo,PayType,CreditCardNo,ExpDt,BankId,ChqBankId,Remarks, IsBilled,SChargePerc,SChargeAmt,"
                                + "LuxPerc,LuxAmt,STaxPerc,STaxAmt,VatPerc,VatAmt, AVatPerc,AVatAmt,AddPerc,AddAmt,LessPerc,LessAmt,"
                                + "TotAmt,TotExtraAmt, TotDiscAmt,TotOtherCharge,TotGAmt,TotGrossAmt,Advance,NetAmt"
                                + ") Values ( "
                                + "" + BaseClass.v2c(cEntryAccountId, "C") + ", " + BaseClass.v2c(cCode, "C") + "," + nReserveId + "," 
                                + "" + BaseClass.v2c(Dr["BookId"].Tostring(), "N") + "," + nAccId + "," + BaseClass.v2c(Dr["EType"].Tostring(), "C") + "," + Dr["SerialNo"].ToInt32() + "," 
                                + "" + BaseClass.v2c(Dr["BookingDt"].Tostring().Trim(), "D") + "," 
                                + "" + BaseClass.v2c(Dr["CheckInDt"].Tostring().Trim(), "D") + "," 
                                + "" + BaseClass.v2c(Dr["CheckInTime"].Tostring().Trim(), "D") + "," 
                                + "" + BaseClass.v2c(Dr["CheckOutDt"].Tostring().Trim(), "D") + ","
                                + "" + BaseClass.v2c(Dr["Adult"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["Child"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["CollId"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["SalesManId"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["PickUpDt"].Tostring().Trim(), "D") + ","
                                + "" + BaseClass.v2c(Dr["PickUpTime"].Tostring().Trim(), "D") + ","
                                + "" + BaseClass.v2c(Dr["NoOfDays"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["NoOfPersons"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["BookBy"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["SpIns"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["IdProof"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["IdProofNo"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["PayType"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["CreditCardNo"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["ExpDt"].Tostring().Trim(), "D") + ","
                                + "" + BaseClass.v2c(Dr["BankId"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["ChqBankId"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["Remarks"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["IsBilled"].Tostring().Trim(), "C") + ","
                                + "" + BaseClass.v2c(Dr["SChargePerc"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["SChargeAmt"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["LuxPerc"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["LuxAmt"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["STaxPerc"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["STaxAmt"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["VatPerc"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["VatAmt"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["AVatPerc"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["AVatAmt"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["AddPerc"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["AddAmt"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["LessPerc"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["LessAmt"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["TotAmt"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["TotExtraAmt"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["TotDiscAmt"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["TotOtherCharge"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["TotGAmt"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["TotGrossAmt"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["Advance"].Tostring().Trim(), "N") + ","
                                + "" + BaseClass.v2c(Dr["NetAmt"].Tostring().Trim(), "N") + ")");


                        // The new ReserveId is found through PrevReserveId, and its first match is
                        // used. If it is 0, the lines below are stored under reservation 0.
                        int nNewReserveId = 0;
                        using (DataTable DtInvNew = new DataTable())
                        {
                            String ISqlStr = "Select isnull(ReserveId,0) ReserveId from " + cTransferToYearDb + ".dbo.ReserveMst Where isnull(PrevReserveId,0) = " + nReserveId + "";
                            BaseClass.FillTable(DtInvNew, ISqlStr);
                            if (DtInvNew.Rows.Count > 0)
                            {
                                nNewReserveId = DtInvNew.Rows[0]["ReserveId"].ToInt32();
                            }
                        }
                        int n = 0;
                        // Walks the lines of one reservation, numbering SrNo from 1. Lines are
                        // copied as they are, with no recomputed amounts.
                        while (i < nCnt && nReserveId == Dt.Rows[i]["ReserveId"].ToInt32())
                        {
                            n = n + 1;

                            // Each line carries room, rate, extra, discount and tax values
                            // unchanged, and GridRemarks goes into the detail's Remarks column.
                            BaseClass.ExecuteSQL("Insert into " + cTransferToYearDb + ".dbo.ReserveDet("
                                + "ReserveId, SrNo,ItemId, RoomId, RoomTypeId,MstAmt,Days,Amt,MstExtraAmt,Extra,ExtraAmt,DiscPerc,"
                                + "DiscAmt,OtherCharge,GAmt,Remarks,TaxPerc,TaxAmt "
                                + ") Values ( " + nNewReserveId + "," + n + ","
                                + "" + BaseClass.v2c(Dt.Rows[i]["ItemId"].Tostring(), "N") + ","
                                + "" + BaseClass.v2c(Dt.Rows[i]["RoomId"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["RoomTypeId"].Tostring(), "N") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["MstAmt"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["Days"].Tostring(), "N") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["Amt"].Tostring(), "N") + ","
                                + "" + BaseClass.v2c(Dt.Rows[i]["MstExtraAmt"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["Extra"].Tostring(), "N") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["ExtraAmt"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["DiscPerc"].Tostring(), "N") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["DiscAmt"].Tostring(), "N") + "," + BaseClass.v2c(Dt.Rows[i]["OtherCharge"].Tostring(), "N") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["GAmt"].Tostring(), "N") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["GridRemarks"].Tostring(), "C") + "," + BaseClass.v2c(Dt.Rows[i]["TaxPerc"].Tostring(), "N") + "," 
                                + "" + BaseClass.v2c(Dt.Rows[i]["TaxAmt"].Tostring(), "N") + ")");
                            i = i + 1;
                        }
                    }
                }
            
            txtProgBar.Text = "...Hotel Transferred...";
            txtProgBar.Refresh();
        }

        
    }
}
