/*
 * Checks key-number generation on LSALECLS closing numbers. The next number is the highest
 * existing serial plus one, counted only among rows of the same company, key and date, and it
 * starts at 0001. The key is matched as literal text. Each test clears its rows before and after.
 */
using Melralia.Common.Data.DBInvoke;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    // Numbers are taken from the closing numbers (LSALECLS.CLS_NB) under keys no other test uses.
    public class SeqTests
    {
        /// <summary>
        /// The underscore in the pattern matches any one character, so the KN, KX and K_ numbers
        /// the tests insert under the same date prefix are all removed.
        /// </summary>
        private static void Clear()
        {
            DbInvoke.Query("DELETE FROM LSALECLS WHERE CLS_NB LIKE @p1", "K_2000010%");
        }

        /// <summary>
        /// Only the company and the closing number vary; the division, date and buyer columns are
        /// fixed.
        /// </summary>
        private static void Closing(string co, string clsNb)
        {
            DbInvoke.Query("INSERT INTO LSALECLS (CO_CD, CLS_NB, DIV_CD, CLS_DT, TR_CD) VALUES (@p1, @p2, 'D100', '20000101', 'T001')", co, clsNb);
        }

        [Fact]
        public void GivesTheNumberAfterTheHighestOfTheCompanyKeyAndDate()
        {
            Clear();
            try
            {
                Closing("1000", "KN200001010001");
                Closing("1000", "KN200001010007");
                Closing("2000", "KN200001010009");    // another company
                Closing("1000", "KN200001020005");    // another date
                // Among company 1000's KN numbers for the key date the highest serial is 0007, so
                // 0008 is expected; 0009 of company 2000 and 0005 of the next day do not count.
                Assert.Equal("KN200001010008", Seq.GetKeyNumber("LSALECLS", "CLS_NB", "1000", "KN", "20000101"));
            }
            finally
            {
                Clear();
            }
        }

        [Fact]
        public void StartsAt0001AndTakesTheKeyAsAValueNotAPattern()
        {
            Clear();
            try
            {
                // KX fits K_ only as a LIKE pattern; since 0001 is expected, this row must be
                // ignored and the underscore taken literally.
                Closing("1000", "KX200001010005");    // would match the key K_ as a LIKE pattern
                Assert.Equal("K_200001010001", Seq.GetKeyNumber("LSALECLS", "CLS_NB", "1000", "K_", "20000101"));
            }
            finally
            {
                Clear();
            }
        }
    }
}
