using System.Collections.Generic;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>The settings and state of frmNavigation that its code and the screens read.</summary>
    public partial class frmNavigation : BaseForm
    {
        /// <summary>The form's controls, locked and unlocked by Enable_Disable_Buttons.</summary>
        protected Control.ControlCollection cc;

        /// <summary>Text boxes numbered on Add and Save (txtSerialNo → the next SerialNo).</summary>
        public List<Control> IncrementControls = new List<Control>();

        /// <summary>The screen reads and saves through EF Core (the View_Click paging then gets "MASTER-n").</summary>
        public bool lEntityCore = false;

        /// <summary>The screen edits a master table.</summary>
        public bool lIsMaster = false;

        /// <summary>The position (RecordNo of the screen's view table) of the record shown by a master screen's paging.</summary>
        public int nRecordNo = 0;

        /// <summary>After Save a master screen reads its list again (RecordNo renumbered) and the refresh reloads the record at
        /// nRecordNo: this points nRecordNo at the row whose cKeyField is nId, the record just saved.</summary>
        protected void SetRecordNo(System.Data.DataTable tblView, string cKeyField, int nId)
        {
            foreach (System.Data.DataRow row in tblView.Select(cKeyField + " = " + nId))
            {
                nRecordNo = Extension.ToInt32(row["RecordNo"]);
            }
        }

        /// <summary>"Field,width,caption" entries of a screen whose View lists records itself.</summary>
        public List<string> Fields_To_View = new List<string>();

        /// <summary>The master is kept in every company-year database (set by the screen's designer).</summary>
        public bool In_AllDatabase = false;

        // Messages around saving and deleting: the flags turn them on, the texts replace the standard ones.
        public bool msgInsertNotify = true;
        public bool msgUpdateNotify = true;
        public bool msgDeleteNotify = true;
        public bool msgUpdateAlert = true;
        public bool msgDeleteAlert = true;
        public bool msgInsertAfterSave = true;
        public string msgcInsertNotify = "";
        public string msgcUpdateNotify = "";
        public string msgcDeleteNotify = "";
        public string msgcUpdateAlert = "";
        public string msgcDeleteAlert = "";
    }
}
