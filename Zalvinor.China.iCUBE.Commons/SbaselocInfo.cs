using System.Data;
using IGlobal = Selneza.Asp.Windows.Base.IGlobal;
using Melralia.Common.Data.DBInvoke;

namespace Zalvinor.China.iCUBE.Commons
{
    /// <summary>
    /// 기준창고에서 많이 사용되는 항목변경 때 재정의한 Query를 공통적으로 사용할 수 있도록 제작함. 2010.06.07
    /// </summary>
    public class SbaselocInfo
    {
        /// <summary>
        /// 단일 LOC.CD 모든정보 검색
        /// </summary>
        /// <param name="CO_CD">회사코드</param>
        /// <param name="BASELOC_CD">기준창고코드</param>
        public static DataTable SBASELOC_ALL_INFO(string CO_CD, string BASELOC_CD)
        {
            try
            {
                // Single-code lookup returns zero or more rows; an unknown code gives an empty
                // table, not null.
                string strSQL = "SELECT * FROM SBASELOC WHERE CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND BASELOC_CD = '" + SqlLiteral.Escape(BASELOC_CD) + "'";

                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(strSQL);

                return dt;

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 멀티 LOC.CD로 모든정보 검색
        /// </summary>
        /// <param name="CO_CD">회사코드</param>
        /// <param name="BASELOC_CD">기준창고MULTI코드</param>
        public static DataTable SBASELOC_ALL_INFO_MULTI(string CO_CD, string BASELOC_CD)
        {
            try
            {
                // BASELOC_CD here holds a multi-code string handed whole to UFN_MULTI_PARAMETERS;
                // duplicates in the list still yield each row once, since IN is a set test.
                string strSQL = "SELECT * FROM SBASELOC WHERE CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND BASELOC_CD IN (SELECT STR_PARAMETER FROM UFN_MULTI_PARAMETERS('" + SqlLiteral.Escape(BASELOC_CD) + "'))";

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
