/*
 * Passes its arguments unchanged to HelpUtil.GetKeyNumber and returns its key number string, used
 * for voucher numbering.
 */
using static Selneza.Asp.Windows.Base.IGlobal;
using Selneza.Asp.Windows.Base;
using Melralia.Common.Data.DBInvoke;

namespace Zalvinor.China.iCUBE.Commons
{
    public class Seq
    {
        /// <summary>
        /// 출고이관, 출고, 특수입고 전표채번에서 사용됨
        /// </summary>
        public static string GetKeyNumber(string tableName, string fieldName, string companyCode, string key, string date)
        {
             return HelpUtil.GetKeyNumber(tableName, fieldName, companyCode, key, date);
        }
    }
}
