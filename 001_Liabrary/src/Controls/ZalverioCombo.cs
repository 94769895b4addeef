using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// A combo that lists a table (EntityName, or the SQLQuery lines) of the database Database names, shows DisplayMember and
    /// gives ValueMember; text not in the list can be added through the master screen FormName_WithDll.
    /// </summary>
    public class ZalverioCombo : ComboBox
    {
        List<string> lstSQLQuery = new List<string>();

        public ZalverioCombo()
        {
        }

        public ZalverioCombo(IContainer container)
        {
            container.Add(this);
        }

        [DefaultValue(enumDatabase.Current)]
        public enumDatabase Database { get; set; } = enumDatabase.Current;

        [DefaultValue("")]
        public string EntityName { get; set; } = "";

        /// <summary>The lines of the query that gives the list; CurrDb. stands for the database. Empty: every row of EntityName.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<string> SQLQuery
        {
            get { return lstSQLQuery; }
            set
            {
                lstSQLQuery = value ?? new List<string>();
                if (IsHandleCreated && !DesignMode)
                    FillData();
            }
        }

        /// <summary>The master screen ("Liabrary.frmCityMst") that adds an entry the list lacks.</summary>
        [DefaultValue("")]
        public string FormName_WithDll { get; set; } = "";

        [DefaultValue(false)]
        public bool Mendatory { get; set; }

        /// <summary>Reads the list again from the database.</summary>
        public void FillData()
        {
            ZalverioList.FillCombo(this, ZalverioList.GetTable(Database, EntityName, DisplayMember, SQLQuery));
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // A combo given its own items (RECEIPT, PAYMENT) keeps them.
            if (!DesignMode && DataSource == null && Items.Count == 0)
                FillData();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            ZalverioList.SelectTypedEntry(this);
            ZalverioList.Validating(this, e, base.OnValidating);
            if (!e.Cancel && Enabled && DataSource != null && FormName_WithDll.Tostring().Trim() != "" && Text.Trim() != "" && FindStringExact(Text) < 0)
            {
                string cText = Text;
                ZalverioList.OpenMaster(this, FormName_WithDll, this, cText, () =>
                {
                    int nIndex = FindStringExact(cText);
                    if (nIndex >= 0)
                        SelectedIndex = nIndex;
                });
            }
        }
    }
}
