/*
 * Drives the invoice page through PageHarness the way a user does: typing codes, editing grid
 * cells, clicking buttons and title-bar buttons. It checks the controls, the messages recorded by
 * the test frame and the INVOICE_H and INVOICE_L rows. The tests rely on seed data: division D100
 * for user E001, buyers T001 and T002, items I001 to I003, and a confirmed invoice numbered with
 * today's date plus 0001. Tests that save read the new invoice number from l_INV_NO and delete its
 * lines and header in finally. Grid row 0 is the header, so data row k is grid row k.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.BCL.Windows.Controls;
using Xunit;

namespace Selneza.Tests.Pages
{
    /// <summary>The invoice page's jobs, run through the page as the host opens it.</summary>
    public class InvoicePageTests
    {
        /// <summary>
        /// Same format as the page's date box. It also prefixes the seeded confirmed invoice number
        /// used by LoadConfirmed.
        /// </summary>
        private static readonly string Today = DateTime.Today.ToString("yyyyMMdd");

        /// <summary>
        /// _flexL is the page's line grid; every helper and assertion on lines goes through it.
        /// </summary>
        private static FlexGrid Grid(PageHarness h) { return h.Get<FlexGrid>("_flexL"); }

        private static string Text(PageHarness h, string box) { return h.Get<L_Text>(box).AControl.Text; }

        /// <summary>Picks the buyer and adds a line with the item, quantity and price, as the user types them.</summary>
        private static int AddLine(PageHarness h, string item, string qty, string price)
        {
            // Lines cannot be added without a buyer. T002 is typed only when the box is empty, so
            // a buyer chosen earlier by a test is kept.
            if (h.Get<L_Text_Button_Text>("oCond_TR_CD").AControl.Text == "")
                PageHarness.TypeCode(h.Get<L_Text_Button_Text>("oCond_TR_CD"), "T002");
            FlexGrid grid = Grid(h);
            // With only the header row present, row is 0 and a line is inserted. A blank last
            // line, such as the one left after a save, is reused instead of adding another.
            int row = grid.Rows.Count - 1;
            if (row < 1 || grid[row, "ITEM_CD"].ToString() != "")
            {
                PageHarness.Click(h.Get<Button>("btn_D_ins"));
                row = grid.Rows.Count - 1;
            }
            // The item goes first because typing it fills the line's name and tax code. Quantity
            // and price then drive the amount.
            PageHarness.Edit(grid, row, "ITEM_CD", item);
            PageHarness.Edit(grid, row, "INV_QT", qty);
            PageHarness.Edit(grid, row, "INV_UM", price);
            return row;
        }

        /// <summary>Adds one line and saves the new invoice with the title button; gives its number.</summary>
        private static string SaveNew(PageHarness h, string item, string qty, string price)
        {
            AddLine(h, item, qty, price);
            // The page writes the new number into l_INV_NO during the save, so it is read right
            // after.
            h.Title("_btn_Sav");
            return Text(h, "l_INV_NO");
        }

        private static DataTable Lines(string invNo)
        {
            // @p1 is bound from the trailing argument. Ordering by INV_SQ makes Rows[0] the first
            // saved line.
            return PageHarness.Db("SELECT INV_SQ, ITEM_CD, INV_QT, INV_UM, INV_AM, VAT_AM FROM INVOICE_L WHERE CO_CD = '1000' AND INV_NO = @p1 ORDER BY INV_SQ", invNo);
        }

        private static void DeleteInvoice(string invNo)
        {
            // Lines go before the header, so a failure between the two statements leaves no lines
            // without a header.
            PageHarness.Db("DELETE FROM INVOICE_L WHERE INV_NO = @p1", invNo);
            PageHarness.Db("DELETE FROM INVOICE_H WHERE INV_NO = @p1", invNo);
        }

        /// <summary>Loads the seed's confirmed invoice into the page, as the query dialog does.</summary>
        private static void LoadConfirmed(PageHarness h)
        {
            // set_subselect is called through dynamic because it is on the page's runtime type,
            // not on PageBase.
            dynamic page = h.Page;
            // The first argument is the seeded confirmed invoice number. Status 1 marks it
            // confirmed, which the locking test relies on.
            page.set_subselect(Today + "0001", "1", "0", "T001", "北京客户有限公司", "01", "1", Today, "E001", "1", "E001", "", "", "", "", "", "", "");
            // Lets the load's queued UI work finish before the test inspects controls.
            Application.DoEvents();
        }

        [Fact]
        public void OpeningThePageLoadsTheUsersDivisionAndAnEmptyInvoice()
        {
            using (PageHarness h = new PageHarness())
            {
                Assert.Empty(h.Frame.Errors);
                Assert.Equal("D100", h.Get<L_Text_Button_Text>("oCond_DIV_CD").AControl.Text);
                Assert.Equal("上海示例贸易有限公司", Text(h, "l_DIV_NM"));
                Assert.NotEqual("", Text(h, "l_TAX_NO"));
                Assert.Equal("E001", h.Get<L_Text_Button_Text>("oCond_PAYEE_CD").AControl.Text);
                Assert.Equal(Today, h.Get<L_Date>("l_INV_DT").AControl.Text);
                Assert.Equal("01", h.Get<L_Combo>("oCond_INV_FG").SelectedValue);
                Assert.True(h.Get<CheckBoxExt>("cbx_vat").Checked);
                // The grid has its full column set but only the header row: 1 row means no data
                // lines.
                Assert.Equal(18, Grid(h).Cols.Count);
                Assert.Equal(1, Grid(h).Rows.Count);
            }
        }

        [Fact]
        public void PickingTheDivisionAndTheBuyerLoadsTheirTaxDetails()
        {
            using (PageHarness h = new PageHarness())
            {
                PageHarness.TypeCode(h.Get<L_Text_Button_Text>("oCond_DIV_CD"), "D200");
                Assert.Equal("北京分公司", Text(h, "l_DIV_NM"));
                PageHarness.TypeCode(h.Get<L_Text_Button_Text>("oCond_TR_CD"), "T001");
                DataRow buyer = PageHarness.Db("SELECT P_TAX_NO, P_TAX_BANK_NO FROM STRADE_TAX WHERE CO_CD = '1000' AND TR_CD = 'T001'").Rows[0];
                Assert.Equal(buyer["P_TAX_NO"], Text(h, "l_P_TAX_NO"));
                Assert.Equal(buyer["P_TAX_BANK_NO"], Text(h, "l_P_TAX_BANK_NO"));
                Assert.Empty(h.Frame.Errors);
            }
        }

        [Fact]
        public void AddingALineNeedsTheBuyerAndGivesABlankLine()
        {
            using (PageHarness h = new PageHarness())
            {
                // No buyer is chosen yet, so the insert is refused with a message and the grid
                // keeps only its header.
                PageHarness.Click(h.Get<Button>("btn_D_ins"));
                Assert.Equal("发票日期 购货方 销货方 不能为空...", h.Frame.Messages[0]);
                Assert.Equal(1, Grid(h).Rows.Count);

                PageHarness.TypeCode(h.Get<L_Text_Button_Text>("oCond_TR_CD"), "T001");
                PageHarness.Click(h.Get<Button>("btn_D_ins"));
                Assert.Equal(2, Grid(h).Rows.Count);
                // The new line gets company 1000, is ticked, and takes focus with the cursor in
                // ITEM_CD, ready for typing.
                Assert.Equal("1000", Grid(h)[1, "CO_CD"]);
                Assert.Equal(CHECK_STATE.Checked, Grid(h).GetCheckState(1));
                Assert.True(Grid(h).Focused);
                Assert.Equal("ITEM_CD", ((DataGridView)Grid(h).FlexGridV2).CurrentCell.OwningColumn.Name);
            }
        }

        [Fact]
        public void TypingAnItemCodeFillsTheLineAndAnUnknownCodeIsRefused()
        {
            using (PageHarness h = new PageHarness())
            {
                int row = AddLine(h, "I002", "1", "1");
                FlexGrid grid = Grid(h);
                Assert.Equal(PageHarness.Db("SELECT ITEM_NM FROM SITEM WHERE ITEM_CD = 'I002'").Rows[0][0], grid[row, "ITEM_NM"]);
                // I002 brings tax code 09 from the item master into the line.
                Assert.Equal("09", grid[row, "VAT_FG"]);

                // Cleared so that Messages[0] is the refusal of the unknown code and not an
                // earlier message.
                h.Frame.Messages.Clear();
                PageHarness.Edit(grid, row, "ITEM_CD", "NOSUCH");
                Assert.Equal("코드가 존재하지 않습니다.", h.Frame.Messages[0]);
                // The refused code is rolled back to the previous item, not left in the cell.
                Assert.Equal("I002", grid[row, "ITEM_CD"]);
            }
        }

        [Fact]
        public void TheItemHelpFillsTheLineAndAddsLinesForMoreItems()
        {
            using (PageHarness h = new PageHarness())
            {
                PageHarness.TypeCode(h.Get<L_Text_Button_Text>("oCond_TR_CD"), "T001");
                PageHarness.Click(h.Get<Button>("btn_D_ins"));
                DataGridView dgv = (DataGridView)Grid(h).FlexGridV2;
                // Grid row 1 is DataGridView row 0; the help acts on the current cell.
                dgv.CurrentCell = dgv.Rows[0].Cells["ITEM_CD"];
                // Registered before F2 because the help is modal: its timer fires while the
                // dialog's message loop runs.
                PageHarness.OnDialog<Selneza.Asp.Pages.Common.BPM.BPM_SITEM_HELP>(dialog =>
                {
                    DataGridView list = PageHarness.Field<DataGridView>(dialog, "m_grid");
                    list.ClearSelection();
                    foreach (DataGridViewRow r in list.Rows)
                        r.Selected = r.Cells["ITEM_CD"].Value.Equals("I001") || r.Cells["ITEM_CD"].Value.Equals("I003");
                    dialog.AcceptButton.PerformClick();
                });
                PageHarness.Key(dgv, Keys.F2);
                // 3 rows are the header, the filled blank line (I001, tax 13) and one added line
                // (I003, tax 00).
                Assert.Equal(3, Grid(h).Rows.Count);
                Assert.Equal("I001", Grid(h)[1, "ITEM_CD"]);
                Assert.Equal("13", Grid(h)[1, "VAT_FG"]);
                Assert.Equal("I003", Grid(h)[2, "ITEM_CD"]);
                Assert.Equal("00", Grid(h)[2, "VAT_FG"]);
                Assert.Empty(h.Frame.Errors);
            }
        }

        [Fact]
        public void AmountsFollowQuantityAndPriceWithTaxIncludedOrNot()
        {
            using (PageHarness h = new PageHarness())
            {
                FlexGrid grid = Grid(h);
                int row = AddLine(h, "I001", "2", "56.5");
                // Tax included: 2 × 56.5 = 113; the tax is 113 − 113 / 1.13 = 113 − 100 = 13.
                Assert.Equal(113m, Convert.ToDecimal(grid[row, "INV_AM"]));
                Assert.Equal(13m, Convert.ToDecimal(grid[row, "VAT_AM"]));

                // amount typed with the quantity and no price: the price follows
                row = AddLine(h, "I001", "4", "0");
                // Quantity 4 and price 0, so typing amount 113 derives the price: 113 / 4 = 28.25.
                // The included tax is again 13.
                PageHarness.Edit(grid, row, "INV_AM", "113");
                Assert.Equal(28.25m, Convert.ToDecimal(grid[row, "INV_UM"]));
                Assert.Equal(13m, Convert.ToDecimal(grid[row, "VAT_AM"]));

                // another tax code changes the tax of the line
                PageHarness.Edit(grid, row, "VAT_FG", "9%");
                Assert.Equal("09", grid[row, "VAT_FG"]);
                Assert.Equal(9.33m, Convert.ToDecimal(grid[row, "VAT_AM"]));
                // The footer sums both lines: 113 + 113 = 226.00.
                Assert.Equal("226.00", ((Control)grid).Controls.Find("footer_INV_AM", true)[0].Text);

                // a line with an amount and no price: the quantity set to 0, then the price set to 0
                // with no quantity, keep the amount
                row = AddLine(h, "I001", "2", "0");
                // Amount and price are assigned directly, without an edit event, so only the typed
                // 0 quantity and the typed 0 price run the page's recalculation.
                grid[row, "INV_AM"] = 100m;
                PageHarness.Edit(grid, row, "INV_QT", "0");
                grid[row, "INV_UM"] = 5m;
                PageHarness.Edit(grid, row, "INV_UM", "0");
                // A zero quantity or price must not wipe the amount of 100.
                Assert.Equal(100m, Convert.ToDecimal(grid[row, "INV_AM"]));
                Assert.Empty(h.Frame.Errors);
            }
            using (PageHarness h = new PageHarness())
            {
                // Unticked before the line is added, so the amount holds no tax: 2 × 50 = 100, and
                // the tax is added on top: 100 × 13% = 13.
                h.Get<CheckBoxExt>("cbx_vat").Checked = false;
                int row = AddLine(h, "I001", "2", "50");
                Assert.Equal(100m, Convert.ToDecimal(Grid(h)[row, "INV_AM"]));
                Assert.Equal(13m, Convert.ToDecimal(Grid(h)[row, "VAT_AM"]));
                Assert.Empty(h.Frame.Errors);
            }
        }

        [Fact]
        public void SavingInsertsANewInvoiceThenUpdatesItsEditedLines()
        {
            string invNo = null;
            try
            {
                using (PageHarness h = new PageHarness())
                {
                    // SaveNew picks buyer T002 through AddLine, which the header query confirms.
                    invNo = SaveNew(h, "I001", "2", "56.5");
                    Assert.Contains("保存成功...", h.Frame.Messages);
                    Assert.Equal("T002", PageHarness.Db("SELECT TR_CD FROM INVOICE_H WHERE INV_NO = @p1", invNo).Rows[0][0]);
                    Assert.Equal("1", Grid(h)[1, "INV_SQ"].ToString());
                    Assert.Equal(3, Grid(h).Rows.Count); // the header, the saved line and a new blank line

                    PageHarness.Edit(Grid(h), 1, "INV_QT", "3");
                    // Editing a saved line flags it Modified, so the next save updates it instead
                    // of inserting it.
                    Assert.Equal(CHECK_STATE.Modified, Grid(h).GetCheckState(1));
                    AddLine(h, "I003", "1", "10");
                    h.Title("_btn_Sav");
                    DataTable lines = Lines(invNo);
                    Assert.Equal(2, lines.Rows.Count);
                    // The updated first line has 3 × 56.5 = 169.5. The second saved line is the
                    // I003 added into the blank line.
                    Assert.Equal(3m, lines.Rows[0]["INV_QT"]);
                    Assert.Equal(169.5m, lines.Rows[0]["INV_AM"]);
                    Assert.Equal("I003", lines.Rows[1]["ITEM_CD"]);
                    Assert.Empty(h.Frame.Errors);
                }
            }
            finally
            {
                if (invNo != null) DeleteInvoice(invNo);
            }
        }

        [Fact]
        public void SavingNeedsABuyerAndAConfirmedInvoiceIsLocked()
        {
            using (PageHarness h = new PageHarness())
            {
                // With no buyer chosen, the save stops with the buyer message before anything is
                // written.
                h.Title("_btn_Sav");
                Assert.Equal("购货方不能为空...", h.Frame.Messages[0]);

                // Once a confirmed invoice is loaded, save, line insert and delete are each
                // refused. Each message names the handler that refused, as the array below shows.
                LoadConfirmed(h);
                h.Frame.Messages.Clear();
                h.Title("_btn_Sav");
                PageHarness.Click(h.Get<Button>("btn_D_ins"));
                h.Page.DoToolBarDelete();
                Assert.Equal(new[] { "已确定的发票,不能修改/添加!(_btn_Sav)", "已确定的发票,不能修改/添加!(btn_D_ins_Click)", "已确定的发票,不能修改/添加!(OnToolBarDelete)" }, h.Frame.Messages);
                // The delete was refused, so the seeded header is still there.
                Assert.Single(PageHarness.Db("SELECT 1 FROM INVOICE_H WHERE INV_NO = @p1", Today + "0001").Rows);
                Assert.False(h.Get<L_Text>("l_INV_NO").AControl.Enabled);
            }
        }

        [Fact]
        public void RemovedSavedLinesAreDeletedWhenTheGridIsSavedOnClose()
        {
            string invNo = null;
            try
            {
                using (PageHarness h = new PageHarness())
                {
                    // Nothing is ticked, so the line delete only shows a message.
                    PageHarness.Click(h.Get<Button>("btn_D_del"));
                    Assert.Equal("삭제할 항목을 선택해 주십시오.", h.Frame.Messages[0]);

                    AddLine(h, "I001", "1", "10");
                    AddLine(h, "I002", "1", "20");
                    h.Title("_btn_Sav");
                    invNo = Text(h, "l_INV_NO");
                    // Ticks the I001 line in the S column; the delete then removes it from the
                    // grid only.
                    Grid(h).SetCellCheck(1, "S", CheckEnum.Checked);
                    PageHarness.Click(h.Get<Button>("btn_D_del"));
                    Assert.Equal("I002", Grid(h)[1, "ITEM_CD"]);
                    // Both lines are still in the database until the grid is saved.
                    Assert.Equal(2, Lines(invNo).Rows.Count);

                    h.Get<L_Text>("l_REMARK_DC").AControl.Focus();
                    // With no queued answer, the frame answers Yes to a Yes/No box. Closing
                    // therefore asks, saves, and deletes the removed line's row.
                    Assert.True(h.Page.OnToolBarClose());
                    Assert.Contains("저장되지 않은 항목이 있습니다.\n\n저장하시겠습니까?", h.Frame.Messages);
                    DataTable lines = Lines(invNo);
                    Assert.Single(lines.Rows);
                    Assert.Equal("I002", lines.Rows[0]["ITEM_CD"]);
                }
            }
            finally
            {
                if (invNo != null) DeleteInvoice(invNo);
            }
        }
    
        [Fact]
        public void NewInvoiceClearsTheBuyerAndTheLines()
        {
            using (PageHarness h = new PageHarness())
            {
                AddLine(h, "I001", "1", "10");
                h.Get<L_Text>("l_REMARK_DC").AControl.Text = "note";
                // Set to another day so the reset to today is visible after the new-invoice
                // button.
                h.Get<L_Date>("l_INV_DT").AControl.Text = "20200101";
                h.Title("_btn_Ins");
                Assert.Equal("", h.Get<L_Text_Button_Text>("oCond_TR_CD").AControl.Text);
                Assert.Equal("", Text(h, "l_P_TAX_NO"));
                Assert.Equal("", Text(h, "l_REMARK_DC"));
                Assert.Equal(Today, h.Get<L_Date>("l_INV_DT").AControl.Text);
                Assert.Equal(1, Grid(h).Rows.Count);
            }
        }

        [Fact]
        public void DeletingTheInvoiceAsksAndRemovesHeaderAndLines()
        {
            string invNo = null;
            try
            {
                using (PageHarness h = new PageHarness())
                {
                    invNo = SaveNew(h, "I001", "1", "10");

                    // The first delete is answered No, so the header survives. The second finds
                    // the queue empty and gets Yes.
                    h.Frame.Answers.Enqueue(DialogResult.No);
                    h.Page.DoToolBarDelete();
                    Assert.Single(PageHarness.Db("SELECT 1 FROM INVOICE_H WHERE INV_NO = @p1", invNo).Rows);

                    h.Page.DoToolBarDelete();
                    Assert.Empty(PageHarness.Db("SELECT 1 FROM INVOICE_H WHERE INV_NO = @p1", invNo).Rows);
                    Assert.Empty(Lines(invNo).Rows);
                    // After the delete, the page clears the invoice number and the grid back to
                    // the header row.
                    Assert.Equal("", Text(h, "l_INV_NO"));
                    Assert.Equal(1, Grid(h).Rows.Count);
                }
            }
            finally
            {
                if (invNo != null) DeleteInvoice(invNo);
            }
        }

        [Fact]
        public void UntickingTaxIncludedMovesTheTaxOutOfEachLineAndKeepsItsClosingLink()
        {
            Selneza.Asp.Windows.Base.MFrame bl = new Selneza.Asp.Windows.Base.MFrame();
            // Creates the invoice through the stored procedures, outside the page, with tax
            // included (flag 1) and buyer T002. The first returned value is the new invoice
            // number.
            string invNo = ((object[])bl.Invoke("USP_CN2405A_INVOICE_H_INSERT", "1000", "D100", "", "1", "0", "T002", "01", "1", Today, "E001", "", "E001", "", "", "E001"))[0].ToString();
            try
            {
                // Each line carries a closing number and closing sequence. Unticking must leave
                // these links unchanged.
                bl.Invoke("USP_CN2405A_INVOICE_L_INSERT", "1000", "D100", invNo, 0m, "I001", "13", 2m, 56.5m, 113m, 13m, "E001", "CLSA", 1m);
                bl.Invoke("USP_CN2405A_INVOICE_L_INSERT", "1000", "D100", invNo, 0m, "I002", "09", 1m, 109m, 109m, 9m, "E001", "CLSB", 2m);
                using (PageHarness h = new PageHarness())
                {
                    dynamic page = h.Page;
                    // Loads the unconfirmed invoice the way the query dialog does.
                    page.set_subselect(invNo, "1", "0", "T002", "", "01", "1", Today, "E001", "未确定", "E001", "", "", "", "", "", "", "");
                    Application.DoEvents();
                    // Unticking runs the page's conversion. 113 with tax 13 becomes 100, so the
                    // price is 100 / 2 = 50. The 109 line with tax 9 becomes 100.
                    h.Get<CheckBoxExt>("cbx_vat").Checked = false;
                    Application.DoEvents();
                    Assert.Equal(100m, Convert.ToDecimal(Grid(h)[1, "INV_AM"]));
                    Assert.Equal(50m, Convert.ToDecimal(Grid(h)[1, "INV_UM"]));
                    DataTable lines = PageHarness.Db("SELECT INV_AM, VAT_AM, CLS_NB, CLS_SQ FROM INVOICE_L WHERE INV_NO = @p1 ORDER BY INV_SQ", invNo);
                    Assert.Equal(new object[] { 100m, 13m, "CLSA", 1m }, lines.Rows[0].ItemArray);
                    Assert.Equal(new object[] { 100m, 9m, "CLSB", 2m }, lines.Rows[1].ItemArray);
                    // The header's TAX_FG is rewritten to 0 along with the lines.
                    Assert.Equal("0", PageHarness.Db("SELECT TAX_FG FROM INVOICE_H WHERE INV_NO = @p1", invNo).Rows[0][0]);
                    Assert.Empty(h.Frame.Errors);
                }
            }
            finally
            {
                // invNo is always set here, because the insert ran before the try.
                DeleteInvoice(invNo);
            }
        }

        [Fact]
        public void ClosingAsksToSaveOnlyUnsavedChangesAndNoClosesWithoutSaving()
        {
            string invNo = null;
            try
            {
                using (PageHarness h = new PageHarness())
                {
                    invNo = SaveNew(h, "I001", "1", "10");
                    h.Get<L_Text>("l_REMARK_DC").AControl.Focus();
                    h.Frame.Messages.Clear();
                    // Nothing changed since the save, so the close is allowed without asking.
                    Assert.True(h.Page.OnToolBarClose());
                    Assert.Empty(h.Frame.Messages);

                    PageHarness.Edit(Grid(h), 1, "INV_QT", "5");
                    Grid(h).Focus();
                    Application.DoEvents();
                    // With the grid focused after the edit, this close is refused without a
                    // message: only one message is recorded across both calls.
                    Assert.False(h.Page.OnToolBarClose());
                    // No closes the page without saving, so the stored quantity stays 1.
                    h.Frame.Answers.Enqueue(DialogResult.No);
                    Assert.True(h.Page.OnToolBarClose());
                    Assert.Single(h.Frame.Messages);
                    Assert.Equal(1m, Lines(invNo).Rows[0]["INV_QT"]);
                }
            }
            finally
            {
                if (invNo != null) DeleteInvoice(invNo);
            }
        }
    }
}
