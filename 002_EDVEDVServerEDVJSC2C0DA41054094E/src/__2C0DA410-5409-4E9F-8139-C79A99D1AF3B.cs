/*
 * Runs a server-side "Where" step for a variable in the EDV object tree. Where first checks the
 * call arguments using JScript truth rules and returns a fixed message if they fail. Otherwise it
 * looks up the variable at the STEPDONE path and, through late binding on this object's script
 * engine, calls its "Where" with the sender and client. It returns any text collected by Echo, or
 * DBNull if none was collected. The private static helpers wrap edvServer name lookups.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable]
	public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO__WHERE : JSCVariable {
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016655547e+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Collects Echo output for a single Where call; null means nothing was echoed, and Where
		/// then returns DBNull.
		/// </summary>
		private System.Text.StringBuilder _echocode;

		static __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO__WHERE() {
			_edvjsc_source = "if(!arguments) return(\"Arguments manquants\");\r\n\r\nedvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE\").Where(edvSender, edvClient);";
			_edvjsc_line = 3935;
		}

		/// <summary>
		/// Binds to the parent of v, not to v itself. base.me is assigned before the null check, so
		/// when there is no parent, me stays null and no jscObject link is made.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SYNCHRO__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			var me = v.Parent;
			base.me = (EDV.EDVServer.Variable)me;
			if (me == null) return;
			base.me.jscObject = this;
		}

		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Cleared first so that text echoed by an earlier call cannot leak into this call's
			// result.
			_echocode = null;
			object arguments = edvJSData != null ? edvJSData.Arguments : null;
			// JScript truthiness applies, so missing data (null), 0, false and an empty string all
			// take the message branch.
			if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
				return "Arguments manquants";

			// With a null sender, Edvar resolves the path globally through edvServer.edvar, and
			// the "Where" member is only resolved when Call runs.
			var where = new Microsoft.JScript.LateBinding("Where", Edvar(".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE", null, edvClient, edvJSData));
			where.Call(new object[] { edvSender, edvClient }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());

			if (_echocode != null)
				return _echocode.ToString();
			return System.DBNull.Value;
		}

		/// <summary>
		/// Booleans are written as lowercase "true" or "false" rather than .NET's "True". Null and
		/// DBNull become empty text, and the buffer is created on the first write.
		/// </summary>
		private void Echo(object expr, bool newLine) {
			string text;
			if (expr is bool)
				text = (bool)expr ? "true" : "false";
			else
				text = expr == null || expr is System.DBNull ? "" : expr.ToString();
			if (_echocode == null)
				_echocode = new System.Text.StringBuilder();
			if (newLine) _echocode.AppendLine(text);
			else _echocode.Append(text);
		}

		private void EdvEchoCode(object pvar, object args, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			Echo(EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData), false);
		}

		private void EdvEchoCodeLinked(string pvarlink, string psubvar, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			string varName = EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
			// Adds the suffix only if it is missing: a link value "A.B" with ".C" gives "A.B.C",
			// while "A.B.C" is kept as it is. EdvCodeLinked below always concatenates.
			if (!string.IsNullOrEmpty(psubvar) && !varName.EndsWith(psubvar)) varName += psubvar;
			Echo(EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData), false);
		}

		private static object EdvCodeLinked(string pvarlink, string psubvar, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			return EDV.EDVServer.edvServer.edvcode(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		}

		/// <summary>
		/// When a sender is given, the name is resolved relative to it through its indexer;
		/// otherwise it is looked up by name on the server.
		/// </summary>
		private static EDV.EDVInterfaces.IVariable Edvar(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			if (edvSender != null) return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		private static EDV.EDVInterfaces.IVariable EdvarLinked(string varLinkName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			return EDV.EDVServer.edvServer.edvar(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		}

		private static object EdvarValue(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		private static object EdvarValueSerialized(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Array-typed serialized values are replaced by DBNull, so only scalar values are
			// returned.
			if (value.GetType().IsArray)
				return System.DBNull.Value;
			return value;
		}

		private static string EdvarName(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			if (edvSender != null) return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		private static EDV.EDVInterfaces.IVariable EdvNew(object source, string newName, EDV.EDVServer.Client edvClient) {
			// Without a name, the variable built from the model is returned directly; with a name,
			// the client clones it under that name.
			if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		private static object EdvCode(object pvar, object args, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		private void EdvDebugPause(int line, object localValues, object thisObject, EDV.EDVServer.EDVJSData edvJSData) {
			string toEval;
			// Pause returns an expression to evaluate, or null to resume. Each result, or an
			// "Error : ..." text, becomes the localValues sent to the next Pause. The debug id
			// defaults to 0, and a null or DBNull thisObject is replaced by this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0L : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject is System.DBNull ? this : thisObject)) != null) {
				try {
					localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				}
				catch (System.Exception msg) {
					localValues = "Error : " + msg.Message;
				}
			}
		}
	}
}
