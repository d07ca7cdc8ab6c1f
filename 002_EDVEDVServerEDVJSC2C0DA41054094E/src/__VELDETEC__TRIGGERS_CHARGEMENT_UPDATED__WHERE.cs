/*
 * Runs one trigger script as a JScript .NET method. Where checks that the call carries arguments,
 * reads their CodeSite and NoChar members, and records the sender name plus a JSON dump of the
 * arguments in JSCVariable.edvInfo. First, Where pushes a stack frame whose numbered slots hold
 * its parameters and locals. It then builds a ScriptFunction for each helper (echo, edvar, edvcode
 * and the rest), each backed by one of the static methods below. Those static methods share state
 * only through that frame: they read slots 0 (edvClient), 2 (edvJSData), 3 (_echocode) or 4 (echo)
 * of the enclosing StackFrame and write them back before returning. Where pops the frame in a
 * finally block.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Links to a server Variable through the constructor and carries the trigger logic in the
    /// overridden Where; the Serializable attribute lets standard .NET formatters serialize
    /// instances.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE : JSCVariable {
        /// <summary>
        /// Script text that Where carries out: it throws when arguments is falsy, reads
        /// arguments.CodeSite and arguments.NoChar, and stores the sender name with the JSON of the
        /// arguments in edvInfo. It is set once in the static constructor and shared by every
        /// instance.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016686073e+21;
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once, before the type is first used, and fills the static script-text and line
        /// fields.
        /// </summary>
        static __VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE() {
            _edvjsc_source = @"if(!arguments) throw new EDVException(edvSender.Name + "" : Arguments inconnus"");
var CodeSite = arguments.CodeSite;
var NoChar = arguments.NoChar;
	edvInfo = edvSender.Name + "" : "" + edvjs.json(arguments,true);";
            _edvjsc_line = 895;
        }
        /// <summary>
        /// Attaches this object to v's parent rather than to v itself: me becomes v.Parent cast to
        /// Variable, and that variable's jscObject then points back here.
        /// </summary>
        public __VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            EDV.EDVInterfaces.IVariable __tmp;
            me = (EDV.EDVServer.Variable)(__tmp = v.Parent);
            // JScriptEquals against DBNull.Value also matches null, so when v has no parent, me
            // stays null and no jscObject link is made.
            if (Equality.JScriptEquals(__tmp, DBNull.Value)) return;
            me.jscObject = this;
        }
        #region EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE
        /// <summary>
        /// Entry point of the trigger. It returns the text gathered by echo as a string, or
        /// DBNull.Value when _echocode is still null at the end. It throws EDVException when the
        /// call data carries no truthy Arguments.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            System.Text.StringBuilder _echocode;
            ScriptFunction echo;
            ScriptFunction edvechocode;
            ScriptFunction edvechocodelinked;
            ScriptFunction edvcodelinked;
            ScriptFunction edvar;
            ScriptFunction edvarlinked;
            ScriptFunction edvarvalue;
            ScriptFunction edvarvalueserialized;
            ScriptFunction edvarname;
            ScriptFunction edvnew;
            ScriptFunction edvcode;
            ScriptFunction edvDebugPause;
            Object session;
            Object arguments;
            Object CodeSite;
            Object NoChar;
            Object return_value;
            // The slot numbers declared here are the contract with the static helpers below, which
            // read localVars[0], [2], [3] and [4] by index. Reordering or inserting fields without
            // updating those indices makes the helpers read the wrong values or fail their casts.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                new JSLocalField("session", typeof(Object).TypeHandle, 16),
                new JSLocalField("arguments", typeof(Object).TypeHandle, 17),
                new JSLocalField("CodeSite", typeof(Object).TypeHandle, 18),
                new JSLocalField("NoChar", typeof(Object).TypeHandle, 19),
                new JSLocalField("return value", typeof(Object).TypeHandle, 20)}, ((INeedEngine)this).GetEngine());
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // The finally pops the frame pushed above even when the arguments check throws, which
            // keeps the engine's scope stack balanced for the next script run.
            try {
                // There is no output buffer at the start; echo creates the StringBuilder on its
                // first call.
                _echocode = null;
                // Each FunctionDeclaration wraps the static method of the same name in a
                // ScriptFunction. The field list gives that function's own parameters and return
                // value first, then the enclosing variables it captures, here _echocode.
                echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE).TypeHandle, "echo", "echo", new String[] { "expr", "newLine" }, new JSLocalField[]{
                new JSLocalField("expr", typeof(Object).TypeHandle, 0),
                new JSLocalField("newLine", typeof(Boolean).TypeHandle, 1),
                new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", null, ((INeedEngine)this).GetEngine());
                // edvechocode captures echo as well as edvClient and edvJSData, so its static body
                // keeps all three slots in step around the inner echo call.
                edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE).TypeHandle, "edvechocode", "edvechocode", new String[] { "pvar", "args" }, new JSLocalField[]{
                new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
                new JSLocalField("args", typeof(Object).TypeHandle, 1),
                new JSLocalField("return value", typeof(String).TypeHandle, 2),
                new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((INeedEngine)this).GetEngine());
                // edvechocodelinked declares varName as a local of its own in addition to the
                // captured edvClient, edvJSData and echo.
                edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new String[] { "pvarlink", "psubvar" }, new JSLocalField[]{
                new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
                new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
                new JSLocalField("varName", typeof(Object).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((INeedEngine)this).GetEngine());
                edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new String[] { "pvarlink", "psubvar" }, new JSLocalField[]{
                new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
                new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
                new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
                // edvar and edvarname take an optional edvSender; their static bodies test it
                // against null to choose between the sender's indexer and the server lookup.
                edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE).TypeHandle, "edvar", "edvar", new String[] { "varName", "edvSender" }, new JSLocalField[]{
                new JSLocalField("varName", typeof(String).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
                edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new String[] { "varLinkName" }, new JSLocalField[]{
                new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
                edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new String[] { "varName" }, new JSLocalField[]{
                new JSLocalField("varName", typeof(String).TypeHandle, 0),
                new JSLocalField("return value", typeof(Object).TypeHandle, 1),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((INeedEngine)this).GetEngine());
                edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[] { "varName" }, new JSLocalField[]{
                new JSLocalField("varName", typeof(String).TypeHandle, 0),
                new JSLocalField("value", typeof(Object).TypeHandle, 1),
                new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((INeedEngine)this).GetEngine());
                edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE).TypeHandle, "edvarname", "edvarname", new String[] { "varName", "edvSender" }, new JSLocalField[]{
                new JSLocalField("varName", typeof(String).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new JSLocalField("return value", typeof(String).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((INeedEngine)this).GetEngine());
                // edvnew captures only edvClient, which it needs for cloning; its static body
                // touches slot 0 alone.
                edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE).TypeHandle, "edvnew", "edvnew", new String[] { "source", "newName" }, new JSLocalField[]{
                new JSLocalField("source", typeof(Object).TypeHandle, 0),
                new JSLocalField("newName", typeof(String).TypeHandle, 1),
                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((INeedEngine)this).GetEngine());
                edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE).TypeHandle, "edvcode", "edvcode", new String[] { "pvar", "args" }, new JSLocalField[]{
                new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
                new JSLocalField("args", typeof(Object).TypeHandle, 1),
                new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((INeedEngine)this).GetEngine());
                // edvDebugPause is the only declaration with the first flag set, and its static
                // method is the only one marked HasStackFrame. Its body copies its locals into
                // that frame so evaluated text can see them.
                edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CHARGEMENT_UPDATED__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new String[] { "line", "localValues", "thisObject" }, new JSLocalField[]{
                new JSLocalField("line", typeof(Int32).TypeHandle, 0),
                new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
                new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
                new JSLocalField("toEval", typeof(String).TypeHandle, 3),
                new JSLocalField("msg:11", typeof(Object).TypeHandle, 4),
                new JSLocalField("return value", typeof(Object).TypeHandle, 5),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((INeedEngine)this).GetEngine());
                // CodeSite and NoChar are looked up by name at run time, because arguments is
                // typed only as Object.
                LateBinding codeSiteMember = new LateBinding("CodeSite");
                LateBinding noCharMember = new LateBinding("NoChar");
                // session is null when there is no client; otherwise it is the client's jsObject.
                session = Equality.JScriptEquals(edvClient, DBNull.Value) ? null : edvClient.jsObject;
                // Missing call data makes arguments null, and the check below rejects it.
                arguments = Equality.JScriptEquals(edvJSData, DBNull.Value) ? null : edvJSData.Arguments;
                // ToBoolean applies JScript truthiness, so null, undefined, false, 0, NaN and the
                // empty string all throw, while any object passes.
                if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
                    throw new EDVException(edvSender.Name + " : Arguments inconnus");
                // Each member read binds the lookup to arguments converted to a JScript object,
                // then fetches the member's value.
                codeSiteMember.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                CodeSite = codeSiteMember.GetNonMissingValue();
                noCharMember.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                NoChar = noCharMember.GetNonMissingValue();
                // edvInfo is a static field on JSCVariable, so this write is seen beyond this
                // instance. Example: a sender named T gives "T : " followed by edvjs.json's output
                // for the arguments object.
                JSCVariable.edvInfo = edvSender.Name + " : " + edvjs.json(arguments, true);
                // JScriptEquals treats null as equal to DBNull.Value, so a null _echocode yields
                // DBNull.Value, which JScript sees as null; otherwise the buffered text is
                // returned.
                return_value = Equality.JScriptEquals(_echocode, DBNull.Value) ? (Object)DBNull.Value : _echocode.ToString();
            } finally {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }
            return return_value;
        }
        /// <summary>
        /// Appends expr as text to the output buffer kept in slot 3 of Where's frame, creating the
        /// buffer on the first call, so successive calls accumulate one string.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void echo(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine _local_vsa_engine, System.Object expr, System.Boolean newLine) {
            // The parent of the scope-stack top is the enclosing frame, where slot 3 holds
            // _echocode.
            ScriptObject parent_script_object = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((StackFrame)parent_script_object).localVars[3];
            parent_script_object.GetParent();
            LateBinding toStringCall;
            // JScriptTypeof picks the conversion: strings pass through, booleans become "true" or
            // "false", dates and other objects call ToString by late binding, and undefined
            // becomes the empty string.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = (((Microsoft.JScript.Convert.ToBoolean(expr, true)) == true) ? ("true") : ("false"));
                    break;
                case "datetime":
                    toStringCall = new LateBinding("ToString");
                    toStringCall.obj = Microsoft.JScript.Convert.ToObject(expr, _local_vsa_engine);
                    expr = toStringCall.Call(new Object[] {}, false, false, _local_vsa_engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // null (and DBNull) print as the empty string instead of having ToString
                    // called on them. Example: echo(null, true) appends only a line break.
                    if (Equality.JScriptEquals(expr, DBNull.Value)) {
                        expr = "";
                    } else {
                        toStringCall = new LateBinding("ToString");
                        toStringCall.obj = Microsoft.JScript.Convert.ToObject(expr, _local_vsa_engine);
                        expr = toStringCall.Call(new Object[] {}, false, false, _local_vsa_engine);
                    }
                    break;
            }
            if (Equality.JScriptEquals(_echocode, DBNull.Value)) _echocode = new System.Text.StringBuilder();
            // AppendLine adds Environment.NewLine after the text, while Append adds the text
            // alone. Example: echo("a") followed by echo("b", true) gives "ab" and a line break.
            if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            else _echocode.Append(expr);
            // Writes the buffer back to slot 3 so the next echo call finds the StringBuilder
            // created on the first call.
            ScriptObject endFrame = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)endFrame).localVars[3] = _echocode;
            endFrame.GetParent();
        }
        /// <summary>
        /// Runs a server code variable through edvServer.edvcode and echoes its result. When args
        /// is null the caller's edvJSData is passed on; otherwise args is wrapped in a new
        /// EDVJSData.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvechocode(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine _local_vsa_engine, System.Object pvar, System.Object args) {
            ScriptObject parent_script_object = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] _local_fields = ((StackFrame)parent_script_object).localVars;
            System.String return_value = null;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_local_fields[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_local_fields[2];
            ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(_local_fields[4], _local_vsa_engine);
            parent_script_object.GetParent();
            // Before echo runs, the captured values are stored back into the frame, because echo
            // reads that same frame.
            ScriptObject frameBeforeEcho = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] localsBeforeEcho = ((StackFrame)frameBeforeEcho).localVars;
            localsBeforeEcho[0] = edvClient;
            localsBeforeEcho[2] = edvJSData;
            localsBeforeEcho[4] = echo;
            frameBeforeEcho.GetParent();
            LateBinding.CallValue(((IActivationObject)_local_vsa_engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, _local_vsa_engine);
            // After echo returns, the captured values are read again from the frame in case the
            // call changed them.
            ScriptObject frameAfterEcho = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] localsAfterEcho = ((StackFrame)frameAfterEcho).localVars;
            edvClient = (EDV.EDVServer.Client)localsAfterEcho[0];
            edvJSData = (EDV.EDVServer.EDVJSData)localsAfterEcho[2];
            echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], _local_vsa_engine);
            frameAfterEcho.GetParent();
            // The final write-back leaves the enclosing frame holding this function's current
            // copies.
            ScriptObject endFrame = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((StackFrame)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endLocals[4] = echo;
            endFrame.GetParent();
            // The function returns null; its effect is the text it appends through echo.
            return return_value;
        }
        /// <summary>
        /// Follows a link and echoes the result: the Value of the variable named pvarlink, turned
        /// into text, names the code variable to run, optionally extended by psubvar.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine _local_vsa_engine, System.String pvarlink, System.String psubvar) {
            ScriptObject parent_script_object = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] _local_fields = ((StackFrame)parent_script_object).localVars;
            System.Object varName;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_local_fields[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_local_fields[2];
            ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(_local_fields[4], _local_vsa_engine);
            parent_script_object.GetParent();
            LateBinding toStringCall = new LateBinding("ToString");
            LateBinding endsWithCall = new LateBinding("EndsWith");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, _local_vsa_engine);
            varName = toStringCall.Call(new Object[] {}, false, false, _local_vsa_engine);
            // Coercing psubvar to Boolean makes null or an empty string false, so no suffix is
            // added. Example: a link value "Site.Code" with psubvar ".Run" gives "Site.Code.Run",
            // while a value already ending in ".Run" is kept unchanged.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true)) {
                endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, _local_vsa_engine);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new Object[] { psubvar }, false, false, _local_vsa_engine), true))
                    varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            ScriptObject frameBeforeEcho = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] localsBeforeEcho = ((StackFrame)frameBeforeEcho).localVars;
            localsBeforeEcho[0] = edvClient;
            localsBeforeEcho[2] = edvJSData;
            localsBeforeEcho[4] = echo;
            frameBeforeEcho.GetParent();
            // The code runs with the caller's edvJSData; this helper has no args parameter.
            LateBinding.CallValue(((IActivationObject)_local_vsa_engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, _local_vsa_engine);
            ScriptObject frameAfterEcho = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] localsAfterEcho = ((StackFrame)frameAfterEcho).localVars;
            edvClient = (EDV.EDVServer.Client)localsAfterEcho[0];
            edvJSData = (EDV.EDVServer.EDVJSData)localsAfterEcho[2];
            echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], _local_vsa_engine);
            frameAfterEcho.GetParent();
            ScriptObject endFrame = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((StackFrame)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endLocals[4] = echo;
            endFrame.GetParent();
        }
        /// <summary>
        /// Uses the same link lookup as edvechocodelinked but returns the result instead of echoing
        /// it. It appends psubvar without an EndsWith check, and String.Concat treats a null
        /// psubvar as empty. Example: "Site.Code" plus ".Run" runs "Site.Code.Run".
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcodelinked(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine _local_vsa_engine, System.String pvarlink, System.String psubvar) {
            ScriptObject parent_script_object = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] _local_fields = ((StackFrame)parent_script_object).localVars;
            System.Object return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_local_fields[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_local_fields[2];
            parent_script_object.GetParent();
            LateBinding toStringCall = new LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, _local_vsa_engine);
            return_value = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[] {}, false, false, _local_vsa_engine), true), psubvar), edvClient, edvJSData);
            ScriptObject endFrame = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((StackFrame)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Resolves a variable by name through the edvSender indexer when a sender is passed,
        /// otherwise through edvServer.edvar with the current client and call data.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine _local_vsa_engine, System.String varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject parent_script_object = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] _local_fields = ((StackFrame)parent_script_object).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_local_fields[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_local_fields[2];
            parent_script_object.GetParent();
            return_value = edvSender != null ? edvSender[varName] : EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            ScriptObject endFrame = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((StackFrame)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Performs two lookups: the first variable's Value, turned into text, names the variable
        /// that is returned. Example: if variable L holds "Site.Target", then edvarlinked("L")
        /// returns the variable named Site.Target.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine _local_vsa_engine, System.String varLinkName) {
            ScriptObject parent_script_object = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] _local_fields = ((StackFrame)parent_script_object).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_local_fields[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_local_fields[2];
            parent_script_object.GetParent();
            LateBinding toStringCall = new LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, _local_vsa_engine);
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[] {}, false, false, _local_vsa_engine), true), edvClient, edvJSData);
            ScriptObject endFrame = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((StackFrame)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Returns the named variable's Value as is, with no conversion.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalue(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine _local_vsa_engine, System.String varName) {
            ScriptObject parent_script_object = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] _local_fields = ((StackFrame)parent_script_object).localVars;
            System.Object return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_local_fields[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_local_fields[2];
            parent_script_object.GetParent();
            return_value = ((EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value));
            ScriptObject endFrame = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((StackFrame)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Returns the named variable's ValueSerialized, except when its runtime type is an array,
        /// in which case it returns DBNull.Value, which is null to JScript.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalueserialized(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine _local_vsa_engine, System.String varName) {
            ScriptObject parent_script_object = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] _local_fields = ((StackFrame)parent_script_object).localVars;
            System.Object return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_local_fields[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_local_fields[2];
            parent_script_object.GetParent();
            // GetType and IsArray are reached by late binding on the value and on the resulting
            // Type.
            LateBinding getTypeCall = new LateBinding("GetType");
            LateBinding isArrayMember = new LateBinding("IsArray");
            System.Object value = ((EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized));
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, _local_vsa_engine);
            isArrayMember.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new Object[] {}, false, false, _local_vsa_engine), _local_vsa_engine);
            return_value = Microsoft.JScript.Convert.ToBoolean(isArrayMember.GetNonMissingValue(), true) ? (System.Object)System.DBNull.Value : value;
            ScriptObject endFrame = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((StackFrame)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Resolves the variable the same way edvar does, then returns only its Name.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvarname(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine _local_vsa_engine, System.String varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject parent_script_object = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] _local_fields = ((StackFrame)parent_script_object).localVars;
            System.String return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_local_fields[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_local_fields[2];
            parent_script_object.GetParent();
            return_value = edvSender != null ? (edvSender[varName].Name) : (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name);
            ScriptObject endFrame = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((StackFrame)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is given, the client
        /// clones that variable under the new name and the clone is returned instead.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine _local_vsa_engine, System.Object source, System.String newName) {
            ScriptObject parent_script_object = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parent_script_object).localVars[0];
            parent_script_object.GetParent();
            return_value = newName != null ? edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName) : (EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source));
            ScriptObject endFrame = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)endFrame).localVars[0] = edvClient;
            endFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Runs the given server code through edvServer.edvcode and returns its result. A non-null
        /// args replaces the caller's call data with a new EDVJSData built from it.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcode(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine _local_vsa_engine, System.Object pvar, System.Object args) {
            ScriptObject parent_script_object = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] _local_fields = ((StackFrame)parent_script_object).localVars;
            System.Object return_value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_local_fields[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_local_fields[2];
            parent_script_object.GetParent();
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            ScriptObject endFrame = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((StackFrame)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return return_value;
        }
        /// <summary>
        /// Holds the script at a debug pause. It keeps asking EDVDebug.Pause for an expression,
        /// evaluates each one in this scope and feeds the result back, until Pause returns null.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine _local_vsa_engine, System.Int32 line, System.Object localValues, System.Object thisObject) {
            System.String toEval;
            Object msg = null;
            Object return_value = null;
            ScriptObject parent_script_object = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parent_script_object).localVars[2];
            parent_script_object.GetParent();
            // Pause receives the debug id (0 when there is no call data), the line, the current
            // local values and the this object, which falls back to thisObj when thisObject is
            // null.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(Equality.JScriptEquals(edvJSData, DBNull.Value) ? 0L : edvJSData.edvDebugId, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value) ? thisObj : thisObject)) != null) {
                try {
                    // Before eval, edvJSData goes back into the outer frame and every local goes
                    // into this function's own frame, so the evaluated text can read them by name.
                    ScriptObject outerFrame = _local_vsa_engine.ScriptObjectStackTop().GetParent();
                    ((StackFrame)outerFrame).localVars[2] = edvJSData;
                    outerFrame.GetParent();
                    Object[] pauseLocals = ((StackFrame)_local_vsa_engine.ScriptObjectStackTop()).localVars;
                    pauseLocals[0] = line;
                    pauseLocals[1] = localValues;
                    pauseLocals[2] = thisObject;
                    pauseLocals[3] = toEval;
                    pauseLocals[4] = msg;
                    pauseLocals[5] = return_value;
                    pauseLocals[6] = edvJSData;
                    // Eval runs against this engine's current scope; its result replaces
                    // localValues below and is handed to the next Pause call.
                    Object evalResult = Eval.JScriptEvaluate(toEval, _local_vsa_engine);
                    // Locals are reloaded from both frames after eval, because the evaluated text
                    // may have assigned to them.
                    ScriptObject outerFrameAfterEval = _local_vsa_engine.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)outerFrameAfterEval).localVars[2];
                    outerFrameAfterEval.GetParent();
                    Object[] pauseLocalsAfterEval = ((StackFrame)_local_vsa_engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(pauseLocalsAfterEval[0], TypeCode.Int32, false);
                    localValues = pauseLocalsAfterEval[1];
                    thisObject = pauseLocalsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(pauseLocalsAfterEval[3], true);
                    msg = pauseLocalsAfterEval[4];
                    return_value = pauseLocalsAfterEval[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)pauseLocalsAfterEval[6];
                    localValues = evalResult;
                }
                catch (System.Exception exc) {
                    // An expression that throws does not end the loop: localValues becomes "Error
                    // : " plus the error's text, and Pause is called again with it.
                    msg = Try.JScriptExceptionValue(exc, _local_vsa_engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // On exit, the final locals are written back to both frames, using the slot layout
            // declared for edvDebugPause.
            ScriptObject outerFrameAtEnd = _local_vsa_engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)outerFrameAtEnd).localVars[2] = edvJSData;
            outerFrameAtEnd.GetParent();
            Object[] pauseLocalsAtEnd = ((StackFrame)_local_vsa_engine.ScriptObjectStackTop()).localVars;
            pauseLocalsAtEnd[0] = line;
            pauseLocalsAtEnd[1] = localValues;
            pauseLocalsAtEnd[2] = thisObject;
            pauseLocalsAtEnd[3] = toEval;
            pauseLocalsAtEnd[4] = msg;
            pauseLocalsAtEnd[5] = return_value;
            pauseLocalsAtEnd[6] = edvJSData;
        }
        #endregion
    }
}
