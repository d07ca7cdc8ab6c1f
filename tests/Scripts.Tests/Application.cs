using System;
using System.Data;
using System.IO;
using System.Linq;
using EDV.EDVServer;
using MySqlConnector;
using Xunit;

// The script host is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Scripts.Tests
{
    /// <summary>The application as the start program runs it, once per test class: a database of its own made from
    /// the schema file (named by SCRIPTS_TEST_DB, else scripts_test; dropped and made anew), the scripts loaded, the
    /// shipped settings opened with the data sources pointed at that database, then .{VELDETEC}.SYSTEM.EDVAPPLI set
    /// to true (the ONLOAD cascade).</summary>
    public class Application
    {
        public static readonly string Database = Environment.GetEnvironmentVariable("SCRIPTS_TEST_DB") ?? "scripts_test";
        public static readonly string[] DataSources = { ".{VELDETEC}.GLOBAL.DATASOURCE", ".{VELDETEC}.SYNCHRO.DATASOURCE", ".{VELDETEC}.EDVSTATS.EDVAPPLI.DATASOURCE" };
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        public readonly Client Client = new Client();
        /// <summary>The error that the start left in edvServer.Error (null if none).</summary>
        public readonly string StartError;

        public Application()
        {
            using (var cx = Connection(null))
            {
                Execute(cx, "DROP DATABASE IF EXISTS `" + Database + "`");
                Execute(cx, "CREATE DATABASE `" + Database + "` CHARACTER SET utf8mb4");
                cx.ChangeDatabase(Database);
                Execute(cx, File.ReadAllText(Path.Combine(Folder, "schema.sql")));
            }
            edvServer.Load(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.JSCAssembly).Assembly, Client, Settings());
            this[".{VELDETEC}.SYSTEM.EDVAPPLI"] = true;
            StartError = edvServer.Error;
        }

        /// <summary>A copy of the shipped settings whose data sources name the test database, and whose parameters
        /// file and application file (SAVE.FILE, which the installed start opens) are the tests' own.</summary>
        public static string Settings()
        {
            string settings = Path.Combine(Path.GetTempPath(), Database + ".edvars");
            string parameters = Path.Combine(Path.GetTempPath(), Database + ".Data.txt");
            string application = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Database)).FullName, "Veldetec.Global.edvars");
            File.WriteAllText(parameters, "IdParam\tValue\tVisual:Boolean\tTitle\tUserLevel\tCategory\r\n");
            File.WriteAllLines(settings, File.ReadAllLines(Path.Combine(Folder, "Veldetec.Global.edvars"))
                .Select(l => DataSources.Any(s => l.StartsWith(s + ".DBNAME=")) ? l.Substring(0, l.IndexOf('=') + 1) + Database
                    : l.StartsWith(".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SOURCE.DBNAME=") ? l.Substring(0, l.IndexOf('=') + 1) + parameters
                    : l.StartsWith(".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE:") ? l.Substring(0, l.IndexOf('=') + 1) + application : l));
            return settings;
        }

        public object this[string name]
        {
            get { return edvServer.edvar(name, Client, null)?.Value; }
            set { (edvServer.edvar(name, Client, null) ?? edvServer.Find(name, true)).Value = value; }
        }

        /// <summary>Calls NAME's Where with a JScript object of the given names and values, as NAME?k=v&amp;k2=v2 does.</summary>
        public object Where(string name, params object[] namesAndValues) => edvServer.edvar(name, Client, null)?.Where(Arguments(namesAndValues), Client);

        /// <summary>A JScript object of the given names and values, as a form post gives (nested for key.sub=value).</summary>
        public static Microsoft.JScript.JSObject Arguments(params object[] namesAndValues)
        {
            var arguments = new Microsoft.JScript.JSObject();
            for (int i = 0; i + 1 < namesAndValues.Length; i += 2)
                arguments.SetMemberValue2((string)namesAndValues[i], namesAndValues[i + 1]);
            return arguments;
        }

        /// <summary>The rows of a query on the test database ("?" marks take the values in order).</summary>
        public DataTable Sql(string sql, params object[] values)
        {
            using (var cx = Connection(Database))
            using (var command = new MySqlCommand(sql, cx))
            using (var adapter = new MySqlDataAdapter(command))
            {
                foreach (object value in values)
                    command.Parameters.Add(new MySqlParameter { Value = value ?? DBNull.Value });
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>A value of the shipped settings file.</summary>
        static string Setting(string name) =>
            File.ReadLines(Path.Combine(Folder, "Veldetec.Global.edvars")).First(l => l.StartsWith(name + "=")).Substring(name.Length + 1);

        /// <summary>A connection with the server, user and password of the settings' data source.</summary>
        static MySqlConnection Connection(string database)
        {
            var cx = new MySqlConnection(new MySqlConnectionStringBuilder
            {
                Server = Setting(".{VELDETEC}.GLOBAL.DATASOURCE.DBSERVER"),
                UserID = Setting(".{VELDETEC}.GLOBAL.DATASOURCE.DBUSER"),
                Password = Setting(".{VELDETEC}.GLOBAL.DATASOURCE.DBPASSWORD"),
                Database = database ?? "",
                CharacterSet = "utf8mb4",
                AllowUserVariables = true,
            }.ConnectionString);
            cx.Open();
            return cx;
        }

        static void Execute(MySqlConnection cx, string sql)
        {
            using (var command = new MySqlCommand(sql, cx))
                command.ExecuteNonQuery();
        }
    }
}
