/*
 * Finds accounts that no transaction refers to and deletes the ones the user picks. It also prints
 * account records through configured print files and copies two edited controls onto the current
 * record. The unused-account handler runs in a fixed order: it reads candidates from AccMst,
 * checks each one against a chain of transaction tables, and builds an id list from the accounts
 * that pass. It shows that list in a selection dialog and then deletes the rows the user chose.
 * Printing runs an options dialog for each print file, then GetPrintTable, then either a mail form
 * or an Excel print. The unused-account work uses GlobalVars.gCurDatabase, while the print query
 * uses GlobalVars.gComDatabase.
 */
#region NameSpaces
using System;
using System.Data;
using System.Windows.Forms;
#endregion

namespace Liabrary
{
    /// <summary>
    /// <c>Type : Class.</c>
    /// <para> Name : frmAccount.</para>
    /// <para> SubType : Master Forms.</para>
    /// <para> Modules : Accounts.</para>
    /// </summary>
    
    public partial class frmAccount : frmNavigation
    {
        /// <summary>
        /// Works in three stages: find accounts with zero opening balances, keep those that no
        /// checked table references, and then let the user choose which of them to delete. Without
        /// the LOOMS product name, ten tables are checked per account, from JournalMst through
        /// SlipMst. With it, eleven more are added, for twenty-one in all. For example, 50
        /// candidates that are all unused cost 1 candidate query plus 500 lookups outside LOOMS, or
        /// 1 plus 1,050 under it. Each lookup is a separate FillTable call.
        /// </summary>
        private void btnUnusedAccount_Click(object sender, EventArgs e)
        {
            // The name is trimmed and upper-cased once, before the loop, so the later comparison
            // ignores surrounding spaces and letter case. It is not re-read for each account.
            string pAppType = System.Windows.Forms.Application.ProductName.Tostring().Trim().ToUpper();

            // The candidate table is disposed when the handler ends. This includes the path where
            // the dialog is cancelled.
            using (DataTable AccountTable = new DataTable())
            {
                // Candidates are accounts whose Opening and OpeningUSD are both zero, with null
                // counted as zero. An account with a balance in either currency is never offered
                // for deletion, whatever its usage.
                string AccountQry = "Select isnull(AccId,0) AccId, isnull(AccName,'') AccName from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                    "Where isnull(AccMst.Opening,0) = 0 And isnull(AccMst.OpeningUSD,0) = 0";
                // The query runs against the database named in GlobalVars.gCurDatabase, as every
                // table below does. All checks and the final delete therefore act on the same
                // database.
                BaseClass.FillTable(AccountTable, AccountQry);

                // AccId is overwritten for each row before it is used, so its starting value never
                // reaches a query.
                int AccId = 0; 
                // This collects the ids that passed every check, each followed by a comma. It
                // stays empty when every candidate is found in use.
                string strAccId = "";
                // "Unused Account not found." appears only when no account has both opening
                // balances at zero or null. If candidates exist but every one is in use, this
                // branch is not taken. The selection dialog is then shown with the "in (0)"
                // condition instead.
                if (AccountTable.Rows.Count > 0)
                {

                    // Each pass reassigns AccId and either appends it to strAccId or leaves
                    // strAccId unchanged. The order of the candidate rows therefore sets the order
                    // of the ids in the list, but not which ids are in it. Every DataTable created
                    // inside the pass is disposed before the next row starts.
                    foreach (DataRow Account in AccountTable.Rows)
                    {
                        // A null AccId was already turned into 0 by isnull in the candidate query.
                        // A row without an id is therefore checked, and can be listed, as account
                        // 0.
                        AccId = Account["AccId"].ToInt32();
                        // The later tables are nested inside this using block, so JournalTable
                        // stays alive until every deeper check for this account has finished. It
                        // is disposed at the end of the pass whether the account turned out used
                        // or unused.
                        using (DataTable JournalTable = new DataTable())
                        {
                            // A journal entry uses the account when it is on either the debit side
                            // or the credit side.
                            string JournalQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.JournalMst " +
                                                "Where isnull(DrAcId,0) = " + AccId.ToString() + " or isnull(CrAcId,0) = " + AccId.ToString();
                            // Only Rows.Count of the filled table is read afterwards. The columns
                            // brought back by Select * play no part in the decision, and a single
                            // matching row is enough to mark the account as used.
                            BaseClass.FillTable(JournalTable, JournalQry);

                            // Each table is queried only when every earlier table had no rows for
                            // this account, so a used account stops at the first table that
                            // references it. The order of the checks changes how many queries run,
                            // not which accounts end up in the list.
                            if (JournalTable.Rows.Count == 0)
                            {

                                // Sale orders block deletion when the account appears as the
                                // party, the book or the agent on any order.
                                using (DataTable SaleOrdTable = new DataTable())
                                {
                                    // For AccId 15 the condition reads "isnull(AccId,0) = 15 or
                                    // isnull(BookId,0) = 15 or isnull(AgentId,0) = 15", so a match
                                    // in any one of the three columns counts as use.
                                    string SaleOrdQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst " +
                                                        "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(BookId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString();
                                    BaseClass.FillTable(SaleOrdTable, SaleOrdQry);

                                    // An empty result moves on to sale challans. Any row ends the
                                    // checks for this account, and its id is not added to
                                    // strAccId.
                                    if (SaleOrdTable.Rows.Count == 0)
                                    {
                                        // Sale challans are the only table in the chain matched on
                                        // four columns.
                                        using (DataTable SaleChlnTable = new DataTable())
                                        {
                                            // Besides AccId, BookId and AgentId, this query also
                                            // compares DAccId. An account that appears only in
                                            // DAccId of a challan is still treated as used.
                                            string SaleChlnQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst " +
                                                                 "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(BookId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString() + " or isnull(DAccId,0) = " + AccId.ToString();
                                            BaseClass.FillTable(SaleChlnTable, SaleChlnQry);

                                            // Reaching the next block means the account has no
                                            // journal entry, sale order or sale challan.
                                            if (SaleChlnTable.Rows.Count == 0)
                                            {
                                                // The invoice check reads SaleMst, which is held
                                                // here in SaleInvTable.
                                                using (DataTable SaleInvTable = new DataTable())
                                                {
                                                    // It uses the same three columns as the order check:
                                                    // AccId, BookId and AgentId.
                                                    string SaleInvQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                                                        "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(BookId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString();
                                                    BaseClass.FillTable(SaleInvTable, SaleInvQry);

                                                    if (SaleInvTable.Rows.Count == 0)
                                                    {
                                                        // Sale returns come next and are matched on the same
                                                        // three columns as sale orders.
                                                        using (DataTable SaleRtnTable = new DataTable())
                                                        {
                                                            string SaleRtnQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst " +
                                                                                "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(BookId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString();
                                                            BaseClass.FillTable(SaleRtnTable, SaleRtnQry);

                                                            // Once this is empty, none of the sale-side tables
                                                            // refer to the account, and the purchase-side tables
                                                            // follow.
                                                            if (SaleRtnTable.Rows.Count == 0)
                                                            {
                                                                // Purchase orders are read from PurcOrdMst and
                                                                // matched on AccId, BookId and AgentId.
                                                                using (DataTable PurOrdTable = new DataTable())
                                                                {
                                                                    string PurOrdQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst " +
                                                                                       "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(BookId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString();
                                                                    BaseClass.FillTable(PurOrdTable, PurOrdQry);

                                                                    if (PurOrdTable.Rows.Count == 0)
                                                                    {
                                                                        // Purchase challans in PurcChlnMst use the same
                                                                        // three-column test. Unlike sale challans, no fourth
                                                                        // column is compared here.
                                                                        using (DataTable PurChlnTable = new DataTable())
                                                                        {
                                                                            string PurChlnQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst " +
                                                                                                "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(BookId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString();
                                                                            BaseClass.FillTable(PurChlnTable, PurChlnQry);

                                                                            if (PurChlnTable.Rows.Count == 0)
                                                                            {
                                                                                // Purchase bills are read from PurcMst, held in
                                                                                // PurTable, with the same three-column test.
                                                                                using (DataTable PurTable = new DataTable())
                                                                                {
                                                                                    string PurQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.PurcMst " +
                                                                                                    "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(BookId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString();
                                                                                    BaseClass.FillTable(PurTable, PurQry);

                                                                                    if (PurTable.Rows.Count == 0)
                                                                                    {
                                                                                        // Purchase returns in PurcRtnMst are the last
                                                                                        // purchase-side check before the slip check.
                                                                                        using (DataTable PurRtnTable = new DataTable())
                                                                                        {
                                                                                            string PurRtnQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst " +
                                                                                                               "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(BookId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString();
                                                                                            BaseClass.FillTable(PurRtnTable, PurRtnQry);

                                                                                            if (PurRtnTable.Rows.Count == 0)
                                                                                            {
                                                                                                // The slip check is the last one that runs for every
                                                                                                // product name.
                                                                                                using (DataTable SlipMstTable = new DataTable())
                                                                                                {
                                                                                                    // Only BookId is compared in SlipMst. An id that
                                                                                                    // appears there in any other column does not stop
                                                                                                    // the account from being listed.
                                                                                                    string SlipMstQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.SlipMst " +
                                                                                                                     "Where isnull(BookId,0) = " + AccId.ToString();
                                                                                                    BaseClass.FillTable(SlipMstTable, SlipMstQry);

                                                                                                    // An empty slip result is the point where the
                                                                                                    // product name decides whether the account is listed
                                                                                                    // straight away or goes through the LOOMS tables.
                                                                                                    if (SlipMstTable.Rows.Count == 0)
                                                                                                    {

                                                                                                        // The extra tables from ReqMst through FoldMst are
                                                                                                        // checked only when the trimmed, upper-cased product
                                                                                                        // name equals "LOOMS". For any other product, an
                                                                                                        // account counts as unused once it passes the
                                                                                                        // SlipMst check. It is then added through the else
                                                                                                        // branch.
                                                                                                        if (pAppType == "LOOMS")
                                                                                                        {
                                                                                                            // Requirements in ReqMst open the LOOMS-only chain
                                                                                                            // and are matched on AccId, BookId and AgentId.
                                                                                                            using (DataTable ReqTable = new DataTable())
                                                                                                            {
                                                                                                                string ReqQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.ReqMst " +
                                                                                                                                "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(BookId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString();
                                                                                                                BaseClass.FillTable(ReqTable, ReqQry);

                                                                                                                if (ReqTable.Rows.Count == 0)
                                                                                                                {
                                                                                                                    // PChlRtnMst is checked next, with the same three
                                                                                                                    // columns as ReqMst.
                                                                                                                    using (DataTable PChlRtnTable = new DataTable())
                                                                                                                    {
                                                                                                                        string PChlRtnQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.PChlRtnMst " +
                                                                                                                                            "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(BookId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString();
                                                                                                                        BaseClass.FillTable(PChlRtnTable, PChlRtnQry);

                                                                                                                        if (PChlRtnTable.Rows.Count == 0)
                                                                                                                        {
                                                                                                                            // SChlRtnMst follows with the same three-column
                                                                                                                            // test. After it, the number of columns compared
                                                                                                                            // narrows for several tables.
                                                                                                                            using (DataTable SChlRtnTable = new DataTable())
                                                                                                                            {
                                                                                                                                string SChlRtnQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.SChlRtnMst " +
                                                                                                                                                    "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(BookId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString();
                                                                                                                                BaseClass.FillTable(SChlRtnTable, SChlRtnQry);

                                                                                                                                if (SChlRtnTable.Rows.Count == 0)
                                                                                                                                {
                                                                                                                                    using (DataTable IssueTable = new DataTable())
                                                                                                                                    {
                                                                                                                                        // Issues are matched on AccId and AgentId only.
                                                                                                                                        // BookId is not checked for this table.
                                                                                                                                        string IssueQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.IssueMst " +
                                                                                                                                                          "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString();
                                                                                                                                        BaseClass.FillTable(IssueTable, IssueQry);

                                                                                                                                        if (IssueTable.Rows.Count == 0)
                                                                                                                                        {
                                                                                                                                            using (DataTable RecieveTable = new DataTable())
                                                                                                                                            {
                                                                                                                                                // Received entries, beams, production and folding
                                                                                                                                                // are matched on AccId alone.
                                                                                                                                                string RecieveQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.RcvdMst " +
                                                                                                                                                                    "Where isnull(AccId,0) = " + AccId.ToString();
                                                                                                                                                BaseClass.FillTable(RecieveTable, RecieveQry);

                                                                                                                                                if (RecieveTable.Rows.Count == 0)
                                                                                                                                                {
                                                                                                                                                    // Beam entries in BeamMst are matched on AccId only.
                                                                                                                                                    // A BookId or AgentId that equals the account id
                                                                                                                                                    // does not count as use here.
                                                                                                                                                    using (DataTable BeamTable = new DataTable())
                                                                                                                                                    {
                                                                                                                                                        string BeamQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.BeamMst " +
                                                                                                                                                                        "Where isnull(AccId,0) = " + AccId.ToString();
                                                                                                                                                        BaseClass.FillTable(BeamTable, BeamQry);

                                                                                                                                                        if (BeamTable.Rows.Count == 0)
                                                                                                                                                        {
                                                                                                                                                            // Production entries in ProdMst are also matched on
                                                                                                                                                            // AccId alone.
                                                                                                                                                            using (DataTable ProdTable = new DataTable())
                                                                                                                                                            {
                                                                                                                                                                string ProdQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.ProdMst " +
                                                                                                                                                                                "Where isnull(AccId,0) = " + AccId.ToString();
                                                                                                                                                                BaseClass.FillTable(ProdTable, ProdQry);

                                                                                                                                                                if (ProdTable.Rows.Count == 0)
                                                                                                                                                                {
                                                                                                                                                                    using (DataTable SentTable = new DataTable())
                                                                                                                                                                    {
                                                                                                                                                                        // Mill sent and job issue entries are matched on
                                                                                                                                                                        // AccId and AgentId. Mill received entries, further
                                                                                                                                                                        // down, also check BookId.
                                                                                                                                                                        string SentQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
                                                                                                                                                                                         "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString();
                                                                                                                                                                        BaseClass.FillTable(SentTable, SentQry);

                                                                                                                                                                        if (SentTable.Rows.Count == 0)
                                                                                                                                                                        {
                                                                                                                                                                            // Job issue entries in JobIssMst are matched on
                                                                                                                                                                            // AccId and AgentId only.
                                                                                                                                                                            using (DataTable JobIssueTable = new DataTable())
                                                                                                                                                                            {
                                                                                                                                                                                string JobIssueQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.JobIssMst " +
                                                                                                                                                                                                     "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString();
                                                                                                                                                                                BaseClass.FillTable(JobIssueTable, JobIssueQry);

                                                                                                                                                                                if (JobIssueTable.Rows.Count == 0)
                                                                                                                                                                                {
                                                                                                                                                                                    // Mill received entries return to the three-column
                                                                                                                                                                                    // test, with BookId included.
                                                                                                                                                                                    using (DataTable RcvdTable = new DataTable())
                                                                                                                                                                                    {
                                                                                                                                                                                        string RcvdQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst " +
                                                                                                                                                                                                         "Where isnull(AccId,0) = " + AccId.ToString() + " or isnull(BookId,0) = " + AccId.ToString() + " or isnull(AgentId,0) = " + AccId.ToString();
                                                                                                                                                                                        BaseClass.FillTable(RcvdTable, RcvdQry);

                                                                                                                                                                                        if (RcvdTable.Rows.Count == 0)
                                                                                                                                                                                        {
                                                                                                                                                                                            // FoldMst is the last table in the LOOMS chain and
                                                                                                                                                                                            // is matched on AccId alone. Only an empty result
                                                                                                                                                                                            // here lets the id be appended.
                                                                                                                                                                                            using (DataTable FoldTable = new DataTable())
                                                                                                                                                                                            {
                                                                                                                                                                                                string FoldQry = "Select * from " + GlobalVars.gCurDatabase + ".dbo.FoldMst " +
                                                                                                                                                                                                                 "Where isnull(AccId,0) = " + AccId.ToString();
                                                                                                                                                                                                BaseClass.FillTable(FoldTable, FoldQry);

                                                                                                                                                                                                if (FoldTable.Rows.Count == 0)
                                                                                                                                                                                                {
                                                                                                                                                                                                    // This is reached only after every table in the
                                                                                                                                                                                                    // LOOMS branch had no rows for this account.
                                                                                                                                                                                                    strAccId = strAccId + Convert.ToString(AccId).Tostring() + ",";
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            // For products other than "LOOMS", reaching this
                                                                                                            // point means the journal, order, challan, invoice,
                                                                                                            // return and slip checks all came back empty.
                                                                                                            strAccId = strAccId + Convert.ToString(AccId).Tostring() + ",";
                                                                                                        }

                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Both strings start empty. They are filled only after the scan has finished,
                    // so the list query always reflects the whole loop.
                    string strAccIdwithComma = "";
                    // strConditon becomes the whole WHERE clause appended to the list query. Its
                    // text starts with a space so that it does not run into the table name
                    // "AccMst".
                    string strConditon = "";
                    // An empty string here means no candidate passed every check, even though at
                    // least one candidate existed.
                    if (strAccId != "")
                    {
                        // Every id is appended with a trailing comma, so the last character is
                        // dropped before the list goes into the IN clause. For example,
                        // "12,15,40," becomes "12,15,40".
                        strAccIdwithComma = strAccId.Remove(strAccId.Length - 1);
                        // For strAccIdwithComma "12,15,40" this gives " where isnull(AccId,0) in
                        // (12,15,40)". isnull also lets a row whose AccId is null match the id 0
                        // if 0 is in the list.
                        strConditon = " where isnull(AccId,0) in (" + strAccIdwithComma + ")";
                    }
                    else
                    {
                        // With no unused account found, the list would otherwise end as "in ()",
                        // which is a SQL syntax error. "in (0)" keeps the query valid, so the
                        // selection dialog still opens and lists only a row whose AccId is 0 or
                        // null, if such a row exists.
                        strConditon = " where isnull(AccId,0) in (0)";                        
                    }

                    // The list query brings back AccId as its last column. The delete loop reads
                    // the selected rows' ids from that column, so the alias must stay "AccId".
                    string AccountMasterQry = " Select isnull(AccMst.AccName,'') AccName,isnull(AccMst.AccType,'') AccType, isnull(AccMst.AccCode,'') AccCode," + 
                                              "isnull(AccMst.Refferance,'') Refferance, isnull(AccMst.ContactPerson,'') ContactPerson, " +
                                              " isnull(AccMst.BlockNo,'') Address, isnull(AccMst.Street,'') Street, " +
                                              " isnull(AccMst.LandMark,'') LandMark, isnull(AccMst.Pan,'') PAN, isnull(AccMst.PhoneNo,'') PhoneNo, isnull(AccMst.MobNo, '') Mobile, "+
                                              " isnull(AccMst.GSTNo,'') GSTNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, " +
                                              " isnull(AccMst.CSTNo,'') CSTNo, isnull(AccMst.AccId,0) AccId From " + GlobalVars.gCurDatabase + ".dbo.AccMst" + strConditon ;

                    // The query is passed in as text, along with this form's name and "Acc". The
                    // rows the user picks come back through Result as DataRowView items.
                    frmSelectionList oselectionList = new frmSelectionList(AccountMasterQry, this.Name, "", "Acc");
                    // The dialog is modal, so Result is read only after the user closes it. The
                    // delete loop below therefore runs only once the selection is final.
                    oselectionList.ShowDialog();
                    // Result is null or empty when nothing is chosen. In that case nothing is
                    // deleted and no message is shown.
                    if (oselectionList.Result != null && oselectionList.Result.Count > 0)
                    {

                        // Each item in Result is cast to DataRowView by the foreach. Its "AccId"
                        // column comes from the isnull alias in the list query.
                        foreach (DataRowView item in oselectionList.Result)
                        {
                            // The id is read from the selected row, not from the list built above.
                            // Only accounts the user ticked are deleted, and each one is already
                            // limited to the unused ids by the list query's condition.
                            int lngAccId = item["AccId"].ToInt32();
                            // Each selected account is deleted by its own statement, so any number
                            // of rows with the same AccId are removed together. No transaction is
                            // shown around the loop. If one statement fails partway, accounts
                            // deleted before it stay deleted.
                            string DeleteAccountQry = "Delete from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccId,0) = " + lngAccId.ToString();
                            // Each statement goes through BaseClass.ExecuteSQL on its own, and the
                            // number of affected rows is not checked. The success message below
                            // does not depend on how many rows any statement removed.
                            BaseClass.ExecuteSQL(DeleteAccountQry);
                        }
                        // This shows once, after all the delete statements have run, not once per
                        // account.
                        MessageBox.Show("Unused Accounts Deleted Successfully.");
                    }
                }
                else
                {
                    // This is the only message for the case where AccountTable came back with no
                    // rows. Nothing else in the handler runs on this path.
                    MessageBox.Show("Unused Account not found.");
                }
            }
        }

        /// <summary>
        /// This handler receives a CancelEventArgs but leaves e untouched. It passes the sender on
        /// so that CallPrint and BaseClass.GetPrintFileName receive the object that raised the
        /// print request.
        /// </summary>
        private void frmAccount_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // All print work happens in CallPrint, so the handler only forwards the sender.
            CallPrint(sender);
        }

        // The code typed is kept on the record as shown (upper case, trimmed).
        private void txtAccCode_Validated(object sender, EventArgs e)
        {
            // The check skips the update when no record is current. The text is only trimmed here
            // before it is stored, with no other change to its case.
            if (bindingSource.Current != null)
            {
                ((Models.AccMst.AccMst)bindingSource.Current).AccCode = txtAccCode.Text.Trim();
            }
        }

        // The schedule chosen goes onto the record (0 when none).
        private void cboScheduleId_Validated(object sender, EventArgs e)
        {
            // SelectedValue is converted with the ToInt32 extension before it is stored in
            // ScheduleId. Like the code handler above, it does nothing when bindingSource has no
            // current record.
            if (bindingSource.Current != null)
            {
                ((Models.AccMst.AccMst)bindingSource.Current).ScheduleId = cboScheduleId.SelectedValue.ToInt32();
            }
        }

        // Prints the accounts from nFAccId to nTAccId (the one shown by default) through each print file set for the screen.
        private void CallPrint(object sender)
        {
            // nAccId is 0 when no record is current. It is passed as both the from and to values,
            // so the options dialog starts with a range of one account.
            int nAccId = bindingSource.Current == null ? 0 : ((Models.AccMst.AccMst)bindingSource.Current).AccId.ToInt32();
            // The options dialog runs once for each print file name returned for this form and
            // menu. Each file can have its own copy count and printer.
            foreach (string cFileName in BaseClass.GetPrintFileName(sender, this.Name, MenuName))
            {
                // The row holds per-file defaults such as DefCopy and DefPrinter. A null row
                // leaves the copy count at 1 and the printer name empty.
                DataRow dtRow = BaseClass.GetFormExcelRow(this.Name, MenuName, cFileName);
                // For example, DefCopy 3 gives 3 copies, while DefCopy 0, a negative value or no
                // row gives 1.
                int nDefCopy = dtRow != null && dtRow["DefCopy"].ToInt32() > 0 ? dtRow["DefCopy"].ToInt32() : 1;
                // The printer name is read only when DefCopy is above zero. With DefCopy 0, an
                // empty name is passed on even if DefPrinter holds a value.
                string cPrinterName = dtRow != null && dtRow["DefCopy"].ToInt32() > 0 ? dtRow["DefPrinter"].Tostring().Trim() : "";
                // nAccId is passed twice, as the from and to ids, along with two empty strings,
                // nDefCopy and 0.
                frmPrintOption PrintFrm = new frmPrintOption(sender, nAccId, nAccId, "", "", nDefCopy, 0);
                PrintFrm.ShowDialog();
                // A blank or "Cancel" Tag returns from the whole method. Any print files left in
                // the loop are skipped, not just the current one.
                if (PrintFrm.Tag.Tostring().Trim() == "" || PrintFrm.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }
                // The range comes from the dialog's nFInvNo and nTInvNo, so a user who widens it
                // gets every account in that range, not just the current one.
                DataTable printTable = GetPrintTable(PrintFrm.nFInvNo, PrintFrm.nTInvNo, PrintFrm.cInvChr, PrintFrm.cTaxType);
                // "Mail" sends the table to the email status form, keyed on "AccId". Every other
                // accepted Tag goes to the Excel print path.
                if (PrintFrm.Tag.Tostring().Trim() == "Mail")
                {
                    new frmeMailStatus(printTable, cFileName, "AccId").ShowDialog();
                }
                else
                {
                    // The preview flag is true only when Tag is exactly "Preview". The copy count
                    // is the dialog's nCopy, which may differ from the nDefCopy default shown
                    // earlier.
                    PrintExcelFile.OpenExcelPrint(printTable, cFileName, "AccId", PrintFrm.Tag.Tostring().Trim() == "Preview", PrintFrm.nCopy, false, "", cPrinterName, true, false, false, false, false, "", "");
                }
            }
        }

        // The accounts with AccId from nFAccId to nTAccId, with their group, city and state, and the company's name.
        private DataTable GetPrintTable(int nFAccId, int nTAccId, string cInvChr, string cTaxType = "")
        {
            // The table is created here and returned to the caller, which becomes responsible for
            // disposing it.
            DataTable dtPrint = new DataTable();
            // The print query reads AccMst from GlobalVars.gComDatabase, unlike the unused-account
            // routine, which reads GlobalVars.gCurDatabase. The left joins keep accounts with no
            // group, city or state, and isnull turns those names into empty strings. Rows are
            // sorted by account name, not by id.
            string cSql = "select @CompName CompanyName, AccMst.*, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(CityMst.CityName,'') CityName," +
                " isnull(StateMst.StateName,'') StateName from " + GlobalVars.gComDatabase + ".dbo.AccMst" +
                " left join " + GlobalVars.gComDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                " left join " + GlobalVars.gComDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                " left join " + GlobalVars.gComDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId" +
                " where AccMst.AccId between @FAccId and @TAccId order by AccMst.AccName";
            // The adapter is given a connection string, so Fill opens its own connection and
            // closes it again. The using block disposes the adapter when filling is done.
            using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cSql, BaseClass.GetConnectionString(GlobalVars.gComDatabase)))
            {
                // The company name is sent as a parameter and comes back as the CompanyName column
                // on every row. This lets the print file read it from the same table as the
                // account fields.
                da.SelectCommand.Parameters.AddWithValue("@CompName", GlobalVars.gcCompName.Tostring());
                // BETWEEN includes both ends. From 10 and to 12 returns accounts 10, 11 and 12,
                // and a from value above the to value returns no rows.
                da.SelectCommand.Parameters.AddWithValue("@FAccId", nFAccId);
                da.SelectCommand.Parameters.AddWithValue("@TAccId", nTAccId);
                // Fill adds the columns from the query result to the empty dtPrint and loads every
                // matching row.
                da.Fill(dtPrint);
            }
            return dtPrint;
        }

        /// <summary>
        /// Designer components are released only on an explicit dispose, not from a finalizer. The
        /// base form is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The null check skips disposal when the form has no components container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
