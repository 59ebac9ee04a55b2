// Stand-in for the ERP framework's message translation (Selneza.Asp.Pages.Common.LangUtil).
// No translation resources exist, so every message is the caller's own default text.
namespace Selneza.Asp.Pages.Common
{
    public static class LangUtil
    {
        /// <summary>The message number of the resource in the language; here always defaultText.</summary>
        public static string GetLangString(string lang, string resourceId, int number, string defaultText)
        {
            return defaultText;
        }
    }
}
