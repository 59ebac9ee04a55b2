/*
 * Calls named stored procedures through the GetData and SetData helpers inherited from BaseDAL.
 * Each public method packs its arguments into an object array in a fixed order and passes it to
 * one procedure. The Get methods return the DataTable that GetData produces. The Set methods call
 * SetData and return nothing, except the two insert methods, which ask SetData for the parameter
 * collection and return one value read from it. The class has no fields of its own, so no state
 * carries from one call to the next, and nothing in it forces any order of calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Selneza.Asp.BL.Base;

namespace Selneza.Asp.BL.Etc
{
    /// <summary>
    /// CN2405A 관련 DAL입니다.
    /// Db 접근클래스 입니다.
    /// </summary>
    public class CN2405ADAL : BaseDAL
    {
        #region [CONSTRUCTOR]
        /// <summary>
        /// Does no set-up of its own; the language runs BaseDAL's parameterless constructor first.
        /// </summary>
        public CN2405ADAL()
        {

        }
        #endregion

        #region Get_CN2405A_LSALECLS_H_SELECT
        /// <summary>
        /// Get_CN2405A_LSALECLS_H_SELECT
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="div_cd"></param>
        /// <param name="tr_cd"></param>
        /// <param name="dt_from"></param>
        /// <param name="dt_to"></param>
        /// <returns></returns>
        /// 내AP-매출관리팀-매출계산서
        public DataTable Get_CN2405A_LSALECLS_H_SELECT(string co_cd, string div_cd, string tr_cd, string dt_from, string dt_to)
        {
            // This is returned as null only if GetData itself returns null, because any exception
            // leaves the method before the return.
            DataTable dt_tmp = null;

            try
            {
                // The date bounds go through as the caller's strings, with no parsing or checking
                // here, so their format is whatever the procedure accepts.
                object[] obj = new object[] { co_cd, div_cd, tr_cd, dt_from, dt_to };
                dt_tmp = GetData("USP_CN2405A_LSALECLS_H_SELECT", obj);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object, so callers get whatever GetData raised; the
                // try block adds no handling or recovery.
                throw ex;
            }

            // The table comes back exactly as GetData built it, with no filtering or column
            // changes in this layer.
            return dt_tmp;
        }
        #endregion

        #region Get_CN2405A_LSALECLS_L_SELECT
        /// <summary>
        /// Get_CN2405A_LSALECLS_L_SELECT
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="div_cd"></param>
        /// <param name="tr_cd"></param>
        /// <param name="dt_from"></param>
        /// <param name="dt_to"></param>
        /// <returns></returns>
        /// 내AP-매출관리팀-매출계산서
        public DataTable Get_CN2405A_LSALECLS_L_SELECT(string co_cd, string div_cd, string tr_cd, string dt_from, string dt_to)
        {
            // Starts null for the same reason as the header select above; both methods take an
            // identical argument list.
            DataTable dt_tmp = null;

            try
            {
                // Same five values, in the same order, as the header select, so one set of search
                // inputs can fill both calls.
                object[] obj = new object[] { co_cd, div_cd, tr_cd, dt_from, dt_to };
                dt_tmp = GetData("USP_CN2405A_LSALECLS_L_SELECT", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt_tmp;
        }
        #endregion

        #region Get_CN2405A_H_CHECK_SELECT
        /// <summary>
        /// Get_CN2405A_H_CHECK_SELECT
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="div_cd"></param>
        /// <param name="inv_no"></param>
        /// <returns></returns>
        /// 내AP-매출관리팀-계산서확정
        public DataTable Get_CN2405A_H_CHECK_SELECT(string co_cd, string div_cd, string inv_no)
        {
            // Null is returned only if GetData returns null.
            DataTable dt_tmp = null;

            try
            {
                // The three values identify one record: company, division and inv_no.
                object[] obj = new object[] { co_cd, div_cd, inv_no };
                dt_tmp = GetData("USP_CN2405A_H_CHECK_SELECT", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt_tmp;
        }
        #endregion

        #region Get_CN2405A_SUB_VAT_SELECT
        /// <summary>
        /// Get_CN2405A_SUB_VAT_SELECT
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="item_cd"></param>
        /// <returns></returns>
        public DataTable Get_CN2405A_SUB_VAT_SELECT(string co_cd, string item_cd)
        {
            // Starts null and is replaced by GetData's result before the return.
            DataTable dt_tmp = null;

            try
            {
                // Only two values are passed, co_cd and item_cd, with no division.
                object[] obj = new object[] { co_cd, item_cd };
                dt_tmp = GetData("USP_CN2405A_SUB_VAT_SELECT", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt_tmp;
        }
        #endregion

        #region Get_CN2405A_SUB_RATE_SELECT
        /// <summary>
        /// Get_CN2405A_SUB_RATE_SELECT
        /// </summary>
        /// <param name="vat_cd"></param>
        /// <returns></returns>
        public DataTable Get_CN2405A_SUB_RATE_SELECT(string vat_cd)
        {
            DataTable dt_tmp = null;

            try
            {
                // A one-element array, because the procedure receives the single vat_cd.
                object[] obj = new object[] { vat_cd };
                dt_tmp = GetData("USP_CN2405A_SUB_RATE_SELECT", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt_tmp;
        }
        #endregion

        #region Get_CN2405A_SUB_H_SELECT
        /// <summary>
        /// Get_CN2405A_SUB_H_SELECT
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="div_cd"></param>
        /// <param name="tr_cd"></param>
        /// <param name="dt_from"></param>
        /// <param name="dt_to"></param>
        /// <param name="dept_cd"></param>
        /// <param name="emp_cd"></param>
        /// <returns></returns>
        /// 내AP-매출관리팀-매출계산서
        public DataTable Get_CN2405A_SUB_H_SELECT(string co_cd, string div_cd, string tr_cd, string dt_from, string dt_to, string dept_cd, string emp_cd)
        {
            DataTable dt_tmp = null;

            try
            {
                // Seven values: the five used by the LSALECLS selects, followed by dept_cd and
                // emp_cd, which add two more filters in positions 6 and 7.
                object[] obj = new object[] { co_cd, div_cd, tr_cd, dt_from, dt_to, dept_cd, emp_cd };
                dt_tmp = GetData("USP_CN2405A_SUB_H_SELECT", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt_tmp;
        }
        #endregion

        #region Get_CN2405A_SDIV_SELECT
        /// <summary>
        /// Get_CN2405A_SDIV_SELECT
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="div_cd"></param>
        /// <returns></returns>
        public DataTable Get_CN2405A_SDIV_SELECT(string co_cd, string div_cd)
        {
            DataTable dt_tmp = null;

            try
            {
                // Two values, company and division, with no date range.
                object[] obj = new object[] { co_cd, div_cd };
                dt_tmp = GetData("USP_CN2405A_SDIV_SELECT", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt_tmp;
        }
        #endregion

        #region Get_CN2405A_SDIV_INCNB_SELECT
        /// <summary>
        /// Get_CN2405A_SDIV_INCNB_SELECT
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="div_cd"></param>
        /// <param name="inv_dt"></param>
        /// <returns></returns>
        /// 내AP-매출관리팀-매출계산서
        public DataTable Get_CN2405A_SDIV_INCNB_SELECT(string co_cd, string div_cd, string inv_dt)
        {
            DataTable dt_tmp = null;

            try
            {
                // inv_dt is a single string, not a range, and follows co_cd and div_cd.
                object[] obj = new object[] { co_cd, div_cd, inv_dt };
                dt_tmp = GetData("USP_CN2405A_SDIV_INCNB_SELECT", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt_tmp;
        }
        #endregion

        #region Set_CN2405A_SDIV_UPDATE
        /// <summary>
        /// Set_CN2405A_SDIV_UPDATE
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="div_cd"></param>
        /// <param name="div_nm"></param>
        /// <param name="tax_no"></param>
        /// <param name="tax_add"></param>
        /// <param name="tax_tel"></param>
        /// <param name="tax_bank"></param>
        /// <param name="tax_bank_no"></param>
        /// <param name="tax_e_mail"></param>
        /// <param name="payee_cd"></param>
        /// 내AP-매출관리팀-매출계산서
        public void Set_CN2405A_SDIV_UPDATE(string co_cd, string div_cd, string div_nm, string tax_no, string tax_add, string tax_tel, string tax_bank, string tax_bank_no, string tax_e_mail, string payee_cd)
        {
            try
            {
                // Ten values; the account and e-mail fields come after tax_tel and before
                // payee_cd, so the array has to keep that order.
                object[] obj = new object[] { co_cd, div_cd, div_nm, tax_no, tax_add, tax_tel, tax_bank, tax_bank_no, tax_e_mail, payee_cd };
                // SetData's result is not captured, so the only sign of failure the caller sees is
                // an exception.
                SetData("USP_CN2405A_SDIV_UPDATE", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Set_CN2405A_INVOICE_H_INSERT
        /// <summary>
        /// Set_CN2405A_INVOICE_H_INSERT
        /// </summary>
        /// <param name="CO_CD"></param>
        /// <param name="DIV_CD"></param>
        /// <param name="INV_NO"></param>
        /// <param name="SAL_FG"></param>
        /// <param name="PUR_FG"></param>
        /// <param name="TR_CD"></param>
        /// <param name="INV_FG"></param>
        /// <param name="TAX_FG"></param>
        /// <param name="INV_DT"></param>
        /// <param name="PAYEE_CD"></param>
        /// <param name="CHECK_CD"></param>
        /// <param name="INV_CD"></param>
        /// <param name="BW_INV_NO"></param>
        /// <param name="REMARK_DC"></param>
        /// <param name="INSERT_ID"></param>
        /// 내AP-매출관리팀-매출계산서
        public object[] Set_CN2405A_INVOICE_H_INSERT(string CO_CD, string DIV_CD, string INV_NO, string SAL_FG, string PUR_FG, string TR_CD, string INV_FG, string TAX_FG, string INV_DT, string PAYEE_CD, string CHECK_CD, string INV_CD, string BW_INV_NO, string REMARK_DC, string INSERT_ID)
        {
            // Holds the single value read back; on a normal return index 0 has always been
            // assigned, because any failure before that point rethrows.
            object[] tmpStr = new object[1];

            try
            {
                // Starts null and has to be filled by SetData through the ref argument; if it came
                // back null, the indexing on the next lines would throw NullReferenceException.
                IDataParameterCollection paramCollection = null;
                object[] obj = new object[] { CO_CD, DIV_CD, INV_NO, SAL_FG, PUR_FG, TR_CD, INV_FG, TAX_FG, INV_DT, PAYEE_CD, CHECK_CD, INV_CD, BW_INV_NO, REMARK_DC, INSERT_ID };
                // This overload is used instead of the two-argument form because it hands the
                // parameter collection back, which the next line reads.
                SetData("USP_CN2405A_INVOICE_H_INSERT", obj, false, ref paramCollection);
                // Index 2 is the same slot INV_NO occupies in obj. After the procedure runs, that
                // entry's Value is turned into a string; for example, if the entry holds the value
                // X, the method returns an array whose only element is the string X. A
                // non-SqlParameter entry throws InvalidCastException, and a null Value throws
                // NullReferenceException.
                tmpStr[0] = ((SqlParameter)paramCollection[2]).Value.ToString();
            }
            catch (Exception ex)
            {
                // Rethrows the exception object unchanged, so no partial result is returned.
                throw ex;
            }

            // Returned as object[] even though it holds one string, so callers read element 0.
            return tmpStr;
        }
        #endregion

        #region Set_CN2405A_INVOICE_H_UPDATE
        /// <summary>
        /// Set_CN2405A_INVOICE_H_UPDATE
        /// </summary>
        /// <param name="CO_CD"></param>
        /// <param name="DIV_CD"></param>
        /// <param name="INV_NO"></param>
        /// <param name="SAL_FG"></param>
        /// <param name="PUR_FG"></param>
        /// <param name="TR_CD"></param>
        /// <param name="INV_FG"></param>
        /// <param name="TAX_FG"></param>
        /// <param name="INV_DT"></param>
        /// <param name="PAYEE_CD"></param>
        /// <param name="CHECK_CD"></param>
        /// <param name="INV_CD"></param>
        /// <param name="BW_INV_NO"></param>
        /// <param name="REMARK_DC"></param>
        /// <param name="INSERT_ID"></param>
        /// 내AP-매출관리팀-매출계산서
        public void Set_CN2405A_INVOICE_H_UPDATE(string CO_CD, string DIV_CD, string INV_NO, string SAL_FG, string PUR_FG, string TR_CD, string INV_FG, string TAX_FG, string INV_DT, string PAYEE_CD, string CHECK_CD, string INV_CD, string BW_INV_NO, string REMARK_DC, string INSERT_ID)
        {
            // This takes the same fifteen values as the header insert, including INSERT_ID, but
            // asks for no parameter collection and returns nothing.
            try
            {
                object[] obj = new object[] { CO_CD, DIV_CD, INV_NO, SAL_FG, PUR_FG, TR_CD, INV_FG, TAX_FG, INV_DT, PAYEE_CD, CHECK_CD, INV_CD, BW_INV_NO, REMARK_DC, INSERT_ID };
                // The two-argument SetData form is used, so no value set by the procedure comes
                // back to the caller.
                SetData("USP_CN2405A_INVOICE_H_UPDATE", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Set_CN2405A_INVOICE_L_INSERT
        /// <summary>
        /// Set_CN2405A_INVOICE_L_INSERT
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="div_cd"></param>
        /// <param name="inv_no"></param>
        /// <param name="inv_sq"></param>
        /// <param name="item_cd"></param>
        /// <param name="vat_fg"></param>
        /// <param name="inv_qt"></param>
        /// <param name="inv_um"></param>
        /// <param name="inv_am"></param>
        /// <param name="vat_am"></param>
        /// <param name="insert_id"></param>
        /// <param name="cls_nb"></param>
        /// <param name="cls_sq"></param>
        /// 내AP-매출관리팀-매출계산서
        public object[] Set_CN2405A_INVOICE_L_INSERT(string co_cd, string div_cd, string inv_no, decimal inv_sq, string item_cd, string vat_fg, decimal inv_qt, decimal inv_um, decimal inv_am, decimal vat_am, string insert_id, string cls_nb, decimal cls_sq)
        {
            // This holds the one value read back from the procedure's parameters.
            object[] tmpStr = new object[1];

            try
            {
                // Starts null and must be replaced by SetData, or the read at index 3 below would
                // throw NullReferenceException.
                IDataParameterCollection paramCollection = null;
                // The decimal arguments inv_sq, inv_qt, inv_um, inv_am, vat_am and cls_sq are
                // boxed as decimals, not converted to strings, so their numeric type reaches
                // SetData intact.
                object[] obj = new object[] { co_cd, div_cd, inv_no, inv_sq, item_cd, vat_fg, inv_qt, inv_um, inv_am, vat_am, insert_id, cls_nb, cls_sq };
                SetData("USP_CN2405A_INVOICE_L_INSERT", obj, false, ref paramCollection);
                // Index 3 matches the slot inv_sq holds in obj. That entry's Value is read after
                // the procedure runs and returned as a string, so a numeric value comes back in
                // text form, for example 1 becomes "1".
                tmpStr[0] = ((SqlParameter)paramCollection[3]).Value.ToString();
            }
            catch (Exception ex)
            {
                // The exception is rethrown as is, so a failed line insert returns no array.
                throw ex;
            }

            return tmpStr;
        }
        #endregion

        #region Set_CN2405A_INVOICE_L_UPDATE
        /// <summary>
        /// Set_CN2405A_INVOICE_L_UPDATE
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="div_cd"></param>
        /// <param name="inv_no"></param>
        /// <param name="inv_sq"></param>
        /// <param name="item_cd"></param>
        /// <param name="vat_fg"></param>
        /// <param name="inv_qt"></param>
        /// <param name="inv_um"></param>
        /// <param name="inv_am"></param>
        /// <param name="vat_am"></param>
        /// <param name="insert_id"></param>
        /// <param name="cls_nb"></param>
        /// <param name="cls_sq"></param>
        /// 내AP-매출관리팀-매출계산서
        public void Set_CN2405A_INVOICE_L_UPDATE(string co_cd, string div_cd, string inv_no, decimal inv_sq, string item_cd, string vat_fg, decimal inv_qt, decimal inv_um, decimal inv_am, decimal vat_am, string insert_id, string cls_nb, decimal cls_sq)
        {
            try
            {
                // The values are matched to the procedure's parameters by position, not by name.
                object[] obj = new object[] { co_cd, div_cd, inv_no, inv_sq, item_cd, vat_fg, inv_qt, inv_um, inv_am, vat_am, insert_id, cls_nb, cls_sq };
                // There is no parameter collection, so nothing the procedure sets is read back.
                SetData("USP_CN2405A_INVOICE_L_UPDATE", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Set_CN2405A_INVOICE_L_DELETE
        /// <summary>
        /// Set_CN2405A_INVOICE_L_DELETE
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="div_cd"></param>
        /// <param name="inv_no"></param>
        /// <param name="inv_sq"></param>
        /// 내AP-매출관리팀-매출계산서
        public void Set_CN2405A_INVOICE_L_DELETE(string co_cd, string div_cd, string inv_no, decimal inv_sq)
        {
            try
            {
                // Four values: the three invoice keys plus the decimal inv_sq, which picks a
                // single line.
                object[] obj = new object[] { co_cd, div_cd, inv_no, inv_sq };
                // Success shows only as the absence of an exception, since SetData's outcome is
                // not inspected.
                SetData("USP_CN2405A_INVOICE_L_DELETE", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Set_CN2405A_INVOICE_H_DELETE
        /// <summary>
        /// Set_CN2405A_INVOICE_H_DELETE
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="div_cd"></param>
        /// <param name="inv_no"></param>
        /// 내AP-매출관리팀-매출계산서
        public void Set_CN2405A_INVOICE_H_DELETE(string co_cd, string div_cd, string inv_no)
        {
            try
            {
                // Three key values, the same ones the single-record header check select takes.
                object[] obj = new object[] { co_cd, div_cd, inv_no };
                // This method does not delete line records; any effect on them depends on the
                // procedure itself.
                SetData("USP_CN2405A_INVOICE_H_DELETE", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Get_CN2405A_STRADE_SELECT
        /// <summary>
        /// Get_CN2405A_STRADE_SELECT
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="tr_cd"></param>
        /// <returns></returns>
        public DataTable Get_CN2405A_STRADE_SELECT(string co_cd, string tr_cd)
        {
            // Null is returned only if GetData returns null.
            DataTable dt_tmp = null;

            try
            {
                // The lookup is keyed by company and tr_cd, with no division.
                object[] obj = new object[] { co_cd, tr_cd };
                dt_tmp = GetData("USP_CN2405A_STRADE_SELECT", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt_tmp;
        }
        #endregion

        #region Set_CN2405A_STRADE_UPDATE
        /// <summary>
        /// Set_CN2405A_STRADE_UPDATE
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="tr_cd"></param>
        /// <param name="tr_nm"></param>
        /// <param name="p_tax_no"></param>
        /// <param name="p_tax_add"></param>
        /// <param name="p_tax_tel"></param>
        /// <param name="p_tax_bank"></param>
        /// <param name="p_tax_bank_no"></param>
        /// <param name="p_tax_e_mail"></param>
        /// 내AP-매출관리팀-매출계산서
        public void Set_CN2405A_STRADE_UPDATE(string co_cd, string tr_cd, string tr_nm, string p_tax_no, string p_tax_add, string p_tax_tel, string p_tax_bank, string p_tax_bank_no, string p_tax_e_mail)
        {
            try
            {
                // Nine values, following the same field order as the division update but with
                // tr_cd and tr_nm at the front and no payee_cd.
                object[] obj = new object[] { co_cd, tr_cd, tr_nm, p_tax_no, p_tax_add, p_tax_tel, p_tax_bank, p_tax_bank_no, p_tax_e_mail };
                SetData("USP_CN2405A_STRADE_UPDATE", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Get_CN2405A_INVOICE_L_SELECT
        /// <summary>
        /// Get_CN2405A_INVOICE_L_SELECT
        /// </summary>
        /// <param name="co_cd"></param>
        /// <param name="div_cd"></param>
        /// <param name="inv_no"></param>
        /// <returns></returns>
        /// 내AP-매출관리팀-매출계산서
        public DataTable Get_CN2405A_INVOICE_L_SELECT(string co_cd, string div_cd, string inv_no)
        {
            DataTable dt_tmp = null;

            try
            {
                // The same three keys as the header check and header delete, so one inv_no
                // identifies all of them.
                object[] obj = new object[] { co_cd, div_cd, inv_no };
                dt_tmp = GetData("USP_CN2405A_INVOICE_L_SELECT", obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // The table is returned unchanged; an empty table is passed through as it is.
            return dt_tmp;
        }
        #endregion
    }
}
