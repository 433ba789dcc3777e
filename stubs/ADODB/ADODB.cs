/*
 * Stand-in for ADODB (Microsoft ActiveX Data Objects over the Jet provider), with only the members
 * OBBEVIK (010) calls. The database is a SQLite file reached through Mono.Data.Sqlite: Connection
 * opens the "Data Source" of its connection string; Recordset.Open reads a table name or
 * "[Table] where ... order by ..." into memory; AddNew, Update and Delete write back at once
 * (immediate update, keyed by SQLite's rowid) with parameters. Field names match without case, NULL
 * reads as DBNull, a value written is first converted to its column's declared type (as Jet does),
 * and writing a field's own value changes nothing. Moving off an edited row saves it, as ADO does.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.VisualBasic.CompilerServices;
using Mono.Data.Sqlite;

namespace ADODB
{
	public enum CursorTypeEnum { adOpenUnspecified = -1, adOpenForwardOnly = 0, adOpenKeyset = 1, adOpenDynamic = 2, adOpenStatic = 3 }
	public enum LockTypeEnum { adLockUnspecified = -1, adLockReadOnly = 1, adLockPessimistic = 2, adLockOptimistic = 3, adLockBatchOptimistic = 4 }
	public enum AffectEnum { adAffectCurrent = 1, adAffectGroup = 2, adAffectAll = 3, adAffectAllChapters = 4 }
	public enum ObjectStateEnum { adStateClosed = 0, adStateOpen = 1, adStateConnecting = 2, adStateExecuting = 4, adStateFetching = 8 }

	public class Connection
	{
		internal SqliteConnection Db;

		public string ConnectionString { get; set; } = "";

		public int State
		{
			get { return (int)(Db == null ? ObjectStateEnum.adStateClosed : ObjectStateEnum.adStateOpen); }
		}

		/// <summary>
		/// UserID, Password and Options are ignored here, whereas ADO passes the user and password
		/// on to the provider.
		/// </summary>
		public void Open(string ConnectionString = "", string UserID = "", string Password = "", int Options = -1)
		{
			if (Db != null)
				throw new InvalidOperationException("Operation is not allowed when the object is open.");
			if (ConnectionString != "")
				this.ConnectionString = ConnectionString;
			string file = null;
			foreach (string part in this.ConnectionString.Split(';'))
			{
				int eq = part.IndexOf('=');
				if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
					file = part.Substring(eq + 1).Trim();
			}
			if (file != null && System.IO.Path.DirectorySeparatorChar == '/')
				file = file.Replace('\\', '/');
			if (file == null || !System.IO.File.Exists(file))
				throw new System.IO.FileNotFoundException("Could not find file '" + file + "'.", file);
			var builder = new SqliteConnectionStringBuilder();
			builder.DataSource = file;
			var db = new SqliteConnection(builder.ConnectionString);
			db.Open();
			Db = db;
		}

		public void Close()
		{
			if (Db == null)
				throw new InvalidOperationException("Operation is not allowed when the object is closed.");
			Db.Dispose();
			Db = null;
		}

		internal SqliteCommand Command(string sql, IList<object> values)
		{
			if (Db == null)
				throw new InvalidOperationException("Operation is not allowed when the object is closed.");
			var cmd = new SqliteCommand(sql, Db);
			for (int i = 0; i < values.Count; i++)
				cmd.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
			return cmd;
		}
	}

	public class Recordset
	{
		Connection conn;
		string table;
		// Column 0 is the rowid that identifies a row for Update and Delete; it is no field.
		string[] names;
		string[] types;
		List<object[]> rows;
		int pos;
		bool adding;
		readonly Dictionary<int, object> pending = new Dictionary<int, object>();

		/// <summary>
		/// CursorType, LockType and Options are ignored, so a recordset opened with adLockReadOnly
		/// can still be edited and saved here, where ADO refuses the edit.
		/// </summary>
		public void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType = CursorTypeEnum.adOpenUnspecified, LockTypeEnum LockType = LockTypeEnum.adLockUnspecified, int Options = -1)
		{
			if (rows != null)
				throw new InvalidOperationException("Operation is not allowed when the object is open.");
			// A missing connection argument keeps the one of the last Open, as ADO's ActiveConnection.
			if (ActiveConnection is Connection)
				conn = (Connection)ActiveConnection;
			if (conn == null)
				throw new InvalidOperationException("The connection cannot be used to perform this operation.");
			string source = Conversions.ToString(Source).Trim();
			table = source.StartsWith("[") ? source.Substring(1, source.IndexOf(']') - 1) : source.Split(' ')[0];
			rows = Read("SELECT rowid, * FROM " + source, new object[0]);
			pos = 0;
			adding = false;
			pending.Clear();
		}

		List<object[]> Read(string sql, object[] values)
		{
			var result = new List<object[]>();
			using (var cmd = conn.Command(sql, values))
			using (var reader = cmd.ExecuteReader())
			{
				names = new string[reader.FieldCount];
				types = new string[reader.FieldCount];
				for (int i = 0; i < names.Length; i++)
				{
					names[i] = reader.GetName(i);
					types[i] = reader.GetDataTypeName(i);
				}
				while (reader.Read())
				{
					var row = new object[names.Length];
					reader.GetValues(row);
					result.Add(row);
				}
			}
			return result;
		}

		public bool EOF
		{
			get { return Rows.Count <= pos; }
		}

		public Fields Fields
		{
			get { return new Fields(this); }
		}

		public void AddNew()
		{
			Save();
			adding = true;
		}

		/// <summary>
		/// The Fields and Values arguments are ignored here, whereas ADO's Update first assigns the
		/// given values to the named fields and then saves.
		/// </summary>
		public void Update(object Fields = null, object Values = null)
		{
			Current();
			if (adding)
			{
				var cols = new List<string>();
				var marks = new List<string>();
				foreach (int c in pending.Keys)
				{
					cols.Add("[" + names[c] + "]");
					marks.Add("@p" + marks.Count);
				}
				string sql = cols.Count == 0 ? "INSERT INTO [" + table + "] DEFAULT VALUES"
					: "INSERT INTO [" + table + "] (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", marks) + ")";
				Execute(sql, new List<object>(pending.Values));
				object id;
				using (var cmd = conn.Command("SELECT last_insert_rowid()", new object[0]))
					id = cmd.ExecuteScalar();
				var added = Read("SELECT rowid, * FROM [" + table + "] WHERE rowid = @p0", new[] { id });
				rows.AddRange(added);
				pos = rows.Count - 1;
				adding = false;
			}
			else if (pending.Count != 0)
			{
				var sets = new StringBuilder();
				var values = new List<object>();
				foreach (var p in pending)
				{
					sets.Append(sets.Length == 0 ? "" : ", ").Append("[" + names[p.Key] + "] = @p" + values.Count);
					values.Add(p.Value);
				}
				values.Add(rows[pos][0]);
				Execute("UPDATE [" + table + "] SET " + sets + " WHERE rowid = @p" + (values.Count - 1), values);
				foreach (var p in pending)
					rows[pos][p.Key] = p.Value;
			}
			pending.Clear();
		}

		/// <summary>
		/// Only the current row is deleted, whatever AffectRecords says, whereas ADO with
		/// adAffectGroup deletes the rows that match the current Filter.
		/// </summary>
		public void Delete(AffectEnum AffectRecords = AffectEnum.adAffectCurrent)
		{
			// A row already deleted through this recordset has nothing left to delete.
			if (!EOF && rows[pos] == null)
				return;
			Current();
			Execute("DELETE FROM [" + table + "] WHERE rowid = @p0", new[] { rows[pos][0] });
			rows[pos] = null;
			pending.Clear();
		}

		public void MoveNext()
		{
			if (EOF)
				throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
			Save();
			pos++;
		}

		public void Close()
		{
			if (rows == null)
				throw new InvalidOperationException("Operation is not allowed when the object is closed.");
			// An edit that was never saved is dropped.
			rows = null;
			adding = false;
			pending.Clear();
		}

		List<object[]> Rows
		{
			get
			{
				if (rows == null)
					throw new InvalidOperationException("Operation is not allowed when the object is closed.");
				return rows;
			}
		}

		void Current()
		{
			if (!adding && (EOF || rows[pos] == null))
				throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
		}

		void Save()
		{
			if (rows != null && (adding || pending.Count != 0))
				Update();
		}

		void Execute(string sql, IList<object> values)
		{
			using (var cmd = conn.Command(sql, values))
				cmd.ExecuteNonQuery();
		}

		internal int Column(object index)
		{
			if (rows == null)
				throw new InvalidOperationException("Operation is not allowed when the object is closed.");
			if (index is string)
			{
				for (int i = 1; i < names.Length; i++)
					if (string.Equals(names[i], (string)index, StringComparison.OrdinalIgnoreCase))
						return i;
			}
			else if (index is int && (int)index >= 0 && (int)index < names.Length - 1)
				return (int)index + 1;
			throw new IndexOutOfRangeException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
		}

		internal object GetValue(int c)
		{
			Current();
			object value;
			if (pending.TryGetValue(c, out value))
				return value;
			return adding ? DBNull.Value : rows[pos][c];
		}

		internal void SetValue(int c, object value)
		{
			Current();
			value = ToColumnType(value, types[c]);
			if (!adding && !pending.ContainsKey(c) && Equals(value, rows[pos][c]))
				return;
			pending[c] = value;
		}

		// Converts as Jet converts a value assigned to a field of the column's type; an empty string
		// in a number or date column is NULL there.
		static object ToColumnType(object value, string type)
		{
			if (value == null || value is DBNull)
				return DBNull.Value;
			string t = (type ?? "").ToUpperInvariant();
			bool empty = value is string && ((string)value).Trim().Length == 0;
			if (t.Contains("DATE") || t.Contains("TIME"))
				return empty ? DBNull.Value : (object)Conversions.ToDate(value);
			if (t.Contains("INT"))
				return empty ? DBNull.Value : (object)Conversions.ToLong(value);
			if (t.Contains("REAL") || t.Contains("FLOA") || t.Contains("DOUB"))
				return empty ? DBNull.Value : (object)Conversions.ToDouble(value);
			if (t.Contains("CHAR") || t.Contains("TEXT") || t.Contains("CLOB"))
				return value as string ?? Conversions.ToString(value);
			return value;
		}
	}

	public class RecordsetClass : Recordset
	{
	}

	public class Fields
	{
		readonly Recordset owner;

		internal Fields(Recordset owner)
		{
			this.owner = owner;
		}

		public Field this[object Index]
		{
			get { return new Field(owner, owner.Column(Index)); }
		}
	}

	public class Field
	{
		readonly Recordset owner;
		readonly int column;

		internal Field(Recordset owner, int column)
		{
			this.owner = owner;
			this.column = column;
		}

		public object Value
		{
			get { return owner.GetValue(column); }
			set { owner.SetValue(column, value); }
		}
	}
}
