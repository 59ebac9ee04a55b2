// Stand-in for the ERP framework's code-list lookup (Selneza.Asp.Pages.Common.CtrlCode):
// the codes of a group come from the code list table SCTRL_D of the company.
using System.Data;
using Melralia.Common.Data.DBInvoke;
using Selneza.Asp.Windows.Base;

namespace Selneza.Asp.Pages.Common
{
    public static class CtrlCode
    {
        /// <summary>
        /// The codes of the group as FLAG_CD (code) and FLAG_NM (name), in code order.
        /// arg2 is always null in the callers and is not used.
        /// </summary>
        public static DataTable GetCodeData(string group, object arg2 = null)
        {
            return DbInvoke.Query(
                "SELECT CTD_CD AS FLAG_CD, CTD_NM AS FLAG_NM FROM SCTRL_D WHERE CO_CD = @p1 AND CTRL_CD = @p2 ORDER BY CTD_CD",
                IGlobal.InfoCompany.CompanyCode, group);
        }
    }
}
