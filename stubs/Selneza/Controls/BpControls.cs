// Stand-in for the ERP framework's labelled input controls (Selneza.Asp.Windows.BpControls): a
// label on the left and one or two input boxes (AControl, BControl, CControl) placed where the
// designer puts them; code boxes look their codes up through CodeHelpLookup.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Selneza.BCL.Windows.Controls;

namespace Selneza.Asp.Windows.BpControls
{
    /// <summary>The kind of code a code box holds (see CodeHelpLookup for the tables behind them).</summary>
    public enum CODEHELP_DEF
    {
        BP002,
        DIV_CD,
        DEPT_CD,
        EMP_CD,
        CUST_CD,
        CUST,
        P_ACCT_SEARCH_SUB,
        CN_COM_COMM_P021,
        사업장,
        부서,
        사원코드,
        부서별사원,
        회사별사원,
        담당자코드도움창,
        창고도움창,
        관리구역도움창,
        화폐코드도움창
    }

    /// <summary>What a single code box shows: code and name, the code or the name.</summary>
    public enum DisplayOptionType { ciCode_Name, ciCode, ciName }

    public delegate void HelpOkEventHandler(object sender, System.Windows.Forms.HelpEventArgs e);

    // Names the pages only alias (CN2405A_LSALECLS_SUB); nothing uses their members.
    public enum VerticalAlignment { }
    public enum ALIGN { }
    public enum ValidCharType { }
    public enum Format { }
    public enum DateFormat { }

    /// <summary>The label and the settings every labelled control shares.</summary>
    public class BpControlBase : UserControl
    {
        private readonly Label m_label;

        public BpControlBase()
        {
            m_label = new Label { Location = new Point(0, 0), Size = new Size(100, 18), TextAlign = ContentAlignment.MiddleRight };
            Controls.Add(m_label);
            Size = new Size(250, 18);
        }

        public string LabelText
        {
            get { return m_label.Text; }
            set { m_label.Text = value; }
        }

        public Size LabelSize
        {
            get { return m_label.Size; }
            set { m_label.Size = value; }
        }

        public Color LabelBackColor
        {
            get { return m_label.BackColor; }
            set { m_label.BackColor = value; }
        }

        public ContentAlignment LabelTextAlign
        {
            get { return m_label.TextAlign; }
            set { m_label.TextAlign = value; }
        }

        public string Code1 { get; set; }
        public string Code2 { get; set; }
        public string Code3 { get; set; }
        public string CompanyCode { get; set; }
        public string SearchKeyword { get; set; }
        public string WhereClause { get; set; }
        public bool AllowEmptyString { get; set; }
        public bool IsRequireControl { get; set; }
        public bool RequiredInput { get; set; }
        public string UseYN { get; set; }
    }

    /// <summary>Label and text box.</summary>
    public class L_Text : BpControlBase
    {
        public L_Text()
        {
            AControl = new TextBoxExt { Location = new Point(103, 0), Size = new Size(100, 18), BorderStyle = BorderStyle.FixedSingle };
            Controls.Add(AControl);
        }

        public TextBoxExt AControl { get; private set; }

        public Size AControlSize
        {
            get { return AControl.Size; }
            set { AControl.Size = value; }
        }

        public Color AControlBackColor
        {
            get { return AControl.BackColor; }
            set { AControl.BackColor = value; }
        }

        public string AControlValidCharacter { get; set; }

        public string AControlText
        {
            get { return AControl.Text; }
            set { AControl.Text = value; }
        }
    }

    /// <summary>
    /// Code box, help button and name box. The button opens the list of the codes of HelpID; a
    /// code typed in and confirmed (Enter, or leaving the box changed) is looked up. A code found
    /// fills the name and raises HelpOk; a code not found clears code and name.
    /// </summary>
    public class L_Text_Button_Text : L_Text
    {
        private readonly Button m_helpButton;
        private string m_confirmedCode = "";

        public L_Text_Button_Text()
        {
            m_helpButton = new Button { TabStop = false, FlatStyle = FlatStyle.Flat };
            m_helpButton.Paint += HelpButton_Paint;
            CControl = new TextBoxExt { ReadOnly = true, TabStop = false, Size = new Size(100, 18), BorderStyle = BorderStyle.FixedSingle };
            Controls.Add(m_helpButton);
            Controls.Add(CControl);
            CControl.Location = new Point(AControl.Right + 22, 0);
            m_helpButton.Click += (s, e) => ShowHelpDialog();
            AControl.Enter += (s, e) => m_confirmedCode = AControl.Text;
            AControl.KeyDown += AControl_KeyDown;
            AControl.Leave += (s, e) => { if (AControl.Text != m_confirmedCode) ConfirmCode(); };
            EnableShowHelpDialog = true;
        }

