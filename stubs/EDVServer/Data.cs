// Stands in for the script host: the scripts' database connection, handed on to MySqlConnector (MariaDB/MySQL).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using EDV.EDVInterfaces;
using MySqlConnector;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV
{
    /// <summary>A connection opened on first use. The source is a data-source variable (children DBSERVER,
    /// DBNAME, DBUSER, DBPASSWORD, optional DBPORT), its name, or text of "key=value" pairs separated by
    /// ";" or new lines (DBServer/DBName/DBUser/DBPassword or MySQL connection-string keys).
    /// select and execute give back the error text instead of throwing, as the scripts test for it.</summary>
    public partial class edvData
    {
        static readonly Dictionary<string, string> keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "DBSERVER", "Server" }, { "DBNAME", "Database" }, { "DBUSER", "User ID" }, { "DBPASSWORD", "Password" }, { "DBPORT", "Port" },
        };

        readonly string connectionString;
        MySqlConnection cx;
        MySqlTransaction tx;
        bool keep;
        long lastId;
        /// <summary>What a lookup of values by name gives for a name it has no value for.</summary>
        internal static readonly object Unknown = new object();

        public edvData(object source) : this(source, false) { }

        public edvData(object source, bool open)
        {
            connectionString = ConnectionString(source);
            if (open)
                connection();
        }

        static string ConnectionString(object source)
        {
            if (source is string name && name.StartsWith(".") && !name.Contains("="))
                source = EDVServer.edvServer.Find(name, true);
            var builder = new MySqlConnectionStringBuilder { CharacterSet = "utf8mb4", AllowUserVariables = true };
            if (source is IVariable v)
            {
                foreach (var key in keys)
                {
                    object value = v[key.Key]?.Value;
                    if (value != null && !(value is DBNull) && JSConvert.ToString(value, true) != "")
                        builder[key.Value] = JSConvert.ToString(value, true);
                }
                return builder.ConnectionString;
            }
            string text = source == null || source is DBNull ? "" : JSConvert.ToString(source, true);
            foreach (string pair in text.Split(';', '\r', '\n'))
            {
                int eq = pair.IndexOf('=');
                if (eq <= 0)
                    continue;
                string key = pair.Substring(0, eq).Trim();
                builder[keys.TryGetValue(key, out string known) ? known : key] = pair.Substring(eq + 1).Trim();
            }
            return builder.ConnectionString;
        }

        /// <summary>While true the connection stays open between calls; setting it false closes it.</summary>
        public bool cache
        {
            get { return keep; }
            set
            {
                keep = value;
                if (!value)
                    close();
            }
        }

        public object connection()
        {
            if (cx == null)
                cx = new MySqlConnection(connectionString);
            if (cx.State != ConnectionState.Open)
                cx.Open();
            return cx;
        }

        /// <summary>Starts a transaction; close() commits it.</summary>
        public void transaction()
        {
            if (tx == null)
                tx = ((MySqlConnection)connection()).BeginTransaction();
        }

        public void close() => close(true);

        /// <summary>Commits the transaction (or rolls it back when commit is false) and closes the connection.</summary>
        public void close(bool commit)
        {
            try
            {
                if (commit)
                    tx?.Commit();
                else
                    tx?.Rollback();
            }
            finally
            {
                tx = null;
                cx?.Dispose();
                cx = null;
            }
        }

        MySqlCommand Command(string sql, object values)
        {
            var command = new MySqlCommand(sql, (MySqlConnection)connection(), tx);
            Func<string, object> named = Named(values);
            if (named != null)
                command.CommandText = Bind(sql, command, named);
            else
                foreach (object value in Values(values))
                    command.Parameters.Add(new MySqlParameter { Value = value ?? DBNull.Value });
            return command;
        }

        /// <summary>Values by name: the members of a JScript object (not an array), or a lookup the host gives
        /// (Unknown for a name it has no value for); null for values by position.</summary>
        static Func<string, object> Named(object values)
        {
            if (values is Func<string, object> lookup)
                return lookup;
            if (!(values is Microsoft.JScript.JSObject o) || values is Microsoft.JScript.ArrayObject)
                return null;
            var members = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            IEnumerator keys = Microsoft.JScript.ForIn.JScriptGetEnumerator(o);
            while (keys.MoveNext())
            {
                string key = JSConvert.ToString(keys.Current, true);
                members[key] = Plain(o[key]);
            }
            return name => members.TryGetValue(name, out object value) ? value : Unknown;
        }

        static readonly Regex marker = new Regex(@"'(?:[^'\\]|\\.)*'|""(?:[^""\\]|\\.)*""|`[^`]*`|(?<![\w@:.])([:@])([\p{L}_][\p{L}\p{N}_]*)");

        /// <summary>Each :NAME outside quoted text becomes the parameter @NAME (MySqlConnector knows no :NAME) with
        /// the value named; an @NAME takes one too when a value is named, else it stays a user variable.</summary>
        static string Bind(string sql, MySqlCommand command, Func<string, object> named) => marker.Replace(sql, m =>
        {
            if (!m.Groups[1].Success)
                return m.Value;
            string name = m.Groups[2].Value;
            object value = named(name);
            if (value == Unknown && m.Groups[1].Value == "@")
                return m.Value;
            if (!command.Parameters.Contains("@" + name))
                command.Parameters.AddWithValue("@" + name, value == Unknown || value == null ? DBNull.Value : value);
            return "@" + name;
        });

        /// <summary>The items of a JScript array, a .NET list or a single value.</summary>
        static IEnumerable<object> Values(object values)
        {
            switch (values)
            {
                case null:
                case DBNull _:
                    return new object[0];
                case Microsoft.JScript.ArrayObject array:
                    int length = (int)JSConvert.ToNumber(array.length);
                    return Enumerable.Range(0, length).Select(i => array[i]).Select(Plain).ToArray();
                case string s:
                    return new object[] { s };
                case IEnumerable list:
                    return list.Cast<object>().Select(Plain).ToArray();
                default:
                    return new object[] { Plain(values) };
            }
        }

        static object Plain(object value) => value is Microsoft.JScript.Missing || value is Microsoft.JScript.Empty ? null : value;

        T Use<T>(Func<T> work)
        {
            try { return work(); }
            finally
            {
                if (!keep && tx == null)
                    close();
            }
        }

        /// <summary>The work's result, or the text of the error it threw.</summary>
        object Try(Func<object> work)
        {
            try { return Use(work); }
            catch (Exception e) { return e.Message; }
        }

        public object select(string sql) => select(sql, null);

        /// <summary>The rows the query gives (a DataTable), or the error text.</summary>
        public object select(string sql, object values) => Try(() => Fill(sql, values));

        DataTable Fill(string sql, object values, DataTable table = null)
        {
            table = table ?? new DataTable();
            using (MySqlCommand command = Command(sql, values))
            using (var adapter = new MySqlDataAdapter(command))
                adapter.Fill(table);
            return table;
        }

        /// <summary>Runs the statement(s); gives the number of rows changed, or the error text.</summary>
        public object execute(string sql) => execute(sql, null);

        public object execute(string sql, object values) => Try(() =>
        {
            using (MySqlCommand command = Command(sql, values))
            {
                int changed = command.ExecuteNonQuery();
                lastId = command.LastInsertedId;
                return changed;
            }
        });

        /// <summary>Writes the changes of the rows back to the table that the query selects from, with commands
        /// made from that table's primary key; gives the number of rows written, or the error text.</summary>
        internal object update(string sql, object values, DataRow[] rows) => Try(() =>
        {
            using (var adapter = new MySqlDataAdapter(Command(sql, values)))
            using (new MySqlCommandBuilder(adapter))
                return adapter.Update(rows);
        });

        /// <summary>The AUTO_INCREMENT value of the last row that execute inserted.</summary>
        public object lastInsertId() => lastId;

        // The schema comes from information_schema queries, which (unlike GetSchema) run inside a transaction too.
        public DataTable tables() => tables(null);

        public DataTable tables(object restrictions) => Use(() => Fill("SELECT * FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()", null));

        public DataTable columns(string table) => Use(() => Fill(
            "SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = ? ORDER BY ORDINAL_POSITION", new object[] { table }));

        /// <summary>The index columns of a table: Table_Name, Index_Name, Ordinal_Position, Column_Name, PRIMARY_KEY.</summary>
        public DataTable indexes(string table)
        {
            var result = new DataTable();
            result.Columns.Add("PRIMARY_KEY", typeof(bool));
            return Use(() => Fill("SELECT TABLE_NAME AS Table_Name, INDEX_NAME AS Index_Name, SEQ_IN_INDEX AS Ordinal_Position, COLUMN_NAME AS Column_Name,"
                + " INDEX_NAME = 'PRIMARY' AS PRIMARY_KEY FROM information_schema.STATISTICS"
                + " WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = ? ORDER BY INDEX_NAME, SEQ_IN_INDEX", new object[] { table }, result));
        }

        /// <summary>The primary-key columns of a table (one row per column, in key order).</summary>
        public DataTable primaryKey(string table) => Use(() => Fill(
            "SELECT COLUMN_NAME AS Column_Name FROM information_schema.KEY_COLUMN_USAGE"
            + " WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = ? AND CONSTRAINT_NAME = 'PRIMARY' ORDER BY ORDINAL_POSITION",
            new object[] { table }));
    }
}
