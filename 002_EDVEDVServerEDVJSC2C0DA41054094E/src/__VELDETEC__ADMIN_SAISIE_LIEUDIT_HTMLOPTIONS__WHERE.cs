/*
 * Builds an HTML option list from the rows of a server data table variable, first opening the
 * table when its status variable equals zero. The constructor ties this object to the given
 * variable's parent. Where then reads variables for the calling client and collects its output in
 * a buffer.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Collections;
    using System.Net;
    using System.Text;
    using EDV.EDVInterfaces;

    [Serializable]
	public class __VELDETEC__ADMIN_SAISIE_LIEUDIT_HTMLOPTIONS__WHERE : JSCVariable
	{
		public static object _edvjsc_source = "" +
			"if(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.STATUS\").Value == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.OPEN\").Value = true;\r\n" +
			"for(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE\").Rows){\r\n" +
			"echo(\"<option value=\\\"\");\r\n" +
			"echo(lRow[0]);\r\n" +
			"echo(\"\\\">\");\r\n" +
			"echo(lRow[0]);\r\n" +
			"echo(\" - \");\r\n" +
			"echo(lRow[1]);\r\n" +
			"echo(\"</option>\");\r\n" +
			"}";
		public const double _edvjsc_time = 1.8331867016658598e21;
		public static int _edvjsc_line = 21778;

		public __VELDETEC__ADMIN_SAISIE_LIEUDIT_HTMLOPTIONS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			IVariable edvWhereVsaItem;
			// If there is no parent, the constructor returns before registering this object as
			// that variable's handler.
			me = (EDV.EDVServer.Variable)(edvWhereVsaItem = v.Parent);
			if (edvWhereVsaItem == null) return;
			me.jscObject = this;
		}

		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			StringBuilder _echocode = null;
			// echo turns booleans into "true" or "false", and null or DBNull into an empty string;
			// the buffer is created only on the first write.
			Action<object> echo = expr => {
				if (expr is string) { }
				else if (expr is bool) expr = (bool)expr ? "true" : "false";
				else if (expr == null || expr is DBNull) expr = "";
				else expr = expr.ToString();
				if (_echocode == null)
					_echocode = new StringBuilder();
				_echocode.Append(expr);
			};
			Func<string, IVariable> edvar = varName => EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);

			if (Microsoft.JScript.Equality.JScriptEquals(edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.STATUS").Value, 0))
				edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.OPEN").Value = true;

			object rows = ((dynamic)edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE")).Rows;
			// If Rows is not enumerable, the loop is skipped and no options are written.
			IEnumerable rowList = rows as IEnumerable;
			if (rowList != null)
			{
				foreach (dynamic lRow in rowList)
				{
					echo("<option value=\"");
					// Example: the row ("12", "Bois") yields <option value="12">12 -
					// Bois</option>.
					echo(HtmlText((object)lRow[0]));
					echo("\">");
					echo(HtmlText((object)lRow[0]));
					echo(" - ");
					echo(HtmlText((object)lRow[1]));
					echo("</option>");
				}
			}

			// When nothing was echoed, the method returns DBNull.Value rather than an empty
			// string.
			return _echocode != null ? (object)_echocode.ToString() : DBNull.Value;
		}

		private static string HtmlText(object value)
		{
			string text;
			if (value == null || value is DBNull) text = "";
			else if (value is bool) text = (bool)value ? "true" : "false";
			else text = value.ToString();
			// Encoding characters such as < and " keeps cell text from breaking the option markup
			// or its quoted attribute.
			return WebUtility.HtmlEncode(text);
		}
	}
}
