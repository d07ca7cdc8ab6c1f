/*
 * Runs a one-line script for a variable and returns its text output. The Where method evaluates
 * the line edv["{WEB}"].CSS.Where(edvSender, arguments, edvClient) through JScript late binding
 * and passes the result to echo, which appends it to a StringBuilder; the buffer's text becomes
 * the return value, or DBNull.Value if nothing was echoed. Where first pushes a JScript stack
 * frame of 19 named slots and stores the client, sender, data, buffer and a set of helper
 * ScriptFunctions in it. The static helper methods below read and write those slots by index
 * through the frame under the stack top, which is how they share the client, data and buffer with
 * Where. The frame is popped in a finally block, so every push is matched even when the script
 * throws.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// A script-backed variable object; the constructor links it to the parent of the Variable it
    /// is built for, and the Where override runs the script text held in _edvjsc_source.
    /// </summary>
    [Serializable]
    public class __VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE : JSCVariable
    {
        // Constantes -----------------------------------------------------------------

        public static object _edvjsc_source;

        public const double  _edvjsc_time = 1.833186701665404e+21;

        public static int _edvjsc_line;

        // Constructor ----------------------------------------------------------------

        static __VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE()
        {
            // The script text this class runs; Where carries out the same steps one after another
            // (index edv, read CSS, call Where, echo the result), so the two must be changed
            // together.
            _edvjsc_source = "echo(edv[\"{WEB}\"].CSS.Where(edvSender, arguments, edvClient));";
            _edvjsc_line = 4735;
        }

        // Variable initializer -------------------------------------------------------

        void _edvjsi()
        {
         
        }
                 
        /// <summary>
        /// Attaches this object to the parent of the given Variable. When v has no parent, the
        /// constructor returns early and the object stays unattached, so nothing will reach it
        /// through jscObject.
        /// </summary>
        public __VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE(Variable v, Client edvClient)
        {
            // Runs the variable initializer before any linking; it has no statements here, so this
            // call changes no state.
            _edvjsi();

            // The cast assumes Parent is a Variable; any other type throws InvalidCastException
            // before the null check is reached.
            this.me = (Variable)v.Parent;
            if (this.me == null) return;
            // Registers this instance on the parent so the parent's script object is this class
            // and its Where override.
            this.me.jscObject = this;

        }

        // Métodos --------------------------------------------------------------------

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            // Stays null unless the body reaches the buffer check below, so an exception inside
            // the try leaves nothing to return.
            object returnValue = default(object);
            // Gets the engine that owns the script scope stack; every late-bound call and the
            // frame push below need this same engine.
            VsaEngine engine = ((global::Microsoft.JScript.INeedEngine)this).GetEngine();
            // Pushes a frame whose slot numbers are fixed: 0 client, 1 sender, 2 data, 3 echo
            // buffer, 4 to 15 the helper functions, 16 session, 17 arguments, 18 return value. The
            // static helpers read slots 0, 2, 3 and 4 by these numbers, so adding or reordering
            // fields here means updating every index used below.
            global::Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new global::Microsoft.JScript.JSLocalField[] {
                new global::Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                new global::Microsoft.JScript.JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new global::Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                new global::Microsoft.JScript.JSLocalField(@"_echocode", typeof(global::System.Text.StringBuilder).TypeHandle, 3),
                new global::Microsoft.JScript.JSLocalField(@"echo", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                new global::Microsoft.JScript.JSLocalField(@"edvechocode", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                new global::Microsoft.JScript.JSLocalField(@"edvechocodelinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                new global::Microsoft.JScript.JSLocalField(@"edvcodelinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                new global::Microsoft.JScript.JSLocalField(@"edvar", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                new global::Microsoft.JScript.JSLocalField(@"edvarlinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                new global::Microsoft.JScript.JSLocalField(@"edvarvalue", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                new global::Microsoft.JScript.JSLocalField(@"edvarvalueserialized", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                new global::Microsoft.JScript.JSLocalField(@"edvarname", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                new global::Microsoft.JScript.JSLocalField(@"edvnew", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                new global::Microsoft.JScript.JSLocalField(@"edvcode", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                new global::Microsoft.JScript.JSLocalField(@"edvDebugPause", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                new global::Microsoft.JScript.JSLocalField(@"session", typeof(object).TypeHandle, 16),
                new global::Microsoft.JScript.JSLocalField(@"arguments", typeof(object).TypeHandle, 17),
                new global::Microsoft.JScript.JSLocalField(@"return value", typeof(object).TypeHandle, 18)
            }, engine);
            // Everything after the push runs inside this try, so the finally block can pop the
            // frame on any exit path.
            try
            {
            // The echo buffer starts out null; echo creates it on first use, which is how Where
            // can tell "nothing echoed" from "echoed an empty string".
            StringBuilder _echocode = default(StringBuilder);
            // Wraps the static echo method of this class as a script function named echo with
            // parameters expr and newLine. The JScript text passed with it records the behaviour,
            // which the static method further down carries out.
            ScriptFunction echo = (global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE).TypeHandle, @"echo", @"echo", new string[] {
                @"expr",
                @"newLine"
            }, new global::Microsoft.JScript.JSLocalField[] {
                new global::Microsoft.JScript.JSLocalField(@"expr", typeof(object).TypeHandle, 0),
                new global::Microsoft.JScript.JSLocalField(@"newLine", typeof(bool).TypeHandle, 1),
                new global::Microsoft.JScript.JSLocalField(@"return value", typeof(object).TypeHandle, 2),
                new global::Microsoft.JScript.JSLocalField(@"_echocode", typeof(global::System.Text.StringBuilder).TypeHandle, 3)
            }, false, false,
                "function echo(expr, newLine : Boolean) : void {\r\n" +
                "\t\t\t\tswitch(typeof(expr)){\r\n" +
                "\t\t\t\t\tcase \"string\" : break;\r\n" +
                "\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n" +
                "\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" +
                "\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n" +
                "\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n" +
                "\t\t\t\t}\r\n" +
                "\t\t\t\tif (_echocode == null)\r\n" +
                "\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" +
                "\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n" +
                "\t\t\t\telse _echocode.Append(expr);\r\n" +
                "\t\t\t}", null, engine));
            // Script function that runs edvServer.edvcode for pvar and echoes the result; when
            // args is given it replaces the caller's data with new EDVJSData(args).
            ScriptFunction edvechocode = (global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvechocode", @"edvechocode", new string[] {
                @"pvar",
                @"args"
            }, new global::Microsoft.JScript.JSLocalField[] {
                new global::Microsoft.JScript.JSLocalField(@"pvar", typeof(object).TypeHandle, 0),
                new global::Microsoft.JScript.JSLocalField(@"args", typeof(object).TypeHandle, 1),
                new global::Microsoft.JScript.JSLocalField(@"return value", typeof(string).TypeHandle, 2),
                new global::Microsoft.JScript.JSLocalField(@"echo", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                new global::Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                new global::Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
            }, false, false,
                "function edvechocode(pvar : Object, args) : String {\r\n" +
                "\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
                "\t\t\t}", null, engine));
            // Script function that takes a variable's value as a name, can add a suffix, and
            // echoes the edvcode result for that name.
            ScriptFunction edvechocodelinked = (global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvechocodelinked", @"edvechocodelinked", new string[] {
                @"pvarlink",
                @"psubvar"
            }, new global::Microsoft.JScript.JSLocalField[] {
                new global::Microsoft.JScript.JSLocalField(@"pvarlink", typeof(string).TypeHandle, 0),
                new global::Microsoft.JScript.JSLocalField(@"psubvar", typeof(string).TypeHandle, 1),
                new global::Microsoft.JScript.JSLocalField(@"varName", typeof(object).TypeHandle, 2),
                new global::Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new global::Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                new global::Microsoft.JScript.JSLocalField(@"echo", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 5)
            }, false, false,
                "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" +
                "\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" +
                "\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" +
                "\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" +
                "\t\t\t}", null, engine));
            // Script function like the one above, but it returns the edvcode result instead of
            // echoing it, and it always appends psubvar.
            ScriptFunction edvcodelinked = (global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvcodelinked", @"edvcodelinked", new string[] {
                @"pvarlink",
                @"psubvar"
            }, new global::Microsoft.JScript.JSLocalField[] {
                new global::Microsoft.JScript.JSLocalField(@"pvarlink", typeof(string).TypeHandle, 0),
                new global::Microsoft.JScript.JSLocalField(@"psubvar", typeof(string).TypeHandle, 1),
                new global::Microsoft.JScript.JSLocalField(@"return value", typeof(object).TypeHandle, 2),
                new global::Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new global::Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
            }, false, false,
                "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                "\t\t\t}", null, engine));
            // Script function that looks a variable up by name, on the given sender when one is
            // passed and on the server otherwise.
            ScriptFunction edvar = (global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvar", @"edvar", new string[] {
                @"varName",
                @"edvSender"
            }, new global::Microsoft.JScript.JSLocalField[] {
                new global::Microsoft.JScript.JSLocalField(@"varName", typeof(string).TypeHandle, 0),
                new global::Microsoft.JScript.JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new global::Microsoft.JScript.JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                new global::Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new global::Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
            }, false, false,
                "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
                "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
                "\t\t\t}", null, engine));
            // Script function that does a two-step lookup: the value of the named variable is used
            // as the name of the variable returned.
            ScriptFunction edvarlinked = (global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvarlinked", @"edvarlinked", new string[] {
                @"varLinkName"
            }, new global::Microsoft.JScript.JSLocalField[] {
                new global::Microsoft.JScript.JSLocalField(@"varLinkName", typeof(string).TypeHandle, 0),
                new global::Microsoft.JScript.JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                new global::Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                new global::Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
            }, false, false,
                "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
                "\t\t\t}", null, engine));
            // Script function that returns only the Value of a variable found on the server.
            ScriptFunction edvarvalue = (global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvarvalue", @"edvarvalue", new string[] {
                @"varName"
            }, new global::Microsoft.JScript.JSLocalField[] {
                new global::Microsoft.JScript.JSLocalField(@"varName", typeof(string).TypeHandle, 0),
                new global::Microsoft.JScript.JSLocalField(@"return value", typeof(object).TypeHandle, 1),
                new global::Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                new global::Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
            }, false, false,
                "function edvarvalue(varName : String) {\r\n" +
                "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                "\t\t\t}", null, engine));
            // Script function that returns a variable's ValueSerialized, replaced by null when it
            // is an array.
            ScriptFunction edvarvalueserialized = (global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvarvalueserialized", @"edvarvalueserialized", new string[] {
                @"varName"
            }, new global::Microsoft.JScript.JSLocalField[] {
                new global::Microsoft.JScript.JSLocalField(@"varName", typeof(string).TypeHandle, 0),
                new global::Microsoft.JScript.JSLocalField(@"value", typeof(object).TypeHandle, 1),
                new global::Microsoft.JScript.JSLocalField(@"return value", typeof(object).TypeHandle, 2),
                new global::Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new global::Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
            }, false, false,
                "function edvarvalueserialized(varName : String)\t{\r\n" +
                "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
                "\t\t\t\tif (value.GetType().IsArray)\r\n" +
                "\t\t\t\t\treturn null;\r\n" +
                "\t\t\t\treturn value;\r\n" +
                "\t\t\t}", null, engine));
            // Script function that returns a variable's Name, using the sender when one is given
            // and the server lookup otherwise.
            ScriptFunction edvarname = (global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvarname", @"edvarname", new string[] {
                @"varName",
                @"edvSender"
            }, new global::Microsoft.JScript.JSLocalField[] {
                new global::Microsoft.JScript.JSLocalField(@"varName", typeof(string).TypeHandle, 0),
                new global::Microsoft.JScript.JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new global::Microsoft.JScript.JSLocalField(@"return value", typeof(string).TypeHandle, 2),
                new global::Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new global::Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
            }, false, false,
                "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                "\t\t\t}", null, engine));
            // Script function that builds a variable from a model object and, when newName is
            // given, clones it under that name through the client.
            ScriptFunction edvnew = (global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvnew", @"edvnew", new string[] {
                @"source",
                @"newName"
            }, new global::Microsoft.JScript.JSLocalField[] {
                new global::Microsoft.JScript.JSLocalField(@"source", typeof(object).TypeHandle, 0),
                new global::Microsoft.JScript.JSLocalField(@"newName", typeof(string).TypeHandle, 1),
                new global::Microsoft.JScript.JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                new global::Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
            }, false, false,
                "function edvnew(source, newName : String) : IVariable {\r\n" +
                "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                "\t\t\t}", null, engine));
            // Script function that returns edvServer.edvcode for pvar with the caller's client; a
            // supplied args value replaces the caller's data.
            ScriptFunction edvcode = (global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvcode", @"edvcode", new string[] {
                @"pvar",
                @"args"
            }, new global::Microsoft.JScript.JSLocalField[] {
                new global::Microsoft.JScript.JSLocalField(@"pvar", typeof(object).TypeHandle, 0),
                new global::Microsoft.JScript.JSLocalField(@"args", typeof(object).TypeHandle, 1),
                new global::Microsoft.JScript.JSLocalField(@"return value", typeof(object).TypeHandle, 2),
                new global::Microsoft.JScript.JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new global::Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
            }, false, false,
                "function edvcode(pvar : Object, args) : Object {\r\n" +
                "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                "\t\t\t}", null, engine));
            // Script function for stepping through the script: it repeatedly asks EDVDebug.Pause
            // for text to evaluate and feeds each result back. The true flag matches the
            // HasStackFrame attribute on the static edvDebugPause, which has a frame of its own.
            ScriptFunction edvDebugPause = (global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_EMAIL_MESSAGE_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvDebugPause", @"edvDebugPause", new string[] {
                @"line",
                @"localValues",
                @"thisObject"
            }, new global::Microsoft.JScript.JSLocalField[] {
                new global::Microsoft.JScript.JSLocalField(@"line", typeof(int).TypeHandle, 0),
                new global::Microsoft.JScript.JSLocalField(@"localValues", typeof(object).TypeHandle, 1),
                new global::Microsoft.JScript.JSLocalField(@"thisObject", typeof(object).TypeHandle, 2),
                new global::Microsoft.JScript.JSLocalField(@"toEval", typeof(string).TypeHandle, 3),
                new global::Microsoft.JScript.JSLocalField(@"msg:61", typeof(object).TypeHandle, 4),
                new global::Microsoft.JScript.JSLocalField(@"return value", typeof(object).TypeHandle, 5),
                new global::Microsoft.JScript.JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
            }, true, false,
                "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                "\t\t\t\tvar toEval : String;\r\n" +
                "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                "\t\t\t}", null, engine));
            // Script-visible names: session is the client's jsObject and arguments is the data's
            // Arguments.
            object session, arguments;
            // These late bindings resolve the members CSS and Where by name only when their obj is
            // set and they are read or called, so a missing member fails at that point rather than
            // here.
            Microsoft.JScript.LateBinding CSS = new global::Microsoft.JScript.LateBinding(@"CSS");
            Microsoft.JScript.LateBinding Where = new global::Microsoft.JScript.LateBinding(@"Where");
            _echocode = default(System.Text.StringBuilder);
            // With no client, session is null; with no data, arguments is null and is passed to
            // the script's Where as such.
            session = edvClient != null ? (object)edvClient.jsObject : null;
            arguments = edvJSData != null ? (object)edvJSData.Arguments : null;

            // The stack top here is the frame pushed above. Its slots are filled in field order so
            // the script and the nested helpers see the same values as these C# locals.
            object[] locals = ((global::Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = returnValue;

            // The default this object of the current scope is used as the receiver of every
            // late-bound call below.
            object thisObject = ((global::Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            // First step of the script: edv["{WEB}"]. The brackets flag set to true makes this an
            // index operation with "{WEB}" as the key, not a call of edv.
            object web = global::Microsoft.JScript.LateBinding.CallValue(thisObject, edv, new object[] {
                "{WEB}"
            }, false, true, engine);

            // Reloads the C# locals from the frame after the call. Script code reached through the
            // call can write these slots, for example the helpers' write-backs, and the rest of
            // the method must use those values.
            locals = ((global::Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            edvClient = (Client)locals[0];
            edvSender = (Variable)locals[1];
            edvJSData = (EDVJSData)locals[2];
            _echocode = (StringBuilder)locals[3];
            session = locals[16];
            arguments = locals[17];
            returnValue = locals[18];

            // Reads web.CSS, then binds Where to that object. ToObject turns the values into
            // script objects, so a primitive result still has members that can be looked up.
            CSS.obj = global::Microsoft.JScript.Convert.ToObject(web, engine);
            Where.obj = global::Microsoft.JScript.Convert.ToObject(CSS.GetNonMissingValue(), engine);
            // Calls CSS.Where with the sender, the script arguments and the client, in the order
            // the script line gives them.
            object whereResult = Where.Call(new object[] {
                edvSender,
                arguments,
                edvClient
            }, false, false, engine);

            // Reloads the frame slots again after the Where call, for the same reason as after the
            // index step.
            locals = ((global::Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            edvClient = (Client)locals[0];
            edvSender = (Variable)locals[1];
            edvJSData = (EDVJSData)locals[2];
            _echocode = (StringBuilder)locals[3];
            session = locals[16];
            arguments = locals[17];
            returnValue = locals[18];

            // Passes the Where result to echo. With no newLine argument, the value is appended
            // without a line break.
            global::Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {
                whereResult
            }, false, false, engine);

            // This reload matters: echo creates the buffer and stores it only in frame slot 3.
            // Without reading slot 3 back, _echocode would still be null and the method would
            // return DBNull.Value even after output was produced.
            locals = ((global::Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            edvClient = (Client)locals[0];
            edvSender = (Variable)locals[1];
            edvJSData = (EDVJSData)locals[2];
            _echocode = (StringBuilder)locals[3];
            session = locals[16];
            arguments = locals[17];
            returnValue = locals[18];

            // Example: if Where returned "a{b}", echo appended it and the return value is "a{b}".
            // If echo never ran, the buffer is still null and DBNull.Value, the script null, is
            // returned.
            if (_echocode != null)
                returnValue = _echocode.ToString();
            else
                returnValue = System.DBNull.Value;

            // Writes the final values back into the frame so its slots match the C# locals,
            // including slot 18 holding the return value.
            locals = ((global::Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = returnValue;
            }
            finally {
                // Pops the frame pushed at the start; without this, later script calls on the same
                // engine would resolve names against a stale frame.
                engine.PopScriptObject();
            }
            // Returns the buffer text, or DBNull.Value. If an exception escapes the try block,
            // nothing is returned.
            return returnValue;
        }

        /// <summary>
        /// Converts expr to text and appends it to the shared echo buffer. The buffer lives in slot
        /// 3 of the frame under the stack top, the frame Where pushed. It is read from there,
        /// created when still null and stored back, so successive echo calls add to one buffer.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            // A null slot here means no echo has run yet in this call of Where.
            StringBuilder _echocode = (StringBuilder)((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3];
            // Picks a text form by JScript type name. Examples: "x" stays "x", true becomes
            // "true", undefined becomes "", DBNull.Value becomes "", and the number 3 becomes "3"
            // through its ToString.
            switch (global::Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                {
                    break;
                }

                case "boolean":
                {
                    // Turns the boolean into the lowercase JScript spelling rather than the .NET
                    // "True" or "False".
                    expr = global::Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                }

                case "datetime":
                {
                    // Calls the value's own ToString through late binding, so the format is
                    // whatever that object produces.
                    expr = ((global::Microsoft.JScript.LateBinding)(new global::Microsoft.JScript.LateBinding(@"ToString", global::Microsoft.JScript.Convert.ToObject(expr, v)))).Call(new object[] {}, false, false, v);
                    break;
                }

                case "undefined":
                {
                    // Undefined echoes as an empty string, so a missing value adds nothing to the
                    // output.
                    expr = @"";
                    break;
                }

                default:
                {
                    // The script null, DBNull.Value, compares equal here and becomes an empty
                    // string. Any other value is replaced by the result of its late-bound ToString
                    // call.
                    expr = global::Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? @"" : ((global::Microsoft.JScript.LateBinding)(new global::Microsoft.JScript.LateBinding(@"ToString", global::Microsoft.JScript.Convert.ToObject(expr, v)))).Call(new object[] {}, false, false, v);
                    break;
                }

            }

            if (_echocode == null)
            {
                // The first echo in a run creates the buffer; the store at the end of the method
                // is what makes it visible to Where.
                _echocode = new global::System.Text.StringBuilder();
            }

            if (newLine)
            {
                // With newLine, the text is converted to a string and followed by a line
                // terminator; without it, Append adds the value's text with no separator between
                // echoes.
                _echocode.AppendLine(global::Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                _echocode.Append(expr);
            }

            ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
        }

        /// <summary>
        /// Runs edvServer.edvcode for pvar with the caller's client and echoes the result through
        /// the echo function stored in the caller's frame. A null args keeps the caller's data, and
        /// any other value is wrapped in new EDVJSData(args). The declared string result is never
        /// set, so callers receive null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            // The frame under the stack top is the one Where pushed; slots 0, 2 and 4 hold the
            // client, data and echo function.
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            string returnValue_ = default(string);
            EDV.EDVServer.Client edvClient_ = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData_ = (EDV.EDVServer.EDVJSData)parentLocals[2];
            // Slot 4 holds the echo ScriptFunction placed there by Where; ToObject2 converts the
            // slot value to a script object before the cast.
            Microsoft.JScript.ScriptFunction echo_ = (Microsoft.JScript.ScriptFunction)global::Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
            // Writes the same values back so the caller's slots match what this helper used; Where
            // reloads these slots after each script step.
            parentLocals[0] = edvClient_;
            parentLocals[2] = edvJSData_;
            parentLocals[4] = echo_;
            // Calls echo as a script function with this scope's default this object, so its output
            // lands in the same buffer as Where's own echo.
            global::Microsoft.JScript.LateBinding.CallValue(((global::Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo_, new object[] {
                EDV.EDVServer.edvServer.edvcode(pvar, edvClient_, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData_)
            }, false, false, v);
            return returnValue_;
        }

        /// <summary>
        /// Echoes the code for a variable whose name is stored in another variable. The value of
        /// pvarlink, as text, is the base name, and psubvar is added as a suffix when it is given
        /// and the base does not already end with it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object varName;
            EDV.EDVServer.Client edvClient_ = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData_ = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.ScriptFunction echo_ = (Microsoft.JScript.ScriptFunction)global::Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
            // Looks up pvarlink on the server and calls ToString on its Value. A variable with no
            // value would fail at this call.
            varName = (new global::Microsoft.JScript.LateBinding(@"ToString", global::Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient_, edvJSData_).Value, v))).Call(new object[] {
            }, false, false, v);
            // JScript truthiness: a null or empty psubvar is false, so no suffix is considered.
            if ((bool)global::Microsoft.JScript.Convert.Coerce2((object)(psubvar), TypeCode.Boolean, true))
            {
                // Example: a base name "Page." with psubvar "Title" becomes "Page.Title", while a
                // base already ending in "Title" stays unchanged, so the suffix is never doubled.
                if (!global::Microsoft.JScript.Convert.ToBoolean(((global::Microsoft.JScript.LateBinding)(new global::Microsoft.JScript.LateBinding(@"EndsWith", global::Microsoft.JScript.Convert.ToObject(varName, v)))).Call(new object[] {
                    psubvar
                }, false, false, v), true))
                {
                    // Concatenates with the JScript plus operator on two strings, so the result is
                    // text, not a numeric sum.
                    varName = global::Microsoft.JScript.Plus.DoOp(global::Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }

            }

            // Reads the caller's frame again before writing back, so the write-back goes to the
            // frame current after the lookups.
            object[] callerLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient_;
            callerLocals[2] = edvJSData_;
            callerLocals[4] = echo_;
            // Echoes the edvcode result for the final name, using the caller's unchanged data
            // rather than new arguments.
            global::Microsoft.JScript.LateBinding.CallValue(((global::Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo_, new object[] {
                EDV.EDVServer.edvServer.edvcode(varName, edvClient_, edvJSData_)
            }, false, false, v);
        }

        /// <summary>
        /// Returns, without echoing, the edvcode result for the name built from pvarlink's value
        /// text followed by psubvar. Unlike the echoing variant, the suffix is always appended,
        /// without any check. string.Concat treats a null psubvar as empty: a value "Page." with no
        /// suffix gives "Page.", and with "Title" gives "Page.Title".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object returnValue_;
            EDV.EDVServer.Client edvClient_ = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData_ = (EDV.EDVServer.EDVJSData)parentLocals[2];
            returnValue_ = EDV.EDVServer.edvServer.edvcode(string.Concat(global::Microsoft.JScript.Convert.ToString((new global::Microsoft.JScript.LateBinding(@"ToString", global::Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient_, edvJSData_).Value, v))).Call(new object[] {
            }, false, false, v), true), psubvar), edvClient_, edvJSData_);
            // Only the client and data slots are written back; this helper does not use the echo
            // slot.
            object[] callerLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient_;
            callerLocals[2] = edvJSData_;
            return returnValue_;
        }

        /// <summary>
        /// Returns the named variable. When a sender is passed, the lookup goes through the
        /// sender's indexer and the server is not asked; otherwise edvServer.edvar is called with
        /// the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable returnValue_;
            EDV.EDVServer.Client edvClient_ = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData_ = (EDV.EDVServer.EDVJSData)parentLocals[2];
            if (edvSender != null)
            {
                returnValue_ = edvSender[varName];
            }
            else
            {
                returnValue_ = EDV.EDVServer.edvServer.edvar(varName, edvClient_, edvJSData_);
            }

            // Stores the client and data back into the caller's frame so Where's next reload sees
            // the values this helper used.
            object[] callerLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient_;
            callerLocals[2] = edvJSData_;
            return returnValue_;
        }

        /// <summary>
        /// Two-step lookup: the variable named varLinkName is found first, its Value is turned into
        /// text, and that text is the name of the variable returned. Example: if "Link" holds
        /// "Target", edvarlinked("Link") returns the variable "Target".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable returnValue_;
            EDV.EDVServer.Client edvClient_ = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData_ = (EDV.EDVServer.EDVJSData)parentLocals[2];
            // The inner edvar call reads the link, the late-bound ToString makes its value a name,
            // and the outer edvar call resolves that name with the same client and data.
            returnValue_ = EDV.EDVServer.edvServer.edvar(global::Microsoft.JScript.Convert.ToString((new global::Microsoft.JScript.LateBinding(@"ToString", global::Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient_, edvJSData_).Value, v))).Call(new object[] {
            }, false, false, v), true), edvClient_, edvJSData_);
            object[] callerLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient_;
            callerLocals[2] = edvJSData_;
            return returnValue_;
        }

        /// <summary>
        /// Returns only the Value of the variable found on the server with the caller's client and
        /// data. No sender form exists for this helper.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object returnValue_;
            EDV.EDVServer.Client edvClient_ = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData_ = (EDV.EDVServer.EDVJSData)parentLocals[2];
            returnValue_ = EDV.EDVServer.edvServer.edvar(varName, edvClient_, edvJSData_).Value;
            object[] callerLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient_;
            callerLocals[2] = edvJSData_;
            return returnValue_;
        }

        /// <summary>
        /// Returns the variable's ValueSerialized, except that an array-typed value is replaced by
        /// DBNull.Value, the script null. Example: a string value is returned as is, while a byte
        /// or object array gives null to the script.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object returnValue_, value;
            EDV.EDVServer.Client edvClient_ = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData_ = (EDV.EDVServer.EDVJSData)parentLocals[2];
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient_, edvJSData_).ValueSerialized;
            // The GetType and IsArray lookups are late-bound: GetType is called on the value, and
            // the IsArray property of the resulting Type decides between DBNull.Value and the
            // value itself.
            returnValue_ = global::Microsoft.JScript.Convert.ToBoolean(((global::Microsoft.JScript.LateBinding)(new global::Microsoft.JScript.LateBinding(@"IsArray", global::Microsoft.JScript.Convert.ToObject((new global::Microsoft.JScript.LateBinding(@"GetType", global::Microsoft.JScript.Convert.ToObject(value, v))).Call(new object[] {
            }, false, false, v), v)))).GetNonMissingValue(), true) ? ((object)(DBNull.Value)) : value;
            object[] callerLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient_;
            callerLocals[2] = edvJSData_;
            return returnValue_;
        }

        /// <summary>
        /// Returns the Name of a variable: from the sender's indexer when a sender is given,
        /// otherwise from the server lookup with the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            string returnValue_;
            EDV.EDVServer.Client edvClient_ = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData_ = (EDV.EDVServer.EDVJSData)parentLocals[2];
            if (edvSender != null)
            {
                returnValue_ = edvSender[varName].Name;
            }
            else
            {
                returnValue_ = EDV.EDVServer.edvServer.edvar(varName, edvClient_, edvJSData_).Name;
            }

            object[] callerLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient_;
            callerLocals[2] = edvJSData_;
            return returnValue_;
        }

        /// <summary>
        /// Builds a variable from a model object with Variable.FromModel. When newName is given,
        /// the result is passed to the caller's client, which clones it under that name, and the
        /// clone is returned. Only client slot 0 is read and written back here.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable returnValue_;
            EDV.EDVServer.Client edvClient_ = (EDV.EDVServer.Client)parentLocals[0];
            // A null newName, which includes a call with no second argument, returns the built
            // variable itself without cloning.
            if (newName == null)
            {
                returnValue_ = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                returnValue_ = edvClient_.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }

            object[] callerLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient_;
            return returnValue_;
        }

        /// <summary>
        /// Returns edvServer.edvcode for pvar with the caller's client. A non-null args is wrapped
        /// in a new EDVJSData; otherwise the caller's data is reused. This is the same rule as
        /// edvechocode, but the result is returned instead of echoed.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            object[] parentLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object returnValue_;
            EDV.EDVServer.Client edvClient_ = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData_ = (EDV.EDVServer.EDVJSData)parentLocals[2];
            returnValue_ = EDV.EDVServer.edvServer.edvcode(pvar, edvClient_, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData_);
            object[] callerLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            callerLocals[0] = edvClient_;
            callerLocals[2] = edvJSData_;
            return returnValue_;
        }

        /// <summary>
        /// Debug loop. EDVDebug.Pause is given the debug id (0 when there is no data), the line,
        /// the current local values and a this object. Each non-null text it returns is evaluated
        /// in the current script scope, and the result, or an "Error : " message, becomes the local
        /// values passed to the next Pause call. The loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            string toEval = default(string);
            object msg = default(object), returnValue_ = default(object);
            // Only the data slot of the caller's frame is used; it supplies edvDebugId and is
            // written back after each step.
            EDV.EDVServer.EDVJSData edvJSData_ = (EDV.EDVServer.EDVJSData)((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
            // When thisObject is null or DBNull.Value, the helper's own this is reported instead,
            // so Pause always gets some object to inspect.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData_ == null ? 0 : edvJSData_.edvDebugId, line, localValues, global::Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || global::Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)) != null)
            {
                try
                {
                    ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData_;
                    // Copies the current values into this helper's own frame (it has
                    // HasStackFrame) so the evaluated text can read and assign line, localValues
                    // and the rest by name.
                    object[] locals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue_;
                    locals[6] = edvJSData_;
                    // Evaluates the text in the engine's current scope, so it can reach this
                    // frame's names and the frames below it.
                    object evaluated = global::Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reloads everything after the evaluation, because the text may have assigned
                    // these names; the data is read from the caller's frame and then from slot 6
                    // of this frame.
                    edvJSData_ = (EDV.EDVServer.EDVJSData)((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
                    locals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)global::Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = global::Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue_ = locals[5];
                    edvJSData_ = (EDV.EDVServer.EDVJSData)locals[6];
                    // The evaluation result replaces the reloaded localValues, so the next Pause
                    // call shows the value of the last expression evaluated.
                    localValues = evaluated;
                }
                catch (global::System.Exception exception)
                {
                    // Any exception is turned into its script value and reported as text, for
                    // example "Error : " followed by the message. The loop continues, so a bad
                    // expression does not end the pause.
                    msg = global::Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + global::Microsoft.JScript.Convert.ToString(msg, true);
                }

            }

            ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData_;
            // After the loop ends, writes the final values into this frame and the caller's data
            // slot so both frames match the last state.
            object[] ownLocals = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            ownLocals[0] = line;
            ownLocals[1] = localValues;
            ownLocals[2] = thisObject;
            ownLocals[3] = toEval;
            ownLocals[4] = msg;
            ownLocals[5] = returnValue_;
            ownLocals[6] = edvJSData_;
        }
    }
}
