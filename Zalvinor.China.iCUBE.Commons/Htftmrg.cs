/*
 * Supplies the company's time-slot codes from HTFTMRG as a FLAG_CD/FLAG_NM table. The
 * parameterless HTFTMRG runs the query. The overloads reuse its result, can keep only D01 and N01,
 * and can add a blank row sorted to the top.
 */
using System;
using System.Data;
using Selneza.Asp.Windows.Base;

namespace Zalvinor.China.iCUBE.Commons
{
    /// <summary>
    /// 공통코드 패킹 클래스
    /// 결산마감, 시간대
    /// </summary>
    public class Htftmrg
    {
        /// <summary>
        /// 결산마감
        /// </summary>
        /// <returns></returns>
        public static DataTable HTFTMRG()
        {
            try
            {
                // The UI language is compared inside the SQL: 'KOR' selects TIME_NMK and anything
                // else selects TIME_NM. DISTINCT collapses only repeated code-and-name pairs, so a
                // code with two names still appears twice.
                string query = "SELECT DISTINCT "
                                 +"   TIME_CD AS FLAG_CD"
                                 +", CASE WHEN '" + IGlobal.GlobalConfig.CApplication.Language + "' = 'KOR' THEN TIME_NMK ELSE TIME_NM END AS FLAG_NM "
                                 +" FROM HTFTMRG "
                                 +" WHERE  "
                                 +"   CO_CD = '" + IGlobal.InfoCompany.CompanyCode + "' ";


                // A non-DataTable result becomes null here, and the overloads then throw when they
                // touch Rows.
                DataTable dt = IGlobal.IMFrame.Invoke(query, null) as DataTable;

                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 결산마감
        /// </summary>
        /// <param name="addEmptyRow"></param>
        /// <returns></returns>
        public static DataTable HTFTMRG(bool addEmptyRow)
        {
            try
            {
                DataTable rtnTable = HTFTMRG();

                if (addEmptyRow)
                {
                    // NewRow().ItemArray is all DBNull, and an ascending sort places DBNull first.
                    // ToTable then copies that order into a new table.
                    rtnTable.Rows.Add(rtnTable.NewRow().ItemArray);
                    rtnTable.DefaultView.Sort = "FLAG_CD ASC";
                    rtnTable = rtnTable.DefaultView.ToTable();
                    rtnTable.AcceptChanges();
                }

                return rtnTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 결산마감
        /// </summary>
        /// <param name="addEmptyRow"></param>
        /// <param name="D01N01"></param>
        /// <returns></returns>
        public static DataTable HTFTMRG(bool addEmptyRow, bool D01N01)
        {
            try
            {
                DataTable rtnTable = HTFTMRG();

                if (D01N01)
                {
                    // Filtering runs before the blank row is added, so the D01/N01 filter does not
                    // remove that row.
                    rtnTable.DefaultView.RowFilter = "FLAG_CD IN ('D01', 'N01')";
                    rtnTable = rtnTable.DefaultView.ToTable();
                    rtnTable.AcceptChanges();
                }

                if (addEmptyRow)
                {
                    rtnTable.Rows.Add(rtnTable.NewRow().ItemArray);
                    rtnTable.DefaultView.Sort = "FLAG_CD ASC";
                    rtnTable = rtnTable.DefaultView.ToTable();
                    rtnTable.AcceptChanges();
                }

                return rtnTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
