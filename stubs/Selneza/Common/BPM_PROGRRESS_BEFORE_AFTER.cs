// Stand-in for the ERP framework's document-history dialog
// (Selneza.Asp.Pages.Common.BPM.BPM_PROGRRESS_BEFORE_AFTER). The ERP database here keeps no
// links between documents, so the list holds the document itself, when the menu-link table
// SMENU_LINK knows its table (a menu can open it).
using System.Data;
using System.Windows.Forms;
using Melralia.Common.Data.DBInvoke;

namespace Selneza.Asp.Pages.Common.BPM
{
    public class BPM_PROGRRESS_BEFORE_AFTER : BPM_ListDialog
    {
        /// <summary>nb1/nb2: slip numbers (string), sq1/sq2: sequence and degree (decimal).</summary>
        public BPM_PROGRRESS_BEFORE_AFTER(string tableName, object nb1, object sq1, object sq2, object nb2)
            : base("单据", false)
        {
            ShowRows(DbInvoke.Query(
                "SELECT TABLE_NM, @p2 AS NB1, @p3 AS SQ1, @p4 AS SQ2, @p5 AS NB2 FROM SMENU_LINK WHERE TABLE_NM = @p1",
                tableName, nb1, sq1, sq2, nb2),
                new[] { "TABLE_NM", "NB1", "SQ1", "SQ2", "NB2" });
        }

        /// <summary>The chosen document: TABLE_NM, NB1, SQ1, SQ2, NB2; null until OK.</summary>
        public DataRow SelectedDataRow { get; private set; }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            DataRow[] rows = DialogResult == DialogResult.OK ? SelectedRows() : new DataRow[0];
            SelectedDataRow = rows.Length > 0 ? rows[0] : null;
            if (DialogResult == DialogResult.OK && SelectedDataRow == null) e.Cancel = true;   // OK needs a row
            base.OnFormClosing(e);
        }
    }
}
