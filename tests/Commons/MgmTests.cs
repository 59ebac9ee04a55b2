/*
 * Checks the control-code lookups against seeded header and detail rows. The language argument
 * picks which name column is returned. The optional flag puts a blank DBNull row first. The multi
 * forms take codes joined and ended by a pipe and return only codes of the given control code. The
 * CN detail rows read a NULL DIST_YN as Y and need a header row.
 */
using System;
using System.Data;
using Melralia.Common.Data.DBInvoke;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    // Seed: LCTRL_MGM PU and A1; LCTRL_MGM_D PU/P01 国内采购/국내구매, PU/P02 进口采购/수입구매,
    // A1/A01; LCTRL_MGM_CN_D PU/P01 (DIST_YN NULL), PU/P02 (DIST_YN N).
    public class MgmTests
    {
        [Fact]
        public void PurchaseKindsAreNamedInTheLanguageGiven()
        {
            // PU has two detail rows in the seed; A1's row is not included.
            DataTable chn = Mgm.LCTRL_MGM_PU("1000", "CHN");
            Assert.Equal(2, chn.Rows.Count);
            Assert.Equal("国内采购", Rows.Value(chn, "FLAG_CD", "P01", "FLAG_NM"));
            Assert.Equal("수입구매", Rows.Value(Mgm.LCTRL_MGM_PU("1000", "KOR"), "FLAG_CD", "P02", "FLAG_NM"));
        }

        [Fact]
        public void AddEmptyRowPutsTheBlankRowFirst()
        {
            // The blank row holds DBNull, which Rows.Of gives back as an empty string.
            DataTable pu = Mgm.LCTRL_MGM_PU("1000", "CHN", true);
            Assert.Equal(new[] { "", "P01", "P02" }, Rows.Of(pu, "FLAG_CD"));
            Assert.Equal(DBNull.Value, pu.Rows[0]["FLAG_CD"]);

            // The CN detail lookup is narrowed to the one code P02, so the result is the blank row
            // plus P02.
            DataTable cn = Mgm.LCTRL_MGM_CN_D("1000", "PU", "P02", true);
            Assert.Equal(new[] { "", "P02" }, Rows.Of(cn, "MGM_CD"));
        }

        [Fact]
        public void MultiFormsTakePipeSeparatedCodesOfTheControlCode()
        {
            // A01 belongs to A1, not PU, so it is dropped; the trailing pipe adds no code. The
            // values are sorted because the order of the rows is not checked.
            DataTable d = Mgm.LCTRL_MGM_D_MULTI("CHN", "PU", "1000", "P01|A01|P02|");
            Assert.Equal(new[] { "P01", "P02" }, Sorted(Rows.Of(d, "FLAG_CD")));

            DataTable all = Mgm.LCTRL_MGM_D_ALL("PU", "1000", "P02|");
            Assert.Equal("수입구매", Rows.Value(all, "MGM_CD", "P02", "MGM_NMK"));

            DataTable cn = Mgm.LCTRL_MGM_CN_D_MULTI("1000", "PU", "P01|P02|");
            Assert.Equal(new[] { "1", "2" }, Sorted(Rows.Of(cn, "TYPE_FG")));
        }

        [Fact]
        public void CnDetailTakesYForAMissingDistAndNeedsItsHeader()
        {
            // The seeded P01 row has DIST_YN NULL, which comes back as Y; P02's stored N is kept.
            Assert.Equal("Y", Rows.Value(Mgm.LCTRL_MGM_CN_D("1000", "PU", "P01"), "MGM_CD", "P01", "DIST_YN"));
            Assert.Equal("N", Rows.Value(Mgm.LCTRL_MGM_CN_D("1000", "PU", "P02"), "MGM_CD", "P02", "DIST_YN"));

            // Clears any ZZ rows first, so the insert below cannot meet a row already there.
            DbInvoke.Query("DELETE FROM LCTRL_MGM_CN_D WHERE CO_CD = @p1 AND CTRL_CD = @p2", "1000", "ZZ");
            DbInvoke.Query("INSERT INTO LCTRL_MGM_CN_D (CO_CD, CTRL_CD, MGM_CD, TYPE_FG, PARA_FG) VALUES (@p1, @p2, @p3, '1', '0')", "1000", "ZZ", "Z01");
            try
            {
                // ZZ has a detail row but no header row in LCTRL_MGM, and the lookup returns
                // nothing.
                Assert.Empty(Mgm.LCTRL_MGM_CN_D("1000", "ZZ", "Z01").Rows);
            }
            finally
            {
                DbInvoke.Query("DELETE FROM LCTRL_MGM_CN_D WHERE CO_CD = @p1 AND CTRL_CD = @p2", "1000", "ZZ");
            }
        }

        /// <summary>
        /// Sorts the array in place and returns that same array.
        /// </summary>
        private static string[] Sorted(string[] values)
        {
            Array.Sort(values);
            return values;
        }
    }
}
