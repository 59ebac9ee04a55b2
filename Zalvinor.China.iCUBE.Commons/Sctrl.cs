/*
 * Reads code/name pairs from SCTRL_D as FLAG_CD and FLAG_NM, with company and language taken from
 * global session state rather than from parameters. An overload can add a blank row that sorts
 * first.
 */
using System.Data;
using IGlobal = Selneza.Asp.Windows.Base.IGlobal;
using Melralia.Common.Data.DBInvoke;

namespace Zalvinor.China.iCUBE.Commons
{
    /// <summary>
    /// SCTRL_D 테이블로 공통화 처리할 수 있는 부분을  모듈화하였음. 2010.07.04
    /// </summary>
    public class Sctrl
    {
        /// <summary>
        /// SCTRL_D 테이블의 FLAG_CD(CTD_CD), FLAG_NM(CTD_NM, CTD_NMK) 필드를 공용화하여 구현함.
        /// </summary>
        /// <param name="CTRL_CD">코드</param>
        /// <param name="MODULE_CD">모듈코드</param>
        public static DataTable SCTRL_D(string CTRL_CD, string MODULE_CD)
        {
            try
            {
                // IGlobal.GlobalConfig.CApplication.Language picks CTD_NMK when it is 'KOR', else
                // CTD_NM, and IGlobal.InfoCompany.CompanyCode fixes the company, so results follow
                // the current session.
                string strSQL = "SELECT CTD_CD AS FLAG_CD, CASE WHEN '" + SqlLiteral.Escape(IGlobal.GlobalConfig.CApplication.Language) + "' = 'KOR' THEN CTD_NMK ELSE CTD_NM END AS FLAG_NM FROM SCTRL_D WHERE CO_CD = '" + SqlLiteral.Escape(IGlobal.InfoCompany.CompanyCode) + "' AND CTRL_CD = '" + SqlLiteral.Escape(CTRL_CD) + "' AND MODULE_CD = '" + SqlLiteral.Escape(MODULE_CD) + "'";

                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke(strSQL);

                return dt;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        public static DataTable SCTRL_D(string CTRL_CD, string MODULE_CD, bool addEmptyRow)
        {
            try
            {
                System.Data.DataTable dt = SCTRL_D(CTRL_CD, MODULE_CD);

                if (addEmptyRow)
                {
                    // A blank DBNull row is added, sorted ascending on FLAG_CD so it lands first,
                    // copied by ToTable, then marked Unchanged.
                    dt.Rows.Add(dt.NewRow().ItemArray);
                    dt.DefaultView.Sort = "FLAG_CD ASC";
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
    }
}
