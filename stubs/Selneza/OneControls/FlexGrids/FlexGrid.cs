// Stand-in for the ERP framework's data grid (Selneza.Asp.Windows.OneControls.FlexGrids.FlexGrid),
// written from its callers in the pages and the library (pages-api.md §1, DESIGN.md decision 5). Grid row 0 is
// the header, data row k is grid row k + 1; column 0 is the row header, columns 1..n are the ones
// styled by SetColStyle/SetColStyleCheck. The data lives in the bound DataTable (through a
// DataView that RowFilter narrows); the inner DataGridView shows and edits it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using Selneza.Asp.Windows.BpControls;
using Selneza.Asp.Windows.OneControls.Context;
using Selneza.Asp.Windows.OneControls.FlexGrids.Events;

namespace Selneza.Asp.Windows.OneControls.FlexGrids
{
    /// <summary>A grid column: Name is the key (the bound table's column), Caption the header.</summary>
    public class FlexCol
    {
        internal FlexCol(int index)
        {
            Index = index;
            Name = "";
            Caption = "";
            Visible = true;
        }

        public int Index { get; private set; }
        public string Name { get; internal set; }
        public string Caption { get; internal set; }
        public bool Visible { get; internal set; }
        internal int Width;
        internal bool Editable;
        internal bool IsCheck;
        internal string Format;
        internal string DateFormat;
        internal TextAlignEnum? Align;
        internal DataTable Map;
        internal DataGridViewColumn View;
    }

    public class FlexCols
    {
        private readonly FlexGrid _grid;

        internal FlexCols(FlexGrid grid)
        {
            _grid = grid;
        }

        public int Count { get { return _grid.ColList.Count; } }
        public int Fixed { get { return 1; } }
        public FlexCol this[int index] { get { return _grid.ColList[index]; } }

        public FlexCol this[string name]
        {
            get
            {
                FlexCol c = _grid.FindCol(name);
                if (c == null)
                    throw new ArgumentException("Grid column not found: " + name);
                return c;
            }
        }

        public bool Contains(string name)
        {
            return _grid.FindCol(name) != null;
        }
    }

    public class FlexRows
    {
        private readonly FlexGrid _grid;

        internal FlexRows(FlexGrid grid)
        {
            _grid = grid;
        }

        /// <summary>Header row plus the shown data rows.</summary>
        public int Count { get { return _grid.DataCount + 1; } }
        public int Fixed { get { return 1; } }
    }

    public class FlexGrid : C1FlexGrid
    {
        internal List<FlexCol> ColList = new List<FlexCol>();
        private DataTable _table;
        private DataView _view;
        private string _rowFilter = "";
        private readonly Dictionary<DataRow, CHECK_STATE> _states = new Dictionary<DataRow, CHECK_STATE>();
        private readonly List<DataRow> _deleted = new List<DataRow>();
        private readonly Dictionary<string, CODEHELP_DEF> _codeHelp = new Dictionary<string, CODEHELP_DEF>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> _footers = new List<string>();
        private Panel _footer;
        private string[] _skip;
        private string[] _notNull;
        private string[] _autoMove;
        private bool _built;
        private bool _locked;
        private int _row = -1;
        private int _col = 1;
        private int _quiet;       // > 0: cursor moves of the inner grid raise no row change
        private int _userEdit;    // > 0: cell writes come from a user edit (they mark saved rows Modified)
        private object _editOld;
        private DataRow _lastAdded;

        public FlexGrid()
        {
            Rows = new FlexRows(this);
            Cols = new FlexCols(this);
            ColList.Add(new FlexCol(0));
            Grid.EditMode = DataGridViewEditMode.EditOnKeystroke;
            Grid.CellBeginEdit += Grid_CellBeginEdit;
            Grid.CellEndEdit += Grid_CellEndEdit;
            Grid.CurrentCellChanged += Grid_CurrentCellChanged;
            Grid.CellFormatting += Grid_CellFormatting;
            Grid.CellParsing += Grid_CellParsing;
            Grid.CellClick += Grid_CellClick;
            Grid.CellDoubleClick += Grid_CellDoubleClick;
            Grid.DataError += Grid_DataError;
            Grid.KeyDown += Grid_KeyDown;
            Grid.EnterKey += Grid_EnterKey;
            Grid.ColumnWidthChanged += delegate { PlaceFooter(); };
            Grid.Scroll += delegate { PlaceFooter(); };
            Grid.ContextMenuStrip = new ContextMenuStrip();
            Grid.ContextMenuStrip.Opening += ContextMenu_Opening;
        }

