/*
 * Runs the JScript body stored in _edvjsc_source as compiled C# for a variable's Where evaluation.
 * Where reads Arguments from edvJSData and throws EDVException when they are falsy. It then reads
 * Table and Ident by late binding and writes a "Name(Table, Ident)" string into the static
 * JSCVariable.edvInfo. The constructor links this instance to the parent variable. Local helpers
 * route variable and code lookups through edvServer with the same client and data, and any echoed
 * text is returned in place of DBNull.
 */
using System;
using System.Text;

using EDV.EDVInterfaces;

using Microsoft.JScript;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__TRIGGERS_ENREG_ADDED__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text that the body of Where mirrors statement by statement, so a change to one
		/// must be matched in the other.
		/// </summary>
		public static object _edvjsc_source = "if(!arguments) throw new EDVException(edvar(\".{VELDETEC}.TRIGGERS.ENREG.ADDED\").Name + \" : Arguments inconnus\");\r\nvar Table = arguments.Table;\r\nvar Ident = arguments.Ident;\r\n\tedvInfo = edvar(\".{VELDETEC}.TRIGGERS.ENREG.ADDED\").Name + \"(\" + Table + \", \" + Ident + \")\";";
		public const double _edvjsc_time = 1.8331867016686073E+21;
		public static int _edvjsc_line = 373;

		public __VELDETEC__TRIGGERS_ENREG_ADDED__WHERE(Variable v, Client edvClient)
		{
			IVariable tmpParent;
			// The cast runs before the null check, so a missing parent leaves me null and this
			// instance unregistered.
			me = (Variable)(tmpParent = v.Parent);
			if (tmpParent == null) return;
			me.jscObject = this;
		}

		private object GetMember(object obj, string name)
		{
			// Wraps obj as a JScript object on this instance's engine and reads the named property
			// through LateBinding.
			return new LateBinding(name, JSConvert.ToObject(obj, ((INeedEngine)this).GetEngine())).GetNonMissingValue();
		}

		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			StringBuilder _echocode = null;

			// Turns bool into "true"/"false" and null or DBNull into "". The builder is created
			// only on the first echo, which is how Where tells whether anything was output.
			void echo(object expr, bool newLine = false)
			{
				if (expr is string) { }
				else if (expr is bool) expr = (bool)expr ? "true" : "false";
				else if (expr is DateTime) expr = expr.ToString();
				else expr = expr == null || expr is DBNull ? "" : expr.ToString();
				if (_echocode == null)
					_echocode = new StringBuilder();
				if (newLine) _echocode.AppendLine(JSConvert.ToString(expr, true));
				else _echocode.Append(expr);
			}
			string edvechocode(object pvar, object args = null)
			{
				echo(edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args)));
				return null;
			}
			void edvechocodelinked(string pvarlink, string psubvar)
			{
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				// Adds psubvar only when it is not already the suffix, so a link value "A.B" with
				// ".B" stays "A.B".
				if (!string.IsNullOrEmpty(psubvar) && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}
			object edvcodelinked(string pvarlink, string psubvar)
			{
				// Unlike edvechocodelinked, this always appends psubvar.
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}
			IVariable edvar(string varName, Variable sender = null)
			{
				if (sender != null) return sender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}
			IVariable edvarlinked(string varLinkName)
			{
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}
			object edvarvalue(string varName)
			{
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}
			object edvarvalueserialized(string varName)
			{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				// Array values from ValueSerialized are replaced by DBNull.
				if (value.GetType().IsArray)
					return DBNull.Value;
				return value;
			}
			string edvarname(string varName, Variable sender = null)
			{
				if (sender != null) return sender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			IVariable edvnew(object source, string newName = null)
			{
				if (newName == null) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}
			object edvcode(object pvar, object args = null)
			{
				return edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args));
			}
			void edvDebugPause(int line, object localValues, object thisObject)
			{
				string toEval;
				// Keeps pausing while the debugger returns text. Each text is evaluated on the
				// engine, and its result or "Error : …" becomes localValues for the next pause.
				// The debug id is 0 without edvJSData.
				while ((toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject is DBNull ? this : thisObject)) != null)
					try { localValues = Eval.JScriptEvaluate(toEval, ((INeedEngine)this).GetEngine()); }
					catch (Exception msg) { localValues = "Error : " + JSConvert.ToString(Try.JScriptExceptionValue(msg, ((INeedEngine)this).GetEngine()), true); }
			}

			object arguments = edvJSData == null ? null : edvJSData.Arguments;
			// With no edvJSData, arguments is null, which converts to false and throws.
			if (!JSConvert.ToBoolean(arguments, true)) throw new EDVException(edvar(".{VELDETEC}.TRIGGERS.ENREG.ADDED").Name + " : Arguments inconnus");
			var Table = GetMember(arguments, "Table");
			var Ident = GetMember(arguments, "Ident");
			// edvInfo is static, so every instance writes to the same field.
			JSCVariable.edvInfo = edvar(".{VELDETEC}.TRIGGERS.ENREG.ADDED").Name + "(" + JSConvert.ToString(Table, true) + ", " + JSConvert.ToString(Ident, true) + ")";
			if (_echocode != null)
				return _echocode.ToString();
			return DBNull.Value;
		}
	}
}