        public TextBoxExt CControl { get; private set; }

        public CODEHELP_DEF HelpID { get; set; }

        /// <summary>Raised after a code was picked in the help list or confirmed in the code box.</summary>
        public event HelpOkEventHandler HelpOk;

        /// <summary>Whether the help button opens the list.</summary>
        public bool EnableShowHelpDialog
        {
            get { return m_helpButton.Enabled; }
            set { m_helpButton.Enabled = value; }
        }

        public Size CControlSize
        {
            get { return CControl.Size; }
            set { CControl.Size = value; }
        }

        public int AControlMaxLength
        {
            get { return AControl.MaxLength; }
            set { AControl.MaxLength = value; }
        }

        public BorderStyle AControlBorderStyle
        {
            get { return AControl.BorderStyle; }
            set { AControl.BorderStyle = value; }
        }

        public BorderStyle CControlBoderStyle
        {
            get { return CControl.BorderStyle; }
            set { CControl.BorderStyle = value; }
        }

        public string CControlText
        {
            get { return CControl.Text; }
            set { CControl.Text = value; }
        }

        public string WriteHelpKey { get; set; }

        /// <summary>
        /// The help button sits right after the code box, wherever the designer put that, at most
        /// 20 pixels wide and never over the name box.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            if (m_helpButton != null)
            {
                int width = CControl.Left > AControl.Right ? Math.Min(20, CControl.Left - AControl.Right - 2) : 20;
                m_helpButton.Bounds = new Rectangle(AControl.Right + 1, AControl.Top, width, AControl.Height);
            }
            base.OnLayout(e);
        }

        /// <summary>Draws "…" on the help button (a text would not fit its height in every font).</summary>
        private void HelpButton_Paint(object sender, PaintEventArgs e)
        {
            Brush brush = m_helpButton.Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText;
            int y = m_helpButton.Height / 2;
            for (int i = -1; i <= 1; i++)
                e.Graphics.FillRectangle(brush, m_helpButton.Width / 2 + i * 4 - 1, y, 2, 2);
        }

