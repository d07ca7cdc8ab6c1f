/*
 * Builds the text of an SQL SELECT for a selection data table by running a short JScript script on
 * the Microsoft.JScript runtime. The script looks up a table-name variable and echoes fixed query
 * text around its value. Where pushes an engine stack frame of twenty slots, declares twelve
 * helper ScriptFunctions bound to the static methods below, and calls them through LateBinding.
 * The frame is the shared state: Where copies its locals into the slots before each call and
 * copies them back afterwards, while each static helper reads and writes the caller's slots
 * through the parent of the engine's top scope object. Echoed text collects in a StringBuilder
 * kept in slot 3, and Where returns that text.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System;
    using System.Runtime.CompilerServices;
    using System.Text;

    /// <summary>
    /// Script object attached to an EDV variable. Its Where override produces the query text, and
    /// the static methods below are the bodies of the helper functions that Where declares. Every
    /// FunctionDeclaration receives this class's type handle and a method name such as "Echo",
    /// which ties each helper to one of these methods.
    /// </summary>
    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLSELECT__WHERE : JSCVariable
    {
        // Fields
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.83318670166594E+21;
        public static int _edvjsc_line;

        // Methods
        static __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLSELECT__WHERE()
        {
            // Script text whose statements Where carries out in the same order, from the edvar
            // lookup to the last echo.
            _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.TABLENAME\").Value;\r\necho(\"SELECT Id\");\r\necho(lsTableName);\r\necho(\" as Id, Désignation as Designation, QuotasSurface, DegrésRequis as DegresRequis, GestionQuotas, DegresMini FROM \");\r\necho(lsTableName);\r\necho(\" ORDER BY Id\");\r\necho(lsTableName);";
            _edvjsc_line = 16382;
        }

        /// <summary>
        /// Binds this object to the parent of v, not to v itself. base.me takes v.Parent, and the
        /// explicit cast throws InvalidCastException if that parent is an IVariable of some other
        /// class.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLSELECT__WHERE(Variable v, Client edvClient)
        {
            IVariable parent;
            base.me = (Variable)(parent = v.Parent);
            // With no parent, me stays null and nothing is linked back.
            if (parent == null)
            {
                return;
            }
            // Stores this object on the parent variable's jscObject field.
            base.me.jscObject = this;
        }

        /// <summary>
        /// Returns the echoed query text as a string, or DBNull.Value if no echo stored a buffer.
        /// It pushes a frame, declares the helpers, fills the frame-backed locals, looks up the
        /// table name, echoes six pieces and reads the buffer. The frame is popped in finally, so a
        /// throwing lookup still leaves the engine's scope stack balanced.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            // These two locals, like the parameters, are captured by the lambdas below and mirror
            // frame slots 0x12 and 0x13.
            object lsTableName = null;
            object returnValue = null;
            // The code below relies on these slot indexes: 0–2 hold the three parameters, 3 the
            // echo StringBuilder, 4–15 the twelve helpers in the order of the functions array,
            // 0x10 session, 0x11 arguments, 0x12 lsTableName and 0x13 the return value. Changing
            // an index here means also changing storeFrame, loadFrame and every static helper that
            // reads slots 0, 2, 3 or 4.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 0x10), new JSLocalField("arguments", typeof(object).TypeHandle, 0x11), new JSLocalField("lsTableName", typeof(object).TypeHandle, 0x12), new JSLocalField("return value", typeof(object).TypeHandle, 0x13) }, ((INeedEngine)this).GetEngine());
            // The try starts only after the push, so the finally block pops only a frame that was
            // actually pushed.
            try
            {
                VsaEngine engine = ((INeedEngine)this).GetEngine();
                RuntimeTypeHandle type = typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLSELECT__WHERE).TypeHandle;
                StringBuilder echoCode;
                // echo converts its argument to text, as Echo shows, and appends it to the buffer
                // in slot 3. Its own local list also puts _echocode at index 3.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(type, "echo", "Echo", new string[] { "expr", "newLine" }, new JSLocalField[] { new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode evaluates a variable's code through edvServer.edvcode and echoes the
                // result into the same buffer.
                ScriptFunction edvEchoCode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked resolves a link variable to a target name, may add a suffix,
                // and echoes that target's code result.
                ScriptFunction edvEchoCodeLinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked returns the code result of the linked name with psubvar appended,
                // instead of echoing it.
                ScriptFunction edvCodeLinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar looks up a variable under the sender when one is given, and through
                // edvServer otherwise.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvar", "Edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked performs two lookups: the first variable's value names the variable
                // that is returned.
                ScriptFunction edvarLinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarlinked", "EdvarLinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarValue = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalue", "EdvarValue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns the serialized value, except that arrays are
                // replaced (see EdvarValueSerialized).
                ScriptFunction edvarValueSerialized = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalueserialized", "EdvarValueSerialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarName = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarname", "EdvarName", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model and, when a new name is given, clones it
                // under that name for the client.
                ScriptFunction edvNew = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                ScriptFunction edvCode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // This is the only declaration of the twelve that passes true as its first flag.
                // EdvDebugPause is also the only helper marked HasStackFrame, and it keeps its
                // seven locals in a frame of its own.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:222", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // The order must match frame slots 4–15, because storeFrame copies this array
                // starting at slot 4. For example, echo lands in slot 4, where EdvEchoCode and
                // EdvEchoCodeLinked look it up.
                ScriptFunction[] functions = { echo, edvEchoCode, edvEchoCodeLinked, edvCodeLinked, edvar, edvarLinked, edvarValue, edvarValueSerialized, edvarName, edvNew, edvCode, edvDebugPause };
                object session, arguments;
                // Late binding to the Value member of the looked-up variable, playing the role of
                // ".Value" in the script.
                LateBinding valueBinding = new LateBinding("Value");
                // echoCode becomes non-null only when loadFrame reads back a StringBuilder that
                // Echo stored in slot 3.
                echoCode = null;
                // With no client, session is null. With no EDVJSData, arguments is null.
                session = (edvClient != null) ? edvClient.jsObject : null;
                arguments = (edvJSData != null) ? edvJSData.Arguments : null;

                // Copies every captured local into the frame Where pushed, so a helper sees the
                // latest values. The lambda captures the variables themselves, so later
                // assignments are seen on each call.
                Action storeFrame = () =>
                {
                    object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = echoCode;
                    // Writes the twelve helpers into slots 4 to 15. The helpers are never read
                    // back, so changes a callee makes to those slots are overwritten on the next
                    // store.
                    functions.CopyTo(frame, 4);
                    frame[0x10] = session;
                    frame[0x11] = arguments;
                    frame[0x12] = lsTableName;
                    frame[0x13] = returnValue;
                };
                // Reads the slots back after a call so that changes made by a helper reach Where's
                // locals. This is how a buffer that Echo created or replaced becomes echoCode.
                Action loadFrame = () =>
                {
                    object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (Client)frame[0];
                    edvSender = (Variable)frame[1];
                    edvJSData = (EDVJSData)frame[2];
                    echoCode = (StringBuilder)frame[3];
                    session = frame[0x10];
                    arguments = frame[0x11];
                    lsTableName = frame[0x12];
                    returnValue = frame[0x13];
                };
                // Every script-level call goes through this sequence: store the frame, invoke the
                // function with a single argument, load the frame. Skipping the store would give a
                // helper stale slots, and skipping the load would lose what the helper wrote, such
                // as a new echo buffer.
                Func<ScriptFunction, object, object> callFunction = (function, argument) =>
                {
                    storeFrame();
                    // The function runs with the default this object of the top scope, which is
                    // Where's frame.
                    object result = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { argument }, false, false, engine);
                    loadFrame();
                    return result;
                };

                // Looks up the table-name variable by its full path through the edvar helper. The
                // result is an IVariable or whatever that lookup yields.
                object tableNameVariable = callFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.TABLENAME");
                // The variable is converted to a JScript object so that Value can be read
                // late-bound. GetNonMissingValue then returns the property's value, which can be
                // any object; Echo turns it into text.
                valueBinding.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, engine);
                lsTableName = valueBinding.GetNonMissingValue();
                // Six echoes in script order. Fixed text alternates with lsTableName, which is
                // appended in the second, fourth and sixth calls, all into one buffer.
                callFunction(echo, "SELECT Id");
                callFunction(echo, lsTableName);
                callFunction(echo, " as Id, Désignation as Designation, QuotasSurface, DegrésRequis as DegresRequis, GestionQuotas, DegresMini FROM ");
                callFunction(echo, lsTableName);
                callFunction(echo, " ORDER BY Id");
                callFunction(echo, lsTableName);
                // Non-null only if an Echo stored its buffer in slot 3 and loadFrame copied it
                // back into echoCode.
                if (echoCode != null)
                {
                    // Syncing the frame before and after the conversion follows the same pattern
                    // as callFunction. ToString itself does not touch the slots.
                    storeFrame();
                    string str = echoCode.ToString();
                    loadFrame();
                    returnValue = str;
                }
                else
                {
                    // With no echoed text, the method returns DBNull.Value rather than null or an
                    // empty string.
                    returnValue = DBNull.Value;
                }
                // This final store puts returnValue into slot 0x13 before the finally block pops
                // the frame.
                storeFrame();
            }
            finally
            {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }
            // returnValue was set inside try, so it is read here after the frame is gone.
            return returnValue;
        }

        /// <summary>
        /// Body of echo. It takes the buffer from slot 3 of the caller's frame, turns expr into
        /// text according to its JScript type, appends it, and writes the buffer back to slot 3.
        /// Examples: echo(true) appends "true", echo(null) and echo(DBNull.Value) append nothing,
        /// and a string is appended unchanged.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, VsaEngine v, object expr, bool newLine)
        {
            // The parent of the top scope is taken to be the caller's frame. If it is not a
            // StackFrame, the cast throws.
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            StringBuilder echoCode = (StringBuilder)((StackFrame)scope).localVars[3];
            scope.GetParent();
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding defaultToString = new LateBinding("ToString");
            // JScriptTypeof follows JScript rules, so null reports "object" and is handled by the
            // default branch.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;

                case "boolean":
                    // Booleans become the lowercase words "true" and "false", not .NET's "True"
                    // and "False".
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;

                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    // A date-time value is converted through a late-bound ToString, so the result
                    // follows that value's own ToString.
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;

                case "undefined":
                    expr = "";
                    break;

                default:
                    // Both null and DBNull become empty text, so missing database values print as
                    // nothing.
                    if (expr == null || expr is DBNull)
                    {
                        expr = "";
                    }
                    else
                    {
                        // Every other value is converted through a late-bound ToString on its
                        // JScript object form.
                        defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = defaultToString.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // The buffer is created on the first echo that finds slot 3 empty. Later echoes reuse
            // it.
            if (echoCode == null)
            {
                echoCode = new StringBuilder();
            }
            if (newLine)
            {
                // When newLine is true, the text is converted to a string and followed by
                // Environment.NewLine.
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                // Otherwise StringBuilder.Append(object) uses the value's ToString.
                echoCode.Append(expr);
            }
            // Writing the buffer back is what lets a buffer created here survive: the next echo
            // and Where's loadFrame both read slot 3.
            ScriptObject writeScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)writeScope).localVars[3] = echoCode;
            writeScope.GetParent();
        }

        /// <summary>
        /// Body of edvechocode. It reads the client, jSData and echo from slots 0, 2 and 4 of the
        /// caller's frame and runs edvServer.edvcode on pvar. It uses a fresh EDVJSData built from
        /// args when args is non-null, and the caller's jSData otherwise. The result goes to echo,
        /// so it ends up in the slot-3 buffer.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, VsaEngine v, object pvar, object args)
        {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)scope).localVars;
            string result = null;
            Client client = (Client)localVars[0];
            EDVJSData jSData = (EDVJSData)localVars[2];
            // Slot 4 holds echo because Where copies its functions array into the frame starting
            // at slot 4.
            ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            scope.GetParent();
            ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((StackFrame)storeScope).localVars;
            // The three values are written back before echo runs, so echo's own frame access finds
            // them in place.
            storeVars[0] = client;
            storeVars[2] = jSData;
            storeVars[4] = echo;
            storeScope.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { edvServer.edvcode(pvar, client, (args != null) ? new EDVJSData(args) : jSData) }, false, false, v);
            // After echo returns, the values are reloaded and stored once more, which keeps the
            // slots and these copies equal.
            ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
            object[] loadVars = ((StackFrame)loadScope).localVars;
            client = (Client)loadVars[0];
            jSData = (EDVJSData)loadVars[2];
            echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(loadVars[4], v);
            loadScope.GetParent();
            ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalVars = ((StackFrame)finalScope).localVars;
            finalVars[0] = client;
            finalVars[2] = jSData;
            finalVars[4] = echo;
            finalScope.GetParent();
            return result;
        }

        /// <summary>
        /// Body of edvechocodelinked. The value of variable pvarlink, as text, is the target name,
        /// and the code result of that target is echoed. Example: if the link's value is "A.B" and
        /// psubvar is ".C", the target is "A.B.C". If the link's value is already "A.B.C", it is
        /// left as is.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)scope).localVars;
            Client client = (Client)localVars[0];
            object varName = null;
            EDVJSData jSData = (EDVJSData)localVars[2];
            ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            scope.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            LateBinding endsWithBinding = new LateBinding("EndsWith");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client, jSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // psubvar is tested by JScript truthiness, so null and "" skip the suffix step
            // entirely.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
            {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] { psubvar }, false, false, v), true))
                {
                    // JScript string concatenation adds the suffix only when the name does not
                    // already end with it, so the suffix is never doubled.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // The slots are refreshed before echo runs for the same reason as in EdvEchoCode.
            ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((StackFrame)storeScope).localVars;
            storeVars[0] = client;
            storeVars[2] = jSData;
            storeVars[4] = echo;
            storeScope.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { edvServer.edvcode(varName, client, jSData) }, false, false, v);
            ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
            object[] loadVars = ((StackFrame)loadScope).localVars;
            client = (Client)loadVars[0];
            jSData = (EDVJSData)loadVars[2];
            echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(loadVars[4], v);
            loadScope.GetParent();
            ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            object[] finalVars = ((StackFrame)finalScope).localVars;
            finalVars[0] = client;
            finalVars[2] = jSData;
            finalVars[4] = echo;
            finalScope.GetParent();
        }

        /// <summary>
        /// Body of edvcodelinked. Unlike EdvEchoCodeLinked, it appends psubvar without any EndsWith
        /// check and returns the code result instead of echoing it. Example: a link value of "A.B"
        /// with psubvar ".C" evaluates "A.B.C", and with a value of "A.B.C" it evaluates "A.B.C.C".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)scope).localVars;
            Client client = (Client)localVars[0];
            object result = null;
            EDVJSData jSData = (EDVJSData)localVars[2];
            scope.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client, jSData).Value, v);
            // This is C# string concatenation, so a null psubvar adds nothing: a link value of
            // "A.B" with a null psubvar evaluates "A.B".
            result = edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, client, jSData);
            // Only slots 0 and 2 are written back. This helper never reads the echo slot.
            ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((StackFrame)storeScope).localVars;
            storeVars[0] = client;
            storeVars[2] = jSData;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Body of edvar. When a sender variable is given, the name is resolved through that
        /// variable's indexer; otherwise it is resolved through edvServer.edvar with the caller's
        /// client and jSData. Like the other helpers, it ends by writing client and jSData back to
        /// slots 0 and 2, so the caller's frame matches the copies used here.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable Edvar(object @this, VsaEngine v, string varName, Variable edvSender)
        {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            IVariable result;
            object[] localVars = ((StackFrame)scope).localVars;
            Client client = (Client)localVars[0];
            EDVJSData jSData = (EDVJSData)localVars[2];
            scope.GetParent();
            if (edvSender != null)
            {
                result = edvSender[varName];
            }
            else
            {
                result = edvServer.edvar(varName, client, jSData);
            }
            ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((StackFrame)storeScope).localVars;
            storeVars[0] = client;
            storeVars[2] = jSData;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Body of edvarlinked. It makes two lookups. Example: if variable X holds the text "Y.Z",
        /// edvarlinked("X") returns the variable named "Y.Z". If the first value is null, the
        /// late-bound ToString call in between has nothing to act on.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvarLinked(object @this, VsaEngine v, string varLinkName)
        {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            IVariable result;
            object[] localVars = ((StackFrame)scope).localVars;
            Client client = (Client)localVars[0];
            EDVJSData jSData = (EDVJSData)localVars[2];
            scope.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, client, jSData).Value, v);
            result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), client, jSData);
            ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((StackFrame)storeScope).localVars;
            storeVars[0] = client;
            storeVars[2] = jSData;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Body of edvarvalue. It returns only the Value of the variable found through
        /// edvServer.edvar and never consults a sender variable.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, VsaEngine v, string varName)
        {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)scope).localVars;
            Client client = (Client)localVars[0];
            object result = null;
            EDVJSData jSData = (EDVJSData)localVars[2];
            scope.GetParent();
            result = edvServer.edvar(varName, client, jSData).Value;
            ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((StackFrame)storeScope).localVars;
            storeVars[0] = client;
            storeVars[2] = jSData;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Body of edvarvalueserialized. It reads ValueSerialized and checks the runtime type of
        /// that value through late-bound GetType and IsArray. Example: an int[] value yields
        /// DBNull.Value, while a string is returned unchanged.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, VsaEngine v, string varName)
        {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)scope).localVars;
            Client client = (Client)localVars[0];
            object result = null;
            EDVJSData jSData = (EDVJSData)localVars[2];
            scope.GetParent();
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            object value = edvServer.edvar(varName, client, jSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
            {
                // Arrays are replaced by DBNull.Value here, whereas the script text returns null
                // for them.
                result = DBNull.Value;
            }
            else
            {
                result = value;
            }
            ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((StackFrame)storeScope).localVars;
            storeVars[0] = client;
            storeVars[2] = jSData;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Body of edvarname. It returns the Name of the variable found either through the sender's
        /// indexer or through edvServer.edvar, mirroring the two branches of Edvar.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, VsaEngine v, string varName, Variable edvSender)
        {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            string str = null;
            object[] localVars = ((StackFrame)scope).localVars;
            Client client = (Client)localVars[0];
            EDVJSData jSData = (EDVJSData)localVars[2];
            scope.GetParent();
            if (edvSender != null)
            {
                str = edvSender[varName].Name;
            }
            else
            {
                str = edvServer.edvar(varName, client, jSData).Name;
            }
            ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((StackFrame)storeScope).localVars;
            storeVars[0] = client;
            storeVars[2] = jSData;
            storeScope.GetParent();
            return str;
        }

        /// <summary>
        /// Body of edvnew. With a null newName, it returns Variable.FromModel(source) as is.
        /// Otherwise the client clones that variable under newName. Only the client slot is read
        /// and written back, because this helper never uses jSData.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
        {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            IVariable result;
            object[] localVars = ((StackFrame)scope).localVars;
            Client client = (Client)localVars[0];
            scope.GetParent();
            if (newName == null)
            {
                result = Variable.FromModel(source);
            }
            else
            {
                result = client.Clone((IVariable)Variable.FromModel(source), newName);
            }
            ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)storeScope).localVars[0] = client;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Body of edvcode. It forwards pvar to edvServer.edvcode and returns the result. A
        /// non-null args is wrapped in a new EDVJSData for that call only, while the caller's
        /// jSData in slot 2 stays unchanged.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
        {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object result;
            object[] localVars = ((StackFrame)scope).localVars;
            Client client = (Client)localVars[0];
            EDVJSData jSData = (EDVJSData)localVars[2];
            scope.GetParent();
            result = edvServer.edvcode(pvar, client, (args != null) ? new EDVJSData(args) : jSData);
            ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
            object[] storeVars = ((StackFrame)storeScope).localVars;
            storeVars[0] = client;
            storeVars[2] = jSData;
            storeScope.GetParent();
            return result;
        }

        /// <summary>
        /// Body of edvDebugPause. It loops on EDVDebug.Pause, which receives the debug id (0 when
        /// there is no jSData), the line, the current localValues and a this object. Each non-null
        /// string Pause returns is evaluated, and the result, or "Error : " plus the message,
        /// becomes localValues for the next Pause. The loop ends when Pause returns null. Slot 2 of
        /// the caller's frame holds jSData; the seven slots of this method's own frame hold its
        /// locals.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
        {
            object error = null;
            object returnValue = null;
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDVJSData jSData = (EDVJSData)((StackFrame)scope).localVars[2];
            scope.GetParent();
            // Equality.JScriptEquals treats null and undefined alike, so either one makes @this
            // the object shown to Pause.
            while ((toEval = EDVDebug.Pause((jSData != null) ? jSData.edvDebugId : 0L, line, localValues, !Microsoft.JScript.Equality.JScriptEquals(thisObject, null) ? thisObject : @this)) != null)
            {
                try
                {
                    // Before evaluation, jSData is stored in the caller's frame and all seven
                    // locals in this method's frame. The evaluated code can then read and assign
                    // them by name.
                    ScriptObject storeScope = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)storeScope).localVars[2] = jSData;
                    storeScope.GetParent();
                    object[] localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = error;
                    localVars[5] = returnValue;
                    localVars[6] = jSData;
                    // The string is evaluated in the current scope, so it can change line,
                    // localValues or jSData. Those changes are read back from the frames just
                    // below.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    ScriptObject loadScope = v.ScriptObjectStackTop().GetParent();
                    jSData = (EDVJSData)((StackFrame)loadScope).localVars[2];
                    loadScope.GetParent();
                    object[] loadVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(loadVars[0], TypeCode.Int32, false);
                    localValues = loadVars[1];
                    thisObject = loadVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(loadVars[3], true);
                    error = loadVars[4];
                    returnValue = loadVars[5];
                    jSData = (EDVJSData)loadVars[6];
                    // The evaluation result replaces whatever localValues the evaluated code
                    // assigned, so the next Pause receives the result.
                    localValues = evaluated;
                }
                catch (Exception exception)
                {
                    // Any exception is caught and turned into a JScript error value. Its text goes
                    // to the debugger as "Error : " followed by the message, and the loop
                    // continues instead of ending.
                    error = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(error, true);
                }
            }
            // When the loop ends, the latest jSData and locals are written back to both frames, so
            // the caller sees the values left by the last evaluation.
            ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)finalScope).localVars[2] = jSData;
            finalScope.GetParent();
            object[] finalVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = error;
            finalVars[5] = returnValue;
            finalVars[6] = jSData;
        }

    }
}
