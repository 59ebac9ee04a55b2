namespace Zalvinor.China.iCUBE.Commons.Excel
{
    /// <summary>
    /// Values are not contiguous, so code must compare against the named members, not ranges.
    /// </summary>
    public enum ExcelLoadResultType
    {
        /// <summary>
        /// 처리 완료
        /// </summary>
        OK = 1,

        #region 예외
        /// <summary>
        /// 파일이 없다
        /// </summary>
        NotFoundFile = 2,

        /// <summary>
        /// Data를 가져오지만 Data에 Error가 있다
        /// </summary>
        DataCheckError = 4,

        /// <summary>
        /// Data 없다
        /// </summary>
        DataSourceNull = 8,

        /// <summary>
        /// 찾으려는 sheet가 없다
        /// </summary>
        NotFoundSheet = 50,

        /// <summary>
        /// 스키마 데이터 컬럼을 찾을 수 없다
        /// </summary>
        NotFoundColumnForSchema = 100,

        /// <summary>
        /// 기타 오류
        /// </summary>
        ErrorETC = 296
        #endregion
    }
}
