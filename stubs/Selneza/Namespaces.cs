// Stand-in for parts of the ERP framework that the pages only import and never use: each
// namespace below gets one empty type so that its using directive resolves.
namespace Selneza.Asp.Common.Interface { internal static class NamespacePlaceholder { } }
namespace Selneza.Asp.Controls { internal static class NamespacePlaceholder { } }
namespace Selneza.Asp.Sales { internal static class NamespacePlaceholder { } }
namespace Selneza.Asp.Pages.Common.BPM4 { internal static class NamespacePlaceholder { } }
namespace Selneza.Asp.Pages.Common.CONFIRM { internal static class NamespacePlaceholder { } }
namespace Selneza.Asp.Pages.Common.Files { internal static class NamespacePlaceholder { } }
namespace Selneza.Asp.Pages.Common.M22 { internal static class NamespacePlaceholder { } }
namespace Selneza.Asp.Pages.Common.ROU1 { internal static class NamespacePlaceholder { } }
namespace Selneza.Asp.Pages.Common4 { internal static class NamespacePlaceholder { } }
namespace Selneza.Asp.Windows.Base.Controls { internal static class NamespacePlaceholder { } }
namespace Selneza.Asp.Windows.Controls.Base { internal static class NamespacePlaceholder { } }
namespace Selneza.Asp.Windows.Noname { internal static class NamespacePlaceholder { } }
namespace Selneza.Asp.Windows.OneControls.OnePanels { internal static class NamespacePlaceholder { } }
namespace Selneza.Asp.Windows.OneControls.OneSearchs { internal static class NamespacePlaceholder { } }
namespace Selneza.Asp.Windows.ProgressDialogs { internal static class NamespacePlaceholder { } }
namespace Selneza.BCL.CodeHelper { internal static class NamespacePlaceholder { } }
namespace Selneza.BCL.Windows.Controls.BpControls { internal static class NamespacePlaceholder { } }
namespace Selneza.BCL.Windows.Forms { internal static class NamespacePlaceholder { } }
namespace Selneza.CodeHelpControl { internal static class NamespacePlaceholder { } }
namespace Selneza.ServiceAgent { internal static class NamespacePlaceholder { } }
namespace Selneza.Windows.Controls.Printers { internal static class NamespacePlaceholder { } }
