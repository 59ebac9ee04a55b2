/*
 * Handles the toolbar and title-bar buttons of an invoice entry page that has a header panel and a
 * line grid (_flexL) and reads and writes through named stored procedures called with
 * IGlobal.IMFrame.Invoke. Save writes the header first and then walks the grid, inserting new
 * checked lines and updating modified ones. Delete and the insert button both end in insert_inc,
 * which clears the page for a fresh invoice. The public set_* methods fill the header and grid
 * from values passed in: set_sdiv the seller fields, set_strade the buyer fields, set_subselect an
 * existing invoice and set_clsselect rows from DataTables. Most handlers catch any exception and
 * show it through IGlobal.IMFrame.ShowError.
 */
using System;
using System.Windows.Forms;
using System.Data;

using C1.Win.C1FlexGrid;

using Selneza.BCL.Util;
using Selneza.BCL.Windows.Controls;
using Selneza.BCL.Windows.Controls.BpControls;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using Selneza.Asp.Windows.OneControls.OneGrids;
using Selneza.Asp.Windows.OneControls.OnePanels;
using Selneza.Asp.Windows.OneControls.OneGrids.Events;


using Selneza.Asp.Windows.BpControls;

using Zalvinor.China.iCUBE.Commons;
namespace Selneza.Asp.Pages.Etc
{
	public partial class CN2405A : Selneza.Asp.Windows.Forms.PageBase
	{

		#region 메소드


