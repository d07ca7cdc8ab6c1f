/*
 * Renders one page variable through its Where method and returns everything echoed as a string.
 * The caller's arguments are first extended so that Main.Inner holds the name of a second page
 * variable. Where pushes a JScript stack frame, registers twelve script helper functions in it,
 * and then carries out the steps of the script in _edvjsc_source through late-bound calls. Where
 * and the nested static helpers share state only through that frame's numbered local slots. Where
 * saves its locals into the slots before each call and loads them back after it, and each helper
 * reads the slots of its parent frame and writes them back before returning. echo is the helper
 * that creates and grows the shared output buffer in slot 3, and Where turns that buffer into its
 * result.
 */
using System;
using System.Data;
using System.Text;

using Microsoft.JScript;

using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed variable object. The constructor attaches the instance to the parent of the
	/// given variable, and Where produces that variable's rendered output. In this file the static
	/// methods further down are reached only through the script functions that Where registers.
	/// They expect the frame one level up to have the slot layout that Where pushes.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_CUVE_HTML_MAIN_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
        /// <summary>
        /// JScript source of the Where body. Where performs the same steps by hand. It looks up the
        /// main page variable, extends the arguments with Main.Inner set to the name of the second
        /// page variable, calls Where on the main page with the sender and client, and echoes the
        /// result.
        /// </summary>
        public static object _edvjsc_source = "echo(edvar(\".{VELDETEC}.ADMIN.VISUAL.HTML.MAIN.HTML\").Where(edvjs.Extend(arguments, {\r\n\tMain : {\r\n\t\tInner : edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.HTML\").Name\r\n\t}\r\n}), edvSender, edvClient));";
	public const double _edvjsc_time = 1.8331867016658034e+21;
        public static int _edvjsc_line = 25341;
	
		/// <summary>
		/// Runs first in the constructor and does nothing, so all setup happens in the constructor
		/// body.
		/// </summary>
		private void constructor_code() {
		}

		/// <summary>
		/// me is set to the parent of v, not to v itself. When that parent is null in the JScript
		/// sense, the constructor returns early and the parent gets no link back. Otherwise the
		/// parent's jscObject points to this instance.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CUVE_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable v , EDV.EDVServer.Client edvClient) : base() { this.constructor_code(); 
			EDV.EDVInterfaces.IVariable parent;
			this.me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;

			this.me.jscObject = this;
	}

		/// <summary>
		/// Copies Where's locals into the frame at the top of the engine's stack, using the layout
		/// Where pushes: 0 client, 1 sender, 2 data, 3 output buffer, then the script functions
		/// from slot 4, then 16 session, 17 arguments and 18 result. Where passes twelve functions,
		/// which fill slots 4 through 15 exactly; a thirteenth would overwrite session in slot 16.
		/// It must run while Where's frame is on top so that nested helpers reading their parent
		/// frame see current values.
		/// </summary>
		private static void SaveLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, StringBuilder _echocode, ScriptFunction[] functions, Object session, Object arguments, Object result) {
			object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			locals[3] = _echocode;
			for (int i = 0; i < functions.Length; i++)
				locals[4 + i] = functions[i];
			locals[16] = session;
			locals[17] = arguments;
			locals[18] = result;
		}

		/// <summary>
		/// Mirror of SaveLocals for everything except the script functions, which Where never
		/// reassigns. Where calls it after each script call so that any slot a helper wrote
		/// replaces the older C# copy. The most important such slot is the output buffer in slot 3,
		/// which echo creates or grows.
		/// </summary>
		private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref StringBuilder _echocode, ref Object session, ref Object arguments, ref Object result) {
			object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			edvClient = (EDV.EDVServer.Client)locals[0];
			edvSender = (EDV.EDVServer.Variable)locals[1];
			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			_echocode = (StringBuilder)locals[3];
			session = locals[16];
			arguments = locals[17];
			result = locals[18];
		}

		/// <summary>
		/// Pushes a frame of nineteen local slots, runs the stored script's steps against it, and
		/// returns the echoed text, or DBNull.Value when the buffer is still null at the end. The
		/// frame is popped in the finally block, so a failing script call still leaves the engine's
		/// stack as it was before Where ran.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
			public override System.Object Where(EDV.EDVServer.Client edvClient , EDV.EDVServer.Variable edvSender , EDV.EDVServer.EDVJSData edvJSData ) { 
Object result = null;
// SaveLocals, LoadLocals and every nested helper index by the slot numbers in this table. The
// names are what script code and eval use to see the values. Slot 18, the return-value slot,
// receives result at the end.
StackFrame.PushStackFrameForMethod(this,
new JSLocalField[] {
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
    new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle,3 ),
    new JSLocalField("echo", typeof(ScriptFunction).TypeHandle,4 ),
    new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle,5 ),
    new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle,6 ),
    new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle,7 ),
    new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle,8 ),
    new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle,9 ),
    new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle,10 ),
    new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle,11 ),
    new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle,12 ),
    new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle,13 ),
    new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle,14 ),
    new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle,15 ),
    new JSLocalField("session", typeof(Object).TypeHandle,16 ),
    new JSLocalField("arguments", typeof(Object).TypeHandle,17 ),
    new JSLocalField("return value", typeof(Object).TypeHandle,18 )}, ((INeedEngine)this).GetEngine());
