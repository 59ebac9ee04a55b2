/*
 * Lets the user pick sales settlement records for one buyer and a date range, then passes the
 * picks back to the CN2405A screen that opened it. StartInitControl sets the default dates, styles
 * the three grids, hooks the header row event and sets the VAT_FG name maps, in that order.
 * BTN_QUERY_Click fills only the grids of the open tab from stored procedures. In the first tab
 * the header grid filters the line grid by CLS_NB through a RowFilter, and the second tab holds a
 * flat line list. BTN_OK_Click reads the ticks of the open tab, calls set_clsselect with mode 0 or
 * 1 and closes. The OK path needs the four-argument constructor, because only that one stores the
 * calling screen.
 */
using System;
using System.Data;
using Selneza.Asp.Windows.Noname;
using BCombo = Selneza.Asp.Windows.BpControls.L_Combo;
using BCheckbox = Selneza.Asp.Windows.BpControls.L_Checkbox;
using BText = Selneza.Asp.Windows.BpControls.L_Text;
using BTextButton = Selneza.Asp.Windows.BpControls.L_Text_Button_Text;
using BTextChkNumber = Selneza.Asp.Windows.BpControls.L_Text_Check_Number;
using BTextChkDate = Selneza.Asp.Windows.BpControls.L_Text_Check_DateJp;
using BTextChkTime = Selneza.Asp.Windows.BpControls.L_Text_Check_Time;
using BLabel = Selneza.Asp.Windows.BpControls.L_SmartLabel;
using BDate = Selneza.Asp.Windows.BpControls.L_Date_DateJp;
using BNumber = Selneza.Asp.Windows.BpControls.L_Text_Number;
using BTime = Selneza.Asp.Windows.BpControls.L_Text_Time;
using BLang = Selneza.Asp.Windows.BpControls.L_Lang;
using BPText = Selneza.Asp.Windows.BpControls.L_PText;
using BControlTextAlign = System.Drawing.ContentAlignment;
using BHorAlign = System.Windows.Forms.HorizontalAlignment;
using BORientation = System.Windows.Forms.Orientation;
using BHAlign = Selneza.Asp.Windows.BpControls.HorizontalAlignment;
using BVAlign = Selneza.Asp.Windows.BpControls.VerticalAlignment;
using BALIGN = Selneza.Asp.Windows.BpControls.ALIGN;
using BTextAlign = C1.Win.C1FlexGrid.TextAlignEnum;
using BValidCharType = Selneza.Asp.Windows.BpControls.ValidCharType;
using BFormat = Selneza.Asp.Windows.BpControls.Format;
using BDateFormat = Selneza.Asp.Windows.BpControls.DateFormat;
using CODE_DEF = Selneza.Asp.Windows.Base.IGlobal.InfoConfig.SFormat;
using IMSummary = Selneza.Asp.Pages.Common.BPM.IMSummary;
using CODE_CTRL = Selneza.Asp.Pages.Common.CtrlCode;
using IGLOBAL = Selneza.Asp.Windows.Base.IGlobal;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Pages.Common.Files;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Print;
using SECURITY = Selneza.Asp.Windows.Base.IGlobal.InfoSecurity;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.BCL.Windows.Controls;
using C1.Win.C1FlexGrid;
namespace Selneza.Asp.Pages.Etc {
    //销售结账适用
    public class CN2405A_LSALECLS_SUB : PageDialog {
        /// <summary>
        /// Owns the components created with it (the two buttons); Dispose releases it together with
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Screen that receives the selection through set_clsselect; it is set only by the
        /// four-argument constructor and is read without a null test when OK is pressed.
        /// </summary>
        private CN2405A _CN2405A;
        /// <summary>
        /// Division code, sent as the second of the five stored procedure parameters in both query
        /// branches.
        /// </summary>
        private string _div_cd;
        /// <summary>
        /// Buyer code given by the caller; when it is not empty the constructor also locks the
        /// buyer box.
        /// </summary>
        private string _tr_cd;
        /// <summary>
        /// Buyer name given by the caller; it is shown only in the read-only name box.
        /// </summary>
        private string _tr_nm;
        DataTable m_dtApply = null;
        BPM_ApplyGrids m_BPM_ApplyGrids;
        private PanelExt panelExt9;
        private RoundedButton BTN_QUERY;
        private SplitContainerExt splitContainerExt1;
        /// <summary>
        /// Buyer lookup: AControl holds the code that the query checks and sends, and CControl only
        /// shows the name.
        /// </summary>
        private BTextButton oCond_TR_CD;
        /// <summary>
        /// Date range: AControl is the start and BControl the end, and both go to the procedures as
        /// the text the mask shows.
        /// </summary>
        private BDate oCond_INV_DT;
        /// <summary>
        /// SelectedIndex picks the path in both buttons: 0 is the header and line tab, 1 is the
        /// flat list.
        /// </summary>
        private TabControlExt tabControl;
        private SplitContainerExt splitContainerExt2;
        /// <summary>
        /// Settlement header grid in the first tab; its current row sets the line grid filter, and
        /// its ticks pull in whole settlements on OK.
        /// </summary>
        private FlexGrid _flexH;
        /// <summary>
        /// Line grid under the header grid; it holds every line from the query and shows only those
        /// whose CLS_NB matches the chosen header.
        /// </summary>
        private FlexGrid _flexL;
        /// <summary>
        /// Flat line grid in the second tab, filled by the line procedure alone and used unchanged
        /// as the mode 1 result.
        /// </summary>
        private FlexGrid _flexD;
        private RoundedButton BTN_OK;
        private TabPageExt tabPage1;
        private TabPageExt tabPage2;

        /// <summary>
        /// Builds the controls only; the caller, division and buyer fields keep their defaults.
        /// </summary>
        public CN2405A_LSALECLS_SUB() {
            InitializeComponent();
        }

        /// <summary>
        /// The caller's values must be stored before the form is used, since both buttons read
        /// them.
        /// </summary>
        public CN2405A_LSALECLS_SUB(CN2405A CN2405A, string div_cd, string tr_cd, string tr_nm) {
            InitializeComponent();
            _CN2405A = CN2405A;
            _div_cd = div_cd;
            _tr_cd = tr_cd;
            _tr_nm = tr_nm;
            // The given code and name are written straight into the lookup's two boxes, with no
            // lookup run to check them.
            oCond_TR_CD.AControl.Text = _tr_cd;
            oCond_TR_CD.CControl.Text = _tr_nm;
            // When the caller passes a buyer, the code box and its lookup dialog are locked so the
            // query stays on that buyer; an empty code leaves them open for the user.
            if (_tr_cd != "") {
                oCond_TR_CD.AControl.Enabled = false;
                oCond_TR_CD.EnableShowHelpDialog = false;
            }
        }

