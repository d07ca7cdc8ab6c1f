/*
 * Builds an HTML search form that lists each parameter of the
 * `.{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT._PARAMS` variable together with its current
 * value. The script text in `_edvjsc_source` shows the same logic. The constructor binds the
 * instance to the parent of the supplied variable. `Where` reads the parameter collection and its
 * `Domain`. When `Count` exceeds zero, it writes the form markup into a `StringBuilder` through
 * `Echo` and returns it; otherwise it returns `DBNull`.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using System.Collections;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	[Serializable]
	public class __VELDETEC__ADMIN_ETATS_ETAT_PARAMS_HTML__WHERE : JSCVariable {
		/// <summary>
		/// Holds the script text whose logic `Where` reproduces in C#.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701665399e+21;
		public static int _edvjsc_line;
		
		static __VELDETEC__ADMIN_ETATS_ETAT_PARAMS_HTML__WHERE() {
			_edvjsc_source = "var lParams = edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT._PARAMS\").Value;\r\nvar lParamsDomain= edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT._PARAMS\").Domain;\r\nif (lParams.Count > 0)\r\n{\r\necho(\"<form class=\\\"EDVVisual\\\" method=\\\"post\\\" name=\\\"?\\\">\\r\\n\\t<table><tr><td>\\r\\n\\t<table>\\r\\n\\t\");\r\nfor(var lParam in lParams)\r\n\t{\r\n\t\tvar lValue = edvarvalue(lParamsDomain + lParam).ToString();\r\necho(\"<tr><td>\");\r\necho(lParam);\r\necho(\"&nbsp;:&nbsp;</td>\\r\\n\\t\\t<td><input name=\\\"\");\r\necho(lParamsDomain + lParam);\r\necho(\"\\\" value=\\\"\");\r\necho(lValue);\r\necho(\"\\\"></td>\\r\\n\\t\\t</tr>\\r\\n\\t\");\r\n}\r\necho(\"</table></td>\\r\\n\\t<td valign=\\\"bottom\\\"><input type=\\\"submit\\\" value=\\\"Rechercher\\\"></td>\\r\\n\\t</tr></table>\\r\\n\\r\\n</fieldset>\\r\\n</form>\\r\\n<br>\\r\\n\");\r\n}";
			_edvjsc_line = 5073;
		}
		
		public __VELDETEC__ADMIN_ETATS_ETAT_PARAMS_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			EDV.EDVInterfaces.IVariable parent;
			// `base.me` is assigned before the check, so it is set even when the instance is not
			// registered below.
			base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
			// The instance becomes the parent's `jscObject` only when the parent does not compare
			// equal to `DBNull` under JScript equality.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)this);
		}
		
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			StringBuilder echoCode = null;
			
			object lParams = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT._PARAMS", edvClient, edvJSData).Value;
			
			Microsoft.JScript.LateBinding domainBinding = new Microsoft.JScript.LateBinding("Domain");
			// `Domain` is read from the variable object itself, whereas `lParams` is taken from
			// its `Value`.
			domainBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.SQLSELECT._PARAMS", edvClient, edvJSData), engine);
			object lParamsDomain = domainBinding.GetNonMissingValue();
			
			Microsoft.JScript.LateBinding countBinding = new Microsoft.JScript.LateBinding("Count");
			countBinding.obj = Microsoft.JScript.Convert.ToObject(lParams, engine);
			Microsoft.JScript.Relational greaterThan = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.GreaterThan);
			
			// The comparison follows JScript rules, and a positive result means `Count` is above
			// 0. With no parameters, `echoCode` stays null and the method returns `DBNull`.
			if (greaterThan.EvaluateRelational(countBinding.GetNonMissingValue(), (object)0) > 0) {
				echoCode = new StringBuilder();
				Echo(echoCode, "<form class=\"EDVVisual\" method=\"post\" name=\"?\">\r\n\t<table><tr><td>\r\n\t<table>\r\n\t");
				// A for-in enumeration yields the collection's keys, which are the parameter
				// names.
				IEnumerator paramEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(lParams, engine));
				while (paramEnumerator.MoveNext()) {
					object lParam = paramEnumerator.Current;
					// JScript `+` joins the domain and the parameter name to form the full
					// variable name. For example, string operands "D." and "P" give "D.P".
					string paramVarName = Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(lParamsDomain, lParam), true);
					string lValue = EDV.EDVServer.edvServer.edvar(paramVarName, edvClient, edvJSData).Value.ToString();
					Echo(echoCode, "<tr><td>");
					// `SecurityElement.Escape` encodes `&`, `<`, `>`, quotes and apostrophes, so
					// names and values cannot end the attribute or inject tags.
					Echo(echoCode, System.Security.SecurityElement.Escape(Microsoft.JScript.Convert.ToString(lParam, true)));
					Echo(echoCode, "&nbsp;:&nbsp;</td>\r\n\t\t<td><input name=\"");
					Echo(echoCode, System.Security.SecurityElement.Escape(paramVarName));
					Echo(echoCode, "\" value=\"");
					Echo(echoCode, System.Security.SecurityElement.Escape(lValue));
					Echo(echoCode, "\"></td>\r\n\t\t</tr>\r\n\t");
				}
				Echo(echoCode, "</table></td>\r\n\t<td valign=\"bottom\"><input type=\"submit\" value=\"Rechercher\"></td>\r\n\t</tr></table>\r\n\r\n</fieldset>\r\n</form>\r\n<br>\r\n");
			}
			
			if (echoCode != null) {
				return echoCode.ToString();
			}
			return System.DBNull.Value;
		}
		
		/// <summary>
		/// Appends strings unchanged and booleans as lowercase "true" or "false". It appends
		/// nothing for values equal to `DBNull`, and uses `ToString` for anything else.
		/// </summary>
		private static void Echo(StringBuilder echoCode, object expr) {
			if (expr is string) {
				echoCode.Append((string)expr);
			} else if (expr is bool) {
				echoCode.Append((bool)expr ? "true" : "false");
			} else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
				echoCode.Append("");
			} else {
				echoCode.Append(expr.ToString());
			}
		}
	}
}