        public event EventHandler AddRow;
        public event RowColEventHandler AfterEdit;
        public event RowColEventHandler StartEdit;
        /// <summary>Raised after a user edit is stored in the cell, before AfterEdit. SetStart clears its handlers.</summary>
        public event ValidateEditEventHandler ValidateEdit;
        public event RangeEventHandler AfterRowChange;
        public event RangeEventHandler BeforeRowChange;
        public event CodeHelpEventHandler CodeHelp;
        public event DataMap.CustomDropDownEventHandler CustomDropDown;
        public event FlexGridDBEventHandler DBHandler;
        public event GridKeyDownEventHandler KeyEnter;
        public event GridContextEventHandler ContextMenuCustomAdd;
        public event CellDoubleClickEventHandler CellDoubleClick;

        public FlexRows Rows { get; private set; }
        public FlexCols Cols { get; private set; }
        public string UniqueID { get; set; }
        /// <summary>The inner grid.</summary>
        public GridView FlexGridV2 { get { return Grid; } }
        /// <summary>The table given to SetDataSource (null before).</summary>
        public DataTable DataTable { get { return _table; } }
        /// <summary>Current grid row; -1 when there is none.</summary>
        public int Row { get { return _row; } }
        public int RowCount { get { return Rows.Count; } }
        internal int DataCount { get { return _view == null ? 0 : _view.Count; } }

        public bool EnableShowScroll
        {
            get { return Grid.ScrollBars != ScrollBars.None; }
            set { Grid.ScrollBars = value ? ScrollBars.Both : ScrollBars.None; }
        }

        /// <summary>The focus is in the grid.</summary>
        public new bool Focused { get { return ContainsFocus; } }

        public new bool Focus()
        {
            return Grid.Focus();
        }

        /// <summary>DataView filter on the bound table; Rows and the indexers follow it. Kept across SetDataSource.</summary>
        public string RowFilter
        {
            get { return _rowFilter; }
            set
            {
                _rowFilter = value ?? "";
                if (_view == null)
                    return;
                Quiet(delegate { _view.RowFilter = _rowFilter; });
                ResetCursor();
                RefreshFooter();
            }
        }

        #region Layout

        /// <summary>
        /// Starts a new layout of cols columns (column 0 included). Clears the columns, the data,
        /// the row states, footers, maps, code helps, the lock and the ValidateEdit handlers.
        /// The row arguments are not used: there is always one header row.
        /// </summary>
        public void SetStart(int rows, int fixedRows, int cols, int fixedCols, bool unused)
        {
            Grid.CancelEdit();
            Quiet(delegate
            {
                Grid.DataSource = null;
                Grid.Columns.Clear();
            });
            ColList = new List<FlexCol>();
            for (int i = 0; i < Math.Max(cols, 1); i++)
                ColList.Add(new FlexCol(i));
            _table = null;
            _view = null;
            _states.Clear();
            _deleted.Clear();
            _codeHelp.Clear();
            _footers.Clear();
            if (_footer != null)
                _footer.Controls.Clear();
            _skip = _notNull = _autoMove = null;
            _built = false;
            _locked = false;
            Grid.ReadOnly = false;
            _row = -1;
            _col = 1;
            ValidateEdit = null;
        }

        public void SetStart(int rows, int fixedRows, int cols, int fixedCols)
        {
            SetStart(rows, fixedRows, cols, fixedCols, false);
        }

        /// <summary>Caption of column i + 1 = names[i]; a shorter array leaves the rest.</summary>
        public void SetColHeadName(string[] names)
        {
            for (int i = 0; i < names.Length && i + 1 < ColList.Count; i++)
            {
                ColList[i + 1].Caption = names[i];
                if (ColList[i + 1].View != null)
                    ColList[i + 1].View.HeaderText = names[i];
            }
        }

        /// <summary>Language-dependent columns; their keys already come through PageBase.CL.</summary>
        public void SetMultiLanguage(string[] cols)
        {
        }

        /// <summary>Column idx is an editable tick box (bool) with key col.</summary>
        public void SetColStyleCheck(int idx, string col)
        {
            FlexCol c = Style(idx, col, 30, true);
            c.IsCheck = true;
        }

        /// <summary>Column idx with key col; width 0 hides it (still bound); editable = the user may edit it.</summary>
        public void SetColStyle(int idx, string col, int width, bool editable)
        {
            Style(idx, col, width, editable);
        }

        public void SetColStyle(int idx, string col, int width, bool editable, TextAlignEnum align)
        {
            Style(idx, col, width, editable).Align = align;
        }

        /// <summary>A yyyyMMdd text column shown in the date format dateFormat.</summary>
        public void SetColStyle(int idx, string col, int width, bool editable, string dateFormat)
        {
            Style(idx, col, width, editable).DateFormat = dateFormat;
        }

