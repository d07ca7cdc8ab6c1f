// Stands in for the script host: name, value and table helpers, encryption, save locations and printing.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using EDV.EDVInterfaces;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV
{
    public static partial class edvTools
    {
        /// <summary>The domain of a name: its text up to and including the last dot before the last part
        /// (".{V}.A.B" and ".{V}.A.B." give ".{V}.A.").</summary>
        public static string Domain(string name)
        {
            string n = EnsureIsVariable(name);
            int dot = n.LastIndexOf('.');
            return dot < 0 ? "" : n.Substring(0, dot + 1);
        }

        public static string EnsureIsDomain(string name) => name == null ? "." : name.EndsWith(".") ? name : name + ".";

        public static string EnsureIsVariable(string name) => (name ?? "").TrimEnd('.');

        public static string ShortName(string name)
        {
            string n = EnsureIsVariable(name);
            return n.Substring(n.LastIndexOf('.') + 1);
        }

        public static string ParentName(string name) => EnsureIsVariable(Domain(name));

        /// <summary>A name without the ".{CLIENTS}.id" prefix of a client's copy.</summary>
        public static string NameWithoutDomClient(string name)
        {
            const string clients = ".{CLIENTS}.";
            if (name == null || !name.StartsWith(clients, StringComparison.OrdinalIgnoreCase))
                return name;
            int dot = name.IndexOf('.', clients.Length);
            return dot < 0 ? "" : name.Substring(dot);
        }

        /// <summary>Resolves a relative name against a reference name, as a variable's indexer does: ".{X}.A" and ".A"
        /// are absolute, "A" is a child; "..A" is the first existing A going up from the reference (its child A, else
        /// its parent's, and so on up to the root), each further dot starting one level higher ("..." is the parent);
        /// when none exists, the A of the starting level. ":A" is a child too (a parameter's name in the application's
        /// parameters table, which the system parameters page resolves against the application variable).</summary>
        public static string GetNameFromRelative(string reference, string relative, EDVServer.Client client)
        {
            relative = (relative ?? "").TrimStart(':');
            if (relative.StartsWith(".") && !relative.StartsWith(".."))
                return relative;
            if (!relative.StartsWith(".."))
                return EnsureIsVariable(reference) + "." + relative;
            int dots = relative.Length - relative.TrimStart('.').Length;
            string at = EnsureIsVariable(reference);
            for (int i = 2; i < dots && ParentName(at).Length > 0; i++)
                at = ParentName(at);
            string rest = relative.Substring(dots);
            if (rest.Length == 0)
                return at;
            for (string up = at; ; up = ParentName(up))
            {
                if (EDVServer.edvServer.Find(up + "." + rest, false) is EDVServer.Variable found)
                    return found.Name;
                if (up.Length == 0)
                    return at + "." + rest;
            }
        }

        /// <summary>The name relative to a reference: "..X" for a child X, one more dot per level up.</summary>
        public static string GetRelativeName(string name, string relativeTo)
        {
            string at = EnsureIsVariable(name), target = EnsureIsVariable(relativeTo);
            for (int dots = 2; at.Length > 0; dots++, at = ParentName(at))
            {
                if (string.Equals(target, at, StringComparison.OrdinalIgnoreCase))
                    return new string('.', dots + 1);
                if (target.StartsWith(at + ".", StringComparison.OrdinalIgnoreCase))
                    return new string('.', dots) + target.Substring(at.Length + 1);
            }
            return relativeTo;
        }

        /// <summary>An HTML id proper to the variable.</summary>
        public static string VarGUID(IVariable v, string suffix)
        {
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes((v?.Name ?? "").ToUpperInvariant()));
                return "edv" + new Guid(hash).ToString("N") + suffix;
            }
        }

        public static string EscapeHtml(object text)
        {
            if (text == null || text is DBNull)
                return "";
            return WebUtility.HtmlEncode(JSConvert.ToString(text, true));
        }

        /// <summary>The value as the type; null and empty text give the type's default value, text that is not of the
        /// type throws a FormatException.</summary>
        public static object Parse(object value, EDVType type)
        {
            if (value == null || value is DBNull || value is string empty && empty.Trim().Length == 0 && type >= EDVType.Boolean && type <= EDVType.DateTime)
                return DefaultTypeValue(type);
            string text = value as string;
            switch (type)
            {
                case EDVType.Boolean:
                    if (text == null) return JSConvert.ToBoolean(value, true);
                    text = text.Trim().ToLowerInvariant();
                    if (text == "false" || text == "0" || text == "off" || text == "no" || text == "non")
                        return false;
                    if (text == "true" || text == "1" || text == "on" || text == "yes" || text == "oui" || text == "-1")
                        return true;
                    throw new FormatException("'" + value + "' is not a Boolean.");
                case EDVType.Double:
                    return text == null ? JSConvert.ToNumber(value) : double.Parse(text.Trim().Replace(',', '.'), CultureInfo.InvariantCulture);
                case EDVType.Integer:
                    return text == null ? (int)JSConvert.ToNumber(value) : int.Parse(text.Trim(), CultureInfo.InvariantCulture);
                case EDVType.DateTime:
                    return value is DateTime ? value : DateTime.Parse(JSConvert.ToString(value, true), French);
                case EDVType.String:
                    return JSConvert.ToString(value, true);
                default:
                    return value;
            }
        }

        /// <summary>Dates in text are day first, as on the French host the scripts were written for: read so, and written
        /// so as the process's culture (edvServer.Load), numbers keeping their invariant form; a date a script writes as
        /// text (a parameters file's Value) then reads back as itself.</summary>
        internal static readonly CultureInfo French = FrenchDates();

        static CultureInfo FrenchDates()
        {
            var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            culture.DateTimeFormat = (DateTimeFormatInfo)CultureInfo.GetCultureInfo("fr-FR").DateTimeFormat.Clone();
            return culture;
        }

        public static bool TryParse(object value, EDVType type)
        {
            try
            {
                Parse(value, type);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        public static object DefaultTypeValue(EDVType type)
        {
            switch (type)
            {
                case EDVType.Boolean: return false;
                case EDVType.Double: return 0.0;
                case EDVType.Integer: return 0;
                case EDVType.DateTime: return DateTime.MinValue;
                case EDVType.String: return "";
                default: return null;
            }
        }

        /// <summary>The column types a table's text can name: "Name:Boolean", "Name:Integer", "Name:Double", "Name:DateTime".</summary>
        static readonly Dictionary<EDVType, Type> columnTypes = new Dictionary<EDVType, Type>
        {
            { EDVType.Boolean, typeof(bool) }, { EDVType.Integer, typeof(int) }, { EDVType.Double, typeof(double) }, { EDVType.DateTime, typeof(DateTime) },
        };

        /// <summary>A table from text: column names on the first line, then one row a line, cells separated by tabs.
        /// A column named "Name:Type" (Boolean, Integer, Double, DateTime) has that type, and its empty cells are null.</summary>
        public static DataTable DataTableFromString(string text)
        {
            var table = new DataTable();
            string[] lines = (text ?? "").Replace("\r\n", "\n").Split('\n').Where(l => l.Length > 0).ToArray();
            if (lines.Length == 0)
                return table;
            foreach (string column in lines[0].Split('\t'))
            {
                int colon = column.LastIndexOf(':');
                if (colon > 0 && Enum.TryParse(column.Substring(colon + 1), out EDVType type) && columnTypes.ContainsKey(type))
                    table.Columns.Add(column.Substring(0, colon), columnTypes[type]);
                else
                    table.Columns.Add(column);
            }
            foreach (string line in lines.Skip(1))
                table.Rows.Add(line.Split('\t').Take(table.Columns.Count).Select((cell, i) => CellValue(cell, table.Columns[i].DataType)).ToArray());
            return table;
        }

        static object CellValue(string cell, Type type) =>
            type == typeof(string) ? cell : cell == "" ? DBNull.Value : Parse(cell, columnTypes.First(t => t.Value == type).Key);

        public static DataTable DataTableFromStringTry(string text, ref Exception error)
        {
            try
            {
                return DataTableFromString(text);
            }
            catch (Exception e)
            {
                error = e;
                return null;
            }
        }

        public static string DataTableToString(DataTable table)
        {
            if (table == null)
                return "";
            var text = new StringBuilder();
            text.Append(string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName
                + string.Concat(columnTypes.Where(t => t.Value == c.DataType).Select(t => ":" + t.Key))))).Append("\r\n");
            foreach (DataRow row in table.Rows)
                if (row.RowState != DataRowState.Deleted)
                    text.Append(string.Join("\t", row.ItemArray.Select(Cell))).Append("\r\n");
            return text.ToString();
        }

        static string Cell(object value)
        {
            if (value is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (value is IFormattable f) return f.ToString(null, CultureInfo.InvariantCulture);
            return (value == null || value is DBNull ? "" : value.ToString()).Replace("\t", " ").Replace("\r", " ").Replace("\n", " ");
        }

        /// <summary>Sets the table's primary key from a comma-separated list of column names.</summary>
        public static void SetDataTablePrimaryKey(DataTable table, string columns)
        {
            table.PrimaryKey = (columns ?? "").Split(',').Select(c => c.Trim()).Where(c => c.Length > 0).Select(c => table.Columns[c]).ToArray();
        }
    }

    /// <summary>Where a variable's value is saved: letters in its SaveLocation text.</summary>
    public static class SaveLocation
    {
        public const string Application = "X";
        public const string OperatingSystem = "O";

        public static bool ContainsLocation(string saveLocation, string location) =>
            !string.IsNullOrEmpty(saveLocation) && !string.IsNullOrEmpty(location) && saveLocation.IndexOf(location, StringComparison.OrdinalIgnoreCase) >= 0;
    }

    public static class edvCrypt
    {
        /// <summary>Triple-DES (key: MD5 of the key text) of the UTF-8 text, as Base64.</summary>
        public static string Encrypt(string text, string key)
        {
            using (var md5 = MD5.Create())
            using (var des = TripleDES.Create())
            {
                des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                using (ICryptoTransform encryptor = des.CreateEncryptor())
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }

    public class edvPrint
    {
        public class PageSetupParams
        {
            public PageSetupParams(string text, IVariable v = null, IClient c = null)
            {
                Text = text;
            }

            public string Text { get; }
        }

        /// <summary>This host has no HTML renderer: the PDF written holds the text of the HTML (styles and scripts dropped, a
        /// line for each line break or end of block, entities decoded) in Helvetica, 60 lines an A4 page.</summary>
        public static void HtmlToPdf(string html, string pdfFile, PageSetupParams pageSetup)
        {
            string text = Regex.Replace(html ?? "", @"<(style|script|head)\b.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, @"<(/?)(\w*)[^>]*>", m => m.Groups[2].Value.ToLowerInvariant() == "br" || m.Groups[1].Value == "/" ? "\n" : " "));
            string[] lines = text.Split('\n').Select(l => Regex.Replace(l, @"\s+", " ").Trim()).Where(l => l.Length > 0).DefaultIfEmpty("").ToArray();
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var pages = new List<string>();
            Encoding latin = Encoding.GetEncoding(1252);
            for (int first = 0; first < lines.Length; first += 60)
            {
                string content = "BT /F1 10 Tf 12 TL 40 800 Td" + string.Concat(lines.Skip(first).Take(60).Select(l => " (" + Regex.Replace(l, @"[\\()]", @"\$0") + ") '")) + " ET";
                objects.Add("<< /Length " + latin.GetByteCount(content) + " >>\nstream\n" + content + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objects.Count + " 0 R >>");
                pages.Add(objects.Count + " 0 R");
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", pages) + "] /Count " + pages.Count + " >>";
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(latin.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = latin.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            System.IO.File.WriteAllBytes(pdfFile, latin.GetBytes(pdf.ToString()));
        }
    }
}
