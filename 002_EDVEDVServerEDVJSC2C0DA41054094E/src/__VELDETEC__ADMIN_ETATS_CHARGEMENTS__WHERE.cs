/*
 * Builds an HTML fragment: a borderless list holding one expander item whose name attribute points
 * to an export path, followed by a script that initializes that expander once the page body is
 * ready. Where looks up the variable ".{VELDETEC}.EDVSTATS", splices its Name into the path, and
 * passes each piece through Echo into a StringBuilder that Echo creates on first use. The
 * constructor hooks the instance onto the parent of the variable it receives. The other private
 * helpers wrap edvServer lookups and code runs, and EdvDebugPause runs an evaluate loop driven by
 * EDVDebug.
 */
using Microsoft.JScript;
using EDV.EDVInterfaces;
using System;
using System.Text;
using System.CodeDom.Compiler;
using Microsoft.JScript.Vsa;
using System.Reflection;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
/// <summary>
/// Type : VELDETEC.ADMIN
/// VE   : .{VELDETEC}.ADMIN
/// Name : Etats chargements où
/// </summary>
[System.Serializable]
public class __VELDETEC__ADMIN_ETATS_CHARGEMENTS__WHERE : JSCVariable {

	/// <summary>
	/// Holds, as script text, the same lookup and markup that Where emits through its Echo calls.
	/// </summary>
	public static object _edvjsc_source = "var edvStatsRoot = edvar(\".{VELDETEC}.EDVSTATS\").Name;\r\necho(\"<ul id=\\\"etatChgnts\\\" style=\\\"list-style:none; font-size:large;\\\">\\r\\n\\t<li><span class=\\\"edvExpander expand\\\" name=\\\"edvcode=.{HTML}.edvStat\");\r\n\r\necho(\"&edvSender=\");\r\necho(edvStatsRoot);\r\necho(\".Export.Chargement.Default\");\r\n\r\necho(\"&edvArgs.provider=Document\\\">\\r\\n\\t\\tExportation</span></li>\\r\\n</ul>\\r\\n<script>\\r\\n\\t$('body').ready(function(){\\r\\n\\t\\t$(\\\"#etatChgnts\\\").edvExpander(\\\"init\\\");\\r\\n\\t});\\r\\n</script>\\r\\n\");";
	public const double _edvjsc_time = 1.8331867016653895e+21;
	public static int _edvjsc_line = 44301;