        /// <summary>
        /// Styles the header grid: 13 heads give 14 grid columns, and SetColStyle runs from index 1
        /// in the same order as the heads, so adding a column means adding it in both places at the
        /// same position.
        /// </summary>
        private void InitGridH() {
            string[] ls_ColumnHead = new string[]{"S",
                                                  "CO_CD",
                                                  "DIV_CD",
                                                  "结账日期",
                                                  "结账编号",
                                                  "购方编号",

                                                  "购方名称",
                                                  "税率",
                                                  "P_TAX_NO",
                                                  "P_TAX_ADD",
                                                  "P_TAX_TEL",
                                                  "P_TAX_BANK",
                                                  "P_TAX_BANK_NO"
                                                  };
            // Column 0 is the grid's row header, so the data columns start at 1 and the grid is
            // given one more column than there are heads.
            this._flexH.SetStart(1, 1, ls_ColumnHead.Length + 1, 1, false);
            this._flexH.SetColHeadName(ls_ColumnHead);
            // The counter steps once per SetColStyle call, so the call order fixes each column's
            // position; here the last call lands on 13.
            int i = 1; //0Header
            // The S check column is the one GetCheckedRows and GetCellCheck read in BTN_OK_Click.
            this._flexH.SetColStyleCheck(i++, "S");
            this._flexH.SetColStyle(i++, "CO_CD", 0, false, BTextAlign.LeftCenter);
            this._flexH.SetColStyle(i++, "DIV_CD", 0, false, BTextAlign.LeftCenter);
            // Columns with width 0 are hidden but still filled from the data source; BTN_OK_Click
            // reads CO_CD, DIV_CD and the P_TAX columns from them, so they must stay.
            this._flexH.SetColStyle(i++, "CLS_DT", 80, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            // CLS_NB is the key that links a header to its lines in every RowFilter and in the
            // match on OK.
            this._flexH.SetColStyle(i++, "CLS_NB", 90, false, BTextAlign.LeftCenter);
            this._flexH.SetColStyle(i++, "TR_CD", 120, false, BTextAlign.LeftCenter);
            this._flexH.SetColStyle(i++, "TR_NM", 200, false, BTextAlign.LeftCenter);
            // VAT_FG holds a code; SetVatFg later maps it to a display name in this grid.
            this._flexH.SetColStyle(i++, "VAT_FG", 80, false, BTextAlign.LeftCenter);

            // The buyer tax details live on the header rows in this tab and are copied onto each
            // line when the selection is applied.
            this._flexH.SetColStyle(i++, "P_TAX_NO", 0, false, BTextAlign.LeftCenter);
            this._flexH.SetColStyle(i++, "P_TAX_ADD", 0, false, BTextAlign.LeftCenter);
            this._flexH.SetColStyle(i++, "P_TAX_TEL", 0, false, BTextAlign.LeftCenter);
            this._flexH.SetColStyle(i++, "P_TAX_BANK", 0, false, BTextAlign.LeftCenter);
            this._flexH.SetColStyle(i++, "P_TAX_BANK_NO", 0, false, BTextAlign.LeftCenter);

            // SetEnd closes the setup that SetStart opened; styles are set only between the two
            // calls.
            this._flexH.SetEnd();
        }

        /// <summary>
        /// Styles the line grid: 20 heads give 21 grid columns, with the settlement header fields
        /// repeated on each line but hidden.
        /// </summary>
        private void InitGridL() {
            string[] ls_ColumnHead = new string[]{"S",
                                                  "CO_CD",
                                                  "DIV_CD",
                                                  "结账日期",
                                                  "结账编号",
                                                  "购方编号",

                                                  "购方名称",
                                                  "税率",
                                                  "序号",
                                                  "物料编码",
                                                  "名称",
                                                  "规格型号",
                                                  "管理单位",
                                                  "单位",
                                                  "结账数量",
                                                  "单价",
                                                  "供应价",
                                                  "税额",
                                                  "价税合计",
                                                  "UNITCHNG_NB"
                                                  };
            // Same layout rule as the header grid: column 0 is the row header, so 20 heads need 21
            // columns.
            this._flexL.SetStart(1, 1, ls_ColumnHead.Length + 1, 1, false);
            this._flexL.SetColHeadName(ls_ColumnHead);
            int i = 1; //0Header
            this._flexL.SetColStyleCheck(i++, "S"); //S
            this._flexL.SetColStyle(i++, "CO_CD", 0, false, BTextAlign.LeftCenter);
            this._flexL.SetColStyle(i++, "DIV_CD", 0, false, BTextAlign.LeftCenter);
            // Header fields stay hidden here because the header grid shows them, but BTN_OK_Click
            // still copies them from this grid into each result row.
            this._flexL.SetColStyle(i++, "CLS_DT", 0, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            // CLS_NB is hidden yet the RowFilter and the header match both run on it, so it must
            // stay in this grid.
            this._flexL.SetColStyle(i++, "CLS_NB", 0, false, BTextAlign.LeftCenter);
            this._flexL.SetColStyle(i++, "TR_CD", 0, false, BTextAlign.LeftCenter);
            this._flexL.SetColStyle(i++, "TR_NM", 0, false, BTextAlign.LeftCenter);
            this._flexL.SetColStyle(i++, "VAT_FG", 0, false, BTextAlign.LeftCenter);

            // CLS_SQ is the line's sequence within its settlement and is passed on as text.
            this._flexL.SetColStyle(i++, "CLS_SQ", 30, false, BTextAlign.LeftCenter);
            this._flexL.SetColStyle(i++, "ITEM_CD", 100, false, BTextAlign.LeftCenter);
            this._flexL.SetColStyle(i++, "ITEM_NM", 200, false, BTextAlign.LeftCenter);

            this._flexL.SetColStyle(i++, "ITEM_DC", 100, false, BTextAlign.LeftCenter);
            this._flexL.SetColStyle(i++, "UNITMANG_DC", 60, false, BTextAlign.LeftCenter);
            this._flexL.SetColStyle(i++, "UNIT_DC", 50, false, BTextAlign.LeftCenter);

            // Quantity, price and amount columns take their display format from system format
            // codes and are right-aligned; their values are copied out as text on OK.
            this._flexL.SetColStyle(i++, "CLS_QT", 80, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17.6, true, BTextAlign.RightCenter);
            this._flexL.SetColStyle(i++, "CLS_UM", 100, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "03"), 17.6, true, BTextAlign.RightCenter);
            this._flexL.SetColStyle(i++, "CLSG_AM", 100, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true, BTextAlign.RightCenter);
            this._flexL.SetColStyle(i++, "CLSV_AM", 80, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true, BTextAlign.RightCenter);
            this._flexL.SetColStyle(i++, "CLSH_AM", 100, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true, BTextAlign.RightCenter);

            // Hidden, but BTN_OK_Click copies it into the UNITCHNG_NB decimal column of the
            // result.
            this._flexL.SetColStyle(i++, "UNITCHNG_NB", 0, false, BTextAlign.LeftCenter);
            // Footer sums cover the rows the line grid shows, which follow the header filter.
            this._flexL.SetFooter(0, "CLSG_AM", MergeSort.CalcuEnums.SUM, BHorAlign.Right);

            this._flexL.SetFooter(0, "CLSV_AM", MergeSort.CalcuEnums.SUM, BHorAlign.Right);
            this._flexL.SetFooter(0, "CLSH_AM", MergeSort.CalcuEnums.SUM, BHorAlign.Right);

            // Footer sums must be set before SetEnd, together with the column styles.
            this._flexL.SetEnd();
        }

        /// <summary>
        /// Styles the flat list: 25 heads give 26 grid columns; it repeats the line columns and
        /// adds the five buyer tax columns at the end.
        /// </summary>
        private void InitGridD() {
            string[] ls_ColumnHead = new string[]{"S",
                                                  "CO_CD",
                                                  "DIV_CD",
                                                  "结账日期",
                                                  "结账编号",
                                                  "购方编号",

                                                  "购方名称",
                                                  "税率",
                                                  "序号",
                                                  "物料编码",
                                                  "名称",
                                                  "规格型号",
                                                  "管理单位",
                                                  "单位",
                                                  "结账数量",
                                                  "单价",
                                                  "供应价",
                                                  "税额",
                                                  "价税合计",
                                                  "UNITCHNG_NB",
                                                  "P_TAX_NO",
                                                  "P_TAX_ADD",
                                                  "P_TAX_TEL",
                                                  "P_TAX_BANK",
                                                  "P_TAX_BANK_NO"
                                                  };
            // 25 heads plus the row header column give the 26 columns passed here.
            this._flexD.SetStart(1, 1, ls_ColumnHead.Length + 1, 1, false);
            this._flexD.SetColHeadName(ls_ColumnHead);
            int i = 1; //0Header
            this._flexD.SetColStyleCheck(i++, "S"); //S
            this._flexD.SetColStyle(i++, "CO_CD", 0, false, BTextAlign.LeftCenter);
            this._flexD.SetColStyle(i++, "DIV_CD", 0, false, BTextAlign.LeftCenter);
            // Unlike the line grid, the flat list shows settlement date and number, since there is
            // no header grid above it.
            this._flexD.SetColStyle(i++, "CLS_DT", 80, false, IGlobal.InfoConfig.SFormat.YearMonthDay);
            this._flexD.SetColStyle(i++, "CLS_NB", 90, false, BTextAlign.LeftCenter);
            // Buyer code and name are hidden; the query is run for the single buyer code in the
            // lookup box.
            this._flexD.SetColStyle(i++, "TR_CD", 0, false, BTextAlign.LeftCenter);
            this._flexD.SetColStyle(i++, "TR_NM", 0, false, BTextAlign.LeftCenter);

            // VAT_FG shows the raw code here, because SetVatFg maps only the header and line
            // grids.
            this._flexD.SetColStyle(i++, "VAT_FG", 0, false, BTextAlign.LeftCenter);
            this._flexD.SetColStyle(i++, "CLS_SQ", 30, false, BTextAlign.LeftCenter);
            this._flexD.SetColStyle(i++, "ITEM_CD", 100, false, BTextAlign.LeftCenter);
            this._flexD.SetColStyle(i++, "ITEM_NM", 180, false, BTextAlign.LeftCenter);

            this._flexD.SetColStyle(i++, "ITEM_DC", 100, false, BTextAlign.LeftCenter);
            this._flexD.SetColStyle(i++, "UNITMANG_DC", 60, false, BTextAlign.LeftCenter);
            this._flexD.SetColStyle(i++, "UNIT_DC", 50, false, BTextAlign.LeftCenter);

            // Same formats and alignment as the line grid, with narrower widths for price and
            // amounts.
            this._flexD.SetColStyle(i++, "CLS_QT", 80, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17.6, true, BTextAlign.RightCenter);
            this._flexD.SetColStyle(i++, "CLS_UM", 80, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "03"), 17.6, true, BTextAlign.RightCenter);
            this._flexD.SetColStyle(i++, "CLSG_AM", 80, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true, BTextAlign.RightCenter);
            this._flexD.SetColStyle(i++, "CLSV_AM", 80, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true, BTextAlign.RightCenter);
            this._flexD.SetColStyle(i++, "CLSH_AM", 100, false, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true, BTextAlign.RightCenter);

            this._flexD.SetColStyle(i++, "UNITCHNG_NB", 0, false, BTextAlign.LeftCenter);

            // The flat list carries the buyer tax details on each line itself, since it has no
            // header rows to take them from.
            this._flexD.SetColStyle(i++, "P_TAX_NO", 0, false, BTextAlign.LeftCenter);
            this._flexD.SetColStyle(i++, "P_TAX_ADD", 0, false, BTextAlign.LeftCenter);
            this._flexD.SetColStyle(i++, "P_TAX_TEL", 0, false, BTextAlign.LeftCenter);
            this._flexD.SetColStyle(i++, "P_TAX_BANK", 0, false, BTextAlign.LeftCenter);
            this._flexD.SetColStyle(i++, "P_TAX_BANK_NO", 0, false, BTextAlign.LeftCenter);
            // Footer sums for the three amount columns, over the rows the flat list holds.
            this._flexD.SetFooter(0, "CLSG_AM", MergeSort.CalcuEnums.SUM, BHorAlign.Right);

            this._flexD.SetFooter(0, "CLSV_AM", MergeSort.CalcuEnums.SUM, BHorAlign.Right);
            this._flexD.SetFooter(0, "CLSH_AM", MergeSort.CalcuEnums.SUM, BHorAlign.Right);

            // Closes the setup; from here on the grid is ready to take a data source.
            this._flexD.SetEnd();
        }

