// Stand-in for the ERP main frame that the pages reach through IGlobal.IMFrame: the one door to
// data (Invoke, DESIGN.md decision 1), messages, today's date and page calls. The host program
// hands in a subclass that opens pages.
using System;
using System.Data;
using System.Windows.Forms;
using Melralia.Common.Data.DBInvoke;

namespace Selneza.Asp.Windows.Base
{
    public class MFrame
    {
        /// <summary>
        /// USP_x with a BL method Get_x/Set_x of that many parameters calls that method; any other
        /// name is a database procedure giving a DataTable; text with a blank is SQL giving a DataTable.
        /// </summary>
        public virtual object Invoke(string sqlOrProc, params object[] args)
        {
            return DbInvoke.Invoke(sqlOrProc, args);
        }

        public string Dt_TodayShortString
        {
            get { return DateTime.Today.ToString("yyyyMMdd"); }
        }

        public DialogResult ShowMsg(string msg)
        {
            return ShowMsg(msg, MessageBoxButtons.OK, DialogResult.OK);
        }

        public DialogResult ShowMsg(string msg, MessageBoxButtons buttons, Msg.IconType icon)
        {
            return ShowMsg(msg, buttons, DialogResult.None, icon == Msg.IconType.ciQuestion ? MessageBoxIcon.Question : MessageBoxIcon.Warning);
        }

        public DialogResult ShowMsg(string msg, MessageBoxButtons buttons, DialogResult defaultButton)
        {
            return ShowMsg(msg, buttons, defaultButton, MessageBoxIcon.Information);
        }

        /// <summary>The modal message box; defaultButton falls back to the first button.</summary>
        protected virtual DialogResult ShowMsg(string msg, MessageBoxButtons buttons, DialogResult defaultButton, MessageBoxIcon icon)
        {
            MessageBoxDefaultButton def = MessageBoxDefaultButton.Button1;
            if ((buttons == MessageBoxButtons.YesNo && defaultButton == DialogResult.No)
                || (buttons == MessageBoxButtons.OKCancel && defaultButton == DialogResult.Cancel))
                def = MessageBoxDefaultButton.Button2;
            return MessageBox.Show(msg, IGlobal.CurrentPage.PageName, buttons, icon, def);
        }

        /// <summary>Shows an error; never throws, as it is called from catch blocks.</summary>
        public virtual void ShowError(Exception ex)
        {
            try { ShowMsg(ex.Message, MessageBoxButtons.OK, DialogResult.OK, MessageBoxIcon.Error); }
            catch (Exception) { Console.Error.WriteLine(ex); }
        }

        /// <summary>The menu with the user's grant on it; PageCode and Grant null without the right.</summary>
        public virtual InfoPage GetInfoPage(string menuCode)
        {
            InfoPage info = new InfoPage();
            DataTable dt = DbInvoke.Query(
                "SELECT M.MENU_CD, M.MENU_NM, G.GRANT_FG FROM SMENU M LEFT JOIN SMENU_GRANT G ON G.MENU_CD = M.MENU_CD AND G.CO_CD = @p1 AND G.EMP_CD = @p2 WHERE M.MENU_CD = @p3",
                IGlobal.InfoCompany.CompanyCode, IGlobal.InfoUser.UserCode, menuCode);
            if (dt.Rows.Count == 0) return info;
            info.PageName = dt.Rows[0]["MENU_NM"].ToString();
            if (dt.Rows[0]["GRANT_FG"] == DBNull.Value) return info;
            info.PageCode = dt.Rows[0]["MENU_CD"].ToString();
            info.Grant = dt.Rows[0]["GRANT_FG"].ToString();
            return info;
        }

        /// <summary>Opens a page; only a host program can.</summary>
        public virtual void CallPage(PageCallArgs args)
        {
            throw new NotSupportedException("No host program to open " + args.PageCode);
        }
    }
}
