// Stand-in for the ComponentOne grid library (C1.Win.C1FlexGrid): the grid control and the event
// argument types the pages use, built on WinForms' DataGridView (DESIGN.md decision 5).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Util;

namespace C1.Win.C1FlexGrid
{
    /// <summary>A cell position: r1 = grid row, c1 = grid column.</summary>
    public struct CellRange
    {
        public int r1;
        public int c1;

        public CellRange(int row, int col)
        {
            r1 = row;
            c1 = col;
        }
    }

    /// <summary>Row change: Cancel = true vetoes (before) or rolls back (after) the move.</summary>
    public class RangeEventArgs : EventArgs
    {
        public RangeEventArgs(CellRange oldRange, CellRange newRange)
        {
            OldRange = oldRange;
            NewRange = newRange;
        }

        public CellRange OldRange { get; private set; }
        public CellRange NewRange { get; private set; }
        public bool Cancel { get; set; }
    }

    public delegate void RangeEventHandler(object sender, RangeEventArgs e);

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
        public bool Cancel { get; set; }
    }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    public class ValidateEditEventArgs : EventArgs
    {
        public ValidateEditEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
        public bool Cancel { get; set; }
    }

    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);

    public enum CheckEnum { None, Checked, Unchecked }

    public enum TextAlignEnum { LeftCenter, CenterCenter, RightCenter }

    /// <summary>
    /// The grid control: a DataGridView docked in a UserControl. The grid logic (rows, columns,
    /// binding, events) lives in the derived Selneza FlexGrid.
    /// </summary>
    public class C1FlexGrid : UserControl, ISupportInitialize
    {
        protected readonly GridView Grid;

        public C1FlexGrid()
        {
            Grid = new GridView();
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 30;
            Grid.BindingContext = new BindingContext();
            Controls.Add(Grid);
            AutoClipboard = false;
        }

        /// <summary>Ctrl+C copies the selected cells.</summary>
        public bool AutoClipboard
        {
            get { return Grid.ClipboardCopyMode != DataGridViewClipboardCopyMode.Disable; }
            set { Grid.ClipboardCopyMode = value ? DataGridViewClipboardCopyMode.EnableWithoutHeaderText : DataGridViewClipboardCopyMode.Disable; }
        }

        /// <summary>C1's column layout string; stored only (columns are defined in code).</summary>
        public string ColumnInfo { get; set; }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }
}

namespace C1.Win.C1FlexGrid.Util
{
    /// <summary>The inner grid of a C1FlexGrid.</summary>
    public class GridView : DataGridView
    {
        /// <summary>Enter pressed (an open editor is committed first); when handled here, the grid does not move.</summary>
        public event EventHandler EnterKey;

        /// <summary>
        /// Commits and closes the open cell editor and the bound row's edit, so values written
        /// afterwards are not overwritten or cancelled.
        /// </summary>
        public void FinishEditing()
        {
            if (IsCurrentCellInEditMode)
                EndEdit();
            if (DataSource != null && BindingContext != null)
                BindingContext[DataSource, DataMember].EndCurrentEdit();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && OnEnterKey())
                return true;
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && OnEnterKey())
                return true;
            return base.ProcessDataGridViewKey(e);
        }

        private bool OnEnterKey()
        {
            if (EnterKey == null)
                return false;
            FinishEditing();
            EnterKey(this, EventArgs.Empty);
            return true;
        }
    }
}
