/*
 * Implements the events of an invoice entry page: a header of condition fields (division, seller
 * code, invoice type, invoice date, payee) and a detail grid _flexL whose lines hold quantity,
 * unit price, amount and tax. StartInitControl creates the ini reader and helpers and sets up the
 * grid; StartInitData then wires the grid events, disables display fields, sets defaults and
 * builds the column headers. Editing a detail cell derives the other amount columns from the
 * edited one, using a tax rate fetched per edit and the cbx_vat checkbox, which decides whether
 * amounts include tax. Toggling that checkbox rewrites the amounts of the rows and writes each row
 * and the header back. Database work goes through IGlobal.IMFrame.Invoke with stored-procedure
 * names and positional object arrays.
 */
using System;
using System.Windows.Forms;
using System.Windows;
using System.Data;

using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Base.Controls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.Print;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Windows.OneControls.OneGrids.Events;
using Selneza.Asp.Windows.OneControls.OneSearchs;
using Selneza.Asp.Windows.OneControls.FlexGrids;

using Selneza.Asp.Pages.Common.BPM;
using Selneza.Asp.Pages.Common.ROU1;
using Selneza.Asp.Pages.Common.CONFIRM;

using C1.Win.C1FlexGrid;
using Selneza.Asp.Pages.Common.M22;
using Selneza.Asp.Pages.Common;
using Selneza.BCL.Util.ICube;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Asp.Pages.Etc {
	/// <summary>
	/// 	CN2405A에 대한 요약 설명입니다.
	/// </summary>
	public partial class CN2405A : Selneza.Asp.Windows.Forms.PageBase {

        /*----------------------------------------
		 * 초기화 블럭
		 * 1. 그리드 Control 초기화    : StartInitControl()
		 * 2. Data 초기화              : StartInitData()
		 * ---------------------------------------*/

		#region < 초기화 > 
		protected override void StartInitControl() {
			try {
                // The ini reader uses the executable directory and the key "COZ0020", the same key
                // later passed to LangUtil for message text; StartInitData reads the saved
                // invoice-type index from it, so it must be created before StartInitData runs.
                m_IniReader = new NeoICubeIniReader(IGlobal.InfoSys.ExecuteDir, "COZ0020");
                m_BPM_Functions = new BPM_Functions();
                // The config value for "C"/"89" and the customer code number are read once here
                // and kept in fields for the rest of the page.
                m_strSYSCFG_CTR_FG_89 = IGlobal.InfoConfig.GetSysCfg("C", "89");
                m_strSDBCFG_CUST_CD = BPM_Functions.GetCustCodekNumber();

                oneGrid1.UniqueID = "oneGrid1";
                _flexL.UniqueID = "_flexL";
                InitGridL();

                // DoEvents lets queued window messages, such as splash-screen painting, be
                // processed before data initialisation starts.
                System.Windows.Forms.Application.DoEvents();          // add for splash init

			} catch(Exception ex) {
				// A failure is shown and swallowed, so fields assigned after the failing line stay
				// null; StartInitData uses m_BPM_Functions and m_IniReader and would then fail as
				// well.
				IGlobal.IMFrame.ShowError(ex);
			}
}
		
		protected override void StartInitData() {
			try {
                // Authorization is applied to the division, department and employee condition
                // controls, in that order.
                m_BPM_Functions.SetAuthorize(new object[] { oCond_DIV_CD, oCond_DEPT_CD, oCond_EMP_CD });
                // An empty grant string falls back to "4", so "" gives 4. A non-numeric grant
                // makes int.Parse throw, which is caught below and skips all of the event wiring
                // and default setting that follows.
                m_iGlobalGrant = int.Parse((IGlobal.CurrentPage.Grant.ToString() == "") ? "4" : IGlobal.CurrentPage.Grant.ToString());

                oneGrid1.BeforeItemFocusChange += new ItemFocusEventHandler(oneGrid1_BeforeItemFocusChange);
                oneGrid1.Enter += new EventHandler(oneGrid1_Enter);
               
                // _flexL first gets the shared _flex_*Common handlers and then page-specific ones,
                // so AfterEdit ends up with two handlers: _flex_AfterEditCommon runs first and
                // _flexL_AfterEdit second, because multicast delegates run in subscription order.
                _flexL.AddRow += new EventHandler(this._flex_AddRowCommon);
                _flexL.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this._flex_AfterEditCommon);
                _flexL.CodeHelp += new CodeHelpEventHandler(this._flex_CodeHelpCommon);
                //===
                _flexL.AfterRowChange += new RangeEventHandler(_flexL_AfterRowChange);
                _flexL.BeforeRowChange += new RangeEventHandler(_flexL_BeforeRowChange);
                _flexL.CustomDropDown += new DataMap.CustomDropDownEventHandler(_flexL_CustomDropDown);
                _flexL.DBHandler += new FlexGridDBEventHandler(_flexL_DBHandler);
                _flexL.KeyEnter += new GridKeyDownEventHandler(_flexL_KeyEnter);
                _flexL.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(_flexL_StartEdit);
                _flexL.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(_flexL_AfterEdit);

                //===
                oneGrid1.SetFocusEnabledFirstControl();

                // The division tax labels here and the l_P_ tax labels below are disabled so the
                // user cannot type into them and they serve as display fields.
                l_DIV_NM.Enabled = false;
                l_TAX_NO.Enabled = false;
                l_TAX_ADD.Enabled = false;
                l_TAX_TEL.Enabled = false;
                l_TAX_BANK.Enabled = false;
                l_TAX_BANK_NO.Enabled = false;
                //===
                l_P_TAX_NO.Enabled = false;
                l_P_TAX_ADD.Enabled = false;
                l_P_TAX_TEL.Enabled = false;
                l_P_TAX_BANK.Enabled = false;
                l_P_TAX_BANK_NO.Enabled = false;

                //===
                oCond_PAYEE_CD.AControl.Enabled = false;      // 수주처코드
                // The payee code is both disabled and has its help dialog turned off, so only code
                // can change it.
                oCond_PAYEE_CD.EnableShowHelpDialog = false;  //===오른쪽 ...버튼 여부


                //===添加系统当前日期
                l_INV_DT.AControl.Text = IGlobal.IMFrame.Dt_TodayShortString;
                //===
                cbx_vat.Checked   = true;
                // The invoice type starts at the index saved in the ini file, or at 0 when no
                // value is stored.
                oCond_INV_FG.SelectedIndex = m_IniReader.ReadInteger("oCond_INV_FG_IDX", 0);

                // Order matters: set_column runs last, so the column headers and VAT dropdown
                // match cbx_vat, which was checked just above.
                sdiv_select();       //= 操作单位选择
                insert_inc();        //= 批量添加
                set_column();

            } catch(Exception ex) {
                IGlobal.IMFrame.ShowError(ex);
			}
		}
		#endregion;

		#region => 操作单位 Help : oCond_DIV_CD_HelpOk
		/// <summary>
		/// Choosing a division in the help dialog reruns sdiv_select for the new division code.
		/// </summary>
		private void oCond_DIV_CD_HelpOk(object sender, HelpEventArgs e) {
            sdiv_select();
        }
        #endregion;

		#region => 上一销货方Help : oCond_TR_CD_HelpOk
		/// <summary>
		/// Choosing a seller code in the help dialog reruns strade_select for the new code.
		/// </summary>
		private void oCond_TR_CD_HelpOk(object sender, HelpEventArgs e) {
            this.strade_select();
        }
		#endregion;
       
		/// <summary>
		/// Returns whether the caller may go on. With nothing pending, or if the user answers No,
		/// it returns true without saving. If the user answers Yes, it returns the result of the
		/// save, so false comes only from a failed save.
		/// </summary>
		private bool SaveMsgAction() {

            // Only the Save and Modified check states count as unsaved work; any other state skips
            // the prompt.
            bool bSaveMSG = (this._flexL.GetCheckState() == CHECK_STATE.Save) || (this._flexL.GetCheckState() == CHECK_STATE.Modified);
            if(!bSaveMSG) return true;
		    
            bSaveMSG = (System.Windows.Forms.DialogResult.Yes == 
                IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1025, "저장되지 않은 항목이 있습니다.\n\n저장하시겠습니까?"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.DialogResult.OK));

            if (!bSaveMSG) return true;

            // RaiseDBHandler raises the grid's DBHandler event, which StartInitData wired to
            // _flexL_DBHandler.
            bSaveMSG = this._flexL.RaiseDBHandler();
		    if (bSaveMSG) return true;
		    
            return false;
    
} 
		
		// 상세내용 조회
		private void SelectDetail(int iHeaderRow) {

            try {

            } catch(Exception ex) {
                IGlobal.IMFrame.ShowError(ex);
            }
		}

        // 조회 팝업
        private void SelectHeader() {

            try {
                // The popup receives this page and the current division, department and employee
                // codes as text; empty controls pass empty strings.
                CN2405A_QUERY_SUB query_popup = new CN2405A_QUERY_SUB(this, oCond_DIV_CD.AControl.Text.ToString(), oCond_DEPT_CD.AControl.Text.ToString(), oCond_EMP_CD.AControl.Text.ToString());
                // ShowDialog blocks until the popup closes, so whatever the popup does is finished
                // when SelectHeader returns.
                query_popup.ShowDialog();    // Modal

            } catch (Exception ex) {
                IGlobal.IMFrame.ShowError(ex);
            }
        }


        #region => [行事件] 删除选择的行 : btn_D_del_Click
        private void btn_D_del_Click(object sender, EventArgs e) {

            try {
                string sMsg      = "";   //확인문구 저장
                int iRow         = 0;
                bool bDelLine    = false;      // 선택여부가 'Y'인 라인존재여부            
                bool bDelLineNew = false;      // 신규Row중 선택여부가 'Y'인 라인존재여부
                
                // Deletion stops before any scan when inv_in_del_check returns true; the message
                // reports the invoice as confirmed.
                if (inv_in_del_check()) {
                    IGlobal.IMFrame.ShowMsg("已确定的发票,不能修改/添加!(btn_D_del_Click)");
                    return;
                }

                // The scan runs from the last row up to Rows.Fixed and stops at the first row
                // whose "S" column is checked; it only decides whether a confirmation is needed.
                iRow = this._flexL.Rows.Count - 1;                     // 전체Row-1

                while (iRow >= this._flexL.Rows.Fixed) {
                    if (!this._flexL.GetCellCheck(iRow, "S")) {      // 전체Row중 선택된 Row미존재
                        iRow--;
                    } else {
                        bDelLine = true;
                        break;
                    }
                }

                if (bDelLine || bDelLineNew) {                       // 
                    sMsg = "是否删除选中的发票明细?";

                    // DialogResult.No is passed as the default answer, so the destructive choice
                    // must be picked explicitly.
                    if (IGlobal.IMFrame.ShowMsg(sMsg, MessageBoxButtons.YesNo, DialogResult.No) == DialogResult.Yes) {

                        // Removal runs bottom-up, so removing a row never shifts the index of a
                        // row still to be visited. For example, with rows 1 and 3 checked, row 3
                        // is removed first and row 1 stays at index 1.
                        iRow = this._flexL.Rows.Count - 1;
                        while (iRow >= this._flexL.Rows.Fixed) {
                            if(this._flexL.GetCellCheck(iRow, "S"))      // 전체Row중 선택된 Row존재
                                this._flexL.Remove(iRow);
                            iRow--;
                        }
                        if (bDelLine) {
                            // The detail reload uses whatever row the grid points to after the
                            // removals.
                            SelectDetail(this._flexL.Row);
                        }
                    } else {
                        bDelLineNew = false;
                        bDelLine    = false;
                    }
                } else {
                    // When no row is checked, message 1022 is shown, with the Korean text as
                    // fallback.
                    IGlobal.IMFrame.ShowMsg(LangUtil.GetLangString(IGlobal.GlobalConfig.CApplication.Language, "COZ0020", 1022, "삭제할 항목을 선택해 주십시오."), MessageBoxButtons.OK, DialogResult.Ignore);
                }

            } catch(Exception ex) {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
        #endregion

        #region => 增加发票明细行 : btn_D_ins_Click
        private void btn_D_ins_Click(object sender, EventArgs e) {
            // Adding a line is refused under the same inv_in_del_check condition as deleting.
            if (inv_in_del_check()) {

                IGlobal.IMFrame.ShowMsg("已确定的发票,不能修改/添加!(btn_D_ins_Click)");
                return;
            }

            // The division, seller code and invoice date must all be non-empty; only an empty
            // string counts as missing, so whitespace passes.
            if(oCond_DIV_CD.AControl.Text.ToString() == "" || oCond_TR_CD.AControl.Text.ToString()== "" || l_INV_DT.AControl.Text.ToString() =="") {

                IGlobal.IMFrame.ShowMsg("发票日期 购货方 销货方 不能为空...");
                return;
            }
            _flexL_addnewrow("ITEM_CD", true);
            return;
        }

		#endregion;

        #region => [헤더Column Event] : oCond_TR_CD_Leave =================
        private void oCond_TR_CD_Leave(object sender, System.EventArgs e) {
            if (oCond_TR_CD.AControl.Text == "") {
                return;
            }
        }

        #endregion

        #region => [단가계산] : 수량, 단가, 금액 변경시 각 다른컬럼 재계산
        /// <summary>
        /// Recomputes the dependent amount columns of the edited row from the column just edited.
        /// Tax is worked out one of two ways, depending on cbx_vat: either taken out of a
        /// tax-inclusive amount or added on top of a net amount.
        /// </summary>
        private void _flexL_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            FlexGrid _dg = (FlexGrid)sender;
            string _colname = _dg.Cols[e.Col].Name;
            DataRow dr = _dg.GetDataRow(_dg.Row);
            int vat_fg_kind = 0;
            // Checked gives 1 (tax-inclusive) and unchecked gives 0; since only these two values
            // occur, each if/else-if pair below always takes one branch.
            if (cbx_vat.Checked) vat_fg_kind = 1;
            int idx = 0;
            object[] parms = new object[1];
            parms[idx++] = _flexL[e.Row, "VAT_FG"].ToString();
            // Each edit makes one stored-procedure call that looks up the rate by the row's
            // VAT_FG. An empty result leaves the rate at 0, so every derived tax becomes 0.
            DataTable dt_tax = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_SUB_RATE_SELECT", parms);
            decimal vat_rate = 0;
            if (dt_tax.Rows.Count > 0)
                vat_rate = C.GetDecimal(dt_tax.Rows[0]["VAT_RATE"]);
            decimal inv_qt, inv_um, inv_am, vat_am;
            // All four values are read from the grid after the edit, so the new value of the
            // edited column is included.
            inv_qt = C.GetDecimal(_flexL[e.Row, "INV_QT"]);
            inv_um = C.GetDecimal(_flexL[e.Row, "INV_UM"]);
            inv_am = C.GetDecimal(_flexL[e.Row, "INV_AM"]);
            vat_am = C.GetDecimal(_flexL[e.Row, "VAT_AM"]);
            // Only the edited column decides which others are derived; an edit in any column other
            // than these four changes nothing.
            switch (_colname) {
                case "INV_QT":
                    // With a price present, amount = quantity × price. Tax-inclusive tax is amount
                    // / (1 + rate) × rate: 2 × 5.65 = 11.30 at rate 0.13 gives 1.30. Tax-exclusive
                    // tax is 11.30 × 0.13 = 1.469. Both values are taken before the
                    // GetFloorCeilToDecimal call.
                    if (inv_um != 0)    // 단가 입력
                    {
                        if (vat_fg_kind == 1)   // 含税额计算方式
                        {
                            inv_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_qt * inv_um);
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_qt * inv_um / (1 + vat_rate) * vat_rate);
                        }
                        else if (vat_fg_kind == 0) {  // 不含税额计算方式
                            inv_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_qt * inv_um);
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_qt * inv_um * vat_rate);
                        }
                        _flexL[e.Row, "VAT_AM"] = vat_am;
                        _flexL[e.Row, "INV_AM"] = inv_am;
                    } else {    // 금액 입력
                        // Without a price, the price is derived as amount ÷ quantity, rounded to
                        // 11 decimals, and the amount is left as it is; if either value is zero,
                        // nothing is written.
                        if (inv_am != 0 && inv_qt != 0) {
                            if (vat_fg_kind == 1)   // 含税额计算方式
                            {
                                inv_um = System.Math.Round(inv_am / inv_qt, 11);
                                // Tax taken out of an inclusive amount: 113 at rate 0.13 gives 113
                                // − 113/1.13 = 13.
                                vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_am - (inv_am / (1 + vat_rate)));
                            } else if (vat_fg_kind == 0)  // 不含税额计算方式
                              {
                                inv_um = System.Math.Round(inv_am / inv_qt, 11);
                                vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", (inv_am) * (vat_rate));
                            }
                            _flexL[e.Row, "VAT_AM"] = vat_am;
                            _flexL[e.Row, "INV_UM"] = inv_um;
                        }
                    }
                    break;

                case "INV_UM":
                    // An edited price with a known quantity recomputes amount and tax as in the
                    // quantity case; otherwise the quantity is derived from amount ÷ price.
                    if (inv_qt != 0) {
                        if (vat_fg_kind == 1) {  // 含税额计算方式
                            inv_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_qt * inv_um);
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_qt * inv_um / (1 + vat_rate) * vat_rate);
                        } else if (vat_fg_kind == 0)  // 不含税额计算方式
                          {
                            inv_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_qt * inv_um);
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_qt * inv_um * vat_rate);
                        }
                        _flexL[e.Row, "VAT_AM"] = vat_am;
                        _flexL[e.Row, "INV_AM"] = inv_am;
                    } else {
                        if (inv_am != 0 && inv_um != 0) {
                            if (vat_fg_kind == 1)   // 含税额计算方式
                            {
                                // The quantity goes through GetFloorCeilToDecimal with "02" where
                                // the amounts use "06".
                                inv_qt = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", inv_am / inv_um);
                                vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_am - (inv_am / (1 + vat_rate)));
                            } else if (vat_fg_kind == 0)  // 不含税额计算方式
                            {
                                inv_qt = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", inv_am / inv_um);
                                vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", (inv_am) * (vat_rate));
                            }
                            _flexL[e.Row, "VAT_AM"] = vat_am;
                            _flexL[e.Row, "INV_QT"] = inv_qt;
                        }
                    }
                    break;

                case "INV_AM":
                    // For an edited amount, a known quantity takes precedence and the price is
                    // derived; failing that, a known price gives the quantity.
                    if (inv_qt != 0) {
                        if (vat_fg_kind == 1)   // 含税额计算方式
                        {
                            inv_um = System.Math.Round(inv_am / inv_qt, 11);
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_am - (inv_am / (1 + vat_rate)));
                        } else if (vat_fg_kind == 0)  // 不含税额计算方式
                        {
                            inv_um = System.Math.Round(inv_am / inv_qt, 11);
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", (inv_am) * (vat_rate));
                        }
                        _flexL[e.Row, "VAT_AM"] = vat_am;
                        _flexL[e.Row, "INV_UM"] = inv_um;
                    } else if (inv_um != 0) {
                        if (vat_fg_kind == 1)   // 含税额计算方式
                        {
                            inv_qt = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", inv_am / inv_um);
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_am - (inv_am / (1 + vat_rate)));
                        } else if (vat_fg_kind == 0)  // 不含税额计算方式
                        {
                            inv_qt = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", inv_am / inv_um);
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", (inv_am) * (vat_rate));
                        }
                        _flexL[e.Row, "VAT_AM"] = vat_am;
                        _flexL[e.Row, "INV_QT"] = inv_qt;
                    } else if (inv_um == 0 && inv_qt == 0) {
                        inv_qt = 1;
                        inv_um = inv_am;
                        if (vat_fg_kind == 1)   // 含税额计算方式
                        {
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_am - (inv_am / (1 + vat_rate)));
                        } else if (vat_fg_kind == 0)  // 不含税额计算方式
                        {
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", (inv_am) * (vat_rate));
                        }
                        _flexL[e.Row, "VAT_AM"] = vat_am;
                        _flexL[e.Row, "INV_QT"] = inv_qt;
                        _flexL[e.Row, "INV_UM"] = inv_um;
                    }
                    break;

                // A tax typed in by hand is kept as entered, and no other column is adjusted.
                case "VAT_AM":
                    break;
            }

        }

        #endregion

        #region => [税额计算][单价计算][金额计算] : vat_fg 合计税额，不合计税额，免税 金额，单价计算
        /// <summary>
        /// Recomputes the row when its VAT_FG cell is validated, with the same rate lookup and
        /// formulas as _flexL_AfterEdit. The checks run in a fixed order: quantity and amount first
        /// (derive price), then price and amount (derive quantity), then price and quantity (derive
        /// amount). So an existing amount is never overwritten.
        /// </summary>
        private void _flexL_ValidateEdit(object sender, C1.Win.C1FlexGrid.ValidateEditEventArgs e)
        {
            FlexGrid _dg = (FlexGrid)sender;
            string _colname = _dg.Cols[e.Col].Name;
            DataRow dr = _dg.GetDataRow(_dg.Row);
            int vat_fg_kind = 0;
            if (cbx_vat.Checked) vat_fg_kind = 1;
            int idx = 0;
            object[] parms = new object[1];
            parms[idx++] = _flexL[e.Row, "VAT_FG"].ToString();
            DataTable dt_tax = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_SUB_RATE_SELECT", parms);
            decimal vat_rate = 0;
            if (dt_tax.Rows.Count > 0)
                vat_rate = C.GetDecimal(dt_tax.Rows[0]["VAT_RATE"]);
            decimal inv_qt, inv_um, inv_am, vat_am;
            inv_qt = C.GetDecimal(_flexL[e.Row, "INV_QT"]);
            inv_um = C.GetDecimal(_flexL[e.Row, "INV_UM"]);
            inv_am = C.GetDecimal(_flexL[e.Row, "INV_AM"]);
            vat_am = C.GetDecimal(_flexL[e.Row, "VAT_AM"]);
            switch (_colname)
            {
                case "VAT_FG" :
                    if (inv_qt != 0 && inv_am != 0) {
                        if (vat_fg_kind == 1)   // 含税额计算方式
                        {
                            inv_um = System.Math.Round(inv_am / inv_qt, 11);
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_am - (inv_am / (1 + vat_rate)));
                        } else if (vat_fg_kind == 0)  // 不含税额计算方式
                        {
                            inv_um = System.Math.Round(inv_am / inv_qt, 11);
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", (inv_am) * (vat_rate));
                        }
                        _flexL[e.Row, "VAT_AM"] = vat_am;
                        _flexL[e.Row, "INV_UM"] = inv_um;
                    } else if (inv_um != 0 && inv_am != 0)
                    {
                        if (vat_fg_kind == 1)   // 含税额计算方式
                        {
                            inv_qt = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", inv_am / inv_um);
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_am - (inv_am / (1 + vat_rate)));
                        } else if (vat_fg_kind == 0)  // 不含税额计算方式
                        {
                            inv_qt = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "02", inv_am / inv_um);
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", (inv_am) * (vat_rate));
                        }
                        _flexL[e.Row, "VAT_AM"] = vat_am;
                        _flexL[e.Row, "INV_QT"] = inv_qt;
                    }
                    else if (inv_um != 0 && inv_qt != 0)
                    {
                        if (vat_fg_kind == 1) {  // 含税额计算方式
                            inv_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_qt * inv_um);
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_qt * inv_um / (1 + vat_rate) * vat_rate);
                        } else if (vat_fg_kind == 0)  // 不含税额计算方式
                        {
                            inv_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_qt * inv_um);
                            vat_am = IGlobal.InfoConfig.SCalculator.GetFloorCeilToDecimal("L", "06", inv_qt * inv_um * vat_rate);
                        }
                        _flexL[e.Row, "VAT_AM"] = vat_am;
                        _flexL[e.Row, "INV_AM"] = inv_am;
                    }
                    break;
}
}

        #endregion

        #region => [请选择 普通发票时 初始化 税额行] : set_column
        /// <summary>
        /// Sets the detail headings to match cbx_vat and then rebuilds the VAT dropdown.
        /// </summary>
        private void set_column() {
            string[] vHeadMsg;
            if (cbx_vat.Checked) {

                vHeadMsg = new string[] {"S", "CO_CD",     "DIV_CD",   "INV_NO",
                                              "序号",  "物料编码",   "名称",    "规格型号",
                                              "管理单位",    "单位",    "数量", "单价(含税)",
                                              "金额(含税)",       "税率/征收率",      "税额"};
                _flexL.SetColHeadName(vHeadMsg);
            }
            // Two independent ifs on the same flag, exactly one of which runs. The arrays differ
            // only in the 12th and 13th entries, the price and amount headings, which carry "(含税)"
            // when tax is included.
            if (!cbx_vat.Checked) {
                vHeadMsg = new string[] {"S", "CO_CD",     "DIV_CD",   "INV_NO",
                                              "序号",  "物料编码",   "名称",    "规格型号",
                                              "管理单位",    "单位",    "数量", "单价",
                                              "金额",       "税率/征收率",      "税额"};
                _flexL.SetColHeadName(vHeadMsg);
            }
            // 발행 유형 별 과세 구분 DropDown
            SetVatFg();
        }

        #endregion

        #region => [请选择 复选是否含有税额] 重新计算并更新明细 : cbx_vat_CheckedChanged
        /// <summary>
        /// Moves the tax into or out of each row's amount when the tax-inclusive checkbox changes,
        /// and writes every visited row and the header back to the database.
        /// </summary>
        private void cbx_vat_CheckedChanged(object sender, System.EventArgs e) {
            // The headings are refreshed before the flag check, so they follow the checkbox even
            // when the rows are left alone.
            set_column();
            // A value of 1 absorbs one toggle: it is reset to 0 and no row amounts are changed or
            // saved.
            if (FG_vat_select == 1) {
                FG_vat_select = 0;
                return;
            }
            // Rows from index 1 up to RowCount − 1 are visited.
            for (int i = 1; i < _flexL.RowCount; i++) {
                decimal inv_qt, vat_am, inv_um, inv_am;
                inv_qt = C.GetDecimal(_flexL[i, "INV_QT"]);
                vat_am = C.GetDecimal(_flexL[i, "VAT_AM"]);
                inv_um = C.GetDecimal(_flexL[i, "INV_UM"]);
                inv_am = C.GetDecimal(_flexL[i, "INV_AM"]);
                // 勾选含税时把vat_am 增加到inv_am中间去
                if (cbx_vat.Checked && inv_qt != 0) {
                    _flexL[i, "INV_AM"] = inv_am + vat_am;
                    _flexL[i, "INV_UM"] = System.Math.Round((inv_am + vat_am) / inv_qt, 11);
                }// 取消含税时从inv_am中减去vat_am
                if (!cbx_vat.Checked && inv_qt != 0) {
                    _flexL[i, "INV_AM"] = inv_am - vat_am;
                    _flexL[i, "INV_UM"] = System.Math.Round((inv_am - vat_am) / inv_qt, 11);
                }// 更新
                // The update reads the grid after the adjustment above, so the new amount and
                // price are sent, together with the company, division and invoice number from the
                // page and EmptyToZero for the numeric cells.
                int idx = 0; {
                    object[] param = new object[13];
                    param[idx++] = IGlobal.InfoCompany.CompanyCode;
                    param[idx++] = oCond_DIV_CD.AControl.Text.ToString();                   // 사업장코드
                    param[idx++] = l_INV_NO.AControl.Text.ToString();                       // 发票号
                    param[idx++] = EmptyToZero(_flexL[i, "INV_SQ"]);
                    param[idx++] = _flexL[i, "ITEM_CD"].ToString();
                    param[idx++] = _flexL[i, "VAT_FG"].ToString();                          // 과세구분
                    param[idx++] = EmptyToZero(_flexL[i, "INV_QT"]);                        // Qty
                    param[idx++] = EmptyToZero(_flexL[i, "INV_UM"]);                        // 단가
                    param[idx++] = EmptyToZero(_flexL[i, "INV_AM"]);                        // 금액
                    param[idx++] = EmptyToZero(_flexL[i, "VAT_AM"]);                        // 세액
                    param[idx++] = IGlobal.InfoUser.UserCode;
                    param[idx++] = _flexL[i, "CLS_NB"].ToString();
                    param[idx++] = EmptyToZero(_flexL[i, "CLS_SQ"]);
                    IGlobal.IMFrame.Invoke("USP_CN2405A_INVOICE_L_UPDATE", param);

                }
                // The header update runs only inside the first iteration, so it does not run when
                // the loop visits no rows.
                if (i == 1) {   // 최초 1회만 header update
                    save_header_UPDATE();
                }
            }
        }

        #endregion

        #region =>  保存 SAVE :save_header_INSERT
        /// <summary>
        /// Inserts the invoice header from the condition fields and puts the invoice number it
        /// returns into l_INV_NO.
        /// </summary>
        private void save_header_INSERT() {
            string sal      = "0";
            string pur      = "0";
            string inc      = "0";

            // Each checkbox becomes "1" when checked and "0" otherwise.
            if (cbx_sal.Checked) { sal       = "1"; }
            if (cbx_pur.Checked) { pur       = "1"; }
            if (cbx_vat.Checked) { inc       = "1"; }

            int idx = 0;
            {
                // Fifteen positional values: positions 3, 11 and 13 are empty strings, and the
                // user code is sent at positions 12 and 15.
                object[] param = new object[15];
                param[idx++] = IGlobal.InfoCompany.CompanyCode;
                param[idx++] = oCond_DIV_CD.AControl.Text.ToString();
                param[idx++] = "";
                param[idx++] = sal;
                param[idx++] = pur;
                param[idx++] = oCond_TR_CD.AControl.Text.ToString();
                // A null SelectedValue would throw a NullReferenceException; with no try block
                // here, that exception reaches the caller.
                param[idx++] = oCond_INV_FG.SelectedValue.ToString();
                param[idx++] = inc;
                param[idx++] = l_INV_DT.AControl.Text.ToString();
                param[idx++] = oCond_PAYEE_CD.AControl.Text.ToString();
                param[idx++] = "";
                param[idx++] = IGlobal.InfoUser.UserCode;
                param[idx++] = "";
                param[idx++] = l_REMARK_DC.AControl.Text.ToString();
                param[idx++] = IGlobal.InfoUser.UserCode;

                // The result is cast to object[] and its first element becomes l_INV_NO, which
                // cbx_vat_CheckedChanged later sends with each line update.
                object[] obj = (object[])IGlobal.IMFrame.Invoke("USP_CN2405A_INVOICE_H_INSERT", param);
                l_INV_NO.AControl.Text = obj[0].ToString();
            }
        }
        #endregion
    }
}
