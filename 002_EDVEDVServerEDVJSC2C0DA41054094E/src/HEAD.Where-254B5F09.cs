/*
 * Runs a fixed server-side script that writes HTML head content for a visual. It echoes the web
 * HEAD's Where result for the sender, then a line break, then the application HTML head's Where
 * result filtered by a Url built from the visual's name. Where returns everything echoed as one
 * string. Where pushes a JScript stack frame whose 19 slots hold the caller's client, sender and
 * data, the echo buffer, the helper script functions, session and arguments. The static helpers
 * find that frame as the parent of the engine's top script object and read it by fixed slot index,
 * so the layout in Where and those indexes must stay in step. echo creates the StringBuilder in
 * slot 3 on first use and appends to it on every call, and Where pops the frame in a finally
 * block.
 */
using System;
using System.Text;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;

	namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
		/// <summary>
		/// Script-backed object that attaches itself to the parent of the variable it is built for;
		/// Where carries out the statements held in _edvjsc_source.
		/// </summary>
		[Serializable]
		public class __VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_HEAD__WHERE : JSCVariable {
/// <summary>
/// Script text whose three statements are carried out, in the same order, by the three commented
/// blocks in Where.
/// </summary>
public static object _edvjsc_source = "echo(edv[\"{WEB}\"].HEAD.Where(edvSender));\r\necho(\"\\r\\n\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.HTML.HEAD\").Where({Url : edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VISUAL\").Name+\".edvvisual\"}));";
public const double _edvjsc_time = 1.8331867016683672e+21;
public static int _edvjsc_line = 31950;

			/// <summary>
			/// Takes the parent of v as this object's owner; if that parent compares equal to
			/// DBNull.Value under JScript equality, the constructor returns early and the instance
			/// is not attached.
			/// </summary>
			public __VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_HEAD__WHERE(Variable v, Client edvClient)
			{
				IVariable parent;
				me = (Variable)(object)(parent = v.Parent);
				if (Equality.JScriptEquals(parent, DBNull.Value))
					return;
				// Links the owner back to this instance so the owner can route script calls here.
				me.jscObject = this;
			}

			[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
			public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
			{
				// The engine obtained here is used for every frame push, function declaration,
				// conversion and late-bound call in this method.
				VsaEngine engine = ((INeedEngine)this).GetEngine();
				object returnValue = null;
				// Slot indexes in this list are the contract with the static helpers: 0 client, 1
				// sender, 2 data, 3 echo buffer, 4 echo function, and so on up to 18 for the
				// return value. Reordering these entries means updating every helper that reads
				// localVars by number.
				StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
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
					new JSLocalField("return value", typeof(object).TypeHandle, 18)
				}, engine);
				// Everything after the push runs inside try so the finally block below always pops
				// the frame, even if a declaration or late-bound call throws.
				try
				{
					// Each declaration gives the script name, its formal parameters, a field list
					// naming its own locals plus the outer locals it uses, and its JScript source.
					// The runtime behaviour comes from the static method of the same name further
					// down, which reads outer values from this frame rather than from the field
					// list.
					ScriptFunction echoFunction = DeclareFunction("echo", new string[] { "expr", "newLine" }, new JSLocalField[] {
						new JSLocalField("expr", typeof(object).TypeHandle, 0),
						new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)
					}, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", engine);
					ScriptFunction edvechocodeFunction = DeclareFunction("edvechocode", new string[] { "pvar", "args" }, new JSLocalField[] {
						new JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new JSLocalField("args", typeof(object).TypeHandle, 1),
						new JSLocalField("return value", typeof(string).TypeHandle, 2),
						new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 4),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)
					}, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", engine);
					// Unlike edvcodelinked, this helper appends psubvar only when the linked name
					// does not already end with it, and it echoes the result instead of returning
					// it.
					ScriptFunction edvechocodelinkedFunction = DeclareFunction("edvechocodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
						new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new JSLocalField("varName", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4),
						new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
					}, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", engine);
					ScriptFunction edvcodelinkedFunction = DeclareFunction("edvcodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
						new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
					}, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", engine);
					ScriptFunction edvarFunction = DeclareFunction("edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
						new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
					}, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", engine);
					ScriptFunction edvarlinkedFunction = DeclareFunction("edvarlinked", new string[] { "varLinkName" }, new JSLocalField[] {
						new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
						new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
					}, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", engine);
					ScriptFunction edvarvalueFunction = DeclareFunction("edvarvalue", new string[] { "varName" }, new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("return value", typeof(object).TypeHandle, 1),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
					}, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", engine);
					ScriptFunction edvarvalueserializedFunction = DeclareFunction("edvarvalueserialized", new string[] { "varName" }, new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("value", typeof(object).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
					}, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", engine);
					ScriptFunction edvarnameFunction = DeclareFunction("edvarname", new string[] { "varName", "edvSender" }, new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
						new JSLocalField("return value", typeof(string).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
					}, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", engine);
					ScriptFunction edvnewFunction = DeclareFunction("edvnew", new string[] { "source", "newName" }, new JSLocalField[] {
						new JSLocalField("source", typeof(object).TypeHandle, 0),
						new JSLocalField("newName", typeof(string).TypeHandle, 1),
						new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
					}, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", engine);
					ScriptFunction edvcodeFunction = DeclareFunction("edvcode", new string[] { "pvar", "args" }, new JSLocalField[] {
						new JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new JSLocalField("args", typeof(object).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
					}, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", engine);
					// Only declaration with mustSaveStackLocals set to true; the matching static
					// method copies its own locals into its frame around each eval and reads them
					// back afterwards.
					ScriptFunction edvDebugPauseFunction = DeclareFunction("edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] {
						new JSLocalField("line", typeof(int).TypeHandle, 0),
						new JSLocalField("localValues", typeof(object).TypeHandle, 1),
						new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
						new JSLocalField("toEval", typeof(string).TypeHandle, 3),
						new JSLocalField("msg:428", typeof(object).TypeHandle, 4),
						new JSLocalField("return value", typeof(object).TypeHandle, 5),
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
					}, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", engine);

					// session is the client's jsObject, or null when edvClient compares equal to
					// DBNull.Value under JScript equality; the same test guards arguments on the
					// next line.
					object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
					object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

					// The frame just pushed is the engine's top script object, so its localVars
					// array is the 19-slot array described by the field list above.
					object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					// Slot 3 starts null. echo creates the StringBuilder on its first call and
					// stores it back here, and the end of this method turns it into the result.
					locals[3] = null;
					locals[4] = echoFunction;
					locals[5] = edvechocodeFunction;
					locals[6] = edvechocodelinkedFunction;
					locals[7] = edvcodelinkedFunction;
					locals[8] = edvarFunction;
					locals[9] = edvarlinkedFunction;
					locals[10] = edvarvalueFunction;
					locals[11] = edvarvalueserializedFunction;
					locals[12] = edvarnameFunction;
					locals[13] = edvnewFunction;
					locals[14] = edvcodeFunction;
					locals[15] = edvDebugPauseFunction;
					locals[16] = session;
					locals[17] = arguments;
					locals[18] = returnValue;

					// This default this object is passed as the receiver to every late-bound call
					// below.
					object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();

					// echo(edv["{WEB}"].HEAD.Where(edvSender));
					object web = LateBinding.CallValue(thisObject, JSCVariable.edv, new object[] { "{WEB}" }, false, true, engine);
					LateBinding head = new LateBinding("HEAD");
					head.obj = Convert.ToObject(web, engine);
					LateBinding headWhere = new LateBinding("Where");
					// GetNonMissingValue resolves HEAD before Where is bound, so Where is called
					// on HEAD's value rather than on the web entry.
					headWhere.obj = Convert.ToObject(head.GetNonMissingValue(), engine);
					// Passes the sender from slot 1, so the web HEAD's Where sees the same sender
					// that this Where received.
					object webWhere = headWhere.Call(new object[] { (Variable)locals[1] }, false, false, engine);
					// Output goes through the declared echo function, which appends to the slot 3
					// buffer instead of returning text.
					LateBinding.CallValue(thisObject, echoFunction, new object[] { webWhere }, false, false, engine);

					// echo("\r\n");
					LateBinding.CallValue(thisObject, echoFunction, new object[] { "\r\n" }, false, false, engine);

					// echo(edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.HTML.HEAD").Where({Url : edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VISUAL").Name+".edvvisual"}));
					object htmlHead = LateBinding.CallValue(thisObject, edvarFunction, new object[] { ".{VELDETEC}.SYSTEM.EDVAPPLI.HTML.HEAD" }, false, false, engine);
					LateBinding htmlHeadWhere = new LateBinding("Where");
					htmlHeadWhere.obj = Convert.ToObject(htmlHead, engine);
					// Builds a plain script object to carry the Url filter, matching the object
					// literal in the script text.
					JSObject options = engine.GetOriginalObjectConstructor().ConstructObject();
					object visual = LateBinding.CallValue(thisObject, edvarFunction, new object[] { ".{VELDETEC}.SYSTEM.EDVAPPLI.VISUAL" }, false, false, engine);
					LateBinding visualName = new LateBinding("Name");
					visualName.obj = Convert.ToObject(visual, engine);
					// Url is the visual's name with ".edvvisual" appended; a visual named Main
					// gives "Main.edvvisual".
					options.SetMemberValue2("Url", string.Concat(Convert.ToString(visualName.GetNonMissingValue(), true), ".edvvisual"));
					object appWhere = htmlHeadWhere.Call(new object[] { options }, false, false, engine);
					LateBinding.CallValue(thisObject, echoFunction, new object[] { appWhere }, false, false, engine);

					// Reads the buffer back from slot 3 because echo replaces the slot's content
					// when it first creates the StringBuilder.
					StringBuilder _echocode = (StringBuilder)locals[3];
					if (!Equality.JScriptEquals(_echocode, DBNull.Value))
						returnValue = _echocode.ToString();
					else
						returnValue = DBNull.Value;
					// Mirrors the result into the frame's return-value slot as well as the local
					// that is returned.
					locals[18] = returnValue;
				}
				finally
				{
					// Popping here keeps the engine's script-object stack balanced. Without it,
					// later helpers that walk from the stack top would find this stale frame.
					engine.PopScriptObject();
				}
				return returnValue;
			}

			/// <summary>
			/// Ties a script function to this class by passing its type handle and using the same
			/// name for the script and the method lookup.
			/// </summary>
			private static ScriptFunction DeclareFunction(string name, string[] formalParameters, JSLocalField[] fields, bool mustSaveStackLocals, string text, VsaEngine engine)
			{
				return FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_HEAD__WHERE).TypeHandle, name, name, formalParameters, fields, mustSaveStackLocals, false, text, null, engine);
			}

			/// <summary>
			/// Late-bound member call used where the script calls a method on an untyped value,
			/// such as ToString or EndsWith. The target is first converted to a script object with
			/// the given engine.
			/// </summary>
			private static object CallLate(object target, string name, object[] args, VsaEngine v)
			{
				LateBinding binding = new LateBinding(name);
				binding.obj = Convert.ToObject(target, v);
				return binding.Call(args, false, false, v);
			}

			[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void echo(Object @this, VsaEngine v, Object expr, Boolean newLine)
		{
			// Reads the shared buffer from slot 3 of the frame Where pushed, which is the parent
			// of the current top script object.
			StringBuilder _echocode = (StringBuilder)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3];
			if(Typeof.JScriptTypeof(expr)=="string")
			{
			}
			else if(Typeof.JScriptTypeof(expr)=="boolean")
			{
				// Booleans become the lowercase words "true" and "false", as in script output.
				expr = Convert.ToBoolean(expr, true) ? "true" : "false";
			}
			else if(Typeof.JScriptTypeof(expr)=="datetime")
			{
				// Date values are turned into text by their own ToString, called late-bound.
				expr = CallLate(expr, "ToString", new object[0], v);
			}
			else if(Typeof.JScriptTypeof(expr)=="undefined")
			{
				// undefined prints as nothing rather than as the word "undefined".
				expr = "";
			}
			else
			{
				// Values equal to DBNull.Value under JScript equality print as nothing; anything
				// else uses its ToString, so 42 becomes "42".
				expr = Equality.JScriptEquals(expr, DBNull.Value) ? "" : CallLate(expr, "ToString", new object[0], v);
			}
			// First call in a run: the slot still holds the null Where set, so a new buffer is
			// created here.
			if (Equality.JScriptEquals(_echocode, DBNull.Value))
				_echocode = new StringBuilder(); 
			// With newLine set, the text is followed by a line terminator; otherwise it is
			// appended as is.
			if (newLine)
				_echocode.AppendLine(Convert.ToString(expr, true));
			else _echocode.Append(expr);
			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String edvechocode(Object @this, VsaEngine v, Object pvar, Object args)
		{
			// Reads client, data and the echo function from the caller's frame by the fixed
			// indexes 0, 2 and 4.
			object[] this1 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Client EDVClient = (Client)this1[0];
			EDVJSData edvJSData = (EDVJSData)this1[2];
			ScriptFunction echo1 = (ScriptFunction)Convert.ToObject2(this1[4], v);
			// Runs the code of pvar with fresh data built from args when args is given, otherwise
			// with the caller's data, and echoes the result; the method itself always returns
			// null.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo1, new object[] { edvServer.edvcode(pvar, EDVClient, (args != null) ? new EDVJSData(args) : edvJSData) }, false, false, v);
			return null;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(Object @this, VsaEngine v, String pvarlink, String psubvar)
		{
			object[] this1 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Client EDVClient = (Client)this1[0];
			EDVJSData edvJSData = (EDVJSData)this1[2];
			ScriptFunction echo1 = (ScriptFunction)Convert.ToObject2(this1[4], v);
			// The value of the variable named by pvarlink is taken as the name of another
			// variable.
			object varName = CallLate(edvServer.edvar(pvarlink, EDVClient, edvJSData).Value, "ToString", new object[0], v);
			// An empty or missing psubvar coerces to false, leaving the linked name unchanged.
			if((bool)Convert.Coerce2(psubvar, TypeCode.Boolean, true))  {
				// A link holding ".A.B" with psubvar ".C" gives ".A.B.C"; a link already holding
				// ".A.B.C" stays as it is.
				if(!Convert.ToBoolean(CallLate(varName, "EndsWith", new object[] { psubvar }, v), true)) varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
			}
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo1, new object[] { edvServer.edvcode(varName, EDVClient, edvJSData) }, false, false, v);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcodelinked(Object @this, VsaEngine v, String pvarlink, String psubvar)
		{
			object[] this1 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Client EDVClient = (Client)this1[0];
			EDVJSData edvJSData = (EDVJSData)this1[2];
			// Always appends psubvar to the linked name without an EndsWith check; string.Concat
			// treats a null psubvar as empty, so ".A" with "X" gives ".AX".
			return edvServer.edvcode(string.Concat(Convert.ToString(CallLate(edvServer.edvar(pvarlink, EDVClient, edvJSData).Value, "ToString", new object[0], v), true), psubvar), EDVClient, edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvar(Object @this, VsaEngine v, String varName, Variable edvSender)
		{
			object[] this1 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Client EDVClient = (Client)this1[0];
			EDVJSData edvJSData = (EDVJSData)this1[2];
			// A sender given by the script resolves the name relative to that sender; otherwise
			// the server looks it up with the caller's client and data.
			if (!Equality.JScriptEquals(edvSender, null))
				 return edvSender[varName];
			return edvServer.edvar(varName, EDVClient, edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvarlinked(Object @this, VsaEngine v, String varLinkName)
		{
			object[] this1 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Client EDVClient = (Client)this1[0];
			EDVJSData edvJSData = (EDVJSData)this1[2];
			// Two lookups: if variable ".L" holds the text ".X.Y", the variable ".X.Y" is
			// returned.
			return edvServer.edvar(Convert.ToString(CallLate(edvServer.edvar(varLinkName, EDVClient, edvJSData).Value, "ToString", new object[0], v), true), EDVClient, edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalue(Object @this, VsaEngine v, String varName)
		{
			object[] this1 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Client EDVClient = (Client)this1[0];
			EDVJSData edvJSData = (EDVJSData)this1[2];
			// Returns only the Value of the looked-up variable, not the variable itself.
			return edvServer.edvar(varName, EDVClient, edvJSData).Value;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalueserialized(Object @this, VsaEngine v, String varName)
		{
			object[] this1 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Client EDVClient = (Client)this1[0];
			EDVJSData edvJSData = (EDVJSData)this1[2];
			// Takes the serialized form of the value and checks its runtime type late-bound
			// through GetType and IsArray.
			object value = edvServer.edvar(varName, EDVClient, edvJSData).ValueSerialized;
			LateBinding isArray = new LateBinding("IsArray");
			isArray.obj = Convert.ToObject(CallLate(value, "GetType", new object[0], v), v);
			// Array-typed serialized values yield DBNull.Value instead of the array; every other
			// value passes through.
			if (Convert.ToBoolean(isArray.GetNonMissingValue(), true)) return DBNull.Value;
			return value;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String edvarname(Object @this, VsaEngine v, String varName, Variable edvSender)
		{
			object[] this1 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Client EDVClient = (Client)this1[0];
			EDVJSData edvJSData = (EDVJSData)this1[2];
			// Same sender-or-server choice as edvar, but only the resolved variable's Name is
			// returned.
			if (!Equality.JScriptEquals(edvSender, null))
				 return edvSender[varName].Name;
			return edvServer.edvar(varName, EDVClient, edvJSData).Name;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvnew(Object @this, VsaEngine v, Object source, String newName)
		{
			// Only the client slot is needed here, since building or cloning from a model does not
			// use the caller's data.
			Client EDVClient = (Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
			// Without a new name the model is turned into a variable as is; with one, the client
			// clones that variable under newName.
			if(newName == null)
				return Variable.FromModel(source);
			else
				 return EDVClient.Clone((IVariable)Variable.FromModel(source), newName);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcode(Object @this, VsaEngine v, Object pvar, Object args)
		{
			object[] this1 = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Client EDVClient = (Client)this1[0];
			EDVJSData edvJSData = (EDVJSData)this1[2];
			// Same choice of data as edvechocode, but the code result is returned to the script
			// instead of echoed.
			return edvServer.edvcode(pvar, EDVClient, (args != null) ? new EDVJSData(args) : edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(Object @this, VsaEngine v, Int32 line, Object localValues, Object thisObject)
		{
			// Takes the caller's data from slot 2 so the pause can report its debug id; with no
			// data the id passed is 0.
			EDVJSData edvJSData = (EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
			Object msg = null;
			Object _return_value_ = null;
			String toEval;
			// Keeps pausing while EDVDebug.Pause returns text to evaluate; a null return ends the
			// loop. The pause is given thisObject unless it is null or DBNull, in which case this
			// function's own receiver is used.
			while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
			{
				try {
					((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = msg;
					frame[5] = _return_value_;
					frame[6] = edvJSData;
					// Evaluates the returned text with this engine, in the scope of the frames
					// just filled.
					object result = Eval.JScriptEvaluate(toEval, v);
					// Reads every slot back because the evaluated text may have reassigned any of
					// them.
					edvJSData = (EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (Int32)Convert.Coerce2(frame[0], TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Convert.ToString(frame[3], true);
					msg = frame[4];
					_return_value_ = frame[5];
					edvJSData = (EDVJSData)frame[6];
					// The eval result replaces localValues, so the next Pause call shows the
					// outcome of the last evaluation.
					localValues = result;
				} catch (Exception e) {
					// A failing evaluation does not end the loop; the error text "Error : " plus
					// the message becomes the next localValues.
					msg = Try.JScriptExceptionValue(e, v);
					localValues = string.Concat("Error : ", Convert.ToString(msg, true));
				}
			}
			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msg;
			locals[5] = _return_value_;
			locals[6] = edvJSData;
		}
	}
}
