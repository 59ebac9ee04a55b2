using Microsoft.Win32;
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Selneza.CodeHelpControl;
using Selneza.Asp.Windows.Controls.Base;
using Selneza.Asp.Windows.Forms;
using Selneza;
using System.Globalization;
using System.Collections.Generic;
using Selneza.ServiceAgent;

using static g_LngUtil.Lng;

namespace Selneza.Asp.Pages.Etc
{
	public partial class CN2405A : Selneza.Asp.Windows.Forms.PageBase
	{
private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid1;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem1;
		private Selneza.BCL.Windows.Controls.PanelExt panelExt1;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oCond_DEPT_CD;
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oCond_EMP_CD;
		/// <summary>
		/// Required branch code of at most 4 characters. HelpOk is wired to oCond_DIV_CD_HelpOk.
		/// </summary>
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oCond_DIV_CD;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem2;
		private Selneza.BCL.Windows.Controls.PanelExt panelExt2;
		private System.Data.DataSet _ds;
        private Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt splitContainer1;
		private Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt splitContainerExt2;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid3;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem3;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem4;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem5;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem6;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem7;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem8;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem9;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem10;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem oneGridItem11;
		private Selneza.BCL.Windows.Controls.PanelExt panelExt3;
		/// <summary>
		/// Items and ValueItems pair by position, so the text at index i saves as the value at
		/// index i. Keep both arrays the same length and order.
		/// </summary>
		private Selneza.Asp.Windows.BpControls.L_Combo oCond_INV_FG;
		private Selneza.Asp.Windows.BpControls.L_Date l_INV_DT;
		private Selneza.Asp.Windows.BpControls.L_Text l_INV_NO;
		private Selneza.BCL.Windows.Controls.PanelExt panelExt4;
		private Selneza.Asp.Windows.BpControls.L_Text l_DIV_NM;
		/// <summary>
		/// Required customer code of at most 4 characters. Both HelpOk and Leave are handled, so
		/// typing a code and tabbing away also reaches this page's code.
		/// </summary>
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oCond_TR_CD;
		private Selneza.BCL.Windows.Controls.PanelExt panelExt5;
		private Selneza.Asp.Windows.BpControls.L_Text l_TAX_NO;
		private Selneza.Asp.Windows.BpControls.L_Text l_P_TAX_NO;
		private Selneza.BCL.Windows.Controls.PanelExt panelExt6;
		private Selneza.BCL.Windows.Controls.PanelExt panelExt7;
		private Selneza.Asp.Windows.BpControls.L_Text l_TAX_ADD;
		private Selneza.Asp.Windows.BpControls.L_Text l_P_TAX_ADD;
		private Selneza.Asp.Windows.BpControls.L_Text l_TAX_TEL;
		private Selneza.Asp.Windows.BpControls.L_Text l_P_TAX_TEL;
		private Selneza.BCL.Windows.Controls.PanelExt panelExt8;
		private Selneza.Asp.Windows.BpControls.L_Text l_TAX_BANK;
		private Selneza.Asp.Windows.BpControls.L_Text l_P_TAX_BANK;
		private Selneza.BCL.Windows.Controls.PanelExt panelExt11;
		private Selneza.Asp.Windows.BpControls.L_Text l_TAX_BANK_NO;
		private Selneza.Asp.Windows.BpControls.L_Text l_P_TAX_BANK_NO;
		private Selneza.BCL.Windows.Controls.CheckBoxExt cbx_pur;
		private Selneza.BCL.Windows.Controls.PanelExt panelExt10;
		private Selneza.Asp.Windows.BpControls.L_Text l_REMARK_DC;
		private Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt splitContainerExt1;
		private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexL;
		private Selneza.Asp.Windows.OneControls.OneGrids.OneGrid oneGrid2;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt9;
        private Selneza.BCL.Windows.Controls.RoundedButton btn_D_ins;
        private Selneza.BCL.Windows.Controls.RoundedButton btn_D_del;
        private Selneza.BCL.Windows.Controls.PanelExt panelExt12;
        /// <summary>
        /// Starts checked, and CheckedChanged is wired, so a user toggle runs
        /// cbx_vat_CheckedChanged.
        /// </summary>
        private Selneza.BCL.Windows.Controls.CheckBoxExt cbx_vat;
		private Selneza.BCL.Windows.Controls.CheckBoxExt cbx_sal;
		/// <summary>
		/// The title-bar buttons live only in CustomButtonItems, not in any Controls collection.
		/// Their order there is Ins, Sav, SA_ivl, STRADE, DIV.
		/// </summary>
		private Selneza.Asp.Windows.Base.TitleBar.ButtonVS _btn_SA_ivl;
		private Selneza.Asp.Windows.Base.TitleBar.ButtonVS _btn_Sav;
		private Selneza.Asp.Windows.Base.TitleBar.ButtonVS _btn_Ins;
		private Selneza.Asp.Windows.Base.TitleBar.ButtonVS _btn_DIV;
		private Selneza.Asp.Windows.Base.TitleBar.ButtonVS _btn_STRADE;
		/// <summary>
		/// Looks up codes through the EMP_CD help.
		/// </summary>
		private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oCond_PAYEE_CD;

