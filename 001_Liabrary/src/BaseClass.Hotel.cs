using System.Data;

namespace Liabrary
{
    /// <summary>Queries with parameters for the screens outside Liabrary (first used by the hotel screens' handlers).</summary>
    public partial class BaseClass
    {
        /// <summary>Runs a command whose values are given as parameters @p0, @p1 … in order.</summary>
        public static int ExecuteSQLValues(string sql, params object[] values)
        {
            return ExecuteSQLParam(sql, values);
        }

        /// <summary>Fills dt from a query whose values are given as parameters @p0, @p1 … in order.</summary>
        public static void FillTableValues(DataTable dt, string sql, params object[] values)
        {
            FillTableParam(dt, sql, values);
        }

        /// <summary>The first value of a query whose values are given as parameters @p0, @p1 … in order.</summary>
        public static object ExecScalarValues(string sql, params object[] values)
        {
            return ExecScalarParam(sql, values);
        }
    }
}
