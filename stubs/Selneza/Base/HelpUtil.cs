// Stand-in for the ERP framework's numbering helper (HelpUtil.GetKeyNumber).
using System;
using System.Data;
using Melralia.Common.Data.DBInvoke;
using Npgsql;

namespace Selneza.Asp.Windows.Base
{
    public static class HelpUtil
    {
        /// <summary>
        /// The next free number key + date + four-digit sequence for the field of the table in the
        /// company, from the numbers already there.
        /// </summary>
        public static string GetKeyNumber(string tableName, string fieldName, string companyCode, string key, string date)
        {
            NpgsqlCommandBuilder builder = new NpgsqlCommandBuilder();
            string table = builder.QuoteIdentifier(tableName.ToLowerInvariant());
            string field = builder.QuoteIdentifier(fieldName.ToLowerInvariant());
            string prefix = key + date;
            DataTable dt = DbInvoke.Query(
                "SELECT MAX(" + field + ") AS LAST_NO FROM " + table + " WHERE co_cd = @p1 AND left(" + field + ", @p3) = @p2 AND length(" + field + ") = @p3 + 4",
                companyCode, prefix, prefix.Length);
            int next = 1;
            if (dt.Rows.Count > 0 && dt.Rows[0]["LAST_NO"] != DBNull.Value)
                next = int.Parse(dt.Rows[0]["LAST_NO"].ToString().Substring(prefix.Length)) + 1;
            return prefix + next.ToString("0000");
        }
    }
}
