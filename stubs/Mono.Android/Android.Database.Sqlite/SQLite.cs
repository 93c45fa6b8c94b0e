// Stand-in for android.database.sqlite (Xamarin.Android shapes) over Microsoft.Data.Sqlite: databases are files under
// the device folder's databases/; SQL runs as given ('?' arguments are bound as strings, as Android binds them).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Runtime;
using Microsoft.Data.Sqlite;

namespace Android.Database.Sqlite {

	[Register ("android/database/sqlite/SQLiteException", DoNotGenerateAcw = true)]
	public partial class SQLiteException : SQLException {
		public SQLiteException (string error) : base (error) { }
	}

	[Register ("android/database/sqlite/SQLiteConstraintException", DoNotGenerateAcw = true)]
	public partial class SQLiteConstraintException : SQLiteException {
		public SQLiteConstraintException (string error) : base (error) { }
	}

	[Flags]
	public enum DatabaseOpenFlags { OpenReadonly = 1, CreateIfNecessary = 268435456 }

	[Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
	public sealed partial class SQLiteDatabase : Java.Lang.Object {

		[Register ("android/database/sqlite/SQLiteDatabase$CursorFactory", "", "Android.Database.Sqlite.SQLiteDatabase/ICursorFactoryInvoker")]
		public partial interface ICursorFactory : IJavaObject {
		}

		readonly SqliteConnection connection;
		int depth;
		bool failed, success;

		SQLiteDatabase (string path, bool readOnly)
		{
			Path = path;
			if (!readOnly)
				Directory.CreateDirectory (System.IO.Path.GetDirectoryName (path));
			connection = new SqliteConnection (new SqliteConnectionStringBuilder {
				DataSource = path, Mode = readOnly ? SqliteOpenMode.ReadOnly : SqliteOpenMode.ReadWriteCreate, Pooling = false,
			}.ToString ());
			Run (() => connection.Open ());
		}

		public static SQLiteDatabase OpenDatabase (string path, ICursorFactory factory, DatabaseOpenFlags flags)
		{
			path = Android.OS.DeviceRoot.Map (path);
			if (!flags.HasFlag (DatabaseOpenFlags.CreateIfNecessary) && !System.IO.File.Exists (path))
				throw new SQLiteCantOpenDatabaseException ("unknown error (code 14): Could not open database " + path);
			return new SQLiteDatabase (path, flags.HasFlag (DatabaseOpenFlags.OpenReadonly));
		}

		public string Path { get; }
		public bool IsOpen => connection.State == System.Data.ConnectionState.Open;
		public int Version {
			get => (int) (long) Scalar ("PRAGMA user_version");
			set => ExecSQL ("PRAGMA user_version = " + value);
		}

		public void Close () => connection.Close ();

		// Runs the work; SQLite's errors come out as Android's exceptions.
		static T Run<T> (Func<T> work)
		{
			try {
				return work ();
			} catch (SqliteException e) when (e.SqliteErrorCode == 19) {
				throw new SQLiteConstraintException (e.Message);
			} catch (SqliteException e) {
				// Every SQLite error other than a constraint becomes a plain SQLiteException here;
				// Android raises a specific subclass for many codes, such as a locked, full or
				// corrupt database.
				throw new SQLiteException (e.Message);
			}
		}
		static void Run (Action work) => Run (() => { work (); return 0; });

		// Android's numbered-less '?' placeholders become ?1, ?2, … (outside quotes and comments) for binding.
		static string Number (string sql)
		{
			if (sql.IndexOf ('?') < 0)
				return sql;
			var sb = new StringBuilder ();
			int n = 0;
			for (int i = 0; i < sql.Length; i++) {
				char c = sql [i];
				if (c == '\'' || c == '"' || c == '`' || c == '[') {
					int end = sql.IndexOf (c == '[' ? ']' : c, i + 1);
					if (end < 0) end = sql.Length - 1;
					sb.Append (sql, i, end - i + 1);
					i = end;
				} else if (c == '-' && i + 1 < sql.Length && sql [i + 1] == '-') {
					int end = sql.IndexOf ('\n', i);
					if (end < 0) end = sql.Length - 1;
					sb.Append (sql, i, end - i + 1);
					i = end;
				} else if (c == '?' && (i + 1 >= sql.Length || !char.IsDigit (sql [i + 1]))) {
					sb.Append ('?').Append (++n);
				} else {
					sb.Append (c);
				}
			}
			return sb.ToString ();
		}

		SqliteCommand Command (string sql, IEnumerable<object> args)
		{
			var cmd = connection.CreateCommand ();
			cmd.CommandText = Number (sql);
			int i = 0;
			foreach (var a in args ?? Enumerable.Empty<object> ())
				cmd.Parameters.AddWithValue ("?" + ++i, Bind (a));
			return cmd;
		}

		static object Bind (object a) => a switch {
			null => DBNull.Value,
			Java.Lang.Number n => n.Value,
			Java.Lang.Boolean b => b.BooleanValue () ? 1 : 0,
			bool b => b ? 1 : 0,
			Java.Lang.Object o => o.ToString (),
			_ => a,
		};

		object Scalar (string sql) => Run (() => { using var c = Command (sql, null); return c.ExecuteScalar (); });

		int Execute (string sql, IEnumerable<object> args) => Run (() => { using var c = Command (sql, args); return c.ExecuteNonQuery (); });

		public SQLiteStatement CompileStatement (string sql) => new SQLiteStatement (this, sql);
		internal object ScalarOf (string sql, IEnumerable<object> args) => Run (() => { using var c = Command (sql, args); return c.ExecuteScalar (); });

		public void ExecSQL (string sql) => Execute (sql, null);

		public ICursor RawQuery (string sql, string [] selectionArgs) => Run (() => {
			using var c = Command (sql, selectionArgs);
			using var r = c.ExecuteReader ();
			var columns = Enumerable.Range (0, r.FieldCount).Select (r.GetName).ToArray ();
			var rows = new List<object []> ();
			while (r.Read ()) {
				var row = new object [columns.Length];
				for (int i = 0; i < row.Length; i++)
					row [i] = r.IsDBNull (i) ? null : r.GetValue (i);
				rows.Add (row);
			}
			return (ICursor) new RowCursor (columns, rows);
		});

		public ICursor Query (string table, string [] columns, string selection, string [] selectionArgs, string groupBy, string having, string orderBy)
			=> Query (false, table, columns, selection, selectionArgs, groupBy, having, orderBy, null);
		public ICursor Query (string table, string [] columns, string selection, string [] selectionArgs, string groupBy, string having, string orderBy, string limit)
			=> Query (false, table, columns, selection, selectionArgs, groupBy, having, orderBy, limit);

		public ICursor Query (bool distinct, string table, string [] columns, string selection, string [] selectionArgs, string groupBy, string having, string orderBy, string limit)
		{
			var sql = new StringBuilder ("SELECT ");
			if (distinct) sql.Append ("DISTINCT ");
			sql.Append (columns == null || columns.Length == 0 ? "*" : string.Join (", ", columns)).Append (" FROM ").Append (table);
			if (!string.IsNullOrEmpty (selection)) sql.Append (" WHERE ").Append (selection);
			if (!string.IsNullOrEmpty (groupBy)) sql.Append (" GROUP BY ").Append (groupBy);
			// A HAVING without a GROUP BY is passed through here; Android throws
			// IllegalArgumentException for it before running the query.
			if (!string.IsNullOrEmpty (having)) sql.Append (" HAVING ").Append (having);
			if (!string.IsNullOrEmpty (orderBy)) sql.Append (" ORDER BY ").Append (orderBy);
			if (!string.IsNullOrEmpty (limit)) sql.Append (" LIMIT ").Append (limit);
			return RawQuery (sql.ToString (), selectionArgs);
		}

		// Insert gives the new row id, or -1 when SQLite refuses the row (Android logs the error and goes on).
		public long Insert (string table, string nullColumnHack, ContentValues values)
		{
			try {
				return InsertOrThrow (table, nullColumnHack, values);
			} catch (SQLException e) {
				Console.Error.WriteLine ("SQLiteDatabase: Error inserting into " + table + ": " + e.Message);
				return -1;
			}
		}

		public long InsertOrThrow (string table, string nullColumnHack, ContentValues values)
		{
			var keys = values?.Map.Keys.ToList () ?? new List<string> ();
			string sql = keys.Count == 0
				? "INSERT INTO " + table + " (" + nullColumnHack + ") VALUES (NULL)"
				: "INSERT INTO " + table + " (" + string.Join (", ", keys) + ") VALUES (" + string.Join (", ", keys.Select (k => "?")) + ")";
			Execute (sql, keys.Select (k => values.Map [k]));
			return (long) Scalar ("SELECT last_insert_rowid()");
		}

		public int Update (string table, ContentValues values, string whereClause, string [] whereArgs)
		{
			// Empty values give an SQL syntax error (an SQLiteException) here, where Android
			// throws IllegalArgumentException before building the statement.
			var keys = values.Map.Keys.ToList ();
			string sql = "UPDATE " + table + " SET " + string.Join (", ", keys.Select (k => k + " = ?"))
				+ (string.IsNullOrEmpty (whereClause) ? "" : " WHERE " + whereClause);
			return Execute (sql, keys.Select (k => values.Map [k]).Concat (whereArgs ?? new string [0]));
		}

		public int Delete (string table, string whereClause, string [] whereArgs)
			=> Execute ("DELETE FROM " + table + (string.IsNullOrEmpty (whereClause) ? "" : " WHERE " + whereClause), whereArgs);

		// Nested transactions as Android has them: the outermost end commits only if every level was marked successful.
		public void BeginTransaction ()
		{
			if (depth++ == 0) { failed = false; ExecSQL ("BEGIN EXCLUSIVE"); }
			success = false;
		}
		/// <summary>
		/// Marks the level even when no transaction is open or it is already marked; Android throws
		/// IllegalStateException in both cases.
		/// </summary>
		public void SetTransactionSuccessful () => success = true;
		public void EndTransaction ()
		{
			if (depth == 0) throw new Java.Lang.IllegalStateException ("no transaction pending");
			failed |= !success;
			// After an inner level ends, the enclosing level counts as marked, so an outer
			// EndTransaction without its own SetTransactionSuccessful still commits here; on
			// Android that outer level rolls back.
			success = true;
			if (--depth == 0) ExecSQL (failed ? "ROLLBACK" : "COMMIT");
		}
	}

	// A compiled statement: its query's first column of the first row.
	[Register ("android/database/sqlite/SQLiteStatement", DoNotGenerateAcw = true)]
	public sealed partial class SQLiteStatement : Java.Lang.Object {
		readonly SQLiteDatabase db;
		readonly string sql;

		internal SQLiteStatement (SQLiteDatabase db, string sql) { this.db = db; this.sql = sql; }

		object Scalar () => db.ScalarOf (sql, null) ?? throw new SQLiteDoneException ("no rows");
		/// <summary>
		/// A NULL in the first column reaches Convert as DBNull and throws InvalidCastException
		/// here, whereas Android returns 0 for it.
		/// </summary>
		public long SimpleQueryForLong () => Convert.ToInt64 (Scalar (), System.Globalization.CultureInfo.InvariantCulture);
		// The statement holds no native resources here; closing releases nothing.
		public void Close () { }
	}

	[Register ("android/database/sqlite/SQLiteDoneException", DoNotGenerateAcw = true)]
	public partial class SQLiteDoneException : SQLiteException {
		public SQLiteDoneException (string error) : base (error) { }
	}

	[Register ("android/database/sqlite/SQLiteCantOpenDatabaseException", DoNotGenerateAcw = true)]
	public partial class SQLiteCantOpenDatabaseException : SQLiteException {
		public SQLiteCantOpenDatabaseException (string error) : base (error) { }
	}

	// Opens <databases>/<name>, creates or upgrades it by the user_version it keeps, and hands out one open database.
	[Register ("android/database/sqlite/SQLiteOpenHelper", DoNotGenerateAcw = true)]
	public abstract partial class SQLiteOpenHelper : Java.Lang.Object {
		readonly Context context;
		readonly string name;
		readonly int version;
		SQLiteDatabase database;

		protected SQLiteOpenHelper (Context context, string name, SQLiteDatabase.ICursorFactory factory, int version) : this (context, name, factory, version, null) { }
		protected SQLiteOpenHelper (Context context, string name, SQLiteDatabase.ICursorFactory factory, int version, IDatabaseErrorHandler errorHandler)
		{
			if (version < 1) throw new Java.Lang.IllegalArgumentException ("Version must be >= 1, was " + version);
			this.context = context;
			this.name = name;
			this.version = version;
		}
		protected SQLiteOpenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void OnCreate (SQLiteDatabase db);
		public abstract void OnUpgrade (SQLiteDatabase db, int oldVersion, int newVersion);
		public virtual void OnDowngrade (SQLiteDatabase db, int oldVersion, int newVersion)
			=> throw new SQLiteException ("Can't downgrade database from version " + oldVersion + " to " + newVersion);
		public virtual void OnConfigure (SQLiteDatabase db) { }
		public virtual void OnOpen (SQLiteDatabase db) { }

		public SQLiteDatabase WritableDatabase => Open ();
		public SQLiteDatabase ReadableDatabase => Open ();

		SQLiteDatabase Open ()
		{
			// A call from inside OnConfigure, OnCreate or OnUpgrade re-enters this lock, finds no
			// database yet and opens another; Android throws IllegalStateException for such a
			// recursive call.
			lock (this) {
				if (database != null && database.IsOpen)
					return database;
				string path = name == null ? ":memory:" : name.StartsWith ("/", StringComparison.Ordinal) ? Android.OS.DeviceRoot.Map (name) : context.GetDatabasePath (name).Path;
				var db = SQLiteDatabase.OpenDatabase (path, null, DatabaseOpenFlags.CreateIfNecessary);
				OnConfigure (db);
				int current = db.Version;
				if (current != version) {
					db.BeginTransaction ();
					try {
						if (current == 0) OnCreate (db);
						else if (current > version) OnDowngrade (db, current, version);
						else OnUpgrade (db, current, version);
						db.Version = version;
						db.SetTransactionSuccessful ();
					} finally {
						db.EndTransaction ();
					}
				}
				OnOpen (db);
				return database = db;
			}
		}
	}
}
