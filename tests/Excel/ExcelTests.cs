/*
 * Exercises the Excel loader on small workbooks kept in an Excel folder. StartLoadExcel returns
 * one table whose column names come from a header row, with cell values as text. LoadExcel takes
 * an ExcelLoadParameter and returns an ExcelLoadResult: a DataSet of tables and a ResultType of
 * OK, NotFoundFile, NotFoundSheet or ErrorETC. Tests cover header clean-up, number text, sheet
 * choice, lettered columns without a header, and the DRM setting file.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;
using Zalvinor.China.iCUBE.Commons.Excel;

namespace Selneza.Tests.ExcelLoading
{
    // book.xlsx and book.xls hold the same two sheets:
    //   Items:  CODE | NAME | RATE / 코드 | 품명 | 비율 / A01 | Bolt | 1.5E-05 / A02 | Nut | 12.5
    //   Prices: CODE | PRICE / A01 | 300
    // headers.xlsx, sheet Items: CODE | " NAME " | "UNIT<line break>PRICE" | RATE / 코드 | 품명 | 단가 | 비율 /
    //   A01 | Bolt | 300 | (no cell) / A02 | Nut | 12.5 | 0.5
    // nosheets.xlsx is a workbook without sheets.
    public class ExcelTests
    {
        /// <summary>
        /// Looks for Excel/name in the base directory and then in each parent up to the root; the
        /// first existing file wins, otherwise the test fails with FileNotFoundException.
        /// </summary>
        private static string DataFile(string name)
        {
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string path = Path.Combine(dir.FullName, "Excel", name);
                if (File.Exists(path))
                    return path;
            }
            throw new FileNotFoundException("test data not found", name);
        }

        /// <summary>
        /// An empty sheet name makes LoadExcel read every sheet, and a head row of -1 leaves the
        /// columns lettered.
        /// </summary>
        private static ExcelLoadResult LoadExcel(string path, string sheetName, int headRowIndex, int startRowIndex)
        {
            ExcelLoadParameter parameter = new ExcelLoadParameter(path);
            parameter.SheetName = sheetName;
            parameter.HeadRowIndex = headRowIndex;
            parameter.StartRowIndex = startRowIndex;
            return new Excel().LoadExcel(parameter);
        }

        [Fact]
        public void StartLoadExcelReadsTheFirstSheetFromRowTwoUnderRowZeroHeaders()
        {
            // With no arguments, the first sheet's row 0 gives the names and data starts at row 2,
            // so the Korean header row 1 is skipped.
            DataTable dt = new Excel().StartLoadExcel(DataFile("book.xlsx"));

            Assert.Equal(new[] { "CODE", "NAME", "RATE" }, new[] { dt.Columns[0].ColumnName, dt.Columns[1].ColumnName, dt.Columns[2].ColumnName });
            Assert.Equal(2, dt.Rows.Count);
            // The cell holding 1.5E-05 comes back as the text 0.000015, not in exponent form.
            Assert.Equal(new object[] { "A01", "Bolt", "0.000015" }, dt.Rows[0].ItemArray);
            Assert.Equal(new object[] { "A02", "Nut", "12.5" }, dt.Rows[1].ItemArray);
        }

        [Fact]
        public void StartLoadExcelFindsHeadersWithSpacesOrLineBreaksAndLeavesAMissingCellEmpty()
        {
            // Headers are matched with spaces trimmed and line breaks removed: " NAME " gives
            // NAME, and UNIT with PRICE on the next line gives UNITPRICE.
            DataTable dt = new Excel().StartLoadExcel(DataFile("headers.xlsx"));

            Assert.Equal(new[] { "CODE", "NAME", "UNITPRICE", "RATE" }, new[] { dt.Columns[0].ColumnName, dt.Columns[1].ColumnName, dt.Columns[2].ColumnName, dt.Columns[3].ColumnName });
            // The cell that is absent in the sheet gives DBNull, not an empty string.
            Assert.Equal(new object[] { "A01", "Bolt", "300", DBNull.Value }, dt.Rows[0].ItemArray);
            Assert.Equal(new object[] { "A02", "Nut", "12.5", "0.5" }, dt.Rows[1].ItemArray);
        }

        [Fact]
        public void StartLoadExcelReadsTheNamedSheetOfAnXls()
        {
            // Head row 0 and data from row 1 of the sheet named Prices, read from the older .xls
            // format.
            DataTable dt = new Excel().StartLoadExcel(DataFile("book.xls"), 0, 1, "Prices");

            Assert.Equal(2, dt.Columns.Count);
            Assert.Single(dt.Rows);
            Assert.Equal("A01", dt.Rows[0]["CODE"]);
            Assert.Equal("300", dt.Rows[0]["PRICE"]);
        }

        [Fact]
        public void StartLoadExcelReadsTheFileAsItIsWhenDrmIsNotInUse()
        {
            // Writes a setting file beside the executable that turns DRM off, and deletes it in
            // finally.
            string config = Path.Combine(Application.StartupPath, "CommonFunction.xml");
            File.WriteAllText(config, "<CommonFuction><DRM use=\"false\" path=\"Drm.dll\" /></CommonFuction>");
            try
            {
                DataTable dt = new Excel().StartLoadExcel(DataFile("book.xls"));
                Assert.Equal(new object[] { "A02", "Nut", "12.5" }, dt.Rows[1].ItemArray);
            }
            finally
            {
                File.Delete(config);
            }
        }

        [Fact]
        public void LoadExcelReadsEverySheetIntoTheDataSet()
        {
            // Head row 0 but data from row 1, so the Korean header row stays as the first data row
            // and Items has three rows.
            ExcelLoadResult result = LoadExcel(DataFile("book.xlsx"), string.Empty, 0, 1);

            Assert.Equal(ExcelLoadResultType.OK, result.ResultType);
            Assert.Equal(2, result.DataSource.Tables.Count);
            DataTable items = result.DataSource.Tables["Items"];
            Assert.Equal(3, items.Rows.Count);
            Assert.Equal(new object[] { "코드", "품명", "비율" }, items.Rows[0].ItemArray);
            Assert.Equal(new object[] { "A02", "Nut", "12.5" }, items.Rows[2].ItemArray);
            DataTable prices = result.DataSource.Tables["Prices"];
            Assert.Equal(new object[] { "A01", "300" }, prices.Rows[0].ItemArray);
            Assert.Equal("PRICE", prices.Columns[1].ColumnName);

            // a parameter as its constructor leaves it: every sheet from its first row, lettered columns
            result = new Excel().LoadExcel(new ExcelLoadParameter(DataFile("book.xlsx")));
            Assert.Equal(ExcelLoadResultType.OK, result.ResultType);
            items = result.DataSource.Tables["Items"];
            Assert.Equal("A", items.Columns[0].ColumnName);
            Assert.Equal(new object[] { "CODE", "NAME", "RATE" }, items.Rows[0].ItemArray);
        }

        [Fact]
        public void LoadExcelReadsOnlyTheNamedSheetWithLetteredColumnsWithoutAHeaderRow()
        {
            // A head row of -1 means no header row: columns are lettered A and B, and start row 0
            // keeps CODE, PRICE as the first row.
            ExcelLoadResult result = LoadExcel(DataFile("book.xls"), "Prices", -1, 0);

            Assert.Equal(ExcelLoadResultType.OK, result.ResultType);
            DataTable prices = (DataTable)Assert.Single(result.DataSource.Tables);
            Assert.Equal("A", prices.Columns[0].ColumnName);
            Assert.Equal("B", prices.Columns[1].ColumnName);
            Assert.Equal(new object[] { "CODE", "PRICE" }, prices.Rows[0].ItemArray);
            Assert.Equal(new object[] { "A01", "300" }, prices.Rows[1].ItemArray);

            // A sheet name the book lacks gives NotFoundSheet.
            Assert.Equal(ExcelLoadResultType.NotFoundSheet, LoadExcel(DataFile("book.xls"), "Stock", -1, 0).ResultType);
        }

        [Fact]
        public void LoadExcelOfAMissingFileGivesNotFoundFile()
        {
            // A fresh random name in the temp folder, so no such file exists; DataSource is then
            // null.
            ExcelLoadResult result = LoadExcel(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx"), string.Empty, 0, 1);

            Assert.Equal(ExcelLoadResultType.NotFoundFile, result.ResultType);
            Assert.Null(result.DataSource);
        }

        [Fact]
        public void LoadExcelOfABookWithoutSheetsGivesNotFoundSheet()
        {
            ExcelLoadResult result = LoadExcel(DataFile("nosheets.xlsx"), string.Empty, 0, 1);

            Assert.Equal(ExcelLoadResultType.NotFoundSheet, result.ResultType);
        }

        [Fact]
        public void LoadExcelOfAFileThatIsNotExcelGivesErrorETCWithTheMessage()
        {
            // A text file with an .xlsx extension is expected to give ErrorETC with a message, and
            // it is deleted in finally.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            File.WriteAllText(path, "not a workbook");
            try
            {
                ExcelLoadResult result = LoadExcel(path, string.Empty, 0, 1);

                Assert.Equal(ExcelLoadResultType.ErrorETC, result.ResultType);
                Assert.False(string.IsNullOrEmpty(result.Message));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
