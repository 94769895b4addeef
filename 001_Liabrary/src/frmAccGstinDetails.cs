/*
 * Shows registration details from a key/value table so the user can check them, then writes the
 * accepted values back into controls and a binding source owned by the caller. The constructor
 * keeps references to the caller's controls. For each key, it narrows the table's DefaultView with
 * RowFilter and reads the Value column of the first row. Clicking proceed copies the text into
 * those controls and into the current item. It then turns the area, city and state names into IDs
 * from the master tables, inserting a row for any name that is missing. Cancel just closes the
 * form.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Liabrary
{
    public partial class frmAccGstinDetails : BaseForm
    {


        /// <summary>
        /// The caller's controls replace the placeholder instances that the field initializers
        /// create, so writes made in btnProceed_Click show up on the caller's form. Table needs key
        /// and Value columns. Every key read below needs at least one matching row, because row 0
        /// of the filtered view is read without checking the count.
        /// </summary>
        public frmAccGstinDetails(BindingSource ACCBS, DataTable Table,ZalverioMultiCombo accname,ZalverioCombo blockno,ZalverioCombo street,ZalverioCombo landmark,ZalverioTextBox pincode,ZalverioTextBox contactperson,ZalverioMaskTextBox gstdate,ZalverioMultiCombo area, ZalverioMultiCombo city, ZalverioMultiCombo state)
        {
            InitializeComponent();
            AccBs = ACCBS;
            AccName = accname;
            BlockNo = blockno;
            Street = street;
            LandMark = landmark;
            PinCode = pincode;
            ContactPerson = contactperson;
            GstDate = gstdate;
            Area=area;
            City = city;
            State = state;

            // Each statement sets the filter and then reads row 0. The filter lives on the
            // caller's table, so the last one set ('rgdt') is still in place after the constructor
            // returns.
            Table.DefaultView.RowFilter = "key = 'tradenam'"; txtName.Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'bno'"; txtBlockNo.Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'bnm'"; txtStreet .Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'st'"; txtLandMark .Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'loc'"; txtArea .Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'pncd'"; txtPinCode .Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'dst'"; txtCity .Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'sts'";
            // The label turns green only for the exact trimmed text "Active". Any other value,
            // including one that differs only in case, turns it red.
            if(Table.DefaultView[0]["Value"].Tostring().Trim()=="Active")
            {
                lblgststatus.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                lblgststatus.ForeColor = System.Drawing.Color.Red;
            }
            lblgststatus.Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            Table.DefaultView.RowFilter = "key = 'stcd'";
            var TxtState = Table.DefaultView[0]["Value"].Tostring().Trim();
            // Values of two characters or fewer, and values whose first two characters are
            // numeric, are kept as they are. Otherwise the result of BaseClass.GetStateCode and a
            // hyphen are put in front, e.g. "Gujarat" becomes GetStateCode("Gujarat") +
            // "-Gujarat".
            if (TxtState.Length > 2)
            {
                if (TxtState.Left(2).IsNumeric() == false)
                {
                    TxtState = BaseClass.GetStateCode(TxtState) + "-" + TxtState;
                }
            }
            txtState.Text = TxtState;
            Table.DefaultView.RowFilter = "key = 'lgnm'"; txtRefName .Text = Table.DefaultView[0]["Value"].Tostring().Trim();
            // Names longer than 30 characters are cut to their first 30; a 45-character name keeps
            // only characters 1 to 30.
            if (txtRefName.Text.Tostring().Trim().Length > 30)
            {
                txtRefName.Text = txtRefName.Text.ToString().Left(30);
            }
            Table.DefaultView.RowFilter = "key = 'rgdt'"; txtNewGstDate.Text = Table.DefaultView[0]["Value"].Tostring().Trim();
        }

        /// <summary>
        /// Does nothing; all fields are filled in the constructor before the form is shown.
        /// </summary>
        private void frmBookSetup_Load(object sender, EventArgs e)
        {
        }

        private void btnProceed_Click(object sender, EventArgs e)
        {
            // The caller's controls receive the text as it appears here. GstDate gets the parsed
            // date formatted with ToShortDateString, so its text follows the current culture
            // rather than the dd/MM/yyyy mask.
            AccName.Text = txtName.Text;
            BlockNo.Text =txtBlockNo.Text;
            Street .Text = txtStreet.Text;
            LandMark .Text = txtLandMark.Text;
            PinCode.Text =txtPinCode.Text;
            ContactPerson.Text = txtRefName.Text;
            GstDate.Text = txtNewGstDate.Text.ToDateTime().ToShortDateString();
            // The model is updated only when the binding source has a current item, and every
            // value is trimmed before it is stored.
            if (AccBs.Current != null)
            {
                ((Models.AccMst.AccMst)AccBs.Current).AccName = txtName.Text.Tostring().Trim();
                ((Models.AccMst.AccMst)AccBs.Current).BlockNo = txtBlockNo.Text.Tostring().Trim();
                ((Models.AccMst.AccMst)AccBs.Current).Street = txtStreet.Text.Tostring().Trim();
                ((Models.AccMst.AccMst)AccBs.Current).LandMark = txtLandMark.Text.Tostring().Trim();
                ((Models.AccMst.AccMst)AccBs.Current).PinCode = txtPinCode.Text.Tostring().Trim();
                ((Models.AccMst.AccMst)AccBs.Current).ContactPerson = txtRefName.Text.Tostring().Trim();
                ((Models.AccMst.AccMst)AccBs.Current).NewGSTDate = txtNewGstDate.Text.ToDateTime();
            }
            UnitOfWork unitOfWork = new UnitOfWork();
            // AreaId stays 0 when the area text is empty, which makes the later block skip setting
            // Area.
            Int32 AreaId = 0;
            // Each pass looks the name up. A hit records the ID, calls UpdateInCurrent, refills
            // the Area combo and leaves the loop. A miss with non-empty text inserts the name, so
            // the next pass normally finds the new row. Empty text leaves the loop at once.
            while (true)
            {
                string qry = "Select isnull(AreaId,0) AreaId from " + GlobalVars.gComDatabase + ".dbo.AreaMst Where isnull(AreaName,'') = " + BaseClass.v2c(txtArea.Text.Tostring().Trim(), "C");
                using (System.Data.DataTable values = new System.Data.DataTable())
                {
                    BaseClass.FillTable(values, qry);
                    if (values.Rows.Count > 0)
                    {
                        AreaId = values.Rows[0]["AreaId"].ToInt32();
                        BaseClass.UpdateInCurrent("AreaMst", "AreaId", AreaId);
                        unitOfWork.FillCombo(null, null, null, Area, null);
                        break;
                    }
                    else
                    {
                        if (txtArea.Text.Trim() != "")
                        {
                            var ins = "Insert into " + GlobalVars.gComDatabase + ".dbo.AreaMst(Areaname) Values(" + BaseClass.v2c(txtArea.Text.Tostring().Trim(), "C") + ")";
                            BaseClass.ExecuteSQL(ins);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            Int32 CityId = 0;
            // Same lookup-or-insert pattern as the area loop, but there is no empty-text branch,
            // so a name that is not found is always inserted and looked up again.
            while (true)
            {
                string qry = "Select isnull(CityId,0) CityId from " + GlobalVars.gComDatabase + ".dbo.CityMst Where isnull(CityName,'') = " + BaseClass.v2c(txtCity.Text.Tostring().Trim(), "C");
                using (System.Data.DataTable values = new System.Data.DataTable())
                {
                    BaseClass.FillTable(values, qry);
                    if (values.Rows.Count > 0)
                    {
                        CityId = values.Rows[0]["CityId"].ToInt32();
                        BaseClass.UpdateInCurrent("CityMst", "CityId", CityId);
                        unitOfWork.FillCombo(null, null, null, City, null);
                        break;
                    }
                    else
                    {
                        var ins = "Insert into " + GlobalVars.gComDatabase + ".dbo.CityMst(CityName) Values(" + BaseClass.v2c(txtCity.Text.Tostring().Trim(), "C") + ")";
                        BaseClass.ExecuteSQL(ins);
                    }
                }
            }
            Int32 StateId = 0;
            while (true)
            {
                // The state is matched on txtState's full text, which may include the code prefix
                // added in the constructor. StateMst names are therefore compared against that
                // combined text.
                string qry = "Select isnull(StateId,0) StateId from " + GlobalVars.gComDatabase + ".dbo.StateMst Where isnull(StateName,'') = " + BaseClass.v2c(txtState.Text.Tostring().Trim(), "C");
                using (System.Data.DataTable values = new System.Data.DataTable())
                {
                    BaseClass.FillTable(values, qry);
                    if (values.Rows.Count > 0)
                    {
                        StateId = values.Rows[0]["StateId"].ToInt32();
                        BaseClass.UpdateInCurrent("StateMst", "StateId", StateId);
                        unitOfWork.FillCombo(null, null, null, State, null);
                        break;
                    }
                    else
                    {

                        var ins = "Insert into " + GlobalVars.gComDatabase + ".dbo.StateMst(StateName) Values(" + BaseClass.v2c(txtState.Text.Tostring().Trim(), "C") + ")";
                        BaseClass.ExecuteSQL(ins);

                    }
                }
            }
            // IDs are applied only after all three masters are resolved. Each block sets the ID on
            // AccBs.Current only when there is a current item, as above.
            if (AreaId > 0)
            {
                // Setting SelectedValue after FillCombo lets the freshly reloaded list contain a
                // row that was just inserted.
                Area.SelectedValue = AreaId;
                if (AccBs.Current != null) ((Models.AccMst.AccMst)AccBs.Current).AreaId = AreaId;
            }
            if (CityId > 0)
            {
                City.SelectedValue = CityId;
                if (AccBs.Current != null) ((Models.AccMst.AccMst)AccBs.Current).CityId = CityId;
            }
            if (StateId > 0)
            {
                State.SelectedValue = StateId;
                if (AccBs.Current != null) ((Models.AccMst.AccMst)AccBs.Current).StateId = StateId;
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back to the caller's controls or to the binding source item.
            Close();
        }
    }
}