		private void oneGrid_EnableByFlexCode(object sender, int rowIndex)
		{
			try
			{
				if(sender != null)
				{
				}
			}
			catch(Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}

		#endregion

		#region 이벤트 핸들러

		private void oneGrid1_BeforeItemFocusChange(object sender, ItemFocusEventArgs e)
		{
			// A backward focus move from the grid's last enabled control is cancelled and runs a
			// search instead.
			if(e.KeyDirection == KeyDirectionEnums.BackSequential 
				&& e.Control == this.oneGrid1.GetEnabledLastControl()) 
			{
				OnToolBarSelect();
				e.Cancel = true;
			}
		}

		private void oneGrid1_Enter(object sender, EventArgs e)
		{
			try
			{
				// Runs with row index -1 on entry to the grid.
				oneGrid_EnableByFlexCode(_flexL, -1);
			}
			catch(Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}



		public override bool OnToolBarClose()
		{
			// While the line grid has focus, the first close request only moves focus to the first
			// enabled control and returns false, without reaching SaveMsgAction.
			if(this._flexL.Focused)
			{
				this.oneGrid1.SetFocusEnabledFirstControl();
				return false;
			}
			// Otherwise the close result is whatever SaveMsgAction returns.
			if(SaveMsgAction())
				return true;
			else
				return false;
		}

		protected override void OnToolBarDelete()
		{
			try
			{
				// With no invoice number loaded there is nothing to delete, so the method returns
				// silently.
				if( this.l_INV_NO.Text.ToString() =="" )
				{
					return;
				}

				// When inv_in_del_check returns true, the delete stops after a message.
				if( inv_in_del_check() )
				{
					IGlobal.IMFrame.ShowMsg("已确定的发票,不能修改/添加!(OnToolBarDelete)");            			
					return;
				}			


				string msg;
				msg = "是否删除当前发票?";
				// The confirmation defaults to No, so only an explicit Yes deletes.
				if(IGlobal.IMFrame.ShowMsg(msg, MessageBoxButtons.YesNo, 
					DialogResult.No) == DialogResult.Yes) 
				{
					Object[] param = new Object[]
						{	
							IGlobal.InfoCompany.CompanyCode						//0.CompanyCode
							,this.oCond_DIV_CD.AControl.Text.ToString()		//1.DIV_CD
							,this.l_INV_NO.AControl.Text.ToString()				//2.INV_NO
						};

					// The header is deleted by company, division and invoice number; insert_inc
					// then resets the page, so the deleted invoice no longer stays on screen.
					IGlobal.IMFrame.Invoke("USP_CN2405A_INVOICE_H_DELETE", param);
					insert_inc();
				}
			}
			catch(Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}

		/// <summary>
		/// Resets the page to a blank invoice: a new grid layout, buyer and number fields cleared,
		/// header controls enabled again and the date set to today.
		/// </summary>
		void insert_inc()
		{
			InitGridL();
			SetVatFg();

			Object[] param = new Object[]
				{	
					IGlobal.InfoCompany.CompanyCode						//0.CompanyCode			
					,this.oCond_DIV_CD.AControl.Text.ToString()		//1.DIV_CD
					,""		//2.INV_NO
				};

	

			// Loads lines with an empty invoice number to give the grid its data source for the
			// new invoice.
			DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_INVOICE_L_SELECT", param);
			this._flexL.SetDataSource(dt);


			
	
			this.l_P_TAX_NO.AControl.Text = "";
			this.l_P_TAX_ADD.AControl.Text = "";
			this.l_P_TAX_TEL.AControl.Text = "";
			this.l_P_TAX_BANK.AControl.Text = "";
			this.l_P_TAX_BANK_NO.AControl.Text = "";
			this.l_REMARK_DC.AControl.Text = "";
			this.l_INV_NO.AControl.Text = "";				
			this.oCond_TR_CD.CControl.Text = "";
			this.oCond_TR_CD.AControl.Text = "";		

			// Focus moves to the buyer code before the header controls below are enabled.
			this.oCond_TR_CD.AControl.Focus();      

			this.l_INV_NO.AControl.Enabled = true;
			this.l_INV_DT.AControl.Enabled = true;
			this.oCond_INV_FG.AControl.Enabled = true;
			this.oCond_TR_CD.AControl.Enabled = true;
			this.oCond_TR_CD.EnableShowHelpDialog = true;
			this.l_REMARK_DC.AControl.Enabled = true;
			this.cbx_vat.Enabled = true;
			this.cbx_pur.Enabled = true;
			this.cbx_sal.Enabled = true;

			this.l_INV_DT.AControl.Text=IGlobal.IMFrame.Dt_TodayShortString;
		}

		protected override void OnToolBarPrint()
		{
			try
			{
			}
			catch(Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}

		protected override void OnToolBarSelect()
		{
			// m_bSearching keeps a second search from starting while one is running, for example
			// one started from the focus handler above.
			if(m_bSearching) 
				return;
			
			m_bSearching = true;
			
			SelectHeader();
			
			m_bSearching = false;
		}

		private void sdiv_select()
		{

			// Fills the seller fields from the division in oCond_DIV_CD.
			Object[] param = new Object[]
					{			
						IGlobal.InfoCompany.CompanyCode						//0.CompanyCode						
						, this.oCond_DIV_CD.AControl.Text.ToString()			//1.DIV_CD
					};

			
			DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_SDIV_SELECT", param);
			// When the query returns no row, the seller fields keep their previous values; only
			// the first row is read.
			if(dt.Rows.Count>0)
			{
				this.l_DIV_NM.AControl.Text=dt.Rows[0]["DIV_NM"].ToString();
				this.l_TAX_NO.AControl.Text=dt.Rows[0]["TAX_NO"].ToString();
				this.l_TAX_ADD.AControl.Text=dt.Rows[0]["TAX_ADD"].ToString();
				this.l_TAX_TEL.AControl.Text=dt.Rows[0]["TAX_TEL"].ToString();
				this.l_TAX_BANK.AControl.Text=dt.Rows[0]["TAX_BANK"].ToString();
				this.l_TAX_BANK_NO.AControl.Text=dt.Rows[0]["TAX_BANK_NO"].ToString();	
				this.oCond_PAYEE_CD.AControl.Text=dt.Rows[0]["PAYEE_CD"].ToString();		
				this.oCond_PAYEE_CD.CControl.Text=dt.Rows[0]["KOR_NM"].ToString();		
			}
		}

		/// <summary>
		/// Puts the given seller values into the header fields and always returns true.
		/// </summary>
		public bool set_sdiv(string div_nm,string tax_no,string tax_add,string tax_tel,string tax_bank,string tax_bank_no ,string payee_cd,string kor_nm)
		{
			this.l_DIV_NM.AControl.Text=div_nm;
			this.l_TAX_NO.AControl.Text=tax_no;
			this.l_TAX_ADD.AControl.Text=tax_add;
			this.l_TAX_TEL.AControl.Text=tax_tel;
			this.l_TAX_BANK.AControl.Text=tax_bank;
			this.l_TAX_BANK_NO.AControl.Text=tax_bank_no;	
			this.oCond_PAYEE_CD.AControl.Text=payee_cd;		
			this.oCond_PAYEE_CD.CControl.Text=kor_nm;		
			return true;
		}

		private void strade_select()
		{

			// Fills the buyer tax fields from the trade code in oCond_TR_CD; with no row returned
			// they are left unchanged.
			Object[] param = new Object[]
					{			
						IGlobal.InfoCompany.CompanyCode						//0.CompanyCode						
						, this.oCond_TR_CD.AControl.Text.ToString()			//1.TR_CD
					};

			
			DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_STRADE_SELECT", param);
			if(dt.Rows.Count>0)
			{
				this.l_P_TAX_NO.AControl.Text=dt.Rows[0]["P_TAX_NO"].ToString();
				this.l_P_TAX_ADD.AControl.Text=dt.Rows[0]["P_TAX_ADD"].ToString();
				this.l_P_TAX_TEL.AControl.Text=dt.Rows[0]["P_TAX_TEL"].ToString();
				this.l_P_TAX_BANK.AControl.Text=dt.Rows[0]["P_TAX_BANK"].ToString();
				this.l_P_TAX_BANK_NO.AControl.Text=dt.Rows[0]["P_TAX_BANK_NO"].ToString();	
			}
		}

		/// <summary>
		/// Puts the given buyer code, name and tax fields into the header and always returns true.
		/// </summary>
		public bool set_strade(string tr_cd,string tr_nm,string p_tax_no,string p_tax_add,string p_tax_tel,string p_tax_bank,string p_tax_bank_no)
		{
			this.oCond_TR_CD.AControl.Text=tr_cd;		
			this.oCond_TR_CD.CControl.Text=tr_nm;
			this.l_P_TAX_NO.AControl.Text=p_tax_no;
			this.l_P_TAX_ADD.AControl.Text=p_tax_add;
			this.l_P_TAX_TEL.AControl.Text=p_tax_tel;
			this.l_P_TAX_BANK.AControl.Text=p_tax_bank;
			this.l_P_TAX_BANK_NO.AControl.Text=p_tax_bank_no;	
			return true;
		}

		/// <summary>
		/// Loads an existing invoice: header fields come from the arguments, lines from the
		/// database, and check_cd decides whether the page stays editable.
		/// </summary>
		public bool set_subselect(string inv_no,string sal_fg,string pur_fg,string tr_cd,string tr_nm,string inv_fg,string tax_fg,string inv_dt,string payee_cd,
			string check_cd,string inv_cd,string bw_inv_no,string p_tax_no,string p_tax_add,string p_tax_tel,string p_tax_bank,string p_tax_bank_no,string remark_dc)
		{

			// FG_vat_select is 1 for the whole load and is set back to 0 just before the method
			// returns.
			FG_vat_select=1;

			this.l_INV_NO.AControl.Text=inv_no;
			// Only the string "1" checks cbx_sal; any other value, empty included, clears it, and
			// the same rule holds for pur_fg and tax_fg.
			if(sal_fg=="1")
			{
				this.cbx_sal.Checked=true;
			}
			else
			{
				this.cbx_sal.Checked=false;
			}

			if(pur_fg=="1")
			{
				this.cbx_pur.Checked=true;
			}
			else
			{
				this.cbx_pur.Checked=false;
			}

			if(inv_fg=="01")
			{
				// The loaded invoice shows its own kind: index 0 for "01" and 1 for any other
				// inv_fg.
				this.oCond_INV_FG.SelectedIndex = 0;
			}
			else
			{
				this.oCond_INV_FG.SelectedIndex = 1;
			}

			if(tax_fg=="1")
			{
				this.cbx_vat.Checked=true;
			}
			else
			{
				this.cbx_vat.Checked=false;
			}

			this.l_INV_DT.AControl.Text=inv_dt;	
			this.oCond_TR_CD.AControl.Text=tr_cd;		
			this.oCond_TR_CD.CControl.Text=tr_nm;
			this.l_P_TAX_NO.AControl.Text=p_tax_no;
			this.l_P_TAX_ADD.AControl.Text=p_tax_add;
			this.l_P_TAX_TEL.AControl.Text=p_tax_tel;
			this.l_P_TAX_BANK.AControl.Text=p_tax_bank;
			this.l_P_TAX_BANK_NO.AControl.Text=p_tax_bank_no;	
			this.l_REMARK_DC.AControl.Text=remark_dc;	

			// Only a check_cd equal to the literal 未确定 leaves the header editable; any other value
			// disables the header controls and sets the grid end style to LastRow instead.
			if(check_cd=="未确定")
			{
				this.l_INV_NO.AControl.Enabled = true;
				this.l_INV_DT.AControl.Enabled = true;
				this.oCond_INV_FG.AControl.Enabled = true;
				this.oCond_TR_CD.AControl.Enabled = true;
				this.oCond_TR_CD.EnableShowHelpDialog = true;
				this.l_REMARK_DC.AControl.Enabled = true;
				this.cbx_vat.Enabled = true;
				this.cbx_pur.Enabled = true;
				this.cbx_sal.Enabled = true;
				// The editable case rebuilds the grid with InitGridL before the lines are loaded
				// below.
				InitGridL();
			}
			else
			{
				this.l_INV_NO.AControl.Enabled = false;
				this.l_INV_DT.AControl.Enabled = false;
				this.oCond_INV_FG.AControl.Enabled = false;
				this.oCond_TR_CD.AControl.Enabled = false;
				this.oCond_TR_CD.EnableShowHelpDialog = false;
				this.l_REMARK_DC.AControl.Enabled = false;
				this.cbx_vat.Enabled = false;
				this.cbx_pur.Enabled = false;
				this.cbx_sal.Enabled = false;
				_flexL.SetEnd(EndStyle.LastRow);
			}


			Object[] param = new Object[]
						{			
							IGlobal.InfoCompany.CompanyCode						//0.CompanyCode						
							, this.oCond_DIV_CD.AControl.Text.ToString()			//1.DIV_CD
							, inv_no
						};


			// Lines are read by company, division and the passed inv_no, not by the l_INV_NO
			// field.
			DataTable dt = (DataTable)IGlobal.IMFrame.Invoke("USP_CN2405A_INVOICE_L_SELECT", param);
			this._flexL.SetDataSource(dt);


			// Only the editable case gets a blank row with focus column ITEM_CD for typing a new
			// line.
			if(check_cd=="未确定")
			{
				_flexL_addnewrow("ITEM_CD", true);
			}
			set_column();

			FG_vat_select=0;

			return true;
		}

		/// <summary>
		/// Appends rows from dtL and dtLS to the grid; dtH is not read here.
		/// </summary>
		public bool set_clsselect(int index ,DataTable dtH,DataTable dtL ,DataTable dtLS )
		{
			// index==0 : 销货--》销货发票,//1 : 商自购--》销货发票   // 2 : 商自购--》购货发票

			if(index==0)
			{
				for(int i=0;i<dtL.Rows.Count;i++)
				{

					// The buyer header fields come from each table's first row, so with index 0
					// and rows in both tables the dtLS values are the ones left on screen.
					if(i==0)
					{
						this.oCond_TR_CD.AControl.Text=dtL.Rows[i]["TR_CD"].ToString();		
						this.oCond_TR_CD.CControl.Text=dtL.Rows[i]["TR_NM"].ToString();		
						this.l_P_TAX_NO.AControl.Text=dtL.Rows[i]["P_TAX_NO"].ToString();		
						this.l_P_TAX_ADD.AControl.Text=dtL.Rows[i]["P_TAX_ADD"].ToString();		
						this.l_P_TAX_TEL.AControl.Text=dtL.Rows[i]["P_TAX_TEL"].ToString();		
						this.l_P_TAX_BANK.AControl.Text=dtL.Rows[i]["P_TAX_BANK"].ToString();	
						this.l_P_TAX_BANK_NO.AControl.Text=dtL.Rows[i]["P_TAX_BANK_NO"].ToString();		
					}

					DataRow drinvoicel = _flexL.AddDataRow();    				
					drinvoicel["CO_CD"] = dtL.Rows[i]["CO_CD"].ToString();			
					drinvoicel["DIV_CD"] = dtL.Rows[i]["DIV_CD"].ToString();			
					drinvoicel["ITEM_CD"] = dtL.Rows[i]["ITEM_CD"].ToString();			
					drinvoicel["ITEM_NM"] = dtL.Rows[i]["ITEM_NM"].ToString();			
					drinvoicel["ITEM_DC"] = dtL.Rows[i]["ITEM_DC"].ToString();			
					drinvoicel["UNITMANG_DC"] = dtL.Rows[i]["UNITMANG_DC"].ToString();					
					drinvoicel["UNIT_DC"] = dtL.Rows[i]["UNIT_DC"].ToString();					
					drinvoicel["CLS_NB"] = dtL.Rows[i]["CLS_NB"].ToString();			
					drinvoicel["CLS_SQ"] = dtL.Rows[i]["CLS_SQ"].ToString();			
					drinvoicel["VAT_FG"] = dtL.Rows[i]["VAT_FG"].ToString();			
					drinvoicel["INV_QT"] = dtL.Rows[i]["CLS_QT"].ToString();									

					// cbx_vat decides which amount becomes INV_AM: CLSH_AM when checked, CLSG_AM
					// otherwise; the unit price is worked from that same amount.
					if(cbx_vat.Checked)
					{
						drinvoicel["INV_AM"] = dtL.Rows[i]["CLSH_AM"].ToString();					
						// The unit price is amount over quantity, rounded to 11 decimals; for
						// example, 100 / 3 gives 33.33333333333. A CLS_QT of 0 gives a price of 0.
						drinvoicel["INV_UM"] = dtL.Rows[i]["CLS_QT"].GetDecimal() == 0 ? 0 : Math.Round(dtL.Rows[i]["CLSH_AM"].GetDecimal() / dtL.Rows[i]["CLS_QT"].GetDecimal(),11);			
					}
					else
					{
						drinvoicel["INV_AM"] = dtL.Rows[i]["CLSG_AM"].ToString();					
						drinvoicel["INV_UM"] = dtL.Rows[i]["CLS_QT"].GetDecimal() == 0 ? 0 : Math.Round(dtL.Rows[i]["CLSG_AM"].GetDecimal() / dtL.Rows[i]["CLS_QT"].GetDecimal(),11);			
					}

					// VAT_AM is copied from CLSV_AM in either case.
					drinvoicel["VAT_AM"] = dtL.Rows[i]["CLSV_AM"].ToString();		

					// The row just added is the grid's last row, below any rows already there.
					// Loaded rows start checked so that the save loop inserts them.
					this._flexL.SetCheckState(this._flexL.Rows.Count - 1, CHECK_STATE.Checked); 
					// The dtL rows finish with AddFinished("VAT_AM", true), the dtLS rows below
					// with AddFinished() and no arguments.
					_flexL.AddFinished("VAT_AM",true);
				}
			}

			// dtLS rows are mapped the same way as dtL rows above, including the rounding and the
			// zero-quantity case.
			if(index==1 || index==0)
			{
				for(int i=0;i<dtLS.Rows.Count;i++)
				{

					if(i==0)
					{
						this.oCond_TR_CD.AControl.Text=dtLS.Rows[i]["TR_CD"].ToString();		
						this.oCond_TR_CD.CControl.Text=dtLS.Rows[i]["TR_NM"].ToString();		
						this.l_P_TAX_NO.AControl.Text=dtLS.Rows[i]["P_TAX_NO"].ToString();		
						this.l_P_TAX_ADD.AControl.Text=dtLS.Rows[i]["P_TAX_ADD"].ToString();		
						this.l_P_TAX_TEL.AControl.Text=dtLS.Rows[i]["P_TAX_TEL"].ToString();		
						this.l_P_TAX_BANK.AControl.Text=dtLS.Rows[i]["P_TAX_BANK"].ToString();	
						this.l_P_TAX_BANK_NO.AControl.Text=dtLS.Rows[i]["P_TAX_BANK_NO"].ToString();		
					}

					DataRow drinvoicel = _flexL.AddDataRow();    				
					drinvoicel["CO_CD"] = dtLS.Rows[i]["CO_CD"].ToString();			
					drinvoicel["DIV_CD"] = dtLS.Rows[i]["DIV_CD"].ToString();			
					drinvoicel["ITEM_CD"] = dtLS.Rows[i]["ITEM_CD"].ToString();			
					drinvoicel["ITEM_NM"] = dtLS.Rows[i]["ITEM_NM"].ToString();			
					drinvoicel["ITEM_DC"] = dtLS.Rows[i]["ITEM_DC"].ToString();			
					drinvoicel["UNITMANG_DC"] = dtLS.Rows[i]["UNITMANG_DC"].ToString();					
					drinvoicel["UNIT_DC"] = dtLS.Rows[i]["UNIT_DC"].ToString();					
					drinvoicel["CLS_NB"] = dtLS.Rows[i]["CLS_NB"].ToString();			
					drinvoicel["CLS_SQ"] = dtLS.Rows[i]["CLS_SQ"].ToString();			
					drinvoicel["VAT_FG"] = dtLS.Rows[i]["VAT_FG"].ToString();			
					drinvoicel["INV_QT"] = dtLS.Rows[i]["CLS_QT"].ToString();									

					if(cbx_vat.Checked)
					{
						drinvoicel["INV_AM"] = dtLS.Rows[i]["CLSH_AM"].ToString();					
						drinvoicel["INV_UM"] = dtLS.Rows[i]["CLS_QT"].GetDecimal() == 0 ? 0 : Math.Round(dtLS.Rows[i]["CLSH_AM"].GetDecimal() / dtLS.Rows[i]["CLS_QT"].GetDecimal(),11);			
					}
					else
					{
						drinvoicel["INV_AM"] = dtLS.Rows[i]["CLSG_AM"].ToString();					
						drinvoicel["INV_UM"] = dtLS.Rows[i]["CLS_QT"].GetDecimal() == 0 ? 0 : Math.Round(dtLS.Rows[i]["CLSG_AM"].GetDecimal() / dtLS.Rows[i]["CLS_QT"].GetDecimal(),11);			
					}

					drinvoicel["VAT_AM"] = dtLS.Rows[i]["CLSV_AM"].ToString();		

					this._flexL.SetCheckState(this._flexL.Rows.Count - 1, CHECK_STATE.Checked); 
					this._flexL.AddFinished();
				}

			}

			return true;
		}


		#endregion
	
        private void sdiv_after_help(object sender, EventArgs e)
        {
            try
            {
                sdiv_select();
            }
            catch (Exception ex)
            {
                IGlobal.IMFrame.ShowError(ex);
            }
        }

		protected override void OnToolBarCustom(object sender, EventArgs e)
		{
			try
			{
				// Each button is tested with its own if, so one call can reach more than one block
				// only when the same object is more than one of these buttons; a sender that is
				// not a TitleBar.ButtonVS throws and is shown through ShowError.
				if( ((TitleBar.ButtonVS)(sender)).Equals(this._btn_DIV))
				{
					// The division popup gets this page and the current division code and name,
					// runs modally and is disposed when it closes.
					CN2405A_DIV div_popup = new CN2405A_DIV(this, this.oCond_DIV_CD.AControl.Text.ToString(), this.oCond_DIV_CD.CControl.Text.ToString());
					div_popup.ShowDialog();
					div_popup.Dispose();
				}

				if(((TitleBar.ButtonVS)(sender)).Equals(this._btn_STRADE))
				{
					// The trade popup opens only when a buyer code is entered; otherwise a message
					// is shown.
					if(this.oCond_TR_CD.AControl.Text.Length>=1)
					{
						CN2405A_TRADE trade_popup = new CN2405A_TRADE(this, this.oCond_TR_CD.AControl.Text.ToString(), this.oCond_TR_CD.CControl.Text.ToString());
						trade_popup.ShowDialog();
						trade_popup.Dispose();
					}
					else
					{
						IGlobal.IMFrame.ShowMsg("购货方不能为空...");
					}
				}

				if(((TitleBar.ButtonVS)(sender)).Equals(this._btn_Ins))
				{
					insert_inc();
				}

				if(((TitleBar.ButtonVS)(sender)).Equals(this._btn_Sav))
				{

					// When inv_in_del_check returns true, saving stops before any header or line
					// write.
					if(inv_in_del_check())
					{
						IGlobal.IMFrame.ShowMsg("已确定的发票,不能修改/添加!(_btn_Sav)");            
						return;
					}



					// A buyer code is required; without one nothing is written and a message is
					// shown.
					if(this.oCond_TR_CD.AControl.Text.Length>=1)
					{
						// An empty invoice number saves a new header, any other number updates the
						// existing one; the lines below use whatever number the field holds
						// afterward.
						if(this.l_INV_NO.AControl.Text.ToString()=="" )
						{
							save_header_INSERT();		
						}
						else
						{
							save_header_UPDATE();
						}



						// The loop reads grid rows 1 to Rows.Count-1, so row 0 is never saved;
						// Rows.Count is read again on each pass, so a row appended inside the loop
						// is visited too.
						for(int i=0;i<_flexL.Rows.Count-1;i++)
						{


							// Lines with no invoice number take the header's current number, so
							// new lines join the header just saved.
							if(_flexL[i + 1, "INV_NO"].ToString()=="")
							{
								_flexL[i + 1, "INV_NO"] = this.l_INV_NO.AControl.Text.ToString();
							}

							// The same 13 values go to both the insert and the update call;
							// EmptyToZero gives the numeric ones, and a new line sends an INV_SQ
							// of 0.
							Object[] param = new Object[]
						{	
							IGlobal.InfoCompany.CompanyCode						//0.CompanyCode
							,this.oCond_DIV_CD.AControl.Text.ToString()		//1.DIV_CD
							,this.l_INV_NO.AControl.Text.ToString()		//2.INV_NO
							,EmptyToZero(_flexL[i + 1, "INV_SQ"])
							, _flexL[i + 1, "ITEM_CD"].ToString()		
							, _flexL[i + 1, "VAT_FG"].ToString()		
							, EmptyToZero(_flexL[i + 1, "INV_QT"])
							, EmptyToZero(_flexL[i+1,"INV_UM"])
							, EmptyToZero(_flexL[i+1,"INV_AM"])					
							, EmptyToZero(_flexL[i+1,"VAT_AM"])
							, IGlobal.InfoUser.UserCode					
							, _flexL[i + 1, "CLS_NB"].ToString()								
							, EmptyToZero(_flexL[i + 1, "CLS_SQ"])
						};


							// A line is inserted only when all three hold: INV_SQ is 0, ITEM_CD is
							// not empty and the row is Checked; rows added by set_clsselect start
							// Checked.
							if(EmptyToZero(_flexL[i + 1, "INV_SQ"])==0 && _flexL[i + 1, "ITEM_CD"].ToString()!="" && _flexL.GetCheckState(i + 1) == CHECK_STATE.Checked )
							{

								object[] obj = (object[])IGlobal.IMFrame.Invoke("USP_CN2405A_INVOICE_L_INSERT", param);

								// The procedure's first return value becomes the line's INV_SQ,
								// and the row is marked Saved.
								_flexL[i + 1, "INV_SQ"] = obj[0];
								this._flexL.SetCheckState(i + 1, CHECK_STATE.Saved); 

								// When the saved row is the last grid row (Rows.Count equals i+2),
								// a blank row is appended for the next entry.
								if(_flexL.Rows.Count==i+1+1)
								{
									_flexL_addnewrow("ITEM_CD", true);
								}

						

							}

							// After an insert the row has a nonzero INV_SQ but state Saved, not
							// Modified, so this update is skipped in the same pass; only rows
							// already numbered and edited are updated.
							if(EmptyToZero(_flexL[i + 1, "INV_SQ"])!=0 && _flexL.GetCheckState(i + 1) == CHECK_STATE.Modified)
							{

								IGlobal.IMFrame.Invoke("USP_CN2405A_INVOICE_L_UPDATE", param);
								this._flexL.SetCheckState(i + 1, CHECK_STATE.Saved); 
							}



						}
						// The success message is reached only when no call in the loop throws; a
						// failure jumps to ShowError, and rows saved before it keep their Saved
						// state.
						IGlobal.IMFrame.ShowMsg("保存成功...");
					}
					else
					{
						IGlobal.IMFrame.ShowMsg("购货方不能为空...");
					}
				}

				if(((TitleBar.ButtonVS)(sender)).Equals(this._btn_SA_ivl))
				{
					
					// This popup opens only while the invoice number is empty; otherwise a message
					// is shown and nothing else runs.
					if(this.l_INV_NO.AControl.Text.ToString()!="" )
					{
						IGlobal.IMFrame.ShowMsg("点击发票增加后,再使用结账适用...");
						return;
					}

					// The popup gets this page and the current division, buyer code and buyer
					// name, and runs modally.
					CN2405A_LSALECLS_SUB pop = new CN2405A_LSALECLS_SUB(this,this.oCond_DIV_CD.AControl.Text.ToString(),this.oCond_TR_CD.AControl.Text.ToString(),this.oCond_TR_CD.CControl.Text.ToString());
					pop.ShowDialog();
				}
			}
			catch(Exception ex)
			{
				IGlobal.IMFrame.ShowError(ex);
			}
		}

		}
}