        /// <summary>A numeric column shown in numFormat; digits (e.g. 17.6) and the bool are not used.</summary>
        public void SetColStyle(int idx, string col, int width, bool editable, string numFormat, double digits, bool unused, TextAlignEnum align)
        {
            FlexCol c = Style(idx, col, width, editable);
            c.Format = numFormat;
            c.Align = align;
        }

        private FlexCol Style(int idx, string col, int width, bool editable)
        {
            while (ColList.Count <= idx)
                ColList.Add(new FlexCol(ColList.Count));
            FlexCol c = ColList[idx];
            c.Name = col;
            c.Width = width;
            c.Visible = width > 0;
            c.Editable = editable;
            return c;
        }

        /// <summary>Enter/Tab navigation skips these columns.</summary>
        public void SetSkipColumn(string[] cols)
        {
            _skip = cols;
        }

        public string[] GetSkipColumn()
        {
            return _skip;
        }

        /// <summary>Rows with any of these columns empty are not saved (no DBHandler) and count as unchanged.</summary>
        public void SetNotNullColumn(string[] cols)
        {
            _notNull = cols;
        }

        /// <summary>Enter moves through these columns in order, then to the first of them on the next row.</summary>
        public void SetAutoMoveColumn(string[] cols)
        {
            _autoMove = cols;
        }

        /// <summary>A footer cell under col holding the sum of col over the shown rows.</summary>
        public void SetFooter(int footerRow, string col, MergeSort.CalcuEnums calc, HorizontalAlignment align)
        {
            if (_footer == null)
            {
                _footer = new Panel();
                _footer.Dock = DockStyle.Bottom;
                _footer.Height = 22;
                Controls.Add(_footer);
                Grid.BringToFront();
            }
            Label label = new Label();
            label.Name = "footer_" + col;
            label.AutoSize = false;
            label.Height = 20;
            label.TextAlign = align == HorizontalAlignment.Right ? ContentAlignment.MiddleRight
                : align == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            _footer.Controls.Add(label);
            _footers.Add(col);
            RefreshFooter();
        }

        /// <summary>Typed codes in col are checked through the CodeHelp event (CODEENTER); F2 or a double-click opens it (CODEHELP).</summary>
        public void SetCodeHelp(string col, string codeCol, string nameCol, CODEHELP_DEF helpId, string[] cols)
        {
            _codeHelp[col] = helpId;
        }

        public void SetEnd()
        {
            SetEnd(EndStyle.Normal);
        }

        /// <summary>Ends the layout; EndStyle.LastRow locks the grid read-only.</summary>
        public void SetEnd(EndStyle style)
        {
            if (!_built)
            {
                Quiet(delegate
                {
                    Grid.Columns.Clear();
                    for (int i = 1; i < ColList.Count; i++)
                        Grid.Columns.Add(MakeColumn(ColList[i]));
                    if (_view != null)
                        Grid.DataSource = _view;
                });
                _built = true;
            }
            _locked = style == EndStyle.LastRow;
            Grid.ReadOnly = _locked;
        }

        private DataGridViewColumn MakeColumn(FlexCol c)
        {
            DataGridViewColumn v;
            if (c.IsCheck)
                v = new DataGridViewCheckBoxColumn();
            else if (c.Map != null)
            {
                // the cell holds the key; CellFormatting shows the name, and a picked name is turned
                // back into its key (CellParsing, or CommitEdit where Mono skips parsing)
                DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
                foreach (DataRow r in c.Map.Rows)
                    combo.Items.Add(r["NAME"]);
                combo.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                v = combo;
            }
            else
                v = new DataGridViewTextBoxColumn();
            v.Name = c.Name;
            v.DataPropertyName = c.Name;
            v.HeaderText = c.Caption;
            v.Width = Math.Max(c.Width, 5);
            v.Visible = c.Visible;
            v.ReadOnly = !c.Editable || c.IsCheck;
            v.SortMode = DataGridViewColumnSortMode.NotSortable;
            if (c.Format != null)
                v.DefaultCellStyle.Format = c.Format;
            if (c.Align == TextAlignEnum.RightCenter)
                v.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (c.Align == TextAlignEnum.CenterCenter)
                v.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (c.Align == TextAlignEnum.LeftCenter)
                v.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            c.View = v;
            return v;
        }

        /// <summary>The cells of col store FLAG_CD-like keys (keyCol) and show the names (nameCol) in a drop-down.</summary>
        public void SetDataMap(string col, DataTable dt, string keyCol, string nameCol)
        {
            DataTable map = NewMap();
            foreach (DataRow r in dt.Rows)
                map.Rows.Add(r[keyCol].ToString(), r[nameCol].ToString());
            ApplyMap(col, map);
        }

