// Stand-in for the ERP framework's dialog base (Selneza.Asp.Windows.Forms.PageDialog): a modal
// form whose designer content lives in _MainArea, below a 50-pixel title strip where the dialogs
// put their own buttons; the title text is the window's caption.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Selneza.Asp.Windows.Forms
{
    public class PageDialog : Form
    {
        public PageDialog()
        {
            _MainArea = new Panel { Location = new Point(7, 50), Size = new Size(745, 240), Name = "_MainArea" };
            Controls.Add(_MainArea);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
        }

        /// <summary>The panel that holds the dialog's own controls.</summary>
        protected Panel _MainArea { get; private set; }

        /// <summary>The dialog's title, shown as the window's caption.</summary>
        public string TitleText
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// Keeps the designer's pixel layout: the dialogs record the font metrics of the machine
        /// they were drawn on (AutoScaleDimensions), which no font here matches.
        /// </summary>
        protected override bool ScaleChildren
        {
            get { return false; }
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            StartInitControl();
        }

        protected virtual void StartInitControl()
        {
        }
    }
}
