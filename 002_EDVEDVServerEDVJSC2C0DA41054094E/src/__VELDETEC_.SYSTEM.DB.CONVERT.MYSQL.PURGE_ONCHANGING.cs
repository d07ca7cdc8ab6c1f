/*
 * When the PURGE variable reports that it is changing, this code opens a data connection from the
 * SOURCE variable's value and lists that connection's tables. It truncates every table whose name
 * matches a fixed pattern, writing each statement and its result to edvInfo, and then closes the
 * connection. ValueFromScript pushes a JScript stack frame and declares helper functions bound to
 * the static methods below; only edvar is called by the purge body. Those helpers share state only
 * through frame slots: they read the caller's client from slot 0 and its data from slot 2, and
 * write both back before returning. The constructor links the instance to its server Variable.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using Microsoft.JScript; 
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer;
using EDV;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B	{
	/// <summary>
	/// Script handler for one server Variable; it overrides ValueFromScript from JSCVariable and
	/// keeps the script text next to the code that carries it out.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_DB_CONVERT_MYSQL_PURGE_ONCHANGING : JSCVariable
	{ 
		/// <summary>
		/// Script text whose steps ValueFromScript performs one by one; if the purge logic changes,
		/// this text and that method have to be changed together. Doubled quotes are
		/// verbatim-string escapes for single quotes in the script.
		/// </summary>
		public static Object _edvjsc_source = @"if(edvar("".{VELDETEC}.SYSTEM.DB.CONVERT.MYSQL.PURGE"").Changing) {
	
	var cx = new edvData(edvar("".{VELDETEC}.SYSTEM.DB.CONVERT.MYSQL.SOURCE"").Value, true);
	var tables = new Regex(""^(Chargement|Métayage|Coopérateur|cuve.*|Quotas.*|edvsync|log)$"", RegexOptions.IgnoreCase);
	for(var table in cx.tables(false).Rows)
		if(tables.IsMatch(table[""TABLE_NAME""]))
			edvInfo = ""TRUNCATE TABLE "" + table[""TABLE_NAME""] + "" : ""
				+ cx.execute(""TRUNCATE TABLE "" + table[""TABLE_NAME""]);
	cx.close();
}
"; 
		public const double _edvjsc_time = 1.8331867016682542e+21; 
		public static int _edvjsc_line = 43808;
		
		private void InitializeFields() { }
		
		/// <summary>
		/// Links the handler to its Variable; edvClient is accepted but not used here.
		/// </summary>
		public __VELDETEC__SYSTEM_DB_CONVERT_MYSQL_PURGE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			this.InitializeFields();
			// me is assigned before the comparison, so me holds v even when the constructor
			// returns early; only a v that is not JScript-equal to DBNull.Value gets its jscObject
			// pointed back at this instance.
			if (Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
			me.jscObject = this;
		} //Constructor 
	
		/// <summary>
		/// Runs the purge in five steps: push a frame with eighteen named slots, declare the helper
		/// functions, copy the locals into the frame, run the script body, and return slot 17. Slot
		/// indexes are a contract: the helpers read 0 and 2, and the body keeps 14, 15 and 16 in
		/// step with its locals.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// The order of this array fixes each slot index; the localVars array built later must
			// list values in exactly this order, or the helpers would cast the wrong objects.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
				new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
				new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
				new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
				new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
				new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
				new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
				new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
				new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
				new JSLocalField("session", typeof(Object).TypeHandle, 12),
				new JSLocalField("arguments", typeof(Object).TypeHandle, 13),
				new JSLocalField("cx", typeof(EDV.edvData).TypeHandle, 14),
				new JSLocalField("tables", typeof(Regex).TypeHandle, 15),
				new JSLocalField("table", typeof(Object).TypeHandle, 16),
				new JSLocalField("return value", typeof(Object).TypeHandle, 17)
			}, engine);
			object @__returnValue = null;
			// The finally pops the frame pushed above even when a database call throws, so the
			// engine's scope stack stays balanced for the next script.
			try { 
				// edvcodelinked reads the variable named pvarlink, turns its value to a string,
				// appends psubvar and runs the code of the variable with that combined name. For
				// example, if pvarlink's variable holds ".A" and psubvar is ".B", the code of
				// ".A.B" runs.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(
	typeof(__VELDETEC__SYSTEM_DB_CONVERT_MYSQL_PURGE_ONCHANGING).TypeHandle,
	"edvcodelinked",
	"EdvCodeLinked",
	new string[]{
		"pvarlink",
		"psubvar"
	} ,
	new JSLocalField[]{
		new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
		new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
		new JSLocalField("return value", typeof(Object).TypeHandle, 2),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
	},
	false,
	false,
	@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}",
	null,
	engine
); // edvcodelinked

				// edvar indexes edvSender by name when a sender is passed, otherwise it asks
				// edvServer with the current client and data. The purge body uses this helper to
				// fetch the PURGE and SOURCE variables.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(
	typeof(__VELDETEC__SYSTEM_DB_CONVERT_MYSQL_PURGE_ONCHANGING).TypeHandle,
	"edvar",
	"EdvVar",
	new string[]{
		"varName",
		"edvSender"
	} ,
	new JSLocalField[]{
		new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
		new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
		new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
	},
	false,
	false,
	@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}",
	null,
	engine
); // edvar

				// edvarlinked performs a two-step lookup: the first variable's value, as a string,
				// is the name of the variable returned. If "LINK" holds "TARGET", the result is
				// the variable "TARGET".
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(
	typeof(__VELDETEC__SYSTEM_DB_CONVERT_MYSQL_PURGE_ONCHANGING).TypeHandle,
	"edvarlinked",
	"EdvVarLinked",
	new string[]{
		"varLinkName"
	} ,
	new JSLocalField[]{
		new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
		new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
	},
	false,
	false,
	@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}",
	null,
	engine
); // edvarlinked

				// edvarvalue returns only the Value of the named variable, not the variable
				// itself.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(
	typeof(__VELDETEC__SYSTEM_DB_CONVERT_MYSQL_PURGE_ONCHANGING).TypeHandle,
	"edvarvalue",
	"EdvVarValue",
	new string[]{
		"varName"
	} ,
	new JSLocalField[]{
		new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
		new JSLocalField("return value", typeof(Object).TypeHandle, 1),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
	},
	false,
	false,
	@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}",
	null,
	engine
); // edvarvalue

				// edvarvalueserialized returns ValueSerialized, except that any array value
				// becomes null.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(
	typeof(__VELDETEC__SYSTEM_DB_CONVERT_MYSQL_PURGE_ONCHANGING).TypeHandle,
	"edvarvalueserialized",
	"EdvVarValueSerialized",
	new string[]{
		"varName"
	} ,
	new JSLocalField[]{
		new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
		new JSLocalField("value", typeof(Object).TypeHandle, 1),
		new JSLocalField("return value", typeof(Object).TypeHandle, 2),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
	},
	false,
	false,
	@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}",
	null,
	engine
); // edvarvalueserialized

				// edvarname returns the Name of the variable found by the same sender-or-server
				// rule as edvar.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(
	typeof(__VELDETEC__SYSTEM_DB_CONVERT_MYSQL_PURGE_ONCHANGING).TypeHandle,
	"edvarname",
	"EdvVarName",
	new string[]{
		"varName",
		"edvSender"
	} ,
	new JSLocalField[]{
		new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
		new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
		new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
	},
	false,
	false,
	@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}",
	null,
	engine
); // edvarname

				// edvnew builds a variable from a model; with a newName it clones that variable
				// under the new name through the client. Its slot list has no edvJSData, so only
				// the client is shared.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(
	typeof(__VELDETEC__SYSTEM_DB_CONVERT_MYSQL_PURGE_ONCHANGING).TypeHandle,
	"edvnew",
	"EdvNew",
	new string[]{
		"source",
		"newName"
	} ,
	new JSLocalField[]{
		new JSLocalField("source", typeof(System.Object).TypeHandle, 0),
		new JSLocalField("newName", typeof(System.String).TypeHandle, 1),
		new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
	},
	false,
	false,
	@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}",
	null,
	engine
); // edvnew

				// edvcode runs a variable's code, reusing the caller's edvJSData unless args is
				// given, in which case args is wrapped in a new EDVJSData.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(
	typeof(__VELDETEC__SYSTEM_DB_CONVERT_MYSQL_PURGE_ONCHANGING).TypeHandle,
	"edvcode",
	"EdvCode",
	new string[]{
		"pvar",
		"args"
	} ,
	new JSLocalField[]{
		new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
		new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
		new JSLocalField("return value", typeof(Object).TypeHandle, 2),
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
	},
	false,
	false,
	@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}",
	null,
	engine
); // edvcode

				// Unlike the other declarations, this one passes true for the first flag, which
				// matches the HasStackFrame flag on EdvDebugPause: it gets its own frame of seven
				// slots, in the order listed here.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(
	typeof(__VELDETEC__SYSTEM_DB_CONVERT_MYSQL_PURGE_ONCHANGING).TypeHandle,
	"edvDebugPause",
	"EdvDebugPause",
	new string[]{
		"line",
		"localValues",
		"thisObject"
	} ,
	new JSLocalField[]{
		new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
		new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
		new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
		new JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
		new JSLocalField("msg:584", typeof(Object).TypeHandle, 4),
		new JSLocalField("return value", typeof(Object).TypeHandle, 5),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
	},
	true,
	false,
	@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}",
	null,
	engine
); // edvDebugPause

				// The client's jsObject becomes the script's session, or null when edvClient is
				// JScript-equal to DBNull.Value.
				Object session = ( Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (Object)edvClient.jsObject );
				// The arguments from edvJSData are exposed the same way, and are null under the
				// same DBNull test.
				Object arguments = ( Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (Object)edvJSData.Arguments );
				// The script locals start as null and are stored in slots 14 to 16 below.
				edvData cx = null;
				Regex tables = null;
				Object table = null;
				// The top of the scope stack is the frame pushed at the start of this method.
				Microsoft.JScript.StackFrame sf = (Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop();
				Object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// Late bindings resolve the Changing, Value and Rows members by name at run time,
				// because the objects they read are untyped in the script.
				LateBinding LateBinding1 = new LateBinding("Changing");
				LateBinding LateBinding2 = new LateBinding("Value");
				LateBinding LateBinding3 = new LateBinding("Rows");
				// Values are listed in the same order as the JSLocalField array above; the last
				// entry fills slot 17 with the initial null return value.
				sf.localVars = new Object[]{edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, cx, tables, table, @__returnValue};
	
				// edvar is called with only the name, so EdvVar receives no sender and looks the
				// variable up through edvServer.
				LateBinding1.obj = Microsoft.JScript.Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[]{".{VELDETEC}.SYSTEM.DB.CONVERT.MYSQL.PURGE"}, false, false, engine), engine);
				// Changing is converted with JScript truthiness; when it is false the body does
				// nothing and the method returns slot 17 unchanged.
				if (Microsoft.JScript.Convert.ToBoolean(LateBinding1.GetNonMissingValue(), true))
				{
					// SOURCE's Value is passed unchanged to the edvData constructor to open the
					// connection.
					LateBinding2.obj = Microsoft.JScript.Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[]{".{VELDETEC}.SYSTEM.DB.CONVERT.MYSQL.SOURCE"}, false, false, engine), engine);
					cx = new edvData(LateBinding2.GetNonMissingValue(), true);
					// Each assignment to a script local is mirrored into its frame slot, so code
					// that reads the frame sees the current connection, pattern and row.
					sf.localVars[14] = cx;
					// The pattern is anchored at both ends and matches whole names, ignoring case.
					// "Quotas" and "cuve_2" match through the trailing .*, and "LOG" matches log,
					// but "logs" and "Chargements" do not.
					tables = new Regex("^(Chargement|Métayage|Coopérateur|cuve.*|Quotas.*|edvsync|log)$"
						, RegexOptions.IgnoreCase);
					sf.localVars[15] = tables;
					table = null;
					sf.localVars[16] = table;
					// cx.tables(false) supplies the table list; its Rows member is read
					// late-bound.
					LateBinding3.obj = Microsoft.JScript.Convert.ToObject(cx.tables(false), engine);
					// The enumerator follows JScript for-in rules; each item is used as a row
					// indexed by column name.
					IEnumerator rows = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(LateBinding3.GetNonMissingValue(), engine));
					while (rows.MoveNext())
					{
						table = rows.Current;
						sf.localVars[16] = table;
						// TABLE_NAME is read through an indexed call (the final true) and
						// converted to a string before the match; rows whose name does not match
						// are skipped.
						if (tables.IsMatch(Microsoft.JScript.Convert.ToString(LateBinding.CallValue(thisObject, table, new Object[] {"TABLE_NAME"}, false, true, engine), true)))
						{
							// For a matched table, the name is read again to build the statement,
							// the TRUNCATE is executed, and edvInfo is set to "TRUNCATE TABLE " +
							// name + " : " + result. A table named log whose execute returns 0
							// gives "TRUNCATE TABLE log : 0". edvInfo is assigned once for each
							// matched table.
							edvInfo = "TRUNCATE TABLE " + Microsoft.JScript.Convert.ToString(LateBinding.CallValue(thisObject, table, new 
						Object[] {"TABLE_NAME"}, false, true, engine), true) + " : " + Microsoft.JScript.Convert.ToString((Object)cx.execute("TRUNCATE TABLE " + Microsoft.JScript.Convert.ToString(LateBinding.CallValue(thisObject, table, new Object[] {"TABLE_NAME"}, false, true, engine), true)), true);
						}
					}
					// The connection is closed once the loop has visited every row.
					cx.close();
				}
				// The return value is taken from slot 17 rather than a local, so anything that
				// wrote that slot during the run is what gets returned.
				@__returnValue = sf.localVars[17];
			} finally { ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject(); } return @__returnValue; 
		} //this.ValueFromScript 
		/// <summary>
		/// Implements edvcodelinked. parent0 is the calling frame, whose slots 0 and 2 supply the
		/// client and data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine ))]
		public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
			object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
				Object @__returnValue;
				Client edvClient = ((Client)(locals0[0]));
				EDVJSData edvJSData = ((EDVJSData)(locals0[2]));
				LateBinding toStringBinding = new LateBinding("ToString");
				// The value of the linked variable is converted to a string by a late-bound
				// ToString call, so any value type works.
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
				@__returnValue = edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[]{}, false, false, v), true) + psubvar, edvClient, edvJSData);
				// Writes the client and data back to the parent frame's slots 0 and 2 before
				// returning; every helper below ends the same way.
				ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
				object[] locals2 = ((Microsoft.JScript.StackFrame)(parent2)).localVars;
				locals2[0] = edvClient;
				locals2[2] = edvJSData;
				return @__returnValue;
		}
		/// <summary>
		/// Implements edvar.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine ))]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
			object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
				IVariable @__returnValue;
				Client edvClient = ((Client)(locals0[0]));
				EDVJSData edvJSData = ((EDVJSData)(locals0[2]));
				// JScript equality treats an absent sender as null, so a call that gives only the
				// name takes the edvServer branch.
				if (!Equality.JScriptEquals(edvSender, null)) {
					@__returnValue = edvSender[varName];
				} else {
					@__returnValue = edvServer.edvar(varName, edvClient, edvJSData);
				}
				ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
				object[] locals2 = ((Microsoft.JScript.StackFrame)(parent2)).localVars;
				locals2[0] = edvClient;
				locals2[2] = edvJSData;
				return @__returnValue;
		}
		/// <summary>
		/// Implements edvarlinked: it reads the value of varLinkName, converts it to a string, and
		/// looks that string up as the name of the variable returned.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine ))]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
			object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
				IVariable @__returnValue;
				Client edvClient = ((Client)(locals0[0]));
				EDVJSData edvJSData = ((EDVJSData)(locals0[2]));
				LateBinding toStringBinding = new LateBinding("ToString");
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
				@__returnValue = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[]{}, false, false, v), true), edvClient, edvJSData);
				ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
				object[] locals2 = ((Microsoft.JScript.StackFrame)(parent2)).localVars;
				locals2[0] = edvClient;
				locals2[2] = edvJSData;
				return @__returnValue;
		}
		/// <summary>
		/// Implements edvarvalue by a direct server lookup that returns only its Value.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine ))]
		public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
			object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
				Object @__returnValue;
				Client edvClient = ((Client)(locals0[0]));
				EDVJSData edvJSData = ((EDVJSData)(locals0[2]));
				@__returnValue = edvServer.edvar(varName, edvClient, edvJSData).Value;
				ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
				object[] locals2 = ((Microsoft.JScript.StackFrame)(parent2)).localVars;
				locals2[0] = edvClient;
				locals2[2] = edvJSData;
				return @__returnValue;
		}
		/// <summary>
		/// Implements edvarvalueserialized.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine ))]
		public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
			object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
				Object value;
				Object @__returnValue;
				Client edvClient = ((Client)(locals0[0]));
				EDVJSData edvJSData = ((EDVJSData)(locals0[2]));
				LateBinding getTypeBinding = new LateBinding("GetType");
				LateBinding isArrayBinding = new LateBinding("IsArray");
				value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				// GetType and IsArray are invoked late-bound on the serialized value; an array
				// result is replaced by DBNull.Value, which the script sees as null.
				getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
				isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[]{}, false, false, v), v);
				if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				{
				@__returnValue = System.DBNull.Value;
				}else
				{
				@__returnValue = value;
				}
				ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
				object[] locals2 = ((Microsoft.JScript.StackFrame)(parent2)).localVars;
				locals2[0] = edvClient;
				locals2[2] = edvJSData;
				return @__returnValue;
		}
		/// <summary>
		/// Implements edvarname, returning Name from the sender's entry or from the server lookup.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine ))]
		public static string EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
			object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
				String @__returnValue;
				Client edvClient = ((Client)(locals0[0]));
				EDVJSData edvJSData = ((EDVJSData)(locals0[2]));
				if (!Equality.JScriptEquals(edvSender, null)) {
					@__returnValue = edvSender[varName].Name;
				} else {
					@__returnValue = edvServer.edvar(varName, edvClient, edvJSData).Name;
				}
				ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
				object[] locals2 = ((Microsoft.JScript.StackFrame)(parent2)).localVars;
				locals2[0] = edvClient;
				locals2[2] = edvJSData;
				return @__returnValue;
		}
		/// <summary>
		/// Implements edvnew. Only slot 0 is read and written back, because this function's frame
		/// layout has no edvJSData.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine ))]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, string newName)
		{
			ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
			object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
				IVariable @__returnValue;
				Client edvClient = ((Client)(locals0[0]));
				// A null newName returns the model-built variable as it is; otherwise the client
				// clones it under newName.
				if (newName == null) {
					@__returnValue = EDV.EDVServer.Variable.FromModel(source);
				} else {
					@__returnValue = edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
				}
				ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
				object[] locals2 = ((Microsoft.JScript.StackFrame)(parent2)).localVars;
				locals2[0] = edvClient;
				return @__returnValue;
		}
		/// <summary>
		/// Implements edvcode; a null args reuses the caller's edvJSData, and any other args is
		/// wrapped in a new EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine ))]
		public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
			object[] locals0 = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
				Object @__returnValue;
				Client edvClient = ((Client)(locals0[0]));
				EDVJSData edvJSData = ((EDVJSData)(locals0[2]));
				@__returnValue = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
				ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
				object[] locals2 = ((Microsoft.JScript.StackFrame)(parent2)).localVars;
				locals2[0] = edvClient;
				locals2[2] = edvJSData;
				return @__returnValue;
		}
		/// <summary>
		/// Implements edvDebugPause. It loops while EDVDebug.Pause returns an expression, evaluates
		/// that expression, and passes the result as localValues to the next Pause; a null return
		/// from Pause ends the loop.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine ))]
		public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject)
		{
			Object msg = null;
			Object @__returnValue = null;
			ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
						String toEval;
						EDVJSData edvJSData = ((EDVJSData)(((Microsoft.JScript.StackFrame)(parent0)).localVars[2]));
						// The debug id is 0 when edvJSData is JScript-equal to DBNull.Value, and
						// the function's own this is used when thisObject is null or DBNull.
						while ((toEval = EDVDebug.Pause((!Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, (!((Equality.JScriptEquals(thisObject, null)) || (Equality.JScriptEquals(thisObject, System.DBNull.Value)))) ? thisObject : @this)) != null)
							try {
								// Parameters are copied into this function's frame before eval, so
								// the evaluated text can read them and assign to them by name.
								StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, @__returnValue, edvJSData);
								Object result = Eval.JScriptEvaluate(toEval, v);
								// After eval, every parameter is reloaded from the frame, so
								// assignments made by the evaluated text take effect. The eval
								// result then overwrites localValues.
								edvJSData = ((EDVJSData)(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2]));
								object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
								line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
								localValues = locals[1];
								thisObject = locals[2];
								toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
								msg = locals[4];
								@__returnValue = locals[5];
								edvJSData = ((EDVJSData)(locals[6]));
								localValues = result;
							}
						catch (Exception e) { msg = Try.JScriptExceptionValue(e, v); localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true); }
			// The frame is written once more after the loop so that it holds the final values.
			StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, @__returnValue, edvJSData);
			return;
		}
		/// <summary>
		/// Copies the seven values into the current frame in the order of edvDebugPause's
		/// JSLocalField list, and sets slot 2 of the parent frame to edvJSData.
		/// </summary>
		private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject, String toEval, System.Object msg, System.Object returnValue, EDVJSData edvJSData)
		{
			((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
			object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msg;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}
	}//EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_CONVERT_MYSQL_PURGE_ONCHANGING 
} //EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
