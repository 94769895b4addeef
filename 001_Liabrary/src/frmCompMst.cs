/*
 * Edits the company-years kept in CompMst through CompMstService, with every record loaded into a
 * BindingList behind the navigator's bindingSource. The navigator's Before and After click events
 * do the work: Before handlers check the record and can cancel the step, After handlers write it
 * through the service and bind the whole list again at the record just handled. Saving a new
 * record creates it, names its own database from the common database, the company id and the
 * starting year, saves that name and builds that database's tables. Saving the company in use
 * reloads it as the current company. The logo and stamp live on the record as byte arrays, and two
 * picture boxes show them again each time the current record changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Liabrary.Models.Services;

namespace Liabrary
{
    /// <summary>
    /// Company Master: the company-years of the common database's CompMst. The records are all bound at once and
    /// paged through Fields_To_View; saving a new company-year creates its database and tables.
    /// </summary>
    public partial class frmCompMst : frmNavigation
    {
        private System.ComponentModel.IContainer components;
        private ZalverioButton btnRemoveLogo;
        private ZalverioButton btnRemoveStamp;
        private ZalverioButton btnSelectLogo;
        private ZalverioButton btnSelectStamp;
        private ZalverioCombo cboCityId;
        private ZalverioCombo cboCompGroup;
        private ZalverioCombo cboCountryId;
        private ZalverioCombo cboCurrId;
        private ZalverioCombo cboFirmType;
        private ZalverioCombo cboFontName;
        private ZalverioMultiCombo cboIsWhatsAppLicense;
        private ZalverioMultiCombo cboSMSServiceProvider;
        private ZalverioCombo cboStateId;
        private ZalverioCombo cboToStateId;
        private System.Windows.Forms.OpenFileDialog dialogCompLogo;
        private ZalverioGroupBox grbCompDtl;
        private ZalverioGroupBox grbContactDtl;
        private ZalverioGroupBox grbYearDtl;
        private ZalverioGroupBox grpboxTax;
        private ZalverioLabel lblAddress1;
        private ZalverioLabel lblAddress2;
        private ZalverioLabel lblAddress3;
        private ZalverioLabel lblCity;
        private ZalverioLabel lblCompName;
        private ZalverioLabel lblCountry;
        private ZalverioLabel lblCurr;
        private ZalverioLabel lblEmailId;
        private ZalverioLabel lblFaxNo;
        private ZalverioLabel lblFromDate;
        private ZalverioLabel lblMobileNo;
        private ZalverioLabel lblPhoneNo;
        private ZalverioLabel lblPinCode;
        private ZalverioLabel lblState;
        private ZalverioLabel lblToDate;
        private ZalverioLabel lblWebSite;
        private ZalverioLabel lblserviceprovider;
        private ZalverioPictureBox picCompLogo;
        private ZalverioPictureBox picCompStamp;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private ZalverioTextBox txtAddress1;
        private ZalverioTextBox txtAddress2;
        private ZalverioTextBox txtAddress3;
        private ZalverioTextBox txtAdharNo;
        private ZalverioTextBox txtAuthBy;
        private ZalverioTextBox txtBankAcNo;
        private ZalverioTextBox txtBankBranch;
        private ZalverioTextBox txtBankIFSC;
        private ZalverioTextBox txtBankName;
        private ZalverioTextBox txtCIN;
        private ZalverioTextBox txtCompCaption;
        private ZalverioTextBox txtCompName;
        private ZalverioTextBox txtCompSymbol;
        private ZalverioMaskTextBox txtCstDate;
        private ZalverioTextBox txtCstNo;
        private ZalverioTextBox txtDigiSignDonglePwd;
        private ZalverioTextBox txtDigiSignLicenceKey;
        private ZalverioTextBox txtDigiSignLocataion;
        private ZalverioTextBox txtDigiSignPDFPwd;
        private ZalverioTextBox txtDigiSignUserId;
        private ZalverioTextBox txtESIPerc;
        private ZalverioTextBox txtEWBPassword;
        private ZalverioTextBox txtEWBUserId;
        private ZalverioTextBox txtEmailId;
        private ZalverioTextBox txtExAdd1;
        private ZalverioTextBox txtExAdd2;
        private ZalverioTextBox txtExBankAcNo;
        private ZalverioTextBox txtExBankAcType;
        private ZalverioTextBox txtExBankAdd1;
        private ZalverioTextBox txtExBanker;
        private ZalverioTextBox txtExCountry;
        private ZalverioMaskTextBox txtExEstDate;
        private ZalverioTextBox txtExFatherName;
        private ZalverioMaskTextBox txtExFileDate;
        private ZalverioTextBox txtExFileNo;
        private ZalverioMaskTextBox txtExIECDate;
        private ZalverioTextBox txtExIECNo;
        private ZalverioTextBox txtExIssAuth;
        private ZalverioTextBox txtExName;
        private ZalverioMaskTextBox txtExRCMCDate;
        private ZalverioTextBox txtExRCMCNo;
        private ZalverioTextBox txtExState;
        private ZalverioMaskTextBox txtExValidUpTo;
        private ZalverioTextBox txtFaxNo;
        private ZalverioTextBox txtFontSize;
        private ZalverioMaskTextBox txtFromDate;
        private ZalverioMaskTextBox txtGstDate;
        private ZalverioTextBox txtGstNo;
        private ZalverioTextBox txtIsOrdCompany;
        private ZalverioTextBox txtIsProdCompany;
        private ZalverioTextBox txtIsSisterConcern;
        private ZalverioTextBox txtMobileNo;
        private ZalverioMaskTextBox txtNewGstDate;
        private ZalverioTextBox txtNewGstNo;
        private ZalverioTextBox txtPAN;
        private ZalverioTextBox txtPFPerc;
        private ZalverioMaskTextBox txtPTaxDate;
        private ZalverioTextBox txtPTaxNo;
        private ZalverioTextBox txtPassword;
        private ZalverioTextBox txtPhoneNo;
        private ZalverioTextBox txtPinCode;
        private ZalverioTextBox txtPropName;
        private ZalverioTextBox txtRemarks;
        private ZalverioTextBox txtRowHeight;
        private ZalverioTextBox txtSMSEntryId;
        private ZalverioTextBox txtSMSMessageText1;
        private ZalverioTextBox txtSMSMessageText2;
        private ZalverioTextBox txtSMSMessageText3;
        private ZalverioTextBox txtSMSPassword;
        private ZalverioTextBox txtSMSSenderId;
        private ZalverioTextBox txtSMSTemplateId1;
        private ZalverioTextBox txtSMSTemplateId2;
        private ZalverioTextBox txtSMSTemplateId3;
        private ZalverioTextBox txtSMSUserId;
        private ZalverioTextBox txtServerIP;
        private ZalverioMaskTextBox txtSrvTaxDate;
        private ZalverioTextBox txtSrvTaxNo;
        private ZalverioTextBox txtTan;
        private ZalverioTextBox txtTdsRate;
        private ZalverioMaskTextBox txtToDate;
        private ZalverioTextBox txtWebSite;
        private ZalverioGroupBox zalverioGroupBox1;
        private ZalverioGroupBox zalverioGroupBox4;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel11;
        private ZalverioLabel zalverioLabel12;
        private ZalverioLabel zalverioLabel13;
        private ZalverioLabel zalverioLabel14;
        private ZalverioLabel zalverioLabel15;
        private ZalverioLabel zalverioLabel16;
        private ZalverioLabel zalverioLabel17;
        private ZalverioLabel zalverioLabel18;
        private ZalverioLabel zalverioLabel19;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel20;
        private ZalverioLabel zalverioLabel21;
        private ZalverioLabel zalverioLabel22;
        private ZalverioLabel zalverioLabel23;
        private ZalverioLabel zalverioLabel24;
        private ZalverioLabel zalverioLabel25;
        private ZalverioLabel zalverioLabel26;
        private ZalverioLabel zalverioLabel27;
        private ZalverioLabel zalverioLabel28;
        private ZalverioLabel zalverioLabel29;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel30;
        private ZalverioLabel zalverioLabel31;
        private ZalverioLabel zalverioLabel32;
        private ZalverioLabel zalverioLabel33;
        private ZalverioLabel zalverioLabel34;
        private ZalverioLabel zalverioLabel35;
        private ZalverioLabel zalverioLabel36;
        private ZalverioLabel zalverioLabel37;
        private ZalverioLabel zalverioLabel38;
        private ZalverioLabel zalverioLabel39;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel40;
        private ZalverioLabel zalverioLabel41;
        private ZalverioLabel zalverioLabel42;
        private ZalverioLabel zalverioLabel43;
        private ZalverioLabel zalverioLabel44;
        private ZalverioLabel zalverioLabel45;
        private ZalverioLabel zalverioLabel46;
        private ZalverioLabel zalverioLabel47;
        private ZalverioLabel zalverioLabel48;
        private ZalverioLabel zalverioLabel49;
        private ZalverioLabel zalverioLabel5;
        private ZalverioLabel zalverioLabel50;
        private ZalverioLabel zalverioLabel51;
        private ZalverioLabel zalverioLabel52;
        private ZalverioLabel zalverioLabel53;
        private ZalverioLabel zalverioLabel54;
        private ZalverioLabel zalverioLabel55;
        private ZalverioLabel zalverioLabel56;
        private ZalverioLabel zalverioLabel57;
        private ZalverioLabel zalverioLabel58;
        private ZalverioLabel zalverioLabel59;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel60;
        private ZalverioLabel zalverioLabel61;
        private ZalverioLabel zalverioLabel62;
        private ZalverioLabel zalverioLabel63;
        private ZalverioLabel zalverioLabel64;
        private ZalverioLabel zalverioLabel65;
        private ZalverioLabel zalverioLabel66;
        private ZalverioLabel zalverioLabel67;
        private ZalverioLabel zalverioLabel68;
        private ZalverioLabel zalverioLabel69;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel70;
        private ZalverioLabel zalverioLabel71;
        private ZalverioLabel zalverioLabel72;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel9;

        /// <summary>
        /// Service behind every read and write of company records on this screen: BindAll lists
        /// them, SaveAfter creates or edits them, and DeleteAfter deletes them.
        /// </summary>
        protected CompMstService CompmstService = new CompMstService();
        /// <summary>
        /// The record picked for deletion in DeleteBefore, kept so that DeleteAfter still knows
        /// which one to delete. It is reset to null once DeleteAfter has used it.
        /// </summary>
        Models.CompMst.CompMst DeletedComp;

        public frmCompMst()
        {
            // Both base-class flags are set before InitializeComponent runs.
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }

        /// <summary>
        /// The record under the navigator, or null when the list is empty or the current item is
        /// not a CompMst. Every handler below goes through it and checks for null first.
        /// </summary>
        Models.CompMst.CompMst Compmst
        {
            get { return bindingSource.Current as Models.CompMst.CompMst; }
        }

        private void frmCompMst_OnLoadNav(EventArgs e)
        {
            // Builds the control array first, then binds with id 0. Id 0 never matches a saved
            // record, so the screen opens on the last company-year.
            FillControlCenterArray();
            BindAll(0);
        }

        /// <summary>Binds every company-year again (Add leaves only the new one in the list, Cancel of an edit keeps what was
        /// typed) and shows nCompId, the last one when it is not found.</summary>
        void BindAll(int nCompId)
        {
            // Reads a fresh list from the service on every call, so anything held only in the old
            // list is dropped.
            BindingList<Models.CompMst.CompMst> lstComp = new BindingList<Models.CompMst.CompMst>(CompmstService.List());
            bindingSource.DataSource = lstComp;
            Models.CompMst.CompMst comp = lstComp.FirstOrDefault(c => c.CompId == nCompId);
            // Places the navigator on the match's index, or on the last record when nothing
            // matches. For example, with ids 5, 7 and 9 listed, nCompId 7 gives position 1 and
            // nCompId 0 gives position 2.
            bindingSource.Position = comp == null ? lstComp.Count - 1 : lstComp.IndexOf(comp);
            // Called here as well as on CurrentChanged, so the pictures match the record just
            // bound.
            ShowPictures();
        }

        private void frmCompMst_Load(object sender, EventArgs e)
        {
            // Applies the layout saved for this form's name before the two handlers below are
            // attached.
            BaseClass.SetFormFromXML(this.Name, this);
            // Keeps the logo and stamp boxes in step with navigation. Without it they would go on
            // showing the previous record's images.
            bindingSource.CurrentChanged += (s, a) => ShowPictures();
            // After a cancel, binds the list again and returns to the record that was current, or
            // to the last one when there is none.
            CancelAfter_Click += (s, a) => BindAll(Compmst == null ? 0 : Compmst.CompId);
        }

        private void frmCompMst_Shown(object sender, EventArgs e)
        {
            // With no company yet, the screen opens ready for the first one.
            if (Compmst == null || Compmst.CompId == 0)
            {
                // Starts an insert as if the user had pressed the navigator's add button.
                RaiseInsert_Click();
            }
        }

        void ShowPictures()
        {
            // With no current record both boxes are cleared rather than keeping old images.
            picCompLogo.Image = Compmst == null ? null : ToImage(Compmst.CompLogo);
            picCompStamp.Image = Compmst == null ? null : ToImage(Compmst.CompStamp);
        }

        static Image ToImage(byte[] aBytes)
        {
            // A null or empty array gives no image. The MemoryStream stays open, which
            // Image.FromStream needs for as long as the image is used.
            return aBytes == null || aBytes.Length == 0 ? null : Image.FromStream(new MemoryStream(aBytes));
        }

        /// <summary>
        /// Returns the file's bytes and previews them in the given box, or returns null when the
        /// dialog is not confirmed, so callers leave the record's picture unchanged. The logo and
        /// stamp both use dialogCompLogo.
        /// </summary>
        static byte[] PickImage(OpenFileDialog dialog, PictureBox picture)
        {
            // Nothing is read when the dialog is cancelled.
            if (dialog.ShowDialog() != DialogResult.OK) return null;
            byte[] aBytes = File.ReadAllBytes(dialog.FileName);
            picture.Image = ToImage(aBytes);
            return aBytes;
        }

        private void frmCompMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
        }

        private void frmCompMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            // The defaults are not filled in while the Save or Cancel button is checked.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            // A new year runs from 1 April to 31 March.
            int nYear = DateTime.Today.Month < 4 ? DateTime.Today.Year - 1 : DateTime.Today.Year;
            txtFromDate.Text = new DateTime(nYear, 4, 1).ToString("dd/MM/yyyy");
            txtToDate.Text = new DateTime(nYear + 1, 3, 31).ToString("dd/MM/yyyy");
            // Shows the new record's pictures, normally none, so the boxes don't keep the images
            // of the record shown before.
            ShowPictures();
            tabControl1.SelectedIndex = 0;
            txtCompName.Focus();
        }

        private void frmCompMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            tabControl1.SelectedIndex = 0;
            txtCompName.Focus();
        }

        private void frmCompMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            // The company-year in use can't be deleted.
            if (Compmst == null || Compmst.CompId == GlobalVars.gnCompId)
            {
                MessageBox.Show("The current company can not be deleted", "Alert Message!");
                e.Cancel = true;
                return;
            }
            // Remembered here because after the delete the navigator's current record is a
            // different one.
            DeletedComp = Compmst;
        }

        private void frmCompMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            // Only a record that has an id is sent to the service. An unsaved new record has
            // CompId 0 and is not sent.
            if (DeletedComp != null && DeletedComp.CompId > 0)
            {
                CompmstService.Delete(DeletedComp.CompId);
            }
            DeletedComp = null;
        }

        private void frmCompMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            // The name is required and is checked before the year, so the user fixes one thing at
            // a time.
            if (txtCompName.Text.Trim() == "")
            {
                MessageBox.Show("Company name cannot be blank", "Alert Message!");
                txtCompName.Focus();
                e.Cancel = true;
                return;
            }
            // Both dates must parse and the end may not come before the start. A one-day year,
            // with end equal to start, passes.
            if (!txtFromDate.Text.IsDate() || !txtToDate.Text.IsDate() || txtToDate.Text.ToDateTime() < txtFromDate.Text.ToDateTime())
            {
                MessageBox.Show("Please enter a valid year", "Alert Message!");
                txtFromDate.Focus();
                e.Cancel = true;
            }
        }

        private void frmCompMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Works on the record as bound. The controls' values are expected to be on it already
            // when this runs.
            if (Compmst == null) return;
            Models.CompMst.CompMst comp = Compmst;
            // CompId 0 marks a record not yet stored, so it is created, not edited.
            if (comp.CompId == 0)
            {
                comp.CrtBy = GlobalVars.gnUserID;
                comp.CrtDate = DateTime.Now;
                CompmstService.Create(comp);
                // Each company-year has its own database: the common one's name, the company and the year.
                comp.DbName = GlobalVars.gComDatabase + "_" + comp.CompId + "_" + comp.FromDate.ToDateTime().Year;
                CompmstService.Edit(comp);
                // The wait cursor covers the table building for the new database.
                Cursor = Cursors.WaitCursor;
                BaseClass.UpdateTables(comp.DbName);
                Cursor = Cursors.Default;
            }
            else
            {
                // Only an edit stamps the modifier; the creator fields set at creation are left
                // alone.
                comp.MdfBy = GlobalVars.gnUserID;
                comp.MdfDate = DateTime.Now;
                CompmstService.Edit(comp);
            }
            // The company in use shows its new details at once.
            if (comp.CompId == GlobalVars.gnCompId)
            {
                // Reloads the company in use so the rest of the program sees the saved details.
                BaseClass.SetCompany(comp.CompId);
            }
            // Binding again by id returns the navigator to the record just saved.
            BindAll(comp.CompId);
        }

        private void frmCompMst_Print_Click(object sender, CancelEventArgs e)
        {
        }

        private void btnSelectLogo_Click(object sender, EventArgs e)
        {
            byte[] aBytes = PickImage(dialogCompLogo, picCompLogo);
            // Stores the bytes only when a file was picked and a record is current. The record
            // keeps the full file, which is what gets saved.
            if (aBytes != null && Compmst != null) Compmst.CompLogo = aBytes;
        }

        private void btnRemoveLogo_Click(object sender, EventArgs e)
        {
            // Clearing the bytes means the next save stores no logo.
            if (Compmst != null) Compmst.CompLogo = null;
            picCompLogo.Image = null;
        }

        private void btnSelectStamp_Click(object sender, EventArgs e)
        {
            // Same as the logo, but into CompStamp and the stamp box, through the same dialog.
            byte[] aBytes = PickImage(dialogCompLogo, picCompStamp);
            if (aBytes != null && Compmst != null) Compmst.CompStamp = aBytes;
        }

        private void btnRemoveStamp_Click(object sender, EventArgs e)
        {
            // Clearing the bytes means the next save stores no stamp.
            if (Compmst != null) Compmst.CompStamp = null;
            picCompStamp.Image = null;
        }

        private void txtToDate_Validating(object sender, CancelEventArgs e)
        {
            // A blank end of year is the day before the start's anniversary.
            if (!txtToDate.Text.IsDate() && txtFromDate.Text.IsDate())
            {
                // Filled only when the end is blank or invalid and the start is valid. A start on
                // the 1st of month 4 gives the 31st of month 3 of the next year.
                txtToDate.Text = txtFromDate.Text.ToDateTime().AddYears(1).AddDays(-1).ToString("dd/MM/yyyy");
            }
        }

        /// <summary>The Y/N flags take Y or N; anything else is N.</summary>
        static void ValidateFlag(TextBox txtFlag)
        {
            // Trims and upper-cases before comparing, so "y " becomes "Y", while "yes", "" and "X"
            // all become "N".
            txtFlag.Text = txtFlag.Text.Trim().ToUpper() == "Y" ? "Y" : "N";
        }

        private void txtIsOrdCompany_Validating(object sender, CancelEventArgs e)
        {
            ValidateFlag(txtIsOrdCompany);
        }

        private void txtIsProdCompany_Validating(object sender, CancelEventArgs e)
        {
            ValidateFlag(txtIsProdCompany);
        }

        private void txtPropName_Validating(object sender, CancelEventArgs e)
        {
            // Strips leading and trailing spaces before the value is bound.
            txtPropName.Text = txtPropName.Text.Trim();
        }

        /// <summary>Enter moves to the next field.</summary>
        private void MoveOnEnter(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Moves forward through tab-stop controls, nested ones included, and wraps from
                // the last back to the first.
                SelectNextControl(ActiveControl, true, true, true, true);
                // Stops Enter from also reaching the text box itself.
                e.SuppressKeyPress = true;
            }
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Each of the KeyDown handlers below hands the key to MoveOnEnter, so Enter acts like
            // Tab in these boxes.
            MoveOnEnter(e);
        }

        private void txtIsOrdCompany_KeyDown(object sender, KeyEventArgs e)
        {
            MoveOnEnter(e);
        }

        private void txtPropName_KeyDown(object sender, KeyEventArgs e)
        {
            MoveOnEnter(e);
        }

        private void txtIsProdCompany_KeyDown(object sender, KeyEventArgs e)
        {
            MoveOnEnter(e);
        }

        private void txtExBankAdd1_KeyDown(object sender, KeyEventArgs e)
        {
            MoveOnEnter(e);
        }

        private void txtPFPerc_KeyDown(object sender, KeyEventArgs e)
        {
            MoveOnEnter(e);
        }

        private void txtRowHeight_KeyDown(object sender, KeyEventArgs e)
        {
            MoveOnEnter(e);
        }

        private void cboCountryId_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
        }

        private void zalverioLabel3_Click(object sender, EventArgs e)
        {
        }

        private void zalverioTextBox1_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
