// Stand-in for the ERP main program's page window: the toolbar (조회/Select, 삭제/Delete,
// 인쇄/Print, 닫기/Close) wired to the page's overrides, and the page's title-bar buttons.
using System;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;
using Selneza.Asp.Windows.Forms;

namespace Host
{
    public class MainWindow : Form
    {
        private readonly InfoPage m_info;
        private bool m_closing;

        public PageBase Page { get; private set; }

        public MainWindow(InfoPage info, PageBase page)
        {
            m_info = info;
            Page = page;
            Text = info.PageCode + " " + info.PageName;
            Width = 1280;
            Height = 860;

            ToolStrip toolBar = new ToolStrip { Dock = DockStyle.Top };
            toolBar.Items.Add("조회/Select", null, (s, e) => Page.DoToolBarSelect());
            toolBar.Items.Add("삭제/Delete", null, (s, e) => Page.DoToolBarDelete());
            toolBar.Items.Add("인쇄/Print", null, (s, e) => Page.DoToolBarPrint());
            toolBar.Items.Add("닫기/Close", null, (s, e) => Close());

            ToolStrip titleBar = new ToolStrip { Dock = DockStyle.Top };
            foreach (TitleBar.ButtonVS button in page.CustomButtonItems)
            {
                TitleBar.ButtonVS source = button;
                titleBar.Items.Add(button.Text, null, (s, e) => Page.RaiseToolBarCustom(source));
            }

            page.Dock = DockStyle.Fill;
            Controls.Add(page);
            Controls.Add(titleBar);
            Controls.Add(toolBar);
            Activated += (s, e) => MakeCurrent();
        }

        public void MakeCurrent()
        {
            IGlobal.CurrentPage.PageCode = m_info.PageCode;
            IGlobal.CurrentPage.PageName = m_info.PageName;
            IGlobal.CurrentPage.Grant = m_info.Grant;
            IGlobal.CurrentPage.PageType = Page.GetType().Name;
        }

        /// <summary>The window closes only when the page agrees.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!m_closing && !Page.OnToolBarClose())
            {
                e.Cancel = true;
                return;
            }
            m_closing = true;
            base.OnFormClosing(e);
        }
    }
}
