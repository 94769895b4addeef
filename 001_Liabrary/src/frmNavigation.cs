/*
 * Runs a record-editing screen from its bottom toolbar: add, edit, delete, save, cancel, view,
 * print and paging all work on bindingSource, and derived screens join in through OnLoadNav and
 * the paired Before/After events. Two fields carry the shared state. nAddEditMode holds View, Add,
 * Edit or Delete, and FromNavigation holds a pending move: -1 none, 0 first, 1 previous, 2 next, 3
 * last, 4 typed number. Paging buttons set the move code and call the position box's Validated
 * handler, which passes it to btnView_Click only in View mode. That method either moves
 * bindingSource itself or builds a where clause in btnView.Tag and raises View_Click so the screen
 * reloads. Enable_Disable_Buttons swaps the toolbar between browse buttons and Save/Cancel, and
 * FillControlCenterArray loads stored per-screen settings into flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace Liabrary
{
    public partial class frmNavigation : BaseForm
    {
        #region Declaration
        /// <summary>
        /// True for toolbar-driven saves. RaiseSave_Click can set it false, and btnSave_Click then
        /// skips the update question and the insert or update notices and stays in its current
        /// mode. Add and Edit set it back to true.
        /// </summary>
        bool EnblDsblButtns = true;
        /// <summary>
        /// The move code is consumed once: btnView_Click, the Validated handler and Shown each
        /// reset it to -1, so a later Validated from the position box losing focus does not repeat
        /// the move.
        /// </summary>
        int FromNavigation = -1;
        /// <summary>
        /// Holds the Checked state btnView had at the end of its last Click, so btnView_Click can
        /// tell a real click, which flips Checked, from a direct call, which leaves it alone.
        /// </summary>
        bool lViewChecked;
        bool m_HideMovementButtons = false, m_DisableSaveButton = false;
        public List<string[,]> FieldsToDisplay = new List<string[,]>();
        /// <summary>
        /// Load, Save and Cancel all test this. When it is set, Load puts the focus on Edit, and
        /// Save or Cancel dispose and close the form instead of returning to browse mode. Shown
        /// sets it back to null.
        /// </summary>
        public ZalverioMultiCombo ParamCombo;

        public UnitOfWork UOI = new UnitOfWork();
        #endregion


        #region Properties
        /// <summary>
        /// Set when bindingSource_DataSourceChanged put a blank row into an empty source. The count
        /// label subtracts that row: 5 rows with the blank one show of{4}. btnAdd_Click can reuse
        /// the row and clears the flag.
        /// </summary>
        bool AlreadyAdded;
        /// <summary>
        /// When true, Enable_Disable_Buttons hides the paging buttons, position box, count label
        /// and separators after its other visibility settings, so they stay hidden in every mode.
        /// </summary>
        [System.ComponentModel.Category("ZalverioSolution")]
        [System.ComponentModel.DefaultValue(typeof(bool), "Text")]
        public bool HideMovementButtons
        {
            get
            {
                return m_HideMovementButtons;
            }
            set
            {
                m_HideMovementButtons = value;
            }
        }

        /// <summary>
        /// When true, Add and Edit disable Save and relabel Cancel as "&amp;Ok", so the entry can
        /// only be left through Cancel.
        /// </summary>
        [System.ComponentModel.Category("ZalverioSolution")]
        [System.ComponentModel.DefaultValue(typeof(bool), "Text")]
        public bool DisableSaveButton
        {
            get
            {
                return m_DisableSaveButton;
            }
            set
            {
                m_DisableSaveButton = value;
            }
        }

        /// <summary>
        /// Stores an AddEditMode value as int. Load sets View and each toolbar action sets its own
        /// mode. The position box's Validated returns at once in Delete mode and only pages in View
        /// mode.
        /// </summary>
        public int nAddEditMode = (int)AddEditMode.View;

        public int NavigationFieldValue = 0;

        #endregion
        
        #region EventDecleartion
        /// <summary>
        /// Each toolbar action creates one CancelEventArgs and passes it to both its Before and
        /// After events. Cancel set in a Before handler stops the action at that point; set in an
        /// After handler it stops the steps that follow.
        /// </summary>
        public delegate void eventDelegate(object sender, System.ComponentModel.CancelEventArgs e);
        public delegate void LoadDelegate(System.EventArgs e);
        [System.ComponentModel.Category("ZalverioSolution")]
        public event eventDelegate InsertBefore_Click;
        [System.ComponentModel.Category("ZalverioSolution")]
        public event eventDelegate InsertAfter_Click;
        [System.ComponentModel.Category("ZalverioSolution")]
        public event eventDelegate EditBefore_Click;
        [System.ComponentModel.Category("ZalverioSolution")]
        public event eventDelegate EditAfter_Click;
        [System.ComponentModel.Category("ZalverioSolution")]
        public event eventDelegate DeleteBefore_Click;
        [System.ComponentModel.Category("ZalverioSolution")]
        public event eventDelegate DeleteAfter_Click;
        [System.ComponentModel.Category("ZalverioSolution")]
        public event eventDelegate SaveBefore_Click;
        [System.ComponentModel.Category("ZalverioSolution")]
        public event eventDelegate SaveAfter_Click;
        [System.ComponentModel.Category("ZalverioSolution")]
        public event eventDelegate CancelBefore_Click;
        [System.ComponentModel.Category("ZalverioSolution")]
        public event eventDelegate CancelAfter_Click;
        [System.ComponentModel.Category("ZalverioSolution")]
        public event eventDelegate Print_Click;
        [System.ComponentModel.Category("ZalverioSolution")]
        public event eventDelegate View_Click;

        [System.ComponentModel.Category("ZalverioSolution")]
        public event eventDelegate Detail_Click;

        /// <summary>
        /// Raised once in Load, after the MetaDataChanged hooks and before the buttons are laid out
        /// and controls are bound, so a screen sets its data sources here.
        /// </summary>
        [System.ComponentModel.Category("ZalverioSolution")]
        public event LoadDelegate OnLoadNav;
        #endregion
        /// <summary>
        /// The designer setup runs first, so the navigator and position box exist before their
        /// style and minimum size are changed below.
        /// </summary>
        public frmNavigation()
        {
            InitializeComponent();
            // Mono's ToolStrip.TabStop (set in the designer) makes the toolbar selectable too, and .NET's does not, so there
            // SelectNextControl passes it by: Edit moves the focus to the first box after it, not into the toolbar.
            typeof(Control).GetMethod("SetStyle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(bindingNavigator, new object[] { ControlStyles.Selectable, false });
            // Mono's toolbar sizes the page-number box to its text, where the designer fixes its width (AutoSize off): emptied
            // by paging it had no width and was not drawn. The box keeps its width. A click on the right edge of a one-digit number
            // puts Mono's caret past the text, where the next key threw: the caret goes back to the text's end.
            btnbindingNavigatorPositionItem.Control.MinimumSize = new Size(btnbindingNavigatorPositionItem.Width, 0);
            // Hooked on the inner TextBox rather than the ToolStripTextBox, so the handler
            // receives the TextBox itself as sender.
            btnbindingNavigatorPositionItem.Control.MouseDown += btnbindingNavigatorPositionItem_MouseDown;
        }

        /// <summary>
        /// With text "7" (length 1) and the caret reported at 2, Select(1, 0) puts the caret right
        /// after the 7 with nothing selected. A caret already inside the text is left as it is.
        /// </summary>
        void btnbindingNavigatorPositionItem_MouseDown(object sender, MouseEventArgs e)
        {
            TextBox txtPosition = (TextBox)sender;
            if (txtPosition.SelectionStart > txtPosition.TextLength)
            {
                txtPosition.Select(txtPosition.TextLength, 0);
            }
        }

        #region EventRegion
        /// <summary>
        /// The order matters: hooks are attached first, then the screen sets up its sources in
        /// OnLoadNav, and only then are controls bound and the count shown.
        /// </summary>
        private void frmNavigation_Load(object sender, EventArgs e)
        {
            // List changes reach the bound controls and the navigator only while this is on.
            bindingSource.RaiseListChangedEvents = true;
            nAddEditMode = (int)AddEditMode.View;
            // cc is the collection later passed to BindControls and DisableControls, so binding
            // and enabling cover the whole form.
            cc = this.Controls;
            EventArgs em = new EventArgs();

            // Removing the handler before adding it keeps a single subscription if Load runs again
            // on the same form.
            bindingSource.DataSourceChanged -= new EventHandler(bindingSource_DataSourceChanged);
            bindingSource.DataSourceChanged += new EventHandler(bindingSource_DataSourceChanged);

            // Before OnLoadNav chains the screen's sources, each source's manager first moves onto
            // a line when its list gets lines, as .NET's does.
            foreach (System.Reflection.FieldInfo oField in GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
            {
                if (oField.GetValue(this) is BindingSource oSource)
                {
                    // The same remove-then-add pattern keeps one handler per manager.
                    oSource.CurrencyManager.MetaDataChanged -= CurrencyManager_MetaDataChanged;
                    oSource.CurrencyManager.MetaDataChanged += CurrencyManager_MetaDataChanged;
                }
            }

            if (OnLoadNav != null)
            {
                OnLoadNav(em);
            }
            // The mode was just set to View, so this lays out the browse buttons and hides Save
            // and Cancel.
            Enable_Disable_Buttons(nAddEditMode == (int)AddEditMode.View);
            BaseClass BC = new BaseClass();
            // Runs only after OnLoadNav, so the controls bind to whatever data source the screen
            // assigned there.
            BC.BindControls(cc, bindingSource, IncrementControls, true);
            // With FromNavigation at -1 this only writes the count label and enables the paging
            // buttons; it does not move.
            btnbindingNavigatorPositionItem_Validated(null, null);

            // Remove-then-add again keeps one key handler on the toolbar.
            bindingNavigator.KeyDown -= new KeyEventHandler(bindingNavigator_KeyDown);
            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);

            // Makes the bound boxes read the current row again once all bindings exist.
            bindingSource.ResetCurrentItem();

            // For a ParamCombo entry the Edit button gets the focus instead of leaving it where
            // the form put it.
            if (ParamCombo != null)
            {
                bindingNavigator.Focus();
                btnEdit.Select();
            }

            // Print status stays hidden until btnView_Click finds a saved or printed record.
            btnPrintStatus.Visible = false;
        }

        /// <summary>
        /// Pressing V while the toolbar has focus only selects the View button; Enter or Space then
        /// clicks it.
        /// </summary>
        void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V)
            {
                btnView.Select();
            }
        }
      
        #region CC
        /// <summary>
        /// Builds the key from the form's Name, then "_" plus Param_NewInstance when that is not
        /// blank, then "_Center": a form frmItem with parameter A gives frmItem_A_Center. The same
        /// string is used as RepName, as RepStyle and as the XML tag searched for. The first
        /// matching row for the current company is read.
        /// </summary>
        public void FillControlCenterArray()
        {
            // Emptied first so settings do not build up across calls. The flags below are set only
            // for names found, so a setting missing from the XML keeps its current value.
            aControlCenter.Clear();
            string XmlText = "";
            string cKey = this.Name;
            string cParam_NewInstance = Extension.Tostring(Param_NewInstance).Trim();
            if (cParam_NewInstance != "")
                cKey = cKey + "_" + cParam_NewInstance;
            cKey = cKey + "_Center";
            string cTag = cKey;
            string cName = cKey;
            using (DataTable dt = new DataTable())
            {
                string sqlCmdText = "select isnull(UserRepXml.XmlText,'') XmlText" +
                " from " + GlobalVars.gComDatabase + ".dbo.UserRepXml" +
                " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = UserRepXml.UserId" +
                " where isnull(UserRepXml.RepName,'') = " + BaseClass.v2c(cName, "C") + " And isnull(UserRepXml.RepStyle,'') = " + BaseClass.v2c(cTag, "C") + " And isnull(UserRepXml.CompId,0) = " + GlobalVars.gnCompId.ToString();
                BaseClass.FillTable(dt, sqlCmdText);
                if (dt.Rows.Count > 0)
                {
                    XmlText = Extension.Tostring(dt.Rows[0]["XmlText"]).Trim();
                }
            }
            // With no resolver, references in the stored XML to external DTDs or entities are not
            // fetched.
            System.Xml.XmlDocument myXmlDocument = new System.Xml.XmlDocument();
            myXmlDocument.XmlResolver = null;

            // When no row was found, parsing is skipped, aControlCenter stays empty and no flag
            // changes.
            if (XmlText != "")
            {
                try
                {
                    myXmlDocument.LoadXml(XmlText);
                }
                catch (Exception)
                {
                    // Malformed XML ends the method before any flag is touched.
                    return;
                }

                // Only the first element named after the key counts. Its inner XML holds the
                // column elements.
                System.Xml.XmlNodeList xmlNodeList = myXmlDocument.GetElementsByTagName(cTag);
                string strXml = "";
                if (xmlNodeList.Count > 0)
                {
                    strXml = xmlNodeList[0].InnerXml;
                }
                // Read as an element fragment, so several column elements can sit side by side
                // without a single root element.
                var xTR = new System.Xml.XmlTextReader(strXml, System.Xml.XmlNodeType.Element, null);

                try
                {
                    while (xTR.Read())
                    {
                        // Each <column name="..." Value="..."/> becomes a two-item array. The
                        // attribute names are case-sensitive, and a missing attribute gives null.
                        if (xTR.NodeType == System.Xml.XmlNodeType.Element && xTR.Name == "column")
                        {
                            string field_Name = xTR.GetAttribute("name");
                            string field_Value = xTR.GetAttribute("Value");
                            string[] cField = { field_Name, field_Value };
                            aControlCenter.Add(cField);
                        }
                    }
                }
                finally
                {
                    xTR.Close();
                }
            }

            // Each lookup below matches names trimmed and upper-cased, and only the first match is
            // used. For boolean settings, a trimmed value of "Y" in any case gives true and
            // anything else gives false. Text settings take the trimmed value. For example, a
            // column named " printalert " with Value "y" sets lPrintAlert to true.
            if (aControlCenter.Count > 0)
            {
                List<string[]> cPrintAlert = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "PRINTALERT").ToList();
                if (cPrintAlert != null && cPrintAlert.Count > 0)
                {
                    lPrintAlert = Extension.Tostring(cPrintAlert[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cEMailAlert = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "EMAILALERT").ToList();
                if (cEMailAlert != null && cEMailAlert.Count > 0)
                {
                    lEMailAlert = Extension.Tostring(cEMailAlert[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cEWayBillAlert = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "EWAYBILLALERT").ToList();
                if (cEWayBillAlert != null && cEWayBillAlert.Count > 0)
                {
                    leWayBillAlert = Extension.Tostring(cEWayBillAlert[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cPreviewAlert = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "PREVIEWALERT").ToList();
                if (cPreviewAlert != null && cPreviewAlert.Count > 0)
                {
                    lPreviewAlert = Extension.Tostring(cPreviewAlert[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cPrintCriteriaAlert = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "PRINTCRITERIAALERT").ToList();
                if (cPrintCriteriaAlert != null && cPrintCriteriaAlert.Count > 0)
                {
                    lPrintCriteriaAlert = Extension.Tostring(cPrintCriteriaAlert[0][1]).Trim().ToUpper() == "Y";
                }

                // NAVIGATIONFIELD names the numbering field used for paging, such as InvNo. A bare
                // Y or N there is cleared to empty, which turns field-based paging off.
                List<string[]> cNavigationToggle = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "NAVIGATIONFIELD").ToList();
                if (cNavigationToggle != null && cNavigationToggle.Count > 0)
                {
                    NavigationField = Extension.Tostring(cNavigationToggle[0][1]).Trim();
                    if (NavigationField.Trim().ToUpper() == "Y" || NavigationField.Trim().ToUpper() == "N")
                    {
                        NavigationField = "";
                    }
                }

                List<string[]> cBrcdPrintAlert = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "BRCDPRINTALERT").ToList();
                if (cBrcdPrintAlert != null && cBrcdPrintAlert.Count > 0)
                {
                    lBrcdPrintAlert = Extension.Tostring(cBrcdPrintAlert[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cVisibleSubGridFields = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "VISIBLESUBGRIDFIELDS").ToList();
                if (cVisibleSubGridFields != null && cVisibleSubGridFields.Count > 0)
                {
                    lVisibleSubGridFields = Extension.Tostring(cVisibleSubGridFields[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cMinStock = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "MINSTOCKALERT").ToList();
                if (cMinStock != null && cMinStock.Count > 0)
                {
                    lMinStockAlert = Extension.Tostring(cMinStock[0][1]).Trim().ToUpper() == "Y";
                }

                // This one variable is reused below for SMSMSGMODIFY, just as cTemplateAdd is
                // reused for the modify template.
                List<string[]> cSmsMsg1 = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "SMSMSGADDNEW").ToList();
                if (cSmsMsg1 != null && cSmsMsg1.Count > 0)
                {
                    SmsMsgAddNew = Extension.Tostring(cSmsMsg1[0][1]).Trim();
                }

                cSmsMsg1 = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "SMSMSGMODIFY").ToList();
                if (cSmsMsg1 != null && cSmsMsg1.Count > 0)
                {
                    SmsMsgModify = Extension.Tostring(cSmsMsg1[0][1]).Trim();
                }

                List<string[]> cTemplateAdd = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "SMSTEMPLATEADD").ToList();
                if (cTemplateAdd != null && cTemplateAdd.Count > 0)
                {
                    SmsTemplateAdd = Extension.Tostring(cTemplateAdd[0][1]).Trim();
                }

                cTemplateAdd = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "SMSTEMPLATEMODIFY").ToList();
                if (cTemplateAdd != null && cTemplateAdd.Count > 0)
                {
                    SmsTemplateModify = Extension.Tostring(cTemplateAdd[0][1]).Trim();
                }

                List<string[]> cBookWise_InvNo = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "BOOKWISE_INVNO").ToList();
                if (cBookWise_InvNo != null && cBookWise_InvNo.Count > 0)
                {
                    BookWise_InvNo = Extension.Tostring(cBookWise_InvNo[0][1]).Trim();
                }

                List<string[]> cTaxWise_InvNo = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "TAXWISE_INVNO").ToList();
                if (cTaxWise_InvNo != null && cTaxWise_InvNo.Count > 0)
                {
                    TaxWise_InvNo = Extension.Tostring(cTaxWise_InvNo[0][1]).Trim();
                }

                List<string[]> cAttachDocAlert = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "ATTACH_DOCUMENT").ToList();
                if (cAttachDocAlert != null && cAttachDocAlert.Count > 0)
                {
                    lAttachDocAlert = Extension.Tostring(cAttachDocAlert[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cInclusiveVat = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "INCLUSIVE_VAT").ToList();
                if (cInclusiveVat != null && cInclusiveVat.Count > 0)
                {
                    lInclusiveVat = Extension.Tostring(cInclusiveVat[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cVatAcEffect = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "VAT_AC_EFFECT").ToList();
                if (cVatAcEffect != null && cVatAcEffect.Count > 0)
                {
                    lVatAcEffect = Extension.Tostring(cVatAcEffect[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cVatRoundOff = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "VAT_ROUNDOFF").ToList();
                if (cVatRoundOff != null && cVatRoundOff.Count > 0)
                {
                    lVatRoundOff = Extension.Tostring(cVatRoundOff[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cSummarised = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "CHALLAN_SUMMARISED").ToList();
                if (cSummarised != null && cSummarised.Count > 0)
                {
                    lSummarised = Extension.Tostring(cSummarised[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cLastRate = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "LASTRATE").ToList();
                if (cLastRate != null && cLastRate.Count > 0)
                {
                    lLastRate = Extension.Tostring(cLastRate[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cMstRate = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "MSTRATE").ToList();
                if (cMstRate != null && cMstRate.Count > 0)
                {
                    lMstRate = Extension.Tostring(cMstRate[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cSMSAlert = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "SMSALERT").ToList();
                if (cSMSAlert != null && cSMSAlert.Count > 0)
                {
                    lSMSAlert = Extension.Tostring(cSMSAlert[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cSMSAlertAgent = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "SMSALERTAGENT").ToList();
                if (cSMSAlertAgent != null && cSMSAlertAgent.Count > 0)
                {
                    lSMSAlertAgent = Extension.Tostring(cSMSAlertAgent[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cWhatsAppAlert = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "WHATSAPPALERT").ToList();
                if (cWhatsAppAlert != null && cWhatsAppAlert.Count > 0)
                {
                    lWhatsAppAlert = Extension.Tostring(cWhatsAppAlert[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cLRLoadingPurch = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "LRLOADINGPURCH").ToList();
                if (cLRLoadingPurch != null && cLRLoadingPurch.Count > 0)
                {
                    lLrLoadingPurch = Extension.Tostring(cLRLoadingPurch[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cBarcodeProdSr = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "BARCODEPRODSR").ToList();
                if (cBarcodeProdSr != null && cBarcodeProdSr.Count > 0)
                {
                    lBarcodeProdSr = Extension.Tostring(cBarcodeProdSr[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cProdOrdStatus = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "PRODORDSTATUS").ToList();
                if (cProdOrdStatus != null && cProdOrdStatus.Count > 0)
                {
                    lProdOrdStatus = Extension.Tostring(cProdOrdStatus[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cAccIdWithName = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "ACCIDWITHNAME").ToList();
                if (cAccIdWithName != null && cAccIdWithName.Count > 0)
                {
                    lAccIdWithName = Extension.Tostring(cAccIdWithName[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cPcsSrNoSum = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "PCSSRNOSUM").ToList();
                if (cPcsSrNoSum != null && cPcsSrNoSum.Count > 0)
                {
                    lPcsSrNoSum = Extension.Tostring(cPcsSrNoSum[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cPackRevCal = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "PACKREVCAL").ToList();
                if (cPackRevCal != null && cPackRevCal.Count > 0)
                {
                    lPackRevCal = Extension.Tostring(cPackRevCal[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cBankGrdRndOff = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "BANKGRDRNDOFF").ToList();
                if (cBankGrdRndOff != null && cBankGrdRndOff.Count > 0)
                {
                    lBankGrdRndOff = Extension.Tostring(cBankGrdRndOff[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cRecipeAvgRate = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "RECIPEAVGRATE").ToList();
                if (cRecipeAvgRate != null && cRecipeAvgRate.Count > 0)
                {
                    RecipeAvgRate = Extension.Tostring(cRecipeAvgRate[0][1]).Trim();
                }

                List<string[]> cChqNoIncrement = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "CHQNOINCREMENT").ToList();
                if (cChqNoIncrement != null && cChqNoIncrement.Count > 0)
                {
                    ChqNoIncrement = Extension.Tostring(cChqNoIncrement[0][1]).Trim();
                }

                List<string[]> cPartyTaxType = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "PARTYTAXTYPE").ToList();
                if (cPartyTaxType != null && cPartyTaxType.Count > 0)
                {
                    PartyTaxType = Extension.Tostring(cPartyTaxType[0][1]).Trim();
                }

                List<string[]> cChlnSortByField = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "CHLNSORTBYFIELD").ToList();
                if (cChlnSortByField != null && cChlnSortByField.Count > 0)
                {
                    ChlnSortByField = Extension.Tostring(cChlnSortByField[0][1]).Trim();
                }

                List<string[]> cLockUpToDate = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "LOCKUPTODATE").ToList();
                if (cLockUpToDate != null && cLockUpToDate.Count > 0)
                {
                    LockUpToDate = Extension.Tostring(cLockUpToDate[0][1]).Trim();
                }

                List<string[]> cAutoPurchase = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "AUTOPURCHASE").ToList();
                if (cAutoPurchase != null && cAutoPurchase.Count > 0)
                {
                    AutoPurchase = Extension.Tostring(cAutoPurchase[0][1]).Trim();
                }

                List<string[]> cDiscountFromSchemeOnly = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "DISCOUNTFROMSCHEMEONLY").ToList();
                if (cDiscountFromSchemeOnly != null && cDiscountFromSchemeOnly.Count > 0)
                {
                    DiscountFromSchemeOnly = Extension.Tostring(cDiscountFromSchemeOnly[0][1]).Trim();
                }

                List<string[]> cLotNoGenerate = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "LOTNOGENERATE").ToList();
                if (cLotNoGenerate != null && cLotNoGenerate.Count > 0)
                {
                    LotNoGenerate = Extension.Tostring(cLotNoGenerate[0][1]).Trim();
                }

                List<string[]> cRateUpdateInItemMst = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "RATEUPDATEINITEMMST").ToList();
                if (cRateUpdateInItemMst != null && cRateUpdateInItemMst.Count > 0)
                {
                    lRateUpdateInItemMst = Extension.Tostring(cRateUpdateInItemMst[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cListNotIdWise = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "LISTNOTIDWISE").ToList();
                if (cListNotIdWise != null && cListNotIdWise.Count > 0)
                {
                    lListNotIdWise = Extension.Tostring(cListNotIdWise[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cNetAmtRndOff = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "NETAMTRNDOFF").ToList();
                if (cNetAmtRndOff != null && cNetAmtRndOff.Count > 0)
                {
                    lNetAmtRndOff = Extension.Tostring(cNetAmtRndOff[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cActiveRateListMst = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "ACTIVERATELISTMST").ToList();
                if (cActiveRateListMst != null && cActiveRateListMst.Count > 0)
                {
                    lActiveRateListMst = Extension.Tostring(cActiveRateListMst[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cPcsDefault1 = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "PCSDEFAULT1").ToList();
                if (cPcsDefault1 != null && cPcsDefault1.Count > 0)
                {
                    lPcsDefault1 = Extension.Tostring(cPcsDefault1[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cAcceptRangeDetail = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "ACCEPTRANGEDETAIL").ToList();
                if (cAcceptRangeDetail != null && cAcceptRangeDetail.Count > 0)
                {
                    lAcceptRangeDetail = Extension.Tostring(cAcceptRangeDetail[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cFreePcsGST = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "FREEPCSGST").ToList();
                if (cFreePcsGST != null && cFreePcsGST.Count > 0)
                {
                    lFreePcsGst = Extension.Tostring(cFreePcsGST[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cSameItemAlert = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "SAMEITEMALERT").ToList();
                if (cSameItemAlert != null && cSameItemAlert.Count > 0)
                {
                    lSameItemAlert = Extension.Tostring(cSameItemAlert[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cRefreshAllList = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "REFRESHALLLIST").ToList();
                if (cRefreshAllList != null && cRefreshAllList.Count > 0)
                {
                    lRefreshAllList = Extension.Tostring(cRefreshAllList[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cRepeatGridRowValue = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "REPEATGRIDROWVALUE").ToList();
                if (cRepeatGridRowValue != null && cRepeatGridRowValue.Count > 0)
                {
                    lRepeatGridRowValue = Extension.Tostring(cRepeatGridRowValue[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cLastGridData = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "LASTGRIDDATA").ToList();
                if (cLastGridData != null && cLastGridData.Count > 0)
                {
                    lLastGridData = Extension.Tostring(cLastGridData[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cDuplicateCrtnNo = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "DUPLICATECRTNNO").ToList();
                if (cDuplicateCrtnNo != null && cDuplicateCrtnNo.Count > 0)
                {
                    lDuplicateCrtnNo = Extension.Tostring(cDuplicateCrtnNo[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cPetrolCess = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "PETROLCESS").ToList();
                if (cPetrolCess != null && cPetrolCess.Count > 0)
                {
                    lPetrolCess = Extension.Tostring(cPetrolCess[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cLinkRequirement = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "LINKREQUIREMENT").ToList();
                if (cLinkRequirement != null && cLinkRequirement.Count > 0)
                {
                    lLinkRequirement = Extension.Tostring(cLinkRequirement[0][1]).Trim().ToUpper() == "Y";
                }

                List<string[]> cLumSum = aControlCenter.Where(p => Extension.Tostring(p.First()).Trim().ToUpper() == "LUMSUM").ToList();
                if (cLumSum != null && cLumSum.Count > 0)
                {
                    lLumSum = Extension.Tostring(cLumSum[0][1]).Trim().ToUpper() == "Y";
                }
            }
        }

        /// <summary>
        /// A source chained to another (a bill's lines to the bill, their sub-lines to the lines)
        /// reads the current line of the source it hangs on when that source gets a new list. Mono's
        /// manager tells the chained sources before it leaves position -1 for the first line, and
        /// its Current then throws: the first bill with lines that Sale Challan or Sale Return showed
        /// over their empty new bill was bound to no box. As .NET's does, the manager is moved onto
        /// its list first.
        /// </summary>
        void CurrencyManager_MetaDataChanged(object sender, EventArgs e)
        {
            CurrencyManager oManager = (CurrencyManager)sender;
            if (oManager.Count > 0 && (oManager.Position < 0 || oManager.Position >= oManager.Count))
            {
                // Clamps the position into the list. With Count 3 and Position -1, Min(Max(-1, 0),
                // 2) gives 0, the first row; a Position of 5 would become 2. An empty list is left
                // alone.
                oManager.Position = Math.Min(Math.Max(oManager.Position, 0), oManager.Count - 1);
            }
        }

        /// <summary>
        /// A new data source that has no current row (an empty list) gets one blank row, so the
        /// bound boxes have something to show. AlreadyAdded records this for the count label and
        /// for btnAdd_Click.
        /// </summary>
        void bindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            if (bindingSource.Current == null)
            {
                bindingSource.AddNew();
                AlreadyAdded = true;
            }
        }



        /// <summary>
        /// Move to first item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            // The four paging buttons work the same way: the text is emptied, a move code is set,
            // and Validated passes it to btnView_Click, which writes the new position or number
            // back into the box.
            btnbindingNavigatorPositionItem.Text = "";
            // Code 0 calls MoveFirst on screens with Fields_To_View. Otherwise it asks for the
            // record with the smallest NavigationField value.
            FromNavigation = 0;
            btnbindingNavigatorPositionItem_Validated(null, null);
        }

        /// <summary>
        /// Move to Previous item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            btnbindingNavigatorPositionItem.Text = "";
            // Code 1 on a field-numbered screen takes the shown number minus one and looks for the
            // largest number at or below it. From 12, with 11 deleted, it lands on 10.
            FromNavigation = 1;
            btnbindingNavigatorPositionItem_Validated(null, null);
        }

        /// <summary>
        /// Move to Next item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            btnbindingNavigatorPositionItem.Text = "";
            // Code 2 takes the shown number plus one and looks for the smallest number at or above
            // it, so gaps in the numbering are skipped.
            FromNavigation = 2;
            btnbindingNavigatorPositionItem_Validated(null, null);
        }

        /// <summary>
        /// Move to last item.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLast_Click(object sender, EventArgs e)
        {
            btnbindingNavigatorPositionItem.Text = "";
            // Code 3 calls MoveLast, or asks for the largest NavigationField value, narrowed by
            // Param_NewInstance when that is set.
            FromNavigation = 3;
            btnbindingNavigatorPositionItem_Validated(null, null);
        }
        /// <summary>
        /// <para>Add new item</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Lookup lists are refreshed before a new entry unless lEntityCore is set.
            if (!lEntityCore)
            {
                BaseClass BC = new BaseClass();
                BC.RefreshAllCombo(Controls);
            }
            // Grids are scrolled back to their first column so a new entry starts at the left.
            List<Control> dgv = BaseClass.GetAllControls.GetControls(Controls, "DataGridView");
            foreach (DataGridView gridView in dgv)
            {
                gridView.HorizontalScrollingOffset = 0;
            }

            EnblDsblButtns = true;
            // Add needs "A" in gUserRights unless the user is an admin. A refusal disables the Add
            // button for the rest of this form's life and leaves the mode unchanged.
            if (!GlobalVars.gUserRights.Contains("A") && !GlobalVars.IsAdminUser)
            {
                btnAdd.Enabled = false;
                MessageBox.Show("Access Denied", "Software Security");
                return;
            }
            btnSave.Text = "&Save";
            nAddEditMode = (int)AddEditMode.Add;

            CancelEventArgs e1 = new CancelEventArgs();
            // frmMillWvRcvdMst is the one screen whose list is not cleared and given a fresh row
            // here.
            if (this.Name != "frmMillWvRcvdMst")
            {
                bindingSource.Clear();
                // After the list is cleared, a new row is added unless AlreadyAdded is set and a
                // current row is still there; in that case only the bindings are refreshed.
                // Clearing AlreadyAdded afterwards stops the count from subtracting the row.
                if (!AlreadyAdded || bindingSource.Current == null)
                {
                    bindingSource.AddNew();
                }
                else
                {
                    bindingSource.ResetBindings(true);
                }
                AlreadyAdded = false;
            }
            // Raised after the new row exists, so handlers can fill its defaults or set Cancel.
            if (InsertBefore_Click != null)
            {
                InsertBefore_Click(sender, e1);
            }

            // The new row is the last one in the list, so it becomes current.
            bindingSource.MoveLast();
            try
            {
                // Commits the new row into the list. Any exception from the commit is ignored and
                // Add goes on.
                bindingSource.CurrencyManager.EndCurrentEdit();
            }
            catch (Exception)
            {
            }

            // A cancel from InsertBefore comes after the row was added and committed, so that row
            // stays in the list.
            if (e1.Cancel)
                return;
            object objbinding = bindingSource.Current;

            // Entity Framework proxy types sit in System.Data.Entity.DynamicProxies and derive
            // from the entity class, so BaseType.Name gives the entity's own name, such as
            // SaleMst, rather than the proxy's.
            string cTableName;
            if (objbinding.GetType().Namespace == "System.Data.Entity.DynamicProxies")
                cTableName = objbinding.GetType().BaseType.Name;
            else
                cTableName = objbinding.GetType().Name;

            // Runs in Add mode, so the numbering boxes get their next numbers now.
            IncrementByOne(cTableName);
            // In Add mode this only updates the count label; no move is made.
            btnbindingNavigatorPositionItem_Validated(null, null);
            // Switches to the editing layout: Save and Cancel shown, browse buttons hidden, bound
            // controls switched for entry.
            Enable_Disable_Buttons(false);

            if (DisableSaveButton)
            {
                btnSave.Enabled = false;
                btnCancel.Text = "&Ok";
            }
            if (InsertAfter_Click != null)
            {
                InsertAfter_Click(sender, e1);
            }
            if (e1.Cancel)
                return;
            // As Edit does, the keys go to the first box when the screen's InsertAfter gave none the focus (User Master): left in the
            // toolbar, which Shown focuses, typed letters pressed its buttons (C: Cancel, D: Delete) and Mono's toolbar passed no Tab on.
            if (bindingNavigator.ContainsFocus)
                this.FindForm().SelectNextControl(this, true, true, true, true);
        }

        /// <summary>
        /// Returns false only for a record whose date is on or before LockUpToDate, and only in the
        /// listed tables. The date is the first property found among InvDt, Date, SerialDt and
        /// ChlDt. Types whose name contains RTN always use SerialDt.
        /// </summary>
        bool ValidateModify()
        {
            if (bindingSource.Current != null)
            {
                object cModObj = bindingSource.Current;
                System.Reflection.PropertyInfo fieldInfo = cModObj.GetType().GetProperty("InvDt");
                if (fieldInfo == null)
                {
                    fieldInfo = cModObj.GetType().GetProperty("Date");
                }
                if (fieldInfo == null)
                {
                    fieldInfo = cModObj.GetType().GetProperty("SerialDt");
                }
                if (fieldInfo == null)
                {
                    fieldInfo = cModObj.GetType().GetProperty("ChlDt");
                }
                if (fieldInfo != null)
                {
                    string cTableName;
                    if (cModObj.GetType().Namespace == "System.Data.Entity.DynamicProxies")
                        cTableName = cModObj.GetType().BaseType.Name;
                    else
                        cTableName = cModObj.GetType().Name;

                    if (Extension.Tostring(cTableName).Trim().ToUpper().Contains("RTN"))
                    {
                        fieldInfo = cModObj.GetType().GetProperty("SerialDt");
                    }

                    object objvalue = fieldInfo.GetValue(cModObj);
                    if (Extension.Tostring(cTableName).Trim().ToUpper() == "SALEMST" || Extension.Tostring(cTableName).Trim().ToUpper() == "PURCMST" || Extension.Tostring(cTableName).Trim().ToUpper() == "SALECHLNMST" ||
                        Extension.Tostring(cTableName).Trim().ToUpper() == "PURCCHLNMST" || Extension.Tostring(cTableName).Trim().ToUpper() == "SALERTNMST" || Extension.Tostring(cTableName).Trim().ToUpper() == "PURCRTNMST" || Extension.Tostring(cTableName).Trim().ToUpper() == "BANKMST" || Extension.Tostring(cTableName).Trim().ToUpper() == "MILLRCVDMST" || Extension.Tostring(cTableName).Trim().ToUpper() == "MILLSENTMST" || Extension.Tostring(cTableName).Trim().ToUpper() == "JVMST")
                    {
                        // A lock date whose year is 2000 or earlier turns the check off. Otherwise
                        // a record dated on or before the lock date is refused, and a record dated
                        // the following day passes.
                        if (Extension.ToDateTime(LockUpToDate).Year > 2000 && Extension.ToDateTime(LockUpToDate) >= Extension.ToDateTime(objvalue))
                        {
                            MessageBox.Show("Access Denied \n Can not Modify Transaction before : " + Extension.ToDateTime(LockUpToDate).ToString(), "Software Security");
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The date lock is checked before user rights, so a locked record is refused with the lock
        /// message even for users who have edit rights.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!ValidateModify())
                return;

            EnblDsblButtns = true;
            // Edit needs "E" in gUserRights unless the user is an admin. A refusal disables the
            // Edit button.
            if (!GlobalVars.gUserRights.Contains("E") && !GlobalVars.IsAdminUser)
            {
                btnEdit.Enabled = false;
                MessageBox.Show("Access Denied", "Software Security");
                return;
            }
            CancelEventArgs e1 = new CancelEventArgs();
            if (EditBefore_Click != null)
            {
                EditBefore_Click(sender, e1);
            }
            if (e1.Cancel)
                return;
            // btnCancel_Click reads this label: "&Save" there means an entry is being abandoned.
            btnSave.Text = "&Update";
            nAddEditMode = (int)AddEditMode.Edit;
            Enable_Disable_Buttons(false);
            // Moves the focus out of the toolbar into the form's first entry box.
            this.FindForm().SelectNextControl(this, true, true, true, true);
            // In Edit mode this only refreshes the count label.
            btnbindingNavigatorPositionItem_Validated(null, null);
            if (DisableSaveButton)
            {
                btnSave.Enabled = false;
                btnCancel.Text = "&Ok";
            }
            if (EditAfter_Click != null)
            {
                EditAfter_Click(sender, e1);
            }
            if (e1.Cancel)
                return;
        }

        /// <summary>
        /// Delete mode is set first. While it holds, the position box's Validated returns at once,
        /// so focus changes during the question box and validation cannot page away from the record
        /// being deleted.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!ValidateModify())
                return;

            nAddEditMode = (int)AddEditMode.Delete;
            // Delete needs "D" in gUserRights unless the user is an admin.
            if (!GlobalVars.gUserRights.Contains("D") && !GlobalVars.IsAdminUser)
            {
                btnDelete.Enabled = false;
                MessageBox.Show("Access Denied", "Strong Security");
                return;
            }
            CancelEventArgs e1 = new CancelEventArgs();
            if (DeleteBefore_Click != null)
            {
                DeleteBefore_Click(sender, e1);
            }
            if (e1.Cancel)
                return;

            // msgcDeleteAlert replaces the default question when it is not blank. The question is
            // asked only while msgDeleteAlert is on, and No is its default button.
            string USMsg = "Do you want to Delete this data ?";
            if (msgcDeleteAlert.Trim() != "")
                USMsg = msgcDeleteAlert;
            if (msgDeleteAlert)
            {
                if (MessageBox.Show(this, USMsg, "Delete Alert Box", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
            }

            // Validates the focused box before the row is removed.
            bool fb = this.FindForm().Validate(false);
            nAddEditMode = (int)AddEditMode.Delete;
            if (bindingSource.Current == null)
            {
                return;
            }
            Enable_Disable_Buttons(false);
            // Removes the current row from the list. The Delete event handlers carry out the rest.
            bindingSource.RemoveCurrent();
            bool fl = SaveChanges();
            if (DeleteAfter_Click != null)
            {
                DeleteAfter_Click(sender, e1);
            }
            // Stops before the success message and the return to browse mode when DeleteAfter
            // cancels.
            if (e1.Cancel || !fl)
                return;
            this.FindForm().SelectNextControl(this, true, true, true, true);
            btnbindingNavigatorPositionItem_Validated(null, null);

            // msgcDeleteNotify replaces the default text when it is not blank, and the notice is
            // shown only while msgDeleteNotify is on.
            USMsg = "Deleted Successfully";
            if (msgDeleteNotify)
            {
                if (msgcDeleteNotify.Trim() != "")
                    USMsg = msgcDeleteNotify;
                MessageBox.Show(USMsg, "Alert Message!");
            }

            nAddEditMode = (int)AddEditMode.View;
            // Then the emptied source gets a blank row (the screen's view swaps its data source,
            // which Mono's binding can't do from an empty list) and the last record is shown in
            // browse mode.
            if (bindingSource.Count == 0)
            {
                bindingSource.AddNew();
                // Ended at once: Mono's source kept the row pending through the view's new DataSource, and Edit's Cancel
                // (CancelCurrentEdit) then took the record shown out of the list.
                bindingSource.EndEdit();
            }
            // Back in View mode, code 3 makes this Validated call show the last record.
            FromNavigation = 3;
            btnbindingNavigatorPositionItem_Validated(null, null);
        }

        /// <summary>
        /// Handles both a real View click and direct calls from paging, Save, Shown and the
        /// position box. The move code and lViewClick decide what is loaded.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            // A click on View (mouse, key or mnemonic) flips its check (CheckOnClick) before Click
            // runs; paging calls come here directly and leave it as it was, so they keep their
            // direction code. (Mono clears Selected before Click, so Selected can't tell them apart.)
            bool lViewClick = btnView.Checked != lViewChecked;
            lViewChecked = btnView.Checked;
            if (lViewClick)
            {
                FromNavigation = -1;
            }
            BaseClass BC = new BaseClass();
            // Lookup lists are refreshed only for a real click, not on every page move.
            if (!lEntityCore && lViewClick)
            { BC.RefreshAllCombo(this.Controls); }

            List<Control> dgv = BaseClass.GetAllControls.GetControls(this.Controls, "DataGridView");
            foreach (DataGridView gridView in dgv)
            {
                gridView.HorizontalScrollingOffset = 0;
            }
            nAddEditMode = (int)AddEditMode.View;
            // View needs "V" in gUserRights unless the user is an admin. A refusal disables both
            // View and Detail.
            if (!GlobalVars.gUserRights.Contains("V") && !GlobalVars.IsAdminUser)
            {
                btnView.Enabled = btnDetail.Enabled = false;
                MessageBox.Show("Access Denied", "Software Security");
                return;
            }
            // Puts back the browse layout before loading, since View may be reached from an
            // editing mode.
            Enable_Disable_Buttons(true);

            // Screens with Fields_To_View set skip the View_Click query: all their records are
            // bound, so paging moves the position, and the count is refreshed.
            if (Fields_To_View.Count > 0)
            {
                if (FromNavigation == 0)
                {
                    bindingSource.MoveFirst();
                }
                else if (FromNavigation == 1)
                {
                    bindingSource.MovePrevious();
                }
                else if (FromNavigation == 2)
                {
                    bindingSource.MoveNext();
                }
                else if (FromNavigation == 3)
                {
                    bindingSource.MoveLast();
                }
                else if (FromNavigation == 4)
                {
                    // The typed number counts from 1, so "5" sets Position 4. The source clamps
                    // numbers out of range, so 99 in a 10-row list shows row 10.
                    bindingSource.Position = Extension.ToInt32(btnbindingNavigatorPositionItem.Text) - 1;
                }
                FromNavigation = -1;
                // Shows the position counted from 1. Code -1 is already set, so the Validated call
                // below only refreshes the count.
                btnbindingNavigatorPositionItem.Text = (bindingSource.Position + 1).ToString();
                btnbindingNavigatorPositionItem_Validated(null, null);
            }
            else
            {
                CancelEventArgs e1 = new CancelEventArgs();
                if (View_Click != null)
                {
                    string cDb = "";
                    // Sources whose type name contains AARKMAINCONTEXT (in any case) query the
                    // company database; all others query the current database.
                    Type bindingSourceType = bindingSource.DataSource.GetType();
                    if (bindingSourceType.FullName.ToUpper().Contains("AARKMAINCONTEXT"))
                        cDb = GlobalVars.gComDatabase;
                    else
                        cDb = GlobalVars.gCurDatabase;

                    string cWhere = "";
                    int cNavigationValue = 0;
                    string cNavigationTextName = "";
                    string cNavigationTextValue = "";
                    if (NavigationField.Trim() != "")
                    {
                        // The series text field follows the numbering field: InvNo pairs with
                        // InvChr, ChlNo with ChlChr, SerialNo with SerialChr, Voucher with
                        // VoucherChr.
                        if (NavigationField.Trim().ToUpper() == "INVNO")
                        {
                            cNavigationTextName = "InvChr";
                        }
                        else if (NavigationField.Trim().ToUpper() == "CHLNO")
                        {
                            cNavigationTextName = "ChlChr";
                        }
                        else if (NavigationField.Trim().ToUpper() == "SERIALNO")
                        {
                            cNavigationTextName = "SerialChr";
                        }
                        else if (NavigationField.Trim().ToUpper() == "VOUCHER")
                        {
                            cNavigationTextName = "VoucherChr";
                        }
                        // The shown number comes from the box named "txt" plus the field name,
                        // found only among the form's direct controls. For InvNo that is txtInvNo.
                        if (this.FindForm() != null && this.FindForm().Controls["txt" + NavigationField.Trim()] != null)
                        {
                            cNavigationValue = Extension.ToInt32(((ZalverioTextBox)this.FindForm().Controls["txt" + NavigationField.Trim()]).Text);
                        }

                        // From a shown 12, Previous looks from 11 and Next from 13.
                        if (FromNavigation == 1) //Previous
                        {
                            cNavigationValue--;
                        }
                        else if (FromNavigation == 2) //Next
                        {
                            cNavigationValue++;
                        }
                        // A typed number is treated as Previous: typing 20 when only 18 and 22
                        // exist finds 18, the largest number at or below 20.
                        if (FromNavigation == 4) //From NagPosition Key Down
                        {
                            cNavigationValue = Extension.ToInt32(btnbindingNavigatorPositionItem.Text);
                            FromNavigation = 1;
                        }

                        // The box shows the number asked for. After First and Last it is replaced
                        // with the number actually loaded.
                        btnbindingNavigatorPositionItem.Text = cNavigationValue.ToString().Trim();

                        // A non-blank series text narrows both the subquery and the outer
                        // condition to that series.
                        if (this.FindForm() != null && this.FindForm().Controls["txt" + cNavigationTextName] != null)
                        {
                            cNavigationTextValue = Extension.Tostring(((ZalverioTextBox)this.Controls["txt" + cNavigationTextName]).Text).Trim();
                        }

                        if (FromNavigation == 0) //First
                        {
                            // With entity SaleMst and field InvNo and no series, this gives " And
                            // isnull(SaleMst.InvNo,0) = ( Select isnull(Min(InvNo),0) from
                            // cDb.dbo.SaleMst where 1 = 1)". "where 1 = 1" lets the optional
                            // series condition be appended with And.
                            cWhere = cWhere + " And isnull(" + EntityName + "." + NavigationField.Trim() + ",0) = ( Select isnull(Min(" + NavigationField.Trim() + "),0) from " + cDb + ".dbo." + EntityName + " where 1 = 1";
                            if (cNavigationTextValue != "")
                            {
                                cWhere = cWhere + " And isnull(" + EntityName + "." + cNavigationTextName + ",'') = " + BaseClass.v2c(cNavigationTextValue, "C");
                            }
                            cWhere = cWhere + ")";
                            if (cNavigationTextValue != "")
                            {
                                cWhere = cWhere + " And isnull(" + EntityName + "." + cNavigationTextName + ",'') = " + BaseClass.v2c(cNavigationTextValue, "C");
                            }
                        }
                        else if (FromNavigation == 1 && cNavigationValue > 0) //Previous
                        {
                            cWhere = cWhere + " And isnull(" + EntityName + "." + NavigationField.Trim() + ",0) = ( Select isnull(Max(" + NavigationField.Trim() + "),0) from " + cDb + ".dbo." + EntityName + " Where isnull(" + NavigationField.Trim() + ",0) <= " + cNavigationValue.ToString();
                            if (cNavigationTextValue != "")
                            {
                                cWhere = cWhere + " And isnull(" + EntityName + "." + cNavigationTextName + ",'') = " + BaseClass.v2c(cNavigationTextValue, "C");
                            }
                            cWhere = cWhere + ")";
                            if (cNavigationTextValue != "")
                            {
                                cWhere = cWhere + " And isnull(" + EntityName + "." + cNavigationTextName + ",'') = " + BaseClass.v2c(cNavigationTextValue, "C");
                            }
                        }
                        else if (FromNavigation == 2 && cNavigationValue > 0) //Next
                        {
                            cWhere = cWhere + " And isnull(" + EntityName + "." + NavigationField.Trim() + ",0) = ( Select isnull(Min(" + NavigationField.Trim() + "),0) from " + cDb + ".dbo." + EntityName + " Where isnull(" + NavigationField.Trim() + ",0) >= " + cNavigationValue.ToString();
                            if (cNavigationTextValue != "")
                            {
                                cWhere = cWhere + " And isnull(" + EntityName + "." + cNavigationTextName + ",'') = " + BaseClass.v2c(cNavigationTextValue, "C");
                            }
                            cWhere = cWhere + ")";
                            if (cNavigationTextValue != "")
                            {
                                cWhere = cWhere + " And isnull(" + EntityName + "." + cNavigationTextName + ",'') = " + BaseClass.v2c(cNavigationTextValue, "C");
                            }
                        }
                        else if (FromNavigation == 3) //Last
                        {
                            cWhere = cWhere + " And isnull(" + EntityName + "." + NavigationField.Trim() + ",0) = ( Select isnull(Max(" + NavigationField.Trim() + "),0) from " + cDb + ".dbo." + EntityName + " where 1 = 1";
                            if (cNavigationTextValue != "")
                            {
                                cWhere = cWhere + " And isnull(" + EntityName + "." + cNavigationTextName + ",'') = " + BaseClass.v2c(cNavigationTextValue, "C");
                            }

                            string cParam_NewInstance_Tag = Extension.Tostring(Param_NewInstance).Trim();
                            // On Last, a non-empty Param_NewInstance narrows the subquery by
                            // Code, or by Mode for BankMst, with or without a series text, so the
                            // last number is that of the screen's own kind.
                            if (cParam_NewInstance_Tag != "" && EntityName.Trim().ToUpper() != "BANKMST")
                            {
                                cWhere = cWhere + " And isnull(" + EntityName + ".Code,'') = " + BaseClass.v2c(cParam_NewInstance_Tag, "C");
                            }
                            else if (cParam_NewInstance_Tag != "" && EntityName.Trim().ToUpper() == "BANKMST")
                            {
                                cWhere = cWhere + " And isnull(" + EntityName + ".Mode,'') = " + BaseClass.v2c(cParam_NewInstance_Tag, "C");
                            }
                            cWhere = cWhere + ")";
                            if (cNavigationTextValue != "")
                            {
                                cWhere = cWhere + " And isnull(" + EntityName + "." + cNavigationTextName + ",'') = " + BaseClass.v2c(cNavigationTextValue, "C");
                            }
                        }
                        else if (!lViewClick)
                        {
                            if (FromNavigation == -1)
                            {
                                if (cNavigationValue > 0 && !lIsMaster)
                                {
                                    cWhere = cWhere + " And isnull(" + EntityName + "." + NavigationField.Trim() + ",0) = ( Select isnull(Min(" + NavigationField.Trim() + "),0) from " + cDb + ".dbo." + EntityName + " Where isnull(" + NavigationField.Trim() + ",0) = " + cNavigationValue.ToString();
                                    if (cNavigationTextValue != "")
                                    {
                                        cWhere = cWhere + " And isnull(" + EntityName + "." + cNavigationTextName + ",'') = " + BaseClass.v2c(cNavigationTextValue, "C");
                                    }
                                    cWhere = cWhere + ")";
                                    if (cNavigationTextValue != "")
                                    {
                                        cWhere = cWhere + " And isnull(" + EntityName + "." + cNavigationTextName + ",'') = " + BaseClass.v2c(cNavigationTextValue, "C");
                                    }
                                }
                            }
                        }
                    }
                    // Entity-core master screens get a move code instead of SQL: Next gives
                    // "MASTER-2".
                    if (lEntityCore && lIsMaster && FromNavigation != -1)
                    {
                        cWhere = "MASTER-" + Convert.ToInt32(FromNavigation).ToString();
                    }
                    // The filter reaches View_Click handlers through the View button's Tag.
                    btnView.Tag = cWhere;
                    // View_Click is raised for a real click, even with an empty filter, when a
                    // filter was built, or always on entity-core screens.
                    if (lViewClick || cWhere.Trim() != "" || lEntityCore)
                    {
                        if (!lEntityCore)
                        {
                            try
                            {
                                // The list is emptied before the screen reloads it. Any exception
                                // from clearing is ignored.
                                bindingSource.Clear();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        // The code is used up before the screen's view runs: Mono validates the
                        // position box when the view moves the focus to the toolbar (Purchase
                        // Invoice's bindingNavigator.Focus()), and its Validated paged again.
                        int nFromNavigation = FromNavigation;
                        FromNavigation = -1;
                        View_Click(sender, e1);
                        // First and Last did not know the target number in advance, so the box
                        // takes it from the loaded record.
                        if (nFromNavigation == 0 || nFromNavigation == 3) //First, Last
                        {
                            if (this.FindForm().Controls["txt" + NavigationField.Trim()] != null)
                            {
                                btnbindingNavigatorPositionItem.Text = Extension.Tostring(((ZalverioTextBox)this.FindForm().Controls["txt" + NavigationField.Trim()]).Text).Trim();
                            }
                        }

                        // frmAddLessMst returns before the print status and Detail steps.
                        if (this.Name.ToUpper() == "FRMADDLESSMST")
                        {
                            return;
                        }
                    }
                }

                // Laid out again after the reload, because the new row count decides whether Edit
                // and Delete show.
                Enable_Disable_Buttons(true);
                if (bindingSource.Current != null)
                {
                    object cModObj = bindingSource.Current;
                    // Only records with an IsPrint property get a status. "Y" shows PRINTED with
                    // the label's visibility as Enable_Disable_Buttons left it. Any other value
                    // hides the label and resets it to NO PRINT.
                    System.Reflection.PropertyInfo fieldInfo = cModObj.GetType().GetProperty("IsPrint");
                    if (fieldInfo != null)
                    {
                        object objvalue = fieldInfo.GetValue(cModObj);
                        if (Extension.Tostring(objvalue).Trim().ToUpper() == "Y")
                        {
                            btnPrintStatus.Text = "PRINTED";
                        }
                        else
                        {
                            btnPrintStatus.Visible = false;
                            btnPrintStatus.Text = "NO PRINT";
                            string cTableName;
                            if (cModObj.GetType().Namespace == "System.Data.Entity.DynamicProxies")
                                cTableName = cModObj.GetType().BaseType.Name;
                            else
                                cTableName = cModObj.GetType().Name;

                            // The label comes back only for a saved record, one whose key is above
                            // 0. MillRcvdMst uses MillRcvdId, and entity-core screens change Mst
                            // to Id in the type name, so SaleMst uses SaleId.
                            object keyField = null;
                            if (cTableName == "MillRcvdMst")
                            {
                                keyField = "MillRcvdId";
                            }
                            if (lEntityCore)
                            {
                                keyField = cTableName.Replace("Mst", "Id");
                            }
                            if (keyField != null)
                            {
                                System.Reflection.PropertyInfo fieldKeyInfo = cModObj.GetType().GetProperty(Extension.Tostring(keyField));
                                object objKeyValue = fieldKeyInfo.GetValue(cModObj);
                                if (Extension.ToInt32(objKeyValue) > 0)
                                {
                                    btnPrintStatus.Visible = true;
                                }
                            }
                        }
                    }
                }
                if (e1.Cancel)
                    return;
            }
            if (this.FindForm().Controls["btnDetail"] != null)
            {
                this.FindForm().Controls["btnDetail"].Enabled = true;
            }
        }

        /// <summary>
        /// Detail_Click is raised only when a record is current. Its Cancel flag is not read.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (bindingSource.Current != null)
            {
                CancelEventArgs e1 = new CancelEventArgs();
                if (Detail_Click != null)
                {
                    Detail_Click(sender, e1);
                }
            }
        }

        /// <summary>
        /// Steps in order: ask about updating, validate every box, SaveBefore, refill the numbering
        /// boxes, save, SaveAfter, notices, back to View, then a new Add or a reload.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The question is asked only for an edit, only while msgUpdateAlert is on, and not for
            // saves made through RaiseSave_Click(false).
            if (nAddEditMode == (int)AddEditMode.Edit && msgUpdateAlert && EnblDsblButtns)
            {
                string USMsg = "Do you want to update this data ?";
                if (msgcUpdateAlert.Trim() != "")
                    USMsg = msgcUpdateAlert;
                if (MessageBox.Show(this, USMsg, "Update Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                // The box left for the toolbar has the focus again, so ValidateChildren validates it first and keeps what was typed
                // (Transport's Mob.No).
                FocusActiveControl();
            }

            // A box that fails validation stops the save, and the focus goes back to that box.
            if (!this.FindForm().ValidateChildren())
            {
                MessageBox.Show("Saving not possible", "Alert Message!");
                FocusActiveControl();
               return;
            }

            CancelEventArgs e1 = new CancelEventArgs();
            if (SaveBefore_Click != null)
            {
                SaveBefore_Click(sender, e1);
            }
            if (e1.Cancel)
            {
                // Save checks itself on click, so it is unchecked when the save is cancelled.
                btnSave.Checked = false;
                FocusActiveControl();
                return;
            }

            object objbinding = bindingSource.Current;

            if (objbinding == null)
                return;

            string cTableName;
            if (objbinding.GetType().Namespace == "System.Data.Entity.DynamicProxies")
                cTableName = objbinding.GetType().BaseType.Name;
            else
                cTableName = objbinding.GetType().Name;

            #region IncrementByOne

            // Acts only in Add mode. The numbering boxes are refilled from BaseClass.GetMaxNo at
            // save time, which overwrites what Add put there.
            IncrementByOne(cTableName);

            #endregion

            bool fl = SaveChanges();
            if (e1.Cancel || !fl)
                return;

            if (SaveAfter_Click != null)
            {
                SaveAfter_Click(sender, e1);
            }
            // A SaveAfter handler may have closed the form, and the steps below need the form to
            // still exist.
            if (e1.Cancel || this.IsDisposed)
                return;
            // The mode is still Add or Edit here, so this only refreshes the count.
            btnbindingNavigatorPositionItem_Validated(null, null);

            #region To Do After Save/Update
            // Set for an Add saved with no insert notice; the focus then goes to the Add button
            // below.
            bool lPrevent = false;
            if (nAddEditMode == (int)AddEditMode.Add && msgInsertNotify && EnblDsblButtns)
            {
                string USMsg = "Inserted Successfully";
                if (msgcInsertNotify.Trim() != "")
                    USMsg = msgcInsertNotify;
                MessageBox.Show(this, USMsg, "Alert Message!");
            }
            else if (nAddEditMode == (int)AddEditMode.Add && msgInsertNotify == false && EnblDsblButtns)
            {
                lPrevent = true;
            }

            else if (nAddEditMode == (int)AddEditMode.Edit && msgUpdateNotify && EnblDsblButtns)
            {
                string USMsg = "Updated Successfully";
                if (msgcUpdateNotify.Trim() != "")
                    USMsg = msgcUpdateNotify;
                MessageBox.Show(this, USMsg, "Alert Message!");
            }
            #endregion

            #region Edit Before Save
            // Keeps the mode of the save just made, because the lines below reset nAddEditMode to
            // View before choosing the next step.
            int nAddEdit = nAddEditMode;

            if (EnblDsblButtns)
            {
                nAddEditMode = (int)AddEditMode.View;
                btnSave.Checked = false;
            }

            // A ParamCombo entry closes as soon as the save succeeds.
            if (ParamCombo != null)
            {
                this.Dispose();
                Close();
                return;
            }

            #endregion
            // The focus goes to Add unless the form goes straight into another entry, or always
            // when lPrevent is set.
            if (!msgInsertAfterSave || lPrevent)
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnAdd"].Select();
            }
            // With msgInsertAfterSave on, each saved Add opens the next new entry at once.
            if (nAddEdit == (int)AddEditMode.Add && msgInsertAfterSave)
            {
                RaiseInsert_Click();
                return;
            }
            // After an edit, and on master screens, the record is reloaded with no move. This is a
            // direct call, so it uses the number currently in the box.
            if (nAddEdit == (int)AddEditMode.Edit || lIsMaster)
            {
                FromNavigation = -1;
                btnView_Click(null, null);
            }
        }

        private bool SaveChanges()
        {

            bool IsSaved = true;
            return IsSaved;
        }

        /// <summary>
        /// Each control in IncrementControls must be a ZalverioTextBox whose name has a
        /// three-character prefix; the rest of the name is the field, so txtInvNo gives InvNo.
        /// WriteValue pushes the number into the row at once, without waiting for validation.
        /// </summary>
        private void IncrementByOne(string cTableName)
        {
            if (nAddEditMode == (int)AddEditMode.Add)
            {
                foreach (Control control in IncrementControls)
                {
                    string cField = ((ZalverioTextBox)control).Name.Substring(3, ((ZalverioTextBox)control).Name.Length - 3);
                    ((ZalverioTextBox)control).Text = BaseClass.GetMaxNo(cTableName, cField, GlobalVars.gCurDatabase).ToString();
                    ((ZalverioTextBox)control).DataBindings["Text"].WriteValue();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The screen's handlers are detached first, so disposing the form raises none of them.
            if (ParamCombo != null)
            {
                this.InsertAfter_Click = this.View_Click = this.EditBefore_Click = this.EditAfter_Click
                    = this.DeleteBefore_Click = this.DeleteAfter_Click = this.SaveBefore_Click = this.SaveAfter_Click
                    = this.CancelBefore_Click = this.CancelAfter_Click = this.Print_Click = null;
                this.Dispose();
                Close();
                return;
            }
            // The label is reset here, so the "&Save" test further down holds unless a
            // CancelBefore handler relabels Save.
            btnSave.Text = "&Save";
            CancelEventArgs e1 = new CancelEventArgs();

            if (CancelBefore_Click != null)
            {
                CancelBefore_Click(sender, e1);
            }
            // A cancel from CancelBefore still undoes the pending changes to the row but keeps the
            // mode and the editing layout.
            if (e1.Cancel)
            {
                bindingSource.CurrencyManager.CancelCurrentEdit();
                bindingSource.EndEdit();
                return;
            }
            if (nAddEditMode == (int)AddEditMode.Edit)
            {
                // Undoes the edits to the current row, and ResetCurrentItem makes the boxes show
                // the restored values.
                bindingSource.CurrencyManager.CancelCurrentEdit();
                bindingSource.ResetCurrentItem();
                bindingSource.EndEdit();
            }
            else if (nAddEditMode == (int)AddEditMode.Add)
            {
                bindingSource.CurrencyManager.CancelCurrentEdit();
                bindingSource.ResetCurrentItem();
                bindingSource.EndEdit();
            }
            // The position is saved before MoveLast and put back afterwards, within the list's
            // count.
            int nPosition = bindingSource.Position;
            bindingSource.MoveLast();
            if (nPosition <= bindingSource.Count)
            {
                bindingSource.Position = nPosition;
            }
            // btnCancel is still checked at this point (it checks itself on click), so
            // Enable_Disable_Buttons shows Edit and Delete even though the mode is still Add or
            // Edit.
            Enable_Disable_Buttons(true);
            this.FindForm().SelectNextControl(this, true, true, true, true);
            if (btnSave.Text == "&Save")
            {
                // View mode with code 3 makes the Validated call below show the last record.
                nAddEditMode = (int)AddEditMode.View;
                FromNavigation = 3;
            }
            btnbindingNavigatorPositionItem_Validated(null, null);

            FromNavigation = -1; //From Cancel
            nAddEditMode = (int)AddEditMode.View;
            if (CancelAfter_Click != null)
            {
                CancelAfter_Click(sender, e1);
            }
            if (e1.Cancel)
                return;
            // Unchecks Cancel only after everything else has run; a CancelAfter cancel leaves it
            // checked.
            btnCancel.Checked = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disabled first, as on the window's own close (frmNavigation_FormClosing): the toolbar lets go of the keyboard Mono's
            // mnemonic (Alt+C) gave it (BaseForm.OnEnabledChanged); the message loop asked the disposed toolbar for its handle.
            this.Enabled = false;
            // Bindings are removed before the sources and combos are released, so no box reads
            // from a source being let go.
            BaseClass.UnBindControls(this.Controls);
            List<Control> cCombos = BaseClass.GetAllControls.GetControls(this.Controls, "ZalverioMultiCombo");
            foreach (ZalverioMultiCombo oMultiCombo in cCombos)
            {
                oMultiCombo.DataSource = null;
                oMultiCombo.DisplayMember = oMultiCombo.ValueMember = null;
                oMultiCombo.Dispose();
            }
            List<Control> dgv = BaseClass.GetAllControls.GetControls(this.Controls, "DataGridView");
            foreach (DataGridView gridView in dgv)
            {
                foreach (DataGridViewColumn column in gridView.Columns)
                {
                    if (column.GetType() == typeof(ZalverioComboColumn) && column.Visible == true)
                    {
                        ((ZalverioComboColumn)column).DataSource = null;
                        ((ZalverioComboColumn)column).DisplayMember = ((ZalverioComboColumn)column).ValueMember = null;
                    }
                    column.Dispose();
                }
                gridView.DataSource = null;
                gridView.Dispose();
            }
            // The released source gets no blank row (bindingSource_DataSourceChanged): under Mono that row reached a grid still
            // bound to it through another source (Item Master's Rate on Qty) and a binding left on the screen, and the box Mono
            // validates as the screen leaves the main window refused it, so Mono entered that box again (Sale Retailer Order).
            bindingSource.DataSourceChanged -= bindingSource_DataSourceChanged;
            bindingSource.DataSource = null;
            bindingSource.Dispose();
            // The form is disposed and closed, then garbage collection is forced: its own
            // generation first, then pending finalizers, then a full collection.
            this.Dispose(true);
            GC.SuppressFinalize(this);
            Close();
            int nGeneration = GC.GetGeneration(this);
            GC.Collect(nGeneration);
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
        #endregion

        /// <summary>
        /// True gives the browse layout and false the editing layout. Save and Cancel always take
        /// the opposite of the browse buttons, and the bound controls are switched with the
        /// opposite of Movement.
        /// </summary>
        private void Enable_Disable_Buttons(bool Movement)
        {

            btnFirst.Visible = btnNext.Visible = btnbindingNavigatorPositionItem.Visible = btnPrevious.Visible = btnLast.Visible = Sep4.Visible = Sep2.Visible = Sep3.Visible = Sep1.Visible = btnAdd.Visible = btnView.Visible = btnDetail.Visible = bindingNavigatorCountItem.Visible = btnPrint.Visible = btnPrintStatus.Visible = btnPrinting.Visible = btnClose.Visible=Movement;

            // With no current record there is no print status to show, and a hidden label is reset
            // to NO PRINT.
            if (bindingSource.Current == null)
            {
                btnPrintStatus.Visible = false;
            }

            if (!btnPrintStatus.Visible)
            {
                btnPrintStatus.Text = "NO PRINT";
            }

            // Edit and Delete need at least one row and either View mode or a checked Cancel,
            // which is what btnCancel_Click has while it runs.
            if (bindingSource.Count > 0 && (nAddEditMode == (int)AddEditMode.View || btnCancel.Checked == true))
                this.btnEdit.Visible = this.btnDelete.Visible = true;
            else
                this.btnEdit.Visible = this.btnDelete.Visible = false;

            btnSave.Visible = !Movement;
            btnCancel.Visible = !Movement;
            BaseClass.DisableControls(cc, !Movement);

            if (HideMovementButtons)
            {
                this.btnFirst.Visible = this.btnPrevious.Visible = this.btnLast.Visible = this.btnNext.Visible =
                  this.btnbindingNavigatorPositionItem.Visible = this.bindingNavigatorCountItem.Visible
                = this.Sep1.Visible = this.Sep2.Visible = this.Sep3.Visible = Sep4.Visible = false;
            }


        }

        /// <summary>
        /// Only "btnSave" is handled; any other name does nothing.
        /// </summary>
        public void setFocus(string BtnOnNav_Name)
        {
            if (BtnOnNav_Name == "btnSave")
            {
                this.bindingNavigator.Focus();
                this.btnSave.Select();
            }
        }

        /// <summary>
        /// <para>Raise Insert Event</para>
        /// </summary>
        public void RaiseInsert_Click()
        {
            // Runs the whole Add path with btnAdd as sender, including the rights check and both
            // Insert events.
            btnAdd_Click(btnAdd, new EventArgs());
        }
        /// <summary>
        /// <para>Raise Cancel Event</para>
        /// </summary>
        public void RaiseCancel_Click()
        {
            btnCancel_Click(btnCancel, new EventArgs());
        }
        /// <summary>
        /// <para>Raise Save Event/</para>
        /// </summary>
        public void RaiseSave_Click(bool EnableDisableButtons = true)
        {
            // Passing false saves with no update question, no notices, and no return to View mode.
            EnblDsblButtns = EnableDisableButtons;
            btnSave_Click(btnSave, new EventArgs());
        }
        /// <summary>
        /// Updates the count and runs any pending move. The Delete mode check keeps focus changes
        /// during a delete from paging.
        /// </summary>
        private void btnbindingNavigatorPositionItem_Validated(object sender, EventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.Delete)
            {
                return;
            }
            int ToAddIfneeded = AlreadyAdded ? -1 : 0;
            // With 4 rows, one of them the blank row noted by AlreadyAdded, the label reads of{3}.
            int cTotRow = bindingSource.Count + ToAddIfneeded;
            this.bindingNavigatorCountItem.Text = "of{" + cTotRow.ToString().Trim() + "}";

            //Enable Disable Movement Buttons
                    this.btnPrevious.Enabled  = this.btnFirst.Enabled = this.btnNext.Enabled = this.btnLast.Enabled= this.btnbindingNavigatorPositionItem.Enabled = true;
            // Moves run only in View mode. In Add or Edit the code is left set and the call only
            // refreshes the count.
            if (FromNavigation > -1 && nAddEditMode == (int)AddEditMode.View)
            {
                btnView_Click(btnView, e);
                // The code is used once: the Validated event of the position box losing focus
                // does not repeat the move.
                FromNavigation = -1;
            }
        }


        /// <summary>
        /// Prepares the first view. The entity name is taken from the current row, and code 3 asks
        /// for the last record.
        /// </summary>
        private void frmNavigation_Shown(object sender, EventArgs e)
        {
            string cEntityName = "";

            if (this.bindingSource.Current != null)
            {
                object cModObj = bindingSource.Current;
                if (cModObj.GetType().Namespace == "System.Data.Entity.DynamicProxies")
                    cEntityName = cModObj.GetType().BaseType.Name;
                else
                    cEntityName = cModObj.GetType().Name;
                EntityName = cEntityName;
                FromNavigation = 3;
            }

            // A NavigationField of Y or N is cleared here too, for screens not using lEntityCore,
            // once an entity is known.
            if (!lEntityCore && cEntityName != "")
            {
                if (NavigationField.Trim() == "" || NavigationField.Trim().ToUpper() == "Y" || NavigationField.Trim().ToUpper() == "N")
                {
                    NavigationField = "";
                }
            }
            // An Add-mode or ParamCombo screen skips the first view. ParamCombo is cleared on the
            // way out.
            if (ParamCombo != null || nAddEditMode == (int)AddEditMode.Add)
            {
                ParamCombo = null;
                return;
            }
            // Only screens with a numbering field load here. The others just get the View button
            // enabled.
            if (NavigationField.Trim() != "")
            {
                btnView_Click(btnView, e);
            }
            else
                btnView.Enabled = true;
            // The first view has used code 3 (Last) by this point (the screen's own load shows the
            // last record when there is no navigation field), so the code is reset to stop later
            // validations from jumping again.
            FromNavigation = -1;

            // The screen opens with the focus on the Add button.
            bindingNavigator.Focus();
            btnAdd.Select();
        }
        /// <summary>
        /// Enter runs the pending move now. Left and Right page back and forward and keep the focus
        /// in the box. Every other key, such as each digit typed, sets code 4, so Enter or leaving
        /// the box goes to the typed number.
        /// </summary>
        private void btnbindingNavigatorPositionItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnbindingNavigatorPositionItem_Validated(sender, e);
            }
            else if (e.KeyCode == Keys.Left)
            {
                btnPrevious_Click(sender, e);
                btnbindingNavigatorPositionItem.Focus();
            }
            else if (e.KeyCode == Keys.Right)
            {
                btnNext_Click(sender, e);
                btnbindingNavigatorPositionItem.Focus();
            }
            else
            {
                FromNavigation = 4; //from Nag position key boxed key Down OnValidated
            }
        }

        void ToNextControl(bool Forward)
        {
            Control ctrl = this.FindForm().GetNextControl(this, Forward);
            while (ctrl != null && !ctrl.TabStop)
                ctrl = this.FindForm().GetNextControl(ctrl, Forward);
            if (ctrl != null)
            {
                ctrl.Select();
                if (ctrl.GetType() != typeof(ZalverioCombo) || !((ZalverioCombo)ctrl).DroppedDown)
                    ctrl.Focus();
            }
        }

        /// <summary>
        /// The print handler's Cancel flag is not read.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            CancelEventArgs e1 = new CancelEventArgs();
            if (Print_Click != null)
            {
                Print_Click(sender, e1);
            }
        }

        private void btnPrinting_Click(object sender, EventArgs e)
        {
        }

        private void frmNavigation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A screen being closed takes the focus no more: disposing the navigator that holds it would move it on to a box and
            // validate the boxes left before, whose Validating handlers read the navigator's disposed buttons.
            this.Enabled = false;
            ((Form)sender).Dispose();
        }

        #endregion

        /// <summary>
        /// Escape during Add or Edit is left to combos and grids: the type check is exact, so
        /// subclasses of those types do not count. In other boxes it asks before discarding and
        /// then clicks Cancel through the toolbar. In any other mode the handlers are detached and
        /// the form closes.
        /// </summary>
        private void frmNavigation_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit)
                {
                    if (this.ActiveControl.GetType() == typeof(ComboBox) || this.ActiveControl.GetType() == typeof(ZalverioCombo) || this.ActiveControl.GetType() == typeof(ZalverioDataGridView) || this.ActiveControl.GetType() == typeof(DataGridView) || this.ActiveControl.GetType() == typeof(AddLessGridView))
                    {
                        return;
                    }
                    else
                    {
                        if (MessageBox.Show(this, "Discard Changes ? ", "AlertBox", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                        {
                            bindingNavigator.Items["btnCancel"].PerformClick();
                        }
                        return;
                    }
                }
                else
                {
                    this.InsertAfter_Click = this.View_Click = this.EditBefore_Click = this.EditAfter_Click
                        = this.DeleteBefore_Click = this.DeleteAfter_Click = this.SaveBefore_Click = this.SaveAfter_Click
                        = this.CancelBefore_Click = this.CancelAfter_Click = this.Print_Click = null;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// A right-click builds a new one-item menu each time, makes it the form's ContextMenu, and
        /// shows it at the button's X position, 100 pixels above the bottom of the form.
        /// </summary>
        private void btnPrint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu m = new ContextMenu();
                m.MenuItems.Add("Set Print Files");
                m.MenuItems[0].Click += new EventHandler(frmFormExcel);
                this.ContextMenu = m;

                Rectangle rect = btnPrint.Bounds;
                rect.Y = this.Height - 100;
                Point loc = rect.Location;
                this.ContextMenu.Show(this, loc);
            }
        }

        /// <summary>
        /// The dialog receives the form's Name, its trimmed Param_NewInstance and its trimmed
        /// MenuName.
        /// </summary>
        void frmFormExcel(object sender, EventArgs e)
        {
            string cParam_NewInstance_Tag = Extension.Tostring(Param_NewInstance).Trim();
            string cMenuName = Extension.Tostring(MenuName).Trim();
            frmFormExcel frm = new frmFormExcel(this.Name, cParam_NewInstance_Tag, cMenuName);
            frm.ShowDialog(this);
        }

        /// <summary>
        /// A property grid opens only during Add or Edit, and only while no open form is named
        /// PropertyGrid, so at most one is open at a time.
        /// </summary>
        private void frmNavigation_DoubleClick(object sender, EventArgs e)
        {
            if (Application.OpenForms["PropertyGrid"] == null)
            {
                if (nAddEditMode == (int)AddEditMode.Add || nAddEditMode == (int)AddEditMode.Edit) //New ,Modify
                {
                    Form frm = new frmPropertyGrid(this.ActiveControl, this, this.Name);
                    frm.Name = "PropertyGrid";
                    frm.Show(this);
                }
            }
        }

     
      
    }
}
