// Stand-in for the ERP framework's code help behind the code boxes (L_Text_Button_Text.HelpID):
// which table holds the codes and names of each kind, and the look-ups on the ERP database.
using System.Collections.Generic;
using System.Data;
using Melralia.Common.Data.DBInvoke;
using Selneza.Asp.Windows.Base;

namespace Selneza.Asp.Windows.BpControls
{
    public static class CodeHelpLookup
    {
        /// <summary>Table, code column and name column of each kind of code, all keyed by CO_CD.</summary>
        private static readonly Dictionary<CODEHELP_DEF, string[]> Sources = new Dictionary<CODEHELP_DEF, string[]>
        {
            { CODEHELP_DEF.DIV_CD, new[] { "SDIV", "DIV_CD", "DIV_NM" } },
            { CODEHELP_DEF.사업장, new[] { "SDIV", "DIV_CD", "DIV_NM" } },
            { CODEHELP_DEF.DEPT_CD, new[] { "SDEPT", "DEPT_CD", "DEPT_NM" } },
            { CODEHELP_DEF.부서, new[] { "SDEPT", "DEPT_CD", "DEPT_NM" } },
            { CODEHELP_DEF.EMP_CD, new[] { "SEMP", "EMP_CD", "KOR_NM" } },
            { CODEHELP_DEF.P_ACCT_SEARCH_SUB, new[] { "SEMP", "EMP_CD", "KOR_NM" } },
            { CODEHELP_DEF.사원코드, new[] { "SEMP", "EMP_CD", "KOR_NM" } },
            { CODEHELP_DEF.부서별사원, new[] { "SEMP", "EMP_CD", "KOR_NM" } },
            { CODEHELP_DEF.회사별사원, new[] { "SEMP", "EMP_CD", "KOR_NM" } },
            { CODEHELP_DEF.담당자코드도움창, new[] { "SEMP", "EMP_CD", "KOR_NM" } },
            { CODEHELP_DEF.CUST_CD, new[] { "STRADE", "TR_CD", "TR_NM" } },
            { CODEHELP_DEF.CUST, new[] { "STRADE", "TR_CD", "TR_NM" } },
            { CODEHELP_DEF.CN_COM_COMM_P021, new[] { "STRADE", "TR_CD", "TR_NM" } },
            { CODEHELP_DEF.창고도움창, new[] { "SBASELOC", "BASELOC_CD", "BASELOC_NM" } },
            { CODEHELP_DEF.BP002, new[] { "SITEM", "ITEM_CD", "ITEM_NM" } },
        };

        /// <summary>Whether codes of this kind can be looked up.</summary>
        public static bool HasSource(CODEHELP_DEF helpID)
        {
            return Sources.ContainsKey(helpID);
        }

        /// <summary>All codes of the kind in the company, as columns CODE and NAME, ordered by code.</summary>
        public static DataTable List(CODEHELP_DEF helpID)
        {
            string[] s = Sources[helpID];
            return DbInvoke.Query(
                "SELECT " + s[1] + " AS CODE, " + s[2] + " AS NAME FROM " + s[0] + " WHERE CO_CD = @p1 ORDER BY " + s[1],
                IGlobal.InfoCompany.CompanyCode);
        }

        /// <summary>{code, name} of the code in the company, or null if there is no such code.</summary>
        public static string[] Find(CODEHELP_DEF helpID, string code)
        {
            string[] s = Sources[helpID];
            DataTable dt = DbInvoke.Query(
                "SELECT " + s[1] + " AS CODE, " + s[2] + " AS NAME FROM " + s[0] + " WHERE CO_CD = @p1 AND " + s[1] + " = @p2",
                IGlobal.InfoCompany.CompanyCode, code);
            if (dt.Rows.Count == 0) return null;
            return new[] { dt.Rows[0]["CODE"].ToString(), dt.Rows[0]["NAME"].ToString() };
        }
    }
}
