using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
        public static int ExecuteSQLParam(string sql, params object[] values)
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
        public static void FillTableParam(DataTable dt, string sql, params object[] values)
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

        /// <summary>The first value of a query whose values are given as parameters @p0, @p1 … in order.</summary>
        public static object ExecScalarParam(string sql, params object[] values)
        {
            using (SqlConnection con = OpenConnection())
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                cmd.CommandTimeout = 0;
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                }
                return cmd.ExecuteScalar();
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
            return ExecScalarParam("Select Count(*) From " + cDatabase + ".INFORMATION_SCHEMA.TABLES Where TABLE_NAME = @p0", cTable).ToInt32();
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
            #region Update Tables

        /// <summary>"Update Tables": creates or brings up to date the common database and the current company-year database
        /// from the GetTables declarations of every ProjectClass, then runs their CreateViews, CreateTriggers and InsertRecords.</summary>
        public static void UpdateTables()
        {
            UpdateTables(GlobalVars.gCurDatabase);
        }

        /// <summary>Update Tables for the company-year database cCurDatabase (a new company's or a new year's database):
        /// the common database (flags M, A) and cCurDatabase (flags A, C); blank cCurDatabase does the common database only.</summary>
        public static void UpdateTables(string cCurDatabase)
        {
            List<IProject> lProjects = GetProjects();
            List<string[,]> lTables = new List<string[,]>();
            foreach (IProject project in lProjects)
            {
                lTables.AddRange(project.GetTables());
            }
            CreateTables(GlobalVars.gComDatabase, lTables, "MA");
            cCurDatabase = cCurDatabase.Tostring().Trim();
            string cSaveCur = GlobalVars.gCurDatabase;
            string cSaveCom = GlobalVars.gComDatabase;
            GlobalVars.gCurDatabase = cCurDatabase;
            try
            {
                if (cCurDatabase != "")
                {
                    CreateTables(cCurDatabase, lTables, "AC");
                    // The view and trigger batches name no database after their USE batch, so they run on a connection that opens
                    // the company-year database.
                    GlobalVars.gComDatabase = cCurDatabase;
                    foreach (IProject project in lProjects)
                    {
                        project.CreateViews();
                    }
                    foreach (IProject project in lProjects)
                    {
                        project.CreateTriggers();
                    }
                    GlobalVars.gComDatabase = cSaveCom;
                    // The seed rows go into the common database and are copied into the company-year one, so they wait for it.
                    foreach (IProject project in lProjects)
                    {
                        project.InsertRecords();
                    }
                }
            }
            finally
            {
                GlobalVars.gComDatabase = cSaveCom;
                GlobalVars.gCurDatabase = cSaveCur;
            }
        }

        /// <summary>One ProjectClass of each loaded assembly built on Liabrary (Liabrary, then Transaction, which is loaded by name).</summary>
        static List<IProject> GetProjects()
        {
            if (!AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == "Transaction"))
            {
                Assembly.Load("Transaction");
            }
            List<IProject> lProjects = new List<IProject>();
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies().OrderBy(a => a.GetName().Name))
            {
                if (asm.GetName().Name != "Liabrary" && !asm.GetReferencedAssemblies().Any(n => n.Name == "Liabrary"))
                {
                    continue;
                }
                foreach (Type type in asm.GetTypes())
                {
                    if (typeof(IProject).IsAssignableFrom(type) && type.IsClass && !type.IsAbstract)
                    {
                        lProjects.Add((IProject)Activator.CreateInstance(type));
                    }
                }
            }
            return lProjects;
        }

        /// <summary>Creates cDatabase when it is missing, then each declared table whose flag is in cFlags: CREATE TABLE with its columns
        /// and cascading foreign keys (referenced tables first) when missing, ALTER TABLE ADD for the columns it lacks.</summary>
        static void CreateTables(string cDatabase, List<string[,]> lTables, string cFlags)
        {
            CreateDatabase(cDatabase);
            Dictionary<string, HashSet<string>> dExisting = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
            using (DataTable dt = new DataTable())
            {
                FillTable(dt, "Select TABLE_NAME, COLUMN_NAME From " + cDatabase + ".INFORMATION_SCHEMA.COLUMNS");
                foreach (DataRow dr in dt.Rows)
                {
                    string cTable = dr["TABLE_NAME"].Tostring();
                    if (!dExisting.ContainsKey(cTable))
                    {
                        dExisting[cTable] = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    }
                    dExisting[cTable].Add(dr["COLUMN_NAME"].Tostring());
                }
            }
            foreach (string[,] aTable in OrderTables(lTables, cFlags))
            {
                string cTable = aTable[0, 0].Trim();
                List<string> lCols = SplitColumns(aTable[0, 1]);
                if (!dExisting.ContainsKey(cTable))
                {
                    string sql = "USE [" + cDatabase + "]; CREATE TABLE dbo.[" + cTable + "] (" + string.Join(",", lCols);
                    // A "Cascade" link (detail to its header) becomes a foreign key that deletes the details with the header. The other
                    // links stay declarations only: the program writes 0 for "none" in those columns (InsertRecords gives AccMst.StateId 0),
                    // which a foreign key would refuse.
                    for (int i = 1; i < aTable.GetLength(0); i++)
                    {
                        if (aTable[i, 2].Trim().ToUpper() == "CASCADE")
                        {
                            sql = sql + ", CONSTRAINT [FK_" + cTable + "_" + aTable[i, 3].Trim() + "] FOREIGN KEY (" + aTable[i, 3].Trim() + ") REFERENCES dbo.[" +
                                aTable[i, 0].Trim() + "] (" + aTable[i, 1].Trim() + ") ON DELETE CASCADE";
                        }
                    }
                    ExecuteSQL(sql + ")");
                }
                else
                {
                    string sql = "";
                    foreach (string cCol in lCols)
                    {
                        if (!dExisting[cTable].Contains(ColumnName(cCol)))
                        {
                            sql = sql + "ALTER TABLE dbo.[" + cTable + "] ADD " + cCol + "; ";
                        }
                    }
                    if (sql != "")
                    {
                        ExecuteSQL("USE [" + cDatabase + "]; " + sql);
                    }
                }
            }
        }

        /// <summary>Creates the database on the server when sys.databases does not list it.</summary>
        static void CreateDatabase(string cDatabase)
        {
            using (SqlConnection con = new SqlConnection(GetConnectionString("master")))
            {
                con.Open();
                using (SqlCommand cmd = new SqlCommand("Select Count(*) From sys.databases Where name = @p0", con))
                {
                    cmd.Parameters.AddWithValue("@p0", cDatabase);
                    if (cmd.ExecuteScalar().ToInt32() > 0)
                    {
                        return;
                    }
                }
                using (SqlCommand cmd = new SqlCommand("CREATE DATABASE [" + cDatabase + "]", con))
                {
                    cmd.CommandTimeout = 0;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>The declared tables whose flag is in cFlags, each after the tables its foreign keys refer to.</summary>
        static List<string[,]> OrderTables(List<string[,]> lTables, string cFlags)
        {
            Dictionary<string, string[,]> dTables = new Dictionary<string, string[,]>(StringComparer.OrdinalIgnoreCase);
            foreach (string[,] aTable in lTables)
            {
                if (cFlags.Contains(aTable[0, 2].Trim().ToUpper()) && !dTables.ContainsKey(aTable[0, 0].Trim()))
                {
                    dTables.Add(aTable[0, 0].Trim(), aTable);
                }
            }
            List<string[,]> lOrdered = new List<string[,]>();
            HashSet<string> lDone = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string cTable in dTables.Keys)
            {
                AddTableInOrder(cTable, dTables, lDone, lOrdered);
            }
            return lOrdered;
        }

        static void AddTableInOrder(string cTable, Dictionary<string, string[,]> dTables, HashSet<string> lDone, List<string[,]> lOrdered)
        {
            if (lDone.Contains(cTable) || !dTables.ContainsKey(cTable))
            {
                return;
            }
            lDone.Add(cTable);
            string[,] aTable = dTables[cTable];
            for (int i = 1; i < aTable.GetLength(0); i++)
            {
                AddTableInOrder(aTable[i, 0].Trim(), dTables, lDone, lOrdered);
            }
            lOrdered.Add(aTable);
        }

        /// <summary>The column definitions of a declared "(col type, …)" list, split at the commas outside brackets.</summary>
        static List<string> SplitColumns(string cColumns)
        {
            cColumns = cColumns.Trim();
            if (cColumns.StartsWith("("))
            {
                cColumns = cColumns.Substring(1);
            }
            if (cColumns.EndsWith(")"))
            {
                cColumns = cColumns.Substring(0, cColumns.Length - 1);
            }
            List<string> lCols = new List<string>();
            int nDepth = 0;
            int nStart = 0;
            for (int i = 0; i < cColumns.Length; i++)
            {
                if (cColumns[i] == '(') nDepth++;
                else if (cColumns[i] == ')') nDepth--;
                else if (cColumns[i] == ',' && nDepth == 0)
                {
                    lCols.Add(cColumns.Substring(nStart, i - nStart).Trim());
                    nStart = i + 1;
                }
            }
            lCols.Add(cColumns.Substring(nStart).Trim());
            return lCols.Where(c => c != "").ToList();
        }

        static string ColumnName(string cColumn)
        {
            return cColumn.Trim().Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)[0].Trim('[', ']');
        }

        static string PrimaryKey(string[,] aTable)
        {
            string cCol = SplitColumns(aTable[0, 1]).FirstOrDefault(c => c.ToUpper().Contains("PRIMARY KEY"));
            return cCol == null ? "" : ColumnName(cCol);
        }

        #endregion
            #region Create Next Year

        /// <summary>"Create Next Year": adds the next year of the current company (a CompMst row linked both ways through
        /// PrevYr/NextYr), builds its database with Update Tables and carries the masters over.</summary>
        public static void CreateNextYear()
        {
            string cNewDb = CreateNextYearDatabase();
            if (cNewDb != "")
            {
                MessageBox.Show("Next Year Created : " + cNewDb, "Create Next Year");
            }
        }

        /// <summary>The work of CreateNextYear; returns the new year's database name, or "" when the next year exists already.</summary>
        static string CreateNextYearDatabase()
        {
            string cComp = GlobalVars.gComDatabase + ".dbo.CompMst";
            DataTable dtComp = new DataTable();
            FillTableParam(dtComp, "Select * From " + cComp + " Where CompId = @p0", GlobalVars.gnCompId);
            if (dtComp.Rows.Count == 0)
            {
                return "";
            }
            DataRow drComp = dtComp.Rows[0];
            if (drComp["NextYrCompId"].ToInt32() > 0)
            {
                MessageBox.Show("Next Year already exists : " + drComp["NextYrDbName"].Tostring(), "Create Next Year");
                return "";
            }
            string cCurDb = drComp["DbName"].Tostring().Trim();
            DateTime dFrom = drComp["ToDate"].ToDateTime().Date.AddDays(1);
            DateTime dTo = dFrom.AddYears(1).AddDays(-1);
            // The year in the name moves on (MAIN_2024 gives MAIN_2025); a name without the year gets it added.
            string cYear = drComp["FromDate"].ToDateTime().Year.ToString();
            string cNewDb = cCurDb.EndsWith(cYear) ? cCurDb.Substring(0, cCurDb.Length - cYear.Length) + dFrom.Year.ToString() : cCurDb + "_" + dFrom.Year.ToString();

            List<string> lCols = new List<string>();
            foreach (DataColumn dc in dtComp.Columns)
            {
                string cCol = dc.ColumnName.ToUpper();
                if (cCol != "COMPID" && cCol != "DBNAME" && cCol != "FROMDATE" && cCol != "TODATE" && cCol != "PREVYRCOMPID" && cCol != "PREVYRDBNAME" &&
                    cCol != "NEXTYRCOMPID" && cCol != "NEXTYRDBNAME")
                {
                    lCols.Add("[" + dc.ColumnName + "]");
                }
            }
            string cColList = string.Join(",", lCols);
            ExecuteSQLParam("Insert Into " + cComp + " (" + cColList + ",DbName,FromDate,ToDate,PrevYrCompId,PrevYrDbName) Select " + cColList +
                ",@p1,@p2,@p3,CompId,DbName From " + cComp + " Where CompId = @p0", GlobalVars.gnCompId, cNewDb, dFrom, dTo);
            int nNewCompId = ExecScalarParam("Select Max(CompId) From " + cComp + " Where DbName = @p0", cNewDb).ToInt32();
            ExecuteSQLParam("Update " + cComp + " Set NextYrCompId = @p1, NextYrDbName = @p2 Where CompId = @p0", GlobalVars.gnCompId, nNewCompId, cNewDb);

            UpdateTables(cNewDb);

            // Masters (flag "A") go over under the same ids, referenced tables first.
            List<string[,]> lTables = new List<string[,]>();
            foreach (IProject project in GetProjects())
            {
                lTables.AddRange(project.GetTables());
            }
            foreach (string[,] aTable in OrderTables(lTables, "A"))
            {
                string cTable = aTable[0, 0].Trim();
                string cKey = PrimaryKey(aTable);
                List<string> lCopy = CommonColumns(cCurDb, cNewDb, cTable).Select(c => "[" + c + "]").ToList();
                if (cKey == "" || lCopy.Count == 0)
                {
                    continue;
                }
                string cTo = cNewDb + ".dbo." + cTable;
                string cList = string.Join(",", lCopy);
                ExecuteSQL("Set Identity_Insert " + cTo + " On; " +
                    "Insert Into " + cTo + " (" + cList + ") Select " + cList + " From " + cCurDb + ".dbo." + cTable +
                    " Where " + cKey + " Not In (Select " + cKey + " From " + cTo + "); " +
                    "Set Identity_Insert " + cTo + " Off;");
            }
            return cNewDb;
        }

        #endregion
    }
}
