// Stand-in for the ERP framework's code help window: the list of the codes of one kind
// (CodeHelpLookup), narrowed by a search text; Enter, double-click or OK picks the row.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Selneza.Asp.Windows.BpControls
{
    public class CodeHelpDialog : Form
    {
        private readonly DataTable m_codes;
        private readonly TextBox m_search;
        private readonly ListView m_list;

        public CodeHelpDialog(CODEHELP_DEF helpID, string title, string search)
        {
            m_codes = CodeHelpLookup.List(helpID);
            Text = title;
            ClientSize = new Size(420, 360);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            m_search = new TextBox { Location = new Point(8, 8), Size = new Size(404, 20), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, Text = search };
            m_list = new ListView
            {
                Location = new Point(8, 34), Size = new Size(404, 284),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false
            };
            m_list.Columns.Add("Code", 120);
            m_list.Columns.Add("Name", 260);
            Button ok = new Button { Text = "OK", Location = new Point(256, 326), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(337, 326), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            Controls.AddRange(new Control[] { m_search, m_list, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;

            m_search.TextChanged += (s, e) => Fill();
            m_list.DoubleClick += (s, e) => Accept();
            ok.Click += (s, e) => Accept();
            Fill();
        }

        /// <summary>The code picked; set when the dialog returns OK.</summary>
        public string SelectedCode { get; private set; }

        /// <summary>The name of the code picked.</summary>
        public string SelectedName { get; private set; }

        /// <summary>Lists the codes whose code or name contains the search text.</summary>
        private void Fill()
        {
            string search = m_search.Text.Trim();
            m_list.BeginUpdate();
            m_list.Items.Clear();
            foreach (DataRow row in m_codes.Rows)
            {
                string code = row["CODE"].ToString();
                string name = row["NAME"].ToString();
                if (search == "" || code.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0 || name.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0)
                    m_list.Items.Add(new ListViewItem(new[] { code, name }));
            }
            m_list.EndUpdate();
            if (m_list.Items.Count > 0) m_list.Items[0].Selected = true;
        }

        private void Accept()
        {
            if (m_list.SelectedItems.Count == 0) return;
            SelectedCode = m_list.SelectedItems[0].SubItems[0].Text;
            SelectedName = m_list.SelectedItems[0].SubItems[1].Text;
            DialogResult = DialogResult.OK;
        }
    }
}
