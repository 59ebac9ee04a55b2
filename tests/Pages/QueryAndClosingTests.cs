/*
 * Tests the invoice query dialog and the sales-closing dialog opened from the invoice page. The
 * constructor first runs Dispose to clear leftovers, then inserts two invoices and two closings
 * with their lines. Every row sits in a single month, and Query always searches that month. Each
 * test registers a dialog handler through the private OnDialog before the call that opens the
 * dialog. The handler drives the dialog, records any exception in _dialogError, and closes the
 * dialog if it is still open. Column turns a grid's data rows into strings, so each test can
 * compare whole columns at once.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Pages.Etc;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.BCL.Windows.Controls;
using Xunit;

namespace Selneza.Tests.Pages
{
    /// <summary>
    /// P13 (find an invoice, CN2405A_QUERY_SUB) and P14 (apply sales closings, CN2405A_LSALECLS_SUB).
    /// The tests' own invoices and closings are dated July 1999, a range no other rows use.
    /// </summary>
    public class QueryAndClosingTests : IDisposable
    {
        private const string Tax001 = "91110000MA0000001A";   // T001's tax number (seed)
        /// <summary>
        /// Set only inside the dialog handler. Each test asserts it is null, so a failure inside
        /// the dialog still fails the test.
        /// </summary>
        private Exception _dialogError;

        public QueryAndClosingTests()
        {
            // Removes rows a failed earlier run may have left, so the inserts do not collide with
            // existing invoice or closing numbers.
            Dispose();
            // QS9907A is a draft with check_cd empty and tax included. QS9907B has check_cd 1,
            // kind 02 and no tax; the locking test expects it to load locked.
            PageHarness.Db(@"INSERT INTO invoice_h (co_cd, div_cd, inv_no, sal_fg, pur_fg, tr_cd, inv_fg, tax_fg, inv_dt,
                                                    payee_cd, check_cd, inv_cd, remark_dc, insert_id) VALUES
                ('1000', 'D100', 'QS9907A', '1', '0', 'T001', '01', '1', '19990710', 'E001', '',  'E001', '草稿', 'E001'),
                ('1000', 'D100', 'QS9907B', '1', '0', 'T001', '02', '0', '19990720', 'E001', '1', 'E001', '已开', 'E001')");
            // QS9907A has two lines and QS9907B one; the query test expects these line lists.
            PageHarness.Db(@"INSERT INTO invoice_l (co_cd, div_cd, inv_no, inv_sq, item_cd, vat_fg, inv_qt, inv_um, inv_am, vat_am, insert_id) VALUES
                ('1000', 'D100', 'QS9907A', 1, 'I001', '13', 2, 1130, 2260, 260, 'E001'),
                ('1000', 'D100', 'QS9907A', 2, 'I002', '09', 5, 109, 545, 45, 'E001'),
                ('1000', 'D100', 'QS9907B', 1, 'I003', '00', 1, 100, 100, 0, 'E001')");
            PageHarness.Db(@"INSERT INTO lsalecls (co_cd, cls_nb, div_cd, cls_dt, tr_cd, vat_fg) VALUES
                ('1000', 'QC9907A', 'D100', '19990705', 'T001', '13'),
                ('1000', 'QC9907B', 'D100', '19990725', 'T001', '09')");
            // Per line, clsg_am is the amount without tax, clsv_am the tax and clsh_am their sum.
            // For example, 3000 + 390 = 3390, and 400 + 36 = 436.
            PageHarness.Db(@"INSERT INTO lsalecls_d (co_cd, cls_nb, cls_sq, item_cd, cls_qt, cls_um, clsg_am, clsv_am, clsh_am, unitchng_nb) VALUES
                ('1000', 'QC9907A', 1, 'I001', 3, 1000, 3000, 390, 3390, 1),
                ('1000', 'QC9907A', 2, 'I003', 2, 50, 100, 13, 113, 1),
                ('1000', 'QC9907B', 1, 'I002', 7, 100, 700, 63, 763, 1),
                ('1000', 'QC9907B', 2, 'I002', 3, 133.33, 400, 36, 436, 1)");
        }

        public void Dispose()
        {
            // Besides the two seeded invoices, this also removes headers of invoices whose lines
            // point at the test closings, such as the one saved by the applying test.
            PageHarness.Db("DELETE FROM invoice_h WHERE co_cd = '1000' AND (inv_no IN ('QS9907A', 'QS9907B') OR inv_no IN (SELECT inv_no FROM invoice_l WHERE cls_nb LIKE 'QC9907_'))");
            PageHarness.Db("DELETE FROM lsalecls WHERE co_cd = '1000' AND cls_nb LIKE 'QC9907_'");
        }

        [Fact]
        public void FindingAnInvoiceListsItsLinesAndLoadsTheTickedOneForEditing()
        {
            using (PageHarness h = new PageHarness())
            {
                string[] invoices = null, firstLines = null, secondLines = null;
                OnDialog<CN2405A_QUERY_SUB>(dlg =>
                {
                    PageHarness.Field<L_Text_Button_Text>(dlg, "oCond_TR_CD").AControl.Text = "T001";
                    // Query runs the search, which fills _flexH. The lines grid shows the lines of
                    // the current head row.
                    FlexGrid heads = Query(dlg, "_flexH"), lines = PageHarness.Field<FlexGrid>(dlg, "_flexL");
                    invoices = Column(heads, "INV_NO");
                    firstLines = Column(lines, "ITEM_CD");
                    // Moving to head row 2 makes the lines grid show QS9907B's single line.
                    MoveTo(heads, 2, "INV_NO");
                    secondLines = Column(lines, "ITEM_CD");
                    // Only the first invoice is ticked, so OK loads QS9907A.
                    heads.SetCellCheck(1, "S", CheckEnum.Checked);
                    PageHarness.Click(PageHarness.Field<Button>(dlg, "BTN_OK"));
                });
                h.Page.DoToolBarSelect();

                Assert.Null(_dialogError);
                Assert.Equal(new[] { "QS9907A", "QS9907B" }, invoices);
                Assert.Equal(new[] { "I001", "I002" }, firstLines);
                Assert.Equal(new[] { "I003" }, secondLines);
                L_Text invNo = h.Get<L_Text>("l_INV_NO");
                Assert.Equal("QS9907A", invNo.AControl.Text);
                Assert.True(invNo.AControl.Enabled);
                Assert.Equal("T001", h.Get<L_Text_Button_Text>("oCond_TR_CD").AControl.Text);
                Assert.Equal(Tax001, h.Get<L_Text>("l_P_TAX_NO").AControl.Text);
                Assert.Equal("草稿", h.Get<L_Text>("l_REMARK_DC").AControl.Text);
                FlexGrid grid = h.Get<FlexGrid>("_flexL");
                // The two loaded lines are followed by a blank line, and the grid stays editable
                // because the invoice is not confirmed.
                Assert.Equal(new[] { "I001", "I002", "" }, Column(grid, "ITEM_CD"));
                Assert.False(grid.FlexGridV2.ReadOnly);
                Assert.Empty(h.Frame.Errors);
            }
        }

        [Fact]
        public void LoadingAConfirmedInvoiceLocksHeaderAndLines()
        {
            // the invoice kind last chosen (01) is stored; the loaded invoice shows its own (02)
            string ini = Path.Combine(IGlobal.InfoSys.ExecuteDir, "NeoICube.ini");
            // Stores the invoice kind index 0 as the last choice. The loaded invoice must still
            // show its own kind, 02.
            File.WriteAllText(ini, "[COZ0020]\r\noCond_INV_FG_IDX=0\r\n");
            using (PageHarness h = new PageHarness())
            {
                OnDialog<CN2405A_QUERY_SUB>(dlg =>
                {
                    // Head row 2 is QS9907B, the invoice with check_cd 1.
                    Query(dlg, "_flexH").SetCellCheck(2, "S", CheckEnum.Checked);
                    PageHarness.Click(PageHarness.Field<Button>(dlg, "BTN_OK"));
                });
                h.Page.DoToolBarSelect();

                Assert.Null(_dialogError);
                Assert.Equal("QS9907B", h.Get<L_Text>("l_INV_NO").AControl.Text);
                Assert.False(h.Get<L_Text>("l_INV_NO").AControl.Enabled);
                Assert.False(h.Get<L_Text_Button_Text>("oCond_TR_CD").AControl.Enabled);
                Assert.False(h.Get<CheckBoxExt>("cbx_vat").Checked);
                Assert.False(h.Get<CheckBoxExt>("cbx_vat").Enabled);
                FlexGrid grid = h.Get<FlexGrid>("_flexL");
                Assert.Equal(new[] { "I003" }, Column(grid, "ITEM_CD"));
                Assert.True(grid.FlexGridV2.ReadOnly);
                Assert.Equal("02", h.Get<L_Combo>("oCond_INV_FG").SelectedValue);
                Assert.Empty(h.Frame.Errors);
            }
            File.Delete(ini);
        }

        [Fact]
        public void ShiftTabOpensTheQueryWhichRefusesNoneOrSeveralTicked()
        {
            using (PageHarness h = new PageHarness())
            {
                bool openAfterRefusals = false;
                OnDialog<CN2405A_QUERY_SUB>(dlg =>
                {
                    FlexGrid heads = Query(dlg, "_flexH");
                    Button ok = PageHarness.Field<Button>(dlg, "BTN_OK");
                    // The first OK has nothing ticked and the second has two rows ticked. Both are
                    // refused with a message, and the dialog stays open.
                    PageHarness.Click(ok);
                    heads.SetCellCheck(1, "S", CheckEnum.Checked);
                    heads.SetCellCheck(2, "S", CheckEnum.Checked);
                    PageHarness.Click(ok);
                    openAfterRefusals = dlg.Visible;
                    dlg.Close();
                });
                // Shift+Tab from the last enabled control of oneGrid1 opens the query dialog.
                Control last = h.Get<OneGrid>("oneGrid1").GetEnabledLastControl();
                last.Focus();
                Application.DoEvents();
                // ProcessDialogKey is protected, so it is reached by reflection, as the keyboard
                // would reach it.
                typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(last, new object[] { Keys.Tab | Keys.Shift });
                Application.DoEvents();

                Assert.Null(_dialogError);
                Assert.Equal(new[] { "请选择一笔发票!", "只能选择一笔发票!" }, h.Frame.Messages.ToArray());
                Assert.True(openAfterRefusals);
                Assert.Equal("", h.Get<L_Text>("l_INV_NO").AControl.Text);
                Assert.Empty(h.Frame.Errors);
            }
        }

        /// <summary>
        /// A blank line is in the grid before the closings are applied, and a closing's lines and a
        /// line ticked on its own both come in; the save must insert every applied line.
        /// </summary>
        [Fact]
        public void ApplyingClosingsAddsTheirLinesAndTheSaveInsertsThem()
        {
            using (PageHarness h = new PageHarness())
            {
                // Buyer and a blank line come first, so the applied closings must keep that blank
                // line in front of theirs.
                PageHarness.TypeCode(h.Get<L_Text_Button_Text>("oCond_TR_CD"), "T001");
                PageHarness.Click(h.Get<Button>("btn_D_ins"));
                bool buyerLocked = false;
                string[] closings = null, firstLines = null, secondLines = null;
                OnDialog<CN2405A_LSALECLS_SUB>(dlg =>
                {
                    // The page passes its buyer to the dialog, which shows it with the buyer box
                    // disabled.
                    buyerLocked = !PageHarness.Field<L_Text_Button_Text>(dlg, "oCond_TR_CD").AControl.Enabled;
                    FlexGrid heads = Query(dlg, "_flexH"), lines = PageHarness.Field<FlexGrid>(dlg, "_flexL");
                    closings = Column(heads, "CLS_NB");
                    firstLines = Column(lines, "CLS_SQ");
                    MoveTo(heads, 2, "CLS_NB");
                    secondLines = Column(lines, "CLS_SQ");
                    lines.SetCellCheck(2, "S", CheckEnum.Checked);     // QC9907B line 2 on its own
                    heads.SetCellCheck(1, "S", CheckEnum.Checked);     // all of QC9907A
                    PageHarness.Click(PageHarness.Field<Button>(dlg, "BTN_OK"));
                });
                // This title-bar button opens the closing dialog.
                h.Title("_btn_SA_ivl");

                Assert.Null(_dialogError);
                Assert.True(buyerLocked);
                Assert.Equal(new[] { "QC9907A", "QC9907B" }, closings);
                Assert.Equal(new[] { "1", "2" }, firstLines);
                Assert.Equal(new[] { "1", "2" }, secondLines);
                FlexGrid grid = h.Get<FlexGrid>("_flexL");
                Assert.Equal(new[] { "", "I001", "I003", "I002" }, Column(grid, "ITEM_CD"));
                Assert.Equal(new[] { "", "3390", "113", "436" }, Column(grid, "INV_AM"));
                // Tax included, so the line takes clsh_am and derives the price: 3390 / 3 = 1130.
                Assert.Equal(1130m, Convert.ToDecimal(grid[2, "INV_UM"]));
                // 436 / 3 = 145.333…; Column and Convert show it to 11 decimals.
                Assert.Equal(145.33333333333m, Convert.ToDecimal(grid[4, "INV_UM"]));
                Assert.Equal(new[] { "", "390", "13", "36" }, Column(grid, "VAT_AM"));
                Assert.Equal(Tax001, h.Get<L_Text>("l_P_TAX_NO").AControl.Text);

                // The blank line is not saved. Only the three applied lines are stored, each
                // keeping its closing number and sequence.
                h.Title("_btn_Sav");

                string invNo = h.Get<L_Text>("l_INV_NO").AControl.Text;
                DataTable saved = PageHarness.Db("SELECT item_cd, cls_nb, cls_sq, inv_am FROM invoice_l WHERE co_cd = '1000' AND div_cd = 'D100' AND inv_no = @p1 ORDER BY inv_sq", invNo);
                Assert.Equal(new[] { "I001 QC9907A 1 3390", "I003 QC9907A 2 113", "I002 QC9907B 2 436" },
                    Array.ConvertAll(saved.Select(), r => string.Format("{0} {1} {2:0} {3:0}", r[0], r[1], r[2], r[3])));
                Assert.Contains("保存成功...", h.Frame.Messages);
                Assert.Empty(h.Frame.Errors);
            }
        }

        [Fact]
        public void ApplyingFromTheLineListWithoutTaxTakesSupplyAmountsAndTheBuyer()
        {
            using (PageHarness h = new PageHarness())
            {
                // Unticked tax makes applied lines take clsg_am instead of clsh_am: 400 / 3 =
                // 133.333… for the price.
                h.Get<CheckBoxExt>("cbx_vat").Checked = false;
                OnDialog<CN2405A_LSALECLS_SUB>(dlg =>
                {
                    // The second tab lists closing lines directly in _flexD.
                    PageHarness.Field<TabControlExt>(dlg, "tabControl").SelectedIndex = 1;
                    PageHarness.Field<L_Text_Button_Text>(dlg, "oCond_TR_CD").AControl.Text = "T001";
                    Query(dlg, "_flexD").SetCellCheck(4, "S", CheckEnum.Checked);     // QC9907B line 2
                    PageHarness.Click(PageHarness.Field<Button>(dlg, "BTN_OK"));
                });
                h.Title("_btn_SA_ivl");

                Assert.Null(_dialogError);
                FlexGrid grid = h.Get<FlexGrid>("_flexL");
                Assert.Equal(new[] { "I002" }, Column(grid, "ITEM_CD"));
                Assert.Equal(new[] { "400" }, Column(grid, "INV_AM"));
                Assert.Equal(133.33333333333m, Convert.ToDecimal(grid[1, "INV_UM"]));
                // The page had no buyer, so it takes the closing's buyer, its name and its tax
                // number.
                Assert.Equal("T001", h.Get<L_Text_Button_Text>("oCond_TR_CD").AControl.Text);
                Assert.Equal("北京客户有限公司", h.Get<L_Text_Button_Text>("oCond_TR_CD").CControl.Text);
                Assert.Equal(Tax001, h.Get<L_Text>("l_P_TAX_NO").AControl.Text);
                Assert.Empty(h.Frame.Errors);
            }
        }

        [Fact]
        public void ClosingsRefuseAQueryWithoutBuyerNothingTickedAndAnExistingInvoice()
        {
            using (PageHarness h = new PageHarness())
            {
                bool openAfterRefusals = false;
                OnDialog<CN2405A_LSALECLS_SUB>(dlg =>
                {
                    Button query = PageHarness.Field<Button>(dlg, "BTN_QUERY"), ok = PageHarness.Field<Button>(dlg, "BTN_OK");
                    // The first query has no buyer; the OK after a search has nothing ticked. Both
                    // are refused and the dialog stays open.
                    PageHarness.Click(query);
                    PageHarness.Field<L_Text_Button_Text>(dlg, "oCond_TR_CD").AControl.Text = "T001";
                    Query(dlg, "_flexH");
                    PageHarness.Click(ok);
                    openAfterRefusals = dlg.Visible;
                    dlg.Close();
                });
                h.Title("_btn_SA_ivl");
                // With an invoice number present, the button refuses before opening the dialog, so
                // the handler above runs only once.
                h.Get<L_Text>("l_INV_NO").AControl.Text = "QS9907A";
                h.Title("_btn_SA_ivl");

                Assert.Null(_dialogError);
                Assert.Equal(new[] { "选择购货方后再查询!", "请选择适用的销售结账!", "点击发票增加后,再使用结账适用..." }, h.Frame.Messages.ToArray());
                Assert.True(openAfterRefusals);
                // Every refusal left the grid with only its header row.
                Assert.Equal(1, h.Get<FlexGrid>("_flexL").Rows.Count);
                Assert.Empty(h.Frame.Errors);
            }
        }

        /// <summary>Runs act on the dialog when it shows; an exception is kept for the test and the dialog is closed.</summary>
        private void OnDialog<T>(Action<T> act) where T : Form
        {
            // The catch keeps an exception from escaping the timer tick. The finally closes the
            // modal dialog so the call that showed it can return.
            PageHarness.OnDialog<T>(dlg =>
            {
                try
                {
                    act(dlg);
                }
                catch (Exception ex)
                {
                    _dialogError = ex;
                }
                finally
                {
                    // Handlers that close the dialog themselves, through OK or Close, are not
                    // closed twice.
                    if (dlg.Visible)
                        dlg.Close();
                }
            });
        }

        /// <summary>Sets the dialog's date range to July 1999, clicks 查询 and gives back the grid named.</summary>
        private static FlexGrid Query(Form dlg, string grid)
        {
            // The range covers the month every row from the constructor uses, so only those rows
            // are listed.
            L_Date_DateJp range = PageHarness.Field<L_Date_DateJp>(dlg, "oCond_INV_DT");
            range.AControl.Text = "19990701";
            range.BControl.Text = "19990731";
            PageHarness.Click(PageHarness.Field<Button>(dlg, "BTN_QUERY"));
            return PageHarness.Field<FlexGrid>(dlg, grid);
        }

        /// <summary>Puts the cursor on a grid row as a click does.</summary>
        private static void MoveTo(FlexGrid grid, int row, string col)
        {
            DataGridView dgv = grid.FlexGridV2;
            // Grid row k is DataGridView row k−1. Setting CurrentCell triggers the row-change
            // handling that a click would.
            dgv.CurrentCell = dgv.Rows[row - 1].Cells[col];
            Application.DoEvents();
        }

        /// <summary>The column's values over the shown data rows, as text (numbers without trailing zeros).</summary>
        private static string[] Column(FlexGrid grid, string col)
        {
            // Row 0 is the header, so there is one entry for each data row.
            string[] values = new string[grid.Rows.Count - 1];
            for (int row = 1; row < grid.Rows.Count; row++)
            {
                object v = grid[row, col];
                // Decimals are formatted with up to 11 decimals and trailing zeros dropped, so
                // 3390.00 becomes 3390.
                values[row - 1] = v is decimal ? ((decimal)v).ToString("0.###########") : v.ToString();
            }
            return values;
        }
    }
}
