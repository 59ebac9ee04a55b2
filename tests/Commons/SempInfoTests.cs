/*
 * Checks the employee lookups: one code gives its row, or an empty table that still has its
 * columns, and a pipe-joined list gives each listed employee.
 */
using System;
using System.Data;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    // Seed: employees E001 张伟 (D100), E002 李娜, E003 王强 of company 1000.
    public class SempInfoTests
    {
        [Fact]
        public void SempAllInfoGivesTheEmployeesRowOrAnEmptyTable()
        {
            DataTable dt = SempInfo.SEMP_ALL_INFO("1000", "E001");
            Assert.Single(dt.Rows);
            Assert.Equal("张伟", dt.Rows[0]["KOR_NM"]);
            Assert.Equal("D100", dt.Rows[0]["DIV_CD"]);

            // An unknown code still yields a table with the full column set, just without rows.
            DataTable none = SempInfo.SEMP_ALL_INFO("1000", "E999");
            Assert.Empty(none.Rows);
            Assert.True(none.Columns.Contains("KOR_NM"));
        }

        [Fact]
        public void MultiTakesPipeSeparatedCodesAndAnEmptyListFindsNothing()
        {
            string[] codes = Rows.Of(SempInfo.SEMP_ALL_INFO_MULTI("1000", "E001|E003|"), "EMP_CD");
            Array.Sort(codes);
            Assert.Equal(new[] { "E001", "E003" }, codes);
            // An empty list returns no rows.
            Assert.Empty(SempInfo.SEMP_ALL_INFO_MULTI("1000", "").Rows);
        }
    }
}
