// Stand-in for ComponentOne C1.C1Excel's C1XLBook and XLSheetCollection: a workbook read from an
// .xls or .xlsx file, the reading handed on to the NuGet package ExcelDataReader.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using ExcelDataReader;

namespace C1.C1Excel
{
    public class C1XLBook : Component
    {
        private readonly XLSheetCollection _sheets = new XLSheetCollection();

        public XLSheetCollection Sheets { get { return _sheets; } }

        public void Load(string fileName)
        {
            Load(fileName, true);
        }

        /// <summary>
        /// Replaces the book's sheets with the file's; with fillSheets false only the sheet names are read.
        /// </summary>
        public void Load(string fileName, bool fillSheets)
        {
            Clear();
            using (FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                for (int i = 0; i < reader.ResultsCount; i++)
                {
                    XLSheet sheet = new XLSheet(reader.Name);
                    while (fillSheets && reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        for (int col = 0; col < values.Length; col++)
                        {
                            values[col] = reader.GetValue(col);
                        }
                        sheet.AddRow(values);
                    }
                    _sheets.Add(sheet);
                    reader.NextResult();
                }
            }
        }

        public void Clear()
        {
            _sheets.Clear();
        }
    }

    public class XLSheetCollection
    {
        private readonly List<XLSheet> _list = new List<XLSheet>();

        public int Count { get { return _list.Count; } }

        public XLSheet this[int index] { get { return _list[index]; } }

        /// <summary>
        /// Sheet names are matched without regard to case, as Excel does.
        /// </summary>
        public int IndexOf(string name)
        {
            return _list.FindIndex(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public bool Contains(string name)
        {
            return IndexOf(name) >= 0;
        }

        internal void Add(XLSheet sheet)
        {
            _list.Add(sheet);
        }

        internal void Clear()
        {
            _list.Clear();
        }
    }
}
