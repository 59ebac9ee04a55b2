/*
 * Checks that DBDirectInsert's settings check and bulk save refuse bad input before any connection
 * is made. Each test writes or removes the settings file in the program folder and then calls the
 * static DBDirectInsert methods. The cases are a missing file, an empty field, and column lists of
 * different lengths.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Files
{
    // The bulk copy itself needs SQL Server; these tests stop before any connection is made.
    public class DBDirectInsertTests
    {
        /// <summary>
        /// Tests that write this file delete it in a finally block, so no later test picks up their
        /// settings.
        /// </summary>
        private static readonly string XmlPath = Path.Combine(Application.StartupPath, "DatabaseInfo.xml");

        private static void WriteDatabaseInfo(string password)
        {
            // Every field gets a value except the password, which the caller supplies. An empty
            // argument therefore leaves exactly one field blank.
            File.WriteAllText(XmlPath,
                "<DatabaseInfo><Database><IP>127.0.0.1</IP><PORT>1433</PORT><CATALOG>ERP</CATALOG>" +
                "<ID>sa</ID><PASSWORD>" + password + "</PASSWORD></Database></DatabaseInfo>");
        }

        private static DataTable Table()
        {
            var dt = new DataTable();
            dt.Columns.Add("A");
            dt.Columns.Add("B");
            dt.Rows.Add("1", "2");
            return dt;
        }

        [Fact]
        public void WithoutDatabaseInfoTheCheckFailsAndSaveRefuses()
        {
            // File.Delete does not throw when the file is absent, so this guarantees a missing
            // file whatever an earlier test left behind.
            File.Delete(XmlPath);
            Assert.False(DBDirectInsert.CheckBulkInsert());
            Assert.False(DBDirectInsert.SaveBulkInsert("T", Table(), new[] { "A", "B" }, new[] { "A", "B" }));
        }

        [Fact]
        public void AnEmptyFieldFailsTheCheck()
        {
            // Only the password is empty. A failed check here is caused by that one blank field.
            WriteDatabaseInfo("");
            try
            {
                Assert.False(DBDirectInsert.CheckBulkInsert());
            }
            finally
            {
                File.Delete(XmlPath);
            }
        }

        [Fact]
        public void ColumnListsOfDifferentLengthAreRefusedThoughTheCheckPasses()
        {
            WriteDatabaseInfo("secret");
            try
            {
                Assert.True(DBDirectInsert.CheckBulkInsert());
                // The settings pass, so the refusal comes only from the two source columns against
                // one destination column.
                Assert.False(DBDirectInsert.SaveBulkInsert("T", Table(), new[] { "A", "B" }, new[] { "A" }));
            }
            finally
            {
                File.Delete(XmlPath);
            }
        }
    }
}
