/*
 * Builds an HTML style fragment for a server-side variable. Where asks the variable at
 * .{APPLICATIONS}.EDVSTATS.VISUAL.HTML.CSS for its own Where output, passing a miniJS option, and
 * then appends a fixed style block that rearranges the page layout. Where pushes one JScript stack
 * frame with nineteen slots, holding the client, sender, call data, a text buffer and a set of
 * helper script functions, and pops it in a finally block. Each static helper finds that frame as
 * the parent of the engine's top scope and reads or writes its slots by index. Text collects in
 * the StringBuilder at slot 3, which echo creates on first use and Where returns as a string.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System;
    using System.Text;
    using Convert = Microsoft.JScript.Convert;

    /// <summary>
    /// Binds a script-facing object to the parent of a server variable and overrides Where to
    /// produce page markup. The static methods are the bodies of the nested script functions that
    /// Where declares. The engine calls each of them with the current this object and the engine
    /// first, followed by the script-level arguments.
    /// </summary>
    [Serializable]
    public class __VELDETEC__ADMIN_APPORTS_HTML_CSS__WHERE : JSCVariable {
        
        /// <summary>
        /// Holds the script text whose steps Where carries out: one echo of the shared CSS
        /// variable's Where result, then one echo of a literal style block. Where does not read
        /// this field; its body performs the same steps directly, so a change to one should be
        /// mirrored in the other.
        /// </summary>
        public static object _edvjsc_source = "echo(edvar(\".{APPLICATIONS}.EDVSTATS.VISUAL.HTML.CSS\").Where(edvjs.Extend({\"miniJS\" : true}, arguments), edvSender, edvClient));\r\necho(\"\\r\\n\\r\\n<style>\\r\\n\\t#MainInner {\\r\\n\\t\\tmargin-left: 0em;\\r\\n\\t}\\r\\n\\t#MainHeader {\\r\\n\\t\\tdisplay: none;\\r\\n\\t\\tposition: absolute;\\r\\n\\t\\ttop: 1em;\\r\\n\\t\\tleft: 2em;\\r\\n\\t}\\r\\n\\t#PageInner {\\r\\n\\t\\tmargin-left: 5em;\\r\\n\\t\\tmargin-top: 6em;\\r\\n\\t}\\r\\n\\t#PageMenu {\\r\\n\\t\\tposition: absolute;\\r\\n\\t\\ttop: 0.5em;\\r\\n\\t\\ttext-align: center;\\r\\n\\t\\twidth: 95%;\\r\\n\\t}\\r\\n\\t#PageMenu {\\r\\n\\t\\tlist-style: none;\\r\\n\\t}\\r\\n\\t#PageMenu li{\\r\\n\\t\\tdisplay: inline-block;\\r\\n\\t\\tposition: relative;\\r\\n\\t\\twidth: 8em;\\r\\n\\t\\tfont-size: large;\\r\\n\\t}\\r\\n\\t#PageMenu li:hover{\\r\\n\\t\\tfont-weight: bold;\\r\\n\\t}\\r\\n</style>\\r\\n\");";
        
        public const double _edvjsc_time = 1.833186701665383e+21;
        
        public static int _edvjsc_line = 50405;
        
        /// <summary>
        /// The object attaches itself to v.Parent, not to v. base.me is assigned before the check,
        /// so it is set even when there is no parent. Only a present parent gets its jscObject
        /// pointed back at this instance.
        /// </summary>
        public __VELDETEC__ADMIN_APPORTS_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            IVariable ubb;
            base.me = ((EDV.EDVServer.Variable)(ubb = v.Parent));
            // Script equality against DBNull.Value is the script-level null test; with no parent
            // there is nothing to register on, so construction ends early.
            if (Equality.JScriptEquals(ubb, DBNull.Value))
                return;
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Returns all text echoed during the call as one string, or DBNull.Value (the script's
        /// null) if nothing was echoed. The output is the shared CSS variable's Where result
        /// followed by the fixed style block.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object result = default(object);
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // These nineteen slots are the contract shared with every helper: 0 client, 1 sender,
            // 2 call data, 3 output buffer, 4 to 15 helper functions, 16 session, 17 arguments, 18
            // return value. The helpers index them by number, so inserting or reordering an entry
            // breaks their lookups.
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
                        new JSLocalField("session", typeof(object).TypeHandle, 16),
                        new JSLocalField("arguments", typeof(object).TypeHandle, 17),
                        new JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
            // The try/finally makes sure the frame pushed above is popped even when a helper or
            // the shared Where call throws, which keeps the engine's scope stack balanced for the
            // caller.
            try {
                // Each declaration wraps the static method of the same name on this class as a
                // script function. The local-field list gives that function's parameters and
                // return slot, followed by the enclosing variables it uses; the trailing string is
                // the matching script text. echo takes any value plus a Boolean that asks for a
                // trailing line break.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_CSS__WHERE).TypeHandle, "echo", "echo", new string[] {
                            "expr",
                            "newLine"}, new JSLocalField[] {
                            new JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode renders code for pvar through edvServer.edvcode and echoes it.
                // Passing args swaps in a new EDVJSData built from them, for that render only.
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_CSS__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, 
                        "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked reads the value of the variable named pvarlink as another
                // variable name, adds psubvar when it is missing, and echoes the code rendered for
                // that name.
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, 
                        "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked does the same lookup but always appends psubvar, and returns the
                // code instead of echoing it.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar resolves a name either as a member of a given sender variable or through
                // the server lookup bound to the current client and call data.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_CSS__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked resolves the variable whose name is stored as the value of another
                // variable.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, 
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns only the Value of the server-resolved variable; it has no
                // sender form.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, 
                        "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns the serialized value, but returns null when that
                // value is an array.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("value", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
                        "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname mirrors edvar but yields the resolved variable's Name.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_CSS__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model, and clones it under newName when one is
                // given.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_CSS__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode returns rendered code without echoing it.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_CSS__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, 
                        "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause is the only helper declared with its own stack frame (the true
                // flag here). Its eval loop relies on that frame to expose line, localValues and
                // the other locals to the evaluated text.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPORTS_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(int).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new JSLocalField("msg:663", typeof(object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, 
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Late binding leaves the choice of Where implementation to the runtime object
                // assigned to Where.obj below, not to this override.
                LateBinding Where = new LateBinding("Where");
                // The frame just pushed is the engine's top scope object. Its localVars array is
                // filled once here, and the helpers then read and write that same array.
                object[] stackFrameLocalVarsArray = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                stackFrameLocalVarsArray[0] = edvClient;
                stackFrameLocalVarsArray[1] = edvSender;
                stackFrameLocalVarsArray[2] = edvJSData;
                // Slot 3 starts as null; echo creates the StringBuilder on its first call and
                // stores it back here.
                stackFrameLocalVarsArray[3] = null;
                // Slots 4 to 15 hold the helper functions so script code can call them by name.
                // edvechocode and edvechocodelinked read echo back from slot 4.
                stackFrameLocalVarsArray[4] = echo;
                stackFrameLocalVarsArray[5] = edvechocode;
                stackFrameLocalVarsArray[6] = edvechocodelinked;
                stackFrameLocalVarsArray[7] = edvcodelinked;
                stackFrameLocalVarsArray[8] = edvar;
                stackFrameLocalVarsArray[9] = edvarlinked;
                stackFrameLocalVarsArray[10] = edvarvalue;
                stackFrameLocalVarsArray[11] = edvarvalueserialized;
                stackFrameLocalVarsArray[12] = edvarname;
                stackFrameLocalVarsArray[13] = edvnew;
                stackFrameLocalVarsArray[14] = edvcode;
                stackFrameLocalVarsArray[15] = edvDebugPause;
                // session is the client's script object and arguments is the call data's
                // Arguments; each becomes null when its source is null.
                stackFrameLocalVarsArray[16] = (edvClient != null ? edvClient.jsObject : null);
                stackFrameLocalVarsArray[17] = (edvJSData != null ? edvJSData.Arguments : null);
                stackFrameLocalVarsArray[18] = result;

                // The default this object is captured here and reused for the echo of the shared
                // result.
                object defaultThisObject0 = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                // Calling edvar with one argument leaves edvSender null. The name is therefore
                // resolved through edvServer.edvar with the current client and call data, not
                // against a sender.
                object cssVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{APPLICATIONS}.EDVSTATS.VISUAL.HTML.CSS"}, false, false, engine);
                // Convert.ToObject wraps the resolved variable as a script object so the
                // late-bound Where call can find its member.
                Where.obj = Convert.ToObject(cssVariable, engine);
                // Builds a fresh script object { miniJS: true } and merges it with this call's
                // arguments from slot 17, matching edvjs.Extend({"miniJS" : true}, arguments) in
                // the source text.
                JSObject options = engine.GetOriginalObjectConstructor().ConstructObject();
                options.SetMemberValue2("miniJS", true);
                object whereArguments = EDV.EDVServer.edvjs.Extend(new object[] {
                            options,
                            stackFrameLocalVarsArray[17]});
                // The shared generator receives the merged options together with this call's own
                // sender and client, read from frame slots 1 and 0.
                object sharedCss = Where.Call(new object[] {
                            whereArguments,
                            stackFrameLocalVarsArray[1],
                            stackFrameLocalVarsArray[0]}, false, false, engine);
                // The shared result is echoed first. Where it and the fixed block target the same
                // selectors with equal specificity, the later fixed rules win under normal CSS
                // cascade order.
                LateBinding.CallValue(defaultThisObject0, echo, new object[] {
                            sharedCss}, false, false, engine);
                // The fixed block removes the left margin of #MainInner and hides #MainHeader. It
                // offsets #PageInner by 5em left and 6em top, and places #PageMenu absolutely at
                // top 0.5em with 95% width. The menu's items are laid out inline at 8em each and
                // turn bold on hover.
                LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                            "\r\n\r\n<style>\r\n\t#MainInner {\r\n\t\tmargin-left: 0em;\r\n\t}\r\n\t#MainHeader {\r\n\t\tdisplay: none;\r\n\t\tposition: absolute;\r\n\t\ttop: 1em;\r\n\t\tleft: 2em;\r\n\t}\r\n\t#PageInner {\r\n\t\tmargin-left: 5em;\r\n\t\tmargin-top: 6em;\r\n\t}\r\n\t#PageMenu {\r\n\t\tposition: absolute;\r\n\t\ttop: 0.5em;\r\n\t\ttext-align: center;\r\n\t\twidth: 95%;\r\n\t}\r\n\t#PageMenu {\r\n\t\tlist-style: none;\r\n\t}\r\n\t#PageMenu li{\r\n\t\tdisplay: inline-block;\r\n\t\tposition: relative;\r\n\t\twidth: 8em;\r\n\t\tfont-size: large;\r\n\t}\r\n\t#PageMenu li:hover{\r\n\t\tfont-weight: bold;\r\n\t}\r\n</style>\r\n"}, false, false, engine);

                // The buffer is read from the frame, not from a local, because echo stores it
                // there. If echo never ran, the slot is still null and DBNull.Value is returned.
                StringBuilder v = (StringBuilder)stackFrameLocalVarsArray[3];
                if (!Equality.JScriptEquals(v, DBNull.Value))
                    result = v.ToString();
                else
                    result = DBNull.Value;
                // Mirrors the result into the 'return value' slot so the frame and the C# return
                // value agree.
                stackFrameLocalVarsArray[18] = result;
            }
            finally {
                // This pop matches the single push above; an unmatched push or pop would leave the
                // engine's scope stack misaligned for the caller.
                engine.PopScriptObject();
            }

            return result;
        }
        
        /// <summary>
        /// Converts expr to text and appends it to the shared buffer in slot 3 of Where's frame.
        /// Strings pass through unchanged, booleans become "true" or "false", undefined and null
        /// become empty, and other values use their ToString. For example, echo(true) appends
        /// "true" and echo(null) appends nothing.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object this_, VsaEngine v, object expr, bool newLine) {
            // The parent of the engine's top scope during this call is Where's frame, and slot 3
            // there holds the output buffer.
            ScriptObject activationObject = v.ScriptObjectStackTop().GetParent();
            StringBuilder _echocode = ((StringBuilder)((StackFrame)activationObject).localVars[3]);
            activationObject.GetParent();
            // Separate ToString bindings are used because the datetime branch and the default
            // branch each set their own target object.
            LateBinding callValue0_obj0 = new LateBinding("ToString");
            LateBinding callValue0_obj1 = new LateBinding("ToString");
            switch (Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = (!Convert.ToBoolean(expr, true)? "false": "true");
                    break;
                case "datetime":
                    callValue0_obj0.obj = Convert.ToObject(expr, v);
                    expr = callValue0_obj0.Call(new object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // Under script equality, null and DBNull both match DBNull.Value and become
                    // empty. Any other value is converted by a late-bound ToString, so 42 becomes
                    // "42".
                    if (Equality.JScriptEquals(expr, DBNull.Value))
                        expr = "";
                    else {
                        callValue0_obj1.obj = Convert.ToObject(expr, v);
                        expr = callValue0_obj1.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // The buffer is created on the first echo of a call; later calls find it in slot 3 and
            // append to it.
            if (Equality.JScriptEquals(_echocode, DBNull.Value)) {
                _echocode = new StringBuilder();
            }
            // AppendLine adds the platform line terminator after the text; otherwise the text is
            // appended as it is.
            if (newLine) {
                _echocode.AppendLine(Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Storing the buffer back keeps a newly created builder alive after this call; for an
            // existing builder it rewrites the same reference.
            ScriptObject activationObject0 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)activationObject0).localVars[3] = _echocode;
            activationObject0.GetParent();
        }
        
        /// <summary>
        /// Echoes the code that edvServer.edvcode renders for pvar. Passing args builds a fresh
        /// EDVJSData for this render only, and slot 2 is not replaced.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string edvechocode(object this_, VsaEngine v, object pvar, object args) {
            // Copies the client, call data and echo out of the enclosing frame into locals.
            ScriptObject activationObject = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray = (object[])((StackFrame)activationObject).localVars;
            string NULL0 = default(string);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrameLocalVarsArray[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrameLocalVarsArray[2]));
            ScriptFunction echo = ((ScriptFunction)Convert.ToObject2(stackFrameLocalVarsArray[4], v));
            activationObject.GetParent();
            // Writes the locals back to slots 0, 2 and 4 before calling echo, so echo and anything
            // it reaches see the same values.
            ScriptObject activationObject0 = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray0 = (object[])((StackFrame)activationObject0).localVars;
            stackFrameLocalVarsArray0[0] = edvClient;
            stackFrameLocalVarsArray0[2] = edvJSData;
            stackFrameLocalVarsArray0[4] = echo;
            activationObject0.GetParent();
            // The C# test is args != null, while the script text tests args === undefined. Either
            // way, the frame's call data is used when no args are given.
            LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args!=null? new EDV.EDVServer.EDVJSData(args): edvJSData))}, false, false, v);
            // After the call, the slots are read again in case the call changed them, then written
            // back so the frame and the locals end in agreement.
            ScriptObject activationObject1 = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray1 = (object[])((StackFrame)activationObject1).localVars;
            edvClient = ((EDV.EDVServer.Client)(stackFrameLocalVarsArray1[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrameLocalVarsArray1[2]));
            echo = ((ScriptFunction)Convert.ToObject2(stackFrameLocalVarsArray1[4], v));
            activationObject1.GetParent();
            ScriptObject activationObject2 = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray2 = (object[])((StackFrame)activationObject2).localVars;
            stackFrameLocalVarsArray2[0] = edvClient;
            stackFrameLocalVarsArray2[2] = edvJSData;
            stackFrameLocalVarsArray2[4] = echo;
            activationObject2.GetParent();
            // The declared String result stays at its default, null; output reaches callers only
            // through the buffer.
            return NULL0;
        }
        
        /// <summary>
        /// Suppose the variable named by pvarlink holds "Root.Page" and psubvar is ".Css": the code
        /// for "Root.Page.Css" is echoed. If it already holds "Root.Page.Css", the name is used as
        /// it is.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object this_, VsaEngine v, string pvarlink, string psubvar) {
            ScriptObject activationObject = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray = (object[])((StackFrame)activationObject).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrameLocalVarsArray[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrameLocalVarsArray[2]));
            ScriptFunction echo = ((ScriptFunction)Convert.ToObject2(stackFrameLocalVarsArray[4], v));
            activationObject.GetParent();
            LateBinding callValue0_obj0 = new LateBinding("ToString");
            LateBinding callValue0_obj1 = new LateBinding("EndsWith");
            // The linked variable's Value is wrapped as a script object, and its ToString gives
            // the base name.
            callValue0_obj0.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = callValue0_obj0.Call(new object[0], false, false, v);
            // psubvar is tested by script truthiness, so null or an empty string skips the suffix
            // step entirely.
            if (Convert.ToBoolean(Convert.Coerce2(psubvar, TypeCode.Boolean, true))) {
                callValue0_obj1.obj = Convert.ToObject(varName, v);
                // EndsWith is late-bound on the name; the suffix is concatenated only when it
                // reports false, so the suffix is never doubled.
                if (!Convert.ToBoolean(callValue0_obj1.Call(new object[] {
                                    psubvar}, false, false, v), true))
                    varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
            }
            ScriptObject activationObject0 = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray0 = (object[])((StackFrame)activationObject0).localVars;
            stackFrameLocalVarsArray0[0] = edvClient;
            stackFrameLocalVarsArray0[2] = edvJSData;
            stackFrameLocalVarsArray0[4] = echo;
            activationObject0.GetParent();
            // The render uses the frame's call data, with no override.
            LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            ScriptObject activationObject1 = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray1 = (object[])((StackFrame)activationObject1).localVars;
            edvClient = ((EDV.EDVServer.Client)(stackFrameLocalVarsArray1[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrameLocalVarsArray1[2]));
            echo = ((ScriptFunction)Convert.ToObject2(stackFrameLocalVarsArray1[4], v));
            activationObject1.GetParent();
            ScriptObject activationObject2 = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray2 = (object[])((StackFrame)activationObject2).localVars;
            stackFrameLocalVarsArray2[0] = edvClient;
            stackFrameLocalVarsArray2[2] = edvJSData;
            stackFrameLocalVarsArray2[4] = echo;
            activationObject2.GetParent();
        }
        
        /// <summary>
        /// Returns the code for the name stored in the variable pvarlink plus psubvar, which is
        /// appended unconditionally. A value of "Root.Page" with ".Css" gives "Root.Page.Css", but
        /// a value of "Root.Page.Css" gives "Root.Page.Css.Css". A null psubvar adds nothing, since
        /// C# string concatenation treats null as empty.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object this_, VsaEngine v, string pvarlink, string psubvar) {
            ScriptObject activationObject = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray = (object[])((StackFrame)activationObject).localVars;
            object NULL0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrameLocalVarsArray[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrameLocalVarsArray[2]));
            activationObject.GetParent();
            LateBinding callValue0_obj0 = new LateBinding("ToString");
            callValue0_obj0.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            NULL0 = EDV.EDVServer.edvServer.edvcode((Convert.ToString(callValue0_obj0.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Only slots 0 and 2 are written back; this function does not use echo, so slot 4 is
            // untouched.
            ScriptObject activationObject0 = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray0 = (object[])((StackFrame)activationObject0).localVars;
            stackFrameLocalVarsArray0[0] = edvClient;
            stackFrameLocalVarsArray0[2] = edvJSData;
            activationObject0.GetParent();
            return NULL0;
        }
        
        /// <summary>
        /// With a sender, the name is looked up through the sender's indexer, relative to that
        /// variable. Without one, the server resolves it for the current client and call data.
        /// Script calls that omit edvSender arrive here with null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object this_, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject activationObject = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray = (object[])((StackFrame)activationObject).localVars;
            EDV.EDVInterfaces.IVariable NULL0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrameLocalVarsArray[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrameLocalVarsArray[2]));
            activationObject.GetParent();
            if (!(edvSender==null))
                NULL0 = edvSender[varName];
            else
                NULL0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            ScriptObject activationObject0 = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray0 = (object[])((StackFrame)activationObject0).localVars;
            stackFrameLocalVarsArray0[0] = edvClient;
            stackFrameLocalVarsArray0[2] = edvJSData;
            activationObject0.GetParent();
            return NULL0;
        }
        
        /// <summary>
        /// Performs two lookups: first the variable named varLinkName, whose Value is turned into
        /// text, then the variable that has that text as its name. If ".Link" holds ".Target", the
        /// result is the variable ".Target".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object this_, VsaEngine v, string varLinkName) {
            ScriptObject activationObject = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray = (object[])((StackFrame)activationObject).localVars;
            EDV.EDVInterfaces.IVariable NULL0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrameLocalVarsArray[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrameLocalVarsArray[2]));
            activationObject.GetParent();
            LateBinding callValue0_obj0 = new LateBinding("ToString");
            callValue0_obj0.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            NULL0 = EDV.EDVServer.edvServer.edvar(Convert.ToString(callValue0_obj0.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            ScriptObject activationObject0 = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray0 = (object[])((StackFrame)activationObject0).localVars;
            stackFrameLocalVarsArray0[0] = edvClient;
            stackFrameLocalVarsArray0[2] = edvJSData;
            activationObject0.GetParent();
            return NULL0;
        }
        
        /// <summary>
        /// Returns the Value of the variable that the server resolves for the current client and
        /// call data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object this_, VsaEngine v, string varName) {
            ScriptObject activationObject = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray = (object[])((StackFrame)activationObject).localVars;
            object NULL0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrameLocalVarsArray[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrameLocalVarsArray[2]));
            activationObject.GetParent();
            NULL0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject activationObject0 = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray0 = (object[])((StackFrame)activationObject0).localVars;
            stackFrameLocalVarsArray0[0] = edvClient;
            stackFrameLocalVarsArray0[2] = edvJSData;
            activationObject0.GetParent();
            return NULL0;
        }
        
        /// <summary>
        /// Returns ValueSerialized unless its runtime type is an array, in which case it returns
        /// DBNull.Value, the script's null. A serialized string comes back as it is; a byte array
        /// comes back as null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object this_, VsaEngine v, string varName) {
            ScriptObject activationObject = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray = (object[])((StackFrame)activationObject).localVars;
            object value, NULL0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrameLocalVarsArray[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrameLocalVarsArray[2]));
            activationObject.GetParent();
            // GetType and IsArray are late-bound on the value. GetType yields a Type object, and
            // IsArray is read from it as a property through GetNonMissingValue; the two aliases
            // below share that one binding.
            LateBinding callValue1_obj0 = new LateBinding("GetType");
            LateBinding callValue1_obj3 = new LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            LateBinding callValue1_obj1 = callValue1_obj3;
            LateBinding callValue1_obj2 = callValue1_obj3;
            callValue1_obj0.obj = Convert.ToObject(value, v);
            callValue1_obj2.obj = Convert.ToObject(callValue1_obj0.Call(new object[0], false, false, v), v);
            if (Convert.ToBoolean(callValue1_obj1.GetNonMissingValue(), true))
                NULL0 = DBNull.Value;
            else
                NULL0 = value;
            ScriptObject activationObject0 = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray0 = (object[])((StackFrame)activationObject0).localVars;
            stackFrameLocalVarsArray0[0] = edvClient;
            stackFrameLocalVarsArray0[2] = edvJSData;
            activationObject0.GetParent();
            return NULL0;
        }
        
        /// <summary>
        /// Uses the same resolution as edvar, but returns the resolved variable's Name instead of
        /// the variable.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object this_, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject activationObject = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray = (object[])((StackFrame)activationObject).localVars;
            string NULL0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrameLocalVarsArray[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrameLocalVarsArray[2]));
            activationObject.GetParent();
            if (!(edvSender==null))
                NULL0 = edvSender[varName].Name;
            else
                NULL0 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            ScriptObject activationObject0 = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray0 = (object[])((StackFrame)activationObject0).localVars;
            stackFrameLocalVarsArray0[0] = edvClient;
            stackFrameLocalVarsArray0[2] = edvJSData;
            activationObject0.GetParent();
            return NULL0;
        }
        
        /// <summary>
        /// Builds a variable from source through Variable.FromModel. When newName is given, the
        /// result is passed through edvClient.Clone under that name. Only slot 0 is read and
        /// written back, since this function does not need the call data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object this_, VsaEngine v, object source, string newName) {
            ScriptObject activationObject = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray = (object[])((StackFrame)activationObject).localVars;
            EDV.EDVInterfaces.IVariable NULL0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrameLocalVarsArray[0]));
            activationObject.GetParent();
            // The reference null check plays the part of the script's newName == undefined test
            // for an omitted argument.
            if (ReferenceEquals(newName, null))
                NULL0 = EDV.EDVServer.Variable.FromModel(source);
            else
                NULL0 = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            ScriptObject activationObject0 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)activationObject0).localVars[0] = edvClient;
            activationObject0.GetParent();
            return NULL0;
        }
        
        /// <summary>
        /// Returns the code that edvServer.edvcode renders for pvar instead of echoing it. A
        /// non-null args builds a fresh EDVJSData for this call only.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object this_, VsaEngine v, object pvar, object args) {
            ScriptObject activationObject = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray = (object[])((StackFrame)activationObject).localVars;
            object NULL0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(stackFrameLocalVarsArray[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrameLocalVarsArray[2]));
            activationObject.GetParent();
            // When args is null, the frame's call data from slot 2 is passed through unchanged.
            NULL0 = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args!=null? new EDV.EDVServer.EDVJSData(args): edvJSData));
            ScriptObject activationObject0 = v.ScriptObjectStackTop().GetParent();
            object[] stackFrameLocalVarsArray0 = (object[])((StackFrame)activationObject0).localVars;
            stackFrameLocalVarsArray0[0] = edvClient;
            stackFrameLocalVarsArray0[2] = edvJSData;
            activationObject0.GetParent();
            return NULL0;
        }
        
        /// <summary>
        /// Hands control to EDVDebug.Pause and keeps evaluating the text it returns until it
        /// returns null. The result of each evaluation, or "Error : " plus the exception value,
        /// becomes localValues for the next Pause call. The debug id is 0 when there is no call
        /// data, and a null or DBNull thisObject falls back to this function's own this.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object this_, VsaEngine v, int line, object localValues, object thisObject) {
            // msg0 holds the converted exception used for the error text; msg0 and msg are
            // mirrored into frame slots 4 and 5.
            object msg0 = null;
            object msg = null;
            ScriptObject activationObject = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // The call data comes from slot 2 of the enclosing frame and supplies the debug id for
            // Pause.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)activationObject).localVars[2]));
            activationObject.GetParent();
            // Pause is called again after each evaluation with the updated localValues; the loop
            // ends only when Pause returns null.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((edvJSData != null ? edvJSData.edvDebugId : 0), line, localValues, (!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : this_))) != null) {
                try {
                    // Before evaluation, the call data goes back to slot 2 of the enclosing frame.
                    // This function's locals are copied into its own frame slots 0 to 6, so the
                    // evaluated text can read and assign line, localValues, thisObject and the
                    // rest by name.
                    ScriptObject activationObject0 = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)activationObject0).localVars[2] = edvJSData;
                    activationObject0.GetParent();
                    object[] stackFrameLocalVarsArray = (object[])((StackFrame)v.ScriptObjectStackTop()).localVars;
                    stackFrameLocalVarsArray[0] = line;
                    stackFrameLocalVarsArray[1] = localValues;
                    stackFrameLocalVarsArray[2] = thisObject;
                    stackFrameLocalVarsArray[3] = toEval;
                    stackFrameLocalVarsArray[4] = msg0;
                    stackFrameLocalVarsArray[5] = msg;
                    stackFrameLocalVarsArray[6] = edvJSData;
                    // Evaluation runs in the engine's current top scope, which is this function's
                    // own frame.
                    object ret0 = Eval.JScriptEvaluate(toEval, v);
                    // After evaluation, the locals are reloaded from both frames to pick up any
                    // assignments the evaluated text made; the evaluation result then replaces
                    // localValues. Evaluating "line", for example, yields the current line number,
                    // which becomes localValues for the next Pause.
                    ScriptObject activationObject1 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)activationObject1).localVars[2]));
                    activationObject1.GetParent();
                    object[] stackFrameLocalVarsArray0 = (object[])((StackFrame)v.ScriptObjectStackTop()).localVars;
                    // Coerce2 to Int32 keeps line an integer even if the evaluated text stored
                    // another type in it.
                    line = ((int)Convert.Coerce2(stackFrameLocalVarsArray0[0], TypeCode.Int32, false));
                    localValues = stackFrameLocalVarsArray0[1];
                    thisObject = stackFrameLocalVarsArray0[2];
                    toEval = Convert.ToString(stackFrameLocalVarsArray0[3], true);
                    msg0 = stackFrameLocalVarsArray0[4];
                    msg = stackFrameLocalVarsArray0[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(stackFrameLocalVarsArray0[6]));
                    localValues = ret0;
                }
                catch (Exception msg00) {
                    msg0 = Try.JScriptExceptionValue(msg00, v);
                    localValues = ("Error : " + Convert.ToString(msg0, true));
                }
            }
            // A final write-back leaves both frames holding the last values once the loop ends.
            ScriptObject activationObject2 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)activationObject2).localVars[2] = edvJSData;
            activationObject2.GetParent();
            object[] stackFrameLocalVarsArray1 = (object[])((StackFrame)v.ScriptObjectStackTop()).localVars;
            stackFrameLocalVarsArray1[0] = line;
            stackFrameLocalVarsArray1[1] = localValues;
            stackFrameLocalVarsArray1[2] = thisObject;
            stackFrameLocalVarsArray1[3] = toEval;
            stackFrameLocalVarsArray1[4] = msg0;
            stackFrameLocalVarsArray1[5] = msg;
            stackFrameLocalVarsArray1[6] = edvJSData;
        }
    }
}
