/*
 * Drives the invoice-line grid _flexL: code-help lookups fill the item, unit and VAT-flag cells,
 * drop-down changes reset dependent columns, and row inserts, updates and deletes go to stored
 * procedures through IGlobal.IMFrame.Invoke. Values flow from the help dialogs into grid cells,
 * and _flexL_DBHandler then reads those cells together with the header controls for division and
 * invoice number. An invoice header is created by save_header_INSERT before the first line is
 * saved, whenever l_INV_NO is still empty. The drop-down and start-edit handlers call Equals
 * directly on m_strSYSCFG_CTR_FG_89 and m_strSDBCFG_CUST_CD, so both strings must be assigned
 * before those grid events can fire.
 */
namespace Selneza.Asp.Pages.Etc
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Selneza.Asp.Pages.Common;
    using Selneza.Asp.Pages.Common.BPM;
    using Selneza.Asp.Windows.BpControls;
    using Selneza.Asp.Windows.OneControls.FlexGrids;
    using IGlobal = Selneza.Asp.Windows.Base.IGlobal;

    public partial class CN2405A : Selneza.Asp.Windows.Forms.PageBase
    {
        private Selneza.Asp.Pages.Common.BPM.BPM_Functions m_BPM_Functions;
        private bool m_bSearching;
        public Selneza.BCL.Util.ICube.NeoICubeIniReader m_IniReader;
        public int m_iGlobalGrant;
        /// <summary>
        /// Compared with "0" by both _flexL_CustomDropDown and _flexL_StartEdit: at "0" the
        /// DIRECT_FG drop-down is blocked and CNT_DT is editable, and for any other value it is the
        /// reverse.
        /// </summary>
        private string m_strSYSCFG_CTR_FG_89;
        /// <summary>
        /// Chooses which METHOD_FG choice list is offered when DIRECT_FG becomes "1" in
        /// _flexL_CustomDropDown.
        /// </summary>
        private string m_strSDBCFG_CUST_CD;
        private System.ComponentModel.IContainer components;
        public int B_select;
        public int FG_vat_select = 0;
        public Selneza.Asp.Windows.Print.I_PrintHelper m_printHelper = new Selneza.Asp.Windows.Print.I_PrintHelper();

        /// <summary>
        /// The designer controls must exist before any handler runs, so InitializeComponent comes
        /// first and the close handler is attached afterwards.
        /// </summary>
        public CN2405A()
        {
            InitializeComponent();
            base.ClosePage += new EventHandler(CN2405A_ClosePage);
        }

        #region EventSetting
        private void _flex_AddRowCommon(object sender, EventArgs e)
        {
        }

        private void _flex_AfterEditCommon(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
        }

        /// <summary>
        /// Binds the VAT_FG column to the VAT_FG_13 code table so each stored FLAG_CD value is
        /// shown as its FLAG_NM text.
        /// </summary>
        private void  SetVatFg()
        {
            DataTable VAT_FG = CtrlCode.GetCodeData("VAT_FG_13", null);
            this._flexL.SetDataMap("VAT_FG", VAT_FG, "FLAG_CD", "FLAG_NM");
        }
        #region #품목코드 입력시 HELP를 띄우기 위한 이벤트
        /// <summary>
        /// Serves both the help button (CODEHELP) and Enter (CODEENTER) for three columns: the
        /// unit-price column, EXCH_CD and ITEM_CD. Item columns are filled directly from
        /// BPM_SITEM_HELP and return early, while the other two columns share the result handling
        /// at the end. Setting e.Cancel keeps the cell in its rejected state.
        /// </summary>
        private void _flex_CodeHelpCommon(object sender, CodeHelpEventArgs e)
        {
            try
            {
                if (e.Source == CodeHelpEnum.CODEHELP || e.Source == CodeHelpEnum.CODEENTER)
                {
                    FlexGrid flex = (FlexGrid)sender;
                    if (flex != null)
                    {
                        string strID = "", strName = "";

                        // The unit column writes its code into UM_FG and its name into the
                        // localized UM_FG_NM column, and Code2 = "PU" narrows the help search. A
                        // column that is not one of the three leaves the method without cancelling
                        // anything.
                        if (e.ColumnName == base.CL("UM_FG_NM"))
                        {
                            strID = "UM_FG"; strName = base.CL("UM_FG_NM");
                            e.IHelpForm.Code2 = "PU";
                        }
                        else
                            if (e.ColumnName == "EXCH_CD")
                        {
                            strID = "EXCH_CD"; strName = base.CL("EXCH_NM");
                        }
                        else if (e.ColumnName != "ITEM_CD") { return; }

                        CODEHELP_RESULT result = CODEHELP_RESULT.OK;

                        // Enter on a non-item column looks up the typed text directly, with no
                        // dialog, and its result is checked at the bottom of the method.
                        if (e.Source == CodeHelpEnum.CODEENTER && (e.ColumnName != "ITEM_CD"))
                        {
                            e.IHelpForm.Code1 = e.EditValue;
                            result = e.IHelpForm.CodeSearch();
                        }
                        else if (e.Source == CodeHelpEnum.CODEENTER && (e.ColumnName == "ITEM_CD"))
                        {
                            BPM_SITEM_HELP hlp = null;
                            // The typed text is the search key. If the lookup does not end with
                            // OK, a "code does not exist" message is shown and the edit is
                            // cancelled.
                            hlp = new BPM_SITEM_HELP(e.EditValue, null, null, null, null, null, null, null, null, true, true);

                            if (hlp.CodeSearch() != DialogResult.OK)
                            {
                                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "SYC1220", 1011, "코드가 존재하지 않습니다."));
                                e.Cancel = true;
                            }
                            else
                            {
                                // Only the first matched row is used on the Enter path, even when
                                // the lookup matches several.
                                DataRow dr = hlp.SelectedDataRows[0];

                                if (dr != null)
                                {
                                    int inIdx = 0;
                                    object[] objParam = new object[2];

                                    objParam[inIdx++] = IGlobal.InfoCompany.CompanyCode;
                                    //부가세구분.2013.11.12
                                    objParam[inIdx++] = dr["ITEM_CD"].ToString();
                                    // Reads the VAT flag for the chosen item from the procedure
                                    // and takes Rows[0] without a row-count check, so the
                                    // procedure has to return at least one row for every item
                                    // code.
                                    DataTable dtVat = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_SUB_VAT_SELECT", objParam);
                                    IGlobal.IMFrame.ShowMsg(dtVat.Rows[0]["VAT_FG"].ToString());
                          
                                    // Ends the active cell editor before the row's cells are
                                    // written programmatically.
                                    flex.FlexGridV2.FinishEditing();

                                    flex[e.Row, "ITEM_CD"] = dr["ITEM_CD"].ToString();

                                    flex[e.Row, base.CL("ITEM_NM")] = dr[base.CL("ITEM_NM")].ToString();
                                    flex[e.Row, base.CL("ITEM_DC")] = dr[base.CL("ITEM_DC")].ToString();
                                    flex[e.Row, "UNITMANG_DC"] = dr["UNITMANG_DC"].ToString();
                                    flex[e.Row, "UNIT_DC"] = dr["UNIT_DC"].ToString();
                                    //부가세구분.2013.11.12 -----------------------------------------------------
                                    flex[e.Row, "VAT_FG"] = dtVat.Rows[0]["VAT_FG"].ToString();
                                }
                            }

                            // Returns here so the shared CANCEL/OK handling below, which relies on
                            // e.IHelpForm, is skipped for items.
                            return;
                        }
                        else if (e.Source == CodeHelpEnum.CODEHELP && e.ColumnName != "ITEM_CD")
                        {
                            result = e.IHelpForm.ShowHelpDialog();
                        }
                        else if (e.Source == CodeHelpEnum.CODEHELP && e.ColumnName == "ITEM_CD")    // CODEHELP              
                        {
                            BPM_SITEM_HELP hlp = null;

                            //  repeatable을 true로 줌
                            hlp = new BPM_SITEM_HELP(e.OriginValue.Equals(flex[e.ColumnName].ToString()) ? "" : flex[e.ColumnName].ToString(), null, null, null, null, null, null, null, null, true, (e.Row + 1 == flex.Rows.Count));

                            if (hlp.ShowDialog() != DialogResult.OK)
                            {
                                e.Cancel = true;
                            }
                            else
                            {
                                int inSelectRow = 0;
                                int inRowCount = 0;

                                // Several selections fill consecutive rows starting at e.Row. For
                                // example, with e.Row = 3 and three items picked, rows 3, 4 and 5
                                // are written, and any row past _flexL.Rows.Count is appended
                                // first.
                                for (int pCnt = 0; pCnt < hlp.SelectedDataRows.Length; pCnt++, inRowCount++)
                                {
                                    DataRow dr = hlp.SelectedDataRows[pCnt];

                                    inSelectRow = e.Row + inRowCount;

                                    if (_flexL.Rows.Count <= inSelectRow)
                                    {
                                        // Appended rows get CO_CD from _flexL_addnewrow. If that
                                        // call fails, its error is only shown, and the write to
                                        // inSelectRow below then throws into the outer catch.
                                        _flexL_addnewrow("ITEM_CD", true);
                                    }

                                    if (dr != null)
                                    {
                                        int inIdx = 0;
                                        object[] objParam = new object[2];

                                        objParam[inIdx++] = IGlobal.InfoCompany.CompanyCode;
                                        //부가세구분.2013.11.12
                                        objParam[inIdx++] = dr["ITEM_CD"].ToString();
                                        // One VAT lookup per selected item. As on the Enter path,
                                        // Rows[0] is read directly.
                                        DataTable dtVat = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_SUB_VAT_SELECT", objParam);
                              
                                        flex.FlexGridV2.FinishEditing();

                                        flex[inSelectRow, "ITEM_CD"] = dr["ITEM_CD"].ToString();

                                        flex[inSelectRow, base.CL("ITEM_NM")] = dr[base.CL("ITEM_NM")].ToString();
                                        flex[inSelectRow, base.CL("ITEM_DC")] = dr[base.CL("ITEM_DC")].ToString();
                                        flex[inSelectRow, "UNITMANG_DC"] = dr["UNITMANG_DC"].ToString();
                                        flex[inSelectRow, "UNIT_DC"] = dr["UNIT_DC"].ToString();
                                        //부가세구분.2013.11.12 -----------------------------
                                        flex[inSelectRow, "VAT_FG"] = dtVat.Rows[0]["VAT_FG"].ToString();
                                    }
                                }

                                // After the loop, inSelectRow is the last row written, or 0 when
                                // nothing was selected. The edit is cancelled when at most one row
                                // was touched and the edited row's ITEM_CD is still empty.
                                if (inSelectRow <= e.Row && flex[e.Row, "ITEM_CD"].ToString() =="")
                                {
                                    e.Cancel = true;
                                }
                            }

                            return;
                        }

                        // CANCEL from either the search or the dialog cancels the edit, but the
                        // message is only shown for Enter, because the dialog user cancelled on
                        // purpose.
                        if (result == CODEHELP_RESULT.CANCEL)
                        {
                            if (e.Source == CodeHelpEnum.CODEENTER)
                                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "SYC1220", 1011, "코드가 존재하지 않습니다."));

                            e.Cancel = true;
                        }
                        else
                        {
                            // Writes the first returned code and name into the columns chosen at
                            // the top, such as EXCH_CD and the localized EXCH_NM.
                            flex[e.Row, strID] = e.IHelpForm.CodeValues[0].ToString();
                            flex[e.Row, strName] = e.IHelpForm.CodeNames[0].ToString();
                    
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including an empty VAT result, is shown to the user and the cell
                // edit is rejected.
                IGlobal.IMFrame.ShowError(ex);
                e.Cancel = true;
            }
        }
        #endregion

        #region #_flexL_addnewrow(자식그리드에 신규행 추가)
        /// <summary>
        /// Appends a data row stamped with the current company code, then lets the grid finish the
        /// add and move to strColumn, focusing it when bFocus is true. Errors are shown and
        /// swallowed, so callers carry on.
        /// </summary>
        private void _flexL_addnewrow(string strColumn, bool bFocus)
        {
            try
            {
                DataRow dr = _flexL.AddDataRow();
                dr["CO_CD"] = IGlobal.InfoCompany.CompanyCode;

                _flexL.AddFinished(strColumn, bFocus);
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion

        #region #자식그리드 Row 변경시 발생하는 이벤트
        /// <summary>
        /// Loads the dependent detail data for the newly selected row through SelectDetail and
        /// returns focus to the grid. An exception cancels the row change.
        /// </summary>
        private void _flexL_AfterRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                DataRow dr = _flexL.GetDataRow(e.NewRange.r1);        

                SelectDetail(e.NewRange.r1);      //Row 체인지시 디테일 행 빼고 자식조회A

                _flexL.Focus();
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                e.Cancel = true;
            }
        }
        #endregion

        #region #자식그리드 Row 변경시 발생하는 이벤트
        private void _flexL_BeforeRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // Trace output only: old and new row, column names, and the old row's ITEM_CD. An
                // exception while building the message cancels the move.
                Trace.WriteLine(string.Format("BeforeRowChange [{4}] :: oldrow : {0}, newrow : {1}, old_col_name : {2}, new_col_name : {3}",
                                               e.OldRange.r1, e.NewRange.r1, _flexL.Cols[e.OldRange.c1].Name, _flexL.Cols[e.NewRange.c1].Name, _flexL.GetData(e.OldRange.r1, "ITEM_CD").ToString()));
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// In any mode other than Initialize or Changed, decides whether a drop-down may open. In
        /// Changed mode, it resets the columns that depend on the new selection.
        /// </summary>
        private void _flexL_CustomDropDown(object sender, DataMap.CustomDropDownEventArgs e)
        {
            try
            {
                if (e.Mode != DataMap.DropDownMode.Initialize && e.Mode != DataMap.DropDownMode.Changed)
                {
                    String ColumnName = e.ColumnName;

                    switch (ColumnName)
                    {
                        // CTRL_CD opens only when METHOD_FG is "1" or "6"; for any other method
                        // the drop-down is cancelled.
                        case "CTRL_CD":
                            if (!((_flexL.GetData(e.Row, "METHOD_FG")).Equals("1")
                              || (_flexL.GetData(e.Row, "METHOD_FG")).Equals("6")))
                            {
                                e.Cancel = true;
                                return;
                            }
                            break;

                        default:

                            if (e.ColumnName == "DIRECT_FG")
                            {
                                if (m_strSYSCFG_CTR_FG_89.Equals("0"))
                                {
                                    e.Cancel = true;
                                    return;
                                }
                            }
                            break;
                    }
                }
                else if (e.Mode == DataMap.DropDownMode.Changed)
                {
                    DataRow dr = _flexL.GetDataRow(e.Row);
                    // NewData[0] holds the newly selected key. The row is changed only when it
                    // differs from the stored value, so reselecting the same entry leaves it
                    // untouched.
                    String nkey = e.NewData[0].ToString();
                    if (e.ColumnName.Equals("DIRECT_FG") && !nkey.Equals(dr["DIRECT_FG"].ToString()))
                    {
                        switch (nkey)
                        {
                            // DIRECT_FG "0" forces METHOD_FG to "0" and limits its choices to
                            // codes "0" and "1".
                            case "0":             //품목별 배부일 때
                                dr["METHOD_FG"] = "0";
                                _flexL.SetDataMap("METHOD_FG", new String[] { "0", "1" },
                                                                        new String[] { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1012, "품목별 배부"),
                                                                                        LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1013, "관리내역별 품목별") });

                                break;
                            case "1":            //공정별 배부일때
                                // DIRECT_FG "1" forces METHOD_FG to "2". The choices are "2" to
                                // "4", with "7" added when m_strSDBCFG_CUST_CD is "30345", or "2"
                                // to "6" when it is "0100".
                                dr["METHOD_FG"] = "2";
                                if (m_strSDBCFG_CUST_CD.Equals("30345"))
                                {
                                    _flexL.SetDataMap("METHOD_FG", new String[] { "2", "3", "4", "7" },
                                                                            new String[] { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1014, "생산량 기준"),
                                                                                            LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1015, "재료비 기준"),
                                                                                                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1030, "표준ST*생산량 기준"),
                                                                                                LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1035, "중량*생산량 기준") });
                                }
                                else if (!m_strSDBCFG_CUST_CD.Equals("0100"))
                                {
                                    _flexL.SetDataMap("METHOD_FG", new String[] { "2", "3", "4" },
                                                        new String[] { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1014, "생산량 기준"),
                                                                            LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1015, "재료비 기준"),
                                                                            LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1030, "표준ST*생산량 기준") });
                                }
                                else
                                {
                                    _flexL.SetDataMap("METHOD_FG", new String[] { "2", "3", "4", "5", "6" },
                                                             new String[] { LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1014, "생산량 기준"),
                                                                            LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1015, "재료비 기준"),
                                                                            LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1030, "표준ST*생산량 기준"),
                                                                            LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1031, "공정별 생산량/공정별 기준"),
                                                                            LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1032, "공정별 생산량/관리내역공정별 기준") });
                                }
                                // Clears the resource group and resource codes and names after the
                                // switch to "1", so no stale values remain from the previous
                                // setting.
                                dr["RSRCEGRP_CD"] = "";
                                dr[base.CL("RSRCEGRP_NM")] = "";
                                dr["RSRCE_CD"] = "";
                                dr[base.CL("RSRCE_NM")] = "";
                                break;
                            default:
                                break;
                        }

                        // Cleared for every DIRECT_FG change, including keys other than "0" and
                        // "1", because the valid CTRL_CD depends on the method.
                        dr["CTRL_CD"] = "";               
                    }
                    // A new METHOD_FG likewise invalidates the chosen CTRL_CD.
                    if (e.ColumnName.Equals("METHOD_FG") && !nkey.Equals(dr["METHOD_FG"].ToString()))
                    {
                        dr["CTRL_CD"] = "";
                    }
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Persists one grid row per call. Insert and update send 13 parameters and delete sends 4,
        /// and the order must match each procedure's parameter list.
        /// </summary>
        private void _flexL_DBHandler(Object sender, Selneza.Asp.Windows.OneControls.FlexGrids.FlexGridDBEvents e)
        {
            try
             {
                // Without a selected TR_CD, or when inv_in_del_check returns true, the handler
                // shows a message and returns before any procedure runs. e.Success is left
                // unchanged on these paths.
                if (oCond_TR_CD.AControl.Text.ToString() == "") {
                    IGlobal.IMFrame.ShowMsg("请选择购货方!");
                    return;
                }	
	
                if (inv_in_del_check())
                {
                    IGlobal.IMFrame.ShowMsg("已确定的发票,不能修改/添加!(_flexL_DBHandler)");
                    return;
                }
                if (e.DBAction == DBAction.Insert || e.DBAction == DBAction.Update)
                {
                    // An empty l_INV_NO means no header exists yet, so save_header_INSERT runs
                    // first. That call is expected to fill l_INV_NO, which is read on the next
                    // lines.
                    if (this.l_INV_NO.AControl.Text.ToString() == "")
                    {
                        save_header_INSERT();
                    }
                    DataRow row = (DataRow)e.Value;
                    int inIdx = 0;
                    object[] objParam = new object[13];

                    objParam[inIdx++] = Selneza.Asp.Windows.Base.IGlobal.InfoCompany.CompanyCode;
                    objParam[inIdx++] = this.oCond_DIV_CD.AControl.Text.ToString();
                    objParam[inIdx++] = this.l_INV_NO.AControl.Text.ToString();
                    // Numeric columns go through EmptyToZero, so a new row with no INV_SQ yet is
                    // sent as 0 until the insert returns its number.
                    objParam[inIdx++] = EmptyToZero(row["INV_SQ"]);
                    objParam[inIdx++] = row["ITEM_CD"].ToString();
                    objParam[inIdx++] = row["VAT_FG"].ToString();               //부가세구분 2013.11.12
                    objParam[inIdx++] = EmptyToZero(row["INV_QT"]);
                    objParam[inIdx++] = EmptyToZero(row["INV_UM"]);
                    objParam[inIdx++] = EmptyToZero(row["INV_AM"]);
                    objParam[inIdx++] = EmptyToZero(row["VAT_AM"]);
                    objParam[inIdx++] = Selneza.Asp.Windows.Base.IGlobal.InfoUser.UserCode;
                    objParam[inIdx++] = row["CLS_NB"].ToString();
                    objParam[inIdx++] = EmptyToZero(row["CLS_SQ"]);

                 if (e.DBAction == DBAction.Insert)
                {

                    object[] objRet = (object[])IGlobal.IMFrame.Invoke("USP_CN2405A_INVOICE_L_INSERT", objParam);
                    // The first returned value becomes the inserted row's INV_SQ, and later updates
                    // and deletes use it to find the line.
                    row["INV_SQ"] = objRet[0];
                    // After an insert on the last grid row, a blank row is appended and focused at
                    // ITEM_CD, so entry can continue.
                    if (_flexL.Rows.Count == _flexL.Row + 1)
                        _flexL_addnewrow("ITEM_CD", true);
                }

                else
                {
                    IGlobal.IMFrame.Invoke("USP_CN2405A_INVOICE_L_UPDATE", objParam);
                }
            }
            else if (e.DBAction == DBAction.Delete)
                {
                    // Delete identifies the line by company, division, invoice number and INV_SQ,
                    // the value assigned when the row was inserted.
                    int inIdx = 0;
                    object[] objParam = new object[4];
                    DataRow row = (DataRow)e.Value;

                    objParam[inIdx++] = Selneza.Asp.Windows.Base.IGlobal.InfoCompany.CompanyCode;
                    objParam[inIdx++] = this.oCond_DIV_CD.AControl.Text.ToString();
                    objParam[inIdx++] = this.l_INV_NO.AControl.Text.ToString();
                    objParam[inIdx++] = EmptyToZero(row["INV_SQ"]);

                    IGlobal.IMFrame.Invoke("USP_CN2405A_INVOICE_L_DELETE", objParam);
                }
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                // Marks the grid operation as failed so the grid can tell that the row was not
                // saved.
                e.Success = false;
            }
        }

        /// <summary>
        /// Fills objParam in a fixed order of 19 values, starting with the UI language, then the
        /// contract columns of row. The array must hold at least 19 slots. It returns the count
        /// written, or -1 after showing the error. Text columns become null when empty, and numeric
        /// ones such as TR_CD, MK_QT and SAL_AM become zero.
        /// </summary>
        private int _flexL_MakeParam(object[] objParam, DataRow row, DBAction dbAction)
        {
            try
            {
                int Index = 0;

                objParam[Index++] = Selneza.Asp.Windows.Base.IGlobal.GlobalConfig.CApplication.Language;
                objParam[Index++] = EmptyToNull(row["CO_CD"]);
                objParam[Index++] = EmptyToNull(row["CNT_NO"]);
                objParam[Index++] = EmptyToNull(row["CNT_DT"]);
                objParam[Index++] = EmptyToZero(row["TR_CD"]);
                objParam[Index++] = EmptyToNull(row["PJT_CD"]);
                objParam[Index++] = EmptyToNull(row["ITEMGRP_CD"]);
                objParam[Index++] = EmptyToNull(row["CNT_YEAR"]);
                objParam[Index++] = EmptyToNull(row["CNT_BDT"]);
                objParam[Index++] = EmptyToNull(row["CNT_TDT"]);
                objParam[Index++] = EmptyToNull(row["CNT_RFG"]);
                objParam[Index++] = EmptyToNull(row["CNT_SFG"]);
                objParam[Index++] = EmptyToNull(row["CNT_HFG"]);
                objParam[Index++] = EmptyToZero(row["MK_QT"]);
                objParam[Index++] = EmptyToZero(row["MK_ST_QT"]);
                objParam[Index++] = EmptyToNull(row["ST_REGION"]);
                objParam[Index++] = EmptyToNull(row["ST_FORM"]);
                objParam[Index++] = EmptyToZero(row["SAL_AM"]);
                objParam[Index++] = EmptyToNull(row["REMARK_DC"]);

                return Index;
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
                return -1;
            }
        }
        #region #_flexL_StartEdit(PROJECT 체크시 수행이벤트)
        private void _flexL_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // CNT_NO cannot be edited while the grid's check state is Checked, and CNT_DT only
            // while m_strSYSCFG_CTR_FG_89 is "0".
            if (_flexL.Cols[e.Col].Name == "CNT_NO")
            {          
                    if (_flexL.GetCheckState() == Selneza.Asp.Windows.OneControls.FlexGrids.CHECK_STATE.Checked)
                    {
                    e.Cancel = true;
                }
            }
            else if (_flexL.Cols[e.Col].Name == "CNT_DT")
            {
                if (!(m_strSYSCFG_CTR_FG_89.Equals("0")))
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region 포커스 위치이동 관련 함수
        void _flexL_KeyEnter(object sender, Selneza.Asp.Windows.OneControls.FlexGrids.Events.GridKeyDownEventArgs e)
        {
        }
        #endregion

        private void CN2405A_ClosePage(object sender, EventArgs e)
        {
        }

        #endregion

    }
}
