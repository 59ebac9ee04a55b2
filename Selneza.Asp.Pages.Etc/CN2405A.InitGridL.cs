/*
 * Part of a page class that releases its designer components, offers two helpers that turn empty
 * values into null or zero, and sets up the detail grid _flexL. The grid setup runs in a fixed
 * order: SetStart sizes the grid, then headers, column styles, footers, lookup and edit rules are
 * applied, SetEnd is called, and finally the edit-validation handler is attached.
 */
using C1.Win.C1FlexGrid;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids;
using System.Windows.Forms;

namespace Selneza.Asp.Pages.Etc
{
    public partial class CN2405A : PageBase
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal; the base class is always
            // called afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ==================================================== INITIALAZE ====================================================
        /// <summary>
        /// Converts with ToString, so a null value throws; "" gives null and "abc" gives "abc".
        /// </summary>
        public string EmptyToNull(object value)
        {
            if (value.ToString() == "")
            {
                return null;
            }
            return value.ToString();
        }

        /// <summary>
        /// An empty string becomes "0" before parsing, so "" gives 0 and "12.5" gives 12.5; text
        /// that is not numeric makes decimal.Parse throw.
        /// </summary>
        public decimal EmptyToZero(object value)
        {
            return decimal.Parse(value.ToString() == "" ? "0" : value.ToString());
        }

        /// <summary>
        /// 상세 그리드 셋팅
        /// </summary>
        private void InitGridL()
        {
            string[] strHead;
            // The column count is one more than the 17 headers, giving 18 columns, so the styled
            // columns run from 1 to 17.
            _flexL.SetStart(1, 1, (strHead = new string[] { "S", "CO_CD", "DIV_CD", "INV_NO", "序号"
                                                          , "物料编码", "名称", "规格型号", "管理单位", "单位", "数量", "单价(含税)", "金额(含税)"
                                                          , "税率/征收率", "税额", "CLS_NB", "CLS_SQ"}).Length + 1, 1, false);
            _flexL.SetColHeadName(strHead);
            _flexL.SetMultiLanguage(new string[] { "ITEM_NM", "ITEM_DC" });

            // Every SetColStyle call takes the next index, so its order must match the header
            // array; for example, INV_SQ takes column 5 under the fifth header.
            int n = 1;
            _flexL.SetColStyleCheck(n++, "S");
            _flexL.SetColStyle(n++, "CO_CD", 0, false);
            _flexL.SetColStyle(n++, "DIV_CD", 0, false);

            _flexL.SetColStyle(n++, "INV_NO", 0, false);
            _flexL.SetColStyle(n++, "INV_SQ", 60, false);
            _flexL.SetColStyle(n++, "ITEM_CD", 100, true);
            // The two names go through CL, matching the fields registered with SetMultiLanguage
            // above.
            _flexL.SetColStyle(n++, CL("ITEM_NM"), 200, false);
            _flexL.SetColStyle(n++, CL("ITEM_DC"), 120, false);
            _flexL.SetColStyle(n++, "UNITMANG_DC", 60, false, TextAlignEnum.LeftCenter);
            _flexL.SetColStyle(n++, "UNIT_DC", 0, false);
            
            _flexL.SetColStyle(n++, "INV_QT", 80, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "02"), 17.6, true, TextAlignEnum.RightCenter);
            _flexL.SetColStyle(n++, "INV_UM", 120, true, TextAlignEnum.RightCenter);
            _flexL.SetColStyle(n++, "INV_AM", 100, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true, TextAlignEnum.RightCenter);
            _flexL.SetColStyle(n++, "VAT_FG", 80, true, TextAlignEnum.RightCenter);
            _flexL.SetColStyle(n++, "VAT_AM", 100, true, IGlobal.InfoConfig.SFormat.GetSysCode("L", "06"), 17.4, true, TextAlignEnum.RightCenter);
            _flexL.SetColStyle(n++, "CLS_NB", 0, false);
            _flexL.SetColStyle(n++, "CLS_SQ", 0, false);

            _flexL.SetSkipColumn(new string[] { "INV_SQ", "ITEM_NM", "ITEM_DC", "UNITMANG_DC" });

            _flexL.SetNotNullColumn(new string[] { "ITEM_CD" });

            // Footer row 0 holds the sums of the two amount columns.
            _flexL.SetFooter(0, "INV_AM", MergeSort.CalcuEnums.Sum, HorizontalAlignment.Right);
            _flexL.SetFooter(0, "VAT_AM", MergeSort.CalcuEnums.Sum, HorizontalAlignment.Right);


            _flexL.SetCodeHelp("ITEM_CD", "ITEM_CD", "ITEM_CD", CODEHELP_DEF.BP002, new string[] { "ITEM_CD" });

            _flexL.SetAutoMoveColumn(new string[] { "ITEM_CD", "INV_QT", "INV_UM", "INV_AM", "VAT_FG", "VAT_AM" });

            _flexL.SetEnd();

            // Each call to InitGridL adds another subscription to ValidateEdit.
            _flexL.ValidateEdit += _flexL_ValidateEdit;

        }

        #endregion

    }


}
