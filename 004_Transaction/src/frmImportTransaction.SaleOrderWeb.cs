/*
 * Imports sale orders entered online into the current year's local SaleOrdMst table through one
 * button handler on the import form. After a connectivity check, a single query fetches every
 * online line row for the form's compemail and the current database, sorted so that all lines of
 * one order sit together. A hand-driven index k walks those rows, and an inner loop takes all the
 * lines of one UniqNumber at a time. For each order not yet present locally, the code maps names
 * to local ids, numbers the order from its book's highest existing number, and passes the
 * SaleOrdMst with its SaleOrdDet lines to SaleOrdmstService.Create. Any exception is shown in a
 * message box and then rethrown.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.IO;
using System.Dynamic;
using Transaction.Models.SaleOrdMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmImportTransaction : BaseForm
    {

        /// <summary>
        /// Pulls the online sale orders for this company email and the current year database and
        /// adds each order not yet imported as a new SORD order with its lines.
        /// </summary>
        private void btnSaleOrderFromWeb_Click(object sender, EventArgs e)
        {
            // The try covers the online fetch, every local lookup and each Create call, so a
            // failure at any step reaches the single catch at the end of the method.
            try
            {

                // The online rows cannot be read without a connection, so nothing is queried or
                // changed when the check fails.
                if (OnlineFunc.CheckForInternetConnection())
                {

                    // Entry and Code are both stamped on each created order and also used to
                    // filter the second duplicate check, so both places must change together.
                    var Entry = "SORD";
                    // Code is also compared with the literal 'OPEN' in the numbering query below,
                    // so a Code of 'OPEN' would take these orders out of that numbering.
                    var Code = "SORD";

                    // OrdNo is declared outside the row loop, so its value carries over from one
                    // order to the next and only the numbering step below assigns it.
                    var OrdNo = 0;

                        // dt holds every fetched online row for the whole run, and the using block
                        // releases it once the loop and the final message are done.
                        using (DataTable dt = new DataTable())
                    {

                        // The filter on compmst.CompYearDBName drops any online row whose CompId
                        // has no compmst match, even though the join is a left join.
                        var sql = @" Select " +
                              " saleordermst.SaleOrdId,saleordermst.EntryEmail,saleordermst.CompId, compmst.CompYearDBName, saleordermst.OrdNo, saleordermst.OrdDate,saleordermst.BooKId,saleordermst.AccId,saleordermst.AgentId,saleordermst.AccName,saleordermst.AgentName, saleordermst.Amt,saleordermst.AreaName,saleordermst.Areaid,saleordermst.BooKName, " +
                              " saleordermst.SGSTPER,saleordermst.SGSTAMT,saleordermst.CGSTPER,saleordermst.CGSTAMT,saleordermst.IGSTPER,saleordermst.IGSTAMT, " +
                              " saleordermst.CompanyName,saleordermst.Dis1per,saleordermst.Dis1amt,saleordermst.Dis2per,saleordermst.Dis2amt, " +
                              " saleordermst.Gamt,saleordermst.GstGamt,saleordermst.ItemGrpname,saleordermst.ItemId,saleordermst.ItemName, " +
                              " saleordermst.MstRate,saleordermst.Pac,saleordermst.Pcs,saleordermst.Qty, " +
                              " saleordermst.Mrp,saleordermst.Rate,saleordermst.Rateperunit,saleordermst.UniqNumber,saleordermst.isSYNC  " +
                              " from saleordermst  " +
                              " left join compmst on compmst.compid = saleordermst.compid " +
                              " where saleordermst.EntryEmail = " + BaseClass.v2c(compemail, "C") + " And compmst.CompYearDBName = " + BaseClass.v2c(GlobalVars.gCurDatabase, "C") + " group by " +
                              " saleordermst.SaleOrdId,saleordermst.EntryEmail,saleordermst.CompId, compmst.CompYearDBName, saleordermst.OrdNo, saleordermst.OrdDate,saleordermst.BooKId,saleordermst.AccId,saleordermst.AgentId,saleordermst.AccName,saleordermst.AgentName, saleordermst.Amt,saleordermst.AreaName,saleordermst.Areaid,saleordermst.BooKName, " +
                              " saleordermst.SGSTPER,saleordermst.SGSTAMT,saleordermst.CGSTPER,saleordermst.CGSTAMT,saleordermst.IGSTPER,saleordermst.IGSTAMT, " +
                              " saleordermst.CompanyName,saleordermst.Dis1per,saleordermst.Dis1amt,saleordermst.Dis2per,saleordermst.Dis2amt, " +
                              " saleordermst.Gamt,saleordermst.GstGamt,saleordermst.ItemGrpname,saleordermst.ItemId,saleordermst.ItemName, " +
                              " saleordermst.MstRate,saleordermst.Pac,saleordermst.Pcs,saleordermst.Qty, " +
                              " saleordermst.Mrp,saleordermst.Rate,saleordermst.Rateperunit,saleordermst.UniqNumber,saleordermst.isSYNC " +
                              " order by saleordermst.UniqNumber,saleordermst.SaleOrdId ";

                        // FillTablePHPSwift runs the query text built above and fills dt with the
                        // result, which supplies every order and line handled below.
                        FillTablePHPSwift(dt, sql);
                        // cnt is read once, and k is advanced by hand in two places: the skip
                        // branch moves it by one, and the line loop moves it past a whole order.
                        var cnt = dt.Rows.Count;
                        var k = 0;
                        // Each pass of this loop begins at the first row of an order that has not
                        // been handled yet, unless the previous pass skipped only a single row.
                        while (k < cnt)
                        {
                            // saleordid and CompEmail are read here but are not used again in this
                            // method.
                            var saleordid = dt.Rows[k]["SaleOrdId"].ToInt32();
                            var CompEmail = dt.Rows[k]["EntryEmail"].Tostring();
                            // UniqNumber ties the online lines of one order together and is stored
                            // as WebUniqNumber on the local order, which is what the later
                            // duplicate checks look for.
                            var UniqNumber = dt.Rows[k]["UniqNumber"].Tostring();
                            // Only the date part is kept, so any time of day entered online is
                            // dropped.
                            var OrdDate = dt.DefaultView[k]["OrdDate"].ToDateTime().Date;
                            // Names are trimmed and upper-cased before lookup, so matching does
                            // not depend on case or on surrounding spaces.
                            var BillingAccName = dt.DefaultView[k]["AccName"].Tostring().Trim().ToUpper();
                            // GetAccId is given the name, the column to match, the table to search
                            // and the id column to return; the billing account, the book and the
                            // agent are all looked up in AccMst.
                            int BillingAccId = GetAccId(BillingAccName, "AccName", "AccMst", "AccId");
                            // The book is matched in AccMst by AccName, the same way as accounts
                            // and agents, and its id drives the BookChr lookup, the numbering and
                            // the second duplicate check.
                            var BookName = dt.DefaultView[k]["BookName"].Tostring().Trim().ToUpper();
                            int BookId = 0;
                            // BookId is set to 0 first and then replaced by the lookup result, so
                            // the value used later always comes from GetAccId.
                            BookId = GetAccId(BookName, "AccName", "AccMst", "AccId");
                            var AgentName = dt.DefaultView[k]["AgentName"].Tostring().Trim().ToUpper();
                            // AgentId is only copied onto the order further down when it is
                            // greater than zero.
                            int AgentId = GetAccId(AgentName, "AccName", "AccMst", "AccId");
                            var AreaName = dt.DefaultView[k]["AreaName"].Tostring().Trim().ToUpper();
                            // The area is looked up in AreaMst by AreaName, but AreaId is not used
                            // again in this method.
                            int AreaId = GetAccId(AreaName, "AreaName", "AreaMst", "AreaId");
                            var ItemGrpName = dt.DefaultView[k]["ItemGrpname"].Tostring().Trim().ToUpper();
                            // The item group is looked up in ItemGrpMst by ItemGrpName, and
                            // ItemGrpId is likewise not used again here.
                            int ItemGrpId = GetAccId(ItemGrpName, "ItemGrpName", "ItemGrpMst", "ItemGrpId");

                            // BookChr is reset for every row, so a book with no AccMst row gets an
                            // empty OrdChr rather than the previous order's value.
                            String BookChr = "";
                            // dt1 is rebuilt for every outer pass, so each check reads the local
                            // table as it is after any orders created earlier in the same run.
                            using (DataTable dt1 = new DataTable())
                            {
                                // An order counts as already imported when its UniqNumber is
                                // stored as WebUniqNumber in the current year's SaleOrdMst,
                                // whatever its book or number.
                                var str = @" Select WebUniqNumber from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst " +
                                          " Where WebUniqNumber = " + BaseClass.v2c(UniqNumber, "C");
                                // The table name is built from GlobalVars.gCurDatabase as a
                                // three-part name, so the check reads the current year's database,
                                // the same one used to filter the online query.
                                BaseClass.FillTable(dt1, str);
                                // A match means the order already exists locally, so no second
                                // check, numbering or Create happens for this row.
                                if (dt1.Rows.Count > 0)
                                {
                                    // Only this one row is skipped. Each further row of an already
                                    // imported order repeats the lookup and is skipped the same
                                    // way.
                                    k = k + 1;
                                }
                                else
                                {

                                    // dt2 is filled only when the broad check found nothing, and
                                    // the new order is built only when this narrower check is also
                                    // empty.
                                    using (DataTable dt2 = new DataTable())
                                    {
                                        // The same UniqNumber is checked again, narrowed to this
                                        // Entry, Code and book, with only numbered orders
                                        // counting.
                                        var str1 = @"Select isnull(SaleOrdId,0) SaleOrdId " +
                                                   "From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst " +
                                                   "Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + "" +
                                                   " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + "" +
                                                   " And isnull(WebUniqNumber,'') = " + BaseClass.v2c(UniqNumber, "C") + "" +
                                                   " And isnull(BookId,0) = " + BookId + "" +
                                                   " And isnull(OrdNo,0) > 0";
                                        // BaseClass.FillTable runs the text against the local
                                        // database and fills dt2; each value is passed through
                                        // BaseClass.v2c with "C" before it is placed in the text.
                                        BaseClass.FillTable(dt2, str1);
                                        // An empty result means no numbered SORD order in this
                                        // book carries this UniqNumber, so a new order is built.
                                        if (dt2.Rows.Count == 0)
                                        {

                                            // dt3 reads the book's character code once per new
                                            // order, before the numbering query runs.
                                            using (DataTable dt3 = new DataTable())
                                            {
                                                // The book's BookChr becomes OrdChr on the new
                                                // order; an empty string is used when the book id
                                                // has no AccMst row.
                                                var str4 = " Select top 1 isnull(BookChr,0) BookChr " +
                                                           " from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + BookId + "";
                                                // isnull(BookChr,0) turns a null BookChr into the
                                                // character 0 for a character column, so a book row
                                                // with a null BookChr yields "0" rather than an
                                                // empty string.
                                                BaseClass.FillTable(dt3, str4);
                                                if (dt3.Rows.Count > 0)
                                                {
                                                    // The value is trimmed, so padding from a
                                                    // fixed-width column does not reach OrdChr.
                                                    BookChr = dt3.Rows[0]["BookChr"].Tostring().Trim();
                                                }
                                                else
                                                {
                                                    // BookChr was already set to empty at the top of the
                                                    // pass; this assignment restates that for the no-row
                                                    // case.
                                                    BookChr = "";
                                                }
                                            }

                                            // Numbering depends only on the book, so Entry and
                                            // Code other than 'OPEN' do not matter here, and each
                                            // order from this run raises the book's next number.
                                            using (DataTable dt1a = new DataTable())
                                            {
                                                // The next number is the highest OrdNo in this book,
                                                // leaving out rows whose Code is 'OPEN', plus one.
                                                // For example, a highest OrdNo of 41 gives 42, and
                                                // an empty book gives 1.
                                                var str2 = " Select top 1 isnull(OrdNo,0) OrdNo " +
                                                           " from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst Where isnull(BookId,0) = " + BookId + "" +
                                                           " And isnull(Code,'') <> 'OPEN' order by isnull(OrdNo,0) Desc";
                                                // Because each order is created before the next one
                                                // is numbered, two new orders in the same book
                                                // within one run get consecutive numbers, for
                                                // example 42 and then 43.
                                                BaseClass.FillTable(dt1a, str2);
                                                if (dt1a.Rows.Count > 0)
                                                {
                                                    // Only a positive highest number is used; rows whose
                                                    // OrdNo is null or zero count as 0 through isnull.
                                                    if (dt1a.Rows[0]["OrdNo"].ToInt32() > 0)
                                                    {
                                                        // The highest OrdNo is read again and then raised by
                                                        // one, for example 41 becomes 42.
                                                        OrdNo = dt1a.Rows[0]["OrdNo"].ToInt32() + 1;
                                                    }
                                                }
                                                else
                                                {
                                                    // No row at all means the book has no orders other
                                                    // than 'OPEN' ones, so numbering starts at 1.
                                                    OrdNo = 1;
                                                }
                                            }
                                            // The order number and the bill number are the same
                                            // value.
                                            var BillNo = OrdNo;
                                            // SaleOrdmst is a member of the form rather than a
                                            // local, so a fresh instance replaces it for each new
                                            // order before its lines are added.
                                            SaleOrdmst = new SaleOrdMst
                                            {
                                                Entry = Entry,
                                                Code = Code,
                                                OrdNo = BillNo,
                                                OrdChr = BookChr,
                                                OrdDt = OrdDate.ToDateTime().Year > 1911 ? OrdDate.ToDateTime() : (DateTime?)null,
                                                AccId = BillingAccId,
                                                WebUniqNumber = UniqNumber,
                                                BookId = BookId,
                                                
                                            };
                                            // A zero AgentId is not assigned, so the property
                                            // keeps its default rather than pointing at id 0.
                                            if (AgentId > 0)
                                            {
                                             // Only a positive AgentId is assigned, which matches
                                             // the AgentId > 0 check above.
                                             SaleOrdmst.AgentId = AgentId;
                                            }
                                            // Line numbers restart at 1 for each order and follow
                                            // the order in which the online rows arrive.
                                            var srno = 1;
                                            // These running totals are summed over the order's
                                            // lines, but none of them is copied onto the order or
                                            // its lines in this method.
                                            double pcstot = 0;
                                            double qtytot = 0;
                                            double packtot = 0;
                                            double rateprevamt = 0;
                                            double mrptot = 0;
                                            int sgstpertot = 0;
                                            int cgstpertot = 0;
                                            int igstpertot = 0;
                                            double sgstamttot = 0;
                                            double cgstamttot = 0;
                                            double igstamttot = 0;
                                            int discpertot = 0;
                                            int discperresulttot = 0;
                                            double discamttot = 0;
                                            double discamtresulttot = 0;
                                            double MstRatetot = 0;
                                            double amttot=0;
                                            double gamttot=0;
                                            double gstgamttot=0;
                                                  
                                            // Gathers every following row with the same UniqNumber
                                            // into this one order and moves k past them, so the
                                            // outer loop resumes at the next order. The query
                                            // orders by UniqNumber, so the rows of one order sit
                                            // next to each other.
                                            while (k < cnt && UniqNumber == dt.DefaultView[k]["UniqNumber"].Tostring().Trim())
                                            {
                                                // Each line's item is matched in ItemMst by its
                                                // trimmed, upper-cased ItemName, in the same way as
                                                // the header names.
                                                string itemName = dt.DefaultView[k]["ItemName"].Tostring().Trim().ToUpper();
                                                int ItemId = GetAccId(itemName, "ItemName", "ItemMst", "ItemId");
                                                // Pcs is read and totalled, but the line's Pcs
                                                // property is set from qty further down, not from
                                                // this value.
                                                var pcs = dt.DefaultView[k]["Pcs"].ToDouble();
                                                pcstot = pcstot + pcs;

                                                // The online Pac value is read into price and summed
                                                // into packtot, but it is not set on the line.
                                                var price = dt.DefaultView[k]["Pac"].Tostring().ToDouble();
                                                packtot = packtot + price;

                                                var rate = dt.DefaultView[k]["Rate"].Tostring().ToDouble();
                                                rateprevamt = rateprevamt + rate;

                                                var mrp = dt.DefaultView[k]["Mrp"].Tostring().ToDouble();
                                                mrptot = mrptot + mrp;

                                                var Amount = dt.DefaultView[k]["Amt"].Tostring().ToDouble();
                                                amttot = amttot + Amount;

                                                var GAmt = dt.DefaultView[k]["GAmt"].Tostring().ToDouble();
                                                gamttot = gamttot + GAmt;

                                                var GstGAmt = dt.DefaultView[k]["GstGAmt"].Tostring().ToDouble();
                                                gstgamttot = gstgamttot + GstGAmt;

                                                var qty = dt.DefaultView[k]["qty"].Tostring().ToDouble();
                                                qtytot = qtytot + qty;
                                                // RateperUnit is read but not used; the tax and
                                                // discount percentages in the next lines are read
                                                // with ToInt32, so the line holds them as int
                                                // values.
                                                var RateperUnit = dt.DefaultView[k]["Rateperunit"].Tostring().ToInt32();
                                                var sgstper = dt.DefaultView[k]["SGSTPer"].Tostring().ToInt32();
                                                sgstpertot = sgstpertot + sgstper;
                                                var sgstamt = dt.DefaultView[k]["SGSTAMT"].Tostring().ToDouble();
                                                sgstamttot = sgstamttot + sgstamt;
                                                var cgstper = dt.DefaultView[k]["CGSTPER"].Tostring().ToInt32();
                                                cgstpertot = cgstpertot + cgstper;
                                                var cgstamt = dt.DefaultView[k]["CGSTAMT"].Tostring().ToDouble();
                                                cgstamttot = cgstamttot + cgstamt;
                                                var igstper = dt.DefaultView[k]["IGSTPER"].Tostring().ToInt32();
                                                igstpertot = igstpertot + igstper;
                                                var igstamt = dt.DefaultView[k]["IGSTAMT"].Tostring().ToDouble();
                                                igstamttot = igstamttot + igstamt;
                                                // Dis1 goes to DiscPer and DiscAmt, while Dis2 goes
                                                // to Disc1Per and Disc1Amt, so the local numbering
                                                // of the discount fields is one lower than the
                                                // online numbering.
                                                var avgdiscper = dt.DefaultView[k]["Dis1per"].Tostring().ToInt32();
                                                discpertot = discpertot + avgdiscper;
                                                var avgdiscamt = dt.DefaultView[k]["Dis1amt"].Tostring().ToDouble();
                                                discamttot = discamttot + avgdiscamt;
                                                var discper = dt.DefaultView[k]["Dis2per"].Tostring().ToInt32();
                                                discperresulttot = discperresulttot + discper;
                                                var discamt = dt.DefaultView[k]["Dis2amt"].Tostring().ToDouble();
                                                discamtresulttot = discamtresulttot + discamt;
                                                var MstRate = dt.DefaultView[k]["MstRate"].Tostring().ToDouble();
                                                MstRatetot = MstRatetot + MstRate;




                                                // SaleOrddet is also a form member, replaced for
                                                // each online row so that every Add below attaches a
                                                // separate line object.
                                                SaleOrddet = new SaleOrdDet();
                                                // The same rule applies to the item: an id of zero
                                                // is left unset.
                                                if (ItemId > 0)
                                                {
                                                    // Leaving ItemId unset keeps the property's default,
                                                    // so a line whose item name has no ItemMst match is
                                                    // still added to the order.
                                                    SaleOrddet.ItemId = ItemId;
                                                }

                                                // SrNo gives the line's position within this order:
                                                // 1 for the first row of a UniqNumber, 2 for the
                                                // next, and so on.
                                                SaleOrddet.SrNo = srno;
                                                // Pcs is set to qty converted to an int, so Pcs and
                                                // Qty both come from the online Qty value.
                                                SaleOrddet.Pcs = qty.ToInt32();
                                                SaleOrddet.Qty = qty;
                                                SaleOrddet.Rate = rate;
                                                SaleOrddet.Mrp = mrp;
                                                SaleOrddet.MstRate = MstRate;
                                                // Amount, GAmt and GstGAmt are copied from the
                                                // online row as they arrive; none of them is worked
                                                // out again from rate, quantity or tax here.
                                                SaleOrddet.Amount = Amount;
                                                SaleOrddet.DiscPer = avgdiscper;
                                                SaleOrddet.DiscAmt = avgdiscamt;
                                                SaleOrddet.Disc1Per = discper;
                                                SaleOrddet.Disc1Amt = discamt;
                                                SaleOrddet.SGstPer = sgstper;
                                                SaleOrddet.SGstAmt = sgstamt;
                                                SaleOrddet.CGstPer = cgstper;
                                                SaleOrddet.CGstAmt = cgstamt;
                                                SaleOrddet.IGstPer = igstper;
                                                SaleOrddet.IGstAmt = igstamt;
                                                SaleOrddet.GAmt = GAmt;
                                                SaleOrddet.GstGAmt = GstGAmt;
                                                // Lines are only held on SaleOrdmst in memory here,
                                                // and nothing is written for them until Create is
                                                // called after the loop.
                                                SaleOrdmst.SaleOrdDet.Add(SaleOrddet);

                                                // Moving k here is what ends the inner loop at the
                                                // next UniqNumber, and it leaves the outer loop
                                                // positioned on that order's first row.
                                                k = k + 1;
                                                srno = srno + 1;
                                            }


                                            // Each order is created once, after all of its lines
                                            // are attached. Orders saved before a later failure
                                            // are not undone by this method.
                                            SaleOrdmstService.Create(SaleOrdmst);

                                        }
                                    }
                                }
                            }
                        }
                        // This message appears once the loop ends, including when every row was
                        // skipped or none were returned.
                        System.Windows.Forms.MessageBox.Show("Import Sale Order Successfully", "Demo Software");
                    }
                }
                else
                {
                    // Without a connection nothing is fetched or created, and only this message is
                    // shown, with no exception raised.
                    MessageBox.Show("Please Check your Internet Connection.", "Alert Message!");
                }

            }
            catch (Exception ex)
            {
                // The message is shown first and then the exception is rethrown, so the caller
                // still receives it.
                MessageBox.Show(ex.Message, "Alert Message!");
                throw;
            }
           }

        }
    }
