using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Liabrary
{
    /// <summary>Look-ups, next numbers and the masters kept in step between the common database and the company-year database.</summary>
    public partial class BaseClass
    {
        #region Queries with parameters

        /// <summary>Runs a command whose values are given as parameters @p0, @p1 … in order.</summary>
        static int ExecuteSQLParam(string sql, params object[] values)
        {
            using (SqlConnection con = OpenConnection())
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                cmd.CommandTimeout = 0;
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                }
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Fills a table from a query whose values are given as parameters @p0, @p1 … in order.</summary>
        static void FillTableParam(DataTable dt, string sql, params object[] values)
        {
            using (SqlConnection con = OpenConnection())
            using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
            {
                da.SelectCommand.CommandTimeout = 0;
                for (int i = 0; i < values.Length; i++)
                {
                    da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                }
                da.Fill(dt);
            }
        }

        #endregion

        #region Look-ups

        /// <summary>The first row of cDatabase.dbo.cTable whose cField holds oValue and that meets cCondition (" And …"), or null.</summary>
        public static DataRow FindByPrimKey(string cTable, string cField, object oValue, string cDatabase, string cCondition = "")
        {
            DataTable dt = new DataTable();
            FillTableParam(dt, "Select Top 1 * From " + cDatabase + ".dbo." + cTable + " Where " + cField + " = @p0 " + cCondition.Tostring(), oValue);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0];
            }
            return null;
        }

        /// <summary>True when the list holds the value.</summary>
        public static bool FindInList(List<string> lList, string cValue)
        {
            return lList != null && lList.Contains(cValue);
        }

        /// <summary>The entry of the list whose first cell is the value, or null.</summary>
        public static string[] FindInList(List<string[]> lList, string cValue)
        {
            if (lList == null)
            {
                return null;
            }
            return lList.FirstOrDefault(s => s != null && s.Length > 0 && s[0] == cValue);
        }

        /// <summary>1 when cTable exists in cDatabase, otherwise 0.</summary>
        public static int TableExist(string cTable, string cDatabase)
        {
            return ExecScalar("Select Count(*) From " + cDatabase + ".INFORMATION_SCHEMA.TABLES Where TABLE_NAME = " + v2c(cTable, "C")).ToInt32();
        }

        /// <summary>The next number of cField in the current database's cTable within cCondition (" Where …").</summary>
        public static int GetMaxNumber(string cTable, string cField, string cCondition = "")
        {
            return GetMaxNo(cTable, cField, GlobalVars.gCurDatabase, cCondition);
        }

        /// <summary>The next number of cField in cDatabase.dbo.cTable within cCondition (" Where …").</summary>
        public static int GetMaxNo(string cTable, string cField, string cDatabase, string cCondition = "")
        {
            return ExecScalar("Select isnull(Max(" + cField + "),0) + 1 From " + cDatabase + ".dbo." + cTable + " " + cCondition.Tostring()).ToInt32();
        }

        /// <summary>True when later entries refer to the entry nId of cTable (Entry/Code): bank or cash adjusted against its bill
        /// (BankDet through AdjBillMst), returns adjusted against it, or detail rows that were taken from its detail rows.</summary>
        public static bool FindRelatedData(int nId, string cTable, string cEntry, string cCode)
        {
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            string sql = "Select (Select Count(*) From " + cDb + "BankDet Where AdjBillId In (Select AdjBillId From " + cDb + "AdjBillMst" +
                " Where RecordId = @p0 And isnull(Entry,'') = @p1 And isnull(Code,'') = @p2))";
            switch (cTable.Tostring().Trim().ToUpper())
            {
                case "SALEMST":
                    sql = sql + " + (Select Count(*) From " + cDb + "SaleRtnAdjDet Where SaleId = @p0)" +
                        " + (Select Count(*) From " + cDb + "SaleRtnDet Where SaleDetId In (Select SaleDetId From " + cDb + "SaleDet Where SaleId = @p0))";
                    break;
                case "PURCMST":
                    sql = sql + " + (Select Count(*) From " + cDb + "PurcRtnAdjDet Where PurcId = @p0)" +
                        " + (Select Count(*) From " + cDb + "PurcRtnDet Where PurcDetId In (Select PurcDetId From " + cDb + "PurcDet Where PurcId = @p0))";
                    break;
                case "SALEORDMST":
                    sql = sql + " + (Select Count(*) From " + cDb + "SaleDet Where SaleOrdDetId In (Select SaleOrdDetId From " + cDb + "SaleOrdDet Where SaleOrdId = @p0))" +
                        " + (Select Count(*) From " + cDb + "SaleChlnDet Where SaleOrdDetId In (Select SaleOrdDetId From " + cDb + "SaleOrdDet Where SaleOrdId = @p0))";
                    break;
                case "SALEINQMST":
                    sql = sql + " + (Select Count(*) From " + cDb + "SaleOrdDet Where SaleInqDetId In (Select SaleInqDetId From " + cDb + "SaleInqDet Where SaleInqId = @p0))";
                    break;
                case "PURCINQMST":
                    sql = sql + " + (Select Count(*) From " + cDb + "PurcOrdDet Where PurcInqDetId In (Select PurcInqDetId From " + cDb + "PurcInqDet Where PurcInqId = @p0))";
                    break;
                case "PURCCHLNMST":
                    sql = sql + " + (Select Count(*) From " + cDb + "PurcDet Where PurcChlnDetId In (Select PurcChlnDetId From " + cDb + "PurcChlnDet Where PurcChlnId = @p0))" +
                        " + (Select Count(*) From " + cDb + "SaleChlnDet Where PurcChlnDetId In (Select PurcChlnDetId From " + cDb + "PurcChlnDet Where PurcChlnId = @p0))";
                    break;
                case "ISSUEMST":
                    sql = sql + " + (Select Count(*) From " + cDb + "RcvdDet Where IssueDetId In (Select IssueDetId From " + cDb + "IssueDet Where IssueId = @p0))";
                    break;
            }
            using (DataTable dt = new DataTable())
            {
                FillTableParam(dt, sql + " Cnt", nId, cEntry.Tostring(), cCode.Tostring());
                return dt.Rows.Count > 0 && dt.Rows[0][0].ToInt32() > 0;
            }
        }

        #endregion

        #region Masters shared by the common and the company-year databases

        /// <summary>Copies the row cKey = nId of a master (flag "A") from the common database into the current one under the same id,
        /// inserting it when it is missing and updating it when it is there.</summary>
        public static void UpdateInCurrent(string cTable, string cKey, int nId)
        {
            CopyRow(GlobalVars.gComDatabase, GlobalVars.gCurDatabase, cTable, cKey, nId);
        }

        /// <summary>After an EF save of a master (flag "A") in the current database, writes the row and the detail rows loaded with it
        /// into the common database under the same ids; detail rows gone from the current database go from the common one too.</summary>
        public static void UpdateInCurrentDatabaseCore(DbContext db, string cTable, string cKey, int nId, string cAction, EntityEntry entry)
        {
            string cFromDb = db.Database.GetDbConnection().Database;
            if (cFromDb.Tostring().Trim() == "")
            {
                cFromDb = GlobalVars.gCurDatabase;
            }
            if (cAction.Tostring().ToUpper() == "DELETE")
            {
                return;
            }
            CopyRow(cFromDb, GlobalVars.gComDatabase, cTable, cKey, nId);
            if (entry == null)
            {
                return;
            }
            foreach (CollectionEntry detail in entry.Collections)
            {
                IEntityType detType = detail.Metadata.GetTargetType();
                string cDetTable = detType.GetTableName();
                string cDetKey = detType.FindPrimaryKey().Properties[0].GetColumnName();
                string cLinkCol = detail.Metadata.ForeignKey.Properties[0].GetColumnName();
                if (detail.CurrentValue == null)
                {
                    continue;
                }
                foreach (object oDet in (IEnumerable)detail.CurrentValue)
                {
                    CopyRow(cFromDb, GlobalVars.gComDatabase, cDetTable, cDetKey, db.Entry(oDet).Property(detType.FindPrimaryKey().Properties[0].Name).CurrentValue.ToInt32());
                }
                ExecuteSQLParam("Delete From " + GlobalVars.gComDatabase + ".dbo." + cDetTable + " Where " + cLinkCol + " = @p0 And " + cDetKey +
                    " Not In (Select " + cDetKey + " From " + cFromDb + ".dbo." + cDetTable + " Where " + cLinkCol + " = @p0)", nId);
            }
        }

        /// <summary>Inserts or updates the row cKey = nId of cTable from one database into another, keeping its identity value;
        /// the columns are those both tables have.</summary>
        static void CopyRow(string cFromDb, string cToDb, string cTable, string cKey, int nId)
        {
            List<string> lCols = CommonColumns(cFromDb, cToDb, cTable);
            string cTo = cToDb + ".dbo." + cTable;
            string cFrom = cFromDb + ".dbo." + cTable;
            string cColList = string.Join(",", lCols.Select(c => "[" + c + "]"));
            string cSet = string.Join(",", lCols.Where(c => !c.Equals(cKey, StringComparison.OrdinalIgnoreCase)).Select(c => "T.[" + c + "] = S.[" + c + "]"));
            string sql = "";
            if (cSet != "")
            {
                sql = "Update T Set " + cSet + " From " + cTo + " T Inner Join " + cFrom + " S On S." + cKey + " = T." + cKey + " Where S." + cKey + " = @p0; ";
            }
            sql = sql + "If Not Exists (Select 1 From " + cTo + " Where " + cKey + " = @p0) And Exists (Select 1 From " + cFrom + " Where " + cKey + " = @p0) " +
                "Begin " +
                "Set Identity_Insert " + cTo + " On; " +
                "Insert Into " + cTo + " (" + cColList + ") Select " + cColList + " From " + cFrom + " Where " + cKey + " = @p0; " +
                "Set Identity_Insert " + cTo + " Off; " +
                "End";
            ExecuteSQLParam(sql, nId);
        }

        /// <summary>The columns cTable has in both databases.</summary>
        static List<string> CommonColumns(string cDb1, string cDb2, string cTable)
        {
            List<string> lCols = new List<string>();
            using (DataTable dt1 = new DataTable())
            using (DataTable dt2 = new DataTable())
            {
                FillTable(dt1, "Select Top 0 * From " + cDb1 + ".dbo." + cTable);
                FillTable(dt2, "Select Top 0 * From " + cDb2 + ".dbo." + cTable);
                foreach (DataColumn dc in dt1.Columns)
                {
                    if (dt2.Columns.Contains(dc.ColumnName))
                    {
                        lCols.Add(dc.ColumnName);
                    }
                }
            }
            return lCols;
        }

        #endregion
    }
}
