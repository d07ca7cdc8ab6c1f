/*
 * Builds the HTML for a user link and a modal dialog showing the current user's details, but only
 * when the user name is not empty. Where reads the user's NAME, VISUAL, ID and USER values through
 * edvServer.edvar and appends markup to one StringBuilder. Echo appends text as it is, and
 * EchoText HTML-encodes it first. The result is either the built string or DBNull.Value when
 * nothing was written. The static constructor stores the script text whose output Where
 * reproduces.
 */
using System;
using EDV;
using EDV.EDVInterfaces;
using Microsoft.JScript;
using System.Text;
using System.Net;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable()]
	public class __VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML__WHERE : JSCVariable 
	{
		/// <summary>
		/// Script text for this variable, set once by the static constructor together with
		/// _edvjsc_line.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1833186701668338000000.0;
		public static int _edvjsc_line;

		static __VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML__WHERE()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NAME\").Value != \"\") {\r\necho(\"<a href=\\\"\\\" class=\\\"imgEDVTypeEDV\\\" onclick=\\\"$('#dlgEditUser').dialog('open');return false;\\\">&nbsp;&nbsp;&nbsp;Utilisateur \");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NAME\").Value);\r\necho(\"</a>\\r\\n<form id=\\\"dlgEditUser\\\" class=\\\"EDVVisual\\\" method=\\\"post\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.VISUAL\").Name);\r\necho(\"\\\" title=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NAME\").Value);\r\necho(\" (\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.ID\").Value);\r\necho(\")\\\">\\r\\n\\t<pre>\");\r\necho(edv.JS.Object.ToString(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER\").Value));\r\necho(\"</pre>\\r\\n\\t\\r\\n\\t</fieldset>\\r\\n\\t\\r\\n</form>\\r\\n</div>\\r\\n\\r\\n<script type=\\\"text/javascript\\\">\\r\\n\\r\\n\\t$(document).ready(function() {\\r\\n\\t\\tedv.Appli.Enabled = false;\\r\\n\\t    \\t$(\\\"#dlgEditUser\\\").dialog({ \\r\\n\\t\\t\\t\\t\\tautoOpen: true,\\r\\n\\t\\t\\t\\t\\tmodal: true,\\r\\n\\t\\t\\t\\t\\tbuttons: { \\\"Ok\\\": function() {$(\\\"#dlgEditUser\\\").dialog('close'); }\\r\\n\\t\\t\\t\\t\\t},\\r\\n\\t\\t\\t\\t\\tcloseOnEscape: true,\\r\\n\\t\\t\\t\\t\\tresizable: true,\\r\\n\\t\\t\\t\\t\\twidth : 500\\r\\n\\t\\t\\t\\t\\t}\\r\\n\\t\\t);\\r\\n\\t});\\r\\n\\t\\r\\n</script>\\r\\n\");\r\n}";
			_edvjsc_line = 33467;
		}

		/// <summary>
		/// Attaches this object to the parent of v as its jscObject; if v has no parent, the
		/// constructor returns early and nothing is registered.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_USER_VISUAL_HTML__WHERE(Variable v, Client edvClient)
		{
			me = (Variable)v.Parent;
			if (me == null) return;
			me.jscObject = this;
		}

		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			StringBuilder echoCode = null;
			// JScript equality against "" decides the whole output: when NAME equals "", echoCode
			// stays null and DBNull.Value is returned. NAME is looked up again each time it is
			// echoed.
			if (!Equality.JScriptEquals(edvServer.edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NAME", edvClient, edvJSData).Value, ""))
			{
				echoCode = Echo(echoCode, "<a href=\"\" class=\"imgEDVTypeEDV\" onclick=\"$('#dlgEditUser').dialog('open');return false;\">&nbsp;&nbsp;&nbsp;Utilisateur ");
				// User-supplied values go through EchoText, so a name such as a<b is written as
				// a&lt;b.
				echoCode = EchoText(echoCode, edvServer.edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NAME", edvClient, edvJSData).Value);
				echoCode = Echo(echoCode, "</a>\r\n<form id=\"dlgEditUser\" class=\"EDVVisual\" method=\"post\" name=\"");
				echoCode = Echo(echoCode, edvServer.edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.USER.VISUAL", edvClient, edvJSData).Name);
				echoCode = Echo(echoCode, "\" title=\"");
				echoCode = EchoText(echoCode, edvServer.edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NAME", edvClient, edvJSData).Value);
				echoCode = Echo(echoCode, " (");
				echoCode = EchoText(echoCode, edvServer.edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.USER.ID", edvClient, edvJSData).Value);
				echoCode = Echo(echoCode, ")\">\r\n\t<pre>");
				// Resolves edv.JS.Object by late binding, then calls its ToString with the USER
				// value; the encoded result fills the <pre> block.
				object jsObject = new LateBinding("Object", new LateBinding("JS", edv).GetNonMissingValue()).GetNonMissingValue();
				echoCode = EchoText(echoCode, new LateBinding("ToString", jsObject).Call(new object[] { edvServer.edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.USER", edvClient, edvJSData).Value }, false, false, null));
				// The trailing script disables edv.Appli on document ready and opens the dialog at
				// once, with an Ok button that closes it.
				echoCode = Echo(echoCode, "</pre>\r\n\t\r\n\t</fieldset>\r\n\t\r\n</form>\r\n</div>\r\n\r\n<script type=\"text/javascript\">\r\n\r\n\t$(document).ready(function() {\r\n\t\tedv.Appli.Enabled = false;\r\n\t    \t$(\"#dlgEditUser\").dialog({ \r\n\t\t\t\t\tautoOpen: true,\r\n\t\t\t\t\tmodal: true,\r\n\t\t\t\t\tbuttons: { \"Ok\": function() {$(\"#dlgEditUser\").dialog('close'); }\r\n\t\t\t\t\t},\r\n\t\t\t\t\tcloseOnEscape: true,\r\n\t\t\t\t\tresizable: true,\r\n\t\t\t\t\twidth : 500\r\n\t\t\t\t\t}\r\n\t\t);\r\n\t});\r\n\t\r\n</script>\r\n");
			}
			// A null builder means Echo was never called, which only happens when the NAME test
			// failed.
			if (echoCode != null)
				return echoCode.ToString();
			return DBNull.Value;
		}

		/// <summary>
		/// Turns a bool into "true" or "false" and null or DBNull into "". It creates the builder
		/// on first use, so callers must keep the returned instance.
		/// </summary>
		private static StringBuilder Echo(StringBuilder echoCode, object expr)
		{
			if (expr is bool)
				expr = (bool)expr ? "true" : "false";
			else if (expr == null || expr is DBNull)
				expr = "";
			if (echoCode == null)
				echoCode = new StringBuilder();
			echoCode.Append(expr.ToString());
			return echoCode;
		}

		/// <summary>
		/// Applies the same bool and null mapping as Echo before HTML-encoding, so null becomes ""
		/// rather than failing in ToString.
		/// </summary>
		private static StringBuilder EchoText(StringBuilder echoCode, object expr)
		{
			if (expr is bool)
				expr = (bool)expr ? "true" : "false";
			else if (expr == null || expr is DBNull)
				expr = "";
			return Echo(echoCode, WebUtility.HtmlEncode(expr.ToString()));
		}
	}
}