// Everything after the frame push runs inside this try so that the matching pop in finally always
// happens.
try {
Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
StringBuilder _echocode;
// Each helper is registered as a script function. Its declared local table lists the outer
// variables it reaches, such as _echocode, edvClient and edvJSData. The matching static
// method below is what actually runs.
ScriptFunction echo = ((ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CUVE_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "echo", new string[] {"expr", "newLine"}, new JSLocalField[] {
    new JSLocalField("expr", typeof(Object).TypeHandle, 0),
    new JSLocalField("newLine", typeof(Boolean).TypeHandle, 1),
    new JSLocalField("return value", typeof(Object).TypeHandle, 2),
    new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
    "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}",
    null, engine)));
// Declares edvechocode with client, data and echo among its locals. At run time, though, the
// static body reads and writes these values in its parent frame at slots 0, 2 and 4.
ScriptFunction edvechocode = ((ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CUVE_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {"pvar", "args"}, new JSLocalField[] {
    new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
    new JSLocalField("args", typeof(Object).TypeHandle, 1),
    new JSLocalField("return value", typeof(String).TypeHandle, 2),
    new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
    "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}",
    null, engine)));
ScriptFunction edvechocodelinked = ((ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CUVE_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
    new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
    new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
    new JSLocalField("varName", typeof(Object).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
    new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false,
    "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}",
    null, engine)));
ScriptFunction edvcodelinked = ((ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CUVE_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
    new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
    new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
    new JSLocalField("return value", typeof(Object).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
    "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
    null, engine)));
ScriptFunction edvar = ((ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CUVE_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}, new JSLocalField[] {
    new JSLocalField("varName", typeof(String).TypeHandle, 0),
    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
    "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
    null, engine)));
ScriptFunction edvarlinked = ((ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CUVE_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new JSLocalField[] {
    new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
    "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
    null, engine)));
ScriptFunction edvarvalue = ((ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CUVE_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new JSLocalField[] {
    new JSLocalField("varName", typeof(String).TypeHandle, 0),
    new JSLocalField("return value", typeof(Object).TypeHandle, 1),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
    "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
    null, engine)));
