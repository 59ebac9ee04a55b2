// Stand-in for the ERP framework's grid types (Selneza.Asp.Windows.OneControls.FlexGrids and
// .FlexGrids.Events, .OneControls.Context): row states, save and code-help events, data maps,
// footers, written from the callers in the pages and the library (pages-api.md §1).
using System;
using System.Data;
using System.Windows.Forms;
using Selneza.Asp.Windows.OneControls.FlexGrids.Events;

namespace Selneza.Asp.Windows.OneControls.FlexGrids
{
    /// <summary>
    /// Row state: Checked = added, to be inserted; Modified = saved row edited, to be updated;
    /// Saved = as in the database (also loaded rows). Grid level: Save = unsaved changes exist.
    /// None = no row there.
    /// </summary>
    public enum CHECK_STATE { None, Checked, Modified, Save, Saved }

    public enum DBAction { Insert, Update, Delete }

    /// <summary>One row to save: Value is its DataRow (a detached copy for Delete).</summary>
    public class FlexGridDBEvents : EventArgs
    {
        public FlexGridDBEvents(DBAction action, DataRow row)
        {
            DBAction = action;
            Value = row;
            Success = true;
        }

        public DBAction DBAction { get; private set; }
        public object Value { get; private set; }
        public bool Success { get; set; }
    }

    public delegate void FlexGridDBEventHandler(object sender, FlexGridDBEvents e);

    public delegate void GridKeyDownEventHandler(object sender, GridKeyDownEventArgs e);

    /// <summary>Layout end style: LastRow = locked, read-only (a confirmed document).</summary>
    public enum EndStyle { Normal, LastRow }

    public class MergeSort
    {
        public enum CalcuEnums { Sum, SUM }
    }

    /// <summary>Drop-down (code to name) columns.</summary>
    public class DataMap
    {
        /// <summary>Initialize: list built; DropDown: list opening; Changed: a value was picked.</summary>
        public enum DropDownMode { Initialize, DropDown, Changed }

        public class CustomDropDownEventArgs : EventArgs
        {
            public CustomDropDownEventArgs(DropDownMode mode, int row, string columnName, object[] newData)
            {
                Mode = mode;
                Row = row;
                ColumnName = columnName;
                NewData = newData;
            }

            public DropDownMode Mode { get; private set; }
            public int Row { get; private set; }
            public string ColumnName { get; private set; }
            /// <summary>With Changed: [0] = the picked key.</summary>
            public object[] NewData { get; private set; }
            public bool Cancel { get; set; }
        }

        public delegate void CustomDropDownEventHandler(object sender, CustomDropDownEventArgs e);
    }

    public enum CodeHelpEnum { CODEHELP, CODEENTER }

    public enum CODEHELP_RESULT { OK, CANCEL }

    /// <summary>
    /// Code help on a grid cell: CODEHELP from F2 or a double-click, CODEENTER when a typed value is
    /// committed. Cancel restores the cell's value before the edit.
    /// </summary>
    public class CodeHelpEventArgs : EventArgs
    {
        public CodeHelpEventArgs(CodeHelpEnum source, string columnName, int row, string editValue, object originValue, CodeHelpForm helpForm)
        {
            Source = source;
            ColumnName = columnName;
            Row = row;
            EditValue = editValue;
            OriginValue = originValue;
            IHelpForm = helpForm;
        }

        public CodeHelpEnum Source { get; private set; }
        public string ColumnName { get; private set; }
        public int Row { get; private set; }
        public string EditValue { get; private set; }
        public object OriginValue { get; private set; }
        public CodeHelpForm IHelpForm { get; private set; }
        public bool Cancel { get; set; }
    }

    public delegate void CodeHelpEventHandler(object sender, CodeHelpEventArgs e);
}

namespace Selneza.Asp.Windows.OneControls.FlexGrids.Events
{
    public class GridKeyDownEventArgs : EventArgs
    {
        public GridKeyDownEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
    }

    public class CellDoubleClickEventArgs : EventArgs
    {
        public CellDoubleClickEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; private set; }
        public int Col { get; private set; }
    }

    public delegate void CellDoubleClickEventHandler(object sender, CellDoubleClickEventArgs e);
}

namespace Selneza.Asp.Windows.OneControls.Context
{
    /// <summary>GridContext: the grid's context menu, about to open.</summary>
    public class GridContextEventArgs : EventArgs
    {
        public GridContextEventArgs(ContextMenuStrip menu)
        {
            GridContext = menu;
        }

        public ContextMenuStrip GridContext { get; private set; }
    }

    public delegate void GridContextEventHandler(object sender, GridContextEventArgs e);
}
