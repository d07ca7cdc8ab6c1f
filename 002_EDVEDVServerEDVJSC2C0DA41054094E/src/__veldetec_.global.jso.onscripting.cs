/*
 * Runs a script rule for one server variable. When ValueFromScript runs, it fetches
 * ".{VELDETEC}.GLOBAL.JSO.ONSCRIPTING" and, if that variable's Scripting property is truthy, sets
 * the Value of ".{VELDETEC}.GLOBAL.JSO" to true. ValueFromScript pushes a fifteen-slot stack
 * frame, creates nine script helper functions over the static Edv* methods, and stores them in
 * that frame. Around each helper call it copies its locals into the frame, then reads them back
 * afterwards. The static helpers take edvClient from slot 0 and edvJSData from slot 2 of the frame
 * under the engine's top scope object, and write them back before returning. They therefore depend
 * on ValueFromScript having pushed and filled that frame, which is popped in a finally block.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed variable class deriving from JSCVariable: the constructor attaches an instance
	/// to a server Variable, and ValueFromScript carries out the rule held in _edvjsc_source.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__GLOBAL_JSO_ONSCRIPTING : JSCVariable
	{
		/// <summary>
		/// ValueFromScript performs this same test and assignment through late-bound calls, so a
		/// change to the text here is not reflected in behaviour unless that method changes to
		/// match.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.JSO.ONSCRIPTING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.GLOBAL.JSO\").Value = true;\r\n}\r\n";
		public const double _edvjsc_time = 1.833186701668628e+21;
		public static int _edvjsc_line = 58063;

		private void InitializeScript()
		{
		}
		/// <summary>
		/// Stores v in me before testing it. When v compares equal to DBNull under JScript
		/// equality, the constructor returns early and v.jscObject is never set. Otherwise the
		/// variable's jscObject refers back to this instance.
		/// </summary>
		public __VELDETEC__GLOBAL_JSO_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeScript();
			// The assignment inside the comparison means me is set even on the early-return path.
			if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
				return;
			me.jscObject = this;
		}


		/// <summary>
		/// Evaluates the variable's rule for the client edvClient, with optional sender and script
		/// data. The frame pushed here has a fixed slot layout: 0 edvClient, 1 edvSender, 2
		/// edvJSData, 3 to 11 the helper functions, 12 session, 13 arguments, 14 return value.
		/// Every static helper indexes these same slot numbers, so reordering them breaks the
		/// helpers. The method returns whatever ends up in returnValue.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The push must stay paired with the PopScriptObject in the finally block. Otherwise
			// an exception from a lookup would leave this frame on the engine's scope stack and
			// shift every later frame lookup.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Starts as null and changes only when slot 14 of the frame changes during one of the
			// helper calls, since it is read back from there after each call.
			object returnValue = null;
			try
			{
				// These locals hold the script functions that the rule's code can call by name.
				// Each one is bound to a static method of this class, named in the third argument
				// of its declaration.
				Microsoft.JScript.ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
				object session, arguments;
				// edvcodelinked reads the variable named by pvarlink and turns its value into
				// text. It appends psubvar and runs edvcode on the result. For example, a value
				// ".A" with psubvar ".B" runs the code of ".A.B".
				edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_JSO_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvar indexes the sender by name when a sender is given; otherwise it asks the
				// server, passing the current client and script data.
				edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_JSO_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvarlinked does two lookups: the value of the first variable, as a string, is
				// the name of the variable returned. If ".L" holds ".T", the result is the
				// variable ".T".
				edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_JSO_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvarvalue returns only the Value of the named variable found through the
				// server.
				edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_JSO_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvarvalueserialized returns the variable's ValueSerialized unless its runtime
				// type is an array, in which case it returns null.
				edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_JSO_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvarname returns the Name of the variable found by the same two routes as
				// edvar.
				edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_JSO_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvnew builds a variable from a model object. With a newName, it clones that
				// result on the client under the new name. Its local list has no edvJSData slot
				// because it only needs the client.
				edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_JSO_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvcode runs code for pvar. When args is supplied, it wraps args in a new
				// EDVJSData; otherwise it passes on the current script data unchanged.
				edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_JSO_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvDebugPause repeatedly hands control to EDVDebug.Pause and evaluates each
				// string it returns. The result, or an "Error : " text, is fed back into the next
				// pause, and the loop stops when Pause returns null.
				edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_JSO_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:770", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Late bindings for the two property names used by the rule; each is pointed at
				// its target object just before it is read or written.
				Microsoft.JScript.LateBinding scriptingBinding = new Microsoft.JScript.LateBinding("Scripting");
				Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
				// session is null when there is no client, judged by JScript equality with DBNull;
				// otherwise it is the client's jsObject.
				session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (object)edvClient.jsObject;
				// arguments follows the same rule, using edvJSData.Arguments.
				arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (object)edvJSData.Arguments;
				// Getter and target are the same LateBinding object, so setting obj through
				// scriptingTarget at the later step is what scriptingGetter reads from.
				Microsoft.JScript.LateBinding scriptingGetter = scriptingBinding;
				Microsoft.JScript.LateBinding scriptingTarget = scriptingBinding;
				// The locals are copied into the top frame before the call because the helper
				// reads client and script data from that frame, not from this method's variables.
				object[] entryVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				entryVars[0] = edvClient;
				entryVars[1] = edvSender;
				entryVars[2] = edvJSData;
				entryVars[3] = edvcodelinked;
				entryVars[4] = edvar;
				entryVars[5] = edvarlinked;
				entryVars[6] = edvarvalue;
				entryVars[7] = edvarvalueserialized;
				entryVars[8] = edvarname;
				entryVars[9] = edvnew;
				entryVars[10] = edvcode;
				entryVars[11] = edvDebugPause;
				entryVars[12] = session;
				entryVars[13] = arguments;
				entryVars[14] = returnValue;
				// Calls the edvar script function with only a name and no sender argument, so
				// EdvVar takes the server lookup branch rather than indexing a sender.
				object onScriptingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.GLOBAL.JSO.ONSCRIPTING"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// The helper writes slots 0 and 2 back before returning, so the locals are
				// refreshed from the frame to pick up any change made during the call.
				object[] entryResultVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)entryResultVars[0];
				edvSender = (EDV.EDVServer.Variable)entryResultVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData)entryResultVars[2];
				session = entryResultVars[12];
				arguments = entryResultVars[13];
				returnValue = entryResultVars[14];
				// Points the Scripting binding at the fetched variable, converted to a script
				// object.
				scriptingTarget.obj = Microsoft.JScript.Convert.ToObject(onScriptingVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// JScript truthiness decides the branch: false, 0, NaN, an empty string, null or
				// undefined skip the assignment; any other value runs it.
				if (Microsoft.JScript.Convert.ToBoolean(scriptingGetter.GetNonMissingValue(), true))
				{
					// Same aliasing as above: valueSetter and valueTarget are one binding, so the
					// obj set on valueTarget is where SetValue writes.
					Microsoft.JScript.LateBinding valueSetter = valueBinding;
					Microsoft.JScript.LateBinding valueTarget = valueBinding;
					// The frame is refreshed again before the second edvar call so the helper sees
					// the values read back after the first call.
					object[] innerVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					innerVars[0] = edvClient;
					innerVars[1] = edvSender;
					innerVars[2] = edvJSData;
					innerVars[3] = edvcodelinked;
					innerVars[4] = edvar;
					innerVars[5] = edvarlinked;
					innerVars[6] = edvarvalue;
					innerVars[7] = edvarvalueserialized;
					innerVars[8] = edvarname;
					innerVars[9] = edvnew;
					innerVars[10] = edvcode;
					innerVars[11] = edvDebugPause;
					innerVars[12] = session;
					innerVars[13] = arguments;
					innerVars[14] = returnValue;
					// Fetches the target variable ".{VELDETEC}.GLOBAL.JSO" through the same server
					// lookup path.
					object jsoVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.GLOBAL.JSO"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					object[] innerResultVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)innerResultVars[0];
					edvSender = (EDV.EDVServer.Variable)innerResultVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData)innerResultVars[2];
					session = innerResultVars[12];
					arguments = innerResultVars[13];
					returnValue = innerResultVars[14];
					valueTarget.obj = Microsoft.JScript.Convert.ToObject(jsoVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// Writes the boolean true through the late-bound Value property of the fetched
					// variable.
					valueSetter.SetValue(true);
				}
				// The final locals are stored back into the frame so the frame matches this
				// method's state until it is popped.
				object[] exitVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				exitVars[0] = edvClient;
				exitVars[1] = edvSender;
				exitVars[2] = edvJSData;
				exitVars[3] = edvcodelinked;
				exitVars[4] = edvar;
				exitVars[5] = edvarlinked;
				exitVars[6] = edvarvalue;
				exitVars[7] = edvarvalueserialized;
				exitVars[8] = edvarname;
				exitVars[9] = edvnew;
				exitVars[10] = edvcode;
				exitVars[11] = edvDebugPause;
				exitVars[12] = session;
				exitVars[13] = arguments;
				exitVars[14] = returnValue;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Reached only after the frame has been popped; the value is whatever slot 14 held
			// after the last read-back.
			return returnValue;
		}

		/// <summary>
		/// Body of edvcodelinked. It reads client and script data from slots 0 and 2 of the frame
		/// under the top scope object, then looks up pvarlink. It converts that variable's Value
		/// with a late-bound ToString call, appends psubvar, and runs the server's edvcode on the
		/// combined name. Before returning, it writes the two values back to the same slots.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			object edvcodelinked;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// The value is wrapped as a script object so that ToString is resolved on its runtime
			// type.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// Convert.ToString turns the ToString result into a string before concatenation, so a
			// non-string return still yields text.
			edvcodelinked = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			// Writes client and script data back to the frame the caller reads after the call
			// returns.
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)exitFrame).localVars;
			exitVars[0] = edvClient;
			exitVars[2] = edvJSData;
			exitFrame.GetParent();
			return edvcodelinked;
		}

		/// <summary>
		/// Body of edvar. A sender that is not equal to null under JScript equality is indexed by
		/// varName. Otherwise the name is resolved by the server with the client and script data
		/// taken from the caller's frame. Slots 0 and 2 are written back on exit.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				@return = edvSender[varName];
			}
			else
			{
				@return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)exitFrame).localVars;
			exitVars[0] = edvClient;
			exitVars[2] = edvJSData;
			exitFrame.GetParent();
			return @return;
		}

		/// <summary>
		/// Body of edvarlinked. The Value of varLinkName is converted to a string through a
		/// late-bound ToString call, and that string is used as the name in a second server lookup,
		/// whose variable is returned.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			@return = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)exitFrame).localVars;
			exitVars[0] = edvClient;
			exitVars[2] = edvJSData;
			exitFrame.GetParent();
			return @return;
		}

		/// <summary>
		/// Body of edvarvalue: a single server lookup that returns the Value of the found variable,
		/// leaving the frame's client and script data in place.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			object @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			@return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)exitFrame).localVars;
			exitVars[0] = edvClient;
			exitVars[2] = edvJSData;
			exitFrame.GetParent();
			return @return;
		}

		/// <summary>
		/// Body of edvarvalueserialized. It fetches ValueSerialized, calls GetType and then reads
		/// IsArray through late binding. An array result yields DBNull.Value, which script code
		/// sees as null. Any other value is returned as fetched.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			object serializedValue, result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			serializedValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			Microsoft.JScript.LateBinding isArrayGetter = isArrayBinding;
			Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(serializedValue, v);
			// The Type returned by GetType becomes the object on which IsArray is read, through
			// the shared isArrayGetter binding.
			isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayGetter.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = serializedValue;
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)exitFrame).localVars;
			exitVars[0] = edvClient;
			exitVars[2] = edvJSData;
			exitFrame.GetParent();
			return result;
		}

		/// <summary>
		/// Body of edvarname. It chooses between the sender and the server in the same way as
		/// EdvVar, but returns only the Name of the variable found.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			string @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				@return = edvSender[varName].Name;
			}
			else
			{
				@return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)exitFrame).localVars;
			exitVars[0] = edvClient;
			exitVars[2] = edvJSData;
			exitFrame.GetParent();
			return @return;
		}

		/// <summary>
		/// Body of edvnew. It reads only the client, from slot 0. A null newName returns the
		/// variable built by Variable.FromModel directly. Otherwise that variable is cloned on the
		/// client under newName, and only slot 0 is written back.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parentFrame).localVars[0];
			parentFrame.GetParent();
			if (newName == null)
			{
				@return = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				// The result of FromModel is cast to IVariable because Clone takes that interface.
				@return = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)exitFrame).localVars;
			exitVars[0] = edvClient;
			exitFrame.GetParent();
			return @return;
		}

		/// <summary>
		/// Body of edvcode. A non-null args is wrapped in a new EDVJSData for this call only. The
		/// caller's own script data is left as it was and is written back to slot 2 unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
			object @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			@return = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)exitFrame).localVars;
			exitVars[0] = edvClient;
			exitVars[2] = edvJSData;
			exitFrame.GetParent();
			return @return;
		}

		/// <summary>
		/// Body of edvDebugPause. It reads edvJSData from slot 2 of the frame under the top scope
		/// object and loops for as long as EDVDebug.Pause returns a string. Each string is
		/// evaluated in the engine, and the result, or the error text, becomes localValues for the
		/// next pause. When Pause returns null, the locals are written back to the frames and the
		/// method returns.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object exception = null, returnValue = null;
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentFrame).localVars[2];
			parentFrame.GetParent();
			// Pause gets the debug id from edvJSData, or 0 when edvJSData equals DBNull. It gets
			// thisObject, or this function's @this when thisObject is null or DBNull. For example,
			// with no script data and no thisObject, the call is Pause(0, line, localValues,
			// @this).
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluating, the current edvJSData goes into slot 2 of the frame under
					// the top and all seven locals go into the top frame. This way the evaluated
					// text reads and can assign the current values by name.
					Microsoft.JScript.ScriptObject enterFrame = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)enterFrame).localVars[2] = edvJSData;
					enterFrame.GetParent();
					object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frameVars[0] = line;
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = toEval;
					frameVars[4] = exception;
					frameVars[5] = returnValue;
					frameVars[6] = edvJSData;
					// Evaluates the returned text within the engine's current scope; an exception
					// thrown here is caught below and turned into text.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// After evaluation, edvJSData and the locals are read back from the frames, so
					// assignments made by the evaluated text take effect here.
					Microsoft.JScript.ScriptObject leaveFrame = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)leaveFrame).localVars[2];
					leaveFrame.GetParent();
					object[] evalVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					// line is coerced to Int32 because the evaluated text may have stored any
					// script value in that slot.
					line = (int)Microsoft.JScript.Convert.Coerce2(evalVars[0], System.TypeCode.Int32, false);
					localValues = evalVars[1];
					thisObject = evalVars[2];
					toEval = Microsoft.JScript.Convert.ToString(evalVars[3], true);
					exception = evalVars[4];
					returnValue = evalVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)evalVars[6];
					// The evaluation result replaces localValues, so the next Pause call receives
					// it.
					localValues = evalResult;
				}
				catch (System.Exception error)
				{
					// The caught exception becomes a script value; its string form, prefixed with
					// "Error : ", is what the next Pause call receives instead of a result.
					exception = Microsoft.JScript.Try.JScriptExceptionValue(error, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(exception, true);
				}
			}
			// On exit, edvJSData goes back to slot 2 of the caller's frame and the final locals to
			// this function's own frame, matching the order used inside the loop.
			Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)exitFrame).localVars[2] = edvJSData;
			exitFrame.GetParent();
			object[] exitVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			exitVars[0] = line;
			exitVars[1] = localValues;
			exitVars[2] = thisObject;
			exitVars[3] = toEval;
			exitVars[4] = exception;
			exitVars[5] = returnValue;
			exitVars[6] = edvJSData;
		}
	}
}
