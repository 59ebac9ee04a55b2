/*
 * Adds links from FlexGrid rows to other program pages. Each instance registers one or more table
 * and column mappings, then does one of three things: it puts items into a given drop-down menu,
 * adds items to the grid's context menu each time that menu is built, or reacts to a cell
 * double-click. A chosen link reads up to four keys from the grid row by column position: a first
 * slip number, two sequence numbers and a second slip number. It hands them to the static
 * MenuCallExecute, which asks USP_COMMON_BPM_GET_MENU_INFO for the target menu, checks the user's
 * grant level and opens that page with the result row wrapped in PageCalledParam. When bProgress
 * is true, a click first shows a before/after history dialog and links to the row picked there
 * instead. On the opened page, MoveToFindFlexGrid and SetCondtionByPageCallArgsV2 take that
 * DataRow back to select the matching grid row and to fill search-condition controls, while the
 * handlers share the instance's mapping list and mode flag.
 */
using Selneza.Asp.Pages.Common;
using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.Context;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.FlexGrids.Events;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Zalvinor.China.iCUBE.Commons
{
    /// <summary>
    /// 그리드에서 마우스 우측버튼을 클릭해서 호출해서 작동하는 클래스
    /// </summary>
    public class LinkMenuInFlexGrid
    {
        #region [메뉴 호출 시 전달하는 파라메타 클래스]
        /// <summary>
        /// [메뉴 호출 시 전달하는 파라메타 클래스]
        /// </summary>
        public class PageCalledParam
        {
            /// <summary>
            /// Row handed to the opened page; assigned once in the constructor and only read
            /// afterwards through CalledDataRow.
            /// </summary>
            DataRow dtCallData = null;
            /// <summary>
            /// 호출된 데이터열 가져오기
            /// </summary>
            public DataRow CalledDataRow
            {
                get
                {
                    return dtCallData;
                }
            }
            /// <summary>
            /// [메뉴 호출 시 전달하는 파라메타 클래스]
            /// </summary>
            /// <param name="dtRow"></param>
            public PageCalledParam(DataRow dtRow)
            {
                // Keeps a reference to the given row, which in MenuCallExecute is the first row of
                // the menu lookup result; receiving pages read its columns by name, for example
                // NB1, SQ1, SQ2, NB2 and SLIP_DT.
                dtCallData = dtRow;
            }
        }
        #endregion [메뉴 호출 시 전달하는 파라메타 클래스]

        #region [페이지 호출파라메타 정보. 내부 클래스]
        /// <summary>
        /// 페이지 호출파라메타 정보
        /// </summary>
        private class PageCallParam
        {
            /// <summary>
            /// 컬럼 리스트 가져오기
            /// </summary>
            public string[] ColumnList
            {
                // Returns the array stored by the constructor; positions 0 to 3 hold the grid
                // columns that feed the first slip number, the two sequence numbers and the second
                // slip number, in that order.
                get
                {
                    return _sColumnList;
                }
            }
            /// <summary>
            /// 컨텍스트 메뉴 이름 가져오기
            /// </summary>
            public string ContextMenuItemName
            {
                // The identity of a mapping: AddAddedData uses it to reject duplicates, the
                // context-menu handler uses it as the item name for its ContainsKey test, and
                // item_Click uses it to find which mapping a clicked item belongs to.
                get
                {
                    return _sContextMenuItemName;
                }
            }
            /// <summary>
            /// 메뉴에 표시되는 메뉴 텍스트 가져오기
            /// </summary>
            public string MenuText
            {
                // Fills the {0} slot of the "go to menu" text; in history mode it holds the
                // current page name, and in double-click mode it holds the fixed text DoubleClick,
                // which is never displayed.
                get
                {
                    return _sMenuText;
                }
            }
            /// <summary>
            /// 테이블 명 가져오기
            /// </summary>
            public string TableName
            {
                // May already carry the _LS suffix added by AddAddedData; the value is sent
                // unchanged to the menu lookup as the table name.
                get
                {
                    return _sTableName;
                }
            }
            /// <summary>
            /// 테이블 명
            /// </summary>
            string _sTableName = string.Empty;
            /// <summary>
            /// 팝업메뉴에 표시되는 항목 명
            /// </summary>
            string _sContextMenuItemName = string.Empty;
            /// <summary>
            /// 실제 팝업 메뉴에 표시되는 항목 명
            /// </summary>
            string _sMenuText = string.Empty;
            /// <summary>
            /// 컬럼 리스트 (전표번호, 순번, 차수, 전표번호2 등의 컬럼명)
            /// </summary>
            string[] _sColumnList = null;
            /// <summary>
            /// 페이지 호출파라메타 정보
            /// </summary>
            /// <param name="tableName"></param>
            /// <param name="menuText"></param>
            /// <param name="columnList"></param>
            public PageCallParam(string tableName, string menuText, params string[] columnList)
            {
                _sTableName = tableName;
                // Builds a name that depends only on table and columns. For table LSTOCK with
                // columns SLIP_NB and SLIP_SQ, the loop below gives
                // OpenProcessMenuHelper_ItemName_LSTOCK_SLIP_NB_SLIP_SQ, so two mappings that
                // differ only in menu text get the same name.
                _sContextMenuItemName = string.Format("OpenProcessMenuHelper_ItemName_{0}", tableName);
                // Iterates the params array; a call with no column names gives an empty array and
                // leaves the base name, while an explicit null array makes this foreach throw a
                // NullReferenceException.
                foreach (string sValue in columnList)
                {
                    _sContextMenuItemName += string.Format("_{0}", sValue);
                }
                _sMenuText = menuText;
                // Stores the caller's array reference as is, so the positions seen later are
                // exactly those the caller passed.
                _sColumnList = columnList;
            }
        }
        #endregion [페이지 호출파라메타 정보. 내부 클래스]

        /// <summary>
        /// Mappings registered through AddAddedData, in insertion order; it stays null until the
        /// first one is added, which is why every handler checks for null and for at least one
        /// entry before using it.
        /// </summary>
        List<PageCallParam> _PageCallParams = null;
        /// <summary>
        /// True when built with bProgress: menu text then comes from the current page, the item
        /// text uses key 1114, and a click opens the history dialog instead of the target menu
        /// directly.
        /// </summary>
        bool _bIsProgress = false;

        #region [전체 구조가 Header-Header-Sub 구조인 화면에 대한 생성자]
        /// <summary>
        /// [전체 구조가 Header-Header-Sub 구조인 화면에 대한 생성자] [F4] 버튼기능 -> [F9] 버튼 기능으로 변경 시 System.Windows.Forms.ToolStripMenuItem item 파라메타만 추가된 형태로 수정됨.
        /// </summary>
        /// <param name="parent">호출항목을 추가할 부모 항목</param>
        /// <param name="bProgress">공정이력 관리 여부 </param>
        /// <param name="flex">이력탐색을 하는 Grid 객체</param>
        /// <param name="sTableName">호출하는 페이지의 테이블 명. (USP_COMMON_LINK_INFO.MULTI_TABLE_NB 에 Default 로 지정된 테이블 명 이어야 정해진 페이지 호출이 가능)</param>
        /// <param name="sMenuText">메뉴 명</param>
        /// <param name="sColumNames">선택한 Grid 에서 얻어올 3개의 컬럼 명 (전표번호, 순번, 차수 등의 컬럼으로 맵핑되는 컬럼명)</param>
        public LinkMenuInFlexGrid(ToolStripMenuItem parent, bool bProgress, FlexGrid flex, string sTableName, string sMenuText, params string[] sColumNames)
        {
            try
            {
                _bIsProgress = bProgress;
                // In history mode the caller's menu text is replaced by the current page's name
                // before the mapping is registered, so the given sMenuText is ignored.
                if (_bIsProgress)
                {
                    sMenuText = IGlobal.CurrentPage.PageName;
                }
                // Registration must come first because the loop below builds items from the list;
                // on a new instance the list starts null, so this adds exactly one mapping and the
                // loop creates exactly one item.
                this.AddAddedData(sTableName, sMenuText, sColumNames);

                ToolStripMenuItem item = null;
                // Items are created only here, so mappings added later through AddAddedData get no
                // entry in parent's drop-down.
                for (int iSeq = 0; iSeq < _PageCallParams.Count; iSeq++)
                {
                    item = new ToolStripMenuItem();
                    item.Click += new System.EventHandler(this.item_Click);
                    item.Name = _PageCallParams[iSeq].ContextMenuItemName;
                    // Key 1114 formats the current page name in history mode; key 1115 formats the
                    // mapping's menu text otherwise.
                    item.Text = _bIsProgress ? string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1114, "[{0}] 이력정보"), IGlobal.CurrentPage.PageName)
                                : string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1115, "[{0}] 메뉴로 이동"), _PageCallParams[iSeq].MenuText);
                    // item_Click reads the grid from Tag.
                    item.Tag = flex;

                    // Added straight to parent's drop-down, with none of the separator placement
                    // or name check that the context-menu handler applies.
                    parent.DropDownItems.Add(item);
                }
            }
            catch (Exception ex)
            {
                // Rethrown, so a failure during construction reaches the code creating the
                // instance instead of being shown here.
                throw ex;
            }
        }
        #endregion [전체 구조가 Header-Header-Sub 구조인 화면에 대한 생성자]

        #region [메뉴 항목을 추가하는 메소드]
        /// <summary>
        /// 메뉴 항목을 추가하는 메소드
        /// </summary>
        /// <param name="sTableName">호출하는 페이지의 테이블 명. (USP_COMMON_LINK_INFO.MULTI_TABLE_NB 에 Default 로 지정된 테이블 명 이어야 정해진 페이지 호출이 가능)</param>
        /// <param name="sMenuText">메뉴 명</param>
        /// <param name="sColumNames">선택한 Grid 에서 얻어올 3개의 컬럼 명 (전표번호, 순번, 차수 등의 컬럼으로 맵핑되는 컬럼명)</param>
        public void AddAddedData(string sTableName, string sMenuText, params string[] sColumNames)
        {
            try
            {
                // When the temp page's module is LS the table name gets the suffix _LS before the
                // name key is built; for example LSTOCK is registered, and later sent to the menu
                // lookup, as LSTOCK_LS.
                if (IGlobal.TempPage.Module.Equals("LS"))
                {
                    sTableName += "_LS";
                }
                PageCallParam callParam = new PageCallParam(sTableName, sMenuText, sColumNames);
                if (_PageCallParams != null)
                {
                    bool bIsHasAlready = false;
                    // Duplicates are found by ContextMenuItemName with a current-culture,
                    // case-insensitive comparison. A second call with the same table and columns,
                    // even with a different menu text, is dropped, and the first menu text stays.
                    for (int iSeq = 0; iSeq < _PageCallParams.Count; iSeq++)
                    {
                        if (_PageCallParams[iSeq].ContextMenuItemName.Equals(callParam.ContextMenuItemName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            bIsHasAlready = true;
                            break;
                        }
                    }
                    if (bIsHasAlready)
                    {
                        return;
                    }
                }
                else
                {
                    // Created lazily on the first registration, and nothing ever removes entries.
                    _PageCallParams = new List<PageCallParam>();
                }
                    _PageCallParams.Add(callParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion [메뉴 항목을 추가하는 메소드]

        #region [생성자]
        /// <summary>
        /// [생성자]
        /// </summary>
        /// <param name="flex">이력탐색을 하는 Grid 객체</param>
        /// <param name="sTableName">호출하는 페이지의 테이블 명. (USP_COMMON_LINK_INFO.MULTI_TABLE_NB 에 Default 로 지정된 테이블 명 이어야 정해진 페이지 호출이 가능)</param>
        /// <param name="sMenuText">메뉴 명</param>
        /// <param name="sColumNames">선택한 Grid 에서 얻어올 3개의 컬럼 명 (전표번호, 순번, 차수 등의 컬럼으로 맵핑되는 컬럼명)</param>
        public LinkMenuInFlexGrid(FlexGrid flex, string sTableName, string sMenuText, params string[] sColumNames)
            : this(false, flex, sTableName, sMenuText, sColumNames)
        {
        }
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="FlexGridList">Flex의 List</param>
        /// <param name="sTableName">호출하는 페이지의 테이블 명. (USP_COMMON_LINK_INFO.MULTI_TABLE_NB 에 Default 로 지정된 테이블 명 이어야 정해진 페이지 호출이 가능)</param>
        /// <param name="sColumNames">선택한 Grid 에서 얻어올 3개의 컬럼 명 (전표번호, 순번, 차수 등의 컬럼으로 맵핑되는 컬럼명)</param>
        public LinkMenuInFlexGrid(object[] FlexGridList, string sTableName, params string[] sColumNames)
        {
            try
            {
                // Each FlexGrid element gets its own instance in double-click mode, since this
                // passes a null menu text and the chained constructor sets bProgress to false;
                // elements of any other type are skipped.
                foreach (object sflex in FlexGridList)
                {
                    FlexGrid flex = sflex as FlexGrid;
                    if (flex != null)
                    {
                        // The new instance is not stored; the grid's CellDoubleClick delegate
                        // holds a reference to it, so it keeps handling double-clicks. This outer
                        // instance registers nothing, and its own list stays null.
                        new LinkMenuInFlexGrid(flex, sTableName, null, sColumNames);
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other constructors, errors are shown and not rethrown; a failure
                // stops the remaining grids but construction still completes, and a null
                // FlexGridList makes the foreach throw and ends up here too.
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        /// <summary>
        /// [생성자]
        /// </summary>
        /// <param name="bProgress">공정이력 관리 여부 </param>
        /// <param name="flex">이력탐색을 하는 Grid 객체</param>
        /// <param name="sTableName">호출하는 페이지의 테이블 명. (USP_COMMON_LINK_INFO.MULTI_TABLE_NB 에 Default 로 지정된 테이블 명 이어야 정해진 페이지 호출이 가능)</param>
        /// <param name="sMenuText">메뉴 명</param>
        /// <param name="sColumNames">선택한 Grid 에서 얻어올 3개의 컬럼 명 (전표번호, 순번, 차수 등의 컬럼으로 맵핑되는 컬럼명)</param>
        public LinkMenuInFlexGrid(bool bProgress, FlexGrid flex, string sTableName, string sMenuText, params string[] sColumNames)
        {
            try
            {
                _bIsProgress = bProgress;
                // Chooses the mode once: history mode or any non-null menu text uses the grid's
                // context menu, and everything else becomes a double-click link.
                if (_bIsProgress || sMenuText != null)
                {
                    if (_bIsProgress)
                    {
                        sMenuText = IGlobal.CurrentPage.PageName;
                    }
                    // The handler runs whenever the grid raises ContextMenuCustomAdd and adds
                    // items for every mapping registered up to that moment.
                    flex.ContextMenuCustomAdd += new GridContextEventHandler(this.flex_ContextMenuCustomAdd);
                }
                else
                {
                    // Placeholder text; the double-click path never displays MenuText.
                    sMenuText = "DoubleClick";
                    // A double-click always uses the first registered mapping, so further
                    // AddAddedData calls on a double-click instance do not change what opens.
                    flex.CellDoubleClick += new CellDoubleClickEventHandler(this.flexGrid_CellDoubleClick);
                }
                // Registered after subscribing; an event raised between the two steps finds a null
                // list and does nothing.
                this.AddAddedData(sTableName, sMenuText, sColumNames);
            }
            catch (Exception ex)
            {
                // Rethrown, so the caller sees construction failures.
                throw ex;
            }
        }
        #endregion [생성자]

        #region [팝업 메뉴를 표시하기 전에 처리하는 이벤트. 컨텍스트 메뉴에 Callback 항목 추가]
        /// <summary>
        /// [팝업 메뉴를 표시하기 전에 처리하는 이벤트. 컨텍스트 메뉴에 Callback 항목 추가]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void flex_ContextMenuCustomAdd(object sender, GridContextEventArgs e)
        {
            try
            {
                // With no mapping registered, the menu is left as it was.
                if (_PageCallParams != null && _PageCallParams.Count >= 1)
                {
                    ToolStripMenuItem item = null;
                    foreach (PageCallParam callParam in _PageCallParams)
                    {
                        // A mapping whose item name is already in the menu is skipped, so raising
                        // the event again on the same menu does not add duplicates.
                        if (e.GridContext.Items.ContainsKey(callParam.ContextMenuItemName))
                        {
                            continue;
                        }
                        item = new ToolStripMenuItem();
                        item.Click += new System.EventHandler(this.item_Click);
                        item.Name = callParam.ContextMenuItemName;
                        item.Text = _bIsProgress ? string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1114, "[{0}] 이력정보"), IGlobal.CurrentPage.PageName)
                                : string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1115, "[{0}] 메뉴로 이동"), callParam.MenuText);
                        // Tag is the sender, the grid that raised the event; item_Click casts it
                        // back to FlexGrid, and a non-grid sender makes the item do nothing.
                        item.Tag = sender;
                        item.ImageTransparentColor = Color.Magenta;
                        //기존 Context Menu와 최대한 분리 해 놓기 위해 Separator(선)을 이용해 분류해 봄
                        if (!(e.GridContext.Items.Count > 0))
                        {
                            // An empty menu gets the item with no separator logic.
                            e.GridContext.Items.Add(item);
                            continue;
                        }
                        // The search runs from the end, so the item goes after the last separator.
                        // If the last separator is also the final entry, or there is no separator,
                        // the item is appended.
                        for (int iPos = e.GridContext.Items.Count - 1; iPos >= 0; iPos--)
                        {
                            if (!(e.GridContext.Items[iPos] is ToolStripSeparator))
                            {
                                continue;
                            }
                            if (iPos + 1 >= e.GridContext.Items.Count)
                            {
                                e.GridContext.Items.Add(item); //그리드에 컨텍스트 메뉴 항목 추가
                                break;
                            }
                            else
                            {
                                // Because each insert goes right after the last separator, several
                                // mappings added in one pass end up in reverse list order. With
                                // Copy, Paste, separator, Export, the first mapping goes to index
                                // 3, and the second is then inserted at index 3 ahead of it.
                                e.GridContext.Items.Insert(iPos + 1, item); //그리드에 컨텍스트 메뉴 항목 추가
                                break;
                            }
                        }
                        // When the menu has entries but no separator, the loop places nothing, and
                        // this Contains test appends the item at the end.
                        if (!e.GridContext.Items.Contains(item))
                        {
                            e.GridContext.Items.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown here and not passed back to whatever raised the grid event.
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion [팝업 메뉴를 표시하기 전에 처리하는 이벤트. 컨텍스트 메뉴에 Callback 항목 추가]

        #region [그리드 더블클릭으로 호출할 경우 처리 이벤트]
        /// <summary>
        /// [그리드 더블클릭으로 호출할 경우 처리 이벤트]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flexGrid_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            try
            {
                if (_PageCallParams != null && _PageCallParams.Count >= 1)
                {
                    // Uses e.Row, the double-clicked row, and only the first mapping;
                    // MenuCallExecute does nothing when that row yields no DataRow.
                    this.MenuCallExecute(sender, _PageCallParams[0], e.Row);
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion [그리드 더블클릭으로 호출할 경우 처리 이벤트]

        #region [#1. 도움창의 ID로 부터 도움창의 리턴 값 및 리턴 명 가져오기]
        /// <summary>
        /// [#1. 도움창의 ID로 부터 도움창의 리턴 값 및 리턴 명 가져오기]
        /// </summary>
        /// <param name="row">필드데이터 값이 있는 DataRow</param>
        /// <param name="helpID">도움창 타입</param>
        /// <param name="sCode">필드 코드</param>
        /// <param name="sName">필드 명</param>
        /// <returns>성공여부</returns>
        private static bool GetDataByHelpID(DataRow row, CODEHELP_DEF helpID, out string sCode, out string sName)
        {
            // Maps nine CODEHELP_DEF values onto six code columns: DIV_CD, DEPT_CD, EMP_CD, WH_CD,
            // LC_CD and EXCH_CD. Any other help type returns false with both outputs empty.
            bool bValue = false;
            try
            {
                // Outputs are cleared first so every return path leaves them assigned; on a failed
                // warehouse check sCode is reused to carry the message text, not a code.
                sCode = string.Empty;
                sName = string.Empty;
                string sFieldName;
                if (helpID == CODEHELP_DEF.사업장)
                {
                    sFieldName = "DIV_CD";
                }
                else if (helpID == CODEHELP_DEF.부서)
                {
                    sFieldName = "DEPT_CD";
                }
                else if (helpID == CODEHELP_DEF.사원코드 || helpID == CODEHELP_DEF.부서별사원 || helpID == CODEHELP_DEF.회사별사원 || helpID == CODEHELP_DEF.담당자코드도움창)
                {
                    sFieldName = "EMP_CD";
                }
                else if (helpID == CODEHELP_DEF.창고도움창)
                {
                    sFieldName = "WH_CD";
                }
                else if (helpID == CODEHELP_DEF.관리구역도움창)
                {
                    sFieldName = "LC_CD";
                }
                else if (helpID == CODEHELP_DEF.화폐코드도움창)
                {
                    sFieldName = "EXCH_CD";
                }
                else
                {
                    sFieldName = "";
                }

                if (!sFieldName.Equals(""))
                {
                    // Derives the name column. EMP_CD uses KOR_NM, and any other code column swaps
                    // _CD for _NM, so DEPT_CD gives DEPT_NM.
                    string sNameFieldName = sFieldName.Equals("EMP_CD") ? "KOR_NM" : sFieldName.Replace("_CD", "_NM");
                    string sLanguageKeyChar = String.Empty;
                    // When the configured FSTLANG differs from the current application language
                    // (ignoring case), the name column gets the suffix K; DEPT_CD then reads
                    // DEPT_NMK and EMP_CD reads KOR_NMK.
                    if (!IGlobal.InfoConfig.GetSdbCfg("FSTLANG").Equals(IGlobal.GlobalConfig.CApplication.Language, StringComparison.CurrentCultureIgnoreCase))
                    {
                        sLanguageKeyChar = "K";
                    }
                    sNameFieldName += sLanguageKeyChar;
                    /* 창고가 들어 간 경우 재고 기준 창고인지 공정기준 창고인지 판단 하여 값이 다르면 메시지를 출력 후 종료함 */
                    if (sFieldName.Equals("WH_CD"))
                    {
                        // Warehouse codes are checked before anything is copied; the row must
                        // contain WH_CD and DIV_CD, otherwise the indexer throws and the catch
                        // rethrows.
                        PageControledByEmpCodeHelper tool = new PageControledByEmpCodeHelper();
                        DataRow warehouse = tool.GetWH_Data(row["WH_CD"].ToString(), row["DIV_CD"].ToString());
                        if (warehouse != null)
                        {
                            // BASELOC_FG selects the check: 0 tests the code as a warehouse, 1
                            // tests it as a work-process code, and any other value passes with no
                            // check.
                            string baseLoc_Fg = (warehouse["BASELOC_FG"] == null) ? "" : warehouse["BASELOC_FG"].ToString().Trim();

                            if ((baseLoc_Fg.Equals("0") && !tool.CanUseThisWarehouseCode(row["WH_CD"].ToString())) ||
                                (baseLoc_Fg.Equals("1") && !tool.CanUseThisWorkProgressCode(row["WH_CD"].ToString())))
                            {
                                // The message names the kind of code (text key 1040 or 1042), the
                                // code itself and its name from the name column, so that name
                                // column must also exist in the row.
                                sCode = string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1126, "{0} [{1}]{2} 항목은 사원별 통제에 따라 사용할 수 없습니다."),
                                                      (warehouse["BASELOC_FG"].ToString().Equals("0") ? LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1040, "창고") : LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1042, "공정")),
                                                      row["WH_CD"].ToString(),
                                                      row[sNameFieldName].ToString());
                                MsgHandler.CloseMiniMsg();
                                return false;
                            }
                        }
                        else
                        {
                            // A warehouse not found for the row's DIV_CD also fails; this message
                            // also reads DIV_NM with the same language suffix.
                            sCode = string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1125, "[{0}]{1} 항목은 사업장 [{2}]{3} 에 존재하지 않습니다."),
                                        row["WH_CD"].ToString(),
                                        row[sNameFieldName].ToString(),
                                        row["DIV_CD"].ToString(),
                                        row["DIV_NM" + sLanguageKeyChar].ToString());
                            MsgHandler.CloseMiniMsg();
                            return false;
                        }

                    }
                    /* 창고가 들어 간 경우 재고 기준 창고인지 공정기준 창고인지 판단 하여 값이 다르면 메시지를 출력 후 종료함 */

                    if (row.Table.Columns.Contains(sFieldName))
                    {
                        // Missing columns are not an error: the output stays empty and the method
                        // still returns true, so the caller writes empty text into the control.
                        sCode = row[sFieldName].ToString();
                    }
                    if (row.Table.Columns.Contains(sNameFieldName))
                    {
                        sName = row[sNameFieldName].ToString();
                    }
                    bValue = true;
                }
                else
                {
                    bValue = false;
                }
            }
            catch (Exception ex)
            {
                // Rethrown; SetCondtionByPageCallArgsV2 catches it and turns it into an error
                // message.
                throw ex;
            }
            return bValue;
        }
        #endregion [#1. 도움창의 ID로 부터 도움창의 리턴 값 및 리턴 명 가져오기]

        #region [메뉴 호출 처리]
        // ToolStripMenu의 Click Event
        private void item_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (_PageCallParams != null && _PageCallParams.Count >= 1)
                {
                    ToolStripMenuItem item = (ToolStripMenuItem)sender;
                    // Only a FlexGrid Tag leads anywhere; an item whose Tag is something else
                    // makes the click do nothing.
                    FlexGrid flex = item.Tag as FlexGrid;
                    if (flex != null)
                    {
                        if (!_bIsProgress)
                        {
                            // Direct mode finds the mapping by exact, case-sensitive item name and
                            // passes the grid's current row to the instance MenuCallExecute.
                            for (int i = 0; i < _PageCallParams.Count; i++)
                            {
                                if (!_PageCallParams[i].ContextMenuItemName.Equals(item.Name))
                                {
                                    continue;
                                }
                                this.MenuCallExecute(flex, _PageCallParams[i], flex.Row);
                                break;
                            }
                        }
                        else
                        {
                            for (int i = 0; i < _PageCallParams.Count; i++)
                            {
                                if (!_PageCallParams[i].ContextMenuItemName.Equals(item.Name))
                                {
                                    continue;
                                }
                                PageCallParam callParam = _PageCallParams[i];
                                // History mode reads the current row here instead of going through
                                // the instance MenuCallExecute, because the keys go to the dialog
                                // first.
                                DataRow dr = flex.GetDataRow(flex.Row);

                                decimal dValue = 0M;
                                #region Parameters
                                string tableName = callParam.TableName;
                                // Builds the four keys by list position: 0 and 3 as text, 1 and 2
                                // parsed as decimal. A missing column gives an empty string or 0,
                                // and an unparsable value gives 0; with columns SLIP_NB and
                                // SLIP_SQ where SLIP_SQ holds 3, the keys are the slip number, 3,
                                // 0 and an empty string.
                                object sSlipNb1 = (callParam.ColumnList != null && callParam.ColumnList.Length > 0 && dr.Table.Columns.Contains(callParam.ColumnList[0].ToString())) ? dr[callParam.ColumnList[0].ToString()].ToString() : "";
                                object nSlipSq1 = (callParam.ColumnList != null && callParam.ColumnList.Length > 1 && dr.Table.Columns.Contains(callParam.ColumnList[1].ToString())) ? (decimal.TryParse(dr[callParam.ColumnList[1].ToString()].ToString(), out dValue) ? dValue : 0) : 0;
                                object nSlipSq2 = (callParam.ColumnList != null && callParam.ColumnList.Length > 2 && dr.Table.Columns.Contains(callParam.ColumnList[2].ToString())) ? (decimal.TryParse(dr[callParam.ColumnList[2].ToString()].ToString(), out dValue) ? dValue : 0) : 0;
                                object sSlipNb2 = (callParam.ColumnList != null && callParam.ColumnList.Length > 3 && dr.Table.Columns.Contains(callParam.ColumnList[3].ToString())) ? dr[callParam.ColumnList[3].ToString()].ToString() : "";
                                #endregion
                                // The history dialog receives the clicked row's table and keys;
                                // only an OK result goes on to open a page.
                                BPM_PROGRRESS_BEFORE_AFTER frmHistory = new BPM_PROGRRESS_BEFORE_AFTER(tableName, sSlipNb1, nSlipSq1, nSlipSq2, sSlipNb2);
                                if (DialogResult.OK != frmHistory.ShowDialog())
                                {
                                    // Any result other than OK disposes the dialog and stops
                                    // without opening anything.
                                    frmHistory.Dispose();
                                    break;
                                }
                                // The selection is taken before Dispose. Its TABLE_NM, NB1, SQ1,
                                // SQ2 and NB2 columns are then passed on, so the page opened is
                                // the one picked in the dialog, which may belong to another table
                                // than the clicked row.
                                DataRow selectedRow = frmHistory.SelectedDataRow;
                                frmHistory.Dispose();
                                LinkMenuInFlexGrid.MenuCallExecute(selectedRow["TABLE_NM"].ToString(), selectedRow["NB1"], selectedRow["SQ1"], selectedRow["SQ2"], selectedRow["NB2"]);
                                break;
                            }
                        }
                        // Returns once a grid was found, whichever branch ran; a click whose name
                        // matches no mapping opens nothing.
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        /// <summary>
        /// 그리드의 선택된 행에서 호출 파라메타를 얻어 메뉴를 호출
        /// </summary>
        /// <param name="objFlex"></param>
        /// <param name="callParam"></param>
        /// <param name="nFlexRow"></param>
        private void MenuCallExecute(object objFlex, PageCallParam callParam, int nFlexRow)
        {
            try
            {
                // objFlex is a menu item's Tag or a double-click's sender; anything that is not a
                // FlexGrid is ignored.
                FlexGrid flex = objFlex as FlexGrid;
                if (flex != null)
                {
                    // A row number that yields no DataRow ends the call with no message.
                    DataRow dr = flex.GetDataRow(nFlexRow);
                    if (dr != null)
                    {
                        decimal dValue = 0M;
                        #region Parameters
                        string tableName = callParam.TableName;
                        // Position 0 is read without checking the list, so the mapping needs at
                        // least one column name; an empty list throws here, and the catch below
                        // shows the error.
                        object sSlipNb1 = dr.Table.Columns.Contains(callParam.ColumnList[0].ToString()) ? dr[callParam.ColumnList[0].ToString()].ToString() : "";
                        // The later positions fall back when absent: both sequence numbers become
                        // decimal 0 and the second slip number becomes an empty string.
                        object nSlipSq1 = (callParam.ColumnList != null && callParam.ColumnList.Length > 1 && dr.Table.Columns.Contains(callParam.ColumnList[1].ToString())) ? (decimal.TryParse(dr[callParam.ColumnList[1].ToString()].ToString(), out dValue) ? dValue : 0) : 0;
                        object nSlipSq2 = (callParam.ColumnList != null && callParam.ColumnList.Length > 2 && dr.Table.Columns.Contains(callParam.ColumnList[2].ToString())) ? (decimal.TryParse(dr[callParam.ColumnList[2].ToString()].ToString(), out dValue) ? dValue : 0) : 0;
                        object sSlipNb2 = (callParam.ColumnList != null && callParam.ColumnList.Length > 3 && dr.Table.Columns.Contains(callParam.ColumnList[3].ToString())) ? dr[callParam.ColumnList[3].ToString()].ToString() : "";
                        #endregion
                        // Calls the static overload; exceptions it rethrows are shown by the catch
                        // here.
                        MenuCallExecute(tableName, sSlipNb1, nSlipSq1, nSlipSq2, sSlipNb2);
                    }
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #region [메뉴 호출 오버로드]
        /// <summary>
        /// 테이블 명과 전표번호, 순번으로 메뉴를 호출
        /// </summary>
        /// <param name="sTableName">테이블 명</param>
        /// <param name="sSlipNb">전표번호</param>
        /// <param name="nSlipSq1">순번</param>
        public static void MenuCallExecute(string sTableName, object sSlipNb, object nSlipSq1)
        {
            // Passes boxed 0 as the second sequence number; the five-argument overload parses it
            // into decimal 0.
            MenuCallExecute(sTableName, sSlipNb, nSlipSq1, 0);
        }
        /// <summary>
        /// 테이블 명과 전표번호, 순번, 차수로 메뉴를 호출
        /// </summary>
        /// <param name="sTableName">테이블 명</param>
        /// <param name="sSlipNb">전표번호</param>
        /// <param name="nSlipSq1">순번</param>
        /// <param name="nSlipSq2">차수</param>
        public static void MenuCallExecute(string sTableName, object sSlipNb, object nSlipSq1, object nSlipSq2)
        {
            // Passes null as the second slip number, which the five-argument overload sends as an
            // empty string.
            MenuCallExecute(sTableName, sSlipNb, nSlipSq1, nSlipSq2, null);
        }
        #endregion [메뉴 호출 오버로드]

        #region [메뉴 정보 조회 후 페이지 호출]
        /// <summary>
        /// 메뉴 정보를 조회하여 권한을 확인한 후 해당 페이지를 호출
        /// </summary>
        /// <param name="sTableName">테이블 명</param>
        /// <param name="sSlipNb1">전표번호</param>
        /// <param name="nSlipSq1">순번</param>
        /// <param name="nSlipSq2">차수</param>
        /// <param name="sSlipNb2">전표번호2</param>
        public static void MenuCallExecute(string sTableName, object sSlipNb1, object nSlipSq1, object nSlipSq2, object sSlipNb2)
        {
            try
            {
                // A null or blank first slip number makes the whole call do nothing, with no
                // message.
                if (sSlipNb1 != null && !sSlipNb1.ToString().Trim().Equals(""))
                {
                    // The combined name is resolved by the slip number's text: RV or RB gives
                    // LSTOCK, otherwise IS, MC or IB gives LDELIVER, otherwise the combined name
                    // is sent as is. RV and RB are tested first, so a number containing both RB
                    // and IS goes to LSTOCK.
                    if (sTableName.Equals("LSTOCK|LDELIVER"))
                    {
                        sTableName =
                            sSlipNb1.ToString().Contains("RV") || sSlipNb1.ToString().Contains("RB")
                                ? "LSTOCK"
                                : sSlipNb1.ToString().Contains("IS") || sSlipNb1.ToString().Contains("MC") || sSlipNb1.ToString().Contains("IB")
                                    ? "LDELIVER"
                                    : sTableName;
                    }

                    decimal dValue = 0M;
                    object[] parms = null;
                    // Arguments in order: language, company code, table name, the first slip
                    // number as text, both sequence numbers as decimals (null or unparsable
                    // becomes 0), and the second slip number (an empty string for null).
                    parms = new object[] { IGlobal.GlobalConfig.CApplication.Language, IGlobal.InfoCompany.CompanyCode, sTableName,
                                    sSlipNb1 == null ? "" : sSlipNb1.ToString(), nSlipSq1 == null ? 0M : (decimal.TryParse(nSlipSq1.ToString(), out dValue) ? dValue : 0),
                                    nSlipSq2 == null ? 0M : (decimal.TryParse(nSlipSq2.ToString(), out dValue) ? dValue : 0), sSlipNb2 == null ? "" : sSlipNb2.ToString()};
                    // The result is used only if it is a DataTable; anything else, or an empty
                    // table, takes the no-menu-information path with key 1124.
                    DataTable dt = IGlobal.IMFrame.Invoke("USP_COMMON_BPM_GET_MENU_INFO", parms) as DataTable;
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // ERROR_NB 0 on the first row means a menu was found; any other value
                        // shows the not-supported message with key 1117.
                        if (dt.Rows[0]["ERROR_NB"].ToString().Equals("0"))
                        {
                            // Three program names are redirected to other codes by writing both
                            // EXE_NM and MENU_CD; any other name passes through unchanged.
                            switch (dt.Rows[0]["EXE_NM"].ToString())
                            {
                                case "PMB0110":
                                    {
                                        dt.Rows[0]["EXE_NM"] = dt.Rows[0]["MENU_CD"] = "CN1804A";
                                    }
                                    break;
                                case "PMD0210":
                                    {
                                        dt.Rows[0]["EXE_NM"] = dt.Rows[0]["MENU_CD"] = "CN1804B";
                                    }
                                    break;
                                case "PMG0110":
                                    {
                                        dt.Rows[0]["EXE_NM"] = dt.Rows[0]["MENU_CD"] = "CN1801E";
                                    }
                                    break;
                            }
                            // Marks the rewritten row as unchanged before it becomes the called
                            // page's parameter.
                            dt.AcceptChanges();
                            DataRow row = dt.Rows[0];
                            #region [실제 프로그램 호출]
                            InfoPage infoPage = IGlobal.IMFrame.GetInfoPage(row["MENU_CD"].ToString());
                            // A null PageCode or Grant on the page info is treated as no
                            // permission, and the menu is not opened.
                            if (infoPage.PageCode == null || infoPage.Grant == null)
                            {
                                IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1123, "해당 메뉴([{0}]{1})에 대한 실행 권한이 없습니다.\r\n메뉴를 실행할 수 없습니다.-권한설정을 확인하십시오."), row["MENU_CD"].ToString(), row["MENU_NM"].ToString()),
                                                    System.Windows.Forms.MessageBoxButtons.OK, Msg.IconType.ciAlert);
                            }
                            else
                            {
                                int grant = 0;
                                // Grant text that does not parse as an int falls back to 4, the
                                // level that compares site, department and employee.
                                grant = int.TryParse(infoPage.Grant.ToString(), out grant) ? grant : 4;
                                bool grantCheck = true;
                                string sGrantString = "";
                                // Each level adds conditions. Level 1 checks nothing, 2 compares
                                // DIV_CD with the user's site, 3 adds DEPT_CD, and 4 adds EMP_CD
                                // against the user code; at level 3, a row with the user's DIV_CD
                                // but another DEPT_CD fails.
                                switch (grant)
                                {
                                    case 1: //회사
                                        //회사코드가 따로 분리 되지 않았으므로 메시지만 제외 시킴
                                        break;
                                    case 2: //사업장
                                        //사용자 권한의 사업장이 조회하려는 메뉴와 같으면 사용 가능
                                        //1.사용자의 사업장 정보를 알아냄
                                        //2.조회하려는 메뉴의 사업장 정보를 알아냄
                                        grantCheck = row["DIV_CD"].ToString().Equals(IGlobal.InfoUser.BizareaCode);
                                        sGrantString = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1118, "사업장");
                                        break;
                                    case 3: //부서
                                        //사용자 권한의 부서가 조회하려는 메뉴와 같으면 사용 가능
                                        //1.사용자의 부서 정보를 알아냄
                                        //2.조회하려는 메뉴의 부서 정보를 알아냄
                                        grantCheck = row["DIV_CD"].ToString().Equals(IGlobal.InfoUser.BizareaCode) && row["DEPT_CD"].ToString().Equals(IGlobal.InfoUser.DeptCode);
                                        sGrantString = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1119, "부서");
                                        break;
                                    case 4: //사원
                                        //사용자 권한의 사원이 조회하려는 메뉴와 같으면 사용 가능
                                        //1.사용자의 사원 정보를 알아냄
                                        //2.조회하려는 메뉴의 사원 정보를 알아냄 ::현재는 사원코드이나, 사원명으로 변경하려면 USP_COMMON_LINK_INFO 수정 필요
                                        grantCheck = row["DIV_CD"].ToString().Equals(IGlobal.InfoUser.BizareaCode) && row["DEPT_CD"].ToString().Equals(IGlobal.InfoUser.DeptCode) && row["EMP_CD"].ToString().Equals(IGlobal.InfoUser.UserCode);
                                        sGrantString = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1120, "사원");
                                        break;
                                    // Any other level, for example 0 or 5, shows a settings
                                    // message and returns without opening the page.
                                    default: //권한설정이 문제가 되므로 그냥 나옴
                                        IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1121, "해당 메뉴({0}-{1})에 대한\n권한설정에 문제가 있습니다.\n회사/사업장/부서/사원 권한을 체크해 주십시오."), infoPage.PageCode, infoPage.PageName),
                                                            System.Windows.Forms.MessageBoxButtons.OK, Msg.IconType.ciAlert);
                                        return;
                                }
                                // A failed grant check still lets the user open the menu after
                                // answering Yes; the question names the page and the level that
                                // failed.
                                if (!grantCheck)
                                {
                                    if (IGlobal.IMFrame.ShowMsg(string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1122, "메뉴 [{0}] 항목을 열 수는 있으나,\n사용자권한({1})이 없어 해당 항목을 조회할 수 없습니다.\n메뉴를 여시겠습니까?"), infoPage.PageName, sGrantString)
                                        , System.Windows.Forms.MessageBoxButtons.YesNo
                                        , Msg.IconType.ciQuestion) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        // Opens the page exactly as the permitted path does:
                                        // NewCreate false, the current page as caller, and the
                                        // whole result row wrapped as the parameter.
                                        PageCallArgs arg = new PageCallArgs(infoPage.PageCode, infoPage.PageName);
                                        arg.NewCreate = false;
                                        arg.CallerCode = IGlobal.CurrentPage.PageCode;
                                        arg.Parameter = new PageCalledParam(row);
                                        IGlobal.IMFrame.CallPage(arg);
                                    }
                                }
                                else
                                {
                                    PageCallArgs arg = new PageCallArgs(infoPage.PageCode, infoPage.PageName);
                                    arg.NewCreate = false;
                                    arg.CallerCode = IGlobal.CurrentPage.PageCode;
                                    arg.Parameter = new PageCalledParam(row);
                                    IGlobal.IMFrame.CallPage(arg);
                                }
                            }
                            #endregion [실제 프로그램 호출]
                        }
                        else
                        {
                            IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1117, "해당 메뉴는 아직 지원하지 않거나 존재하지 않습니다."),
                                                    System.Windows.Forms.MessageBoxButtons.OK, Msg.IconType.ciAlert);
                        }
                    }
                    else
                    {
                        // Uses a separate message from the ERROR_NB case, so the two failures can
                        // be told apart.
                        IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1124, "해당 메뉴는 아직 지원하지 않거나 존재하지 않습니다.\r\n(메뉴 정보를 얻어오지 못했습니다.)"),
                                                System.Windows.Forms.MessageBoxButtons.OK, Msg.IconType.ciAlert);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrown; the instance overload and item_Click show it, while other callers of
                // this public method must handle it themselves.
                throw ex;
            }
        }
        #endregion [메뉴 정보 조회 후 페이지 호출]
        #endregion [메뉴 호출 처리]

        #region [파라메타로 받아온 DataRow 항목들을 이용하여 그리드에서 DataRow를 찾음]
        /// <summary>
        /// [파라메타로 받아온 DataRow 항목들을 이용하여 그리드에서 DataRow를 찾음]
        /// </summary>
        /// <param name="flex">조회하는데 사용중인 Grid</param>
        /// <param name="pageCallParamRow">PageCalled 로 받은 DataRow</param>
        /// <param name="columnNames">페이지 호출에 연결된 컬럼 명 (회사가 틀릴 수 있으므로 컬럼명을 지정받음)</param>
        /// <returns></returns>
        public static bool MoveToFindFlexGrid(FlexGrid flex, object pageCallParamRow, params string[] columnNames)
        {
            // Discards the error text and returns only whether a row was found and selected.
            string sErrorMessage = string.Empty;
            return MoveToFindFlexGrid(out sErrorMessage, flex, pageCallParamRow, columnNames);
        }
        /// <summary>
        /// [파라메타로 받아온 DataRow 항목들을 이용하여 그리드에서 DataRow를 찾음]
        /// </summary>
        /// <param name="flex">조회하는데 사용중인 Grid</param>
        /// <param name="pageCallParamRow">PageCalled 로 받은 DataRow</param>
        /// <param name="columnNames">페이지 호출에 연결된 컬럼 명 (회사가 틀릴 수 있으므로 컬럼명을 지정받음)</param>
        /// <returns></returns>
        public static bool MoveToFindFlexGrid(out string sErrorMessage, FlexGrid flex, object pageCallParamRow, params string[] columnNames)
        {
            sErrorMessage = string.Empty;
            try
            {
                // Needs a DataRow, so callers pass PageCalledParam.CalledDataRow rather than the
                // wrapper, and one to four column names; columnNames[0] to [3] are matched against
                // NB1, SQ1, SQ2 and NB2 in that order.
                if (!(pageCallParamRow is DataRow) || columnNames == null || columnNames.Length <= 0 || columnNames.Length >= 5)
                {
                    sErrorMessage = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1138, "페이지 호출 정보를 분석할 수 없습니다.");
                    return false;
                }
                MsgHandler.CloseMiniMsg();
                DataRow pageCallParamData = (DataRow)pageCallParamRow;
                string sPageName = IGlobal.CurrentPage.PageName;
                string sPageType = IGlobal.CurrentPage.PageType.ToString();
                // Walks up the parent chain to the nearest PageBase; if that page's Name contains
                // TempPage.ExeCode (compared in upper case), the messages show the temp page's
                // name instead of the current page's.
                Control toControl = flex.Parent;
                while (!(toControl is Selneza.Asp.Windows.Forms.PageBase) && toControl != null)
                {
                    toControl = toControl.Parent;
                }
                if (toControl != null && toControl is Selneza.Asp.Windows.Forms.PageBase)
                {
                    if (toControl.Name.ToUpper().Trim().Contains(IGlobal.TempPage.ExeCode.ToUpper()))
                    {
                        sPageName = IGlobal.TempPage.PageName;
                    }
                }
                string sColumnCode = null;
                string sColumnName = null;
                // Labels the messages with the first given column the grid actually has, and
                // remembers which result column (NB1, SQ1, SQ2 or NB2) holds its value; if none
                // exists, the generic texts stay.
                if (columnNames.Length > 0 && flex.Cols.Contains(columnNames[0]))
                {
                    sColumnCode = columnNames[0];
                    sColumnName = "NB1";
                }
                else if (columnNames.Length > 1 && flex.Cols.Contains(columnNames[1]))
                {
                    sColumnCode = columnNames[1];
                    sColumnName = "SQ1";
                }
                else if (columnNames.Length > 2 && flex.Cols.Contains(columnNames[2]))
                {
                    sColumnCode = columnNames[2];
                    sColumnName = "SQ2";
                }
                else if (columnNames.Length > 3 && flex.Cols.Contains(columnNames[3]))
                {
                    sColumnCode = columnNames[3];
                    sColumnName = "NB2";
                }
                string sMsg = string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1129, "[{0}] 데이터 조회 및 검색중입니다..."), sPageName);
                string sFailMsg = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1130, "해당 데이터를 검색할 수 없습니다.");
                if (sColumnCode != null && sColumnName != null && sColumnCode.Trim().Length > 0)
                {
                    string colnm = flex.Cols[sColumnCode].Caption;
                    if (colnm != null && colnm.Trim().Length > 0)
                    {
                        // A caption of NO or NO. (any case) is replaced by the localized word for
                        // sequence number.
                        if (colnm.ToUpper().Equals("NO") || colnm.ToUpper().Equals("NO."))
                        {
                            colnm = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1131, "순번");
                        }
                        // Reads the shown value from the result row by the remembered column, so
                        // that column must exist there, or the outer catch returns false.
                        sMsg = string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1132, "[{2}] 데이터 조회 및\n{0} = '{1}' 인 항목을 검색중입니다..."), colnm, pageCallParamData[sColumnName].ToString(), sPageName);
                        sFailMsg = string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1133, "해당 데이터 {0} = '{1}' 인 항목을 검색하지 못했습니다."), colnm, pageCallParamData[sColumnName].ToString());
                    }
                }
                MsgHandler.ShowMiniMsg(sMsg);
                // With no rows in the grid, the search is skipped and false is returned with key
                // 1134.
                if (flex.RowCount > 0)
                {
                    bool bFind = false;
                    // Scans data rows from the first non-fixed row, and the first matching row
                    // wins.
                    for (int iSeq = flex.Rows.Fixed; iSeq < flex.Rows.Count; iSeq++)
                    {
                        DataRow dr = null;
                        try
                        {
                            // A failure to read a row ends the scan with that exception's message
                            // as the failure text.
                            dr = flex.GetDataRow(iSeq);
                        }
                        catch (Exception ex)
                        {
                            sFailMsg = string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1135, "조회된 항목의 정보를 얻을 수 없습니다.\n->{0}"), ex.Message);
                            break;
                        }
                        if (dr != null)
                        {
                            // Keys are compared as text: [0] with NB1, then, while they match and
                            // more names exist, [1] with SQ1, [2] with SQ2 and [3] with NB2.
                            // Values must format alike, so 3.0 in the grid does not match 3 in the
                            // result row; a name missing from the grid's row throws into the outer
                            // catch.
                            bFind = dr[columnNames[0]] != null && dr[columnNames[0]].ToString().Equals(pageCallParamData["NB1"].ToString());
                            if (bFind && columnNames.Length > 1)
                            {
                                bFind = dr[columnNames[1]] != null && dr[columnNames[1]].ToString().Equals(pageCallParamData["SQ1"].ToString());
                                if (bFind && columnNames.Length > 2)
                                {
                                    bFind = dr[columnNames[2]] != null && dr[columnNames[2]].ToString().Equals(pageCallParamData["SQ2"].ToString());
                                    {
                                        if (bFind && columnNames.Length > 3)
                                        {
                                            bFind = dr[columnNames[3]] != null && dr[columnNames[3]].ToString().Equals(pageCallParamData["NB2"].ToString());
                                        }
                                    }
                                }
                            }
                            if (!bFind)
                            {
                                continue;
                            }
                            // Picks the cursor column: the first visible column after the fixed
                            // ones that is not named S and is not in the grid's skip list; when
                            // none qualifies, the first non-fixed column is used.
                            string firstField = "S";
                            for (int iSeq2 = flex.Cols.Fixed; iSeq2 < flex.Cols.Count; iSeq2++)
                            {
                                if (!flex.Cols[iSeq2].Name.Equals("S") && flex.Cols[iSeq2].Visible)
                                {
                                    bool bSkip = false;
                                    if (flex.GetSkipColumn() != null && flex.GetSkipColumn().Length > 0)
                                    {
                                        for (int iChk = 0; iChk < flex.GetSkipColumn().Length; iChk++)
                                        {
                                            if (flex.Cols[iSeq2].Name.Equals(flex.GetSkipColumn()[iChk]))
                                            {
                                                bSkip = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (!bSkip)
                                    {
                                        firstField = flex.Cols[iSeq2].Name;
                                        break;
                                    }
                                }
                            }
                            if (firstField.Equals("S"))
                            {
                                firstField = flex.Cols[flex.Cols.Fixed].Name;
                            }
                            MsgHandler.CloseMiniMsg();
                            flex.Focus();
                            flex.Select(iSeq, firstField, true);
                            break;
                        }
                        else
                        {
                            // A row that yields no DataRow also stops the scan, even if later rows
                            // might match.
                            sFailMsg = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1137, "조회된 항목의 정보를 얻을 수 없습니다.");
                            break;
                        }
                    }
                    // Blocks the calling thread briefly, 50 ms after a hit and 10 ms after a miss,
                    // before closing the message.
                    System.Threading.Thread.Sleep(bFind ? 50 : 10);
                    MsgHandler.CloseMiniMsg();
                    // bFind can only be true here after a row was selected, because a match always
                    // breaks out right after the selection.
                    if (!bFind)
                    {
                        sErrorMessage = sFailMsg;
                    }
                    return bFind;
                }
                else
                {
                    MsgHandler.CloseMiniMsg();
                    sErrorMessage = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1134, "해당 데이터를 조회할 수 없습니다.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a key column missing from a grid row or from the result
                // row, closes the message and returns false with the exception's text.
                MsgHandler.CloseMiniMsg();
                sErrorMessage = string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1139, "메뉴의 이력 데이터를 탐색하지 못했습니다.\n->{0}"), ex.Message);
                return false;
            }
        }
        #endregion [파라메타로 받아온 DataRow 항목들을 이용하여 그리드에서 DataRow를 찾음]

        #region [PageCallParam 에 입력된 DataRow 에 있는 항목을 조회조건 화면에 세팅]
        /// <summary>
        /// [PageCallParam 에 입력된 DataRow 에 있는 항목을 조회조건 화면에 세팅]
        /// </summary>
        /// <param name="pageCallParam"></param>
        /// <param name="setConditionParams"></param>
        public static void SetCondtionByPageCallArgs(object pageCallParam, params Control[] setConditionParams)
        {
            // Ignores both the result and the error text.
            string sErrorMessage = string.Empty;
            SetCondtionByPageCallArgsV2(pageCallParam, out sErrorMessage, setConditionParams);
        }
        /// <summary>
        /// [PageCallParam 에 입력된 DataRow 에 있는 항목을 조회조건 화면에 세팅]
        /// </summary>
        /// <param name="pageCallParam"></param>
        /// <param name="setConditionParams"></param>
        public static bool SetCondtionByPageCallArgsV2(object pageCallParam, out string sErrorMessage, params Control[] setConditionParams)
        {
            sErrorMessage = string.Empty;
            try
            {
                MsgHandler.CloseMiniMsg();
                // Like MoveToFindFlexGrid, this needs the DataRow itself, not a PageCalledParam.
                if (!(pageCallParam is DataRow))
                {
                    sErrorMessage = LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1128, "조회조건을 세팅할 수 없습니다.\r\n호출 파라메타 정보를 알 수 없습니다.");
                    return false;
                }
                // Starts true and becomes false at the first failed code lookup; no other control
                // type changes it.
                bool bReturn = true;
                string sMessage = string.Empty;
                int iGrant = 0;
                int.TryParse(IGlobal.CurrentPage.Grant.ToString(), out iGrant);
                DataRow pageCallParamData = (DataRow)pageCallParam;
                string sCode;
                string sName;
                // Each control is handled by the first type in this chain that it matches, in the
                // order the controls were given. Code-help, check box and combo controls are
                // skipped when disabled; date controls are always set from SLIP_DT, range controls
                // getting it in both boxes.
                foreach (Control control in setConditionParams)
                {
                    if (control is L_Text_Button_Text && control.Enabled)
                    {
                        L_Text_Button_Text lControl = (L_Text_Button_Text)control;
                        if (!LinkMenuInFlexGrid.GetDataByHelpID(pageCallParamData, lControl.HelpID, out sCode, out sName))
                        {
                            // Each failure adds a line holding the message GetDataByHelpID left in
                            // sCode. For an unmapped help type that line is blank.
                            sMessage += "\r\n" + sCode;
                            bReturn = false;
                        }
                        else
                        {
                            // The three-part control gets the code and the name in separate boxes.
                            lControl.AControlText = sCode;
                            lControl.CControlText = sName;
                        }
                    }
                    else if (control is L_Text_Button && control.Enabled)
                    {
                        L_Text_Button lControl = (L_Text_Button)control;
                        if (!LinkMenuInFlexGrid.GetDataByHelpID(pageCallParamData, lControl.HelpID, out sCode, out sName))
                        {
                            sMessage += "\r\n" + sCode;
                            bReturn = false;
                        }
                        else
                        {
                            // The display option picks the text: code and name joined by one
                            // space, the code alone or the name alone; any other option leaves the
                            // text unchanged.
                            if (lControl.DisplayOption == DisplayOptionType.ciCode_Name)
                            {
                                lControl.AControlText = string.Format("{0} {1}", sCode, sName);
                            }
                            else if (lControl.DisplayOption == DisplayOptionType.ciCode)
                            {
                                lControl.AControlText = sCode;
                            }
                            else if (lControl.DisplayOption == DisplayOptionType.ciName)
                            {
                                lControl.AControlText = sName;
                            }
                        }
                    }
                    else if (control is L_Combo_Button && control.Enabled)
                    {
                        L_Combo_Button lControl = (L_Combo_Button)control;
                        if (!LinkMenuInFlexGrid.GetDataByHelpID(pageCallParamData, lControl.HelpID, out sCode, out sName))
                        {
                            sMessage += "\r\n" + sCode;
                            bReturn = false;
                        }
                        else
                        {
                            // The combo is cleared before the single code and name pair is given
                            // to it, so no earlier entries remain.
                            lControl.Clear();
                            lControl.SetDataSourceBind(sCode, sName, 0);
                        }
                    }
                    #region [일자 입력창]
                    else if (control is L_Date_Date)
                    {
                        ((L_Date)(L_Date_Date)control).AControlText = pageCallParamData["SLIP_DT"].ToString();
                        ((L_Date_Date)control).BControlText = pageCallParamData["SLIP_DT"].ToString();
                    }
                    else if (control is L_Date_DateJp)
                    {
                        ((L_DateJp)(L_Date_DateJp)control).AControlText = pageCallParamData["SLIP_DT"].ToString();
                        ((L_Date_DateJp)control).BControlText = pageCallParamData["SLIP_DT"].ToString();
                    }
                    else if (control is L_Date)
                    {
                        ((L_Date)control).AControlText = pageCallParamData["SLIP_DT"].ToString();
                    }
                    else if (control is L_DateJp)
                    {
                        ((L_DateJp)control).AControlText = pageCallParamData["SLIP_DT"].ToString();
                    }
                    #endregion [일자 입력창]
                    else if (control is Selneza.BCL.Windows.Controls.CheckBoxExt && control.Enabled)
                    {
                        // The check box's Tag names a result column; the box is checked when that
                        // column's text is exactly 1 and cleared otherwise, while a missing column
                        // or a non-string Tag leaves it as it was.
                        object objValue = control.Tag;
                        string matchName = (objValue != null && objValue is string) ? objValue.ToString() : "";
                        if (matchName.Trim().Length > 0 && pageCallParamData.Table.Columns.Contains(matchName))
                        {
                            ((Selneza.BCL.Windows.Controls.CheckBoxExt)control).Checked = pageCallParamData[matchName].ToString().Equals("1"); // Tag의 알파벳 컬럼이 Data if 1 checkbox ON
                        }
                    }
                    else if (control is L_Combo && control.Enabled)
                    {
                        // The combo's Tag names a result column; its trimmed value is selected
                        // only if it is one of ValueItems, otherwise the current selection stays.
                        object objValue = control.Tag;
                        string matchName = (objValue != null && objValue is string) ? objValue.ToString() : "";
                        if (matchName.Trim().Length > 0 && pageCallParamData.Table.Columns.Contains(matchName) &&
                            Array.IndexOf(((L_Combo)control).ValueItems, pageCallParamData[matchName].ToString().Trim()) >= 0)
                        {
                            ((L_Combo)control).SelectedValue = pageCallParamData[matchName].ToString().Trim(); // Teg의 알파벳 컬럼이 Data if If 참
                        }
                    }
                }
                // The message is built only when some failure text exists; if every failure came
                // from an unmapped help type, the method returns false with an empty message.
                if (!bReturn && sMessage.Trim().Length > 0)
                {
                    sErrorMessage = string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1127, "조회조건을 세팅할 수 없습니다.\r\n{0}"), sMessage.Trim());
                }
                return bReturn;
            }
            catch (Exception ex)
            {
                // Exceptions, such as a missing SLIP_DT column for a date control, return false
                // with their text under the same key 1127.
                sErrorMessage = string.Format(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "Selneza.Asp.Pages.Common.BPM4", 1127, "조회조건을 세팅할 수 없습니다.\r\n{0}"), ex.Message);
                return false;
            }
        }
        #endregion [PageCallParam 에 입력된 DataRow 에 있는 항목을 조회조건 화면에 세팅]
    }
}
