/*
 * Looks up the variable named .{VELDETEC}.ADMIN.VISUAL.HTML.HEAD, calls Where on it with the
 * caller's arguments and client, and returns the text that echo collected as a string. Where
 * pushes a 19-slot stack frame, declares twelve script helpers bound to the static methods below,
 * and keeps its C# locals in step with that frame by calling SaveLocals before and LoadLocals
 * after each call out. The helpers find their context by reading the parent of the current
 * stack-top scope at fixed slots: 0 client, 2 script data, 3 the output StringBuilder and 4 echo.
 * Echo writes the builder back into slot 3, which is how its output reaches Where's result.
 */
using System;
using Microsoft.JScript;
using System.Text;
using Microsoft.JScript.Vsa;
using System.Data;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{
    [Serializable]
    public class __VELDETEC__ADMIN_EXPORT_VISUAL_HTML_HEAD__WHERE : JSCVariable
    {

        /// <summary>
        /// Script text of the single statement that the Where method below carries out step by
        /// step; kept as a public static field so it can be read without an instance.
        /// </summary>
        public static object _edvjsc_source = "echo(edvar(\".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD\").Where(arguments, edvClient));";
        public const double _edvjsc_time = 1.83318670166542E+21;
        /// <summary>
        /// Position value for the statement in _edvjsc_source; the same value appears in the
        /// statement comment inside Where.
        /// </summary>
        public static int _edvjsc_line = 3602;

        /// <summary>
        /// Empty, so the constructor's call to it has no effect on state.
        /// </summary>
        private void InitializeFields() { }

        /// <summary>
        /// Binds this handler to the parent of v rather than to v itself: me becomes v.Parent cast
        /// to Variable, and the parent's jscObject is pointed back at this instance only when the
        /// parent passes the DBNull check below.
        /// </summary>
        public __VELDETEC__ADMIN_EXPORT_VISUAL_HTML_HEAD__WHERE(Variable v, Client edvClient)
        {
            InitializeFields();
            IVariable parent;
            this.me = (Variable)(parent = v.Parent);
            // When the parent is JScript-equal to DBNull.Value the constructor stops here, so me
            // is still assigned but no jscObject link is made; the cast above has already run at
            // that point.
            if (Equality.JScriptEquals(parent, DBNull.Value)) return;
            this.me.jscObject = this;
        }

        /// <summary>
        /// Copies Where's C# locals into the stack frame at the top of the engine's scope stack,
        /// using the slot layout declared in Where: 0 to 3 for client, sender, data and echo
        /// buffer, 16 to 18 for session, arguments and return value. Nested helpers read these
        /// slots, so this must run before any helper call that needs current values.
        /// </summary>
        private static void SaveLocals(VsaEngine engine, Client edvClient, Variable edvSender, EDVJSData edvJSData, StringBuilder _echocode, ScriptFunction[] functions, object session, object arguments, object return_value)
        {
            object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
            localVars[0] = edvClient;
            localVars[1] = edvSender;
            localVars[2] = edvJSData;
            localVars[3] = _echocode;
            // Functions fill slots 4 upward, one per entry; the twelve helpers built in Where
            // occupy exactly slots 4 through 15, and an array longer than twelve would run into
            // the session slot at 16.
            for (int i = 0; i < functions.Length; i++)
                localVars[4 + i] = functions[i];
            localVars[16] = session;
            localVars[17] = arguments;
            localVars[18] = return_value;
        }

        /// <summary>
        /// Reverse of SaveLocals: pulls slots 0 to 3 and 16 to 18 back into Where's locals by
        /// reference, so changes a helper made in the frame (most of all a StringBuilder that echo
        /// created in slot 3) become visible to the C# code. Function slots 4 to 15 are not read
        /// back because Where keeps its own references to them.
        /// </summary>
        private static void LoadLocals(VsaEngine engine, ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ref StringBuilder _echocode, ref object session, ref object arguments, ref object return_value)
        {
            object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
            edvClient = (Client)localVars[0];
            edvSender = (Variable)localVars[1];
            edvJSData = (EDVJSData)localVars[2];
            _echocode = (StringBuilder)localVars[3];
            session = localVars[16];
            arguments = localVars[17];
            return_value = localVars[18];
        }

        /// <summary>
        /// HasStackFrame marks that this method pushes its own frame; the nested helpers depend on
        /// it being the parent scope when they run.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where( Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            // The engine is taken from the instance, so Where runs against whichever engine this
            // object was created with; every frame push, pop and late-bound call below uses it.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            object return_value = null;
            // Pushes a frame with 19 named slots; the indices given here are the ones SaveLocals,
            // LoadLocals and each static helper read and write, so changing an index means
            // changing every hard-coded slot number in this class.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                                                 new JSLocalField("edvClient",typeof(Client).TypeHandle, 0),
                                                 new JSLocalField("edvSender",typeof(Variable).TypeHandle, 1),
                                                 new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle, 2),
                                                 new JSLocalField("_echocode",typeof(StringBuilder).TypeHandle, 3),
                                                 new JSLocalField("echo",typeof(ScriptFunction).TypeHandle, 4),
                                                 new JSLocalField("edvechocode",typeof(ScriptFunction).TypeHandle, 5),
                                                 new JSLocalField("edvechocodelinked",typeof(ScriptFunction).TypeHandle, 6),
                                                 new JSLocalField("edvcodelinked",typeof(ScriptFunction).TypeHandle, 7),
                                                 new JSLocalField("edvar",typeof(ScriptFunction).TypeHandle, 8),
                                                 new JSLocalField("edvarlinked",typeof(ScriptFunction).TypeHandle, 9),
                                                 new JSLocalField("edvarvalue",typeof(ScriptFunction).TypeHandle, 10),
                                                 new JSLocalField("edvarvalueserialized",typeof(ScriptFunction).TypeHandle, 11),
                                                 new JSLocalField("edvarname",typeof(ScriptFunction).TypeHandle, 12),
                                                 new JSLocalField("edvnew",typeof(ScriptFunction).TypeHandle, 13),
                                                 new JSLocalField("edvcode",typeof(ScriptFunction).TypeHandle, 14),
                                                 new JSLocalField("edvDebugPause",typeof(ScriptFunction).TypeHandle, 15),
                                                 new JSLocalField("session",typeof(object).TypeHandle, 16),
                                                 new JSLocalField("arguments",typeof(object).TypeHandle, 17),
                                                 new JSLocalField("return value",typeof(object).TypeHandle, 18)}, engine);
            // The finally below pops the frame pushed above even when a lookup or the Where call
            // throws; without it the engine's scope stack would keep this frame and later
            // ScriptObjectStackTop calls would see the wrong one.
            try {
                StringBuilder _echocode;
                // Binds the script name echo to the static Echo method below; the field list names
                // its two parameters, its return slot and the outer local _echocode it writes. The
                // script text passed alongside is the body that Echo follows.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "echo", "Echo", new string[] {
	"expr", "newLine"}, new JSLocalField[] {
	new JSLocalField("expr",typeof(object).TypeHandle, 0),
	new JSLocalField("newLine",typeof(bool).TypeHandle, 1),
	new JSLocalField("return value",typeof(object).TypeHandle, 2),
	new JSLocalField("_echocode",typeof(StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
                // Binds edvechocode to EdvEchoCode; it captures echo, edvClient and edvJSData from
                // the enclosing frame so it can print the result of running another variable's
                // code.
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
	"pvar", "args"}, new JSLocalField[] {
	new JSLocalField("pvar",typeof(object).TypeHandle, 0),
	new JSLocalField("args",typeof(object).TypeHandle, 1),
	new JSLocalField("return value",typeof(string).TypeHandle, 2),
	new JSLocalField("echo",typeof(ScriptFunction).TypeHandle, 3),
	new JSLocalField("edvClient",typeof(Client).TypeHandle, 4),
	new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
                // Binds edvechocodelinked to EdvEchoCodeLinked, which resolves a name through one
                // variable's value, optionally adds a suffix, and echoes that variable's code
                // result.
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
	"pvarlink", "psubvar"}, new JSLocalField[] {
	new JSLocalField("pvarlink",typeof(string).TypeHandle, 0),
	new JSLocalField("psubvar",typeof(string).TypeHandle, 1),
	new JSLocalField("varName",typeof(object).TypeHandle, 2),
	new JSLocalField("edvClient",typeof(Client).TypeHandle, 3),
	new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle, 4),
	new JSLocalField("echo",typeof(ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
                // Binds edvcodelinked to EdvCodeLinked; unlike the echoing form it returns the
                // code result and always appends the suffix.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
	"pvarlink", "psubvar"}, new JSLocalField[] {
	new JSLocalField("pvarlink",typeof(string).TypeHandle, 0),
	new JSLocalField("psubvar",typeof(string).TypeHandle, 1),
	new JSLocalField("return value",typeof(object).TypeHandle, 2),
	new JSLocalField("edvClient",typeof(Client).TypeHandle, 3),
	new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
                // Binds edvar to EdVar, the lookup Where uses to fetch the head variable by its
                // full name.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvar", "EdVar", new string[] {
	"varName", "edvSender"}, new JSLocalField[] {
	new JSLocalField("varName",typeof(string).TypeHandle, 0),
	new JSLocalField("edvSender",typeof(Variable).TypeHandle, 1),
	new JSLocalField("return value",typeof(IVariable).TypeHandle, 2),
	new JSLocalField("edvClient",typeof(Client).TypeHandle, 3),
	new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
                // Binds edvarlinked to EdVarLinked, a two-step lookup where the first variable's
                // value is the name of the second.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "EdVarLinked", new string[] {
	"varLinkName"}, new JSLocalField[] {
	new JSLocalField("varLinkName",typeof(string).TypeHandle, 0),
	new JSLocalField("return value",typeof(IVariable).TypeHandle, 1),
	new JSLocalField("edvClient",typeof(Client).TypeHandle, 2),
	new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
                // Binds edvarvalue to EdVarValue, returning only the Value of a looked-up
                // variable.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "EdVarValue", new string[] {
	"varName"}, new JSLocalField[] {
	new JSLocalField("varName",typeof(string).TypeHandle, 0),
	new JSLocalField("return value",typeof(object).TypeHandle, 1),
	new JSLocalField("edvClient",typeof(Client).TypeHandle, 2),
	new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
                // Binds edvarvalueserialized to EdVarValueSerialized, which suppresses array-typed
                // serialized values.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "EdVarValueSerialized", new string[] {
	"varName"}, new JSLocalField[] {
	new JSLocalField("varName",typeof(string).TypeHandle, 0),
	new JSLocalField("value",typeof(object).TypeHandle, 1),
	new JSLocalField("return value",typeof(object).TypeHandle, 2),
	new JSLocalField("edvClient",typeof(Client).TypeHandle, 3),
	new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
                // Binds edvarname to EdVarName, returning a variable's Name either from a given
                // sender or from the server lookup.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarname", "EdVarName", new string[] {
	"varName", "edvSender"}, new JSLocalField[] {
	new JSLocalField("varName",typeof(string).TypeHandle, 0),
	new JSLocalField("edvSender",typeof(Variable).TypeHandle, 1),
	new JSLocalField("return value",typeof(string).TypeHandle, 2),
	new JSLocalField("edvClient",typeof(Client).TypeHandle, 3),
	new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
                // Binds edvnew to EdvNew; only edvClient is captured, because edvJSData is not
                // needed to build or clone a variable.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
	"source", "newName"}, new JSLocalField[] {
	new JSLocalField("source",typeof(object).TypeHandle, 0),
	new JSLocalField("newName",typeof(string).TypeHandle, 1),
	new JSLocalField("return value",typeof(IVariable).TypeHandle, 2),
	new JSLocalField("edvClient",typeof(Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
                // Binds edvcode to EdvCode, which runs a variable's code with either the current
                // script data or new data built from args.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
	"pvar", "args"}, new JSLocalField[] {
	new JSLocalField("pvar",typeof(object).TypeHandle, 0),
	new JSLocalField("args",typeof(object).TypeHandle, 1),
	new JSLocalField("return value",typeof(object).TypeHandle, 2),
	new JSLocalField("edvClient",typeof(Client).TypeHandle, 3),
	new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
                // Binds edvDebugPause to EdvDebugPause; the true flag matches that method's own
                // stack frame, which holds the seven locals listed so evaluated text can read and
                // change them by name.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
	"line", "localValues", "thisObject"}, new JSLocalField[] {
	new JSLocalField("line",typeof(int).TypeHandle, 0),
	new JSLocalField("localValues",typeof(object).TypeHandle, 1),
	new JSLocalField("thisObject",typeof(object).TypeHandle, 2),
	new JSLocalField("toEval",typeof(string).TypeHandle, 3),
	new JSLocalField("msg:45",typeof(object).TypeHandle, 4),
	new JSLocalField("return value",typeof(object).TypeHandle, 5),
	new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
                // Order matters: SaveLocals puts entry i in slot 4 + i, so this order must match
                // the slot indices 4 to 15 declared in the frame above (echo at 4, edvDebugPause
                // at 15).
                ScriptFunction[] functions = new ScriptFunction[] {
                    echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked,
                    edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause };
                object session;
                object arguments;
                // Where is resolved at run time on whatever object edvar returns, so any object
                // exposing a Where member that accepts arguments and client will do.
                LateBinding whereCall = new LateBinding("Where");
                // Starts with no buffer; the first echo call creates the StringBuilder and stores
                // it in slot 3.
                _echocode = null;
                // Session reads jsObject from the client only when edvClient is not JScript-equal
                // to DBNull.Value; otherwise it stays null.
                session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? edvClient.jsObject : null;
                // Arguments come from the script data in the same way, and are what Where forwards
                // to the head variable.
                arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.Arguments : null;
                // Publishes the starting locals so the frame holds the client, data and functions
                // before any helper can run.
                SaveLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
                // Line 3602 - Statement : echo(edvar(".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD").Where(arguments, edvClient))
                object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                // The this object is taken from the current frame and used later as the receiver
                // for echo; the argument array has one slot because only expr is passed, so
                // newLine arrives without a value and echo appends without a line break.
                object[] echoArguments = new object[1];
                // Saves again right before edvar runs, because EdVar reads slots 0 and 2 from this
                // frame to reach the server lookup.
                SaveLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
                // Calls edvar with the name only, so EdVar takes its server-lookup branch using
                // the client and script data from slots 0 and 2.
                object headVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
	".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD"}, false, false, engine);
                // Reloads the locals, since EdVar writes slots 0 and 2 back before returning.
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
                // Converts the lookup result to a script object so the late-bound Where call can
                // find its member.
                whereCall.obj = Convert.ToObject(headVariable, engine);
                // Forwards the caller's arguments and client to the head variable's Where; its
                // return value is what gets echoed.
                object whereResult = whereCall.Call(new object[] {
	arguments, edvClient}, false, false, engine);
                // Reloads after the call out, in case anything in that call changed the shared
                // slots.
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
                echoArguments[0] = whereResult;
                // Echo turns the result into text by its type rules and appends it to the buffer
                // in slot 3, creating the buffer on first use.
                LateBinding.CallValue(thisObject, echo, echoArguments, false, false, engine);
                // This reload is what carries the StringBuilder that echo created back into
                // _echocode; skipping it would leave _echocode at its starting null.
                LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
                // With any text echoed, the result is the buffer's full contents; for example a
                // Where result of "abc" gives "abc". If the buffer is JScript-equal to
                // DBNull.Value, the result is DBNull.Value instead.
                if (!Equality.JScriptEquals(_echocode, DBNull.Value))
                {
                    SaveLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
                    string output = _echocode.ToString();
                    LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
                    return_value = output;
                }
                else
                {
                    return_value = DBNull.Value;
                }
                // Final save so the frame's return slot matches the value returned, before the
                // finally pops the frame.
                SaveLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
            } finally { engine.PopScriptObject(); }
            return return_value;
        }

        /// <summary>
        /// Nested helper: it has no frame of its own and reaches Where's locals through the parent
        /// of the stack-top scope.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static  void Echo(object  @this,VsaEngine v,object  expr,bool  newLine)
        {
            // Slot 3 of the enclosing frame holds the shared output buffer; it is null until the
            // first echo.
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            StringBuilder _echocode = (StringBuilder)((StackFrame)scope).localVars[3];
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            // Chooses the text form by script type: strings pass through, booleans become "true"
            // or "false", dates and other objects use their ToString, and undefined becomes empty.
            // For example echo(false) appends "false" and echo(undefined) appends nothing.
            switch( Typeof.JScriptTypeof(expr) )
            {
                case "string" :
                    break;
                case "boolean" :
                    expr = Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime" :
                    dateToString.obj = Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;
                case "undefined" :
                    expr = "";
                    break;
                default :
                    // A value JScript-equal to DBNull.Value prints as empty text rather than
                    // calling ToString on it.
                    if (Equality.JScriptEquals(expr, DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        valueToString.obj = Convert.ToObject(expr, v);
                        expr = valueToString.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // Creates the buffer lazily, so a handler that never echoes leaves slot 3 untouched.
            if (Equality.JScriptEquals(_echocode, DBNull.Value))
            {
                _echocode = new StringBuilder();
            }
            // With newLine the text is followed by the environment's line terminator; without it
            // consecutive echoes run together, e.g. "a" then "b" gives "ab".
            if (newLine)
            {
                _echocode.AppendLine(Convert.ToString(expr, true));
            }
            else
            {
                _echocode.Append(expr);
            }
            // Writes the buffer back to the enclosing frame's slot 3; a builder created above
            // exists only in this method's local until this store, and Where's LoadLocals reads it
            // from there.
            ScriptObject owner = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)owner).localVars[3] = _echocode;
        }

        /// <summary>
        /// Prints rather than returns: it runs pvar's code through edvServer.edvcode and passes the
        /// outcome to echo; the returned string is left null.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static  string EdvEchoCode(object  @this,VsaEngine v,object  pvar,object  args)
        {
            // Reads client, data and echo from the enclosing frame's slots 0, 2 and 4.
            object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            string result = null;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            ScriptFunction echo = (ScriptFunction)Convert.ToObject2(localVars[4], v);
            // Stores the values back into the enclosing frame before calling echo, so echo and
            // anything it touches see the same client and data.
            localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            localVars[4] = echo;
            // When args is given, a new EDVJSData is built from it for this one call; with args
            // null the current script data in slot 2 is used unchanged.
            LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)}, false, false, v);
            // Reloads the three slots after echo returns and then stores them back once more,
            // leaving the enclosing frame consistent for the next helper.
            localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            edvClient = (Client)localVars[0];
            edvJSData = (EDVJSData)localVars[2];
            echo = (ScriptFunction)Convert.ToObject2(localVars[4], v);
            localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            localVars[4] = echo;
            return result;
        }

        /// <summary>
        /// Resolves a name indirectly: the variable named pvarlink holds, as its Value, the name of
        /// the variable whose code is run and echoed.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static  void EdvEchoCodeLinked(object  @this,VsaEngine v,string  pvarlink,string  psubvar)
        {
            object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object varName;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            ScriptFunction echo = (ScriptFunction)Convert.ToObject2(localVars[4], v);
            LateBinding valueToString = new LateBinding("ToString");
            LateBinding endsWith = new LateBinding("EndsWith");
            // The linked variable's Value is turned into text with a late-bound ToString, so any
            // value type can serve as a name.
            valueToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = valueToString.Call(new object[0], false, false, v);
            // The suffix applies only when psubvar is truthy by script rules, so null or an empty
            // string adds nothing.
            if ((bool)Convert.Coerce2(psubvar, TypeCode.Boolean, true))
            {
                endsWith.obj = Convert.ToObject(varName, v);
                // Appends the suffix only if the name does not already end with it: a linked value
                // ".A.B" with psubvar ".C" gives ".A.B.C", while ".A.B.C" stays as is.
                if (!Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, v), true))
                {
                    varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
                }
            }
            // Saves client, data and echo back into the enclosing frame before the echo call, so
            // echo finds slot 3 in the same frame.
            localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            localVars[4] = echo;
            // Runs the resolved variable's code with the current script data and echoes the
            // outcome.
            LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            // Reload and store again after echo returns, keeping slots 0, 2 and 4 in step with
            // this method's copies.
            localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            edvClient = (Client)localVars[0];
            edvJSData = (EDVJSData)localVars[2];
            echo = (ScriptFunction)Convert.ToObject2(localVars[4], v);
            localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            localVars[4] = echo;
        }

        /// <summary>
        /// Like EdvEchoCodeLinked but returns the code result instead of echoing it, and always
        /// appends psubvar without the EndsWith check: a linked value ".A.B" with psubvar ".C" runs
        /// ".A.B.C", and ".A.B.C" would become ".A.B.C.C".
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static  object EdvCodeLinked(object  @this,VsaEngine v,string  pvarlink,string  psubvar)
        {
            object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object result;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            LateBinding valueToString = new LateBinding("ToString");
            valueToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // string.Concat treats a null psubvar as empty, so with no suffix the linked value
            // alone names the variable.
            result = edvServer.edvcode(string.Concat(Convert.ToString(valueToString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            // Slots 0 and 2 were written back just above, so callers that reload them find the
            // same client and data.
            return result;
        }

        /// <summary>
        /// Two lookup paths: with a sender, the name is resolved through that sender's indexer;
        /// otherwise edvServer.edvar resolves it using the client and script data from the
        /// enclosing frame.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static  IVariable EdVar(object  @this,VsaEngine v,string  varName,Variable  edvSender)
        {
            object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            IVariable result;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            // The sender branch runs only when edvSender is not JScript-equal to null; Where
            // supplies only a name, so its lookup takes the server branch.
            if (!Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes slots 0 and 2 back to the enclosing frame; Where reloads them after this
            // helper returns.
            localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Two-step lookup: the value of varLinkName, turned into text, is the name of the variable
        /// that is returned. For example if varLinkName's value is ".X.Y", the result is the
        /// variable ".X.Y".
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static  IVariable EdVarLinked(object  @this,VsaEngine v,string  varLinkName)
        {
            object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            IVariable result;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            LateBinding valueToString = new LateBinding("ToString");
            valueToString.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = edvServer.edvar(Convert.ToString(valueToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns only the Value of the variable found by edvServer.edvar, using the client and
        /// data from the enclosing frame.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static  object EdVarValue(object  @this,VsaEngine v,string  varName)
        {
            object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object result;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            result = edvServer.edvar(varName, edvClient, edvJSData).Value;
            localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns the serialized value of a variable unless its run-time type is an array, in
        /// which case the result is DBNull.Value.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static  object EdVarValueSerialized(object  @this,VsaEngine v,string  varName)
        {
            object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object value;
            object result;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            // GetType and IsArray are both resolved by late binding on the serialized value.
            value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Convert.ToObject(value, v);
            isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            // GetNonMissingValue reads the IsArray property of the Type obtained above; a true
            // result replaces the value with DBNull.Value.
            if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            {
                result = DBNull.Value;
            }
            else
            {
                result = value;
            }
            localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Same two lookup paths as EdVar, but returns the Name of the variable found instead of
        /// the variable itself.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static  string EdVarName(object  @this,VsaEngine v,string  varName,Variable  edvSender)
        {
            object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            string result;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            if (!Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel; when newName is given, the client
        /// clones that variable under the new name and the clone is returned.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static  IVariable EdvNew(object  @this,VsaEngine v,object  source,string  newName)
        {
            IVariable result;
            // Only the client slot is read, since this helper does not use the script data.
            Client edvClient = (Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
            // A missing name arrives as null, so the plain FromModel result is returned without
            // involving the client.
            if (newName == null)
            {
                result = Variable.FromModel(source);
            }
            else
            {
                result = edvClient.Clone(Variable.FromModel(source), newName);
            }
            ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
            return result;
        }

        /// <summary>
        /// Returning form of EdvEchoCode: it runs pvar's code with new EDVJSData built from args,
        /// or with the current data when args is null, and hands the result back.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static  object EdvCode(object  @this,VsaEngine v,object  pvar,object  args)
        {
            object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object result;
            Client edvClient = (Client)localVars[0];
            EDVJSData edvJSData = (EDVJSData)localVars[2];
            result = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
            localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Unlike the other helpers this one has its own stack frame, which holds line,
        /// localValues, thisObject, toEval, msg, the return slot and edvJSData so that text
        /// evaluated below can read and assign them by name.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
        public static  void EdvDebugPause(object  @this,VsaEngine v,int  line,object  localValues,object  thisObject)
        {
            object msg = null;
            object return_value = null;
            string toEval;
            // The script data is read from slot 2 of the enclosing frame, i.e. Where's frame.
            EDVJSData edvJSData = (EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
            object[] localVars;
            // Each round asks EDVDebug.Pause for text to evaluate, passing the debug id (0 when
            // the data is JScript-equal to DBNull.Value), the line, the current local values and a
            // this object; the loop ends when Pause returns null.
            while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues,
                       !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = return_value;
                    localVars[6] = edvJSData;
                    // Evaluates the text in the engine's current scope; afterwards every local is
                    // reloaded, because the text may have assigned to any of them.
                    object evaluated = Eval.JScriptEvaluate(toEval, v);
                    edvJSData = (EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
                    localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Convert.Coerce2(localVars[0], TypeCode.Int32, false);
                    localValues = localVars[1];
                    thisObject = localVars[2];
                    toEval = Convert.ToString(localVars[3], true);
                    msg = localVars[4];
                    return_value = localVars[5];
                    edvJSData = (EDVJSData)localVars[6];
                    // The evaluation result replaces localValues, so the next Pause call receives
                    // it.
                    localValues = evaluated;
                }
                catch (Exception e)
                {
                    // An evaluation error does not end the loop: the error text, e.g. "Error : "
                    // followed by the message, is passed to the next Pause call in place of the
                    // values.
                    msg = Try.JScriptExceptionValue(e, v);
                    localValues = string.Concat("Error : ", Convert.ToString(msg, true));
                }
            }
            ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            localVars[0] = line;
            localVars[1] = localValues;
            localVars[2] = thisObject;
            localVars[3] = toEval;
            localVars[4] = msg;
            localVars[5] = return_value;
            localVars[6] = edvJSData;
        }

    }

}
