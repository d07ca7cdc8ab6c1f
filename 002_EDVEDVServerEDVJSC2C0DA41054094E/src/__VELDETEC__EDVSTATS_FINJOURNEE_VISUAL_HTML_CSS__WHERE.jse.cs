/*
 * Runs one compiled script for a server variable: when asked for its Where result, it resolves the
 * variable at .{VELDETEC}.EDVSTATS.VISUAL.HTML.CSS, calls that variable's own Where by late
 * binding with the incoming arguments and client, and echoes the result as text. The nested scope
 * holds one call's client, call data and script engine, and every helper reads them from there.
 * Echoed text builds up in the scope's buffer, which Where returns.
 */
using System;
using System.Text;
using EDV.EDVInterfaces;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	[Serializable]
	public class __VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_CSS__WHERE : JSCVariable {
		/// <summary>
		/// Script text that Where carries out; Where performs the same steps directly.
		/// </summary>
		public static object _edvjsc_source = "echo(edvar(\".{VELDETEC}.EDVSTATS.VISUAL.HTML.CSS\").Where(arguments, edvClient));";

		public const double _edvjsc_time = 1.8331867016678206E+21;

		public static int _edvjsc_line = 16311;

		private void InitializeFields() {
		}

		/// <summary>
		/// Attaches this instance to the given variable's parent as its jscObject; when there is no
		/// parent, nothing is attached.
		/// </summary>
		public __VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML_CSS__WHERE(Variable v, Client edvClient) {
			this.InitializeFields();
			IVariable parentObject;
			me = (Variable)(parentObject = v.Parent);
			if (parentObject == null) return;
			me.jscObject = this;
		}

		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
			ScriptScope scope = new ScriptScope(this, edvClient, edvJSData, ((INeedEngine)this).GetEngine());
			object arguments = edvJSData != null ? edvJSData.Arguments : null;
			IVariable source = scope.edvar(".{VELDETEC}.EDVSTATS.VISUAL.HTML.CSS", null);
			scope.echo(scope.CallLate(source, "Where", arguments, edvClient), false);
			// Because echo always creates the buffer, the DBNull branch is reached only if nothing
			// was echoed.
			return scope.EchoCode != null ? (object)scope.EchoCode.ToString() : DBNull.Value;
		}

		private sealed class ScriptScope {
			private readonly object owner;
			private readonly Client edvClient;
			private readonly EDVJSData edvJSData;
			private readonly VsaEngine engine;

			public StringBuilder EchoCode;

			public ScriptScope(object owner, Client edvClient, EDVJSData edvJSData, VsaEngine engine) {
				this.owner = owner;
				this.edvClient = edvClient;
				this.edvJSData = edvJSData;
				this.engine = engine;
			}

			public object CallLate(object target, string name, params object[] args) {
				LateBinding binding = new LateBinding(name);
				binding.obj = JSConvert.ToObject(target, engine);
				return binding.Call(args, false, false, engine);
			}

			/// <summary>
			/// Turns the value into text by its JScript type: booleans become true or false, dates
			/// and other objects use a late-bound ToString, and undefined, null and DBNull become
			/// empty. Only the newLine path adds a line break.
			/// </summary>
			public void echo(object expr, bool newLine) {
				switch (Typeof.JScriptTypeof(expr)) {
					case "string" : break;
					case "boolean" : expr = JSConvert.ToBoolean(expr, true) ? "true" : "false"; break;
					case "datetime" : expr = CallLate(expr, "ToString"); break;
					case "undefined" : expr = ""; break;
					default : expr = expr == null || expr is DBNull ? (object)"" : CallLate(expr, "ToString"); break;
				}
				if (EchoCode == null)
					EchoCode = new StringBuilder();
				if (newLine) EchoCode.AppendLine(JSConvert.ToString(expr, true));
				else EchoCode.Append(expr);
			}

			public string edvechocode(object pvar, object args) {
				echo(edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData), false);
				return null;
			}

			public void edvechocodelinked(string pvarlink, string psubvar) {
				string varName = JSConvert.ToString(CallLate(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString"), true);
				// Adds the suffix only when it is missing: link value A.B with suffix .C gives
				// A.B.C, while A.B.C stays as it is.
				if (!string.IsNullOrEmpty(psubvar) && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData), false);
			}

			public object edvcodelinked(string pvarlink, string psubvar) {
				// Unlike edvechocodelinked, the suffix is always appended, even when the name
				// already ends with it.
				return edvServer.edvcode(string.Concat(JSConvert.ToString(CallLate(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString"), true), psubvar), edvClient, edvJSData);
			}

			public IVariable edvar(string varName, Variable edvSender) {
				// With a sender, the name is resolved through the sender's indexer instead of the
				// server.
				if (edvSender != null) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}

			public IVariable edvarlinked(string varLinkName) {
				return edvServer.edvar(JSConvert.ToString(CallLate(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString"), true), edvClient, edvJSData);
			}

			public object edvarvalue(string varName) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}

			public object edvarvalueserialized(string varName) {
				object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				// Array values are reported as DBNull instead of being returned.
				if (value.GetType().IsArray)
					return DBNull.Value;
				return value;
			}

			public string edvarname(string varName, Variable edvSender) {
				if (edvSender != null) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}

			public IVariable edvnew(object source, string newName) {
				// Without a new name the model is only converted; with one, the client clones it
				// under that name.
				if (newName == null) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}

			public object edvcode(object pvar, object args) {
				// Passed arguments get fresh call data; otherwise the current call's data is
				// reused.
				return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			}

			public void edvDebugPause(int line, object localValues, object thisObject) {
				string toEval;
				// Each expression the debugger returns is evaluated, and its result or an error
				// message is handed back on the next pause, until the debugger returns null. Debug
				// id 0 is used without call data, and the scope's owner replaces a missing this.
				while ((toEval = EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, thisObject != null && !(thisObject is DBNull) ? thisObject : owner)) != null)
					try { localValues = Eval.JScriptEvaluate(toEval, engine); }
					catch (Exception msg) { localValues = "Error : " + JSConvert.ToString(Try.JScriptExceptionValue(msg, engine), true); }
			}
		}
	}
}
