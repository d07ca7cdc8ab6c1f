/*
 * Looks up one row of a shared table by a pair of ids and returns that row's Nom column as text.
 * Where takes the ids from its call arguments, falls back to two server variables for whichever id
 * is empty, then filters the table held in a third variable on both ids. It echoes the name when
 * exactly one row matches, or a "!count?" marker otherwise. Where's JScript locals live in an
 * engine stack frame whose slot order the static helper functions below also use: StoreFrame
 * copies locals into that frame before each call that can reach a helper, and LoadFrame copies
 * them back afterwards. echo collects output in slot 3, and Where returns that text.
 */
using System;
using System.Text;
using System.Data;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script variable whose Where override runs the id lookup. The static methods after Where are
	/// the bodies of the nested script functions that Where creates, and they share its stack frame
	/// through fixed slot indices.
	/// </summary>
	[System.Serializable()]
	public class __VELDETEC__SYSTEM_CHAIS_GETNOM__WHERE: EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text kept as a static string. The compiled Where and helper methods are what
		/// actually run, so editing this string alone does not change behaviour.
		/// </summary>
		public static object _edvjsc_source =
			"if(typeof arguments !== \"object\") arguments = {idChai : arguments};\r\n" +
			"\tvar IdClient = arguments && arguments.idClient ? arguments.idClient : \"\";\r\n" +
			"\tvar IdChai = arguments && arguments.idChai ? arguments.idChai : \"\";\r\n" +
			"\tif(!IdChai) IdChai = edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI\").Value;\r\n" +
			"\tif(!IdClient) IdClient = edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value;\r\n" +
			"\r\n" +
			"\tvar sql = \"IdChai = '\" + IdChai + \"' AND IdClient = '\" + IdClient + \"'\";\r\n" +
			"\tvar lRows = (edvar(\".{VELDETEC}.SYSTEM.CHAIS\").Value).Select(sql);\r\n" +
			"\tif (lRows.Length == 1)\r\n" +
			"\t\techo(lRows[0][\"Nom\"]);\r\n" +
			"\telse\r\n" +
			"\t\techo(\"!\" + lRows.Length + \"?\");";

		public const double _edvjsc_time = 1.8331867016682519e+21;
		public static int _edvjsc_line = 44658;
		private void InitializeScript(){
}
/// <summary>
/// Binds this script object to the parent of the given variable so the parent can reach it through
/// jscObject.
/// </summary>
public __VELDETEC__SYSTEM_CHAIS_GETNOM__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){InitializeScript();
		this.me = (EDV.EDVServer.Variable)v.Parent;
		// If the parent compares equal to DBNull.Value under JScript equality, the constructor
		// returns without setting jscObject.
		if (Microsoft.JScript.Equality.JScriptEquals(this.me, System.DBNull.Value)) return;
		this.me.jscObject = this;
	}
			[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// The engine is needed for every late-bound call, conversion and frame operation
			// below.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			object sql = null, lRows = null, returnValue = null;
			// Pushes a frame with 23 slots, 0 to 22. The index of each slot is a contract: helpers
			// read slot 0 as edvClient, 2 as edvJSData, 3 as _echocode and 4 as echo. Reordering
			// these entries breaks them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
				new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), 
				new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
				new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
				new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
				new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
				new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
				new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
				new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
				new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
				new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), 
				new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), 
				new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), 
				new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), 
				new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), 
				new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), 
				new Microsoft.JScript.JSLocalField("IdClient", typeof(System.Object).TypeHandle, 18), 
				new Microsoft.JScript.JSLocalField("IdChai", typeof(System.Object).TypeHandle, 19), 
				new Microsoft.JScript.JSLocalField("sql", typeof(System.Object).TypeHandle, 20), 
				new Microsoft.JScript.JSLocalField("lRows", typeof(System.Object).TypeHandle, 21), 
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 22)}, engine);
			// The try block pairs with the finally that pops this frame, so the engine stack is
			// restored even when a lookup or Select throws.
			try {
				StringBuilder _echocode;
				Microsoft.JScript.ScriptFunction edvechocode;
				Microsoft.JScript.ScriptFunction edvechocodelinked;
				Microsoft.JScript.ScriptFunction edvcodelinked;
				Microsoft.JScript.ScriptFunction edvar;
				Microsoft.JScript.ScriptFunction edvarlinked;
				Microsoft.JScript.ScriptFunction edvarvalue;
				Microsoft.JScript.ScriptFunction edvarvalueserialized;
				Microsoft.JScript.ScriptFunction edvarname;
				Microsoft.JScript.ScriptFunction edvnew;
				Microsoft.JScript.ScriptFunction edvcode;
				Microsoft.JScript.ScriptFunction edvDebugPause;
				// Each JScriptFunctionDeclaration builds a ScriptFunction that runs the named
				// static method of this class. The parameter names and local fields it is given
				// describe that function's own frame, and the source string is its script text. Of
				// these twelve functions, Where's own steps call echo and edvar.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_CHAIS_GETNOM__WHERE).TypeHandle, "echo", "EchoFunction", new string[] {
					"expr", 
					"newLine"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, 
					false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"" +
						"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;" +
						"\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undef" +
						"ined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToStri" +
						"ng(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System." +
						"Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _ec" +
						"hocode.Append(expr);\r\n\t\t\t}", null, engine);
				// edvechocode runs edvServer.edvcode on a variable and echoes the result. It uses
				// the current edvJSData unless args are given.
				edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_CHAIS_GETNOM__WHERE).TypeHandle, "edvechocode", "EdvEchoCodeFunction", new string[] {
					"pvar", 
					"args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, 
					false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, ed" +
						"vClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// edvechocodelinked reads a variable whose value names another variable,
				// optionally adds a suffix, and echoes that variable's code result.
				edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_CHAIS_GETNOM__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinkedFunction", new string[] {
					"pvarlink", 
					"psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, 
					false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar" +
						" varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(" +
						"psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvco" +
						"de(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// edvcodelinked builds the same linked name but returns the edvcode result instead
				// of echoing it, and appends the suffix unconditionally.
				edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_CHAIS_GETNOM__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinkedFunction", new string[] {
					"pvarlink", 
					"psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
					false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\tretu" +
						"rn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() " +
						"+ psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar is the lookup that Where uses for all three server variables. Passing a
				// sender indexes that sender instead of asking the server.
				edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_CHAIS_GETNOM__WHERE).TypeHandle, "edvar", "EdvarFunction", new string[] {
					"varName", 
					"edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, 
					false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif " +
						"(edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar" +
						"(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarlinked follows one level of indirection: the first variable's value is used
				// as the name of the variable to return.
				edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_CHAIS_GETNOM__WHERE).TypeHandle, "edvarlinked", "EdvarLinkedFunction", new string[] {
					"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
					false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\tretur" +
						"n edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToStri" +
						"ng(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_CHAIS_GETNOM__WHERE).TypeHandle, "edvarvalue", "EdvarValueFunction", new string[] {
					"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
					false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edv" +
						"Client, edvJSData).Value;\r\n\t\t\t}", null, engine);
				edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_CHAIS_GETNOM__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerializedFunction", new string[] {
					"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
					false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.e" +
						"dvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsA" +
						"rray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_CHAIS_GETNOM__WHERE).TypeHandle, "edvarname", "EdvarNameFunction", new string[] {
					"varName", 
					"edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
					false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String " +
						"{\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\tret" +
						"urn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_CHAIS_GETNOM__WHERE).TypeHandle, "edvnew", "EdvNewFunction", new string[] {
					"source", 
					"newName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, 
					false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undef" +
						"ined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.F" +
						"romModel(source), newName);\r\n\t\t\t}", null, engine);
				edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_CHAIS_GETNOM__WHERE).TypeHandle, "edvcode", "EdvCodeFunction", new string[] {
					"pvar", 
					"args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, 
					false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pv" +
						"ar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, 
						engine);
				// edvDebugPause is the only helper declared with its own stack frame (the true
				// flag), so text evaluated while paused can see its locals by name.
				edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_CHAIS_GETNOM__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPauseFunction", new string[] {
					"line", 
					"localValues", 
					"thisObject"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("msg:593", typeof(System.Object).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, 
					true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : v" +
						"oid {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSD" +
						"ata == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined" +
						" || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues " +
						"= eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg;" +
						" }\r\n\t\t\t}", null, engine);
				// Each LateBinding names one member. Its target is set through obj just before
				// GetNonMissingValue or Call resolves the member at run time, so one binding per
				// use keeps targets from mixing.
				Microsoft.JScript.LateBinding idClientTest = new Microsoft.JScript.LateBinding("idClient");
				Microsoft.JScript.LateBinding idClientGet = new Microsoft.JScript.LateBinding("idClient");
				Microsoft.JScript.LateBinding idChaiTest = new Microsoft.JScript.LateBinding("idChai");
				Microsoft.JScript.LateBinding idChaiGet = new Microsoft.JScript.LateBinding("idChai");
				Microsoft.JScript.LateBinding chaiValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding clientValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding chaisValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding selectCall = new Microsoft.JScript.LateBinding("Select");
				Microsoft.JScript.LateBinding lengthTest = new Microsoft.JScript.LateBinding("Length");
				// JScript ==, so a numeric Length compares equal to 1 regardless of its CLR
				// numeric type.
				Microsoft.JScript.Equality lengthEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
				Microsoft.JScript.LateBinding lengthEcho = new Microsoft.JScript.LateBinding("Length");
				object session;
				object arguments;
				object idClient;
				object idChai;

				// The default this object of the scope on top of the engine stack, used as the
				// receiver for calls to the nested functions.
				object DefaultThis()
				{
					return ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				}

				// Publishes every local into the frame so a helper called next sees current
				// values. It must run before any call that can reach a helper, or the helper reads
				// stale slots.
				void StoreFrame()
				{
					object[] frame = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
					frame[3] = _echocode;
					frame[4] = echo;
					frame[5] = edvechocode;
					frame[6] = edvechocodelinked;
					frame[7] = edvcodelinked;
					frame[8] = edvar;
					frame[9] = edvarlinked;
					frame[10] = edvarvalue;
					frame[11] = edvarvalueserialized;
					frame[12] = edvarname;
					frame[13] = edvnew;
					frame[14] = edvcode;
					frame[15] = edvDebugPause;
					frame[16] = session;
					frame[17] = arguments;
					frame[18] = idClient;
					frame[19] = idChai;
					frame[20] = sql;
					frame[21] = lRows;
					frame[22] = returnValue;
				}

				// Pulls back the slots a helper may have changed, most importantly _echocode,
				// which echo creates on first use. The function slots 4 to 15 are not reloaded,
				// because the helpers only rewrite them with the values they read.
				void LoadFrame()
				{
					object[] frame = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
					edvClient = ((EDV.EDVServer.Client)(frame[0]));
					edvSender = ((EDV.EDVServer.Variable)(frame[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
					_echocode = ((System.Text.StringBuilder)(frame[3]));
					session = frame[16];
					arguments = frame[17];
					idClient = frame[18];
					idChai = frame[19];
					sql = frame[20];
					lRows = frame[21];
					returnValue = frame[22];
				}

				// Starts with no buffer; echo allocates it lazily, so a null here at the end means
				// nothing was echoed.
				_echocode = null;
				// session and arguments become null when edvClient or edvJSData compare equal to
				// DBNull.Value.
				session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
				arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
				// A non-object argument is wrapped as { idChai: value }. For example, a bare
				// string "A1" becomes an object whose idChai is "A1" and whose idClient is
				// missing. JScript typeof null is "object", so null is not wrapped and is handled
				// by the truthiness tests below.
				if (!String.Equals(Microsoft.JScript.Typeof.JScriptTypeof(arguments), "object"))
				{
					Microsoft.JScript.JSObject wrapper = engine.GetOriginalObjectConstructor().ConstructObject();
					wrapper.SetMemberValue2("idChai", arguments);
					arguments = wrapper;
				}
				object clientArgument;
				// idClient is taken only when arguments is truthy and its idClient member is
				// truthy; otherwise it is "". A missing member, null, 0 or "" therefore all lead
				// to the fallback variable further down.
				if (Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
					idClientTest.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
					if (Microsoft.JScript.Convert.ToBoolean(idClientTest.GetNonMissingValue(), true))
					{
						idClientGet.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
						clientArgument = idClientGet.GetNonMissingValue();
					}
					else
						clientArgument = "";
				}
				else
					clientArgument = "";
				idClient = clientArgument;
				object chaiArgument;
				// Same rule for idChai: any falsy member gives "", which triggers the fallback.
				if (Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
					idChaiTest.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
					if (Microsoft.JScript.Convert.ToBoolean(idChaiTest.GetNonMissingValue(), true))
					{
						idChaiGet.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
						chaiArgument = idChaiGet.GetNonMissingValue();
					}
					else
						chaiArgument = "";
				}
				else
					chaiArgument = "";
				idChai = chaiArgument;
				// An empty id is replaced by the Value of the matching server variable. StoreFrame
				// and LoadFrame bracket the edvar call so the helper reads edvClient and edvJSData
				// from the frame.
				if (!Microsoft.JScript.Convert.ToBoolean(idChai, true))
				{
					StoreFrame();
					object chaiVariable = Microsoft.JScript.LateBinding.CallValue(DefaultThis(), edvar, new object[] {
						".{VELDETEC}.SYSTEM.POSTE.CHAI"}, false, false, engine);
					LoadFrame();
					chaiValue.obj = Microsoft.JScript.Convert.ToObject(chaiVariable, engine);
					idChai = chaiValue.GetNonMissingValue();
				}
				// The client id fallback runs independently, so an argument that supplies only
				// idChai still takes the client id from the server variable.
				if (!Microsoft.JScript.Convert.ToBoolean(idClient, true))
				{
					StoreFrame();
					object clientVariable = Microsoft.JScript.LateBinding.CallValue(DefaultThis(), edvar, new object[] {
						".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT"}, false, false, engine);
					LoadFrame();
					clientValue.obj = Microsoft.JScript.Convert.ToObject(clientVariable, engine);
					idClient = clientValue.GetNonMissingValue();
				}
				// Single quotes inside each id are doubled so the id stays one quoted literal in
				// the filter. For example, idChai "A1" and idClient "B'2" give: IdChai = 'A1' AND
				// IdClient = 'B''2'.
				sql = "IdChai = '" + Microsoft.JScript.Convert.ToString(idChai, true).Replace("'", "''") + "' AND IdClient = '" + Microsoft.JScript.Convert.ToString(idClient, true).Replace("'", "''") + "'";
				StoreFrame();
				// The CHAIS variable's Value is called late-bound with Select(filter), so it must
				// expose a Select that takes a filter string, as a DataTable does. The result is
				// treated as an array of rows with a Length.
				object chaisVariable = Microsoft.JScript.LateBinding.CallValue(DefaultThis(), edvar, new object[] {
					".{VELDETEC}.SYSTEM.CHAIS"}, false, false, engine);
				LoadFrame();
				chaisValue.obj = Microsoft.JScript.Convert.ToObject(chaisVariable, engine);
				selectCall.obj = Microsoft.JScript.Convert.ToObject(chaisValue.GetNonMissingValue(), engine);
				object selectedRows = selectCall.Call(new object[] {
					sql}, false, false, engine);
				LoadFrame();
				lRows = selectedRows;
				lengthTest.obj = Microsoft.JScript.Convert.ToObject(lRows, engine);
				// Exactly one match echoes that row's Nom column. Zero or several matches echo "!"
				// + count + "?"; for example, no rows gives "!0?" and three rows give "!3?".
				if (lengthEquality.EvaluateEquality(lengthTest.GetNonMissingValue(), 1))
				{
					StoreFrame();
					object echoThis = DefaultThis();
					Microsoft.JScript.ScriptFunction echoFunction = echo;
					object[] echoArguments = new object[] {
						null};
					object rows = lRows;
					StoreFrame();
					// Indexed access (the true brackets flag) reads lRows[0], then
					// firstRow["Nom"].
					object firstRow = Microsoft.JScript.LateBinding.CallValue(DefaultThis(), lRows, new object[] {
						0}, false, true, engine);
					LoadFrame();
					object name = Microsoft.JScript.LateBinding.CallValue(rows, firstRow, new object[] {
						"Nom"}, false, true, engine);
					LoadFrame();
					echoArguments[0] = name;
					// Only expr is passed, so newLine converts from undefined to false and the
					// name is appended without a line break.
					Microsoft.JScript.LateBinding.CallValue(echoThis, echoFunction, echoArguments, false, false, engine);
					// Reloads the frame so the StringBuilder that echo stored in slot 3 reaches
					// the local _echocode.
					LoadFrame();
				}
				else
				{
					StoreFrame();
					object echoThis = DefaultThis();
					Microsoft.JScript.ScriptFunction echoFunction = echo;
					object[] echoArguments = new object[] {
						null};
					lengthEcho.obj = Microsoft.JScript.Convert.ToObject(lRows, engine);
					echoArguments[0] = "!" + Microsoft.JScript.Convert.ToString(lengthEcho.GetNonMissingValue(), true) + "?";
					Microsoft.JScript.LateBinding.CallValue(echoThis, echoFunction, echoArguments, false, false, engine);
					LoadFrame();
				}
				// When echo has written anything, the buffer's text is the result; otherwise the
				// method returns DBNull.Value.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				{
					StoreFrame();
					string echoed = _echocode.ToString();
					LoadFrame();
					returnValue = echoed;
				}
				else
					returnValue = System.DBNull.Value;
				StoreFrame();
			}
			finally {
				// Pops the frame pushed at entry, paired with PushStackFrameForMethod on every
				// exit path.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EchoFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			// Slot 3 follows the slot layout that Where declares for _echocode.
			StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[3]));
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (!String.Equals(exprType, "string"))
			{
				if (String.Equals(exprType, "boolean"))
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
				else if (String.Equals(exprType, "datetime"))
				{
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
				}
				else if (String.Equals(exprType, "undefined"))
					expr = "";
				else
				{
					object text;
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
						text = "";
					else
					{
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						text = valueToString.Call(new object[0], false, false, v);
					}
					expr = text;
				}
			}
			// First call: no buffer exists yet, so one is created here and written back below.
			// That is how Where later finds it.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			// newLine uses AppendLine, adding the environment's line terminator after the text.
			if (newLine)
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)outerFrame).localVars[3] = _echocode;
			outerFrame.GetParent();
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCodeFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], v);
			parentFrame.GetParent();
			parentFrame = v.ScriptObjectStackTop().GetParent();
			parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			// Writes client, data and echo back to the enclosing frame before calling echo, so
			// echo and anything it reaches see the same values.
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentVars[4] = echo;
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
				EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args))}, false, false, v);
			// Re-reads and re-stores the shared slots after the call; any change a nested call
			// made to them is kept.
			parentFrame = v.ScriptObjectStackTop().GetParent();
			parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
			edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], v);
			parentFrame.GetParent();
			parentFrame = v.ScriptObjectStackTop().GetParent();
			parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentVars[4] = echo;
			parentFrame.GetParent();
			return null;
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinkedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], v);
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringCall.Call(new object[0], false, false, v);
			// A null or empty psubvar is falsy, so the name is used as read.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[] {
						psubvar}, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			parentFrame = v.ScriptObjectStackTop().GetParent();
			parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentVars[4] = echo;
			parentFrame.GetParent();
			// The call goes through the echo function object taken from slot 4, so output lands in
			// the same buffer as Where's own echo.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
				EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			parentFrame = v.ScriptObjectStackTop().GetParent();
			parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
			edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], v);
			parentFrame.GetParent();
			parentFrame = v.ScriptObjectStackTop().GetParent();
			parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentVars[4] = echo;
			parentFrame.GetParent();
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinkedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result = Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true) + psubvar;
			result = EDV.EDVServer.edvServer.edvcode(result, edvClient, edvJSData);
			parentFrame = v.ScriptObjectStackTop().GetParent();
			parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentFrame.GetParent();
			return result;
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
			parentFrame.GetParent();
			// JScript equality with null also holds for undefined, so an omitted sender takes the
			// server path.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			parentFrame = v.ScriptObjectStackTop().GetParent();
			parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentFrame.GetParent();
			return result;
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinkedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			parentFrame = v.ScriptObjectStackTop().GetParent();
			parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentFrame.GetParent();
			return result;
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
			parentFrame.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			parentFrame = v.ScriptObjectStackTop().GetParent();
			parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentFrame.GetParent();
			return result;
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerializedFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object serialized;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayGet = new Microsoft.JScript.LateBinding("IsArray");
			serialized = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(serialized, v);
			isArrayGet.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
			object result;
			if (Microsoft.JScript.Convert.ToBoolean(isArrayGet.GetNonMissingValue(), true))
			{
				result = System.DBNull.Value;
			}
			else
				result = serialized;
			parentFrame = v.ScriptObjectStackTop().GetParent();
			parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentFrame.GetParent();
			return result;
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarNameFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			string result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
			parentFrame.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			parentFrame = v.ScriptObjectStackTop().GetParent();
			parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentFrame.GetParent();
			return result;
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNewFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0]));
			parentFrame.GetParent();
			if (newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			parentFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0] = edvClient;
			parentFrame.GetParent();
			return result;
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
			parentFrame.GetParent();
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
			parentFrame = v.ScriptObjectStackTop().GetParent();
			parentVars = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentFrame.GetParent();
			return result;
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPauseFunction(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object msg = default;
			object returnValue = default;
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2]));
			parentFrame.GetParent();
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)) != null)
			{
				try {
					// Before each evaluation, the parameters and locals are copied into this
					// function's own frame (slots 0 to 6) so the evaluated text can read and
					// assign them by name.
					parentFrame = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2] = edvJSData;
					parentFrame.GetParent();
					object[] ownVars = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					ownVars[0] = line;
					ownVars[1] = localValues;
					ownVars[2] = thisObject;
					ownVars[3] = toEval;
					ownVars[4] = msg;
					ownVars[5] = returnValue;
					ownVars[6] = edvJSData;
					// JScriptEvaluate runs the text against the engine's current scope, which is
					// this function's frame.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					parentFrame = v.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2]));
					parentFrame.GetParent();
					// Reads the frame back so assignments made by the evaluated text are kept.
					// localValues is then overwritten with the evaluation result that goes to the
					// next Pause.
					ownVars = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					line = ((int)(Microsoft.JScript.Convert.Coerce2(ownVars[0], System.TypeCode.Int32, false)));
					localValues = ownVars[1];
					thisObject = ownVars[2];
					toEval = (Microsoft.JScript.Convert.ToString(ownVars[3], true));
					msg = ownVars[4];
					returnValue = ownVars[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(ownVars[6]));
					localValues = evaluated;
				}
				catch(Exception ex) {
					// An exception in the evaluated text does not leave the loop. Its message is
					// sent back to the next Pause call as the "Error : " text.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop ends, the final locals are written to the frames once more so the
			// enclosing frame keeps the last edvJSData.
			parentFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2] = edvJSData;
			parentFrame.GetParent();
			object[] finalVars = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = msg;
			finalVars[5] = returnValue;
			finalVars[6] = edvJSData;
		}
	}
}