	/// <summary>
	/// Sets me to v's parent and links it back to this instance; when there is no parent it returns
	/// before touching jscObject.
	/// </summary>
	public __VELDETEC__ADMIN_ETATS_CHARGEMENTS__WHERE(Variable v, Client edvClient) {
		IVariable parentVariable;
		me = (Variable)(parentVariable = v.Parent);
		if (parentVariable == null) return;
		me.jscObject = this;
	}

	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
		StringBuilder _echocode = null;
		// A null sender makes Edvar resolve the name through edvServer.edvar rather than through a
		// sender's indexer.
		var edvStatsRoot = Edvar(edvClient, edvJSData, ".{VELDETEC}.EDVSTATS", null).Name;
		Echo(ref _echocode, "<ul id=\"etatChgnts\" style=\"list-style:none; font-size:large;\">\r\n\t<li><span class=\"edvExpander expand\" name=\"edvcode=.{HTML}.edvStat");
		Echo(ref _echocode, "&edvSender=");
		Echo(ref _echocode, edvStatsRoot);
		Echo(ref _echocode, ".Export.Chargement.Default");
		Echo(ref _echocode, "&edvArgs.provider=Document\">\r\n\t\tExportation</span></li>\r\n</ul>\r\n<script>\r\n\t$('body').ready(function(){\r\n\t\t$(\"#etatChgnts\").edvExpander(\"init\");\r\n\t});\r\n</script>\r\n");
		// DBNull.Value signals that nothing was echoed; here Echo has already run, so a string
		// comes back.
		return _echocode != null ? (object) _echocode.ToString() : DBNull.Value;
	}

	/// <summary>
	/// Strings pass through unchanged, bools become lowercase "true" or "false", null, DBNull and
	/// Missing become "", and anything else uses ToString.
	/// </summary>
	private static void Echo(ref StringBuilder echoCode, object expr, bool newLine = false) {
		if (expr is string) {
		} else if (expr is bool) {
			expr = (bool) expr ? "true" : "false";
		} else if (expr == null || expr is DBNull || expr == System.Reflection.Missing.Value) {
			expr = "";
		} else {
			expr = expr.ToString();
		}
		// The builder is created even for empty text, so echoing only null still gives "" rather
		// than DBNull.
		if (echoCode == null)
			echoCode = new StringBuilder();
		if (newLine) echoCode.AppendLine(System.Convert.ToString(expr));
		else echoCode.Append(expr);
	}

	private static void EdvEchoCode(ref StringBuilder echoCode, Client edvClient, EDVJSData edvJSData, object pvar, object args) {
		// A non-null args replaces the current data with a new EDVJSData built from it.
		Echo(ref echoCode, edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData));
	}

	private static void EdvEchoCodeLinked(ref StringBuilder echoCode, Client edvClient, EDVJSData edvJSData, string pvarlink, string psubvar) {
		var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
		// The suffix is added only when it is missing: "A" with ".B" gives "A.B", while "A.B"
		// stays as it is.
		if (!string.IsNullOrEmpty(psubvar) && !varName.EndsWith(psubvar)) varName += psubvar;
		Echo(ref echoCode, edvServer.edvcode(varName, edvClient, edvJSData));
	}

	private static object EdvCodeLinked(Client edvClient, EDVJSData edvJSData, string pvarlink, string psubvar) {
		// Unlike EdvEchoCodeLinked, the suffix is always appended, and a null suffix adds nothing.
		return edvServer.edvcode(string.Concat(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString(), psubvar), edvClient, edvJSData);
	}

	private static IVariable Edvar(Client edvClient, EDVJSData edvJSData, string varName, Variable edvSender) {
		if (edvSender != null) return edvSender[varName];
		return edvServer.edvar(varName, edvClient, edvJSData);
	}

	private static IVariable EdvarLinked(Client edvClient, EDVJSData edvJSData, string varLinkName) {
		// The link variable's Value is read as the name of the variable to fetch.
		return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
	}

	private static object EdvarValue(Client edvClient, EDVJSData edvJSData, string varName) {
		return edvServer.edvar(varName, edvClient, edvJSData).Value;
	}

	private static object EdvarValueSerialized(Client edvClient, EDVJSData edvJSData, string varName) {
		object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		// Serialized values that are arrays are returned as DBNull.Value.
		if (value.GetType().IsArray)
			return DBNull.Value;
		return value;
	}

	private static string EdvarName(Client edvClient, EDVJSData edvJSData, string varName, Variable edvSender) {
		if (edvSender != null) return edvSender[varName].Name;
		return edvServer.edvar(varName, edvClient, edvJSData).Name;
	}

	private static IVariable EdvNew(Client edvClient, object source, string newName) {
		// Without a name the model variable is returned directly; with one, the client clones it
		// under that name.
		if (newName == null) return Variable.FromModel(source);
		return edvClient.Clone((IVariable) Variable.FromModel(source), newName);
	}

	private static object EdvCode(Client edvClient, EDVJSData edvJSData, object pvar, object args) {
		return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
	}

	private void EdvDebugPause(EDVJSData edvJSData, int line, object localValues, object thisObject) {
		VsaEngine engine = ((INeedEngine) this).GetEngine();
		string toEval;
		// Each string from Pause is evaluated, and the result or the error text becomes the next
		// localValues; a null ends the loop. The debug id is 0 when there is no data, and a null
		// or DBNull thisObject falls back to this.
		while ((toEval = EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, thisObject != null && !(thisObject is DBNull) ? thisObject : this)) != null)
			try { localValues = Eval.JScriptEvaluate(toEval, engine); }
			catch (Exception msg) { localValues = "Error : " + Microsoft.JScript.Convert.ToString(Try.JScriptExceptionValue(msg, engine), true); }
	}
}

} // namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
