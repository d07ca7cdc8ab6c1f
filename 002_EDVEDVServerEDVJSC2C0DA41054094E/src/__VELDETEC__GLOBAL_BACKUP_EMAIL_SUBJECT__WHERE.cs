/*
 * Builds a text line from a fixed prefix, the values of the server variables
 * .{VELDETEC}.SYSTEM.POSTE.KEY and .{VELDETEC}.SYSTEM.POSTE.NOMLONG, a space between them and a
 * trailing CRLF, and returns it from Where. The constructor attaches the instance to the parent of
 * the variable it is given. Every output step goes through Echo, which adds to one StringBuilder
 * passed by reference and creates it on the first call. The other static helpers look up variables
 * by name or through a link variable, run variable code, and run a debugger pause loop.
 */
using System;
using Microsoft.JScript;
using System.Text;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__GLOBAL_BACKUP_EMAIL_SUBJECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// The script text that Where carries out as a series of Echo calls.
		/// </summary>
		public static object _edvjsc_source = "echo(\"Veldetec - Sauvegarde de \");\r\necho(edvar(\".{VELDETEC}.SYSTEM.POSTE.KEY\").Value);\r\necho(\" \");\r\necho(edvar(\".{VELDETEC}.SYSTEM.POSTE.NOMLONG\").Value);\r\necho(\"\\r\\n\");";
		public const double _edvjsc_time = 1.8331867016679666e+21;
		public static int _edvjsc_line = 7204;
		private void InitializeFields()
		{
		}
		/// <summary>
		/// The instance binds to v.Parent, not to v.
		/// </summary>
		public __VELDETEC__GLOBAL_BACKUP_EMAIL_SUBJECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base()
		{
			InitializeFields();
			IVariable parent;
			// me is assigned before the null check, so when there is no parent, me ends up null
			// and jscObject is never set.
			this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (parent == null)
			{
				return;
			}
			this.me.jscObject = this;
		}
		/// <summary>
		/// Echo creates the builder on its first call, so this method returns a string here. For
		/// example, KEY "A1" and NOMLONG "Desk" give the prefix followed by "A1 Desk\r\n".
		/// </summary>
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			System.Text.StringBuilder echoCode = null;
			Echo(ref echoCode, "Veldetec - Sauvegarde de ", false);
			Echo(ref echoCode, EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.POSTE.KEY", edvClient, edvJSData).Value, false);
			Echo(ref echoCode, " ", false);
			Echo(ref echoCode, EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.POSTE.NOMLONG", edvClient, edvJSData).Value, false);
			Echo(ref echoCode, "\r\n", false);
			if (echoCode != null)
			{
				return echoCode.ToString();
			}
			return System.DBNull.Value;
		}
		public static void Echo(ref System.Text.StringBuilder echoCode, object expr, bool newLine)
		{
			string text;
			// Null, DBNull and Missing all print as empty text, but the builder is still created.
			if (expr == null || expr is System.DBNull || expr is System.Reflection.Missing)
			{
				text = "";
			}
			else if (expr is bool)
			{
				// Booleans print in lowercase, as in JScript, instead of .NET's "True" and
				// "False".
				text = (bool)expr ? "true" : "false";
			}
			else
			{
				text = expr.ToString();
			}
			if (echoCode == null)
			{
				echoCode = new System.Text.StringBuilder();
			}
			if (newLine)
			{
				echoCode.AppendLine(text);
			}
			else
			{
				echoCode.Append(text);
			}
		}
		public static void EchoCode(ref System.Text.StringBuilder echoCode, object pvar, object args, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			Echo(ref echoCode, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData), false);
		}
		public static void EchoCodeLinked(ref System.Text.StringBuilder echoCode, string pvarlink, string psubvar, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The link variable's value is used as the name of the variable whose code is run.
			string varName = EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
			// psubvar is appended only if the name does not already end with it. For example,
			// "A.B" with ".B" stays "A.B", while "A" becomes "A.B".
			if (!string.IsNullOrEmpty(psubvar) && !varName.EndsWith(psubvar))
			{
				varName += psubvar;
			}
			Echo(ref echoCode, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData), false);
		}
		public static object CodeLinked(string pvarlink, string psubvar, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Unlike EchoCodeLinked, this appends psubvar every time, with no check on how the
			// name ends.
			return EDV.EDVServer.edvServer.edvcode(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		}
		public static EDV.EDVInterfaces.IVariable GetVariable(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			// When a sender is given, the name is resolved through the sender's indexer instead of
			// through a server-wide lookup.
			if (edvSender != null)
			{
				return edvSender[varName];
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		public static EDV.EDVInterfaces.IVariable GetLinkedVariable(string varLinkName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			return EDV.EDVServer.edvServer.edvar(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		}
		public static object GetVariableValue(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		public static object GetVariableValueSerialized(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Array values are replaced by DBNull, so callers get only non-array serialized
			// values.
			if (value.GetType().IsArray)
			{
				return System.DBNull.Value;
			}
			return value;
		}
		public static string GetVariableName(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			if (edvSender != null)
			{
				return edvSender[varName].Name;
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		public static EDV.EDVInterfaces.IVariable NewVariable(object source, string newName, EDV.EDVServer.Client edvClient)
		{
			// With no new name, the model variable is returned as is. With a name, the client
			// makes a clone under that name.
			if (newName == null)
			{
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
		}
		public static object Code(object pvar, object args, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			// When args are given, a new data context built from them replaces edvJSData.
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}
		public static void DebugPause(Microsoft.JScript.Vsa.VsaEngine engine, object self, EDV.EDVServer.EDVJSData edvJSData, int line, object localValues, object thisObject)
		{
			string toEval;
			// The loop repeats until Pause returns null. Each returned string is evaluated, and
			// its result, or an "Error : ..." message, becomes localValues for the next pause. The
			// debug id is 0 when there is no data context, and self is used when thisObject is
			// null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, thisObject != null && !(thisObject is System.DBNull) ? thisObject : self)) != null)
			{
				try
				{
					localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
				}
				catch (System.Exception error)
				{
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(error, engine), true);
				}
			}
		}
	}
}
