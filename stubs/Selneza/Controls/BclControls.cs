// Stand-in for the ERP framework's base controls (Selneza.BCL.Windows.Controls): plain WinForms
// controls carrying the extra designer properties, stored as given.
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Selneza.BCL.Windows.Controls
{
    public enum InputModeEnum { NONE, Normal, KoreanJHLPlus }

    public enum VerticalAlignment { Top, Middle, MIDDLE, Center, Bottom }

    public enum ClipModes { None, Exclude, Clip }

    public enum SpecialCultureValues { None, UserSetting }

    public class PanelExt : Panel
    {
    }

    public class LabelExt : Label
    {
        public Color BorderColor { get; set; }
        public bool Resizeble { get; set; }
        public bool TextBold { get; set; }
    }

    public class CheckBoxExt : CheckBox
    {
    }

    public class RoundedButton : Button
    {
        public RoundedButton(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>Draws its own face and caption on one line: Mono's Button leaves the caption out on the designer's 21-pixel height.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            ButtonRenderer.DrawButton(e.Graphics, ClientRectangle, Text, Font, Focused,
                Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Normal : System.Windows.Forms.VisualStyles.PushButtonState.Disabled);
        }
    }

    /// <summary>Only used in typeof, as TabControlExt.TabStyle.</summary>
    public class TabRendererOneNoteMode
    {
    }

    public class TabControlExt : TabControl
    {
        public Color ActiveTabBorderColor { get; set; }
        public Color ActiveTabGradientEndColor { get; set; }
        public Color ActiveTabGradientStartColor { get; set; }
        public Color InactiveBorderColor { get; set; }
        public Color InactiveTabGradientEndColor { get; set; }
        public Color InactiveTabGradientStartColor { get; set; }
        public int FirstTabMargin { get; set; }
        public System.Type TabStyle { get; set; }
        public bool ThemesEnabled { get; set; }
    }

    public class TabPageExt : TabPage
    {
        public Rectangle TabRectangle { get; set; }
        public Point TextPosition { get; set; }
        public bool ThemesEnabled { get; set; }
    }

    /// <summary>The type pages declare without the Controls.Container part of the name.</summary>
    public class SplitContainerExt : SplitContainer
    {
    }

    /// <summary>Text box of the labelled input controls (AControl, CControl); its height is the one the designer gives.</summary>
    public class TextBoxExt : TextBox, ISupportInitialize
    {
        public TextBoxExt()
        {
            AutoSize = false;
        }

        public bool AutoSkip { get; set; }
        public Color BorderColor { get; set; }
        public Color DisabledColor { get; set; }
        public Color ReadOnlyColor { get; set; }
        public Color RequireInputColor { get; set; }
        public bool FocusedSelectAll { get; set; }
        public InputModeEnum InputMode { get; set; }
        public bool IsRaiseDataChangedEvent { get; set; }
        public bool IsVirtualKeyEditing { get; set; }
        public bool RequireInput { get; set; }
        public bool SelectedAllEnabled { get; set; }
        public string ValidCharacter { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Drop-down list of L_Combo.</summary>
    public class ComboBoxExt : ComboBox, ISupportInitialize
    {
        public ComboBoxExt()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public Color DisabledBackColor { get; set; }
        public Color FlatBorderColor { get; set; }
        public Color RequireInputColor { get; set; }
        public bool IsChangeableDropDownStyle { get; set; }
        public bool ReadOnlyBpControl { get; set; }
        public bool RequireInput { get; set; }
        public bool SelectTotalInclude { get; set; }
        public bool TotalInclude { get; set; }
        public int TimerIntervalu { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The edit box inside a date box: a plain text box that holds the date as yyyyMMdd.</summary>
    public class MaskEditBoxExt : TextBox, ISupportInitialize
    {
        public MaskEditBoxExt()
        {
            AutoSize = false;
        }

        public string Mask { get; set; }
        public CultureInfo Culture { get; set; }
        public Color BorderColor { get; set; }
        public Color DisabledColor { get; set; }
        public Color ReadOnlyColor { get; set; }
        public Color RequireInputColor { get; set; }
        public ClipModes ClipMode { get; set; }
        public bool FocusedSelectAll { get; set; }
        public InputModeEnum InputMode { get; set; }
        public bool IsRaiseDataChangedEvent { get; set; }
        public bool IsVirtualKeyEditing { get; set; }
        public decimal MinValue { get; set; }
        public int PaddingCharacterInt { get; set; }
        public int PassivePromptCharacterInt { get; set; }
        public int PromptCharacterInt { get; set; }
        public bool RequireInput { get; set; }
        public bool SelectedAllEnabled { get; set; }
        public SpecialCultureValues SpecialCultureValue { get; set; }
        public bool UseLocaleDefault { get; set; }
        public bool UseUserOverride { get; set; }
        public string ValidCharacter { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// Date box of L_Date and L_DateJp: its Text is the date as yyyyMMdd (separators typed by the
    /// user are dropped), kept in MaskEditBox.
    /// </summary>
    public class DateBoxExt : UserControl, ISupportInitialize
    {
        public DateBoxExt()
        {
            MaskEditBox = new MaskEditBoxExt { Location = new Point(0, 0), Size = new Size(67, 18), MaxLength = 10 };
            Controls.Add(MaskEditBox);
            Size = new Size(87, 18);
        }

        public MaskEditBoxExt MaskEditBox { get; private set; }

        [Browsable(true)]
        public override string Text
        {
            get { return MaskEditBox.Text.Replace("/", "").Replace("-", "").Trim(); }
            set { MaskEditBox.Text = value; }
        }

        public Color CalendarBackColor { get; set; }
        public Color DayColor { get; set; }
        public Color FriDayColor { get; set; }
        public Color MaskBackColor { get; set; }
        public Color SelectedDayColor { get; set; }
        public Color SunDayColor { get; set; }
        public Color TitleBackColor { get; set; }
        public Color TitleForeColor { get; set; }
        public Color ToDayColor { get; set; }
        public Color TrailingForeColor { get; set; }
        public string Mask { get; set; }
        public System.DateTime MaxDate { get; set; }
        public System.DateTime MinDate { get; set; }
        public System.DateTime Value { get; set; }
        public bool Modified { get; set; }
        public bool ShowUpDown { get; set; }
        public bool ShowToDay { get; set; }
        public bool ShowTodayCircle { get; set; }
        public bool VisibleButton { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Selneza.BCL.Windows.Controls.Controls.Container
{
    public class SplitContainerExt : Selneza.BCL.Windows.Controls.SplitContainerExt
    {
    }
}