ScriptFunction edvarvalueserialized = ((ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CUVE_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new JSLocalField[] {
    new JSLocalField("varName", typeof(String).TypeHandle, 0),
    new JSLocalField("value", typeof(Object).TypeHandle, 1),
    new JSLocalField("return value", typeof(Object).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
    "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
    null, engine)));
ScriptFunction edvarname = ((ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CUVE_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}, new JSLocalField[] {
    new JSLocalField("varName", typeof(String).TypeHandle, 0),
    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
    new JSLocalField("return value", typeof(String).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
    "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
    null, engine)));
ScriptFunction edvnew = ((ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CUVE_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}, new JSLocalField[] {
    new JSLocalField("source", typeof(Object).TypeHandle, 0),
    new JSLocalField("newName", typeof(String).TypeHandle, 1),
    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
    "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
    null, engine)));
ScriptFunction edvcode = ((ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CUVE_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}, new JSLocalField[] {
    new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
    new JSLocalField("args", typeof(Object).TypeHandle, 1),
    new JSLocalField("return value", typeof(Object).TypeHandle, 2),
    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
    "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
    null, engine)));
// The second name given here, EdvDebugPause, matches the static method further down, which differs
// in case from the script name edvDebugPause. The two must stay in step if either is renamed.
ScriptFunction edvDebugPause = ((ScriptFunction)(FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CUVE_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {
    new JSLocalField("line", typeof(Int32).TypeHandle, 0),
    new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
    new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
    new JSLocalField("toEval", typeof(String).TypeHandle, 3),
    new JSLocalField("msg:343", typeof(Object).TypeHandle, 4),
    new JSLocalField("return value", typeof(Object).TypeHandle, 5),
    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
    "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
    null, engine)));
// The order of this array must match slots 4 to 15 of Where's frame table. The helpers fetch echo
// from slot 4, so reordering would hand them a different function.
ScriptFunction[] functions = new ScriptFunction[] {
    echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked,
    edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause };
