// Stand-in for the ERP framework's page base (Selneza.Asp.Windows.Forms.PageBase): a page is a
// user control whose designer content lives in _MainArea. The host program shows it, offers the
// page's CustomButtonItems and the toolbar, and calls the Do…/RaiseToolBarCustom/OnToolBarClose
// members below; ClosePage is raised when the window holding the page has closed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selneza.Asp.Windows.Base;

namespace Selneza.Asp.Windows.Forms
{
    public class PageBase : UserControl
    {
        private bool m_started;

        public PageBase()
        {
            _MainArea = new Panel { Dock = DockStyle.Fill, Name = "_MainArea" };
            Controls.Add(_MainArea);
            CustomButtonItems = new List<TitleBar.ButtonVS>();
            Size = new Size(800, 565);
        }

        /// <summary>The panel that holds the page's own controls.</summary>
        protected Panel _MainArea { get; private set; }

        /// <summary>The page's title-bar buttons, in the order the host shows them.</summary>
        public List<TitleBar.ButtonVS> CustomButtonItems { get; private set; }

        /// <summary>Raised when the window holding the page has closed.</summary>
        public event EventHandler ClosePage;

        /// <summary>Runs StartInitControl, then StartInitData, once, when the page is first loaded.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (m_started) return;
            m_started = true;
            Form window = FindForm();
            if (window != null)
                window.FormClosed += (s, args) => { if (ClosePage != null) ClosePage(this, EventArgs.Empty); };
            StartInitControl();
            StartInitData();
        }

        protected virtual void StartInitControl()
        {
        }

        protected virtual void StartInitData()
        {
        }

        /// <summary>The column key for the current language; the keys are the same in every language here.</summary>
        protected string CL(string colKey)
        {
            return colKey;
        }

        protected virtual void OnToolBarSelect()
        {
        }

        protected virtual void OnToolBarDelete()
        {
        }

        protected virtual void OnToolBarPrint()
        {
        }

        /// <summary>A title-bar button was clicked; sender is that TitleBar.ButtonVS.</summary>
        protected virtual void OnToolBarCustom(object sender, EventArgs e)
        {
        }

        /// <summary>The toolbar's Close: false keeps the page open.</summary>
        public virtual bool OnToolBarClose()
        {
            return true;
        }

        public void DoToolBarSelect()
        {
            OnToolBarSelect();
        }

        public void DoToolBarDelete()
        {
            OnToolBarDelete();
        }

        public void DoToolBarPrint()
        {
            OnToolBarPrint();
        }

        /// <summary>Hands a click on one of CustomButtonItems to the page.</summary>
        public void RaiseToolBarCustom(object button)
        {
            OnToolBarCustom(button, EventArgs.Empty);
        }
    }
}
