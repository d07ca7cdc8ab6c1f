/*
 * Runs a stored one-line script on the server: it looks up the variable
 * .{VELDETEC}.SYSTEM.EDVAPPLI.DATA, turns its DataTable value into text with
 * edvTools.DataTableToString, and returns that text from Where. Where pushes a JScript stack frame
 * with 19 named slots and declares twelve helper script functions bound to the static methods
 * below. It keeps its C# locals and those slots in step through SaveFrame and LoadFrame around
 * each call into script code. The helpers find the caller's client, request data, output buffer
 * and function objects in the parent frame's slots by fixed index, so the slot order declared in
 * Where must match every index used below. Text passed to echo collects in a StringBuilder kept in
 * slot 3 and becomes the result of Where.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Data;

using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
	// Variable VELDETEC.SYSTEM.EDVAPPLI.DATA.SERIALIZEDVALUE.WHERE
	[Serializable]
	public class @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE : JSCVariable
	{
	/// <summary>
	/// Script text that Where carries out: it reads the variable's Value, converts the table to a
	/// string and echoes it, which is the same sequence Where performs step by step.
	/// </summary>
	public static object @_edvjsc_source="echo(edvTools.DataTableToString(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA\").Value));";
	public const  double _edvjsc_time=1.8331867016682878E+21;
	public static int @_edvjsc_line=41414;

	static @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE ()
		{
		}
		private void Initialize()
		{
		}
		/// <summary>
		/// Attaches this object to the parent of v as that parent's script object; the edvClient
		/// argument is not used here.
		/// </summary>
		public @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE (EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient)
			{
			this .Initialize();
			EDV.EDVInterfaces.IVariable parent;
			// The parent is cast before the check, so a parent that is not an
			// EDV.EDVServer.Variable throws InvalidCastException, while a null parent passes the
			// cast and is stopped by the test below.
			this .me=(EDV.EDVServer.Variable )(parent=v.Parent);
			// JScript equality treats DBNull.Value as null, so a missing parent returns here
			// before the parent is given this object as its jscObject.
			if (Microsoft.JScript.Equality.JScriptEquals(parent,System.DBNull.Value))
				{
				return ;
				}
			// Stores this instance in the parent variable's jscObject field; me keeps a reference
			// to that same parent.
			this .me.jscObject=(EDV.EDVServer.EDVJSC.JSCVariable )this ;
			}

		/// <summary>
		/// Produces the text of the DATA table as the result. It looks up the variable through the
		/// script's edvar helper, converts its Value with edvTools.DataTableToString, appends it
		/// via echo, and returns the echoed text, or DBNull.Value when nothing was echoed. The
		/// frame it pushes is popped in the finally block even when a lookup or the DataTable cast
		/// throws.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame  ))]
		public override object Where(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData)
			{
			// Starts as null and is mirrored in frame slot 18 ("return value") each time SaveFrame
			// runs.
			object result =default (System.Object);
			// Every nested function and late-bound call below runs against this engine.
			Microsoft.JScript.Vsa.VsaEngine engine=((Microsoft.JScript.INeedEngine)(this )).GetEngine();
			// Pushes a frame whose 19 slots are, in order: 0 edvClient, 1 edvSender, 2 edvJSData,
			// 3 _echocode, 4 to 15 the twelve helper functions, 16 session, 17 arguments, 18
			// return value. SaveFrame, LoadFrame and the helpers address these slots by number, so
			// changing this list means changing every index.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod((object)this,new Microsoft.JScript.JSLocalField[]{
			new Microsoft.JScript.JSLocalField("edvClient",typeof( EDV.EDVServer.Client ).TypeHandle,0),new Microsoft.JScript.JSLocalField("edvSender",typeof( EDV.EDVServer.Variable ).TypeHandle,1),new Microsoft.JScript.JSLocalField("edvJSData",typeof( EDV.EDVServer.EDVJSData ).TypeHandle,2),new Microsoft.JScript.JSLocalField("_echocode",typeof( StringBuilder ).TypeHandle,3),new Microsoft.JScript.JSLocalField("echo",typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,4),new Microsoft.JScript.JSLocalField("edvechocode",typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,5),new Microsoft.JScript.JSLocalField("edvechocodelinked",typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,6),new Microsoft.JScript.JSLocalField("edvcodelinked",typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,7),new Microsoft.JScript.JSLocalField("edvar",typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,8),new Microsoft.JScript.JSLocalField("edvarlinked",typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,9),new Microsoft.JScript.JSLocalField("edvarvalue",typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,10),new Microsoft.JScript.JSLocalField("edvarvalueserialized",typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,11),new Microsoft.JScript.JSLocalField("edvarname",typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,12),new Microsoft.JScript.JSLocalField("edvnew",typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,13),new Microsoft.JScript.JSLocalField("edvcode",typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,14),new Microsoft.JScript.JSLocalField("edvDebugPause",typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,15),new Microsoft.JScript.JSLocalField("session",typeof( System.Object ).TypeHandle,16),new Microsoft.JScript.JSLocalField("arguments",typeof( System.Object ).TypeHandle,17),new Microsoft.JScript.JSLocalField("return value",typeof( System.Object ).TypeHandle,18)},engine);
			try
				{
				System.Text.StringBuilder echoCode;
				// Declares the script function echo over the static Echo method; Echo reads and
				// writes the buffer through ParentLocals(v)[3], the _echocode slot of the Where
				// frame.
				Microsoft.JScript.ScriptFunction echo=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof( @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE ).TypeHandle,"echo","Echo",new System.String[]{"expr","newLine"},new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("expr",typeof( System.Object ).TypeHandle,0),new Microsoft.JScript.JSLocalField("newLine",typeof( System.Boolean ).TypeHandle,1),new Microsoft.JScript.JSLocalField("return value",typeof( System.Object ).TypeHandle,2),new Microsoft.JScript.JSLocalField("_echocode",typeof( StringBuilder ).TypeHandle,3)},false,false,"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}",null,engine);
				// edvechocode runs edvServer.edvcode for pvar and echoes the result; when args is
				// given a new EDVJSData is built from it, otherwise the current request data is
				// passed on.
				Microsoft.JScript.ScriptFunction edvechocode=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof( @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE ).TypeHandle,"edvechocode","EchoCode",new System.String[]{"pvar","args"},new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("pvar",typeof( System.Object ).TypeHandle,0),new Microsoft.JScript.JSLocalField("args",typeof( System.Object ).TypeHandle,1),new Microsoft.JScript.JSLocalField("return value",typeof( System.String ).TypeHandle,2),new Microsoft.JScript.JSLocalField("echo",typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,3),new Microsoft.JScript.JSLocalField("edvClient",typeof( EDV.EDVServer.Client ).TypeHandle,4),new Microsoft.JScript.JSLocalField("edvJSData",typeof( EDV.EDVServer.EDVJSData ).TypeHandle,5)},false,false,"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}",null,engine);
				// edvechocodelinked reads a variable whose value names another variable, adds the
				// suffix psubvar when it is not already there, and echoes the edvcode result for
				// that name.
				Microsoft.JScript.ScriptFunction edvechocodelinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof( @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE ).TypeHandle,"edvechocodelinked","EchoCodeLinked",new System.String[]{"pvarlink","psubvar"},new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("pvarlink",typeof( System.String ).TypeHandle,0),new Microsoft.JScript.JSLocalField("psubvar",typeof( System.String ).TypeHandle,1),new Microsoft.JScript.JSLocalField("varName",typeof( System.Object ).TypeHandle,2),new Microsoft.JScript.JSLocalField("edvClient",typeof( EDV.EDVServer.Client ).TypeHandle,3),new Microsoft.JScript.JSLocalField("edvJSData",typeof( EDV.EDVServer.EDVJSData ).TypeHandle,4),new Microsoft.JScript.JSLocalField("echo",typeof( Microsoft.JScript.ScriptFunction ).TypeHandle,5)},false,false,"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}",null,engine);
				// edvcodelinked works like edvechocodelinked but returns the edvcode result
				// instead of echoing it, and always appends psubvar.
				Microsoft.JScript.ScriptFunction edvcodelinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof( @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE ).TypeHandle,"edvcodelinked","CodeLinked",new System.String[]{"pvarlink","psubvar"},new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("pvarlink",typeof( System.String ).TypeHandle,0),new Microsoft.JScript.JSLocalField("psubvar",typeof( System.String ).TypeHandle,1),new Microsoft.JScript.JSLocalField("return value",typeof( System.Object ).TypeHandle,2),new Microsoft.JScript.JSLocalField("edvClient",typeof( EDV.EDVServer.Client ).TypeHandle,3),new Microsoft.JScript.JSLocalField("edvJSData",typeof( EDV.EDVServer.EDVJSData ).TypeHandle,4)},false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",null,engine);
				// edvar looks a name up under edvSender when one is given, otherwise through
				// edvServer.edvar with the current client and request data.
				Microsoft.JScript.ScriptFunction edvar=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof( @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE ).TypeHandle,"edvar","Edvar",new System.String[]{"varName","edvSender"},new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("varName",typeof( System.String ).TypeHandle,0),new Microsoft.JScript.JSLocalField("edvSender",typeof( EDV.EDVServer.Variable ).TypeHandle,1),new Microsoft.JScript.JSLocalField("return value",typeof( EDV.EDVInterfaces.IVariable ).TypeHandle,2),new Microsoft.JScript.JSLocalField("edvClient",typeof( EDV.EDVServer.Client ).TypeHandle,3),new Microsoft.JScript.JSLocalField("edvJSData",typeof( EDV.EDVServer.EDVJSData ).TypeHandle,4)},false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",null,engine);
				// edvarlinked follows one level of indirection: the value of the variable
				// varLinkName is used as the name of the variable returned.
				Microsoft.JScript.ScriptFunction edvarlinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof( @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE ).TypeHandle,"edvarlinked","EdvarLinked",new System.String[]{"varLinkName"},new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("varLinkName",typeof( System.String ).TypeHandle,0),new Microsoft.JScript.JSLocalField("return value",typeof( EDV.EDVInterfaces.IVariable ).TypeHandle,1),new Microsoft.JScript.JSLocalField("edvClient",typeof( EDV.EDVServer.Client ).TypeHandle,2),new Microsoft.JScript.JSLocalField("edvJSData",typeof( EDV.EDVServer.EDVJSData ).TypeHandle,3)},false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",null,engine);
				// edvarvalue returns the Value of the named variable.
				Microsoft.JScript.ScriptFunction edvarvalue=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof( @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE ).TypeHandle,"edvarvalue","EdvarValue",new System.String[]{"varName"},new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("varName",typeof( System.String ).TypeHandle,0),new Microsoft.JScript.JSLocalField("return value",typeof( System.Object ).TypeHandle,1),new Microsoft.JScript.JSLocalField("edvClient",typeof( EDV.EDVServer.Client ).TypeHandle,2),new Microsoft.JScript.JSLocalField("edvJSData",typeof( EDV.EDVServer.EDVJSData ).TypeHandle,3)},false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",null,engine);
				// edvarvalueserialized returns ValueSerialized of the named variable, except that
				// an array value is returned as null.
				Microsoft.JScript.ScriptFunction edvarvalueserialized=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof( @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE ).TypeHandle,"edvarvalueserialized","EdvarValueSerialized",new System.String[]{"varName"},new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("varName",typeof( System.String ).TypeHandle,0),new Microsoft.JScript.JSLocalField("value",typeof( System.Object ).TypeHandle,1),new Microsoft.JScript.JSLocalField("return value",typeof( System.Object ).TypeHandle,2),new Microsoft.JScript.JSLocalField("edvClient",typeof( EDV.EDVServer.Client ).TypeHandle,3),new Microsoft.JScript.JSLocalField("edvJSData",typeof( EDV.EDVServer.EDVJSData ).TypeHandle,4)},false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",null,engine);
				// edvarname returns the Name of the variable found the same way as edvar.
				Microsoft.JScript.ScriptFunction edvarname=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof( @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE ).TypeHandle,"edvarname","EdvarName",new System.String[]{"varName","edvSender"},new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("varName",typeof( System.String ).TypeHandle,0),new Microsoft.JScript.JSLocalField("edvSender",typeof( EDV.EDVServer.Variable ).TypeHandle,1),new Microsoft.JScript.JSLocalField("return value",typeof( System.String ).TypeHandle,2),new Microsoft.JScript.JSLocalField("edvClient",typeof( EDV.EDVServer.Client ).TypeHandle,3),new Microsoft.JScript.JSLocalField("edvJSData",typeof( EDV.EDVServer.EDVJSData ).TypeHandle,4)},false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",null,engine);
				// edvnew builds a variable from source with Variable.FromModel and, when newName
				// is given, returns the client's clone of it under that name.
				Microsoft.JScript.ScriptFunction edvnew=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof( @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE ).TypeHandle,"edvnew","EdvNew",new System.String[]{"source","newName"},new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("source",typeof( System.Object ).TypeHandle,0),new Microsoft.JScript.JSLocalField("newName",typeof( System.String ).TypeHandle,1),new Microsoft.JScript.JSLocalField("return value",typeof( EDV.EDVInterfaces.IVariable ).TypeHandle,2),new Microsoft.JScript.JSLocalField("edvClient",typeof( EDV.EDVServer.Client ).TypeHandle,3)},false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",null,engine);
				// edvcode returns the edvServer.edvcode result for pvar, choosing the request data
				// the same way as edvechocode.
				Microsoft.JScript.ScriptFunction edvcode=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof( @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE ).TypeHandle,"edvcode","EdvCode",new System.String[]{"pvar","args"},new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("pvar",typeof( System.Object ).TypeHandle,0),new Microsoft.JScript.JSLocalField("args",typeof( System.Object ).TypeHandle,1),new Microsoft.JScript.JSLocalField("return value",typeof( System.Object ).TypeHandle,2),new Microsoft.JScript.JSLocalField("edvClient",typeof( EDV.EDVServer.Client ).TypeHandle,3),new Microsoft.JScript.JSLocalField("edvJSData",typeof( EDV.EDVServer.EDVJSData ).TypeHandle,4)},false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",null,engine);
				// DebugPause is the only helper whose attribute requests its own stack frame; it
				// keeps its seven locals there so evaluated text can see them by name.
				Microsoft.JScript.ScriptFunction edvDebugPause=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof( @__VELDETEC__SYSTEM_EDVAPPLI_DATA_SERIALIZEDVALUE__WHERE ).TypeHandle,"edvDebugPause","DebugPause",new System.String[]{"line","localValues","thisObject"},new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("line",typeof( System.Int32 ).TypeHandle,0),new Microsoft.JScript.JSLocalField("localValues",typeof( System.Object ).TypeHandle,1),new Microsoft.JScript.JSLocalField("thisObject",typeof( System.Object ).TypeHandle,2),new Microsoft.JScript.JSLocalField("toEval",typeof( System.String ).TypeHandle,3),new Microsoft.JScript.JSLocalField("msg:552",typeof( System.Object ).TypeHandle,4),new Microsoft.JScript.JSLocalField("return value",typeof( System.Object ).TypeHandle,5),new Microsoft.JScript.JSLocalField("edvJSData",typeof( EDV.EDVServer.EDVJSData ).TypeHandle,6)},true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",null,engine);
				// The client's session object and the request's arguments, exposed to script code
				// through slots 16 and 17.
				object session, arguments;
				// Late binding used to read the Value property of whatever edvar returns, whatever
				// its runtime type.
				Microsoft.JScript.LateBinding valueBinding=new Microsoft.JScript.LateBinding("Value");
				// Echo creates the StringBuilder on first use, so null here means nothing has been
				// echoed yet.
				echoCode=null;
				// session is the client's jsObject, or null when there is no client.
				session=!Microsoft.JScript.Equality.JScriptEquals(edvClient,System.DBNull.Value)?(object)edvClient.jsObject:null;
				// arguments is the request data's Arguments, or null when there is no request
				// data.
				arguments=!Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value)?(object)edvJSData.Arguments:null;
				// The order must match slots 4 to 15 of the frame, because SaveFrame stores
				// functions[i] at slot 4+i; an array with more than twelve entries would overwrite
				// session and the later slots.
				Microsoft.JScript.ScriptFunction[] functions=new Microsoft.JScript.ScriptFunction[]{echo,edvechocode,edvechocodelinked,edvcodelinked,edvar,edvarlinked,edvarvalue,edvarvalueserialized,edvarname,edvnew,edvcode,edvDebugPause};
				// The frame is filled before the first script call so the helpers can read the
				// client, request data and buffer from it.
				SaveFrame(engine,edvClient,edvSender,edvJSData,echoCode,functions,session,arguments,result);
				// Default this for the script calls below, taken from the activation object on top
				// of the stack, which is the frame pushed above.
				object thisObject=((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// Calls edvar with only a name, so its edvSender is missing and the lookup goes
				// through edvServer.edvar with the current client and request data.
				object dataVariable=Microsoft.JScript.LateBinding.CallValue(thisObject,edvar,new System.Object[]{".{VELDETEC}.SYSTEM.EDVAPPLI.DATA"},false,false,engine);
				// Reloads the C# locals from the frame, since the called helper may have written
				// to those slots.
				LoadFrame(engine,ref edvClient,ref edvSender,ref edvJSData,ref echoCode,ref session,ref arguments,ref result);
				// The Value property is read from the returned variable's runtime object when
				// GetNonMissingValue runs below.
				valueBinding.obj=Microsoft.JScript.Convert.ToObject(dataVariable,engine);
				// The cast requires Value to be a System.Data.DataTable or null; any other type
				// throws InvalidCastException, which leaves Where through the finally block.
				string text=EDV.edvTools.DataTableToString((System.Data.DataTable )valueBinding.GetNonMissingValue());
				LoadFrame(engine,ref edvClient,ref edvSender,ref edvJSData,ref echoCode,ref session,ref arguments,ref result);
				// echo gets one argument, so newLine is missing and coerces to false; the text is
				// appended without a line break to the buffer in slot 3.
				Microsoft.JScript.LateBinding.CallValue(thisObject,echo,new System.Object[]{text},false,false,engine);
				// Picks up the StringBuilder that Echo created or extended in slot 3; without this
				// reload echoCode would still be null and the echoed text would be lost.
				LoadFrame(engine,ref edvClient,ref edvSender,ref edvJSData,ref echoCode,ref session,ref arguments,ref result);
				// Null under JScript equality means echo never ran, and Where then returns
				// DBNull.Value.
				if (!Microsoft.JScript.Equality.JScriptEquals(echoCode,System.DBNull.Value))
					{
					// Slots are refreshed before reading the buffer, matching the save-call-load
					// pattern used around every script step.
					SaveFrame(engine,edvClient,edvSender,edvJSData,echoCode,functions,session,arguments,result);
					string str=echoCode.ToString();
					LoadFrame(engine,ref edvClient,ref edvSender,ref edvJSData,ref echoCode,ref session,ref arguments,ref result);
					result=str;
					}
				else
					{
					// DBNull.Value is how JScript null is represented, so callers see a script
					// null.
					result=System.DBNull.Value;
					}
				// Stores the final result in slot 18 before the frame is popped.
				SaveFrame(engine,edvClient,edvSender,edvJSData,echoCode,functions,session,arguments,result);
				}
			finally
				{
				// Removes the frame pushed at the start; without it the engine's scope stack would
				// stay unbalanced for the next script call.
				engine.PopScriptObject();
				}
			return result;
			}

		/// <summary>
		/// Returns the slot array of the frame on top of the engine's stack: in Where the frame
		/// pushed at its start, in DebugPause the frame of DebugPause itself. The cast throws if
		/// the top is not a StackFrame.
		/// </summary>
		private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
			{
			return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			}

		/// <summary>
		/// Returns the slots of the frame just beneath the current top, which for a helper called
		/// from Where is the Where frame holding the client, request data and buffer.
		/// </summary>
		private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
			{
			Microsoft.JScript.ScriptObject parent=engine.ScriptObjectStackTop().GetParent();
			object[] locals=((Microsoft.JScript.StackFrame)parent).localVars;
			parent.GetParent();
			return locals;
			}

		/// <summary>
		/// Copies the C# locals of Where into the top frame's slots in the order they were
		/// declared: 0 to 3, then the functions from 4 on, then 16 to 18.
		/// </summary>
		private static void SaveFrame(Microsoft.JScript.Vsa.VsaEngine engine,EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData,System.Text.StringBuilder echoCode,Microsoft.JScript.ScriptFunction[] functions,object session,object arguments,object result)
			{
			object[] locals=FrameLocals(engine);
			locals[0]=edvClient;
			locals[1]=edvSender;
			locals[2]=edvJSData;
			locals[3]=echoCode;
			// Example: functions[0] (echo) goes to slot 4 and functions[11] (edvDebugPause) to
			// slot 15.
			for (int i=0;i<functions.Length;i++)
				{
				locals[4+i]=functions[i];
				}
			locals[16]=session;
			locals[17]=arguments;
			locals[18]=result;
			}

		/// <summary>
		/// Reverse of SaveFrame for the slots a helper can change; the function slots 4 to 15 are
		/// not read back. A cast throws if a slot holds an object of another type.
		/// </summary>
		private static void LoadFrame(Microsoft.JScript.Vsa.VsaEngine engine,ref EDV.EDVServer.Client edvClient,ref EDV.EDVServer.Variable edvSender,ref EDV.EDVServer.EDVJSData edvJSData,ref System.Text.StringBuilder echoCode,ref object session,ref object arguments,ref object result)
			{
			object[] locals=FrameLocals(engine);
			edvClient=(EDV.EDVServer.Client )locals[0];
			edvSender=(EDV.EDVServer.Variable )locals[1];
			edvJSData=(EDV.EDVServer.EDVJSData )locals[2];
			echoCode=(System.Text.StringBuilder )locals[3];
			session=locals[16];
			arguments=locals[17];
			result=locals[18];
			}

		/// <summary>
		/// Appends expr to the StringBuilder in slot 3 of the Where frame, creating the builder on
		/// the first call. Values become text by their JScript type: strings as they are, booleans
		/// as "true" or "false", dates and other objects through their ToString, and undefined or
		/// null as an empty string. For example echo(false) adds "false", and echo(null) adds
		/// nothing visible but still creates the builder.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject                      
		                               |Microsoft.JScript.JSFunctionAttributeEnum.IsNested                          
		                               |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine      ))]
		public static void Echo(object @this,Microsoft.JScript.Vsa.VsaEngine v, object expr , System.Boolean newLine )
			{
			// Read first so that the buffer from earlier echo calls is extended, not replaced.
			System.Text.StringBuilder echoCode=(System.Text.StringBuilder )ParentLocals(v)[3];
			Microsoft.JScript.LateBinding  dateBinding=new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding  defaultBinding=new Microsoft.JScript.LateBinding("ToString");
			// JScript typeof of the value, such as "string", "boolean", "datetime", "undefined" or
			// "object"; each branch below either leaves expr or replaces it with text.
			string  type=Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (!string.Equals(type,"string"))
				{
				if (string.Equals(type,"boolean"))
					{
					// Gives lowercase "true" or "false" rather than .NET's "True" or "False".
					expr=((!Microsoft.JScript.Convert.ToBoolean(expr,true))?"false":"true");
					}
				else if (string.Equals(type,"datetime"))
					{
					dateBinding.obj=Microsoft.JScript.Convert.ToObject(expr,v);
					expr=dateBinding.Call(new System.Object[0],false,false,v);
					}
				else if (string.Equals(type,"undefined"))
					{
					expr="";
					}
				else
					{
					object text ;
					// JScript equality makes null and DBNull.Value both match here, so neither
					// reaches the ToString call.
					if (Microsoft.JScript.Equality.JScriptEquals(expr,System.DBNull.Value))
						{
						text="";
						}
					else
						{
						defaultBinding.obj=Microsoft.JScript.Convert.ToObject(expr,v);
						text=defaultBinding.Call(new System.Object[0],false,false,v);
						}
					expr=text;
					}
				}
			// No builder exists yet on the first echo of the request.
			if (Microsoft.JScript.Equality.JScriptEquals(echoCode,System.DBNull.Value))
				{
				echoCode=new System.Text.StringBuilder();
				}
			// With newLine the value is converted to a string and followed by the platform line
			// terminator.
			if (newLine)
				{
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr,true));
				}
			else
				{
				// Without newLine the object is appended as is; StringBuilder.Append(object) calls
				// its ToString.
				echoCode.Append(expr);
				}
			// Stores the builder back in slot 3 of the Where frame; this matters on the first
			// call, when the builder was just created, because LoadFrame in Where picks it up from
			// there.
			ParentLocals(v)[3]=echoCode;
			}

		/// <summary>
		/// Evaluates pvar with edvServer.edvcode and passes the result to the script's echo, so it
		/// lands in the shared buffer; the method itself returns null. When args is non-null a
		/// fresh EDVJSData is built from it, otherwise the caller's request data is reused.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject                      
		                               |Microsoft.JScript.JSFunctionAttributeEnum.IsNested                          
		                               |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine      ))]
		public static string EchoCode(object @this,Microsoft.JScript.Vsa.VsaEngine v, object pvar , object args )
			{
			object[] locals=ParentLocals(v);
			string  result=null;
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client )locals[0];
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData )locals[2];
			// The echo function comes from slot 4 of the Where frame, so the call goes through the
			// same script function and buffer.
			Microsoft.JScript.ScriptFunction echo=(Microsoft.JScript.ScriptFunction )Microsoft.JScript.Convert.ToObject2(locals[4],v);
			// Values are written back to the parent frame before the nested call so the called
			// function finds them in their slots.
			locals=ParentLocals(v);
			locals[0]=edvClient;
			locals[2]=edvJSData;
			locals[4]=echo;
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new System.Object[]{ EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args!=null?new EDV.EDVServer.EDVJSData(args):edvJSData)} ,false,false,v);
			// After the call the values are read again and written back, keeping the parent slots
			// consistent with this method's locals even if the call changed them.
			locals=ParentLocals(v);
			edvClient=(EDV.EDVServer.Client )locals[0];
			edvJSData=(EDV.EDVServer.EDVJSData )locals[2];
			echo=(Microsoft.JScript.ScriptFunction )Microsoft.JScript.Convert.ToObject2(locals[4],v);
			locals=ParentLocals(v);
			locals[0]=edvClient;
			locals[2]=edvJSData;
			locals[4]=echo;
			return result;
			}

		/// <summary>
		/// Resolves a name in two steps and echoes the code of the resulting variable. The variable
		/// named pvarlink is fetched, its Value converted to a string, and psubvar appended only
		/// when it is truthy and not already at the end. Example: a link value of "A.B" with
		/// psubvar ".C" gives "A.B.C", and a link value of "A.B.C" stays "A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject                      
		                               |Microsoft.JScript.JSFunctionAttributeEnum.IsNested                          
		                               |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine      ))]
		public static void EchoCodeLinked(object @this,Microsoft.JScript.Vsa.VsaEngine v, string pvarlink , string psubvar )
			{
			object[] locals=ParentLocals(v);
			object varName ;
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client )locals[0];
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData )locals[2];
			Microsoft.JScript.ScriptFunction echo=(Microsoft.JScript.ScriptFunction )Microsoft.JScript.Convert.ToObject2(locals[4],v);
			Microsoft.JScript.LateBinding  toStringBinding=new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding  endsWithBinding=new Microsoft.JScript.LateBinding("EndsWith");
			toStringBinding.obj=Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value,v);
			varName=toStringBinding.Call(new System.Object[0] ,false,false,v);
			// JScript truthiness: a null or empty psubvar skips the suffix step.
			if ((bool )Microsoft.JScript.Convert.Coerce2( psubvar,System.TypeCode.Boolean,true))
				{
				endsWithBinding.obj=Microsoft.JScript.Convert.ToObject(varName,v);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new System.Object[]{psubvar} ,false,false,v),true))
					{
					// JScript + on two strings concatenates them.
					varName=Microsoft.JScript.Plus.DoOp( Microsoft.JScript.Convert.ToString(varName,true), psubvar);
					}
				}
			locals=ParentLocals(v);
			locals[0]=edvClient;
			locals[2]=edvJSData;
			locals[4]=echo;
			// Sends the edvcode result for the final name to echo, using the client and request
			// data read from the Where frame.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new System.Object[]{ EDV.EDVServer.edvServer.edvcode(varName,edvClient,edvJSData)} ,false,false,v);
			locals=ParentLocals(v);
			edvClient=(EDV.EDVServer.Client )locals[0];
			edvJSData=(EDV.EDVServer.EDVJSData )locals[2];
			echo=(Microsoft.JScript.ScriptFunction )Microsoft.JScript.Convert.ToObject2(locals[4],v);
			locals=ParentLocals(v);
			locals[0]=edvClient;
			locals[2]=edvJSData;
			locals[4]=echo;
			}

		/// <summary>
		/// Like EchoCodeLinked, but returns the edvcode result and appends psubvar unconditionally.
		/// Example: a link value of "A.B" with psubvar ".C" gives "A.B.C", while "A.B.C" gives
		/// "A.B.C.C". A null psubvar adds nothing, since string.Concat treats null as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject                      
		                               |Microsoft.JScript.JSFunctionAttributeEnum.IsNested                          
		                               |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine      ))]
		public static object CodeLinked(object @this,Microsoft.JScript.Vsa.VsaEngine v, string pvarlink , string psubvar )
			{
			object[] locals=ParentLocals(v);
			object result ;
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client )locals[0];
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData )locals[2];
			Microsoft.JScript.LateBinding  toStringBinding=new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj=Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value,v);
			result=EDV.EDVServer.edvServer.edvcode((object)string.Concat( Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0] ,false,false,v),true), psubvar),edvClient,edvJSData);
			locals=ParentLocals(v);
			locals[0]=edvClient;
			locals[2]=edvJSData;
			return result;
			}

		/// <summary>
		/// Looks up varName under edvSender through its indexer when a sender is given, otherwise
		/// through edvServer.edvar with the client and request data of the Where frame. Where calls
		/// it with only a name, so the server lookup is used there.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject                      
		                               |Microsoft.JScript.JSFunctionAttributeEnum.IsNested                          
		                               |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine      ))]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this,Microsoft.JScript.Vsa.VsaEngine v, string varName , EDV.EDVServer.Variable edvSender )
			{
			object[] locals=ParentLocals(v);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client )locals[0];
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData )locals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
				{
				result=edvSender[varName];
				}
			else
				{
				result=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
				}
			locals=ParentLocals(v);
			locals[0]=edvClient;
			locals[2]=edvJSData;
			return result;
			}

		/// <summary>
		/// Follows one link: the Value of the variable varLinkName, as a string, is the name of the
		/// variable returned. Example: if the variable "L" holds "X.Y", the result is the variable
		/// "X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject                      
		                               |Microsoft.JScript.JSFunctionAttributeEnum.IsNested                          
		                               |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine      ))]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this,Microsoft.JScript.Vsa.VsaEngine v, string varLinkName )
			{
			object[] locals=ParentLocals(v);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client )locals[0];
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData )locals[2];
			Microsoft.JScript.LateBinding  toStringBinding=new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj=Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value,v);
			result=EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0] ,false,false,v),true),edvClient,edvJSData);
			locals=ParentLocals(v);
			locals[0]=edvClient;
			locals[2]=edvJSData;
			return result;
			}

		/// <summary>
		/// Returns the Value of the named variable, looked up with the Where frame's client and
		/// request data.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject                      
		                               |Microsoft.JScript.JSFunctionAttributeEnum.IsNested                          
		                               |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine      ))]
		public static object EdvarValue(object @this,Microsoft.JScript.Vsa.VsaEngine v, string varName )
			{
			object[] locals=ParentLocals(v);
			object result ;
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client )locals[0];
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData )locals[2];
			result=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
			locals=ParentLocals(v);
			locals[0]=edvClient;
			locals[2]=edvJSData;
			return result;
			}

		/// <summary>
		/// Returns ValueSerialized of the named variable unless its runtime type is an array, in
		/// which case DBNull.Value (script null) is returned. Example: a string comes back as is, a
		/// byte[] gives null.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject                      
		                               |Microsoft.JScript.JSFunctionAttributeEnum.IsNested                          
		                               |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine      ))]
		public static object EdvarValueSerialized(object @this,Microsoft.JScript.Vsa.VsaEngine v, string varName )
			{
			object[] locals=ParentLocals(v);
			object value, result;
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client )locals[0];
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData )locals[2];
			Microsoft.JScript.LateBinding  getTypeBinding=new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding  isArrayBinding=new Microsoft.JScript.LateBinding("IsArray");
			value=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
			getTypeBinding.obj=Microsoft.JScript.Convert.ToObject(value,v);
			isArrayBinding.obj=Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[0] ,false,false,v),v);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(),true))
				{
				result=System.DBNull.Value;
				}
			else
				{
				result=value;
				}
			locals=ParentLocals(v);
			locals[0]=edvClient;
			locals[2]=edvJSData;
			return result;
			}

		/// <summary>
		/// Returns the Name of the variable found as in Edvar: under edvSender when given,
		/// otherwise through edvServer.edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject                      
		                               |Microsoft.JScript.JSFunctionAttributeEnum.IsNested                          
		                               |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine      ))]
		public static string EdvarName(object @this,Microsoft.JScript.Vsa.VsaEngine v, string varName , EDV.EDVServer.Variable edvSender )
			{
			object[] locals=ParentLocals(v);
			string  result;
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client )locals[0];
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData )locals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
				{
				result=edvSender[varName].Name;
				}
			else
				{
				result=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
				}
			locals=ParentLocals(v);
			locals[0]=edvClient;
			locals[2]=edvJSData;
			return result;
			}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel; when newName is given, the
		/// client's Clone of that variable under the new name is returned instead. Only the client
		/// slot of the Where frame is read and written back.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject                      
		                               |Microsoft.JScript.JSFunctionAttributeEnum.IsNested                          
		                               |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine      ))]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this,Microsoft.JScript.Vsa.VsaEngine v, object source , string newName )
			{
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client )ParentLocals(v)[0];
			// This is a reference test against null, so an empty string still counts as a given
			// name and goes to Clone.
			if ((object)newName==null)
				{
				result=EDV.EDVServer.Variable.FromModel(source);
				}
			else
				{
				result=edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source),newName);
				}
			ParentLocals(v)[0]=edvClient;
			return result;
			}

		/// <summary>
		/// Returns edvServer.edvcode for pvar; a non-null args is wrapped in a new EDVJSData,
		/// otherwise the Where frame's request data is reused.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject                      
		                               |Microsoft.JScript.JSFunctionAttributeEnum.IsNested                          
		                               |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine      ))]
		public static object EdvCode(object @this,Microsoft.JScript.Vsa.VsaEngine v, object pvar , object args )
			{
			object[] locals=ParentLocals(v);
			object result ;
			EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client )locals[0];
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData )locals[2];
			result=EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args!=null?new EDV.EDVServer.EDVJSData(args):edvJSData);
			locals=ParentLocals(v);
			locals[0]=edvClient;
			locals[2]=edvJSData;
			return result;
			}

		/// <summary>
		/// Pauses at a debug point and serves evaluation requests until the debugger resumes.
		/// EDVDebug.Pause receives the debug id (0 without request data), the line, the current
		/// localValues and the object to inspect. Each non-null string it returns is evaluated as
		/// script, and the result becomes localValues for the next Pause call. The loop ends when
		/// Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject                      
		                               |Microsoft.JScript.JSFunctionAttributeEnum.IsNested                          
		                               |Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame 
		                               |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine      ))]
		public static void DebugPause(object @this,Microsoft.JScript.Vsa.VsaEngine v, int line , object localValues , object thisObject )
			{
			object exceptionValue =default (System.Object);
			object returnValue =default (System.Object);
			string toEval ;
			// Request data comes from slot 2 of the Where frame.
			EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData )ParentLocals(v)[2];
			object[] frame;
			// The object shown falls back to the caller's this when thisObject is null or DBNull.
			while ((toEval=EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value)?edvJSData.edvDebugId:0L,line,localValues,
			                                             !(Microsoft.JScript.Equality.JScriptEquals(thisObject,null)
			                                               ||Microsoft.JScript.Equality.JScriptEquals(thisObject,System.DBNull.Value))
			                                             ?thisObject
			                                             :@this))!=null)
				{
				try
					{
					// All seven locals are stored in this method's own frame before evaluation, in
					// the slot order declared for edvDebugPause, so the evaluated text can read
					// and assign them by name.
					ParentLocals(v)[2]=edvJSData;
					frame=FrameLocals(v);
					frame[0]=line;
					frame[1]=localValues;
					frame[2]=thisObject;
					frame[3]=toEval;
					frame[4]=exceptionValue;
					frame[5]=returnValue;
					frame[6]=edvJSData;
					// Runs the text through the engine while this method's frame is on top of the
					// stack.
					object evaluated=Microsoft.JScript.Eval.JScriptEvaluate(toEval,v);
					// Reloads the locals in case the evaluated text assigned them.
					edvJSData=(EDV.EDVServer.EDVJSData )ParentLocals(v)[2];
					frame=FrameLocals(v);
					line=(int )Microsoft.JScript.Convert.Coerce2(frame[0],System.TypeCode.Int32,false);
					localValues=frame[1];
					thisObject=frame[2];
					toEval=Microsoft.JScript.Convert.ToString(frame[3],true);
					exceptionValue=frame[4];
					returnValue=frame[5];
					edvJSData=(EDV.EDVServer.EDVJSData )frame[6];
					// The evaluation result replaces localValues after the reload, so it is what
					// the next Pause call shows.
					localValues=evaluated;
					}
				catch (System.Exception ex)
					{
					// A failing evaluation does not end the loop; "Error : " followed by the
					// exception text is shown at the next Pause.
					exceptionValue=Microsoft.JScript.Try.JScriptExceptionValue(ex,v);
					localValues=string.Concat("Error : ",Microsoft.JScript.Convert.ToString(exceptionValue,true));
					}
				}
			// Final write of the locals to both frames once the pause ends.
			ParentLocals(v)[2]=edvJSData;
			frame=FrameLocals(v);
			frame[0]=line;
			frame[1]=localValues;
			frame[2]=thisObject;
			frame[3]=toEval;
			frame[4]=exceptionValue;
			frame[5]=returnValue;
			frame[6]=edvJSData;
			}
		}
	}
