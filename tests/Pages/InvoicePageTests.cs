using System;
using System.Data;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.BCL.Windows.Controls;
using Xunit;

namespace Selneza.Tests.Pages
{
    public class InvoicePageTests
    {
        [Fact]
        public void OpeningThePageLoadsTheUsersDivisionAndAnEmptyInvoice()
        {
            using (PageHarness h = new PageHarness())
            {
                Assert.Empty(h.Frame.Errors);
                Assert.Equal("D100", h.Get<L_Text_Button_Text>("oCond_DIV_CD").AControl.Text);
                Assert.Equal("上海示例贸易有限公司", h.Get<L_Text>("l_DIV_NM").AControl.Text);
                Assert.NotEqual("", h.Get<L_Text>("l_TAX_NO").AControl.Text);
                Assert.Equal("E001", h.Get<L_Text_Button_Text>("oCond_PAYEE_CD").AControl.Text);
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd"), h.Get<L_Date>("l_INV_DT").AControl.Text);
                Assert.Equal("01", h.Get<L_Combo>("oCond_INV_FG").SelectedValue);
                Assert.True(h.Get<CheckBoxExt>("cbx_vat").Checked);
                FlexGrid grid = h.Get<FlexGrid>("_flexL");
                Assert.Equal(18, grid.Cols.Count);
                Assert.Equal(1, grid.Rows.Count);
            }
        }
    }
}