        private void AControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            ConfirmCode();
            m_confirmedCode = AControl.Text;
        }

        /// <summary>Looks up the code in the code box.</summary>
        private void ConfirmCode()
        {
            string code = AControl.Text.Trim();
            if (!CodeHelpLookup.HasSource(HelpID)) return;
            if (code == "")
            {
                CControl.Text = "";
                return;
            }
            string[] found = CodeHelpLookup.Find(HelpID, code);
            if (found == null)
            {
                AControl.Text = "";
                CControl.Text = "";
                return;
            }
            Pick(found[0], found[1]);
        }

        private void ShowHelpDialog()
        {
            if (!CodeHelpLookup.HasSource(HelpID)) return;
            using (CodeHelpDialog dialog = new CodeHelpDialog(HelpID, LabelText, AControl.Text.Trim()))
            {
                if (dialog.ShowDialog(FindForm()) != DialogResult.OK) return;
                Pick(dialog.SelectedCode, dialog.SelectedName);
            }
            AControl.Focus();
        }

        private void Pick(string code, string name)
        {
            AControl.Text = code;
            CControl.Text = name;
            m_confirmedCode = code;
            if (HelpOk != null) HelpOk(this, new System.Windows.Forms.HelpEventArgs(Point.Empty));
        }
    }

    /// <summary>Single code box (library only): shows code and/or name as DisplayOption says.</summary>
    public class L_Text_Button : L_Text
    {
        public CODEHELP_DEF HelpID { get; set; }
        public DisplayOptionType DisplayOption { get; set; }
    }

    /// <summary>Label and drop-down; Items are the texts shown, ValueItems the values saved, paired by position.</summary>
    public class L_Combo : BpControlBase
    {
        private string[] m_items = new string[0];

        public L_Combo()
        {
            AControl = new ComboBoxExt { Location = new Point(103, 0), Size = new Size(150, 18) };
            Controls.Add(AControl);
            ValueItems = new string[0];
        }

        public ComboBoxExt AControl { get; private set; }

        public Size AControlSize
        {
            get { return AControl.Size; }
            set { AControl.Size = value; }
        }

        public string[] Items
        {
            get { return m_items; }
            set
            {
                m_items = value ?? new string[0];
                AControl.Items.Clear();
                AControl.Items.AddRange(m_items);
            }
        }

        public string[] ValueItems { get; set; }

        public int SelectedIndex
        {
            get { return AControl.SelectedIndex; }
            set { AControl.SelectedIndex = value; }
        }

        /// <summary>ValueItems at the selected position (null when nothing is selected); set selects that value.</summary>
        public object SelectedValue
        {
            get
            {
                int i = AControl.SelectedIndex;
                return i >= 0 && i < ValueItems.Length ? ValueItems[i] : null;
            }
            set { AControl.SelectedIndex = Array.IndexOf(ValueItems, value == null ? null : value.ToString()); }
        }
    }

    /// <summary>Drop-down of code and name pairs (library only).</summary>
    public class L_Combo_Button : L_Combo
    {
        public CODEHELP_DEF HelpID { get; set; }

        public void Clear()
        {
            Items = new string[0];
            ValueItems = new string[0];
        }

        /// <summary>Adds the code with its name and selects the entry at index.</summary>
        public void SetDataSourceBind(string code, string name, int index)
        {
            string[] items = Items;
            string[] values = ValueItems;
            Array.Resize(ref items, items.Length + 1);
            Array.Resize(ref values, values.Length + 1);
            items[items.Length - 1] = name;
            values[values.Length - 1] = code;
            Items = items;
            ValueItems = values;
            SelectedIndex = index;
        }
    }

    /// <summary>Label and date box; AControl.Text is the date as yyyyMMdd.</summary>
    public class L_Date : BpControlBase, ISupportInitialize
    {
        public L_Date()
        {
            AControl = new DateBoxExt { Location = new Point(103, 0) };
            Controls.Add(AControl);
        }

        public DateBoxExt AControl { get; private set; }

        public Size AControlSize
        {
            get { return AControl.Size; }
            set { AControl.Size = value; }
        }

        public string AControlText
        {
            get { return AControl.Text; }
            set { AControl.Text = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Date range: AControl from, BControl to.</summary>
    public class L_Date_Date : L_Date
    {
        public L_Date_Date()
        {
            BControl = DateRange.AddTo(this, AControl);
        }

        public DateBoxExt BControl { get; private set; }

        public string BControlText
        {
            get { return BControl.Text; }
            set { BControl.Text = value; }
        }
    }

    /// <summary>Label and date box (the Jp kind); AControl.Text is the date as yyyyMMdd.</summary>
    public class L_DateJp : L_Date
    {
    }

    /// <summary>Date range (the Jp kind): AControl from, BControl to.</summary>
    public class L_Date_DateJp : L_DateJp
    {
        public L_Date_DateJp()
        {
            BControl = DateRange.AddTo(this, AControl);
        }

        public DateBoxExt BControl { get; private set; }

        public string BControlText
        {
            get { return BControl.Text; }
            set { BControl.Text = value; }
        }

        public bool AControlButtonVisible
        {
            get { return AControl.VisibleButton; }
            set { AControl.VisibleButton = value; }
        }

        public System.Windows.Forms.HorizontalAlignment AControlTextAlign
        {
            get { return AControl.MaskEditBox.TextAlign; }
            set { AControl.MaskEditBox.TextAlign = value; }
        }

        public System.Windows.Forms.HorizontalAlignment BControlTextAlign
        {
            get { return BControl.MaskEditBox.TextAlign; }
            set { BControl.MaskEditBox.TextAlign = value; }
        }
    }

    /// <summary>The second box of a date range, with the "~" kept between the two boxes.</summary>
    internal static class DateRange
    {
        public static DateBoxExt AddTo(Control owner, DateBoxExt from)
        {
            Label tilde = new Label { Text = "~", AutoSize = false, TextAlign = ContentAlignment.MiddleCenter };
            DateBoxExt to = new DateBoxExt { Location = new Point(from.Right + 14, 0) };
            owner.Controls.Add(tilde);
            owner.Controls.Add(to);
            owner.Layout += (s, e) => tilde.Bounds = new Rectangle(from.Right, from.Top, Math.Max(to.Left - from.Right, 0), from.Height);
            return to;
        }
    }

    // Types the pages only alias (CN2405A_LSALECLS_SUB).
    public class L_Checkbox : BpControlBase { }
    public class L_Text_Check_Number : L_Text { }
    public class L_Text_Check_DateJp : L_Text { }
    public class L_Text_Check_Time : L_Text { }
    public class L_SmartLabel : BpControlBase { }
    public class L_Text_Number : L_Text { }
    public class L_Text_Time : L_Text { }
    public class L_Lang : L_Text { }
    public class L_PText : L_Text { }
}

namespace Selneza.Asp.Windows.BpControls.HorizontalAlignment
{
    // Must be a namespace: the pages write HorizontalAlignment.Right meaning WinForms' enum while
    // importing BpControls, and only alias this name (CN2405A_LSALECLS_SUB).
    internal static class Placeholder
    {
    }
}
