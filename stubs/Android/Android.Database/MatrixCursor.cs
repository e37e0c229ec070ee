// Stand-in for Android.Database.MatrixCursor (Xamarin.Android): a cursor over rows held in memory, as a content
// provider answers a query.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Database
{
	[Register("android/database/MatrixCursor", DoNotGenerateAcw = true)]
	public class MatrixCursor : Java.Lang.Object, ICursor
	{
		readonly string[] columnNames;
		readonly List<Java.Lang.Object[]> rows = new List<Java.Lang.Object[]>();
		int position = -1;

		public MatrixCursor(string[] columnNames)
		{
			this.columnNames = columnNames;
		}

		public void AddRow(Java.Lang.Object[] columnValues)
		{
			rows.Add(columnValues);
		}

		public int Count {
			get { return rows.Count; }
		}

		public bool MoveToNext()
		{
			return MoveToPosition(position + 1);
		}

		public bool MoveToPosition(int position)
		{
			this.position = Math.Max(-1, Math.Min(position, rows.Count));
			return this.position >= 0 && this.position < rows.Count;
		}

		/// <summary>
		/// Exact names only; Android drops any prefix through the last dot.
		/// </summary>
		public int GetColumnIndex(string columnName)
		{
			return Array.IndexOf(columnNames, columnName);
		}

		public string GetString(int columnIndex)
		{
			return (string)rows[position][columnIndex];
		}

		/// <summary>
		/// An out-of-range number wraps here; Android's getInt throws.
		/// </summary>
		public int GetInt(int columnIndex)
		{
			return (int)GetLong(columnIndex);
		}

		public long GetLong(int columnIndex)
		{
			string value = GetString(columnIndex);
			return value == null ? 0 : long.Parse(value);
		}

		public void Close()
		{
		}
	}
}
