/*
 * Produces the CSS head markup for a barcode admin page: the web root's shared CSS output, a link
 * to the BarCode39 font stylesheet, and a link whose query carries the sender's domain and the
 * system version. The constructor attaches the instance to its parent variable, and Where joins
 * the pieces through a local echo buffer.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable()]
	public class __VELDETEC__ADMIN_CODEBARRES_HTML_CSS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/*??
		Global variable code __VELDETEC__ADMIN_CODEBARRES_HTML_CSS__WHERE: Where
		*/
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701665386e+21;
		public static int _edvjsc_line;

		static __VELDETEC__ADMIN_CODEBARRES_HTML_CSS__WHERE()
		{
			// Script text that the body of Where reproduces step by step.
			_edvjsc_source = "echo(edv[\"{WEB}\"].CSS.Where(edvSender, arguments, edvClient));\r\necho(\"\\r\\n<link type=\\\"text/css\\\" href=\\\"/edv/font/BarCode39/BarCode39.css\\\" rel=\\\"stylesheet\\\"/>\\r\\n<link type=\\\"text/css\\\" href=\\\".css?edvcode=\");\r\necho(edvSender.Domain);\r\necho(\"css2&edvwbsrv=cache,\");\r\necho(edv.Veldetec.System.Version.Value.ToString());\r\necho(\"\\\" rel=\\\"stylesheet\\\"/>\\r\\n\");";
			_edvjsc_line = 48610;
		}

		public __VELDETEC__ADMIN_CODEBARRES_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable parent = v.Parent;
			me = (EDV.EDVServer.Variable)parent;
			// With no parent, the instance is not attached as jscObject.
			if (parent == null) return;
			me.jscObject = this;
		}

		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			System.Text.StringBuilder _echocode = null;
			object arguments = edvJSData == null ? null : edvJSData.Arguments;

			void echo(object expr, bool newLine = false)
			{
				// Strings pass unchanged, booleans become lowercase words, null and DBNull become
				// empty; the buffer is created on first write.
				if (expr is string) { }
				else if (expr is bool) expr = (bool)expr ? "true" : "false";
				else expr = expr == null || expr is System.DBNull ? "" : expr.ToString();
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder();
				if (newLine) _echocode.AppendLine(System.Convert.ToString(expr));
				else _echocode.Append(expr);
			}

			dynamic edvRoot = edv;
			echo(edvRoot["{WEB}"].CSS.Where(edvSender, arguments, edvClient));
			echo("\r\n<link type=\"text/css\" href=\"/edv/font/BarCode39/BarCode39.css\" rel=\"stylesheet\"/>\r\n<link type=\"text/css\" href=\".css?edvcode=");
			// Domain is joined directly before "css2", so a domain D yields
			// ".css?edvcode=Dcss2&edvwbsrv=cache," followed by the version.
			echo(edvSender.Domain);
			echo("css2&edvwbsrv=cache,");
			echo(edvRoot.Veldetec.System.Version.Value.ToString());
			echo("\" rel=\"stylesheet\"/>\r\n");

			if (_echocode != null)
				return _echocode.ToString();
			return System.DBNull.Value;
		}
	}
}
