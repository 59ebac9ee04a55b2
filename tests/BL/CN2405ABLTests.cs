/*
 * Exercises the CN2405A invoice procedures end to end through the global frame, the same way the
 * page calls them. Header inserts are checked against the invoice number the numbering query
 * predicted, and line inserts against their sequence. Each test that inserts data removes it in a
 * finally block, so the shared database returns to its seeded state even when an assertion fails.
 * One test also shows that deleting a header removes its lines and its check row.
 */
using System;
using System.Data;
using Selneza.Asp.Windows.Base;
using Selneza.Tests.Pages;
using Xunit;

namespace Selneza.Tests.BL
{
    /// <summary>CN2405ABL through IGlobal.IMFrame.Invoke, as the page calls it.</summary>
    public class CN2405ABLTests
    {
        private static readonly string Today = DateTime.Today.ToString("yyyyMMdd");

        /// <summary>
        /// Each call installs a fresh MFrame before invoking. Selects come back as a DataTable,
        /// inserts as an object array and the line update as null.
        /// </summary>
        private static object Invoke(string name, params object[] args)
        {
            IGlobal.IMFrame = new MFrame();
            return IGlobal.IMFrame.Invoke(name, args);
        }

        /// <summary>
        /// The trade partner is the sixth argument and the date the ninth; the first element of the
        /// returned array is the new invoice number.
        /// </summary>
        private static string InsertHeader(string tr, string date)
        {
            return ((object[])Invoke("USP_CN2405A_INVOICE_H_INSERT", "1000", "D100", "", "1", "0", tr, "01", "1", date, "E001", "", "E001", "", "test", "E001"))[0].ToString();
        }

        /// <summary>
        /// The first element of the returned array is the sequence the procedure gave the new line.
        /// </summary>
        private static string InsertLine(string invNo, string item)
        {
            return ((object[])Invoke("USP_CN2405A_INVOICE_L_INSERT", "1000", "D100", invNo, 0m, item, "13", 2m, 56.5m, 113m, 13m, "E001", "", 0m))[0].ToString();
        }

        [Fact]
        public void HeaderInsertGivesTheNextNumberAndLinesTheNextSequence()
        {
            // The number is read before the insert, so the insert must hand out exactly the value
            // the numbering query predicted.
            string expected = ((DataTable)Invoke("USP_CN2405A_SDIV_INCNB_SELECT", "1000", "D100", "20300101")).Rows[0]["INV_NO"].ToString();
            string invNo = InsertHeader("T002", "20300101");
            try
            {
                Assert.Equal(expected, invNo);
                // The next number keeps the first 8 characters and adds one to the rest, padded to
                // four digits: 203001010007 becomes 20300101 followed by 0008.
                Assert.Equal(invNo.Substring(0, 8) + (int.Parse(invNo.Substring(8)) + 1).ToString("0000"),
                    ((DataTable)Invoke("USP_CN2405A_SDIV_INCNB_SELECT", "1000", "D100", "20300101")).Rows[0]["INV_NO"].ToString());
                // Lines of a new invoice are numbered from 1 in the order they are inserted.
                Assert.Equal("1", InsertLine(invNo, "I001"));
                Assert.Equal("2", InsertLine(invNo, "I002"));
                DataTable check = (DataTable)Invoke("USP_CN2405A_H_CHECK_SELECT", "1000", "D100", invNo);
                // A new header's check code reads back as an empty string, not as null.
                Assert.Equal("", check.Rows[0]["CHECK_CD"]);
                DataTable lines = (DataTable)Invoke("USP_CN2405A_INVOICE_L_SELECT", "1000", "D100", invNo);
                Assert.Equal(2, lines.Rows.Count);
                Assert.Equal("I002", lines.Rows[1]["ITEM_CD"]);
                // The line update returns nothing to the caller.
                Assert.Null(Invoke("USP_CN2405A_INVOICE_L_UPDATE", "1000", "D100", invNo, 9m, "I001", "13", 1m, 1m, 1m, 0m, "E001", "", 0m));
            }
            finally
            {
                // Deleting the header is the only cleanup, and the assertions after the finally
                // block show it also removes the lines and the check row.
                Invoke("USP_CN2405A_INVOICE_H_DELETE", "1000", "D100", invNo);
            }
            Assert.Empty(((DataTable)Invoke("USP_CN2405A_INVOICE_L_SELECT", "1000", "D100", invNo)).Rows);
            Assert.Empty(((DataTable)Invoke("USP_CN2405A_H_CHECK_SELECT", "1000", "D100", invNo)).Rows);
        }

