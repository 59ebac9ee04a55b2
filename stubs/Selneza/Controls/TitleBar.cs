// Stand-in for the ERP framework's page title bar (Selneza.Asp.Windows.Base.TitleBar): a page
// lists its own buttons (ButtonVS) in PageBase.CustomButtonItems; the host program shows them and
// hands their clicks to the page (PageBase.RaiseToolBarCustom).
using System.ComponentModel;

namespace Selneza.Asp.Windows.Base
{
    public class TitleBar
    {
        public class ButtonVS : Component
        {
            public string Name { get; set; }
            public string Text { get; set; }
            public bool EnabledPullDownAutoChecked { get; set; }
            public bool EnabledPullDownChecked { get; set; }
            public bool EnabledPullDownMultiChecked { get; set; }
        }
    }
}
