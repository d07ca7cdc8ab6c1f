/*
 * Builds an SQL INSERT statement as text by running a script function inside the Microsoft.JScript
 * runtime. Where pushes a stack frame with 19 named slots and declares the helper functions as
 * ScriptFunction objects. It then echoes fixed fragments and looked-up row values into a
 * StringBuilder whose text becomes its return value. A C# array mirrors the frame: StoreLocals
 * copies it into the frame before each helper call, and LoadLocals copies chosen slots back
 * afterwards, because the static helpers share those slots through ParentLocals rather than
 * through parameters.
 */
#pragma warning disable 1634, 1691
#pragma warning disable 618
#pragma warning disable 0108

using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{


/// <summary>
/// Constructed for a variable and evaluated through Where. Each static method below is the body of
/// the same-named script function that Where declares, found on this type through the self handle
/// and the method name passed to JScriptFunctionDeclaration.
/// </summary>
[Serializable()]
public class __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLINSERT__WHERE : JSCVariable
{
	/// <summary>
	/// Holds script text with the same sequence of echo and edvar calls that Where performs.
	/// </summary>
	public static Object _edvjsc_source = "echo(\"INSERT INTO \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.TABLENAME\").Value);\r\necho(\" (IdMétayage, Récoltant, Propriétaire, Part, CodeBadge, IdGrp)\\r\\nVALUES ('\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID\").Value);\r\necho(\"', '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.RECOLTANT\").Value);\r\necho(\"', '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PROPRIETAIRE\").Value);\r\necho(\"', '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PART\").Value);\r\necho(\"', '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.CODEBADGE\").Value);\r\necho(\"', '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.IDGRP\").Value);\r\necho(\"')\\r\\n\");"
;
	public const double _edvjsc_time = 1.8331867016658719E+21D;
	public static int _edvjsc_line;

	/// <summary>
	/// Frame slots that LoadLocals copies back after each helper call: edvClient, edvSender,
	/// edvJSData, _echocode, session, arguments and the return value, by the slot numbers given at
	/// the frame push in Where. The function slots 4 to 15 are not reloaded, so the array keeps the
	/// ScriptFunction objects it was built with.
	/// </summary>
	private static readonly int[] ReloadedSlots = { 0, 1, 2, 3, 16, 17, 18 };

	static __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLINSERT__WHERE()
	{
		_edvjsc_line = 21166;
	}

	private void PrepareScript()
	{
	}

	/// <summary>
	/// Reads the parent of v and casts it through object to Variable; the cast throws
	/// InvalidCastException if the parent is some other IVariable.
	/// </summary>
	public __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLINSERT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base()
	{
		PrepareScript();
		EDV.EDVInterfaces.IVariable parent;
		me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
		// A null parent compares equal to DBNull.Value under JScript equality, so construction
		// stops here before jscObject is set.
		if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
		{
			return;
		}
		me.jscObject = this;
	}

	/// <summary>
	/// Fetched through INeedEngine on every access rather than cached; the instance methods use it
	/// for the frame push, the late-bound calls and the pop.
	/// </summary>
	private VsaEngine ScriptEngine
	{
		get { return ((INeedEngine)this).GetEngine(); }
	}

	/// <summary>
	/// Returns the assembled INSERT text, or DBNull.Value if no text was echoed. Each output step
	/// goes through a ScriptFunction rather than a direct C# call, so the helpers see this call's
	/// client, sender and data only through the frame slots.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
	{
		object returnValue = null;
		// The slot numbers here fix the layout the helpers rely on: 0 edvClient, 2 edvJSData, 3
		// _echocode, 4 echo, 18 return value. The frame is pushed before the try, so the finally
		// only pops a frame that was actually pushed.
		StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(Object).TypeHandle, 16), new JSLocalField("arguments", typeof(Object).TypeHandle, 17), new JSLocalField("return value", typeof(Object).TypeHandle, 18)}, ScriptEngine);
		try
		{
			RuntimeTypeHandle self = typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLINSERT__WHERE).TypeHandle;
			// Each declaration pairs a script text with its own local layout. A call through the
			// returned object runs the static method of the same name on this type, taking its
			// arguments in the order of the name array.
			ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(self, "echo", "echo", new String[] {"expr", "newLine"}, new JSLocalField[] {new JSLocalField("expr", typeof(Object).TypeHandle, 0), new JSLocalField("newLine", typeof(Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ScriptEngine);
			ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(self, "edvechocode", "edvechocode", new String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ScriptEngine);
			ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(self, "edvechocodelinked", "edvechocodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("varName", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ScriptEngine);
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(self, "edvcodelinked", "edvcodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ScriptEngine);
			// Where calls edvar with only a variable name and no edvSender argument. The lookup
			// therefore goes through edvServer.edvar, using the client and data from slots 0 and
			// 2.
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(self, "edvar", "edvar", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ScriptEngine);
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(self, "edvarlinked", "edvarlinked", new String[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ScriptEngine);
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(self, "edvarvalue", "edvarvalue", new String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ScriptEngine);
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(self, "edvarvalueserialized", "edvarvalueserialized", new String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ScriptEngine);
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(self, "edvarname", "edvarname", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ScriptEngine);
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(self, "edvnew", "edvnew", new String[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ScriptEngine);
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(self, "edvcode", "edvcode", new String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ScriptEngine);
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(self, "edvDebugPause", "edvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(String).TypeHandle, 3), new JSLocalField("msg:286", typeof(Object).TypeHandle, 4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ScriptEngine);

			// A null client or data object compares equal to DBNull.Value, so session and
			// arguments become null instead of throwing on member access.
			object session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object)null : edvClient.jsObject;
			Object arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object)null : edvJSData.Arguments;
			// Entries follow the slot order of the frame push. Slot 3 starts null, so the first
			// echo call creates the StringBuilder.
			object[] locals = new object[] {edvClient, edvSender, edvJSData, null, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue};

			// With TABLENAME T and row values 7, l'Est, X, 0.5, B1 and G, these steps produce
			// INSERT INTO T (IdMétayage, Récoltant, Propriétaire, Part, CodeBadge, IdGrp), a CRLF,
			// then VALUES ('7', 'l''Est', 'X', '0.5', 'B1', 'G') and a final CRLF. Every line
			// break comes from the fragments, since each echo call passes a single argument and
			// leaves newLine unset.
			CallEcho(locals, echo, "INSERT INTO ");
			// The table name is passed with quoted set to false, so it is echoed as returned and
			// any quote in it is not doubled.
			EchoValue(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.TABLENAME", false);
			CallEcho(locals, echo, " (IdMétayage, Récoltant, Propriétaire, Part, CodeBadge, IdGrp)\r\nVALUES ('");
			EchoValue(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID", true);
			CallEcho(locals, echo, "', '");
			EchoValue(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.RECOLTANT", true);
			CallEcho(locals, echo, "', '");
			EchoValue(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PROPRIETAIRE", true);
			CallEcho(locals, echo, "', '");
			EchoValue(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PART", true);
			CallEcho(locals, echo, "', '");
			EchoValue(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.CODEBADGE", true);
			CallEcho(locals, echo, "', '");
			EchoValue(locals, echo, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.IDGRP", true);
			CallEcho(locals, echo, "')\r\n");

			// echo stores the builder in slot 3 of this frame, and each CallEcho or EchoValue ends
			// with LoadLocals, so this slot holds the builder that all the echo calls appended to.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)locals[3];
			// Under JScript equality a null slot equals DBNull.Value, so this branch runs only
			// once an echo call has created the builder.
			if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				// The ToString call is wrapped in the same store-then-load pair used around helper
				// calls, which keeps the frame and the array in step.
				StoreLocals(locals);
				string text = _echocode.ToString();
				LoadLocals(locals);
				locals[18] = text;
			}
			else
			{
				locals[18] = System.DBNull.Value;
			}
			// Copies the final array, including the result in slot 18, into the frame before the
			// frame is popped.
			StoreLocals(locals);
			returnValue = locals[18];
		}
		finally
		{
			// Pops the frame pushed at the start even when a helper or a lookup throws; without
			// this, later calls on the engine would find this frame still on top.
			ScriptEngine.PopScriptObject();
		}
		return returnValue;
	}

	/// <summary>
	/// Local slots of the frame on top of the engine stack, which between helper calls is the frame
	/// Where pushed.
	/// </summary>
	private object[] FrameLocals()
	{
		return ((StackFrame)ScriptEngine.ScriptObjectStackTop()).localVars;
	}

	/// <summary>
	/// Copies all 19 entries into the frame so that a helper reading ParentLocals sees current
	/// values. The frame needs at least as many slots as the array, which the 19-field push
	/// provides.
	/// </summary>
	private void StoreLocals(object[] locals)
	{
		Array.Copy(locals, FrameLocals(), locals.Length);
	}

	/// <summary>
	/// Pulls back only the slots listed in ReloadedSlots, for example the builder that echo stored
	/// in slot 3, and leaves the other array entries as they were.
	/// </summary>
	private void LoadLocals(object[] locals)
	{
		object[] frame = FrameLocals();
		foreach (int slot in ReloadedSlots)
		{
			locals[slot] = frame[slot];
		}
	}

	/// <summary>
	/// Calls the script function late-bound with one argument, using as this the default this
	/// object of the activation object on top of the stack; the function's result is returned.
	/// </summary>
	private object Invoke(ScriptFunction function, object argument)
	{
		return LateBinding.CallValue(((IActivationObject)ScriptEngine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new Object[] {argument}, false, false, ScriptEngine);
	}

	/// <summary>
	/// Stores before the call so echo finds the current slot 3, and loads after it so the array
	/// picks up the builder that echo created or extended.
	/// </summary>
	private void CallEcho(object[] locals, ScriptFunction echo, object text)
	{
		StoreLocals(locals);
		Invoke(echo, text);
		LoadLocals(locals);
	}

	/// <summary>
	/// Resolves varName through the edvar script function, reads the Value member late-bound,
	/// doubles quotes when quoted is true, and echoes the result. After the first LoadLocals the
	/// array and the frame hold the same values, so echo is called without a second StoreLocals.
	/// </summary>
	private void EchoValue(object[] locals, ScriptFunction echo, ScriptFunction edvar, string varName, bool quoted)
	{
		LateBinding valueBinding = new LateBinding("Value");
		StoreLocals(locals);
		object variable = Invoke(edvar, varName);
		LoadLocals(locals);
		// Value is read by name on the IVariable result after it has been converted to a JScript
		// object.
		valueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, ScriptEngine);
		object value = valueBinding.GetNonMissingValue();
		// Only row values are quoted: a RECOLTANT of l'Est is echoed as l''Est between the
		// surrounding quote fragments.
		if (quoted)
		{
			value = SqlText(value);
		}
		Invoke(echo, value);
		LoadLocals(locals);
	}

	/// <summary>
	/// A string has each single quote doubled; anything else, such as null or a number, is returned
	/// unchanged and echo turns it into text later.
	/// </summary>
	private static object SqlText(object value)
	{
		string text = value as string;
		return text == null ? value : text.Replace("'", "''");
	}

	/// <summary>
	/// Locals of the parent scope of the stack top, the enclosing frame whose slots the nested
	/// helpers share. The cast throws InvalidCastException if that parent is not a StackFrame.
	/// </summary>
	private static object[] ParentLocals(VsaEngine engine)
	{
		return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
	}

	/// <summary>
	/// Converts expr to text and appends it to the shared builder in the enclosing frame's slot 3,
	/// creating the builder on first use. Booleans become true or false, undefined and null become
	/// empty text, strings pass through, and other values use their ToString. For example, 0.5
	/// becomes 0.5, and a null Value adds nothing between the quotes.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void echo(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
	{
		System.Text.StringBuilder _echocode = (System.Text.StringBuilder)ParentLocals(engine)[3];
		Microsoft.JScript.LateBinding LateBinding1 = new Microsoft.JScript.LateBinding("ToString");
		Microsoft.JScript.LateBinding LateBinding2 = new Microsoft.JScript.LateBinding("ToString");
		switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
		{
		case "string" : 
		{
			break;
		}
		case "boolean" : 
		{
			expr = ((Microsoft.JScript.Convert.ToBoolean(expr, true))) ? ("true") : ("false");
			break;
		}
		case "datetime" : 
		{
			LateBinding1.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
			expr = LateBinding1.Call((new Object[] {}), false, false, engine);
			break;
		}
		case "undefined" : 
		{
			expr = "";
			break;
		}
		default : 
		{
			if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
			{
				expr = "";
			}
			else
			{
				LateBinding2.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
				expr = LateBinding2.Call((new Object[] {}), false, false, engine);
			}
			break;
		}
		}
		// A null slot equals DBNull.Value under JScript equality, so the first call starts a new
		// builder here.
		if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
		{
			_echocode = new System.Text.StringBuilder();
		}
		// When newLine is true, the text is converted to a string and followed by a line break;
		// otherwise the object is appended as it is.
		if (newLine)
		{
			_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
		}
		else
		{
			_echocode.Append(expr);
		}
		// Writing the builder back is what lets Where read the text after its LoadLocals; without
		// it, a builder created in this call would be lost.
		ParentLocals(engine)[3] = _echocode;
	}

	/// <summary>
	/// Runs the code of variable pvar through edvServer.edvcode and echoes the result. A null args
	/// keeps the enclosing edvJSData, while any other args are wrapped in a new EDVJSData. The
	/// return value is always null.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static String edvechocode(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args)
	{
		Object[] _locals1 = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_locals1[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_locals1[2];
		ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(_locals1[4], engine);
		// Slots 0, 2 and 4 are written back before and after the nested echo call, so the frame
		// holds this call's client, data and echo while echo runs and after control returns.
		Object[] _locals2 = ParentLocals(engine);
		_locals2[0] = edvClient;
		_locals2[2] = edvJSData;
		_locals2[4] = echo;
		Microsoft.JScript.LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args))}, false, false, engine);
		Object[] _locals4 = ParentLocals(engine);
		edvClient = (EDV.EDVServer.Client)_locals4[0];
		edvJSData = (EDV.EDVServer.EDVJSData)_locals4[2];
		echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(_locals4[4], engine);
		Object[] _locals6 = ParentLocals(engine);
		_locals6[0] = edvClient;
		_locals6[2] = edvJSData;
		_locals6[4] = echo;
		return null;
	}

	/// <summary>
	/// Treats the Value of pvarlink as a variable name, adds psubvar unless the name already ends
	/// with it, runs that variable's code and echoes the result. For example, a link value of .A.B
	/// with psubvar .C gives .A.B.C, while a link value of .A.B.C stays .A.B.C.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void edvechocodelinked(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, String pvarlink, String psubvar)
	{
		Object[] _locals1 = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_locals1[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_locals1[2];
		ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(_locals1[4], engine);
		Microsoft.JScript.LateBinding LateBinding1 = new Microsoft.JScript.LateBinding("ToString");
		Microsoft.JScript.LateBinding LateBinding2 = new Microsoft.JScript.LateBinding("EndsWith");
		LateBinding1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
		Object varName = LateBinding1.Call((new Object[] {}), false, false, engine);
		// A null or empty psubvar converts to false, so in that case the name is used as read.
		if (Microsoft.JScript.Convert.ToBoolean(psubvar, true))
		{
			LateBinding2.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
			if (!Microsoft.JScript.Convert.ToBoolean((LateBinding2.Call(new Object[] {psubvar}, false, false, engine)), true))
			{
				varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
		}
		Object[] _locals3 = ParentLocals(engine);
		_locals3[0] = edvClient;
		_locals3[2] = edvJSData;
		_locals3[4] = echo;
		Microsoft.JScript.LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
		Object[] _locals5 = ParentLocals(engine);
		edvClient = (EDV.EDVServer.Client)_locals5[0];
		edvJSData = (EDV.EDVServer.EDVJSData)_locals5[2];
		echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(_locals5[4], engine);
		Object[] _locals7 = ParentLocals(engine);
		_locals7[0] = edvClient;
		_locals7[2] = edvJSData;
		_locals7[4] = echo;
	}

	/// <summary>
	/// Works like edvechocodelinked but returns the code result instead of echoing it, and always
	/// concatenates. A link value of .A.B with psubvar .C gives .A.B.C even when the name already
	/// ends with .C, and a null psubvar adds nothing because string.Concat treats null as empty.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvcodelinked(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, String pvarlink, String psubvar)
	{
		object[] _locals1 = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_locals1[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_locals1[2];
		Microsoft.JScript.LateBinding LateBinding1 = new Microsoft.JScript.LateBinding("ToString");
		LateBinding1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
		Object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(LateBinding1.Call((new Object[] {}), false, false, engine), true), psubvar), edvClient, edvJSData);
		Object[] _locals4 = ParentLocals(engine);
		_locals4[0] = edvClient;
		_locals4[2] = edvJSData;
		return result;
	}

	/// <summary>
	/// With a non-null edvSender, looks varName up through that variable's indexer; otherwise
	/// resolves it through edvServer.edvar, using the client and data from the enclosing frame.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvar(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender)
	{
		Object[] _locals1 = ParentLocals(engine);
		EDV.EDVInterfaces.IVariable result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_locals1[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_locals1[2];
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
		{
			result = edvSender[varName];
		}
		else
		{
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		// Writes slots 0 and 2 back with the values read at entry, as the other lookup helpers
		// also do before returning.
		Object[] _locals3 = ParentLocals(engine);
		_locals3[0] = edvClient;
		_locals3[2] = edvJSData;
		return result;
	}

	/// <summary>
	/// Performs a two-step lookup in which the Value of varLinkName, converted with ToString, names
	/// the variable that is returned. For example, if .L holds .A.B, then edvarlinked(.L) returns
	/// the variable .A.B.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvarlinked(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, String varLinkName)
	{
		Object[] _locals1 = ParentLocals(engine);
		EDV.EDVInterfaces.IVariable result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_locals1[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_locals1[2];
		Microsoft.JScript.LateBinding LateBinding1 = new Microsoft.JScript.LateBinding("ToString");
		LateBinding1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
		result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(LateBinding1.Call((new Object[] {}), false, false, engine), true), edvClient, edvJSData);
		Object[] _locals3 = ParentLocals(engine);
		_locals3[0] = edvClient;
		_locals3[2] = edvJSData;
		return result;
	}

	/// <summary>
	/// Returns the Value of the variable resolved through edvServer.edvar, using the enclosing
	/// client and data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvarvalue(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, String varName)
	{
		Object result;
		Object[] _locals1 = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_locals1[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_locals1[2];
		result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		Object[] _locals3 = ParentLocals(engine);
		_locals3[0] = edvClient;
		_locals3[2] = edvJSData;
		return result;
	}

	/// <summary>
	/// Returns the variable's ValueSerialized, or DBNull.Value in its place when the runtime type
	/// of that value is an array. For example, a byte array yields DBNull.Value, while a string
	/// comes back as it is.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvarvalueserialized(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, String varName)
	{
		Object result;
		Object[] _locals1 = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_locals1[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_locals1[2];
		Microsoft.JScript.LateBinding LateBinding1 = new Microsoft.JScript.LateBinding("GetType");
		Microsoft.JScript.LateBinding LateBinding2 = new Microsoft.JScript.LateBinding("IsArray");
		Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		LateBinding1.obj = Microsoft.JScript.Convert.ToObject(value, engine);
		LateBinding2.obj = Microsoft.JScript.Convert.ToObject(LateBinding1.Call((new Object[] {}), false, false, engine), engine);
		result = (Microsoft.JScript.Convert.ToBoolean(LateBinding2.GetNonMissingValue(), true)) ? ((Object)System.DBNull.Value) : value;
		Object[] _locals3 = ParentLocals(engine);
		_locals3[0] = edvClient;
		_locals3[2] = edvJSData;
		return result;
	}

	/// <summary>
	/// Returns the Name of the variable found the same way edvar finds it: through edvSender's
	/// indexer when edvSender is given, otherwise through edvServer.edvar.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static String edvarname(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender)
	{
		Object[] _locals1 = ParentLocals(engine);
		String result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_locals1[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_locals1[2];
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
		{
			result = edvSender[varName].Name;
		}
		else
		{
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		Object[] _locals3 = ParentLocals(engine);
		_locals3[0] = edvClient;
		_locals3[2] = edvJSData;
		return result;
	}

	/// <summary>
	/// Builds a variable from source with Variable.FromModel. When newName is given, the client
	/// clones that variable under newName and the clone is returned. Only slot 0 is read and
	/// written back.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvnew(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, Object source, String newName)
	{
		EDV.EDVInterfaces.IVariable result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];
		if ((Object)(newName) == null)
		{
			result = EDV.EDVServer.Variable.FromModel(source);
		}
		else
		{
			result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
		}
		ParentLocals(engine)[0] = edvClient;
		return result;
	}

	/// <summary>
	/// Returns the result of running pvar's code through edvServer.edvcode. A null args keeps the
	/// enclosing edvJSData, while any other args are wrapped in a new EDVJSData.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvcode(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args)
	{
		Object result;
		Object[] _locals1 = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_locals1[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_locals1[2];
		result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
		Object[] _locals3 = ParentLocals(engine);
		_locals3[0] = edvClient;
		_locals3[2] = edvJSData;
		return result;
	}

	/// <summary>
	/// Repeatedly hands the current state to EDVDebug.Pause and evaluates each string it returns,
	/// until Pause returns null. The result of each evaluation, or an Error : text if it throws,
	/// becomes localValues for the next Pause call. This function has its own frame, whose seven
	/// slots follow the layout declared for it in Where: line, localValues, thisObject, toEval,
	/// msg:286, return value and edvJSData.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void edvDebugPause(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject_)
	{
		object msg = null;
		object returnValue = null;
		string toEval;
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
		// The debug id is 0 when edvJSData is null. thisObject_ is passed when it is set;
		// otherwise the thisObject supplied by the runtime is passed.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject_, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject_, System.DBNull.Value)) ? thisObject_ : thisObject)) != null)
		{
			try
			{
				// The state is copied into this function's own frame slots before toEval is
				// evaluated against the engine, so the evaluated text can read and assign these
				// names.
				ParentLocals(engine)[2] = edvJSData;
				object[] evalLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				evalLocals[0] = line;
				evalLocals[1] = localValues;
				evalLocals[2] = thisObject_;
				evalLocals[3] = toEval;
				evalLocals[4] = msg;
				evalLocals[5] = returnValue;
				evalLocals[6] = edvJSData;
				object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
				// Reads every slot back after the evaluation, so that assignments the evaluated
				// text made to line, msg or the other names carry into the next Pause call;
				// localValues is then replaced by the evaluation result.
				edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
				evalLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(evalLocals[0], System.TypeCode.Int32, false);
				localValues = evalLocals[1];
				thisObject_ = evalLocals[2];
				toEval = Microsoft.JScript.Convert.ToString(evalLocals[3], true);
				msg = evalLocals[4];
				returnValue = evalLocals[5];
				edvJSData = (EDV.EDVServer.EDVJSData)evalLocals[6];
				localValues = result;
			}
			catch (System.Exception exception)
			{
				msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
				localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
			}
		}
		// Once Pause returns null, the final state is written to the enclosing slot 2 and to this
		// function's frame, matching the writes made before each evaluation.
		ParentLocals(engine)[2] = edvJSData;
		object[] frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		frameLocals[0] = line;
		frameLocals[1] = localValues;
		frameLocals[2] = thisObject_;
		frameLocals[3] = toEval;
		frameLocals[4] = msg;
		frameLocals[5] = returnValue;
		frameLocals[6] = edvJSData;
	}
}
}
