/*
 * Runs one script statement: it looks up a fixed server variable, calls that variable's Where
 * member with the caller's arguments and client, and returns whatever text was echoed. Where
 * pushes a JScript stack frame with 19 named slots and fills them with the client, sender, data,
 * an initially null text buffer and a set of helper ScriptFunctions. It then runs the lookup, the
 * Where call and echo, in that order. Each helper is a static method marked as nested, and it
 * reads the caller's state from the parent frame's slots: 0 for the client, 2 for the data, 3 for
 * the buffer and 4 for echo. Echo writes its buffer back into slot 3, which is how Where picks up
 * the output afterwards. The constructor links the instance to its parent variable.
 */
using EDV.EDVServer;
using EDV.EDVInterfaces;
using System;
using System.Text;
using System.Data;
using System.Diagnostics;
using Microsoft.JScript;
using System.Data.SqlClient;
using Microsoft.Win32;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  /// <summary>
  /// Script-backed variable whose only real work is in Where. Every other public static method is
  /// the body of one helper function that Where declares and places in its frame.
  /// </summary>
  [Serializable()]
    public class __VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE : JSCVariable
    {
        
        /// <summary>
        /// Script text that this class carries out, set once in the static constructor; Where
        /// performs the same edvar lookup, Where call and echo.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.8331867016653832E+21;

        public static int _edvjsc_line;

        /// <summary>
        /// Fills the static descriptive fields once, before the first use of the type.
        /// </summary>
        static __VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE()
        {
            _edvjsc_source = "echo(edvar(\".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD\").Where(arguments, edvClient));";
            _edvjsc_line = 50275;
        }
        
        /// <summary>
        /// Takes the parent of the given variable as the variable this script belongs to. If that
        /// parent equals the script null (DBNull.Value under JScript equality), the constructor
        /// returns before registering itself. Otherwise the parent's jscObject points back at this
        /// instance.
        /// </summary>
        public __VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE(Variable v, Client edvClient)
        {
            IVariable parent = v.Parent;
            me = ((Variable)(parent));
            // JScriptEquals is used instead of a C# null test so that a CLR null and DBNull.Value
            // are both treated as the script's null.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
            {
                return;
            }
            // Reached only for a non-null parent, so the cast parent can safely be dereferenced
            // here.
            me.jscObject = this;
        }
        
        /// <summary>
        /// HasStackFrame tells the JScript runtime that this method pushes its own frame. The
        /// nested helpers rely on that frame being the parent of theirs.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            // Declared outside the try so that the value set at the end of the try survives the
            // finally and is returned.
            object returnValue = null;
            // Pushes a frame whose local slots are fixed by position, 0 to 18. The nested helpers
            // read slots 0, 2, 3 and 4 by index and code run by eval finds these names here, so
            // adding, removing or reordering entries breaks every helper that indexes the parent
            // frame.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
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
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Everything after the push runs inside try so that the finally can pop the frame even
            // when a lookup, the Where call or echo throws; an unpopped frame would leave the
            // engine's scope stack pointing at a dead frame.
            try
            {
                // Builds the echo ScriptFunction bound to the static Echo method. The local list
                // names _echocode at index 3, the same slot the method writes back to in the
                // parent frame. The embedded text is the script form of the same logic.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE).TypeHandle, "echo", "Echo", new string[] {
                                "expr",
                                "newLine"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvechocode to EdvEchoCode. The listed locals edvClient, edvJSData and
                // echo are the outer names the method reads from parent slots 0, 2 and 4.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                                "pvar",
                                "args"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvechocodelinked to EdvEchoCodeLinked, which resolves a name stored in
                // another variable before running and echoing its code.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                                "pvarlink",
                                "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvcodelinked to EdvCodeLinked, the returning counterpart of
                // edvechocodelinked.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                                "pvarlink",
                                "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvar to Edvar. The function takes an optional sender variable that, when
                // given, is indexed by name instead of going through the server lookup.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE).TypeHandle, "edvar", "Edvar", new string[] {
                                "varName",
                                "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvarlinked to EdvarLinked, a two-step lookup in which one variable's
                // value names the variable to return.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                                "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvarvalue to EdvarValue, which returns only the Value of the looked-up
                // variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                                "varName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvarvalueserialized to EdvarValueSerialized, which returns
                // ValueSerialized unless its runtime type is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                                "varName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvarname to EdvarName, which mirrors edvar but returns the variable's
                // Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE).TypeHandle, "edvarname", "EdvarName", new string[] {
                                "varName",
                                "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvnew to EdvNew, which builds a variable from a model and clones it under
                // a new name when one is given.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                                "source",
                                "newName"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvcode to EdvCode, which runs a variable's code with either the current
                // data or data built from the given arguments.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                                "pvar",
                                "args"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Binds edvDebugPause to EdvDebugPause. Its local list includes a caught-message
                // slot at index 4 and edvJSData at index 6, matching the slots that method fills
                // before each eval.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                                "line",
                                "localValues",
                                "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                                new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                                new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                new Microsoft.JScript.JSLocalField("msg:661", typeof(object).TypeHandle, 4),
                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The same engine instance is used for every late-bound call and conversion below,
                // so all of them act on the frame pushed above.
                Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
                // Slot 3 starts empty. Echo creates the StringBuilder lazily on first output, and
                // a null here is what later produces a DBNull.Value result.
                System.Text.StringBuilder echoCode = null;
                // session is the client's jsObject, or null when the client equals the script
                // null, so the frame never dereferences a missing client.
                object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? ((object)(edvClient.jsObject)) : null);
                // arguments is taken from edvJSData.Arguments and forwarded to the variable's
                // Where call; with no data it is null.
                object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((object)(edvJSData.Arguments)) : null);
                // The frame on top of the engine's stack is the one pushed above. Its localVars
                // array is where both the nested helpers and eval code read these names.
                object[] frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                frameLocals[0] = edvClient;
                frameLocals[1] = edvSender;
                frameLocals[2] = edvJSData;
                frameLocals[3] = echoCode;
                frameLocals[4] = echo;
                frameLocals[5] = edvechocode;
                frameLocals[6] = edvechocodelinked;
                frameLocals[7] = edvcodelinked;
                frameLocals[8] = edvar;
                frameLocals[9] = edvarlinked;
                frameLocals[10] = edvarvalue;
                frameLocals[11] = edvarvalueserialized;
                frameLocals[12] = edvarname;
                frameLocals[13] = edvnew;
                frameLocals[14] = edvcode;
                frameLocals[15] = edvDebugPause;
                frameLocals[16] = session;
                frameLocals[17] = arguments;
                frameLocals[18] = returnValue;
                // The default this object of the current activation is captured once and reused as
                // the receiver when echo is called.
                object echoThis = ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
                // Looks up the target variable through edvar. Only the name is passed; the sender
                // argument is left unsupplied.
                object headVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD"}, false, false, engine);
                // Slots are re-read after each script call because the callee can assign into this
                // frame, and the fresh values must be used for the next step.
                frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                edvClient = ((Client)(frameLocals[0]));
                arguments = frameLocals[17];
                // Where is bound by name at run time on whatever object the lookup returned, so
                // the lookup result only needs a member with that name.
                Microsoft.JScript.LateBinding whereCall = new Microsoft.JScript.LateBinding("Where");
                whereCall.obj = Microsoft.JScript.Convert.ToObject(headVariable, engine);
                // Passes the caller's arguments and the client in that order. The result can be
                // any value; echo turns it into text.
                object whereResult = whereCall.Call(new object[] {
                            arguments,
                            edvClient}, false, false, engine);
                // Echo is called with a single argument, so newLine is not supplied and the text
                // is appended without a line break. The text is stored in slot 3 of this frame.
                Microsoft.JScript.LateBinding.CallValue(echoThis, echo, new object[] {
                            whereResult}, false, false, engine);
                // Slot 3 is read again because Echo replaced it with the buffer it created; the
                // local echoCode still holds the null set before the call.
                frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                echoCode = ((System.Text.StringBuilder)(frameLocals[3]));
                // If no echo ran, or echo never created a buffer, slot 3 is still the script null
                // and the method returns DBNull.Value instead of an empty string.
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
                {
                    returnValue = echoCode.ToString();
                }
                else
                {
                    returnValue = System.DBNull.Value;
                }
                // Mirrors the result into the frame's return-value slot before the frame is
                // popped.
                frameLocals[18] = returnValue;
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Appends one value to the output buffer held in slot 3 of the calling frame. It first
        /// converts the value to text by its JScript typeof: strings pass through, booleans become
        /// "true" or "false", dates and other objects use ToString, and undefined or null become
        /// "". For example echo(true) appends "true" and echo(42, true) appends "42" followed by a
        /// line break. The buffer is created on first use and written back to the parent slot so
        /// later echoes and the caller share it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
        {
            // The buffer lives in the parent frame, that of Where, not in this call's own scope.
            // Calling Echo with any other frame as parent would read and write the wrong slot.
            System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[3]));
            // typeof is taken on the original value. Each case replaces expr with text, except
            // "string", which is already text.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                // Dates are turned into text through a late-bound ToString so the runtime picks
                // the date's own conversion.
                case "datetime":
                    Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // Covers every other type. The script null is written as an empty string
                    // instead of calling ToString on it.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        expr = valueToString.Call(new object[0], false, false, engine);
                    }
                    break;
            }
            // First echo in a frame: the slot still holds the script null, so a new buffer is
            // created here and stored back in slot 3 after appending.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
            {
                echoCode = new System.Text.StringBuilder();
            }
            // Only the line-break path converts expr with JScript string rules. The other path
            // appends expr as an object, which after the switch above is already text.
            if (newLine)
            {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                echoCode.Append(expr);
            }
            ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[3] = echoCode;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode on pvar and echoes its result into the caller's buffer. When args
        /// is non-null it is wrapped in a new EDVJSData; otherwise the frame's current edvJSData is
        /// reused. It returns null; the output reaches the caller only through the echoed text.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            // Client, data and echo come from parent slots 0, 2 and 4. These must stay in step
            // with the frame layout Where pushes.
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
            Client edvClient = ((Client)(parentLocals[0]));
            EDVJSData edvJSData = ((EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            // Echo is invoked through the script function in slot 4, not directly, so any
            // reassignment of echo in the frame is honoured.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)}, false, false, engine);
            return null;
        }
        
        /// <summary>
        /// Reads the value of the variable named by pvarlink as a variable name, appends psubvar
        /// unless the name already ends with it, then runs and echoes that variable's code. For
        /// example, if the link's value is "A.B" and psubvar is ".C", the code of "A.B.C" is run;
        /// if the value is already "A.B.C", it is not extended again.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
            Client edvClient = ((Client)(parentLocals[0]));
            EDVJSData edvJSData = ((EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            // The linked value is turned into text through a late-bound ToString, so any value
            // type can serve as a name.
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            object varName = toString.Call(new object[0], false, false, engine);
            // Uses JScript truthiness, so a null or empty psubvar skips the suffix step entirely.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))))
            {
                Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
                                    psubvar}, false, false, engine), true))
                {
                    // Concatenates with JScript's plus operator after converting the name to a
                    // string, which yields the new variable name.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Runs the resolved variable's code with the frame's current data, never with new
            // arguments, and echoes the result.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
        }
        
        /// <summary>
        /// Like edvechocodelinked but returns the code's result instead of echoing it. It always
        /// appends psubvar, with no EndsWith check: a link value "A.B" with psubvar ".C" gives
        /// "A.B.C", and "A.B.C" with ".C" gives "A.B.C.C". A null psubvar adds nothing, because C#
        /// string concatenation treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
            Client edvClient = ((Client)(parentLocals[0]));
            EDVJSData edvJSData = ((EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            return edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true) + psubvar), edvClient, edvJSData);
        }
        
        /// <summary>
        /// Returns the named variable. When a sender is supplied, the name is resolved by indexing
        /// that sender; otherwise it is resolved through edvServer.edvar with the frame's client
        /// and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, Variable edvSender)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
            Client edvClient = ((Client)(parentLocals[0]));
            EDVJSData edvJSData = ((EDVJSData)(parentLocals[2]));
            // JScriptEquals against null also matches a missing or undefined sender, so an omitted
            // second argument falls through to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                return edvSender[varName];
            }
            return edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        /// <summary>
        /// Two-step lookup: reads the variable named varLinkName, takes its Value as text, and
        /// returns the variable with that name. If the first variable's value is "X.Y", the result
        /// is the variable "X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
            Client edvClient = ((Client)(parentLocals[0]));
            EDVJSData edvJSData = ((EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            return edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
        }
        
        /// <summary>
        /// Shortcut that returns only the Value of the named variable, looked up with the frame's
        /// client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
            Client edvClient = ((Client)(parentLocals[0]));
            EDVJSData edvJSData = ((EDVJSData)(parentLocals[2]));
            return edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized. When that value's runtime type is an
        /// array, it returns the script null instead, so callers receive only non-array serialized
        /// values.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
            Client edvClient = ((Client)(parentLocals[0]));
            EDVJSData edvJSData = ((EDVJSData)(parentLocals[2]));
            object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType and IsArray are bound late so the check works on whatever object the server
            // returns. IsArray is read as a property value, not called.
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            {
                return System.DBNull.Value;
            }
            return value;
        }
        
        /// <summary>
        /// Same resolution rules as Edvar (sender index first, then server lookup), but returns the
        /// variable's Name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, Variable edvSender)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
            Client edvClient = ((Client)(parentLocals[0]));
            EDVJSData edvJSData = ((EDVJSData)(parentLocals[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                return edvSender[varName].Name;
            }
            return edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        
        /// <summary>
        /// Builds a variable from the model object in source. With no newName the built variable is
        /// returned as is; with a name, the client clones it under that name and returns the clone.
        /// Only the client, in parent slot 0, is needed, so edvJSData is never read here.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
        {
            Client edvClient = ((Client)(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[0]));
            // A C# null here also covers a name omitted by the script caller, matching the
            // script's undefined test.
            if (newName == null)
            {
                return Variable.FromModel(source);
            }
            return edvClient.Clone(((IVariable)(Variable.FromModel(source))), newName);
        }
        
        /// <summary>
        /// Runs pvar's code through edvServer.edvcode and returns the result. A non-null args is
        /// wrapped in a new EDVJSData for this call only, while the frame's own data is left
        /// unchanged for later calls.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
            Client edvClient = ((Client)(parentLocals[0]));
            EDVJSData edvJSData = ((EDVJSData)(parentLocals[2]));
            return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
        }
        
        /// <summary>
        /// Debug loop. It repeatedly hands the line, current values and this object to
        /// EDVDebug.Pause, which returns an expression string or null. Each non-null string is
        /// evaluated in this function's frame and its result becomes localValues for the next Pause
        /// call, so an expression's result can be shown back. A thrown error becomes the text
        /// "Error : " plus the message. The loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
        {
            // message and returnValue exist only to fill the frame slots that eval code can see
            // and assign.
            object message = null;
            object returnValue = null;
            // The data comes from parent slot 2. Its edvDebugId selects the debug session, with 0
            // used when there is no data.
            EDVJSData edvJSData = ((EDVJSData)(((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2]));
            string toEval;
            // The this object handed to Pause is thisObject unless it is null or DBNull, in which
            // case the function's own this is used.
            while ((toEval = EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                // Before each eval, the current locals are copied into this function's frame so
                // the evaluated text can read and assign line, localValues, thisObject and
                // edvJSData by name.
                try
                {
                    ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
                    // Slot order here must match the local list declared for edvDebugPause in
                    // Where: 0 line, 1 localValues, 2 thisObject, 3 toEval, 4 message, 5 return
                    // value, 6 edvJSData.
                    object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = message;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // The expression runs against the current engine scope, which is this
                    // function's frame, so its assignments land in locals.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Reads every slot back, because the evaluated text may have changed any of
                    // them, including edvJSData, which then flows to the parent.
                    locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    message = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDVJSData)(locals[6]));
                    // The eval result overrides whatever localValues the expression assigned, so
                    // Pause receives the result of the last expression.
                    localValues = result;
                }
                catch (System.Exception exception)
                {
                    // Any exception is converted to its script value and reported as text, and the
                    // loop continues instead of letting the error leave the debug pause.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(message, true));
                }
            }
            ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
            // After the loop, the final locals are stored back into this frame and edvJSData into
            // parent slot 2, so a data object changed during debugging stays in effect for the
            // rest of Where.
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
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