        public void SetDataMap(string col, string[] keys, string[] names)
        {
            DataTable map = NewMap();
            for (int i = 0; i < keys.Length; i++)
                map.Rows.Add(keys[i], i < names.Length ? names[i] : keys[i]);
            ApplyMap(col, map);
        }

        private static DataTable NewMap()
        {
            DataTable map = new DataTable();
            map.Columns.Add("KEY", typeof(string));
            map.Columns.Add("NAME", typeof(string));
            return map;
        }

        private void ApplyMap(string col, DataTable map)
        {
            FlexCol c = FindCol(col);
            if (c == null)
                return;
            c.Map = map;
            if (c.View != null)
                Quiet(delegate
                {
                    int at = c.View.Index;
                    Grid.Columns.RemoveAt(at);
                    Grid.Columns.Insert(at, MakeColumn(c));
                });
            RaiseDropDown(DataMap.DropDownMode.Initialize, _row, c.Name, new object[0]);
        }

        #endregion

        #region Data

        /// <summary>Binds dt (the check columns are added as bool if missing); its rows start Saved.</summary>
        public void SetDataSource(DataTable dt)
        {
            Grid.CancelEdit();
            _states.Clear();
            _deleted.Clear();
            _table = dt;
            for (int i = 1; i < ColList.Count; i++)
            {
                FlexCol c = ColList[i];
                if (c.Name == "" || dt.Columns.Contains(c.Name))
                    continue;
                DataColumn added = dt.Columns.Add(c.Name, c.IsCheck ? typeof(bool) : typeof(string));
                if (c.IsCheck)
                    added.DefaultValue = false;
            }
            foreach (DataRow r in dt.Rows)
                foreach (FlexCol c in ColList)
                    if (c.IsCheck && r[c.Name] == DBNull.Value)
                        r[c.Name] = false;
            _view = new DataView(dt);
            _view.RowFilter = _rowFilter;
            _view.ListChanged += delegate { RefreshFooter(); };
            Quiet(delegate { if (_built) Grid.DataSource = _view; });
            ResetCursor();
            RefreshFooter();
        }

        /// <summary>Appends a row (state Checked: to be inserted) to the table and the grid.</summary>
        public DataRow AddDataRow()
        {
            if (_table == null)
                throw new InvalidOperationException("The grid has no data source.");
            Grid.FinishEditing();
            DataRow dr = _table.NewRow();
            foreach (FlexCol c in ColList)
                if (c.IsCheck)
                    dr[c.Name] = false;
            Quiet(delegate { _table.Rows.Add(dr); });
            _states[dr] = CHECK_STATE.Checked;
            _lastAdded = dr;
            if (_row < 1)
                ResetCursor();
            return dr;
        }

        /// <summary>Ends AddDataRow: raises AddRow, and with focus moves to col of the new row.</summary>
        public void AddFinished(string col, bool focus)
        {
            if (AddRow != null)
                AddRow(this, EventArgs.Empty);
            if (focus && _lastAdded != null)
            {
                int row = GridRowOf(_lastAdded);
                if (row > 0)
                    Select(row, col, true);
                Grid.Focus();
            }
        }

        public void AddFinished()
        {
            AddFinished(null, false);
        }

        /// <summary>Removes the grid row; a row already in the database waits for RaiseDBHandler (Delete).</summary>
        public void Remove(int row)
        {
            DataRow dr = GetDataRow(row);
            if (dr == null)
                return;
            Grid.FinishEditing();
            CHECK_STATE state = GetCheckState(row);
            if (state == CHECK_STATE.Saved || state == CHECK_STATE.Modified)
            {
                DataRow copy = _table.NewRow();
                copy.ItemArray = dr.ItemArray;
                _deleted.Add(copy);
            }
            _states.Remove(dr);
            Quiet(delegate { _table.Rows.Remove(dr); });
            if (_row >= Rows.Count)
                _row = DataCount > 0 ? Rows.Count - 1 : -1;
            MoveCursor(_row, _col);
        }

        /// <summary>The DataRow behind a grid row; null for the header or outside the rows.</summary>
        public DataRow GetDataRow(int row)
        {
            if (_view == null || row < 1 || row > _view.Count)
                return null;
            return _view[row - 1].Row;
        }

        /// <summary>Cell by grid row and column key (any case). Never null: DBNull when empty or not a data row.</summary>
        public object this[int row, string col]
        {
            get
            {
                DataRow dr = GetDataRow(row);
                if (dr == null)
                    return DBNull.Value;
                return dr[TableColumn(col)] ?? DBNull.Value;
            }
            set
            {
                DataRow dr = GetDataRow(row);
                if (dr == null)
                    throw new ArgumentOutOfRangeException("row", row, "Not a data row of the grid.");
                DataColumn dc = TableColumn(col);
                object v = value ?? DBNull.Value;
                if (dc.DataType != typeof(string) && "".Equals(v))
                    v = DBNull.Value;
                dr[dc] = v;
                FlexCol c = FindCol(col);
                if (_userEdit > 0 && (c == null || !c.IsCheck))
                    MarkModified(dr);
            }
        }

