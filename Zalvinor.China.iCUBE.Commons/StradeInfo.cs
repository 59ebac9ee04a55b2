using System.Data;
using IGlobal = Selneza.Asp.Windows.Base.IGlobal;
using Melralia.Common.Data.DBInvoke;

namespace Zalvinor.China.iCUBE.Commons
{
    /// <summary>
    /// 거래처에서 많이 사용되는 항목변경 때 재정의한 Query를 공통적으로 사용할 수 있도록 제작함. 2010.06.07
    /// </summary>
    public class StradeInfo
    {
        /// <summary>
        /// 단일 TR.CD 모든정보 검색
        /// </summary>
        /// <param name="CO_CD">회사코드</param>
        /// <param name="TR_CD">거래처코드</param>
        public static DataTable STRADE_ALL_INFO(string CO_CD, string TR_CD)
        {
            try
            {
                // Returns all STRADE columns for one trading partner; an unknown code gives an
                // empty table.
                string strSQL = "SELECT * FROM STRADE WHERE CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND TR_CD = '" + SqlLiteral.Escape(TR_CD) + "'";

                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(strSQL);

                return dt;

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 멀티 TR.CD로 모든정보 검색
        /// </summary>
        /// <param name="CO_CD">회사코드</param>
        /// <param name="TR_CD">거래처코드MULTI코드</param>
        public static DataTable STRADE_ALL_INFO_MULTI(string CO_CD, string TR_CD)
        {
            try
            {
                // TR_CD is a multi-code string expanded in SQL by UFN_MULTI_PARAMETERS; each
                // partner appears once however often it is listed.
                string strSQL = "SELECT * FROM STRADE WHERE CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND TR_CD IN (SELECT STR_PARAMETER FROM UFN_MULTI_PARAMETERS('" + SqlLiteral.Escape(TR_CD) + "'))";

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
