/*
 * Wraps one server variable's JScript check as a class. ValueFromScript reads the Changing
 * property of the ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO" variable and tests it as a boolean, but
 * the branch is empty and the method always returns null. The constructor links the instance and
 * its Variable in both directions. The private helpers look up variables through edvServer or a
 * sender variable, follow variables whose value names another variable, run edv code, and pause
 * for debugging.
 */
using System;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

[Serializable]
public class __VELDETEC__EDVSTATS_CUVERIE_CHRONO_ONCHECKING : JSCVariable
{
	public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO\").Changing)\r\n{\r\n\t\r\n}\r\n";

	public const double _edvjsc_time = 1.8331867016677394E21;

	public static int _edvjsc_line = 9130;

	public __VELDETEC__EDVSTATS_CUVERIE_CHRONO_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
	{
		// me is assigned before the null check, so a null v leaves me null and no jscObject link
		// is made.
		me = v;
		if (v == null) { return; }
		me.jscObject = this;
	}

	public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
	{
		var engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		var changing = new Microsoft.JScript.LateBinding("Changing");
		// With a null sender, Edvar looks the variable up through edvServer.
		changing.obj = Microsoft.JScript.Convert.ToObject(Edvar(".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO", null, edvClient, edvJSData), engine);
		if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
		}
		return null;
	}

	private object EdvCodeLinked(string pvarlink, string psubvar, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
	{
		// The text of pvarlink's value prefixes psubvar, so a value "A" with ".B" runs code "A.B".
		return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
	}

	private IVariable Edvar(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
	{
		// A sender variable resolves varName through its own indexer instead of the server.
		if (edvSender != null) return edvSender[varName];
		return edvServer.edvar(varName, edvClient, edvJSData);
	}

	private IVariable EdvarLinked(string varLinkName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
	{
		return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
	}

	private object EdvarValue(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
	{
		return edvServer.edvar(varName, edvClient, edvJSData).Value;
	}

	private object EdvarValueSerialized(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
	{
		object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		// Array values become DBNull.Value, and other values pass through unchanged.
		if (value.GetType().IsArray)
			return DBNull.Value;
		return value;
	}

	private string EdvarName(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
	{
		if (edvSender != null) return edvSender[varName].Name;
		return edvServer.edvar(varName, edvClient, edvJSData).Name;
	}

	private IVariable EdvNew(object source, string newName, EDV.EDVServer.Client edvClient)
	{
		if (newName == null) return (IVariable)Variable.FromModel(source);
		// When newName is given, the client clones the model-built variable under that name.
		return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
	}

	private object EdvCode(object pvar, object args, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
	{
		// A non-null args replaces the caller's script data.
		return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
	}

	private void EdvDebugPause(int line, object localValues, object thisObject, EDV.EDVServer.EDVJSData edvJSData)
	{
		var engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		string toEval;
		// Loops until Pause returns null. Missing script data uses debug id 0, and a null or
		// DBNull thisObject falls back to this instance.
		while ((toEval = EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, thisObject == null || thisObject == DBNull.Value ? this : thisObject)) != null)
		{
			// Each result, or the error text, becomes the local values for the next Pause.
			try { localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine); }
			catch (Exception msg) { localValues = "Error : " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(msg, engine), true); }
		}
	}
}

}
