/*
 * Updates a tax invoice header and runs a check query for an invoice, both by calling stored
 * procedures through IGlobal.IMFrame.Invoke. save_header_UPDATE reads the page's header controls
 * and three checkboxes into a positional parameter array and sends it to the update procedure
 * without reading a result. inv_in_del_check sends only the company code, business number and
 * invoice number, the same key the update uses, and turns the returned table into a boolean.
 */
using System.Data;
using System.Windows.Forms;
using Selneza.Asp.Controls;
using Selneza.Asp.Sales;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.Forms;
using Selneza.BCL.CodeHelper;
using Selneza.BCL.Util;
using Selneza.BCL.Windows.Controls;
using Selneza.BCL.Windows.Forms;
using g_LngUtil;
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.Print;
using Zalvinor.China.iCUBE.Commons;
using Selneza.Asp.Pages.Common4;

namespace Selneza.Asp.Pages.Etc
{
    /// <summary>
    /// 매출정보수정
    /// </summary>
    public partial class CN2405A : PageBase
    {
        // 헤더 데이터 수정
        private void save_header_UPDATE()
        {
            // Each checkbox is passed as the string "1" when checked and "0" otherwise, so an
            // unchecked box still fills its slot.
            string strCheckBox_sal = "0";
            string strCheckBox_pur = "0";
            string strCheckBox_vat = "0";
            #region 체크박스
            if (cbx_sal.Checked)
            {
                strCheckBox_sal = "1";
            }
            if (cbx_pur.Checked)
            {
                strCheckBox_pur = "1";
            }
            if (cbx_vat.Checked)
            {
                strCheckBox_vat = "1";
            }
            #endregion

            #region 세금계산서 헤더
            // Parameters are positional: nParam advances once per assignment, so the fifteen
            // writes must stay in the procedure's argument order, and adding a value needs a
            // larger array.
            int nParam = 0;
            object[] rtParam1 = new object[15];
            // 회사코드
            rtParam1[nParam++] = IGlobal.InfoCompany.CompanyCode;
            // 사업자번호
            rtParam1[nParam++] = oCond_DIV_CD.AControl.Text.ToString();
            // 세금계산서번호
            rtParam1[nParam++] = l_INV_NO.AControl.Text.ToString();
            //매출
            rtParam1[nParam++] = strCheckBox_sal;
            //매입
            rtParam1[nParam++] = strCheckBox_pur;
            // 거래구분(정상적거,내국신용장 수출)
            rtParam1[nParam++] = oCond_TR_CD.AControl.Text.ToString();
            // 계산서구분
            rtParam1[nParam++] = oCond_INV_FG.SelectedValue.ToString();
            // 확정결의 소명자료제출대상거래 0정상 1소명
            rtParam1[nParam++] = strCheckBox_vat;
            // 계산서 작성일자
            rtParam1[nParam++] = l_INV_DT.AControl.Text.ToString();
            // 거래처 코드
            rtParam1[nParam++] = oCond_PAYEE_CD.AControl.Text.ToString();
            // 담당자ID(USER ID)
            rtParam1[nParam++] = "";
            // 사용자
            rtParam1[nParam++] = IGlobal.InfoUser.UserCode;
            // 결의자
            rtParam1[nParam++] = "";
            // 비고
            rtParam1[nParam++] = l_REMARK_DC.AControl.Text.ToString();
            // 수정시 추가된 사용자
            rtParam1[nParam++] = IGlobal.InfoUser.UserCode;

            // The return value is ignored, so this method reports no outcome to its caller.
            IGlobal.IMFrame.Invoke("USP_CN2405A_INVOICE_H_UPDATE", rtParam1);
            #endregion
        }

        //삭제가능한지 체크
        private bool inv_in_del_check()
        {
            int nParam = 0;
            object[] rtParam = new object[3];
            //회사코드
            rtParam[nParam++] = IGlobal.InfoCompany.CompanyCode;
            //사업자번호
            rtParam[nParam++] = oCond_DIV_CD.AControl.Text.ToString();
            //세금계산서번호
            rtParam[nParam++] = l_INV_NO.AControl.Text.ToString();

            // The result is cast straight to DataTable, and only its first row is read.
            DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_H_CHECK_SELECT", rtParam);
            if (dt.Rows.Count > 0)
            {
                // Returns true only when a first row exists and its CHECK_CD is non-empty; for
                // example, no rows or a CHECK_CD of "" both yield false.
                if (dt.Rows[0]["CHECK_CD"].ToString() != "")
                {
                    return true;
                }

            }
            return false;
        }


    }
}
