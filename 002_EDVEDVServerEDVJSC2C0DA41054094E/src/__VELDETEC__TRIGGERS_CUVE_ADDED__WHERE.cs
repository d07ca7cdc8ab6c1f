/*
 * Runs the JScript trigger filter held in _edvjsc_source as .NET code on the Microsoft.JScript
 * runtime. Where pushes a 21-slot JScript stack frame, declares twelve nested helper functions,
 * rejects a call without truthy arguments, reads IdCuve and CodeSite from the arguments and
 * publishes a description string in the shared static JSCVariable.edvInfo. The nested helpers are
 * static methods that reach the caller's state by reading and writing numbered slots of the
 * enclosing frame: slot 0 is edvClient, 2 is edvJSData, 3 is the echo buffer and 4 is echo. Those
 * numbers must stay in step with the Local list in Where. WhereLocals mirrors the slots in C#
 * fields, and Where stores them to the frame before each nested call and loads them back after it,
 * because a nested call may replace a slot's value.
 */
using System;
using System.Text;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;

	/// <summary>
	/// Each instance binds to the parent of the Variable passed to its constructor, while the
	/// script text and all nested helpers are static and shared by every instance.
	/// </summary>
	[Serializable]
	public class __VELDETEC__TRIGGERS_CUVE_ADDED__WHERE: JSCVariable {
		/// <summary>
		/// Holds the JScript source whose steps Where carries out; the static constructor sets it
		/// once.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016686073e+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Runs once before the type is first used, so both static fields are filled before any
		/// instance is built or any static member is read.
		/// </summary>
		static __VELDETEC__TRIGGERS_CUVE_ADDED__WHERE(){
			
			// The script throws when arguments is absent, then reads IdCuve and CodeSite and sets
			// edvInfo; Where performs the same steps through late binding.
			_edvjsc_source = "if(!arguments) throw new EDVException(edvar(\".{VELDETEC}.TRIGGERS.CUVE.ADDED\").Name + \" : Arguments inconnus\");\r\nvar IdCuve = arguments.IdCuve;\r\nvar CodeSite = arguments.CodeSite ;\r\n\tedvInfo = edvar(\".{VELDETEC}.TRIGGERS.CUVE.ADDED\").Name + \"(\" + CodeSite + \", \" + IdCuve + \")\";";
			_edvjsc_line = 596;
		}
		
		private void cs() {}

		/// <summary>
		/// Binds this wrapper to v.Parent, not to v. base.me is assigned before the check. When the
		/// parent compares equal to DBNull.Value under JScript equality, me still gets that parent
		/// and only the back-link jscObject is skipped.
		/// </summary>
		public __VELDETEC__TRIGGERS_CUVE_ADDED__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){
			cs();
			EDV.EDVInterfaces.IVariable parent;
			base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (Microsoft.JScript.Equality.JScriptEquals(parent , System.DBNull.Value))
			{
				return;
			}
			// Back-link so the parent Variable can reach this JScript object; it is set only when
			// the DBNull check above fails.
			base.me.jscObject = this;
		}

		/// <summary>
		/// Returns the text found in the echo slot, or DBNull.Value when that slot compares equal
		/// to DBNull.Value, and throws EDVException when the call has no truthy arguments. Its
		/// lasting effect is the new value of the static JSCVariable.edvInfo, which every instance
		/// shares, so each successful call replaces the value left by the previous one.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
			// The engine comes from this object; every nested call and late-bound lookup below
			// runs on it.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// C# copies of the frame slots; Store and Load move them between these fields and the
			// frame.
			WhereLocals locals = new WhereLocals();
			locals.edvClient = edvClient;
			locals.edvSender = edvSender;
			locals.edvJSData = edvJSData;
			// The slot indices form the contract with the nested helpers. They read slot 0
			// (edvClient), 2 (edvJSData), 3 (_echocode) and 4 (echo) of this frame by number, and
			// WhereLocals.Store writes the twelve functions into slots 4 to 15 in array order.
			// Inserting or reordering an entry here shifts every one of those reads.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{
				Local("edvClient", typeof(EDV.EDVServer.Client), 0),
				Local("edvSender", typeof(EDV.EDVServer.Variable), 1),
				Local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 2),
				Local("_echocode", typeof(System.Text.StringBuilder), 3),
				Local("echo", typeof(Microsoft.JScript.ScriptFunction), 4),
				Local("edvechocode", typeof(Microsoft.JScript.ScriptFunction), 5),
				Local("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction), 6),
				Local("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction), 7),
				Local("edvar", typeof(Microsoft.JScript.ScriptFunction), 8),
				Local("edvarlinked", typeof(Microsoft.JScript.ScriptFunction), 9),
				Local("edvarvalue", typeof(Microsoft.JScript.ScriptFunction), 10),
				Local("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction), 11),
				Local("edvarname", typeof(Microsoft.JScript.ScriptFunction), 12),
				Local("edvnew", typeof(Microsoft.JScript.ScriptFunction), 13),
				Local("edvcode", typeof(Microsoft.JScript.ScriptFunction), 14),
				Local("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction), 15),
				Local("session", typeof(object), 16),
				Local("arguments", typeof(object), 17),
				Local("IdCuve", typeof(object), 18),
				Local("CodeSite", typeof(object), 19),
				Local("return value", typeof(object), 20)
			}, engine);
			// The try begins right after the push, so the finally pops exactly the frame pushed
			// above, even when the arguments check throws.
			try{
				// Each entry binds a JScript name to a static method of this class with its own
				// local layout. The array order must match slots 4 to 15 above, because Store
				// copies functions[i] into slot 4+i. Only edvDebugPause passes true for
				// mustSaveStackLocals, which matches the HasStackFrame flag on WhereEdvDebugPause.
				locals.functions = new Microsoft.JScript.ScriptFunction[]{
					DeclareNested(engine, "echo", "WhereEcho", new string[]{ "expr", "newLine" }, new Microsoft.JScript.JSLocalField[]{
						Local("expr", typeof(object), 0),
						Local("newLine", typeof(bool), 1),
						Local("return value", typeof(object), 2),
						Local("_echocode", typeof(System.Text.StringBuilder), 3)
					}, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}"),
					DeclareNested(engine, "edvechocode", "WhereEdvEchoCode", new string[]{ "pvar", "args" }, new Microsoft.JScript.JSLocalField[]{
						Local("pvar", typeof(object), 0),
						Local("args", typeof(object), 1),
						Local("return value", typeof(string), 2),
						Local("echo", typeof(Microsoft.JScript.ScriptFunction), 3),
						Local("edvClient", typeof(EDV.EDVServer.Client), 4),
						Local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 5)
					}, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}"),
					DeclareNested(engine, "edvechocodelinked", "WhereEdvEchoCodeLinked", new string[]{ "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[]{
						Local("pvarlink", typeof(string), 0),
						Local("psubvar", typeof(string), 1),
						Local("varName", typeof(object), 2),
						Local("edvClient", typeof(EDV.EDVServer.Client), 3),
						Local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4),
						Local("echo", typeof(Microsoft.JScript.ScriptFunction), 5)
					}, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}"),
					DeclareNested(engine, "edvcodelinked", "WhereEdvCodeLinked", new string[]{ "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[]{
						Local("pvarlink", typeof(string), 0),
						Local("psubvar", typeof(string), 1),
						Local("return value", typeof(object), 2),
						Local("edvClient", typeof(EDV.EDVServer.Client), 3),
						Local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
					}, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"),
					DeclareNested(engine, "edvar", "WhereEdvVar", new string[]{ "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[]{
						Local("varName", typeof(string), 0),
						Local("edvSender", typeof(EDV.EDVServer.Variable), 1),
						Local("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
						Local("edvClient", typeof(EDV.EDVServer.Client), 3),
						Local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
					}, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"),
					DeclareNested(engine, "edvarlinked", "WhereEdvVarLinked", new string[]{ "varLinkName" }, new Microsoft.JScript.JSLocalField[]{
						Local("varLinkName", typeof(string), 0),
						Local("return value", typeof(EDV.EDVInterfaces.IVariable), 1),
						Local("edvClient", typeof(EDV.EDVServer.Client), 2),
						Local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
					}, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"),
					DeclareNested(engine, "edvarvalue", "WhereEdvVarValue", new string[]{ "varName" }, new Microsoft.JScript.JSLocalField[]{
						Local("varName", typeof(string), 0),
						Local("return value", typeof(object), 1),
						Local("edvClient", typeof(EDV.EDVServer.Client), 2),
						Local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
					}, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"),
					DeclareNested(engine, "edvarvalueserialized", "WhereEdvVarValueSerialized", new string[]{ "varName" }, new Microsoft.JScript.JSLocalField[]{
						Local("varName", typeof(string), 0),
						Local("value", typeof(object), 1),
						Local("return value", typeof(object), 2),
						Local("edvClient", typeof(EDV.EDVServer.Client), 3),
						Local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
					}, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"),
					DeclareNested(engine, "edvarname", "WhereEdvVarName", new string[]{ "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[]{
						Local("varName", typeof(string), 0),
						Local("edvSender", typeof(EDV.EDVServer.Variable), 1),
						Local("return value", typeof(string), 2),
						Local("edvClient", typeof(EDV.EDVServer.Client), 3),
						Local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
					}, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"),
					DeclareNested(engine, "edvnew", "WhereEdvNew", new string[]{ "source", "newName" }, new Microsoft.JScript.JSLocalField[]{
						Local("source", typeof(object), 0),
						Local("newName", typeof(string), 1),
						Local("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
						Local("edvClient", typeof(EDV.EDVServer.Client), 3)
					}, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"),
					DeclareNested(engine, "edvcode", "WhereEdvCode", new string[]{ "pvar", "args" }, new Microsoft.JScript.JSLocalField[]{
						Local("pvar", typeof(object), 0),
						Local("args", typeof(object), 1),
						Local("return value", typeof(object), 2),
						Local("edvClient", typeof(EDV.EDVServer.Client), 3),
						Local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
					}, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"),
					DeclareNested(engine, "edvDebugPause", "WhereEdvDebugPause", new string[]{ "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[]{
						Local("line", typeof(int), 0),
						Local("localValues", typeof(object), 1),
						Local("thisObject", typeof(object), 2),
						Local("toEval", typeof(string), 3),
						Local("msg:7", typeof(object), 4),
						Local("return value", typeof(object), 5),
						Local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 6)
					}, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}")
				};
				// Index 4 of the array is edvar, which is frame slot 8; it is the only helper the
				// body calls.
				Microsoft.JScript.ScriptFunction edvar = locals.functions[4];

				// lbName and lbInfoName both read Name: the first on the error path, the second
				// for the info string.
				LateBinding lbName = new LateBinding("Name");
				LateBinding lbIdCuve = new LateBinding("IdCuve");
				LateBinding lbCodeSite = new LateBinding("CodeSite");
				LateBinding lbInfoName = new LateBinding("Name");
				// Starts with no buffer; the value returned at the end is whatever slot 3 holds
				// after the last Load.
				locals.echoCode = null;
				// session is the client's jsObject, or null when edvClient compares equal to
				// DBNull.Value under JScript equality.
				locals.session = !Microsoft.JScript.Equality.JScriptEquals(locals.edvClient, System.DBNull.Value) ? (object)locals.edvClient.jsObject : null;
				// Same pattern for the call arguments; when edvJSData compares equal to
				// DBNull.Value, arguments is null and the next test rejects it.
				locals.arguments = !Microsoft.JScript.Equality.JScriptEquals(locals.edvJSData, System.DBNull.Value) ? (object)locals.edvJSData.Arguments : null;

				// Uses JScript truthiness, so null, undefined, false, 0, NaN and "" all count as
				// absent arguments and lead to the exception.
				if (!Microsoft.JScript.Convert.ToBoolean(locals.arguments, true)){
					// Store before the nested call so edvar can read edvClient and edvJSData from
					// slots 0 and 2. Load after it picks up any slot the helper wrote back.
					locals.Store(engine);
					// Only the name is passed, so edvar resolves the trigger variable through
					// edvServer.edvar with the current client and data.
					object trigger = CallNested(engine, edvar, ".{VELDETEC}.TRIGGERS.CUVE.ADDED");
					locals.Load(engine);
					lbName.obj = Microsoft.JScript.Convert.ToObject(trigger, engine);
					// The message is the trigger's Name followed by " : Arguments inconnus", so a
					// trigger named T gives "T : Arguments inconnus". The finally still pops the
					// frame.
					throw new EDV.EDVException(string.Concat(Microsoft.JScript.Convert.ToString(lbName.GetNonMissingValue(), true), " : Arguments inconnus"));
				}

				// IdCuve and CodeSite are read as late-bound properties of the arguments object.
				// They are kept as they come, with no type check, and are turned into strings only
				// when the info text is built.
				lbIdCuve.obj = Microsoft.JScript.Convert.ToObject(locals.arguments, engine);
				locals.idCuve = lbIdCuve.GetNonMissingValue();
				lbCodeSite.obj = Microsoft.JScript.Convert.ToObject(locals.arguments, engine);
				locals.codeSite = lbCodeSite.GetNonMissingValue();

				// Six pieces are joined in order: Name, "(", CodeSite, ", ", IdCuve, ")". For a
				// trigger named T with CodeSite "S1" and IdCuve 42 the result is "T(S1, 42)".
				string[] info = new string[6];
				locals.Store(engine);
				// The trigger is looked up again here, because the earlier lookup runs only on the
				// error path.
				object infoTrigger = CallNested(engine, edvar, ".{VELDETEC}.TRIGGERS.CUVE.ADDED");
				locals.Load(engine);
				lbInfoName.obj = Microsoft.JScript.Convert.ToObject(infoTrigger, engine);
				info[0] = Microsoft.JScript.Convert.ToString(lbInfoName.GetNonMissingValue(), true);
				info[1] = "(";
				info[2] = Microsoft.JScript.Convert.ToString(locals.codeSite, true);
				info[3] = ", ";
				info[4] = Microsoft.JScript.Convert.ToString(locals.idCuve, true);
				info[5] = ")";
				// A static field on the base class, so the value is shared by every JSCVariable
				// instance.
				JSCVariable.edvInfo = string.Concat(info);

				// The buffer holds text only if an echo call wrote slot 3 during this call.
				if (!Microsoft.JScript.Equality.JScriptEquals(locals.echoCode, System.DBNull.Value)){
					locals.Store(engine);
					string echoed = locals.echoCode.ToString();
					locals.Load(engine);
					locals.returnValue = echoed;
				}
				else{
					locals.returnValue = System.DBNull.Value;
				}
				// The final Store leaves the frame matching the C# copies before the frame is
				// popped.
				locals.Store(engine);
			}
			finally{
				// Pops the frame pushed by PushStackFrameForMethod, both on normal completion and
				// on an exception.
				engine.PopScriptObject();
			}
			// returnValue is read from the C# copy, so it is still available after the frame is
			// removed.
			return locals.returnValue;
		}

		/// <summary>
		/// Converts expr to text according to its JScript type and appends it to the StringBuilder
		/// kept in slot 3 of the frame found as the parent of the engine's top scope, creating the
		/// builder on first use.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEcho(object @this , Microsoft.JScript.Vsa.VsaEngine v , object expr , bool newLine){
			Microsoft.JScript.ScriptObject sob = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)sob).localVars[3];
			sob.GetParent();

			LateBinding lb = new LateBinding("ToString");
			LateBinding lb0 = new LateBinding("ToString");
			// Branches by JScript type: "string" is left as is, "boolean" becomes "true" or
			// "false", "datetime" and any other type call ToString, and undefined or a value equal
			// to DBNull.Value becomes "". For example echo(false, true) appends "false" and a line
			// break.
			string ds = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (string.Equals(ds , "string")){
			}
			else if (string.Equals(ds , "boolean")){
				expr = Microsoft.JScript.Convert.ToBoolean(expr , true) ? "true" : "false";
			}
			else if (string.Equals(ds , "datetime")){
				lb.obj = Microsoft.JScript.Convert.ToObject(expr , v);
				expr = lb.Call(new Object[]{ }, false , false , v);
			}
			else if (string.Equals(ds , "undefined")){
				expr = "";
			}
			else if (Microsoft.JScript.Equality.JScriptEquals(expr , System.DBNull.Value)){
				expr = "";
			}
			else{
				lb0.obj = Microsoft.JScript.Convert.ToObject(expr , v);
				expr = lb0.Call(new Object[]{ }, false , false , v);
			}
			// Creates the buffer lazily, so the first echo in a call turns slot 3 into a
			// StringBuilder that later echoes keep appending to.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode , System.DBNull.Value)){
				_echocode = new System.Text.StringBuilder();}
			// newLine true uses AppendLine and so adds Environment.NewLine after the text; false
			// appends with no separator, so successive calls run together.
			if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr , true));
			else _echocode.Append(expr);
			
			// Writes the buffer back to slot 3, so a buffer created here becomes visible to Where
			// at its next Load.
			Microsoft.JScript.ScriptObject __staEifunrta = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)__staEifunrta).localVars[3] = _echocode;
			__staEifunrta.GetParent();
		}
		/// <summary>
		/// Runs edvServer.edvcode for pvar and passes the result to the echo function from slot 4.
		/// A non-null args replaces edvJSData with new EDVJSData(args) for this one call only. The
		/// return value is the unassigned _red, so it is always null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string WhereEdvEchoCode(object @this , Microsoft.JScript.Vsa.VsaEngine v , object pvar , object args){
			Microsoft.JScript.ScriptObject __stArtunScope = v.ScriptObjectStackTop().GetParent();
			object[] avlVars = ((Microsoft.JScript.StackFrame)__stArtunScope).localVars;
			string _red = default(string);
			Microsoft.JScript.ScriptFunction echo;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)avlVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)avlVars[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(avlVars[4], v);
			__stArtunScope.GetParent();

			// Writes the three captured values back before the call, because echo reads the same
			// frame.
			Microsoft.JScript.ScriptObject __staaEtunrta = v.ScriptObjectStackTop().GetParent();
			avlVars = ((Microsoft.JScript.StackFrame)__staaEtunrta).localVars;
			avlVars[0] = edvClient;
			avlVars[2] = edvJSData;
			avlVars[4] = echo;
			__staaEtunrta.GetParent();

			// echo is invoked late-bound with the activation's default this object, so its output
			// lands in slot 3 of the enclosing frame.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{ EDV.EDVServer.edvServer.edvcode(pvar , edvClient , args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false , false , v);
			
			// Reads the slots again after echo ran and stores them back, keeping the frame and the
			// local copies in step.
			Microsoft.JScript.ScriptObject __staEtunscoen = v.ScriptObjectStackTop().GetParent();
			avlVars = ((Microsoft.JScript.StackFrame)__staEtunscoen).localVars;
			edvClient = (EDV.EDVServer.Client)avlVars[0];
			edvJSData = (EDV.EDVServer.EDVJSData)avlVars[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(avlVars[4], v);
			__staEtunscoen.GetParent();
			
			Microsoft.JScript.ScriptObject __ssEctunrt = v.ScriptObjectStackTop().GetParent();
			avlVars = ((Microsoft.JScript.StackFrame)__ssEctunrt).localVars;
			avlVars[0] = edvClient;
			avlVars[2] = edvJSData;
			avlVars[4] = echo;
			__ssEctunrt.GetParent();
			
			return _red;
		}
		/// <summary>
		/// Treats the Value of variable pvarlink as the name of another variable, runs edvcode on
		/// that name with the frame's client and data, and echoes the result.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvEchoCodeLinked(object @this , Microsoft.JScript.Vsa.VsaEngine v , string pvarlink , string psubvar){
			Microsoft.JScript.ScriptObject __stArtunScope = v.ScriptObjectStackTop().GetParent();
			object[] avlVars = ((Microsoft.JScript.StackFrame)__stArtunScope).localVars;
			object vn;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)avlVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)avlVars[2];
			
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(avlVars[4], v);
			__stArtunScope.GetParent();
			Microsoft.JScript.LateBinding lb0 = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding lb1 = new Microsoft.JScript.LateBinding("EndsWith");
			lb0.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink , edvClient , edvJSData).Value , v);
			vn = lb0.Call(new Object[]{ }, false , false , v);
			// psubvar is appended only when it is truthy and the name does not already end with
			// it. A link value ".A.B" with psubvar ".C" gives ".A.B.C", a value ".A.B.C" stays as
			// is, and a null or empty psubvar leaves the name unchanged.
			if(Microsoft.JScript.Convert.ToBoolean(psubvar , true)){
				lb1.obj = Microsoft.JScript.Convert.ToObject(vn , v);
				if(!Microsoft.JScript.Convert.ToBoolean(lb1.Call(new Object[]{ psubvar }, false , false , v) , true))
					vn = Microsoft.JScript.Convert.ToString(vn , true) + psubvar;
			}
			
			Microsoft.JScript.ScriptObject __staEifunrta = v.ScriptObjectStackTop().GetParent();
			avlVars = ((Microsoft.JScript.StackFrame)__staEifunrta).localVars;
			avlVars[0] = edvClient;
			avlVars[2] = edvJSData;
			avlVars[4] = echo;
			__staEifunrta.GetParent();
			
			// Unlike edvechocode, this always passes the current edvJSData; no args override
			// exists here.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{ EDV.EDVServer.edvServer.edvcode(vn , edvClient , edvJSData) }, false , false , v);
			
			Microsoft.JScript.ScriptObject __staaEtunrta = v.ScriptObjectStackTop().GetParent();
			avlVars = ((Microsoft.JScript.StackFrame)__staaEtunrta).localVars;
			edvClient = (EDV.EDVServer.Client)avlVars[0];
			edvJSData = (EDV.EDVServer.EDVJSData)avlVars[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(avlVars[4], v);
			__staaEtunrta.GetParent();
			__stArtunScope = v.ScriptObjectStackTop().GetParent();
			avlVars = ((Microsoft.JScript.StackFrame)__stArtunScope).localVars;
			avlVars[0] = edvClient;
			avlVars[2] = edvJSData;
			avlVars[4] = echo;
			__stArtunScope.GetParent();
		}
		/// <summary>
		/// Derives the name as the echo variant does, but always concatenates psubvar without the
		/// EndsWith test, and returns the edvcode result instead of echoing it. string.Concat
		/// treats a null psubvar as empty, so ".A.B" stays ".A.B", while ".A.B.C" with ".C" becomes
		/// ".A.B.C.C".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvCodeLinked(object @this , Microsoft.JScript.Vsa.VsaEngine v , string pvarlink , string psubvar){
			Microsoft.JScript.ScriptObject __stArtunScope = v.ScriptObjectStackTop().GetParent();
			object[] avlVars = ((Microsoft.JScript.StackFrame)__stArtunScope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)avlVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)avlVars[2];
			
			__stArtunScope.GetParent();
			Microsoft.JScript.LateBinding lb = new Microsoft.JScript.LateBinding("ToString");
			lb.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink , edvClient , edvJSData).Value , v);
			Object __toEBCG_ret;
			__toEBCG_ret = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(lb.Call(new Object[]{ }, false , false , v) , true) , psubvar) , edvClient , edvJSData);
			// Writes back only edvClient and edvJSData; this helper never touches slot 4.
			Microsoft.JScript.ScriptObject __ssEctunrt = v.ScriptObjectStackTop().GetParent();
			avlVars = ((Microsoft.JScript.StackFrame)__ssEctunrt).localVars;
			avlVars[0] = edvClient;
			avlVars[2] = edvJSData;
			__ssEctunrt.GetParent();
			return __toEBCG_ret;
		}
		/// <summary>
		/// With a sender, the name is resolved through the sender's indexer; otherwise it goes
		/// through edvServer.edvar with the frame's client and data. Where calls this helper with
		/// the name only.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvVar(object @this , Microsoft.JScript.Vsa.VsaEngine v , string varName , EDV.EDVServer.Variable edvSender){
			EDV.EDVInterfaces.IVariable edvar;
			Microsoft.JScript.ScriptObject __stArtunScope = v.ScriptObjectStackTop().GetParent();
			object[] avlVars = ((Microsoft.JScript.StackFrame)__stArtunScope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)avlVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)avlVars[2];
			
			__stArtunScope.GetParent();
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender , null))
			{
				edvar = edvSender[varName];}
			else{
				edvar = EDV.EDVServer.edvServer.edvar(varName , edvClient , edvJSData); }
			Microsoft.JScript.ScriptObject __ssEctunrt = v.ScriptObjectStackTop().GetParent();
			avlVars = ((Microsoft.JScript.StackFrame)__ssEctunrt).localVars;
			avlVars[0] = edvClient;
			avlVars[2] = edvJSData;
			__ssEctunrt.GetParent();
			return edvar;
		}
		/// <summary>
		/// Performs two lookups: the first variable's Value, turned into a string by its ToString,
		/// names the variable that is returned. If variable L holds ".X", the result is variable
		/// ".X".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvVarLinked(object @this , Microsoft.JScript.Vsa.VsaEngine v , string varLinkName){
			EDV.EDVInterfaces.IVariable edvar;
			Microsoft.JScript.ScriptObject __stArtunScope = v.ScriptObjectStackTop().GetParent();
			object[] avlVars = ((Microsoft.JScript.StackFrame)__stArtunScope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)avlVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)avlVars[2];
			
			__stArtunScope.GetParent();
			Microsoft.JScript.LateBinding lb = new Microsoft.JScript.LateBinding("ToString");
			lb.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName , edvClient , edvJSData).Value , v);
			edvar = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(lb.Call(new Object[]{ }, false , false , v) , true) , edvClient , edvJSData);
			Microsoft.JScript.ScriptObject __ssEctunrt = v.ScriptObjectStackTop().GetParent();
			avlVars = ((Microsoft.JScript.StackFrame)__ssEctunrt).localVars;
			avlVars[0] = edvClient;
			avlVars[2] = edvJSData;
			__ssEctunrt.GetParent();
			return edvar;
		}
		/// <summary>
		/// Returns the resolved variable's Value with no conversion.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvVarValue(object @this , Microsoft.JScript.Vsa.VsaEngine v , string varName){
			Microsoft.JScript.ScriptObject __stArtunScope = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.ScriptObject __staaEtunrta;
			object[] avlVars = ((Microsoft.JScript.StackFrame)__stArtunScope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)avlVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)avlVars[2];
			
			__stArtunScope.GetParent();
			
			Object __toEBCG_ret = EDV.EDVServer.edvServer.edvar(varName , edvClient , edvJSData).Value;
			
			__staaEtunrta = v.ScriptObjectStackTop().GetParent();
			avlVars = ((Microsoft.JScript.StackFrame)__staaEtunrta).localVars;
			avlVars[0] = edvClient;
			avlVars[2] = edvJSData;
			
			__staaEtunrta.GetParent();
			return __toEBCG_ret;
		}
		/// <summary>
		/// Returns ValueSerialized unless its runtime type is an array, in which case it returns
		/// DBNull.Value. GetType and IsArray are both reached through late binding.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvVarValueSerialized(object @this , Microsoft.JScript.Vsa.VsaEngine v , string varName){
			object odb;
			Microsoft.JScript.ScriptObject __stArtunScope = v.ScriptObjectStackTop().GetParent();
			object[] avlVars = ((Microsoft.JScript.StackFrame)__stArtunScope).localVars;
			object eret;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)avlVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)avlVars[2];
			
			__stArtunScope.GetParent();
			LateBinding lb = new LateBinding("GetType");
			Microsoft.JScript.LateBinding lb0 = new Microsoft.JScript.LateBinding("IsArray");
			eret = EDV.EDVServer.edvServer.edvar(varName , edvClient , edvJSData).ValueSerialized;
			lb.obj = Microsoft.JScript.Convert.ToObject(eret , v);
			lb0.obj = Microsoft.JScript.Convert.ToObject(lb.Call(new Object[]{ }, false , false , v) , v);
			if (Microsoft.JScript.Convert.ToBoolean(lb0.GetNonMissingValue(), true)) odb = System.DBNull.Value; else odb = eret;
			Microsoft.JScript.ScriptObject __staEifunrta = v.ScriptObjectStackTop().GetParent();
			avlVars = ((Microsoft.JScript.StackFrame)__staEifunrta).localVars;
			avlVars[0] = edvClient;
			avlVars[2] = edvJSData;
			__staEifunrta.GetParent();
			return odb;
		}
		/// <summary>
		/// Resolves the variable the same sender-or-server way as WhereEdvVar and returns only its
		/// Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string WhereEdvVarName(object @this , Microsoft.JScript.Vsa.VsaEngine v , string varName , EDV.EDVServer.Variable edvSender){
			string name;
			Microsoft.JScript.ScriptObject __stArtunScope = v.ScriptObjectStackTop().GetParent();
			object[] avlVars = ((Microsoft.JScript.StackFrame)__stArtunScope).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)avlVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)avlVars[2];
			
			__stArtunScope.GetParent();
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender , null)){
				name = edvSender[varName].Name;}
			else{
				name = EDV.EDVServer.edvServer.edvar(varName , edvClient , edvJSData).Name;}
			Microsoft.JScript.ScriptObject __ssEctunrt = v.ScriptObjectStackTop().GetParent();
			avlVars = ((Microsoft.JScript.StackFrame)__ssEctunrt).localVars;
			avlVars[0] = edvClient;
			avlVars[2] = edvJSData;
			__ssEctunrt.GetParent();
			return name;
		}
		/// <summary>
		/// Without newName, returns the variable built by Variable.FromModel(source) directly. With
		/// a name, the client clones that variable under the name and the clone is returned. Only
		/// slot 0 is read and written back.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvNew(object @this , Microsoft.JScript.Vsa.VsaEngine v , object source , string newName){
			EDV.EDVInterfaces.IVariable created;
			Microsoft.JScript.ScriptObject __stArtunScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)__stArtunScope).localVars[0];
			
			__stArtunScope.GetParent();
			if(newName == null){
				created = EDV.EDVServer.Variable.FromModel(source);
			}
			else{
				created = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject __ssEctunrt = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)__ssEctunrt).localVars[0] = edvClient;
			__ssEctunrt.GetParent();
			return created;
		}
		/// <summary>
		/// Returns edvcode's result for pvar. A non-null args supplies fresh EDVJSData for this
		/// call, while slot 2 keeps the original edvJSData.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvCode(object @this , Microsoft.JScript.Vsa.VsaEngine v , object pvar , object args){
			Microsoft.JScript.ScriptObject __stArtunScope = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.ScriptObject __stArEtrunsc;
			object[] avlVars = ((Microsoft.JScript.StackFrame)__stArtunScope).localVars;
			object eres;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)avlVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)avlVars[2];
			
			__stArtunScope.GetParent();
			
			eres = EDV.EDVServer.edvServer.edvcode(pvar , edvClient , args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			__stArEtrunsc = v.ScriptObjectStackTop().GetParent();
			avlVars = ((Microsoft.JScript.StackFrame)__stArEtrunsc).localVars;
			avlVars[0] = edvClient;
			avlVars[2] = edvJSData;
			__stArEtrunsc.GetParent();
			return eres;
		}
		/// <summary>
		/// Hands control to EDVDebug.Pause repeatedly. Each non-null string it returns is evaluated
		/// as JScript and the result becomes localValues for the next Pause; a null return ends the
		/// loop. HasStackFrame gives this helper its own frame at the top of the stack, and the
		/// loop copies the locals into that frame so the evaluated code can read and change them.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvDebugPause(object @this , Microsoft.JScript.Vsa.VsaEngine v , int line , object localValues , object thisObject){
			object msg = null;
			object returnValue = null;
			string toEval;
			Microsoft.JScript.ScriptObject ___EDVJSC = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)___EDVJSC).localVars[2];
			___EDVJSC.GetParent();

			// The debug id is 0 when edvJSData compares equal to DBNull.Value, and thisObject
			// falls back to @this when it is null or DBNull.Value.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData , System.DBNull.Value) ? edvJSData.edvDebugId : 0L
				, line
				, localValues
				, !(Microsoft.JScript.Equality.JScriptEquals(thisObject , null) || Microsoft.JScript.Equality.JScriptEquals(thisObject , System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try{
					Microsoft.JScript.ScriptObject __stArEtrunsc = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)__stArEtrunsc).localVars[2] = edvJSData;
					__stArEtrunsc.GetParent();

					// Copies every local into this helper's own frame before evaluation and reads
					// them back afterwards, so an assignment made by the evaluated code takes
					// effect.
					object[] avlVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					avlVars[0] = (Object)line;
					avlVars[1] = localValues;
					avlVars[2] = thisObject;
					avlVars[3] = toEval;
					avlVars[4] = msg;
					avlVars[5] = returnValue;
					avlVars[6] = edvJSData;
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);

					Microsoft.JScript.ScriptObject __ssEctunrt = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)__ssEctunrt).localVars[2];
					__ssEctunrt.GetParent();
					avlVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(avlVars[0] , System.TypeCode.Int32 , false);
					localValues = avlVars[1];
					thisObject = avlVars[2];
					toEval = Microsoft.JScript.Convert.ToString(avlVars[3] , true);
					msg = avlVars[4];
					returnValue = avlVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData) avlVars[6];
					// Replaces whatever the evaluated code left in localValues with the evaluation
					// result, which is what the next Pause receives.
					localValues = evaluated;
				}
				catch(System.Exception e){
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg , true);
				}
			}

			// After the loop, edvJSData goes back to slot 2 of the enclosing frame and all seven
			// locals go to this helper's own frame.
			Microsoft.JScript.ScriptObject __stArtunScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)__stArtunScope).localVars[2] = edvJSData;
			__stArtunScope.GetParent();
			object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			frameVars[0] = (Object)line;
			frameVars[1] = localValues;
			frameVars[2] = thisObject;
			frameVars[3] = toEval;
			frameVars[4] = msg;
			frameVars[5] = returnValue;
			frameVars[6] = edvJSData;
		}

		/// <summary>
		/// Builds a JScript local descriptor. slot is the index into the frame's localVars array
		/// that the helpers use directly.
		/// </summary>
		private static Microsoft.JScript.JSLocalField Local(string name, Type type, int slot){
			return new Microsoft.JScript.JSLocalField(name, type.TypeHandle, slot);
		}

		/// <summary>
		/// Binds each nested function to the static method named methodName on this class; text is
		/// the JScript source attached to the function.
		/// </summary>
		private static Microsoft.JScript.ScriptFunction DeclareNested(Microsoft.JScript.Vsa.VsaEngine engine, string name, string methodName, string[] parameters, Microsoft.JScript.JSLocalField[] fields, bool mustSaveStackLocals, string text){
			return Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CUVE_ADDED__WHERE).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, engine);
		}

		/// <summary>
		/// Calls a ScriptFunction late-bound with the default this object of the current top
		/// activation. Callers must Store before and Load after, as Where does.
		/// </summary>
		private static object CallNested(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, params object[] arguments){
			return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, arguments, false, false, engine);
		}

		/// <summary>
		/// A typed mirror of the Where frame. Store writes every field, including the twelve
		/// functions at slots 4 to 15, so functions must be set before it runs. Load reads
		/// everything back except the function slots.
		/// </summary>
		private sealed class WhereLocals {
			public EDV.EDVServer.Client edvClient;
			public EDV.EDVServer.Variable edvSender;
			public EDV.EDVServer.EDVJSData edvJSData;
			public System.Text.StringBuilder echoCode;
			public Microsoft.JScript.ScriptFunction[] functions;
			public object session;
			public object arguments;
			public object idCuve;
			public object codeSite;
			public object returnValue;

			public void Store(Microsoft.JScript.Vsa.VsaEngine engine){
				object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				frame[3] = echoCode;
				// With twelve functions the loop fills slots 4 through 15, ending just before
				// session at slot 16. A longer array would overwrite session and the slots after
				// it.
				for (int i = 0; i < functions.Length; i++)
					frame[4 + i] = functions[i];
				frame[16] = session;
				frame[17] = arguments;
				frame[18] = idCuve;
				frame[19] = codeSite;
				frame[20] = returnValue;
			}

			public void Load(Microsoft.JScript.Vsa.VsaEngine engine){
				object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frame[0];
				edvSender = (EDV.EDVServer.Variable)frame[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
				// After an echo call, a newly created buffer reaches the C# side through this
				// read.
				echoCode = (System.Text.StringBuilder)frame[3];
				session = frame[16];
				arguments = frame[17];
				idCuve = frame[18];
				codeSite = frame[19];
				returnValue = frame[20];
			}
		}
	}
}
