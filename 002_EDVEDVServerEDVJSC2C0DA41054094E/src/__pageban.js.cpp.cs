/*
 * Builds a CSS fragment by looking up two stored variables, calling Where on each with option
 * objects merged into the caller's arguments, echoing both results into one StringBuilder, and
 * appending a style block that clears the body background. Where pushes a JScript stack frame with
 * nineteen named slots: 0 client, 1 sender, 2 data, 3 echo buffer, 4–15 script functions, 16
 * session, 17 arguments and 18 return value. The nested static helpers read and write Where's
 * slots through the parent frame. For that reason Where writes its C# locals into the frame before
 * each script call and reads them back afterwards. This round trip is how a buffer created inside
 * Echo reaches Where's own echoCode variable.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	
	/// <summary>
	/// An instance registers itself as the jscObject of its variable's parent. Where is then run
	/// against that instance with a client, a sender and script data.
	/// </summary>
	[Serializable()] 
	public class __VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Where does not read this text. It performs the same three echoes and the closing style
		/// block directly in C#.
		/// </summary>
		public static object _edvjsc_source = @"echo(edvar("".{VELDETEC}.ADMIN.VISUAL.HTML.CSS"").Where(edvjs.Extend({""miniJS"" : true, ""edvStats"" : false}, arguments), edvClient));
echo(""\r\n"");
echo(edvar("".{APPLICATIONS}.EDVSTATS.VISUAL.HTML.CSS"").Where(edvjs.Extend({""miniJS"" : true}, arguments), edvSender, edvClient));
echo(""\r\n<style>\r\n\tbody {\r\n\t\tbackground : none;\r\n\t}\r\n</style>\r\n"");";
		public const double _edvjsc_time = 1.833186701667837E+21;
		public static int _edvjsc_line = 10077;
		static __VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE()
		{
		}
		
		private void InitializeFields()
		{
		}
		
		/// <summary>
		/// Links this instance to the parent of v and does nothing else. The edvClient parameter is
		/// not used here.
		/// </summary>
		public __VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			EDV.EDVInterfaces.IVariable parent;
			// The cast runs before the null test. A null parent passes the cast, but a non-null
			// parent that is not an EDV.EDVServer.Variable throws InvalidCastException.
			me = (EDV.EDVServer.Variable) (parent = v.Parent);
			// Under JScript equality, a parent that is null or DBNull leaves the instance
			// unregistered.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
		}
		
		/// <summary>
		/// The cast requires the top scope object to be a StackFrame. Where and EdvDebugPause push
		/// one, so those two methods can use this helper.
		/// </summary>
		private static object[] FrameLocals(VsaEngine engine)
		{
			return ((StackFrame) engine.ScriptObjectStackTop()).localVars;
		}
		
		/// <summary>
		/// The nested helpers use the scope one below the top as Where's frame and find the shared
		/// state there by index. The cast throws if that scope is not a StackFrame.
		/// </summary>
		private static object[] ParentLocals(VsaEngine engine)
		{
			return ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		}
		
		/// <summary>
		/// This is the receiver Where passes when it calls a script function through
		/// LateBinding.CallValue.
		/// </summary>
		private static object DefaultThisObject(VsaEngine engine)
		{
			return ((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}
		
		/// <summary>
		/// The slot indices must match the JSLocalField indices pushed in Where. With twelve
		/// functions, functions[0] (echo) lands in slot 4 and functions[11] (edvDebugPause) lands
		/// in slot 15. A longer array would overwrite session and the slots after it.
		/// </summary>
		private static void StoreLocals(VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder echoCode, ScriptFunction[] functions, object session, object arguments, object returnValue)
		{
			object[] locals = FrameLocals(engine);
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			locals[3] = echoCode;
			for (int i = 0; i < functions.Length; i++)
				locals[4 + i] = functions[i];
			locals[16] = session;
			locals[17] = arguments;
			locals[18] = returnValue;
		}
		
		/// <summary>
		/// Reads back every shared slot except the function slots 4–15. The casts throw if a script
		/// stored a value of another type in slots 0–3. Reading slot 3 is how Where picks up the
		/// buffer that Echo created or replaced.
		/// </summary>
		private static void LoadLocals(VsaEngine engine, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder echoCode, ref object session, ref object arguments, ref object returnValue)
		{
			object[] locals = FrameLocals(engine);
			edvClient = (EDV.EDVServer.Client) locals[0];
			edvSender = (EDV.EDVServer.Variable) locals[1];
			edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
			echoCode = (System.Text.StringBuilder) locals[3];
			session = locals[16];
			arguments = locals[17];
			returnValue = locals[18];
		}
		
		/// <summary>
		/// Returns the echoed text as a string, or DBNull if no buffer exists at the end. Each echo
		/// appends to the buffer in slot 3. The options merged into the arguments differ between
		/// the two Where calls: the first gets miniJS true and edvStats false, the second only
		/// miniJS true.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			object returnValue = null;
			VsaEngine engine = ((INeedEngine) this).GetEngine();
			// Slot numbers here are the contract used by StoreLocals, LoadLocals and every
			// helper's parentLocals index. The frame is popped in the finally block, so the
			// engine's scope stack is restored even when a call throws.
			StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
			try
			{
				System.Text.StringBuilder echoCode;
				// Each declaration binds a script name to the static C# method named in its third
				// argument and lists that function's own locals. The body text is passed to the
				// engine alongside the binding. Echo's conversion rules are implemented in the
				// Echo method below.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", null, engine);
				// The next eleven declarations wrap edvServer.edvcode, edvServer.edvar,
				// Variable.FromModel and EDVDebug.Pause. Each reaches the client and data through
				// Where's slots 0 and 2.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvar", "Edvar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarname", "EdvarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:140", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
				// The order must match the names of slots 4–15 pushed above, because StoreLocals
				// copies functions[i] into slot 4 + i.
				ScriptFunction[] functions = new ScriptFunction[]{echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};
				object session, arguments;
				// Two separate bindings are needed because each targets a different variable
				// object, set through its obj field before the call.
				LateBinding adminWhere = new LateBinding("Where");
				LateBinding statsWhere = new LateBinding("Where");
				// No buffer exists yet. The first Echo call creates one, stores it in slot 3, and
				// LoadLocals copies it back here.
				echoCode = null;
				// A null or DBNull client gives a null session, and a null or DBNull edvJSData
				// gives null arguments. Otherwise they come from the client's jsObject and the
				// data's Arguments.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;

				// Each StoreLocals/LoadLocals pair brackets one script call, so helpers see
				// current values and Where sees any change they made.
				StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
				// Captured before the lookup so the later echo of the admin result uses the same
				// receiver.
				object adminEchoThis = DefaultThisObject(engine);
				StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
				// No sender argument is passed, so the Edvar helper takes its edvServer.edvar
				// lookup branch rather than indexing a sender.
				object adminCss = LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[]{".{VELDETEC}.ADMIN.VISUAL.HTML.CSS"}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
				// The looked-up variable becomes the object whose Where member adminWhere invokes.
				adminWhere.obj = Microsoft.JScript.Convert.ToObject(adminCss, engine);
				StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
				// Builds a fresh plain JScript object, the equivalent of {miniJS: true, edvStats:
				// false}.
				JSObject adminOptions = engine.GetOriginalObjectConstructor().ConstructObject();
				adminOptions.SetMemberValue2("miniJS", true);
				adminOptions.SetMemberValue2("edvStats", false);
				// The options object comes first and the incoming arguments second. The merge
				// itself is done by edvjs.Extend.
				object adminArguments = EDV.EDVServer.edvjs.Extend(new object[]{adminOptions, arguments});
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
				// The admin variable's Where receives two arguments (the merged options and the
				// client). The stats call below also passes the sender between them.
				object adminResult = adminWhere.Call(new object[]{adminArguments, edvClient}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
				// The first Echo call typically creates the buffer. The LoadLocals that follows is
				// what brings it into echoCode.
				LateBinding.CallValue(adminEchoThis, echo, new object[]{adminResult}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

				StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
				// A CRLF separates the admin CSS output from the stats CSS output.
				LateBinding.CallValue(DefaultThisObject(engine), echo, new object[]{"\r\n"}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

				StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
				object statsEchoThis = DefaultThisObject(engine);
				StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
				object statsCss = LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[]{".{APPLICATIONS}.EDVSTATS.VISUAL.HTML.CSS"}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
				statsWhere.obj = Microsoft.JScript.Convert.ToObject(statsCss, engine);
				StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
				// Only miniJS is set here. Unlike the admin call, no edvStats member is added.
				JSObject statsOptions = engine.GetOriginalObjectConstructor().ConstructObject();
				statsOptions.SetMemberValue2("miniJS", true);
				object statsArguments = EDV.EDVServer.edvjs.Extend(new object[]{statsOptions, arguments});
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
				// The stats variable's Where gets three arguments: the merged options, the sender
				// and the client.
				object statsResult = statsWhere.Call(new object[]{statsArguments, edvSender, edvClient}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
				LateBinding.CallValue(statsEchoThis, echo, new object[]{statsResult}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

				StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
				// Appended last, so the body-background rule follows both CSS results in the
				// output.
				LateBinding.CallValue(DefaultThisObject(engine), echo, new object[]{"\r\n<style>\r\n	body {\r\n		background : none;\r\n	}\r\n</style>\r\n"}, false, false, engine);
				LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);

				// By now Echo has run four times, so slot 3 normally holds a buffer. The DBNull
				// result covers a buffer that is null or DBNull.
				if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
				{
					StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
					string echoed = echoCode.ToString();
					LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref returnValue);
					returnValue = echoed;
				}
				else
				{
					returnValue = System.DBNull.Value;
				}
				// Final store so slot 18 of the frame holds the same result that is returned.
				StoreLocals(engine, edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, returnValue);
			}
			finally
			{
				engine.PopScriptObject();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Converts expr to text and appends it to Where's buffer in slot 3. Strings pass
		/// unchanged, and booleans become "true" or "false". Datetimes and other non-null values go
		/// through a late-bound ToString, while undefined, null and DBNull become "". For example,
		/// echo(true) appends "true" and echo(null) appends nothing.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, VsaEngine engine, object expr, bool newLine)
		{
			// Slot 3 is null before the first echo. The cast throws if a script put a
			// non-StringBuilder value there.
			System.Text.StringBuilder echoCode = (System.Text.StringBuilder) ParentLocals(engine)[3];
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = dateToString.Call(new object[0], false, false, engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
						expr = "";
					else
					{
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
						expr = valueToString.Call(new object[0], false, false, engine);
					}
					break;
			}
			if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
			{
				// Lazily creates the buffer on the first echo. Without the write to slot 3 below,
				// this new buffer would be lost.
				echoCode = new System.Text.StringBuilder();
			}
			// With newLine the converted value is appended followed by a line terminator. Without
			// it the value is appended as an object through StringBuilder.Append.
			if (newLine)
			{
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				echoCode.Append(expr);
			}
			// Stores the possibly new buffer back so Where's LoadLocals and later echoes use the
			// same instance.
			ParentLocals(engine)[3] = echoCode;
		}
		
		/// <summary>
		/// Runs edvcode on pvar and echoes the result into Where's buffer. It always returns null,
		/// because result is never assigned. A non-null args is wrapped in a new EDVJSData;
		/// otherwise the current script data is used.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, VsaEngine engine, object pvar, object args)
		{
			object[] parentLocals = ParentLocals(engine);
			string result = null;
			ScriptFunction echo;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			// The echo function is taken from slot 4, where StoreLocals placed functions[0].
			echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
			// Slots 0, 2 and 4 are written back before the nested echo call and re-read after it.
			// This mirrors the store/load pattern Where uses around each call.
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;
			LateBinding.CallValue(DefaultThisObject(engine), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
			parentLocals = ParentLocals(engine);
			edvClient = (EDV.EDVServer.Client) parentLocals[0];
			edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;
			return result;
		}
		
		/// <summary>
		/// Reads the value of variable pvarlink as a name, optionally adds psubvar, then runs
		/// edvcode on that name and echoes the result. For example, a value of ".A.B" with psubvar
		/// ".CSS" gives ".A.B.CSS". A value already ending in ".CSS" is left as it is.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentLocals = ParentLocals(engine);
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			ScriptFunction echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
			LateBinding toString = new LateBinding("ToString");
			LateBinding endsWith = new LateBinding("EndsWith");
			// The linked variable's Value is converted to a string with a late-bound ToString.
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			varName = toString.Call(new object[0], false, false, engine);
			// JScript truthiness decides whether a suffix is considered, so a null or empty
			// psubvar adds nothing.
			if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				// The suffix is only appended when the name does not already end with it, which
				// keeps repeated suffixes from doubling.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[]{psubvar}, false, false, engine), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;
			// Echo appends to Where's buffer through slot 3, so the output of edvcode joins the
			// page text.
			LateBinding.CallValue(DefaultThisObject(engine), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
			parentLocals = ParentLocals(engine);
			edvClient = (EDV.EDVServer.Client) parentLocals[0];
			edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			parentLocals[4] = echo;
		}
		
		/// <summary>
		/// Returns edvcode run on the linked variable's value text with psubvar appended
		/// unconditionally. There is no EndsWith check here. For example, a value ".A" with psubvar
		/// ".B" runs ".A.B". A null psubvar adds nothing, because C# string concatenation treats
		/// null as empty.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentLocals = ParentLocals(engine);
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// If a sender is given, the variable is taken by name from that sender. Otherwise it is
		/// looked up through edvServer.edvar with Where's client and script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ParentLocals(engine);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// The client and data are written back to Where's slots unchanged, keeping the frame
			// as it was.
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// A two-step lookup. The value of the first variable, converted to text, is used as the
		/// name of the variable that is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, VsaEngine engine, string varLinkName)
		{
			object[] parentLocals = ParentLocals(engine);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Returns only the Value of the named variable, looked up with Where's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, VsaEngine engine, string varName)
		{
			object[] parentLocals = ParentLocals(engine);
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Returns the named variable's ValueSerialized, or DBNull when that value's runtime type
		/// is an array.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, VsaEngine engine, string varName)
		{
			object[] parentLocals = ParentLocals(engine);
			object value, result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			// IsArray is read as a late-bound property of the Type object returned by GetType.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Same branch rule as Edvar: sender indexing when a sender is given, otherwise a server
		/// lookup. Only the Name of the found variable is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ParentLocals(engine);
			string result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When a name is given, it returns
		/// the client's Clone of that variable under newName instead. Only slot 0 is used, so this
		/// method never touches Where's script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine engine, object source, string newName)
		{
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ParentLocals(engine)[0];
			if ((object) newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ParentLocals(engine)[0] = edvClient;
			return result;
		}
		
		/// <summary>
		/// A non-null args is wrapped in a new EDVJSData for this call only. Otherwise the current
		/// script data from slot 2 is passed through.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, VsaEngine engine, object pvar, object args)
		{
			object[] parentLocals = ParentLocals(engine);
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			parentLocals = ParentLocals(engine);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, VsaEngine engine, int line, object localValues, object thisObject)
		{
			object message = null, returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ParentLocals(engine)[2];
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluation, every C# local is copied into this function's frame slots
					// 0–6 so the evaluated code can read and assign them by name.
					ParentLocals(engine)[2] = edvJSData;
					object[] locals = FrameLocals(engine);
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = message;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// The evaluation runs in this function's frame. Slots are read back afterwards
					// so assignments made by the evaluated code, for example to line or edvJSData,
					// take effect.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					edvJSData = (EDV.EDVServer.EDVJSData) ParentLocals(engine)[2];
					locals = FrameLocals(engine);
					line = (int) Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					message = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData) locals[6];
					// The evaluation result replaces any value the evaluated code assigned to
					// localValues itself.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Any exception is turned into its JScript value. Its text is sent to the next
					// Pause call instead of leaving the loop.
					message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			// After the loop ends, the final values are written back to both Where's slot 2 and
			// this frame, as after each iteration.
			ParentLocals(engine)[2] = edvJSData;
			object[] finalLocals = FrameLocals(engine);
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = message;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
}
