/*
 * Runs a fixed server-side script for a Variable and returns the HTML it prints. Where calls edv
 * with "{WEB}", reads CSS, calls its Where with the sender, echoes that result and then a fixed
 * style block, and returns all printed text. Helper functions are declared as JScript
 * ScriptFunctions bound to the static methods of the same name below. They share state only
 * through the locals array of the stack frame Where pushes: slot 0 client, 2 script data, 3 the
 * output StringBuilder, 4 echo. That frame must be pushed and filled before any script call, and
 * popped afterwards.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script object for one Variable. The constructor links it to its parent Variable, and Where
    /// builds the output text.
    /// </summary>
    [Serializable]
    public class __VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_CSS__WHERE : JSCVariable
    {
        /// <summary>
        /// Script text that Where carries out statement by statement. Set only by the static
        /// constructor.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016683672e+21;
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the type is first used, and assigns both static fields.
        /// </summary>
        static __VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_CSS__WHERE()
        {
            // Holds two echo statements, which match the two echo calls Where makes: first the
            // CSS.Where result, then the style block.
            _edvjsc_source = "echo(edv[\"{WEB}\"].CSS.Where(edvSender));\r\necho(\"\\r\\n<style>\\r\\n\\t#MainInner {\\r\\n\\t\\tpadding-left : 10%;\\r\\n\\t\\tpadding-right : 5%;\\r\\n\\r\\n\\t}\\r\\n</style>\");";
            _edvjsc_line = 32023;
        }

        /// <summary>
        /// Attaches this object to v's parent. The client argument is not read here.
        /// </summary>
        public __VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_CSS__WHERE(Variable v, Client edvClient)
        {
            IVariable parent;
            // me is assigned even when the parent is null; the check below only skips setting
            // jscObject. A parent that is an IVariable but not a Variable throws
            // InvalidCastException at this cast.
            me = (Variable)(parent = v.Parent);
            if (parent == null) return;
            me.jscObject = this;
        }

        /// <summary>
        /// Builds the script helpers, runs the two echo calls, and returns the buffered text, or
        /// DBNull.Value when nothing was echoed.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            object result = null;
            // Pushes a frame with 19 local slots, numbered 0 to 18 in list order. The static
            // helpers read slots 0, 2, 3 and 4 by index, so reordering this list breaks them
            // unless the locals writes below and those helpers change with it.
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
            // The finally block pops the frame even when a script call throws, which keeps the
            // engine's script object stack balanced.
            try
            {
                RuntimeTypeHandle type = typeof(__VELDETEC__SYSTEM_EDVAPPLI_VISUAL_HTML_CSS__WHERE).TypeHandle;
                // The buffer starts null and is created lazily by echo. If no echo runs, slot 3
                // stays null and Where returns DBNull.Value.
                StringBuilder _echocode = null;
                // Declares echo from its script text and binds it to the static echo method of
                // this type. Its own slot 3 is _echocode, which mirrors the frame slot that holds
                // the buffer.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(type, "echo", "echo",
                    new string[] { "expr", "newLine" },
                    new JSLocalField[] {
                        new JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)
                    }, false, false,
                    "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}"
                    , null, engine);
                // The script text of edvechocode uses Where's edvJSData when args is undefined,
                // and otherwise wraps args in a new EDVJSData.
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocode", "edvechocode",
                    new string[] { "pvar", "args" },
                    new JSLocalField[] {
                        new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new JSLocalField("args", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 4),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)
                    }, false, false,
                    "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}"
                    , null, engine);
                // Resolves a variable whose value names another variable, optionally appends
                // psubvar, and echoes the edvcode result for that name.
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocodelinked", "edvechocodelinked",
                    new string[] { "pvarlink", "psubvar" },
                    new JSLocalField[] {
                        new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4),
                        new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
                    }, false, false,
                    "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}"
                    , null, engine);
                // Unlike the echo variant, this one always appends psubvar and returns the result
                // instead of echoing it.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcodelinked", "edvcodelinked",
                    new string[] { "pvarlink", "psubvar" },
                    new JSLocalField[] {
                        new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
                    , null, engine);
                // With a sender, the lookup goes through the sender's indexer. Without one, it
                // goes through edvServer with the frame's client and data.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvar", "edvar",
                    new string[] { "varName", "edvSender" },
                    new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                        new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
                    , null, engine);
                // Two lookups: the first variable's value, as a string, is the name of the second
                // variable.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarlinked", "edvarlinked",
                    new string[] { "varLinkName" },
                    new JSLocalField[] {
                        new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
                    }, false, false,
                    "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
                    , null, engine);
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalue", "edvarvalue",
                    new string[] { "varName" },
                    new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
                    }, false, false,
                    "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
                    , null, engine);
                // Returns null instead of the serialized value when that value's type is an array.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalueserialized", "edvarvalueserialized",
                    new string[] { "varName" },
                    new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("value", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
                    , null, engine);
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarname", "edvarname",
                    new string[] { "varName", "edvSender" },
                    new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                        new JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
                    , null, engine);
                // Without newName it returns the model as a Variable. With newName it returns the
                // client's clone of it under that name.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvnew", "edvnew",
                    new string[] { "source", "newName" },
                    new JSLocalField[] {
                        new JSLocalField("source", typeof(object).TypeHandle, 0),
                        new JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
                    }, false, false,
                    "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
                    , null, engine);
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcode", "edvcode",
                    new string[] { "pvar", "args" },
                    new JSLocalField[] {
                        new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new JSLocalField("args", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
                    , null, engine);
                // Declared with its own local slots, including toEval and the caught message,
                // because its loop evaluates text inside its frame.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvDebugPause", "edvDebugPause",
                    new string[] { "line", "localValues", "thisObject" },
                    new JSLocalField[] {
                        new JSLocalField("line", typeof(int).TypeHandle, 0),
                        new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new JSLocalField("msg:429", typeof(object).TypeHandle, 4),
                        new JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
                    }, true, false,
                    "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
                    , null, engine);

                // Fills the slots of the frame pushed above. Indices must match the JSLocalField
                // order given to PushStackFrameForMethod.
                object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = _echocode;
                locals[4] = echo;
                locals[5] = edvechocode;
                locals[6] = edvechocodelinked;
                locals[7] = edvcodelinked;
                locals[8] = edvar;
                locals[9] = edvarlinked;
                locals[10] = edvarvalue;
                locals[11] = edvarvalueserialized;
                locals[12] = edvarname;
                locals[13] = edvnew;
                locals[14] = edvcode;
                locals[15] = edvDebugPause;
                // The session slot holds the client's jsObject, or null when there is no client.
                locals[16] = edvClient != null ? (object)edvClient.jsObject : null;
                // The arguments slot holds the script data's Arguments, or null when edvJSData is
                // null.
                locals[17] = edvJSData != null ? (object)edvJSData.Arguments : null;
                locals[18] = result;

                // This-object for the first echo, taken from the frame now at the top of the
                // stack.
                object echoThis = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                // Calls edv as a function with the single argument "{WEB}". Its result is the
                // object whose CSS member is read next.
                object web = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edv, new object[] { "{WEB}" }, false, true, engine);
                // Late-bound member chain: CSS is read as a value, then Where is called on it with
                // edvSender as the only argument.
                LateBinding css = new LateBinding("CSS");
                css.obj = JSConvert.ToObject(web, engine);
                LateBinding where = new LateBinding("Where");
                where.obj = JSConvert.ToObject(css.GetNonMissingValue(), engine);
                // The result can be of any type, because echo turns it into text through its type
                // switch.
                object cssWhere = where.Call(new object[] { edvSender }, false, false, engine);
                // The text goes into the buffer in frame slot 3, not into a return value.
                LateBinding.CallValue(echoThis, echo, new object[] { cssWhere }, false, false, engine);

                // Appends the fixed style block after the CSS.Where output. Only expr is passed.
                LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { "\r\n<style>\r\n\t#MainInner {\r\n\t\tpadding-left : 10%;\r\n\t\tpadding-right : 5%;\r\n\r\n\t}\r\n</style>" }, false, false, engine);

                // Re-reads slot 3 because echo stores the buffer it created there. The local
                // _echocode is still null at this point.
                _echocode = (StringBuilder)((StackFrame)engine.ScriptObjectStackTop()).localVars[3];
                // Example: if both echoes ran, result is the Where text followed by the style
                // block; if slot 3 is still null, result is DBNull.Value.
                result = _echocode != null ? (object)_echocode.ToString() : DBNull.Value;
            }
            finally
            {
                // Pops the frame pushed by PushStackFrameForMethod, whether or not the body threw.
                engine.PopScriptObject();
            }
            return result;
        }

        /// <summary>
        /// Calls a member by name through late binding, after converting target to a script object.
        /// Used where the script calls .NET methods such as ToString or EndsWith.
        /// </summary>
        private static object CallMember(object target, string name, VsaEngine engine, params object[] args)
        {
            LateBinding member = new LateBinding(name);
            member.obj = JSConvert.ToObject(target, engine);
            return member.Call(args, false, false, engine);
        }

        /// <summary>
        /// Appends expr to the buffer in slot 3 of the parent of the top script object, which has
        /// the same slot layout as Where's frame. It creates the buffer on first use and writes it
        /// back so later calls and Where see it.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object thisObj, VsaEngine engine, object expr, bool newLine)
        {
            var _echocode = (StringBuilder)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3];

            // Example conversions: true becomes "true", undefined becomes "", a value equal to
            // DBNull.Value under JScript equality becomes "", and other values go through their
            // ToString.
            switch (Typeof.JScriptTypeof(expr))
            {
                case "string": break;
                case "boolean": expr = JSConvert.ToBoolean(expr, true) ? "true" : "false"; break;
                case "datetime": expr = CallMember(expr, "ToString", engine); break;
                case "undefined": expr = ""; break;
                default: expr = Equality.JScriptEquals(expr, DBNull.Value) ? "" : CallMember(expr, "ToString", engine); break;
            }
            if (_echocode == null)
                _echocode = new StringBuilder();
            // Only the newLine path converts expr to a string first. The other path appends the
            // object as is.
            if (newLine) _echocode.AppendLine(JSConvert.ToString(expr, true));
            else _echocode.Append(expr);
            ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
        }

        /// <summary>
        /// Runs edvServer.edvcode and echoes its result. A null args keeps the frame's script data;
        /// otherwise a new EDVJSData wraps args. Always returns null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string edvechocode(object thisObj, VsaEngine engine, object pvar, object args)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            var edvClient = (Client)parentLocals[0];
            var edvJSData = (EDVJSData)parentLocals[2];
            var echo = (ScriptFunction)JSConvert.ToObject2(parentLocals[4], engine);

            // echo is called with only the edvcode result, so output goes to the shared buffer.
            LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData) }, false, false, engine);

            // After the nested echo call, re-reads the parent locals and writes back the client,
            // data and echo that were read at entry.
            parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            return null;
        }

        /// <summary>
        /// Example: if the linked variable's value is "Page" and psubvar is ".Body", the name
        /// becomes "Page.Body". If the value already ends with ".Body", it is used unchanged. A
        /// null or empty psubvar adds nothing.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object thisObj, VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            var edvClient = (Client)parentLocals[0];
            var edvJSData = (EDVJSData)parentLocals[2];
            var echo = (ScriptFunction)JSConvert.ToObject2(parentLocals[4], engine);

            // The linked variable's Value is turned into the target name through a late-bound
            // ToString call.
            object varName = CallMember(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
            if (JSConvert.ToBoolean(psubvar, true) && !JSConvert.ToBoolean(CallMember(varName, "EndsWith", engine, psubvar), true))
                varName = JSConvert.ToString(varName, true) + psubvar;

            // Echoes the edvcode result for the built name. Slots 0, 2 and 4 are then written
            // back, as in edvechocode.
            LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, engine);

            parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
        }

        /// <summary>
        /// Example: value "Page" and psubvar ".Body" give "Page.Body". Unlike edvechocodelinked,
        /// there is no EndsWith check, so "Page.Body" becomes "Page.Body.Body". string.Concat
        /// treats a null psubvar as empty.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object thisObj, VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            var edvClient = (Client)parentLocals[0];
            var edvJSData = (EDVJSData)parentLocals[2];

            return edvServer.edvcode(string.Concat(JSConvert.ToString(CallMember(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine), true), psubvar), edvClient, edvJSData);
        }

        /// <summary>
        /// Returns the sender's member of that name when a sender is given; otherwise resolves the
        /// name through edvServer with the frame's client and data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable edvar(object thisObj, VsaEngine engine, string varName, Variable edvSender)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            var edvClient = (Client)parentLocals[0];
            var edvJSData = (EDVJSData)parentLocals[2];

            if (edvSender != null)
            {
                return edvSender[varName];
            }

            return edvServer.edvar(varName, edvClient, edvJSData);
        }

        /// <summary>
        /// Two-step lookup: the first variable's Value, converted to a string, is the name of the
        /// variable returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable edvarlinked(object thisObj, VsaEngine engine, string varLinkName)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            var edvClient = (Client)parentLocals[0];
            var edvJSData = (EDVJSData)parentLocals[2];

            return edvServer.edvar(JSConvert.ToString(CallMember(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", engine), true), edvClient, edvJSData);
        }

        /// <summary>
        /// Returns only the Value of the resolved variable, not the variable itself.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object thisObj, VsaEngine engine, string varName)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            var edvClient = (Client)parentLocals[0];
            var edvJSData = (EDVJSData)parentLocals[2];

            return edvServer.edvar(varName, edvClient, edvJSData).Value;
        }

        /// <summary>
        /// Returns DBNull.Value when the serialized value's runtime type is an array; otherwise
        /// returns the value itself. IsArray is read by late binding on the result of GetType.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object thisObj, VsaEngine engine, string varName)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            var edvClient = (Client)parentLocals[0];
            var edvJSData = (EDVJSData)parentLocals[2];
            var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            LateBinding isArray = new LateBinding("IsArray");
            isArray.obj = JSConvert.ToObject(CallMember(value, "GetType", engine), engine);
            if (JSConvert.ToBoolean(isArray.GetNonMissingValue(), true))
                return DBNull.Value;
            return value;
        }

        /// <summary>
        /// Returns the Name of the resolved variable, taken from the sender when one is given.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object thisObj, VsaEngine engine, string varName, Variable edvSender)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            var edvClient = (Client)parentLocals[0];
            var edvJSData = (EDVJSData)parentLocals[2];

            if (edvSender != null)
            {
                return edvSender[varName].Name;
            }

            return edvServer.edvar(varName, edvClient, edvJSData).Name;
        }

        /// <summary>
        /// Reads only the client from the parent frame's slot 0. That client is needed only when a
        /// clone is made.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable edvnew(object thisObj, VsaEngine engine, object source, string newName)
        {
            var edvClient = (Client)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];

            if (newName == null)
            {
                return Variable.FromModel(source);
            }

            // The clone is made from a Variable built from the model, and it gets newName.
            return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
        }

        /// <summary>
        /// A null args keeps the frame's script data; otherwise args is wrapped in a new EDVJSData
        /// before calling edvServer.edvcode.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object thisObj, VsaEngine engine, object pvar, object args)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            var edvClient = (Client)parentLocals[0];
            var edvJSData = (EDVJSData)parentLocals[2];

            return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
        }

        /// <summary>
        /// Holds execution in EDVDebug.Pause until it returns null. Each non-null string it returns
        /// is evaluated here, and the result, or "Error : " plus the message, becomes localValues
        /// for the next Pause call.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object thisObj, VsaEngine engine, int line, object localValues, object thisObject)
        {
            object msg = null, returnValue = null;
            // Debug id comes from the parent frame's script data, or 0 when that data is null.
            var edvJSData = (EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];

            string toEval;
            // A thisObject that is null or equal to DBNull.Value is replaced by the function's own
            // this object before it is passed to Pause.
            while ((toEval = EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : thisObj)) != null)
            {
                try
                {
                    ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    // Copies the current values into this function's frame before evaluation, so
                    // the evaluated text can read them by name.
                    object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // Evaluates the text in the engine's current scope. It may assign to the frame
                    // slots, so they are read back afterwards.
                    object evaluated = Eval.JScriptEvaluate(toEval, engine);
                    // Reads back any script data the evaluated text assigned in the parent frame.
                    edvJSData = (EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
                    locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = (int)JSConvert.Coerce2(locals[0], TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = JSConvert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = (EDVJSData)locals[6];
                    // The evaluation result replaces whatever localValues was read back from the
                    // frame, and it is what Pause receives next.
                    localValues = evaluated;
                }
                catch (Exception e)
                {
                    // Converts the thrown exception to its script value. Pause then gets "Error :
                    // " plus that value as text, and the loop continues.
                    msg = Try.JScriptExceptionValue(e, engine);
                    localValues = "Error : " + JSConvert.ToString(msg, true);
                }
            }

            ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // Writes the final values back into this function's frame slots after the loop ends,
            // which happens when Pause returns null.
            object[] ownLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
            ownLocals[0] = line;
            ownLocals[1] = localValues;
            ownLocals[2] = thisObject;
            ownLocals[3] = toEval;
            ownLocals[4] = msg;
            ownLocals[5] = returnValue;
            ownLocals[6] = edvJSData;
        }
    }
}
