/*
 * Turns an Excel workbook into a DataSet with one string-valued DataTable per sheet, or only for
 * the sheet named in ExcelLoadParameter. If the DRM converter from Excel.LoadDRMConverter reports
 * the file as encrypted, it is first decrypted to a temporary path. That path is then loaded into
 * this C1XLBook instance, and each sheet is converted by Load(sheet, ...). The outcome and any
 * error text are returned in ExcelLoadResult instead of being thrown. The temporary copy is
 * removed in finally.
 */
using System;
using C1.C1Excel;
using System.Data;
using System.IO;

namespace Zalvinor.China.iCUBE.Commons.Excel
{
    internal class ExcelDataLoaderForMultiSheet : C1XLBook
    {
        public ExcelDataLoaderForMultiSheet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set anew by each Load call and read again in finally to decide whether to delete the
        /// temporary file.
        /// </summary>
        IExcelDRMConverter _converter = null;

        private void InitializeComponent()
        {

        }

        public ExcelLoadResult Load(ExcelLoadParameter parameter)
        {
            //전달 파라미터 처리
            ExcelLoadResult rtn = new ExcelLoadResult();

            string sFilePath = parameter.FilePath;
            string tempPath = sFilePath;
            bool istemp = false;
            try
            {
                _converter = Excel.LoadDRMConverter();
                // For an unencrypted file, tempPath stays the original path, so the workbook is
                // read in place.
                if (_converter != null && _converter.IsEncrypt(sFilePath))
                {
                    istemp = true;
                    tempPath = Excel.GetDestPath(sFilePath);
                    _converter.DecryptionFile(sFilePath, tempPath);
                }

                //엑셀 파일 로드
                if (File.Exists(sFilePath))
                {
                    // Existence was tested on the original path, but the workbook is read from
                    // tempPath, which is the decrypted copy when one was made.
                    base.Load(tempPath, true);

                    //Sheet 별 DataTable 변환
                    //DataTable 목록 반환
                    DataSet dataset = new DataSet();

                    if (Sheets.Count > 0)
                    {

                        // Sheet matching uses string.Equals, so it is exact and case-sensitive.
                        // Asking for 'sheet1' does not match a sheet named 'Sheet1', and the
                        // result is NotFoundSheet.
                        if (!parameter.SheetName.Equals(string.Empty))
                        {
                            for (int ii = 0; ii < Sheets.Count; ii++)
                            {
                                XLSheet sheet = Sheets[ii];

                                if (parameter.SheetName.Equals(sheet.Name))
                                {
                                    DataTable dt = this.Load(sheet, parameter.HeadRowIndex, parameter.StartRowIndex);
                                    dataset.Tables.Add(dt);
                                }
                            }
                        }
                        else
                        {
                            for (int ii = 0; ii < Sheets.Count; ii++)
                            {
                                XLSheet sheet = Sheets[ii];

                                DataTable dt = this.Load(sheet, parameter.HeadRowIndex, parameter.StartRowIndex);
                                dataset.Tables.Add(dt);
                            }
                        }

                        rtn.DataSource = dataset;
                        // 지정한 sheet 가 없으면 빈 DataSet 이므로 NotFoundSheet 를 반환
                        rtn.ResultType = dataset.Tables.Count > 0 ? ExcelLoadResultType.OK : ExcelLoadResultType.NotFoundSheet;
                    }
                    else
                    {
                        // A workbook with no sheets leaves DataSource unset.
                        rtn.ResultType = ExcelLoadResultType.NotFoundSheet;
                    }
                }
                else
                {
                    rtn.ResultType = ExcelLoadResultType.NotFoundFile;
                }
            }
            catch (Exception ex)
            {
                rtn.ResultType = ExcelLoadResultType.ErrorETC;
                // Message holds the full exception text, including the stack trace.
                rtn.Message = ex.ToString();
            }
            finally
            {
                // Deletion runs on success and on failure alike. It happens only for a copy this
                // call created, and only when the converter's IsFileDelete allows it.
                if (_converter != null && _converter.IsFileDelete && istemp)
                {
                    Excel.TempFileDelete(tempPath);
                }
            }
            return rtn;
        }

        /// <summary>
        /// Every cell becomes its trimmed ToString text and empty cells become DBNull, so numbers
        /// and dates arrive as strings.
        /// </summary>
        public DataTable Load(XLSheet sheet, int headRowIndex, int startRowIndex)
        {
            try
            {
                DataTable dtbl = new DataTable(sheet.Name);

                if (headRowIndex != -1)
                {
                    //컬럼명 세팅
                    for (int ii = 0; ii < sheet.Columns.Count; ii++)
                    {
                        // A blank header, or one that repeats an earlier header, takes the column
                        // letter instead. For example, headers Name and Name in columns 0 and 1
                        // give columns Name and B.
                        if (sheet[headRowIndex, ii].Value != null && !sheet[headRowIndex, ii].Value.ToString().Trim().Equals(string.Empty) && !dtbl.Columns.Contains(sheet[headRowIndex, ii].Value.ToString().Trim()))
                        {
                            dtbl.Columns.Add(sheet[headRowIndex, ii].Value.ToString().Trim());
                        }
                        else
                        {
                            dtbl.Columns.Add(ExcelColumnGen.GetAlphabatName(ii));
                        }
                    }
                }
                else
                {
                    for (int ii = 0; ii < sheet.Columns.Count; ii++)
                    {
                        // With HeadRowIndex -1, columns are named by position through
                        // ExcelColumnGen.GetAlphabatName: 0 gives A, 25 gives Z and 26 gives AA.
                        dtbl.Columns.Add(ExcelColumnGen.GetAlphabatName(ii));
                    }
                }

                //데이터 행들 추가
                for (int ii = startRowIndex; ii < sheet.Rows.Count; ii++)
                {
                    // The header row is not skipped on its own. With HeadRowIndex 0 and
                    // StartRowIndex 0, the header texts also become the first data row.
                    DataRow dr = dtbl.NewRow();
                    for (int jj = 0; jj < sheet.Columns.Count; jj++)
                    {
                        if (sheet[ii, jj].Value != null)
                        {
                            // Both header branches add exactly sheet.Columns.Count columns, so
                            // dr[jj] always exists.
                            dr[jj] = sheet[ii, jj].Value.ToString().Trim();
                        }
                        else
                        {
                            dr[jj] = DBNull.Value;
                        }
                    }
                    dtbl.Rows.Add(dr);
                }

                return dtbl;
            }
            catch (Exception ex)
            {
                //에러 발생
                throw new Exception(ex.Message, ex);
            }
        }
    }

    public class ExcelLoadParameter
    {
        public string FilePath { get; set; }
        public int HeadRowIndex { get; set; }
        public string SheetName { get; set; }
        public int StartRowIndex { get; set; }

        /// <summary>
        /// The defaults mean all sheets are read, there is no header row (columns get letter names)
        /// and data starts at the first row.
        /// </summary>
        public ExcelLoadParameter(string filepath)
        {
            this.FilePath = filepath;
            this.SheetName = string.Empty;
            this.HeadRowIndex = -1;
            this.StartRowIndex = 0;
        }
    }

    public class ExcelLoadResult
    {
        public DataSet DataSource { get; internal set; }
        public string Message { get; internal set; }

        public ExcelLoadResultType ResultType { get; internal set; }
    }
}