        /// <summary>Cell of the current row.</summary>
        public object this[string col]
        {
            get { return this[_row, col]; }
            set { this[_row, col] = value; }
        }

        public object GetData(int row, string col)
        {
            return this[row, col];
        }

        public bool GetCellCheck(int row, string col)
        {
            DataRow dr = GetDataRow(row);
            if (dr == null)
                return false;
            object v = dr[TableColumn(col)];
            if (v is bool)
                return (bool)v;
            string s = v.ToString();
            return s == "1" || s.Equals("Y", StringComparison.OrdinalIgnoreCase) || s.Equals("True", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Ticks (Checked) or clears (any other value) the tick box; the row state stays.</summary>
        public void SetCellCheck(int row, string col, CheckEnum check)
        {
            DataRow dr = GetDataRow(row);
            if (dr == null)
                return;
            DataColumn dc = TableColumn(col);
            bool on = check == CheckEnum.Checked;
            dr[dc] = dc.DataType == typeof(bool) ? (object)on : (on ? "Y" : "N");
        }

        /// <summary>A new table (the bound table's schema) with the ticked rows, whatever the RowFilter.</summary>
        public DataTable GetCheckedRows(string col)
        {
            if (_table == null)
                return new DataTable();
            DataTable result = _table.Clone();
            DataView all = new DataView(_table);
            for (int i = 0; i < all.Count; i++)
            {
                DataRow dr = all[i].Row;
                object v = dr[TableColumn(col)];
                string s = v.ToString();
                if ((v is bool && (bool)v) || s == "1" || s.Equals("Y", StringComparison.OrdinalIgnoreCase))
                    result.ImportRow(dr);
            }
            return result;
        }

        #endregion

        #region Row states and saving

        public CHECK_STATE GetCheckState(int row)
        {
            DataRow dr = GetDataRow(row);
            if (dr == null)
                return CHECK_STATE.None;
            CHECK_STATE state;
            return _states.TryGetValue(dr, out state) ? state : CHECK_STATE.Saved;
        }

        public void SetCheckState(int row, CHECK_STATE state)
        {
            DataRow dr = GetDataRow(row);
            if (dr != null)
                _states[dr] = state;
        }

        /// <summary>Grid level: Save when a row waits for insert, update or delete (blank required columns do not count), else Saved.</summary>
        public CHECK_STATE GetCheckState()
        {
            if (_deleted.Count > 0)
                return CHECK_STATE.Save;
            foreach (KeyValuePair<DataRow, CHECK_STATE> p in _states)
                if ((p.Value == CHECK_STATE.Checked || p.Value == CHECK_STATE.Modified)
                    && p.Key.RowState != DataRowState.Detached && !MissesRequired(p.Key))
                    return CHECK_STATE.Save;
            return CHECK_STATE.Saved;
        }

        /// <summary>
        /// Raises DBHandler for each waiting row: Delete for removed saved rows (a detached copy),
        /// then, row by row with that row current, Insert for Checked and Update for Modified rows
        /// (rows with an empty required column are skipped). Each handled row becomes Saved; false
        /// as soon as a handler sets Success false.
        /// </summary>
        public bool RaiseDBHandler()
        {
            Grid.FinishEditing();
            while (_deleted.Count > 0)
            {
                if (!RaiseDB(DBAction.Delete, _deleted[0]))
                    return false;
                _deleted.RemoveAt(0);
            }
            for (int row = 1; row < Rows.Count; row++)
            {
                DataRow dr = GetDataRow(row);
                CHECK_STATE state = GetCheckState(row);
                if ((state != CHECK_STATE.Checked && state != CHECK_STATE.Modified) || MissesRequired(dr))
                    continue;
                _row = row;
                MoveCursor(row, _col);
                if (!RaiseDB(state == CHECK_STATE.Checked ? DBAction.Insert : DBAction.Update, dr))
                    return false;
                _states[dr] = CHECK_STATE.Saved;
            }
            return true;
        }

        private bool RaiseDB(DBAction action, DataRow dr)
        {
            FlexGridDBEvents e = new FlexGridDBEvents(action, dr);
            if (DBHandler != null)
                DBHandler(this, e);
            return e.Success;
        }

        private bool MissesRequired(DataRow dr)
        {
            if (_notNull == null)
                return false;
            foreach (string col in _notNull)
                if (dr[col].ToString() == "")
                    return true;
            return false;
        }

        private void MarkModified(DataRow dr)
        {
            CHECK_STATE state;
            if (!_states.TryGetValue(dr, out state) || state == CHECK_STATE.Saved)
                _states[dr] = CHECK_STATE.Modified;
        }

        #endregion

        #region Cursor

        /// <summary>Moves the cursor to (row, col), raising BeforeRowChange/AfterRowChange when the row changes.</summary>
        public void Select(int row, string col, bool show)
        {
            if (row < 1 || row >= Rows.Count)
                return;
            FlexCol c = col == null ? null : FindCol(col);
            int colIndex = c != null ? c.Index : _col;
            if (row == _row)
            {
                _col = colIndex;
                MoveCursor(row, colIndex);
                return;
            }
            ChangeRow(row, colIndex, false);
        }

        /// <summary>Row change from code (fromGrid false) or from the inner grid's cursor (true).</summary>
        private void ChangeRow(int row, int col, bool fromGrid)
        {
            CellRange oldRange = new CellRange(Math.Max(_row, 0), Math.Max(_col, 0));
            CellRange newRange = new CellRange(row, col);
            RangeEventArgs before = new RangeEventArgs(oldRange, newRange);
            if (BeforeRowChange != null)
                BeforeRowChange(this, before);
            if (before.Cancel)
            {
                if (fromGrid)
                    MoveCursorLater(_row, _col);
                return;
            }
            int oldRow = _row, oldCol = _col;
            _row = row;
            _col = col;
            if (!fromGrid)
                MoveCursor(row, col);
            RangeEventArgs after = new RangeEventArgs(oldRange, newRange);
            if (AfterRowChange != null)
                AfterRowChange(this, after);
            if (after.Cancel)
            {
                _row = oldRow;
                _col = oldCol;
                MoveCursorLater(oldRow, oldCol);
            }
        }

        /// <summary>After a new binding, filter or removal: the cursor is on the first data row (no event).</summary>
        private void ResetCursor()
        {
            _row = DataCount > 0 ? 1 : -1;
            MoveCursor(_row, _col);
        }

        /// <summary>Puts the inner grid's current cell on (row, col) without raising row changes.</summary>
        private void MoveCursor(int row, int col)
        {
            if (row < 1 || row > Grid.Rows.Count)
                return;
            DataGridViewColumn v = col >= 1 && col < ColList.Count && ColList[col].View != null && ColList[col].View.Visible
                ? ColList[col].View : Grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (v == null)
                return;
            Quiet(delegate
            {
                try
                {
                    Grid.CurrentCell = Grid.Rows[row - 1].Cells[v.Index];
                }
                catch (InvalidOperationException)
                {
                    // the inner grid refuses the move (e.g. while it is not shown); Row still holds
                }
            });
        }

        private void MoveCursorLater(int row, int col)
        {
            if (Grid.IsHandleCreated)
                Grid.BeginInvoke((MethodInvoker)delegate { MoveCursor(row, col); });
            else
                MoveCursor(row, col);
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            DataGridViewCell cell = Grid.CurrentCell;
            if (_quiet > 0 || cell == null)
                return;
            int row = cell.RowIndex + 1, col = cell.ColumnIndex + 1;
            if (row == _row)
                _col = col;
            else
                ChangeRow(row, col, true);
        }

        #endregion

        #region Editing

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int row = e.RowIndex + 1, col = e.ColumnIndex + 1;
            RowColEventArgs args = new RowColEventArgs(row, col);
            if (StartEdit != null)
                StartEdit(this, args);
            if (!args.Cancel && ColList[col].Map != null)
                args.Cancel = RaiseDropDown(DataMap.DropDownMode.DropDown, row, ColList[col].Name, new object[0]);
            e.Cancel = args.Cancel;
            _editOld = args.Cancel ? null : this[row, ColList[col].Name];
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            object old = _editOld;
            _editOld = null;
            int row = e.RowIndex + 1, col = e.ColumnIndex + 1;
            DataRow dr = GetDataRow(row);
            if (dr == null || old == null)
                return;
            if (Grid.BindingContext != null && _view != null)
                Grid.BindingContext[_view].EndCurrentEdit();
            CommitEdit(row, col, old);
        }

        /// <summary>
        /// A user edit of (row, col) is stored: CustomDropDown (Changed) for mapped columns, CodeHelp
        /// (CODEENTER) for code-help columns, then ValidateEdit and AfterEdit. A cancel restores old.
        /// </summary>
        private void CommitEdit(int row, int col, object old)
        {
            FlexCol c = ColList[col];
            DataRow dr = GetDataRow(row);
            object now = dr[TableColumn(c.Name)];
            if (c.Map != null && !Equals(MapKey(c, now), now))
                dr[c.Name] = now = MapKey(c, now);
            if (Equals(now, old))
                return;
            _userEdit++;
            try
            {
                if (c.Map != null)
                {
                    dr[c.Name] = old;     // the handler sees the row before the change
                    if (RaiseDropDown(DataMap.DropDownMode.Changed, row, c.Name, new object[] { now }))
                        return;
                    dr[c.Name] = now;
                }
                if (_codeHelp.ContainsKey(c.Name) && now.ToString() != "")
                {
                    CodeHelpEventArgs help = RaiseCodeHelp(CodeHelpEnum.CODEENTER, row, c.Name, now.ToString(), old);
                    if (help.Cancel)
                    {
                        dr[c.Name] = old;
                        return;
                    }
                }
                if (!c.IsCheck)
                    MarkModified(dr);
                ValidateEditEventArgs validate = new ValidateEditEventArgs(row, col);
                if (ValidateEdit != null)
                    ValidateEdit(this, validate);
                if (validate.Cancel)
                {
                    dr[c.Name] = old;
                    return;
                }
                if (AfterEdit != null)
                    AfterEdit(this, new RowColEventArgs(row, col));
            }
            finally
            {
                _userEdit--;
                RefreshFooter();
            }
        }

        private bool RaiseDropDown(DataMap.DropDownMode mode, int row, string col, object[] data)
        {
            DataMap.CustomDropDownEventArgs e = new DataMap.CustomDropDownEventArgs(mode, row, col, data);
            if (CustomDropDown != null)
                CustomDropDown(this, e);
            return e.Cancel;
        }

        private CodeHelpEventArgs RaiseCodeHelp(CodeHelpEnum source, int row, string col, string editValue, object originValue)
        {
            CodeHelpForm form = new CodeHelpForm(_codeHelp[col]);
            form.Code1 = editValue;
            CodeHelpEventArgs e = new CodeHelpEventArgs(source, col, row, editValue, originValue, form);
            if (CodeHelp != null)
                CodeHelp(this, e);
            return e;
        }

        /// <summary>F2 (or a double-click) on a code-help column of a data row opens the help (CODEHELP).</summary>
        private void OpenCodeHelp(int row, int col)
        {
            if (_locked || GetDataRow(row) == null || !_codeHelp.ContainsKey(ColList[col].Name))
                return;
            Grid.FinishEditing();
            object value = this[row, ColList[col].Name];
            _userEdit++;
            try
            {
                RaiseCodeHelp(CodeHelpEnum.CODEHELP, row, ColList[col].Name, value.ToString(), value);
            }
            finally
            {
                _userEdit--;
                RefreshFooter();
            }
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && Grid.CurrentCell != null)
            {
                OpenCodeHelp(Grid.CurrentCell.RowIndex + 1, Grid.CurrentCell.ColumnIndex + 1);
                e.Handled = true;
            }
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (CellDoubleClick != null)
                CellDoubleClick(this, new CellDoubleClickEventArgs(e.RowIndex + 1, e.ColumnIndex + 1));
            OpenCodeHelp(e.RowIndex + 1, e.ColumnIndex + 1);
        }

