// Stand-in for the ERP framework's employee-control helper
// (Selneza.Asp.Pages.Common.PageControledByEmpCodeHelper): warehouses come from SBASELOC.
using System.Data;
using Melralia.Common.Data.DBInvoke;
using Selneza.Asp.Windows.Base;

namespace Selneza.Asp.Pages.Common
{
    public class PageControledByEmpCodeHelper
    {
        /// <summary>The warehouse row (with BASELOC_FG) of the division; null when it is not in that division.</summary>
        public DataRow GetWH_Data(string whCd, string divCd)
        {
            DataTable dt = DbInvoke.Query(
                "SELECT * FROM SBASELOC WHERE CO_CD = @p1 AND BASELOC_CD = @p2 AND DIV_CD = @p3",
                IGlobal.InfoCompany.CompanyCode, whCd, divCd);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// Whether the user may use the stock warehouse. The ERP database here has no table that
        /// restricts employees to warehouses, so every employee may use every warehouse.
        /// </summary>
        public bool CanUseThisWarehouseCode(string whCd)
        {
            return true;
        }

        /// <summary>
        /// Whether the user may use the process (BASELOC_FG "1"). As for warehouses, no table
        /// restricts employees to processes, so every employee may use every process.
        /// </summary>
        public bool CanUseThisWorkProgressCode(string whCd)
        {
            return true;
        }
    }
}
