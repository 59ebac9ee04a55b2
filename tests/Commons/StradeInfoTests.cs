/*
 * Checks the buyer lookups: a freshly inserted buyer is read back by code, and a pipe-joined list
 * gives each code once, only within the given company.
 */
using System;
using System.Data;
using Melralia.Common.Data.DBInvoke;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    // Seed: buyers T001 北京客户有限公司 and T002 广州客户有限公司 of company 1000.
    public class StradeInfoTests
    {
        [Fact]
        public void StradeAllInfoReadsTheRowThroughTheFrame()
        {
            // Deletes TX01 first so the insert cannot clash, and again in finally.
            DbInvoke.Query("DELETE FROM STRADE WHERE CO_CD = @p1 AND TR_CD = @p2", "1000", "TX01");
            DbInvoke.Query("INSERT INTO STRADE (CO_CD, TR_CD, TR_NM) VALUES (@p1, @p2, @p3)", "1000", "TX01", "Test buyer");
            try
            {
                DataTable dt = StradeInfo.STRADE_ALL_INFO("1000", "TX01");
                Assert.Single(dt.Rows);
                Assert.Equal("Test buyer", dt.Rows[0]["TR_NM"]);
            }
            finally
            {
                DbInvoke.Query("DELETE FROM STRADE WHERE CO_CD = @p1 AND TR_CD = @p2", "1000", "TX01");
            }
        }

        [Fact]
        public void MultiTakesPipeSeparatedCodesOfTheCompany()
        {
            // T001 is listed twice, yet each buyer is expected once.
            string[] codes = Rows.Of(StradeInfo.STRADE_ALL_INFO_MULTI("1000", "T001|T002|T001|"), "TR_CD");
            Array.Sort(codes);
            Assert.Equal(new[] { "T001", "T002" }, codes);
            // The same code under company 2000 finds nothing.
            Assert.Empty(StradeInfo.STRADE_ALL_INFO_MULTI("2000", "T001|").Rows);
        }
    }
}
