// Stand-in for the ERP framework's grid code-help form (the IHelpForm of CodeHelpEventArgs): looks a
// typed code up without a dialog (CodeSearch) or lets the user pick one (ShowHelpDialog), through
// the code boxes' look-up (CodeHelpLookup) and window (CodeHelpDialog).
using System.Windows.Forms;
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
            return Choose(CodeHelpLookup.HasSource(HelpID) ? CodeHelpLookup.Find(HelpID, Code1 ?? "") : null);
        }

        /// <summary>The code help window of the kind, narrowed by Code1; OK with the chosen code.</summary>
        public CODEHELP_RESULT ShowHelpDialog()
        {
            if (!CodeHelpLookup.HasSource(HelpID))
                return CODEHELP_RESULT.CANCEL;
            using (CodeHelpDialog dialog = new CodeHelpDialog(HelpID, HelpID.ToString(), Code1 ?? ""))
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return CODEHELP_RESULT.CANCEL;
                return Choose(new[] { dialog.SelectedCode, dialog.SelectedName });
            }
        }

        private CODEHELP_RESULT Choose(string[] codeAndName)
        {
            if (codeAndName == null)
                return CODEHELP_RESULT.CANCEL;
            CodeValues = new string[] { codeAndName[0] };
            CodeNames = new string[] { codeAndName[1] };
            return CODEHELP_RESULT.OK;
        }
    }
}
