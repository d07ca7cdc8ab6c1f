/*
 * Handles a change of INSERTANDSAVE: when that variable is changing and true, ValueFromScript sets
 * INSERT and OPEN, puts back the ROW.ID read beforehand, then sets SEARCH. Every variable is
 * looked up through the server for the calling client. The other private helpers cover linked
 * names, cloning, nested code calls and a debugger pause loop, but ValueFromScript uses only
 * edvar.
 */
using System;
using EDV.EDVServer;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public partial class __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_INSERTANDSAVE_ONCHANGING : JSCVariable
	{
		public __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_INSERTANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			me = v;
			// Without a Variable there is nothing to link back to, so the instance keeps a null me
			// and registers with nothing.
			if (v == null) return;
			me.jscObject = this;
		}

		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Both nested checks must pass, so a change to false, or a true value that is not
			// changing, does nothing.
			if (Microsoft.JScript.Convert.ToBoolean(edvar(".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.INSERTANDSAVE", edvClient, edvJSData).Changing, true)) {
			if (Microsoft.JScript.Convert.ToBoolean(edvar(".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.INSERTANDSAVE", edvClient, edvJSData).Value, true)) {
			  string lKey = Microsoft.JScript.Convert.ToString(edvar(".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.ID", edvClient, edvJSData).Value, true);
			  edvar(".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.INSERT", edvClient, edvJSData).Value = true;
			  edvar(".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.OPEN", edvClient, edvJSData).Value = true;
			  // ROW.ID ends up holding the key read before INSERT and OPEN were set, whatever
			  // those two writes did to it.
			  edvar(".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.ID", edvClient, edvJSData).Value = lKey;
			  edvar(".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SEARCH", edvClient, edvJSData).Value = true;
			}}
			// Always returns null, so the handler acts only through its variable writes.
			return null;
		}

		private static object edvcodelinked(string pvarlink, string psubvar, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		}

		private static IVariable edvar(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			return edvar(varName, null, edvClient, edvJSData);
		}

		private static IVariable edvar(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			// A sender resolves the name through its own indexer; otherwise the server resolves
			// it. The three-argument overload always passes null, so it always takes the server
			// path.
			if (edvSender != null) return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		private static IVariable edvarlinked(string varLinkName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Two lookups: the first variable's value, turned into a string, is the name of the
			// variable that is returned.
			return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		}

		private static object edvarvalue(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		private static object edvarvalueserialized(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Array values, such as raw byte data, come back as DBNull.Value instead of the array.
			if (value.GetType().IsArray)
				return DBNull.Value;
			return value;
		}

		private static string edvarname(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			if (edvSender != null) return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		private static IVariable edvnew(object source, string newName, EDV.EDVServer.Client edvClient)
		{
			if (newName == null) return Variable.FromModel(source);
			return edvClient.Clone(Variable.FromModel(source), newName);
		}

		private static object edvcode(object pvar, object args, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Null args reuse the caller's script data; any other args get a fresh EDVJSData.
			return edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args));
		}

		private void edvDebugPause(int line, object localValues, object thisObject, EDV.EDVServer.EDVJSData edvJSData)
		{
			string toEval;
			// Loops until Pause returns null. Each string it returns is evaluated by the JScript
			// engine, and the result, or "Error : " plus the message, becomes localValues for the
			// next Pause.
			while ((toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject is DBNull ? this : thisObject)) != null)
				try { localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, ((Microsoft.JScript.INeedEngine)this).GetEngine()); }
				catch (Exception msg) { localValues = "Error : " + msg.Message; }
		}
	}
}