        private void CN2405A_LSALECLS_SUB_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
        }

        #region Dispose
        /// <summary>
        /// Releases the component container only when called from Dispose(true), then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #endregion

        #region dasscall
        #region Component Designer 产生的代码
        /// <summary>
        ///设计器支持所需的方法 - 不要
        ///使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.BTN_OK = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.BTN_QUERY = new Selneza.BCL.Windows.Controls.RoundedButton(this.components);
            this.panelExt9 = new Selneza.BCL.Windows.Controls.PanelExt();
            this.oCond_INV_DT = new Selneza.Asp.Windows.BpControls.L_Date_DateJp();
            this.oCond_TR_CD = new Selneza.Asp.Windows.BpControls.L_Text_Button_Text();
            this.splitContainerExt1 = new Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt();
            this.tabControl = new Selneza.BCL.Windows.Controls.TabControlExt();
            this.tabPage1 = new Selneza.BCL.Windows.Controls.TabPageExt();
            this.splitContainerExt2 = new Selneza.BCL.Windows.Controls.Controls.Container.SplitContainerExt();
            this._flexH = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this._flexL = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this.tabPage2 = new Selneza.BCL.Windows.Controls.TabPageExt();
            this._flexD = new Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid();
            this.panelExt9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((Selneza.Asp.Windows.BpControls.L_DateJp)(this.oCond_INV_DT)).AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((Selneza.Asp.Windows.BpControls.L_DateJp)(this.oCond_INV_DT)).AControl.MaskEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT.BControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT.BControl.MaskEditBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((Selneza.Asp.Windows.BpControls.L_Text)(this.oCond_TR_CD)).AControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_TR_CD.CControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt1)).BeginInit();
            this.splitContainerExt1.Panel2.SuspendLayout();
            this.splitContainerExt1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt2)).BeginInit();
            this.splitContainerExt2.Panel1.SuspendLayout();
            this.splitContainerExt2.Panel2.SuspendLayout();
            this.splitContainerExt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flexH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flexL)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flexD)).BeginInit();
            this.SuspendLayout();
            // 
            // _MainArea
            // 
            this._MainArea.Size = new System.Drawing.Size(1250, 780);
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
            this.panelExt9.Location = new System.Drawing.Point(3, 53);
            this.panelExt9.Name = "panelExt9";
            this.panelExt9.Size = new System.Drawing.Size(1258, 56);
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
            // 
            // 
            // 
            this.oCond_INV_DT.AControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oCond_INV_DT.AControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oCond_INV_DT.AControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.oCond_INV_DT.AControl.MaskEditBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_INV_DT.AControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_INV_DT.AControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oCond_INV_DT.AControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.Exclude;
            this.oCond_INV_DT.AControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oCond_INV_DT.AControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_INV_DT.AControl.MaskEditBox.Enabled = true;
            this.oCond_INV_DT.AControl.MaskEditBox.FocusedSelectAll = true;
            this.oCond_INV_DT.AControl.MaskEditBox.ForeColor = System.Drawing.Color.Black;
            this.oCond_INV_DT.AControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oCond_INV_DT.AControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oCond_INV_DT.AControl.MaskEditBox.IsVirtualKeyEditing = false;
            this.oCond_INV_DT.AControl.MaskEditBox.Location = new System.Drawing.Point(0, 0);
            this.oCond_INV_DT.AControl.MaskEditBox.Mask = "####/##/##";
            this.oCond_INV_DT.AControl.MaskEditBox.MaxLength = 10;
            this.oCond_INV_DT.AControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            this.oCond_INV_DT.AControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oCond_INV_DT.AControl.MaskEditBox.TabIndex = 0;
            this.oCond_INV_DT.AControl.MaskEditBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oCond_INV_DT.AControl.MaskEditBox.UseLocaleDefault = false;
            this.oCond_INV_DT.AControl.MaskEditBox.UseUserOverride = true;
            this.oCond_INV_DT.AControl.MaskEditBox.ValidCharacter = null;
            this.oCond_INV_DT.AControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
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
            this.oCond_INV_DT.AControl.Value = new System.DateTime(0);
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
            // 
            // 
            // 
            this.oCond_INV_DT.BControl.MaskEditBox.AccessibleDescription = "MaskedEdit TextBox";
            this.oCond_INV_DT.BControl.MaskEditBox.AccessibleName = "MaskedEditBox";
            this.oCond_INV_DT.BControl.MaskEditBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.oCond_INV_DT.BControl.MaskEditBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(199)))));
            this.oCond_INV_DT.BControl.MaskEditBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(170)))), ((int)(((byte)(206)))));
            this.oCond_INV_DT.BControl.MaskEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oCond_INV_DT.BControl.MaskEditBox.ClipMode = Selneza.BCL.Windows.Controls.ClipModes.Exclude;
            this.oCond_INV_DT.BControl.MaskEditBox.Culture = new System.Globalization.CultureInfo("");
            this.oCond_INV_DT.BControl.MaskEditBox.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.oCond_INV_DT.BControl.MaskEditBox.Enabled = true;
            this.oCond_INV_DT.BControl.MaskEditBox.FocusedSelectAll = true;
            this.oCond_INV_DT.BControl.MaskEditBox.InputMode = Selneza.BCL.Windows.Controls.InputModeEnum.Normal;
            this.oCond_INV_DT.BControl.MaskEditBox.IsRaiseDataChangedEvent = false;
            this.oCond_INV_DT.BControl.MaskEditBox.IsVirtualKeyEditing = false;
            this.oCond_INV_DT.BControl.MaskEditBox.Location = new System.Drawing.Point(0, 0);
            this.oCond_INV_DT.BControl.MaskEditBox.Mask = "####/##/##";
            this.oCond_INV_DT.BControl.MaskEditBox.MaxLength = 10;
            this.oCond_INV_DT.BControl.MaskEditBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            this.oCond_INV_DT.BControl.MaskEditBox.SpecialCultureValue = Selneza.BCL.Windows.Controls.SpecialCultureValues.None;
            this.oCond_INV_DT.BControl.MaskEditBox.TabIndex = 1;
            this.oCond_INV_DT.BControl.MaskEditBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oCond_INV_DT.BControl.MaskEditBox.UseLocaleDefault = false;
            this.oCond_INV_DT.BControl.MaskEditBox.UseUserOverride = true;
            this.oCond_INV_DT.BControl.MaskEditBox.ValidCharacter = null;
            this.oCond_INV_DT.BControl.MaskEditBox.VerticalAlignment = Selneza.BCL.Windows.Controls.VerticalAlignment.Middle;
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
            this.oCond_INV_DT.BControl.Value = new System.DateTime(0);
            this.oCond_INV_DT.BControl.VisibleButton = true;
            this.oCond_INV_DT.BControlTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.oCond_INV_DT.Code1 = null;
            this.oCond_INV_DT.Code2 = null;
            this.oCond_INV_DT.Code3 = null;
            this.oCond_INV_DT.CompanyCode = null;
            this.oCond_INV_DT.IsRequireControl = true;
            this.oCond_INV_DT.LabelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.oCond_INV_DT.LabelSize = new System.Drawing.Size(80, 18);
            this.oCond_INV_DT.LabelText = "结账期间";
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
            this.oCond_TR_CD.HelpID = Selneza.Asp.Windows.BpControls.CODEHELP_DEF.CUST;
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
            this.splitContainerExt1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainerExt1.Location = new System.Drawing.Point(0, 57);
            this.splitContainerExt1.Name = "splitContainerExt1";
            this.splitContainerExt1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerExt1.Panel1
            // 
            this.splitContainerExt1.Panel1MinSize = 0;
            // 
            // splitContainerExt1.Panel2
            // 
            this.splitContainerExt1.Panel2.Controls.Add(this.tabControl);
            this.splitContainerExt1.Panel2MinSize = 0;
            this.splitContainerExt1.Size = new System.Drawing.Size(1264, 780);
            this.splitContainerExt1.SplitterDistance = 55;
            this.splitContainerExt1.TabIndex = 8;
            this.splitContainerExt1.TabStop = false;
            // 
            // tabControl
            // 
            this.tabControl.ActiveTabBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(106)))), ((int)(((byte)(190)))));
            this.tabControl.ActiveTabGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(194)))), ((int)(((byte)(253)))));
            this.tabControl.ActiveTabGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.FirstTabMargin = 4;
            this.tabControl.InactiveBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.tabControl.InactiveTabGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.tabControl.InactiveTabGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.tabControl.ItemSize = new System.Drawing.Size(100, 24);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.ShowToolTips = true;
            this.tabControl.Size = new System.Drawing.Size(1264, 721);
            this.tabControl.TabIndex = 2;
            this.tabControl.TabStyle = typeof(Selneza.BCL.Windows.Controls.TabRendererOneNoteMode);
            this.tabControl.ThemesEnabled = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainerExt2);
            this.tabPage1.Location = new System.Drawing.Point(1, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1261, 695);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.TabRectangle = new System.Drawing.Rectangle(4, 0, 92, 24);
            this.tabPage1.Text = "按件";
            this.tabPage1.TextPosition = new System.Drawing.Point(40, 4);
            this.tabPage1.ThemesEnabled = false;
            this.tabPage1.ToolTipText = "按件";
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
            this.splitContainerExt2.Size = new System.Drawing.Size(1261, 695);
            this.splitContainerExt2.SplitterDistance = 366;
            this.splitContainerExt2.TabIndex = 0;
            this.splitContainerExt2.TabStop = false;
            // 
            // _flexH
            // 
            this._flexH.AutoClipboard = true;
            this._flexH.ColumnInfo = "1,1,0,0,0,85,Columns:0{Width:30;Style:\"Format:S;CheckBox:True;TextAlign:CenterCen" +
    "ter;\";}\t1{Width:145;AllowMerging:True;}\t2{Width:145;AllowMerging:True;}\t3{Width:" +
    "145;AllowMerging:True;}\t4{Width:145;AllowMerging:True;}\t5{Width:145;AllowMergin" +
    "g:True;}\t6{Width:145;AllowMerging:True;}\t7{Width:145;AllowMerging:True;}\t8{Widt" +
    "h:145;AllowMerging:True;}\t9{Width:145;AllowMerging:True;}\t10{Width:145;AllowMerg" +
    "ing:True;}\t11{Width:145;AllowMerging:True;}\t12{Width:145;AllowMerging:True;}}\n";
            this._flexH.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flexH.EnableShowScroll = true;
            this._flexH.Location = new System.Drawing.Point(0, 0);
            this._flexH.Name = "_flexH";
            this._flexH.Size = new System.Drawing.Size(1261, 366);
            this._flexH.TabIndex = 0;
            this._flexH.Text = "flexGrid1";
            // 
            // _flexL
            // 
            this._flexL.AutoClipboard = true;
            this._flexL.ColumnInfo = "1,1,0,0,0,85,Columns:0{Width:30;Style:\"Format:S;CheckBox:True;TextAlign:CenterCen" +
    "ter;\";}\t1{Width:145;AllowMerging:True;}\t2{Width:145;AllowMerging:True;}\t3{Width:" +
    "145;AllowMerging:True;}\t4{Width:145;AllowMerging:True;}\t5{Width:145;AllowMergin" +
    "g:True;}\t6{Width:145;AllowMerging:True;}\t7{Width:145;AllowMerging:True;}\t8{Widt" +
    "h:145;AllowMerging:True;}\t9{Width:145;AllowMerging:True;}\t10{Width:145;AllowMerg" +
    "ing:True;}\t11{Width:145;AllowMerging:True;}\t12{Width:145;AllowMerging:True;}\t13" +
    "{Width:145;AllowMerging:True;}\t14{Width:145;AllowMerging:True;}\t15{Width:145;All" +
    "owMerging:True;}\t16{Width:145;AllowMerging:True;}\t17{Width:145;AllowMerging:True" +
    ";}\t18{Width:145;AllowMerging:True;}\t19{Width:145;AllowMerging:True;}}\n";
            this._flexL.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flexL.EnableShowScroll = true;
            this._flexL.Location = new System.Drawing.Point(0, 0);
            this._flexL.Name = "_flexL";
            this._flexL.Size = new System.Drawing.Size(1261, 325);
            this._flexL.TabIndex = 0;
            this._flexL.Text = "flexGrid1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this._flexD);
            this.tabPage2.Location = new System.Drawing.Point(1, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1261, 695);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.TabRectangle = new System.Drawing.Rectangle(96, 0, 72, 24);
            this.tabPage2.Text = "列表";
            this.tabPage2.TextPosition = new System.Drawing.Point(112, 4);
            this.tabPage2.ThemesEnabled = false;
            this.tabPage2.ToolTipText = "列表";
            // 
            // _flexD
            // 
            this._flexD.AutoClipboard = true;
            this._flexD.ColumnInfo = "1,1,0,0,0,85,Columns:0{Width:30;Style:\"Format:S;CheckBox:True;TextAlign:CenterCen" +
    "ter;\";}\t1{Width:145;AllowMerging:True;}\t2{Width:145;AllowMerging:True;}\t3{Width:" +
    "145;AllowMerging:True;}\t4{Width:145;AllowMerging:True;}\t5{Width:145;AllowMergin" +
    "g:True;}\t6{Width:145;AllowMerging:True;}\t7{Width:145;AllowMerging:True;}\t8{Widt" +
    "h:145;AllowMerging:True;}\t9{Width:145;AllowMerging:True;}\t10{Width:145;AllowMerg" +
    "ing:True;}\t11{Width:145;AllowMerging:True;}\t12{Width:145;AllowMerging:True;}\t13" +
    "{Width:145;AllowMerging:True;}\t14{Width:145;AllowMerging:True;}\t15{Width:145;All" +
    "owMerging:True;}\t16{Width:145;AllowMerging:True;}\t17{Width:145;AllowMerging:True" +
    ";}\t18{Width:145;AllowMerging:True;}\t19{Width:145;AllowMerging:True;}}\n";
            this._flexD.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flexD.EnableShowScroll = true;
            this._flexD.Location = new System.Drawing.Point(0, 0);
            this._flexD.Name = "_flexD";
            this._flexD.Size = new System.Drawing.Size(1261, 695);
            this._flexD.TabIndex = 0;
            this._flexD.Text = "flexGrid1";
            // 
            // CN2405A_LSALECLS_SUB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 837);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.BTN_QUERY);
            this.Controls.Add(this.panelExt9);
            this.Controls.Add(this.splitContainerExt1);
            this.Name = "CN2405A_LSALECLS_SUB";
            this.TitleText = "结账适用";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CN2405A_LSALECLS_SUB_FormClosed);
            this.Controls.SetChildIndex(this._MainArea, 0);
            this.Controls.SetChildIndex(this.splitContainerExt1, 0);
            this.Controls.SetChildIndex(this.panelExt9, 0);
            this.Controls.SetChildIndex(this.BTN_QUERY, 0);
            this.Controls.SetChildIndex(this.BTN_OK, 0);
            this.panelExt9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(((Selneza.Asp.Windows.BpControls.L_DateJp)(this.oCond_INV_DT)).AControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((Selneza.Asp.Windows.BpControls.L_DateJp)(this.oCond_INV_DT)).AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT.BControl.MaskEditBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT.BControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_INV_DT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((Selneza.Asp.Windows.BpControls.L_Text)(this.oCond_TR_CD)).AControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oCond_TR_CD.CControl)).EndInit();
            this.splitContainerExt1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt1)).EndInit();
            this.splitContainerExt1.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainerExt2.Panel1.ResumeLayout(false);
            this.splitContainerExt2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExt2)).EndInit();
            this.splitContainerExt2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flexH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flexL)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flexD)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        /// <summary>
        /// Applies the ticks of the visible tab and hands them to the calling screen, then closes.
        /// With nothing ticked it shows a message and stays open.
        /// </summary>
        private void BTN_OK_Click(object sender, EventArgs e) {
            // The two tab branches are plain ifs; SelectedIndex does not change inside the first,
            // so only one branch runs per click.
            if (this.tabControl.SelectedIndex == 0) {
                // _dt_H goes to the caller unchanged; the loop below reads ticks straight from the
                // grid, not from this table.
                DataTable _dt_H = _flexH.GetCheckedRows("S");
                // This first read only serves the empty check; it is read again after the loop,
                // once the lines taken through headers are unticked.
                DataTable _dt_L = _flexL.GetCheckedRows("S");
                // Either ticked headers or single ticked lines are enough to go on; only the case
                // where both are empty is refused.
                if ((_dt_H == null || _dt_H.Rows.Count == 0) && (_dt_L == null || _dt_L.Rows.Count == 0)) {
                    IGlobal.IMFrame.ShowMsg("请选择适用的销售结账!");
                    return;
                }
                // Column order here must match the order of the values in the Rows.Add call below,
                // since rows are added by position. The numeric columns get string values from
                // ToString, which DataTable converts, so an empty cell there would fail the add.
                DataTable dt_flex = new DataTable();
                dt_flex.Columns.Add("CO_CD", typeof(System.String));
                dt_flex.Columns.Add("DIV_CD", typeof(System.String));
                dt_flex.Columns.Add("CLS_DT", typeof(System.String));
                dt_flex.Columns.Add("CLS_NB", typeof(System.String));
                dt_flex.Columns.Add("TR_CD", typeof(System.String));
                dt_flex.Columns.Add("TR_NM", typeof(System.String));
                dt_flex.Columns.Add("VAT_FG", typeof(System.String));
                dt_flex.Columns.Add("CLS_SQ", typeof(System.String));
                dt_flex.Columns.Add("ITEM_CD", typeof(System.String));
                dt_flex.Columns.Add("ITEM_NM", typeof(System.String));
                dt_flex.Columns.Add("ITEM_DC", typeof(System.String));
                dt_flex.Columns.Add("UNITMANG_DC", typeof(System.String));
                dt_flex.Columns.Add("UNIT_DC", typeof(System.String));
                dt_flex.Columns.Add("CLS_QT", typeof(System.Decimal));
                dt_flex.Columns.Add("CLS_UM", typeof(System.Decimal));
                dt_flex.Columns.Add("CLSG_AM", typeof(System.Decimal));
                dt_flex.Columns.Add("CLSV_AM", typeof(System.Decimal));
                dt_flex.Columns.Add("CLSH_AM", typeof(System.Decimal));
                // UNITCHNG_NB is shown as a hidden text column but is stored here as decimal, so
                // its text must convert to a number.
                dt_flex.Columns.Add("UNITCHNG_NB", typeof(System.Decimal)); 
                dt_flex.Columns.Add("P_TAX_NO", typeof(System.String));
                dt_flex.Columns.Add("P_TAX_ADD", typeof(System.String));
                dt_flex.Columns.Add("P_TAX_TEL", typeof(System.String));
                dt_flex.Columns.Add("P_TAX_BANK", typeof(System.String));
                dt_flex.Columns.Add("P_TAX_BANK_NO", typeof(System.String));

                // In the header tab the result is built from each ticked header: all its lines are
                // copied with the header's buyer tax details, and those lines are then unticked so
                // the second checked-lines pass below cannot send them again. The check reads
                // _dt_H without a null test, so it relies on GetCheckedRows returning a table
                // whenever the other grid has ticks.
                if (_dt_H.Rows.Count > 0) {
                    // Rows of dt_flex come out in header grid order, and within each header in
                    // line grid order.
                    for (int HeadCnt = 0; HeadCnt < this._flexH.Rows.Count; HeadCnt++) {
                        // Reads the tick directly from the grid cell of the row being visited.
                        if (this._flexH.GetCellCheck(HeadCnt, "S")) {
                            // The row count is read again on each pass, so it follows the filter
                            // that the next line sets.
                            for (int FlexCnt = 0; FlexCnt < this._flexL.Rows.Count; FlexCnt++) {
                                // The filter is set on every pass of the inner loop to the current
                                // header's CLS_NB, so the rows reached through FlexCnt are the
                                // filtered view; the equality test on the next line is what keeps
                                // only matching lines. The filter also stays on the last ticked
                                // header after the loop.
                                this._flexL.RowFilter = "CLS_NB = '" + this._flexH[HeadCnt, "CLS_NB"].ToString() + "'";
                                // Example: a ticked header with CLS_NB "S001" and three lines
                                // under it adds three rows, each with that header's five tax
                                // values at the end.
                                if (this._flexH[HeadCnt, "CLS_NB"].ToString() == this._flexL[FlexCnt, "CLS_NB"].ToString()) {
                                    dt_flex.Rows.Add(
                                                    new object[]
                                                       {this._flexL[FlexCnt,"CO_CD"].ToString(),             //公司
                                                        this._flexL[FlexCnt,"DIV_CD"].ToString(),            //业务区
                                                        this._flexL[FlexCnt,"CLS_DT"].ToString(),            //结账日期
                                                        this._flexL[FlexCnt,"CLS_NB"].ToString(),            //结账编号
                                                        this._flexL[FlexCnt,"TR_CD"].ToString(),             //购方编码
                                                        this._flexL[FlexCnt,"TR_NM"].ToString(),             //购方名称
                                                        this._flexL[FlexCnt,"VAT_FG"].ToString(),            //税率
                                                        this._flexL[FlexCnt,"CLS_SQ"].ToString(),            //序号
                                                        this._flexL[FlexCnt,"ITEM_CD"].ToString(),            //物料编码
                                                        this._flexL[FlexCnt,"ITEM_NM"].ToString(),            //物料名称
                                                        this._flexL[FlexCnt,"ITEM_DC"].ToString(),            //规格型号
                                                        this._flexL[FlexCnt,"UNITMANG_DC"].ToString(),       //管理单位
                                                        this._flexL[FlexCnt,"UNIT_DC"].ToString(),            //结账单位
                                                        this._flexL[FlexCnt,"CLS_QT"].ToString(),             //结账数量
                                                        this._flexL[FlexCnt,"CLS_UM"].ToString(),             //单价
                                                        this._flexL[FlexCnt,"CLSG_AM"].ToString(),            //供应价（不含税)
                                                        this._flexL[FlexCnt,"CLSV_AM"].ToString(),            //税额
                                                        this._flexL[FlexCnt,"CLSH_AM"].ToString(),            //价税合计
                                                        this._flexL[FlexCnt,"UNITCHNG_NB"].ToString(),        //换算系数
                                                        
                                                        this._flexH[HeadCnt,"P_TAX_NO"].ToString(),
                                                        this._flexH[HeadCnt,"P_TAX_ADD"].ToString(),
                                                        this._flexH[HeadCnt,"P_TAX_TEL"].ToString(),
                                                        this._flexH[HeadCnt,"P_TAX_BANK"].ToString(),
                                                        this._flexH[HeadCnt,"P_TAX_BANK_NO"].ToString()

                                                       });
                                    // Unticking here matters for the call below: lines taken
                                    // through a ticked header must not also show up in _dt_L, or
                                    // the caller would receive them twice.
                                    this._flexL.SetCellCheck(FlexCnt, "S", C1.Win.C1FlexGrid.CheckEnum.Unchecked);
                                }
                            }
                        }
                    }
                    // AcceptChanges marks the added rows as Unchanged, so the caller gets them
                    // with that row state rather than Added.
                    dt_flex.AcceptChanges();
                }
                // Re-read after the loop on purpose, so that _dt_L holds only lines ticked on
                // their own, without a ticked header. Example: header A ticked with lines 1 and 2,
                // and line 3 of header B ticked alone; dt_flex gets A1 and A2 and _dt_L gets only
                // B3.
                _dt_L = _flexL.GetCheckedRows("S");
                // Mode 0 passes three tables: the ticked headers, the lines expanded from them
                // with tax details, and the loose ticked lines. The returned flag is not used, so
                // the dialog closes whatever the caller answers.
                _CN2405A.set_clsselect(0, _dt_H, dt_flex, _dt_L);
            }
            // Second tab: the flat list's ticks form the whole result.
            if (this.tabControl.SelectedIndex == 1) {
                // Returns the ticked rows of the flat list, or null or an empty table when none
                // are ticked, which the next line covers.
                DataTable _dt = _flexD.GetCheckedRows("S");
                if (_dt == null || _dt.Rows.Count == 0) {
                    IGlobal.IMFrame.ShowMsg("请选择适用的销售结账!");
                    return;
                }
                // The flat list already carries the P_TAX columns on every row, so in mode 1 the
                // same table is passed in all three places.
                _CN2405A.set_clsselect(1, _dt, _dt, _dt);
            }
            // Reached on both tabs once set_clsselect has run; the message returns above keep the
            // form open.
            this.Close();
        }

        /// <summary>
        /// Loads the data for the current tab only, so switching tabs after a query shows the other
        /// grid empty until the user queries again. A buyer code is required first.
        /// </summary>
        private void BTN_QUERY_Click(object sender, EventArgs e) {
            // Only the buyer code is checked; the date text goes to the procedures as it is, with
            // no check here.
            if (oCond_TR_CD.AControl.Text.ToString() == "") {
                IGlobal.IMFrame.ShowMsg("选择购货方后再查询!");
                return;
            }
            // First tab: load headers and lines with the same parameter array.
            if (tabControl.SelectedIndex == 0) {
                int iParamCnt = 0;
                object[] obj;
                // Both stored procedures get the same five parameters in this order: company,
                // division, buyer code, start date text, end date text.
                obj = new object[5];
                obj[iParamCnt++] = IGlobal.InfoCompany.CompanyCode;             //公司
                obj[iParamCnt++] = this._div_cd;             //业务区
                obj[iParamCnt++] = oCond_TR_CD.AControl.Text.ToString();  //购货方
                obj[iParamCnt++] = oCond_INV_DT.AControl.Text.ToString(); //年月
                obj[iParamCnt++] = oCond_INV_DT.BControl.Text.ToString();


                // The result must be a DataTable, as the cast requires; it becomes the header
                // grid's data source.
                DataTable _dth = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_LSALECLS_H_SELECT", obj);
                this._flexH.SetDataSource(_dth);
                // All lines for every header come back in one call, and the header grid selection
                // then narrows them with a RowFilter on CLS_NB instead of a query per header.
                DataTable _dtL = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_LSALECLS_L_SELECT", obj);
                // Loading the lines after the headers means the filter set below applies to the
                // new line data.
                _flexL.SetDataSource(_dtL);

                // The filter is set by hand after loading, because the header grid may not raise
                // AfterRowChange for the first row; with no headers the line grid keeps its last
                // filter.
                if (_dth.Rows.Count > 0) {
                    // Reads CLS_NB from the header grid's current row, which the filter then
                    // matches, as in _flexH_AfterRowChange.
                    string LFilter = "CLS_NB = '" + this._flexH["CLS_NB"].ToString() + "'";
                    this._flexL.RowFilter = LFilter;


                }
            }
            // Second tab: only the line procedure is called, with the same five parameters, and
            // the header grid is left as it was.
            if (tabControl.SelectedIndex == 1) {
                int iParamCnt = 0;
                object[] obj;
                obj = new object[5];
                obj[iParamCnt++] = IGlobal.InfoCompany.CompanyCode;             //公司
                obj[iParamCnt++] = this._div_cd;             //业务区
                obj[iParamCnt++] = oCond_TR_CD.AControl.Text.ToString();  //购货方
                obj[iParamCnt++] = oCond_INV_DT.AControl.Text.ToString(); //年月
                obj[iParamCnt++] = oCond_INV_DT.BControl.Text.ToString();

                // The same line procedure feeds both the line grid and the flat list.
                DataTable _dtl = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_LSALECLS_L_SELECT", obj);
                // The flat list gets no filter, so it shows every line the procedure returns.
                this._flexD.SetDataSource(_dtl);
            }
        }

        /// <summary>
        /// Setup hook of the base page; all steps sit in one try, so a failure shows an error and
        /// skips every later step.
        /// </summary>
        protected override void StartInitControl() {
            try {
                // The default range runs from the first day of the current month to today: the
                // first six characters of the short date string are the year and month, so
                // "20240315" gives "20240301".
                this.oCond_INV_DT.AControl.Text = string.Format("{0}01", IGlobal.IMFrame.Dt_TodayShortString.Substring(0, 6));
                // The end date is today's short date string as it stands.
                this.oCond_INV_DT.BControl.Text = IGlobal.IMFrame.Dt_TodayShortString;
                // Each grid gets its own UniqueID string, set before the grids are styled.
                this._flexL.UniqueID = "_flexL";
                this._flexH.UniqueID = "_flexH";
                this._flexD.UniqueID = "_flexD";
                // Grids must be styled before the event is hooked and the data maps set, since
                // SetDataMap refers to the VAT_FG column that InitGrid creates.
                InitGridL();
                InitGridH();
                InitGridD();

                // Hooked only after the grids are styled, so row changes during setup do not
                // filter an empty line grid.
                this._flexH.AfterRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(_flexH_AfterRowChange);

                // Runs last, once every grid has its VAT_FG column.
                SetVatFg();
            }
            catch (Exception ex) {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

        /// <summary>
        /// Keeps the line grid showing only the lines of the header row that became current. With a
        /// null argument it falls back to the grid's current row.
        /// </summary>
        void _flexH_AfterRowChange(object sender, RangeEventArgs e) {
            // Errors while filtering are shown to the user, and the row change is then cancelled.
            try {
                // With no data source or no rows there is nothing to filter by, so the line grid
                // keeps its last filter.
                if ((this._flexH.DataTable != null) && (this._flexH.RowCount != 0)) {
                    // NewRange.r1 is the row being moved to; moving from row 1 to row 3 gives 3,
                    // so the filter takes row 3's CLS_NB.
                    int iRow = (e == null) ? this._flexH.Row : e.NewRange.r1;
                    // The value is put between single quotes; for CLS_NB "S001" the filter reads
                    // CLS_NB = 'S001'.
                    string LFilter = "CLS_NB = '" + this._flexH[iRow, "CLS_NB"].ToString() + "'";
                    this._flexL.RowFilter = LFilter;
                  
                }
                
            }
            catch (Exception ex) {
                IGlobal.IMFrame.ShowError(ex);
                // e would be null if the handler was called with no argument, and then this line
                // would throw inside the catch.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Maps VAT_FG codes to names with one code table that is read once and shared by both
        /// grids.
        /// </summary>
        private void SetVatFg() {
            // One code table maps VAT_FG codes to names in both the header and line grids; the
            // flat grid _flexD gets no map, so it shows raw codes.
            DataTable _dtDefs = Selneza.Asp.Pages.Common.CtrlCode.GetCodeData("VAT_FG_13", null);
            // FLAG_CD is matched against the stored VAT_FG value and FLAG_NM is what the cell
            // shows; the stored code itself stays as it is, so BTN_OK_Click copies the code, not
            // the name.
            this._flexH.SetDataMap("VAT_FG", _dtDefs, "FLAG_CD", "FLAG_NM");
            this._flexL.SetDataMap("VAT_FG", _dtDefs, "FLAG_CD", "FLAG_NM");
        }
    }
}
