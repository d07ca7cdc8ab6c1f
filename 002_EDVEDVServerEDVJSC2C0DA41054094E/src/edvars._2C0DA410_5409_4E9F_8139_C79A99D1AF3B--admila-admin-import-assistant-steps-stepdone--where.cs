/*
 * Marks one import-assistant step as done. It takes the step name from the call's Variable
 * argument or from the sender's name, finds the matching row in the STEPS variable's value and
 * sets that row's Date to the current time. The constructor attaches the instance to the parent of
 * the variable it is built for. Where does the work through the late-bound helpers GetMember and
 * CallMember, with echo building the text it returns. Where pushes a JScript stack frame before
 * running and pops it in finally.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable()]
	public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text that Where follows statement by statement, kept on the class as a static
		/// value.
		/// </summary>
		public static System.Object _edvjsc_source = @"var varRef = arguments && arguments.Variable ? arguments.Variable : edvSender.Name;
if(varRef.StartsWith("".""))
	varRef = varRef.Substring(edvar("".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS"").Name.Length + 1);

var rows = (edvar("".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS"").Value).Select(""Variable = '"" + varRef + ""'"");
if(rows.Length == 0)
	return(edvError = (""Impossible de trouver l'étape "" + varRef));
rows[0][""Date""] = DateTime.Now;
echo("""");";
		public const double _edvjsc_time = 1.8331867016655547e+21;
		public static int _edvjsc_line = 4158;

		public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_STEPDONE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable parent;
			// The variable's parent, not the variable itself, becomes me. The cast runs before the
			// DBNull check, and when the parent matches DBNull the constructor returns without
			// setting jscObject.
			me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			me.jscObject = this;
		}

		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			System.Text.StringBuilder _echocode = null;
			System.Object session;
			System.Object arguments;
			System.Object varRef;
			System.Object rows;
			// Registers the parameters, the script helper functions and the locals by name in
			// slots 0 to 20, so the script scope can resolve them during the call.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(System.Object).TypeHandle, 16), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new JSLocalField("varRef", typeof(System.Object).TypeHandle, 18), new JSLocalField("rows", typeof(System.Object).TypeHandle, 19), new JSLocalField("return value", typeof(System.Object).TypeHandle, 20) }, engine);
			try
			{
				session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : edvClient.jsObject;
				arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : edvJSData.Arguments;
				// A truthy Variable argument wins. With no arguments, or an empty Variable, the
				// sender's name is used instead.
				varRef = Convert.ToBoolean(arguments, true) ? Convert.ToBoolean(GetMember(arguments, "Variable"), true) ? GetMember(arguments, "Variable") : edvSender.Name : edvSender.Name;
				// A name starting with "." is a full path: the STEPS variable's name plus one
				// character for the separator is cut off, so
				// ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.Load" leaves "Load".
				if (Convert.ToBoolean(CallMember(varRef, "StartsWith", "."), true))
				{
					varRef = CallMember(varRef, "Substring",
						new Microsoft.JScript.Plus().EvaluatePlus(GetMember(GetMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS", edvClient, edvJSData), "Name"), "Length"), 1));
				}

				// Single quotes in the name are doubled so the value stays inside the quoted
				// filter literal; for example, step'1 becomes 'step''1'.
				rows = CallMember(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS", edvClient, edvJSData).Value,
					"Select", "Variable = '" + Convert.ToString(varRef, true).Replace("'", "''") + "'");
				// When nothing matches, the shared edvError is set and that same message is
				// returned, so the caller gets the error text instead of DBNull.
				if (Microsoft.JScript.Equality.JScriptEquals(GetMember(rows, "Length"), 0))
					return (JSCVariable.edvError = "Impossible de trouver l'étape " + Convert.ToString(varRef, true));
				// Row 0 is fetched by calling rows with index 0 through late binding, and then its
				// Date column is set. With several matching rows, only the first is stamped.
				Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(
					Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), rows, new System.Object[] { 0 }, false, true, engine),
					new System.Object[] { "Date" }, System.DateTime.Now);
				// Echoing an empty string creates an empty builder, so the success path returns an
				// empty string rather than DBNull.
				_echocode = echo(_echocode, "", false);
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				{
					return _echocode.ToString();
				}
				return System.DBNull.Value;
			}
			finally
			{
				// Pops the frame pushed before try on every return and on exceptions, keeping the
				// engine's scope stack balanced.
				engine.PopScriptObject();
			}
		}

		private System.Text.StringBuilder echo(System.Text.StringBuilder _echocode, System.Object expr, bool newLine)
		{
			// Turns the value into text by its JScript type: booleans become lowercase true or
			// false, undefined and DBNull become empty, and other values use ToString.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string": break;
				case "boolean": expr = Convert.ToBoolean(expr, true) ? "true" : "false"; break;
				case "datetime": expr = CallMember(expr, "ToString"); break;
				case "undefined": expr = ""; break;
				default: expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(expr, "ToString"); break;
			}
			// The builder is created on first use, so callers must keep the returned builder,
			// since it may be a new one.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) _echocode = new System.Text.StringBuilder();
			if (newLine) _echocode.AppendLine(Convert.ToString(expr, true));
			else _echocode.Append(expr);
			return _echocode;
		}

		private System.Object GetMember(System.Object target, System.String name)
		{
			// Wraps the target as a JScript object and reads the named member by late binding,
			// resolved at run time.
			Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name, Convert.ToObject(target, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
			return member.GetNonMissingValue();
		}

		private System.Object CallMember(System.Object target, System.String name, params System.Object[] args)
		{
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Calls the named method at run time with args, so methods such as StartsWith,
			// Substring and Select work on values typed only as Object.
			Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name, Convert.ToObject(target, engine));
			return member.Call(args, false, false, engine);
		}
	}
}
