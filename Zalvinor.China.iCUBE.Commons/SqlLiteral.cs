namespace Zalvinor.China.iCUBE.Commons
{
    /// <summary>
    /// SQL 문자열 리터럴에 넣을 값의 작은따옴표를 이스케이프한다.
    /// </summary>
    internal static class SqlLiteral
    {
        /// <summary>
        /// Doubling each single quote keeps a value inside its quoted SQL literal; null stays null,
        /// so callers concatenate it as empty text.
        /// </summary>
        public static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