        /// <summary>Enter: KeyEnter, then the next auto-move column (or the next column not skipped), wrapping to the next row.</summary>
        private void Grid_EnterKey(object sender, EventArgs e)
        {
            if (KeyEnter != null)
                KeyEnter(this, new GridKeyDownEventArgs(_row, _col));
            if (_row < 1)
                return;
            List<int> order = new List<int>();
            if (_autoMove != null && _autoMove.Length > 0)
            {
                foreach (string name in _autoMove)
                {
                    FlexCol c = FindCol(name);
                    if (c != null && c.Visible)
                        order.Add(c.Index);
                }
            }
            else
            {
                for (int i = 1; i < ColList.Count; i++)
                    if (ColList[i].Visible && !ColList[i].IsCheck && !IsSkipped(ColList[i].Name))
                        order.Add(i);
            }
            if (order.Count == 0)
                return;
            int at = order.IndexOf(_col);
            if (at >= 0 && at + 1 < order.Count)
                Select(_row, ColList[order[at + 1]].Name, true);
            else if (at < 0 && order.Exists(i => i > _col))
                Select(_row, ColList[order.Find(i => i > _col)].Name, true);
            else if (_row + 1 < Rows.Count)
                Select(_row + 1, ColList[order[0]].Name, true);
        }