// These late bindings resolve Where on the main page variable and Name on the second page variable
// at run time. Each obj is set only once its target has been looked up.
LateBinding whereCall = new LateBinding("Where");
LateBinding nameGet = new LateBinding("Name");
			// The buffer starts null. echo creates it on first use and stores it in slot 3, and
			// Where sees it only after reloading that slot.
			_echocode = null;
			// session is the client's jsObject and arguments is the data's Arguments. Each falls
			// back to null when its source is null in the JScript sense.
			Object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (Object)edvClient.jsObject : (Object)null;
			Object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (Object)edvJSData.Arguments : (Object)null;
			// The frame must hold client and data before any helper runs, because every helper
			// reads them from slots 0 and 2 of its parent frame.
			SaveLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, result);
			// defaultThis is captured once here and reused as the this object for the echo call at
			// the end.
			Object defaultThis = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			Object[] echoArgs = new Object[1];
			SaveLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, result);
			SaveLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, result);
			// The edvar script function is called with no sender, so the lookup goes through
			// edvServer.edvar with the current client and data.
			Object mainPage = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
    ".{VELDETEC}.ADMIN.VISUAL.HTML.MAIN.HTML"}, false, false, engine);
			// The reload after the lookup picks up any slot value that edvar wrote back into this
			// frame.
			LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref result);
			// mainPage, the IVariable returned by edvar, becomes the receiver of the late-bound
			// Where call.
			whereCall.obj = Microsoft.JScript.Convert.ToObject(mainPage, engine);

			// Where gets three arguments: the extended arguments, the sender and the client. They
			// are filled in only after Extend has run.
			Object[] whereArgs = new Object[3];
			SaveLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, result);
			// Extend receives the caller's arguments first and the new object second, the same
			// order as edvjs.Extend(arguments, {...}) in the stored script.
			Object[] extendArgs = new Object[2];
			extendArgs[0] = arguments;
			// extension and main are plain script objects built from the engine's original Object
			// constructor. Together they stand for the literal { Main : { Inner : ... } }.
			JSObject extension = engine.GetOriginalObjectConstructor().ConstructObject();
			JSObject main = engine.GetOriginalObjectConstructor().ConstructObject();
			SaveLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, result);
			// Looks up the second page variable. Only its Name is used, as the value of
			// Main.Inner.
			Object innerPage = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
    ".{VELDETEC}.ADMIN.SAISIE.CUVE.HTML"}, false, false, engine);
			LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref result);
			nameGet.obj = Microsoft.JScript.Convert.ToObject(innerPage, engine);
			// Inner gets the Name property read through late binding. GetNonMissingValue reads the
			// property's value instead of calling it as a method.
			main.SetMemberValue2("Inner", nameGet.GetNonMissingValue());
			extension.SetMemberValue2("Main", main);
			extendArgs[1] = extension;
			// The merged object returned by Extend becomes the first argument passed to Where.
			Object extended = EDV.EDVServer.edvjs.Extend(extendArgs);
			LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref result);

			whereArgs[0] = extended;
			whereArgs[1] = edvSender;
			whereArgs[2] = edvClient;
			// Where is called on the main page variable with the sender and client that this Where
			// received.
			Object whereResult = whereCall.Call(whereArgs, false, false, engine);
			LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref result);

			// echo gets one argument, so newLine is not set and the Where result goes through
			// Append with no line break.
			echoArgs[0] = whereResult;
			LateBinding.CallValue(defaultThis, echo, echoArgs, false, false, engine);
			// This reload brings back the buffer that echo created in slot 3. Without it,
			// _echocode would still be the null set above and Where would return DBNull.Value.
			LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref result);

			// Uses the same null-like test as echo. When a buffer exists its text becomes the
			// result, so a Where result of "abc" makes Where return "abc".
			if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
				SaveLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, result);
				String text = _echocode.ToString();
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref result);
				result = text;
			}
			else result = System.DBNull.Value;
			// Saving after result is set leaves the final value in slot 18, the frame's
			// return-value slot.
			SaveLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, result);
}
 finally {
((INeedEngine)this).GetEngine().PopScriptObject();
}
// result is read after the frame has been popped, so it is the last C# copy, not a slot value.
return result;
}
		/// <summary>
		/// Body of the script function echo. It reads the output buffer from slot 3 of the frame
		/// above the engine's current top, turns expr into text and appends it. Strings pass
		/// through unchanged and booleans become "true" or "false". Dates and other values use
		/// their ToString, while undefined and null-like values become an empty string. So
		/// echo(undefined) adds nothing and echo(false) adds "false".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			 public static void echo(Object This, Microsoft.JScript.Vsa.VsaEngine engine, Object expr, bool newLine) { ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
StringBuilder _echocode = (StringBuilder)((StackFrame)stackFrame).localVars[3];
stackFrame.GetParent();
LateBinding checkExpr = new LateBinding("ToString");
LateBinding checkExpr2 = new LateBinding("ToString");

			switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
				case "string" : break;
				case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
				case "datetime" :	checkExpr.obj = Microsoft.JScript.Convert.ToObject(
				expr, engine);
				expr = checkExpr.Call(new object[] { }, false, false, engine); break;
				case "undefined" : expr = ""; break;
				default :
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) expr = "";
					else {
						checkExpr2.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
						expr = checkExpr2.Call(new object[] { }, false, false, engine);
					}
					break;
			}
			// A new buffer is made only when none exists yet, so every echo in one Where call
			// appends to the same StringBuilder. With newLine set, the text is converted to a
			// string and followed by a line break.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) _echocode = new System.Text.StringBuilder(); 			if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else _echocode.Append(expr);
			// The write-back matters when the buffer was just created, because that is the only
			// way the new object reaches the caller's slot 3. An existing buffer is the same
			// object and already holds the appended text.
			ScriptObject a = engine.ScriptObjectStackTop().GetParent();
((StackFrame)a).localVars[3] = _echocode;
a.GetParent();
}
		/// <summary>
		/// edvechocode renders pvar through edvServer.edvcode and echoes the output. When args
		/// is given, new EDVJSData is built from it. Otherwise the current request data is used.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			 public static System.String edvechocode(Object This, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args) { ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)stackFrame).localVars;
