/*
 * Supplies code tables with FLAG_CD and FLAG_NM columns. LOGIC_FG builds a fixed three-row list of
 * codes 0, 1 and 2 in memory. LOGIC_CD queries LACCLINK joined to LACCLINK_CN for the current
 * company, one module and a list of LOGIC_FG values. The shorter overloads pass through to the
 * two-argument LOGIC_FG or to the array form of LOGIC_CD, with AddEmptyRow false unless it is
 * given.
 */
using System;
using System.Data;
using Selneza.Asp.Windows.Base;

namespace Zalvinor.China.iCUBE.Commons
{
    /// <summary>
    /// 공통코드 패킹 클래스
    /// 마감.가마감.화표, 계정항목코드
    /// </summary>
    public class LacclinkInfo
    {
        /// <summary>
        /// 마감, 가마감, 화표
        /// </summary>
        /// <param name="LangKind"></param>
        /// <returns></returns>
        public static DataTable LOGIC_FG(string LangKind)
        {
            return LOGIC_FG(LangKind, false);
        }

        /// <summary>
        /// 마감, 가마감, 화표
        /// </summary>
        /// <param name="LangKind"></param>
        /// <param name="AddEmptyRow"></param>
        /// <returns></returns>
        public static DataTable LOGIC_FG(string LangKind, bool AddEmptyRow)
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("FLAG_CD", typeof(string));
                dt.Columns.Add("FLAG_NM", typeof(string));

                // The blank row is added first, so it leads the list without a sort.
                if (AddEmptyRow)
                    dt.Rows.Add(new object[] { string.Empty, string.Empty });

                // Any LangKind other than exactly KOR, including null, gets the Chinese names.
                dt.Rows.Add(new object[] { "0", LangKind == "KOR" ? "마감" : "结账" });
                dt.Rows.Add(new object[] { "1", LangKind == "KOR" ? "가마감" : "暂估" });
                dt.Rows.Add(new object[] { "2", LangKind == "KOR" ? "화표" : "发票" });
                dt.AcceptChanges();

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// 계정항목
        /// </summary>
        /// <param name="logicFG"></param>
        /// <param name="moduleFG"></param>
        /// <returns></returns>
        public static DataTable LOGIC_CD(string logicFG, string moduleFG)
        {
            return LOGIC_CD(new string[] { logicFG }, moduleFG, false);
        }

        /// <summary>
        /// 계정항목
        /// </summary>
        /// <param name="logicFG"></param>
        /// <param name="moduleFG"></param>
        /// <param name="AddEmptyRow"></param>
        /// <returns></returns>
        public static DataTable LOGIC_CD(string logicFG, string moduleFG, bool AddEmptyRow)
        {
            return LOGIC_CD(new string[] { logicFG }, moduleFG, AddEmptyRow);
        }

        /// <summary>
        /// 계정항목
        /// </summary>
        /// <param name="logicFG"></param>
        /// <param name="moduleFG"></param>
        /// <returns></returns>
        public static DataTable LOGIC_CD(string[] logicFG, string moduleFG)
        {
            return LOGIC_CD(logicFG, moduleFG, false);
        }

        /// <summary>
        /// 계정항목
        /// </summary>
        /// <param name="logicFG"></param>
        /// <param name="moduleFG"></param>
        /// <param name="AddEmptyRow"></param>
        /// <returns></returns>
        public static DataTable LOGIC_CD(string[] logicFG, string moduleFG, bool AddEmptyRow)
        {
            try
            {
                string logicFGs = string.Empty;

                for (int ii = 0; ii < logicFG.Length; ii++)
                {
                    // Builds the IN list; for example, { 0, 2 } gives '0','2'. An empty array
                    // gives IN (), which the database rejects.
                    logicFGs += "'" + SqlLiteral.Escape(logicFG[ii]) + "'";

                    if (ii != logicFG.Length - 1)
                        logicFGs += ",";
                }

                // B is left-joined, but the B.LOGIC_FG IN filter rejects NULL, so codes with no
                // LACCLINK_CN row are left out. Grouping by flag and code gives one row per pair,
                // and MAX picks one name among the LOGIC_SQ variants. FLAG_NM_WITH_CD is the code,
                // a period, a space and that name.
                string query =
                   "SELECT "
                  + " 	 B.LOGIC_FG "
                  + " 	,A.LOGIC_CD AS FLAG_CD "
                  + " 	,MAX(CASE WHEN '" + IGlobal.GlobalConfig.CApplication.Language + "' = 'KOR' THEN A.LOGIC_NMK ELSE A.LOGIC_NM END) AS FLAG_NM "
                  + " 	, A.LOGIC_CD + '. ' + MAX(CASE WHEN '" + IGlobal.GlobalConfig.CApplication.Language + "' = 'KOR' THEN A.LOGIC_NMK ELSE A.LOGIC_NM END) AS FLAG_NM_WITH_CD "
                  + " FROM LACCLINK A "
                  + " LEFT OUTER JOIN LACCLINK_CN B "
                  + " ON A.CO_CD = B.CO_CD "
                  + " AND A.LOGIC_CD = B.LOGIC_CD "
                  + " AND A.LOGIC_SQ = B.LOGIC_SQ "
                  + " WHERE A.CO_CD = '" + IGlobal.InfoCompany.CompanyCode + "' "
                  + " AND A.MODULE_FG = '" + SqlLiteral.Escape(moduleFG) + "' "
                  + " AND B.LOGIC_FG IN (" + logicFGs + ") "
                  + " GROUP BY B.LOGIC_FG, A.LOGIC_CD "
                  + " ORDER BY A.LOGIC_CD ";

                // A non-DataTable result becomes null here. It throws below when AddEmptyRow is
                // true and is returned as null otherwise.
                DataTable dt = IGlobal.IMFrame.Invoke(query, null) as DataTable;

                if (AddEmptyRow)
                {
                    // The first two result columns are LOGIC_FG and FLAG_CD, so this row holds
                    // empty strings there and DBNull in the name columns. The empty FLAG_CD sorts
                    // ahead of every code.
                    dt.Rows.Add(new object[] { string.Empty, string.Empty });
                    dt.AcceptChanges();
                    dt.DefaultView.Sort = "FLAG_CD ASC";
                    // ToTable copies the sorted order into the new table that is returned.
                    dt = dt.DefaultView.ToTable();
                }

                return dt;

            }
            catch(Exception ex)
            {
                throw ex;
            }

        }
    }
}
