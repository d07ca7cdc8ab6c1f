/// <summary>
///		__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_UPDATEANDSAVE_ONCHANGING
/// </summary>
using System;
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Reacts to a change on the UPDATEANDSAVE variable of the place-name data table: when that
	/// variable is changing and its value is truthy, ValueFromScript reads the current ROW.ID, sets
	/// edvInfo from ROW.IDCOMMUNE, sets UPDATE and OPEN to true, writes the saved key back into
	/// ROW.ID and finally sets SEARCH to true. ValueFromScript pushes a JScript stack frame whose
	/// slots hold the client, sender, call data, helper functions and locals. Each variable lookup
	/// goes through the nested static edvar helper. Around every helper call the method copies its
	/// locals into that frame and reads them back, because every helper except edvDebugPause takes
	/// edvClient from slot 0 and, all but edvnew, edvJSData from slot 2, then writes them back. The
	/// frame is popped in a finally block, so an exception from any lookup or assignment still
	/// leaves the engine's object stack balanced.
	/// </summary>
	[System.Serializable]
	public class __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_UPDATEANDSAVE_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Script text of the rule that ValueFromScript carries out step by step, in the same
		/// order: the guard on Changing and Value, the key capture, the edvInfo message, then the
		/// UPDATE, OPEN, ROW.ID and SEARCH writes.
		/// </summary>
		public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.UPDATEANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.UPDATEANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID\").Value;\r\n\tedvInfo = \"IdCommune =\" + edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.IDCOMMUNE\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.UPDATE\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
		public const Double _edvjsc_time = 1833186701665857000000.0;
		public static int _edvjsc_line = 21934;

		/// <summary>
		/// Links this script object to the variable it is attached to, so the variable can reach
		/// its script through jscObject.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_UPDATEANDSAVE_ONCHANGING(Variable v, Client edvClient)
		{
			// The assignment to me happens before the comparison, so me holds v even when the
			// check returns early; under JScript equality both DBNull.Value and null match, and in
			// that case jscObject is never set.
			if (Microsoft.JScript.Equality.JScriptEquals((me = v), DBNull.Value)) return;                               //sauve la valeur de la variable passée en paramètre
			me.jscObject = this;
		}

		/// <summary>
		/// Runs the change handler against the current client and call data; the frame attribute
		/// tells the JScript runtime that this method keeps its locals in an engine StackFrame
		/// rather than only in C# variables.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{

			// Slot order is a contract: the nested helpers read edvClient from index 0 and
			// edvJSData from index 2 of their parent frame, and every copy-in and copy-back below
			// uses these same indices, so inserting or reordering an entry shifts all of them.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {	new JSLocalField( "edvClient", typeof(Client).TypeHandle, 0 ),
																			new JSLocalField( "edvSender", typeof(Variable).TypeHandle, 1 ),
																			new JSLocalField( "edvJSData", typeof(EDVJSData).TypeHandle, 2 ),
																			new JSLocalField( "edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3 ),
																			new JSLocalField( "edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4 ),
																			new JSLocalField( "edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5 ),
																			new JSLocalField( "edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6 ),
																			new JSLocalField( "edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7 ),
																			new JSLocalField( "edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8 ),
																			new JSLocalField( "edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9 ),
																			new JSLocalField( "edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10 ),
																			new JSLocalField( "edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11 ),
																			new JSLocalField( "session", typeof(Object).TypeHandle, 12 ),
																			new JSLocalField( "arguments", typeof(Object).TypeHandle, 13 ),
																			new JSLocalField( "lKey", typeof(String).TypeHandle, 14 ),
																			new JSLocalField( "return value", typeof(Object).TypeHandle, 15 ) },
																			((INeedEngine)this).GetEngine());
			// Starts as null, and nothing in the handler's path assigns it a value, so the method
			// hands back null whenever it returns normally.
			Object returnValue = null;
			try
			{
				// Each declaration below builds a callable JScript function object bound to the
				// static method of the same name on this type, with its parameter names, local
				// slot layout and JScript source text; the last two slots of each layout carry
				// edvClient and edvJSData for the helper's body.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle , "edvcodelinked",  "edvcodelinked", new String[] { "pvarlink" , "psubvar" } , new Microsoft.JScript.JSLocalField[] {	new Microsoft.JScript.JSLocalField( "pvarlink", typeof(System.String).TypeHandle, 0 ),
																								new Microsoft.JScript.JSLocalField( "psubvar", typeof(System.String).TypeHandle, 1 ),
																								new Microsoft.JScript.JSLocalField( "return value", typeof(Object).TypeHandle, 2 ) ,
																								new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ) ,
																								new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )} , false, false,
																								"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
																								null, ((INeedEngine)this).GetEngine());
				// The function object that every variable lookup in this handler is routed
				// through; the calls below pass only the variable path, so no sender is supplied
				// and the lookup goes to edvServer.edvar.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle , "edvar",  "edvar", new String[] { "varName" , "edvSender" } , new Microsoft.JScript.JSLocalField[] {	new Microsoft.JScript.JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),
																								new Microsoft.JScript.JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
																								new Microsoft.JScript.JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ) ,
																								new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ) ,
																								new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )} , false, false,
																								"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
																								null, ((INeedEngine)this).GetEngine());
				// Declares the double lookup: the value of the named variable is itself used as
				// the name of the variable that is returned.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle , "edvarlinked",  "edvarlinked", new String[] { "varLinkName" } , new Microsoft.JScript.JSLocalField[] {	new Microsoft.JScript.JSLocalField( "varLinkName", typeof(System.String).TypeHandle, 0 ),
																								new Microsoft.JScript.JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1 ) ,
																								new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ) ,
																								new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 )} , false, false,
																								"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
																								null, ((INeedEngine)this).GetEngine());
				// Declares a shortcut that returns only the Value of the named variable instead of
				// the variable object.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle , "edvarvalue",  "edvarvalue", new String[] { "varName" } , new Microsoft.JScript.JSLocalField[] {	new Microsoft.JScript.JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),
																								new Microsoft.JScript.JSLocalField( "return value", typeof(Object).TypeHandle, 1 ) ,
																								new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ) ,
																								new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 )} , false, false,
																								"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
																								null, ((INeedEngine)this).GetEngine());
				// Declares the serialized-value reader, whose body turns any array-typed
				// serialized value into null so callers only ever receive non-array values.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle , "edvarvalueserialized",  "edvarvalueserialized", new String[] { "varName" } , new Microsoft.JScript.JSLocalField[] {	new Microsoft.JScript.JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),
																								new Microsoft.JScript.JSLocalField( "value", typeof(Object).TypeHandle, 1 ),
																								new Microsoft.JScript.JSLocalField( "return value", typeof(Object).TypeHandle, 2 ) ,
																								new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ) ,
																								new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )} , false, false,
																								"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
																								null, ((INeedEngine)this).GetEngine());
				// Declares a lookup that returns the variable's Name, preferring an indexer on the
				// sender when one is given, like edvar.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle , "edvarname",  "edvarname", new String[] { "varName" , "edvSender" } , new Microsoft.JScript.JSLocalField[] {	new Microsoft.JScript.JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),
																								new Microsoft.JScript.JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
																								new Microsoft.JScript.JSLocalField( "return value", typeof(System.String).TypeHandle, 2 ) ,
																								new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ) ,
																								new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )} , false, false,
																								"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
																								null, ((INeedEngine)this).GetEngine());
				// Declares the factory that builds a variable from a model and, when a new name is
				// given, clones it on the client under that name.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle , "edvnew",  "edvnew", new String[] { "source" , "newName" } , new Microsoft.JScript.JSLocalField[] {	new Microsoft.JScript.JSLocalField( "source", typeof(Object).TypeHandle, 0 ),
																								new Microsoft.JScript.JSLocalField( "newName", typeof(System.String).TypeHandle, 1 ),
																								new Microsoft.JScript.JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ) ,
																								new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 )} , false, false,
																								"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
																								null, ((INeedEngine)this).GetEngine());
				// Declares the code runner; when args is omitted it reuses the current call data,
				// otherwise it wraps args in a fresh EDVJSData.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle , "edvcode",  "edvcode", new String[] { "pvar" , "args" } , new Microsoft.JScript.JSLocalField[] {	new Microsoft.JScript.JSLocalField( "pvar", typeof(Object).TypeHandle, 0 ),
																								new Microsoft.JScript.JSLocalField( "args", typeof(Object).TypeHandle, 1 ),
																								new Microsoft.JScript.JSLocalField( "return value", typeof(Object).TypeHandle, 2 ) ,
																								new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ) ,
																								new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )} , false, false,
																								"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
																								null, ((INeedEngine)this).GetEngine());
				// Declares the debug pause helper; unlike the others it is flagged to keep its own
				// stack frame, because it evaluates text that may read and assign its locals by
				// name.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle , "edvDebugPause",  "edvDebugPause", new String[] { "line" , "localValues" , "thisObject" } , new Microsoft.JScript.JSLocalField[] {	new Microsoft.JScript.JSLocalField( "line", typeof(System.Int32).TypeHandle, 0 ),
																								new Microsoft.JScript.JSLocalField( "localValues", typeof(Object).TypeHandle, 1 ),
																								new Microsoft.JScript.JSLocalField( "thisObject", typeof(Object).TypeHandle, 2 ) ,
																								new Microsoft.JScript.JSLocalField( "toEval", typeof(System.String).TypeHandle, 3 ) ,
																								new Microsoft.JScript.JSLocalField( "msg:296", typeof(Object).TypeHandle, 4 ) ,
																								new Microsoft.JScript.JSLocalField( "return value", typeof(Object).TypeHandle, 5 ) ,
																								new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6 )} , true, false,
																								"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
																								null, ((INeedEngine)this).GetEngine());

				// session exposes the client's script object; with no client it is null instead of
				// throwing on the member access.
				Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;
				// arguments comes from the call data in the same way, null when no call data was
				// passed.
				Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object)edvJSData.Arguments : null;
				// Stays null until ROW.ID is read inside the guarded block; its string form is
				// what gets written back to ROW.ID later.
				String lKey = null;

				// A LateBinding resolves the property named in its constructor on whatever object
				// is later stored in obj; changingTarget is the same instance, so setting
				// changingTarget.obj decides where changingValue reads Changing from.
				LateBinding changingValue = new LateBinding( "Changing" );
				LateBinding changingTarget = changingValue;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = lKey;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = returnValue;
				// Calls edvar through the engine with the variable path as its only argument; the
				// copy-in just above makes sure the helper sees the current edvClient and
				// edvJSData in slots 0 and 2 of this frame.
				Object changingVar = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.UPDATEANDSAVE" }, false, false, ((INeedEngine)this).GetEngine());
				// Reads the locals back because edvar writes slots 0 and 2 before returning; the
				// same pattern repeats around every later lookup, and skipping it would let this
				// method drift from what the helpers last stored.
				edvClient = (Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
				edvSender = (Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
				edvJSData = (EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
				session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
				arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
				// lKey is refreshed from slot 14 as a string; it is only overwritten with real
				// data once ROW.ID is read.
				lKey = Microsoft.JScript.Convert.ToString(((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14], true);
				returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15];
				// Binds the Changing lookup to the variable object returned by edvar.
				changingTarget.obj = Microsoft.JScript.Convert.ToObject(changingVar, ((INeedEngine)this).GetEngine());
				// First half of the guard: JScript truthiness decides, so 0, false, an empty
				// string or null stop here, while a non-empty string such as "0" passes; when this
				// fails the Value lookup below never runs.
				if (Microsoft.JScript.Convert.ToBoolean(changingValue.GetNonMissingValue()))
				{
					// A separate binding reads Value from the same variable, mirroring the
					// short-circuit and in the script text where the second operand is evaluated
					// only after Changing is truthy.
					LateBinding saveValue = new LateBinding( "Value" );
					LateBinding saveTarget = saveValue;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = lKey;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = returnValue;
					// Looks the UPDATEANDSAVE variable up again rather than reusing the earlier
					// result, exactly as the script expression calls edvar twice.
					Object saveVar = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.UPDATEANDSAVE" }, false, false, ((INeedEngine)this).GetEngine());
					edvClient = (Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
					edvSender = (Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
					edvJSData = (EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
					session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
					arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
					lKey = Microsoft.JScript.Convert.ToString(((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14], true);
					returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15];
					saveTarget.obj = Microsoft.JScript.Convert.ToObject(saveVar, ((INeedEngine)this).GetEngine());
					// Second half of the guard: all the writes below happen only when Changing and
					// Value are both truthy, for example Changing true and Value true; Changing
					// true with Value false leaves every table variable untouched.
					if (Microsoft.JScript.Convert.ToBoolean(saveValue.GetNonMissingValue()))
					{
						// Binding used to read the current row key before any flag is raised.
						LateBinding keyValue = new LateBinding( "Value" );
						LateBinding keyTarget = keyValue;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = lKey;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = returnValue;
						// Fetches ROW.ID so its value can be captured before UPDATE and OPEN are
						// set.
						Object keyVar = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID" }, false, false, ((INeedEngine)this).GetEngine());
						edvClient = (Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
						edvSender = (Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
						edvJSData = (EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
						session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
						arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
						lKey = Microsoft.JScript.Convert.ToString(((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14], true);
						returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15];
						keyTarget.obj = Microsoft.JScript.Convert.ToObject(keyVar, ((INeedEngine)this).GetEngine());
						// Captures the key as a string; this value, not a later reread, is what
						// gets written back to ROW.ID after UPDATE and OPEN are set.
						lKey = Microsoft.JScript.Convert.ToString(keyValue.GetNonMissingValue(), true);
						// Fixed prefix of the info message; it has no space after the equals sign,
						// so an IDCOMMUNE value of 42 yields "IdCommune =42".
						String infoPrefix = "IdCommune =";
						LateBinding communeValue = new LateBinding( "Value" );
						LateBinding communeTarget = communeValue;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = lKey;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = returnValue;
						// Looks up the commune id of the current row; the lookup happens after the
						// key capture and before any flag is set, so both values come from the
						// same row state.
						Object communeVar = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.IDCOMMUNE" }, false, false, ((INeedEngine)this).GetEngine());
						edvClient = (Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
						edvSender = (Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
						edvJSData = (EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
						session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
						arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
						lKey = Microsoft.JScript.Convert.ToString(((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14], true);
						returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15];
						communeTarget.obj = Microsoft.JScript.Convert.ToObject(communeVar, ((INeedEngine)this).GetEngine());
						// Sets the script object's edvInfo message, concatenating the prefix with
						// the JScript string form of the commune id, e.g. 7 becomes "IdCommune
						// =7".
						edvInfo = infoPrefix + Microsoft.JScript.Convert.ToString(communeValue.GetNonMissingValue(), true);
						LateBinding updateValue = new LateBinding( "Value" );
						LateBinding updateTarget = updateValue;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = lKey;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = returnValue;
						// Fetches the UPDATE variable so its Value can be raised.
						Object updateVar = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.UPDATE" }, false, false, ((INeedEngine)this).GetEngine());
						edvClient = (Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
						edvSender = (Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
						edvJSData = (EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
						session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
						arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
						lKey = Microsoft.JScript.Convert.ToString(((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14], true);
						returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15];
						updateTarget.obj = Microsoft.JScript.Convert.ToObject(updateVar, ((INeedEngine)this).GetEngine());
						// First write of the sequence: UPDATE is set true before OPEN, ROW.ID and
						// SEARCH, and that order matches the script text.
						updateValue.SetValue(true);
						LateBinding openValue = new LateBinding( "Value" );
						LateBinding openTarget = openValue;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = lKey;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = returnValue;
						// Fetches the OPEN variable, raised only after UPDATE has been set.
						Object openVar = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.OPEN" }, false, false, ((INeedEngine)this).GetEngine());
						edvClient = (Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
						edvSender = (Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
						edvJSData = (EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
						session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
						arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
						lKey = Microsoft.JScript.Convert.ToString(((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14], true);
						returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15];
						openTarget.obj = Microsoft.JScript.Convert.ToObject(openVar, ((INeedEngine)this).GetEngine());
						// Sets OPEN true; any reactions to UPDATE and OPEN run before ROW.ID is
						// reassigned below.
						openValue.SetValue(true);
						LateBinding rowIdValue = new LateBinding( "Value" );
						LateBinding rowIdTarget = rowIdValue;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = lKey;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = returnValue;
						// Fetches ROW.ID a second time so the key captured earlier can be written
						// back into it.
						Object rowIdVar = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID" }, false, false, ((INeedEngine)this).GetEngine());
						edvClient = (Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
						edvSender = (Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
						edvJSData = (EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
						session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
						arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
						lKey = Microsoft.JScript.Convert.ToString(((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14], true);
						returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15];
						rowIdTarget.obj = Microsoft.JScript.Convert.ToObject(rowIdVar, ((INeedEngine)this).GetEngine());
						// Writes back the key captured before UPDATE and OPEN; whatever ROW.ID
						// holds after those two writes, it ends up with the earlier key, so if the
						// key was "15" it is "15" again when SEARCH is raised.
						rowIdValue.SetValue(lKey);
						LateBinding searchValue = new LateBinding( "Value" );
						LateBinding searchTarget = searchValue;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = lKey;
						((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = returnValue;
						// Fetches the SEARCH variable for the final write.
						Object searchVar = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.SEARCH" }, false, false, ((INeedEngine)this).GetEngine());
						edvClient = (Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
						edvSender = (Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
						edvJSData = (EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
						session = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
						arguments = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
						lKey = Microsoft.JScript.Convert.ToString(((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14], true);
						returnValue = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15];
						searchTarget.obj = Microsoft.JScript.Convert.ToObject(searchVar, ((INeedEngine)this).GetEngine());
						// Last step: SEARCH is set true only after ROW.ID holds the restored key,
						// so it runs against that key.
						searchValue.SetValue(true);
					}
				}
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = arguments;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = lKey;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = returnValue;
			}
			finally
			{ ((INeedEngine)this).GetEngine().PopScriptObject(); }
			// Reached after the frame is popped; the value is the null set at the start.
			return returnValue;
		}

		// end of ValueFromScript


#region Class member function definitions

		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static Object edvcodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			// Script function edvcodelinked: it reads the value of the variable named pvarlink,
			// turns it into a string, appends psubvar and runs edvcode on the combined name, so a
			// link holding ".A.B" with psubvar ".C" runs ".A.B.C"; edvClient and edvJSData come
			// from the caller's frame slots 0 and 2.
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars; Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			((Microsoft.JScript.StackFrame)parent).GetParent(); Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding( "ToString" );
			// The ToString call goes through a LateBinding, so any value type stored in the link
			// variable is converted by its own ToString method.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject( EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// The call data passed on is the caller's current edvJSData, so the linked code runs
			// in the same call context.
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {  }, false, false, v), true) + psubvar, edvClient, edvJSData);
			Microsoft.JScript.ScriptObject callerParent = v.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)callerParent).localVars;
			// Writes the client and call data back into the caller's frame, the slots the caller
			// reads again right after the call returns.
			callerLocals[0] = edvClient; callerLocals[2] = edvJSData;
			((Microsoft.JScript.StackFrame)callerParent).GetParent();
			return result;
		}

		/// <summary>
		/// With a sender, resolves varName through the sender's indexer; without one, asks
		/// edvServer for the variable in the context of the caller's client and call data.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable edvar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			// The caller's frame is found as the parent of the engine's top object, which is why
			// ValueFromScript must push its frame before calling this function.
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars; EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			((Microsoft.JScript.StackFrame)parent).GetParent();
			// A null sender, which is the case for every single-argument call in this handler,
			// takes the server lookup branch.
			if (edvSender != null)
			{ result = edvSender[varName]; }
			else
			{ result = EDV.EDVServer.edvServer.edvar(varName ,edvClient, edvJSData); }
			Microsoft.JScript.ScriptObject callerParent = v.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)callerParent).localVars;
			// Restores slots 0 and 2 of the caller's frame after the lookup, keeping them in step
			// with the values this call used.
			callerLocals[0] = edvClient; callerLocals[2] = edvJSData;
			((Microsoft.JScript.StackFrame)callerParent).GetParent();
			return result;
		}

		/// <summary>
		/// Two-step lookup: the value of the variable varLinkName is converted to a string and used
		/// as the path of the variable returned, e.g. a link holding ".X.Y" returns the variable
		/// ".X.Y".
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable edvarlinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars; EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			((Microsoft.JScript.StackFrame)parent).GetParent(); Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding( "ToString" );
			// The first lookup's Value is wrapped as an object so its ToString can be called
			// through late binding.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject( EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// The second lookup uses the same client and call data as the first, so both names
			// resolve in one context.
			result = EDV.EDVServer.edvServer.edvar( Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {  }, false, false, v), true) ,edvClient, edvJSData);
			Microsoft.JScript.ScriptObject callerParent = v.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)callerParent).localVars;
			callerLocals[0] = edvClient; callerLocals[2] = edvJSData;
			((Microsoft.JScript.StackFrame)callerParent).GetParent();
			return result;
		}

		/// <summary>
		/// Returns just the Value of the named variable, resolved through edvServer with the
		/// caller's client and call data.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static Object edvarvalue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars; Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			((Microsoft.JScript.StackFrame)parent).GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject callerParent = v.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)callerParent).localVars;
			callerLocals[0] = edvClient; callerLocals[2] = edvJSData;
			((Microsoft.JScript.StackFrame)callerParent).GetParent();
			return result;
		}

		/// <summary>
		/// Returns the serialized value of the named variable, except that an array-typed value is
		/// replaced by JScript null.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static Object edvarvalueserialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars; Object result;
			Object value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			((Microsoft.JScript.StackFrame)parent).GetParent(); Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding( "GetType" );
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding( "IsArray" );
			// The value is read once and reused for both the type test and the result, so the test
			// and the returned value come from the same read.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			Microsoft.JScript.LateBinding isArrayValue = isArrayBinding; Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayTarget.obj = Microsoft.JScript.Convert.ToObject( getTypeBinding.Call(new Object[] {  }, false, false, v), v);
			// A byte array or any other array yields DBNull.Value, which is JScript null; a string
			// or number such as "abc" or 12 is returned as read.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayValue.GetNonMissingValue()))
			{result = System.DBNull.Value;}
			else
			{result = value;}
			Microsoft.JScript.ScriptObject callerParent = v.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)callerParent).localVars;
			callerLocals[0] = edvClient; callerLocals[2] = edvJSData;
			((Microsoft.JScript.StackFrame)callerParent).GetParent();
			return result;
		}

		/// <summary>
		/// Returns the Name of the variable found through the sender's indexer when a sender is
		/// given, otherwise through the server lookup.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static System.String edvarname(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars; System.String result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			((Microsoft.JScript.StackFrame)parent).GetParent();
			if (edvSender != null)
			{ result = edvSender[varName].Name; }
			else
			{ result = EDV.EDVServer.edvServer.edvar(varName ,edvClient, edvJSData).Name; }
			Microsoft.JScript.ScriptObject callerParent = v.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)callerParent).localVars;
			callerLocals[0] = edvClient; callerLocals[2] = edvJSData;
			((Microsoft.JScript.StackFrame)callerParent).GetParent();
			return result;
		}

		/// <summary>
		/// Builds a variable from the source model; with a newName the built variable is cloned on
		/// the client under that name, so the result carries the new name.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable edvnew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars; EDV.EDVInterfaces.IVariable result;
			// Only the client is taken from the caller's frame, since this function does not use
			// the call data.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			((Microsoft.JScript.StackFrame)parent).GetParent();
			// A null newName, which is what an omitted second argument arrives as, returns the
			// built variable directly without cloning.
			if (newName == null)
			{ result = EDV.EDVServer.Variable.FromModel(source); }
			else
			{ result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName); }
			Microsoft.JScript.ScriptObject callerParent = v.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)callerParent).localVars;
			// Only slot 0 is written back here, matching the single local this function read.
			callerLocals[0] = edvClient;
			((Microsoft.JScript.StackFrame)callerParent).GetParent();
			return result;
		}

		/// <summary>
		/// Runs the code named by pvar for the caller's client; a non-null args gives the code its
		/// own new EDVJSData built from args, while a null args passes on the caller's current call
		/// data.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static Object edvcode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars; Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			((Microsoft.JScript.StackFrame)parent).GetParent();
			// The choice of call data happens inline: for example, passing an argument object
			// starts a fresh context, and omitting it keeps the same edvJSData the caller had.
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject callerParent = v.ScriptObjectStackTop().GetParent();
			Object[] callerLocals = ((Microsoft.JScript.StackFrame)callerParent).localVars;
			callerLocals[0] = edvClient; callerLocals[2] = edvJSData;
			((Microsoft.JScript.StackFrame)callerParent).GetParent();
			return result;
		}

		/// <summary>
		/// Holds execution in a debugger loop: EDVDebug.Pause returns a text to evaluate or null to
		/// resume, each evaluation result becomes the localValues passed to the next Pause, and an
		/// exception becomes the message "Error : " followed by the exception value.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine )]
		public static void edvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			// msg and returnValue are kept as locals so the evaluated text can see and set them by
			// name through this function's own stack frame.
			Object msg = null, returnValue = null;
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			System.String toEval;
			// Only the call data is read from the parent frame, because Pause needs its debug id.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
			((Microsoft.JScript.StackFrame)parent).GetParent();
			// Loop condition: a debug id of 0 is used when there is no call data, and when
			// thisObject is null or undefined the function's own this object is passed instead;
			// the loop ends as soon as Pause returns null.
			while (( toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (long)0 : edvJSData.edvDebugId, line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? @this : thisObject) ) != null)
			try {
				// Before evaluating, the call data goes into the parent frame and all seven locals
				// into this frame, so the evaluated text runs with the current values under their
				// declared names.
				Microsoft.JScript.ScriptObject evalParent = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)evalParent).localVars[2] = edvJSData;
				((Microsoft.JScript.StackFrame)evalParent).GetParent();
				((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[0] = line; ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[1] = localValues; ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[2] = thisObject; ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[3] = toEval; ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[4] = msg; ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[5] = returnValue; ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[6] = edvJSData;
				// Evaluates the returned text in the engine's current scope, e.g. a text "1+1"
				// yields 2, which is then handed to the next Pause.
				Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				// After evaluation the call data and all locals are read back, so assignments made
				// by the evaluated text are kept for the next iteration.
				Microsoft.JScript.ScriptObject resultParent = v.ScriptObjectStackTop().GetParent();
				edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)resultParent).localVars[2];
				((Microsoft.JScript.StackFrame)resultParent).GetParent();
				// localValues is finally replaced by the evaluation result, overriding whatever
				// the evaluated text assigned to it.
				line = (int)Microsoft.JScript.Convert.Coerce2(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[0], System.TypeCode.Int32, false); localValues = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[1]; thisObject = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[2]; toEval = Microsoft.JScript.Convert.ToString(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[3], true); msg = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[4]; returnValue = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[5]; edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[6]; localValues = evalResult;
			} catch (System.Exception e) {
				// The exception is converted to its JScript value, so a thrown script value and a
				// runtime error both become text.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
				// The error text becomes the next localValues, so Pause sees the failure and can
				// return a new text or null.
				localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
			}
			// On exit the final call data and locals are written back into the frames, leaving
			// them as the last evaluation left them.
			Microsoft.JScript.ScriptObject endParent = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)endParent).localVars[2] = edvJSData;
			((Microsoft.JScript.StackFrame)endParent).GetParent();
			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[0] = line; ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[1] = localValues; ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[2] = thisObject; ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[3] = toEval; ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[4] = msg; ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[5] = returnValue; ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[6] = edvJSData;
		}
		// End of edvDebugPause

#endregion

	}
}
