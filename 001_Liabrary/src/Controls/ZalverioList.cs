using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>What the lookup controls share: reading their list, checking typed values, opening the master screen.</summary>
    internal static class ZalverioList
    {
        /// <summary>
        /// Raises a box's Validating as .NET does. Mono's data binding sets Cancel to whether it wrote the value, clearing a refusal
        /// of the screen's handler (a sale order's date out of the year went on, the focus left the box), so the binding waits while
        /// the handlers run and writes the value after them; a failed write refuses, as on .NET.
        /// </summary>
        internal static void Validating(Control ctl, System.ComponentModel.CancelEventArgs e, Action<System.ComponentModel.CancelEventArgs> actValidating)
        {
            List<Binding> lstBinding = new List<Binding>();
            foreach (Binding binding in ctl.DataBindings)
                if (binding.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation)
                {
                    binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                    lstBinding.Add(binding);
                }
            try
            {
                actValidating(e);
            }
            finally
            {
                lstBinding.ForEach(binding => binding.DataSourceUpdateMode = DataSourceUpdateMode.OnValidation);
            }
            BindingCompleteEventHandler handler = (s, a) => e.Cancel |= a.BindingCompleteState != BindingCompleteState.Success;
            foreach (Binding binding in lstBinding)
            {
                binding.BindingComplete += handler;
                binding.WriteValue();
                binding.BindingComplete -= handler;
            }
        }

        /// <summary>The database a control's Database names: the common one or the current company-year one.</summary>
        internal static string DatabaseName(enumDatabase database)
        {
            return database == enumDatabase.Common ? GlobalVars.gComDatabase : GlobalVars.gCurDatabase;
        }

        /// <summary>
        /// The list of a lookup: the SQLQuery lines (CurrDb. stands for the database, MainDb. for the common one) or else every row of the table EntityName,
        /// in display order; null when the control has no list (Database NONE, no table, no query).
        /// </summary>
        internal static DataTable GetTable(enumDatabase database, string cEntityName, string cDisplayMember, List<string> lstSQLQuery)
        {
            string cDatabase = DatabaseName(database);
            string cQuery = lstSQLQuery == null ? "" : string.Join(" ", lstSQLQuery).Trim();
            // NONE: no list of its own, but a query naming CurrDb. still reads (frmMillSentMst's combos are all NONE).
            if (database == enumDatabase.NONE && !Regex.IsMatch(cQuery, @"\bCurrDb\.", RegexOptions.IgnoreCase))
                return null;
            string sql;
            if (cQuery != "")
            {
                sql = Regex.Replace(cQuery, @"\bCurrDb\.", cDatabase + ".dbo.", RegexOptions.IgnoreCase);
                // MainDb. stands for the common database.
                sql = Regex.Replace(sql, @"\bMainDb\.", GlobalVars.gComDatabase + ".dbo.", RegexOptions.IgnoreCase);
            }
            else if (cEntityName.Tostring().Trim() != "")
            {
                sql = "select * from " + cDatabase + ".dbo." + cEntityName.Trim();
                if (cDisplayMember.Tostring().Trim() != "")
                    sql += " order by " + cDisplayMember.Trim();
            }
            else
            {
                return null;
            }
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, sql);
            return dt;
        }

        /// <summary>Fills a combo with its list, keeping the value it shows and re-reading a bound value.</summary>
        internal static void FillCombo(ComboBox combo, DataTable dt)
        {
            if (dt == null)
                return;
            object oValue = combo.ValueMember.Tostring() != "" ? combo.SelectedValue : null;
            combo.DataSource = dt;
            if (oValue != null)
                combo.SelectedValue = oValue;
            else
                combo.SelectedIndex = -1;
            foreach (Binding binding in combo.DataBindings)
            {
                binding.ReadValue();
            }
        }

        /// <summary>Typed text that is an entry of the combo's list picks that entry, as choosing it from the list does (Mono's combo
        /// leaves nothing selected; the screens read the picked entry when the combo is left); text that is no entry keeps no earlier
        /// pick (Mono's combo kept the entry the text was typed over, so "SUNDRY DEBTORSBANK BAL" saved as SUNDRY DEBTORS).</summary>
        internal static void SelectTypedEntry(ComboBox combo)
        {
            if (combo.Text.Trim() == "" || (combo.SelectedIndex >= 0 && combo.GetItemText(combo.SelectedItem) == combo.Text))
                return;
            int nIndex = combo.FindStringExact(combo.Text);
            if (nIndex >= 0)
                combo.SelectedIndex = nIndex;
            else if (combo.SelectedIndex >= 0)
            {
                string cText = combo.Text;
                combo.SelectedIndex = -1;
                combo.Text = cText;
            }
        }

        /// <summary>
        /// Asks whether text not in a lookup's list is a new entry and opens the master screen (Namespace.Type) for it,
        /// with the lookup control as its argument; onClosed runs when that screen closes. After No a combo holds no value its list
        /// lacks: it is left blank, as a blank lookup, so the screen's own checks see it.
        /// </summary>
        internal static void OpenMaster(Control owner, string cFormName, object oLookup, string cText, Action onClosed)
        {
            if (MessageBox.Show(owner.FindForm(), "'" + cText.Trim() + "' is not in the list.\nAdd it ?", "Alert Message!", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
            {
                ComboBox combo = oLookup as ComboBox;
                if (combo != null)
                {
                    combo.SelectedIndex = -1;
                    combo.Text = "";
                    foreach (Binding binding in combo.DataBindings)
                    {
                        binding.WriteValue();
                    }
                }
                return;
            }
            Form frm = BaseClass.OpenChildForm(owner.FindForm(), cFormName.Trim(), "", new object[] { oLookup }, "");
            if (frm != null && onClosed != null)
                frm.FormClosed += (sender, e) => onClosed();
        }

        /// <summary>Keeps only the keys a number field takes: digits, one point (not for integers), a leading minus when allowed.</summary>
        internal static void NumberKeyPress(TextBox textBox, enumDataType dataType, bool lAllowNegative, KeyPressEventArgs e)
        {
            if (dataType != enumDataType.Numeric && dataType != enumDataType.NumericOnly && dataType != enumDataType.Integer)
                return;
            char c = e.KeyChar;
            if (char.IsControl(c) || char.IsDigit(c))
                return;
            string cText = textBox.Text.Remove(textBox.SelectionStart, textBox.SelectionLength);
            if (c == '.' && dataType != enumDataType.Integer && !cText.Contains("."))
                return;
            if (c == '-' && lAllowNegative && !cText.Contains("-") && textBox.SelectionStart == 0)
                return;
            e.Handled = true;
        }

        /// <summary>The date (dd/MM/yyyy) or time (hh:mm AM) in text; false when the text holds one that is not valid. Blank is valid.</summary>
        internal static bool CheckDate(string cText, enumDataType dataType, out DateTime dValue)
        {
            dValue = DateTime.MinValue;
            if (!Regex.IsMatch(cText.Tostring(), "[0-9]"))
                return true;
            string[] aFormats = dataType == enumDataType.Time ? new[] { "hh:mm tt", "h:mm tt", "HH:mm", "H:mm" } : new[] { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm", "dd/MM/yyyy hh:mm tt" };
            return DateTime.TryParseExact(cText.Trim(), aFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out dValue);
        }

        /// <summary>Checks a typed date or time, and with lFinYear that a date falls in the financial year; tells the user when not.</summary>
        internal static bool ValidDate(Control control, string cText, enumDataType dataType, bool lFinYear)
        {
            if (dataType != enumDataType.Date && dataType != enumDataType.DateTime && dataType != enumDataType.Time)
                return true;
            DateTime dValue;
            if (!CheckDate(cText, dataType, out dValue))
            {
                MessageBox.Show(control.FindForm(), dataType == enumDataType.Time ? "Invalid Time..." : "Invalid Date...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (lFinYear && dataType != enumDataType.Time && dValue != DateTime.MinValue && (dValue.Date < GlobalVars.FyStartDate.Date || dValue.Date > GlobalVars.FyEndDate.Date))
            {
                MessageBox.Show(control.FindForm(), "Date must be within the financial year " + GlobalVars.FyStartDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + " to " +
                    GlobalVars.FyEndDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + "...", "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }
    }
}
