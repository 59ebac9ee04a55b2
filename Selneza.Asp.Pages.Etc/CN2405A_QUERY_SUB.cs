/*
 * Queries invoices by buyer and date range into an upper header grid and a lower line grid, and
 * hands one checked invoice back to the calling CN2405A screen. StartInitControl sets the default
 * date range, lays out both grids, attaches the row change handler and maps tax rate codes.
 * BTN_QUERY_Click loads headers and then the lines of the current header row; after that, each
 * header row change reloads the lines. BTN_OK_Click passes the single checked header row to
 * set_subselect and closes the dialog. The division, department and employee codes given to the
 * constructor are shared by the queries as filters.
 */
#region 引用命名空间
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

using Selneza.Asp.Windows.Base;							// 基础类
using Selneza.Asp.Windows.Forms;							// Page功能界面
using Selneza.Asp.Windows.OneControls;						// One Control
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.BpControls;						// Bp Control
using Selneza.Asp.Pages.Common;							// Common Class
using Selneza.BCL.Util;                                    // 工具类
using Selneza.BCL.Windows.Controls;                        // Windows 基础类
using Selneza.Asp.Pages.Common.BPM4;                       // BPM4 Common Class
using Selneza.Asp.Windows.Print;							// 打印

using Selneza.Asp.Pages.Etc;
using g_LngUtility;
#endregion
namespace Selneza.Asp.Pages.Etc
{
    /// <summary>
    /// Derives from PageDialog, which supplies _MainArea, TitleText and the StartInitControl hook
    /// overridden below.
    /// </summary>
    public class CN2405A_QUERY_SUB : Selneza.Asp.Windows.Forms.PageDialog
    {
        /// <summary>
        /// Owns the two RoundedButton instances created with it in InitializeComponent, and is
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region 字段 Private Variable

        /// <summary>
        /// Read only in BTN_OK_Click, where the chosen invoice is passed to its set_subselect.
        /// </summary>
        CN2405A _CN2405A;
        /// <summary>
        /// Sent as the second argument to the header procedure and to every line procedure call.
        /// </summary>
        string _div_cd;
        /// <summary>
        /// Sent only to the header procedure, as its sixth argument.
        /// </summary>
        string _dept_cd;
        /// <summary>
        /// Sent only to the header procedure, as its seventh and last argument.
        /// </summary>
        string _emp_cd;

        #endregion
        private Selneza.BCL.Windows.Controls.PanelExt panelExt9;
        private Selneza.BCL.Windows.Controls.RoundedButton BTN_QUERY;
        private Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt splitContainerExt1;
        private Selneza.Asp.Windows.BpControls.L_Text_Button_Text oCond_TR_CD;
        private Selneza.Asp.Windows.BpControls.L_Date_DateJp oCond_INV_DT;
        private Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt splitContainerExt2;
        /// <summary>
        /// One row per invoice: its S check column decides what BTN_OK_Click passes back, and its
        /// current row decides which lines the line grid shows.
        /// </summary>
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexH;
        /// <summary>
        /// Holds the lines of one invoice at a time; each load replaces its data source as a whole.
        /// </summary>
        private Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid _flexL;
        private Selneza.BCL.Windows.Controls.RoundedButton BTN_OK;

        #region 构造函数(CN2405A)

        /// <summary>
        /// CN2405A
        /// </summary>
        public CN2405A_QUERY_SUB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The calling screen receives the chosen invoice through set_subselect; division,
        /// department and employee are kept only to filter the queries. The parameterless
        /// constructor leaves them unset.
        /// </summary>
        public CN2405A_QUERY_SUB(CN2405A CN2405A, String div_cd, String dept_cd, String emp_cd)
        {
            InitializeComponent();
            this._CN2405A = CN2405A;
            this._div_cd = div_cd;
            this._dept_cd = dept_cd;
            this._emp_cd = emp_cd;
		}
        #endregion

        #region grid初始化

