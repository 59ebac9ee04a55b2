// Part of the stand-in for the ERP framework's BPM dialogs: the list window shared by
// BPM_SITEM_HELP and BPM_PROGRRESS_BEFORE_AFTER (a read-only grid with OK and Cancel).
// Public only because those two derive from it.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Selneza.Asp.Pages.Common.BPM
{
    public abstract class BPM_ListDialog : Form
    {
        protected readonly DataGridView m_grid = new DataGridView();

        protected BPM_ListDialog(string title, bool multiSelect)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 400);
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            m_grid.Dock = DockStyle.Fill;
            m_grid.ReadOnly = true;
            m_grid.AllowUserToAddRows = false;
            m_grid.AllowUserToDeleteRows = false;
            m_grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_grid.MultiSelect = multiSelect;
            m_grid.RowHeadersVisible = false;
            m_grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DialogResult = DialogResult.OK; };

            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            cancel.Location = new Point(buttons.Width - cancel.Width - 8, 6);
            ok.Location = new Point(cancel.Left - ok.Width - 8, 6);
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;

            Controls.Add(m_grid);
            Controls.Add(buttons);
        }

        private DataTable m_rows;
        private string[] m_captions;

        /// <summary>The rows to list once the window opens; captions[i] heads column i.</summary>
        protected void ShowRows(DataTable dt, string[] captions)
        {
            m_rows = dt;
            m_captions = captions;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            m_grid.DataSource = m_rows;
            for (int i = 0; m_captions != null && i < m_captions.Length && i < m_grid.Columns.Count; i++)
                m_grid.Columns[i].HeaderText = m_captions[i];
        }

        /// <summary>The selected rows, top to bottom.</summary>
        protected DataRow[] SelectedRows()
        {
            List<DataGridViewRow> rows = m_grid.SelectedRows.Cast<DataGridViewRow>().ToList();
            if (rows.Count == 0 && m_grid.CurrentRow != null) rows.Add(m_grid.CurrentRow);
            return rows.OrderBy(r => r.Index)
                       .Select(r => ((DataRowView)r.DataBoundItem).Row)
                       .ToArray();
        }
    }
}
