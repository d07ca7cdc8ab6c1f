// Stands in for the script host: its statistics display (edv.HTML.edvStat, .{HTML}.edvStat, .{HTML}.EDVSTAT.DOCUMENT,
// .{HTML}.edvStat.Pdf.Print, a document's X.edvDocument.File, .{HTML}.TABLE and the statistics application
// .{APPLICATIONS}.EDVSTATS.VISUAL.HTML). A statistic is a DataTable variable with a SQLSELECT child: its OPEN loads it
// (stubs/EDVServer/DataTable.cs) and its rows show as an HTML table.
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace EDV.EDVServer
{
    static class Statistics
    {
        internal const string Style = "<style>\r\ntable.edvStat { border-collapse: collapse; }\r\n"
            + "table.edvStat th, table.edvStat td { border: 1px solid #999; padding: 2px 4px; }\r\n</style>\r\n";

        static bool IsStat(Variable v) => v.Child("SQLSELECT", false) != null;

        /// <summary>Shows the statistic: with provider "Document" as a document; else it sets the parameters the
        /// options give (SQLSelect: {NAME: value}, or "SQLSelect.NAME": value as a request gives them), opens it
        /// unless open is false, and shows its rows.</summary>
        internal static string Stat(object options, Variable stat, Client client)
        {
            if (stat == null)
                return "";
            if (string.Equals(Html.Text(Html.Option(options, "provider")), "Document", StringComparison.OrdinalIgnoreCase))
                return Document(options, stat, client);
            object parameters = Html.Option(options, "SQLSelect");
            foreach (string key in Html.Keys(parameters))
                edvServer.Find(stat.Name + ".SQLSELECT." + key, true).Value = Html.Option(parameters, key);
            foreach (string key in Html.Keys(options).Where(k => k.StartsWith("SQLSelect.", StringComparison.OrdinalIgnoreCase)))
                edvServer.Find(stat.Name + "." + key, true).Value = Html.Option(options, key);
            object open = Html.Option(options, "open");
            if (!(open is bool b && !b || "false".Equals(open)))
                Open(stat);
            return Table(stat.Value as DataTable, stat);
        }

        /// <summary>Opens the statistic as the DataTable variable it is (one without a class is given VarDataTable):
        /// its OPEN runs the text of its SQLSELECT, with the :NAME parameters of the SQLSELECT children.</summary>
        static void Open(Variable stat)
        {
            if (stat.Class == null)
                stat.ClassName = nameof(VarDataTable);
            stat.Child("OPEN", true).Value = true;
        }

        /// <summary>The rows of the table: a header of the column names, one row a line.</summary>
        internal static string Table(DataTable table, Variable v)
        {
            var text = new StringBuilder("<table class=\"edvStat\" name=\"").Append(Html.Escape(v?.Name)).Append("\">\r\n");
            if (table != null)
            {
                text.Append("<thead><tr>");
                foreach (DataColumn column in table.Columns)
                    text.Append("<th>").Append(Html.Escape(column.ColumnName)).Append("</th>");
                text.Append("</tr></thead>\r\n<tbody>\r\n");
                foreach (DataRow row in table.Rows)
                    if (row.RowState != DataRowState.Deleted)
                        text.Append("<tr>").Append(string.Concat(row.ItemArray.Select(cell => "<td>" + Html.Escape(cell) + "</td>"))).Append("</tr>\r\n");
                text.Append("</tbody>\r\n");
            }
            return text.Append("</table>").ToString();
        }

        /// <summary>Shows a document: its EDVDOCUMENT script if it has one; a statistic's rows; the VISUAL.HTML
        /// page of a statistic's domain; else, one after the other, the documents of the children that hold
        /// statistics.</summary>
        internal static string Document(object options, Variable document, Client client)
        {
            if (document == null)
                return "";
            var data = new EDVJSData(options);
            Variable script = document.Child("EDVDOCUMENT", false);
            if (script?.WhereScript != null)
                return Html.Text(edvServer.edvcode(script, client, data));
            if (IsStat(document))
                return Stat(null, document, client);
            Variable visual = edvServer.Find(document.Name + ".VISUAL.HTML", false);
            if (visual?.WhereScript != null)
                return Html.Text(edvServer.edvcode(visual, client, data));
            var text = new StringBuilder();
            foreach (Variable child in document.GetChildren().Cast<Variable>().Where(c => IsStat(c) || c.Descendants().Any(IsStat)))
                text.Append("<div class=\"edvDocument\" name=\"").Append(Html.Escape(child.Name)).Append("\">\r\n")
                    .Append(Document(options, child, client)).Append("\r\n</div>\r\n");
            return text.ToString();
        }

        /// <summary>Prints the document to a PDF file of the web root's temp folder (named as the labels' PDF is:
        /// the sender's name and the client's ID) and gives the file's path.</summary>
        internal static string Pdf(object options, Variable document, Client client)
        {
            if (document == null)
                return "";
            string pdf = System.IO.Path.Combine(Html.Text(edvServer.Find(".{SYS}.WEB.ROOTPATH", true).Value), "temp",
                edvTools.NameWithoutDomClient(document.Name).Substring(1) + "." + client.ClientID + ".pdf");
            edvPrint.HtmlToPdf(Document(options, document, client), pdf, null);
            return pdf;
        }

        /// <summary>X.EDVDOCUMENT.FILE (without a script of its own), which the statistics pages link for saving,
        /// reads as X's document.</summary>
        internal static bool File(Variable v, out object document)
        {
            document = null;
            if (v.WhereScript != null || !v.ShortName.Equals("FILE", StringComparison.OrdinalIgnoreCase)
                || !(v.Parent is Variable parent) || !parent.ShortName.Equals("EDVDOCUMENT", StringComparison.OrdinalIgnoreCase))
                return false;
            document = Document(null, (Variable)parent.Parent, edvServer.Client);
            return true;
        }

        /// <summary>The statistics application's page (the sender is its VISUAL.HTML): the sender's MENU, then the
        /// statistics of its domain (or of arguments.edvExpanderRoot) as a tree of titles that open them.</summary>
        internal static object Application(Variable sender, object arguments, Client client)
        {
            if (sender == null)
                return "";
            var text = new StringBuilder();
            Variable menu = sender.Child("MENU", false);
            if (menu?.WhereScript != null)
                text.Append(Html.Text(edvServer.edvcode(menu, client, new EDVJSData(arguments)))).Append("\r\n");
            Variable root = Html.Option(arguments, "edvExpanderRoot") as Variable ?? (Variable)sender.Parent?.Parent;
            if (root != null)
                Tree(text, root);
            return text.ToString();
        }

        static void Tree(StringBuilder text, Variable domain)
        {
            text.Append("<ul class=\"edvExpanderRoot\">\r\n");
            foreach (Variable child in domain.GetChildren().Cast<Variable>())
            {
                if (IsStat(child))
                {
                    var options = new Microsoft.JScript.JSObject();
                    options.SetMemberValue2("text", Html.Escape(child.ShortName));
                    text.Append("<li>").Append(new HtmlLibrary().edvExpander(options, child)).Append("</li>\r\n");
                }
                else if (child.Descendants().Any(IsStat))
                {
                    text.Append("<li>").Append(Html.Escape(child.ShortName)).Append("\r\n");
                    Tree(text, child);
                    text.Append("</li>\r\n");
                }
            }
            text.Append("</ul>\r\n");
        }
    }
}
