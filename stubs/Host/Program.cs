// Stand-in for the ERP main program: reads the login and settings from App.config, hands the
// frame to IGlobal and opens the page named on the command line (default CN2405A).
using System;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;

namespace Host
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            HostFrame frame = new HostFrame();
            IGlobal.IMFrame = frame;
            string page = args.Length > 0 ? args[0] : "CN2405A";
            MainWindow window = frame.Open(new PageCallArgs(page, page));
            if (window != null) Application.Run(window);
        }
    }
}
