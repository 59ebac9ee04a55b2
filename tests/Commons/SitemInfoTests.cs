/*
 * Checks the item lookups: one code gives the item's name and VAT flag, and a pipe-joined list
 * still works when a code contains a single quote.
 */
using System;
using Melralia.Common.Data.DBInvoke;
using System.Data;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    // Seed: items I001 笔记本电脑 (13), I002 大米 (09), I003 出口样品 (00) of company 1000.
    public class SitemInfoTests
    {
        [Fact]
        public void SitemAllInfoGivesTheItemsRow()
        {
            DataTable dt = SitemInfo.SITEM_ALL_INFO("1000", "I002");
            Assert.Single(dt.Rows);
            Assert.Equal("大米", dt.Rows[0]["ITEM_NM"]);
            Assert.Equal("09", dt.Rows[0]["VAT_FG"]);
        }

        [Fact]
        public void MultiTakesPipeSeparatedCodesEvenWithAQuoteInOne()
        {
            // Removes any leftover quoted item before inserting it, and again in finally after the
            // test.
            DbInvoke.Query("DELETE FROM SITEM WHERE CO_CD = @p1 AND ITEM_CD = @p2", "1000", "Q'01");
            DbInvoke.Query("INSERT INTO SITEM (CO_CD, ITEM_CD, ITEM_NM) VALUES (@p1, @p2, @p3)", "1000", "Q'01", "Quoted item");
            try
            {
                string[] codes = Rows.Of(SitemInfo.SITEM_ALL_INFO_MULTI("1000", "I001|Q'01|I003|"), "ITEM_CD");
                // An ordinal sort gives a fixed order for the apostrophe, whatever the culture's
                // comparison rules are.
                Array.Sort(codes, StringComparer.Ordinal);
                Assert.Equal(new[] { "I001", "I003", "Q'01" }, codes);
            }
            finally
            {
                DbInvoke.Query("DELETE FROM SITEM WHERE CO_CD = @p1 AND ITEM_CD = @p2", "1000", "Q'01");
            }
        }
    }
}