System.String result = null;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);stackFrame.GetParent();
ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
object[] callerLocals = ((StackFrame)callerFrame).localVars;
callerLocals[0] = edvClient;
callerLocals[2] = edvJSData;
callerLocals[4] = echo;
callerFrame.GetParent();
LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
    EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
object[] returnLocals = ((StackFrame)returnFrame).localVars;
edvClient = (EDV.EDVServer.Client)returnLocals[0];
edvJSData = (EDV.EDVServer.EDVJSData)returnLocals[2];
echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(returnLocals[4], engine);returnFrame.GetParent();
ScriptObject exitFrame = engine.ScriptObjectStackTop().GetParent();
object[] exitLocals = ((StackFrame)exitFrame).localVars;
exitLocals[0] = edvClient;
exitLocals[2] = edvJSData;
exitLocals[4] = echo;
exitFrame.GetParent();
return result;
}
		/// <summary>
		/// Renders a variable whose name is stored as the value of another variable, then echoes
		/// the output. The value of pvarlink becomes a string, and psubvar is appended when it is
		/// truthy and the name does not already end with it. For example, a stored "A.B" with
		/// psubvar ".C" gives "A.B.C", while a stored "A.B.C" stays unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			 public static void edvechocodelinked(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar) { ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)stackFrame).localVars;
object varName;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);stackFrame.GetParent();
LateBinding toStringCall = new LateBinding("ToString");
LateBinding endsWithCall = new LateBinding("EndsWith");
toStringCall.obj = Microsoft.JScript.Convert.ToObject(
			EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
varName = toStringCall.Call(new object[] { }, false, false, engine);
// This is a truthiness test in the script sense, so a null or empty psubvar skips the suffix step
// entirely.
if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
endsWithCall.obj = Microsoft.JScript.Convert.ToObject(
			varName, engine);
if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[] {psubvar}, false, false, engine), true))
varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
}
// As in edvechocode, client, data and echo are written back to the parent frame before echo is
// called, so echo runs against the current slots.
ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
object[] callerLocals = ((StackFrame)callerFrame).localVars;
callerLocals[0] = edvClient;
callerLocals[2] = edvJSData;
callerLocals[4] = echo;
callerFrame.GetParent();
LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
    EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
object[] returnLocals = ((StackFrame)returnFrame).localVars;
edvClient = (EDV.EDVServer.Client)returnLocals[0];
edvJSData = (EDV.EDVServer.EDVJSData)returnLocals[2];
echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(returnLocals[4], engine);returnFrame.GetParent();
ScriptObject exitFrame = engine.ScriptObjectStackTop().GetParent();
object[] exitLocals = ((StackFrame)exitFrame).localVars;
exitLocals[0] = edvClient;
exitLocals[2] = edvJSData;
exitLocals[4] = echo;
exitFrame.GetParent();
}
		/// <summary>
		/// Like edvechocodelinked, but it returns the rendered output instead of echoing it, and it
		/// always appends psubvar with no EndsWith check. A stored "A.B" with ".C" gives "A.B.C",
		/// and a stored "A.B.C" gives "A.B.C.C". string.Concat treats a null psubvar as empty.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			 public static System.Object edvcodelinked(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar) { ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)stackFrame).localVars;
object result;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];stackFrame.GetParent();
LateBinding toStringCall = new LateBinding("ToString");
toStringCall.obj = Microsoft.JScript.Convert.ToObject(
			EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {}, false, false, engine), true), psubvar), edvClient, edvJSData);
ScriptObject exitFrame = engine.ScriptObjectStackTop().GetParent();
object[] exitLocals = ((StackFrame)exitFrame).localVars;
exitLocals[0] = edvClient;
exitLocals[2] = edvJSData;
exitFrame.GetParent();
return result;
}
		/// <summary>
		/// edvar resolves varName against the given sender when there is one. Otherwise it resolves
		/// through edvServer with the current client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			 public static EDV.EDVInterfaces.IVariable edvar(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) { ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)stackFrame).localVars;
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];stackFrame.GetParent();
// A sender that is null in the JScript sense falls through to the server lookup. Otherwise the
// name is read through the sender's indexer, and client and data play no part.
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
result = edvSender[varName];
}
			else result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
