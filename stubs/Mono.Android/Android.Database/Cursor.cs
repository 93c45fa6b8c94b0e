// Stand-in for android.database's Cursor, SQLException and DatabaseErrorHandler (Xamarin.Android shapes):
// a cursor over rows already read, with SQLite's conversions between column types.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Runtime;

namespace Android.Database {

	[Register ("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
	public partial interface ICursor : IJavaObject {
		int Count { get; }
		bool IsClosed { get; }
		bool MoveToFirst ();
		bool MoveToNext ();
		bool MoveToPosition (int position);
		int GetColumnIndex (string columnName);
		string GetString (int columnIndex);
		int GetInt (int columnIndex);
		long GetLong (int columnIndex);
		double GetDouble (int columnIndex);
		void Close ();
	}

	[Register ("android/database/DatabaseErrorHandler", "", "Android.Database.IDatabaseErrorHandlerInvoker")]
	public partial interface IDatabaseErrorHandler : IJavaObject {
	}

	[Register ("android/database/SQLException", DoNotGenerateAcw = true)]
	public partial class SQLException : Java.Lang.RuntimeException {
		public SQLException (string error) : base (error) { }
	}

	// Rows as SQLite gave them: long, double, string, byte[] or null.
	internal sealed partial class RowCursor : Java.Lang.Object, ICursor {
		readonly string [] columns;
		readonly List<object []> rows;
		int position = -1;

		internal RowCursor (string [] columns, List<object []> rows) { this.columns = columns; this.rows = rows; }

		public int Count => rows.Count;
		public bool IsClosed { get; private set; }

		public bool MoveToPosition (int p)
		{
			position = Math.Clamp (p, -1, rows.Count);
			return p >= 0 && p < rows.Count;
		}
		public bool MoveToFirst () => MoveToPosition (0);
		public bool MoveToNext () => MoveToPosition (position + 1);

		// As Android: "table.column" names match on the column part, without regard to case.
		public int GetColumnIndex (string columnName)
		{
			int dot = columnName.LastIndexOf ('.');
			if (dot >= 0) columnName = columnName.Substring (dot + 1);
			return Array.FindIndex (columns, c => string.Equals (c, columnName, StringComparison.OrdinalIgnoreCase));
		}

		object Value (int column)
		{
			if (IsClosed) throw new Java.Lang.IllegalStateException ("attempt to re-open an already-closed object");
			if (position < 0 || position >= rows.Count)
				throw new CursorIndexOutOfBoundsException ("Index " + position + " requested, with a size of " + rows.Count);
			if (column < 0 || column >= columns.Length)
				throw new Java.Lang.IllegalStateException ("Couldn't read row " + position + ", col " + column + " from CursorWindow.");
			return rows [position] [column];
		}

		static double Number (object v) => v switch {
			null => 0, long l => l, double d => d,
			string s => double.TryParse (s.Trim (), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0,
			_ => 0,
		};

		public string GetString (int columnIndex) => Value (columnIndex) switch {
			null => null, string s => s, double d => JavaDouble (d),
			byte [] b => System.Text.Encoding.UTF8.GetString (b), var v => Convert.ToString (v, CultureInfo.InvariantCulture),
		};
		// As Java prints a double: 2.0, not 2.
		static string JavaDouble (double d) { var t = d.ToString ("R", CultureInfo.InvariantCulture); return t.IndexOfAny (new [] { '.', 'E', 'N', 'I' }) < 0 ? t + ".0" : t; }
		public long GetLong (int columnIndex) => Value (columnIndex) is long l ? l : (long) Number (Value (columnIndex));
		public int GetInt (int columnIndex) => (int) GetLong (columnIndex);
		public double GetDouble (int columnIndex) => Number (Value (columnIndex));
		public void Close () => IsClosed = true;
	}

	[Register ("android/database/CursorIndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public partial class CursorIndexOutOfBoundsException : Java.Lang.IndexOutOfBoundsException {
		public CursorIndexOutOfBoundsException (string desc) : base (desc) { }
	}
}
