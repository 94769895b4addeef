/*
 * Builds a sale challan detail report: on load it fills the filter combos from lookup queries and
 * sets the date range to the financial year, and on Show it turns the user's selections into a SQL
 * where clause. That clause feeds one grouped query over challan detail rows joined to their
 * header, party, item, vehicle, driver and linked purchase and sale rows. The result table is
 * given total rows, title rows and grid layout through members inherited from RepOptions, then
 * bound to the grid. FDate, TDate and the id strings are fields shared by both steps, and
 * btnShow_Click overwrites them on every run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    public partial class RepSaleChlnDet : RepOptions
    {
        /// <summary>
        /// Report period; set from the financial year on load and re-read from the text boxes on
        /// each Show, so the title and the SQL date range always match what was typed last.
        /// </summary>
        private DateTime FDate, TDate;
        /// <summary>
        /// Selected ids per filter, refreshed on each Show; an empty string means that filter adds
        /// no condition.
        /// </summary>
        string AccIds = "", AcGrpIds = "", AgentIds = "", ItemIds = "", ItemGrpIds = "", BookIds = "", CityIds = "", AreaIds = "", CategoryIds = "", CostProIds = "";
        public RepSaleChlnDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler wired in the designer; RepOptionsLoad runs second, so the defaults it
        /// assigns are the last values written to the controls during load.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            // With All checked neither the closed nor the pending condition is added, so all
            // challan rows are shown by default.
            rboAll.Checked = true;

            DataTable DTab = new DataTable();
            // Sales books are the AccMst rows whose AccType is 'SALES BOOK'; every lookup query
            // here starts with a constant 0 column named ColChk, then the display name, then the
            // id.
            string strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId " +
                            "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " where isnull(AccMst.AccType,'') = 'SALES BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DTab, strsql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = DTab;
            // Index -1 leaves the combo with nothing selected, so the book filter starts empty.
            cboBookId.SelectedIndex = -1;

            DataTable TabAcc = new DataTable();
            // Address joins block, landmark, street, area and city with single spaces; isnull
            // turns each missing part into an empty string, so a party with no landmark gets a
            // double space instead of a null address.
            strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,"+
                     "isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                     " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(TabAcc, strsql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = TabAcc;
            cboAccId.SelectedIndex = -1;
            DataTable TabAcGrp = new DataTable();

            strsql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
                          "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(TabAcGrp, strsql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = TabAcGrp;
            cboAcGrpId.SelectedIndex = -1;

            DataTable DTagent = new DataTable();
            // Agents are AccMst rows with AccType 'Agent', and their AccId is matched against
            // SaleChlnMst.AgentId on Show.
            strsql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId " +
                     "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(DTagent, strsql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = DTagent;
            cboAgentId.SelectedIndex = -1;

            DataTable DTitem = new DataTable();

            strsql = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId " +
                     " from " + GlobalVars.gCurDatabase + ".dbo.ItemMst order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(DTitem, strsql);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = DTitem;
            cboItemId.SelectedIndex = -1;

            DataTable TabItemGrp = new DataTable();

            strsql = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId " +
                        "from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                        " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(TabItemGrp, strsql);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = TabItemGrp;
            cboItemGrpId.SelectedIndex = -1;

            DataTable tabCity = new DataTable();
            strsql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId " +
                        "from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                        " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(tabCity, strsql);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = tabCity;
            cboCityId.SelectedIndex = -1;

            DataTable tabArea = new DataTable();
            strsql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId " +
                     "from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                     " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(tabArea, strsql);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = tabArea;
            cboAreaId.SelectedIndex = -1;

            DataTable tabCategory = new DataTable();
            strsql = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId " +
                     "from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                     " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(tabCategory, strsql);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = tabCategory;
            cboCategoryId.SelectedIndex = -1;

            DataTable tabProject = new DataTable();
            strsql = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName," +
                     "isnull(CostProMst.CostProId,0) CostProId " +
                     "from " + GlobalVars.gCurDatabase + ".dbo.CostProMst " +
                     "order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(tabProject, strsql);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = tabProject;
            cboCostProId.SelectedIndex = -1;

            // Dates go through the text boxes and are then parsed back, so FDate and TDate hold
            // exactly what the boxes show; this overrides the designer setting on txtTDate.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Reads every filter, builds the where clause, runs the grouped query and binds the result
        /// to the grid.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {

            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // Filter collects every condition for the main query; starting with 1 = 1 lets each
            // condition be appended with And without checking whether it is the first.
            string Filter = " where 1 = 1";
            // Filter1 receives only the date range and is passed to GetAdLsFlds, so the extra
            // fields found do not depend on party, item or other filters.
            string Filter1 = " where 1 = 1";
            // Each id string is placed inside In (...), so it must be a comma separated list of
            // ids; an empty string skips the condition instead of producing In () which SQL Server
            // rejects.
            if(AccIds != "")
                Filter = Filter + " And AccMst.AccId In (" + AccIds + ")";
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
                Filter = Filter + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            AgentIds = GetIds(cboAgentId);
            // The agent filter uses SaleChlnMst.AgentId, whereas the account, city, area and
            // category filters apply to the party row in AccMst.
            if(AgentIds != "")
                Filter = Filter + " And SaleChlnMst.AgentId In (" + AgentIds + ")";
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
                Filter = Filter + " And ItemMst.ItemId in (" + ItemIds + ")";
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
                Filter = Filter + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
                Filter = Filter + " And SaleChlnMst.BookId In (" + BookIds + ")";
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
                Filter = Filter + " And AccMst.CityId In (" + CityIds + ")";
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
                Filter = Filter + " And AccMst.AreaId In (" + AreaIds + ")";
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
                Filter = Filter + " And AccMst.CategoryId In (" + CategoryIds + ")";
            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
                Filter = Filter + " And SaleChlnMst.CostProId In (" + CostProIds + ")";
            // The range is used only when both years are after 1911; if either date has year 1 or
            // any year up to 1911, no date condition is added and challans of every date are
            // listed.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // convert(date, ...) drops the time part of ChlDt, so a challan at 17:30 on the
                // end date still falls between the two dates.
                Filter = Filter + " And convert(date,SaleChlnMst.ChlDt,106) between " +
                    BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                Filter1 = Filter1 + " And convert(date,SaleChlnMst.ChlDt,106) between " +
                    BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            // Closed rows are those with a matching SaleDet row, i.e. SaleDet.SaleChlnDetId is
            // non-zero after the left join; pending rows are those where the join found none and
            // isnull turns the null into 0.
            if (rboClose.Checked)
            {
                Filter = Filter + " And isnull(SaleDet.SaleChlnDetId,0) > 0";
            }
            if (rboPending.Checked)
            {
                Filter = Filter + " And isnull(SaleDet.SaleChlnDetId,0) = 0";
            }
            // Each returned array holds a SaleChlnMst column name in Arr[0] and a caption in
            // Arr[1]; one extra output column is made per entry.
            List<string[]> DefFlds = BaseClass.GetAdLsFlds("SaleChlnMst", Filter1);
            string DefSel = "";
            string DefGrp = "";
            foreach (string[] Arr in DefFlds)
            {
                // Example: Arr = {"Freight", "Freight Charges"} gives " Round(
                // isnull(SaleChlnMst.Freight,0),0) as [Freight Charges],"; the trailing comma is
                // safe because LrNo always follows DefSel in the select list.
                DefSel = DefSel + " Round( isnull(SaleChlnMst." + Arr[0] + ",0),0) as [" + Arr[1].Tostring().Trim() + "],";
                // The same unrounded expression goes into the group by, which is needed because
                // the column is not aggregated; Round over a grouped expression is accepted by SQL
                // Server.
                DefGrp = DefGrp + "isnull(SaleChlnMst." + Arr[0] + ",0),";
            }
            // Starts from SaleChlnDet and left joins everything else, so a detail row appears even
            // when its header, party, item or lookup row is missing, with isnull giving '' or 0.
            // Rows are grouped on every non-aggregated column: Pcs, Qty, Weight and Amount are
            // summed while Cut and Rate are averaged, with Rate rounded to 2 places. Any column
            // added to the select must also be added to the group by or the query fails. Filter is
            // spliced between the last join and group by.
            string strsql = "Select isnull(SaleChlnMst.ChlNo,0) ChlNo,isnull(PurcChlnMst.ChlNo,0) PurcChlNo, isnull(SaleChlnMst.OrdNo,0) OrdNo,SaleChlnMst.ChlDt ChlDate,"+
                            "isnull(SaleChlnMst.TaxType,'') TaxType,isnull(AccMst.AccName,'') AccName, isnull(SaleChlnMst.eBillNo,'') eBillNo,SaleChlnMst.eBillDt, convert(varchar(10),SaleChlnMst.PayDt,3) PayDt," +
                            "isnull(AcGrpMst.AcGrpName,'') AcGrpName,  isnull(CostProMst.CostProName,'') ProjectName,isnull(AgentMst.AccName,'') AgentName,"+
                            " isnull(ItemMst.ItemName,'') ItemName, isnull(DAccMst.AccName,'') DAccName," +
                            "isnull(DAccMst.NewGstNo,'') DNewGstNo,isnull(DStateMst.StateName,'') DStateName, isnull(CityMst.CityName,'') City, isnull(AreaMst.AreaName,'') AreaName," +
                            "isnull(CategoryMst.CategoryName,'') CategoryName, isnull(VehicleMst.VehicleNumber,'') VehicleNumber," +
                            "isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, isnull(VehicleMst.RTO,'') VehicleRTO," +
                            "isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, isnull(VehicleMst.ChasisNo,'') VehicleChasisNo," +
                            "isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, isnull(DriverMst.MobNo,'') DriverMobNo,"+
                            "isnull(HasteMst.HasteName,'') HasteName, isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.PcsPerBox,'') PcsPerBox,"+
                            "isnull(ItemMst.BoxPerCase,'') BoxPerCase, isnull(ItemMst.ItemCode,'') ItemCode,isnull(UnitMst.UnitName,'') UnitName, isnull(ScreenMst.ScreenName,'') ScreenName,"+
                            "isnull(LotMst.LotNo,'') LotNo,isnull(GradeMst.GradeName,'') GradeName, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, " +
                            " isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(Avg(SaleChlnDet.Cut),0) Cut, " +
                            "isnull(sum(SaleChlnDet.Qty),0) Qty, isnull(sum(SaleChlnDet.Weight),0) Weight,Round(isnull(avg(SaleChlnDet.Rate),0),2) AvgRate," +
                            " isnull(sum(SaleChlnDet.Amount),0) Amount,SaleChlnDet.ExpDt ExpDt, isnull(SaleChlnDet.PExpDt,'') PExpDt,isnull(SaleChlnDet.PkgDt,'') PkgDt,"+
                            " isnull(SaleChlnMst.Remark,'') Remark, convert(varchar(10),SaleChlnMst.DispDt,3) DispDt, convert(char(5),SaleChlnMst.DispTime,108) DispTime,"+
                            DefSel + " isnull(SaleChlnMst.LrNo,'') LrNo,convert(varchar(10),SaleChlnMst.LrDt,3) LrDt "+
                            "From " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.SaleChlnMst on SaleChlnMst.SaleChlnId = SaleChlnDet.SaleChlnId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleChlnMst.VehicleId " +
                            "left join "+GlobalVars.gCurDatabase+".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleChlnMst.DriverId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleChlnMst.AccId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleChlnMst.DAccId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleChlnMst.CostProId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = SaleChlnDet.PurcChlnDetId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleChlnMst.AgentId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleChlnMst.BookId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = SaleChlnMst.HasteId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleChlnDet.ItemId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleChlnDet.ScreenId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleChlnDet.LotId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                            " on SaleDet.SaleChlnDetId = SaleChlnDet.SaleChlnDetId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = SaleChlnDet.GradeId" + Filter +
                            " group by isnull(SaleChlnMst.ChlNo,0),isnull(PurcChlnMst.ChlNo,0),isnull(SaleChlnMst.OrdNo,0), SaleChlnMst.ChlDt,isnull(SaleChlnMst.TaxType,'') , " +
                            "isnull(SaleChlnMst.eBillNo,''),SaleChlnMst.eBillDt, convert(varchar(10),SaleChlnMst.PayDt,3),isnull(AccMst.AccName,''), " +
                            "isnull(CostProMst.CostProName,''),isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(ItemMst.ItemName,''), " +
                            "isnull(DAccMst.AccName,''),isnull(DAccMst.NewGstNo,''),isnull(DStateMst.StateName,''), isnull(CityMst.CityName,'') , isnull(AreaMst.AreaName,'') ," +
                            "isnull(CategoryMst.CategoryName,''), isnull(VehicleMst.VehicleNumber,'') ,isnull(VehicleMst.Owner,'') ,isnull(VehicleMst.Address,'') , " +
                            "isnull(VehicleMst.RTO,'') ,isnull(VehicleMst.MobNo,'') ,isnull(VehicleMst.EngineNo,'') , isnull(VehicleMst.ChasisNo,'') ,isnull(DriverMst.DriverName,'') ," +
                            "isnull(DriverMst.LicNo,'') , isnull(DriverMst.MobNo,'') ,isnull(HasteMst.HasteName,''), isnull(ItemMst.HSNCode,''),isnull(ItemMst.Mrp,0), " +
                            "isnull(ItemMst.PcsPerBox,''),isnull(ItemMst.BoxPerCase,''), isnull(ItemMst.ItemCode,''),isnull(UnitMst.UnitName,''), " +
                            "isnull(ItemGrpMst.ItemGrpName,''),isnull(SaleChlnMst.Remark,''), isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''),isnull(GradeMst.GradeName,''),SaleChlnDet.ExpDt, " +
                            "isnull(SaleChlnDet.PExpDt,''),isnull(SaleChlnDet.PkgDt,''), convert(varchar(10),SaleChlnMst.DispDt,3),convert(char(5),SaleChlnMst.DispTime,108)," + DefGrp +
                            " isnull(SaleChlnMst.LrNo,''),convert(varchar(10),SaleChlnMst.LrDt,3) order by isnull(SaleChlnMst.ChlNo,0)";

            DataTable tab = new DataTable();
            BaseClass.FillTable(tab, strsql);
            // Called before the grid is bound, so custom field handling works on the raw query
            // table.
            GetCustomFields(tab);
            SumRowGroupColorName = "LightBlue";
            // Each entry names a result column, the aggregate and a number format; the column
            // names must match the aliases in the query, here Pcs, Qty, Weight and Amount.
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });

            // Three title rows: company name in upper case, the two address lines joined by a
            // space, and the report period.
            string Head1 = GlobalVars.gcCompName.ToUpper();
            string Head2 = (GlobalVars.gcCompAdd1).Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            // Uses FDate and TDate as parsed in this click, so the printed period matches the
            // range in the SQL whenever that range was applied.
            string Head3 = "Sale Challan For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title entry lists text, font name, size, colour, an empty field and a style, in
            // that order.
            TitleRows.Add(new string[] { Head1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Head2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Head3, "Arial New", "10", "Black", "", "" });
            // Called with the result table by reference before binding, so the grid receives the
            // table as this call leaves it.
            ResetGroupBy(ref tab, null);
            // Layout is applied with true before binding the view and with false after it; keep
            // this order around SetDataBinding.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(tab.DefaultView, String.Empty);
            SetGridLayoutFromXMLString(false);
            // Runs last, after the data is bound and the total fields were registered above.
            SetGrandTotalRow();

        }
    }
}
