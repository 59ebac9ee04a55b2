using System.Data;
using IGlobal = Selneza.Asp.Windows.Base.IGlobal;
using Melralia.Common.Data.DBInvoke;

namespace Zalvinor.China.iCUBE.Commons
{
    /// <summary>
    /// 단품에서 많이 사용되는 항목변경 때 재정의한 Query를 공통적으로 사용할 수 있도록 제작함. 2010.06.07
    /// </summary>
    public class SitemInfo
    {
        /// <summary>
        /// 단일 ITEM.CD 모든정보 검색
        /// </summary>
        /// <param name="CO_CD">회사코드</param>
        /// <param name="ITEM_CD">단품코드</param>
        public static DataTable SITEM_ALL_INFO(string CO_CD, string ITEM_CD)
        {
            try
            {
                // Returns all SITEM columns for one item; an unknown item yields an empty table.
                string strSQL = "SELECT * FROM SITEM WHERE CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND ITEM_CD = '" + SqlLiteral.Escape(ITEM_CD) + "'";

                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(strSQL);

                return dt;

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 멀티 ITEM.CD로 모든정보 검색
        /// </summary>
        /// <param name="CO_CD">회사코드</param>
        /// <param name="ITEM_CD">단품코드MULTI코드</param>
        public static DataTable SITEM_ALL_INFO_MULTI(string CO_CD, string ITEM_CD)
        {
            try
            {
                // ITEM_CD is a multi-code string split by UFN_MULTI_PARAMETERS, escaped as one
                // literal.
                string strSQL = "SELECT * FROM SITEM WHERE CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND ITEM_CD IN (SELECT STR_PARAMETER FROM UFN_MULTI_PARAMETERS('" + SqlLiteral.Escape(ITEM_CD) + "'))";

                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(strSQL);

                return dt;

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

    }
}