        private bool IsSkipped(string col)
        {
            if (_skip == null)
                return false;
            foreach (string s in _skip)
                if (s.Equals(col, StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }

        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // a value the column cannot take (e.g. text in a number column): the edit is dropped
            e.ThrowException = false;
            if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0 || (e.Context & DataGridViewDataErrorContexts.Parsing) != 0)
                Grid.CancelEdit();
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.ColumnIndex + 1 >= ColList.Count)
                return;
            FlexCol c = ColList[e.ColumnIndex + 1];
            if (c.Map != null && e.Value != null)
            {
                foreach (DataRow r in c.Map.Rows)
                    if (r["KEY"].Equals(e.Value.ToString()))
                    {
                        e.Value = r["NAME"];
                        e.FormattingApplied = true;
                    }
                return;
            }
            string format = c.DateFormat;
            DateTime date;
            if (format != null && e.Value is string
                && DateTime.TryParseExact((string)e.Value, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                e.Value = date.ToString(format);
                e.FormattingApplied = true;
            }
        }

        private void Grid_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            FlexCol c = ColList[e.ColumnIndex + 1];
            if (c.Map != null && e.Value != null)
            {
                e.Value = MapKey(c, e.Value);
                e.ParsingApplied = true;
            }
        }

        /// <summary>The key of a mapped column's shown name; other values unchanged.</summary>
        private static object MapKey(FlexCol c, object value)
        {
            foreach (DataRow r in c.Map.Rows)
                if (r["KEY"].Equals(value.ToString()))
                    return value;
            foreach (DataRow r in c.Map.Rows)
                if (r["NAME"].Equals(value.ToString()))
                    return r["KEY"];
            return value;
        }

