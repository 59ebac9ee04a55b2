using System.Data;
using IGlobal = Selneza.Asp.Windows.Base.IGlobal;
using Melralia.Common.Data.DBInvoke;

namespace Zalvinor.China.iCUBE.Commons
{
    /// <summary>
    /// 사원번호에서 많이 사용되는 항목변경 때 재정의한 Query를 공통적으로 사용할 수 있도록 제작함. 2010.06.07
    /// </summary>
    public class SempInfo
    {
        /// <summary>
        /// 단일 EMP.CD 모든정보 검색
        /// </summary>
        /// <param name="CO_CD">회사코드</param>
        /// <param name="EMP_CD">사원코드</param>
        public static DataTable SEMP_ALL_INFO(string CO_CD, string EMP_CD)
        {
            try
            {
                // Returns all SEMP columns for one employee in the given company; no match gives
                // an empty table.
                string strSQL = "SELECT * FROM SEMP WHERE CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND EMP_CD = '" + SqlLiteral.Escape(EMP_CD) + "'";

                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(strSQL);

                return dt;

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 멀티 EMP.CD로 모든정보 검색
        /// </summary>
        /// <param name="CO_CD">회사코드</param>
        /// <param name="EMP_CD">사원번호MULTI코드</param>
        public static DataTable SEMP_ALL_INFO_MULTI(string CO_CD, string EMP_CD)
        {
            try
            {
                // EMP_CD is a multi-code string split in SQL by UFN_MULTI_PARAMETERS; an empty
                // list matches nothing.
                string strSQL = "SELECT * FROM SEMP WHERE CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND EMP_CD IN (SELECT STR_PARAMETER FROM UFN_MULTI_PARAMETERS('" + SqlLiteral.Escape(EMP_CD) + "'))";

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
