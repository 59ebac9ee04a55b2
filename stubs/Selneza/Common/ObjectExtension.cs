// Stand-in for the ERP framework's conversion helpers (Selneza.BCL.Util): GetDecimal on any value.
using System;

namespace Selneza.BCL.Util
{
    public static class ObjectExtension
    {
        /// <summary>The value as a decimal; null, DBNull and "" give 0.</summary>
        public static decimal GetDecimal(this object value)
        {
            if (value == null || value == DBNull.Value || value.ToString().Trim() == "") return 0m;
            return Convert.ToDecimal(value);
        }
    }
}
