using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Zalvinor.China.iCUBE.Commons.Excel;
using Selneza.Asp.Windows.Base;
using System.Windows.Forms;

namespace Zalvinor.China.iCUBE.Commons
{
    /// <summary>
    /// 기본적인 데이터형 네임스페이스 입니다.
    /// </summary>
    public class C
    {
        /// <summary>
        /// 입력받은 값을 decimal로 반환합니다. 빈칸일 경우, DBNull 또는 Exception 발생시 0을 반환합니다.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static decimal GetDecimal(object value)
        {
            if (value == null || value == DBNull.Value || value.ToString() == string.Empty)
                return 0;

            decimal rtn = 0;
            try
            {
                rtn = Convert.ToDecimal(value);
            }
            catch
            {
            }

            return rtn;
        }

        /// <summary>
        /// 입력받은 값을 문자열로 반환합니다. null 또는 DBNull일 경우 string.Empty를 반환합니다.
        /// </summary>
        public static string GetString(object value)
        {
            if (value == null || value == DBNull.Value)
                return string.Empty;

            string rtn = value.ToString();

            if (rtn == null)
                return string.Empty;

            return rtn.Trim();
        }

        /// <summary>
        /// 파이프로 구분된 문자열을 파이프(|) 기준으로 자릅니다. 
        /// </summary>
        /// <param name="sPipe">파이프(|)로 구분된 문자열 '1003|1004|1005|'</param>
        /// <param name="Length">분리기준의 길이  ( '123123|' -> 7 ), ( '123|' -> 4 )</param>
        /// <returns></returns>
        public static string[] GetPipes(string sPipe, int Length)
        {
            StringBuilder st = new StringBuilder();
            string[] rtn = sPipe.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> list = new List<string>();

            for (int i = 0; i < rtn.Length; i++)
            {
                st.Append(rtn[i] + "|");

                if (i == rtn.Length - 1)
                {
                    list.Add(st.ToString());
                }
                else
                {
                    if (st.Length < Length) continue;

                    list.Add(st.ToString());
                    st.Remove(0, st.Length);
                }
            }


            return list.ToArray();
        }

        /// <summary>
        /// DataRow 배열(Deleted된 행 포함 안됨)을 pipe로 구분된 문자열로 변환합니다.
        /// </summary>
        /// <param name="drs">DataRow[]: pipe 형식으로 변환될 대상</param>
        /// <param name="colName">string: DataRow[]에서 배열 내부 데이터를 형성할 컬럼명</param>
        /// <param name="pipe">string: 배열 구분 문자열</param>
        /// <returns></returns>
        public static string MultiString(DataRow[] drs, string colName, string pipe)
        {
            string rtn = string.Empty;
            foreach (DataRow dr in drs)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;

                rtn += GetString(dr[colName]) + pipe;
            }
            return rtn;
        }

        /// <summary>
        /// DataTable내 컬럼들(Deleted된 행은 제외)을 pipe로 구분된 문자열로 변환합니다.
        /// </summary>
        /// <param name="dt">DataTable: pipe 형식으로 변환될 대상</param>
        /// <param name="colName">string: DataTable내부 데이터를 형성할 컬럼명</param>
        /// <param name="pipe">string: 배열 구분 문자열</param>
        /// <returns></returns>
        public static string MultiString(DataTable dt, string colName, string pipe)
        {
            string rtn = string.Empty;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                rtn += GetString(dr[colName]) + pipe;
            }
            return rtn;
        }

        /// <summary>
        /// DataTable내 컬럼들(Deleted된 행은 제외)을 중복 제거 후 pipe로 구분된 문자열로 변환합니다.
        /// </summary>
        /// <param name="dt">DataTable: pipe 형식으로 변환될 대상</param>
        /// <param name="colName">string: DataTable내부 데이터를 형성할 컬럼명</param>
        /// <param name="pipe">string: 배열 구분 문자열</param>
        /// <returns></returns>
        public static string MultiString(DataTable dt, string colName, string pipe, bool distinct)
        {
                dt = dt.DefaultView.ToTable(true, colName);
                dt.AcceptChanges();
                return MultiString(dt, colName, pipe);
        }

        /// <summary>
        /// 문자열 배열을 pipe로 구분된 문자열로 변환합니다.
        /// </summary>
        /// <param name="strArrays">string[]: 변환될 문자열 배열</param>
        /// <param name="pipe">string: 배열 구분 문자열</param>
        /// <returns></returns>
        public static string MultiString(string[] strArrays, string pipe)
        {
            if (strArrays == null)
                return string.Empty;

            string rtn = string.Empty;
            foreach (string str in strArrays)
            {
                if (str == string.Empty)
                    continue;

                rtn += str.Trim() + pipe;
            }
            return rtn.Trim();
        }    
    }
}
