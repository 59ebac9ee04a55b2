/*
 * Checks the SCTRL_D lookups: the session's language setting decides which name is returned, and
 * the blank row asked for comes first, ahead of the codes in ascending order.
 */
using System;
using System.Data;
using Selneza.Asp.Windows.Base;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    // Seed: SCTRL_D SO_FG/L 1 一般销售/일반판매, 2 出口销售/수출판매; VAT_FG_13/S 13, 09, 00.
    public class SctrlTests
    {
        [Fact]
        public void ListsTheCodesOfTheListAndModuleNamedInTheSessionLanguage()
        {
            DataTable chn = Sctrl.SCTRL_D("SO_FG", "L");
            Assert.Equal(2, chn.Rows.Count);
            Assert.Equal("一般销售", Rows.Value(chn, "FLAG_CD", "1", "FLAG_NM"));

            // The language is global configuration, so it is saved and restored in finally even
            // when the assertion fails.
            string language = IGlobal.GlobalConfig.CApplication.Language;
            try
            {
                IGlobal.GlobalConfig.CApplication.Language = "KOR";
                Assert.Equal("수출판매", Rows.Value(Sctrl.SCTRL_D("SO_FG", "L"), "FLAG_CD", "2", "FLAG_NM"));
            }
            finally
            {
                IGlobal.GlobalConfig.CApplication.Language = language;
            }
        }

        [Fact]
        public void AddEmptyRowPutsTheBlankRowFirst()
        {
            DataTable dt = Sctrl.SCTRL_D("VAT_FG_13", "S", true);
            Assert.Equal(DBNull.Value, dt.Rows[0]["FLAG_CD"]);
            // The seed lists 13, 09, 00, but the codes come back ascending after the blank row.
            Assert.Equal(new[] { "", "00", "09", "13" }, Rows.Of(dt, "FLAG_CD"));
        }
    }
}
