// Stand-in for the ERP framework's condition panel (Selneza.Asp.Windows.OneControls.OneGrids):
// a panel of rows (OneGridItem) holding labelled input controls, with Tab/Shift+Tab reported
// before focus moves on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selneza.Asp.Windows.OneControls.OneGrids.Events;

namespace Selneza.Asp.Windows.OneControls.OneGrids
{
    public enum ItemSizeMode { Fixed, EntireRow, Size768 }

    public enum SizeMode { Custom, Small, FixedSize }

    public class OneGridItem : Panel
    {
        public ItemSizeMode ItemSizeMode { get; set; }
        public SizeMode SizeMode { get; set; }
    }

    public class OneGrid : Panel
    {
        public OneGrid()
        {
            ItemCollection = new OneGridItemCollection(this);
        }

        public OneGridItemCollection ItemCollection { get; private set; }

        /// <summary>Id under which the panel's settings are kept.</summary>
        public string UniqueID { get; set; }

        /// <summary>
        /// Raised on Tab (Sequential) or Shift+Tab (BackSequential) in one of the panel's input
        /// controls, before focus moves; Cancel keeps the focus where it is.
        /// </summary>
        public event ItemFocusEventHandler BeforeItemFocusChange;

        /// <summary>The last input control, in tab order, that can take the focus; null if none.</summary>
        public Control GetEnabledLastControl()
        {
            return EnabledInputControls().LastOrDefault();
        }

        /// <summary>Moves the focus to the first input control, in tab order, that can take it.</summary>
        public void SetFocusEnabledFirstControl()
        {
            Control first = EnabledInputControls().FirstOrDefault();
            if (first != null) first.Focus();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & ~Keys.Shift) == Keys.Tab && BeforeItemFocusChange != null)
            {
                Control current = EnabledInputControls().FirstOrDefault(c => c.Focused);
                if (current != null)
                {
                    KeyDirectionEnums direction = (keyData & Keys.Shift) == Keys.Shift ? KeyDirectionEnums.BackSequential : KeyDirectionEnums.Sequential;
                    ItemFocusEventArgs e = new ItemFocusEventArgs(direction, current);
                    BeforeItemFocusChange(this, e);
                    if (e.Cancel) return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>Editable text boxes, drop-downs and check boxes that are enabled and tab stops, in tab order.</summary>
        private List<Control> EnabledInputControls()
        {
            List<Control> found = new List<Control>();
            Collect(this, found);
            return found;
        }

        private static void Collect(Control parent, List<Control> found)
        {
            foreach (Control c in parent.Controls.Cast<Control>().OrderBy(c => c.TabIndex))
            {
                bool input = (c is TextBoxBase && !((TextBoxBase)c).ReadOnly) || c is ComboBox || c is CheckBox;
                if (input && c.Enabled && c.TabStop)
                    found.Add(c);
                else
                    Collect(c, found);
            }
        }
    }

    public class OneGridItemCollection
    {
        private readonly OneGrid m_owner;

        public OneGridItemCollection(OneGrid owner)
        {
            m_owner = owner;
        }

        /// <summary>Puts the rows on the panel.</summary>
        public void AddRange(OneGridItem[] items)
        {
            m_owner.Controls.AddRange(items);
        }
    }
}

namespace Selneza.Asp.Windows.OneControls.OneGrids.Events
{
    public enum KeyDirectionEnums { Sequential, BackSequential }

    public class ItemFocusEventArgs : EventArgs
    {
        public ItemFocusEventArgs(KeyDirectionEnums keyDirection, Control control)
        {
            KeyDirection = keyDirection;
            Control = control;
        }

        public KeyDirectionEnums KeyDirection { get; private set; }

        /// <summary>The control the focus is leaving.</summary>
        public Control Control { get; private set; }

        public bool Cancel { get; set; }
    }

    public delegate void ItemFocusEventHandler(object sender, ItemFocusEventArgs e);
}
