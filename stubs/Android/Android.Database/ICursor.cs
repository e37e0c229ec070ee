// Stand-in for Android.Database.ICursor (Xamarin.Android): the rows a content provider query answers.
using System;
using Android.Runtime;

namespace Android.Database
{
	[Register("android/database/Cursor", DoNotGenerateAcw = true)]
	public interface ICursor : IJavaObject, IDisposable
	{
		int Count { get; }

		bool MoveToNext();

		bool MoveToPosition(int position);

		int GetColumnIndex(string columnName);

		int GetInt(int columnIndex);

		long GetLong(int columnIndex);

		string GetString(int columnIndex);

		void Close();
	}
}
