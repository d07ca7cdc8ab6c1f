/*
 * Runs a one-line server-side JScript snippet for a variable: Where looks up edv["{WEB}"].Main,
 * calls its Where with the caller's arguments, sender and client, and returns the echoed result
 * followed by CRLF as a string. Where pushes a JScript stack frame with nineteen slots, holding
 * the client, sender, script data, the shared output buffer and a set of script-callable helper
 * functions, and declares each helper against one of the static methods below. Each helper reads
 * what it needs from Where's frame by slot index and writes it back afterwards, so the slot order
 * fixed at the frame push is a contract every helper relies on. Echo creates and fills the output
 * buffer in slot 3, and Where must reload its locals after each call to see that text.
 */
using System;
using System.Data;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using System.Text;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script variable type: the constructor attaches each instance to the parent of the variable
	/// it is built for, Where is the entry point, and each static method backs one nested helper
	/// declared inside Where.
	/// </summary>
	[Serializable] 
	public class __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_MAIN_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{

		 /// <summary>
		 /// JScript text that Where carries out: echo the result of the Main.Where call under
		 /// edv["{WEB}"], then echo a CRLF pair. Each helper declared in Where keeps its own source
		 /// text next to its declaration in the same way.
		 /// </summary>
		 public static Object _edvjsc_source = 
				"echo(edv[\"{WEB}\"].Main.Where(arguments, edvSender, edvClient));\r\n\r\necho(\"\\r\\n\");";
		public const double _edvjsc_time = 1833186701668269000000D;
		public static int _edvjsc_line = 42654;
		private void Initialize()
		{
		}
		/// <summary>
		/// Takes the parent of v as the owning variable me and, unless that parent is null, stores
		/// this instance as the parent's jscObject so the parent holds a reference to the script.
		/// edvClient is not used here.
		/// </summary>
		public __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Initialize();

			EDV.EDVInterfaces.IVariable parent = v.Parent;
			// me is assigned before the null test, so it is set even when the constructor returns
			// early.
			this.me = (EDV.EDVServer.Variable)(object)parent;
			// JScript loose equality against DBNull.Value, the value a script null maps to; like
			// null == undefined in JScript, this also matches a C# null.
			if (Microsoft.JScript.Equality.JScriptEquals((object)parent, (object)System.DBNull.Value))
				return;

			this.me.jscObject = this;
		}

		/// <summary>
		/// Local-slot array of the frame on top of the engine's scope stack; inside Where this is
		/// Where's own frame, inside EdvDebugPause it is that function's frame.
		/// </summary>
		private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Local-slot array of the frame one level below the top. When a nested helper runs it sees
		/// Where's frame here, so indexes 0, 2, 3 and 4 mean client, script data, output buffer and
		/// echo, as laid out at Where's frame push.
		/// </summary>
		private static object[] OuterFrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Default this object of the activation object on top of the scope stack, passed as the
		/// receiver for late-bound calls.
		/// </summary>
		private static object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Entry point. Builds a frame, declares the helper functions, runs the snippet and returns
		/// the collected echo text, or DBNull.Value when nothing was echoed. The engine comes from
		/// the INeedEngine interface this object implements; the frame is popped in finally even if
		/// a call throws.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		override public Object Where( Client edvClient , EDV.EDVServer.Variable edvSender , EDV.EDVServer.EDVJSData edvJSData )
		{
			// Kept outside try so the value written to slot 18 is what is returned after the frame
			// is popped.
			object returnValue = null;
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine( );

			// Slot order here is load-bearing: storeLocals and loadLocals index the same array by
			// position, and every static helper reads Where's frame through OuterFrameLocals using
			// these indexes (0 client, 2 script data, 3 buffer, 4 echo). Reordering or inserting a
			// field shifts all of them.
			StackFrame.PushStackFrameForMethod(this,
				new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField( "edvClient" , typeof( EDV.EDVServer.Client ).TypeHandle , 0 ) ,
					new Microsoft.JScript.JSLocalField( "edvSender" , typeof( EDV.EDVServer.Variable ).TypeHandle , 1 ) ,
					new Microsoft.JScript.JSLocalField( "edvJSData" , typeof( EDV.EDVServer.EDVJSData ).TypeHandle , 2 ) ,
					new Microsoft.JScript.JSLocalField( "_echocode" , typeof( System.Text.StringBuilder ).TypeHandle , 3 ) ,
					new Microsoft.JScript.JSLocalField( "echo" , typeof( Microsoft.JScript.ScriptFunction ).TypeHandle , 4 ) ,
					new Microsoft.JScript.JSLocalField( "edvechocode" , typeof( Microsoft.JScript.ScriptFunction ).TypeHandle , 5 ) ,
					new Microsoft.JScript.JSLocalField( "edvechocodelinked" , typeof( Microsoft.JScript.ScriptFunction ).TypeHandle , 6 ) ,
					new Microsoft.JScript.JSLocalField( "edvcodelinked" , typeof( Microsoft.JScript.ScriptFunction ).TypeHandle , 7 ) ,
					new Microsoft.JScript.JSLocalField( "edvar" , typeof( Microsoft.JScript.ScriptFunction ).TypeHandle , 8 ) ,
					new Microsoft.JScript.JSLocalField( "edvarlinked" , typeof( Microsoft.JScript.ScriptFunction ).TypeHandle , 9 ) ,
					new Microsoft.JScript.JSLocalField( "edvarvalue" , typeof( Microsoft.JScript.ScriptFunction ).TypeHandle , 10 ) ,
					new Microsoft.JScript.JSLocalField( "edvarvalueserialized" , typeof( Microsoft.JScript.ScriptFunction ).TypeHandle , 11 ) ,
					new Microsoft.JScript.JSLocalField( "edvarname" , typeof( Microsoft.JScript.ScriptFunction ).TypeHandle , 12 ) ,
					new Microsoft.JScript.JSLocalField( "edvnew" , typeof( Microsoft.JScript.ScriptFunction ).TypeHandle , 13 ) ,
					new Microsoft.JScript.JSLocalField( "edvcode" , typeof( Microsoft.JScript.ScriptFunction ).TypeHandle , 14 ) ,
					new Microsoft.JScript.JSLocalField( "edvDebugPause" , typeof( Microsoft.JScript.ScriptFunction ).TypeHandle , 15 ) ,
					new Microsoft.JScript.JSLocalField( "session" , typeof( object ).TypeHandle , 16 ) ,
					new Microsoft.JScript.JSLocalField( "arguments" , typeof( object ).TypeHandle , 17 ) ,
					new Microsoft.JScript.JSLocalField( "return value" , typeof( object ).TypeHandle , 18 ) } ,
				engine);
			try	{	

				// Declares echo, backed by Echo. Its local layout includes _echocode at index 3;
				// the static method reaches the buffer through the outer frame, Where's slot 3.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(
						typeof( __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_MAIN_HTML__WHERE ).TypeHandle ,
						"echo" ,
						"Echo" ,
						new String[] {"expr", "newLine"} ,
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField( "expr" , typeof( object ).TypeHandle , 0 ) ,
							new Microsoft.JScript.JSLocalField( "newLine" , typeof( bool ).TypeHandle , 1 ) ,
							new Microsoft.JScript.JSLocalField( "return value" , typeof( object ).TypeHandle , 2 ) ,
							new Microsoft.JScript.JSLocalField( "_echocode" , typeof( System.Text.StringBuilder ).TypeHandle , 3 ) } ,
						false ,
						false ,
						"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}" , // source
						null ,
						engine);
				// Declares edvechocode, backed by EdvEchoCode: runs edvServer.edvcode for pvar and
				// echoes the result, using the current script data unless args is supplied.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(
						typeof( __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_MAIN_HTML__WHERE ).TypeHandle ,
						"edvechocode" ,
						"EdvEchoCode" ,
						new String[] {"pvar", "args"} ,
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField( "pvar" , typeof( object ).TypeHandle , 0 ) ,
							new Microsoft.JScript.JSLocalField( "args" , typeof( object ).TypeHandle , 1 ) ,
							new Microsoft.JScript.JSLocalField( "return value" , typeof( string ).TypeHandle , 2 ) ,
							new Microsoft.JScript.JSLocalField( "echo" , typeof( Microsoft.JScript.ScriptFunction ).TypeHandle , 3 ) ,
							new Microsoft.JScript.JSLocalField( "edvClient" , typeof( EDV.EDVServer.Client ).TypeHandle , 4 ) ,
							new Microsoft.JScript.JSLocalField( "edvJSData" , typeof( EDV.EDVServer.EDVJSData ).TypeHandle , 5 ) } ,
						false ,
						false ,
						"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}" , // source
						null ,
						engine);
				// Declares edvechocodelinked, backed by EdvEchoCodeLinked: reads a variable whose
				// value names another variable, optionally adds a suffix, runs that variable's
				// code and echoes it.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(
						typeof( __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_MAIN_HTML__WHERE ).TypeHandle ,
						"edvechocodelinked" ,
						"EdvEchoCodeLinked" ,
						new String[] {"pvarlink", "psubvar"} ,
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField( "pvarlink" , typeof( string ).TypeHandle , 0 ) ,
							new Microsoft.JScript.JSLocalField( "psubvar" , typeof( string ).TypeHandle , 1 ) ,
							new Microsoft.JScript.JSLocalField( "varName" , typeof( object ).TypeHandle , 2 ) ,
							new Microsoft.JScript.JSLocalField( "edvClient" , typeof( EDV.EDVServer.Client ).TypeHandle , 3 ) ,
							new Microsoft.JScript.JSLocalField( "edvJSData" , typeof( EDV.EDVServer.EDVJSData ).TypeHandle , 4 ) ,
							new Microsoft.JScript.JSLocalField( "echo" , typeof( Microsoft.JScript.ScriptFunction ).TypeHandle , 5 ) } ,
						false ,
						false ,
						"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}" , // source
						null ,
						engine);
				// Declares edvcodelinked, backed by EdvCodeLinked: like edvechocodelinked but
				// always appends psubvar and returns the code result instead of echoing it.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(
						typeof( __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_MAIN_HTML__WHERE ).TypeHandle ,
						"edvcodelinked" ,
						"EdvCodeLinked" ,
						new String[] {"pvarlink", "psubvar"} ,
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField( "pvarlink" , typeof( string ).TypeHandle , 0 ) ,
							new Microsoft.JScript.JSLocalField( "psubvar" , typeof( string ).TypeHandle , 1 ) ,
							new Microsoft.JScript.JSLocalField( "return value" , typeof( object ).TypeHandle , 2 ) ,
							new Microsoft.JScript.JSLocalField( "edvClient" , typeof( EDV.EDVServer.Client ).TypeHandle , 3 ) ,
							new Microsoft.JScript.JSLocalField( "edvJSData" , typeof( EDV.EDVServer.EDVJSData ).TypeHandle , 4 ) } ,
						false ,
						false ,
						"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}" , // source
						null ,
						engine);
				// Declares edvar, backed by EdvVar: looks a variable up under the given sender
				// when one is passed, otherwise through edvServer with the current client and
				// script data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(
						typeof( __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_MAIN_HTML__WHERE ).TypeHandle ,
						"edvar" ,
						"EdvVar" ,
						new String[] {"varName", "edvSender"} ,
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField( "varName" , typeof( string ).TypeHandle , 0 ) ,
							new Microsoft.JScript.JSLocalField( "edvSender" , typeof( EDV.EDVServer.Variable ).TypeHandle , 1 ) ,
							new Microsoft.JScript.JSLocalField( "return value" , typeof( EDV.EDVInterfaces.IVariable ).TypeHandle , 2 ) ,
							new Microsoft.JScript.JSLocalField( "edvClient" , typeof( EDV.EDVServer.Client ).TypeHandle , 3 ) ,
							new Microsoft.JScript.JSLocalField( "edvJSData" , typeof( EDV.EDVServer.EDVJSData ).TypeHandle , 4 ) } ,
						false ,
						false ,
						"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}" , // source
						null ,
						engine);
				// Declares edvarlinked, backed by EdvVarLinked: a two-step lookup where the first
				// variable's value is the name of the variable returned.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(
						typeof( __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_MAIN_HTML__WHERE ).TypeHandle ,
						"edvarlinked" ,
						"EdvVarLinked" ,
						new String[] {"varLinkName"} ,
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField( "varLinkName" , typeof( string ).TypeHandle , 0 ) ,
							new Microsoft.JScript.JSLocalField( "return value" , typeof( EDV.EDVInterfaces.IVariable ).TypeHandle , 1 ) ,
							new Microsoft.JScript.JSLocalField( "edvClient" , typeof( EDV.EDVServer.Client ).TypeHandle , 2 ) ,
							new Microsoft.JScript.JSLocalField( "edvJSData" , typeof( EDV.EDVServer.EDVJSData ).TypeHandle , 3 ) } ,
						false ,
						false ,
						"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}" , // source
						null ,
						engine);
				// Declares edvarvalue, backed by EdvVarValue: returns the Value of the named
				// variable.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(
						typeof( __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_MAIN_HTML__WHERE ).TypeHandle ,
						"edvarvalue" ,
						"EdvVarValue" ,
						new String[] {"varName"} ,
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField( "varName" , typeof( string ).TypeHandle , 0 ) ,
							new Microsoft.JScript.JSLocalField( "return value" , typeof( object ).TypeHandle , 1 ) ,
							new Microsoft.JScript.JSLocalField( "edvClient" , typeof( EDV.EDVServer.Client ).TypeHandle , 2 ) ,
							new Microsoft.JScript.JSLocalField( "edvJSData" , typeof( EDV.EDVServer.EDVJSData ).TypeHandle , 3 ) } ,
						false ,
						false ,
						"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}" , // source
						null ,
						engine);
				// Declares edvarvalueserialized, backed by EdvVarValueSerialized: returns
				// ValueSerialized, or null when that value is an array.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(
						typeof( __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_MAIN_HTML__WHERE ).TypeHandle ,
						"edvarvalueserialized" ,
						"EdvVarValueSerialized" ,
						new String[] {"varName"} ,
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField( "varName" , typeof( string ).TypeHandle , 0 ) ,
							new Microsoft.JScript.JSLocalField( "value" , typeof( object ).TypeHandle , 1 ) ,
							new Microsoft.JScript.JSLocalField( "return value" , typeof( object ).TypeHandle , 2 ) ,
							new Microsoft.JScript.JSLocalField( "edvClient" , typeof( EDV.EDVServer.Client ).TypeHandle , 3 ) ,
							new Microsoft.JScript.JSLocalField( "edvJSData" , typeof( EDV.EDVServer.EDVJSData ).TypeHandle , 4 ) } ,
						false ,
						false ,
						"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}" , // source
						null ,
						engine);
				// Declares edvarname, backed by EdvVarName: same lookup rule as edvar but returns
				// the variable's Name.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(
						typeof( __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_MAIN_HTML__WHERE ).TypeHandle ,
						"edvarname" ,
						"EdvVarName" ,
						new String[] {"varName", "edvSender"} ,
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField( "varName" , typeof( string ).TypeHandle , 0 ) ,
							new Microsoft.JScript.JSLocalField( "edvSender" , typeof( EDV.EDVServer.Variable ).TypeHandle , 1 ) ,
							new Microsoft.JScript.JSLocalField( "return value" , typeof( string ).TypeHandle , 2 ) ,
							new Microsoft.JScript.JSLocalField( "edvClient" , typeof( EDV.EDVServer.Client ).TypeHandle , 3 ) ,
							new Microsoft.JScript.JSLocalField( "edvJSData" , typeof( EDV.EDVServer.EDVJSData ).TypeHandle , 4 ) } ,
						false ,
						false ,
						"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}" , // source
						null ,
						engine);
				// Declares edvnew, backed by EdvNew: builds a variable from a model and, when a
				// new name is given, clones it under that name through the client.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(
						typeof( __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_MAIN_HTML__WHERE ).TypeHandle ,
						"edvnew" ,
						"EdvNew" ,
						new String[] {"source", "newName"} ,
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField( "source" , typeof( object ).TypeHandle , 0 ) ,
							new Microsoft.JScript.JSLocalField( "newName" , typeof( string ).TypeHandle , 1 ) ,
							new Microsoft.JScript.JSLocalField( "return value" , typeof( EDV.EDVInterfaces.IVariable ).TypeHandle , 2 ) ,
							new Microsoft.JScript.JSLocalField( "edvClient" , typeof( EDV.EDVServer.Client ).TypeHandle , 3 ) } ,
						false ,
						false ,
						"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}" , // source
						null ,
						engine);
				// Declares edvcode, backed by EdvCode: runs edvServer.edvcode for pvar and returns
				// the result without echoing.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(
						typeof( __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_MAIN_HTML__WHERE ).TypeHandle ,
						"edvcode" ,
						"EdvCode" ,
						new String[] {"pvar", "args"} ,
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField( "pvar" , typeof( object ).TypeHandle , 0 ) ,
							new Microsoft.JScript.JSLocalField( "args" , typeof( object ).TypeHandle , 1 ) ,
							new Microsoft.JScript.JSLocalField( "return value" , typeof( object ).TypeHandle , 2 ) ,
							new Microsoft.JScript.JSLocalField( "edvClient" , typeof( EDV.EDVServer.Client ).TypeHandle , 3 ) ,
							new Microsoft.JScript.JSLocalField( "edvJSData" , typeof( EDV.EDVServer.EDVJSData ).TypeHandle , 4 ) } ,
						false ,
						false ,
						"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}" , // source
						null ,
						engine);
				// Declares edvDebugPause, backed by EdvDebugPause. Unlike the other helpers its
				// layout has seven slots of its own, matching the frame indexes that method writes
				// before and after each eval.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(
						typeof( __VELDETEC__SYSTEM_DB_IMPORT_VISUAL_HTML_MAIN_HTML__WHERE ).TypeHandle ,
						"edvDebugPause" ,
						"EdvDebugPause" ,
						new String[] {"line", "localValues", "thisObject"} ,
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField( "line" , typeof( int ).TypeHandle , 0 ) ,
							new Microsoft.JScript.JSLocalField( "localValues" , typeof( object ).TypeHandle , 1 ) ,
							new Microsoft.JScript.JSLocalField( "thisObject" , typeof( object ).TypeHandle , 2 ) ,
							new Microsoft.JScript.JSLocalField( "toEval" , typeof( string ).TypeHandle , 3 ) ,
							new Microsoft.JScript.JSLocalField( "msg:568" , typeof( object ).TypeHandle , 4 ) ,
							new Microsoft.JScript.JSLocalField( "return value" , typeof( object ).TypeHandle , 5 ) ,
							new Microsoft.JScript.JSLocalField( "edvJSData" , typeof( EDV.EDVServer.EDVJSData ).TypeHandle , 6 ) } ,
						true ,
						false ,
						"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}" , // source
						null ,
						engine);

				// Late bindings that resolve the Main member of the {WEB} object and then the
				// Where member of Main at run time.
				LateBinding mainBinding = new LateBinding("Main");
				LateBinding whereBinding = new LateBinding("Where");
				// Starts null; the buffer is created by the first echo call inside the frame and
				// only reaches this local through loadLocals.
				StringBuilder _echocode = null;
				// session is the client's jsObject, or null when no client was passed; it is
				// exposed to script through slot 16.
				object session = !Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// arguments is the script data's Arguments, or null without script data; it is the
				// first value passed on to Main.Where.
				object arguments = !Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Copies every C# local into its frame slot so script code and nested helpers see
				// current values. Must run before any call that reads the frame, otherwise a
				// helper would find stale or empty slots.
				Action storeLocals = delegate
				{
					object[] frame = FrameLocals(engine);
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
					frame[18] = returnValue;
				};
				// Copies back the slots that script code or helpers may have changed. The function
				// slots 4 to 15 are not read back, so C# keeps the helper objects it created.
				Action loadLocals = delegate
				{
					object[] frame = FrameLocals(engine);
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					_echocode = (StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					returnValue = frame[18];
				};

				// First store fills the freshly pushed frame, whose slots are still empty, before
				// the default this object is taken for the later echo call.
				storeLocals();
				object echoThis = DefaultThisObject(engine);
				// One-element argument array for the first echo; filled once Where's result is
				// known.
				object[] echoArguments = new object[1];
				storeLocals();
				storeLocals();
				// Calls the indexer-like edv member of the base class with "{WEB}" as a late-bound
				// call on the default this object.
				object web = LateBinding.CallValue(DefaultThisObject(engine), (object)JSCVariable.edv, new object[] { "{WEB}" }, false, true, engine);
				// Reload in case the edv call changed any frame slot.
				loadLocals();
				// Main is read from the {WEB} object, then Where is resolved on Main; each step
				// wraps its value as a JScript object so member lookup works on any .NET type.
				mainBinding.obj = Microsoft.JScript.Convert.ToObject(web, engine);
				whereBinding.obj = Microsoft.JScript.Convert.ToObject(mainBinding.GetNonMissingValue(), engine);
				// Calls Main.Where with arguments, edvSender and edvClient in that order, the
				// order the script text uses.
				object whereResult = whereBinding.Call(new object[] { arguments, edvSender, edvClient }, false, false, engine);
				loadLocals();
				echoArguments[0] = whereResult;
				// echo receives only expr, so newLine arrives as false and the text is appended
				// without a line break.
				LateBinding.CallValue(echoThis, (object)echo, echoArguments, false, false, engine);
				// Reload so _echocode picks up the buffer Echo created or extended in slot 3;
				// without this the check below would see the original null.
				loadLocals();
				storeLocals();
				// Second echo adds a literal CRLF. Example: Where returns "abc", so the buffer
				// holds "abc" and then "abc\r\n", which becomes the return value.
				LateBinding.CallValue(DefaultThisObject(engine), (object)echo, new object[] { "\r\n" }, false, false, engine);
				loadLocals();

				// JScript null test; when no echo ever created a buffer the result is
				// DBNull.Value, the script's null.
				if (!Equality.JScriptEquals((object)_echocode, (object)System.DBNull.Value))
				{
					// Stores before ToString because the ToString call runs with the frame live;
					// the reload afterwards keeps the locals in step.
					storeLocals();
					string output = _echocode.ToString();
					loadLocals();
					returnValue = output;
				}
				else
				{
					returnValue = System.DBNull.Value;
				}
				// Final store so slot 18 holds the return value before the frame goes away.
				storeLocals();
			}
			finally {
				// Pops the frame pushed at the start; without this every call would leave a frame
				// on the engine's scope stack and later OuterFrameLocals reads would hit the wrong
				// frame.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		/// <summary>
		/// Backs script echo: turns expr into text and appends it to the buffer in Where's slot 3,
		/// creating the buffer on first use.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo( Object @this , Microsoft.JScript.Vsa.VsaEngine engine , Object expr , System.Boolean newLine )
		{
			// Buffer is read from Where's frame, not from a field, so all echo calls within one
			// Where run share it.
			StringBuilder echoCode = (StringBuilder)OuterFrameLocals(engine)[3];
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");
			// Switch on the JScript typeof result. Examples: true becomes "true", undefined
			// becomes "", a number falls to default and goes through ToString, so 3 becomes "3".
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				// Date values are turned into text through a late-bound ToString call.
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = dateToString.Call(new object[0], false, false, engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// Script null becomes an empty string so echo(null) adds nothing instead of
					// throwing on ToString.
					if (Equality.JScriptEquals(expr, (object)System.DBNull.Value))
					{
						expr = "";
					}
					else
					{
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
						expr = valueToString.Call(new object[0], false, false, engine);
					}
					break;
			}
			// Lazily creates the buffer, which is why Where starts with null and must reload slot
			// 3 after calling echo.
			if (Equality.JScriptEquals((object)echoCode, (object)System.DBNull.Value))
			{
				echoCode = new StringBuilder();
			}
			// With newLine the value is converted to a string and a line terminator added;
			// otherwise the object is appended as it is.
			if (newLine)
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				echoCode.Append(expr);
			// Writes the possibly new buffer back to Where's slot 3; without this the first echo's
			// text would be lost when the local goes out of scope.
			OuterFrameLocals(engine)[3] = echoCode;
		}
		/// <summary>
		/// Backs edvechocode: runs edvServer.edvcode for pvar and passes the result to echo so it
		/// lands in the shared buffer.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode( Object @this , Microsoft.JScript.Vsa.VsaEngine engine , Object pvar , Object args )
		{
			// Reads client, script data and echo from Where's frame by slot index 0, 2 and 4.
			object[] outerLocals = OuterFrameLocals(engine);
			string returnValue = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], engine);

			// Writes the values back before the echo call so echo and anything it triggers see the
			// same client and script data.
			outerLocals = OuterFrameLocals(engine);
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerLocals[4] = echo;
			// When args is given, a fresh EDVJSData is built from it; otherwise the caller's
			// script data is reused. Example: edvechocode("X") uses the current data,
			// edvechocode("X", a) wraps a.
			LateBinding.CallValue(DefaultThisObject(engine), (object)echo, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, engine);

			// Re-reads the slots after echo, then stores them again so Where's frame ends in the
			// same state.
			outerLocals = OuterFrameLocals(engine);
			edvClient = (EDV.EDVServer.Client)outerLocals[0];
			edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], engine);

			outerLocals = OuterFrameLocals(engine);
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerLocals[4] = echo;
			return returnValue;
		}
		/// <summary>
		/// Backs edvechocodelinked: the value of variable pvarlink names the variable whose code is
		/// run and echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked( Object @this , Microsoft.JScript.Vsa.VsaEngine engine , System.String pvarlink , System.String psubvar )
		{
			object[] outerLocals = OuterFrameLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], engine);

			// Example: pvarlink's value is "Page.Body" and psubvar is ".Html", giving
			// "Page.Body.Html"; if the value already ends with ".Html" it is used unchanged.
			LateBinding toStringBinding = new LateBinding("ToString");
			LateBinding endsWithBinding = new LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			object varName = toStringBinding.Call(new object[0], false, false, engine);
			// JScript truthiness of psubvar: null or an empty string skips the suffix step.
			if ((bool)Microsoft.JScript.Convert.Coerce2((object)psubvar, TypeCode.Boolean, true))
			{
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] { psubvar }, false, false, engine), true))
					varName = Plus.DoOp((object)Microsoft.JScript.Convert.ToString(varName, true), (object)psubvar);
			}

			// Slots are stored before the edvcode and echo calls and re-read afterwards, as in
			// EdvEchoCode.
			outerLocals = OuterFrameLocals(engine);
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerLocals[4] = echo;
			LateBinding.CallValue(DefaultThisObject(engine), (object)echo, new object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, engine);

			outerLocals = OuterFrameLocals(engine);
			edvClient = (EDV.EDVServer.Client)outerLocals[0];
			edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], engine);

			outerLocals = OuterFrameLocals(engine);
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerLocals[4] = echo;
		}
		/// <summary>
		/// Backs edvcodelinked: builds the name from the linked variable's value plus psubvar and
		/// returns the code result without echoing.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked( Object @this , Microsoft.JScript.Vsa.VsaEngine engine , System.String pvarlink , System.String psubvar )
		{
			object[] outerLocals = OuterFrameLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];

			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// Unlike EdvEchoCodeLinked there is no EndsWith check; psubvar is always appended, and
			// string.Concat treats a null psubvar as empty.
			object returnValue = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);

			// Writes client and script data back to Where's slots 0 and 2.
			outerLocals = OuterFrameLocals(engine);
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			return returnValue;
		}
		/// <summary>
		/// Backs edvar: with a sender, the variable is found by indexing the sender with varName;
		/// without one, edvServer.edvar looks it up using the current client and script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar( Object @this , Microsoft.JScript.Vsa.VsaEngine engine , System.String varName , EDV.EDVServer.Variable edvSender )
		{
			object[] outerLocals = OuterFrameLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];

			EDV.EDVInterfaces.IVariable edvar_value;
			// Loose equality with null, so a missing sender takes the server lookup branch.
			if (!Equality.JScriptEquals((object)edvSender, (object)null))
				edvar_value = edvSender[varName];
			else
				edvar_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);

			// Writes client and script data back to Where's slots 0 and 2.
			outerLocals = OuterFrameLocals(engine);
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			return edvar_value;
		}
		/// <summary>
		/// Backs edvarlinked. Example: variable "A" holds "B", so the result is the variable named
		/// "B".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked( Object @this , Microsoft.JScript.Vsa.VsaEngine engine , System.String varLinkName )
		{
			object[] outerLocals = OuterFrameLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];

			LateBinding toStringBinding = new LateBinding("ToString");
			// First lookup reads the link variable's Value and turns it into a string with a
			// late-bound ToString.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			EDV.EDVInterfaces.IVariable returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);

			// Writes client and script data back to Where's slots 0 and 2.
			outerLocals = OuterFrameLocals(engine);
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			return returnValue;
		}
		/// <summary>
		/// Backs edvarvalue: returns the Value of the named variable looked up through edvServer.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue( Object @this , Microsoft.JScript.Vsa.VsaEngine engine , System.String varName )
		{
			object[] outerLocals = OuterFrameLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];

			object returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;

			// Writes client and script data back to Where's slots 0 and 2.
			outerLocals = OuterFrameLocals(engine);
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			return returnValue;
		}
		/// <summary>
		/// Backs edvarvalueserialized: returns ValueSerialized unless its runtime type is an array.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized( Object @this , Microsoft.JScript.Vsa.VsaEngine engine , System.String varName )
		{
			object[] outerLocals = OuterFrameLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];

			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			// The type check goes through late-bound GetType and IsArray, as in the script text.
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
			object returnValue;
			// Array values become DBNull.Value, the script's null. Example: a byte array returns
			// null, a string returns itself.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				returnValue = System.DBNull.Value;
			else
				returnValue = value;

			// Writes client and script data back to Where's slots 0 and 2.
			outerLocals = OuterFrameLocals(engine);
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			return returnValue;
		}
		/// <summary>
		/// Backs edvarname: same sender-or-server lookup as EdvVar, returning the Name of the
		/// variable found.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName( Object @this , Microsoft.JScript.Vsa.VsaEngine engine , System.String varName , EDV.EDVServer.Variable edvSender )
		{
			object[] outerLocals = OuterFrameLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];

			string returnValue;
			// Loose equality with null, so a missing sender uses the server lookup.
			if (!Equality.JScriptEquals((object)edvSender, (object)null))
				returnValue = edvSender[varName].Name;
			else
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;

			// Writes client and script data back to Where's slots 0 and 2.
			outerLocals = OuterFrameLocals(engine);
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			return returnValue;
		}
		/// <summary>
		/// Backs edvnew: builds a variable from source with Variable.FromModel; when newName is
		/// given, the client clones that variable under the new name and the clone is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew( Object @this , Microsoft.JScript.Vsa.VsaEngine engine , System.Object source , System.String newName )
		{
			// Only the client is needed, read from Where's slot 0.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterFrameLocals(engine)[0];

			EDV.EDVInterfaces.IVariable returnValue;
			// A missing newName returns the model-built variable without cloning.
			if ((object)newName == null)
				returnValue = EDV.EDVServer.Variable.FromModel(source);
			else
				returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);

			// Writes the client back to Where's slot 0.
			OuterFrameLocals(engine)[0] = edvClient;
			return returnValue;
		}
		/// <summary>
		/// Backs edvcode: same args rule as EdvEchoCode (a new EDVJSData only when args is given)
		/// but returns the result to the script instead of echoing it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode( Object @this , Microsoft.JScript.Vsa.VsaEngine engine , System.Object pvar , System.Object args )
		{
			object[] outerLocals = OuterFrameLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];

			object returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);

			// Writes client and script data back to Where's slots 0 and 2.
			outerLocals = OuterFrameLocals(engine);
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			return returnValue;
		}
		/// <summary>
		/// Backs edvDebugPause: repeatedly hands control to EDVDebug.Pause, evaluates each string
		/// it returns in this function's scope and passes the result back on the next pause, until
		/// Pause returns null. It has its own frame, so it uses FrameLocals for its locals and
		/// OuterFrameLocals for Where's slot 2.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause( Object @this , Microsoft.JScript.Vsa.VsaEngine engine , System.Int32 line , System.Object localValues , System.Object thisObject )
		{
			object msg = null;
			object returnValue = null;
			// Script data comes from Where's slot 2; its edvDebugId identifies the session passed
			// to Pause.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterFrameLocals(engine)[2];
			string toEval;

			// Debug id is 0 when there is no script data; a null or missing thisObject is replaced
			// by this function's own this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
					!Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
					line,
					localValues,
					!(Equality.JScriptEquals(thisObject, (object)null) || Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Writes every local to its frame slot before eval so the evaluated text can
					// read and assign line, localValues, thisObject and the others by name.
					OuterFrameLocals(engine)[2] = edvJSData;
					object[] frame = FrameLocals(engine);
					frame[0] = (object)line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = msg;
					frame[5] = returnValue;
					frame[6] = edvJSData;

					// Evaluates the debugger's text in the current scope; any exception falls to
					// the catch.
					object evaluated = Eval.JScriptEvaluate((object)toEval, engine);

					// Reloads the locals an eval may have reassigned, then stores the eval result
					// in localValues so the next Pause call shows it.
					edvJSData = (EDV.EDVServer.EDVJSData)OuterFrameLocals(engine)[2];
					frame = FrameLocals(engine);
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					msg = frame[4];
					returnValue = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					localValues = evaluated;
				}
				catch (Exception exception)
				{
					// Example: an eval that throws with message m leaves localValues as "Error :
					// m", which the next Pause call receives instead of a result.
					msg = Try.JScriptExceptionValue((object)exception, engine);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}

			// Final store once Pause returns null, leaving both frames in step with the locals.
			OuterFrameLocals(engine)[2] = edvJSData;
			object[] locals = FrameLocals(engine);
			locals[0] = (object)line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msg;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}
	}
}
