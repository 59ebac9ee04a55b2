/*
 * Shows and edits the buyer tax registration for one trading partner. The three-argument
 * constructor loads that partner's row through the frame's Invoke call and fills seven text
 * fields. Saving sends the edited values back in a fixed parameter order and then passes them to
 * the owning CN2405A page so it can refresh. Closing only closes the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Selneza.Asp.Common.Interface;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.ProgressDialogs;
using Selneza.BCL.Util;
using Selneza.BCL.Windows.Controls;
using Selneza.Windows.Controls.Printers;

namespace Selneza.Asp.Pages.Etc

{
    /// <summary>
    /// 购方税务信息登记
    /// </summary>
    public partial class CN2405A_TRADE : PageDialog
    {
        /// <summary>
        /// Owning page that receives the saved values through set_strade. It is set only by the
        /// three-argument constructor.
        /// </summary>
        CN2405A _CN2405A;
        /// <summary>
        /// Partner code used as the key for both the select and the update calls.
        /// </summary>
        string _tr_cd = "";
        string _tr_nm = "";

        /// <summary>
        /// constructor
        /// </summary>
        public CN2405A_TRADE()
        {
            InitializeComponent();
        }
        public CN2405A_TRADE(CN2405A CN2405A, string tr_cd, string tr_nm)
        {
            InitializeComponent();

            this._CN2405A = CN2405A;
            _tr_cd = tr_cd;
            // The select takes the company code and the partner code. The lines below read only
            // the first returned row, so they expect at least one row to come back.
            DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_STRADE_SELECT", new object[] { IGlobal.InfoCompany.CompanyCode, tr_cd });
            this.l_TR_NM.AControl.Text = dt.Rows[0]["TR_NM"].ToString();
            this.l_P_TAX_NO.AControl.Text = dt.Rows[0]["P_TAX_NO"].ToString();
            this.l_P_TAX_ADD.AControl.Text = dt.Rows[0]["P_TAX_ADD"].ToString();
            this.l_P_TAX_TEL.AControl.Text = dt.Rows[0]["P_TAX_TEL"].ToString();
            this.l_P_TAX_BANK.AControl.Text = dt.Rows[0]["P_TAX_BANK"].ToString();
            this.l_P_TAX_BANK_NO.AControl.Text = dt.Rows[0]["P_TAX_BANK_NO"].ToString();
            this.l_P_TAX_E_MAIL.AControl.Text = dt.Rows[0]["P_TAX_E_MAIL"].ToString();
        }

        private void CN2405A_TRADE_FormClosed(object sender, FormClosedEventArgs e)
        {

        }


        /// <summary>
        /// 종료버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            
            this.Close();
        }

 
        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            int i = 0;


            // Slot order must match the update procedure's parameters: company code, partner code,
            // then the seven field texts. The counter i runs from 0 to 8, filling all nine slots.
            object[] obj = new object[9];

            obj[i++] = IGlobal.InfoCompany.CompanyCode;
            obj[i++] = _tr_cd;
            obj[i++] = this.l_TR_NM.AControl.Text.ToString();
            obj[i++] = this.l_P_TAX_NO.AControl.Text.ToString();
            obj[i++] = this.l_P_TAX_ADD.AControl.Text.ToString();
            obj[i++] = this.l_P_TAX_TEL.AControl.Text.ToString();
            obj[i++] = this.l_P_TAX_BANK.AControl.Text.ToString();
            obj[i++] = this.l_P_TAX_BANK_NO.AControl.Text.ToString();
            obj[i++] = this.l_P_TAX_E_MAIL.AControl.Text.ToString();

            IGlobal.IMFrame.Invoke("USP_CN2405A_STRADE_UPDATE", obj);
 
            // The owning page gets the partner code plus six field values: name, tax number,
            // address, phone, bank and account number.
            _CN2405A.set_strade(_tr_cd, this.l_TR_NM.AControl.Text.ToString(),
                this.l_P_TAX_NO.AControl.Text.ToString(),
                this.l_P_TAX_ADD.AControl.Text.ToString(),
                this.l_P_TAX_TEL.AControl.Text.ToString(),
                this.l_P_TAX_BANK.AControl.Text.ToString(),
                this.l_P_TAX_BANK_NO.AControl.Text.ToString());
            IGlobal.IMFrame.ShowMsg("保存完成");
        }

        protected override void StartInitControl()
        {
            try
            {
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }
    }
}
