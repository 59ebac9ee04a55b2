/*
 * Tests the grid link-menu helper against a seeded database. A recording frame replaces the global
 * one for each test. A link is opened in one of four ways: a double-click on a grid cell, the
 * grid's context menu, a parent menu item, or a direct call to MenuCallExecute. The assertions
 * then read which windows opened, which PageCallArgs and menu-info tables the frame saw, and which
 * messages it showed. The constructor installs the frame and names the calling page, and Dispose
 * undoes every change the tests make. The last tests take the row a called page receives, through
 * CalledRow, and feed it to MoveToFindFlexGrid and SetCondtionByPageCallArgsV2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Host;
using Melralia.Common.Data.DBInvoke;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Tests.Pages;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Commons
{
    /// <summary>The host's test frame that also keeps the tables asked for menu info and the pages called.</summary>
    public class LinkFrame : TestFrame
    {
        /// <summary>
        /// The third argument of each USP_COMMON_BPM_GET_MENU_INFO call, in call order, so a test
        /// can see which table name was sent for a slip number.
        /// </summary>
        public readonly List<string> Tables = new List<string>();
        /// <summary>
        /// Each PageCallArgs handed to CallPage, in order; tests read the caller code and the
        /// PageCalledParam carrying the row given to the opened page.
        /// </summary>
        public readonly List<PageCallArgs> Calls = new List<PageCallArgs>();

        /// <summary>
        /// Only the menu-info procedure is recorded, and every call still goes on to the base
        /// frame, so the real query runs and its result is returned unchanged.
        /// </summary>
        public override object Invoke(string sqlOrProc, params object[] args)
        {
            if (sqlOrProc == "USP_COMMON_BPM_GET_MENU_INFO")
                Tables.Add(args[2].ToString());
            return base.Invoke(sqlOrProc, args);
        }

        /// <summary>
        /// The call is recorded before the base frame opens the page, so it stays listed even if
        /// opening the page then throws.
        /// </summary>
        public override void CallPage(PageCallArgs args)
        {
            Calls.Add(args);
            base.CallPage(args);
        }
    }

    // Seed: invoice <today>0001 of D100 entered by E001 (dept P100); table INVOICE_H links to menu
    // CN2405A (销货发票), on which E001 has grant 1. The user is E001 / D100 / P100.
    public class LinkMenuTests : IDisposable
    {
        /// <summary>
        /// Eight digits of today's date followed by 0001, twelve characters in all, which must
        /// match the number of the seeded invoice.
        /// </summary>
        private static readonly string SeedInvoice = DateTime.Today.ToString("yyyyMMdd") + "0001";
        private readonly LinkFrame m_frame = new LinkFrame();
        /// <summary>
        /// Field initializers run before the constructor body, so the previous frame and the user's
        /// codes are captured before anything is replaced, and Dispose puts them back.
        /// </summary>
        private readonly MFrame m_oldFrame = IGlobal.IMFrame;
        private readonly string m_user = IGlobal.InfoUser.UserCode;
        private readonly string m_div = IGlobal.InfoUser.BizareaCode;
        private readonly string m_dept = IGlobal.InfoUser.DeptCode;
        /// <summary>
        /// Set only by InvoiceGrid; stays null in tests that never build a grid, which Dispose
        /// checks for.
        /// </summary>
        private Form m_form;

        public LinkMenuTests()
        {
            // Every later frame call of the helper, such as queries, messages, questions and page
            // calls, goes through the recording frame from here on.
            IGlobal.IMFrame = m_frame;
            // This page code is what the double-click test expects to find as the CallerCode of
            // the recorded call.
            IGlobal.CurrentPage.PageCode = "LINKTEST";
            IGlobal.CurrentPage.PageName = "发票一览";
        }

        /// <summary>
        /// Closes every page window the tests opened, then the grid form, deletes the grant rows
        /// the Theory inserts for LMT1, restores the user codes some tests change, and puts back
        /// the old frame.
        /// </summary>
        public void Dispose()
        {
            foreach (MainWindow w in OpenPages())
                w.Dispose();
            if (m_form != null)
                m_form.Dispose();
            DbInvoke.Query("DELETE FROM SMENU_GRANT WHERE CO_CD = @p1 AND EMP_CD = @p2", "1000", "LMT1");
            IGlobal.InfoUser.UserCode = m_user;
            IGlobal.InfoUser.BizareaCode = m_div;
            IGlobal.InfoUser.DeptCode = m_dept;
            IGlobal.IMFrame = m_oldFrame;
            // Lets pending window messages from the disposals run before the next test starts.
            Application.DoEvents();
        }

        /// <summary>
        /// Returns a copy, because Dispose disposes these windows while looping and a disposed form
        /// leaves Application.OpenForms.
        /// </summary>
        private static MainWindow[] OpenPages()
        {
            return Application.OpenForms.OfType<MainWindow>().ToArray();
        }

        /// <summary>A shown form with a grid of the company's invoices, as a listing page has.</summary>
        private FlexGrid InvoiceGrid()
        {
            // Builds a form holding a grid with three columns bound to INV_NO, INV_DT and
            // REMARK_DC, filled with company 1000's invoices ordered by date and then number.
            m_form = new Form { Width = 700, Height = 300 };
            FlexGrid grid = new FlexGrid { Dock = DockStyle.Fill };
            m_form.Controls.Add(grid);
            grid.SetStart(1, 1, 4, 1);
            grid.SetColStyle(1, "INV_NO", 140, false);
            grid.SetColStyle(2, "INV_DT", 90, false);
            grid.SetColStyle(3, "REMARK_DC", 200, false);
            grid.SetColHeadName(new[] { "发票号", "日期", "备注" });
            grid.SetEnd();
            grid.SetDataSource(DbInvoke.Query("SELECT INV_NO, INV_DT, REMARK_DC FROM INVOICE_H WHERE CO_CD = @p1 ORDER BY INV_DT, INV_NO", "1000"));
            // The form is shown and messages are pumped so the grid's window and rows exist before
            // a test selects, clicks or searches.
            m_form.Show();
            Application.DoEvents();
            return grid;
        }

        /// <summary>
        /// Grid rows are numbered from 1, and each row's bound DataRow is compared as text; the
        /// method gives -1 when no row holds the number.
        /// </summary>
        private static int GridRowOf(FlexGrid grid, string invNo)
        {
            for (int row = 1; row < grid.Rows.Count; row++)
                if (grid.GetDataRow(row)["INV_NO"].ToString() == invNo)
                    return row;
            return -1;
        }

        /// <summary>The user double-clicks a cell of the grid.</summary>
        private static void DoubleClick(FlexGrid grid, int row, int col)
        {
            // Calls the protected DataGridView.OnCellDoubleClick on the inner grid by reflection
            // so the handlers of a real double-click run. The grid's 1-based row and column become
            // 0-based indexes, given column first: row 3, column 2 becomes
            // DataGridViewCellEventArgs(1, 2).
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid.FlexGridV2, new object[] { new DataGridViewCellEventArgs(col - 1, row - 1) });
            // Lets the page that the handler opens be created before the test asserts.
            Application.DoEvents();
        }

        /// <summary>The row a linked page receives for the seed invoice.</summary>
        private DataRow CalledRow()
        {
            // Opens the seed invoice's link directly and returns the row carried by the frame's
            // call; Single fails the test unless exactly one call was recorded.
            LinkMenuInFlexGrid.MenuCallExecute("INVOICE_H", SeedInvoice, 0);
            return ((LinkMenuInFlexGrid.PageCalledParam)m_frame.Calls.Single().Parameter).CalledDataRow;
        }

        [Fact]
        public void ADoubleClickOnAnInvoiceRowOpensItsPageWithTheRow()
        {
            FlexGrid grid = InvoiceGrid();
            new LinkMenuInFlexGrid(new object[] { grid }, "INVOICE_H", "INV_NO");

            // Column 2 is INV_DT, so the click lands away from the INV_NO key column.
            DoubleClick(grid, GridRowOf(grid, SeedInvoice), 2);

            // No error or message: E001 has grant 1 on the menu, so the page opens without a
            // question.
            Assert.Empty(m_frame.Errors);
            Assert.Empty(m_frame.Messages);
            MainWindow page = OpenPages().Single();
            Assert.Equal("CN2405A", page.Page.GetType().Name);
            // Opening the linked page also switches the current page code to the menu's code.
            Assert.Equal("CN2405A", IGlobal.CurrentPage.PageCode);
            PageCallArgs call = m_frame.Calls.Single();
            Assert.Equal("LINKTEST", call.CallerCode);
            DataRow row = ((LinkMenuInFlexGrid.PageCalledParam)call.Parameter).CalledDataRow;
            // The called row uses its own column names, NB1, SLIP_DT and EMP_CD, rather than the
            // grid's INV_NO and INV_DT.
            Assert.Equal(SeedInvoice, row["NB1"]);
            Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), row["SLIP_DT"]);
            Assert.Equal("E001", row["EMP_CD"]);
        }

        [Fact]
        public void TheGridMenuOffersTheLinkAndOpensTheCurrentRowsPage()
        {
            FlexGrid grid = InvoiceGrid();
            // This overload takes a caption, which appears inside the context-menu item text the
            // test expects.
            new LinkMenuInFlexGrid(grid, "INVOICE_H", "销货发票", "INV_NO");
            // The menu acts on the current row, so the seed row is selected first.
            grid.Select(GridRowOf(grid, SeedInvoice), "INV_NO", true);

            ContextMenuStrip menu = grid.FlexGridV2.ContextMenuStrip;
            // The item is looked for only after the menu has been shown and messages pumped; on
            // this otherwise empty menu it is the single item.
            menu.Show(grid, new Point(20, 30));
            Application.DoEvents();
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().Single();
            Assert.Equal("[销货发票] 메뉴로 이동", item.Text);
            // Clicks the item as a user would, then closes the menu and pumps messages so the page
            // opens.
            item.PerformClick();
            menu.Close();
            Application.DoEvents();

            Assert.Empty(m_frame.Errors);
            Assert.Equal("CN2405A", OpenPages().Single().Page.GetType().Name);
            Assert.Equal(SeedInvoice, ((LinkMenuInFlexGrid.PageCalledParam)m_frame.Calls.Single().Parameter).CalledDataRow["NB1"]);
        }

        [Fact]
        public void AGridMenuWithEntriesButNoSeparatorGetsTheLinkAfterThem()
        {
            FlexGrid grid = InvoiceGrid();
            new LinkMenuInFlexGrid(grid, "INVOICE_H", "销货发票", "INV_NO");
            ContextMenuStrip menu = grid.FlexGridV2.ContextMenuStrip;
            // An entry added after the helper is attached still comes first in the expected list,
            // and no separator stands between the two items.
            menu.Items.Add("复制");

            menu.Show(grid, new Point(20, 30));
            Application.DoEvents();
            string[] texts = menu.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
            menu.Close();

            Assert.Equal(new[] { "复制", "[销货发票] 메뉴로 이동" }, texts);
            Assert.Empty(m_frame.Errors);
        }

        [Fact]
        public void ALinkItemUnderAParentMenuItemOpensTheCurrentRowsPage()
        {
            FlexGrid grid = InvoiceGrid();
            ToolStripMenuItem parent = new ToolStripMenuItem("联查");
            // No menu is shown here: the link becomes the parent item's first drop-down item, and
            // the test clicks it directly.
            new LinkMenuInFlexGrid(parent, false, grid, "INVOICE_H", "销货发票", "INV_NO");
            grid.Select(GridRowOf(grid, SeedInvoice), "INV_NO", true);

            parent.DropDownItems[0].PerformClick();
            Application.DoEvents();

            Assert.Empty(m_frame.Errors);
            Assert.Equal("CN2405A", OpenPages().Single().Page.GetType().Name);
            Assert.Equal(SeedInvoice, ((LinkMenuInFlexGrid.PageCalledParam)m_frame.Calls.Single().Parameter).CalledDataRow["NB1"]);
        }

        [Fact]
        public void ADocumentWithoutAMenuOpensNothing()
        {
            // No invoice has this number, so the test expects exactly the single message below and
            // no opened window.
            LinkMenuInFlexGrid.MenuCallExecute("INVOICE_H", "NOSUCHINVOICE", 0);

            Assert.Equal(new[] { "해당 메뉴는 아직 지원하지 않거나 존재하지 않습니다." }, m_frame.Messages);
            Assert.Empty(OpenPages());
        }

        [Fact]
        public void StockOrDeliveryIsChosenByTheSlipNumber()
        {
            // With the combined table name, the slip prefix decides what is sent: RV sends LSTOCK,
            // IS sends LDELIVER, and any other prefix sends the combined name as given.
            LinkMenuInFlexGrid.MenuCallExecute("LSTOCK|LDELIVER", "RV24050001", 1);
            LinkMenuInFlexGrid.MenuCallExecute("LSTOCK|LDELIVER", "IS24050001", 1);
            LinkMenuInFlexGrid.MenuCallExecute("LSTOCK|LDELIVER", "XX24050001", 1);

            Assert.Equal(new[] { "LSTOCK", "LDELIVER", "LSTOCK|LDELIVER" }, m_frame.Tables);
        }

        [Fact]
        public void WithoutAGrantOnTheMenuNothingOpens()
        {
            // LMT1 has no grant row at this point, because Dispose deletes its grants after each
            // test.
            IGlobal.InfoUser.UserCode = "LMT1";

            LinkMenuInFlexGrid.MenuCallExecute("INVOICE_H", SeedInvoice, 0);

            Assert.Contains("실행 권한이 없습니다", Assert.Single(m_frame.Messages));
            Assert.Empty(OpenPages());
        }

        // The user LMT1 is not the owner E001 (D100 / P100) of the seed invoice.
        [Theory]
        [InlineData("1", "D200", "P300", DialogResult.No, "opened")]           // company: anyone
        [InlineData("2", "D100", "P200", DialogResult.No, "opened")]           // division: the owner's division
        [InlineData("2", "D200", "P300", DialogResult.No, "asked")]
        [InlineData("3", "D100", "P200", DialogResult.No, "asked")]            // department: also the owner's department
        [InlineData("4", "D100", "P100", DialogResult.Yes, "asked, opened")]   // employee: also the owner; Yes opens it all the same
        [InlineData("X", "D100", "P100", DialogResult.No, "asked")]            // unreadable: as 4
        [InlineData("7", "D100", "P100", DialogResult.No, "grant setting")]    // any other level
        public void TheGrantLevelDecidesWhetherThePageOpens(string grant, string div, string dept, DialogResult answer, string expected)
        {
            // Gives LMT1 the grant level under test on the seeded menu; Dispose removes the row
            // again.
            DbInvoke.Query("INSERT INTO SMENU_GRANT (CO_CD, EMP_CD, MENU_CD, GRANT_FG) VALUES (@p1, @p2, @p3, @p4)", "1000", "LMT1", "CN2405A", grant);
            IGlobal.InfoUser.UserCode = "LMT1";
            IGlobal.InfoUser.BizareaCode = div;
            IGlobal.InfoUser.DeptCode = dept;
            // The queued answer is used only if the helper asks the open-menu question; rows that
            // expect no question leave it unused.
            m_frame.Answers.Enqueue(answer);

            LinkMenuInFlexGrid.MenuCallExecute("INVOICE_H", SeedInvoice, 0);

            // Outcomes are joined in a fixed order, asked, then grant setting, then opened; grant
            // 4 answered Yes therefore gives "asked, opened".
            List<string> outcome = new List<string>();
            if (m_frame.Messages.Any(m => m.Contains("메뉴를 여시겠습니까?")))
                outcome.Add("asked");
            if (m_frame.Messages.Any(m => m.Contains("권한설정에 문제가 있습니다")))
                outcome.Add("grant setting");
            if (OpenPages().Any(w => w.Page.GetType().Name == "CN2405A"))
                outcome.Add("opened");
            Assert.Equal(expected, string.Join(", ", outcome));
            Assert.Empty(m_frame.Errors);
        }

        [Fact]
        public void TheCalledPageFindsTheRowInItsGrid()
        {
            // Adds an invoice of division D200 dated years before the seed, so the ordered grid
            // puts it first and the current row starts away from the seed row.
            DbInvoke.Query("INSERT INTO INVOICE_H (CO_CD, DIV_CD, INV_NO, TR_CD, INV_DT) VALUES (@p1, @p2, @p3, @p4, @p5)", "1000", "D200", "200001010001", "T002", "20000101");
            try
            {
                DataRow called = CalledRow();
                FlexGrid grid = InvoiceGrid();
                Assert.Equal(1, grid.Row);
                // INV_NO is skipped, so after the search the current cell is expected on INV_DT.
                // ColumnIndex is 0-based and Cols is 1-based: index 1 is Cols[2], which is INV_DT.
                grid.SetSkipColumn(new[] { "INV_NO" });

                string error;
                Assert.True(LinkMenuInFlexGrid.MoveToFindFlexGrid(out error, grid, called, "INV_NO"));

                Assert.Equal("", error);
                Assert.Equal(GridRowOf(grid, SeedInvoice), grid.Row);
                Assert.Equal("INV_DT", grid.Cols[grid.FlexGridV2.CurrentCell.ColumnIndex + 1].Name);
            }
            finally
            {
                // Runs even when an assertion fails, so the extra invoice never stays in the
                // table.
                DbInvoke.Query("DELETE FROM INVOICE_H WHERE CO_CD = @p1 AND DIV_CD = @p2 AND INV_NO = @p3", "1000", "D200", "200001010001");
            }
        }

        [Fact]
        public void ARowTheGridDoesNotShowIsReported()
        {
            DataRow called = CalledRow();
            FlexGrid grid = InvoiceGrid();
            // The filter hides the seed row, so the search must fail even though the row is in the
            // data source.
            grid.RowFilter = "INV_NO <> '" + SeedInvoice + "'";

            string error;
            Assert.False(LinkMenuInFlexGrid.MoveToFindFlexGrid(out error, grid, called, "INV_NO"));

            // The error names the column by its header text, not its field name, and quotes the
            // value looked for.
            Assert.Equal("해당 데이터 发票号 = '" + SeedInvoice + "' 인 항목을 검색하지 못했습니다.", error);
        }

        [Fact]
        public void TheCalledRowFillsTheConditionBoxes()
        {
            DataRow called = CalledRow();
            // The code box gets the division code D100 from the called row in its A part and the
            // name that belongs to that code in its C part; the date box gets SLIP_DT.
            L_Text_Button_Text division = new L_Text_Button_Text { HelpID = CODEHELP_DEF.사업장 };
            L_Date date = new L_Date();

            string error;
            Assert.True(LinkMenuInFlexGrid.SetCondtionByPageCallArgsV2(called, out error, division, date));

            Assert.Equal("", error);
            Assert.Equal("D100", division.AControlText);
            Assert.Equal("上海分公司", division.CControlText);
            Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), date.AControlText);
        }
    }
}
