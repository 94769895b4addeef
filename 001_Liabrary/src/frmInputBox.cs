/*
 * Modal prompt that takes a text value, evaluated live into txtResult in calculator mode, or a
 * start month in month mode. Callers read TextInput, txtResult and Tag, which is Cancel after
 * cancelling and the month text in month mode.
 */
using System;
using System.Windows.Forms;

namespace Liabrary
{
	public partial class frmInputBox : Form
	{
		bool _Calc;
		bool _Month;
		public frmInputBox(bool Calculator = false, bool lMonth = false)
		{
			InitializeComponent();

			Tag = "";
			txtResult.Enabled = false;
			_Calc = Calculator;
			_Month = lMonth;
			if (_Calc)
			{
				txtResult.DisplayFormat = "N2";
			}

			if (lMonth == false)
			{
				lblStartMonth.Visible = cboStartMonth.Visible = false;
			}
			else
			{
				lblEnterValue.Visible = lblResult.Visible = TextInput.Visible = txtResult.Visible = false;
			}
			if (lMonth) ActiveControl = cboStartMonth;
		}
		private void btnOk_Click(object sender, EventArgs e)
		{
			Close();
			// Tag is still set after Close, since the caller reads it from the form object
			// afterwards.
			Tag = "";
			if (_Month) Tag = cboStartMonth.Text.Tostring().Trim();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			TextInput.Text = "";
			Tag = "Cancel";
			Close();
		}

		private void TextInput_TextChanged(object sender, EventArgs e)
		{
			if (_Calc && TextInput.Text.Tostring().Trim() != "")
			{
				double No = 0;
				try
				{
					// Expressions that fail to evaluate are ignored, so txtResult keeps its last
					// good value.
					No = BaseClass.Evaluate(TextInput.Text.Tostring().Trim(), true).ToDouble();
					txtResult.Text = No.ToString("0.0000");
				}
				catch (Exception)
				{
				}
			}
		}

		private void TextInput_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				btnCancel_Click(sender, e);
			}
		}
	}
}