        [Fact]
        public void EmptyInvoiceNumberGivesTheLineColumnsAndNoRows()
        {
            // Even with no invoice number, the grid still receives its full set of columns.
            DataTable lines = (DataTable)Invoke("USP_CN2405A_INVOICE_L_SELECT", "1000", "D100", "");
            Assert.Empty(lines.Rows);
            Assert.True(lines.Columns.Contains("VAT_AM") && lines.Columns.Contains("CLS_SQ"));
        }

        [Fact]
        public void InvoiceListShowsUnconfirmedInvoicesAs未确定()
        {
            string invNo = InsertHeader("T002", Today);
            try
            {
                // The fourth argument is the trade partner filter, left empty here, followed by
                // the date range from and to.
                DataTable list = (DataTable)Invoke("USP_CN2405A_SUB_H_SELECT", "1000", "D100", "", Today, Today, "", "");
                DataRow mine = list.Select("INV_NO = '" + invNo + "'")[0];
                Assert.Equal("未确定", mine["CHECK_CD"]);
                Assert.Equal("增值税专用发票", mine["INV_NM"]);
                // The seed holds a confirmed invoice numbered with today's date and 0001, so this
                // test's header gets a later number.
                DataRow confirmed = list.Select("INV_NO = '" + Today + "0001'")[0];
                Assert.NotEqual("未确定", confirmed["CHECK_CD"]);
                // Filtering on trade partner T001 must leave out the header inserted for T002.
                Assert.Empty(((DataTable)Invoke("USP_CN2405A_SUB_H_SELECT", "1000", "D100", "T001", Today, Today, "", "")).Select("INV_NO = '" + invNo + "'"));
            }
            finally
            {
                Invoke("USP_CN2405A_INVOICE_H_DELETE", "1000", "D100", invNo);
            }
        }

        [Fact]
        public void TaxDetailUpdatesCreateTheMissingRow()
        {
            try
            {
                // Neither tax-detail row exists before the update, so each update must create its
                // row, not just change one.
                Invoke("USP_CN2405A_STRADE_UPDATE", "1000", "T002", "广州客户", "TAXNO2", "ADD2", "TEL2", "BANK2", "ACC2", "a@b.c");
                DataRow buyer = ((DataTable)Invoke("USP_CN2405A_STRADE_SELECT", "1000", "T002")).Rows[0];
                Assert.Equal("TAXNO2", buyer["P_TAX_NO"]);
                Assert.Equal("广州客户", buyer["TR_NM"]);
                Invoke("USP_CN2405A_SDIV_UPDATE", "1000", "D200", "北京", "TAXNO3", "ADD3", "TEL3", "BANK3", "ACC3", "", "E003");
                DataRow div = ((DataTable)Invoke("USP_CN2405A_SDIV_SELECT", "1000", "D200")).Rows[0];
                Assert.Equal("TAXNO3", div["TAX_NO"]);
                // KOR_NM comes back as a seeded name, although the update passes only the employee
                // code E003.
                Assert.Equal("王强", div["KOR_NM"]);
            }
            finally
            {
                // The rows are deleted directly so the next run again starts without them.
                PageHarness.Db("DELETE FROM STRADE_TAX WHERE CO_CD = @p1 AND TR_CD = @p2", "1000", "T002");
                PageHarness.Db("DELETE FROM SDIV_TAX WHERE CO_CD = @p1 AND DIV_CD = @p2", "1000", "D200");
            }
        }
    }
}
