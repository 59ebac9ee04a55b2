// Stand-in for the ERP framework's grid code-help form (the IHelpForm of CodeHelpEventArgs): looks a
// typed code up without a dialog (CodeSearch) or lets the user pick one (ShowHelpDialog). Only the
// item help (CODEHELP_DEF.BP002, table SITEM) is needed by the project.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Melralia.Common.Data.DBInvoke;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;

namespace Selneza.Asp.Windows.OneControls.FlexGrids
{
    public class CodeHelpForm
    {
        public CodeHelpForm(CODEHELP_DEF helpId)
        {
            HelpID = helpId;
            CodeValues = new string[0];
            CodeNames = new string[0];
        }

        public CODEHELP_DEF HelpID { get; private set; }
        /// <summary>The code (or part of it) to look for.</summary>
        public string Code1 { get; set; }
        /// <summary>An extra filter; not used by the item help.</summary>
        public string Code2 { get; set; }
        /// <summary>After OK: the chosen code ([0]) and name ([0]).</summary>
        public string[] CodeValues { get; private set; }
        public string[] CodeNames { get; private set; }

        /// <summary>OK when Code1 is an existing code exactly; no dialog.</summary>
        public CODEHELP_RESULT CodeSearch()
        {
            DataTable dt = Find(true);
            if (dt.Rows.Count == 0)
                return CODEHELP_RESULT.CANCEL;
            Choose(dt.Rows[0]);
            return CODEHELP_RESULT.OK;
        }

        /// <summary>A modal list of the codes containing Code1 (in code or name); OK with the chosen row.</summary>
        public CODEHELP_RESULT ShowHelpDialog()
        {
            DataTable dt = Find(false);
            using (Form form = new Form())
            {
                DataGridView list = new DataGridView();
                list.Dock = DockStyle.Fill;
                list.ReadOnly = true;
                list.AllowUserToAddRows = false;
                list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                list.MultiSelect = false;
                list.DataSource = dt;
                Button ok = new Button();
                ok.Text = "OK";
                ok.Dock = DockStyle.Bottom;
                ok.DialogResult = DialogResult.OK;
                list.CellDoubleClick += delegate { form.DialogResult = DialogResult.OK; };
                form.Text = HelpID.ToString();
                form.Size = new Size(420, 360);
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog() != DialogResult.OK || list.CurrentRow == null)
                    return CODEHELP_RESULT.CANCEL;
                Choose(((DataRowView)list.CurrentRow.DataBoundItem).Row);
                return CODEHELP_RESULT.OK;
            }
        }

        private void Choose(DataRow row)
        {
            CodeValues = new string[] { row[0].ToString() };
            CodeNames = new string[] { row[1].ToString() };
        }

        private DataTable Find(bool exact)
        {
            if (HelpID != CODEHELP_DEF.BP002)
                throw new NotSupportedException("Grid code help " + HelpID + " is not available.");
            string code = Code1 ?? "";
            if (exact)
                return DbInvoke.Query("SELECT ITEM_CD, ITEM_NM FROM SITEM WHERE CO_CD = @p1 AND ITEM_CD = @p2",
                                      IGlobal.InfoCompany.CompanyCode, code);
            return DbInvoke.Query("SELECT ITEM_CD, ITEM_NM FROM SITEM WHERE CO_CD = @p1 AND (ITEM_CD LIKE @p2 OR ITEM_NM LIKE @p2) ORDER BY ITEM_CD",
                                  IGlobal.InfoCompany.CompanyCode, "%" + code + "%");
        }
    }
}
