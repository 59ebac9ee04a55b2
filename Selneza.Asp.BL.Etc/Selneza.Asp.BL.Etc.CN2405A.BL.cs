using Selneza.Asp.BL.Base;

namespace Selneza.Asp.BL.Etc
{
    /// <summary>
    /// CN2405ABL 관련 BL입니다.
    /// biz 클래스 입니다.
    /// </summary>
    public class CN2405ABL : CN2405ADAL
    {

        #region [CONSTRUCTOR]
        /// <summary>
        /// Adds no members of its own; the business layer exposes the DAL methods directly through
        /// inheritance.
        /// </summary>
        public CN2405ABL()
        {

        }
        #endregion
    }
}
