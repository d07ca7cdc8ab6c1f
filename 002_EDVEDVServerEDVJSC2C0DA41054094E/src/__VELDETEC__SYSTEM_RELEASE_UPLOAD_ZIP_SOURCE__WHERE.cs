/*
 * Runs a compiled query for a server variable: Where sets the OPEN flag variable to true, then
 * walks the rows of the FILES variable and echoes each row's Name followed by a newline. The
 * constructor attaches the instance to the parent of the given variable. Each Where call builds a
 * new WhereScope holding the client and call data, so variable lookups and echoed text belong to
 * that call. Output collects in the scope's StringBuilder and is returned through EchoCode.
 */
using System;
using System.Text;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using System.Collections;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_SOURCE__WHERE : JSCVariable 
	{
		/// <summary>
		/// JScript source kept with the compiled Where method, which performs the same steps in C#.
		/// </summary>
		public static object _edvjsc_source = "edvar(\".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.FILES.OPEN\").Value = true;\r\n" + 
			"for(var lRow in edvar(\".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.FILES\").Rows)\r\n" + 
			"	echo(lRow[\"Name\"] + newline);";
		public const double _edvjsc_time = 1.83318670166857478E+21;
		public static int _edvjsc_line = 7007;

		public __VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_SOURCE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			IVariable _edvVar;

			// The instance binds to the parent variable, not to v itself; when there is no parent,
			// me is null and jscObject is left unassigned.
			me = (Variable)(_edvVar = v.Parent);
			if (_edvVar == null) return;
			me.jscObject = this;
		}
				
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
			WhereScope scope = new WhereScope(this, edvClient, edvJSData);
			object session = edvClient != null ? edvClient.jsObject : null;
			object arguments = edvJSData != null ? edvJSData.Arguments : null;

			((dynamic)scope.edvar(".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.FILES.OPEN", null)).Value = true;
			// Rows is reached through dynamic, so a FILES variable without an enumerable Rows
			// fails only at run time.
			foreach (object lRow in (IEnumerable)((dynamic)scope.edvar(".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.FILES", null)).Rows)
			{
				object name = ((dynamic)lRow)["Name"];
				string text = Microsoft.JScript.Convert.ToString(name, true);
				scope.echo(text + newline, false);
			}
			// With zero rows nothing is echoed and DBNull.Value is returned instead of an empty
			// string.
			return scope.EchoCode;
		}

		private sealed class WhereScope
		{
			private readonly JSCVariable owner;
			private readonly EDV.EDVServer.Client edvClient;
			private readonly EDV.EDVServer.EDVJSData edvJSData;
			private StringBuilder _echocode;

			public WhereScope(JSCVariable owner, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
			{
				this.owner = owner;
				this.edvClient = edvClient;
				this.edvJSData = edvJSData;
			}

			public object EchoCode
			{
				get { return _echocode != null ? (object)_echocode.ToString() : DBNull.Value; }
			}

			public void echo(object expr, bool newLine)
			{
				// Booleans become lowercase "true" or "false", while null and DBNull become empty;
				// for example, echo(true, false) appends "true".
				if (expr is string) { }
				else if (expr is bool) expr = (bool)expr ? "true" : "false";
				else if (expr is DateTime) expr = expr.ToString();
				else if (expr == null) expr = "";
				else expr = expr == DBNull.Value ? "" : expr.ToString();

				// The builder is created lazily, so EchoCode can tell "never echoed" (DBNull)
				// apart from "echoed empty text" ("").
				if (_echocode == null)
					_echocode = new StringBuilder();
				if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
				else _echocode.Append(expr);
			}

			public string edvechocode(object pvar, object args)
			{
				echo(edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData), false);
				return null;
			}

			public void edvechocodelinked(string pvarlink, string psubvar)
			{
				object varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				// psubvar is appended only when the linked name does not already end with it: a
				// link value "A.B" with ".B" stays "A.B", and with ".C" becomes "A.B.C".
				if (!string.IsNullOrEmpty(psubvar) && !((string)varName).EndsWith(psubvar)) varName = (string)varName + psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData), false);
			}

			public object edvcodelinked(string pvarlink, string psubvar)
			{
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}

			public IVariable edvar(string varName, EDV.EDVServer.Variable edvSender)
			{
				// With a sender, the name resolves as a child of that variable instead of through
				// the server.
				if (edvSender != null) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}

			public IVariable edvarlinked(string varLinkName)
			{
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}

			public object edvarvalue(string varName)
			{
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}

			public object edvarvalueserialized(string varName)
			{
				object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				// Array-valued serialized results are reported as DBNull.Value.
				if (value.GetType().IsArray)
					return DBNull.Value;
				return value;
			}

			public string edvarname(string varName, EDV.EDVServer.Variable edvSender)
			{
				if (edvSender != null) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}

			public IVariable edvnew(object source, string newName)
			{
				// Without a new name the model result is returned as is; with one, the client
				// clones it under that name.
				if (newName == null) return Variable.FromModel(source);
				return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
			}

			public object edvcode(object pvar, object args)
			{
				return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			}

			public void edvDebugPause(int line, object localValues, object thisObject)
			{
				Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)owner).GetEngine();
				string toEval;
				// Loops while the debugger returns an expression; each result, or its error text,
				// becomes localValues for the next pause. The debug id is 0 without call data.
				while ((toEval = EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0, line, localValues, thisObject == null || thisObject == DBNull.Value ? owner : thisObject)) != null)
					try { localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine); }
					catch (Exception msg) { localValues = "Error : " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(msg, engine), true); }
			}
		}
	}
}
