// Stand-in for the ERP framework's print helper (Selneza.Asp.Windows.Print.I_PrintHelper).
// The page only creates one; nothing of it is called.
namespace Selneza.Asp.Windows.Print
{
    public class I_PrintHelper
    {
    }
}
