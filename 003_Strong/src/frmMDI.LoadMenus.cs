/*
 * Runs the main MDI window's start-up and its menu commands. Load puts the company, year and user
 * in the title and on the bottom strip, then records in MenuMst any menu item it lacks. For a
 * non-administrator, it then hides the items that UserDtl does not grant for the current company.
 * Last, it builds tool-strip buttons from ShortCutMst, and each button clicks a menu item found by
 * name. A one-second timer repeats ShowCompany, and most menu handlers open a child screen through
 * BaseClass.OpenChildForm. Change Year closes every open child before it switches company, then
 * refreshes the header.
 */
using Liabrary;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Strong
{
    public partial class frmMDI : Form
    {
        /// <summary>
        /// Shows the company and year, applies the user's rights to the menu and fills the three
        /// tool strips from the common database's ShortCutMst.
        /// </summary>
        private void frmMDI_Load(object sender, EventArgs e)
        {
            // The status line stands on the bottom strip, its foot on the strip's (ShowCompany), and keeps to the
            // window's bottom as the window grows (a window manager maximizes it after Load; a maximized window is
            // already grown). Anchored to the bottom, the AutoSize label grows upwards under Mono's layout.
            ShowCompany();
            lblBottomStip.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            // timer1 keeps the line's time current to the minute.
            timer1.Interval = 1000;
            timer1.Start();

            // MenuMst names each menu item under the item it drops from (the rights screen and the rights
            // look-ups go by these names); items it lacks are added.
            DataTable dtMenus = new DataTable();
            // dtMenus is read once, before the loop, and the inserts below are not added to it, so
            // the check sees only the rows that existed before this load.
            BaseClass.FillTable(dtMenus, "Select ParentName, ChildName from " + GlobalVars.gComDatabase + ".dbo.MenuMst");
            foreach (ToolStripMenuItem item in BaseClass.GetAllMenuStripItems.GetItems(menuStrip, false))
            {
                // Top-level items have no OwnerItem and so no parent name, and they are never
                // recorded. An item is inserted only when no row pairs its owner's Name with its
                // own Name. For example, an item mnuCity under an item named X is skipped once a
                // row (X, mnuCity) exists.
                if (item.OwnerItem == null || dtMenus.Select("ParentName = " + BaseClass.v2c(item.OwnerItem.Name, "C") + " And ChildName = " + BaseClass.v2c(item.Name, "C")).Length > 0)
                    continue;
                // @p0, @p1 and @p2 take the owner's Name, the item's Name and its current caption,
                // in that order. ChildCaption therefore holds the text the item had when the row
                // was first added.
                BaseClass.ExecuteSQLParam("Insert Into " + GlobalVars.gComDatabase + ".dbo.MenuMst (ParentName, ChildName, ChildCaption) Values (@p0, @p1, @p2)",
                    item.OwnerItem.Name, item.Name, item.Text);
            }

            // A user who is not an administrator sees only the menu entries that UserDtl gives
            // him for this company.
            if (!GlobalVars.IsAdminUser)
            {
                DataTable dtRights = new DataTable();
                // Only rights rows for this user and this company count, and a row whose Rights is
                // null or empty gives nothing. The join on MenuId turns the rights into item
                // names. The user and company ids are joined into the text as numbers.
                BaseClass.FillTable(dtRights, "Select MenuMst.ChildName from " + GlobalVars.gComDatabase + ".dbo.UserDtl Inner Join " + GlobalVars.gComDatabase +
                    ".dbo.MenuMst On MenuMst.MenuId = UserDtl.MenuId Where UserDtl.UserId = " + GlobalVars.gnUserID + " And UserDtl.CompId = " + GlobalVars.gnCompId +
                    " And isnull(UserDtl.Rights,'') <> ''");
                // When the user has no qualifying rows at all, this block is skipped and every
                // item keeps its designer visibility.
                if (dtRights.Rows.Count > 0)
                {
                    foreach (ToolStripMenuItem item in BaseClass.GetAllMenuStripItems.GetItems(menuStrip, true))
                    {
                        // The match is on the item's Name, not its caption. Any item the walk
                        // returns whose Name is missing from the rights is hidden, and a matching
                        // one is shown even if the designer had hidden it.
                        item.Visible = dtRights.Select("ChildName = " + BaseClass.v2c(item.Name, "C")).Length > 0;
                    }
                }
            }

            DataTable dtShortCut = new DataTable();
            // The ShortCutId order is the order in which buttons are added, so it sets their
            // left-to-right order within each strip.
            BaseClass.FillTable(dtShortCut, "Select * from " + GlobalVars.gComDatabase + ".dbo.ShortCutMst Order By ShortCutId");
            foreach (DataRow row in dtShortCut.Rows)
            {
                // Find with true searches the nested drop-down items as well, by Name. A row
                // naming an item the menu lacks adds no button.
                ToolStripItem[] found = menuStrip.Items.Find(row["MenuName"].Tostring(), true);
                if (found.Length == 0) continue;
                ToolStripItem menuItem = found[0];
                // An empty MenuText falls back to the menu item's caption at load time.
                ToolStripButton button = new ToolStripButton(row["MenuText"].Tostring() == "" ? menuItem.Text : row["MenuText"].Tostring());
                button.ToolTipText = row["ShortCutString"].Tostring();
                // Only a byte[] value sets an image. Otherwise the button keeps its default
                // display and layout, and ImgOnly and WrapText are ignored.
                if (row["MenuImg"] is byte[])
                {
                    // The MemoryStream is left open because an Image made by Image.FromStream
                    // needs its stream for as long as the image lives.
                    button.Image = Image.FromStream(new MemoryStream((byte[])row["MenuImg"]));
                    button.DisplayStyle = row["ImgOnly"].ToBool() ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
                    button.TextImageRelation = row["WrapText"].ToBool() ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
                }
                // menuItem is declared inside the loop, so each delegate keeps its own item. A
                // button runs the same Click handler as its menu entry, so it opens the same
                // screen with the same mode.
                button.Click += delegate { menuItem.PerformClick(); };
                // Trim and ToUpper make " left " match LEFT. Any value other than BOTTOM or LEFT,
                // including an empty one, puts the button on ToolStripShortCut.
                string cToolBar = row["AddInToolBar"].Tostring().Trim().ToUpper();
                (cToolBar == "BOTTOM" ? toolStripBottom : cToolBar == "LEFT" ? toolStrip1 : ToolStripShortCut).Items.Add(button);
            }
        }

        /// <summary>The company, year and user in the title and on the bottom strip.</summary>
        private void ShowCompany()
        {
            // The title shows both ends of the financial year as dd/MM/yyyy, while the status line
            // below shows only the two years.
            Text = GlobalVars.gcCompName + "  [" + GlobalVars.FyStartDate.ToString("dd/MM/yyyy") + " - " + GlobalVars.FyEndDate.ToString("dd/MM/yyyy") + "]";
            // The time has no seconds, so with a one-second timer a new minute shows within about
            // a second.
            lblBottomStip.Text = GlobalVars.gcCompName + "   Year : " + GlobalVars.FyStartDate.Year + "-" + GlobalVars.FyEndDate.Year +
                "   User : " + GlobalVars.gCurrUserName + "   " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            // Set again with the line each second: after the window was resized, Mono's anchor once left it a pixel above the strip.
            lblBottomStip.Top = toolStripBottom.Bottom - lblBottomStip.Height;
        }

        /// <summary>
        /// This runs every second once Load has started timer1. Because ShowCompany rebuilds
        /// everything from GlobalVars, a company change made elsewhere also reaches the title and
        /// status line on the next tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ShowCompany();
        }

        // Submenu headers: their items do the work.
        private void MstAccount_Click(object sender, EventArgs e)
        {
        }
        private void MstSchedule_Click(object sender, EventArgs e)
        {
        }
        private void MnuTransaction_Click(object sender, EventArgs e)
        {
        }

        private void accountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each handler passes the screen's namespace-qualified type name as a string, then an
            // optional mode, an optional argument array and a menu name. In most handlers that
            // name is the Name of the item itself.
            BaseClass.OpenChildForm(this, "Liabrary.frmAccount", null, null, "accountToolStripMenuItem");
        }
        private void accountGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmAcGrpMst", null, null, "accountGroupToolStripMenuItem");
        }
        private void scheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmScheduleMst", null, null, "scheduleToolStripMenuItem");
        }
        private void mnuAccOpening_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmAccOpening", null, null, "mnuAccOpening");
        }
        private void mnuDelParty_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmDelPartyMst", null, null, "mnuDelParty");
        }
        private void mnuProfit_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmProfitAllocation", null, null, "mnuProfit");
        }
        private void mnuAddLessSetup_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmAddLessMst", null, null, "mnuAddLessSetup");
        }
        private void mnuTdsType_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmTdsTypeMst", null, null, "mnuTdsType");
        }
        private void itemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmItemMstGeneral", null, null, "itemToolStripMenuItem");
        }
        private void itemGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmItemGrpMst", null, null, "itemGroupToolStripMenuItem");
        }
        private void itemSubGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmItemSubGrpMst", null, null, "itemSubGroupToolStripMenuItem");
        }
        private void unitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmUnitMst", null, null, "unitToolStripMenuItem");
        }
        private void mnuScreen_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmScreen", null, null, "mnuScreen");
        }
        private void mnuGrade_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmGradeMst", null, null, "mnuGrade");
        }
        private void mnuLot_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmLotMst", null, null, "mnuLot");
        }
        private void mnuAgent_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmAgentMst", null, null, "mnuAgent");
        }
        private void mnuTransport_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmTransport", null, null, "mstTransport");
        }
        private void mnuArea_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmAreaMst", null, null, "mnuArea");
        }
        private void mnuCity_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmCityMst", null, null, "mnuCity");
        }
        private void mnuState_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmStateMst", null, null, "mnuState");
        }
        private void mnuCountry_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmCountryMst", null, null, "mnuCountry");
        }

        // frmBankEntry branches on these four modes.
        private void mnuCashPayment_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmBankEntry", "CVP", null, "mnuCashPayment");
        }
        private void mnuCashReceive_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmBankEntry", "CVR", null, "mnuCashReceive");
        }
        private void mnuBankPayment_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmBankEntry", "BVP", null, "mnuBankPayment");
        }
        private void mnuBankReceive_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmBankEntry", "BVR", null, "mnuBankReceive");
        }
        private void mnuJournalEntry_Click(object sender, EventArgs e)
        {
            // Journal entries use their own screen with mode JRNL rather than one of
            // frmBankEntry's four modes.
            BaseClass.OpenChildForm(this, "Liabrary.frmJvEntry", "JRNL", null, "mnuJournalEntry");
        }
        private void mnuReconcile_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmReConcile", null, null, "mnuReconcile");
        }

        private void mnuPurcOpnStk_Click(object sender, EventArgs e)
        {
            // Opening stock and purchase invoice open the same frmPurcMst with the same "PURC"
            // argument; only the mode differs, OPEN against PURC.
            object[] obj = new object[] { "PURC" };
            BaseClass.OpenChildForm(this, "Transaction.frmPurcMst", "OPEN", obj, "mnuPurcOpnStk");
        }
        private void mnuPurcOpening_Click(object sender, EventArgs e)
        {
            // frmGenPurcMst serves both the general purchase opening (GOPN) and the general
            // purchase (GPUR, below), and no argument array is passed.
            BaseClass.OpenChildForm(this, "Transaction.frmGenPurcMst", "GOPN", null, "mnuPurcOpening");
        }
        private void mnuPurchaseChallan_Click(object sender, EventArgs e)
        {
            object[] obj = new object[] { "PCHL" };
            BaseClass.OpenChildForm(this, "Transaction.frmPurcChlnMst", "PCHL", obj, "mnuPurchaseChallan");
        }
        private void mnuPurchaseInvoice_Click(object sender, EventArgs e)
        {
            object[] obj = new object[] { "PURC" };
            BaseClass.OpenChildForm(this, "Transaction.frmPurcMst", "PURC", obj, "mnuPurchaseInvoice");
        }
        private void mnuPurcReturn_Click(object sender, EventArgs e)
        {
            object[] obj = new object[] { "PRTN" };
            BaseClass.OpenChildForm(this, "Transaction.frmPurcRtnMst", "PRTN", obj, "mnuPurcReturn");
        }
        private void mnuGenPurchase_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmGenPurcMst", "GPUR", null, "mnuGenPurchase");
        }
        private void mnuGenPurcRtn_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmGenPurcRtnMst", "GPRT", null, "mnuGenPurcRtn");
        }
        private void mnuSaleOrder_Click(object sender, EventArgs e)
        {
            // No argument array goes with the sale order, sale opening, sale challan or general
            // sale screens; only the mode is passed.
            BaseClass.OpenChildForm(this, "Transaction.frmSaleOrdMst", "SORD", null, "mnuSaleOrder");
        }
        private void mnuSaleOpening_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmSaleBillOpening", "OPEN", null, "mnuSaleOpening");
        }
        private void mnuSaleChallan_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmSaleChlnMst", "SCHL", null, "mnuSaleChallan");
        }
        private void mnuSaleInvoice_Click(object sender, EventArgs e)
        {
            object[] obj = new object[] { "SALE" };
            BaseClass.OpenChildForm(this, "Transaction.frmSaleMst", "SALE", obj, "mnuSaleInvoice");
        }
        private void mnuGenSaleReturn_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmGenSaleRtnMst", "GSRT", null, "mnuGenSaleReturn");
        }
        private void mnuSaleReturn_Click(object sender, EventArgs e)
        {
            object[] obj = new object[] { "SRTN" };
            BaseClass.OpenChildForm(this, "Transaction.frmSaleRtnMst", "SRTN", obj, "mnuSaleReturn");
        }
        private void mnuGenSaleMst_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Transaction.frmGenSaleMst", "GSAL", null, "mnuGenSaleMst");
        }
        private void mnuDebitNote_Click(object sender, EventArgs e)
        {
            object[] obj = new object[] { "PRTN" };
            // The debit note reuses the purchase return screen and its "PRTN" argument, changing
            // only the mode to DRNT.
            BaseClass.OpenChildForm(this, "Transaction.frmPurcRtnMst", "DRNT", obj, "mnuDebitNote");
        }
        private void mnuCreditNote_Click(object sender, EventArgs e)
        {
            object[] obj = new object[] { "SRTN" };
            // The credit note reuses the sale return screen and its "SRTN" argument, changing only
            // the mode to CRNT.
            BaseClass.OpenChildForm(this, "Transaction.frmSaleRtnMst", "CRNT", obj, "mnuCreditNote");
        }

        /// <summary>
        /// Account reports come from the Liabrary namespace, while the purchase and sale registers
        /// below come from Reports.
        /// </summary>
        private void RepGridLedger_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepGridLedger", null, null, "RepGridLedger");
        }
        private void mnuAnnexure_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepAnnexure", null, null, "mnuAnnexure");
        }
        private void RepTrialBalMenu_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepTrialBalance", null, null, "RepTrialBalMenu");
        }
        private void RepAlphaBalSheet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepBalanceSheet", null, null, "RepAlphaBalSheet");
        }
        private void RepSchBalSheet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepSchBalSheet", null, null, "RepSchBalSheet");
        }
        private void RepStdBalSheet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepStdBalSheet", null, null, "RepStdBalSheet");
        }
        private void RepTradingAc_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.RepTradingAc", null, null, "RepTradingAc");
        }
        private void RepPurcChlnReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcChln", null, null, "RepPurcChlnReg");
        }
        private void RepPurcChlnDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcChlnDet", null, null, "RepPurcChlnDet");
        }
        private void RepPurcInvReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcBill", null, null, "RepPurcInvReg");
        }
        private void RepPurcInvDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepPurcBillDet", null, null, "RepPurcInvDet");
        }
        private void RepSaleChlnReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleChln", null, null, "RepSaleChlnReg");
        }
        private void RepSaleChlnDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleChlnDet", null, null, "RepSaleChlnDet");
        }
        private void RepSaleInvReg_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleBill", null, null, "RepSaleInvReg");
        }
        private void RepSaleInvDet_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Reports.RepSaleBillDet", null, null, "RepSaleInvDet");
        }

        private void mnuCompany_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmCompMst", null, null, "mnuCompany");
        }

        /// <summary>Picks another year of the company list and makes it current; the open screens close first.</summary>
        private void mnuChangeYear_Click(object sender, EventArgs e)
        {
            // Convert style 103 gives dd/mm/yyyy text for the list. Sorting by name and then start
            // date keeps each company's years together in date order.
            string sql = "Select CompMst.CompId, CompMst.CompName, convert(varchar(10),CompMst.FromDate,103) FromDate, convert(varchar(10),CompMst.ToDate,103) ToDate from " +
                GlobalVars.gComDatabase + ".dbo.CompMst Order By CompMst.CompName, CompMst.FromDate";
            frmSelectionList frm = new frmSelectionList(sql, Name, "YEAR", Name);
            frm.ShowDialog();
            // A closed or empty selection returns here, leaving the current company and every open
            // screen as they were.
            if (frm.Result == null || frm.Result.Count == 0) return;
            // The open screens are closed first, so none of them remains open over the company and
            // year chosen next.
            foreach (Form child in MdiChildren)
            {
                child.Close();
            }
            // Only the first selected row is used, and its CompId is passed as an integer.
            BaseClass.SetCompany(frm.Result[0]["CompId"].ToInt32());
            // Called at once so the title changes now, rather than on the next timer tick.
            ShowCompany();
        }

        private void TlsUpdate_Click(object sender, EventArgs e)
        {
            // The wait cursor stays while UpdateTables runs on the UI thread, and the message
            // appears only after it returns.
            Cursor = Cursors.WaitCursor;
            BaseClass.UpdateTables();
            Cursor = Cursors.Default;
            MessageBox.Show("Tables updated", "Update Tables");
        }
        private void TlsMaster_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmUserMst", null, null, "TlsMaster");
        }
        private void tlsRights_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmUserAuth", null, null, "tlsRights");
        }
        private void TlsUserGrp_Click(object sender, EventArgs e)
        {
            BaseClass.OpenChildForm(this, "Liabrary.frmUserGrpMst", null, null, "TlsUserGrp");
        }
        private void mnuBackupRestore_Click(object sender, EventArgs e)
        {
            // Backup and restore opens as a modal dialog rather than an MDI child, so no menu name
            // is passed and the main window waits until it closes.
            FrmDBBkupRstr frm = new FrmDBBkupRstr(false);
            frm.ShowDialog();
        }
        private void CloseMenu_Click(object sender, EventArgs e)
        {
            // Closing the main window ends the Application.Run loop that Main started.
            Close();
        }
    }
}
