// Stand-in for Mono.Android's Android.Database.ICursor and MatrixCursor: rows of named columns read
// through a movable position (before the first row at -1).
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Runtime;

namespace Android.Database
{
    [Register("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
    public interface ICursor : IJavaObject
    {
        int Count { get; }
        int Position { get; }
        int ColumnCount { get; }
        bool IsClosed { get; }
        bool MoveToPosition(int position);
        bool MoveToFirst();
        bool MoveToNext();
        int GetColumnIndex(string columnName);
        int GetColumnIndexOrThrow(string columnName);
        string GetColumnName(int columnIndex);
        string[] GetColumnNames();
        string GetString(int columnIndex);
        int GetInt(int columnIndex);
        long GetLong(int columnIndex);
        bool IsNull(int columnIndex);
        void Close();
    }

    [Register("android/database/MatrixCursor", DoNotGenerateAcw = true)]
    public class MatrixCursor : Java.Lang.Object, ICursor
    {
        readonly string[] columns;
        readonly List<Java.Lang.Object[]> rows = new List<Java.Lang.Object[]>();

        public MatrixCursor(string[] columnNames)
        {
            columns = columnNames ?? throw new ArgumentNullException(nameof(columnNames));
            Position = -1;
        }

        protected MatrixCursor(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void AddRow(Java.Lang.Object[] columnValues)
        {
            // Android's MatrixCursor throws Java's IllegalArgumentException here; this throws
            // .NET's ArgumentException.
            if (columnValues.Length != columns.Length)
                throw new ArgumentException("columnNames.length = " + columns.Length + ", columnValues.length = " + columnValues.Length);
            rows.Add((Java.Lang.Object[])columnValues.Clone());
        }

        public int Count => rows.Count;

        public int Position { get; private set; }

        public int ColumnCount => columns.Length;

        public bool IsClosed { get; private set; }

        public bool MoveToPosition(int position)
        {
            if (position >= rows.Count)
            {
                Position = rows.Count;
                return false;
            }
            if (position < 0)
            {
                Position = -1;
                return false;
            }
            Position = position;
            return true;
        }

        public bool MoveToFirst() => MoveToPosition(0);

        public bool MoveToNext() => MoveToPosition(Position + 1);

        /// <summary>
        /// Exact match only; Android's getColumnIndex also strips a table prefix such as t.name
        /// before looking.
        /// </summary>
        public int GetColumnIndex(string columnName) => Array.IndexOf(columns, columnName);

        public int GetColumnIndexOrThrow(string columnName)
        {
            var index = GetColumnIndex(columnName);
            if (index < 0)
                throw new Java.Lang.IllegalArgumentException("column '" + columnName + "' does not exist");
            return index;
        }

        public string GetColumnName(int columnIndex) => columns[columnIndex];

        public string[] GetColumnNames() => (string[])columns.Clone();

        Java.Lang.Object Cell(int column)
        {
            if (IsClosed)
                throw new Java.Lang.IllegalStateException("the cursor is closed");
            if (Position < 0 || Position >= rows.Count)
                throw new CursorIndexOutOfBoundsException(Position, rows.Count);
            if (column < 0 || column >= columns.Length)
                throw new CursorIndexOutOfBoundsException("Requested column: " + column + ", # of columns: " + columns.Length);
            return rows[Position][column];
        }

        public string GetString(int columnIndex) => Cell(columnIndex)?.ToString();

        public long GetLong(int columnIndex)
        {
            var value = Cell(columnIndex);
            if (value == null)
                return 0;
            // Only Java.Lang.Integer is read as a number, and any other value is parsed from its
            // text, so a Java.Lang.Double such as 1.5 throws, where Android takes its longValue.
            if (value is Java.Lang.Integer i)
                return i.LongValue();
            return long.Parse(value.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        public int GetInt(int columnIndex) => (int)GetLong(columnIndex);

        public bool IsNull(int columnIndex) => Cell(columnIndex) == null;

        public void Close() => IsClosed = true;
    }

    [Register("android/database/CursorIndexOutOfBoundsException", DoNotGenerateAcw = true)]
    public class CursorIndexOutOfBoundsException : Java.Lang.IndexOutOfBoundsException
    {
        public CursorIndexOutOfBoundsException(string message) : base(message) { }

        public CursorIndexOutOfBoundsException(int index, int size) : base("Index " + index + " requested, with a size of " + size) { }
    }
}
