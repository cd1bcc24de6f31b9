// Stands in for part of the Android framework: android.database (ICursor) and
// android.database.sqlite (SQLiteOpenHelper with its version check through PRAGMA user_version,
// SQLiteDatabase) over Mono.Data.Sqlite. Database files live in the data folder's "databases".
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Mono.Data.Sqlite;

namespace Android.Database {

	public interface ICursor : IDisposable {
		bool IsAfterLast { get; }
		bool MoveToFirst ();
		bool MoveToNext ();
		int GetColumnIndex (string columnName);
		string GetString (int columnIndex);
		int GetInt (int columnIndex);
		void Close ();
	}
}

namespace Android.Database.Sqlite {

	/// <summary>The rows of a query, read at once.</summary>
	sealed class Cursor : Java.Lang.Object, ICursor {
		readonly string [] columns;
		readonly List<object []> rows = new List<object []> ();
		int position = -1;

		/// <summary>
		/// Every row is read into memory when the cursor is made, while Android's SQLite cursor
		/// fills windows of rows as it moves.
		/// </summary>
		internal Cursor (SqliteDataReader reader)
		{
			columns = Enumerable.Range (0, reader.FieldCount).Select (reader.GetName).ToArray ();
			while (reader.Read ()) {
				var row = new object [columns.Length];
				reader.GetValues (row);
				rows.Add (row);
			}
		}

		public int Count => rows.Count;
		public bool IsAfterLast => Count == 0 || position >= Count;
		public bool MoveToFirst () { position = 0; return Count > 0; }
		public bool MoveToNext () { if (position < Count) position++; return position < Count; }
		public int GetColumnIndex (string columnName)
		{
			int i = Array.IndexOf (columns, columnName);
			return i >= 0 ? i : Array.FindIndex (columns, c => string.Equals (c, columnName, StringComparison.OrdinalIgnoreCase));
		}
		object Value (int i)
		{
			if (position < 0 || position >= Count) throw new InvalidOperationException ("CursorIndexOutOfBoundsException: Index " + position + " requested, with a size of " + Count);
			var v = rows [position] [i];
			return v is DBNull ? null : v;
		}
		public string GetString (int columnIndex) => Value (columnIndex) is object v ? Convert.ToString (v, System.Globalization.CultureInfo.InvariantCulture) : null;
		public int GetInt (int columnIndex) => Value (columnIndex) is object v ? Convert.ToInt32 (v, System.Globalization.CultureInfo.InvariantCulture) : 0;
		public void Close () => rows.Clear ();
	}

	public sealed class SQLiteDatabase : Java.Lang.Object {
		public interface ICursorFactory { }

		readonly SqliteConnection connection;
		internal SQLiteDatabase (string path)
		{
			connection = new SqliteConnection ("Data Source=" + path + ";Version=3");
			connection.Open ();
		}

		public bool IsOpen => connection.State == System.Data.ConnectionState.Open;

		SqliteCommand Command (string sql, IEnumerable<object> args)
		{
			var cmd = new SqliteCommand (sql, connection);
			foreach (var a in args ?? Enumerable.Empty<object> ())
				cmd.Parameters.Add (new SqliteParameter { Value = a ?? DBNull.Value });
			return cmd;
		}

		int Run (string sql, IEnumerable<object> args)
		{
			lock (connection)
				using (var cmd = Command (sql, args))
					return cmd.ExecuteNonQuery ();
		}

		internal object Scalar (string sql) { lock (connection) using (var cmd = Command (sql, null)) return cmd.ExecuteScalar (); }

		public void ExecSQL (string sql) => Run (sql, null);

