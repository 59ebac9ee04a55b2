// Stand-in for ComponentOne C1.C1Excel's XLSheet with its row and column collections: the cells of
// one worksheet, its size being the used range (up to the last row and column holding a value).
using System;
using System.Collections.Generic;

namespace C1.C1Excel
{
    public class XLSheet
    {
        private readonly List<XLCell[]> _cells = new List<XLCell[]>();
        private readonly XLRowCollection _rows = new XLRowCollection();
        private readonly XLColumnCollection _columns = new XLColumnCollection();

        internal XLSheet(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public XLRowCollection Rows { get { return _rows; } }

        public XLColumnCollection Columns { get { return _columns; } }

        /// <summary>
        /// The cell at the given place, or null when it holds no value.
        /// </summary>
        public XLCell GetCell(int row, int col)
        {
            if (row < 0 || col < 0)
                throw new ArgumentOutOfRangeException(row < 0 ? "row" : "col");
            if (row >= _cells.Count || col >= _cells[row].Length)
                return null;
            return _cells[row][col];
        }

        /// <summary>
        /// Like GetCell, but an empty place gives a cell whose Value is null.
        /// </summary>
        public XLCell this[int row, int col]
        {
            get { return GetCell(row, col) ?? new XLCell(null); }
        }

        internal void AddRow(object[] values)
        {
            XLCell[] row = new XLCell[values.Length];
            for (int col = 0; col < values.Length; col++)
            {
                if (values[col] != null)
                {
                    row[col] = new XLCell(values[col]);
                    _rows.Count = _cells.Count + 1;
                    _columns.Count = Math.Max(_columns.Count, col + 1);
                }
            }
            _cells.Add(row);
        }
    }

    public class XLRowCollection
    {
        public int Count { get; internal set; }
    }

    public class XLColumnCollection
    {
        public int Count { get; internal set; }
    }
}
