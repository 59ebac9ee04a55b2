// Stand-in for the ERP client framework's global state (Selneza.Asp.Windows.Base.IGlobal):
// the login, the company and the settings come from the running program's App.config
// (DESIGN.md decision 4); the frame (IMFrame) is handed in by the host program.
using System;
using System.Configuration;

namespace Selneza.Asp.Windows.Base
{
    public static class IGlobal
    {
        /// <summary>The frame of the running program; the host may hand in its own.</summary>
        public static MFrame IMFrame { get; set; } = new MFrame();

        internal static string Setting(string key, string defaultValue = "")
        {
            return ConfigurationManager.AppSettings[key] ?? defaultValue;
        }

        public static class InfoCompany
        {
            public static string CompanyCode { get; set; } = Setting("CompanyCode");
        }

        public static class InfoUser
        {
            public static string UserCode { get; set; } = Setting("UserCode");
            public static string BizareaCode { get; set; } = Setting("BizareaCode");
            public static string DeptCode { get; set; } = Setting("DeptCode");
        }

        public static class InfoSys
        {
            public static string ExecuteDir { get; set; } = AppDomain.CurrentDomain.BaseDirectory;
        }

        public static class GlobalConfig
        {
            public static class CApplication
            {
                public static string Language { get; set; } = Setting("Language", "CHN");
            }
        }

        /// <summary>The page that is open now; the host fills it in.</summary>
        public static class CurrentPage
        {
            public static string PageCode { get; set; } = "";
            public static string PageName { get; set; } = "";
            public static object Grant { get; set; } = "";
            public static object PageType { get; set; } = "";
        }

        /// <summary>The page being opened; the host fills it in.</summary>
        public static class TempPage
        {
            public static string Module { get; set; } = "";
            public static string ExeCode { get; set; } = "";
            public static string PageName { get; set; } = "";
        }

        public class InfoSecurity
        {
        }

        public class InfoConfig
        {
            /// <summary>System setting of group and code, e.g. ("C","89"): App.config key SysCfg.C.89.</summary>
            public static string GetSysCfg(string group, string code)
            {
                return Setting("SysCfg." + group + "." + code);
            }

            /// <summary>Database setting, e.g. FSTLANG: App.config key SdbCfg.FSTLANG.</summary>
            public static string GetSdbCfg(string key)
            {
                return Setting("SdbCfg." + key);
            }

            public class SFormat
            {
                /// <summary>Display format for yyyyMMdd texts.</summary>
                public static string YearMonthDay { get { return Setting("Format.YearMonthDay", "yyyy-MM-dd"); } }

                /// <summary>Number display format of group and code, e.g. ("L","06") amounts: App.config key Format.L.06.</summary>
                public static string GetSysCode(string group, string code)
                {
                    return Setting("Format." + group + "." + code, "#,##0.##");
                }
            }

            public class SCalculator
            {
                /// <summary>
                /// Rounds a value by the setting Calc.group.code = "decimals,rule" with the rule
                /// R (round half away from zero), F (floor) or C (ceiling).
                /// </summary>
                public static decimal GetFloorCeilToDecimal(string group, string code, decimal value)
                {
                    string[] rule = Setting("Calc." + group + "." + code, "2,R").Split(',');
                    int decimals = int.Parse(rule[0]);
                    decimal scale = (decimal)Math.Pow(10, decimals);
                    switch (rule.Length > 1 ? rule[1].Trim().ToUpper() : "R")
                    {
                        case "F": return Math.Floor(value * scale) / scale;
                        case "C": return Math.Ceiling(value * scale) / scale;
                        default: return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
                    }
                }
            }
        }
    }
}