		/// <summary>The new row's id, or -1 when the insert failed (as on Android).</summary>
		public long Insert (string table, string nullColumnHack, ContentValues values)
		{
			// nullColumnHack is ignored, so an empty ContentValues builds an INSERT with no
			// columns, which SQLite rejects, and the result is -1; Android would insert a NULL
			// into the named column instead.
			var cols = values.Values.Keys.ToArray ();
			try {
				lock (connection) {
					Run ("INSERT INTO " + table + " (" + string.Join (", ", cols) + ") VALUES (" + string.Join (", ", cols.Select (c => "?")) + ")", cols.Select (c => values.Values [c]));
					return (long) Scalar ("SELECT last_insert_rowid()");
				}
			} catch (SqliteException) {
				return -1;
			}
		}

		public int Update (string table, ContentValues values, string whereClause, string [] whereArgs)
		{
			var cols = values.Values.Keys.ToArray ();
			return Run ("UPDATE " + table + " SET " + string.Join (", ", cols.Select (c => c + " = ?")) + Where (whereClause),
				cols.Select (c => values.Values [c]).Concat (whereArgs ?? new string [0]));
		}

		public int Delete (string table, string whereClause, string [] whereArgs) => Run ("DELETE FROM " + table + Where (whereClause), whereArgs);

		public ICursor Query (string table, string [] columns, string selection, string [] selectionArgs, string groupBy, string having, string orderBy)
		{
			var sql = "SELECT " + (columns == null ? "*" : string.Join (", ", columns)) + " FROM " + table + Where (selection)
				+ (string.IsNullOrEmpty (groupBy) ? "" : " GROUP BY " + groupBy)
				+ (string.IsNullOrEmpty (having) ? "" : " HAVING " + having)
				+ (string.IsNullOrEmpty (orderBy) ? "" : " ORDER BY " + orderBy);
			lock (connection)
				using (var cmd = Command (sql, selectionArgs))
				using (var reader = cmd.ExecuteReader ())
					return new Cursor (reader);
		}

		static string Where (string clause) => string.IsNullOrEmpty (clause) ? "" : " WHERE " + clause;

		public void Close () => connection.Close ();
	}

	public abstract class SQLiteOpenHelper : Java.Lang.Object {
		readonly Context context;
		readonly string name;
		readonly int version;
		SQLiteDatabase db;

		protected SQLiteOpenHelper (Context context, string name, SQLiteDatabase.ICursorFactory factory, int version)
		{
			this.context = context;
			this.name = name;
			this.version = version;
		}

		public abstract void OnCreate (SQLiteDatabase db);
		public abstract void OnUpgrade (SQLiteDatabase db, int oldVersion, int newVersion);
		public virtual void OnDowngrade (SQLiteDatabase db, int oldVersion, int newVersion)
			=> throw new SqliteException ("Can't downgrade database from version " + oldVersion + " to " + newVersion);

		public SQLiteDatabase WritableDatabase => Open ();
		/// <summary>
		/// Both properties open the same read-write connection; Android's ReadableDatabase can fall
		/// back to a read-only one when the file cannot be opened for writing.
		/// </summary>
		public SQLiteDatabase ReadableDatabase => Open ();

		/// <summary>Opens the file and brings it to the helper's version in one transaction.</summary>
		SQLiteDatabase Open ()
		{
			lock (this) {
				if (db != null && db.IsOpen) return db;
				var opened = new SQLiteDatabase (name == null ? ":memory:" : context.GetDatabasePath (name).AbsolutePath);
				int current = Convert.ToInt32 (opened.Scalar ("PRAGMA user_version"));
				if (current != version) {
					opened.ExecSQL ("BEGIN");
					try {
						if (current == 0) OnCreate (opened);
						else if (current < version) OnUpgrade (opened, current, version);
						else OnDowngrade (opened, current, version);
						opened.ExecSQL ("PRAGMA user_version = " + version);
						opened.ExecSQL ("COMMIT");
					} catch {
						opened.ExecSQL ("ROLLBACK");
						opened.Close ();
						throw;
					}
				}
				return db = opened;
			}
		}

		public void Close ()
		{
			lock (this) {
				db?.Close ();
				db = null;
			}
		}
	}
}
