/*
 * Tests Htftmrg.HTFTMRG, which lists company 1000's time bands with names in the session language.
 * One optional flag puts a blank row first, and another keeps only the day and night bands. Tests
 * that switch the language restore it afterwards.
 */
using System;
using System.Data;
using Selneza.Asp.Windows.Base;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    // Seed: time bands D01 白班/주간, N01 夜班/야간, M01 中班/중간 of company 1000.
    public class HtftmrgTests
    {
        [Fact]
        public void ListsTheCompanysTimeBandsNamedInTheSessionLanguage()
        {
            DataTable chn = Htftmrg.HTFTMRG();
            Assert.Equal(3, chn.Rows.Count);
            Assert.Equal("白班", Rows.Value(chn, "FLAG_CD", "D01", "FLAG_NM"));

            // The session language is global, so it is saved and restored in finally.
            string language = IGlobal.GlobalConfig.CApplication.Language;
            try
            {
                IGlobal.GlobalConfig.CApplication.Language = "KOR";
                Assert.Equal("주간", Rows.Value(Htftmrg.HTFTMRG(), "FLAG_CD", "D01", "FLAG_NM"));
            }
            finally
            {
                IGlobal.GlobalConfig.CApplication.Language = language;
            }
        }

        [Fact]
        public void AddEmptyRowPutsTheBlankRowFirst()
        {
            DataTable dt = Htftmrg.HTFTMRG(true);
            // The blank row's code is DBNull, which Rows.Of reports as "".
            Assert.Equal(DBNull.Value, dt.Rows[0]["FLAG_CD"]);
            // After the blank row, the bands follow in code order, with M01 before N01.
            Assert.Equal(new[] { "", "D01", "M01", "N01" }, Rows.Of(dt, "FLAG_CD"));
        }

        [Fact]
        public void D01N01KeepsTheDayAndNightBandsOnly()
        {
            string[] codes = Rows.Of(Htftmrg.HTFTMRG(false, true), "FLAG_CD");
            // Sorted because this test does not check the order of the bands.
            Array.Sort(codes);
            Assert.Equal(new[] { "D01", "N01" }, codes);
        }
    }
}
