using System.Data;
using Melralia.Common.Data.DBInvoke;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    public class StradeInfoTests
    {
        [Fact]
        public void StradeAllInfoReadsTheRowThroughTheFrame()
        {
            DbInvoke.Query("DELETE FROM STRADE WHERE CO_CD = @p1 AND TR_CD = @p2", "1000", "TX01");
            DbInvoke.Query("INSERT INTO STRADE (CO_CD, TR_CD, TR_NM) VALUES (@p1, @p2, @p3)", "1000", "TX01", "Test buyer");
            DataTable dt = StradeInfo.STRADE_ALL_INFO("1000", "TX01");
            Assert.Single(dt.Rows);
            Assert.Equal("Test buyer", dt.Rows[0]["TR_NM"]);
        }
    }
}
