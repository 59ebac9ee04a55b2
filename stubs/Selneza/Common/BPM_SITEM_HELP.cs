// Stand-in for the ERP framework's item code-help dialog (Selneza.Asp.Pages.Common.BPM.BPM_SITEM_HELP):
// items of the company from SITEM.
using System;
using System.Data;
using System.Windows.Forms;
using Melralia.Common.Data.DBInvoke;
using Selneza.Asp.Windows.Base;

namespace Selneza.Asp.Pages.Common.BPM
{
    public class BPM_SITEM_HELP : BPM_ListDialog
    {
        private const string Columns = "SELECT ITEM_CD, ITEM_NM, ITEM_DC, UNITMANG_DC, UNIT_DC FROM SITEM WHERE CO_CD = @p1 ";

        private readonly string m_code;

        /// <summary>
        /// code: the typed item code. The eight filters in between are always null in the callers
        /// and are not used; so is repeatable (always true in the callers; a list needs nothing for it).
        /// multiSelect lets the user pick several items.
        /// </summary>
        public BPM_SITEM_HELP(string code, object filter1, object filter2, object filter3, object filter4,
                              object filter5, object filter6, object filter7, object filter8,
                              bool repeatable, bool multiSelect)
            : base("品目", multiSelect)
        {
            m_code = code ?? "";
        }

        /// <summary>The chosen items: ITEM_CD, ITEM_NM, ITEM_DC, UNITMANG_DC, UNIT_DC.</summary>
        public DataRow[] SelectedDataRows { get; private set; } = new DataRow[0];

        /// <summary>OK with SelectedDataRows = the item when the exact code exists, without a window.</summary>
        public DialogResult CodeSearch()
        {
            DataTable dt = DbInvoke.Query(Columns + "AND ITEM_CD = @p2", IGlobal.InfoCompany.CompanyCode, m_code);
            SelectedDataRows = new DataRow[dt.Rows.Count];
            dt.Rows.CopyTo(SelectedDataRows, 0);
            return dt.Rows.Count > 0 ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>Lists the items whose code starts with the typed code (all when it is empty).</summary>
        protected override void OnLoad(EventArgs e)
        {
            ShowRows(DbInvoke.Query(Columns + "AND ITEM_CD LIKE @p2 ORDER BY ITEM_CD", IGlobal.InfoCompany.CompanyCode, m_code + "%"),
                     new[] { "品目编码", "品目名称", "规格", "管理单位", "单位" });
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            SelectedDataRows = DialogResult == DialogResult.OK ? SelectedRows() : new DataRow[0];
            base.OnFormClosing(e);
        }
    }
}
