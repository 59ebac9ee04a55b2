/*
 * Tests the helpers in C that the pages use. MultiString joins a column's values into one
 * delimited string. GetPipes cuts such a string into length-bounded pieces, and each piece can be
 * passed to a multi-code lookup. GetDecimal and GetString turn blank or bad values into 0 and "".
 * The first test chains these helpers into SitemInfo.SITEM_ALL_INFO_MULTI the way a grid of item
 * codes would.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    public class CTests
    {
        [Fact]
        public void CodesOfAGridGoToAMultiLookupInPipeChunks()
        {
            DataTable codes = new DataTable();
            codes.Columns.Add("ITEM_CD");
            foreach (string code in new[] { "I001", "I002", "I003" })
                codes.Rows.Add(code);

            List<string> found = new List<string>();
            // With a limit of 10, "I001|I002|I003|" gives the pieces "I001|I002|" and "I003|", so
            // two lookups run.
            foreach (string chunk in C.GetPipes(C.MultiString(codes, "ITEM_CD", "|"), 10))
                found.AddRange(Rows.Of(SitemInfo.SITEM_ALL_INFO_MULTI("1000", chunk), "ITEM_CD"));

            // The results are sorted first, so the order of rows across lookups does not matter.
            Assert.Equal(new[] { "I001", "I002", "I003" }, found.OrderBy(c => c));
        }

        [Fact]
        public void GetDecimalAndGetStringTurnBlanksAndBadValuesIntoZeroAndEmpty()
        {
            Assert.Equal(0m, C.GetDecimal(null));
            Assert.Equal(0m, C.GetDecimal(DBNull.Value));
            Assert.Equal(0m, C.GetDecimal(""));
            // A value that cannot be parsed becomes 0 instead of throwing.
            Assert.Equal(0m, C.GetDecimal("abc"));
            Assert.Equal(12.5m, C.GetDecimal("12.5"));

            Assert.Equal("", C.GetString(null));
            Assert.Equal("", C.GetString(DBNull.Value));
            // GetString also trims the surrounding spaces.
            Assert.Equal("A1", C.GetString("  A1 "));
        }

        [Fact]
        public void GetPipesClosesAPieceOnceItReachesTheLengthAndKeepsTheRest()
        {
            // '1003|' is 5 long: a piece closes at 10, empty codes drop out, the last piece may be short.
            Assert.Equal(new[] { "1003|1004|", "1005|1006|", "1007|" }, C.GetPipes("1003||1004|1005|1006|1007|", 10));
            // A code without a trailing delimiter still gets one in its piece.
            Assert.Equal(new[] { "1003|", "1004|" }, C.GetPipes("1003|1004", 5));
            Assert.Empty(C.GetPipes("", 10));
        }

        [Fact]
        public void MultiStringLeavesOutDeletedRowsAndEmptyTexts()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CD");
            foreach (string code in new[] { "A", "B", "C", "B" })
                dt.Rows.Add(code);
            // Deleting a row still in the Added state would remove it outright. After
            // AcceptChanges the Delete only marks the row as Deleted, and that is the case being
            // tested.
            dt.AcceptChanges();
            dt.Rows[2].Delete();

            // The deleted C is left out, the duplicate B is kept, and every value is followed by
            // the delimiter.
            Assert.Equal("A|B|B|", C.MultiString(dt, "CD", "|"));
            Assert.Equal("A|B|B|", C.MultiString(dt.Rows.Cast<DataRow>().ToArray(), "CD", "|"));
            // The true argument drops the repeated B.
            Assert.Equal("A|B|", C.MultiString(dt, "CD", "|", true));
            // The string-array overload trims its values and skips empty ones.
            Assert.Equal("A|B|", C.MultiString(new[] { " A ", "", "B" }, "|"));
            Assert.Equal("", C.MultiString((string[])null, "|"));
        }
    }
}
