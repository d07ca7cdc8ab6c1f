/*
 * Builds the text of a SQL DELETE statement for one row and returns it as a script-backed
 * variable's Where result. Where pushes a JScript stack frame whose slots hold the client, the
 * sender, the call data, an output StringBuilder and a set of helper ScriptFunctions. It then runs
 * those helpers through callFunction. The static helpers below read back into that frame's slots
 * (0 client, 2 call data, 3 output builder, 4 echo), so saveLocals must run before each call and
 * loadLocals after it to keep the C# locals and the frame in step. echo appends text to the
 * builder, and Where returns the collected text, or DBNull when nothing was written.
 */
using System;
using Microsoft.JScript; 
using Microsoft.JScript.Vsa;
using System.Text; 
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using JSConvert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
 /// <summary>
 /// Script-backed handler attached to the parent of the variable passed to the constructor. Its
 /// Where override produces the delete statement, and its static members are the helper functions
 /// the script calls by name.
 /// </summary>
 [Serializable] 
public class __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLDELETE__WHERE: JSCVariable {
	/// <summary>
	/// Script text that Where's steps follow: read the table name, then echo DELETE FROM, the name,
	/// a WHERE clause on the column formed by prefixing Id to the table name, and the row id in
	/// single quotes.
	/// </summary>
	public static object _edvjsc_source = @"var lsTableName = edvar("".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TABLENAME"").Value;
echo(""DELETE FROM "");
echo(lsTableName);
echo(""\r\nWHERE Id"");
echo(lsTableName);
echo("" = '"");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID"").Value);
echo(""'\r\n"");";
	public const double _edvjsc_time = 1.8331867016658567e+21;
	public static int _edvjsc_line = 22252;

	private void InitializeFields() 
	{ 
	}


		/// <summary>
		/// Registers this object on the parent variable. When v has no parent, the constructor
		/// returns early and nothing is registered.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLDELETE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
	 { 
	   InitializeFields();

        // me is v's parent, not v itself, and the cast expects that parent to be an
        // EDV.EDVServer.Variable.
        this.me = (EDV.EDVServer.Variable)v.Parent;
        if (this.me == null) return;
		this.me.jscObject = this;
	 }

		/// <summary>
		/// Builds and returns the delete text. For a table name value of Places and a row id of 42
		/// the result is "DELETE FROM Places\r\nWHERE IdPlaces = '42'\r\n". Output is collected
		/// through echo into a StringBuilder kept in frame slot 3.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override object Where(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData) { 
		// key holds the return value and mirrors frame slot 19; lsTableName mirrors slot 18.
		object lsTableName = null, key = null;
		VsaEngine engine = ((INeedEngine)this).GetEngine();
		// The slot order here is a contract: saveLocals, loadLocals and every static helper index
		// localVars by these positions, so inserting or reordering a field means updating all of
		// them.
		StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
			new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3),
			new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4),
			new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5),
			new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6),
			new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7),
			new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8),
			new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9),
			new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10),
			new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11),
			new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12),
			new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13),
			new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14),
			new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15),
			new JSLocalField("session", typeof(object).TypeHandle, 16),
			new JSLocalField("arguments", typeof(object).TypeHandle, 17),
			new JSLocalField("lsTableName", typeof(object).TypeHandle, 18),
			new JSLocalField("return value", typeof(object).TypeHandle, 19)},
