/*
 * Checks the warehouse lookups: one code gives that warehouse's row with its name and flag, and a
 * pipe-joined list with a repeated code gives each warehouse once.
 */
using System;
using System.Data;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    // Seed: warehouses W100 上海成品仓 (BASELOC_FG 0) and W200 上海车间 (1).
    public class SbaselocInfoTests
    {
        [Fact]
        public void SbaselocAllInfoGivesTheWarehousesRow()
        {
            DataTable dt = SbaselocInfo.SBASELOC_ALL_INFO("1000", "W200");
            Assert.Single(dt.Rows);
            Assert.Equal("上海车间", dt.Rows[0]["BASELOC_NM"]);
            Assert.Equal("1", dt.Rows[0]["BASELOC_FG"]);
        }

        [Fact]
        public void MultiGivesEachListedWarehouseOnce()
        {
            // W100 is listed twice, yet exactly two codes are expected after sorting.
            string[] codes = Rows.Of(SbaselocInfo.SBASELOC_ALL_INFO_MULTI("1000", "W100|W100|W200|"), "BASELOC_CD");
            Array.Sort(codes);
            Assert.Equal(new[] { "W100", "W200" }, codes);
        }
    }
}
