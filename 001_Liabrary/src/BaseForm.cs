using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>The base of frmNavigation and the screens that do not navigate.</summary>
    public class BaseForm : Form, IMessageFilter
    {
        /// <summary>The mode code the screen was opened with (BaseClass.OpenChildForm), e.g. "DRCT" or "WOPN"; "" when none.</summary>
        public string Param_NewInstance = "";

        /// <summary>The menu key the screen was opened from; it keys the screen's print files (FormExcel.MenuName).</summary>
        public string MenuName = "";

        /// <summary>The table of the record shown, set when the screen is shown (by frmNavigation and by the OnLine screens).</summary>
        public string EntityName = "";

        /// <summary>The width of the View selection list.</summary>
        public int ViewBoxWidth = 400;

        /// <summary>The number field that First/Previous/Next/Last page on (InvNo, ChlNo, SerialNo, Voucher); "" pages nothing.</summary>
        public string NavigationField = "";

        /// <summary>The control-center settings of the screen (name, value), read by FillControlCenterArray.</summary>
        public List<string[]> aControlCenter = new List<string[]>();

        // Control-center flags (FillControlCenterArray): "Y" in the settings sets them.
        public bool lPrintAlert, lEMailAlert, leWayBillAlert, lPreviewAlert, lPrintCriteriaAlert, lBrcdPrintAlert, lVisibleSubGridFields, lMinStockAlert;
        public bool lAttachDocAlert, lInclusiveVat, lVatAcEffect, lVatRoundOff, lSummarised, lLastRate, lMstRate, lSMSAlert, lSMSAlertAgent, lWhatsAppAlert;
        public bool lLrLoadingPurch, lBarcodeProdSr, lProdOrdStatus, lAccIdWithName, lPcsSrNoSum, lPackRevCal, lBankGrdRndOff, lRateUpdateInItemMst;
        public bool lListNotIdWise, lNetAmtRndOff, lActiveRateListMst, lPcsDefault1, lAcceptRangeDetail, lFreePcsGst, lSameItemAlert, lRefreshAllList;
        public bool lRepeatGridRowValue, lLastGridData, lDuplicateCrtnNo, lPetrolCess, lLinkRequirement, lLumSum;

        // Control-center texts, copied as they are.
        public string SmsMsgAddNew = "", SmsMsgModify = "", SmsTemplateAdd = "", SmsTemplateModify = "", BookWise_InvNo = "", TaxWise_InvNo = "";
        public string RecipeAvgRate = "", ChqNoIncrement = "", PartyTaxType = "", ChlnSortByField = "", LockUpToDate = "", AutoPurchase = "";
        public string DiscountFromSchemeOnly = "", LotNoGenerate = "";

        /// <summary>Mono's message filters serve every window of the program, so one filter mends its message boxes' keys.</summary>
        static BaseForm()
        {
            Application.AddMessageFilter(new MessageBoxKeys());
        }

        /// <summary>
        /// An i or I typed into a message box with no Ignore button (OK, Yes/No) is dropped, as .NET's box ignores it: Mono's box
        /// reads the Ignore button it does not have, and the NullReferenceException left its message loop.
        /// </summary>
        class MessageBoxKeys : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                Form frmBox = m.Msg == 0x102 && char.ToUpper((char)m.WParam.ToInt32()) == 'I' ? Control.FromHandle(m.HWnd)?.FindForm() : null;
                return frmBox != null && frmBox.GetType().DeclaringType == typeof(MessageBox) && !frmBox.Controls.OfType<Button>().Any(btn => btn.Text == "Ignore");
            }
        }

        /// <summary>The screens handle their keys on the form (PageUp, Escape …), so the form sees them before its controls.</summary>
        public BaseForm()
        {
            KeyPreview = true;
        }

        protected override bool ProcessMnemonic(char charCode)
        {
            // Mono offers Alt and a letter to every screen of the main window, the active one last, so Alt+C closed a screen behind the
            // one in use. As on .NET, only the active screen takes it.
            return (MdiParent == null || MdiParent.ActiveMdiChild == this) && base.ProcessMnemonic(charCode);
        }

        protected override bool ProcessDialogChar(char charCode)
        {
            // As .NET's Form, a screen of the main window takes Alt and a letter before the main window does: Mono offered it to the
            // main window first, whose menu took Alt+U ("&Update/Help") from the toolbar's "&Update" in Edit.
            return MdiParent != null && charCode != ' ' && ProcessMnemonic(charCode) || base.ProcessDialogChar(charCode);
        }

        bool lClosing;

        /// <summary>The main window is being activated again with this screen in use (its WM_ACTIVATE, seen by PreFilterMessage).</summary>
        bool lParentActivating;

        protected override void WndProc(ref Message m)
        {
            // WM_CLOSE: Mono validates every control of the form it closes (.NET only the one being left, which Mono's Validate() skips).
            bool lWasClosing = lClosing;
            lClosing = m.Msg == 0x0010;
            bool lActivating = m.Msg == 0x0007 && MdiParent != null && (lParentActivating || fldActiveControl.GetValue(MdiParent) != this);
            try
            {
                base.WndProc(ref m);
            }
            finally
            {
                lClosing = lWasClosing;
            }
            // The screen's WM_SETFOCUS when it is activated (a click on it, the Windows menu, the screen in front closed, the main window
            // activated again when a message box closes): Mono's activation gives the screen the focus, which its box or cell has again,
            // then sets the main window's ActiveControl to the screen, walking from that box up to the screen with its Leave and
            // validation, so a date check's message came back after every OK and a grid's Leave ended the cell's edit. As .NET's
            // activation leaves and validates no box, the main window here notes no active control, and Mono's walk starts at none.
            // The WM_SETFOCUS that the walk's end sends, with the screen noted already, is left alone.
            if (lActivating)
            {
                lParentActivating = false;
                fldActiveControl.SetValue(MdiParent, null);
            }
        }

        static readonly FieldInfo fldActiveControl = typeof(ContainerControl).GetField("active_control", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>The control that gets the focus when a modal dialog closes: the grid that had it, or the box a validation went to.</summary>
        Control ctlBeforeDialog;

        /// <summary>The box whose Validating or Validated showed the dialog.</summary>
        Control ctlValidating;

        /// <summary>The screen had the keys, not in a box, when a dialog disabled it, and has not had them back yet.</summary>
        bool lFocusBack;

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            // A list or message box disables the screen while it is open; as on .NET the control that had the focus (for a grid's
            // editing box, the grid) has it again once the dialog closes (Mono's screen gave it to none, so it took no keys).
            // When a box's Validating or Validated shows the dialog, Mono's ActiveControl is already the next box and the box still
            // has the focus: the ActiveControl gets it, with no Enter or Validated run, and Mono then ends the validation as .NET
            // does, on the box if it refused (Mono sets it back as ActiveControl and moves the focus to it), else on the next box.
            // A box that still is the ActiveControl is not given back (Mono ran its Validated again: a booking's advance, the page box).
            if (!Enabled)
            {
                lFocusBack |= ContainsFocus && !(ActiveControl is TextBoxBase || ActiveControl is ComboBox);
                ctlBeforeDialog = FocusedControl(this);
                ctlValidating = null;
                if (ctlBeforeDialog != null && !(ctlBeforeDialog is DataGridView))
                {
                    ctlValidating = ctlBeforeDialog == ActiveControl ? null : ctlBeforeDialog;
                    ctlBeforeDialog = ctlValidating == null ? null : ActiveControl;
                }
                // Alt and a toolbar letter (Alt+S: Save): Mono's mnemonic makes the toolbar hold the keyboard while the button's
                // Click runs, so the message box it shows took no Enter or Escape. The toolbar lets the keyboard go, as on .NET.
                ToolStrip tsKeyboard = typeof(Application).GetProperty("KeyboardCapture", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null, null) as ToolStrip;
                if (tsKeyboard != null && tsKeyboard.FindForm() == this)
                    typeof(ToolStrip).GetProperty("KeyboardActive", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tsKeyboard, false, null);
            }
            base.OnEnabledChanged(e);
            // Once a message box or dialog is gone, the toolbar or button the screen left active has the keys again, alone (no Enter or
            // validation), as .NET's window gives them back: Mono gives them back only when a window manager activates the screen's
            // window again, so under bare X no control took Tab or Alt and a letter until a click ("No" to Delete, Access Denied, Rate on
            // Qty). The dialog still holds the keyboard here, so the focus is given once the message loop runs again. A box is given
            // back where its screen knows it (the update question, a refused save, its own validation below): given back here, Mono
            // ran its Validated again when it was left (a booking's advance).
            if (Enabled && lFocusBack)
            {
                BeginInvoke((MethodInvoker)(() =>
                {
                    if (Enabled)
                    {
                        lFocusBack = false;
                        FocusActiveControl();
                    }
                }));
            }
            if (Enabled && ctlBeforeDialog != null && !ContainsFocus && ctlBeforeDialog.CanFocus)
            {
                // Until the box's validation ends (its Validated, or its Enter when it refused or took the focus back), the next box
                // (and the combo around it) is not validated, as .NET has not entered it yet: a box that takes the focus back after its
                // message (Sale Invoice's date out of the year, left by a click on Customer) left the next box, whose own checks ran
                // (Customer should not be blank) and whose combo showed the record's blank date again in the box.
                System.EventHandler evEnd = null;
                if (ctlValidating != null)
                {
                    Control ctlBox = ctlValidating, ctlNextBox = ctlBeforeDialog;
                    List<Control> lstNext = new List<Control>();
                    for (Control ctlNext = ctlBeforeDialog; ctlNext != null && !ctlNext.Contains(ctlBox); ctlNext = ctlNext.Parent)
                    {
                        if (ctlNext.CausesValidation)
                        {
                            ctlNext.CausesValidation = false;
                            lstNext.Add(ctlNext);
                        }
                    }
                    evEnd = (sender, args) =>
                    {
                        lstNext.ForEach(ctlEntered => ctlEntered.CausesValidation = true);
                        ctlBox.Validated -= evEnd;
                        ctlBox.Enter -= evEnd;
                        ctlNextBox.Enter -= evEnd;
                    };
                    ctlBox.Validated += evEnd;
                    ctlBox.Enter += evEnd;
                    // The dialog still holds the keyboard here, so the focus given below does not take, and Mono gives a refusing box the
                    // focus back only when the screen holds it: an invalid date left by a click left no control with the keys. Once the
                    // validation has ended, the ActiveControl (the box, or the next control) gets the focus alone, with no Enter or validation.
                    BeginInvoke((MethodInvoker)FocusActiveControl);
                }
                ActiveControl = ctlBeforeDialog;
                ctlBeforeDialog.Focus();
                // A dialog shown from the box's Validated: no Validated or Enter of the box is to come, and Mono enters the next control
                // once that Validated has returned (the Enter that ActiveControl gave it above is over), so that Enter ends it too (a
                // supplier's State alert on a click into Invoice No.: Invoice No. was never validated again, nor its binding written).
                if (evEnd != null)
                    ctlBeforeDialog.Enter += evEnd;
            }
        }

        /// <summary>
        /// The control the screen left active takes the keys again when no control of the screen has them (Mono gave the focus to none
        /// once a message closed). It gets the focus alone, as .NET's window gives it back: set through ActiveControl, Mono validated
        /// again the boxes left for the toolbar.
        /// </summary>
        protected void FocusActiveControl()
        {
            if (!ContainsFocus && ActiveControl != null && ActiveControl.CanFocus)
                typeof(ContainerControl).GetMethod("SendControlFocus", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, new object[] { ActiveControl });
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            Application.AddMessageFilter(this);
        }

        protected override void OnHandleDestroyed(System.EventArgs e)
        {
            Application.RemoveMessageFilter(this);
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// A click in a text box of the screen moves the focus once, as on .NET: Mono's TextBox takes the focus on the button press,
        /// then Control's handling of the press takes it again, so a box whose Validating gave itself the focus back after its
        /// message (Sale Invoice's date out of the year) was left and validated twice. The press goes on once the box has the focus.
        /// A control pressed lets the mouse go when a message shown on the press (the check of the box left) took the button's release
        /// in its own loop: Mono's press makes it hold the mouse after that, and the next click anywhere went back to it.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 0x0006 && (m.WParam.ToInt32() & 0xFFFF) != 0 && MdiParent != null && m.HWnd == MdiParent.Handle && MdiParent.ActiveMdiChild == this)
            {
                lParentActivating = true;
                BeginInvoke((MethodInvoker)(() => lParentActivating = false));
            }
            Control ctlPressed = m.Msg == 0x201 ? Control.FromHandle(m.HWnd) : null;
            if (ctlPressed == null || ctlPressed.FindForm() != this)
                return false;
            // A press on the screen itself (its background, or a control switched off, whose press Mono hands to the screen) leaves the
            // focus where it is, as on .NET: Mono's press selects the screen, which gave its first box the focus. On a screen behind the
            // active one it leaves the focus where the screen's activation puts it (OnActivated).
            lPressKeepsFocus = ctlPressed == this && (ContainsFocus || MdiParent != null && MdiParent.ActiveMdiChild != this);
            MouseEventHandler evDown = null;
            evDown = (sender, args) =>
            {
                ctlPressed.MouseDown -= evDown;
                lPressKeepsFocus = false;
                if ((MouseButtons & MouseButtons.Left) == 0)
                    ctlPressed.Capture = false;
            };
            ctlPressed.MouseDown += evDown;
            TextBoxBase txtClicked = ctlPressed as TextBoxBase;
            if (txtClicked == null || txtClicked.Focused || txtClicked is IDataGridViewEditingControl || !ContainsFocus || !txtClicked.CanFocus)
                return false;
            txtClicked.Focus();
            return !txtClicked.Focused;
        }

        /// <summary>A left press on the screen itself, which has the focus or is being activated, is being handled (PreFilterMessage).</summary>
        bool lPressKeepsFocus;

        protected override void Select(bool directed, bool forward)
        {
            // A screen of the main window selected from outside it (Mono's main window selects the next screen in tab order when the
            // screen in front is closed) activates the screen now in front with the control it had, as .NET does: Mono's selection gave
            // its first box the focus, and the next key replaced Book.
            if (lPressKeepsFocus)
                return;
            if (directed && MdiParent != null)
                MdiParent.ActiveMdiChild?.Activate();
            else
                base.Select(directed, forward);
        }

        /// <summary>The control the screen had active when another screen of the main window was activated.</summary>
        Control ctlDeactivated;

        protected override void OnDeactivate(System.EventArgs e)
        {
            ctlDeactivated = ActiveControl;
            // A grid's cell in its edit stays in it while another screen is in use, as on .NET: Mono's activation of the other screen
            // leaves this screen's controls, and the grid's Leave ended the edit and took its editing box away, so the screen came back
            // with its first box focused. The main window notes no active control, so Mono's walk leaves none (WndProc does the same
            // when the screen is activated again). The box keeps its selection when it has the focus back: Mono's box, whose text the
            // edit set after giving it the focus, selected its whole text, and the next key replaced it.
            if (ActiveControl is IDataGridViewEditingControl && MdiParent != null)
            {
                fldActiveControl.SetValue(MdiParent, null);
                TextBoxBase txtEdit = ActiveControl as TextBoxBase;
                txtEdit?.Select(txtEdit.SelectionStart, txtEdit.SelectionLength);
            }
            base.OnDeactivate(e);
        }

        protected override void OnActivated(System.EventArgs e)
        {
            // Mono forgets a screen's active control when another screen is activated, and the screen's activation (a click on it or
            // on its title bar) then gave its first box the focus, so the next key replaced Name or Book. As on .NET, the control the
            // screen had takes the focus again.
            if (ActiveControl == null && ctlDeactivated != null && Contains(ctlDeactivated) && ctlDeactivated.CanSelect)
                ActiveControl = ctlDeactivated;
            base.OnActivated(e);
        }

        static Control FocusedControl(Control ctl)
        {
            foreach (Control ctlChild in ctl.Controls)
                if (ctlChild.ContainsFocus)
                    return ctlChild.Focused || ctlChild is DataGridView ? ctlChild : FocusedControl(ctlChild);
            return null;
        }

        public override bool ValidateChildren()
        {
            if (lClosing)
                return Validate();
            // Save: Mono validates every control in turn, and a multi-column combo validated before the box that has the focus shows
            // the record again in the other boxes (ZalverioMultiCombo.OnValidating), so what was typed in that box was lost. As when
            // .NET leaves it, that box is validated first (its binding writes the typed value), then the others.
            Control ctlFocused = FocusedControl(this);
            if (ctlFocused == null || !ctlFocused.CausesValidation)
                return base.ValidateChildren();
            CancelEventArgs e = new CancelEventArgs();
            typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctlFocused, new object[] { e });
            if (e.Cancel)
                return false;
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctlFocused, new object[] { System.EventArgs.Empty });
            ctlFocused.CausesValidation = false;
            try
            {
                return base.ValidateChildren();
            }
            finally
            {
                ctlFocused.CausesValidation = true;
            }
        }
    }
}
