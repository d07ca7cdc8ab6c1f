/*
 * Runs as the script object bound to a server variable, and when invoked it checks the FTP export
 * run-done flag and, if set, stores the current time in the companion DATETIME variable. The
 * constructor links the instance to its variable, and ValueFromScript carries out the check. The
 * static helpers look variables up by name, either through a sender or through edvServer, or
 * indirectly through a variable whose value holds another name. A debug helper keeps evaluating
 * expressions until the debugger lets the script resume.
 */
using System;
using EDV.EDVServer;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.SerializableAttribute()]
	public class __VELDETEC__SYNCHRO_EXPORT_FTP_RUN_DONE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
		/// <summary>
		/// Script text that ValueFromScript carries out in compiled form.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.EXPORT.FTP.RUN.DONE\").Value) {\r\n\tedvar(\".{VELDETEC}.SYNCHRO.EXPORT.FTP.RUN.DONE.DATETIME\").Value = DateTime.Now;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016680914e+21;
		public static int _edvjsc_line = 54749;

		public __VELDETEC__SYNCHRO_EXPORT_FTP_RUN_DONE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			base.me = v;
			// With a null variable, no link is made back to this object.
			if (v == null) return;
			base.me.jscObject = this;
		}

		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// JScript truthiness decides, so a zero, an empty string or null counts as false. A
			// null sender sends the lookup through edvServer.
			if (Microsoft.JScript.Convert.ToBoolean(Edvar(edvClient, edvJSData, ".{VELDETEC}.SYNCHRO.EXPORT.FTP.RUN.DONE", null).Value, true)) {
				Edvar(edvClient, edvJSData, ".{VELDETEC}.SYNCHRO.EXPORT.FTP.RUN.DONE.DATETIME", null).Value = DateTime.Now;
			}
			return null;
		}

		public static object EdvCodeLinked(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, string pvarlink, string psubvar) {
			// The link variable's value becomes a name prefix. For example, value "A" plus psubvar
			// ".B" runs code for "A.B".
			return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		}

		public static IVariable Edvar(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, string varName, EDV.EDVServer.Variable edvSender) {
			// With a sender, the name is resolved through the sender's indexer.
			if (edvSender != null) return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		public static IVariable EdvarLinked(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, string varLinkName) {
			// The first lookup's value is the name of the variable that is returned.
			return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		}

		public static object EdvarValue(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, string varName) {
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		public static object EdvarValueSerialized(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, string varName) {
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Array values are replaced by DBNull.
			if (value.GetType().IsArray)
				return System.DBNull.Value;
			return value;
		}

		public static string EdvarName(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, string varName, EDV.EDVServer.Variable edvSender) {
			if (edvSender != null) return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		public static IVariable EdvNew(EDV.EDVServer.Client edvClient, object source, string newName) {
			// Without a new name, the model variable is returned as is. Otherwise the client
			// clones it under newName.
			if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		public static object EdvCode(EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, object pvar, object args) {
			// Non-null args replace the caller's context with a fresh EDVJSData.
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		public static void EdvDebugPause(object defaultThis, Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.EDVJSData edvJSData, int line, object localValues, object thisObject) {
			string toEval;
			// Pause returns an expression to evaluate, or null to resume. The debug id falls back
			// to 0, and this falls back to defaultThis when it is null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0L : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject == System.DBNull.Value ? defaultThis : thisObject)) != null) {
				try {
					localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
				}
				catch (System.Exception msg) {
					// Errors become text, so the pause loop keeps running.
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(msg, engine), true);
				}
			}
		}
	}
}
