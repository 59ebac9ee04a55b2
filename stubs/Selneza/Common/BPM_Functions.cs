// Stand-in for the ERP framework's page helpers (Selneza.Asp.Pages.Common.BPM.BPM_Functions):
// the user's authority on the division/department/employee condition boxes, and the site code.
using System.Configuration;
using System.Data;
using Melralia.Common.Data.DBInvoke;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;

namespace Selneza.Asp.Pages.Common.BPM
{
    public class BPM_Functions
    {
        /// <summary>
        /// ctrls = {division, department, employee} code boxes (L_Text_Button_Text). Each box gets
        /// the user's own code and name; then the page's grant locks them: 1 (company) none,
        /// 2 (division) the division, 3 (department) division and department, 4 (employee, also
        /// empty or unreadable) all three.
        /// </summary>
        public void SetAuthorize(object[] ctrls)
        {
            string co = IGlobal.InfoCompany.CompanyCode;
            string div = IGlobal.InfoUser.BizareaCode;
            string dept = IGlobal.InfoUser.DeptCode;
            string emp = IGlobal.InfoUser.UserCode;
            string[] codes = { div, dept, emp };
            string[] names =
            {
                Name("SELECT DIV_NM AS NM FROM SDIV WHERE CO_CD = @p1 AND DIV_CD = @p2", co, div),
                Name("SELECT DEPT_NM AS NM FROM SDEPT WHERE CO_CD = @p1 AND DEPT_CD = @p2", co, dept),
                Name("SELECT KOR_NM AS NM FROM SEMP WHERE CO_CD = @p1 AND EMP_CD = @p2", co, emp),
            };

            int grant;
            if (!int.TryParse(IGlobal.CurrentPage.Grant.ToString(), out grant)) grant = 4;

            for (int i = 0; i < codes.Length && i < ctrls.Length; i++)
            {
                L_Text_Button_Text box = ctrls[i] as L_Text_Button_Text;
                if (box == null) continue;
                box.AControl.Text = codes[i];
                box.CControl.Text = names[i];
                bool locked = grant >= i + 2;   // division from 2, department from 3, employee at 4
                box.AControl.Enabled = !locked;
                box.EnableShowHelpDialog = !locked;
            }
        }

        private static string Name(string sql, string co, string code)
        {
            DataTable dt = DbInvoke.Query(sql, co, code);
            return dt.Rows.Count > 0 ? dt.Rows[0]["NM"].ToString() : "";
        }

        /// <summary>The site (customer) code: App.config setting CustCode, "" when not set.</summary>
        public static string GetCustCodekNumber()
        {
            return ConfigurationManager.AppSettings["CustCode"] ?? "";
        }
    }

    /// <summary>Only the name is used (an alias in the sales-closing dialog).</summary>
    public class IMSummary
    {
    }

    /// <summary>Only the name is used (a field type in the sales-closing dialog).</summary>
    public class BPM_ApplyGrids
    {
    }
}
