// Stand-in for the ERP main program's frame: opens pages found by name in the page assemblies
// beside the program, each in a main window, and keeps IGlobal.CurrentPage/TempPage.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;

namespace Host
{
    public class HostFrame : MFrame
    {
        /// <summary>Opens the page in a new main window; null when it is unknown or the user has no right.</summary>
        public MainWindow Open(PageCallArgs args)
        {
            InfoPage info = GetInfoPage(args.PageCode);
            if (info.PageCode == null)
            {
                ShowMsg(args.PageCode + ": no right to run this program.");
                return null;
            }
            Type type = FindPage(info.PageCode);
            if (type == null)
            {
                ShowMsg(info.PageCode + ": page not found.");
                return null;
            }
            IGlobal.TempPage.ExeCode = info.PageCode;
            IGlobal.TempPage.PageName = info.PageName;
            MainWindow window = new MainWindow(info, (PageBase)Activator.CreateInstance(type));
            window.MakeCurrent();
            return window;
        }

        public override void CallPage(PageCallArgs args)
        {
            MainWindow window = Open(args);
            if (window != null) window.Show();
        }

        private static Type FindPage(string pageCode)
        {
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "Selneza.Asp.Pages.*.dll"))
            {
                Type type = Assembly.LoadFrom(file).GetExportedTypes()
                    .FirstOrDefault(t => t.Name == pageCode && typeof(PageBase).IsAssignableFrom(t));
                if (type != null) return type;
            }
            return null;
        }
    }
}