        /// <summary>A click on an editable tick box toggles it (the inner column is read-only, so it never toggles itself).</summary>
        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || _locked)
                return;
            FlexCol c = ColList[e.ColumnIndex + 1];
            if (!c.IsCheck || !c.Editable)
                return;
            int row = e.RowIndex + 1;
            bool old = GetCellCheck(row, c.Name);
            RowColEventArgs args = new RowColEventArgs(row, c.Index);
            if (StartEdit != null)
                StartEdit(this, args);
            if (args.Cancel)
                return;
            SetCellCheck(row, c.Name, old ? CheckEnum.Unchecked : CheckEnum.Checked);
            CommitEdit(row, c.Index, GetDataRow(row)[c.Name] is bool ? (object)old : (old ? "Y" : "N"));
        }

        private void ContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ContextMenuStrip menu = (ContextMenuStrip)sender;
            if (ContextMenuCustomAdd != null)
                ContextMenuCustomAdd(this, new GridContextEventArgs(menu));
            e.Cancel = menu.Items.Count == 0;
        }

        #endregion

        #region Footer

        private void RefreshFooter()
        {
            if (_footer == null)
                return;
            foreach (string col in _footers)
            {
                decimal sum = 0;
                for (int row = 1; row < Rows.Count; row++)
                {
                    decimal v;
                    if (decimal.TryParse(this[row, col].ToString(), out v))
                        sum += v;
                }
                FlexCol c = FindCol(col);
                Control label = _footer.Controls["footer_" + col];
                if (label != null)
                    label.Text = sum.ToString(c != null && c.Format != null ? c.Format : "#,##0.##");
            }
            PlaceFooter();
        }

        private void PlaceFooter()
        {
            if (_footer == null)
                return;
            foreach (string col in _footers)
            {
                FlexCol c = FindCol(col);
                Control label = _footer.Controls["footer_" + col];
                if (c == null || c.View == null || label == null)
                    continue;
                int x = Grid.RowHeadersVisible ? Grid.RowHeadersWidth : 0;
                foreach (DataGridViewColumn v in Grid.Columns)
                {
                    if (v.Index == c.View.Index)
                        break;
                    if (v.Visible)
                        x += v.Width;
                }
                label.SetBounds(x - Grid.HorizontalScrollingOffset, 1, c.View.Width, 20);
            }
        }

        #endregion

        #region Helpers

        internal FlexCol FindCol(string name)
        {
            foreach (FlexCol c in ColList)
                if (c.Name != "" && c.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                    return c;
            return null;
        }

        private DataColumn TableColumn(string col)
        {
            DataColumn dc = _table == null ? null : _table.Columns[col];
            if (dc == null)
                throw new ArgumentException("Grid column not found: " + col);
            return dc;
        }

        private int GridRowOf(DataRow dr)
        {
            for (int i = 0; _view != null && i < _view.Count; i++)
                if (_view[i].Row == dr)
                    return i + 1;
            return -1;
        }

        private void Quiet(MethodInvoker action)
        {
            _quiet++;
            try
            {
                action();
            }
            finally
            {
                _quiet--;
            }
        }

        #endregion
    }
}
