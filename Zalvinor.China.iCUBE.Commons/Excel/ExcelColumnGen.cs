using System.Collections.Generic;

namespace Zalvinor.China.iCUBE.Commons.Excel
{
    internal class ExcelColumnGen
    {
        public ExcelColumnGen()
        {
        }

        /// <summary>
        /// 엑셀의 글로벌 열 인덱스를 열명으로 변환
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        private static string GetAlpha(int number)
        {
            return number <= 26 ? ((char)('A' + number)).ToString() : "";
        }

        /// <summary>
        /// 열인덱스를 엑셀열명으로 변환
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static string GetAlphabatName(int number)
        {
            string strKey;
            int quotient = number / 26;
            int remainder = number % 26;

            if (quotient != 0)
            {
                --quotient;
                strKey = GetAlphabatName(quotient) + GetAlpha(remainder);
            }
            else
                strKey = GetAlpha(remainder);

            return strKey;
        }

        /// <summary>
        /// 0 ~ number 까지의 열명 가져오기
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static List<string> GetAlphabatNames(int number)
        {
            List<string> lstRtn = new List<string>();

            for (int ii = 0; ii <= number; ii++)
            {
                lstRtn.Add(GetAlphabatName(ii));
            }

            return lstRtn;
        }
    }
}
