// Example of the helper library Zalvinor.China.iCUBE.Commons: logs in through the stand-in frame
// (login and database from App.config) and prints what a few helpers return from the demo database.
// With the argument "link" it shows this month's invoices of the user's division in a grid wired
// with LinkMenuInFlexGrid: a double-click on a row opens the page that owns the invoice (CN2405A)
// through the host's frame, as the ERP program does.
// Run: bash stubs/db/start.sh && dotnet build Zalvinor.China.iCUBE.Commons/example/Example.csproj
//      && mono Zalvinor.China.iCUBE.Commons/example/bin/Debug/Example.exe [link]
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Zalvinor.China.iCUBE.Commons;

namespace Example
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            if (args.Length > 0 && args[0] == "link")
            {
                ShowLinkedInvoices();
                return;
            }
            IGlobal.IMFrame = new MFrame();
            string co = IGlobal.InfoCompany.CompanyCode;
            string user = IGlobal.InfoUser.UserCode;

            DataTable me = SempInfo.SEMP_ALL_INFO(co, user);
            if (me.Rows.Count == 0)
            {
                Console.WriteLine("No employee " + user + " in company " + co + ".");
                return;
            }
            Console.WriteLine("Logged in: company " + co + ", " + user + " " + me.Rows[0]["KOR_NM"]
                + ", language " + IGlobal.GlobalConfig.CApplication.Language);
            Console.WriteLine("May run CN2405A: " + Auth.SEMPAUTH_CN("CN2405A", 1, co, user));

            Print("Buyers T001|T002| (StradeInfo.STRADE_ALL_INFO_MULTI)", StradeInfo.STRADE_ALL_INFO_MULTI(co, "T001|T002|"), "TR_CD", "TR_NM");
            Print("Item I001 (SitemInfo.SITEM_ALL_INFO)", SitemInfo.SITEM_ALL_INFO(co, "I001"), "ITEM_CD", "ITEM_NM", "ITEM_DC", "UNIT_DC", "VAT_FG");
            Print("Tax codes with a blank first row (Sctrl.SCTRL_D)", Sctrl.SCTRL_D("VAT_FG_13", "S", true), "FLAG_CD", "FLAG_NM");
            Print("Account items of kinds 0 and 2 (LacclinkInfo.LOGIC_CD)", LacclinkInfo.LOGIC_CD(new[] { "0", "2" }, "L"), "FLAG_NM_WITH_CD");

            string today = IGlobal.IMFrame.Dt_TodayShortString;
            Console.WriteLine("Next invoice number for " + today + " (Seq.GetKeyNumber): "
                + Seq.GetKeyNumber("INVOICE_H", "INV_NO", co, "", today));
        }

        /// <summary>A form with a grid of invoices; a double-click on a row opens the invoice's page.</summary>
        private static void ShowLinkedInvoices()
        {
            Application.EnableVisualStyles();
            IGlobal.IMFrame = new Host.HostFrame();
            IGlobal.CurrentPage.PageCode = "EXAMPLE";
            IGlobal.CurrentPage.PageName = "发票一览";
            string today = IGlobal.IMFrame.Dt_TodayShortString;
            DataTable invoices = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_SUB_H_SELECT", IGlobal.InfoCompany.CompanyCode,
                IGlobal.InfoUser.BizareaCode, "", today.Substring(0, 6) + "01", today, "", "");
            Console.WriteLine("Invoices of " + IGlobal.InfoUser.BizareaCode + " this month: " + invoices.Rows.Count
                + "; double-click a row to open its page.");

            Form form = new Form { Text = "发票一览 - LinkMenuInFlexGrid", Width = 760, Height = 300 };
            FlexGrid grid = new FlexGrid { Dock = DockStyle.Fill };
            form.Controls.Add(grid);
            grid.SetStart(1, 1, 6, 1);
            grid.SetColStyle(1, "INV_NO", 130, false);
            grid.SetColStyle(2, "INV_DT", 90, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            grid.SetColStyle(3, "TR_NM", 160, false);
            grid.SetColStyle(4, "INV_NM", 130, false);
            grid.SetColStyle(5, "REMARK_DC", 180, false);
            grid.SetColHeadName(new[] { "发票号", "开票日期", "购方", "发票种类", "备注" });
            grid.SetEnd();
            grid.SetDataSource(invoices);
            // The table of the document and the grid column holding its number; no menu text = double-click.
            new LinkMenuInFlexGrid(new object[] { grid }, "INVOICE_H", "INV_NO");
            Application.Run(form);
        }

        private static void Print(string title, DataTable dt, params string[] columns)
        {
            Console.WriteLine(title + ": " + dt.Rows.Count + " rows");
            foreach (DataRow row in dt.Rows)
            {
                string[] values = new string[columns.Length];
                for (int i = 0; i < columns.Length; i++)
                    values[i] = C.GetString(row[columns[i]]);
                Console.WriteLine("  " + string.Join(" | ", values));
            }
        }
    }
}
