/*
 * Adds field-level checks and data helpers to the account form. Leaving the GST number field calls
 * a GST search web service with the company's and the entered GSTIN. The JSON reply is flattened
 * into a Key/Value table and shown in a detail dialog, and the PAN is taken from the GSTIN when it
 * is blank. The PAN and Aadhaar fields get length checks. Delete handlers block deleting an
 * account that has journal entries and refresh the view after deleting, and two helpers run SQL
 * against a MySQL connection string.
 */
using Liabrary.Models;
using Liabrary.Models.AccMst;
using Liabrary.Models.Services;
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class frmAccount : frmNavigation
    {
        private void txtNewGstNo_Validated(object sender, EventArgs e)
        {
            // The lookup is skipped while the navigator's Save or Cancel button is in its checked
            // state, so leaving the field during those actions sends no request.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            // This runs only while the box still has focus, a record is current, the form is not
            // in View mode, and the text is neither blank nor URP.
            if (this.txtNewGstNo.Focused && this.bindingSource.Current != null && this.nAddEditMode != (int)AddEditMode.View && this.txtNewGstNo.Text.Tostring().Trim() != "" && this.txtNewGstNo.Text.Tostring().Trim() != "URP")
            {
                string str = "";
                if (OnlineFunc.CheckForInternetConnection())
                {
                    HttpWebResponse response = null;
                    try
                    {
                        // The query string carries the company's own GSTIN (Gstin) and the GSTIN
                        // being searched (SearchGstin).
                        string url = "https://deprecatedgstapi.charteredinfo.com/commonapi/v1.1/search?aspid=YOUR_ASP_ID&password=YOUR_ASP_PASSWORD&Action=TP&Gstin=" + GlobalVars.gcCompNewGstNo + "&SearchGstin=" + this.txtNewGstNo.Text.Tostring().Trim();
                        WebRequest request = WebRequest.Create(url);
                        response = (HttpWebResponse)request.GetResponse();
                        Stream stream = response.GetResponseStream();
                        StreamReader reader = new StreamReader(stream, Encoding.GetEncoding("utf-8"));
                        str = reader.ReadToEnd();
                        Console.WriteLine(str);
                        reader.Close();
                        stream.Close();
                    }
                    catch (Exception ex)
                    {
                        string message = ex.Message;
                        // A failed request's message is shown; when the text contains 400, a hint
                        // to check the GSTIN is appended.
                        if (message.Contains("400"))
                            message += "\nPlease Check GSTIN";
                        MessageBox.Show(message);
                    }
                    finally
                    {
                        if (response != null)
                            response.Close();
                    }
                }
                else
                    MessageBox.Show("Please check internet connection and try again", "Alert Message!");

                // When the request fails or there is no connection, str keeps its initial value; a
                // null deserialization result ends the handler here.
                dynamic result = new JavaScriptSerializer().DeserializeObject(str);
                if (result == null)
                    return;

                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("Key", typeof(string));
                dataTable.Columns.Add("Value", typeof(string));
                // Each top-level JSON property whose value is not an object becomes one Key/Value
                // row, with the value converted to text.
                foreach (dynamic item in (IEnumerable)result)
                {
                    string key = (string)item.Key;
                    object value = item.Value;
                    if (!value.GetType().Name.Contains("Dictionary"))
                    {
                        DataRow row = dataTable.NewRow();
                        row["Key"] = (object)key;
                        row["Value"] = (object)value.Tostring();
                        dataTable.Rows.Add(row);
                    }
                    else
                    {
                        // A nested object is flattened two levels deep. Its values are
                        // round-tripped through JSON, and each value is enumerated. A value that
                        // is itself an object yields key/value pairs, which serialize as
                        // {"Key":..,"Value":..} and become rows. For example,
                        // {"a":{"b":{"c":"1"}}} gives the row c = 1, and the names a and b are not
                        // kept.
                        Dictionary<string, object> dictionary = item.Value as Dictionary<string, object>;
                        string json = JsonConvert.SerializeObject((object)dictionary.Values);
                        JavaScriptSerializer serializer = new JavaScriptSerializer();
                        object values = serializer.DeserializeObject(json);
                        foreach (object group in (IEnumerable)values)
                        {
                            foreach (object entry in (IEnumerable)group)
                            {
                                string entryJson = JsonConvert.SerializeObject(entry);
                                dynamic parsed = serializer.DeserializeObject(entryJson);
                                // Entries that do not deserialize to a dictionary are skipped. The
                                // characters of a string value are one example.
                                if (parsed.GetType().Name.Contains("Dictionary"))
                                {
                                    DataRow row = dataTable.NewRow();
                                    row["Key"] = parsed["Key"];
                                    row["Value"] = parsed["Value"];
                                    dataTable.Rows.Add(row);
                                }
                            }
                        }
                    }
                }
                // The dialog opens only when at least one row was produced. It receives the
                // binding source and the name, address, contact, GST date, area, city and state
                // controls.
                if (dataTable.Rows.Count > 0)
                    new frmAccGstinDetails(this.bindingSource, dataTable, this.cboAccName, this.cboBlockNo, this.cboStreet, this.cboLandMark, this.txtPinCode, this.txtContactPerson, this.txtNewGstDate, this.cboAreaId, this.cboCityId, this.cboStateId).ShowDialog();
                // Requiring more than 11 characters keeps Substring(2, 10) in range. For a
                // 15-character GSTIN, the characters at indexes 2 to 11, which are the PAN
                // portion, are copied into both the text box and the current AccMst.
                if (this.txtNewGstNo.Text.Tostring().Trim().ToUpper().Length > 11 && this.txtPAN.Text.Tostring().Trim() == "" && this.bindingSource.Current != null)
                {
                    this.txtPAN.Text = this.txtNewGstNo.Text.Trim().Substring(2, 10);
                    ((AccMst)this.bindingSource.Current).PAN = this.txtNewGstNo.Text.Trim().Substring(2, 10);
                }
            }
        }

        private void txtPAN_Validated(object sender, EventArgs e)
        {
            // This uses the same Save/Cancel skip and focus/mode conditions as the GST check. A
            // blank PAN is accepted, and any other length than 10 only warns.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            if (this.txtPAN.Focused && this.bindingSource.Current != null && this.nAddEditMode != (int)AddEditMode.View && (this.txtPAN.Text.Tostring().Trim() != "" && this.txtPAN.Text.Tostring().Trim().Length != 10))
                MessageBox.Show("PAN must be of 10 characters", "Alert Message!");
        }

        private void txtAdharNo_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            // A blank Aadhaar number is accepted; any other length than 12 only shows a warning
            // and does not block leaving the field.
            if (this.txtAdharNo.Focused && this.bindingSource.Current != null && this.nAddEditMode != (int)AddEditMode.View && (this.txtAdharNo.Text.Tostring().Trim() != "" && this.txtAdharNo.Text.Tostring().Trim().Length != 12))
                    MessageBox.Show("Adhar No must be of 12 characters", "Alert Message!");
        }

        private void btnValidateGstNo_Click(object sender, EventArgs e)
        {
        }

        private async void FrmAccount_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            // The delete of the current Accmst runs on a thread-pool task. FillViewTable runs
            // after it completes, back on the UI context, so the view reflects the deletion.
            await Task.Run((Action)(() => this.AccmstService.Delete(this.Accmst.AccId.ToInt32())));
            this.FillViewTable();
        }

        private void FrmAccount_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (this.bindingSource.Current != null)
            {
                using (DataTable Table = new DataTable())
                {
                    // This looks for any JournalMst row in the current database whose debit or
                    // credit account is this account, with nulls treated as 0. One match is
                    // enough.
                    string cSQL = "Select top 1 isnull(JournalId,0) JournalId from " + GlobalVars.gCurDatabase + ".dbo.JournalMst where ( isnull( DrAcId,0) = " + ((AccMst)this.bindingSource.Current).AccId.ToInt32().ToString() + " or isnull( CrAcId,0) = " + ((AccMst)this.bindingSource.Current).AccId.ToInt32().ToString() + ")";
                    BaseClass.FillTable(Table, cSQL);
                    if (Table.Rows.Count > 0)
                    {
                        MessageBox.Show("This Account found in Ledger.\n Deletion not possible", "Alert Message!");
                        // Setting Cancel stops the delete, so the after-delete handler does not
                        // remove an account that ledger entries still refer to.
                        e.Cancel = true;
                    }
                }
            }
        }

        private void TxtDiscPer1_Leave(object sender, EventArgs e)
        {
            // DiscPer1 is written back only in Add or Edit mode with a current record. Otherwise
            // the typed value is not copied to the entity.
            if (this.bindingSource.Current == null || this.nAddEditMode != (int)AddEditMode.Add && this.nAddEditMode != (int)AddEditMode.Edit)
                return;
            ((AccMst)this.bindingSource.Current).DiscPer1 = new double?(this.txtDiscPer1.Text.ToDouble());
        }

        private void FillTablePHPSwift(DataTable Table, string cSQL)
        {
            // The caller's table is cleared first. If the query throws a MySqlException, the error
            // is swallowed and the table is left empty. A CommandTimeout of 0 lets the query run
            // without a time limit, and the adapter opens and closes the connection itself.
            Table.Clear();
            using (MySqlConnection myConnection = new MySqlConnection(this.connString))
            {
                using (MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(cSQL, myConnection))
                {
                    try
                    {
                        mySqlDataAdapter.SelectCommand.CommandTimeout = 0;
                        mySqlDataAdapter.Fill(Table);
                    }
                    catch (MySqlException ex)
                    {
                    }
                }
            }
        }

        private bool ExecutePHPSwift(string cSQL)
        {
            bool flag = true;
            // Blank SQL is not executed and returns true. A MySqlException shows the message along
            // with the SQL text and returns false. Other exception types are not caught here.
            if (cSQL.Trim() != "")
            {
                using (MySqlConnection myConnection = new MySqlConnection(this.connString))
                {
                    using (MySqlCommand mySqlCommand = new MySqlCommand(cSQL, myConnection))
                    {
                        try
                        {
                            myConnection.Open();
                            mySqlCommand.CommandTimeout = 0;
                            mySqlCommand.ExecuteNonQuery();
                            mySqlCommand.Dispose();
                            myConnection.Close();
                        }
                        catch (MySqlException ex)
                        {
                            MessageBox.Show(ex.Message + "\n" + cSQL);
                            flag = false;
                        }
                    }
                }
            }
            return flag;
        }
    }
}