		/// <summary>
		/// Every container is suspended and every ISupportInitialize control begun before its
		/// properties are set, and resumed or ended after. Setting properties outside that bracket
		/// makes layout and init run on each change.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.oneGrid1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem1 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt1 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.oCond_DEPT_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oCond_EMP_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oCond_DIV_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oneGridItem2 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt2 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.splitContainer1 = new Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt();
            this.splitContainerExt2 = new Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt();
            this.oneGrid3 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this.oneGridItem3 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt3 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.oCond_INV_FG = new Selneza.Asp.Windows.BpControls.L_Combo();
            this.l_INV_DT = new Selneza.Asp.Windows.BpControls.L_Date();
            this.l_INV_NO = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oneGridItem4 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt4 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_DIV_NM = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oCond_TR_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.oneGridItem5 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt5 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_TAX_NO = new Selneza.Asp.Windows.BpControls.L_Text();
            this.l_P_TAX_NO = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oneGridItem6 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt6 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_TAX_ADD = new Selneza.Asp.Windows.BpControls.L_Text();
            this.l_P_TAX_ADD = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oneGridItem7 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt7 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_TAX_TEL = new Selneza.Asp.Windows.BpControls.L_Text();
            this.l_P_TAX_TEL = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oneGridItem8 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt8 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.cbx_sal = new Selneza.BCL.Windows.Controls.CheckBoxExt();
            this.cbx_pur = new Selneza.BCL.Windows.Controls.CheckBoxExt();
            this.l_TAX_BANK = new Selneza.Asp.Windows.BpControls.L_Text();
            this.l_P_TAX_BANK = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oneGridItem9 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt11 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_TAX_BANK_NO = new Selneza.Asp.Windows.BpControls.L_Text();
            this.l_P_TAX_BANK_NO = new Selneza.Asp.Windows.BpControls.L_Text();
            this.oneGridItem10 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt12 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.cbx_vat = new Selneza.BCL.Windows.Controls.CheckBoxExt();
            this.oneGridItem11 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem();
            this.panelExt10 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.l_REMARK_DC = new Selneza.Asp.Windows.BpControls.L_Text();
            this.panelExt9 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.btn_D_ins = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.btn_D_del = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.splitContainerExt1 = new Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt();
            this._flexL = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this.oneGrid2 = new Selneza.Asp.Windows.OneControls.OneGrids.OneGrid();
            this._btn_SA_ivl = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this._btn_Sav = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this._btn_Ins = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this._btn_DIV = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this._btn_STRADE = new Selneza.Asp.Windows.Base.TitleBar.ButtonVS();
            this.oCond_PAYEE_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this._MainArea.SuspendLayout();
            this.oneGridItem1.SuspendLayout();
            this.panelExt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_DEPT_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_DEPT_CD.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_EMP_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_EMP_CD.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_DIV_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_DIV_CD.CControl)).BeginInit();
            this.oneGridItem2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt2)).BeginInit();
            this.splitContainerExt2.Panel1.SuspendLayout();
            this.splitContainerExt2.Panel2.SuspendLayout();
            this.splitContainerExt2.SuspendLayout();
            this.oneGridItem3.SuspendLayout();
            this.panelExt3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_FG.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_INV_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_INV_DT.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_INV_DT.AControl.MaskEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_INV_NO.AControl)).BeginInit();
            this.oneGridItem4.SuspendLayout();
            this.panelExt4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_DIV_NM.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_TR_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_TR_CD.CControl)).BeginInit();
            this.oneGridItem5.SuspendLayout();
            this.panelExt5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_NO.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_NO.AControl)).BeginInit();
            this.oneGridItem6.SuspendLayout();
            this.panelExt6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_ADD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_ADD.AControl)).BeginInit();
            this.oneGridItem7.SuspendLayout();
            this.panelExt7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_TEL.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_TEL.AControl)).BeginInit();
            this.oneGridItem8.SuspendLayout();
            this.panelExt8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_BANK.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_BANK.AControl)).BeginInit();
            this.oneGridItem9.SuspendLayout();
            this.panelExt11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_BANK_NO.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_BANK_NO.AControl)).BeginInit();
            this.oneGridItem10.SuspendLayout();
            this.panelExt12.SuspendLayout();
            this.oneGridItem11.SuspendLayout();
            this.panelExt10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.l_REMARK_DC.AControl)).BeginInit();
            this.panelExt9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt1)).BeginInit();
            this.splitContainerExt1.Panel1.SuspendLayout();
            this.splitContainerExt1.Panel2.SuspendLayout();
            this.splitContainerExt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flexL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_PAYEE_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_PAYEE_CD.CControl)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Controls.Add(this.splitContainer1);
            this._MainArea.Controls.Add(this.oneGrid1);
            // 
            // oneGrid1
            // 
            this.oneGrid1.AutoScroll = true;
            this.oneGrid1.Dock = System.Windows.Forms.DockStyle.Top;
            this.oneGrid1.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem1,
            this.oneGridItem2});
            this.oneGrid1.Location = new System.Drawing.Point(0, 0);
            this.oneGrid1.Name = "oneGrid1";
            this.oneGrid1.Size = new System.Drawing.Size(792, 66);
            this.oneGrid1.TabIndex = 0;
            // 
            // oneGridItem1
            // 
            this.oneGridItem1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.oneGridItem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem1.Controls.Add(this.panelExt1);
            this.oneGridItem1.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Size768;
            this.oneGridItem1.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem1.Name = "oneGridItem1";
            this.oneGridItem1.Size = new System.Drawing.Size(782, 22);
            this.oneGridItem1.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.FixedSize;
            this.oneGridItem1.TabIndex = 0;
            // 
            // panelExt1
            // 
            this.panelExt1.Controls.Add(this.oCond_DEPT_CD);
            this.panelExt1.Controls.Add(this.oCond_EMP_CD);
            this.panelExt1.Controls.Add(this.oCond_DIV_CD);
            this.panelExt1.Location = new System.Drawing.Point(2, 1);
            this.panelExt1.Name = "panelExt1";
            this.panelExt1.Size = new System.Drawing.Size(776, 26);
            this.panelExt1.TabIndex = 6;
            // 
            // oCond_DEPT_CD
            // 
            // 
            // oCond_DEPT_CD.AControl
            // 
            this.oCond_DEPT_CD.AControl.AutoSkip = true;
            this.oCond_DEPT_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oCond_DEPT_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_DEPT_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oCond_DEPT_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_DEPT_CD.AControl.Enabled = true;
            this.oCond_DEPT_CD.AControl.FocusedSelectAll = true;
            this.oCond_DEPT_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oCond_DEPT_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oCond_DEPT_CD.AControl.IsVirtualKeyEditing = false;
            this.oCond_DEPT_CD.AControl.Location = new System.Drawing.Point(83, 0);
            this.oCond_DEPT_CD.AControl.MaxLength = 10;
            this.oCond_DEPT_CD.AControl.Name = "";
            this.oCond_DEPT_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oCond_DEPT_CD.AControl.RequireInput = false;
            this.oCond_DEPT_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_DEPT_CD.AControl.SelectedAllEnabled = false;
            this.oCond_DEPT_CD.AControl.Size = new System.Drawing.Size(50, 18);
            this.oCond_DEPT_CD.AControl.TabIndex = 1;
            this.oCond_DEPT_CD.AControl.ValidCharacter = null;
            this.oCond_DEPT_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oCond_DEPT_CD.AControlMaxLength = 10;
            this.oCond_DEPT_CD.AControlSize = new System.Drawing.Size(50, 18);
            this.oCond_DEPT_CD.AControlValidCharacter = null;
            this.oCond_DEPT_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            // 
            // oCond_DEPT_CD.CControl
            // 
            this.oCond_DEPT_CD.CControl.AutoSkip = true;
            this.oCond_DEPT_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_DEPT_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_DEPT_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oCond_DEPT_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_DEPT_CD.CControl.Enabled = false;
            this.oCond_DEPT_CD.CControl.FocusedSelectAll = true;
            this.oCond_DEPT_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oCond_DEPT_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oCond_DEPT_CD.CControl.IsVirtualKeyEditing = false;
            this.oCond_DEPT_CD.CControl.Location = new System.Drawing.Point(155, 0);
            this.oCond_DEPT_CD.CControl.Name = "";
            this.oCond_DEPT_CD.CControl.ReadOnly = true;
            this.oCond_DEPT_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oCond_DEPT_CD.CControl.RequireInput = false;
            this.oCond_DEPT_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_DEPT_CD.CControl.SelectedAllEnabled = false;
            this.oCond_DEPT_CD.CControl.Size = new System.Drawing.Size(103, 18);
            this.oCond_DEPT_CD.CControl.TabIndex = 3;
            this.oCond_DEPT_CD.CControl.TabStop = false;
            this.oCond_DEPT_CD.CControl.ValidCharacter = null;
            this.oCond_DEPT_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oCond_DEPT_CD.CControlSize = new System.Drawing.Size(103, 18);
            this.oCond_DEPT_CD.Code1 = null;
            this.oCond_DEPT_CD.Code2 = null;
            this.oCond_DEPT_CD.Code3 = null;
            this.oCond_DEPT_CD.CompanyCode = null;
            this.oCond_DEPT_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.DEPT_CD;
            this.oCond_DEPT_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oCond_DEPT_CD.LabelSize = new System.Drawing.Size(80, 18);
            this.oCond_DEPT_CD.LabelText = "部门";
            this.oCond_DEPT_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oCond_DEPT_CD.Location = new System.Drawing.Point(274, 1);
            this.oCond_DEPT_CD.Name = "oCond_DEPT_CD";
            this.oCond_DEPT_CD.SearchKeyword = null;
            this.oCond_DEPT_CD.Size = new System.Drawing.Size(258, 18);
            this.oCond_DEPT_CD.TabIndex = 4;
            this.oCond_DEPT_CD.Text = "l_Text_Button_Text3";
            this.oCond_DEPT_CD.WhereClause = null;
            this.oCond_DEPT_CD.WriteHelpKey = "ITEMGRP_CD";
            // 
            // oCond_EMP_CD
            // 
            // 
            // oCond_EMP_CD.AControl
            // 
            this.oCond_EMP_CD.AControl.AutoSkip = true;
            this.oCond_EMP_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oCond_EMP_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_EMP_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oCond_EMP_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_EMP_CD.AControl.Enabled = true;
            this.oCond_EMP_CD.AControl.FocusedSelectAll = true;
            this.oCond_EMP_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oCond_EMP_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oCond_EMP_CD.AControl.IsVirtualKeyEditing = false;
            this.oCond_EMP_CD.AControl.Location = new System.Drawing.Point(83, 0);
            this.oCond_EMP_CD.AControl.MaxLength = 10;
            this.oCond_EMP_CD.AControl.Name = "";
            this.oCond_EMP_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oCond_EMP_CD.AControl.RequireInput = false;
            this.oCond_EMP_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_EMP_CD.AControl.SelectedAllEnabled = false;
            this.oCond_EMP_CD.AControl.Size = new System.Drawing.Size(50, 18);
            this.oCond_EMP_CD.AControl.TabIndex = 1;
            this.oCond_EMP_CD.AControl.ValidCharacter = null;
            this.oCond_EMP_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oCond_EMP_CD.AControlMaxLength = 10;
            this.oCond_EMP_CD.AControlSize = new System.Drawing.Size(50, 18);
            this.oCond_EMP_CD.AControlValidCharacter = null;
            this.oCond_EMP_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            // 
            // oCond_EMP_CD.CControl
            // 
            this.oCond_EMP_CD.CControl.AutoSkip = true;
            this.oCond_EMP_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_EMP_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_EMP_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oCond_EMP_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_EMP_CD.CControl.Enabled = false;
            this.oCond_EMP_CD.CControl.FocusedSelectAll = true;
            this.oCond_EMP_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oCond_EMP_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oCond_EMP_CD.CControl.IsVirtualKeyEditing = false;
            this.oCond_EMP_CD.CControl.Location = new System.Drawing.Point(155, 0);
            this.oCond_EMP_CD.CControl.Name = "";
            this.oCond_EMP_CD.CControl.ReadOnly = true;
            this.oCond_EMP_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oCond_EMP_CD.CControl.RequireInput = false;
            this.oCond_EMP_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_EMP_CD.CControl.SelectedAllEnabled = false;
            this.oCond_EMP_CD.CControl.Size = new System.Drawing.Size(103, 18);
            this.oCond_EMP_CD.CControl.TabIndex = 3;
            this.oCond_EMP_CD.CControl.TabStop = false;
            this.oCond_EMP_CD.CControl.ValidCharacter = null;
            this.oCond_EMP_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oCond_EMP_CD.CControlSize = new System.Drawing.Size(103, 18);
            this.oCond_EMP_CD.Code1 = null;
            this.oCond_EMP_CD.Code2 = null;
            this.oCond_EMP_CD.Code3 = null;
            this.oCond_EMP_CD.CompanyCode = null;
            this.oCond_EMP_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.EMP_CD;
            this.oCond_EMP_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oCond_EMP_CD.LabelSize = new System.Drawing.Size(80, 18);
            this.oCond_EMP_CD.LabelText = "职员";
            this.oCond_EMP_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oCond_EMP_CD.Location = new System.Drawing.Point(514, 2);
            this.oCond_EMP_CD.Name = "oCond_EMP_CD";
            this.oCond_EMP_CD.SearchKeyword = null;
            this.oCond_EMP_CD.Size = new System.Drawing.Size(258, 18);
            this.oCond_EMP_CD.TabIndex = 4;
            this.oCond_EMP_CD.Text = "l_Text_Button_Text3";
            this.oCond_EMP_CD.WhereClause = null;
            this.oCond_EMP_CD.WriteHelpKey = "ITEMGRP_CD";
            // 
            // oCond_DIV_CD
            // 
            // 
            // oCond_DIV_CD.AControl
            // 
            this.oCond_DIV_CD.AControl.AutoSkip = true;
            this.oCond_DIV_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_DIV_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_DIV_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_DIV_CD.AControl.Enabled = true;
            this.oCond_DIV_CD.AControl.FocusedSelectAll = true;
            this.oCond_DIV_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oCond_DIV_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oCond_DIV_CD.AControl.IsVirtualKeyEditing = false;
            this.oCond_DIV_CD.AControl.Location = new System.Drawing.Point(83, 0);
            this.oCond_DIV_CD.AControl.MaxLength = 4;
            this.oCond_DIV_CD.AControl.Name = "";
            this.oCond_DIV_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oCond_DIV_CD.AControl.RequireInput = true;
            this.oCond_DIV_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_DIV_CD.AControl.SelectedAllEnabled = false;
            this.oCond_DIV_CD.AControl.Size = new System.Drawing.Size(60, 18);
            this.oCond_DIV_CD.AControl.TabIndex = 1;
            this.oCond_DIV_CD.AControl.ValidCharacter = null;
            this.oCond_DIV_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oCond_DIV_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_DIV_CD.AControlBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oCond_DIV_CD.AControlMaxLength = 4;
            this.oCond_DIV_CD.AControlSize = new System.Drawing.Size(60, 18);
            this.oCond_DIV_CD.AControlValidCharacter = null;
            this.oCond_DIV_CD.AllowEmptyString = false;
            this.oCond_DIV_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            // 
            // oCond_DIV_CD.CControl
            // 
            this.oCond_DIV_CD.CControl.AutoSkip = true;
            this.oCond_DIV_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_DIV_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_DIV_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_DIV_CD.CControl.Enabled = false;
            this.oCond_DIV_CD.CControl.FocusedSelectAll = true;
            this.oCond_DIV_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oCond_DIV_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oCond_DIV_CD.CControl.IsVirtualKeyEditing = false;
            this.oCond_DIV_CD.CControl.Location = new System.Drawing.Point(165, 0);
            this.oCond_DIV_CD.CControl.Name = "";
            this.oCond_DIV_CD.CControl.ReadOnly = true;
            this.oCond_DIV_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oCond_DIV_CD.CControl.RequireInput = false;
            this.oCond_DIV_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_DIV_CD.CControl.SelectedAllEnabled = false;
            this.oCond_DIV_CD.CControl.Size = new System.Drawing.Size(93, 18);
            this.oCond_DIV_CD.CControl.TabIndex = 3;
            this.oCond_DIV_CD.CControl.ValidCharacter = null;
            this.oCond_DIV_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oCond_DIV_CD.CControlBoderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oCond_DIV_CD.CControlSize = new System.Drawing.Size(93, 18);
            this.oCond_DIV_CD.Code1 = null;
            this.oCond_DIV_CD.Code2 = null;
            this.oCond_DIV_CD.Code3 = null;
            this.oCond_DIV_CD.CompanyCode = null;
            this.oCond_DIV_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.DIV_CD;
            this.oCond_DIV_CD.IsRequireControl = true;
            this.oCond_DIV_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oCond_DIV_CD.LabelSize = new System.Drawing.Size(80, 18);
            this.oCond_DIV_CD.LabelText = "分公司";
            this.oCond_DIV_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oCond_DIV_CD.Location = new System.Drawing.Point(3, 2);
            this.oCond_DIV_CD.Name = "oCond_DIV_CD";
            this.oCond_DIV_CD.RequiredInput = true;
            this.oCond_DIV_CD.SearchKeyword = null;
            this.oCond_DIV_CD.Size = new System.Drawing.Size(265, 18);
            this.oCond_DIV_CD.TabIndex = 0;
            this.oCond_DIV_CD.UseYN = "";
            this.oCond_DIV_CD.WhereClause = null;
            this.oCond_DIV_CD.HelpOk += new Selneza.Asp.Windows.BpControls.HelpOkEventHandler(this.oCond_DIV_CD_HelpOk);
            // 
            // oneGridItem2
            // 
            this.oneGridItem2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.oneGridItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem2.Controls.Add(this.panelExt2);
            this.oneGridItem2.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Size768;
            this.oneGridItem2.Location = new System.Drawing.Point(0, 22);
            this.oneGridItem2.Name = "oneGridItem2";
            this.oneGridItem2.Size = new System.Drawing.Size(782, 22);
            this.oneGridItem2.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.FixedSize;
            this.oneGridItem2.TabIndex = 1;
            // 
            // panelExt2
            // 
            this.panelExt2.Location = new System.Drawing.Point(2, 1);
            this.panelExt2.Name = "panelExt2";
            this.panelExt2.Size = new System.Drawing.Size(776, 26);
            this.panelExt2.TabIndex = 6;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 66);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainerExt2);
            this.splitContainer1.Panel1MinSize = 0;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainerExt1);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(792, 499);
            this.splitContainer1.SplitterDistance = 244;
            this.splitContainer1.TabIndex = 3;
            this.splitContainer1.TabStop = false;
            // 
            // splitContainerExt2
            // 
            this.splitContainerExt2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerExt2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerExt2.Name = "splitContainerExt2";
            this.splitContainerExt2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerExt2.Panel1
            // 
            this.splitContainerExt2.Panel1.Controls.Add(this.oneGrid3);
            this.splitContainerExt2.Panel1MinSize = 0;
            // 
            // splitContainerExt2.Panel2
            // 
            this.splitContainerExt2.Panel2.Controls.Add(this.panelExt9);
            this.splitContainerExt2.Panel2MinSize = 0;
            this.splitContainerExt2.Size = new System.Drawing.Size(792, 244);
            this.splitContainerExt2.SplitterDistance = 212;
            this.splitContainerExt2.TabIndex = 1;
            this.splitContainerExt2.TabStop = false;
            // 
            // oneGrid3
            // 
            this.oneGrid3.AutoScroll = true;
            this.oneGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oneGrid3.ItemCollection.AddRange(new Selneza.Asp.Windows.OneControls.OneGrids.OneGridItem[] {
            this.oneGridItem3,
            this.oneGridItem4,
            this.oneGridItem5,
            this.oneGridItem6,
            this.oneGridItem7,
            this.oneGridItem8,
            this.oneGridItem9,
            this.oneGridItem10,
            this.oneGridItem11});
            this.oneGrid3.Location = new System.Drawing.Point(0, 0);
            this.oneGrid3.Name = "oneGrid3";
            this.oneGrid3.Size = new System.Drawing.Size(792, 212);
            this.oneGrid3.TabIndex = 0;
            // 
            // oneGridItem3
            // 
            this.oneGridItem3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.oneGridItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem3.Controls.Add(this.panelExt3);
            this.oneGridItem3.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Size768;
            this.oneGridItem3.Location = new System.Drawing.Point(0, 0);
            this.oneGridItem3.Name = "oneGridItem3";
            this.oneGridItem3.Size = new System.Drawing.Size(765, 22);
            this.oneGridItem3.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.FixedSize;
            this.oneGridItem3.TabIndex = 0;
            // 
            // panelExt3
            // 
            this.panelExt3.Controls.Add(this.oCond_INV_FG);
            this.panelExt3.Controls.Add(this.l_INV_DT);
            this.panelExt3.Controls.Add(this.l_INV_NO);
            this.panelExt3.Location = new System.Drawing.Point(2, 1);
            this.panelExt3.Name = "panelExt3";
            this.panelExt3.Size = new System.Drawing.Size(759, 21);
            this.panelExt3.TabIndex = 6;
            // 
            // oCond_INV_FG
            // 
            // 
            // oCond_INV_FG.AControl
            // 
            this.oCond_INV_FG.AControl.BackColor = System.Drawing.Color.White;
            this.oCond_INV_FG.AControl.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.oCond_INV_FG.AControl.Enabled = true;
            this.oCond_INV_FG.AControl.FlatBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_INV_FG.AControl.IsChangeableDropDownStyle = true;
            this.oCond_INV_FG.AControl.ItemHeight = 15;
            this.oCond_INV_FG.AControl.Items.AddRange(new object[] {
            "01.增值税专用发票",
            "02.普通发票"});
            this.oCond_INV_FG.AControl.Location = new System.Drawing.Point(83, 0);
            this.oCond_INV_FG.AControl.Name = "";
            this.oCond_INV_FG.AControl.ReadOnlyBpControl = false;
            this.oCond_INV_FG.AControl.RequireInput = false;
            this.oCond_INV_FG.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_INV_FG.AControl.SelectTotalInclude = false;
            this.oCond_INV_FG.AControl.Size = new System.Drawing.Size(150, 18);
            this.oCond_INV_FG.AControl.TabIndex = 1;
            this.oCond_INV_FG.AControl.TimerIntervalu = 500;
            this.oCond_INV_FG.AControl.TotalInclude = false;
            this.oCond_INV_FG.AControlSize = new System.Drawing.Size(150, 18);
            this.oCond_INV_FG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oCond_INV_FG.Code1 = null;
            this.oCond_INV_FG.Code2 = null;
            this.oCond_INV_FG.Code3 = null;
            this.oCond_INV_FG.CompanyCode = null;
            this.oCond_INV_FG.Items = new string[] {
        "01.增值税专用发票",
        "02.普通发票"};
            this.oCond_INV_FG.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oCond_INV_FG.LabelSize = new System.Drawing.Size(80, 18);
            this.oCond_INV_FG.LabelText = "发票 类 型";
            this.oCond_INV_FG.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oCond_INV_FG.Location = new System.Drawing.Point(513, 3);
            this.oCond_INV_FG.Name = "oCond_INV_FG";
            this.oCond_INV_FG.SearchKeyword = null;
            this.oCond_INV_FG.Size = new System.Drawing.Size(248, 18);
            this.oCond_INV_FG.TabIndex = 18;
            this.oCond_INV_FG.Text = "l_Combo1";
            this.oCond_INV_FG.ValueItems = new string[] {
        "01",
        "02"};
            this.oCond_INV_FG.WhereClause = null;
            // 
            // l_INV_DT
            // 
            // 
            // l_INV_DT.AControl
            // 
            this.l_INV_DT.AControl.CalendarBackColor = System.Drawing.Color.White;
            this.l_INV_DT.AControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.l_INV_DT.AControl.Font = new System.Drawing.Font("GulimChe", 9F);
            this.l_INV_DT.AControl.FriDayColor = System.Drawing.Color.Blue;
            this.l_INV_DT.AControl.Location = new System.Drawing.Point(103, 0);
            this.l_INV_DT.AControl.Mask = "####/##/##";
            this.l_INV_DT.AControl.MaskBackColor = System.Drawing.Color.LemonChiffon;
            this.l_INV_DT.AControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.l_INV_DT.AControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.l_INV_DT.AControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.l_INV_DT.AControl.MaskEditBox.BackColor = System.Drawing.Color.LemonChiffon;
            this.l_INV_DT.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_INV_DT.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_INV_DT.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.None;
            this.l_INV_DT.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.l_INV_DT.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_INV_DT.AControl.MaskEditBox.Enabled = true;
            this.l_INV_DT.AControl.MaskEditBox.FocusedSelectAll = true;
            this.l_INV_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_INV_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.l_INV_DT.AControl.MaskEditBox.IsVirtualKeyEditing = false;
            this.l_INV_DT.AControl.MaskEditBox.Location = new System.Drawing.Point(0, 0);
            this.l_INV_DT.AControl.MaskEditBox.Mask = "####/##/##";
            this.l_INV_DT.AControl.MaskEditBox.MaxLength = 10;
            this.l_INV_DT.AControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.l_INV_DT.AControl.MaskEditBox.Name = "";
            this.l_INV_DT.AControl.MaskEditBox.PaddingCharacterInt = 32;
            this.l_INV_DT.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.l_INV_DT.AControl.MaskEditBox.PromptCharacterInt = 95;
            this.l_INV_DT.AControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_INV_DT.AControl.MaskEditBox.RequireInput = false;
            this.l_INV_DT.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_INV_DT.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.l_INV_DT.AControl.MaskEditBox.SelectedAllEnabled = false;
            this.l_INV_DT.AControl.MaskEditBox.Size = new System.Drawing.Size(67, 18);
            this.l_INV_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.l_INV_DT.AControl.MaskEditBox.TabIndex = 0;
            this.l_INV_DT.AControl.MaskEditBox.UseLocaleDefault = false;
            this.l_INV_DT.AControl.MaskEditBox.UseUserOverride = true;
            this.l_INV_DT.AControl.MaskEditBox.ValidCharacter = null;
            this.l_INV_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_INV_DT.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.l_INV_DT.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.l_INV_DT.AControl.Modified = false;
            this.l_INV_DT.AControl.Name = "";
            this.l_INV_DT.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(228)))), ((int)(((byte)(153)))));
            this.l_INV_DT.AControl.ShowToDay = true;
            this.l_INV_DT.AControl.ShowTodayCircle = true;
            this.l_INV_DT.AControl.ShowUpDown = false;
            this.l_INV_DT.AControl.Size = new System.Drawing.Size(87, 18);
            this.l_INV_DT.AControl.SunDayColor = System.Drawing.Color.Red;
            this.l_INV_DT.AControl.TabIndex = 1;
            this.l_INV_DT.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.l_INV_DT.AControl.TitleForeColor = System.Drawing.Color.Black;
            this.l_INV_DT.AControl.ToDayColor = System.Drawing.Color.Red;
            this.l_INV_DT.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.l_INV_DT.AControl.Value = new System.DateTime(((long)(0)));
            this.l_INV_DT.AControl.VisibleButton = true;
            this.l_INV_DT.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.l_INV_DT.LabelText = "发票日期";
            this.l_INV_DT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_INV_DT.Location = new System.Drawing.Point(259, 2);
            this.l_INV_DT.Name = "l_INV_DT";
            this.l_INV_DT.Size = new System.Drawing.Size(210, 18);
            this.l_INV_DT.TabIndex = 17;
            this.l_INV_DT.Text = "l_Date1";
            // 
            // l_INV_NO
            // 
            // 
            // l_INV_NO.AControl
            // 
            this.l_INV_NO.AControl.AutoSkip = true;
            this.l_INV_NO.AControl.BackColor = System.Drawing.Color.LemonChiffon;
            this.l_INV_NO.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_INV_NO.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_INV_NO.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_INV_NO.AControl.Enabled = true;
            this.l_INV_NO.AControl.FocusedSelectAll = true;
            this.l_INV_NO.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_INV_NO.AControl.IsRaiseDataChangedEvent = false;
            this.l_INV_NO.AControl.IsVirtualKeyEditing = false;
            this.l_INV_NO.AControl.Location = new System.Drawing.Point(83, 0);
            this.l_INV_NO.AControl.Name = "";
            this.l_INV_NO.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_INV_NO.AControl.RequireInput = false;
            this.l_INV_NO.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_INV_NO.AControl.SelectedAllEnabled = false;
            this.l_INV_NO.AControl.Size = new System.Drawing.Size(150, 18);
            this.l_INV_NO.AControl.TabIndex = 1;
            this.l_INV_NO.AControl.ValidCharacter = null;
            this.l_INV_NO.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_INV_NO.AControlBackColor = System.Drawing.Color.LemonChiffon;
            this.l_INV_NO.AControlSize = new System.Drawing.Size(150, 18);
            this.l_INV_NO.AControlValidCharacter = null;
            this.l_INV_NO.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_INV_NO.LabelSize = new System.Drawing.Size(80, 18);
            this.l_INV_NO.LabelText = "发票号";
            this.l_INV_NO.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_INV_NO.Location = new System.Drawing.Point(5, 2);
            this.l_INV_NO.Name = "l_INV_NO";
            this.l_INV_NO.Size = new System.Drawing.Size(379, 18);
            this.l_INV_NO.TabIndex = 16;
            this.l_INV_NO.Text = "l_Text12";
            // 
            // oneGridItem4
            // 
            this.oneGridItem4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.oneGridItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem4.Controls.Add(this.panelExt4);
            this.oneGridItem4.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Size768;
            this.oneGridItem4.Location = new System.Drawing.Point(0, 22);
            this.oneGridItem4.Name = "oneGridItem4";
            this.oneGridItem4.Size = new System.Drawing.Size(765, 22);
            this.oneGridItem4.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.FixedSize;
            this.oneGridItem4.TabIndex = 1;
            // 
            // panelExt4
            // 
            this.panelExt4.Controls.Add(this.l_DIV_NM);
            this.panelExt4.Controls.Add(this.oCond_TR_CD);
            this.panelExt4.Location = new System.Drawing.Point(2, 1);
            this.panelExt4.Name = "panelExt4";
            this.panelExt4.Size = new System.Drawing.Size(759, 21);
            this.panelExt4.TabIndex = 6;
            // 
            // l_DIV_NM
            // 
            // 
            // l_DIV_NM.AControl
            // 
            this.l_DIV_NM.AControl.AutoSkip = true;
            this.l_DIV_NM.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_DIV_NM.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_DIV_NM.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_DIV_NM.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_DIV_NM.AControl.Enabled = true;
            this.l_DIV_NM.AControl.FocusedSelectAll = true;
            this.l_DIV_NM.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_DIV_NM.AControl.IsRaiseDataChangedEvent = false;
            this.l_DIV_NM.AControl.IsVirtualKeyEditing = false;
            this.l_DIV_NM.AControl.Location = new System.Drawing.Point(68, 0);
            this.l_DIV_NM.AControl.Name = "";
            this.l_DIV_NM.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_DIV_NM.AControl.RequireInput = false;
            this.l_DIV_NM.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_DIV_NM.AControl.SelectedAllEnabled = false;
            this.l_DIV_NM.AControl.Size = new System.Drawing.Size(250, 18);
            this.l_DIV_NM.AControl.TabIndex = 1;
            this.l_DIV_NM.AControl.ValidCharacter = null;
            this.l_DIV_NM.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_DIV_NM.AControlSize = new System.Drawing.Size(250, 18);
            this.l_DIV_NM.AControlValidCharacter = null;
            this.l_DIV_NM.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_DIV_NM.LabelSize = new System.Drawing.Size(65, 18);
            this.l_DIV_NM.LabelText = "销货方";
            this.l_DIV_NM.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_DIV_NM.Location = new System.Drawing.Point(428, 2);
            this.l_DIV_NM.Name = "l_DIV_NM";
            this.l_DIV_NM.Size = new System.Drawing.Size(339, 18);
            this.l_DIV_NM.TabIndex = 12;
            this.l_DIV_NM.Text = "l_Text5";
            // 
            // oCond_TR_CD
            // 
            // 
            // oCond_TR_CD.AControl
            // 
            this.oCond_TR_CD.AControl.AutoSkip = true;
            this.oCond_TR_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_TR_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_TR_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_TR_CD.AControl.Enabled = true;
            this.oCond_TR_CD.AControl.FocusedSelectAll = true;
            this.oCond_TR_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oCond_TR_CD.AControl.IsRaiseDataChangedEvent = false;
            this.oCond_TR_CD.AControl.IsVirtualKeyEditing = false;
            this.oCond_TR_CD.AControl.Location = new System.Drawing.Point(68, 0);
            this.oCond_TR_CD.AControl.MaxLength = 4;
            this.oCond_TR_CD.AControl.Name = "";
            this.oCond_TR_CD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oCond_TR_CD.AControl.RequireInput = true;
            this.oCond_TR_CD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_TR_CD.AControl.SelectedAllEnabled = false;
            this.oCond_TR_CD.AControl.Size = new System.Drawing.Size(60, 18);
            this.oCond_TR_CD.AControl.TabIndex = 1;
            this.oCond_TR_CD.AControl.ValidCharacter = null;
            this.oCond_TR_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oCond_TR_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_TR_CD.AControlBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oCond_TR_CD.AControlMaxLength = 4;
            this.oCond_TR_CD.AControlSize = new System.Drawing.Size(60, 18);
            this.oCond_TR_CD.AControlValidCharacter = null;
            this.oCond_TR_CD.AllowEmptyString = false;
            this.oCond_TR_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            // 
            // oCond_TR_CD.CControl
            // 
            this.oCond_TR_CD.CControl.AutoSkip = true;
            this.oCond_TR_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_TR_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_TR_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_TR_CD.CControl.Enabled = false;
            this.oCond_TR_CD.CControl.FocusedSelectAll = true;
            this.oCond_TR_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oCond_TR_CD.CControl.IsRaiseDataChangedEvent = false;
            this.oCond_TR_CD.CControl.IsVirtualKeyEditing = false;
            this.oCond_TR_CD.CControl.Location = new System.Drawing.Point(150, 0);
            this.oCond_TR_CD.CControl.Name = "";
            this.oCond_TR_CD.CControl.ReadOnly = true;
            this.oCond_TR_CD.CControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oCond_TR_CD.CControl.RequireInput = false;
            this.oCond_TR_CD.CControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_TR_CD.CControl.SelectedAllEnabled = false;
            this.oCond_TR_CD.CControl.Size = new System.Drawing.Size(195, 18);
            this.oCond_TR_CD.CControl.TabIndex = 3;
            this.oCond_TR_CD.CControl.ValidCharacter = null;
            this.oCond_TR_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oCond_TR_CD.CControlBoderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oCond_TR_CD.CControlSize = new System.Drawing.Size(195, 18);
            this.oCond_TR_CD.Code1 = null;
            this.oCond_TR_CD.Code2 = null;
            this.oCond_TR_CD.Code3 = null;
            this.oCond_TR_CD.CompanyCode = null;
            this.oCond_TR_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.CUST_CD;
            this.oCond_TR_CD.IsRequireControl = true;
            this.oCond_TR_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oCond_TR_CD.LabelSize = new System.Drawing.Size(65, 18);
            this.oCond_TR_CD.LabelText = "购货方";
            this.oCond_TR_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oCond_TR_CD.Location = new System.Drawing.Point(19, 2);
            this.oCond_TR_CD.Name = "oCond_TR_CD";
            this.oCond_TR_CD.RequiredInput = true;
            this.oCond_TR_CD.SearchKeyword = null;
            this.oCond_TR_CD.Size = new System.Drawing.Size(359, 18);
            this.oCond_TR_CD.TabIndex = 11;
            this.oCond_TR_CD.UseYN = "";
            this.oCond_TR_CD.WhereClause = null;
            this.oCond_TR_CD.HelpOk += new Selneza.Asp.Windows.BpControls.HelpOkEventHandler(this.oCond_TR_CD_HelpOk);
            this.oCond_TR_CD.Leave += new System.EventHandler(this.oCond_TR_CD_Leave);
            // 
            // oneGridItem5
            // 
            this.oneGridItem5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.oneGridItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem5.Controls.Add(this.panelExt5);
            this.oneGridItem5.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Size768;
            this.oneGridItem5.Location = new System.Drawing.Point(0, 44);
            this.oneGridItem5.Name = "oneGridItem5";
            this.oneGridItem5.Size = new System.Drawing.Size(765, 22);
            this.oneGridItem5.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.FixedSize;
            this.oneGridItem5.TabIndex = 2;
            // 
            // panelExt5
            // 
            this.panelExt5.Controls.Add(this.l_TAX_NO);
            this.panelExt5.Controls.Add(this.l_P_TAX_NO);
            this.panelExt5.Location = new System.Drawing.Point(2, 1);
            this.panelExt5.Name = "panelExt5";
            this.panelExt5.Size = new System.Drawing.Size(759, 21);
            this.panelExt5.TabIndex = 6;
            // 
            // l_TAX_NO
            // 
            // 
            // l_TAX_NO.AControl
            // 
            this.l_TAX_NO.AControl.AutoSkip = true;
            this.l_TAX_NO.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_TAX_NO.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_TAX_NO.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_TAX_NO.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_TAX_NO.AControl.Enabled = true;
            this.l_TAX_NO.AControl.FocusedSelectAll = true;
            this.l_TAX_NO.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_TAX_NO.AControl.IsRaiseDataChangedEvent = false;
            this.l_TAX_NO.AControl.IsVirtualKeyEditing = false;
            this.l_TAX_NO.AControl.Location = new System.Drawing.Point(223, 0);
            this.l_TAX_NO.AControl.Name = "";
            this.l_TAX_NO.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_TAX_NO.AControl.RequireInput = false;
            this.l_TAX_NO.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_TAX_NO.AControl.SelectedAllEnabled = false;
            this.l_TAX_NO.AControl.Size = new System.Drawing.Size(135, 18);
            this.l_TAX_NO.AControl.TabIndex = 1;
            this.l_TAX_NO.AControl.ValidCharacter = null;
            this.l_TAX_NO.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_TAX_NO.AControlSize = new System.Drawing.Size(135, 18);
            this.l_TAX_NO.AControlValidCharacter = null;
            this.l_TAX_NO.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_TAX_NO.LabelSize = new System.Drawing.Size(220, 18);
            this.l_TAX_NO.LabelText = "统一社会信用代码/纳税人识别号";
            this.l_TAX_NO.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_TAX_NO.Location = new System.Drawing.Point(389, 2);
            this.l_TAX_NO.Name = "l_TAX_NO";
            this.l_TAX_NO.Size = new System.Drawing.Size(360, 18);
            this.l_TAX_NO.TabIndex = 15;
            this.l_TAX_NO.Text = "l_Text3";
            // 
            // l_P_TAX_NO
            // 
            // 
            // l_P_TAX_NO.AControl
            // 
            this.l_P_TAX_NO.AControl.AutoSkip = true;
            this.l_P_TAX_NO.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_P_TAX_NO.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_P_TAX_NO.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_P_TAX_NO.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_P_TAX_NO.AControl.Enabled = true;
            this.l_P_TAX_NO.AControl.FocusedSelectAll = true;
            this.l_P_TAX_NO.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_P_TAX_NO.AControl.IsRaiseDataChangedEvent = false;
            this.l_P_TAX_NO.AControl.IsVirtualKeyEditing = false;
            this.l_P_TAX_NO.AControl.Location = new System.Drawing.Point(223, 0);
            this.l_P_TAX_NO.AControl.Name = "";
            this.l_P_TAX_NO.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_P_TAX_NO.AControl.RequireInput = false;
            this.l_P_TAX_NO.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_P_TAX_NO.AControl.SelectedAllEnabled = false;
            this.l_P_TAX_NO.AControl.Size = new System.Drawing.Size(135, 18);
            this.l_P_TAX_NO.AControl.TabIndex = 1;
            this.l_P_TAX_NO.AControl.ValidCharacter = null;
            this.l_P_TAX_NO.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_P_TAX_NO.AControlSize = new System.Drawing.Size(135, 18);
            this.l_P_TAX_NO.AControlValidCharacter = null;
            this.l_P_TAX_NO.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_P_TAX_NO.LabelSize = new System.Drawing.Size(220, 18);
            this.l_P_TAX_NO.LabelText = "统一社会信用代码/纳税人识别号";
            this.l_P_TAX_NO.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_P_TAX_NO.Location = new System.Drawing.Point(6, 2);
            this.l_P_TAX_NO.Name = "l_P_TAX_NO";
            this.l_P_TAX_NO.Size = new System.Drawing.Size(360, 18);
            this.l_P_TAX_NO.TabIndex = 14;
            this.l_P_TAX_NO.Text = "l_Text4";
            // 
            // oneGridItem6
            // 
            this.oneGridItem6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.oneGridItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem6.Controls.Add(this.panelExt6);
            this.oneGridItem6.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Size768;
            this.oneGridItem6.Location = new System.Drawing.Point(0, 66);
            this.oneGridItem6.Name = "oneGridItem6";
            this.oneGridItem6.Size = new System.Drawing.Size(765, 22);
            this.oneGridItem6.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.FixedSize;
            this.oneGridItem6.TabIndex = 3;
            // 
            // panelExt6
            // 
            this.panelExt6.Controls.Add(this.l_TAX_ADD);
            this.panelExt6.Controls.Add(this.l_P_TAX_ADD);
            this.panelExt6.Location = new System.Drawing.Point(2, 1);
            this.panelExt6.Name = "panelExt6";
            this.panelExt6.Size = new System.Drawing.Size(759, 21);
            this.panelExt6.TabIndex = 6;
            // 
            // l_TAX_ADD
            // 
            // 
            // l_TAX_ADD.AControl
            // 
            this.l_TAX_ADD.AControl.AutoSkip = true;
            this.l_TAX_ADD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_TAX_ADD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_TAX_ADD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_TAX_ADD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_TAX_ADD.AControl.Enabled = true;
            this.l_TAX_ADD.AControl.FocusedSelectAll = true;
            this.l_TAX_ADD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_TAX_ADD.AControl.IsRaiseDataChangedEvent = false;
            this.l_TAX_ADD.AControl.IsVirtualKeyEditing = false;
            this.l_TAX_ADD.AControl.Location = new System.Drawing.Point(103, 0);
            this.l_TAX_ADD.AControl.Name = "";
            this.l_TAX_ADD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_TAX_ADD.AControl.RequireInput = false;
            this.l_TAX_ADD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_TAX_ADD.AControl.SelectedAllEnabled = false;
            this.l_TAX_ADD.AControl.Size = new System.Drawing.Size(250, 18);
            this.l_TAX_ADD.AControl.TabIndex = 1;
            this.l_TAX_ADD.AControl.ValidCharacter = null;
            this.l_TAX_ADD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_TAX_ADD.AControlSize = new System.Drawing.Size(250, 18);
            this.l_TAX_ADD.AControlValidCharacter = null;
            this.l_TAX_ADD.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_TAX_ADD.LabelText = "销售方地址";
            this.l_TAX_ADD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_TAX_ADD.Location = new System.Drawing.Point(393, 2);
            this.l_TAX_ADD.Name = "l_TAX_ADD";
            this.l_TAX_ADD.Size = new System.Drawing.Size(360, 18);
            this.l_TAX_ADD.TabIndex = 15;
            this.l_TAX_ADD.Text = "l_Text1";
            // 
            // l_P_TAX_ADD
            // 
            // 
            // l_P_TAX_ADD.AControl
            // 
            this.l_P_TAX_ADD.AControl.AutoSkip = true;
            this.l_P_TAX_ADD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_P_TAX_ADD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_P_TAX_ADD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_P_TAX_ADD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_P_TAX_ADD.AControl.Enabled = true;
            this.l_P_TAX_ADD.AControl.FocusedSelectAll = true;
            this.l_P_TAX_ADD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_P_TAX_ADD.AControl.IsRaiseDataChangedEvent = false;
            this.l_P_TAX_ADD.AControl.IsVirtualKeyEditing = false;
            this.l_P_TAX_ADD.AControl.Location = new System.Drawing.Point(103, 0);
            this.l_P_TAX_ADD.AControl.Name = "";
            this.l_P_TAX_ADD.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_P_TAX_ADD.AControl.RequireInput = false;
            this.l_P_TAX_ADD.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_P_TAX_ADD.AControl.SelectedAllEnabled = false;
            this.l_P_TAX_ADD.AControl.Size = new System.Drawing.Size(250, 18);
            this.l_P_TAX_ADD.AControl.TabIndex = 1;
            this.l_P_TAX_ADD.AControl.ValidCharacter = null;
            this.l_P_TAX_ADD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_P_TAX_ADD.AControlSize = new System.Drawing.Size(250, 18);
            this.l_P_TAX_ADD.AControlValidCharacter = null;
            this.l_P_TAX_ADD.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_P_TAX_ADD.LabelText = "购货方地址";
            this.l_P_TAX_ADD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_P_TAX_ADD.Location = new System.Drawing.Point(11, 2);
            this.l_P_TAX_ADD.Name = "l_P_TAX_ADD";
            this.l_P_TAX_ADD.Size = new System.Drawing.Size(360, 18);
            this.l_P_TAX_ADD.TabIndex = 14;
            this.l_P_TAX_ADD.Text = "l_Text2";
            // 
            // oneGridItem7
            // 
            this.oneGridItem7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.oneGridItem7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem7.Controls.Add(this.panelExt7);
            this.oneGridItem7.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Size768;
            this.oneGridItem7.Location = new System.Drawing.Point(0, 88);
            this.oneGridItem7.Name = "oneGridItem7";
            this.oneGridItem7.Size = new System.Drawing.Size(765, 22);
            this.oneGridItem7.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.FixedSize;
            this.oneGridItem7.TabIndex = 4;
            // 
            // panelExt7
            // 
            this.panelExt7.Controls.Add(this.l_TAX_TEL);
            this.panelExt7.Controls.Add(this.l_P_TAX_TEL);
            this.panelExt7.Location = new System.Drawing.Point(2, 1);
            this.panelExt7.Name = "panelExt7";
            this.panelExt7.Size = new System.Drawing.Size(759, 21);
            this.panelExt7.TabIndex = 6;
            // 
            // l_TAX_TEL
            // 
            // 
            // l_TAX_TEL.AControl
            // 
            this.l_TAX_TEL.AControl.AutoSkip = true;
            this.l_TAX_TEL.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_TAX_TEL.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_TAX_TEL.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_TAX_TEL.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_TAX_TEL.AControl.Enabled = true;
            this.l_TAX_TEL.AControl.FocusedSelectAll = true;
            this.l_TAX_TEL.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_TAX_TEL.AControl.IsRaiseDataChangedEvent = false;
            this.l_TAX_TEL.AControl.IsVirtualKeyEditing = false;
            this.l_TAX_TEL.AControl.Location = new System.Drawing.Point(103, 0);
            this.l_TAX_TEL.AControl.Name = "";
            this.l_TAX_TEL.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_TAX_TEL.AControl.RequireInput = false;
            this.l_TAX_TEL.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_TAX_TEL.AControl.SelectedAllEnabled = false;
            this.l_TAX_TEL.AControl.Size = new System.Drawing.Size(250, 18);
            this.l_TAX_TEL.AControl.TabIndex = 1;
            this.l_TAX_TEL.AControl.ValidCharacter = null;
            this.l_TAX_TEL.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_TAX_TEL.AControlSize = new System.Drawing.Size(250, 18);
            this.l_TAX_TEL.AControlValidCharacter = null;
            this.l_TAX_TEL.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_TAX_TEL.LabelText = "电话";
            this.l_TAX_TEL.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_TAX_TEL.Location = new System.Drawing.Point(393, 2);
            this.l_TAX_TEL.Name = "l_TAX_TEL";
            this.l_TAX_TEL.Size = new System.Drawing.Size(362, 18);
            this.l_TAX_TEL.TabIndex = 11;
            this.l_TAX_TEL.Text = "l_Text7";
            // 
            // l_P_TAX_TEL
            // 
            // 
            // l_P_TAX_TEL.AControl
            // 
            this.l_P_TAX_TEL.AControl.AutoSkip = true;
            this.l_P_TAX_TEL.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_P_TAX_TEL.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_P_TAX_TEL.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_P_TAX_TEL.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_P_TAX_TEL.AControl.Enabled = true;
            this.l_P_TAX_TEL.AControl.FocusedSelectAll = true;
            this.l_P_TAX_TEL.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_P_TAX_TEL.AControl.IsRaiseDataChangedEvent = false;
            this.l_P_TAX_TEL.AControl.IsVirtualKeyEditing = false;
            this.l_P_TAX_TEL.AControl.Location = new System.Drawing.Point(53, 0);
            this.l_P_TAX_TEL.AControl.Name = "";
            this.l_P_TAX_TEL.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_P_TAX_TEL.AControl.RequireInput = false;
            this.l_P_TAX_TEL.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_P_TAX_TEL.AControl.SelectedAllEnabled = false;
            this.l_P_TAX_TEL.AControl.Size = new System.Drawing.Size(250, 18);
            this.l_P_TAX_TEL.AControl.TabIndex = 1;
            this.l_P_TAX_TEL.AControl.ValidCharacter = null;
            this.l_P_TAX_TEL.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_P_TAX_TEL.AControlSize = new System.Drawing.Size(250, 18);
            this.l_P_TAX_TEL.AControlValidCharacter = null;
            this.l_P_TAX_TEL.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_P_TAX_TEL.LabelSize = new System.Drawing.Size(50, 18);
            this.l_P_TAX_TEL.LabelText = "电话";
            this.l_P_TAX_TEL.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_P_TAX_TEL.Location = new System.Drawing.Point(61, 2);
            this.l_P_TAX_TEL.Name = "l_P_TAX_TEL";
            this.l_P_TAX_TEL.Size = new System.Drawing.Size(308, 18);
            this.l_P_TAX_TEL.TabIndex = 10;
            this.l_P_TAX_TEL.Text = "l_Text8";
            // 
            // oneGridItem8
            // 
            this.oneGridItem8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.oneGridItem8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem8.Controls.Add(this.panelExt8);
            this.oneGridItem8.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Size768;
            this.oneGridItem8.Location = new System.Drawing.Point(0, 110);
            this.oneGridItem8.Name = "oneGridItem8";
            this.oneGridItem8.Size = new System.Drawing.Size(765, 22);
            this.oneGridItem8.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.FixedSize;
            this.oneGridItem8.TabIndex = 5;
            // 
            // panelExt8
            // 
            this.panelExt8.Controls.Add(this.cbx_sal);
            this.panelExt8.Controls.Add(this.cbx_pur);
            this.panelExt8.Controls.Add(this.l_TAX_BANK);
            this.panelExt8.Controls.Add(this.l_P_TAX_BANK);
            this.panelExt8.Location = new System.Drawing.Point(2, 1);
            this.panelExt8.Name = "panelExt8";
            this.panelExt8.Size = new System.Drawing.Size(759, 21);
            this.panelExt8.TabIndex = 6;
            // 
            // cbx_sal
            // 
            this.cbx_sal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbx_sal.Location = new System.Drawing.Point(680, 0);
            this.cbx_sal.Name = "cbx_sal";
            this.cbx_sal.Size = new System.Drawing.Size(84, 21);
            this.cbx_sal.TabIndex = 19;
            this.cbx_sal.Text = "是否展示";
            this.cbx_sal.UseVisualStyleBackColor = true;
            // 
            // cbx_pur
            // 
            this.cbx_pur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbx_pur.Location = new System.Drawing.Point(297, 0);
            this.cbx_pur.Name = "cbx_pur";
            this.cbx_pur.Size = new System.Drawing.Size(84, 20);
            this.cbx_pur.TabIndex = 18;
            this.cbx_pur.Text = "是否展示";
            this.cbx_pur.UseVisualStyleBackColor = true;
            // 
            // l_TAX_BANK
            // 
            // 
            // l_TAX_BANK.AControl
            // 
            this.l_TAX_BANK.AControl.AutoSkip = true;
            this.l_TAX_BANK.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_TAX_BANK.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_TAX_BANK.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_TAX_BANK.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_TAX_BANK.AControl.Enabled = true;
            this.l_TAX_BANK.AControl.FocusedSelectAll = true;
            this.l_TAX_BANK.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_TAX_BANK.AControl.IsRaiseDataChangedEvent = false;
            this.l_TAX_BANK.AControl.IsVirtualKeyEditing = false;
            this.l_TAX_BANK.AControl.Location = new System.Drawing.Point(83, 0);
            this.l_TAX_BANK.AControl.Name = "";
            this.l_TAX_BANK.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_TAX_BANK.AControl.RequireInput = false;
            this.l_TAX_BANK.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_TAX_BANK.AControl.SelectedAllEnabled = false;
            this.l_TAX_BANK.AControl.Size = new System.Drawing.Size(180, 18);
            this.l_TAX_BANK.AControl.TabIndex = 1;
            this.l_TAX_BANK.AControl.ValidCharacter = null;
            this.l_TAX_BANK.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_TAX_BANK.AControlSize = new System.Drawing.Size(180, 18);
            this.l_TAX_BANK.AControlValidCharacter = null;
            this.l_TAX_BANK.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_TAX_BANK.LabelSize = new System.Drawing.Size(80, 18);
            this.l_TAX_BANK.LabelText = "销方开户行";
            this.l_TAX_BANK.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_TAX_BANK.Location = new System.Drawing.Point(413, 1);
            this.l_TAX_BANK.Name = "l_TAX_BANK";
            this.l_TAX_BANK.Size = new System.Drawing.Size(274, 18);
            this.l_TAX_BANK.TabIndex = 17;
            this.l_TAX_BANK.Text = "l_Text9";
            // 
            // l_P_TAX_BANK
            // 
            // 
            // l_P_TAX_BANK.AControl
            // 
            this.l_P_TAX_BANK.AControl.AutoSkip = true;
            this.l_P_TAX_BANK.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_P_TAX_BANK.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_P_TAX_BANK.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_P_TAX_BANK.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_P_TAX_BANK.AControl.Enabled = true;
            this.l_P_TAX_BANK.AControl.FocusedSelectAll = true;
            this.l_P_TAX_BANK.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_P_TAX_BANK.AControl.IsRaiseDataChangedEvent = false;
            this.l_P_TAX_BANK.AControl.IsVirtualKeyEditing = false;
            this.l_P_TAX_BANK.AControl.Location = new System.Drawing.Point(83, 0);
            this.l_P_TAX_BANK.AControl.Name = "";
            this.l_P_TAX_BANK.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_P_TAX_BANK.AControl.RequireInput = false;
            this.l_P_TAX_BANK.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_P_TAX_BANK.AControl.SelectedAllEnabled = false;
            this.l_P_TAX_BANK.AControl.Size = new System.Drawing.Size(180, 18);
            this.l_P_TAX_BANK.AControl.TabIndex = 1;
            this.l_P_TAX_BANK.AControl.ValidCharacter = null;
            this.l_P_TAX_BANK.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_P_TAX_BANK.AControlSize = new System.Drawing.Size(180, 18);
            this.l_P_TAX_BANK.AControlValidCharacter = null;
            this.l_P_TAX_BANK.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_P_TAX_BANK.LabelSize = new System.Drawing.Size(80, 18);
            this.l_P_TAX_BANK.LabelText = "购方开户行";
            this.l_P_TAX_BANK.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_P_TAX_BANK.Location = new System.Drawing.Point(31, 1);
            this.l_P_TAX_BANK.Name = "l_P_TAX_BANK";
            this.l_P_TAX_BANK.Size = new System.Drawing.Size(283, 18);
            this.l_P_TAX_BANK.TabIndex = 16;
            this.l_P_TAX_BANK.Text = "l_Text10";
            // 
            // oneGridItem9
            // 
            this.oneGridItem9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.oneGridItem9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem9.Controls.Add(this.panelExt11);
            this.oneGridItem9.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Size768;
            this.oneGridItem9.Location = new System.Drawing.Point(0, 132);
            this.oneGridItem9.Name = "oneGridItem9";
            this.oneGridItem9.Size = new System.Drawing.Size(765, 22);
            this.oneGridItem9.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.FixedSize;
            this.oneGridItem9.TabIndex = 6;
            // 
            // panelExt11
            // 
            this.panelExt11.Controls.Add(this.l_TAX_BANK_NO);
            this.panelExt11.Controls.Add(this.l_P_TAX_BANK_NO);
            this.panelExt11.Location = new System.Drawing.Point(2, 1);
            this.panelExt11.Name = "panelExt11";
            this.panelExt11.Size = new System.Drawing.Size(759, 21);
            this.panelExt11.TabIndex = 6;
            // 
            // l_TAX_BANK_NO
            // 
            // 
            // l_TAX_BANK_NO.AControl
            // 
            this.l_TAX_BANK_NO.AControl.AutoSkip = true;
            this.l_TAX_BANK_NO.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_TAX_BANK_NO.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_TAX_BANK_NO.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_TAX_BANK_NO.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_TAX_BANK_NO.AControl.Enabled = true;
            this.l_TAX_BANK_NO.AControl.FocusedSelectAll = true;
            this.l_TAX_BANK_NO.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_TAX_BANK_NO.AControl.IsRaiseDataChangedEvent = false;
            this.l_TAX_BANK_NO.AControl.IsVirtualKeyEditing = false;
            this.l_TAX_BANK_NO.AControl.Location = new System.Drawing.Point(83, 0);
            this.l_TAX_BANK_NO.AControl.Name = "";
            this.l_TAX_BANK_NO.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_TAX_BANK_NO.AControl.RequireInput = false;
            this.l_TAX_BANK_NO.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_TAX_BANK_NO.AControl.SelectedAllEnabled = false;
            this.l_TAX_BANK_NO.AControl.Size = new System.Drawing.Size(180, 18);
            this.l_TAX_BANK_NO.AControl.TabIndex = 1;
            this.l_TAX_BANK_NO.AControl.ValidCharacter = null;
            this.l_TAX_BANK_NO.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_TAX_BANK_NO.AControlSize = new System.Drawing.Size(180, 18);
            this.l_TAX_BANK_NO.AControlValidCharacter = null;
            this.l_TAX_BANK_NO.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_TAX_BANK_NO.LabelSize = new System.Drawing.Size(80, 18);
            this.l_TAX_BANK_NO.LabelText = "银行 账 号";
            this.l_TAX_BANK_NO.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_TAX_BANK_NO.Location = new System.Drawing.Point(413, 1);
            this.l_TAX_BANK_NO.Name = "l_TAX_BANK_NO";
            this.l_TAX_BANK_NO.Size = new System.Drawing.Size(274, 18);
            this.l_TAX_BANK_NO.TabIndex = 16;
            this.l_TAX_BANK_NO.Text = "l_Text6";
            // 
            // l_P_TAX_BANK_NO
            // 
            // 
            // l_P_TAX_BANK_NO.AControl
            // 
            this.l_P_TAX_BANK_NO.AControl.AutoSkip = true;
            this.l_P_TAX_BANK_NO.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_P_TAX_BANK_NO.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_P_TAX_BANK_NO.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_P_TAX_BANK_NO.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_P_TAX_BANK_NO.AControl.Enabled = true;
            this.l_P_TAX_BANK_NO.AControl.FocusedSelectAll = true;
            this.l_P_TAX_BANK_NO.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_P_TAX_BANK_NO.AControl.IsRaiseDataChangedEvent = false;
            this.l_P_TAX_BANK_NO.AControl.IsVirtualKeyEditing = false;
            this.l_P_TAX_BANK_NO.AControl.Location = new System.Drawing.Point(83, 0);
            this.l_P_TAX_BANK_NO.AControl.Name = "";
            this.l_P_TAX_BANK_NO.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_P_TAX_BANK_NO.AControl.RequireInput = false;
            this.l_P_TAX_BANK_NO.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_P_TAX_BANK_NO.AControl.SelectedAllEnabled = false;
            this.l_P_TAX_BANK_NO.AControl.Size = new System.Drawing.Size(180, 18);
            this.l_P_TAX_BANK_NO.AControl.TabIndex = 1;
            this.l_P_TAX_BANK_NO.AControl.ValidCharacter = null;
            this.l_P_TAX_BANK_NO.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_P_TAX_BANK_NO.AControlSize = new System.Drawing.Size(180, 18);
            this.l_P_TAX_BANK_NO.AControlValidCharacter = null;
            this.l_P_TAX_BANK_NO.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_P_TAX_BANK_NO.LabelSize = new System.Drawing.Size(80, 18);
            this.l_P_TAX_BANK_NO.LabelText = "银行 账 号";
            this.l_P_TAX_BANK_NO.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_P_TAX_BANK_NO.Location = new System.Drawing.Point(31, 2);
            this.l_P_TAX_BANK_NO.Name = "l_P_TAX_BANK_NO";
            this.l_P_TAX_BANK_NO.Size = new System.Drawing.Size(283, 18);
            this.l_P_TAX_BANK_NO.TabIndex = 15;
            this.l_P_TAX_BANK_NO.Text = "l_Text11";
            // 
            // oneGridItem10
            // 
            this.oneGridItem10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.oneGridItem10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem10.Controls.Add(this.panelExt12);
            this.oneGridItem10.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Size768;
            this.oneGridItem10.Location = new System.Drawing.Point(0, 154);
            this.oneGridItem10.Name = "oneGridItem10";
            this.oneGridItem10.Size = new System.Drawing.Size(765, 22);
            this.oneGridItem10.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.FixedSize;
            this.oneGridItem10.TabIndex = 7;
            // 
            // panelExt12
            // 
            this.panelExt12.Controls.Add(this.oCond_PAYEE_CD);
            this.panelExt12.Controls.Add(this.cbx_vat);
            this.panelExt12.Location = new System.Drawing.Point(2, 1);
            this.panelExt12.Name = "panelExt12";
            this.panelExt12.Size = new System.Drawing.Size(759, 21);
            this.panelExt12.TabIndex = 6;
            // 
            // cbx_vat
            // 
            this.cbx_vat.Checked = true;
            this.cbx_vat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbx_vat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbx_vat.Location = new System.Drawing.Point(40, 0);
            this.cbx_vat.Name = "cbx_vat";
            this.cbx_vat.Size = new System.Drawing.Size(251, 20);
            this.cbx_vat.TabIndex = 19;
            this.cbx_vat.Text = "是否含税单价";
            this.cbx_vat.UseVisualStyleBackColor = true;
            this.cbx_vat.CheckedChanged += new System.EventHandler(this.cbx_vat_CheckedChanged);
            // 
            // oneGridItem11
            // 
            this.oneGridItem11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.oneGridItem11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oneGridItem11.Controls.Add(this.panelExt10);
            this.oneGridItem11.ItemSizeMode = Selneza.Asp.Windows.OneControls.OneGrids.ItemSizeMode.Size768;
            this.oneGridItem11.Location = new System.Drawing.Point(0, 176);
            this.oneGridItem11.Name = "oneGridItem11";
            this.oneGridItem11.Size = new System.Drawing.Size(765, 22);
            this.oneGridItem11.SizeMode = Selneza.Asp.Windows.OneControls.OneGrids.SizeMode.FixedSize;
            this.oneGridItem11.TabIndex = 8;
            // 
            // panelExt10
            // 
            this.panelExt10.Controls.Add(this.l_REMARK_DC);
            this.panelExt10.Location = new System.Drawing.Point(2, 1);
            this.panelExt10.Name = "panelExt10";
            this.panelExt10.Size = new System.Drawing.Size(759, 25);
            this.panelExt10.TabIndex = 6;
            // 
            // l_REMARK_DC
            // 
            // 
            // l_REMARK_DC.AControl
            // 
            this.l_REMARK_DC.AControl.AutoSkip = true;
            this.l_REMARK_DC.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.l_REMARK_DC.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.l_REMARK_DC.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l_REMARK_DC.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.l_REMARK_DC.AControl.Enabled = true;
            this.l_REMARK_DC.AControl.FocusedSelectAll = true;
            this.l_REMARK_DC.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.l_REMARK_DC.AControl.IsRaiseDataChangedEvent = false;
            this.l_REMARK_DC.AControl.IsVirtualKeyEditing = false;
            this.l_REMARK_DC.AControl.Location = new System.Drawing.Point(53, 0);
            this.l_REMARK_DC.AControl.Name = "";
            this.l_REMARK_DC.AControl.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.l_REMARK_DC.AControl.RequireInput = false;
            this.l_REMARK_DC.AControl.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.l_REMARK_DC.AControl.SelectedAllEnabled = false;
            this.l_REMARK_DC.AControl.Size = new System.Drawing.Size(560, 18);
            this.l_REMARK_DC.AControl.TabIndex = 1;
            this.l_REMARK_DC.AControl.ValidCharacter = null;
            this.l_REMARK_DC.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.l_REMARK_DC.AControlSize = new System.Drawing.Size(560, 18);
            this.l_REMARK_DC.AControlValidCharacter = null;
            this.l_REMARK_DC.LabelBackColor = System.Drawing.Color.Transparent;
            this.l_REMARK_DC.LabelSize = new System.Drawing.Size(50, 18);
            this.l_REMARK_DC.LabelText = "备注";
            this.l_REMARK_DC.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.l_REMARK_DC.Location = new System.Drawing.Point(61, 2);
            this.l_REMARK_DC.Name = "l_REMARK_DC";
            this.l_REMARK_DC.Size = new System.Drawing.Size(688, 18);
            this.l_REMARK_DC.TabIndex = 11;
            this.l_REMARK_DC.Text = "l_Text8";
            // 
            // panelExt9
            // 
            this.panelExt9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.panelExt9.Controls.Add(this.btn_D_ins);
            this.panelExt9.Controls.Add(this.btn_D_del);
            this.panelExt9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExt9.Location = new System.Drawing.Point(0, 0);
            this.panelExt9.Name = "panelExt9";
            this.panelExt9.Size = new System.Drawing.Size(792, 28);
            this.panelExt9.TabIndex = 0;
            // 
            // btn_D_ins
            // 
            this.btn_D_ins.Location = new System.Drawing.Point(5, 4);
            this.btn_D_ins.Name = "btn_D_ins";
            this.btn_D_ins.Size = new System.Drawing.Size(97, 21);
            this.btn_D_ins.TabIndex = 8;
            this.btn_D_ins.TabStop = false;
            this.btn_D_ins.Text = "插入";
            this.btn_D_ins.Click += new System.EventHandler(this.btn_D_ins_Click);
            // 
            // btn_D_del
            // 
            this.btn_D_del.Location = new System.Drawing.Point(108, 4);
            this.btn_D_del.Name = "btn_D_del";
            this.btn_D_del.Size = new System.Drawing.Size(97, 21);
            this.btn_D_del.TabIndex = 7;
            this.btn_D_del.TabStop = false;
            this.btn_D_del.Text = "删除";
            this.btn_D_del.Click += new System.EventHandler(this.btn_D_del_Click);
            // 
            // splitContainerExt1
            // 
            this.splitContainerExt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerExt1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerExt1.Name = "splitContainerExt1";
            this.splitContainerExt1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerExt1.Panel1
            // 
            this.splitContainerExt1.Panel1.Controls.Add(this._flexL);
            this.splitContainerExt1.Panel1MinSize = 0;
            // 
            // splitContainerExt1.Panel2
            // 
            this.splitContainerExt1.Panel2.Controls.Add(this.oneGrid2);
            this.splitContainerExt1.Panel2MinSize = 0;
            this.splitContainerExt1.Size = new System.Drawing.Size(792, 251);
            this.splitContainerExt1.SplitterDistance = 189;
            this.splitContainerExt1.TabIndex = 0;
            this.splitContainerExt1.TabStop = false;
            // 
            // _flexL
            // 
            this._flexL.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flexL.EnableShowScroll = true;
            this._flexL.Location = new System.Drawing.Point(0, 0);
            this._flexL.Name = "_flexL";
            this._flexL.Size = new System.Drawing.Size(792, 189);
            this._flexL.TabIndex = 0;
            this._flexL.Text = "flexGrid1";
            // 
            // oneGrid2
            // 
            this.oneGrid2.AutoScroll = true;
            this.oneGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oneGrid2.Location = new System.Drawing.Point(0, 0);
            this.oneGrid2.Name = "oneGrid2";
            this.oneGrid2.Size = new System.Drawing.Size(792, 58);
            this.oneGrid2.TabIndex = 0;
            // 
            // _btn_SA_ivl
            // 
            this._btn_SA_ivl.EnabledPullDownAutoChecked = true;
            this._btn_SA_ivl.EnabledPullDownChecked = false;
            this._btn_SA_ivl.EnabledPullDownMultiChecked = false;
            this._btn_SA_ivl.Name = "_btn_SA_ivl";
            this._btn_SA_ivl.Text = "结账适用";
            // 
            // _btn_Sav
            // 
            this._btn_Sav.EnabledPullDownAutoChecked = true;
            this._btn_Sav.EnabledPullDownChecked = false;
            this._btn_Sav.EnabledPullDownMultiChecked = false;
            this._btn_Sav.Name = "_btn_Sav";
            this._btn_Sav.Text = "保存";
            // 
            // _btn_Ins
            // 
            this._btn_Ins.EnabledPullDownAutoChecked = true;
            this._btn_Ins.EnabledPullDownChecked = false;
            this._btn_Ins.EnabledPullDownMultiChecked = false;
            this._btn_Ins.Name = "_btn_Ins";
            this._btn_Ins.Text = "发票增加";
            // 
            // _btn_DIV
            // 
            this._btn_DIV.EnabledPullDownAutoChecked = true;
            this._btn_DIV.EnabledPullDownChecked = false;
            this._btn_DIV.EnabledPullDownMultiChecked = false;
            this._btn_DIV.Name = "_btn_DIV";
            this._btn_DIV.Text = "销方信息";
            // 
            // _btn_STRADE
            // 
            this._btn_STRADE.EnabledPullDownAutoChecked = true;
            this._btn_STRADE.EnabledPullDownChecked = false;
            this._btn_STRADE.EnabledPullDownMultiChecked = false;
            this._btn_STRADE.Name = "_btn_STRADE";
            this._btn_STRADE.Text = "购方信息";
            // 
            // oCond_PAYEE_CD
            // 
            // 
            // oCond_PAYEE_CD.AControl
            // 
            this.oCond_PAYEE_CD.AControl.AutoSkip = true;
            this.oCond_PAYEE_CD.AControl.BackColor = System.Drawing.SystemColors.Window;
            this.oCond_PAYEE_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_PAYEE_CD.AControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oCond_PAYEE_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_PAYEE_CD.AControl.Enabled = true;
            this.oCond_PAYEE_CD.AControl.FocusedSelectAll = true;
            this.oCond_PAYEE_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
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
            this.oCond_PAYEE_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oCond_PAYEE_CD.AControlMaxLength = 10;
            this.oCond_PAYEE_CD.AControlSize = new System.Drawing.Size(50, 18);
            this.oCond_PAYEE_CD.AControlValidCharacter = null;
            this.oCond_PAYEE_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            // 
            // oCond_PAYEE_CD.CControl
            // 
            this.oCond_PAYEE_CD.CControl.AutoSkip = true;
            this.oCond_PAYEE_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_PAYEE_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_PAYEE_CD.CControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oCond_PAYEE_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_PAYEE_CD.CControl.Enabled = false;
            this.oCond_PAYEE_CD.CControl.FocusedSelectAll = true;
            this.oCond_PAYEE_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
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
            this.oCond_PAYEE_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
            this.oCond_PAYEE_CD.CControlSize = new System.Drawing.Size(103, 18);
            this.oCond_PAYEE_CD.Code1 = null;
            this.oCond_PAYEE_CD.Code2 = null;
            this.oCond_PAYEE_CD.Code3 = null;
            this.oCond_PAYEE_CD.CompanyCode = null;
            this.oCond_PAYEE_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.EMP_CD;
            this.oCond_PAYEE_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oCond_PAYEE_CD.LabelSize = new System.Drawing.Size(80, 18);
            this.oCond_PAYEE_CD.LabelText = "职员";
            this.oCond_PAYEE_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oCond_PAYEE_CD.Location = new System.Drawing.Point(413, 2);
            this.oCond_PAYEE_CD.Name = "oCond_PAYEE_CD";
            this.oCond_PAYEE_CD.SearchKeyword = null;
            this.oCond_PAYEE_CD.Size = new System.Drawing.Size(258, 18);
            this.oCond_PAYEE_CD.TabIndex = 20;
            this.oCond_PAYEE_CD.Text = "l_Text_Button_Text3";
            this.oCond_PAYEE_CD.WhereClause = null;
            this.oCond_PAYEE_CD.WriteHelpKey = "ITEMGRP_CD";
            // 
            // CN2405A
            // 
            this.CustomButtonItems.AddRange(new Selneza.Asp.Windows.Base.TitleBar.ButtonVS[] {
            this._btn_Ins,
            this._btn_Sav,
            this._btn_SA_ivl,
            this._btn_STRADE,
            this._btn_DIV});
            this.Name = "CN2405A";
            this._MainArea.ResumeLayout(false);
            this.oneGridItem1.ResumeLayout(false);
            this.panelExt1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oCond_DEPT_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_DEPT_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_EMP_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_EMP_CD.CControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_DIV_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_DIV_CD.CControl)).EndInit();
            this.oneGridItem2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainerExt2.Panel1.ResumeLayout(false);
            this.splitContainerExt2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt2)).EndInit();
            this.splitContainerExt2.ResumeLayout(false);
            this.oneGridItem3.ResumeLayout(false);
            this.panelExt3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_FG.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_INV_DT.AControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_INV_DT.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_INV_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_INV_NO.AControl)).EndInit();
            this.oneGridItem4.ResumeLayout(false);
            this.panelExt4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_DIV_NM.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_TR_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_TR_CD.CControl)).EndInit();
            this.oneGridItem5.ResumeLayout(false);
            this.panelExt5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_NO.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_NO.AControl)).EndInit();
            this.oneGridItem6.ResumeLayout(false);
            this.panelExt6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_ADD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_ADD.AControl)).EndInit();
            this.oneGridItem7.ResumeLayout(false);
            this.panelExt7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_TEL.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_TEL.AControl)).EndInit();
            this.oneGridItem8.ResumeLayout(false);
            this.panelExt8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_BANK.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_BANK.AControl)).EndInit();
            this.oneGridItem9.ResumeLayout(false);
            this.panelExt11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_TAX_BANK_NO.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_P_TAX_BANK_NO.AControl)).EndInit();
            this.oneGridItem10.ResumeLayout(false);
            this.panelExt12.ResumeLayout(false);
            this.oneGridItem11.ResumeLayout(false);
            this.panelExt10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.l_REMARK_DC.AControl)).EndInit();
            this.panelExt9.ResumeLayout(false);
            this.splitContainerExt1.Panel1.ResumeLayout(false);
            this.splitContainerExt1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt1)).EndInit();
            this.splitContainerExt1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flexL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_PAYEE_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_PAYEE_CD.CControl)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
