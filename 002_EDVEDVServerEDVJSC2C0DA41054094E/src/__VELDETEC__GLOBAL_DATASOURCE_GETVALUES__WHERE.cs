/*
 * Answers a Where request by writing four data-source settings (server, database name, user and
 * password) as CRLF-separated key=value lines, but only when the client's right on "." converts to
 * true. The constructor attaches the instance to the parent variable. Where reads each setting
 * through VariableValue and appends it through Echo into one lazily created StringBuilder,
 * returning DBNull when nothing was written.
 */
using System;
using System.Text;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__GLOBAL_DATASOURCE_GETVALUES__WHERE : JSCVariable
	{
		public static object _edvjsc_source = "if(edvClient.Rights[\".\"]){\r\necho(\"DBServer=\");\r\necho(edvar(\".{VELDETEC}.GLOBAL.DATASOURCE.DBSERVER\").Value);\r\necho(\"\\r\\nDBName=\");\r\necho(edvar(\".{VELDETEC}.GLOBAL.DATASOURCE.DBNAME\").Value);\r\necho(\"\\r\\nDBUser=\");\r\necho(edvar(\".{VELDETEC}.GLOBAL.DATASOURCE.DBUSER\").Value);\r\necho(\"\\r\\nDBPassword=\");\r\necho(edvar(\".{VELDETEC}.GLOBAL.DATASOURCE.DBPASSWORD\").Value);\r\n}";
		public const double _edvjsc_time = 1.8331867016679824e+21;
		public static int _edvjsc_line = 6635;

		public __VELDETEC__GLOBAL_DATASOURCE_GETVALUES__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			object parent;
			// Binds to the parent of v rather than v itself; with no parent, jscObject is left
			// unset.
			this.me = (EDV.EDVServer.Variable) (parent = v.Parent);
			if (parent == null)
			{
				return;
			}
			this.me.jscObject = this;
		}

		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			StringBuilder echoCode = null;
			// A false right skips all output, so Where falls through to DBNull.Value.
			if (Microsoft.JScript.Convert.ToBoolean(edvClient.Rights["."], true))
			{
				Echo(ref echoCode, "DBServer=");
				Echo(ref echoCode, VariableValue(".{VELDETEC}.GLOBAL.DATASOURCE.DBSERVER", edvClient, edvJSData));
				Echo(ref echoCode, "\r\nDBName=");
				Echo(ref echoCode, VariableValue(".{VELDETEC}.GLOBAL.DATASOURCE.DBNAME", edvClient, edvJSData));
				Echo(ref echoCode, "\r\nDBUser=");
				Echo(ref echoCode, VariableValue(".{VELDETEC}.GLOBAL.DATASOURCE.DBUSER", edvClient, edvJSData));
				Echo(ref echoCode, "\r\nDBPassword=");
				Echo(ref echoCode, VariableValue(".{VELDETEC}.GLOBAL.DATASOURCE.DBPASSWORD", edvClient, edvJSData));
			}
			// echoCode stays null only when the rights check failed, because the first Echo call
			// creates the builder.
			if (echoCode != null)
			{
				return echoCode.ToString();
			}
			return DBNull.Value;
		}

		private static object VariableValue(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		private static void Echo(ref StringBuilder echoCode, object expr)
		{
			string text;
			if (expr is string)
			{
				text = (string) expr;
			}
			else if (expr is bool)
			{
				// Booleans print in lowercase, so true echoes as "true" rather than .NET's "True".
				text = (bool) expr ? "true" : "false";
			}
			else
			{
				// Null and DBNull echo as empty text, so a missing setting gives "DBName=" with
				// nothing after it, and the builder is still created.
				text = expr == null || expr is DBNull ? "" : expr.ToString();
			}
			if (echoCode == null)
			{
				echoCode = new StringBuilder();
			}
			echoCode.Append(text);
		}
	}
}
