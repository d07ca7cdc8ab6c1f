/*
 * Renders a complete HTML print page on the server, following step by step the script held in
 * _edvjsc_source. Where appends to one StringBuilder, in this order: a fixed prefix, the output of
 * the sibling "..CSS" and "..HEAD" variables, a header block, the code output of
 * ".{VELDETEC}.SYSTEM.RESTORE.VISUAL.PRINT" and a footer, and then returns the text. Where pushes
 * a 19-slot script stack frame that holds its parameters, the buffer, the twelve helper function
 * objects, the session, the script arguments and the return value. The static helpers (Echo,
 * EdvEchoCode, EdvVar and the rest) are bound to those function objects and reach Where's state
 * only through that frame: they read the client, the data and the echo function from slots 0, 2
 * and 4, and Echo also uses the buffer in slot 3. Because of this sharing, Where writes its C#
 * locals into the frame before every call and reads them back after it, so a change made by a
 * helper or by debugger evaluation is seen on both sides.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Text;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using Convert = Microsoft.JScript.Convert;
    /// <summary>
    /// Server-side page variable whose Where renders the print page as HTML: a head built from the
    /// sibling "..CSS" and "..HEAD" variables, a fixed header, a body rendered from
    /// ".{VELDETEC}.SYSTEM.RESTORE.VISUAL.PRINT", and a footer. It also carries the script helper
    /// functions (echo, edvar, edvcode and others) and the edvDebugPause hook.
    /// </summary>
    [Serializable]
    public class __VELDETEC__SYSTEM_RESTORE_VISUAL_PRINT_MAIN_PRINT__WHERE : JSCVariable
    {
        // Embedded source code - In Javascript <EDV - EDV>
        public static object _edvjsc_source = "echo(\"<!DOCTYPE html>\\r\\n<html xmlns=\\\"http://www.w3.org/1999/xhtml\\\" xml:lang=\\\"fr\\\" lang=\\\"fr\\\">\\r\\n<meta name=\\\"generator\\\" content=\\\"EDV\\\"/>\\r\\n<meta http-equiv=\\\"Content-Type\\\" content=\\\"text/html; charset=UTF-8\\\"/>\\r\\n<head>\\r\\n\\t<!-- Feuille de Style -->\\r\\n\\t\");\r\necho(me[\"..CSS\"].Where(arguments, edvClient));\r\necho(\"\\r\\n\\t<!--Inclusion de fichiers .js -->\\r\\n\\t\");\r\necho(me[\"..HEAD\"].Where(arguments, edvClient));\r\necho(\"\\r\\n\\t<title>EDV</title>\\r\\n</head>\\r\\n<body class=\\\"EDV\\\">\\r\\n<div id=\\\"MainHeader\\\"><!-- Zone d'en-tête d'application-->\\r\\n\\t\\t<span align=\\\"right\\\" style=\\\"font-size:10px;float:right;position:relative;top:-12\\\"><a href=\\\"mailto:webmaster@mail.example\\\"><img src=\\\"Images/EDV.ico\\\" border=\\\"0\\\" width=\\\"8\\\"></a>&nbsp<b>EDV</b><small>ariables</small></span>\\r\\n</div>\\r\\n<div id=\\\"MainInner\\\" style=\\\"\\\"><!-- Corps principal -->\\r\\n\\t\");\r(edvechocode(\".{VELDETEC}.SYSTEM.RESTORE.VISUAL.PRINT\"));\r\necho(\"\\r\\n</div>\\r\\n<div id=\\\"MainFooter\\\" align=\\\"right\\\"><!-- Fin de document-->\\r\\n</div>\\r\\n</body>\\r\\n</html>\\r\\n\");";
        public const double _edvjsc_time = 1.8331867016685916E+21;
        public static int _edvjsc_line = 2415;

        // Instance_ctor
        private void InstanceInitializer()
        {
        }

        /// <summary>
        /// Binds this script object to the parent of v, not to v itself. base.me becomes v.Parent,
        /// and that parent's jscObject is pointed at this instance. When the parent compares
        /// loosely equal to DBNull.Value (the script null), the constructor returns before that
        /// registration and base.me keeps the value it was just given.
        /// </summary>
        public __VELDETEC__SYSTEM_RESTORE_VISUAL_PRINT_MAIN_PRINT__WHERE(Variable v, Client edvClient)
        {
            this.InstanceInitializer();
            IVariable variable;
            base.me = (Variable) (variable = v.Parent);
            // With no parent there is no variable to register on, so the jscObject assignment
            // below is skipped.
            if (Equality.JScriptEquals(variable, DBNull.Value))
            {
                return;
            }
            base.me.jscObject = this;
        }

        /// <summary>
        /// Builds the page in the order the embedded script lists its statements. It returns the
        /// text of the echo buffer, or DBNull.Value when no buffer exists. Every echo goes through
        /// LateBinding.CallValue on the echo function object, so the text lands in frame slot 3 and
        /// is picked up by the reload after the call. The two sibling variables are rendered by
        /// calling their own Where. The main body is rendered by edvechocode, which runs server
        /// code for the named variable and echoes the result. edvClient and edvJSData reach every
        /// helper through slots 0 and 2.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            object returnValue = null;
            // Pushes the frame whose slot order every helper depends on: 0 client, 1 sender, 2
            // data, 3 echo buffer, 4 to 15 the function objects from echo to edvDebugPause, 16
            // session, 17 arguments, 18 return value. The helpers index these slots by number, so
            // reordering this array or the assignments below breaks them. The matching pop is in
            // the finally block, so the engine stack is rebalanced even when a helper throws.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 0x10), new JSLocalField("arguments", typeof(object).TypeHandle, 0x11), new JSLocalField("return value", typeof(object).TypeHandle, 0x12) }, ((INeedEngine) this).GetEngine());
            try
            {
                StringBuilder builder;
                // Declares the script function echo and binds it to the static Echo method below.
                // The field list gives echo's own layout: its two parameters, a return slot, and
                // _echocode at index 3, the outer buffer it appends to. Each declaration below
                // follows the same pattern: script name, C# method name, parameter names, field
                // list, then the script text that the method carries out.
                ScriptFunction function = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_PRINT_MAIN_PRINT__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine" }, new JSLocalField[] { new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // edvechocode's fields name echo, edvClient and edvJSData because its body calls
                // echo and passes the caller's client and data to edvServer.edvcode. EdvEchoCode
                // reads those three values from slots 4, 0 and 2 of the enclosing frame.
                ScriptFunction function2 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_PRINT_MAIN_PRINT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // Of the twelve functions, Where's own body calls only echo and edvechocode. The
                // others are still stored in slots 6 to 15 together with those two.
                ScriptFunction function3 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_PRINT_MAIN_PRINT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // edvcodelinked lists no echo field because its result is returned, not echoed.
                ScriptFunction function4 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_PRINT_MAIN_PRINT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // edvar takes an optional sender, listed as a Variable parameter at index 1. When
                // it is given, the lookup goes through that sender instead of the server.
                ScriptFunction function5 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_PRINT_MAIN_PRINT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // edvarlinked's body calls edvServer.edvar twice: the value found by the inner
                // lookup names the variable the outer lookup fetches.
                ScriptFunction function6 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_PRINT_MAIN_PRINT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                ScriptFunction function7 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_PRINT_MAIN_PRINT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // edvarvalueserialized has an extra local, value, at index 1, which holds the
                // serialized value while it is tested for being an array.
                ScriptFunction function8 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_PRINT_MAIN_PRINT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // edvarname uses the same optional sender as edvar but yields the Name of the
                // variable found.
                ScriptFunction function9 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_PRINT_MAIN_PRINT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // edvnew's fields include edvClient but not edvJSData, matching EdvNew, which
                // touches only slot 0.
                ScriptFunction function10 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_PRINT_MAIN_PRINT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // edvcode is the non-echoing counterpart of edvechocode and has the same
                // parameters and captured client and data.
                ScriptFunction function11 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_PRINT_MAIN_PRINT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // edvDebugPause is the only declaration with true in the first flag position. Its
                // method, EdvDebugPause, is also the only helper marked HasStackFrame. That gives
                // it its own seven-slot frame, which the evaluation inside it reads and writes.
                ScriptFunction function12 = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_VISUAL_PRINT_MAIN_PRINT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:32", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
                // The buffer starts null; Echo creates the StringBuilder on first use and stores
                // it in slot 3.
                builder = null;
                // session is the client's jsObject, or null when the client compares loosely equal
                // to the script null.
                object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? ((object) edvClient.jsObject) : null;
                // scriptArguments is what the script calls arguments; it is later passed to the
                // Where of the ..CSS and ..HEAD variables.
                object scriptArguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? ((object) edvJSData.Arguments) : null;
                // Fills the frame with the starting state before the first helper call. Slot 18
                // starts null because nothing has been returned yet.
                object[] localVars = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = builder;
                localVars[4] = function;
                localVars[5] = function2;
                localVars[6] = function3;
                localVars[7] = function4;
                localVars[8] = function5;
                localVars[9] = function6;
                localVars[10] = function7;
                localVars[11] = function8;
                localVars[12] = function9;
                localVars[13] = function10;
                localVars[14] = function11;
                localVars[15] = function12;
                localVars[0x10] = session;
                localVars[0x11] = scriptArguments;
                localVars[0x12] = null;
                // First echo: the document prefix up to the opening head tag. After this call,
                // slot 3 holds the buffer that Echo created.
                LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"fr\" lang=\"fr\">\r\n<meta name=\"generator\" content=\"EDV\"/>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>\r\n<head>\r\n\t<!-- Feuille de Style -->\r\n\t" }, false, false, ((INeedEngine) this).GetEngine());
                // Reloads every writable local from the frame, because the helper may have changed
                // them. The function slots 4 to 15 are never read back, since Where keeps its own
                // references. This publish-then-reload pair surrounds every step that follows.
                object[] objArray2 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client) objArray2[0];
                edvSender = (Variable) objArray2[1];
                edvJSData = (EDVJSData) objArray2[2];
                builder = (StringBuilder) objArray2[3];
                session = objArray2[0x10];
                scriptArguments = objArray2[0x11];
                returnValue = objArray2[0x12];
                object[] objArray3 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                objArray3[0] = edvClient;
                objArray3[1] = edvSender;
                objArray3[2] = edvJSData;
                objArray3[3] = builder;
                objArray3[4] = function;
                objArray3[5] = function2;
                objArray3[6] = function3;
                objArray3[7] = function4;
                objArray3[8] = function5;
                objArray3[9] = function6;
                objArray3[10] = function7;
                objArray3[11] = function8;
                objArray3[12] = function9;
                objArray3[13] = function10;
                objArray3[14] = function11;
                objArray3[15] = function12;
                objArray3[0x10] = session;
                objArray3[0x11] = scriptArguments;
                objArray3[0x12] = returnValue;
                // For echo(me["..CSS"].Where(...)), the this object, the callee and a one-element
                // argument array are fixed first. The argument is filled in only after the CSS
                // variable has rendered, which keeps the script's left-to-right evaluation order.
                object thisObject = ((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
                ScriptFunction func = function;
                object[] arguments = new object[1];
                int index = 0;
                object[] objArray6 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                objArray6[0] = edvClient;
                objArray6[1] = edvSender;
                objArray6[2] = edvJSData;
                objArray6[3] = builder;
                objArray6[4] = function;
                objArray6[5] = function2;
                objArray6[6] = function3;
                objArray6[7] = function4;
                objArray6[8] = function5;
                objArray6[9] = function6;
                objArray6[10] = function7;
                objArray6[11] = function8;
                objArray6[12] = function9;
                objArray6[13] = function10;
                objArray6[14] = function11;
                objArray6[15] = function12;
                objArray6[0x10] = session;
                objArray6[0x11] = scriptArguments;
                objArray6[0x12] = returnValue;
                object[] objArray7 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                objArray7[0] = edvClient;
                objArray7[1] = edvSender;
                objArray7[2] = edvJSData;
                objArray7[3] = builder;
                objArray7[4] = function;
                objArray7[5] = function2;
                objArray7[6] = function3;
                objArray7[7] = function4;
                objArray7[8] = function5;
                objArray7[9] = function6;
                objArray7[10] = function7;
                objArray7[11] = function8;
                objArray7[12] = function9;
                objArray7[13] = function10;
                objArray7[14] = function11;
                objArray7[15] = function12;
                objArray7[0x10] = session;
                objArray7[0x11] = scriptArguments;
                objArray7[0x12] = returnValue;
                // Looks up the sibling "..CSS" through the indexer of base.me, the parent variable
                // set in the constructor.
                IVariable variable = base.me["..CSS"];
                object[] objArray8 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client) objArray8[0];
                edvSender = (Variable) objArray8[1];
                edvJSData = (EDVJSData) objArray8[2];
                builder = (StringBuilder) objArray8[3];
                session = objArray8[0x10];
                scriptArguments = objArray8[0x11];
                returnValue = objArray8[0x12];
                // Renders the CSS variable, passing the script arguments and the client as an
                // object array. Whatever it returns is handed to echo, whose type switch turns
                // null or undefined into empty text.
                object cssOutput = variable.Where(new object[] { scriptArguments, edvClient });
                object[] objArray9 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client) objArray9[0];
                edvSender = (Variable) objArray9[1];
                edvJSData = (EDVJSData) objArray9[2];
                builder = (StringBuilder) objArray9[3];
                session = objArray9[0x10];
                scriptArguments = objArray9[0x11];
                returnValue = objArray9[0x12];
                // Places the rendered CSS in the prepared argument slot and echoes it.
                arguments[index] = cssOutput;
                LateBinding.CallValue(thisObject, func, arguments, false, false, ((INeedEngine) this).GetEngine());
                object[] objArray10 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client) objArray10[0];
                edvSender = (Variable) objArray10[1];
                edvJSData = (EDVJSData) objArray10[2];
                builder = (StringBuilder) objArray10[3];
                session = objArray10[0x10];
                scriptArguments = objArray10[0x11];
                returnValue = objArray10[0x12];
                object[] objArray11 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                objArray11[0] = edvClient;
                objArray11[1] = edvSender;
                objArray11[2] = edvJSData;
                objArray11[3] = builder;
                objArray11[4] = function;
                objArray11[5] = function2;
                objArray11[6] = function3;
                objArray11[7] = function4;
                objArray11[8] = function5;
                objArray11[9] = function6;
                objArray11[10] = function7;
                objArray11[11] = function8;
                objArray11[12] = function9;
                objArray11[13] = function10;
                objArray11[14] = function11;
                objArray11[15] = function12;
                objArray11[0x10] = session;
                objArray11[0x11] = scriptArguments;
                objArray11[0x12] = returnValue;
                // Echoes the comment that separates the stylesheet part from the script includes.
                LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { "\r\n\t<!--Inclusion de fichiers .js -->\r\n\t" }, false, false, ((INeedEngine) this).GetEngine());
                object[] objArray12 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client) objArray12[0];
                edvSender = (Variable) objArray12[1];
                edvJSData = (EDVJSData) objArray12[2];
                builder = (StringBuilder) objArray12[3];
                session = objArray12[0x10];
                scriptArguments = objArray12[0x11];
                returnValue = objArray12[0x12];
                object[] objArray13 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                objArray13[0] = edvClient;
                objArray13[1] = edvSender;
                objArray13[2] = edvJSData;
                objArray13[3] = builder;
                objArray13[4] = function;
                objArray13[5] = function2;
                objArray13[6] = function3;
                objArray13[7] = function4;
                objArray13[8] = function5;
                objArray13[9] = function6;
                objArray13[10] = function7;
                objArray13[11] = function8;
                objArray13[12] = function9;
                objArray13[13] = function10;
                objArray13[14] = function11;
                objArray13[15] = function12;
                objArray13[0x10] = session;
                objArray13[0x11] = scriptArguments;
                objArray13[0x12] = returnValue;
                // Same sequence as the CSS step, now for the ..HEAD variable: this object and
                // callee first, the argument after rendering.
                object headThisObject = ((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
                ScriptFunction headFunc = function;
                object[] headArguments = new object[1];
                int headIndex = 0;
                object[] objArray16 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                objArray16[0] = edvClient;
                objArray16[1] = edvSender;
                objArray16[2] = edvJSData;
                objArray16[3] = builder;
                objArray16[4] = function;
                objArray16[5] = function2;
                objArray16[6] = function3;
                objArray16[7] = function4;
                objArray16[8] = function5;
                objArray16[9] = function6;
                objArray16[10] = function7;
                objArray16[11] = function8;
                objArray16[12] = function9;
                objArray16[13] = function10;
                objArray16[14] = function11;
                objArray16[15] = function12;
                objArray16[0x10] = session;
                objArray16[0x11] = scriptArguments;
                objArray16[0x12] = returnValue;
                object[] objArray17 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                objArray17[0] = edvClient;
                objArray17[1] = edvSender;
                objArray17[2] = edvJSData;
                objArray17[3] = builder;
                objArray17[4] = function;
                objArray17[5] = function2;
                objArray17[6] = function3;
                objArray17[7] = function4;
                objArray17[8] = function5;
                objArray17[9] = function6;
                objArray17[10] = function7;
                objArray17[11] = function8;
                objArray17[12] = function9;
                objArray17[13] = function10;
                objArray17[14] = function11;
                objArray17[15] = function12;
                objArray17[0x10] = session;
                objArray17[0x11] = scriptArguments;
                objArray17[0x12] = returnValue;
                // The ..HEAD sibling is resolved through the same parent variable as ..CSS.
                IVariable headVariable = base.me["..HEAD"];
                object[] objArray18 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client) objArray18[0];
                edvSender = (Variable) objArray18[1];
                edvJSData = (EDVJSData) objArray18[2];
                builder = (StringBuilder) objArray18[3];
                session = objArray18[0x10];
                scriptArguments = objArray18[0x11];
                returnValue = objArray18[0x12];
                // Renders the head includes with the same two arguments, the script arguments
                // followed by the client.
                object headOutput = headVariable.Where(new object[] { scriptArguments, edvClient });
                object[] objArray19 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client) objArray19[0];
                edvSender = (Variable) objArray19[1];
                edvJSData = (EDVJSData) objArray19[2];
                builder = (StringBuilder) objArray19[3];
                session = objArray19[0x10];
                scriptArguments = objArray19[0x11];
                returnValue = objArray19[0x12];
                headArguments[headIndex] = headOutput;
                // Echoes the rendered head content into the buffer.
                LateBinding.CallValue(headThisObject, headFunc, headArguments, false, false, ((INeedEngine) this).GetEngine());
                object[] objArray20 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client) objArray20[0];
                edvSender = (Variable) objArray20[1];
                edvJSData = (EDVJSData) objArray20[2];
                builder = (StringBuilder) objArray20[3];
                session = objArray20[0x10];
                scriptArguments = objArray20[0x11];
                returnValue = objArray20[0x12];
                object[] objArray21 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                objArray21[0] = edvClient;
                objArray21[1] = edvSender;
                objArray21[2] = edvJSData;
                objArray21[3] = builder;
                objArray21[4] = function;
                objArray21[5] = function2;
                objArray21[6] = function3;
                objArray21[7] = function4;
                objArray21[8] = function5;
                objArray21[9] = function6;
                objArray21[10] = function7;
                objArray21[11] = function8;
                objArray21[12] = function9;
                objArray21[13] = function10;
                objArray21[14] = function11;
                objArray21[15] = function12;
                objArray21[0x10] = session;
                objArray21[0x11] = scriptArguments;
                objArray21[0x12] = returnValue;
                // Echoes the closing head, the title, the opening body, the MainHeader block and
                // the opening MainInner div, which the main body fills next.
                LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { "\r\n\t<title>EDV</title>\r\n</head>\r\n<body class=\"EDV\">\r\n<div id=\"MainHeader\"><!-- Zone d'en-tête d'application-->\r\n\t\t<span align=\"right\" style=\"font-size:10px;float:right;position:relative;top:-12\"><a href=\"mailto:webmaster@mail.example\"><img src=\"Images/EDV.ico\" border=\"0\" width=\"8\"></a>&nbsp<b>EDV</b><small>ariables</small></span>\r\n</div>\r\n<div id=\"MainInner\" style=\"\"><!-- Corps principal -->\r\n\t" }, false, false, ((INeedEngine) this).GetEngine());
                object[] objArray22 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client) objArray22[0];
                edvSender = (Variable) objArray22[1];
                edvJSData = (EDVJSData) objArray22[2];
                builder = (StringBuilder) objArray22[3];
                session = objArray22[0x10];
                scriptArguments = objArray22[0x11];
                returnValue = objArray22[0x12];
                object[] objArray23 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                objArray23[0] = edvClient;
                objArray23[1] = edvSender;
                objArray23[2] = edvJSData;
                objArray23[3] = builder;
                objArray23[4] = function;
                objArray23[5] = function2;
                objArray23[6] = function3;
                objArray23[7] = function4;
                objArray23[8] = function5;
                objArray23[9] = function6;
                objArray23[10] = function7;
                objArray23[11] = function8;
                objArray23[12] = function9;
                objArray23[13] = function10;
                objArray23[14] = function11;
                objArray23[15] = function12;
                objArray23[0x10] = session;
                objArray23[0x11] = scriptArguments;
                objArray23[0x12] = returnValue;
                // Calls edvechocode (function2), not echo: it runs server code for the named
                // variable and echoes the output itself, so the return value of this call is
                // discarded. Only pvar is supplied; args is left unset.
                LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), function2, new object[] { ".{VELDETEC}.SYSTEM.RESTORE.VISUAL.PRINT" }, false, false, ((INeedEngine) this).GetEngine());
                object[] objArray24 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client) objArray24[0];
                edvSender = (Variable) objArray24[1];
                edvJSData = (EDVJSData) objArray24[2];
                builder = (StringBuilder) objArray24[3];
                session = objArray24[0x10];
                scriptArguments = objArray24[0x11];
                returnValue = objArray24[0x12];
                object[] objArray25 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                objArray25[0] = edvClient;
                objArray25[1] = edvSender;
                objArray25[2] = edvJSData;
                objArray25[3] = builder;
                objArray25[4] = function;
                objArray25[5] = function2;
                objArray25[6] = function3;
                objArray25[7] = function4;
                objArray25[8] = function5;
                objArray25[9] = function6;
                objArray25[10] = function7;
                objArray25[11] = function8;
                objArray25[12] = function9;
                objArray25[13] = function10;
                objArray25[14] = function11;
                objArray25[15] = function12;
                objArray25[0x10] = session;
                objArray25[0x11] = scriptArguments;
                objArray25[0x12] = returnValue;
                // Closes MainInner and echoes the footer and the closing tags; this is the last
                // text appended.
                LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { "\r\n</div>\r\n<div id=\"MainFooter\" align=\"right\"><!-- Fin de document-->\r\n</div>\r\n</body>\r\n</html>\r\n" }, false, false, ((INeedEngine) this).GetEngine());
                object[] objArray26 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (Client) objArray26[0];
                edvSender = (Variable) objArray26[1];
                edvJSData = (EDVJSData) objArray26[2];
                builder = (StringBuilder) objArray26[3];
                session = objArray26[0x10];
                scriptArguments = objArray26[0x11];
                returnValue = objArray26[0x12];
                // A buffer that is still loosely equal to the script null means nothing was ever
                // appended, and the page result becomes DBNull.Value. Otherwise the accumulated
                // text is the result.
                if (!Equality.JScriptEquals(builder, DBNull.Value))
                {
                    object[] objArray27 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                    objArray27[0] = edvClient;
                    objArray27[1] = edvSender;
                    objArray27[2] = edvJSData;
                    objArray27[3] = builder;
                    objArray27[4] = function;
                    objArray27[5] = function2;
                    objArray27[6] = function3;
                    objArray27[7] = function4;
                    objArray27[8] = function5;
                    objArray27[9] = function6;
                    objArray27[10] = function7;
                    objArray27[11] = function8;
                    objArray27[12] = function9;
                    objArray27[13] = function10;
                    objArray27[14] = function11;
                    objArray27[15] = function12;
                    objArray27[0x10] = session;
                    objArray27[0x11] = scriptArguments;
                    objArray27[0x12] = returnValue;
                    // Converting the buffer to text is wrapped in a publish and reload like every
                    // other step, and its result then replaces whatever slot 18 held.
                    string text = builder.ToString();
                    object[] objArray28 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (Client) objArray28[0];
                    edvSender = (Variable) objArray28[1];
                    edvJSData = (EDVJSData) objArray28[2];
                    builder = (StringBuilder) objArray28[3];
                    session = objArray28[0x10];
                    scriptArguments = objArray28[0x11];
                    returnValue = objArray28[0x12];
                    returnValue = text;
                }
                else
                {
                    returnValue = DBNull.Value;
                }
                // Final publish so the frame's return value slot matches returnValue.
                object[] objArray29 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
                objArray29[0] = edvClient;
                objArray29[1] = edvSender;
                objArray29[2] = edvJSData;
                objArray29[3] = builder;
                objArray29[4] = function;
                objArray29[5] = function2;
                objArray29[6] = function3;
                objArray29[7] = function4;
                objArray29[8] = function5;
                objArray29[9] = function6;
                objArray29[10] = function7;
                objArray29[11] = function8;
                objArray29[12] = function9;
                objArray29[13] = function10;
                objArray29[14] = function11;
                objArray29[15] = function12;
                objArray29[0x10] = session;
                objArray29[0x11] = scriptArguments;
                objArray29[0x12] = returnValue;
            }
            finally
            {
                ((INeedEngine) this).GetEngine().PopScriptObject();
            }
            // Returns after the frame has been popped; the value is the page text or DBNull.Value.
            return returnValue;
        }

        /// <summary>
        /// Implements echo. It converts expr to a string according to its script type and appends
        /// it to the buffer in slot 3 of the enclosing frame, creating the StringBuilder the first
        /// time. Strings pass unchanged and booleans become "true" or "false". Datetimes and other
        /// values use their ToString through late binding, while undefined and values loosely equal
        /// to DBNull.Value become empty text. For example, echo(false) appends "false" and
        /// echo(null) appends nothing. With newLine true, AppendLine adds a line terminator after
        /// the text.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, VsaEngine v, object expr, bool newLine)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            // Reads the buffer the page is building; it is null before the first echo.
            StringBuilder builder = (StringBuilder) ((StackFrame) parent).localVars[3];
            parent.GetParent();
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            // The script type name chosen here selects the conversion branch below.
            string type = Typeof.JScriptTypeof(expr);
            if (!string.Equals(type, "string"))
            {
                if (string.Equals(type, "boolean"))
                {
                    expr = Convert.ToBoolean(expr, true) ? "true" : "false";
                }
                else if (string.Equals(type, "datetime"))
                {
                    dateToString.obj = Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (string.Equals(type, "undefined"))
                {
                    expr = "";
                }
                else
                {
                    object text;
                    if (Equality.JScriptEquals(expr, DBNull.Value))
                    {
                        text = "";
                    }
                    else
                    {
                        valueToString.obj = Convert.ToObject(expr, v);
                        text = valueToString.Call(new object[0], false, false, v);
                    }
                    expr = text;
                }
            }
            // The check uses loose script equality, so a null slot counts as missing and gets a
            // new builder.
            if (Equality.JScriptEquals(builder, DBNull.Value))
            {
                builder = new StringBuilder();
            }
            if (newLine)
            {
                builder.AppendLine(Convert.ToString(expr, true));
            }
            else
            {
                // Without newLine the value is appended as it is; after the switch above it is
                // already text.
                builder.Append(expr);
            }
            // Writes the buffer back to slot 3. Without this store, a builder created here would
            // be lost, the next echo would start a new one, and Where would never see the text.
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) parentAtEnd).localVars[3] = builder;
            parentAtEnd.GetParent();
        }

        /// <summary>
        /// Implements edvechocode. It runs edvServer.edvcode for pvar with the caller's client and
        /// with either a new EDVJSData built from args or, when args is null, the caller's data,
        /// and then passes the result to echo. It reads the client, the data and the echo function
        /// from slots 0, 2 and 4 of the enclosing frame and writes them back before and after the
        /// echo call. The returned string is left null; the rendered code reaches the page only
        /// through the echo buffer.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, VsaEngine v, object pvar, object args)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            string str = null;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            ScriptFunction func = (ScriptFunction) Convert.ToObject2(localVars[4], v);
            parent.GetParent();
            ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
            object[] slotsBefore = ((StackFrame) parentBefore).localVars;
            slotsBefore[0] = edvClient;
            slotsBefore[2] = edvJSData;
            slotsBefore[4] = func;
            parentBefore.GetParent();
            // The server call runs first, and its result becomes echo's single argument, so
            // newLine is not set.
            LateBinding.CallValue(((IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), func, new object[] { edvServer.edvcode(pvar, edvClient, (args != null) ? new EDVJSData(args) : edvJSData) }, false, false, v);
            ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] slotsAfter = ((StackFrame) parentAfter).localVars;
            edvClient = (Client) slotsAfter[0];
            edvJSData = (EDVJSData) slotsAfter[2];
            func = (ScriptFunction) Convert.ToObject2(slotsAfter[4], v);
            parentAfter.GetParent();
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            slotsAtEnd[4] = func;
            parentAtEnd.GetParent();
            return str;
        }

        /// <summary>
        /// Implements edvechocodelinked. The value of the variable named by pvarlink is read as a
        /// variable name. psubvar is appended only when it is truthy and the name does not already
        /// end with it, and the code of the resulting variable is echoed. For example, a link value
        /// ".A.B" with psubvar ".C" gives ".A.B.C", while ".A.B.C" with ".C" stays unchanged. The
        /// client, data and echo function travel through slots 0, 2 and 4 as in EdvEchoCode.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            object varName;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            ScriptFunction func = (ScriptFunction) Convert.ToObject2(localVars[4], v);
            parent.GetParent();
            LateBinding valueToString = new LateBinding("ToString");
            LateBinding endsWith = new LateBinding("EndsWith");
            valueToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = valueToString.Call(new object[0], false, false, v);
            // psubvar is coerced to a script boolean, so null and the empty string skip the suffix
            // step.
            if (Convert.ToBoolean(Convert.Coerce2(psubvar, TypeCode.Boolean, true), true))
            {
                endsWith.obj = Convert.ToObject(varName, v);
                if (!Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, v), true))
                {
                    // Plus.DoOp performs the script '+' operator, here joining two strings.
                    varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
                }
            }
            ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
            object[] slotsBefore = ((StackFrame) parentBefore).localVars;
            slotsBefore[0] = edvClient;
            slotsBefore[2] = edvJSData;
            slotsBefore[4] = func;
            parentBefore.GetParent();
            // The resolved name is run with the caller's data, never with a new EDVJSData, because
            // this helper takes no args.
            LateBinding.CallValue(((IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), func, new object[] { edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
            ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] slotsAfter = ((StackFrame) parentAfter).localVars;
            edvClient = (Client) slotsAfter[0];
            edvJSData = (EDVJSData) slotsAfter[2];
            func = (ScriptFunction) Convert.ToObject2(slotsAfter[4], v);
            parentAfter.GetParent();
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            slotsAtEnd[4] = func;
            parentAtEnd.GetParent();
        }

        /// <summary>
        /// Implements edvcodelinked. It resembles edvechocodelinked, but psubvar is appended
        /// without the suffix check, and the code result is returned instead of echoed. With a link
        /// value ".A.B" and psubvar ".C" the name is ".A.B.C"; with ".A.B.C" it becomes ".A.B.C.C".
        /// string.Concat treats a null psubvar as empty.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            object result;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            LateBinding valueToString = new LateBinding("ToString");
            valueToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = edvServer.edvcode(string.Concat(Convert.ToString(valueToString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return result;
        }

        /// <summary>
        /// Implements edvar. When a sender variable is given, the name is resolved through the
        /// sender's indexer. Otherwise edvServer.edvar looks it up with the caller's client and
        /// data from slots 0 and 2, which are written back unchanged at the end, as in the other
        /// helpers.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvVar(object @this, VsaEngine v, string varName, Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            IVariable variable;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            // The test uses loose script equality, so an absent sender and a null sender both fall
            // through to the server lookup.
            if (!Equality.JScriptEquals(edvSender, null))
            {
                variable = edvSender[varName];
            }
            else
            {
                variable = edvServer.edvar(varName, edvClient, edvJSData);
            }
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return variable;
        }

        /// <summary>
        /// Implements edvarlinked as a two-step lookup. The value of the variable named
        /// varLinkName, turned into text with ToString, is the name of the variable returned. For
        /// example, if ".LINK" holds ".TARGET", the result is the ".TARGET" variable.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            IVariable variable;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            LateBinding valueToString = new LateBinding("ToString");
            valueToString.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            variable = edvServer.edvar(Convert.ToString(valueToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return variable;
        }

        /// <summary>
        /// Implements edvarvalue: returns the Value of the named variable, looked up with the
        /// caller's client and data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, VsaEngine v, string varName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            object result;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            result = edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return result;
        }

        /// <summary>
        /// Implements edvarvalueserialized. It returns the named variable's ValueSerialized, except
        /// that an array value is replaced by DBNull.Value, the script null. The array test calls
        /// GetType on the value and reads IsArray from the resulting type through late binding.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName)
        {
            object value, result;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Convert.ToObject(value, v);
            isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            // GetNonMissingValue reads the IsArray property of the Type object obtained just
            // above.
            if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            {
                result = DBNull.Value;
            }
            else
            {
                result = value;
            }
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return result;
        }

        /// <summary>
        /// Implements edvarname: the same lookup as edvar (through the sender's indexer when one is
        /// given, otherwise through edvServer.edvar) but it returns the variable's Name.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, VsaEngine v, string varName, Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            string str;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            if (!Equality.JScriptEquals(edvSender, null))
            {
                str = edvSender[varName].Name;
            }
            else
            {
                str = edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return str;
        }

        /// <summary>
        /// Implements edvnew. It builds a variable from source with Variable.FromModel; when
        /// newName is given, the client clones that variable under the new name and the clone is
        /// returned. Only the client slot is read and written back, since no data object is
        /// involved.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            IVariable variable;
            Client edvClient = (Client) ((StackFrame) parent).localVars[0];
            parent.GetParent();
            if (newName == null)
            {
                variable = Variable.FromModel(source);
            }
            else
            {
                variable = edvClient.Clone((IVariable) Variable.FromModel(source), newName);
            }
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) parentAtEnd).localVars[0] = edvClient;
            parentAtEnd.GetParent();
            return variable;
        }

        /// <summary>
        /// Implements edvcode. It returns edvServer.edvcode for pvar, using a new EDVJSData built
        /// from args when args is not null and the caller's data otherwise. Unlike edvechocode,
        /// nothing is echoed.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame) parent).localVars;
            object result;
            Client edvClient = (Client) localVars[0];
            EDVJSData edvJSData = (EDVJSData) localVars[2];
            parent.GetParent();
            result = edvServer.edvcode(pvar, edvClient, (args != null) ? new EDVJSData(args) : edvJSData);
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            object[] slotsAtEnd = ((StackFrame) parentAtEnd).localVars;
            slotsAtEnd[0] = edvClient;
            slotsAtEnd[2] = edvJSData;
            parentAtEnd.GetParent();
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            string toEval;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDVJSData edvJSData = (EDVJSData) ((StackFrame) parent).localVars[2];
            parent.GetParent();
            // For example, if Pause returns "1+1", localValues becomes 2 and is passed on the next
            // Pause. If the returned text throws, localValues becomes the error string instead.
            while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Before evaluating, the data goes back to slot 2 of the enclosing frame and
                    // all seven locals go into this method's own frame. This lets the evaluated
                    // text read and assign line, localValues, thisObject and the rest.
                    ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame) parentBefore).localVars[2] = edvJSData;
                    parentBefore.GetParent();
                    object[] localVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = returnValue;
                    localVars[6] = edvJSData;
                    object evalResult = Eval.JScriptEvaluate(toEval, v);
                    // After evaluation, the locals are reloaded from both frames because the
                    // evaluated text may have changed them; localValues is then overwritten by the
                    // evaluation result.
                    ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDVJSData) ((StackFrame) parentAfter).localVars[2];
                    parentAfter.GetParent();
                    object[] localVarsAfter = ((StackFrame) v.ScriptObjectStackTop()).localVars;
                    line = (int) Convert.Coerce2(localVarsAfter[0], TypeCode.Int32, false);
                    localValues = localVarsAfter[1];
                    thisObject = localVarsAfter[2];
                    toEval = Convert.ToString(localVarsAfter[3], true);
                    msg = localVarsAfter[4];
                    returnValue = localVarsAfter[5];
                    edvJSData = (EDVJSData) localVarsAfter[6];
                    localValues = evalResult;
                }
                catch (Exception exception)
                {
                    // Exceptions from the evaluated text are caught so the loop continues.
                    // JScriptExceptionValue turns the exception into the value a script catch
                    // clause would receive.
                    msg = Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Convert.ToString(msg, true));
                }
            }
            // When the loop ends, the final data and locals are published to both frames.
            ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            ((StackFrame) parentAtEnd).localVars[2] = edvJSData;
            parentAtEnd.GetParent();
            object[] localVarsAtEnd = ((StackFrame) v.ScriptObjectStackTop()).localVars;
            localVarsAtEnd[0] = line;
            localVarsAtEnd[1] = localValues;
            localVarsAtEnd[2] = thisObject;
            localVarsAtEnd[3] = toEval;
            localVarsAtEnd[4] = msg;
            localVarsAtEnd[5] = returnValue;
            localVarsAtEnd[6] = edvJSData;
        }
    }
}
