// Stand-in for the ERP client framework's message types (Msg, MsgHandler, InfoPage, PageCallArgs).
using System.Drawing;
using System.Windows.Forms;

namespace Selneza.Asp.Windows.Base
{
    public class Msg
    {
        public enum IconType { ciAlert, ciQuestion }
    }

    /// <summary>A menu as the frame knows it, with the user's grant on it.</summary>
    public class InfoPage
    {
        public string PageCode;
        public string PageName;
        public object Grant;
    }

    /// <summary>What the frame needs to open a page.</summary>
    public class PageCallArgs
    {
        public string PageCode;
        public string PageName;
        public bool NewCreate = true;
        public string CallerCode;
        public object Parameter;

        public PageCallArgs(string pageCode, string pageName)
        {
            PageCode = pageCode;
            PageName = pageName;
        }
    }

    /// <summary>The small non-modal "please wait" window.</summary>
    public static class MsgHandler
    {
        private static Form s_mini;

        public static void ShowMiniMsg(string message)
        {
            CloseMiniMsg();
            s_mini = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, Size = new Size(300, 80), ShowInTaskbar = false, TopMost = true };
            s_mini.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            s_mini.Show();
            s_mini.Refresh();
        }

        public static void CloseMiniMsg()
        {
            if (s_mini == null) return;
            s_mini.Close();
            s_mini.Dispose();
            s_mini = null;
        }
    }
}
