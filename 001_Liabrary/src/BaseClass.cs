using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Liabrary
{
    /// <summary>Database access for every screen: one SQL Server instance holds the common and the company-year databases,
    /// and the SQL names its tables in three parts, so one connection reaches them all.</summary>
    public partial class BaseClass
    {
        /// <summary>The connection string for a database of the instance in the settings (blank user: Windows authentication).</summary>
        public static string GetConnectionString(string cDatabase)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = GlobalVars.gServerName;
            builder.InitialCatalog = cDatabase;
            if (GlobalVars.gSqlUserName.Tostring().Trim() == "")
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.UserID = GlobalVars.gSqlUserName;
                builder.Password = GlobalVars.gSqlUserPassword;
            }
            // British: the dates the screens splice into SQL are dd/MM/yyyy.
            builder.CurrentLanguage = "British";
            builder.Pooling = false;
            return builder.ConnectionString;
        }

        static SqlConnection OpenConnection()
        {
            SqlConnection con = new SqlConnection(GetConnectionString(GlobalVars.gComDatabase.Tostring() == "" ? "master" : GlobalVars.gComDatabase));
            con.Open();
            return con;
        }

        public static void FillTable(DataTable dt, string sql)
        {
            using (SqlConnection con = OpenConnection())
            using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
            {
                da.SelectCommand.CommandTimeout = 0;
                // The table is read afresh: the screens fill their view tables again after each save (FillViewTable) and page on RecordNo.
                dt.Clear();
                da.Fill(dt);
            }
        }

        public static void ExecuteSQL(string sql)
        {
            using (SqlConnection con = OpenConnection())
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();
            }
        }

        public static object ExecScalar(string sql)
        {
            using (SqlConnection con = OpenConnection())
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                cmd.CommandTimeout = 0;
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A value as a literal that T-SQL and a DataView filter both read: "C" quoted text, "D" a date, "T" a date and time
        /// (or a time), "N" a number (ISO dates read the same whatever the login's date order); no type takes it from the value.</summary>
        public static string v2c(object value, string cType = "")
        {
            cType = cType.Tostring().Trim().ToUpper();
            if (cType == "")
            {
                if (value is DateTime) cType = "D";
                else if (value is int || value is long || value is short || value is double || value is decimal || value is float) cType = "N";
                else cType = "C";
            }
            switch (cType)
            {
                case "D":
                    {
                        DateTime dValue = value.ToDateTime();
                        if (dValue == DateTime.MinValue) return "NULL";
                        return "'" + dValue.ToString("yyyy-MM-dd'T'00:00:00", CultureInfo.InvariantCulture) + "'";
                    }
                case "T":
                    {
                        DateTime dValue = value.ToDateTime();
                        if (dValue != DateTime.MinValue) return "'" + dValue.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                        TimeSpan tValue;
                        if (TimeSpan.TryParse(value.Tostring().Trim(), CultureInfo.InvariantCulture, out tValue)) return "'" + tValue.ToString(@"hh\:mm\:ss") + "'";
                        return "NULL";
                    }
                case "N":
                    return value.ToDouble().ToString(CultureInfo.InvariantCulture);
                default:
                    return "'" + value.Tostring().Replace("'", "''") + "'";
            }
        }
    }
}
