// Stand-in for the ERP framework's language utilities (namespaces g_LngUtil and g_LngUtility).
// The pages only import them; nothing in them is called.
namespace g_LngUtil
{
    public static class Lng
    {
    }
}

namespace g_LngUtility
{
    /// <summary>Keeps the namespace g_LngUtility present for the pages that import it.</summary>
    internal static class LngUtilityNamespace
    {
    }
}