        /// <summary>
        /// Grid初始化
        /// </summary>
        void InitGridH()
        {
            #region H
            // These are display captions only; the data keys come from the SetColStyle calls, so a
            // caption may differ from its key, as 发票编号 shows the INV_NO column.
            string[] headHs =
				{
					"S",	
					"CO_CD",
					"DIV_CD",	
					"发票编号",	
					"SAL_FG",
					"PUR_FG",
					"购方编号",
					"购方名称",
					"INV_FG",
					"发票类型",
					"TAX_FG", 
					"单价类型", 
					"发票日期", 
					"PAYEE_CD",
					"确认者",
					"开票人",	
					"备注",
					"BW_INV_NO",
					"P_TAX_NO",
					"P_TAX_ADD",
					"P_TAX_TEL",
					"P_TAX_BANK",
					"P_TAX_BANK_NO",
				};

            // Columns are numbered from 1, so the column count passed is the header count plus
            // one; every SetColStyle call below must keep the same order as the header array.
            _flexH.SetStart(1, 1, headHs.Length + 1, 1);
            _flexH.SetColHeadName(headHs);

            // The key names given here are the ones later read by key in BTN_OK_Click and the row
            // change handler; renaming one breaks those lookups. Width 0 keeps a column in the
            // data but hides it.
            int i = 1;
            // BTN_OK_Click reads checked rows through this S column, so the key here and the one
            // passed to GetCheckedRows must match.
            _flexH.SetColStyleCheck(i++, "S");
            _flexH.SetColStyle(i++, "CO_CD", 0, false, TextAlignEnum.LeftCenter);
            _flexH.SetColStyle(i++, "DIV_CD", 0, false, TextAlignEnum.LeftCenter);
            _flexH.SetColStyle(i++, "INV_NO", 100, false, TextAlignEnum.LeftCenter);
            _flexH.SetColStyle(i++, "SAL_FG", 0, false, TextAlignEnum.LeftCenter);
            _flexH.SetColStyle(i++, "PUR_FG", 0, false, TextAlignEnum.LeftCenter);
            _flexH.SetColStyle(i++, "TR_CD", 120, false);
            _flexH.SetColStyle(i++, "TR_NM", 200, false);
            _flexH.SetColStyle(i++, "INV_FG", 0, false, TextAlignEnum.LeftCenter);
            _flexH.SetColStyle(i++, "INV_NM", 100, false);
            _flexH.SetColStyle(i++, "TAX_FG", 0, false, TextAlignEnum.LeftCenter);
            _flexH.SetColStyle(i++, "TAX_NM", 100, false);
            // The invoice date is displayed with the configured year-month-day format;
            // BTN_OK_Click passes on the cell's ToString text.
            _flexH.SetColStyle(i++, "INV_DT", 100, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            _flexH.SetColStyle(i++, "PAYEE_CD", 0, false);
            _flexH.SetColStyle(i++, "CHECK_CD", 100, false);
            _flexH.SetColStyle(i++, "INV_CD", 100, false);
            _flexH.SetColStyle(i++, "REMARK_DC", 100, false);
            _flexH.SetColStyle(i++, "BW_INV_NO", 0, false);
            _flexH.SetColStyle(i++, "P_TAX_NO", 0, false);
            _flexH.SetColStyle(i++, "P_TAX_ADD", 0, false);
            _flexH.SetColStyle(i++, "P_TAX_TEL", 0, false);
            _flexH.SetColStyle(i++, "P_TAX_BANK", 0, false);
            _flexH.SetColStyle(i++, "P_TAX_BANK_NO", 0, false);
            _flexH.SetEnd();
            #endregion
        }

        /// <summary>
        /// Grid初始化
        /// </summary>
        void InitGridL()
        {
            #region L
            // The first three columns are hidden keys that tie each line to its invoice header;
            // INV_NO here holds the same number the header grid shows.
            string[] headLs =
				{
                    "CO_CD",
					"DIV_CD",	
					"INV_NO",
					"序号",	
					"物料编码",
					"名称",
					"规格型号",
					"管理单位",
					"单位", 
					"数量", 
					"单价",
					"金额",	
					"税率/征收率",
					"税额",
				};

            // Same column layout rule as the header grid: one SetColStyle per header name, in the
            // same order, starting at column 1.
            _flexL.SetStart(1, 1, headLs.Length + 1, 1);
            _flexL.SetColHeadName(headLs);
            
            int i = 1;
            _flexL.SetColStyle(i++, "CO_CD", 0, false);
            _flexL.SetColStyle(i++, "DIV_CD", 0, false);
            _flexL.SetColStyle(i++, "INV_NO", 0, false);
            _flexL.SetColStyle(i++, "INV_SQ", 60, false, TextAlignEnum.LeftCenter);
            _flexL.SetColStyle(i++, "ITEM_CD", 100, false);
            _flexL.SetColStyle(i++, "ITEM_NM", 200, false);
            _flexL.SetColStyle(i++, "ITEM_DC", 120, false);
            _flexL.SetColStyle(i++, "UNITMANG_DC", 60, false);
            _flexL.SetColStyle(i++, "UNIT_DC", 0, false);
            // Quantity, amount and tax take their display formats from system code settings;
            // amount and tax share one setting.
            _flexL.SetColStyle(i++, "INV_QT", 80, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17.6, true, TextAlignEnum.RightCenter);
            _flexL.SetColStyle(i++, "INV_UM", 100, false, TextAlignEnum.RightCenter);
            _flexL.SetColStyle(i++, "INV_AM", 100, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true, TextAlignEnum.RightCenter);
            // Holds the stored tax rate flag; StartInitControl maps it to display names through
            // the VAT_FG_13 code list.
            _flexL.SetColStyle(i++, "VAT_FG", 80, false);
            _flexL.SetColStyle(i++, "VAT_AM", 100, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true, TextAlignEnum.RightCenter);
            // The footer sums amount and tax over every loaded line of the current invoice.
            _flexL.SetFooter(0, "INV_AM", MergeSort.CalcuEnums.Sum, HorizontalAlignment.Right);
            _flexL.SetFooter(0, "VAT_AM", MergeSort.CalcuEnums.Sum, HorizontalAlignment.Right);
            _flexL.SetEnd();
            #endregion
        }
        #endregion

        #region event
        /// <summary>
        /// CN2405A_QUERY_SUB_FormClosed
        /// </summary>
        private void CN2405A_QUERY_SUB_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {

        }
        #endregion
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BTN_OK = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.BTN_QUERY = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.panelExt9 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.oCond_INV_DT = new Selneza.Asp.Windows.BpControls.L_Date_DateJp();
            this.oCond_TR_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.splitContainerExt1 = new Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt();
            this.splitContainerExt2 = new Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt();
            this._flexH = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this._flexL = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this.panelExt9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT.AControl.MaskEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT.BControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT.BControl.MaskEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_TR_CD.AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_TR_CD.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt1)).BeginInit();
            this.splitContainerExt1.Panel2.SuspendLayout();
            this.splitContainerExt1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt2)).BeginInit();
            this.splitContainerExt2.Panel1.SuspendLayout();
            this.splitContainerExt2.Panel2.SuspendLayout();
            this.splitContainerExt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flexH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flexL)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Size = new System.Drawing.Size(1080, 762);
            // 
            // BTN_OK
            // 
            this.BTN_OK.Location = new System.Drawing.Point(954, 15);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.Size = new System.Drawing.Size(97, 21);
            this.BTN_OK.TabIndex = 5;
            this.BTN_OK.TabStop = false;
            this.BTN_OK.Text = "适用";
            this.BTN_OK.Click += new System.EventHandler(this.BTN_OK_Click);
            // 
            // BTN_QUERY
            // 
            this.BTN_QUERY.Location = new System.Drawing.Point(841, 15);
            this.BTN_QUERY.Name = "BTN_QUERY";
            this.BTN_QUERY.Size = new System.Drawing.Size(97, 21);
            this.BTN_QUERY.TabIndex = 6;
            this.BTN_QUERY.TabStop = false;
            this.BTN_QUERY.Text = "查询";
            this.BTN_QUERY.Click += new System.EventHandler(this.BTN_QUERY_Click);
            // 
            // panelExt9
            // 
            this.panelExt9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.panelExt9.Controls.Add(this.oCond_INV_DT);
            this.panelExt9.Controls.Add(this.oCond_TR_CD);
            this.panelExt9.Location = new System.Drawing.Point(7, 53);
            this.panelExt9.Name = "panelExt9";
            this.panelExt9.Size = new System.Drawing.Size(1080, 50);
            this.panelExt9.TabIndex = 7;
            // 
            // oCond_INV_DT
            // 
            this.oCond_INV_DT.AControl.CalendarBackColor = System.Drawing.Color.White;
            this.oCond_INV_DT.AControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oCond_INV_DT.AControl.FriDayColor = System.Drawing.Color.Blue;
            this.oCond_INV_DT.AControl.Location = new System.Drawing.Point(83, 0);
            this.oCond_INV_DT.AControl.Mask = "####/##/##";
            this.oCond_INV_DT.AControl.MaskBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_INV_DT.AControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oCond_INV_DT.AControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oCond_INV_DT.AControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.oCond_INV_DT.AControl.MaskEditBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_INV_DT.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_INV_DT.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oCond_INV_DT.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.Clip;
            this.oCond_INV_DT.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oCond_INV_DT.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_INV_DT.AControl.MaskEditBox.Enabled = true;
            this.oCond_INV_DT.AControl.MaskEditBox.FocusedSelectAll = true;
            this.oCond_INV_DT.AControl.MaskEditBox.ForeColor = System.Drawing.Color.Black;
            this.oCond_INV_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.KoreanJHLPlus;
            this.oCond_INV_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oCond_INV_DT.AControl.MaskEditBox.IsVirtualKeyEditing = false;
            this.oCond_INV_DT.AControl.MaskEditBox.Location = new System.Drawing.Point(0, 0);
            this.oCond_INV_DT.AControl.MaskEditBox.Mask = "####/##/##";
            this.oCond_INV_DT.AControl.MaskEditBox.MaxLength = 10;
            this.oCond_INV_DT.AControl.MaskEditBox.MinValue = 0;
            this.oCond_INV_DT.AControl.MaskEditBox.Name = "";
            this.oCond_INV_DT.AControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oCond_INV_DT.AControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oCond_INV_DT.AControl.MaskEditBox.PromptCharacterInt = 95;
            this.oCond_INV_DT.AControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oCond_INV_DT.AControl.MaskEditBox.RequireInput = true;
            this.oCond_INV_DT.AControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_INV_DT.AControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oCond_INV_DT.AControl.MaskEditBox.SelectedAllEnabled = false;
            this.oCond_INV_DT.AControl.MaskEditBox.Size = new System.Drawing.Size(67, 18);
            this.oCond_INV_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.UserSetting;
            this.oCond_INV_DT.AControl.MaskEditBox.TabIndex = 0;
            this.oCond_INV_DT.AControl.MaskEditBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oCond_INV_DT.AControl.MaskEditBox.UseLocaleDefault = false;
            this.oCond_INV_DT.AControl.MaskEditBox.UseUserOverride = true;
            this.oCond_INV_DT.AControl.MaskEditBox.ValidCharacter = null;
            this.oCond_INV_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oCond_INV_DT.AControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oCond_INV_DT.AControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oCond_INV_DT.AControl.Modified = false;
            this.oCond_INV_DT.AControl.Name = "";
            this.oCond_INV_DT.AControl.SelectedDayColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(228)))), ((int)(((byte)(153)))));
            this.oCond_INV_DT.AControl.ShowToDay = true;
            this.oCond_INV_DT.AControl.ShowTodayCircle = true;
            this.oCond_INV_DT.AControl.ShowUpDown = false;
            this.oCond_INV_DT.AControl.Size = new System.Drawing.Size(69, 18);
            this.oCond_INV_DT.AControl.SunDayColor = System.Drawing.Color.Red;
            this.oCond_INV_DT.AControl.TabIndex = 1;
            this.oCond_INV_DT.AControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oCond_INV_DT.AControl.TitleForeColor = System.Drawing.Color.Black;
            this.oCond_INV_DT.AControl.ToDayColor = System.Drawing.Color.Red;
            this.oCond_INV_DT.AControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oCond_INV_DT.AControl.Value = new System.DateTime(0L);
            this.oCond_INV_DT.AControl.VisibleButton = false;
            this.oCond_INV_DT.AControlButtonVisible = false;
            this.oCond_INV_DT.AControlSize = new System.Drawing.Size(69, 18);
            this.oCond_INV_DT.AControlTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oCond_INV_DT.AllowEmptyString = false;
            this.oCond_INV_DT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oCond_INV_DT.BControl.CalendarBackColor = System.Drawing.Color.White;
            this.oCond_INV_DT.BControl.DayColor = System.Drawing.SystemColors.ControlText;
            this.oCond_INV_DT.BControl.FriDayColor = System.Drawing.Color.Blue;
            this.oCond_INV_DT.BControl.Location = new System.Drawing.Point(166, 0);
            this.oCond_INV_DT.BControl.Mask = "####/##/##";
            this.oCond_INV_DT.BControl.MaskBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_INV_DT.BControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oCond_INV_DT.BControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oCond_INV_DT.BControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.oCond_INV_DT.BControl.MaskEditBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_INV_DT.BControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_INV_DT.BControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oCond_INV_DT.BControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.Clip;
            this.oCond_INV_DT.BControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oCond_INV_DT.BControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_INV_DT.BControl.MaskEditBox.Enabled = true;
            this.oCond_INV_DT.BControl.MaskEditBox.FocusedSelectAll = true;
            this.oCond_INV_DT.BControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.KoreanJHLPlus;
            this.oCond_INV_DT.BControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oCond_INV_DT.BControl.MaskEditBox.IsVirtualKeyEditing = false;
            this.oCond_INV_DT.BControl.MaskEditBox.Location = new System.Drawing.Point(0, 0);
            this.oCond_INV_DT.BControl.MaskEditBox.Mask = "####/##/##";
            this.oCond_INV_DT.BControl.MaskEditBox.MaxLength = 10;
            this.oCond_INV_DT.BControl.MaskEditBox.MinValue = 0;
            this.oCond_INV_DT.BControl.MaskEditBox.Name = "";
            this.oCond_INV_DT.BControl.MaskEditBox.PaddingCharacterInt = 32;
            this.oCond_INV_DT.BControl.MaskEditBox.PassivePromptCharacterInt = 95;
            this.oCond_INV_DT.BControl.MaskEditBox.PromptCharacterInt = 95;
            this.oCond_INV_DT.BControl.MaskEditBox.ReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(249)))));
            this.oCond_INV_DT.BControl.MaskEditBox.RequireInput = true;
            this.oCond_INV_DT.BControl.MaskEditBox.RequireInputColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_INV_DT.BControl.MaskEditBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.oCond_INV_DT.BControl.MaskEditBox.SelectedAllEnabled = false;
            this.oCond_INV_DT.BControl.MaskEditBox.Size = new System.Drawing.Size(67, 18);
            this.oCond_INV_DT.BControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.UserSetting;
            this.oCond_INV_DT.BControl.MaskEditBox.TabIndex = 1;
            this.oCond_INV_DT.BControl.MaskEditBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oCond_INV_DT.BControl.MaskEditBox.UseLocaleDefault = false;
            this.oCond_INV_DT.BControl.MaskEditBox.UseUserOverride = true;
            this.oCond_INV_DT.BControl.MaskEditBox.ValidCharacter = null;
            this.oCond_INV_DT.BControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oCond_INV_DT.BControl.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.oCond_INV_DT.BControl.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.oCond_INV_DT.BControl.Modified = false;
            this.oCond_INV_DT.BControl.Name = "";
            this.oCond_INV_DT.BControl.SelectedDayColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(228)))), ((int)(((byte)(153)))));
            this.oCond_INV_DT.BControl.ShowToDay = true;
            this.oCond_INV_DT.BControl.ShowTodayCircle = true;
            this.oCond_INV_DT.BControl.ShowUpDown = false;
            this.oCond_INV_DT.BControl.Size = new System.Drawing.Size(87, 18);
            this.oCond_INV_DT.BControl.SunDayColor = System.Drawing.Color.Red;
            this.oCond_INV_DT.BControl.TabIndex = 3;
            this.oCond_INV_DT.BControl.TitleBackColor = System.Drawing.SystemColors.Control;
            this.oCond_INV_DT.BControl.TitleForeColor = System.Drawing.Color.Black;
            this.oCond_INV_DT.BControl.ToDayColor = System.Drawing.Color.Red;
            this.oCond_INV_DT.BControl.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.oCond_INV_DT.BControl.Value = new System.DateTime(0L);
            this.oCond_INV_DT.BControl.VisibleButton = true;
            this.oCond_INV_DT.BControlTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oCond_INV_DT.Code1 = null;
            this.oCond_INV_DT.Code2 = null;
            this.oCond_INV_DT.Code3 = null;
            this.oCond_INV_DT.CompanyCode = null;
            this.oCond_INV_DT.IsRequireControl = true;
            this.oCond_INV_DT.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oCond_INV_DT.LabelSize = new System.Drawing.Size(80, 18);
            this.oCond_INV_DT.LabelText = "发票期间";
            this.oCond_INV_DT.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oCond_INV_DT.Location = new System.Drawing.Point(361, 16);
            this.oCond_INV_DT.Name = "oCond_INV_DT";
            this.oCond_INV_DT.RequiredInput = true;
            this.oCond_INV_DT.SearchKeyword = null;
            this.oCond_INV_DT.Size = new System.Drawing.Size(258, 18);
            this.oCond_INV_DT.TabIndex = 13;
            this.oCond_INV_DT.UseYN = "";
            this.oCond_INV_DT.WhereClause = null;
            // 
            // oCond_TR_CD
            // 
            this.oCond_TR_CD.AControl.AutoSkip = true;
            this.oCond_TR_CD.AControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_TR_CD.AControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_TR_CD.AControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_TR_CD.AControl.Enabled = true;
            this.oCond_TR_CD.AControl.FocusedSelectAll = true;
            this.oCond_TR_CD.AControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.KoreanJHLPlus;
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
            this.oCond_TR_CD.AControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oCond_TR_CD.AControlBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_TR_CD.AControlBorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oCond_TR_CD.AControlMaxLength = 4;
            this.oCond_TR_CD.AControlSize = new System.Drawing.Size(60, 18);
            this.oCond_TR_CD.AControlValidCharacter = null;
            this.oCond_TR_CD.AllowEmptyString = false;
            this.oCond_TR_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oCond_TR_CD.CControl.AutoSkip = true;
            this.oCond_TR_CD.CControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_TR_CD.CControl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_TR_CD.CControl.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_TR_CD.CControl.Enabled = false;
            this.oCond_TR_CD.CControl.FocusedSelectAll = true;
            this.oCond_TR_CD.CControl.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.KoreanJHLPlus;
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
            this.oCond_TR_CD.CControl.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Center;
            this.oCond_TR_CD.CControlBoderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.oCond_TR_CD.CControlSize = new System.Drawing.Size(195, 18);
            this.oCond_TR_CD.Code1 = null;
            this.oCond_TR_CD.Code2 = null;
            this.oCond_TR_CD.Code3 = null;
            this.oCond_TR_CD.CompanyCode = null;
            this.oCond_TR_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.CN_COM_COMM_P021;
            this.oCond_TR_CD.IsRequireControl = true;
            this.oCond_TR_CD.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oCond_TR_CD.LabelSize = new System.Drawing.Size(65, 18);
            this.oCond_TR_CD.LabelText = "购货方";
            this.oCond_TR_CD.LabelTextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.oCond_TR_CD.Location = new System.Drawing.Point(12, 16);
            this.oCond_TR_CD.Name = "oCond_TR_CD";
            this.oCond_TR_CD.RequiredInput = true;
            this.oCond_TR_CD.SearchKeyword = null;
            this.oCond_TR_CD.Size = new System.Drawing.Size(359, 18);
            this.oCond_TR_CD.TabIndex = 12;
            this.oCond_TR_CD.UseYN = "";
            this.oCond_TR_CD.WhereClause = null;
            // 
            // splitContainerExt1
            // 
            this.splitContainerExt1.Location = new System.Drawing.Point(7, 50);
            this.splitContainerExt1.Name = "splitContainerExt1";
            this.splitContainerExt1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerExt1.Panel1MinSize = 0;
            // 
            // splitContainerExt1.Panel2
            // 
            this.splitContainerExt1.Panel2.Controls.Add(this.splitContainerExt2);
            this.splitContainerExt1.Panel2MinSize = 0;
            this.splitContainerExt1.Size = new System.Drawing.Size(1080, 765);
            this.splitContainerExt1.SplitterDistance = 54;
            this.splitContainerExt1.TabIndex = 8;
            this.splitContainerExt1.TabStop = false;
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
            this.splitContainerExt2.Panel1.Controls.Add(this._flexH);
            this.splitContainerExt2.Panel1MinSize = 0;
            // 
            // splitContainerExt2.Panel2
            // 
            this.splitContainerExt2.Panel2.Controls.Add(this._flexL);
            this.splitContainerExt2.Panel2MinSize = 0;
            this.splitContainerExt2.Size = new System.Drawing.Size(1080, 707);
            this.splitContainerExt2.SplitterDistance = 360;
            this.splitContainerExt2.TabIndex = 0;
            this.splitContainerExt2.TabStop = false;
            // 
            // _flexH
            // 
            this._flexH.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flexH.EnableShowScroll = true;
            this._flexH.Location = new System.Drawing.Point(0, 0);
            this._flexH.Name = "_flexH";
            this._flexH.Size = new System.Drawing.Size(1080, 360);
            this._flexH.TabIndex = 0;
            this._flexH.Text = "flexGrid1";
            // 
            // _flexL
            // 
            this._flexL.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flexL.EnableShowScroll = true;
            this._flexL.Location = new System.Drawing.Point(0, 0);
            this._flexL.Name = "_flexL";
            this._flexL.Size = new System.Drawing.Size(1080, 343);
            this._flexL.TabIndex = 0;
            this._flexL.Text = "flexGrid1";
            // 
            // CN2405A_QUERY_SUB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1094, 819);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.BTN_QUERY);
            this.Controls.Add(this.panelExt9);
            this.Controls.Add(this.splitContainerExt1);
            this.Name = "CN2405A_QUERY_SUB";
            this.TitleText = "发票查询";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CN2405A_QUERY_SUB_FormClosed);
            this.Controls.SetChildIndex(this._MainArea, 0);
            this.Controls.SetChildIndex(this.splitContainerExt1, 0);
            this.Controls.SetChildIndex(this.panelExt9, 0);
            this.Controls.SetChildIndex(this.BTN_QUERY, 0);
            this.Controls.SetChildIndex(this.BTN_OK, 0);
            this.panelExt9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT.AControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT.BControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT.BControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_TR_CD.AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_TR_CD.CControl)).EndInit();
            this.splitContainerExt1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt1)).EndInit();
            this.splitContainerExt1.ResumeLayout(false);
            this.splitContainerExt2.Panel1.ResumeLayout(false);
            this.splitContainerExt2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt2)).EndInit();
            this.splitContainerExt2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flexH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flexL)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Button事件


        /// <summary>
        /// Reads the checked header rows and, when exactly one is checked, returns its fields to
        /// the calling screen.
        /// </summary>
        private void BTN_OK_Click(object sender, System.EventArgs e)
        {
            // Selection comes from the S check column, not the current row, so a highlighted but
            // unchecked invoice is not taken.
            DataTable dt = _flexH.GetCheckedRows("S");

            // Exactly one checked row is required: none and several are rejected with separate
            // messages, and the dialog stays open in both cases.
            if (dt == null || dt.Rows.Count == 0)
            {
                IGlobal.IMFrame.ShowMsg("请选择一笔发票!");
                return;
            }

            if (dt.Rows.Count > 1)
            {
                IGlobal.IMFrame.ShowMsg("只能选择一笔发票!");
                return;
            }

            // The key order of this call is fixed by set_subselect's parameter list; the header
            // grid column order differs (REMARK_DC sits before BW_INV_NO there but is passed last
            // here), so match by key, not by grid position.
            this._CN2405A.set_subselect(dt.Rows[0]["INV_NO"].ToString(),
                dt.Rows[0]["SAL_FG"].ToString(),
                dt.Rows[0]["PUR_FG"].ToString(),
                dt.Rows[0]["TR_CD"].ToString(),
                dt.Rows[0]["TR_NM"].ToString(),
                dt.Rows[0]["INV_FG"].ToString(),
                dt.Rows[0]["TAX_FG"].ToString(),
                dt.Rows[0]["INV_DT"].ToString(),
                dt.Rows[0]["PAYEE_CD"].ToString(),
                dt.Rows[0]["CHECK_CD"].ToString(),
                dt.Rows[0]["INV_CD"].ToString(),
                dt.Rows[0]["BW_INV_NO"].ToString(),
                dt.Rows[0]["P_TAX_NO"].ToString(),
                dt.Rows[0]["P_TAX_ADD"].ToString(),
                dt.Rows[0]["P_TAX_TEL"].ToString(),
                dt.Rows[0]["P_TAX_BANK"].ToString(),
                dt.Rows[0]["P_TAX_BANK_NO"].ToString(),
                dt.Rows[0]["REMARK_DC"].ToString()
            );

            // The dialog closes after set_subselect returns; its bool result is not checked, so
            // the dialog closes whatever it returns.
            this.Close();
        }

        /// <summary>
        /// Runs the header query from the condition controls and, when it finds invoices, loads the
        /// lines of the current header row.
        /// </summary>
        private void BTN_QUERY_Click(object sender, EventArgs e)
        {
            int i = 0;

            // The stored procedure takes its seven arguments by position: company, division, buyer
            // code, start date, end date, department, employee. The array length and order must
            // match it.
            object[] parameters = new object[7];
            parameters[i++] = IGlobal.InfoCompany.CompanyCode;
            parameters[i++] = this._div_cd;
            // The buyer code and dates are sent as the raw text of the input controls.
            parameters[i++] = this.oCond_TR_CD.AControl.Text.ToString();
            parameters[i++] = this.oCond_INV_DT.AControl.Text.ToString();
            parameters[i++] = this.oCond_INV_DT.BControl.Text.ToString();
            parameters[i++] = this._dept_cd;
            parameters[i++] = this._emp_cd;

            // The procedure result is cast to DataTable and bound to the header grid.
            DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_SUB_H_SELECT", parameters);
            this._flexH.SetDataSource(dt);

            // When the query returns no invoices the line grid is emptied, so it shows no lines
            // from an earlier query.
            if (dt.Rows.Count > 0)
            {
                int p = 0;

                // Same three arguments as in the row change handler: company, division, invoice
                // number.
                object[] parameters2 = new object[3];
                parameters2[p++] = IGlobal.InfoCompany.CompanyCode;
                parameters2[p++] = this._div_cd;
                // Before any row change event has fired, the current header row supplies the
                // invoice number, so the line grid is filled for the first matching invoice
                // without the user clicking a row.
                parameters2[p++] = this._flexH["inv_no"].ToString();

                DataTable dt2 = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_INVOICE_L_SELECT", parameters2);
                this._flexL.SetDataSource(dt2);
            }
            else if (this._flexL.DataTable != null)
            {
                // Clone copies the columns of the previous line table without its rows, so the
                // grid keeps its layout but shows nothing; when no line table was ever loaded
                // there is nothing to clear.
                this._flexL.SetDataSource(this._flexL.DataTable.Clone());
            }
        }


        #endregion

        /// <summary>
        /// Sets the default date range, lays out both grids, attaches the row change handler and
        /// maps tax rate names.
        /// </summary>
        protected override void StartInitControl()
        {
            // A failure in any step is shown through ShowError and the later steps are skipped; if
            // grid setup throws, the row change handler is never attached.
            try
            {
                // The range opens on day 01 of the current month: the first six characters of the
                // today string are kept and "01" is appended, so a value beginning 202405 yields
                // 20240501 as the start and today as the end.
                this.oCond_INV_DT.AControl.Text = string.Format("{0}01", IGlobal.IMFrame.Dt_TodayShortString.Substring(0, 6));
                // The end date is today's short date string itself, so the default range runs from
                // the first of the month through today.
                this.oCond_INV_DT.BControl.Text = IGlobal.IMFrame.Dt_TodayShortString;

                _flexL.UniqueID = "_flexL";
                _flexH.UniqueID = "_flexH";

                // Both grids are set up before the row change handler is attached, so the handler
                // never runs against an unconfigured grid.
                InitGridL();
                InitGridH();


                // Attached here and never in the designer code, so header row changes reload lines
                // only after StartInitControl has run.
                this._flexH.AfterRowChange += new RangeEventHandler(this._flexH_AfterRowChange);

                // The tax rate code list is mapped onto VAT_FG so the line grid shows names in
                // place of the stored flag codes.
                DataTable dt_VAT_FG = CtrlCode.GetCodeData("VAT_FG_13");
                // FLAG_CD values are the stored codes and FLAG_NM values the names shown in their
                // place.
                this._flexL.SetDataMap("VAT_FG", dt_VAT_FG, "FLAG_CD", "FLAG_NM");

            }
            catch (Exception exp)
            {
                IGlobal.IMFrame.ShowError(exp);
            }
        }

        /// <summary>
        /// Reloads the line grid for the invoice on the newly current header row.
        /// </summary>
        private void _flexH_AfterRowChange(object sender, RangeEventArgs e)
        {
            try
            {
                int i = 0;

                object[] parameters = new object[3];
                parameters[i++] = IGlobal.InfoCompany.CompanyCode;
                parameters[i++] = this._div_cd;
                // Reads the invoice number from the header row that has just become current.
                parameters[i++] = this._flexH["inv_no"].ToString();

                // Same line procedure that BTN_QUERY_Click calls for the current row, so both
                // paths fill the line grid the same way.
                DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_INVOICE_L_SELECT", parameters);
                this._flexL.SetDataSource(dt);
            }
            catch (Exception exp)
            {
                IGlobal.IMFrame.ShowError(exp);
                // On a failed load the row change is cancelled, so the header selection stays on
                // the row whose lines are still shown.
                e.Cancel = true;
            }
        }

    }

}
