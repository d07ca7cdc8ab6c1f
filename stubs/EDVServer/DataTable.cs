// Stands in for the script host: the DataTable variables (class VarDataTable), whose value is a System.Data.DataTable
// that the host loads from the variable's data source and writes back when the scripts set its action children.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer
{
    /// <summary>A DataTable variable X. Its value is a DataTable, empty until the first OPEN (or the table given as
    /// tab-separated text in the settings file). Its action children exist from the start (a script may call
    /// edvSender["..Update"].Where()). Setting an action child to true, or calling its Where, acts after the child's
    /// ONCHECKING: OPEN loads the rows of X.SQLSELECT (":NAME" from X.SQLSELECT.NAME), sets STATUS (1) and X, then
    /// ROW to the first row (the scripts keep the row key before an OPEN and search it again), after which OPEN reads
    /// false; CLOSE empties the rows (STATUS 0), which each read of X loads anew until an OPEN; SEARCH sets ROW to the
    /// row whose key (primary key, else first column) has the ROW.* values; INSERT, UPDATE and DELETE run X.SQLINSERT,
    /// SQLUPDATE and SQLDELETE (":NAME" and "@NAME" from X.ROW.NAME); VALIDATE writes the changed rows back;
    /// TOOLS.WRITE sets the key TOOLS.KEY of the section TOOLS.KEYPATH of an .ini source to TOOLS' value. ROW = n
    /// copies row n into the ROW.&lt;column&gt; children; ROWSCOUNT reads as the number of rows. The data source is
    /// X.SOURCE when it has a DBNAME, else .{VELDETEC}.GLOBAL.DATASOURCE; a SOURCE with a DBNAME and no DBSERVER is a
    /// file: an .ini file (rows Section, Key, Value), else a table as tab-separated text, and a SQLSELECT that is not
    /// SQL then filters its rows.</summary>
    public class VarDataTable : VarClass
    {
        static readonly string[] actions = { "OPEN", "CLOSE", "SEARCH", "INSERT", "UPDATE", "DELETE", "VALIDATE" };
        static readonly Regex query = new Regex(@"^\(*\s*(SELECT|SHOW|WITH|CALL|DESCRIBE|DESC|EXPLAIN)\b", RegexOptions.IgnoreCase);
        static readonly Regex variables = new Regex(@"^SELECT\s+(?<columns>.+?)\s+FROM\s+(?<domain>\.\S+)\s+DEPTH\s+(?<depth>\d+)\s*$",
            RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public override void Init(Variable v)
        {
            if (!(v.StoredValue is DataTable))
                v.StoredValue = edvTools.DataTableFromString(v.StoredValue as string);
            v.Child("STATUS", true).StoredValue = 0;
            foreach (string action in actions)
                v.Child(action, true);
            // ROWSCOUNT.LIMIT, the most rows a statistic shows: -1, every row, is all this host loads
            Variable limit = v.Child("ROWSCOUNT", true).Child("LIMIT", true);
            limit.StoredValue = limit.StoredValue ?? -1;
        }

        /// <summary>The tables that CLOSE has emptied.</summary>
        static readonly HashSet<Variable> closed = new HashSet<Variable>();

        /// <summary>X.ROWSCOUNT reads as the number of rows of X's table; X read once CLOSE has emptied it loads its rows
        /// anew and stays closed, until an OPEN (a report page closes its table, then its next rows are asked for: J56; the
        /// vat consolidation opens the chronology when it is empty and closes it after: J71).</summary>
        public override bool Read(Variable owner, string path, Variable read, out object value)
        {
            value = null;
            if (path == "" && closed.Contains(owner))
            {
                owner.Child("OPEN", true).Value = true;
                closed.Add(owner);
            }
            if (path.ToUpperInvariant() != "ROWSCOUNT")
                return false;
            value = (owner.StoredValue as DataTable)?.Rows.Count ?? 0;
            return true;
        }

        public override void Act(Variable owner, string path, Variable set)
        {
            string action = path.ToUpperInvariant();
            if (action == "" && set.StoredValue is string text)
                set.StoredValue = edvTools.DataTableFromString(text);
            else if (action == "ROW")
                ShowRow(owner, JSConvert.ToNumber(set.StoredValue));
            else if (action == "TOOLS.WRITE" && FileOf(Source(owner)) is string ini && ini.EndsWith(".ini", StringComparison.OrdinalIgnoreCase))
            {
                Variable tools = owner.Child("TOOLS", true);
                object value = tools.Value;
                WriteIni(ini, Text(tools.Child("KEYPATH", true).Value), Text(tools.Child("KEY", true).Value), value == null || value is DBNull ? "" : JSConvert.ToString(value, true));
            }
            else if (actions.Contains(action) && JSConvert.ToBoolean(set.StoredValue, true))
            {
                try { Do(owner, action, set); }
                catch (Exception e) { edvServer.Error = set.Name + " : " + e.Message; }
                // OPEN is a trigger, false once the open has run: a report's ROWS.FROM ONCHECKING resets FROM to 0
                // while its table's OPEN reads true, and its next rows are asked for after the open (J56)
                if (action == "OPEN")
                    set.StoredValue = false;
            }
        }

        /// <summary>X.OPEN.Where() and the other actions' Where do what setting them to true does. X.FILE.Where(), where
        /// X.FILE has no script of its own, opens X and gives its rows as a file: the column names, then a line a row,
        /// tab-separated. X.SUBMIT.Where({sections: {S: {rows: {K: {Value: v}}}}}) writes each key K = v of each
        /// section S into X's .ini source, then opens X again.</summary>
        public override bool Call(Variable owner, string path, Variable called, object[] args, out object result)
        {
            result = null;
            if (path.ToUpperInvariant() == "FILE" && called.WhereScript == null)
            {
                owner.Child("OPEN", true).Value = true;
                var table = owner.StoredValue as DataTable ?? new DataTable();
                result = string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) + "\r\n"
                    + string.Concat(table.Rows.Cast<DataRow>().Select(r => string.Join("\t", r.ItemArray) + "\r\n"));
                return true;
            }
            if (path.ToUpperInvariant() == "SUBMIT" && FileOf(Source(owner)) is string ini && ini.EndsWith(".ini", StringComparison.OrdinalIgnoreCase))
            {
                object sections = Html.Option(args.FirstOrDefault(a => a is Microsoft.JScript.ScriptObject), "sections");
                foreach (string section in Html.Keys(sections))
                {
                    object rows = Html.Option(Html.Option(sections, section), "rows");
                    foreach (string key in Html.Keys(rows))
                    {
                        object value = Html.Option(Html.Option(rows, key), "Value");
                        WriteIni(ini, section, key, value == null || value is DBNull ? "" : JSConvert.ToString(value, true));
                    }
                }
                owner.Child("OPEN", true).Value = true;
                result = "";
                return true;
            }
            if (!actions.Contains(path.ToUpperInvariant()))
                return false;
            called.Value = true;
            result = called.Value;
            return true;
        }

        static void Do(Variable owner, string action, Variable set)
        {
            var table = owner.StoredValue as DataTable;
            switch (action)
            {
                case "OPEN":
                    closed.Remove(owner);
                    Open(owner, set);
                    break;
                case "CLOSE":
                    table?.Clear();
                    closed.Add(owner);
                    owner.Child("STATUS", true).Value = 0;
                    break;
                case "SEARCH":
                    if (table == null || table.Columns.Count == 0)
                        break;
                    DataColumn[] key = table.PrimaryKey.Length > 0 ? table.PrimaryKey : new[] { table.Columns[0] };
                    Variable row = owner.Child("ROW", true);
                    for (int i = 0; i < table.Rows.Count; i++)
                        if (table.Rows[i].RowState != DataRowState.Deleted
                            && key.All(c => Microsoft.JScript.Equality.JScriptEquals(table.Rows[i][c], row.Child(c.ColumnName, false)?.Value)))
                        {
                            row.Value = i;
                            break;
                        }
                    break;
                case "VALIDATE":
                    if (table != null)
                        Validate(owner, table, set);
                    break;
                default:
                    string sql = Text(owner.Child("SQL" + action, false)?.Value);
                    if (sql != "")
                        Check(set, new edvData(Source(owner)).execute(sql, Values(owner.Child("ROW", true))));
                    break;
            }
        }

        /// <summary>A failed OPEN (an error of its query, or SQLSELECT's script throwing) leaves X empty, with its
        /// columns.</summary>
        static void Open(Variable owner, Variable open)
        {
            string sql;
            try { sql = Text(owner.Child("SQLSELECT", false)?.Value).Trim(); }
            catch { owner.Value = (owner.StoredValue as DataTable)?.Clone(); throw; }
            if (!JSConvert.ToBoolean(open.StoredValue, true))
                return;
            Variable source = Source(owner);
            string file = FileOf(source);
            if (file == null && !query.IsMatch(sql))
                return;
            Match tree = variables.Match(sql);
            object loaded = file != null ? ReadFile(file, sql, owner.StoredValue as DataTable) : tree.Success ? Variables(tree)
                : new edvData(source).select(Regex.Replace(sql, @"<\?=\s*:(\w+)\s*\?>", ":$1"), Values(owner.Child("SQLSELECT", true)));
            if (!(loaded is DataTable table))
            {
                owner.Value = (owner.StoredValue as DataTable)?.Clone();
                owner.Child("STATUS", true).Value = 0;
                Check(open, loaded);
                return;
            }
            if (file != null && file.EndsWith(".ini", StringComparison.OrdinalIgnoreCase) && owner.StoredValue is DataTable shown
                && shown.Columns.Count == table.Columns.Count)
                table = Refresh(shown, table);
            owner.Child("STATUS", true).Value = 1;
            owner.Value = table;
            owner.Child("ROW", true).Value = 0;
        }

        /// <summary>Makes the rows of X, opened from an .ini file, those read from it again, in place: a row of the same
        /// Section and Key takes the values read, a new key gets a new row and a key gone from the file loses its row; so
        /// the rows that a script keeps (the INI editor's JSO.LAST: J64) show the file after a SUBMIT or "recharger".</summary>
        static DataTable Refresh(DataTable shown, DataTable read)
        {
            var kept = new HashSet<DataRow>();
            foreach (DataRow row in read.Rows)
            {
                DataRow same = shown.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && !kept.Contains(r)
                    && string.Equals(r["Section"] as string, row["Section"] as string, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(r["Key"] as string, row["Key"] as string, StringComparison.OrdinalIgnoreCase));
                if (same == null)
                    shown.Rows.Add(same = shown.NewRow());
                same.ItemArray = row.ItemArray;
                kept.Add(same);
            }
            foreach (DataRow row in shown.Rows.Cast<DataRow>().Where(r => !kept.Contains(r)).ToArray())
                shown.Rows.Remove(row);
            shown.AcceptChanges();
            return shown;
        }

        /// <summary>Writes the added, changed and deleted rows back, then accepts the changes: to a file source the
        /// whole table; to a database each row through SQLINSERT, SQLUPDATE or SQLDELETE (":COLUMN" from the row),
        /// or through commands made from SQLSELECT's table when that text is empty (none when SQLSELECT is no query: a
        /// script keeps such a table itself, as the label formats are kept in their SQLSELECT).</summary>
        static void Validate(Variable owner, DataTable table, Variable set)
        {
            Variable source = Source(owner);
            string file = FileOf(source);
            if (file != null && !file.EndsWith(".ini", StringComparison.OrdinalIgnoreCase))
                File.WriteAllText(file, edvTools.DataTableToString(table));
            else if (file == null)
            {
                var cx = new edvData(source);
                var generated = new List<DataRow>();
                foreach (DataRow row in table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Unchanged).ToArray())
                {
                    string sql = Text(owner.Child(row.RowState == DataRowState.Added ? "SQLINSERT" : row.RowState == DataRowState.Modified ? "SQLUPDATE" : "SQLDELETE", false)?.Value);
                    DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                    if (sql == "")
                        generated.Add(row);
                    else if (!Check(set, cx.execute(sql, (Func<string, object>)(name => table.Columns.Contains(name) ? row[name, version] : edvData.Unknown))))
                        return;
                }
                string select = Text(owner.Child("SQLSELECT", false)?.Value);
                if (generated.Count > 0 && query.IsMatch(select.Trim()) && !Check(set, cx.update(select, Values(owner.Child("SQLSELECT", true)), generated.ToArray())))
                    return;
            }
            table.AcceptChanges();
        }

        /// <summary>Copies row n of the table into the ROW.&lt;column&gt; children, each of a value column given that
        /// column's type (text set on it is converted, a NULL cell too); a row out of range leaves them, and
        /// gives a column that has no child yet one holding its type's default (0 for a number: "no row").</summary>
        static void ShowRow(Variable owner, double n)
        {
            var table = owner.StoredValue as DataTable;
            if (table == null)
                return;
            Variable children = owner.Child("ROW", true);
            if (!(n >= 0 && n < table.Rows.Count) || table.Rows[(int)n].RowState == DataRowState.Deleted)
            {
                foreach (DataColumn column in table.Columns)
                    if (children.Child(column.ColumnName, false) == null)
                        children.Child(column.ColumnName, true).StoredValue = column.DataType.IsValueType ? Activator.CreateInstance(column.DataType) : null;
                return;
            }
            DataRow row = table.Rows[(int)n];
            foreach (DataColumn column in table.Columns)
            {
                Variable child = children.Child(column.ColumnName, true);
                if (column.DataType.IsValueType)
                    child.GivenType = Variable.TypeOf(Activator.CreateInstance(column.DataType));
                child.Value = row.IsNull(column) ? null : row[column];
            }
        }

        /// <summary>The values of the children of a variable, by name (for :NAME and @NAME).</summary>
        static Func<string, object> Values(Variable parent) => name =>
        {
            Variable child = parent.Child(name, false);
            return child == null ? edvData.Unknown : child.Value;
        };

        static Variable Source(Variable owner)
        {
            Variable source = owner.Child("SOURCE", false);
            return Text(source?.Child("DBNAME", false)?.Value) != "" ? source : edvServer.Find(".{VELDETEC}.GLOBAL.DATASOURCE", false);
        }

        /// <summary>The file of a data source that names one (a DBNAME and no DBSERVER; a relative name is taken
        /// from the program's folder, where the settings file is), else null.</summary>
        static string FileOf(Variable source)
        {
            string name = Text(source?.Child("DBNAME", false)?.Value);
            return name != "" && Text(source.Child("DBSERVER", false)?.Value) == "" ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name) : null;
        }

        /// <summary>The host's query of its variables (the statistics' variables browser, J67): "SELECT Property, …
        /// FROM .domain. DEPTH n" gives the named properties of the variables of the domain, down to n levels below its
        /// children; a property a variable lacks is null.</summary>
        static DataTable Variables(Match tree)
        {
            string[] columns = tree.Groups["columns"].Value.Split(',').Select(c => c.Trim()).ToArray();
            var table = new DataTable();
            foreach (string column in columns)
                table.Columns.Add(column);
            Variable domain = edvServer.Find(tree.Groups["domain"].Value.TrimEnd('.'), false);
            int top = domain?.Name.Count(c => c == '.') ?? 0, depth = int.Parse(tree.Groups["depth"].Value);
            foreach (Variable v in domain?.Descendants().Where(d => d.Name.Count(c => c == '.') - top <= depth + 1) ?? new Variable[0])
                table.Rows.Add(columns.Select(c => typeof(Variable).GetProperty(c)?.GetValue(v)?.ToString()).ToArray());
            return table;
        }

        /// <summary>The rows of the file; a file not written yet reads as no rows of the columns the table has.</summary>
        static DataTable ReadFile(string file, string filter, DataTable columns)
        {
            DataTable table = file.EndsWith(".ini", StringComparison.OrdinalIgnoreCase) ? ReadIni(file)
                : File.Exists(file) ? edvTools.DataTableFromString(File.ReadAllText(file)) : columns?.Clone() ?? new DataTable();
            if (filter == "" || query.IsMatch(filter))
                return table;
            DataTable rows = table.Clone();
            foreach (DataRow row in table.Select(filter))
                rows.ImportRow(row);
            return rows;
        }

        /// <summary>An .ini file: a row Section, Key, Value a key, and a row of Section "." a section (its name as Key);
        /// for the INI editor (ADMIN.PARAMETRAGE.INIFILE) each row also has Domain (the section), Enabled (true),
        /// SortIndex (its line), Comments (the ';' lines above it) and empty Title, Description, DefaultValue, Values
        /// and DataType.</summary>
        static DataTable ReadIni(string file)
        {
            var table = new DataTable();
            foreach (string column in new[] { "Section", "Key", "Value", "Domain" })
                table.Columns.Add(column);
            table.Columns.Add("Enabled", typeof(bool));
            table.Columns.Add("SortIndex", typeof(int));
            foreach (string column in new[] { "Comments", "Title", "Description", "DefaultValue", "Values", "DataType" })
                table.Columns.Add(column);
            string section = "", comments = null;
            string[] lines = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
            for (int i = 0; i < lines.Length; i++)
            {
                string text = lines[i].Trim();
                int eq = text.IndexOf('=');
                if (text.StartsWith(";"))
                {
                    comments = (comments == null ? "" : comments + "\r\n") + text.Substring(1).Trim();
                    continue;
                }
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    section = text.Substring(1, text.Length - 2).Trim();
                    table.Rows.Add(".", section, null, section, true, i, comments);
                }
                else if (eq > 0)
                    table.Rows.Add(section, text.Substring(0, eq).Trim(), text.Substring(eq + 1).Trim(), section, true, i, comments);
                comments = null;
            }
            table.AcceptChanges();
            return table;
        }

        /// <summary>Sets a key of a section of an .ini file (adding the key at the end of its section, the section at
        /// the end of the file).</summary>
        static void WriteIni(string file, string section, string key, string value)
        {
            var lines = (File.Exists(file) ? File.ReadAllLines(file) : new string[0]).ToList();
            int start = lines.FindIndex(l => string.Equals(l.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase));
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                start = lines.Count - 1;
            }
            int end = lines.FindIndex(start + 1, l => l.Trim().StartsWith("["));
            if (end < 0)
                end = lines.Count;
            int at = lines.FindIndex(start + 1, end - start - 1, l => !l.Trim().StartsWith(";") && l.IndexOf('=') > 0
                && string.Equals(l.Substring(0, l.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase));
            if (at >= 0)
                lines[at] = key + "=" + value;
            else
                lines.Insert(end, key + "=" + value);
            File.WriteAllLines(file, lines);
        }

        static string Text(object value) => JSConvert.ToBoolean(value, true) ? JSConvert.ToString(value, true) : "";

        /// <summary>A DataTable or a number of rows is a success; anything else is an error text, left in edvServer.Error.</summary>
        static bool Check(Variable action, object done)
        {
            if (done is DataTable || done is int)
                return true;
            edvServer.Error = action.Name + " : " + done;
            return false;
        }
    }
}
