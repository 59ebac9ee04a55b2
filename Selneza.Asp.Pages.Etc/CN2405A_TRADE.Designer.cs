namespace Selneza.Asp.Pages.Etc
{
    partial class CN2405A_TRADE
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.oneGrid1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt1 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_TR_NM = new Selneza.Asp.Windows.BpControls.L_Text();
            this.labelExt1 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oneGridItem2 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt2 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_P_TAX_NO = new Selneza.Asp.Windows.BpControls.L_Text();
            this.labelExt2 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oneGridItem3 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt3 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_P_TAX_ADD = new Selneza.Asp.Windows.BpControls.L_Text();
            this.labelExt3 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oneGridItem4 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt4 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_P_TAX_TEL = new Selneza.Asp.Windows.BpControls.L_Text();
            this.labelExt4 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oneGridItem5 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt5 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_P_TAX_BANK = new Selneza.Asp.Windows.BpControls.L_Text();
            this.labelExt5 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oneGridItem6 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt6 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_P_TAX_BANK_NO = new Selneza.Asp.Windows.BpControls.L_Text();
            this.labelExt6 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oneGridItem7 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt7 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.labelExt7 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oneGridItem8 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt8 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.labelExt8 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.BTN_CANCEL = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.BTN_SAVE = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.panelExt9 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_P_TAX_E_MAIL = new Selneza.Asp.Windows.BpControls.L_Text();
            this._MainArea.SuspendLayout();
            this.oneGridItem1.SuspendLayout();
            this.panelExt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_TR_NM.AControl)).BeginInit();
            this.oneGridItem2.SuspendLayout();
            this.panelExt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_NO.AControl)).BeginInit();
            this.oneGridItem3.SuspendLayout();
            this.panelExt3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_ADD.AControl)).BeginInit();
            this.oneGridItem4.SuspendLayout();
            this.panelExt4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_TEL.AControl)).BeginInit();
            this.oneGridItem5.SuspendLayout();
            this.panelExt5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_BANK.AControl)).BeginInit();
            this.oneGridItem6.SuspendLayout();
            this.panelExt6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_BANK_NO.AControl)).BeginInit();
            this.oneGridItem7.SuspendLayout();
            this.panelExt7.SuspendLayout();
            this.oneGridItem8.SuspendLayout();
            this.panelExt9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_E_MAIL.AControl)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Controls.Add(this.panelExt9);
            this._MainArea.Controls.Add(this.oneGrid1);
            this._MainArea.Size = new System.Drawing.Size(745, 240);
            // 
            // oneGrid1
            // 
            this.oneGrid1.AutoScroll = true;
            this.oneGrid1.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem1,
            this.oneGridItem2,
            this.oneGridItem3,
            this.oneGridItem4,
            this.oneGridItem5,
            this.oneGridItem6,
            this.oneGridItem7,
            this.oneGridItem8});
            this.oneGrid1.Location = new System.Drawing.Point(0, 0);
            this.oneGrid1.Name = "oneGrid1";
            this.oneGrid1.Size = new System.Drawing.Size(752, 197);
            this.oneGrid1.TabIndex = 0;
            // 
            // oneGridItem1
            // 
            this.oneGridItem1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem1.BackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oneGridItem1.Controls.Add(this.panelExt1);
            this.oneGridItem1.Controls.Add(this.labelExt1);
            this.oneGridItem1.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Fixed;
            this.oneGridItem1.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem1.Name = "oneGridItem1";
            this.oneGridItem1.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem1.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Small;
            this.oneGridItem1.TabIndex = 0;
            // 
            // panelExt1
            // 
            this.panelExt1.Controls.Add(this.l_TR_NM);
            this.panelExt1.Location = new System.Drawing.Point(28, 1);
            this.panelExt1.Name = "panelExt1";
            this.panelExt1.Size = new System.Drawing.Size(704, 21);
            this.panelExt1.TabIndex = 1;
            // 
            // l_TR_NM
            // 
            this.l_TR_NM.AControl.AutoSkip = true;
            this.l_TR_NM.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_TR_NM.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.l_TR_NM.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_TR_NM.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.l_TR_NM.AControl.Enabled = true;
            this.l_TR_NM.AControl.FocusedSelectAll = true;
            this.l_TR_NM.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_TR_NM.AControl.IsRaiseDataChangedEvent = false;
            this.l_TR_NM.AControl.IsVirtualKeyEditing = false;
            this.l_TR_NM.AControl.Location = new System.Drawing.Point(68, 0);
            this.l_TR_NM.AControl.Name = "";
            this.l_TR_NM.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.l_TR_NM.AControl.RequireInput = false;
            this.l_TR_NM.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.l_TR_NM.AControl.SelectedAllEnabled = false;
            this.l_TR_NM.AControl.Size = new System.Drawing.Size(450, 18);
            this.l_TR_NM.AControl.TabIndex = 1;
            this.l_TR_NM.AControl.ValidCharacter = null;
            this.l_TR_NM.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_TR_NM.AControlSize = new System.Drawing.Size(450, 18);
            this.l_TR_NM.AControlValidCharacter = null;
            this.l_TR_NM.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_TR_NM.LabelSize = new System.Drawing.Size(65, 18);
            this.l_TR_NM.LabelText = "购货方";
            this.l_TR_NM.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_TR_NM.Location = new System.Drawing.Point(80, 2);
            this.l_TR_NM.Name = "l_TR_NM";
            this.l_TR_NM.Size = new System.Drawing.Size(621, 18);
            this.l_TR_NM.TabIndex = 13;
            this.l_TR_NM.Text = "l_Text5";
            // 
            // labelExt1
            // 
            this.labelExt1.BorderColor = System.Drawing.Color.Empty;
            this.labelExt1.Location = new System.Drawing.Point(2, 1);
            this.labelExt1.Name = "labelExt1";
            this.labelExt1.Resizeble = true;
            this.labelExt1.Size = new System.Drawing.Size(24, 18);
            this.labelExt1.TabIndex = 0;
            this.labelExt1.TextBold = false;
            // 
            // oneGridItem2
            // 
            this.oneGridItem2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem2.BackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oneGridItem2.Controls.Add(this.panelExt2);
            this.oneGridItem2.Controls.Add(this.labelExt2);
            this.oneGridItem2.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Fixed;
            this.oneGridItem2.Location = new System.Drawing.Point(0, 22);
            this.oneGridItem2.Name = "oneGridItem2";
            this.oneGridItem2.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem2.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Small;
            this.oneGridItem2.TabIndex = 1;
            // 
            // panelExt2
            // 
            this.panelExt2.Controls.Add(this.l_P_TAX_NO);
            this.panelExt2.Location = new System.Drawing.Point(28, 1);
            this.panelExt2.Name = "panelExt2";
            this.panelExt2.Size = new System.Drawing.Size(707, 21);
            this.panelExt2.TabIndex = 3;
            // 
            // l_P_TAX_NO
            // 
            this.l_P_TAX_NO.AControl.AutoSkip = true;
            this.l_P_TAX_NO.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_P_TAX_NO.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.l_P_TAX_NO.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_P_TAX_NO.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.l_P_TAX_NO.AControl.Enabled = true;
            this.l_P_TAX_NO.AControl.FocusedSelectAll = true;
            this.l_P_TAX_NO.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_P_TAX_NO.AControl.IsRaiseDataChangedEvent = false;
            this.l_P_TAX_NO.AControl.IsVirtualKeyEditing = false;
            this.l_P_TAX_NO.AControl.Location = new System.Drawing.Point(223, 0);
            this.l_P_TAX_NO.AControl.Name = "";
            this.l_P_TAX_NO.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.l_P_TAX_NO.AControl.RequireInput = false;
            this.l_P_TAX_NO.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.l_P_TAX_NO.AControl.SelectedAllEnabled = false;
            this.l_P_TAX_NO.AControl.Size = new System.Drawing.Size(335, 18);
            this.l_P_TAX_NO.AControl.TabIndex = 1;
            this.l_P_TAX_NO.AControl.ValidCharacter = null;
            this.l_P_TAX_NO.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_P_TAX_NO.AControlSize = new System.Drawing.Size(335, 18);
            this.l_P_TAX_NO.AControlValidCharacter = null;
            this.l_P_TAX_NO.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_P_TAX_NO.LabelSize = new System.Drawing.Size(220, 18);
            this.l_P_TAX_NO.LabelText = "统一社会信用代码/纳税人识别号";
            this.l_P_TAX_NO.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_P_TAX_NO.Location = new System.Drawing.Point(40, 2);
            this.l_P_TAX_NO.Name = "l_P_TAX_NO";
            this.l_P_TAX_NO.Size = new System.Drawing.Size(661, 18);
            this.l_P_TAX_NO.TabIndex = 16;
            this.l_P_TAX_NO.Text = "l_Text3";
            // 
            // labelExt2
            // 
            this.labelExt2.BorderColor = System.Drawing.Color.Empty;
            this.labelExt2.Location = new System.Drawing.Point(2, 1);
            this.labelExt2.Name = "labelExt2";
            this.labelExt2.Resizeble = true;
            this.labelExt2.Size = new System.Drawing.Size(24, 18);
            this.labelExt2.TabIndex = 2;
            this.labelExt2.TextBold = false;
            // 
            // oneGridItem3
            // 
            this.oneGridItem3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem3.BackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oneGridItem3.Controls.Add(this.panelExt3);
            this.oneGridItem3.Controls.Add(this.labelExt3);
            this.oneGridItem3.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Fixed;
            this.oneGridItem3.Location = new System.Drawing.Point(0, 44);
            this.oneGridItem3.Name = "oneGridItem3";
            this.oneGridItem3.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem3.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Small;
            this.oneGridItem3.TabIndex = 2;
            // 
            // panelExt3
            // 
            this.panelExt3.Controls.Add(this.l_P_TAX_ADD);
            this.panelExt3.Location = new System.Drawing.Point(28, 1);
            this.panelExt3.Name = "panelExt3";
            this.panelExt3.Size = new System.Drawing.Size(704, 21);
            this.panelExt3.TabIndex = 3;
            // 
            // l_P_TAX_ADD
            // 
            this.l_P_TAX_ADD.AControl.AutoSkip = true;
            this.l_P_TAX_ADD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_P_TAX_ADD.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.l_P_TAX_ADD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_P_TAX_ADD.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.l_P_TAX_ADD.AControl.Enabled = true;
            this.l_P_TAX_ADD.AControl.FocusedSelectAll = true;
            this.l_P_TAX_ADD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_P_TAX_ADD.AControl.IsRaiseDataChangedEvent = false;
            this.l_P_TAX_ADD.AControl.IsVirtualKeyEditing = false;
            this.l_P_TAX_ADD.AControl.Location = new System.Drawing.Point(103, 0);
            this.l_P_TAX_ADD.AControl.Name = "";
            this.l_P_TAX_ADD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.l_P_TAX_ADD.AControl.RequireInput = false;
            this.l_P_TAX_ADD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.l_P_TAX_ADD.AControl.SelectedAllEnabled = false;
            this.l_P_TAX_ADD.AControl.Size = new System.Drawing.Size(450, 18);
            this.l_P_TAX_ADD.AControl.TabIndex = 1;
            this.l_P_TAX_ADD.AControl.ValidCharacter = null;
            this.l_P_TAX_ADD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_P_TAX_ADD.AControlSize = new System.Drawing.Size(450, 18);
            this.l_P_TAX_ADD.AControlValidCharacter = null;
            this.l_P_TAX_ADD.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_P_TAX_ADD.LabelText = "购货方地址";
            this.l_P_TAX_ADD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_P_TAX_ADD.Location = new System.Drawing.Point(45, 2);
            this.l_P_TAX_ADD.Name = "l_P_TAX_ADD";
            this.l_P_TAX_ADD.Size = new System.Drawing.Size(656, 18);
            this.l_P_TAX_ADD.TabIndex = 16;
            this.l_P_TAX_ADD.Text = "l_Text1";
            // 
            // labelExt3
            // 
            this.labelExt3.BorderColor = System.Drawing.Color.Empty;
            this.labelExt3.Location = new System.Drawing.Point(2, 1);
            this.labelExt3.Name = "labelExt3";
            this.labelExt3.Resizeble = true;
            this.labelExt3.Size = new System.Drawing.Size(24, 18);
            this.labelExt3.TabIndex = 2;
            this.labelExt3.TextBold = false;
            // 
            // oneGridItem4
            // 
            this.oneGridItem4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem4.BackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oneGridItem4.Controls.Add(this.panelExt4);
            this.oneGridItem4.Controls.Add(this.labelExt4);
            this.oneGridItem4.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Fixed;
            this.oneGridItem4.Location = new System.Drawing.Point(0, 66);
            this.oneGridItem4.Name = "oneGridItem4";
            this.oneGridItem4.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem4.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Small;
            this.oneGridItem4.TabIndex = 3;
            // 
            // panelExt4
            // 
            this.panelExt4.Controls.Add(this.l_P_TAX_TEL);
            this.panelExt4.Location = new System.Drawing.Point(28, 1);
            this.panelExt4.Name = "panelExt4";
            this.panelExt4.Size = new System.Drawing.Size(704, 21);
            this.panelExt4.TabIndex = 3;
            // 
            // l_P_TAX_TEL
            // 
            this.l_P_TAX_TEL.AControl.AutoSkip = true;
            this.l_P_TAX_TEL.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_P_TAX_TEL.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.l_P_TAX_TEL.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_P_TAX_TEL.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.l_P_TAX_TEL.AControl.Enabled = true;
            this.l_P_TAX_TEL.AControl.FocusedSelectAll = true;
            this.l_P_TAX_TEL.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_P_TAX_TEL.AControl.IsRaiseDataChangedEvent = false;
            this.l_P_TAX_TEL.AControl.IsVirtualKeyEditing = false;
            this.l_P_TAX_TEL.AControl.Location = new System.Drawing.Point(103, 0);
            this.l_P_TAX_TEL.AControl.Name = "";
            this.l_P_TAX_TEL.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.l_P_TAX_TEL.AControl.RequireInput = false;
            this.l_P_TAX_TEL.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.l_P_TAX_TEL.AControl.SelectedAllEnabled = false;
            this.l_P_TAX_TEL.AControl.Size = new System.Drawing.Size(450, 18);
            this.l_P_TAX_TEL.AControl.TabIndex = 1;
            this.l_P_TAX_TEL.AControl.ValidCharacter = null;
            this.l_P_TAX_TEL.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_P_TAX_TEL.AControlSize = new System.Drawing.Size(450, 18);
            this.l_P_TAX_TEL.AControlValidCharacter = null;
            this.l_P_TAX_TEL.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_P_TAX_TEL.LabelText = "电话";
            this.l_P_TAX_TEL.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_P_TAX_TEL.Location = new System.Drawing.Point(45, 2);
            this.l_P_TAX_TEL.Name = "l_P_TAX_TEL";
            this.l_P_TAX_TEL.Size = new System.Drawing.Size(656, 18);
            this.l_P_TAX_TEL.TabIndex = 12;
            this.l_P_TAX_TEL.Text = "l_Text7";
            // 
            // labelExt4
            // 
            this.labelExt4.BorderColor = System.Drawing.Color.Empty;
            this.labelExt4.Location = new System.Drawing.Point(2, 1);
            this.labelExt4.Name = "labelExt4";
            this.labelExt4.Resizeble = true;
            this.labelExt4.Size = new System.Drawing.Size(24, 18);
            this.labelExt4.TabIndex = 2;
            this.labelExt4.TextBold = false;
            // 
            // oneGridItem5
            // 
            this.oneGridItem5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem5.BackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oneGridItem5.Controls.Add(this.panelExt5);
            this.oneGridItem5.Controls.Add(this.labelExt5);
            this.oneGridItem5.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Fixed;
            this.oneGridItem5.Location = new System.Drawing.Point(0, 88);
            this.oneGridItem5.Name = "oneGridItem5";
            this.oneGridItem5.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem5.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Small;
            this.oneGridItem5.TabIndex = 4;
            // 
            // panelExt5
            // 
            this.panelExt5.Controls.Add(this.l_P_TAX_BANK);
            this.panelExt5.Location = new System.Drawing.Point(28, 1);
            this.panelExt5.Name = "panelExt5";
            this.panelExt5.Size = new System.Drawing.Size(704, 21);
            this.panelExt5.TabIndex = 3;
            // 
            // l_P_TAX_BANK
            // 
            this.l_P_TAX_BANK.AControl.AutoSkip = true;
            this.l_P_TAX_BANK.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_P_TAX_BANK.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.l_P_TAX_BANK.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_P_TAX_BANK.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.l_P_TAX_BANK.AControl.Enabled = true;
            this.l_P_TAX_BANK.AControl.FocusedSelectAll = true;
            this.l_P_TAX_BANK.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_P_TAX_BANK.AControl.IsRaiseDataChangedEvent = false;
            this.l_P_TAX_BANK.AControl.IsVirtualKeyEditing = false;
            this.l_P_TAX_BANK.AControl.Location = new System.Drawing.Point(83, 0);
            this.l_P_TAX_BANK.AControl.Name = "";
            this.l_P_TAX_BANK.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.l_P_TAX_BANK.AControl.RequireInput = false;
            this.l_P_TAX_BANK.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.l_P_TAX_BANK.AControl.SelectedAllEnabled = false;
            this.l_P_TAX_BANK.AControl.Size = new System.Drawing.Size(450, 18);
            this.l_P_TAX_BANK.AControl.TabIndex = 1;
            this.l_P_TAX_BANK.AControl.ValidCharacter = null;
            this.l_P_TAX_BANK.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_P_TAX_BANK.AControlSize = new System.Drawing.Size(450, 18);
            this.l_P_TAX_BANK.AControlValidCharacter = null;
            this.l_P_TAX_BANK.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_P_TAX_BANK.LabelSize = new System.Drawing.Size(80, 18);
            this.l_P_TAX_BANK.LabelText = "购方开户行";
            this.l_P_TAX_BANK.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_P_TAX_BANK.Location = new System.Drawing.Point(65, 2);
            this.l_P_TAX_BANK.Name = "l_P_TAX_BANK";
            this.l_P_TAX_BANK.Size = new System.Drawing.Size(636, 18);
            this.l_P_TAX_BANK.TabIndex = 18;
            this.l_P_TAX_BANK.Text = "l_Text9";
            // 
            // labelExt5
            // 
            this.labelExt5.BorderColor = System.Drawing.Color.Empty;
            this.labelExt5.Location = new System.Drawing.Point(2, 1);
            this.labelExt5.Name = "labelExt5";
            this.labelExt5.Resizeble = true;
            this.labelExt5.Size = new System.Drawing.Size(24, 18);
            this.labelExt5.TabIndex = 2;
            this.labelExt5.TextBold = false;
            // 
            // oneGridItem6
            // 
            this.oneGridItem6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem6.BackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oneGridItem6.Controls.Add(this.panelExt6);
            this.oneGridItem6.Controls.Add(this.labelExt6);
            this.oneGridItem6.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Fixed;
            this.oneGridItem6.Location = new System.Drawing.Point(0, 110);
            this.oneGridItem6.Name = "oneGridItem6";
            this.oneGridItem6.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem6.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Small;
            this.oneGridItem6.TabIndex = 5;
            // 
            // panelExt6
            // 
            this.panelExt6.Controls.Add(this.l_P_TAX_BANK_NO);
            this.panelExt6.Location = new System.Drawing.Point(28, 1);
            this.panelExt6.Name = "panelExt6";
            this.panelExt6.Size = new System.Drawing.Size(704, 21);
            this.panelExt6.TabIndex = 3;
            // 
            // l_P_TAX_BANK_NO
            // 
            this.l_P_TAX_BANK_NO.AControl.AutoSkip = true;
            this.l_P_TAX_BANK_NO.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_P_TAX_BANK_NO.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.l_P_TAX_BANK_NO.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_P_TAX_BANK_NO.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.l_P_TAX_BANK_NO.AControl.Enabled = true;
            this.l_P_TAX_BANK_NO.AControl.FocusedSelectAll = true;
            this.l_P_TAX_BANK_NO.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_P_TAX_BANK_NO.AControl.IsRaiseDataChangedEvent = false;
            this.l_P_TAX_BANK_NO.AControl.IsVirtualKeyEditing = false;
            this.l_P_TAX_BANK_NO.AControl.Location = new System.Drawing.Point(83, 0);
            this.l_P_TAX_BANK_NO.AControl.Name = "";
            this.l_P_TAX_BANK_NO.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.l_P_TAX_BANK_NO.AControl.RequireInput = false;
            this.l_P_TAX_BANK_NO.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.l_P_TAX_BANK_NO.AControl.SelectedAllEnabled = false;
            this.l_P_TAX_BANK_NO.AControl.Size = new System.Drawing.Size(450, 18);
            this.l_P_TAX_BANK_NO.AControl.TabIndex = 1;
            this.l_P_TAX_BANK_NO.AControl.ValidCharacter = null;
            this.l_P_TAX_BANK_NO.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_P_TAX_BANK_NO.AControlSize = new System.Drawing.Size(450, 18);
            this.l_P_TAX_BANK_NO.AControlValidCharacter = null;
            this.l_P_TAX_BANK_NO.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_P_TAX_BANK_NO.LabelSize = new System.Drawing.Size(80, 18);
            this.l_P_TAX_BANK_NO.LabelText = "银行账号";
            this.l_P_TAX_BANK_NO.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_P_TAX_BANK_NO.Location = new System.Drawing.Point(65, 2);
            this.l_P_TAX_BANK_NO.Name = "l_P_TAX_BANK_NO";
            this.l_P_TAX_BANK_NO.Size = new System.Drawing.Size(636, 18);
            this.l_P_TAX_BANK_NO.TabIndex = 19;
            this.l_P_TAX_BANK_NO.Text = "l_Text2";
            // 
            // labelExt6
            // 
            this.labelExt6.BorderColor = System.Drawing.Color.Empty;
            this.labelExt6.Location = new System.Drawing.Point(2, 1);
            this.labelExt6.Name = "labelExt6";
            this.labelExt6.Resizeble = true;
            this.labelExt6.Size = new System.Drawing.Size(24, 18);
            this.labelExt6.TabIndex = 2;
            this.labelExt6.TextBold = false;
            // 
            // oneGridItem7
            // 
            this.oneGridItem7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem7.BackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oneGridItem7.Controls.Add(this.panelExt7);
            this.oneGridItem7.Controls.Add(this.labelExt7);
            this.oneGridItem7.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Fixed;
            this.oneGridItem7.Location = new System.Drawing.Point(0, 132);
            this.oneGridItem7.Name = "oneGridItem7";
            this.oneGridItem7.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem7.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Small;
            this.oneGridItem7.TabIndex = 6;
            // 
            // panelExt7
            // 
            this.panelExt7.Controls.Add(this.l_P_TAX_E_MAIL);
            this.panelExt7.Location = new System.Drawing.Point(28, 1);
            this.panelExt7.Name = "panelExt7";
            this.panelExt7.Size = new System.Drawing.Size(704, 21);
            this.panelExt7.TabIndex = 3;
            // 
            // labelExt7
            // 
            this.labelExt7.BorderColor = System.Drawing.Color.Empty;
            this.labelExt7.Location = new System.Drawing.Point(2, 1);
            this.labelExt7.Name = "labelExt7";
            this.labelExt7.Resizeble = true;
            this.labelExt7.Size = new System.Drawing.Size(24, 18);
            this.labelExt7.TabIndex = 2;
            this.labelExt7.TextBold = false;
            // 
            // oneGridItem8
            // 
            this.oneGridItem8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem8.BackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.oneGridItem8.Controls.Add(this.panelExt8);
            this.oneGridItem8.Controls.Add(this.labelExt8);
            this.oneGridItem8.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Fixed;
            this.oneGridItem8.Location = new System.Drawing.Point(0, 154);
            this.oneGridItem8.Name = "oneGridItem8";
            this.oneGridItem8.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem8.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Small;
            this.oneGridItem8.TabIndex = 7;
            // 
            // panelExt8
            // 
            this.panelExt8.Location = new System.Drawing.Point(28, 1);
            this.panelExt8.Name = "panelExt8";
            this.panelExt8.Size = new System.Drawing.Size(704, 21);
            this.panelExt8.TabIndex = 3;
            // 
            // labelExt8
            // 
            this.labelExt8.BorderColor = System.Drawing.Color.Empty;
            this.labelExt8.Location = new System.Drawing.Point(2, 1);
            this.labelExt8.Name = "labelExt8";
            this.labelExt8.Resizeble = true;
            this.labelExt8.Size = new System.Drawing.Size(24, 18);
            this.labelExt8.TabIndex = 2;
            this.labelExt8.TextBold = false;
            // 
            // BTN_CANCEL
            // 
            this.BTN_CANCEL.Location = new System.Drawing.Point(625, 13);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(97, 21);
            this.BTN_CANCEL.TabIndex = 5;
            this.BTN_CANCEL.TabStop = false;
            this.BTN_CANCEL.Text = "关闭";
            this.BTN_CANCEL.Click += new System.EventHandler(this.BTN_CANCEL_Click);
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.Location = new System.Drawing.Point(506, 13);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(97, 21);
            this.BTN_SAVE.TabIndex = 6;
            this.BTN_SAVE.TabStop = false;
            this.BTN_SAVE.Text = "保存";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            // 
            // panelExt9
            // 
            this.panelExt9.BackColor = System.Drawing.Color.FromArgb(233, 240, 245);
            this.panelExt9.Controls.Add(this.BTN_SAVE);
            this.panelExt9.Controls.Add(this.BTN_CANCEL);
            this.panelExt9.Location = new System.Drawing.Point(0, 190);
            this.panelExt9.Name = "panelExt9";
            this.panelExt9.Size = new System.Drawing.Size(745, 50);
            this.panelExt9.TabIndex = 7;
            // 
            // l_P_TAX_E_MAIL
            // 
            this.l_P_TAX_E_MAIL.AControl.AutoSkip = true;
            this.l_P_TAX_E_MAIL.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_P_TAX_E_MAIL.AControl.BorderColor = System.Drawing.Color.FromArgb(138, 170, 206);
            this.l_P_TAX_E_MAIL.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_P_TAX_E_MAIL.AControl.DisabledColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.l_P_TAX_E_MAIL.AControl.Enabled = true;
            this.l_P_TAX_E_MAIL.AControl.FocusedSelectAll = true;
            this.l_P_TAX_E_MAIL.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_P_TAX_E_MAIL.AControl.IsRaiseDataChangedEvent = false;
            this.l_P_TAX_E_MAIL.AControl.IsVirtualKeyEditing = false;
            this.l_P_TAX_E_MAIL.AControl.Location = new System.Drawing.Point(83, 0);
            this.l_P_TAX_E_MAIL.AControl.Name = "";
            this.l_P_TAX_E_MAIL.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(227, 242, 249);
            this.l_P_TAX_E_MAIL.AControl.RequireInput = false;
            this.l_P_TAX_E_MAIL.AControl.RequireInputColor = System.Drawing.Color.FromArgb(255, 255, 199);
            this.l_P_TAX_E_MAIL.AControl.SelectedAllEnabled = false;
            this.l_P_TAX_E_MAIL.AControl.Size = new System.Drawing.Size(450, 18);
            this.l_P_TAX_E_MAIL.AControl.TabIndex = 1;
            this.l_P_TAX_E_MAIL.AControl.ValidCharacter = null;
            this.l_P_TAX_E_MAIL.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.l_P_TAX_E_MAIL.AControlSize = new System.Drawing.Size(450, 18);
            this.l_P_TAX_E_MAIL.AControlValidCharacter = null;
            this.l_P_TAX_E_MAIL.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_P_TAX_E_MAIL.LabelSize = new System.Drawing.Size(80, 18);
            this.l_P_TAX_E_MAIL.LabelText = "E_MAIL";
            this.l_P_TAX_E_MAIL.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_P_TAX_E_MAIL.Location = new System.Drawing.Point(64, 1);
            this.l_P_TAX_E_MAIL.Name = "l_P_TAX_E_MAIL";
            this.l_P_TAX_E_MAIL.Size = new System.Drawing.Size(636, 18);
            this.l_P_TAX_E_MAIL.TabIndex = 20;
            this.l_P_TAX_E_MAIL.Text = "l_Text2";
            // 
            // CN2405A_TRADE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 297);
            this.Name = "CN2405A_TRADE";
            this.TitleText = "购方税务信息登记";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CN2405A_TRADE_FormClosed);
            this._MainArea.ResumeLayout(false);
            this.oneGridItem1.ResumeLayout(false);
            this.panelExt1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_TR_NM.AControl)).EndInit();
            this.oneGridItem2.ResumeLayout(false);
            this.panelExt2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_NO.AControl)).EndInit();
            this.oneGridItem3.ResumeLayout(false);
            this.panelExt3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_ADD.AControl)).EndInit();
            this.oneGridItem4.ResumeLayout(false);
            this.panelExt4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_TEL.AControl)).EndInit();
            this.oneGridItem5.ResumeLayout(false);
            this.panelExt5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_BANK.AControl)).EndInit();
            this.oneGridItem6.ResumeLayout(false);
            this.panelExt6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_BANK_NO.AControl)).EndInit();
            this.oneGridItem7.ResumeLayout(false);
            this.panelExt7.ResumeLayout(false);
            this.oneGridItem8.ResumeLayout(false);
            this.panelExt9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_E_MAIL.AControl)).EndInit();
            this.ResumeLayout(false);

        }

        private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
        private Selneza.BCL.Windows.Controls.LabelExt labelExt1;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem2;
        private Selneza.BCL.Windows.Controls.LabelExt labelExt2;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem3;
        private Selneza.BCL.Windows.Controls.LabelExt labelExt3;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem4;
        private Selneza.BCL.Windows.Controls.LabelExt labelExt4;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem5;
        private Selneza.BCL.Windows.Controls.LabelExt labelExt5;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem6;
        private Selneza.BCL.Windows.Controls.LabelExt labelExt6;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem7;
        private Selneza.BCL.Windows.Controls.LabelExt labelExt7;
        private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem8;
        private Selneza.BCL.Windows.Controls.LabelExt labelExt8;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt1;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt2;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt3;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt4;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt5;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt6;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt7;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt8;
        private Selneza.Asp.Windows.BpControls.L_Text l_TR_NM;
        private Selneza.Asp.Windows.BpControls.L_Text l_P_TAX_NO;
        private Selneza.Asp.Windows.BpControls.L_Text l_P_TAX_ADD;
        private Selneza.Asp.Windows.BpControls.L_Text l_P_TAX_TEL;
        private Selneza.Asp.Windows.BpControls.L_Text l_P_TAX_BANK_NO;
        private Selneza.Asp.Windows.BpControls.L_Text l_P_TAX_BANK;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt9;
        private Selneza.BCL.Windows.Controls.RoundedButton BTN_SAVE;
        private Selneza.Asp.Windows.BpControls.L_Text l_P_TAX_E_MAIL;
        private Selneza.BCL.Windows.Controls.RoundedButton BTN_CANCEL;
    }
}
