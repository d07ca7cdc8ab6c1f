// Stands in for the script host: the scripts' database connection, handed on to MySqlConnector (MariaDB/MySQL).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EDV.EDVInterfaces;
using MySqlConnector;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV
{
    /// <summary>A connection opened on first use. The source is a data-source variable (children DBSERVER,
    /// DBNAME, DBUSER, DBPASSWORD, optional DBPORT), its name, or text of "key=value" pairs separated by
    /// ";" or new lines (DBServer/DBName/DBUser/DBPassword or MySQL connection-string keys).</summary>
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

        public void close()
        {
            try { tx?.Commit(); }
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
            foreach (object value in Values(values))
                command.Parameters.Add(new MySqlParameter { Value = value ?? DBNull.Value });
            return command;
        }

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

        public DataTable select(string sql) => select(sql, null);

        public DataTable select(string sql, object values) => Use(() =>
        {
            var table = new DataTable();
            using (MySqlCommand command = Command(sql, values))
            using (var adapter = new MySqlDataAdapter(command))
                adapter.Fill(table);
            return table;
        });

        /// <summary>Runs the statement(s); gives the number of rows changed.</summary>
        public object execute(string sql) => execute(sql, null);

        public object execute(string sql, object values) => Use<object>(() =>
        {
            using (MySqlCommand command = Command(sql, values))
                return command.ExecuteNonQuery();
        });

        public DataTable tables(object restrictions) => Use(() => ((MySqlConnection)connection()).GetSchema("Tables", new[] { null, cx.Database }));

        public DataTable columns(string table) => Use(() => ((MySqlConnection)connection()).GetSchema("Columns", new[] { null, cx.Database, table }));

        /// <summary>The primary-key columns of a table (one row per column, in key order).</summary>
        public DataTable primaryKey(string table) => select(
            "SELECT COLUMN_NAME AS Column_Name FROM information_schema.KEY_COLUMN_USAGE"
            + " WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = ? AND CONSTRAINT_NAME = 'PRIMARY' ORDER BY ORDINAL_POSITION",
            new object[] { table });
    }
}
