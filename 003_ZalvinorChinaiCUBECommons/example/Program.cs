// Example of the helper library Zalvinor.China.iCUBE.Commons: logs in through the stand-in frame
// (login and database from App.config) and prints what a few helpers return from the demo database.
// Run: bash stubs/db/start.sh && dotnet build 003_ZalvinorChinaiCUBECommons/example/Example.csproj
//      && mono 003_ZalvinorChinaiCUBECommons/example/bin/Debug/Example.exe
using System;
using System.Data;
using System.Text;
using Selneza.Asp.Windows.Base;
using Zalvinor.China.iCUBE.Commons;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            Console.OutputEncoding = new UTF8Encoding(false);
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
