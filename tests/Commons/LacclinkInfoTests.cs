/*
 * Tests LacclinkInfo, which lists the account-link items of one or more logic kinds for a module.
 * Each row carries its code, its name in the session language and a combined code-and-name text,
 * and a blank first row can be added on request. LOGIC_FG lists the kinds themselves in a language
 * passed in by the caller.
 */
using System.Data;
using Selneza.Asp.Windows.Base;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    // Seed: LACCLINK module L: 01 销售收入/매출 (LOGIC_FG 0), 02 应收账款/외상매출금 (1),
    // 03 销项税额/매출부가세 (2).
    public class LacclinkInfoTests
    {
        [Fact]
        public void LogicCdListsTheAccountItemsOfTheKindWithCodeAndName()
        {
            // Kind 0 of module L matches only item 01 in the seed.
            DataTable dt = LacclinkInfo.LOGIC_CD("0", "L");
            Assert.Single(dt.Rows);
            Assert.Equal("0", dt.Rows[0]["LOGIC_FG"]);
            Assert.Equal("01", dt.Rows[0]["FLAG_CD"]);
            Assert.Equal("销售收入", dt.Rows[0]["FLAG_NM"]);
            // The combined text is the code, a dot and a space, and then the name.
            Assert.Equal("01. 销售收入", dt.Rows[0]["FLAG_NM_WITH_CD"]);
        }

        [Fact]
        public void LogicCdTakesSeveralKindsAndPutsTheBlankRowFirst()
        {
            // Kinds 0 and 2 select items 01 and 03 and leave out 02, which is of kind 1.
            DataTable dt = LacclinkInfo.LOGIC_CD(new[] { "0", "2" }, "L", true);
            Assert.Equal(new[] { "", "01", "03" }, Rows.Of(dt, "FLAG_CD"));
        }

        [Fact]
        public void LogicCdNamesFollowTheSessionLanguage()
        {
            // The session language is global, so it is saved and restored in finally.
            string language = IGlobal.GlobalConfig.CApplication.Language;
            try
            {
                IGlobal.GlobalConfig.CApplication.Language = "KOR";
                DataTable dt = LacclinkInfo.LOGIC_CD("2", "L");
                Assert.Equal("매출부가세", dt.Rows[0]["FLAG_NM"]);
                Assert.Equal("03. 매출부가세", dt.Rows[0]["FLAG_NM_WITH_CD"]);
            }
            finally
            {
                IGlobal.GlobalConfig.CApplication.Language = language;
            }
        }

        [Fact]
        public void LogicFgListsTheThreeKindsInTheLanguageGiven()
        {
            Assert.Equal(new[] { "结账", "暂估", "发票" }, Rows.Of(LacclinkInfo.LOGIC_FG("CHN"), "FLAG_NM"));
            // The true argument adds a blank first row whose name is empty.
            Assert.Equal(new[] { "", "마감", "가마감", "화표" }, Rows.Of(LacclinkInfo.LOGIC_FG("KOR", true), "FLAG_NM"));
        }
    }
}
