/*
 * Responds to a change of the .{VELDETEC}.SYNCHRO.RELATIONS.SORT variable by replacing the table
 * in .{VELDETEC}.SYNCHRO.RELATIONS with a copy whose rows are ordered by Local, then Distant. The
 * constructor attaches the handler to its variable. ValueFromScript pushes a 19-slot JScript stack
 * frame, binds helper closures to the static Edv* methods, and reaches every member through late
 * binding. Around each late-bound call it copies its locals into the frame and reads them back,
 * because the helpers take the client from slot 0 and the call data from slot 2 and write both
 * back on exit. A finally block pops the frame even when a step throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Handler object tied to one EDV variable; it overrides ValueFromScript to carry out the steps
	/// written in _edvjsc_source. The static Edv* methods below are the bodies of the script helper
	/// functions that ValueFromScript creates afresh on each run.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYNCHRO_RELATIONS_SORT_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// JScript text of the handler: when SORT reports Changing, it clones the RELATIONS table,
		/// copies the rows in the order given by Select sorted on Local then Distant, and stores
		/// the new table back. ValueFromScript does not read this string; it repeats the same steps
		/// itself, so the two must be edited together to stay in step.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.SORT\").Changing)\r\n{\r\n\tvar dt = edvar(\".{VELDETEC}.SYNCHRO.RELATIONS\").Value;\r\n\tvar newDt = dt.Clone();\r\n\tfor(var rowSrc in dt.Select(\"\", \"Local, Distant\").GetEnumerator()){\r\n\t\tvar rowDest = newDt.NewRow();\r\n\t\trowDest.ItemArray = rowSrc.ItemArray;\r\n\t\tnewDt.Rows.Add(rowDest);\r\n\t}\r\n\tedvar(\".{VELDETEC}.SYNCHRO.RELATIONS\").Value = newDt;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016682364e+21;
		public static int _edvjsc_line = 50327;
		private void Initialize()
		{
		}
		/// <summary>
		/// Links the handler to its variable by storing v in the inherited me field and setting v's
		/// jscObject to this handler. When v equals DBNull.Value under JScript loose equality,
		/// which also matches null, it returns early and no variable points back at the handler.
		/// </summary>
		public __VELDETEC__SYNCHRO_RELATIONS_SORT_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Initialize();
			// The assignment to me sits inside the test, so me is set even on the early-return
			// path.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))
				return;
			this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}
		/// <summary>
		/// HasStackFrame marks that this method keeps its locals in a StackFrame on the engine's
		/// scope stack; the nested helpers and any debugger eval reach those locals through that
		/// frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The value returned is whatever frame slot 18 holds after the last readback.
			object return_value = null;
			// Script locals: dt is the source table, newDt the sorted copy, rowSrc and rowDest the
			// current source and destination rows. They start null and mirror frame slots 14 to
			// 17.
			object dt = null, newDt = null, rowSrc = null, rowDest = null;
			// Pushes the frame that holds all 19 script locals. The slot numbers here set the
			// layout used everywhere below: 0 client, 1 sender, 2 call data, 3 to 11 the helper
			// functions, 12 session, 13 arguments, 14 to 17 dt, newDt, rowSrc and rowDest, 18 the
			// return value. The helpers read slots 0 and 2 of this frame, so reordering the list
			// means changing every index that uses it.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("dt", typeof(object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("newDt", typeof(object).TypeHandle, 15), new Microsoft.JScript.JSLocalField("rowSrc", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("rowDest", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((INeedEngine)this).GetEngine());
			// The matching PopScriptObject is in the finally block, so the frame leaves the
			// engine's stack both on normal exit and when any late-bound call throws.
			try
			{
				// Each JScriptFunctionDeclaration builds a script function object under the script
				// name, backed by the static method named second (here EdvCodeLinked), with the
				// listed parameter names and its own local layout. The objects are rebuilt on
				// every run and placed in frame slots 3 to 11 so script code and eval can call
				// them by name.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_SORT_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// edvar resolves a variable by name. ValueFromScript calls only this helper,
				// always with a single name, so the sender argument is absent and EdvAr takes its
				// server lookup path.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_SORT_ONCHANGING).TypeHandle, "edvar", "EdvAr", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_SORT_ONCHANGING).TypeHandle, "edvarlinked", "EdvArLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_SORT_ONCHANGING).TypeHandle, "edvarvalue", "EdvArValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_SORT_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvArValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_SORT_ONCHANGING).TypeHandle, "edvarname", "EdvArName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// edvnew's local layout carries only the client after its own locals, matching
				// EdvNew, which reads and restores slot 0 alone.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_SORT_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_SORT_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// edvDebugPause is the one helper whose layout also holds toEval and msg, because
				// EdvDebugPause keeps its own frame for evaluated text.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_SORT_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:662", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				object session;
				object arguments;
				// One LateBinding per member access in the script. Each binding gets its target by
				// setting obj just before use, which lets the row loop reuse the same bindings for
				// every row.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding valueGetBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding cloneBinding = new Microsoft.JScript.LateBinding("Clone");
				Microsoft.JScript.LateBinding selectBinding = new Microsoft.JScript.LateBinding("Select");
				Microsoft.JScript.LateBinding getEnumeratorBinding = new Microsoft.JScript.LateBinding("GetEnumerator");
				Microsoft.JScript.LateBinding newRowBinding = new Microsoft.JScript.LateBinding("NewRow");
				// ItemArray and Value each get separate bindings for reading and writing, so the
				// read on the source row and the write on the destination row can be set up side
				// by side.
				Microsoft.JScript.LateBinding itemArraySetBinding = new Microsoft.JScript.LateBinding("ItemArray");
				Microsoft.JScript.LateBinding itemArrayGetBinding = new Microsoft.JScript.LateBinding("ItemArray");
				Microsoft.JScript.LateBinding rowsBinding = new Microsoft.JScript.LateBinding("Rows");
				Microsoft.JScript.LateBinding addBinding = new Microsoft.JScript.LateBinding("Add");
				Microsoft.JScript.LateBinding valueSetBinding = new Microsoft.JScript.LateBinding("Value");
				// session is the client's jsObject, or null when there is no client; together with
				// arguments it is exposed in slots 12 and 13 for script code, though these steps
				// do not use either.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				// arguments holds the call data's Arguments, or null when edvJSData is missing.
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
				// Publishes every local into the frame before the first late-bound call, so the
				// edvar helper finds the current client and call data in slots 0 and 2.
				object[] frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				frame[3] = edvcodelinked;
				frame[4] = edvar;
				frame[5] = edvarlinked;
				frame[6] = edvarvalue;
				frame[7] = edvarvalueserialized;
				frame[8] = edvarname;
				frame[9] = edvnew;
				frame[10] = edvcode;
				frame[11] = edvDebugPause;
				frame[12] = session;
				frame[13] = arguments;
				frame[14] = dt;
				frame[15] = newDt;
				frame[16] = rowSrc;
				frame[17] = rowDest;
				frame[18] = return_value;
				// Looks up the SORT variable through the edvar closure, with the scope's default
				// this object as receiver and one argument.
				object sortVariable = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.SYNCHRO.RELATIONS.SORT"}, false, false, ((INeedEngine)this).GetEngine());
				// Reloads the locals from the frame after the call. The helper writes slots 0 and
				// 2, and a debugger eval could change any slot, so values held in C# locals across
				// a call could otherwise be stale.
				frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frame[0];
				edvSender = (EDV.EDVServer.Variable)frame[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
				session = frame[12];
				arguments = frame[13];
				dt = frame[14];
				newDt = frame[15];
				rowSrc = frame[16];
				rowDest = frame[17];
				return_value = frame[18];
				// ToObject turns the returned variable into an object the binding can read the
				// Changing member from.
				changingBinding.obj = Microsoft.JScript.Convert.ToObject(sortVariable, ((INeedEngine)this).GetEngine());
				// Proceeds only when SORT's Changing member is truthy under JScript rules; false,
				// 0, null or undefined skip the block. In that case the method writes the frame
				// back and returns without touching RELATIONS.
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
				{
					frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
					frame[3] = edvcodelinked;
					frame[4] = edvar;
					frame[5] = edvarlinked;
					frame[6] = edvarvalue;
					frame[7] = edvarvalueserialized;
					frame[8] = edvarname;
					frame[9] = edvnew;
					frame[10] = edvcode;
					frame[11] = edvDebugPause;
					frame[12] = session;
					frame[13] = arguments;
					frame[14] = dt;
					frame[15] = newDt;
					frame[16] = rowSrc;
					frame[17] = rowDest;
					frame[18] = return_value;
					// Fetches the RELATIONS variable, whose Value is the table to sort.
					object relationsVariable = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.SYNCHRO.RELATIONS"}, false, false, ((INeedEngine)this).GetEngine());
					frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					session = frame[12];
					arguments = frame[13];
					dt = frame[14];
					newDt = frame[15];
					rowSrc = frame[16];
					rowDest = frame[17];
					return_value = frame[18];
					valueGetBinding.obj = Microsoft.JScript.Convert.ToObject(relationsVariable, ((INeedEngine)this).GetEngine());
					// dt is the table RELATIONS currently holds. It is only read from here on; the
					// sorted rows go into a separate table.
					dt = valueGetBinding.GetNonMissingValue();
					frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
					frame[3] = edvcodelinked;
					frame[4] = edvar;
					frame[5] = edvarlinked;
					frame[6] = edvarvalue;
					frame[7] = edvarvalueserialized;
					frame[8] = edvarname;
					frame[9] = edvnew;
					frame[10] = edvcode;
					frame[11] = edvDebugPause;
					frame[12] = session;
					frame[13] = arguments;
					frame[14] = dt;
					frame[15] = newDt;
					frame[16] = rowSrc;
					frame[17] = rowDest;
					frame[18] = return_value;
					cloneBinding.obj = Microsoft.JScript.Convert.ToObject(dt, ((INeedEngine)this).GetEngine());
					// If dt is a DataTable, Clone copies its columns and constraints but no rows,
					// so newDt starts empty with dt's schema. That shared schema is what lets
					// ItemArray be copied by position in the loop.
					object clonedTable = cloneBinding.Call(new object[0], false, false, ((INeedEngine)this).GetEngine());
					frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					session = frame[12];
					arguments = frame[13];
					dt = frame[14];
					newDt = frame[15];
					rowSrc = frame[16];
					rowDest = frame[17];
					return_value = frame[18];
					// newDt is assigned only after the readback, because reading slot 15 would
					// otherwise overwrite it with the earlier null.
					newDt = clonedTable;
					// Matches the var rowSrc in the script's for-in header: the loop variable
					// starts null before the first row.
					rowSrc = null;
					// Publishes newDt and the cleared rowSrc so slots 15 and 16 match the locals
					// before Select runs.
					frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
					frame[3] = edvcodelinked;
					frame[4] = edvar;
					frame[5] = edvarlinked;
					frame[6] = edvarvalue;
					frame[7] = edvarvalueserialized;
					frame[8] = edvarname;
					frame[9] = edvnew;
					frame[10] = edvcode;
					frame[11] = edvDebugPause;
					frame[12] = session;
					frame[13] = arguments;
					frame[14] = dt;
					frame[15] = newDt;
					frame[16] = rowSrc;
					frame[17] = rowDest;
					frame[18] = return_value;
					frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
					frame[3] = edvcodelinked;
					frame[4] = edvar;
					frame[5] = edvarlinked;
					frame[6] = edvarvalue;
					frame[7] = edvarvalueserialized;
					frame[8] = edvarname;
					frame[9] = edvnew;
					frame[10] = edvcode;
					frame[11] = edvDebugPause;
					frame[12] = session;
					frame[13] = arguments;
					frame[14] = dt;
					frame[15] = newDt;
					frame[16] = rowSrc;
					frame[17] = rowDest;
					frame[18] = return_value;
					selectBinding.obj = Microsoft.JScript.Convert.ToObject(dt, ((INeedEngine)this).GetEngine());
					// For a DataTable, Select with an empty filter returns every row as a DataRow
					// array sorted ascending by Local and then Distant. Example: rows (B,1),
					// (A,2), (A,1) come back as (A,1), (A,2), (B,1). An empty table gives an empty
					// array, and the loop below then adds nothing.
					object sortedRows = selectBinding.Call(new object[]{"", "Local, Distant"}, false, false, ((INeedEngine)this).GetEngine());
					frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					session = frame[12];
					arguments = frame[13];
					dt = frame[14];
					newDt = frame[15];
					rowSrc = frame[16];
					rowDest = frame[17];
					return_value = frame[18];
					getEnumeratorBinding.obj = Microsoft.JScript.Convert.ToObject(sortedRows, ((INeedEngine)this).GetEngine());
					// Gets an enumerator over the sorted array; the for-in below walks the values
					// it yields.
					object rowsEnumerator = getEnumeratorBinding.Call(new object[0], false, false, ((INeedEngine)this).GetEngine());
					frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					session = frame[12];
					arguments = frame[13];
					dt = frame[14];
					newDt = frame[15];
					rowSrc = frame[16];
					rowDest = frame[17];
					return_value = frame[18];
					// JScriptGetEnumerator over an enumerator object yields that enumerator's
					// items, so each rowSrc is one sorted source row, taken in order.
					System.Collections.IEnumerator enumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rowsEnumerator, ((INeedEngine)this).GetEngine()));
					while (enumerator.MoveNext())
					{
						// rowSrc is set before the frame is published, so slot 16 holds the
						// current row during the NewRow call.
						rowSrc = enumerator.Current;
						frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						frame[0] = edvClient;
						frame[1] = edvSender;
						frame[2] = edvJSData;
						frame[3] = edvcodelinked;
						frame[4] = edvar;
						frame[5] = edvarlinked;
						frame[6] = edvarvalue;
						frame[7] = edvarvalueserialized;
						frame[8] = edvarname;
						frame[9] = edvnew;
						frame[10] = edvcode;
						frame[11] = edvDebugPause;
						frame[12] = session;
						frame[13] = arguments;
						frame[14] = dt;
						frame[15] = newDt;
						frame[16] = rowSrc;
						frame[17] = rowDest;
						frame[18] = return_value;
						newRowBinding.obj = Microsoft.JScript.Convert.ToObject(newDt, ((INeedEngine)this).GetEngine());
						// NewRow creates a detached row with newDt's columns; it does not belong
						// to the table until Rows.Add.
						object newRow = newRowBinding.Call(new object[0], false, false, ((INeedEngine)this).GetEngine());
						frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)frame[0];
						edvSender = (EDV.EDVServer.Variable)frame[1];
						edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
						session = frame[12];
						arguments = frame[13];
						dt = frame[14];
						newDt = frame[15];
						rowSrc = frame[16];
						rowDest = frame[17];
						return_value = frame[18];
						// rowDest is assigned after the readback for the same reason as newDt:
						// reading slot 17 would otherwise reset it to the previous row.
						rowDest = newRow;
						itemArraySetBinding.obj = Microsoft.JScript.Convert.ToObject(rowDest, ((INeedEngine)this).GetEngine());
						itemArrayGetBinding.obj = Microsoft.JScript.Convert.ToObject(rowSrc, ((INeedEngine)this).GetEngine());
						// Copies the source row's values into the new row by column position. This
						// relies on newDt having dt's columns in the same order, which the Clone
						// above provides.
						itemArraySetBinding.SetValue(itemArrayGetBinding.GetNonMissingValue());
						frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						frame[0] = edvClient;
						frame[1] = edvSender;
						frame[2] = edvJSData;
						frame[3] = edvcodelinked;
						frame[4] = edvar;
						frame[5] = edvarlinked;
						frame[6] = edvarvalue;
						frame[7] = edvarvalueserialized;
						frame[8] = edvarname;
						frame[9] = edvnew;
						frame[10] = edvcode;
						frame[11] = edvDebugPause;
						frame[12] = session;
						frame[13] = arguments;
						frame[14] = dt;
						frame[15] = newDt;
						frame[16] = rowSrc;
						frame[17] = rowDest;
						frame[18] = return_value;
						rowsBinding.obj = Microsoft.JScript.Convert.ToObject(newDt, ((INeedEngine)this).GetEngine());
						// Rows.Add appends, so newDt ends up holding the rows in the sorted order.
						// If Add throws, the exception leaves the method, the finally pops the
						// frame and RELATIONS keeps its old table.
						addBinding.obj = Microsoft.JScript.Convert.ToObject(rowsBinding.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
						addBinding.Call(new object[]{rowDest}, false, false, ((INeedEngine)this).GetEngine());
						frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)frame[0];
						edvSender = (EDV.EDVServer.Variable)frame[1];
						edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
						session = frame[12];
						arguments = frame[13];
						dt = frame[14];
						newDt = frame[15];
						rowSrc = frame[16];
						rowDest = frame[17];
						return_value = frame[18];
					}
					// Publishes the locals after the loop, including the last rowSrc and rowDest,
					// before the second RELATIONS lookup.
					frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
					frame[3] = edvcodelinked;
					frame[4] = edvar;
					frame[5] = edvarlinked;
					frame[6] = edvarvalue;
					frame[7] = edvarvalueserialized;
					frame[8] = edvarname;
					frame[9] = edvnew;
					frame[10] = edvcode;
					frame[11] = edvDebugPause;
					frame[12] = session;
					frame[13] = arguments;
					frame[14] = dt;
					frame[15] = newDt;
					frame[16] = rowSrc;
					frame[17] = rowDest;
					frame[18] = return_value;
					// Looks RELATIONS up again, as the script text calls edvar a second time,
					// instead of reusing relationsVariable.
					object relationsTarget = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.SYNCHRO.RELATIONS"}, false, false, ((INeedEngine)this).GetEngine());
					frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					session = frame[12];
					arguments = frame[13];
					dt = frame[14];
					newDt = frame[15];
					rowSrc = frame[16];
					rowDest = frame[17];
					return_value = frame[18];
					valueSetBinding.obj = Microsoft.JScript.Convert.ToObject(relationsTarget, ((INeedEngine)this).GetEngine());
					// Replaces RELATIONS' value with the sorted table in one assignment, leaving
					// dt as it was. Example: with rows (B,1), (A,2), (A,1), RELATIONS now holds a
					// new table with (A,1), (A,2), (B,1).
					valueSetBinding.SetValue(newDt);
				}
				// Final write-back, so the frame matches the locals when it is popped, on both the
				// sorted and the skipped path.
				frame = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				frame[3] = edvcodelinked;
				frame[4] = edvar;
				frame[5] = edvarlinked;
				frame[6] = edvarvalue;
				frame[7] = edvarvalueserialized;
				frame[8] = edvarname;
				frame[9] = edvnew;
				frame[10] = edvcode;
				frame[11] = edvDebugPause;
				frame[12] = session;
				frame[13] = arguments;
				frame[14] = dt;
				frame[15] = newDt;
				frame[16] = rowSrc;
				frame[17] = rowDest;
				frame[18] = return_value;
			}
			finally
			{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// None of the shown steps put a value in slot 18, so under these steps the handler
			// returns null.
			return return_value;
		}
		/// <summary>
		/// Body of the script helper edvcodelinked. It reads the value of the variable named
		/// pvarlink, turns it into a string, appends psubvar and runs edvServer.edvcode on the
		/// result with the current client and call data. Example: if pvarlink's variable holds .X
		/// and psubvar is .Y, edvcode receives .X.Y.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The parent of the top scope is taken to be the frame ValueFromScript keeps, with the
			// client in slot 0 and the call data in slot 2; the casts fail if that parent is not a
			// StackFrame.
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			object return_value;
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// ToString is called through late binding on the variable's Value, so the text comes
			// from whatever object the variable holds.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			// Writes the client and call data back to the parent frame, where ValueFromScript
			// reads them after the call. They are the values read on entry, so those slots end
			// unchanged.
			Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentAfter).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)parentAfter).localVars[2] = edvJSData;
			parentAfter.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvar. When a sender variable is given, it indexes the sender by name; otherwise
		/// it asks edvServer.edvar, passing the current client and call data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvAr(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			// JScriptEquals with null also matches undefined and DBNull.Value, so an omitted
			// sender argument takes the server path.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return_value = edvSender[varName];
			}
			else
			{
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Restores slots 0 and 2 of the parent frame, as every helper that reads them does.
			Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentAfter).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)parentAfter).localVars[2] = edvJSData;
			parentAfter.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvarlinked, which adds one level of indirection. It reads the variable named
		/// varLinkName, takes its value as a string and returns the variable with that name.
		/// Example: if L holds the text .P.Q, edvarlinked(L) returns variable .P.Q.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvArLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentAfter).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)parentAfter).localVars[2] = edvJSData;
			parentAfter.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvarvalue: returns the Value of the named variable, looked up with the current
		/// client and call data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvArValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentAfter).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)parentAfter).localVars[2] = edvJSData;
			parentAfter.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvarvalueserialized. It returns the named variable's ValueSerialized unless
		/// that value's runtime type is an array, in which case it returns DBNull.Value, the
		/// JScript null. Example: a byte array gives null, while a string comes back as is.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvArValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			object return_value;
			object value;
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			// GetType and IsArray go through late binding, so the test runs on the runtime type of
			// value, not on its declared type.
			return_value = Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? (object)System.DBNull.Value : value;
			Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentAfter).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)parentAfter).localVars[2] = edvJSData;
			parentAfter.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvarname: returns the Name of the variable found either in the sender or
		/// through the server lookup, chosen the same way as in EdvAr.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvArName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			string return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return_value = edvSender[varName].Name;
			}
			else
			{
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentAfter).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)parentAfter).localVars[2] = edvJSData;
			parentAfter.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvnew. It builds a variable from source with Variable.FromModel; when a name is
		/// given, the client clones that variable under newName and the clone is returned instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			// Only the client is needed here, so only slot 0 is read and later restored.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
			parent.GetParent();
			// A null newName returns the FromModel result without cloning.
			if ((object)newName == null)
			{
				return_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				return_value = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentAfter).localVars[0] = edvClient;
			parentAfter.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvcode: runs edvServer.edvcode on pvar with the current client. A non-null args
		/// is wrapped in a new EDVJSData for that call only; otherwise the caller's call data is
		/// passed through.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			object return_value;
			return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentAfter).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)parentAfter).localVars[2] = edvJSData;
			parentAfter.GetParent();
			return return_value;
		}
		/// <summary>
		/// Body of edvDebugPause. It hands control to EDVDebug.Pause with the debug id, line, local
		/// values and a this object, and evaluates each string Pause returns. Each result, or an
		/// Error : message on failure, becomes localValues for the next Pause; a null return ends
		/// the loop.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			// msg and returnSlot are this helper's own locals, kept in slots 4 and 5 of its frame.
			object msg = null;
			object returnSlot = null;
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			// The debug id is 0 when there is no call data. The reported this object falls back to
			// @this when thisObject is null, undefined or DBNull.Value.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
				try
				{
					// Before evaluating, the call data goes to the parent frame and every local
					// goes to this helper's frame, so the evaluated text can read and change them
					// by name.
					Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)parentBefore).localVars[2] = edvJSData;
					parentBefore.GetParent();
					object[] frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = msg;
					frame[5] = returnSlot;
					frame[6] = edvJSData;
					// JScriptEvaluate runs the text against the engine's current scope; its result
					// is what the next Pause receives.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
					// Reads the call data and locals back, since the evaluated text may have
					// reassigned them. localValues is then replaced by the eval result.
					Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentAfter).localVars[2];
					parentAfter.GetParent();
					frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					msg = frame[4];
					returnSlot = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// A failed eval becomes text made of Error : followed by the message, which
					// the next Pause receives in place of a value.
					msg = Microsoft.JScript.Try.JScriptExceptionValue((object)exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			// On exit the locals are written back to both frames, so the parent frame keeps any
			// call data that evaluated text assigned.
			Microsoft.JScript.ScriptObject parentExit = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentExit).localVars[2] = edvJSData;
			parentExit.GetParent();
			object[] exitFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			exitFrame[0] = line;
			exitFrame[1] = localValues;
			exitFrame[2] = thisObject;
			exitFrame[3] = toEval;
			exitFrame[4] = msg;
			exitFrame[5] = returnSlot;
			exitFrame[6] = edvJSData;
		}
	}
}
