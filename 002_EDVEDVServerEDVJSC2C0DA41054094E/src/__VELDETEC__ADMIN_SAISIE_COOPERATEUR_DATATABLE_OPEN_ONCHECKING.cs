/*
 * When ValueFromScript runs and the DATATABLE.OPEN variable reports that it is changing, the value
 * of DATATABLE.ROW.ID is copied into DATATABLE.SEARCH.ID. The constructor links the handled
 * variable to an instance of this class. ValueFromScript pushes a script stack frame, declares a
 * set of helper script functions, and looks up variables by name through them. Each helper is a
 * static method that reads the client and script data from slots 0 and 2 of its caller's frame and
 * writes them back before returning, so the slot layout set up in ValueFromScript must stay in
 * step with every helper. EdvDebugPause runs an interactive pause loop that evaluates text
 * returned by the debugger.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Instances are marked serializable; the static fields below belong to the type and are not
	/// part of any serialized instance.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHECKING : JSCVariable {
		
		/// <summary>
		/// Holds the script text whose logic ValueFromScript carries out step by step; it is
		/// assigned once, in the static constructor.
		/// </summary>
		public static Object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016656842E+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Runs once, before the type is first used, so the source text and line are set before any
		/// instance exists.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHECKING(){
// The script has one guarded statement: when OPEN's Changing flag is true, SEARCH.ID's Value
// receives ROW.ID's Value. Its lines are joined with CRLF.
_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.OPEN\").Changing) {\r\n"
    + "\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.SEARCH.ID\").Value = edvar(\"." +
    "{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID\").Value;\r\n"
    + "}\r\n";
_edvjsc_line = 26657;
}

private void Initialize() {}

		/// <summary>
		/// Links a server variable to this handler. Initialize runs first, and then the variable is
		/// tied back to the new instance.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHECKING (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base()  {
			Initialize();
			// v is assigned to the inherited me before the comparison. When v is script-null
			// (equal to DBNull.Value under script equality), the constructor returns before
			// setting jscObject, so no back-link is made.
			if (Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Returns the local slot array of the frame currently on top of the engine's script-object
		/// stack. This is only the ValueFromScript frame between PushStackFrameForMethod and the
		/// PopScriptObject in its finally block.
		/// </summary>
		private object[] StackLocals() {
			return ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Copies values into locals by position, so the caller's argument order must match the
		/// slot indices declared in ValueFromScript. If more values are passed than locals holds,
		/// the indexing throws IndexOutOfRangeException.
		/// </summary>
		private static void StoreLocals(object[] locals, params object[] values) {
			for (int i = 0; i < values.Length; i++)
				locals[i] = values[i];
		}

		/// <summary>
		/// Calls a script function with one argument, the variable name, using the default this
		/// object of the activation object on top of the stack. This is how every lookup in
		/// ValueFromScript reaches EdvVar.
		/// </summary>
		private Object CallInScope(ScriptFunction function, String varName) {
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] {varName}, false, false, engine);
		}

		/// <summary>
		/// Runs the script body. It pushes a frame, declares the helpers, makes each variable
		/// lookup through edvar, and pops the frame in finally even if a lookup throws.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Slot layout: 0 edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the helper functions, 12
			// session, 13 arguments, 14 return value. The helpers read slots 0 and 2 by number,
			// and StoreLocals writes in this same order.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2), new JSLocalField("edvcodelinked",typeof(ScriptFunction).TypeHandle,3), new JSLocalField("edvar",typeof(ScriptFunction).TypeHandle,4), new JSLocalField("edvarlinked",typeof(ScriptFunction).TypeHandle,5), new JSLocalField("edvarvalue",typeof(ScriptFunction).TypeHandle,6), new JSLocalField("edvarvalueserialized",typeof(ScriptFunction).TypeHandle,7), new JSLocalField("edvarname",typeof(ScriptFunction).TypeHandle,8), new JSLocalField("edvnew",typeof(ScriptFunction).TypeHandle,9), new JSLocalField("edvcode",typeof(ScriptFunction).TypeHandle,10), new JSLocalField("edvDebugPause",typeof(ScriptFunction).TypeHandle,11), new JSLocalField("session",typeof(Object).TypeHandle,12), new JSLocalField("arguments",typeof(Object).TypeHandle,13), new JSLocalField("return value",typeof(Object).TypeHandle,14)}, engine);
			// returnValue starts as null. It changes only if slot 14 is changed while a helper
			// runs, and it is returned after the frame is popped.
			object session, arguments, returnValue = null;

			try {
				// edvcodelinked treats the Value of the variable named pvarlink as a name prefix,
				// appends psubvar, and runs edvcode on the result. EdvCodeLinked is the method
				// behind it.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink",typeof(String).TypeHandle,0), new JSLocalField("psubvar",typeof(String).TypeHandle,1), new JSLocalField("return value",typeof(Object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n"
    + "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.To" +
    "String() + psubvar, edvClient, edvJSData);\r\n"
    + "\t\t\t}", null, engine);
				// edvar resolves a variable name. With a sender it indexes the sender by that
				// name; otherwise it asks the server, using the current client and script data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName",typeof(String).TypeHandle,0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {"
    + "\r\n"
    + "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n"
    + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n"
    + "\t\t\t}", null, engine);
				// edvarlinked follows one level of indirection: the Value of the variable named
				// varLinkName is used as the name of the variable to return.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName",typeof(String).TypeHandle,0), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n"
    + "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.To" +
    "String(), edvClient, edvJSData);\r\n"
    + "\t\t\t}", null, engine);
				// edvarvalue returns only the Value of the named variable, not the variable
				// itself.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName",typeof(String).TypeHandle,0), new JSLocalField("return value",typeof(Object).TypeHandle,1), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)}, false, false, "function edvarvalue(varName : String) {\r\n"
    + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n"
    + "\t\t\t}", null, engine);
				// edvarvalueserialized returns the serialized value, except that an array-typed
				// value yields null.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName",typeof(String).TypeHandle,0), new JSLocalField("value",typeof(Object).TypeHandle,1), new JSLocalField("return value",typeof(Object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n"
    + "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n"
    + "\t\t\t\tif (value.GetType().IsArray)\r\n"
    + "\t\t\t\t\treturn null;\r\n"
    + "\t\t\t\treturn value;\r\n"
    + "\t\t\t}", null, engine);
				// edvarname returns the Name of the resolved variable, with the same
				// sender-or-server choice as edvar.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName",typeof(String).TypeHandle,0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new JSLocalField("return value",typeof(String).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {"
    + "\r\n"
    + "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n"
    + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n"
    + "\t\t\t}", null, engine);
				// edvnew builds a variable from a model. When a new name is given, the client
				// clones it under that name.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source",typeof(Object).TypeHandle,0), new JSLocalField("newName",typeof(String).TypeHandle,1), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n"
    + "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n"
    + "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n"
    + "\t\t\t}", null, engine);
				// edvcode runs server code. It uses the current script data when args is
				// undefined, and otherwise wraps args in a new EDVJSData.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar",typeof(Object).TypeHandle,0), new JSLocalField("args",typeof(Object).TypeHandle,1), new JSLocalField("return value",typeof(Object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n"
    + "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJ" +
    "SData(args));\r\n"
    + "\t\t\t}", null, engine);
				// edvDebugPause is declared with its own frame of seven slots (line, localValues,
				// thisObject, toEval, msg, return value, edvJSData). EdvDebugPause fills and reads
				// these slots by the same indices.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line",typeof(System.Int32).TypeHandle,0), new JSLocalField("localValues",typeof(Object).TypeHandle,1), new JSLocalField("thisObject",typeof(Object).TypeHandle,2), new JSLocalField("toEval",typeof(String).TypeHandle,3), new JSLocalField("msg:362",typeof(Object).TypeHandle,4), new JSLocalField("return value",typeof(Object).TypeHandle,5), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {"
    + "\r\n"
    + "\t\t\t\tvar toEval : String;\r\n"
    + "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line" +
    ", localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != nu" +
    "ll)\r\n"
    + "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n"
    + "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n"
    + "\t\t\t}", null, engine);
				// Members are bound by name at run time on whatever object a lookup returns. The
				// two Value bindings are kept separate because each one gets its own target
				// object.
				LateBinding openChanging = new LateBinding("Changing");
				LateBinding searchIdValue = new LateBinding("Value");
				LateBinding rowIdValue = new LateBinding("Value");
				// session and arguments become null when the client or the script data is
				// script-null. Otherwise they hold the client's script object and the data's
				// argument list.
				session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Slots are written before the call so that EdvVar finds the current client and
				// data in slots 0 and 2 of this frame.
				StoreLocals(StackLocals(), edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue);
				// Resolves the OPEN variable. No sender is passed, so the lookup is expected to go
				// through the server.
				Object openVar = CallInScope(edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.OPEN");
				// Locals are reloaded after the call because the helper writes slots 0 and 2 back,
				// and the script-visible values in the frame are treated as the current ones.
				object[] locals = StackLocals();
				edvClient = (EDV.EDVServer.Client)locals[0];
				edvSender = (EDV.EDVServer.Variable)locals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				session = locals[12];
				arguments = locals[13];
				returnValue = locals[14];
				// The lookup result is converted to a script object so that its Changing member
				// can be read by name.
				openChanging.obj = Convert.ToObject(openVar, engine);

				// The flag is tested by script truth rules: false, 0, NaN, an empty string, null
				// or undefined skip the block.
				if (Convert.ToBoolean(openChanging.GetNonMissingValue(), true)) {
					// The same store, call and reload pattern is repeated for each lookup, so the
					// frame and the C# locals never drift apart across a helper call.
					StoreLocals(StackLocals(), edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue);
					Object searchIdVar = CallInScope(edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.SEARCH.ID");
					locals = StackLocals();
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					session = locals[12];
					arguments = locals[13];
					returnValue = locals[14];
					// Binds the later Value assignment to the SEARCH.ID variable.
					searchIdValue.obj = Convert.ToObject(searchIdVar, engine);

					StoreLocals(StackLocals(), edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue);
					Object rowIdVar = CallInScope(edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID");
					locals = StackLocals();
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					session = locals[12];
					arguments = locals[13];
					returnValue = locals[14];
					// Binds the ROW.ID variable so its Value can be read.
					rowIdValue.obj = Convert.ToObject(rowIdVar, engine);

					// Reads ROW.ID's Value and writes it to SEARCH.ID's Value. Both variables are
					// resolved before the assignment, so a failed lookup stops the method before
					// anything is written.
					searchIdValue.SetValue(rowIdValue.GetNonMissingValue());
				}
				// A final store leaves the frame holding the last values before finally pops it.
				StoreLocals(StackLocals(), edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue);
			}
			finally { engine.PopScriptObject(); }
			return returnValue;
		}

		/// <summary>
		/// Backs edvcodelinked. Like the other helpers, it takes the client and script data from
		/// slots 0 and 2 of the parent of the top script object.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
		public static Object EdvCodeLinked(Object thisObject, VsaEngine v, String pvarlink, String psubvar) {
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)scriptObject).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
			scriptObject.GetParent();
			LateBinding linkToString = new LateBinding("ToString");

			// Reads the link variable's Value and converts it to a string through a late-bound
			// ToString call.
			linkToString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
			// Example: if the link variable's Value is "A.B" and psubvar is ".C", edvcode receives
			// "A.B.C" along with the caller's client and data.
			result = EDV.EDVServer.edvServer.edvcode(Convert.ToString(linkToString.Call(new object[0], false, false, v), true) + psubvar, client, jsData);
			// After the nested work, the parent frame is located again and slots 0 and 2 are
			// restored, so the caller's reload sees the same client and data.
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)scriptObjectAfter).localVars;

			parentLocals[0] = client;
			parentLocals[2] = jsData;
			scriptObjectAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvar and returns an IVariable from one of two sources.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object thisObject, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)scriptObject).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
			scriptObject.GetParent();

			// A non-null sender is indexed by varName directly, and the server is not consulted. A
			// null sender falls back to a server lookup with the caller's client and data.
			if (edvSender != null) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
			}
			// Writes the client and data back to the caller's slots 0 and 2, which ValueFromScript
			// reloads after each call.
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)scriptObjectAfter).localVars;

			parentLocals[0] = client;
			parentLocals[2] = jsData;
			scriptObjectAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarlinked. It makes two server lookups, where the first supplies the name used
		/// by the second.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object thisObject, VsaEngine v, String varLinkName) {
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)scriptObject).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
			scriptObject.GetParent();
			LateBinding linkToString = new LateBinding("ToString");

			linkToString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
			// Example: if the variable named varLinkName holds the Value "X.Y", the returned
			// variable is the one named "X.Y".
			result = EDV.EDVServer.edvServer.edvar(Convert.ToString(linkToString.Call(new object[0], false, false, v), true), client, jsData);
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)scriptObjectAfter).localVars;

			parentLocals[0] = client;
			parentLocals[2] = jsData;
			scriptObjectAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarvalue and returns the Value of a server lookup.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
		public static Object EdvVarValue(Object thisObject, VsaEngine v, String varName) {
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)scriptObject).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
			scriptObject.GetParent();

			result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)scriptObjectAfter).localVars;

			parentLocals[0] = client;
			parentLocals[2] = jsData;
			scriptObjectAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarvalueserialized. It reads ValueSerialized and checks its runtime type through
		/// late-bound GetType and IsArray.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
		public static Object EdvVarValueSerialized(Object thisObject, VsaEngine v, String varName) {
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)scriptObject).localVars;
			object value;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
			scriptObject.GetParent();
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");

			value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;

			getType.obj = Convert.ToObject(value, v);
			isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			// When IsArray is true the result is DBNull.Value, which scripts see as null.
			// Otherwise the serialized value is returned as is.
			if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)scriptObjectAfter).localVars;

			parentLocals[0] = client;
			parentLocals[2] = jsData;
			scriptObjectAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvarname. It uses the same sender-or-server choice as EdvVar and returns only the
		/// Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
		public static String EdvVarName(Object thisObject, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)scriptObject).localVars;
			string result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
			scriptObject.GetParent();

			if (edvSender != null) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
			}
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)scriptObjectAfter).localVars;

			parentLocals[0] = client;
			parentLocals[2] = jsData;
			scriptObjectAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvnew. Only the client in slot 0 is read and written back, because script data is
		/// not used here.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object thisObject, VsaEngine v, Object source, String newName) {
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)((StackFrame)scriptObject).localVars[0];
			scriptObject.GetParent();

			// A null newName returns the model-built variable directly. Otherwise the client
			// clones that variable under newName.
			if (newName == null)
				result = EDV.EDVServer.Variable.FromModel(source);
			else
				result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();

			((StackFrame)scriptObjectAfter).localVars[0] = client;
			scriptObjectAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvcode. A non-null args gets a new EDVJSData for this call only; the caller's
		/// jsData is what gets written back to slot 2.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
		public static Object EdvCode(Object thisObject, VsaEngine v, Object pvar, Object args) {
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((StackFrame)scriptObject).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
			scriptObject.GetParent();

			result = EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData);
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((StackFrame)scriptObjectAfter).localVars;

			parentLocals[0] = client;
			parentLocals[2] = jsData;
			scriptObjectAfter.GetParent();
			return result;
		}

		/// <summary>
		/// Backs edvDebugPause. It keeps asking the debugger for text to evaluate until Pause
		/// returns null, and feeds each result back as the next localValues.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
		public static void EdvDebugPause(Object self, VsaEngine v, int line, Object localValues, Object thisObject) {
			Object msg = null;
			Object returnValue = null;
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			string text;
			// The debug id comes from the caller's script data; when that data is script-null, id
			// 0 is used.
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((StackFrame)scriptObject).localVars[2];

			scriptObject.GetParent();
			// The this object passed to Pause is thisObject, unless it is null or script-null, in
			// which case self is passed instead.
			while ((text = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : self)) != null) {
				try {
					// The current jsData is written into the parent's slot 2 before the
					// evaluation, so the evaluated text sees the same script data.
					ScriptObject scriptObjectBeforeEval = v.ScriptObjectStackTop().GetParent();

					((StackFrame)scriptObjectBeforeEval).localVars[2] = jsData;
					scriptObjectBeforeEval.GetParent();
					// This method's own frame slots are loaded in the order declared for
					// edvDebugPause, so the evaluated text can read and assign them by name.
					object[] frameLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;

					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = text;
					frameLocals[4] = msg;
					frameLocals[5] = returnValue;
					frameLocals[6] = jsData;
					// Evaluates the debugger's text in the current engine scope; it may change any
					// of the seven slots.
					object result = Eval.JScriptEvaluate(text, v);
					ScriptObject scriptObjectAfterEval = v.ScriptObjectStackTop().GetParent();

					// Reads back values the evaluated text may have changed, first from the parent
					// frame and then from this frame.
					jsData = (EDV.EDVServer.EDVJSData)((StackFrame)scriptObjectAfterEval).localVars[2];
					scriptObjectAfterEval.GetParent();
					object[] restoredLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;

					line = (int)Convert.Coerce2(restoredLocals[0], System.TypeCode.Int32, false);
					localValues = restoredLocals[1];
					thisObject = restoredLocals[2];
					text = Convert.ToString(restoredLocals[3], true);
					msg = restoredLocals[4];
					returnValue = restoredLocals[5];
					jsData = (EDV.EDVServer.EDVJSData)restoredLocals[6];
					// The evaluation result replaces localValues and is what the next Pause call
					// receives.
					localValues = result;
				}
				catch (Exception e) {
					// Any exception becomes the message string "Error : " plus the exception's
					// script value, and that string is sent on the next Pause call.
					msg = Try.JScriptExceptionValue(e, v);
					localValues = "Error : " + Convert.ToString(msg, true);
				}
			}
			// After the loop, the parent's slot 2 and this frame's slots receive the final values,
			// so they match what the last evaluation left.
			ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();

			((StackFrame)scriptObjectAfter).localVars[2] = jsData;
			scriptObjectAfter.GetParent();
			object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;

			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = text;
			finalLocals[4] = msg;
			finalLocals[5] = returnValue;
			finalLocals[6] = jsData;
		}
	}
}
