/*
 * Checks whether an employee may run an execution item for a company through two lookups run by
 * IGlobal.IMFrame.Invoke. Every string argument passes through SqlLiteral.Escape before it is
 * spliced into the SQL.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;

namespace Zalvinor.China.iCUBE.Commons
{
    /// <summary>
    /// 실행자검증 유틸리티 메소드 클래스
    /// </summary>
    public class Auth
    {
        /// <summary>
        /// 실행자검증 판단
        /// </summary>
        /// <param name="EXE_NM"></param>
        /// <param name="EXE_SQ"></param>
        /// <param name="CO_CD"></param>
        /// <param name="EMP_CD"></param>
        /// <returns></returns>
        public static bool SEMPAUTH_CN(string EXE_NM, decimal EXE_SQ, string CO_CD, string EMP_CD)
        {
            try
            {
                string strSql;
                DataTable dt;

                strSql = @"SELECT 1 AS CNT FROM SEMPAUTH_CN WHERE EXE_NM = '" + SqlLiteral.Escape(EXE_NM) + @"' AND EXE_SQ = " + C.GetString(EXE_SQ) + @" AND CO_CD = '" + SqlLiteral.Escape(CO_CD) + @"' AND USE_YN = 'Y'";
                dt = (DataTable)IGlobal.IMFrame.Invoke(strSql, null);
                // With no active header row, the item has no executor restriction for this
                // company, so every employee passes.
                if (dt.Rows.Count == 0) return true;

                strSql = @"SELECT 1 AS CNT FROM SEMPAUTH_D_CN A INNER JOIN SEMPAUTH_CN B ON A.EXE_NM = B.EXE_NM AND A.EXE_SQ = B.EXE_SQ AND A.CO_CD = B.CO_CD WHERE A.EXE_NM = '" + SqlLiteral.Escape(EXE_NM) + @"' AND A.EXE_SQ = " + C.GetString(EXE_SQ) + @" AND A.CO_CD = '" + SqlLiteral.Escape(CO_CD) + @"' AND A.EMP_CD = '" + SqlLiteral.Escape(EMP_CD) + @"' AND A.USE_YN = 'Y' AND B.USE_YN = 'Y'";
                dt = (DataTable)IGlobal.IMFrame.Invoke(strSql, null);
                // Access needs exactly one active detail row whose header is also active. Zero
                // rows, or two duplicate rows, end as false.
                if (dt.Rows.Count == 1) return true;

                return false;
            }
            catch (Exception)
            {
                // Any failure denies access instead of allowing it, including a null or
                // non-DataTable result.
                return false;
            }
        }
    }
}
