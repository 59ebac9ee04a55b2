/*
 * Tests that drive the page's tax-detail dialogs through PageHarness. Each test first registers an
 * OnDialog callback for the dialog type, then calls h.Title with a page button name. The callback
 * reads the shown values, edits fields and clicks save and then cancel. Afterwards the test checks
 * the frame's messages, the page's fields and the database row. Tests that write to the database
 * read the original row first and write it back in finally.
 */
using System.Data;
using Selneza.Asp.Pages.Etc;
using Selneza.Asp.Windows.BpControls;
using Selneza.BCL.Windows.Controls;
using Xunit;

namespace Selneza.Tests.Pages
{
    public class TaxDetailDialogTests
    {
        /// <summary>
        /// Fetches a named L_Text field from a dialog, so callbacks can read and set its AControl
        /// text.
        /// </summary>
        private static L_Text Box(object dialog, string name)
        {
            return PageHarness.Field<L_Text>(dialog, name);
        }

        [Fact]
        public void SellerDialogShowsTheDivisionsDetailsAndSavesThemToTheDatabaseAndThePage()
        {
            // Reads the division's row before anything changes, so finally can write those values
            // back.
            DataTable seed = PageHarness.Db("SELECT tax_tel, tax_e_mail, payee_cd FROM sdiv_tax WHERE co_cd = @p1 AND div_cd = @p2", "1000", "D100");
            try
            {
                using (PageHarness h = new PageHarness())
                {
                    string shownName = null, shownPayee = null;
                    // Set to true only if the dialog is modal and the host window is disabled
                    // while the dialog is open.
                    bool modalOverFrame = false;
                    PageHarness.OnDialog<CN2405A_DIV>(dlg =>
                    {
                        modalOverFrame = dlg.Modal && !h.Window.Enabled;
                        shownName = Box(dlg, "l_DIV_NM").AControl.Text;
                        L_Text_Button_Text payee = PageHarness.Field<L_Text_Button_Text>(dlg, "oCond_PAYEE_CD");
                        shownPayee = payee.AControl.Text + " " + payee.CControl.Text;
                        Box(dlg, "l_TAX_TEL").AControl.Text = "021-59999999";
                        // Changes the payee by code. The page later shows the name looked up for
                        // E002 rather than the name shown for E001.
                        PageHarness.TypeCode(payee, "E002");
                        PageHarness.Click(PageHarness.Field<RoundedButton>(dlg, "BTN_SAVE"));
                        // This edit comes after the save, so cancel should discard it. The
                        // database check below expects the earlier e-mail value.
                        Box(dlg, "l_TAX_E_MAIL").AControl.Text = "unsaved@example.com";
                        PageHarness.Click(PageHarness.Field<RoundedButton>(dlg, "BTN_CANCEL"));
                    });
                    // The callback registered above runs while this call shows the dialog, so the
                    // captured values are set by the asserts below.
                    h.Title("_btn_DIV");

                    Assert.Empty(h.Frame.Errors);
                    Assert.True(modalOverFrame);
                    Assert.Equal("上海示例贸易有限公司", shownName);
                    Assert.Equal("E001 张伟", shownPayee);
                    // Exactly one message is expected, for the single save click.
                    Assert.Equal(new[] { "保存完成" }, h.Frame.Messages.ToArray());
                    Assert.Equal("021-59999999", h.Get<L_Text>("l_TAX_TEL").AControl.Text);
                    Assert.Equal("李娜", h.Get<L_Text_Button_Text>("oCond_PAYEE_CD").CControl.Text);
                    DataRow row = PageHarness.Db("SELECT tax_tel, tax_e_mail, payee_cd FROM sdiv_tax WHERE co_cd = @p1 AND div_cd = @p2", "1000", "D100").Rows[0];
                    Assert.Equal("021-59999999", row["TAX_TEL"]);
                    Assert.Equal("E002", row["PAYEE_CD"]);
                    Assert.Equal("invoice@example.com", row["TAX_E_MAIL"]);
                }
            }
            finally
            {
                // Puts back the seeded phone, e-mail and payee, even if an assertion failed.
                PageHarness.Db("UPDATE sdiv_tax SET tax_tel = @p1, tax_e_mail = @p2, payee_cd = @p3 WHERE co_cd = '1000' AND div_cd = 'D100'",
                    seed.Rows[0]["TAX_TEL"], seed.Rows[0]["TAX_E_MAIL"], seed.Rows[0]["PAYEE_CD"]);
            }
        }

        [Fact]
        public void BuyerDialogShowsTheBuyersDetailsAndSavesThemToTheDatabaseAndThePage()
        {
            DataTable seed = PageHarness.Db("SELECT p_tax_add FROM strade_tax WHERE co_cd = @p1 AND tr_cd = @p2", "1000", "T001");
            try
            {
                using (PageHarness h = new PageHarness())
                {
                    // A buyer code must be set on the page before the buyer dialog will open. The
                    // last test checks the refusal when none is set.
                    PageHarness.TypeCode(h.Get<L_Text_Button_Text>("oCond_TR_CD"), "T001");
                    string shownTaxNo = null;
                    PageHarness.OnDialog<CN2405A_TRADE>(dlg =>
                    {
                        shownTaxNo = Box(dlg, "l_P_TAX_NO").AControl.Text;
                        Box(dlg, "l_P_TAX_ADD").AControl.Text = "北京市海淀区新址9号";
                        PageHarness.Click(PageHarness.Field<RoundedButton>(dlg, "BTN_SAVE"));
                        PageHarness.Click(PageHarness.Field<RoundedButton>(dlg, "BTN_CANCEL"));
                    });
                    h.Title("_btn_STRADE");

                    Assert.Empty(h.Frame.Errors);
                    Assert.Equal("91110000MA0000001A", shownTaxNo);
                    Assert.Equal(new[] { "保存完成" }, h.Frame.Messages.ToArray());
                    Assert.Equal("北京市海淀区新址9号", h.Get<L_Text>("l_P_TAX_ADD").AControl.Text);
                    Assert.Equal("北京市海淀区新址9号", PageHarness.Db("SELECT p_tax_add FROM strade_tax WHERE co_cd = @p1 AND tr_cd = @p2", "1000", "T001").Rows[0][0]);
                }
            }
            finally
            {
                // Restores the buyer's original tax address.
                PageHarness.Db("UPDATE strade_tax SET p_tax_add = @p1 WHERE co_cd = '1000' AND tr_cd = 'T001'", seed.Rows[0][0]);
            }
        }

        [Fact]
        public void BuyerDialogRefusesWithoutABuyer()
        {
            using (PageHarness h = new PageHarness())
            {
                // No buyer code is typed and no callback is registered. The only expected result
                // is the refusal message below.
                h.Title("_btn_STRADE");

                Assert.Equal(new[] { "购货方不能为空..." }, h.Frame.Messages.ToArray());
            }
        }
    }
}
