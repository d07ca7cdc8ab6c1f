/*
 * Runs a short script through the JScript engine: it looks up the code for one fixed dotted path,
 * adds a line break, and returns the gathered text. `Where` pushes a stack frame with 19 named
 * slots and builds one `ScriptFunction` for each helper, each tied to the static method of the
 * same name below. It stores its locals in the frame's slots and calls the helpers by late
 * binding. The helpers find that frame as the parent of the engine's top scope and read and write
 * the same slots. Every call is bracketed by a write of locals into the slots and a read back, so
 * changes made on either side are seen by the other.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using System.Text;
	using EDV.EDVServer;
	using EDV.EDVInterfaces;
	using EDV.EDVServer.EDVJSC;
	/// <summary>
	/// Script-backed variable whose `Where` answer is the echoed text of one path lookup. The
	/// static methods are the bodies of the nested script helpers, and all of them share the frame
	/// that `Where` pushes.
	/// </summary>
	[System.Serializable]
	public class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONSHOWN__WHERE : JSCVariable 
	{ 
		/// <summary>
		/// Script text for what `Where` runs: one `edvechocode` call on the path string, then an
		/// echo of a carriage-return line feed.
		/// </summary>
		public static object _edvjsc_source = "(edvechocode(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.WIN.DOMCLIENTRELATIONS.CTRLCLIENTRELATIONS.ONSHOWN\"));\r\necho(\"\\r\\n\");";
		public const double _edvjsc_time = 1.8331867016682506e+21;
		public static int _edvjsc_line = 45393;
		private void InitializeFields()
		{
		}
		/// <summary>
		/// Binds this object to the parent of the given variable rather than to the variable
		/// itself; the `edvClient` argument is not used here.
		/// </summary>
		public __VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONSHOWN__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			EDV.EDVInterfaces.IVariable parent;
			// `base.me` is assigned before the check below, so it holds the parent even when
			// registration is skipped.
			base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// When the parent compares equal to `DBNull.Value` under script equality, the
			// constructor returns early and the parent's `jscObject` is left as it was. Otherwise
			// the parent points back at this object.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, DBNull.Value)) return; base.me.jscObject = this;
		}
		/// <summary>
		/// Computes the result by running the two script statements inside a fresh engine stack
		/// frame. It returns the text gathered by `echo`, or `DBNull.Value` when nothing was
		/// gathered.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			Object __rtReturnValue = null;
			// Slot order is the contract every nested helper relies on: 0 `edvClient`, 1
			// `edvSender`, 2 `edvJSData`, 3 `_echocode`, 4 `echo`, 5 to 15 the helper functions,
			// 16 `session`, 17 `arguments`, 18 the return value. Reordering these breaks every
			// `localVars[n]` access below.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((INeedEngine)this).GetEngine());
			// The `finally` pops the frame pushed above, so the engine's scope stack stays
			// balanced even when a helper throws.
			try
			{
				// Each declaration gives the engine the helper's name, its parameter names, the
				// frame slots it closes over and its script text. The engine uses this to build a
				// callable function object bound to this type.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONSHOWN__WHERE).TypeHandle, "echo", "echo", new string[]{"expr", "newLine"}, new JSLocalField[]{new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// Writes the code fetched for `pvar` through `echo`. When `args` is left out, the
				// call reuses the caller's `edvJSData`; otherwise it wraps `args` in a new
				// `EDVJSData`.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONSHOWN__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONSHOWN__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONSHOWN__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONSHOWN__WHERE).TypeHandle, "edvar", "edvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONSHOWN__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONSHOWN__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONSHOWN__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONSHOWN__WHERE).TypeHandle, "edvarname", "edvarname", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// Makes a variable from a model. When `newName` is given, the client clones that
				// variable under the new name instead of returning it directly.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONSHOWN__WHERE).TypeHandle, "edvnew", "edvnew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONSHOWN__WHERE).TypeHandle, "edvcode", "edvcode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// Debug hook whose declaration lists its own locals (`line`, `localValues`,
				// `thisObject`, `toEval`, `msg`); its static body below evaluates text against
				// those locals.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_WIN_ONSHOWN__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:604", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// Starts as null; the builder is created lazily by `echo` and only reaches this
				// local through slot 3.
				StringBuilder _echocode = null;			
				// Slot 16 (`session`) receives the client's `jsObject`, or null when there is no
				// client.
				object tempthis = edvClient == null ? null : edvClient.jsObject;
				// Slot 17 (`arguments`) receives the call data's `Arguments`, or null when
				// `edvJSData` is null.
				object tempclient = edvJSData == null ? null : edvJSData.Arguments;
				// The top of the engine's scope stack is the frame pushed above, so `lv` is its
				// slot array shared with all helpers.
				StackFrame sf = (StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop();
				// Locals are copied into the slots right before each script call so the helper
				// sees current values.
				object[] lv = sf.localVars;
				lv[0] = edvClient;
				lv[1] = edvSender;
				lv[2] = edvJSData;
				lv[3] = _echocode;
				lv[4] = echo;
				lv[5] = edvechocode;
				lv[6] = edvechocodelinked;
				lv[7] = edvcodelinked;
				lv[8] = edvar;
				lv[9] = edvarlinked;
				lv[10] = edvarvalue;
				lv[11] = edvarvalueserialized;
				lv[12] = edvarname;
				lv[13] = edvnew;
				lv[14] = edvcode;
				lv[15] = edvDebugPause;
				lv[16] = tempthis;
				lv[17] = tempclient;
				lv[18] = __rtReturnValue;
				// First statement: asks `edvechocode` to fetch and echo the code for the fixed
				// path. The default this object of the current scope is used as the call's `this`.
				Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvechocode, new object[]{".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.WIN.DOMCLIENTRELATIONS.CTRLCLIENTRELATIONS.ONSHOWN"}, false, false, ((INeedEngine)this).GetEngine());
				// Reads the slots back after the call. `echo` may have created the `StringBuilder`
				// in slot 3, and the local `_echocode` stays null unless it is refreshed here.
				lv = sf.localVars;
				edvClient = (EDV.EDVServer.Client)lv[0];
				edvSender = (EDV.EDVServer.Variable)lv[1];
				edvJSData = (EDV.EDVServer.EDVJSData)lv[2];
				_echocode = (System.Text.StringBuilder)lv[3];
				tempthis = lv[16];
				tempclient = lv[17];
				__rtReturnValue = lv[18];
				// Second statement, same bracket: locals are written out before calling `echo`
				// with a line break.
				lv = sf.localVars;
				lv[0] = edvClient;
				lv[1] = edvSender;
				lv[2] = edvJSData;
				lv[3] = _echocode;
				lv[4] = echo;
				lv[5] = edvechocode;
				lv[6] = edvechocodelinked;
				lv[7] = edvcodelinked;
				lv[8] = edvar;
				lv[9] = edvarlinked;
				lv[10] = edvarvalue;
				lv[11] = edvarvalueserialized;
				lv[12] = edvarname;
				lv[13] = edvnew;
				lv[14] = edvcode;
				lv[15] = edvDebugPause;
				lv[16] = tempthis;
				lv[17] = tempclient;
				lv[18] = __rtReturnValue;
				// Calls `echo` with only `expr`; the text is appended after whatever the first
				// statement produced. For example, fetched code "abc" gives "abc\r\n" in the
				// builder.
				Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{"\r\n"}, false, false, ((INeedEngine)this).GetEngine());
				// Picks up the builder again, since slot 3 is where `echo` leaves it.
				lv = sf.localVars;
				edvClient = (EDV.EDVServer.Client)lv[0];
				edvSender = (EDV.EDVServer.Variable)lv[1];
				edvJSData = (EDV.EDVServer.EDVJSData)lv[2];
				_echocode = (System.Text.StringBuilder)lv[3];
				tempthis = lv[16];
				tempclient = lv[17];
				__rtReturnValue = lv[18];
				// A null builder means no `echo` call stored anything in slot 3, and the method
				// answers `DBNull.Value` instead of an empty string.
				if(_echocode != null)
				{
					// The slots are written before and read after `ToString`, keeping the same
					// bracket used around every script step.
					lv = sf.localVars;
					lv[0] = edvClient;
					lv[1] = edvSender;
					lv[2] = edvJSData;
					lv[3] = _echocode;
					lv[4] = echo;
					lv[5] = edvechocode;
					lv[6] = edvechocodelinked;
					lv[7] = edvcodelinked;
					lv[8] = edvar;
					lv[9] = edvarlinked;
					lv[10] = edvarvalue;
					lv[11] = edvarvalueserialized;
					lv[12] = edvarname;
					lv[13] = edvnew;
					lv[14] = edvcode;
					lv[15] = edvDebugPause;
					lv[16] = tempthis;
					lv[17] = tempclient;
					lv[18] = __rtReturnValue;
					string echoText = _echocode.ToString();
					lv = sf.localVars;
					edvClient = (EDV.EDVServer.Client)lv[0];
					edvSender = (EDV.EDVServer.Variable)lv[1];
					edvJSData = (EDV.EDVServer.EDVJSData)lv[2];
					_echocode = (System.Text.StringBuilder)lv[3];
					tempthis = lv[16];
					tempclient = lv[17];
					__rtReturnValue = lv[18];
					// The gathered text becomes the method's result; this assignment comes after
					// the read-back so slot 18 cannot overwrite it.
					__rtReturnValue = echoText;
				}
				else
				{
					__rtReturnValue = System.DBNull.Value;
				}
				// Final write-back leaves the frame holding the finished return value in slot 18
				// before it is popped.
				lv = sf.localVars;
				lv[0] = edvClient;
				lv[1] = edvSender;
				lv[2] = edvJSData;
				lv[3] = _echocode;
				lv[4] = echo;
				lv[5] = edvechocode;
				lv[6] = edvechocodelinked;
				lv[7] = edvcodelinked;
				lv[8] = edvar;
				lv[9] = edvarlinked;
				lv[10] = edvarvalue;
				lv[11] = edvarvalueserialized;
				lv[12] = edvarname;
				lv[13] = edvnew;
				lv[14] = edvcode;
				lv[15] = edvDebugPause;
				lv[16] = tempthis;
				lv[17] = tempclient;
				lv[18] = __rtReturnValue;
			}
			finally
			{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			return __rtReturnValue;
		}
		/// <summary>
		/// Body of the script `echo` helper. It turns `expr` into text by its script type and
		/// appends it to the shared builder in slot 3 of the enclosing frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void echo(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, bool newLine)
		{
			// The enclosing `Where` frame is the parent of the engine's top scope; slot 3 there
			// holds the builder or null.
			ScriptObject activation = v.ScriptObjectStackTop().GetParent() as ScriptObject;
			StringBuilder _echocode = (StringBuilder)((StackFrame)activation).localVars[3];
			ScriptObject global = activation.GetParent();
			{
				// Two late-bound `ToString` callers: one for date values, one for every other
				// non-string type.
				Microsoft.JScript.LateBinding State0 = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding State1 = new Microsoft.JScript.LateBinding("ToString");
				// Strings pass through unchanged. Booleans become "true" or "false", dates use
				// their own `ToString`, and undefined becomes an empty string.
				switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
					case "string" : break;
					case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr,true) ? "true" : "false"; break;
					case "datetime" :	State0.obj = Microsoft.JScript.Convert.ToObject(expr, v); expr = State0.Call(new object[0], false, false, v); break;
					case "undefined" : expr = ""; break;
					default :
						// `DBNull` becomes an empty string. Any other value is converted by
						// calling its `ToString` at run time, so an object without a usable
						// `ToString` fails here.
						if (Microsoft.JScript.Equality.JScriptEquals(expr, DBNull.Value)) expr = "";
						else { State1.obj = Microsoft.JScript.Convert.ToObject(expr, v); expr = State1.Call(new object[0], false, false, v); }
						break;
				}
				// The builder is created on first use only. With `newLine` the text is converted
				// to a string and followed by a line break; without it the value is appended as
				// is.
				if (_echocode == null)
					_echocode = new StringBuilder(); if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr,true));
				else _echocode.Append(expr);
			}
			// Stores the builder back into slot 3 of the enclosing frame. A builder created in
			// this call then survives for later `echo` calls and for `Where` to read.
			ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
			((StackFrame)parent).localVars[3] = _echocode;
			parent.GetParent();
		}
		/// <summary>
		/// Body of `edvechocode`. It takes client, call data and `echo` from the enclosing frame,
		/// fetches code through `edvServer.edvcode` and passes it to `echo`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static String edvechocode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			ScriptObject activation = v.ScriptObjectStackTop().GetParent() as ScriptObject;
			object[] localVars = ((StackFrame)activation).localVars;
			String __rtReturnValue = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			// `echo` comes from slot 4 and must be a `ScriptFunction`; the cast fails if the slot
			// holds anything else.
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			ScriptObject global = activation.GetParent();
			{
				{
					// Writes the values back to slots 0, 2 and 4 before calling `echo`, so `echo`
					// runs against the same shared frame.
					ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
					object[] __localVars = ((StackFrame)parent).localVars;
					__localVars[0] = edvClient;
					__localVars[2] = edvJSData;
					__localVars[4] = echo;
					parent.GetParent();
				}
				// A null `args` keeps the frame's `edvJSData`; any other value is wrapped in a new
				// `EDVJSData` for this lookup only.
				Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args))}, false, false, v);
				{
					// Reads the slots back after `echo`, in case the call changed them, then
					// writes them out again before returning.
					ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
					object[] __localVars = ((StackFrame)parent).localVars;
					edvClient = (EDV.EDVServer.Client)__localVars[0];
					edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];
					echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(__localVars[4], v);
					parent.GetParent();
				}
				{
					ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
					object[] __localVars = ((StackFrame)parent).localVars;
					__localVars[0] = edvClient;
					__localVars[2] = edvJSData;
					__localVars[4] = echo;
					parent.GetParent();
				}
			}
			return __rtReturnValue;
		}
		/// <summary>
		/// Body of `edvechocodelinked`. It resolves a link variable to a name, optionally adds a
		/// suffix, and echoes the code found under the resulting name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
			ScriptObject activation = v.ScriptObjectStackTop().GetParent() as ScriptObject;
			object[] localVars = ((StackFrame)activation).localVars;
			Object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			ScriptObject global = activation.GetParent();
			{
				Microsoft.JScript.LateBinding State0 = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding State1 = new Microsoft.JScript.LateBinding("EndsWith");
				// The link variable's `Value` is turned into text with a late-bound `ToString`; a
				// null `Value` makes this call fail.
				State0.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
				varName = State0.Call(new object[0], false, false, v);
				// The suffix is used only when it is truthy (non-null, non-empty), and it is added
				// only when the name does not already end with it. For example, "A.B" with ".C"
				// gives "A.B.C", while "A.B.C" with ".C" stays "A.B.C".
				if (((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))){
					State1.obj = Microsoft.JScript.Convert.ToObject(varName, v);
					if (!Microsoft.JScript.Convert.ToBoolean(State1.Call(new object[]{psubvar}, false, false, v), true))
						varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
				{
					// Slots are written before `echo` runs and read back afterwards, the same
					// bracket `edvechocode` uses.
					ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
					object[] __localVars = ((StackFrame)parent).localVars;
					__localVars[0] = edvClient;
					__localVars[2] = edvJSData;
					__localVars[4] = echo;
					parent.GetParent();
				}
				Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
				{
					ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
					object[] __localVars = ((StackFrame)parent).localVars;
					edvClient = (EDV.EDVServer.Client)__localVars[0];
					edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];
					echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(__localVars[4], v);
					parent.GetParent();
				}
				{
					ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
					object[] __localVars = ((StackFrame)parent).localVars;
					__localVars[0] = edvClient;
					__localVars[2] = edvJSData;
					__localVars[4] = echo;
					parent.GetParent();
				}
			}
		}
		/// <summary>
		/// Body of `edvcodelinked`. It resolves the link variable's value to text and returns the
		/// code for that text followed by `psubvar`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
			ScriptObject activation = v.ScriptObjectStackTop().GetParent() as ScriptObject;
			object[] localVars = ((StackFrame)activation).localVars;
			Object __rtReturnValue = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptObject global = activation.GetParent();
			{
				Microsoft.JScript.LateBinding State0 = new Microsoft.JScript.LateBinding("ToString");
				State0.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
				// Unlike `edvechocodelinked`, the suffix is always appended with no `EndsWith`
				// check, so "A.B.C" with ".C" becomes "A.B.C.C". A null `psubvar` adds nothing
				// under C# string concatenation.
				__rtReturnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(State0.Call(new object[0], false, false, v),true)+psubvar, edvClient, edvJSData);
				{
					// Only slots 0 and 2 are written back, since this helper reads nothing else
					// from the frame.
					ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
					object[] __localVars = ((StackFrame)parent).localVars;
					__localVars[0] = edvClient;
					__localVars[2] = edvJSData;
					parent.GetParent();
				}
			}
			return __rtReturnValue;
		}
		/// <summary>
		/// Body of `edvar`. A non-null `edvSender` is looked up by its indexer with `varName`;
		/// otherwise the lookup goes through `edvServer.edvar` with the frame's client and call
		/// data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject activation = v.ScriptObjectStackTop().GetParent() as ScriptObject;
			object[] localVars = ((StackFrame)activation).localVars;
			EDV.EDVInterfaces.IVariable __rtReturnValue = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptObject global = activation.GetParent();
			{
				if ((!Object.Equals(edvSender, (System.Object)null)))
				{
					__rtReturnValue = edvSender[varName];
				}
				else
				{
					__rtReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
				}
				{
					ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
					object[] __localVars = ((StackFrame)parent).localVars;
					__localVars[0] = edvClient;
					__localVars[2] = edvJSData;
					parent.GetParent();
				}
			}
			return __rtReturnValue;
		}
		/// <summary>
		/// Body of `edvarlinked`: a two-step lookup where the first variable's `Value`, as text, is
		/// the name of the variable returned. For example, if "L" holds "X.Y", the result is the
		/// variable "X.Y".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
		{
			ScriptObject activation = v.ScriptObjectStackTop().GetParent() as ScriptObject;
			object[] localVars = ((StackFrame)activation).localVars;
			EDV.EDVInterfaces.IVariable __rtReturnValue = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptObject global = activation.GetParent();
			{
				Microsoft.JScript.LateBinding State0 = new Microsoft.JScript.LateBinding("ToString");
				State0.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
				__rtReturnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(State0.Call(new object[0], false, false, v),true), edvClient, edvJSData);
				{
					ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
					object[] __localVars = ((StackFrame)parent).localVars;
					__localVars[0] = edvClient;
					__localVars[2] = edvJSData;
					parent.GetParent();
				}
			}
			return __rtReturnValue;
		}
		/// <summary>
		/// Body of `edvarvalue`: returns the `Value` of the named variable resolved through the
		/// frame's client and call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			ScriptObject activation = v.ScriptObjectStackTop().GetParent() as ScriptObject;
			object[] localVars = ((StackFrame)activation).localVars;
			Object __rtReturnValue = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptObject global = activation.GetParent();
			{
				__rtReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
				{
					ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
					object[] __localVars = ((StackFrame)parent).localVars;
					__localVars[0] = edvClient;
					__localVars[2] = edvJSData;
					parent.GetParent();
				}
			}
			return __rtReturnValue;
		}
		/// <summary>
		/// Body of `edvarvalueserialized`. It returns the named variable's `ValueSerialized`,
		/// except that array-typed values are answered with `DBNull.Value`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalueserialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			ScriptObject activation = v.ScriptObjectStackTop().GetParent() as ScriptObject;
			Object value;
			object[] localVars = ((StackFrame)activation).localVars;
			Object __rtReturnValue = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptObject global = activation.GetParent();
			{
				// `GetType` is called late-bound and then `IsArray` is read as a property value; a
				// null `ValueSerialized` fails at the `GetType` call.
				Microsoft.JScript.LateBinding State0 = new Microsoft.JScript.LateBinding("GetType");
				Microsoft.JScript.LateBinding State1 = new Microsoft.JScript.LateBinding("IsArray");
				value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				State0.obj = Microsoft.JScript.Convert.ToObject(value, v);
				State1.obj = Microsoft.JScript.Convert.ToObject(State0.Call(new object[0], false, false, v), v);
				if (Microsoft.JScript.Convert.ToBoolean(State1.GetNonMissingValue(), true)){
					__rtReturnValue = DBNull.Value;
				}
				else{
					__rtReturnValue = value;
				}
				{
					ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
					object[] __localVars = ((StackFrame)parent).localVars;
					__localVars[0] = edvClient;
					__localVars[2] = edvJSData;
					parent.GetParent();
				}
			}
			return __rtReturnValue;
		}
		/// <summary>
		/// Body of `edvarname`: returns the `Name` of the variable found via `edvSender` when one
		/// is given, otherwise via `edvServer.edvar`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static String edvarname(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject activation = v.ScriptObjectStackTop().GetParent() as ScriptObject;
			object[] localVars = ((StackFrame)activation).localVars;
			String __rtReturnValue = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptObject global = activation.GetParent();
			{
				if ((!Object.Equals(edvSender, (System.Object)null)))
				{
					__rtReturnValue = edvSender[varName].Name;
				}
				else
				{
					__rtReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
				}
				{
					ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
					object[] __localVars = ((StackFrame)parent).localVars;
					__localVars[0] = edvClient;
					__localVars[2] = edvJSData;
					parent.GetParent();
				}
			}
			return __rtReturnValue;
		}
		/// <summary>
		/// Body of `edvnew`. A null `newName` returns the variable built by `Variable.FromModel`;
		/// otherwise the client from slot 0 clones it under that name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
		{
			ScriptObject activation = v.ScriptObjectStackTop().GetParent() as ScriptObject;
			object[] localVars = ((StackFrame)activation).localVars;
			EDV.EDVInterfaces.IVariable __rtReturnValue = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			ScriptObject global = activation.GetParent();
			{
				if ((Object.Equals(newName, null)))
				{
					__rtReturnValue = EDV.EDVServer.Variable.FromModel(source);
				}
				else
				{
					__rtReturnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
				}
				{
					// Only the client slot is written back, since `edvJSData` is not read by this
					// helper.
					ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
					object[] __localVars = ((StackFrame)parent).localVars;
					__localVars[0] = edvClient;
					parent.GetParent();
				}
			}
			return __rtReturnValue;
		}
		/// <summary>
		/// Body of `edvcode`: returns what `edvServer.edvcode` yields for `pvar`, using the frame's
		/// `edvJSData` when `args` is null or a new `EDVJSData` built from `args` otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			ScriptObject activation = v.ScriptObjectStackTop().GetParent() as ScriptObject;
			object[] localVars = ((StackFrame)activation).localVars;
			Object __rtReturnValue = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptObject global = activation.GetParent();
			{
				__rtReturnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
				{
					ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
					object[] __localVars = ((StackFrame)parent).localVars;
					__localVars[0] = edvClient;
					__localVars[2] = edvJSData;
					parent.GetParent();
				}
			}
			return __rtReturnValue;
		}
		/// <summary>
		/// Body of `edvDebugPause`, which has its own stack frame. It repeatedly asks
		/// `EDVDebug.Pause` for text to evaluate, runs that text, and feeds the result back until
		/// `Pause` returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
		{
			Object msg = null;
			Object returnValue = null;
			ScriptObject activation = v.ScriptObjectStackTop().GetParent() as ScriptObject;
			String toEval;
			// Call data is read from slot 2 of the enclosing frame; its `edvDebugId` identifies
			// this run to `Pause`, and 0 is sent when it is null.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)activation).localVars[2];
			ScriptObject global = activation.GetParent();
			// Each loop pass hands `Pause` the current line, the last result in `localValues` and
			// a this object. A null or `DBNull` `thisObject` is replaced by the helper's own
			// `this`.
			while(!Object.Equals(toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject == DBNull.Value ? @this : thisObject), null)){
				try{
					{
						// Refreshes slot 2 of the enclosing frame so evaluated text sees the
						// current call data there.
						ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
						object[] localVars = ((StackFrame)parent).localVars;
						localVars[2] = edvJSData;
						parent.GetParent();
					}
					Object evalResult;
					{
						// Copies this helper's locals into its own frame (slots 0 to 6) so the
						// evaluated text can read and assign `line`, `localValues`, `thisObject`
						// and the others by name.
						ScriptObject __activation = v.ScriptObjectStackTop();
						object[] __localVars = ((StackFrame)__activation).localVars;
						__localVars[0] = line;
						__localVars[1] = localValues;
						__localVars[2] = thisObject;
						__localVars[3] = toEval;
						__localVars[4] = msg;
						__localVars[5] = returnValue;
						__localVars[6] = edvJSData;
						// Evaluates the text in the engine's current scope; any exception it
						// throws is caught below.
						evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					}{
						// Reads back the enclosing frame's slot 2 and then this helper's own
						// slots, so assignments made by the evaluated text take effect in the C#
						// locals.
						ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
						object[] __localVars = ((StackFrame)parent).localVars;
						edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];
						parent.GetParent();
					}
					{
						ScriptObject __activation = v.ScriptObjectStackTop();
						object[] __localVars = ((StackFrame)__activation).localVars;
						line = (int)Microsoft.JScript.Convert.Coerce2(__localVars[0], TypeCode.Int32, false);
						localValues = __localVars[1];
						thisObject = __localVars[2];
						toEval = Microsoft.JScript.Convert.ToString(__localVars[3],true);
						msg = __localVars[4];
						returnValue = __localVars[5];
						edvJSData = (EDV.EDVServer.EDVJSData)__localVars[6];
					}
					// The evaluation result replaces `localValues` after the read-back, so it wins
					// over any assignment the text made to `localValues`.
					localValues = evalResult;
				}catch(Exception ex){
					// A failure is turned into its script exception value, and "Error : " plus its
					// text becomes the next `localValues` sent to `Pause`.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			{
				// After the loop ends, the final `edvJSData` and all of this helper's locals are
				// written back to the two frames.
				ScriptObject parent = v.ScriptObjectStackTop().GetParent() as ScriptObject;
				object[] __localVars = ((StackFrame)parent).localVars;
				__localVars[2] = edvJSData;
				parent.GetParent();
			}
			{
				ScriptObject __activation = v.ScriptObjectStackTop();
				object[] __localVars = ((StackFrame)__activation).localVars;
				__localVars[0] = line;
				__localVars[1] = localValues;
				__localVars[2] = thisObject;
				__localVars[3] = toEval;
				__localVars[4] = msg;
				__localVars[5] = returnValue;
				__localVars[6] = edvJSData;
			}
		}
	}
}
