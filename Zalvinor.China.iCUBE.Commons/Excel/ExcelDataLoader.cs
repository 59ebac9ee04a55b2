using System;
using System.ComponentModel;
using System.Data;
using C1.C1Excel;

namespace Zalvinor.China.iCUBE.Commons.Excel
{
    internal class ExcelDataLoader : IDisposable
    {
        public C1XLBook Book { get { return m_Book; } }
        // 엑셀 최대 행 65,535 를 넘는 파일도 처리할 수 있도록 C1 Excel로 엑셀을 분석함.

        C1XLBook m_Book = new C1XLBook();
        int m_HeaderRow = 0;
        int m_StartDataRow = 2;
        bool m_Disposed = false;

        public int HeaderRow { get { return m_HeaderRow; } }
        public int StartDataRow { get { return m_StartDataRow; } }

        private ExcelDataLoader() { }

        public ExcelDataLoader(
        string fileName
      , int headerRow
      , int startDataRow
      )
        {
            try
            {
                m_Book.Load(fileName);
            }
            catch
            {
                // 로드 실패 시 생성자가 예외로 끝나 호출측은 loader 를 받지 못하므로 여기서 Book 을 해제함.
                Dispose();
                throw;
            }
            m_HeaderRow = headerRow;
            m_StartDataRow = startDataRow;
        }


        #region IDisposable 멤버

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposeManagedResources)
        {
            if (!m_Disposed)
            {
                if (disposeManagedResources)
                {
                    if (m_Book != null)
                    {
                        m_Book.Clear();
                        ((Component)m_Book).Dispose();
                        m_Book = null;
                    }
                }

                m_Disposed = true;
            }
        }

        #endregion
        /// <summary>
        /// 첫번째(index 0) sheet로 부터 DataTable반환
        /// </summary>
        /// <returns></returns>
        public DataTable GetTableFromSheet()
        {
            return GetTableFromSheet(string.Empty);
        }

        /// <summary>
        /// 지정한 sheet(없으면 첫번째 sheet)로 부터 DataTable반환
        /// </summary>
        /// <returns></returns>
        public DataTable GetTableFromSheet(string sheetName)
        {
            XLSheet sheet = !m_Book.Sheets.Contains(sheetName) ? m_Book.Sheets[0] : m_Book.Sheets[m_Book.Sheets.IndexOf(sheetName)];

            DataTable dt = new DataTable();
            // 전 행에 데이터가 있는것은 아니라 보고 indexer 를 이용하여 head 로 쓰일 셀을 검색후 columns 추가
            for (int col = 0; col < sheet.Columns.Count; col++)
            {
                XLCell cell = sheet.GetCell(HeaderRow, col);
                if (cell != null && cell.Value != null && !cell.Value.ToString().Trim().Equals(string.Empty))
                {
                    dt.Columns.Add(GetColName(cell), typeof(string));
                }
            }
            // 큰 건수는 filter, sort 등이 성능이 느리므로 BeginLoadData/EndLoadData 로 DataTable 을 구성함.
            dt.BeginLoadData();
            for (int row = StartDataRow; row < sheet.Rows.Count; row++)
            {
                DataRow newRow = dt.NewRow();
                for (int col = 0; col < sheet.Columns.Count; col++)
                {
                    XLCell dataCell = sheet.GetCell(HeaderRow, col);
                    if (dataCell != null && dataCell.Value != null && !dataCell.Value.ToString().Trim().Equals(string.Empty))
                    {
                        string colName = GetColName(dataCell);
                        if (isAddCol(dt, colName))
                        {
                            //지수 표기(E)된 숫자는 decimal 로 변환하고, 그 외에는 string 으로 반환.
                            XLCell cell = sheet.GetCell(row, col);
                            if (cell != null && cell.Value != null)
                            {
                                string strTmp = cell.Value.ToString().Replace("\r", "").Replace("\n", "").Replace("\t", "");
                                if (!(cell.Value.GetType() == typeof(double) || cell.Value.GetType() == typeof(float)) || !strTmp.ToUpper().Contains("E"))
                                {
                                    newRow[colName] = strTmp;
                                }
                                else
                                {
                                    double dValue;
                                    if (double.TryParse(strTmp, out dValue))
                                    {
                                        newRow[colName] = (decimal)dValue;
                                    }
                                }
                            }
                            else
                            {
                                newRow[colName] = DBNull.Value;
                            }
                        }
                    }
                }

                dt.Rows.Add(newRow);
            }
            dt.EndLoadData();

            dt.AcceptChanges();

            return dt;
        }

        /// <summary>
        /// head 셀의 컬럼명 (줄바꿈, 탭 제거 후 앞뒤 공백 제거). 컬럼 추가와 데이터 조회가 같은 이름을 씀.
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private static string GetColName(XLCell cell)
        {
            return cell.Value.ToString().Replace("\r", "").Replace("\n", "").Replace("\t", "").Trim();
        }

        /// <summary>
        /// Dt에 해당 컬럼명이 있는지 확인
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ColName"></param>
        /// <returns></returns>
        private bool isAddCol(DataTable dt, string ColName)
        {
            bool isAddCol = false;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (dt.Columns[i].ColumnName.Equals(ColName))
                {
                    isAddCol = true;
                    break;
                }

            }
            return isAddCol;
        }

    }
}