// Each helper writes client and data back to slots 0 and 2 of the parent frame before returning.
// This keeps the caller's frame in step with the helper's copies.
ScriptObject exitFrame = engine.ScriptObjectStackTop().GetParent();
object[] exitLocals = ((StackFrame)exitFrame).localVars;
exitLocals[0] = edvClient;
exitLocals[2] = edvJSData;
exitFrame.GetParent();
return result;
}
		/// <summary>
		/// Two-step lookup: the value of varLinkName, turned into a string, names the variable that
		/// is returned. If variable L holds the text ".X.Y", edvarlinked(L) returns variable .X.Y,
		/// looked up with the current client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			 public static EDV.EDVInterfaces.IVariable edvarlinked(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName) { ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)stackFrame).localVars;
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];stackFrame.GetParent();
LateBinding toStringCall = new LateBinding("ToString");
toStringCall.obj = Microsoft.JScript.Convert.ToObject(
			EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] { }, false, false, engine), true), edvClient, edvJSData);
ScriptObject exitFrame = engine.ScriptObjectStackTop().GetParent();
object[] exitLocals = ((StackFrame)exitFrame).localVars;
exitLocals[0] = edvClient;
exitLocals[2] = edvJSData;
exitFrame.GetParent();
return result;
}
		/// <summary>
		/// Returns the Value of the named variable, always looked up through edvServer with the
		/// current client and data. Unlike edvar, it takes no sender.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			 public static object edvarvalue(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) { ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)stackFrame).localVars;
object result;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];stackFrame.GetParent();
result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
ScriptObject exitFrame = engine.ScriptObjectStackTop().GetParent();
object[] exitLocals = ((StackFrame)exitFrame).localVars;
exitLocals[0] = edvClient;
exitLocals[2] = edvJSData;
exitFrame.GetParent();
return result;
}
		/// <summary>
		/// Returns the named variable's ValueSerialized, except that an array value gives
		/// DBNull.Value, the script's null. The array test reads IsArray from the value's runtime
		/// type through late binding.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			 public static System.Object edvarvalueserialized(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) { ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)stackFrame).localVars;
object result;
object value;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];stackFrame.GetParent();
LateBinding getTypeCall = new LateBinding("GetType");
LateBinding isArrayGet = new LateBinding("IsArray");
value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
isArrayGet.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[] { }, false, false, engine), engine);
if (Microsoft.JScript.Convert.ToBoolean(isArrayGet.GetNonMissingValue(), true)) result = System.DBNull.Value;
else result = value;
ScriptObject exitFrame = engine.ScriptObjectStackTop().GetParent();
object[] exitLocals = ((StackFrame)exitFrame).localVars;
exitLocals[0] = edvClient;
exitLocals[2] = edvJSData;
exitFrame.GetParent();
return result;
}
		/// <summary>
		/// Returns only the Name of the variable that edvar would find: through the sender's
		/// indexer when a sender is given, otherwise through edvServer.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			 public static System.String edvarname(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) { ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)stackFrame).localVars;
System.String result;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];stackFrame.GetParent();
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
result = edvSender[varName].Name;
}
			else result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
ScriptObject exitFrame = engine.ScriptObjectStackTop().GetParent();
object[] exitLocals = ((StackFrame)exitFrame).localVars;
exitLocals[0] = edvClient;
exitLocals[2] = edvJSData;
exitFrame.GetParent();
return result;
}
		/// <summary>
		/// Builds a variable from source with Variable.FromModel. Without newName, that variable is
		/// returned as it is. With a name, the client clones it under that name and the clone is
		/// returned. Only slot 0, the client, is read and written back.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			 public static EDV.EDVInterfaces.IVariable edvnew(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName) { ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
