/*
 * Checks the location lookups: a location is found only under its own warehouse, and a pipe-joined
 * list returns the listed locations of one warehouse.
 */
using System;
using System.Data;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    // Seed: locations L01 A区 and L02 B区 in warehouse W100; none in W200.
    public class SlocInfoTests
    {
        [Fact]
        public void SlocAllInfoFindsTheLocationOnlyInItsOwnWarehouse()
        {
            DataTable dt = SlocInfo.SLOC_ALL_INFO("1000", "W100", "L01");
            Assert.Single(dt.Rows);
            Assert.Equal("A区", dt.Rows[0]["LOC_NM"]);
            // W200 has no locations, so the same code finds nothing there.
            Assert.Empty(SlocInfo.SLOC_ALL_INFO("1000", "W200", "L01").Rows);
        }

        [Fact]
        public void MultiTakesPipeSeparatedLocationsOfOneWarehouse()
        {
            string[] codes = Rows.Of(SlocInfo.SLOC_ALL_INFO_MULTI("1000", "W100", "L01|L02|"), "LOC_CD");
            Array.Sort(codes);
            Assert.Equal(new[] { "L01", "L02" }, codes);
        }
    }
}
