/*
 * Builds and runs a dialog that edits one division's seller tax record. When built with an owner
 * and a division code, the constructor calls a select procedure and copies the first row's columns
 * into seven text boxes and a payee code and name pair. The owner and division code stored there
 * are the only state the save handler reads. Save sends ten positional values to an update
 * procedure, then hands eight values back to the owner through set_sdiv, then shows a message. The
 * dialog stays open until it is closed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using C1.Win.C1FlexGrid;
using Selneza.BCL.Windows;
using Selneza.BCL.Windows.Controls;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Print;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.OneGrids;
using System.Data.SqlClient;


namespace Selneza.Asp.Pages.Etc
{
    /// <summary>
    /// This dialog loads one division's seller tax details, lets staff edit them, and saves them to
    /// the database and to the calling CN2405A screen.
    /// </summary>
    public class CN2405A_DIV : PageDialog
    {
        #region 디자이너 코드

        /// <summary>
        /// Both RoundedButtons are built with this container, so Dispose releases them through it.
        /// Any other component created with this.components is released the same way.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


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
        private Selneza.Asp.Windows.BpControls.L_Text l_DIV_NM;
        private Selneza.Asp.Windows.BpControls.L_Text l_TAX_NO;
        private Selneza.Asp.Windows.BpControls.L_Text l_TAX_ADD;
        private Selneza.Asp.Windows.BpControls.L_Text l_TAX_TEL;
        private Selneza.Asp.Windows.BpControls.L_Text l_TAX_BANK_NO;
        private Selneza.Asp.Windows.BpControls.L_Text l_TAX_BANK;
        /// <summary>
        /// This field is set only by the three-argument constructor and is read only in
        /// BTN_SAVE_Click, where set_sdiv is called on it.
        /// </summary>
        private CN2405A _CN2405A;
        /// <summary>
        /// This is the key for both the select and the update, and nothing changes it after
        /// construction. Editing the name box therefore renames the same row instead of targeting
        /// another division.
        /// </summary>
        private string _div_cd;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt9;
        private Selneza.BCL.Windows.Controls.RoundedButton BTN_SAVE;
        private Selneza.BCL.Windows.Controls.RoundedButton BTN_CANCEL;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oCond_PAYEE_CD;
        private Selneza.Asp.Windows.BpControls.L_Text l_TAX_E_MAIL;
        private string _div_nm;
        #endregion


        /// <summary>
        /// This parameterless constructor leaves the owner and division code unset, so it is only
        /// usable for layout. Saving from it would have no owner to update.
        /// </summary>
        public CN2405A_DIV()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The owner reference is kept so that saving can pass the values back. Without it,
        /// BTN_SAVE_Click cannot update the invoicing screen.
        /// </summary>
        public CN2405A_DIV(CN2405A CN2405A, string div_cd, string div_nm)
        {
            // This must run before the text assignments below, because the L_Text controls are
            // only created inside InitializeComponent.
            InitializeComponent();
            _CN2405A = CN2405A;
            _div_cd = div_cd;
            // The select is keyed by the current company and the division code passed in. At least
            // one row must come back, because Rows[0] throws if the result is empty.
            DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_SDIV_SELECT", IGlobal.InfoCompany.CompanyCode, div_cd);

            // Each column is read through ToString, so a DBNull value appears as an empty box
            // rather than failing.
            l_DIV_NM.AControl.Text = dt.Rows[0]["DIV_NM"].ToString();
            // The column names must match what the select procedure returns. DataRow's string
            // indexer throws ArgumentException for an unknown column.
            l_TAX_NO.AControl.Text = dt.Rows[0]["TAX_NO"].ToString();
            l_TAX_ADD.AControl.Text = dt.Rows[0]["TAX_ADD"].ToString();
            l_TAX_TEL.AControl.Text = dt.Rows[0]["TAX_TEL"].ToString();
            l_TAX_BANK.AControl.Text = dt.Rows[0]["TAX_BANK"].ToString();
            l_TAX_BANK_NO.AControl.Text = dt.Rows[0]["TAX_BANK_NO"].ToString();
            l_TAX_E_MAIL.AControl.Text = dt.Rows[0]["TAX_E_MAIL"].ToString();
            // The payee's code goes in the editable box, and its name goes in the disabled
            // read-only box beside it.
            oCond_PAYEE_CD.AControl.Text = dt.Rows[0]["PAYEE_CD"].ToString();
            // KOR_NM is only displayed here. Save never reads this box back into the database; it
            // passes the name only to the owner.
            oCond_PAYEE_CD.CControl.Text = dt.Rows[0]["KOR_NM"].ToString();
        }
    
        private void CN2405A_DIV_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        #region Dispose

        /// <summary> 
        /// 사용되고 있는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran. The base call still runs,
            // so the form's own handle and child controls are released either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #endregion

        #region InitializeComponent-Designer code
        /// <summary>
        /// The eight OneGridItem rows are 22 pixels high and stacked at y = 0, 22, 44 … 154, so the
        /// last one ends at 176. A new row needs the next offset (176) and a matching entry in the
        /// ItemCollection array. Every SuspendLayout and BeginInit at the top is paired with a
        /// ResumeLayout or EndInit at the bottom, and a new control needs both halves. The payee
        /// name box is disabled and has TabStop false, so tabbing moves from the code box past it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.oneGrid1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt1 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_DIV_NM = new Selneza.Asp.Windows.BpControls.L_Text();
            this.labelExt1 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oneGridItem2 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt2 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_TAX_NO = new Selneza.Asp.Windows.BpControls.L_Text();
            this.labelExt2 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oneGridItem3 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt3 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_TAX_ADD = new Selneza.Asp.Windows.BpControls.L_Text();
            this.labelExt3 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oneGridItem4 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt4 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_TAX_TEL = new Selneza.Asp.Windows.BpControls.L_Text();
            this.labelExt4 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oneGridItem5 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt5 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_TAX_BANK = new Selneza.Asp.Windows.BpControls.L_Text();
            this.labelExt5 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oneGridItem6 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt6 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_TAX_BANK_NO = new Selneza.Asp.Windows.BpControls.L_Text();
            this.labelExt6 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oneGridItem7 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt7 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.oCond_PAYEE_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.labelExt7 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.oneGridItem8 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt8 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.labelExt8 = new Selneza.BCL.Windows.Controls.LabelExt();
            this.BTN_CANCEL = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.BTN_SAVE = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.panelExt9 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_TAX_E_MAIL = new Selneza.Asp.Windows.BpControls.L_Text();
            this._MainArea.SuspendLayout();
            this.oneGridItem1.SuspendLayout();
            this.panelExt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_DIV_NM.AControl)).BeginInit();
            this.oneGridItem2.SuspendLayout();
            this.panelExt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_NO.AControl)).BeginInit();
            this.oneGridItem3.SuspendLayout();
            this.panelExt3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_ADD.AControl)).BeginInit();
            this.oneGridItem4.SuspendLayout();
            this.panelExt4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_TEL.AControl)).BeginInit();
            this.oneGridItem5.SuspendLayout();
            this.panelExt5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_BANK.AControl)).BeginInit();
            this.oneGridItem6.SuspendLayout();
            this.panelExt6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_BANK_NO.AControl)).BeginInit();
            this.oneGridItem7.SuspendLayout();
            this.panelExt7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_PAYEE_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_PAYEE_CD.CControl)).BeginInit();
            this.oneGridItem8.SuspendLayout();
            this.panelExt8.SuspendLayout();
            this.panelExt9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_E_MAIL.AControl)).BeginInit();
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
            this.oneGridItem1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem1.Controls.Add(this.panelExt1);
            this.oneGridItem1.Controls.Add(this.labelExt1);
            this.oneGridItem1.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.EntireRow;
            this.oneGridItem1.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem1.Name = "oneGridItem1";
            this.oneGridItem1.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem1.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Custom;
            this.oneGridItem1.TabIndex = 0;
            // 
            // panelExt1
            // 
            this.panelExt1.Controls.Add(this.l_DIV_NM);
            this.panelExt1.Location = new System.Drawing.Point(28, 1);
            this.panelExt1.Name = "panelExt1";
            this.panelExt1.Size = new System.Drawing.Size(704, 21);
            this.panelExt1.TabIndex = 1;
            // 
            // l_DIV_NM
            // 
            this.l_DIV_NM.AControl.AutoSkip = true;
            this.l_DIV_NM.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_DIV_NM.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_DIV_NM.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_DIV_NM.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_DIV_NM.AControl.Enabled = true;
            this.l_DIV_NM.AControl.FocusedSelectAll = true;
            this.l_DIV_NM.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.NONE;
            this.l_DIV_NM.AControl.IsRaiseDataChangedEvent = false;
            this.l_DIV_NM.AControl.IsVirtualKeyEditing = false;
            this.l_DIV_NM.AControl.Location = new System.Drawing.Point(68, 0);
            this.l_DIV_NM.AControl.Name = "";
            this.l_DIV_NM.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_DIV_NM.AControl.RequireInput = false;
            this.l_DIV_NM.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_DIV_NM.AControl.SelectedAllEnabled = false;
            this.l_DIV_NM.AControl.Size = new System.Drawing.Size(450, 18);
            this.l_DIV_NM.AControl.TabIndex = 1;
            this.l_DIV_NM.AControl.ValidCharacter = null;
            this.l_DIV_NM.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.MIDDLE;
            this.l_DIV_NM.AControlSize = new System.Drawing.Size(450, 18);
            this.l_DIV_NM.AControlValidCharacter = null;
            this.l_DIV_NM.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_DIV_NM.LabelSize = new System.Drawing.Size(65, 18);
            this.l_DIV_NM.LabelText = "销货方";
            this.l_DIV_NM.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_DIV_NM.Location = new System.Drawing.Point(80, 2);
            this.l_DIV_NM.Name = "l_DIV_NM";
            this.l_DIV_NM.Size = new System.Drawing.Size(621, 18);
            this.l_DIV_NM.TabIndex = 13;
            this.l_DIV_NM.Text = "l_Text5";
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
            this.oneGridItem2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem2.Controls.Add(this.panelExt2);
            this.oneGridItem2.Controls.Add(this.labelExt2);
            this.oneGridItem2.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.EntireRow;
            this.oneGridItem2.Location = new System.Drawing.Point(0, 22);
            this.oneGridItem2.Name = "oneGridItem2";
            this.oneGridItem2.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem2.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Custom;
            this.oneGridItem2.TabIndex = 1;
            // 
            // panelExt2
            // 
            this.panelExt2.Controls.Add(this.l_TAX_NO);
            this.panelExt2.Location = new System.Drawing.Point(28, 1);
            this.panelExt2.Name = "panelExt2";
            this.panelExt2.Size = new System.Drawing.Size(707, 21);
            this.panelExt2.TabIndex = 3;
            // 
            // l_TAX_NO
            // 
            this.l_TAX_NO.AControl.AutoSkip = true;
            this.l_TAX_NO.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_TAX_NO.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_TAX_NO.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_TAX_NO.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_TAX_NO.AControl.Enabled = true;
            this.l_TAX_NO.AControl.FocusedSelectAll = true;
            this.l_TAX_NO.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.NONE;
            this.l_TAX_NO.AControl.IsRaiseDataChangedEvent = false;
            this.l_TAX_NO.AControl.IsVirtualKeyEditing = false;
            this.l_TAX_NO.AControl.Location = new System.Drawing.Point(223, 0);
            this.l_TAX_NO.AControl.Name = "";
            this.l_TAX_NO.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_TAX_NO.AControl.RequireInput = false;
            this.l_TAX_NO.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_TAX_NO.AControl.SelectedAllEnabled = false;
            this.l_TAX_NO.AControl.Size = new System.Drawing.Size(335, 18);
            this.l_TAX_NO.AControl.TabIndex = 1;
            this.l_TAX_NO.AControl.ValidCharacter = null;
            this.l_TAX_NO.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.MIDDLE;
            this.l_TAX_NO.AControlSize = new System.Drawing.Size(335, 18);
            this.l_TAX_NO.AControlValidCharacter = null;
            this.l_TAX_NO.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_TAX_NO.LabelSize = new System.Drawing.Size(220, 18);
            this.l_TAX_NO.LabelText = "统一社会信用代码/纳税人识别号";
            this.l_TAX_NO.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_TAX_NO.Location = new System.Drawing.Point(40, 2);
            this.l_TAX_NO.Name = "l_TAX_NO";
            this.l_TAX_NO.Size = new System.Drawing.Size(661, 18);
            this.l_TAX_NO.TabIndex = 16;
            this.l_TAX_NO.Text = "l_Text3";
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
            this.oneGridItem3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem3.Controls.Add(this.panelExt3);
            this.oneGridItem3.Controls.Add(this.labelExt3);
            this.oneGridItem3.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.EntireRow;
            this.oneGridItem3.Location = new System.Drawing.Point(0, 44);
            this.oneGridItem3.Name = "oneGridItem3";
            this.oneGridItem3.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem3.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Custom;
            this.oneGridItem3.TabIndex = 2;
            // 
            // panelExt3
            // 
            this.panelExt3.Controls.Add(this.l_TAX_ADD);
            this.panelExt3.Location = new System.Drawing.Point(28, 1);
            this.panelExt3.Name = "panelExt3";
            this.panelExt3.Size = new System.Drawing.Size(704, 21);
            this.panelExt3.TabIndex = 3;
            // 
            // l_TAX_ADD
            // 
            this.l_TAX_ADD.AControl.AutoSkip = true;
            this.l_TAX_ADD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_TAX_ADD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_TAX_ADD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_TAX_ADD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_TAX_ADD.AControl.Enabled = true;
            this.l_TAX_ADD.AControl.FocusedSelectAll = true;
            this.l_TAX_ADD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.NONE;
            this.l_TAX_ADD.AControl.IsRaiseDataChangedEvent = false;
            this.l_TAX_ADD.AControl.IsVirtualKeyEditing = false;
            this.l_TAX_ADD.AControl.Location = new System.Drawing.Point(103, 0);
            this.l_TAX_ADD.AControl.Name = "";
            this.l_TAX_ADD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_TAX_ADD.AControl.RequireInput = false;
            this.l_TAX_ADD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_TAX_ADD.AControl.SelectedAllEnabled = false;
            this.l_TAX_ADD.AControl.Size = new System.Drawing.Size(450, 18);
            this.l_TAX_ADD.AControl.TabIndex = 1;
            this.l_TAX_ADD.AControl.ValidCharacter = null;
            this.l_TAX_ADD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.MIDDLE;
            this.l_TAX_ADD.AControlSize = new System.Drawing.Size(450, 18);
            this.l_TAX_ADD.AControlValidCharacter = null;
            this.l_TAX_ADD.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_TAX_ADD.LabelText = "销售方地址";
            this.l_TAX_ADD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_TAX_ADD.Location = new System.Drawing.Point(45, 2);
            this.l_TAX_ADD.Name = "l_TAX_ADD";
            this.l_TAX_ADD.Size = new System.Drawing.Size(656, 18);
            this.l_TAX_ADD.TabIndex = 16;
            this.l_TAX_ADD.Text = "l_Text1";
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
            this.oneGridItem4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem4.Controls.Add(this.panelExt4);
            this.oneGridItem4.Controls.Add(this.labelExt4);
            this.oneGridItem4.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.EntireRow;
            this.oneGridItem4.Location = new System.Drawing.Point(0, 66);
            this.oneGridItem4.Name = "oneGridItem4";
            this.oneGridItem4.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem4.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Custom;
            this.oneGridItem4.TabIndex = 3;
            // 
            // panelExt4
            // 
            this.panelExt4.Controls.Add(this.l_TAX_TEL);
            this.panelExt4.Location = new System.Drawing.Point(28, 1);
            this.panelExt4.Name = "panelExt4";
            this.panelExt4.Size = new System.Drawing.Size(704, 21);
            this.panelExt4.TabIndex = 3;
            // 
            // l_TAX_TEL
            // 
            this.l_TAX_TEL.AControl.AutoSkip = true;
            this.l_TAX_TEL.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_TAX_TEL.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_TAX_TEL.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_TAX_TEL.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_TAX_TEL.AControl.Enabled = true;
            this.l_TAX_TEL.AControl.FocusedSelectAll = true;
            this.l_TAX_TEL.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.NONE;
            this.l_TAX_TEL.AControl.IsRaiseDataChangedEvent = false;
            this.l_TAX_TEL.AControl.IsVirtualKeyEditing = false;
            this.l_TAX_TEL.AControl.Location = new System.Drawing.Point(103, 0);
            this.l_TAX_TEL.AControl.Name = "";
            this.l_TAX_TEL.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_TAX_TEL.AControl.RequireInput = false;
            this.l_TAX_TEL.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_TAX_TEL.AControl.SelectedAllEnabled = false;
            this.l_TAX_TEL.AControl.Size = new System.Drawing.Size(450, 18);
            this.l_TAX_TEL.AControl.TabIndex = 1;
            this.l_TAX_TEL.AControl.ValidCharacter = null;
            this.l_TAX_TEL.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.MIDDLE;
            this.l_TAX_TEL.AControlSize = new System.Drawing.Size(450, 18);
            this.l_TAX_TEL.AControlValidCharacter = null;
            this.l_TAX_TEL.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_TAX_TEL.LabelText = "电话";
            this.l_TAX_TEL.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_TAX_TEL.Location = new System.Drawing.Point(45, 2);
            this.l_TAX_TEL.Name = "l_TAX_TEL";
            this.l_TAX_TEL.Size = new System.Drawing.Size(656, 18);
            this.l_TAX_TEL.TabIndex = 12;
            this.l_TAX_TEL.Text = "l_Text7";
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
            this.oneGridItem5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem5.Controls.Add(this.panelExt5);
            this.oneGridItem5.Controls.Add(this.labelExt5);
            this.oneGridItem5.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.EntireRow;
            this.oneGridItem5.Location = new System.Drawing.Point(0, 88);
            this.oneGridItem5.Name = "oneGridItem5";
            this.oneGridItem5.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem5.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Custom;
            this.oneGridItem5.TabIndex = 4;
            // 
            // panelExt5
            // 
            this.panelExt5.Controls.Add(this.l_TAX_BANK);
            this.panelExt5.Location = new System.Drawing.Point(28, 1);
            this.panelExt5.Name = "panelExt5";
            this.panelExt5.Size = new System.Drawing.Size(704, 21);
            this.panelExt5.TabIndex = 3;
            // 
            // l_TAX_BANK
            // 
            this.l_TAX_BANK.AControl.AutoSkip = true;
            this.l_TAX_BANK.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_TAX_BANK.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_TAX_BANK.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_TAX_BANK.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_TAX_BANK.AControl.Enabled = true;
            this.l_TAX_BANK.AControl.FocusedSelectAll = true;
            this.l_TAX_BANK.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.NONE;
            this.l_TAX_BANK.AControl.IsRaiseDataChangedEvent = false;
            this.l_TAX_BANK.AControl.IsVirtualKeyEditing = false;
            this.l_TAX_BANK.AControl.Location = new System.Drawing.Point(83, 0);
            this.l_TAX_BANK.AControl.Name = "";
            this.l_TAX_BANK.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_TAX_BANK.AControl.RequireInput = false;
            this.l_TAX_BANK.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_TAX_BANK.AControl.SelectedAllEnabled = false;
            this.l_TAX_BANK.AControl.Size = new System.Drawing.Size(450, 18);
            this.l_TAX_BANK.AControl.TabIndex = 1;
            this.l_TAX_BANK.AControl.ValidCharacter = null;
            this.l_TAX_BANK.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.MIDDLE;
            this.l_TAX_BANK.AControlSize = new System.Drawing.Size(450, 18);
            this.l_TAX_BANK.AControlValidCharacter = null;
            this.l_TAX_BANK.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_TAX_BANK.LabelSize = new System.Drawing.Size(80, 18);
            this.l_TAX_BANK.LabelText = "销方开户行";
            this.l_TAX_BANK.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_TAX_BANK.Location = new System.Drawing.Point(65, 2);
            this.l_TAX_BANK.Name = "l_TAX_BANK";
            this.l_TAX_BANK.Size = new System.Drawing.Size(636, 18);
            this.l_TAX_BANK.TabIndex = 18;
            this.l_TAX_BANK.Text = "l_Text9";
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
            this.oneGridItem6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem6.Controls.Add(this.panelExt6);
            this.oneGridItem6.Controls.Add(this.labelExt6);
            this.oneGridItem6.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.EntireRow;
            this.oneGridItem6.Location = new System.Drawing.Point(0, 110);
            this.oneGridItem6.Name = "oneGridItem6";
            this.oneGridItem6.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem6.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Custom;
            this.oneGridItem6.TabIndex = 5;
            // 
            // panelExt6
            // 
            this.panelExt6.Controls.Add(this.l_TAX_BANK_NO);
            this.panelExt6.Location = new System.Drawing.Point(28, 1);
            this.panelExt6.Name = "panelExt6";
            this.panelExt6.Size = new System.Drawing.Size(704, 21);
            this.panelExt6.TabIndex = 3;
            // 
            // l_TAX_BANK_NO
            // 
            this.l_TAX_BANK_NO.AControl.AutoSkip = true;
            this.l_TAX_BANK_NO.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_TAX_BANK_NO.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_TAX_BANK_NO.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_TAX_BANK_NO.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_TAX_BANK_NO.AControl.Enabled = true;
            this.l_TAX_BANK_NO.AControl.FocusedSelectAll = true;
            this.l_TAX_BANK_NO.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.NONE;
            this.l_TAX_BANK_NO.AControl.IsRaiseDataChangedEvent = false;
            this.l_TAX_BANK_NO.AControl.IsVirtualKeyEditing = false;
            this.l_TAX_BANK_NO.AControl.Location = new System.Drawing.Point(83, 0);
            this.l_TAX_BANK_NO.AControl.Name = "";
            this.l_TAX_BANK_NO.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_TAX_BANK_NO.AControl.RequireInput = false;
            this.l_TAX_BANK_NO.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_TAX_BANK_NO.AControl.SelectedAllEnabled = false;
            this.l_TAX_BANK_NO.AControl.Size = new System.Drawing.Size(450, 18);
            this.l_TAX_BANK_NO.AControl.TabIndex = 1;
            this.l_TAX_BANK_NO.AControl.ValidCharacter = null;
            this.l_TAX_BANK_NO.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.MIDDLE;
            this.l_TAX_BANK_NO.AControlSize = new System.Drawing.Size(450, 18);
            this.l_TAX_BANK_NO.AControlValidCharacter = null;
            this.l_TAX_BANK_NO.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_TAX_BANK_NO.LabelSize = new System.Drawing.Size(80, 18);
            this.l_TAX_BANK_NO.LabelText = "银行账号";
            this.l_TAX_BANK_NO.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_TAX_BANK_NO.Location = new System.Drawing.Point(65, 2);
            this.l_TAX_BANK_NO.Name = "l_TAX_BANK_NO";
            this.l_TAX_BANK_NO.Size = new System.Drawing.Size(636, 18);
            this.l_TAX_BANK_NO.TabIndex = 19;
            this.l_TAX_BANK_NO.Text = "l_Text2";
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
            this.oneGridItem7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem7.Controls.Add(this.panelExt7);
            this.oneGridItem7.Controls.Add(this.labelExt7);
            this.oneGridItem7.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.EntireRow;
            this.oneGridItem7.Location = new System.Drawing.Point(0, 132);
            this.oneGridItem7.Name = "oneGridItem7";
            this.oneGridItem7.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem7.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Custom;
            this.oneGridItem7.TabIndex = 6;
            // 
            // panelExt7
            // 
            this.panelExt7.Controls.Add(this.oCond_PAYEE_CD);
            this.panelExt7.Location = new System.Drawing.Point(28, 1);
            this.panelExt7.Name = "panelExt7";
            this.panelExt7.Size = new System.Drawing.Size(704, 21);
            this.panelExt7.TabIndex = 3;
            // 
            // oCond_PAYEE_CD
            // 
            this.oCond_PAYEE_CD.AControl.AutoSkip = true;
            this.oCond_PAYEE_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oCond_PAYEE_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_PAYEE_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oCond_PAYEE_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_PAYEE_CD.AControl.Enabled = true;
            this.oCond_PAYEE_CD.AControl.FocusedSelectAll = true;
            this.oCond_PAYEE_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.NONE;
            this.oCond_PAYEE_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oCond_PAYEE_CD.AControl.IsVirtualKeyEditing = false;
            this.oCond_PAYEE_CD.AControl.Location = new System.Drawing.Point(83, 0);
            this.oCond_PAYEE_CD.AControl.MaxLength = 10;
            this.oCond_PAYEE_CD.AControl.Name = "";
            this.oCond_PAYEE_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oCond_PAYEE_CD.AControl.RequireInput = false;
            this.oCond_PAYEE_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_PAYEE_CD.AControl.SelectedAllEnabled = false;
            this.oCond_PAYEE_CD.AControl.Size = new System.Drawing.Size(50, 18);
            this.oCond_PAYEE_CD.AControl.TabIndex = 1;
            this.oCond_PAYEE_CD.AControl.ValidCharacter = null;
            this.oCond_PAYEE_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.MIDDLE;
            this.oCond_PAYEE_CD.AControlMaxLength = 10;
            this.oCond_PAYEE_CD.AControlSize = new System.Drawing.Size(50, 18);
            this.oCond_PAYEE_CD.AControlValidCharacter = null;
            this.oCond_PAYEE_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oCond_PAYEE_CD.CControl.AutoSkip = true;
            this.oCond_PAYEE_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_PAYEE_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_PAYEE_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oCond_PAYEE_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_PAYEE_CD.CControl.Enabled = false;
            this.oCond_PAYEE_CD.CControl.FocusedSelectAll = true;
            this.oCond_PAYEE_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.NONE;
            this.oCond_PAYEE_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oCond_PAYEE_CD.CControl.IsVirtualKeyEditing = false;
            this.oCond_PAYEE_CD.CControl.Location = new System.Drawing.Point(155, 0);
            this.oCond_PAYEE_CD.CControl.Name = "";
            this.oCond_PAYEE_CD.CControl.ReadOnly = true;
            this.oCond_PAYEE_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oCond_PAYEE_CD.CControl.RequireInput = false;
            this.oCond_PAYEE_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_PAYEE_CD.CControl.SelectedAllEnabled = false;
            this.oCond_PAYEE_CD.CControl.Size = new System.Drawing.Size(103, 18);
            this.oCond_PAYEE_CD.CControl.TabIndex = 3;
            this.oCond_PAYEE_CD.CControl.TabStop = false;
            this.oCond_PAYEE_CD.CControl.ValidCharacter = null;
            this.oCond_PAYEE_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.MIDDLE;
            this.oCond_PAYEE_CD.CControlSize = new System.Drawing.Size(103, 18);
            this.oCond_PAYEE_CD.Code1 = null;
            this.oCond_PAYEE_CD.Code2 = null;
            this.oCond_PAYEE_CD.Code3 = null;
            this.oCond_PAYEE_CD.CompanyCode = null;
            this.oCond_PAYEE_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.P_ACCT_SEARCH_SUB;
            this.oCond_PAYEE_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oCond_PAYEE_CD.LabelSize = new System.Drawing.Size(80, 18);
            this.oCond_PAYEE_CD.LabelText = "收款人";
            this.oCond_PAYEE_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oCond_PAYEE_CD.Location = new System.Drawing.Point(65, 2);
            this.oCond_PAYEE_CD.Name = "oCond_PAYEE_CD";
            this.oCond_PAYEE_CD.SearchKeyword = null;
            this.oCond_PAYEE_CD.Size = new System.Drawing.Size(258, 18);
            this.oCond_PAYEE_CD.TabIndex = 5;
            this.oCond_PAYEE_CD.Text = "l_Text_Button_Text3";
            this.oCond_PAYEE_CD.WhereClause = null;
            this.oCond_PAYEE_CD.WriteHelpKey = "ITEMGRP_CD";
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
            this.oneGridItem8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oneGridItem8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem8.Controls.Add(this.panelExt8);
            this.oneGridItem8.Controls.Add(this.labelExt8);
            this.oneGridItem8.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.EntireRow;
            this.oneGridItem8.Location = new System.Drawing.Point(0, 154);
            this.oneGridItem8.Name = "oneGridItem8";
            this.oneGridItem8.Size = new System.Drawing.Size(742, 22);
            this.oneGridItem8.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.Custom;
            this.oneGridItem8.TabIndex = 7;
            // 
            // panelExt8
            // 
            this.panelExt8.Controls.Add(this.l_TAX_E_MAIL);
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
            this.panelExt9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.panelExt9.Controls.Add(this.BTN_SAVE);
            this.panelExt9.Controls.Add(this.BTN_CANCEL);
            this.panelExt9.Location = new System.Drawing.Point(0, 190);
            this.panelExt9.Name = "panelExt9";
            this.panelExt9.Size = new System.Drawing.Size(745, 50);
            this.panelExt9.TabIndex = 7;
            // 
            // l_TAX_E_MAIL
            // 
            this.l_TAX_E_MAIL.AControl.AutoSkip = true;
            this.l_TAX_E_MAIL.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_TAX_E_MAIL.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_TAX_E_MAIL.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_TAX_E_MAIL.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_TAX_E_MAIL.AControl.Enabled = true;
            this.l_TAX_E_MAIL.AControl.FocusedSelectAll = true;
            this.l_TAX_E_MAIL.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.NONE;
            this.l_TAX_E_MAIL.AControl.IsRaiseDataChangedEvent = false;
            this.l_TAX_E_MAIL.AControl.IsVirtualKeyEditing = false;
            this.l_TAX_E_MAIL.AControl.Location = new System.Drawing.Point(83, 0);
            this.l_TAX_E_MAIL.AControl.Name = "";
            this.l_TAX_E_MAIL.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_TAX_E_MAIL.AControl.RequireInput = false;
            this.l_TAX_E_MAIL.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_TAX_E_MAIL.AControl.SelectedAllEnabled = false;
            this.l_TAX_E_MAIL.AControl.Size = new System.Drawing.Size(450, 18);
            this.l_TAX_E_MAIL.AControl.TabIndex = 1;
            this.l_TAX_E_MAIL.AControl.ValidCharacter = null;
            this.l_TAX_E_MAIL.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.MIDDLE;
            this.l_TAX_E_MAIL.AControlSize = new System.Drawing.Size(450, 18);
            this.l_TAX_E_MAIL.AControlValidCharacter = null;
            this.l_TAX_E_MAIL.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_TAX_E_MAIL.LabelSize = new System.Drawing.Size(80, 18);
            this.l_TAX_E_MAIL.LabelText = "E_mail";
            this.l_TAX_E_MAIL.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_TAX_E_MAIL.Location = new System.Drawing.Point(65, 1);
            this.l_TAX_E_MAIL.Name = "l_TAX_E_MAIL";
            this.l_TAX_E_MAIL.Size = new System.Drawing.Size(636, 18);
            this.l_TAX_E_MAIL.TabIndex = 20;
            this.l_TAX_E_MAIL.Text = "l_Text2";
            // 
            // CN2405A_DIV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 297);
            this.Name = "CN2405A_DIV";
            this.TitleText = "销方税务信息登记";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CN2405A_DIV_FormClosed);
            this._MainArea.ResumeLayout(false);
            this.oneGridItem1.ResumeLayout(false);
            this.panelExt1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_DIV_NM.AControl)).EndInit();
            this.oneGridItem2.ResumeLayout(false);
            this.panelExt2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_NO.AControl)).EndInit();
            this.oneGridItem3.ResumeLayout(false);
            this.panelExt3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_ADD.AControl)).EndInit();
            this.oneGridItem4.ResumeLayout(false);
            this.panelExt4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_TEL.AControl)).EndInit();
            this.oneGridItem5.ResumeLayout(false);
            this.panelExt5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_BANK.AControl)).EndInit();
            this.oneGridItem6.ResumeLayout(false);
            this.panelExt6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_BANK_NO.AControl)).EndInit();
            this.oneGridItem7.ResumeLayout(false);
            this.panelExt7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oCond_PAYEE_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_PAYEE_CD.CControl)).EndInit();
            this.oneGridItem8.ResumeLayout(false);
            this.panelExt8.ResumeLayout(false);
            this.panelExt9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_E_MAIL.AControl)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 핸들러

        /// <summary>
        /// 닫기
        /// </summary>
        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            // Closing discards unsaved edits. Nothing is written unless Save was pressed first.
            this.Close();
        }

        /// <summary>
        /// 저장 이벤트
        /// </summary>
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            // The ten values are positional and must stay in the order the update procedure
            // expects: company, division code, name, tax ID, address, phone, bank, account number,
            // e-mail, payee code. The array size must be changed together with the order.
            int pos = 0;
            // pos starts at 0 and each assignment post-increments it, so after the tenth write pos
            // is 10. An eleventh write without enlarging the array would throw
            // IndexOutOfRangeException.
            object[] _params = new object[10];
            // The company comes from the same global session value the constructor used for the
            // select, so the update is keyed like the load.
            _params[pos++] = IGlobal.InfoCompany.CompanyCode;
            _params[pos++] = _div_cd;
            // The constructor turned DBNull columns into empty text, so saving without touching
            // such a box writes an empty string back rather than the original null.
            _params[pos++] = l_DIV_NM.AControl.Text.ToString();
            _params[pos++] = l_TAX_NO.AControl.Text.ToString();
            _params[pos++] = l_TAX_ADD.AControl.Text.ToString();
            _params[pos++] = l_TAX_TEL.AControl.Text.ToString(); 
            _params[pos++] = l_TAX_BANK.AControl.Text.ToString();
            _params[pos++] = l_TAX_BANK_NO.AControl.Text.ToString();
            _params[pos++] = l_TAX_E_MAIL.AControl.Text.ToString();
            // Only the payee code is stored. The payee name in CControl is not part of the update
            // and reaches only set_sdiv.
            _params[pos++] = oCond_PAYEE_CD.AControl.Text.ToString();
            // The database is written before the calling screen is updated. If this call throws,
            // set_sdiv is never reached and the invoicing screen keeps its old values.
            IGlobal.IMFrame.Invoke("USP_CN2405A_SDIV_UPDATE", _params);

            // This pushes the edited fields straight to the owning CN2405A screen, so that screen
            // sees the new values without reloading. The payee is passed as both its code and its
            // displayed name.
            _CN2405A.set_sdiv(l_DIV_NM.AControl.Text.ToString(), l_TAX_NO.AControl.Text.ToString(), l_TAX_ADD.AControl.Text.ToString(), l_TAX_TEL.AControl.Text.ToString(), l_TAX_BANK.AControl.Text.ToString(), l_TAX_BANK_NO.AControl.Text.ToString(), oCond_PAYEE_CD.AControl.Text.ToString(), oCond_PAYEE_CD.CControl.Text.ToString());
   
            // The message is shown after both the database update and the hand-back. The dialog
            // stays open, so staff close it with the cancel button.
            IGlobal.IMFrame.ShowMsg("保存完成");
        }



        /// <summary>
        /// 화면 초기화
        /// </summary>
        protected override void StartInitControl()
        {
            try
            {
                
            }
            catch (Exception ex) { IGlobal.IMFrame.ShowError(ex); }
        }

        #endregion


    }
}
