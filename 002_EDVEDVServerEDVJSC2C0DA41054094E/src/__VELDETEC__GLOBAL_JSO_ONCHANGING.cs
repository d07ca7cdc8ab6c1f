/*
 * Rebuilds the shared edv.Veldetec object whenever the variable ".{VELDETEC}.GLOBAL.JSO" reports
 * that it is changing. ValueFromScript pushes a script stack frame and fills its slots with the
 * client, the call data and a set of helper functions. It then reads the Changing flag through
 * CallEdvar and, only when that flag is true, stamps a time, refreshes the parameter variable,
 * builds a tree of nested objects, stores it on edv and sets several reload flags. The static
 * methods below are the bodies behind the helper functions and the three closures (version, log,
 * cx). They reach the client and call data through fixed slots of the frame pushed by
 * ValueFromScript, so they depend on that frame layout.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System;
    using System.Data;
    using EDV.EDVServer;
    using EDV.EDVInterfaces;
    using EDV;
    using System.Data.OleDb;
    
    /// <summary>
    /// Script handler attached to one server variable. It keeps the script text it runs in
    /// _edvjsc_source and performs those same steps in C# through late binding on the JScript
    /// engine.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__GLOBAL_JSO_ONCHANGING : JSCVariable
    {
        /// <summary>
        /// Script text that ValueFromScript carries out step by step: the guard on Changing, the
        /// LASTTIME stamp, the Script self-assignment, the edv.Veldetec literal with its version,
        /// log and cx functions, the five flag writes and the edvInfo message. If behaviour is
        /// changed in ValueFromScript, this text no longer describes it unless it is edited to
        /// match.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.JSO\").Changing && !false){\r\n\tedvar(\".{VELDETEC}.GLOBAL.JSO" +
            ".LASTTIME\").Value = DateTime.Now;\r\n\tvar varParam = edvar(\".{VELDETEC}.GLOBAL.PARA" +
            "M\");\r\n\tvarParam.Script = varParam.Script;\r\n\tedv.Veldetec = {\r\n\t\t\"domain\" :" +
            " edvar(\".{VELDETEC}.GLOBAL\").Domain\r\n\t\t, \"System\" : {\r\n\t\t\t\"edvAppli\" : ed" +
            "var(\".{VELDETEC}.SYSTEM.EDVAPPLI\")\r\n\t\t\t, \"Version\" : edvar(\".{VELDETEC}.SYSTEM.EDV" +
            "APPLI.VERSION\")\r\n\t\t\t, \"version\" : function(){ return this.Version.Value.ToStr" +
            "ing(); }\r\n\t\t\t, \"Poste\" : {\r\n\t\t\t\t\"edvar\" : edvar(\".{VELDETEC}.SYSTEM.POSTE\"" +
            ")\r\n\t\t\t\t, \"Key\" : edvar(\".{VELDETEC}.SYSTEM.POSTE.KEY\")\r\n\t\t\t\t, \"NomLong\" :" +
            " edvar(\".{VELDETEC}.SYSTEM.POSTE.NOMLONG\")\r\n\t\t\t\t, \"CodeSite\" : edvar(\".{JARLO" +
            "T}.SYSTEM.POSTE.CODESITE\")\r\n\t\t\t\t, \"Chai\" : edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI" +
            "\")\r\n\t\t\t\t, \"Client\" : edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\")\r\n\t\t\t}\r" +
            "\n\t\t\t, \"RootPath\" : edvar(\".{VELDETEC}.GLOBAL.ROOTPATH\")\r\n\t\t\t, \"IsDev\" : edva" +
            "r(\".{VELDETEC}.SYSTEM.ISDEV\")\r\n\t\t}\r\n\t\t, log : function(domain, param, label, dat" +
            "a){\r\n\t\t\tif(label == undefined) label = \"\";\r\n\t\t\tif(data == undefined) data = " +
            "\"\";\r\n\t\t\telse if(typeof data == \"object\") data = edvjs.json(data);\r\n\t\t\treturn (" +
            "new edvData(this.Data.Source)).execute(\r\n\t\t\t\t\"INSERT INTO log (IdSite, domai" +
            "n, param, label, data)\"\r\n\t\t\t\t+ \" VALUES(?, ?, ?, ?, ?)\"\r\n\t\t\t\t, [this.System." +
            "Poste.Key.Value, domain ? domain : \"\", param ? param : \"\", label, data]\r\n\t\t\t);\r" +
            "\n\t\t}\r\n\t\t, \"Data\" : {\r\n\t\t\t\"Source\" : edvar(\".{VELDETEC}.GLOBAL.DATASOURCE\").V" +
            "alue\r\n\t\t\t, \"DBName\" : edvar(\".{VELDETEC}.GLOBAL.DATASOURCE.DBNAME\").Value\r\n\t\t\t, " +
            "\"Tables\" : {\r\n\t\t\t}\r\n\t\t}\r\n\t\t, \"cx\" : function(connect){\r\n\t\t\ttry {\r\n\t" +
            "\t\t\tvar cx : edvData = new edvData(this.Data.Source);\r\n\t\t\t\tcx.cache = true;\r\n" +
            "\t\t\t\tif(connect) cx.connection();\r\n\t\t\t}\r\n\t\t\tcatch(err){\r\n\t\t\t\tedvServer" +
            ".Error = \"edv.Veldetec.cx\"\r\n\t\t\t\t\t+ \", cx = \" + (cx && cx != null ? cx.GetType()" +
            ".ToString() : typeof(cx))\r\n\t\t\t\t\t+ \" : \" + err;\r\n\t\t\t}\r\n\t\t\treturn cx;\r\n" +
            "\t\t}\r\n\t\t, \"Sites\" : edvar(\".{VELDETEC}.GLOBAL.SITES\").Value\r\n\t\t, \"Terminologie" +
            "\" : {\r\n\t\t\t\"DataTable\" : edvar(\".{VELDETEC}.GLOBAL.TERMINOLOGIE.DATATABLE\")\r\n\t\t}" +
            "\r\n\t\t, \"param\" : varParam.Value\r\n\t\t, \"NbInfoChargnt\" : edvar(\".{VELDETEC}.GLOBA" +
            "L.NBINFOCHARGNT\")\r\n\t};\r\n\tedvar(\".{VELDETEC}.GLOBAL.PARAMS.RESETALL\").Value = true" +
            ";\r\n\tedvar(\".{VELDETEC}.ADMIN.JSO\").Value = true;\r\n\tedvar(\".{VELDETEC}.GLOBAL.TERMINO" +
            "LOGIE.JSO\").Value = true;\r\n\tedvar(\".{VELDETEC}.SYNCHRO.JSO\").Value = true;\r\n\tedvar" +
            "(\".{VELDETEC}.TRIGGERS.JSO\").Value = true;\r\n\tedvInfo = \"edv.Veldetec est généré\";\r\n}" +
            "\r\n";
        
        public const double _edvjsc_time = 1.8331867016680233E+21;
        
        public static int _edvjsc_line = 58114;
        
        private void InitializeFields()
        {
        }
        
        /// <summary>
        /// Binds the handler to its variable. The edvClient argument is not stored here, because
        /// the client is passed again on every ValueFromScript call.
        /// </summary>
        public __VELDETEC__GLOBAL_JSO_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.InitializeFields();
            // The base field is assigned inside the test. With a null variable the constructor
            // returns early, so me stays null and nothing is registered.
            if ((base.me = v) == null)
            {
                return;
            }
            // Back-link from the variable to this handler, so the variable can reach the object
            // that holds ValueFromScript.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Runs the handler body inside its own script stack frame and returns the frame's
        /// return-value slot. This method sets that slot to null and never writes it again, so the
        /// result is null whether or not the Changing branch runs. Its real effect is the side
        /// effects on shared variables and on edv.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine comes from the instance, which is also how CallEdvar finds it later. That
            // lets both methods work on the same stack top.
            Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)(this)).GetEngine();
            // Declares sixteen frame slots, and the slot order is a contract. CallEdvar reads slot
            // 4 as the edvar function. Every nested helper reads slot 0 as the Client and slot 2
            // as the EDVJSData. Inserting or reordering entries here without updating those
            // indexes would make the helpers cast the wrong objects.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                    new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                    new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                    new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                    new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                    new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                    new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                    new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                    new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                    new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                    new JSLocalField("session", typeof(object).TypeHandle, 12),
                    new JSLocalField("arguments", typeof(object).TypeHandle, 13),
                    new JSLocalField("varParam", typeof(object).TypeHandle, 14),
                    new JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
            // The frame pushed above is popped in the finally block. An exception from any
            // variable lookup or property write therefore does not leave a stale frame on the
            // engine's stack.
            try
            {
                // Helper for "linked code". It reads the variable named by pvarlink, turns its
                // value into a string, appends psubvar and runs the result through
                // edvServer.edvcode. For example, if pvarlink's value is ".A" and psubvar is ".B",
                // the code for ".A.B" is executed.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_JSO_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\tret" +
                            "urn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Valu" +
                            "e.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Variable lookup used by the whole handler. When a sender variable is given, the
                // name is resolved as a member of that sender; otherwise it goes through
                // edvServer.edvar with the frame's client and data. CallEdvar always passes only
                // the name, so it always takes the second path.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_JSO_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariab" +
                            "le {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r" +
                            "\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Two-step lookup. It reads the value of varLinkName, converts it to a string and
                // treats that string as the name of the variable to return. For example, if
                // ".LINK" holds ".X.Y", the result is variable ".X.Y".
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_JSO_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn" +
                            " edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value" +
                            ".ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Returns only the Value of the named variable, not the variable object.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_JSO_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varNa" +
                            "me, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Returns ValueSerialized of the named variable. When that value is an array it is
                // replaced (null in the script text, DBNull.Value in EdvarValueSerialized).
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_JSO_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("value", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edv" +
                            "Server.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif " +
                            "(value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn valu" +
                            "e;\r\n\t\t\t}", null, engine);
                // Same resolution rule as edvar, but it returns the resolved variable's Name
                // instead of the variable.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_JSO_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : Str" +
                            "ing {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Nam" +
                            "e;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                            "\t\t\t}", null, engine);
                // Creates a variable from a model. Without newName it returns
                // Variable.FromModel(source) as is; with newName the client clones that model
                // under the new name. This helper reads only the client slot, not the data slot.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_JSO_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == und" +
                            "efined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clo" +
                            "ne(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Runs code for pvar. When no args are supplied, the current call data is passed
                // on; otherwise the args are wrapped in a new EDVJSData so the called code sees
                // them instead.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_JSO_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edv" +
                            "code(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args" +
                            "));\r\n\t\t\t}", null, engine);
                // Debugger hook. Its first boolean flag is true only here, which matches the
                // HasStackFrame attribute on EdvDebugPause: that method reads and writes its own
                // frame's locals between evaluations.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_JSO_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(int).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new JSLocalField("msg:771", typeof(object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object" +
                            ") : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug" +
                            ".Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, t" +
                            "hisObject == undefined || thisObject == null ? this : thisObject) ) != nul" +
                            "l)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcat" +
                            "ch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Function expression behind System.version. It is wrapped in a fresh Closure each
                // time the object tree is built, and it reads this.Version, so it gives a result
                // only when called on the System object.
                Microsoft.JScript.FunctionObject versionFunction = Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__GLOBAL_JSO_ONCHANGING).TypeHandle, "anonymous 21", "SystemVersion", new string[0], new JSLocalField[] {
                            new JSLocalField("return value", typeof(object).TypeHandle, 0)}, false, false, "function(){ return this.Version.Value.ToString(); }", engine);
                // Function expression behind edv.Veldetec.log, implemented by Log. It resolves
                // this.Data and this.System at call time, not at build time.
                Microsoft.JScript.FunctionObject logFunction = Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__GLOBAL_JSO_ONCHANGING).TypeHandle, "anonymous 22", "Log", new string[] {
                            "domain",
                            "param",
                            "label",
                            "data"}, new JSLocalField[] {
                            new JSLocalField("domain", typeof(object).TypeHandle, 0),
                            new JSLocalField("param", typeof(object).TypeHandle, 1),
                            new JSLocalField("label", typeof(object).TypeHandle, 2),
                            new JSLocalField("data", typeof(object).TypeHandle, 3),
                            new JSLocalField("return value", typeof(object).TypeHandle, 4)}, false, false, "function(domain, param, label, data){\r\n\t\t\tif(label == undefined) label = " +
                            "\"\";\r\n\t\t\tif(data == undefined) data = \"\";\r\n\t\t\telse if(typeof data =" +
                            "= \"object\") data = edvjs.json(data);\r\n\t\t\treturn (new edvData(this.Data" +
                            ".Source)).execute(\r\n\t\t\t\t\"INSERT INTO log (IdSite, domain, param, lab" +
                            "el, data)\"\r\n\t\t\t\t+ \" VALUES(?, ?, ?, ?, ?)\"\r\n\t\t\t\t, [this.System.Poste" +
                            ".Key.Value, domain ? domain : \"\", param ? param : \"\", label, data]\r\n\t\t" +
                            "\t);\r\n\t\t}", engine);
                // Function expression behind edv.Veldetec.cx, implemented by Cx. It declares a
                // typed local for the connection and one for the caught error.
                Microsoft.JScript.FunctionObject cxFunction = Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__GLOBAL_JSO_ONCHANGING).TypeHandle, "anonymous 23", "Cx", new string[] {
                            "connect"}, new JSLocalField[] {
                            new JSLocalField("connect", typeof(object).TypeHandle, 0),
                            new JSLocalField("cx", typeof(EDV.edvData).TypeHandle, 1),
                            new JSLocalField("err:772", typeof(object).TypeHandle, 2),
                            new JSLocalField("return value", typeof(EDV.edvData).TypeHandle, 3)}, false, false, "function(connect){\r\n\t\t\ttry {\r\n\t\t\t\tvar cx : edvData = new edvData(this.Da" +
                            "ta.Source);\r\n\t\t\t\tcx.cache = true;\r\n\t\t\t\tif(connect) cx.connection();" +
                            "\r\n\t\t\t}\r\n\t\t\tcatch(err){\r\n\t\t\t\tedvServer.Error = \"edv.Veldetec.cx\"" +
                            "\r\n\t\t\t\t\t+ \", cx = \" + (cx && cx != null ? cx.GetType().ToString() : ty" +
                            "peof(cx))\r\n\t\t\t\t\t+ \" : \" + err;\r\n\t\t\t}\r\n\t\t\treturn cx;\r\n\t\t}", engine);
                // Slots of the frame pushed above, filled in the declared order. Slot 4 must hold
                // the edvar function before the first CallEdvar call.
                object[] locals = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = edvcodelinked;
                locals[4] = edvar;
                locals[5] = edvarlinked;
                locals[6] = edvarvalue;
                locals[7] = edvarvalueserialized;
                locals[8] = edvarname;
                locals[9] = edvnew;
                locals[10] = edvcode;
                locals[11] = edvDebugPause;
                // The session slot is the client's script object, or null when no client was
                // passed.
                locals[12] = (edvClient == null ? null : (object)edvClient.jsObject);
                // The arguments slot exposes the call data's Arguments, or null without call data.
                locals[13] = (edvJSData == null ? null : (object)edvJSData.Arguments);
                // Filled with the parameter variable inside the Changing branch, so the same
                // variable object is used for the Script refresh and for reading param.
                locals[14] = null;
                locals[15] = null;
                // Everything below depends on the Changing flag of ".{VELDETEC}.GLOBAL.JSO",
                // converted with script truthiness. When it is false, nothing is written and the
                // method only pops the frame and returns null.
                if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(this.CallEdvar(".{VELDETEC}.GLOBAL.JSO"), "Changing", engine), true))
                {
                    // Records when the rebuild ran, using the server's local clock through
                    // DateTime.Now.
                    SetLateMember(this.CallEdvar(".{VELDETEC}.GLOBAL.JSO.LASTTIME"), "Value", DateTime.Now, engine);
                    // Kept in a frame slot rather than re-looked up, so the Script refresh and the
                    // later Value read act on one object.
                    locals[14] = this.CallEdvar(".{VELDETEC}.GLOBAL.PARAM");
                    // Writing the Script property back with its own value is deliberate: it makes
                    // the parameter variable accept its script again, so that variable's own value
                    // is rebuilt before its Value is read into edv.Veldetec.param. Keep this before
                    // line 265 or param would hold the value from before the change.
                    SetLateMember(locals[14], "Script", GetLateMember(locals[14], "Script", engine), engine);
                    // The binding is taken on the shared edv object before any member is built.
                    // The finished object is stored only at line 267, so readers never see a
                    // half-filled Veldetec.
                    Microsoft.JScript.LateBinding veldetecMember = new Microsoft.JScript.LateBinding("Veldetec");
                    // Target for the final assignment. edv is a static field of JSCVariable, so
                    // the finished object is visible to every script that reads edv.Veldetec, not
                    // only to this client.
                    veldetecMember.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
                    // Each nested object is a new empty object from the engine's Object
                    // constructor, the same kind an object literal creates. The tree is rebuilt
                    // from scratch on every change rather than patched.
                    Microsoft.JScript.JSObject veldetec = engine.GetOriginalObjectConstructor().ConstructObject();
                    // domain is a snapshot: it copies the Domain property of ".{VELDETEC}.GLOBAL",
                    // not the variable itself.
                    veldetec.SetMemberValue2("domain", GetLateMember(this.CallEdvar(".{VELDETEC}.GLOBAL"), "Domain", engine));
                    Microsoft.JScript.JSObject system = engine.GetOriginalObjectConstructor().ConstructObject();
                    // edvAppli and Version store variable objects, so their values are read live
                    // when used. System.version() calls Version.Value.ToString() at that moment.
                    system.SetMemberValue2("edvAppli", this.CallEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI"));
                    system.SetMemberValue2("Version", this.CallEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION"));
                    // A new closure per build. Callers holding an older System object keep the
                    // older closure and the older Version variable.
                    system.SetMemberValue2("version", new Microsoft.JScript.Closure(versionFunction));
                    // Poste groups the workstation variables. Each member is a variable object, so
                    // Key.Value, used by log as IdSite, is read at log time.
                    Microsoft.JScript.JSObject poste = engine.GetOriginalObjectConstructor().ConstructObject();
                    poste.SetMemberValue2("edvar", this.CallEdvar(".{VELDETEC}.SYSTEM.POSTE"));
                    poste.SetMemberValue2("Key", this.CallEdvar(".{VELDETEC}.SYSTEM.POSTE.KEY"));
                    poste.SetMemberValue2("NomLong", this.CallEdvar(".{VELDETEC}.SYSTEM.POSTE.NOMLONG"));
                    poste.SetMemberValue2("CodeSite", this.CallEdvar(".{VELDETEC}.SYSTEM.POSTE.CODESITE"));
                    poste.SetMemberValue2("Chai", this.CallEdvar(".{VELDETEC}.SYSTEM.POSTE.CHAI"));
                    poste.SetMemberValue2("Client", this.CallEdvar(".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT"));
                    // Poste is attached only after all six members are set.
                    system.SetMemberValue2("Poste", poste);
                    // RootPath and IsDev sit under System, not at the top level, even though
                    // RootPath comes from a GLOBAL variable.
                    system.SetMemberValue2("RootPath", this.CallEdvar(".{VELDETEC}.GLOBAL.ROOTPATH"));
                    system.SetMemberValue2("IsDev", this.CallEdvar(".{VELDETEC}.SYSTEM.ISDEV"));
                    // System is attached after all its members are filled, so edv.Veldetec.System
                    // is complete when the tree is published.
                    veldetec.SetMemberValue2("System", system);
                    // log and cx read this.Data and this.System, so they work only when called as
                    // methods of edv.Veldetec. A detached copy would lose both.
                    veldetec.SetMemberValue2("log", new Microsoft.JScript.Closure(logFunction));
                    // Source and DBName are values read once here. A later change to the
                    // datasource variables is not seen by log or cx until this handler runs again.
                    Microsoft.JScript.JSObject data = engine.GetOriginalObjectConstructor().ConstructObject();
                    data.SetMemberValue2("Source", GetLateMember(this.CallEdvar(".{VELDETEC}.GLOBAL.DATASOURCE"), "Value", engine));
                    data.SetMemberValue2("DBName", GetLateMember(this.CallEdvar(".{VELDETEC}.GLOBAL.DATASOURCE.DBNAME"), "Value", engine));
                    // Tables starts as an empty object on every rebuild, so anything stored in it
                    // by other code is dropped each time edv.Veldetec is replaced.
                    data.SetMemberValue2("Tables", engine.GetOriginalObjectConstructor().ConstructObject());
                    veldetec.SetMemberValue2("Data", data);
                    // cx reads this.Data.Source when called, so it must be called as
                    // edv.Veldetec.cx(...) to find Data.
                    veldetec.SetMemberValue2("cx", new Microsoft.JScript.Closure(cxFunction));
                    // Sites holds the variable's value at build time, not the variable.
                    veldetec.SetMemberValue2("Sites", GetLateMember(this.CallEdvar(".{VELDETEC}.GLOBAL.SITES"), "Value", engine));
                    Microsoft.JScript.JSObject terminologie = engine.GetOriginalObjectConstructor().ConstructObject();
                    // DataTable stores the variable object itself, unlike Sites and Data.Source.
                    terminologie.SetMemberValue2("DataTable", this.CallEdvar(".{VELDETEC}.GLOBAL.TERMINOLOGIE.DATATABLE"));
                    veldetec.SetMemberValue2("Terminologie", terminologie);
                    // Reads Value after the Script refresh above, so param reflects the refreshed
                    // parameter variable.
                    veldetec.SetMemberValue2("param", GetLateMember(locals[14], "Value", engine));
                    // NbInfoChargnt is stored as a variable object, so readers get its current
                    // value through .Value.
                    veldetec.SetMemberValue2("NbInfoChargnt", this.CallEdvar(".{VELDETEC}.GLOBAL.NBINFOCHARGNT"));
                    // Replaces edv.Veldetec in a single assignment. Code that kept a reference to
                    // the previous object keeps the old tree, with its old snapshots and closures.
                    veldetecMember.SetValue(veldetec);
                    // These flags are set only after edv.Veldetec has been replaced. The modules
                    // they trigger then see the new object when they reload.
                    SetLateMember(this.CallEdvar(".{VELDETEC}.GLOBAL.PARAMS.RESETALL"), "Value", true, engine);
                    SetLateMember(this.CallEdvar(".{VELDETEC}.ADMIN.JSO"), "Value", true, engine);
                    SetLateMember(this.CallEdvar(".{VELDETEC}.GLOBAL.TERMINOLOGIE.JSO"), "Value", true, engine);
                    SetLateMember(this.CallEdvar(".{VELDETEC}.SYNCHRO.JSO"), "Value", true, engine);
                    SetLateMember(this.CallEdvar(".{VELDETEC}.TRIGGERS.JSO"), "Value", true, engine);
                    // Status message written last, into a static field shared across handlers. It
                    // is set only when a rebuild actually happened.
                    EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = "edv.Veldetec est généré";
                }
                // Returns the return-value slot; see the method comment for why it is null.
                return locals[15];
            }
            finally
            {
                // Pairs with PushStackFrameForMethod. It runs on both normal return and exception.
                engine.PopScriptObject();
            }
        }
        
        /// <summary>
        /// Calls the script-level edvar helper stored in slot 4 of the current top frame, with the
        /// name as its only argument. It must be called while ValueFromScript's frame is on top;
        /// from anywhere else slot 4 is not the edvar function.
        /// </summary>
        private object CallEdvar(string varName)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)(this)).GetEngine();
            object[] locals = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), locals[4], new object[] {
                        varName}, false, false, engine);
        }
        
        /// <summary>
        /// Reads a property by name at run time, the same way the script's dot access does. The
        /// target is first converted to a script object, so CLR objects such as server variables
        /// are accessed through their members.
        /// </summary>
        private static object GetLateMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
            member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return member.GetNonMissingValue();
        }
        
        /// <summary>
        /// Writes a property by name at run time. For server variables this is how Value and Script
        /// are assigned from C#.
        /// </summary>
        private static void SetLateMember(object target, string name, object value, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
            member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            member.SetValue(value);
        }
        
        /// <summary>
        /// Body of edvcodelinked. The client and call data come from slots 0 and 2 of the parent
        /// frame. The linked variable's value is turned into a string through a late-bound ToString
        /// call, psubvar is appended and the result goes to edvServer.edvcode. For example, a value
        /// of ".A" with psubvar ".B" runs ".A.B".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)(object)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.LateBinding toStringMember = new Microsoft.JScript.LateBinding("ToString");
            toStringMember.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object result = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(toStringMember.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes the client and data back into the parent frame slots. Every helper below does
            // the same after its work, so the frame keeps the values it held on entry.
            object[] parentVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Body of edvar. The returned variable is not null-checked, so a name that does not
        /// resolve passes whatever the lookup returns straight to the caller.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)(object)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            EDV.EDVInterfaces.IVariable result;
            // A sender that is present scopes the lookup to that variable's members; an absent
            // sender falls back to a server-wide lookup with the frame's client and data.
            if (edvSender != null)
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            object[] parentVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Body of edvarlinked. The first lookup's Value is converted to a string and used as a
        /// variable name for a second lookup. A value of ".X.Y" thus returns the variable ".X.Y".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)(object)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.LateBinding toStringMember = new Microsoft.JScript.LateBinding("ToString");
            toStringMember.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringMember.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            object[] parentVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Body of edvarvalue. It returns Value directly, so callers get the stored object, not a
        /// copy made here.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)(object)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            object[] parentVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Body of edvarvalueserialized. GetType and IsArray are resolved by late binding on the
        /// serialized value.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)(object)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.LateBinding getTypeMember = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayMember = new Microsoft.JScript.LateBinding("IsArray");
            // The value is read once and then both inspected and returned, so the array test and
            // the result refer to the same object.
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeMember.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayMember.obj = Microsoft.JScript.Convert.ToObject(getTypeMember.Call(new object[0], false, false, v), v);
            object result;
            // An array-typed serialized value yields DBNull.Value; any other value, including
            // strings, is returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayMember.GetNonMissingValue(), true))
                result = System.DBNull.Value;
            else
                result = value;
            object[] parentVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Body of edvarname. It uses the same sender-or-server rule as Edvar and returns only
        /// Name.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)(object)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            string result;
            if (edvSender != null)
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            object[] parentVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Body of edvnew. Only the client slot is read and written back, because neither branch
        /// needs call data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)(object)parent).localVars[0]));
            EDV.EDVInterfaces.IVariable result;
            // A missing name gives the raw model result; a name makes the client clone that model
            // under that name.
            if ((object)newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
            return result;
        }

        /// <summary>
        /// Body of edvcode. The test is on null, so both a missing args and an explicit null keep
        /// the current call data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)(object)parent).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            object[] parentVars = ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
            parentVars[0] = edvClient;
            parentVars[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Body of edvDebugPause. It loops as long as EDVDebug.Pause returns text. Each text is
        /// evaluated in this frame, and its result, or an "Error : ..." string, becomes localValues
        /// for the next Pause call. When Pause returns null, the final values are written back to
        /// the frames.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            string toEval;
            // Call data comes from the parent frame's slot 2. Its edvDebugId identifies the
            // session to Pause, and 0 is sent when there is no call data.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2]));
            // When thisObject is null or DBNull, the function's own this is passed to Pause
            // instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((edvJSData != null) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] locals = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // Evaluates the text with this engine, so it runs against the frame populated
                    // just above.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads the slots back after evaluation, so assignments made by the evaluated
                    // text to line, thisObject, msg or edvJSData are kept for the next round.
                    edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2]);
                    locals = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    // line is coerced back to an int because evaluated text may have stored any
                    // value in it.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)(locals[6]);
                    // The evaluation result overrides any assignment the text made to localValues.
                    // That result is what the next Pause call reports.
                    localValues = result;
                }
                catch (System.Exception exception)
                {
                    // Any exception becomes its script value. A failed evaluation reports "Error :
                    // " plus that value's string form and does not end the loop.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            ((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            object[] frameVars = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            frameVars[0] = line;
            frameVars[1] = localValues;
            frameVars[2] = thisObject;
            frameVars[3] = toEval;
            frameVars[4] = msg;
            frameVars[5] = returnValue;
            frameVars[6] = edvJSData;
        }

        /// <summary>
        /// Body of System.version(). It follows this.Version.Value and calls ToString on it. Called
        /// on anything other than the System object, the Version lookup finds no such member.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object SystemVersion(object @this, Microsoft.JScript.Vsa.VsaEngine v)
        {
            Microsoft.JScript.LateBinding versionMember = new Microsoft.JScript.LateBinding("Version");
            Microsoft.JScript.LateBinding valueMember = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding toStringMember = new Microsoft.JScript.LateBinding("ToString");
            versionMember.obj = Microsoft.JScript.Convert.ToObject(@this, v);
            valueMember.obj = Microsoft.JScript.Convert.ToObject(versionMember.GetNonMissingValue(), v);
            toStringMember.obj = Microsoft.JScript.Convert.ToObject(valueMember.GetNonMissingValue(), v);
            return toStringMember.Call(new object[0], false, false, v);
        }

        /// <summary>
        /// Body of edv.Veldetec.log. It inserts one row into table log and returns what
        /// edvData.execute returns. The site key and the datasource are read from this at call
        /// time.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object Log(object @this, Microsoft.JScript.Vsa.VsaEngine v, object domain, object param, object label, object data)
        {
            Microsoft.JScript.LateBinding dataMember = new Microsoft.JScript.LateBinding("Data");
            Microsoft.JScript.LateBinding sourceMember = new Microsoft.JScript.LateBinding("Source");
            Microsoft.JScript.LateBinding systemMember = new Microsoft.JScript.LateBinding("System");
            Microsoft.JScript.LateBinding posteMember = new Microsoft.JScript.LateBinding("Poste");
            Microsoft.JScript.LateBinding keyMember = new Microsoft.JScript.LateBinding("Key");
            Microsoft.JScript.LateBinding valueMember = new Microsoft.JScript.LateBinding("Value");
            // Script equality with null also matches undefined, so an omitted label or data
            // becomes an empty string.
            if (Microsoft.JScript.Equality.JScriptEquals(label, null))
                label = "";
            if (Microsoft.JScript.Equality.JScriptEquals(data, null))
                data = "";
            else
                if (string.Equals(Microsoft.JScript.Typeof.JScriptTypeof(data), "object"))
                {
                    data = EDV.EDVServer.edvjs.json(data, false);
                }
            // A new edvData is created for each log call on this.Data.Source, without the cache
            // setting that Cx applies.
            dataMember.obj = Microsoft.JScript.Convert.ToObject(@this, v);
            sourceMember.obj = Microsoft.JScript.Convert.ToObject(dataMember.GetNonMissingValue(), v);
            EDV.edvData connection = new EDV.edvData(sourceMember.GetNonMissingValue());
            // The five question marks are positional parameters, filled in the order of the values
            // array below.
            string sql = "INSERT INTO log (IdSite, domain, param, label, data) VALUES(?, ?, ?, ?, ?)";
            object[] values = new object[5];
            systemMember.obj = Microsoft.JScript.Convert.ToObject(@this, v);
            posteMember.obj = Microsoft.JScript.Convert.ToObject(systemMember.GetNonMissingValue(), v);
            keyMember.obj = Microsoft.JScript.Convert.ToObject(posteMember.GetNonMissingValue(), v);
            valueMember.obj = Microsoft.JScript.Convert.ToObject(keyMember.GetNonMissingValue(), v);
            // IdSite is this.System.Poste.Key.Value, read when the row is written.
            values[0] = valueMember.GetNonMissingValue();
            // domain and param use script truthiness, so 0, false, "", null and undefined are all
            // stored as an empty string. Label and data were already defaulted above.
            values[1] = ((!Microsoft.JScript.Convert.ToBoolean(domain, true)) ? "" : domain);
            values[2] = ((!Microsoft.JScript.Convert.ToBoolean(param, true)) ? "" : param);
            values[3] = label;
            values[4] = data;
            // The values are handed over as a script array literal, because execute receives
            // script arrays from other scripts too.
            return connection.execute(sql, Microsoft.JScript.Globals.ConstructArrayLiteral(values));
        }

        /// <summary>
        /// Body of edv.Veldetec.cx. It builds an edvData on this.Data.Source with cache enabled and
        /// opens the connection only when connect is truthy. On any exception it writes a message
        /// to edvServer.Error and still returns cx.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.edvData Cx(object @this, Microsoft.JScript.Vsa.VsaEngine v, object connect)
        {
            EDV.edvData cx = null;
            object err;
            Microsoft.JScript.LateBinding dataMember = new Microsoft.JScript.LateBinding("Data");
            Microsoft.JScript.LateBinding sourceMember = new Microsoft.JScript.LateBinding("Source");
            try
            {
                dataMember.obj = Microsoft.JScript.Convert.ToObject(@this, v);
                sourceMember.obj = Microsoft.JScript.Convert.ToObject(dataMember.GetNonMissingValue(), v);
                cx = new EDV.edvData(sourceMember.GetNonMissingValue());
                cx.cache = true;
                if (Microsoft.JScript.Convert.ToBoolean(connect, true))
                {
                    // connection() runs only when asked, so cx() with no argument returns an
                    // edvData that has not been opened here.
                    cx.connection();
                }
            }
            catch (System.Exception exception)
            {
                err = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                // The message names what was built before the failure. If the constructor threw,
                // cx is still null and typeof gives "object", e.g. "edv.Veldetec.cx, cx = object :
                // <error>". If connection() threw, cx exists and its CLR type name appears
                // instead.
                EDV.EDVServer.edvServer.Error = "edv.Veldetec.cx, cx = " + ((!(Microsoft.JScript.Convert.ToBoolean(cx, true) && (cx != null))) ? Microsoft.JScript.Typeof.JScriptTypeof(cx) : cx.GetType().ToString()) + " : " + Microsoft.JScript.Convert.ToString(err, true);
            }
            // Returns null when construction failed, or an edvData that may not be connected when
            // connection() failed. Callers have to check the result and edvServer.Error.
            return cx;
        }
    }
}
