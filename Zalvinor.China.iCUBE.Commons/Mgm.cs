/*
 * Static lookups over the management-item tables LCTRL_MGM_D and LCTRL_MGM_CN_D. Each builds SQL
 * text, escapes inserted values with SqlLiteral.Escape, runs the text through
 * IGlobal.IMFrame.Invoke and casts the result to DataTable. The MULTI variants pass one list
 * string to the server function UFN_MULTI_PARAMETERS and filter with IN on its STR_PARAMETER
 * column. Overloads taking addEmptyRow wrap the plain query and insert a blank row that sorts
 * first, for use as a "no selection" entry.
 */
using System.Data;
using IGlobal = Selneza.Asp.Windows.Base.IGlobal;
using Melralia.Common.Data.DBInvoke;

namespace Zalvinor.China.iCUBE.Commons
{
    /// <summary>
    /// 관리항목 사용의 재정의별 리턴값이 다른 문제점 해결을 위해 제작. 2010.06.07, As-Is UMS036Q0, UMS005Q0 등 참고.
    /// </summary>
    public class Mgm
    {
        /// <summary>
        /// iCUBE에서 사용하는 용어로 관리항목 일반코드도움창 Query를 변경하여 사용가능. 2010.06.07
        /// </summary>
        /// <param name="CO_CD">회사코드</param>
        /// <param name="LANGKIND">언어종류</param>
        public static DataTable LCTRL_MGM_PU(string CO_CD, string LANGKIND)
        {
            try
            {
                // The language test runs inside SQL: 'KOR' picks MGM_NMK, and any other value
                // picks MGM_NM. CTRL_CD is fixed to 'PU' and columns are aliased FLAG_CD and
                // FLAG_NM.
                string strSQL = "SELECT MGM_CD AS FLAG_CD, CASE WHEN '" + SqlLiteral.Escape(LANGKIND) + "' = 'KOR' THEN MGM_NMK ELSE MGM_NM END AS FLAG_NM FROM LCTRL_MGM_D WHERE CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND CTRL_CD = 'PU'";

                // Throws InvalidCastException if Invoke returns anything other than a DataTable.
                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(strSQL);

                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public static DataTable LCTRL_MGM_PU(string CO_CD, string LANGKIND, bool addEmptyRow)
        {
            try
            {
                System.Data.DataTable dt = LCTRL_MGM_PU(CO_CD, LANGKIND);

                if (addEmptyRow)
                {
                    // NewRow().ItemArray holds DBNull in every column, so the added row is
                    // entirely blank.
                    dt.Rows.Add(dt.NewRow().ItemArray);
                    // DataView sorts DBNull before other values, so codes B and A plus the blank
                    // row come out as blank, A, B.
                    dt.DefaultView.Sort = "FLAG_CD ASC";
                    // ToTable returns a new sorted table; the table returned by the query keeps
                    // its blank row, unsorted.
                    dt = dt.DefaultView.ToTable();
                    // Marks every row Unchanged so the blank row is not reported as an added
                    // change.
                    dt.AcceptChanges();
                }

                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }                        
        }

        /// <summary>
        /// iCUBE에서 사용하는 용어로 관리항목 멀티 일반코드도움창 Query를 변경하여 사용가능. 2010.06.07
        /// </summary>
        /// <param name="LANGKIND">언어종류</param>
        /// <param name="CTRL_CD">항목코드</param>
        /// <param name="CO_CD">회사코드</param>
        /// <param name="MGM_CD_MULTI">멀티입력 항목코드</param>
        public static DataTable LCTRL_MGM_D_MULTI(string LANGKIND, string CTRL_CD, string CO_CD, string MGM_CD_MULTI)
        {
            try
            {
                // Same FLAG_CD/FLAG_NM shape as the PU lookup, but for any CTRL_CD and limited to
                // the codes in MGM_CD_MULTI.
                string strSQL = "SELECT MGM_CD AS FLAG_CD, CASE WHEN '" + SqlLiteral.Escape(LANGKIND) + "' = 'KOR' THEN MGM_NMK ELSE MGM_NM END AS FLAG_NM FROM LCTRL_MGM_D WHERE CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND CTRL_CD = '" + SqlLiteral.Escape(CTRL_CD) + "' AND MGM_CD IN (SELECT STR_PARAMETER FROM UFN_MULTI_PARAMETERS('" + SqlLiteral.Escape(MGM_CD_MULTI) + "'))";

                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(strSQL);

                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// iCUBE에서 사용하는 용어로 관리항목 멀티 파라미터도움창 Query를 변경하여 사용가능. 2010.06.07
        /// </summary>
        /// <param name="CTRL_CD">항목코드</param>
        /// <param name="MGM_CD_MULTI">멀티입력 항목코드</param>
        /// <param name="CO_CD">회사코드</param>
        public static DataTable LCTRL_MGM_D_ALL(string CTRL_CD, string CO_CD, string MGM_CD_MULTI)
        {
            try
            {
                // Returns every LCTRL_MGM_D column, unaliased and without language selection, for
                // the listed codes.
                string strSQL = "SELECT * FROM LCTRL_MGM_D WHERE CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND CTRL_CD = '" + SqlLiteral.Escape(CTRL_CD) + "' AND MGM_CD IN (SELECT STR_PARAMETER FROM UFN_MULTI_PARAMETERS('" + SqlLiteral.Escape(MGM_CD_MULTI) + "'))";

                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(strSQL);

                return dt;

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public static DataTable LCTRL_MGM_CN_D(string CO_CD, string CTRL_CD, string MGM_CD)
        {
            try
            {
                // The inner join drops detail rows with no matching LCTRL_MGM header for the same
                // company and control code, and a null DIST_YN is reported as 'Y'.
                string strSQL = "SELECT A.MGM_CD, A.TYPE_FG, A.PARA_FG, ISNULL(A.DIST_YN, 'Y') AS DIST_YN " +
                                "FROM LCTRL_MGM_CN_D A INNER JOIN LCTRL_MGM B ON A.CO_CD = B.CO_CD AND A.CTRL_CD = B.CTRL_CD " +
                                "WHERE A.CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND A.CTRL_CD = '" + SqlLiteral.Escape(CTRL_CD) + "' AND A.MGM_CD = '" + SqlLiteral.Escape(MGM_CD) + "' ";

                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(strSQL);

                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same blank-row pattern as the PU overload, sorted on MGM_CD because this query has no
        /// FLAG_CD column.
        /// </summary>
        public static DataTable LCTRL_MGM_CN_D(string CO_CD, string CTRL_CD, string MGM_CD, bool addEmptyRow)
        {
            try
            {
                System.Data.DataTable dt = LCTRL_MGM_CN_D(CO_CD, CTRL_CD, MGM_CD);

                if (addEmptyRow)
                {
                    dt.Rows.Add(dt.NewRow().ItemArray);
                    dt.DefaultView.Sort = "MGM_CD ASC";
                    dt = dt.DefaultView.ToTable();
                    dt.AcceptChanges();
                }

                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// iCUBE에서 사용하는 용어로 관리항목 멀티 도움창추가 Query를 변경하여 사용가능. 2010.06.07
        /// </summary>
        /// <param name="CO_CD">회사코드</param>
        /// <param name="CTRL_CD">항목코드</param>
        /// <param name="MGM_CD_MULTI">멀티입력 항목코드</param>
        public static DataTable LCTRL_MGM_CN_D_MULTI(string CO_CD, string CTRL_CD, string MGM_CD_MULTI)
        {
            try
            {
                // Unlike the single-code query, MGM_CD is not selected, so rows cannot be told
                // apart by code.
                string strSQL = "SELECT A.TYPE_FG, A.PARA_FG, ISNULL(A.DIST_YN, 'Y') AS DIST_YN " +
                                "FROM LCTRL_MGM_CN_D A INNER JOIN LCTRL_MGM B ON A.CO_CD = B.CO_CD AND A.CTRL_CD = B.CTRL_CD " +
                                "WHERE A.CO_CD = '" + SqlLiteral.Escape(CO_CD) + "' AND A.CTRL_CD = '" + SqlLiteral.Escape(CTRL_CD) + "' AND A.MGM_CD IN (SELECT STR_PARAMETER FROM UFN_MULTI_PARAMETERS('" + SqlLiteral.Escape(MGM_CD_MULTI) + "'))";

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