EDV.EDVInterfaces.IVariable result;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)stackFrame).localVars[0];stackFrame.GetParent();
if (newName == null) {
result = EDV.EDVServer.Variable.FromModel(source);
}
			else result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
ScriptObject exitFrame = engine.ScriptObjectStackTop().GetParent();
((StackFrame)exitFrame).localVars[0] = edvClient;
exitFrame.GetParent();
return result;
}
		/// <summary>
		/// Returns the rendered output of pvar without echoing it. A null args passes on the
		/// current data, and any other args is wrapped in a new EDVJSData.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			 public static System.Object edvcode(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args) { ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
object[] locals = ((StackFrame)stackFrame).localVars;
object result;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];stackFrame.GetParent();
result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
ScriptObject exitFrame = engine.ScriptObjectStackTop().GetParent();
object[] exitLocals = ((StackFrame)exitFrame).localVars;
exitLocals[0] = edvClient;
exitLocals[2] = edvJSData;
exitFrame.GetParent();
return result;
}
		/// <summary>
		/// edvDebugPause blocks in EDVDebug.Pause and evaluates each string it returns.
		/// The result, or "Error : " plus the message, is handed back through localValues on the
		/// next Pause call. It returns when Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
			 public static void EdvDebugPause(Object This, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject) {
object _Msg = null;
object result = null;
ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
string toEval;
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)stackFrame).localVars[2];
stackFrame.GetParent();
// The debug id is 0 when the data is null-like, and a null or DBNull thisObject is replaced by the
// function's own This. Each pass sends the latest localValues. The first Pause call carries what
// the caller passed, and later calls carry the last eval result.
while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : This)) != null) {
try {
ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
((StackFrame)parentFrame).localVars[2] = edvJSData;
parentFrame.GetParent();
// Before eval, the function's own frame slots receive the current values, so the evaluated text
// can read line, localValues, thisObject and the other locals by name.
object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
locals[0] = line;
locals[1] = localValues;
locals[2] = thisObject;
locals[3] = toEval;
locals[4] = _Msg;
locals[5] = result;
locals[6] = edvJSData;
object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
ScriptObject evalParentFrame = engine.ScriptObjectStackTop().GetParent();
edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)evalParentFrame).localVars[2];
evalParentFrame.GetParent();
// Reading the slots back after eval makes assignments in the evaluated text take effect. For
// example, "line = 7" changes line for the next Pause call, and localValues then becomes 7, the
// value of that expression.
object[] evalLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
line = (int)Microsoft.JScript.Convert.Coerce2(evalLocals[0], System.TypeCode.Int32, false);
localValues = evalLocals[1];
thisObject = evalLocals[2];
toEval = Microsoft.JScript.Convert.ToString(
			evalLocals[3], true);
_Msg = evalLocals[4];
result = evalLocals[5];
edvJSData = (EDV.EDVServer.EDVJSData)evalLocals[6];
localValues = evaluated;
}
 catch (Exception e) {
// A failing eval does not end the loop. The exception's script value is kept in _Msg, which is
// saved to slot 4 before the next eval.
_Msg = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
localValues = "Error : "+Microsoft.JScript.Convert.ToString(
_Msg, true);
}
}ScriptObject exitFrame = engine.ScriptObjectStackTop().GetParent();
((StackFrame)exitFrame).localVars[2] = edvJSData;
exitFrame.GetParent();
// The last values are left in the frame's slots 0 to 6, including the final eval result in
// localValues and the data in slot 6.
object[] exitLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
exitLocals[0] = line;
exitLocals[1] = localValues;
exitLocals[2] = thisObject;
exitLocals[3] = toEval;
exitLocals[4] = _Msg;
exitLocals[5] = result;
exitLocals[6] = edvJSData;
}
	}
}