engine);
// The finally block pops the frame pushed above even when a lookup or echo throws, which keeps the
// engine's script object stack balanced.
try {
		StringBuilder _echocode = null;
		// Each ScriptFunction declared here binds a script-visible name to the static method of
		// the same name on this class. The embedded JScript text and the field list give its
		// parameters and the parent slots it uses.
		ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "echo", "echo", new String[] {"expr", "newLine"}, new JSLocalField[] {
			new JSLocalField("expr", typeof(object).TypeHandle, 0),
			new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
			new JSLocalField("return value", typeof(object).TypeHandle, 2),
			new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)},false,false,@"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}",null,engine);
		ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocode", "edvechocode", new String[] {"pvar", "args"}, new JSLocalField[] {
			new JSLocalField("pvar", typeof(object).TypeHandle, 0),
			new JSLocalField("args", typeof(object).TypeHandle, 1),
			new JSLocalField("return value", typeof(string).TypeHandle, 2),
			new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)},false,false,"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}",null,engine);
		ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {
			new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
			new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
			new JSLocalField("varName", typeof(object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
			new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)},false,false,@"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}",null,engine);
		ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {
			new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
			new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
			new JSLocalField("return value", typeof(object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}",null,engine);
		ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvar", "edvar", new String[] {"varName", "edvSender"}, new JSLocalField[] {
			new JSLocalField("varName", typeof(string).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",null,engine);
		ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new String[] {"varLinkName"}, new JSLocalField[] {
			new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}",null,engine);
		ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new String[] {"varName"}, new JSLocalField[] {
			new JSLocalField("varName", typeof(string).TypeHandle, 0),
			new JSLocalField("return value", typeof(object).TypeHandle, 1),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",null,engine);
		ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[] {"varName"}, new JSLocalField[] {
			new JSLocalField("varName", typeof(string).TypeHandle, 0),
			new JSLocalField("value", typeof(object).TypeHandle, 1),
			new JSLocalField("return value", typeof(object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}",null,engine);
		ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarname", "edvarname", new String[] {"varName", "edvSender"}, new JSLocalField[] {
			new JSLocalField("varName", typeof(string).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("return value", typeof(string).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",null,engine);
		ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvnew", "edvnew", new String[] {"source", "newName"}, new JSLocalField[] {
			new JSLocalField("source", typeof(object).TypeHandle, 0),
			new JSLocalField("newName", typeof(string).TypeHandle, 1),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",null,engine);
		ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcode", "edvcode", new String[] {"pvar", "args"}, new JSLocalField[] {
			new JSLocalField("pvar", typeof(object).TypeHandle, 0),
			new JSLocalField("args", typeof(object).TypeHandle, 1),
			new JSLocalField("return value", typeof(object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",null,engine);
		// Unlike the others, this declaration passes true for its first flag, which asks the
		// engine to save stack locals. edvDebugPause evaluates debugger input that can read or
		// change them.
		ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {
			new JSLocalField("line", typeof(int).TypeHandle, 0),
			new JSLocalField("localValues", typeof(object).TypeHandle, 1),
			new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
			new JSLocalField("toEval", typeof(string).TypeHandle, 3),
			new JSLocalField("msg:300", typeof(object).TypeHandle, 4),
			new JSLocalField("return value", typeof(object).TypeHandle, 5),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},true,false,@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}",null,engine);
		// Starts with no builder. echo creates one on its first write, so a null here after all
		// calls means nothing was echoed.
		_echocode = null;
		// session and arguments are null when there is no client or no call data; they are only
		// carried in slots 16 and 17 for script code.
		object session = edvClient != null ? (object)edvClient.jsObject : null;
		object arguments = edvJSData != null ? (object)edvJSData.Arguments : null;
		// Copies every C# local into the frame before a helper runs, because the helpers read the
		// client, the call data and the builder from these slots.
		Action saveLocals = delegate {
			object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			locals[0] = edvClient; locals[1] = edvSender; locals[2] = edvJSData; locals[3] = _echocode;
			locals[4] = echo; locals[5] = edvechocode; locals[6] = edvechocodelinked; locals[7] = edvcodelinked;
			locals[8] = edvar; locals[9] = edvarlinked; locals[10] = edvarvalue; locals[11] = edvarvalueserialized;
			locals[12] = edvarname; locals[13] = edvnew; locals[14] = edvcode; locals[15] = edvDebugPause;
			locals[16] = session; locals[17] = arguments; locals[18] = lsTableName; locals[19] = key;
		};
		// Reads back only the data slots, not the function slots 4 to 15. This is how a
		// StringBuilder created by echo in slot 3 reaches _echocode here; without it _echocode
		// would stay null and Where would return DBNull.
		Action loadLocals = delegate {
			object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			edvClient = (EDV.EDVServer.Client)locals[0]; edvSender = (EDV.EDVServer.Variable)locals[1]; edvJSData = (EDV.EDVServer.EDVJSData)locals[2]; _echocode = (StringBuilder)locals[3];
			session = locals[16]; arguments = locals[17]; lsTableName = locals[18]; key = locals[19];
		};
		// Calls a helper with the current frame's default this object, wrapping the call in
		// saveLocals and loadLocals so that slot changes made by the helper come back into the
		// locals.
		Func<object, object[], object> callFunction = delegate(object function, object[] callArguments) {
			saveLocals();
			object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, callArguments, false, false, engine);
			loadLocals();
			return result;
		};
		// Reads the Value member of whatever edvar returned through late binding, so it works on
		// any returned object that exposes Value.
		Func<object, object> valueOf = delegate(object variable) {
			LateBinding value = new LateBinding("Value");
			value.obj = JSConvert.ToObject(variable, engine);
			return value.GetNonMissingValue();
		};
		// The table name is echoed twice below: once after DELETE FROM and once as the suffix of
		// the Id column name.
		lsTableName = valueOf(callFunction(edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TABLENAME"}));
		callFunction(echo, new Object[] {"DELETE FROM "});
		callFunction(echo, new Object[] {lsTableName});
		callFunction(echo, new Object[] {"\r\nWHERE Id"});
		callFunction(echo, new Object[] {lsTableName});
		callFunction(echo, new Object[] {" = '"});
		// The row id is written between the two single quotes echoed around it.
		object rowId = valueOf(callFunction(edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID"}));
		// A string id has each single quote doubled so it stays one SQL literal; for example
		// O'Hara becomes O''Hara. Non-string ids go to echo unchanged and are converted there with
		// ToString, and a DBNull id prints as empty, giving = ''.
		if (rowId is string) rowId = ((string)rowId).Replace("'", "''");
		callFunction(echo, new Object[] {rowId});
		callFunction(echo, new Object[] {"'\r\n"});
		// key becomes the echoed text, or DBNull.Value when no echo ever created the builder.
		if (_echocode != null)
		{
		saveLocals();
		string echoed = _echocode.ToString();
		loadLocals();
		key = echoed;}
		else key = System.DBNull.Value;
		// This final save writes key into slot 19 before the frame is popped.
		saveLocals();
}
finally {
engine.PopScriptObject();
}
// Returns a string or DBNull.Value, never null, since both branches above assign key.
return key;

}

		/// <summary>
		/// Converts expr to text and appends it to the caller's output builder, with a line break
		/// when newLine is true. Strings pass through unchanged, and booleans become "true" or
		/// "false". Undefined, and any value equal to DBNull under JScript equality, becomes an
		/// empty string. Anything else, dates included, goes through its ToString.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static void echo(object @this, VsaEngine v, object expr, bool newLine) { 
		// The builder lives in slot 3 of the parent frame, which is Where's frame when echo is
		// called from there, and it may still be null.
		StringBuilder echoCode = (StringBuilder)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3];
		LateBinding toString = new LateBinding("ToString");
		switch (Typeof.JScriptTypeof(expr)) {
			case "string":
				break;
			case "boolean":
				expr = JSConvert.ToBoolean(expr, true) ? "true" : "false";
				break;
			case "datetime":
				toString.obj = JSConvert.ToObject(expr, v);
				expr = toString.Call(new Object[] {}, false, false, v);
				break;
			case "undefined":
				expr = "";
				break;
			default:
				if (Equality.JScriptEquals(expr, System.DBNull.Value)) expr = "";
				else {
					toString.obj = JSConvert.ToObject(expr, v);
					expr = toString.Call(new Object[] {}, false, false, v);
				}
				break;
		}
		// Creates the builder on first use. The write-back to slot 3 that follows makes a new
		// builder visible to Where's loadLocals.
		if (echoCode == null)
			echoCode = new StringBuilder();
		if (newLine) echoCode.AppendLine(JSConvert.ToString(expr, true));
		else echoCode.Append(expr);
		((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = echoCode;
	}

		/// <summary>
		/// Evaluates pvar through edvServer.edvcode and echoes the result. A null args reuses the
		/// current call data from slot 2; otherwise args is wrapped in a new EDVJSData. The method
		/// always returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static string edvechocode(object @this, VsaEngine v, object pvar, object args) { 
		object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
		// Slot 4 holds the echo ScriptFunction stored by saveLocals. Calling it through
		// LateBinding sends the text to the same builder in slot 3.
		ScriptFunction echoFunction = (ScriptFunction)JSConvert.ToObject2(locals[4], v);
		LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echoFunction, new Object[] {edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData)}, false, false, v);
		return null;
	}

		/// <summary>
		/// Resolves a variable name indirectly: the Value of the variable named pvarlink, as a
		/// string, becomes the name to evaluate. A non-empty psubvar is appended unless the name
		/// already ends with it, so ".A.B" with ".C" gives ".A.B.C", while ".A.B.C" stays as it is.
		/// The evaluated code is then echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static void edvechocodelinked(object @this, VsaEngine v, string pvarlink, string psubvar) { 
		object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
		ScriptFunction echoFunction = (ScriptFunction)JSConvert.ToObject2(locals[4], v);
		LateBinding toString = new LateBinding("ToString");
		toString.obj = JSConvert.ToObject((object)edvServer.edvar(pvarlink, client, jsData).Value, v);
		object varName = toString.Call(new Object[] {}, false, false, v);
		// Coercing to boolean makes a null or empty psubvar skip the suffix step entirely.
		if ((bool)JSConvert.Coerce2(psubvar, TypeCode.Boolean, true)) {
			LateBinding endsWith = new LateBinding("EndsWith");
			endsWith.obj = JSConvert.ToObject(varName, v);
			if (!JSConvert.ToBoolean(endsWith.Call(new Object[] {psubvar}, false, false, v), true))
				varName = Plus.DoOp(JSConvert.ToString(varName, true), psubvar);
		}
		LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echoFunction, new Object[] {edvServer.edvcode(varName, client, jsData)}, false, false, v);
	}

		/// <summary>
		/// Works like edvechocodelinked, but returns the result instead of echoing it and appends
		/// psubvar with no EndsWith check. So ".A.B.C" with ".C" gives ".A.B.C.C". A null psubvar
		/// adds nothing, since string.Concat treats it as empty.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static object edvcodelinked(object @this, VsaEngine v, string pvarlink, string psubvar) { 
		object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
		LateBinding toString = new LateBinding("ToString");
		toString.obj = JSConvert.ToObject((object)edvServer.edvar(pvarlink, client, jsData).Value, v);
		return edvServer.edvcode(string.Concat(JSConvert.ToString(toString.Call(new Object[] {}, false, false, v), true), psubvar), client, jsData);
	}

		/// <summary>
		/// Looks up a variable by name. When a sender is given, the lookup goes through the
		/// sender's indexer; otherwise it goes through edvServer with the client and call data from
		/// slots 0 and 2.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) { 
		object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
		if (edvSender != null)
			return edvSender[varName];
		return edvServer.edvar(varName, client, jsData);
	}

		/// <summary>
		/// Two-step lookup: the Value of the variable named varLinkName, turned into a string, is
		/// the name of the variable returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, VsaEngine v, string varLinkName) { 
		object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
		LateBinding toString = new LateBinding("ToString");
		toString.obj = JSConvert.ToObject((object)edvServer.edvar(varLinkName, client, jsData).Value, v);
		return edvServer.edvar(JSConvert.ToString(toString.Call(new Object[] {}, false, false, v), true), client, jsData);
	}

		/// <summary>
		/// Returns the Value of the named variable, looked up with the frame's client and call
		/// data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static object edvarvalue(object @this, VsaEngine v, string varName) { 
		object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
		return edvServer.edvar(varName, client, jsData).Value;
	}

		/// <summary>
		/// Returns the named variable's ValueSerialized, except that a value whose runtime type is
		/// an array is replaced by DBNull.Value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static object edvarvalueserialized(object @this, VsaEngine v, string varName) { 
		object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
		LateBinding getType = new LateBinding("GetType");
		LateBinding isArray = new LateBinding("IsArray");
		object value = edvServer.edvar(varName, client, jsData).ValueSerialized;
		getType.obj = JSConvert.ToObject(value, v);
		isArray.obj = JSConvert.ToObject(getType.Call(new Object[] {}, false, false, v), v);
		if (JSConvert.ToBoolean(isArray.GetNonMissingValue(), true))
			return System.DBNull.Value;
		return value;
	}

		/// <summary>
		/// Returns the Name of the named variable, resolved through edvSender when one is given and
		/// through edvServer otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static string edvarname(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) { 
		object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
		if (edvSender != null)
			return edvSender[varName].Name;
		return edvServer.edvar(varName, client, jsData).Name;
	}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. With a newName, the client from
		/// slot 0 clones it under that name; otherwise the model-built variable is returned
		/// directly.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvnew(object @this, VsaEngine v, object source, string newName) { 
		EDV.EDVServer.Client client = (EDV.EDVServer.Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
		if (newName == null)
			return EDV.EDVServer.Variable.FromModel(source);
		return client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
	}

		/// <summary>
		/// Evaluates pvar through edvServer.edvcode and returns the result. A null args keeps the
		/// caller's call data; otherwise args is wrapped in a new EDVJSData.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static object edvcode(object @this, VsaEngine v, object pvar, object args) { 
		object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client client = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)locals[2];
		return edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
	}

		/// <summary>
		/// Debugger hook that hands the line, the local values and a this object to EDVDebug.Pause,
		/// evaluates each string Pause returns, and stops once Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
	public static void edvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject) { 
		object message = null, returnValue = null;
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
		string toEval;
		// The debug id is 0 when there is no call data. The this object passed falls back to @this
		// when thisObject is null or DBNull.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(jsData != null ? jsData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
		{
			try {
				((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = jsData;
				object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				locals[0] = line; locals[1] = localValues; locals[2] = thisObject; locals[3] = toEval; locals[4] = message; locals[5] = returnValue; locals[6] = jsData;
				// The evaluation result becomes the localValues passed at the next pause, so the
				// output of each evaluation is what the debugger receives next.
				object result = Eval.JScriptEvaluate(toEval, v);
				// After evaluation the locals are read back from the frames, which picks up any
				// changes the evaluated text made.
				jsData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
				locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				line = (int)JSConvert.Coerce2(locals[0], TypeCode.Int32, false);
				localValues = locals[1];
				thisObject = locals[2];
				toEval = JSConvert.ToString(locals[3], true);
				message = locals[4];
				returnValue = locals[5];
				jsData = (EDV.EDVServer.EDVJSData)locals[6];
				localValues = result;
			}
			catch (System.Exception exception) {
				// An exception from evaluation turns into an "Error : " message, which is passed
				// as localValues at the next pause so the loop keeps running.
				message = Try.JScriptExceptionValue(exception, v);
				localValues = "Error : " + JSConvert.ToString(message, true);
			}
		}
		((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = jsData;
		object[] frameLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
		frameLocals[0] = line; frameLocals[1] = localValues; frameLocals[2] = thisObject; frameLocals[3] = toEval; frameLocals[4] = message; frameLocals[5] = returnValue; frameLocals[6] = jsData;
	}

	}

}
