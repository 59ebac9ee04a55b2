using System.Data;
using IGlobal = Selneza.Asp.Windows.Base.IGlobal;
using Melralia.Common.Data.DBInvoke;

namespace Zalvinor.China.iCUBE.Commons
{
    /// <summary>
    /// 위치창고에서 많이 사용되는 항목변경 때 재정의한 Query를 공통적으로 사용할 수 있도록 제작함. 2010.06.07
    /// </summary>
    public class SlocInfo
    {
        /// <summary>
        /// 단일 LOC.CD 모든정보 검색
        /// </summary>
        /// <param name="CO_CD">회사코드</param>
        /// <param name="BASELOC_CD">기준창고코드</param>
        /// <param name="LOC_CD">위치창고코드</param>
        public static DataTable SLOC_ALL_INFO(string CO_CD, string BASELOC_CD, string LOC_CD)
        {
            try
            {
                // Location codes are scoped by both company and base warehouse, so the same LOC_CD
                // under another warehouse is not returned.
                string strSQL = "SELECT * FROM SLOC WHERE CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND BASELOC_CD = '" + SqlLiteral.Escape(BASELOC_CD) + "' AND LOC_CD = '" + SqlLiteral.Escape(LOC_CD) + "'";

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
        /// <param name="BASELOC_CD">기준창고코드</param>
        /// <param name="LOC_CD">위치창고MULTI코드</param>
        public static DataTable SLOC_ALL_INFO_MULTI(string CO_CD, string BASELOC_CD, string LOC_CD)
        {
            try
            {
                // Only the location list is multi; every code is looked up under the single given
                // base warehouse.
                string strSQL = "SELECT * FROM SLOC WHERE CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND BASELOC_CD = '" + SqlLiteral.Escape(BASELOC_CD) + "' AND LOC_CD IN (SELECT STR_PARAMETER FROM UFN_MULTI_PARAMETERS('" + SqlLiteral.Escape(LOC_CD) + "'))";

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
