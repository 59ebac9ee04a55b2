using System.Data;
using System.Linq;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    /// <summary>Reads the rows the helpers return, in order, as plain text.</summary>
    internal static class Rows
    {
        /// <summary>The column's values, DBNull as "".</summary>
        public static string[] Of(DataTable dt, string column)
        {
            return dt.Rows.Cast<DataRow>().Select(r => C.GetString(r[column])).ToArray();
        }

        /// <summary>The value of column in the row whose key column holds key.</summary>
        public static string Value(DataTable dt, string keyColumn, string key, string column)
        {
            return C.GetString(dt.Rows.Cast<DataRow>().Single(r => C.GetString(r[keyColumn]) == key)[column]);
        }
    }
}
