/*
 * Runs a series of application start-up checks whenever the
 * .{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS.CHECK variable is changing, and records the outcome in the
 * ERRORS variable and in edv.Veldetec.Errors. The JScript text is kept in _edvjsc_source, and
 * ValueFromScript carries out the same logic through the Microsoft.JScript runtime by pushing a
 * 22-slot stack frame, declaring helper script functions bound to the static methods below, and
 * copying its C# locals into and out of that frame around each late-bound call. The static helpers
 * find edvClient and edvJSData by reading slots 0 and 2 of the parent frame, so they only see
 * current values after saveLocals has written them. The checks cover the global component, the
 * root path, the MySQL data source and connection, the station key, the server count and offset
 * when ISDEV is falsy, and database version errors. The first exception stops the remaining
 * checks, and its step label leads the stored error text.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// JavaScript Compiled Variable
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_EDVAPPLI_ERRORS_CHECK_ONCHANGING : JSCVariable {
        /// <summary>
        /// JavaScript Script Source 
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS.CHECK\").Changing) {\r\n\tvar step;\r\n\ttry {\r\n\t\tstep = \"Composant global de l\'application\";\r\n\t\tif(!edv.Veldetec)\r\n\t\t\tthrow new Exception(\"edv.Veldetec n\'est pas défini !\");\r\n\r\n\t\tstep = \"Chemin racine de l\'application\";\r\n\t\tif(!edv.Veldetec.System.RootPath.Value){\r\n\t\t\tedv.Veldetec.System.RootPath.Script = edv.Veldetec.System.RootPath.Script;\r\n\t\t\tif(!edv.Veldetec.System.RootPath.Value)\r\n\t\t\t\tthrow new Exception(\"Erreur de chargement du programme. Le fichier source est inconnu.\");\r\n\t\t}\r\n\r\n\t\tstep = \"Création du dataSource pour MySQL\";\r\n\t\tvar cx = edv.Veldetec.cx();\r\n\r\n\t\tstep = \"Connexion à MySQL\";\r\n\t\tcx.connection();\r\n\r\n\t\tstep = \"Identifiant du poste\";\r\n\t\tvar idSite = edvar(\".{VELDETEC}.SYSTEM.POSTE.KEY\").Value;\r\n\t\tif(idSite == 0)\r\n\t\t\tthrow new Exception(\"Valeur incorrecte\");\r\n\r\n\t\tif(!edvar(\".{VELDETEC}.SYSTEM.ISDEV\").Value){\r\n\t\t\tstep = \"Nombre de serveurs\";\r\n\t\t\tvar nbServers = edvar(\".{VELDETEC}.SYSTEM.DB.SERVERS\").Value;\r\n\t\t\tif(nbServers == 0)\r\n\t\t\t\tthrow new Exception(\"Valeur incorrecte\");\r\n\r\n\t\t\tstep = \"N° du serveur\";\r\n\t\t\tvar serverIndex = edvar(\".{VELDETEC}.SYSTEM.DB.SERVERS.OFFSET\").Value;\r\n\t\t\tif(serverIndex == 0)\r\n\t\t\t\tthrow new Exception(\"Valeur incorrecte\");\r\n\r\n\t\t\tif(nbServers > 1){\r\n\t\t\t\tstep = \"Configuration de MySQL, variable auto_increment_increment\";\r\n\t\t\t\tif((cx.select(\"SELECT @@auto_increment_increment\").Rows[0][0]) % nbServers != 0)\r\n\t\t\t\t\tthrow new Exception(\"La synchronisation va provoquer des pertes de données.\"\r\n\t\t\t\t\t\t+ \"\\r\\nLa valeur devrait être un multiple de \" + nbServers\r\n\t\t\t\t\t\t+ \"\\r\\nDéfinissez les variables dans my.ini : \"\r\n\t\t\t\t\t\t+ \"\\r\\n\\t- auto_increment_increment = \" + nbServers\r\n\t\t\t\t\t\t+ \"\\r\\n\\t- auto_increment_offset = \" + serverIndex);\r\n\r\n\t\t\t\tstep = \"Configuration de MySQL, variable auto_increment_offset\";\r\n\t\t\t\tif((cx.select(\"SELECT @@auto_increment_offset\").Rows[0][0]) != serverIndex)\r\n\t\t\t\t\tthrow new Exception(\"La synchronisation va provoquer des pertes de données.\"\r\n\t\t\t\t\t\t+ \"\\r\\nLa valeur doit être celle du poste : \" + serverIndex\r\n\t\t\t\t\t\t+ \"\\r\\nDéfinissez les variables dans my.ini : \"\r\n\t\t\t\t\t\t+ \"\\r\\n\\t- auto_increment_increment = \" + nbServers\r\n\t\t\t\t\t\t+ \"\\r\\n\\t- auto_increment_offset = \" + serverIndex);\r\n\t\t\t}\r\n\t\t}\r\n\r\n\t\tstep = \"Mise à jour de la base\";\r\n\t\tvar dbErrors = edvar(\".{VELDETEC}.SYSTEM.DB.VERSION.ERROR\").Value;\r\n\t\tif(dbErrors)\r\n\t\t\tthrow new Exception(dbErrors);\r\n\r\n\t\tedv.Veldetec.Errors = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS\").Value = \"\";\r\n\t}\r\n\tcatch(ex){\r\n\t\tedvError = edv.Veldetec.Errors = (edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS.CHECK.ONCHANGING\").Name + \" : \" + (edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS\").Value = (step + \" : \" + ex)));\r\n\t}\r\n}\r\n";
        public const double _edvjsc_time = 1.8331867016683077e+21;
        /// <summary>
        /// JavaScript Script Source Segment Start Line
        /// </summary>
        public static int _edvjsc_line = 39903;
        
        /// <summary>
        /// Link to application.
        /// </summary>
        /// <param name="v">EDVariable</param>
        /// <param name="edvClient">Client creator</param>
        public __VELDETEC__SYSTEM_EDVAPPLI_ERRORS_CHECK_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            // The variable is kept in me. If v equals null under JScript equality, the constructor
            // stops there; otherwise the variable's jscObject is pointed back at this instance, so
            // the variable can reach its compiled handler.
            this.me = v;
            if (Microsoft.JScript.Equality.JScriptEquals(me, null)) { return; }
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// JavaScript To Object Transformer
        /// </summary>
        /// <param name="edvClient">Client from.</param>
        /// <param name="edvSender">Caller variable.</param>
        /// <param name="edvJSData">Arguments.</param>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine obtained here is passed to every late-bound call, conversion and equality
            // test below, and it also owns the stack frame pushed on the next line.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Slot order is fixed: 0 edvClient, 1 edvSender, 2 edvJSData, 3–11 the helper
            // functions, 12 session, 13 arguments, 14 step, 15 cx, 16–20 the check values and the
            // caught exception, 21 the return value. saveLocals and loadLocals use these same
            // indexes, and the static helpers read slots 0 and 2. The finally block pops this
            // frame.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("step", typeof(string).TypeHandle, 14), new Microsoft.JScript.JSLocalField("cx", typeof(object).TypeHandle, 15), new Microsoft.JScript.JSLocalField("idSite", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("nbServers", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("serverIndex", typeof(object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("dbErrors", typeof(object).TypeHandle, 19), new Microsoft.JScript.JSLocalField("ex:530", typeof(object).TypeHandle, 20), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 21) }, engine);
            // Apart from its initial null, returnValue is only written back from frame slot 21 by
            // loadLocals.
            object returnValue = null;
            try {
                // Each declaration wraps the static method of the same name on this type as a
                // ScriptFunction, together with its JScript text and local layout. saveLocals
                // stores these objects in frame slots 3 to 11.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ERRORS_CHECK_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // This is the only helper that the body below invokes, and it does so through
                // callEdvar.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ERRORS_CHECK_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ERRORS_CHECK_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ERRORS_CHECK_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ERRORS_CHECK_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ERRORS_CHECK_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ERRORS_CHECK_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ERRORS_CHECK_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause is the only declaration passed true as the first flag, and it
                // matches the static method that carries HasStackFrame.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_ERRORS_CHECK_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:529", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session becomes edvClient.jsObject, or null when edvClient compares equal to
                // DBNull.Value under JScript equality.
                object session = (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? null : edvClient.jsObject;
                // arguments follows the same rule: it takes edvJSData.Arguments, or null when
                // edvJSData compares equal to DBNull.Value.
                object arguments = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? null : edvJSData.Arguments;
                // step holds the label of the check in progress. The catch block puts this label
                // in front of the error, so every check must set it before doing any work that can
                // throw.
                string step = null;
                object cx = null, idSite = null, nbServers = null, serverIndex = null, dbErrors = null, ex = null;

                // Copies every C# local into the top stack frame. It runs before each late-bound
                // call so that helpers and script code reading the frame see current values.
                Action saveLocals = () => {
                    object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = edvcodelinked;
                    frame[4] = edvar;
                    frame[5] = edvarlinked;
                    frame[6] = edvarvalue;
                    frame[7] = edvarvalueserialized;
                    frame[8] = edvarname;
                    frame[9] = edvnew;
                    frame[10] = edvcode;
                    frame[11] = edvDebugPause;
                    frame[12] = session;
                    frame[13] = arguments;
                    frame[14] = step;
                    frame[15] = cx;
                    frame[16] = idSite;
                    frame[17] = nbServers;
                    frame[18] = serverIndex;
                    frame[19] = dbErrors;
                    frame[20] = ex;
                    frame[21] = returnValue;
                };
                // Reads the locals back after a call, which picks up any change made through the
                // frame. The helper function slots 3 to 11 are not read back.
                Action loadLocals = () => {
                    object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)frame[0];
                    edvSender = (EDV.EDVServer.Variable)frame[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
                    session = frame[12];
                    arguments = frame[13];
                    // Slot 14 is converted with JScript string rules, so a value that is not a
                    // string, written there by script code, still yields a string.
                    step = Microsoft.JScript.Convert.ToString(frame[14], true);
                    cx = frame[15];
                    idSite = frame[16];
                    nbServers = frame[17];
                    serverIndex = frame[18];
                    dbErrors = frame[19];
                    ex = frame[20];
                    returnValue = frame[21];
                };
                // Calls the edvar script function with only a name. Because no sender is supplied,
                // the lookup goes through edvServer.edvar with the frame's client and data. The
                // locals are saved before the call and reloaded after it.
                Func<string, object> callEdvar = varName => {
                    saveLocals();
                    // The this object is the default this object of the top activation object,
                    // which is the frame pushed at the start of the method.
                    object variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { varName }, false, false, engine);
                    loadLocals();
                    return variable;
                };
                // Reads the property memberName from target through JScript late binding, after
                // converting target to a script object with this engine.
                Func<object, string, object> getMember = (target, memberName) => new Microsoft.JScript.LateBinding(memberName, Microsoft.JScript.Convert.ToObject(target, engine)).GetNonMissingValue();
                // edv is a static member of JSCVariable, so Veldetec is looked up on it again on
                // each call rather than cached.
                Func<object> getVeldetec = () => getMember(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec");
                // Resolves edv.Veldetec.System.RootPath afresh on every call, so a later read sees
                // any replacement of the object.
                Func<object> getRootPath = () => getMember(getMember(getVeldetec(), "System"), "RootPath");
                // Reads row 0, column 0 of the result of a query sent through cx.select. select is
                // called twice: the first result supplies the Rows member, the second is indexed
                // as Rows[0], and element 0 of that row is returned. The locals are reloaded after
                // each late-bound call.
                Func<string, object> selectFirstValue = query => {
                    saveLocals();
                    object result = new Microsoft.JScript.LateBinding("select", Microsoft.JScript.Convert.ToObject(cx, engine)).Call(new object[] { query }, false, false, engine);
                    loadLocals();
                    object rows = getMember(result, "Rows");
                    saveLocals();
                    result = new Microsoft.JScript.LateBinding("select", Microsoft.JScript.Convert.ToObject(cx, engine)).Call(new object[] { query }, false, false, engine);
                    loadLocals();
                    // The last Call argument set to true makes this an indexed access, Rows[0],
                    // rather than a method call.
                    object row = new Microsoft.JScript.LateBinding("Rows", Microsoft.JScript.Convert.ToObject(result, engine)).Call(new object[] { 0 }, false, true, engine);
                    loadLocals();
                    // The call is also made in bracket form, which reads element 0 of the row,
                    // with rows passed as the this object.
                    object value = Microsoft.JScript.LateBinding.CallValue(rows, row, new object[] { 0 }, false, true, engine);
                    loadLocals();
                    return value;
                };

                // The checks run only while this variable reports Changing as truthy under JScript
                // rules. Otherwise the method only pushes and pops its frame and returns.
                object checkVariable = callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS.CHECK");
                if (Microsoft.JScript.Convert.ToBoolean(getMember(checkVariable, "Changing"), true)) {
                        try {
                            step = "Composant global de l\'application";
                            // JScript truthiness applies here: an undefined, null or otherwise
                            // falsy Veldetec throws, and the message ends up in ERRORS under this
                            // step's label.
                            if (!Microsoft.JScript.Convert.ToBoolean(getVeldetec(), true))
                                throw new Exception("edv.Veldetec n\'est pas défini !");
                            step = "Chemin racine de l\'application";
                            // When RootPath.Value is falsy, the current Script is written back to
                            // the same RootPath, and Value is then read again. If it is still
                            // falsy, loading is reported as failed. A truthy Value skips the whole
                            // block.
                            if (!Microsoft.JScript.Convert.ToBoolean(getMember(getRootPath(), "Value"), true)) {
                                    object rootPath = getRootPath();
                                    object script = getMember(getRootPath(), "Script");
                                    new Microsoft.JScript.LateBinding("Script", Microsoft.JScript.Convert.ToObject(rootPath, engine)).SetValue(script);
                                    if (!Microsoft.JScript.Convert.ToBoolean(getMember(getRootPath(), "Value"), true))
                                        throw new Exception("Erreur de chargement du programme. Le fichier source est inconnu.");
                            }
                            step = "Création du dataSource pour MySQL";
                            saveLocals();
                            // Calls edv.Veldetec.cx() with no arguments. Its result becomes the
                            // data source used for the connection and for the selectFirstValue
                            // queries.
                            object dataSource = new Microsoft.JScript.LateBinding("cx", Microsoft.JScript.Convert.ToObject(getVeldetec(), engine)).Call(new object[] {  }, false, false, engine);
                            loadLocals();
                            // cx is assigned only after loadLocals, because loadLocals resets cx
                            // from frame slot 15, which saveLocals filled with the old null value.
                            // Setting cx before the reload would lose the data source.
                            cx = dataSource;
                            step = "Connexion à MySQL";
                            saveLocals();
                            // The return value of connection() is discarded. Only an exception
                            // counts as a failure, and it is reported under the step "Connexion à
                            // MySQL".
                            new Microsoft.JScript.LateBinding("connection", Microsoft.JScript.Convert.ToObject(cx, engine)).Call(new object[] {  }, false, false, engine);
                            loadLocals();
                            step = "Identifiant du poste";
                            // The comparison uses JScript loose equality. For example, a POSTE.KEY
                            // value of 0, "0" or "" equals 0 and throws "Valeur incorrecte", while
                            // 5 passes.
                            idSite = getMember(callEdvar(".{VELDETEC}.SYSTEM.POSTE.KEY"), "Value");
                            if (new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal).EvaluateEquality(idSite, 0))
                                throw new Exception("Valeur incorrecte");
                            // When ISDEV is truthy, the server count, offset and MySQL
                            // auto-increment checks are all skipped, and control goes straight to
                            // the database version check.
                            if (!Microsoft.JScript.Convert.ToBoolean(getMember(callEdvar(".{VELDETEC}.SYSTEM.ISDEV"), "Value"), true)) {
                                    step = "Nombre de serveurs";
                                    // Like idSite, nbServers and serverIndex must not loosely
                                    // equal 0. Either one failing throws under its own step label.
                                    nbServers = getMember(callEdvar(".{VELDETEC}.SYSTEM.DB.SERVERS"), "Value");
                                    if (new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal).EvaluateEquality(nbServers, 0))
                                        throw new Exception("Valeur incorrecte");
                                    step = "N° du serveur";
                                    serverIndex = getMember(callEdvar(".{VELDETEC}.SYSTEM.DB.SERVERS.OFFSET"), "Value");
                                    if (new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal).EvaluateEquality(serverIndex, 0))
                                        throw new Exception("Valeur incorrecte");
                                    // EvaluateRelational returns a positive value only when
                                    // nbServers is greater than 1. For example, with 1 server the
                                    // two MySQL variable checks are skipped, and with 3 servers
                                    // they run.
                                    if (new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.GreaterThan).EvaluateRelational(nbServers, 1) > 0) {
                                            // The check reads @@auto_increment_increment through
                                            // selectFirstValue and compares it modulo nbServers
                                            // with 0. The error text tells the user to set
                                            // auto_increment_increment to nbServers and
                                            // auto_increment_offset to serverIndex in my.ini.
                                            step = "Configuration de MySQL, variable auto_increment_increment";
                                            if (!new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual).EvaluateEquality(new Microsoft.JScript.NumericBinary((int)Microsoft.JScript.JSToken.Modulo).EvaluateNumericBinary(selectFirstValue("SELECT @@auto_increment_increment"), nbServers), 0))
                                                throw new Exception("La synchronisation va provoquer des pertes de données."
                                                    + "\r\nLa valeur devrait être un multiple de " + Microsoft.JScript.Convert.ToString(nbServers, true)
                                                    + "\r\nDéfinissez les variables dans my.ini : "
                                                    + "\r\n\t- auto_increment_increment = " + Microsoft.JScript.Convert.ToString(nbServers, true)
                                                    + "\r\n\t- auto_increment_offset = " + Microsoft.JScript.Convert.ToString(serverIndex, true));
                                            // This check reads @@auto_increment_offset and
                                            // compares it with serverIndex, and it gives the same
                                            // my.ini guidance as the increment check.
                                            step = "Configuration de MySQL, variable auto_increment_offset";
                                            if (!new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual).EvaluateEquality(selectFirstValue("SELECT @@auto_increment_offset"), serverIndex))
                                                throw new Exception("La synchronisation va provoquer des pertes de données."
                                                    + "\r\nLa valeur doit être celle du poste : " + Microsoft.JScript.Convert.ToString(serverIndex, true)
                                                    + "\r\nDéfinissez les variables dans my.ini : "
                                                    + "\r\n\t- auto_increment_increment = " + Microsoft.JScript.Convert.ToString(nbServers, true)
                                                    + "\r\n\t- auto_increment_offset = " + Microsoft.JScript.Convert.ToString(serverIndex, true));
                                        }
                            }
                            step = "Mise à jour de la base";
                            // Any truthy VERSION.ERROR value, such as a non-empty string, aborts
                            // the run. Its text becomes the exception message, reported under
                            // "Mise à jour de la base".
                            dbErrors = getMember(callEdvar(".{VELDETEC}.SYSTEM.DB.VERSION.ERROR"), "Value");
                            if (Microsoft.JScript.Convert.ToBoolean(dbErrors, true))
                                throw new Exception(Microsoft.JScript.Convert.ToString(dbErrors, true));
                            // Success path: the errors variable and edv.Veldetec.Errors are both
                            // set to the empty string, clearing any earlier failure.
                            object veldetec = getVeldetec();
                            object errorsVariable = callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS");
                            string errors;
                            // The single empty string is written first to the ERRORS variable's
                            // Value and then to Veldetec.Errors, in the same order as the chained
                            // assignment in the script.
                            new Microsoft.JScript.LateBinding("Value", Microsoft.JScript.Convert.ToObject(errorsVariable, engine)).SetValue(errors = "");
                            new Microsoft.JScript.LateBinding("Errors", Microsoft.JScript.Convert.ToObject(veldetec, engine)).SetValue(errors);
                        } catch (Exception exception) {
                            // The .NET exception is turned into its JScript value, and ex is what
                            // gets stringified into the message below.
                            ex = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                            object veldetec = getVeldetec();
                            // The prefix is the Name of the ONCHANGING variable, read through
                            // edvar, not a fixed string.
                            string name = Microsoft.JScript.Convert.ToString(getMember(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS.CHECK.ONCHANGING"), "Name"), true);
                            object errorsVariable = callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS");
                            // The errors variable gets "step : error", while Veldetec.Errors and
                            // edvError also carry this handler's variable name in front, e.g.
                            // "<name> : Connexion à MySQL : <error>". A failure inside this block
                            // itself, such as an undefined Veldetec, is not caught here.
                            string message = step + " : " + Microsoft.JScript.Convert.ToString(ex, true);
                            new Microsoft.JScript.LateBinding("Value", Microsoft.JScript.Convert.ToObject(errorsVariable, engine)).SetValue(message);
                            string errors = name + " : " + message;
                            new Microsoft.JScript.LateBinding("Errors", Microsoft.JScript.Convert.ToObject(veldetec, engine)).SetValue(errors);
                            // The static edvError receives the same prefixed text as
                            // Veldetec.Errors.
                            EDV.EDVServer.EDVJSC.JSCVariable.edvError = errors;
                        }
                    }
                // A final copy of the locals into the frame is made before the frame is popped.
                saveLocals();
            }
            finally {
                // The frame is popped whether or not an exception escapes, which keeps the
                // engine's script object stack balanced with the push at the start of the method.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Reads the value of the variable named pvarlink, converts it to text with ToString,
        /// appends psubvar, and runs edvServer.edvcode on the result. For example, a link value of
        /// "A.B" with psubvar ".X" gives "A.B.X".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the stack top is the ValueFromScript frame. Slot 0 holds edvClient and
            // slot 2 holds edvJSData, as written there by saveLocals, and every helper below reads
            // them the same way.
            Microsoft.JScript.ScriptObject dispose = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[2]);
            dispose.GetParent();
            return EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(new Microsoft.JScript.LateBinding("ToString", Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v)).Call(new object[] {  }, false, false, v), true) + psubvar, edvClient, edvJSData);
        }
        
        /// <summary>
        /// With a sender that is not null under JScript equality, the name is resolved by indexing
        /// that sender. Otherwise it is resolved globally through edvServer.edvar with the frame's
        /// client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(
                    object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject dispose = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[2]);
            dispose.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) return edvSender[varName];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        /// <summary>
        /// This is a two-step lookup: the value of the variable varLinkName, converted to text, is
        /// used as the name of the variable that gets returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject dispose = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[2]);
            dispose.GetParent();
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(new Microsoft.JScript.LateBinding("ToString", Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v)).Call(new object[] {  }, false, false, v), true), edvClient, edvJSData);
        }
        
        /// <summary>
        /// Returns the Value of the named variable, resolved with the client and data taken from
        /// the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject dispose = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[2]);
            dispose.GetParent();
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        /// <summary>
        /// Returns the variable's ValueSerialized, except that DBNull.Value is returned when its
        /// runtime type is an array.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)	{
            Microsoft.JScript.ScriptObject dispose = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[2]);
            dispose.GetParent();
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            if (Microsoft.JScript.Convert.ToBoolean(new Microsoft.JScript.LateBinding("IsArray", Microsoft.JScript.Convert.ToObject(new Microsoft.JScript.LateBinding("GetType", Microsoft.JScript.Convert.ToObject(value, v)).Call(new object[] {  }, false, false, v), v)).GetNonMissingValue(), true))
                return System.DBNull.Value;
            return value;
        }
        
        /// <summary>
        /// Returns the Name of the variable, found on edvSender when that is not null, or found
        /// globally otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject dispose = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[2]);
            dispose.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) return edvSender[varName].Name;
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        
        /// <summary>
        /// Builds a variable with Variable.FromModel(source). When newName is given, the client
        /// clones it under that name, and otherwise the built variable is returned directly.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject dispose = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[0]);
            dispose.GetParent();
            if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
            return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
        }
        
        /// <summary>
        /// When args is not null, it is wrapped in a new EDVJSData for the edvcode call. Otherwise
        /// the caller's edvJSData from the frame is passed on.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject dispose = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[2]);
            dispose.GetParent();
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }
        
        /// <summary>
        /// Blocks in EDVDebug.Pause until it returns null. Each non-null string it returns is
        /// evaluated as JScript, and the result, or "Error : " followed by the message on failure,
        /// becomes localValues for the next pause.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null, returnValue = null;
            // edvJSData comes from slot 2 of the parent frame, and the client is not needed here.
            Microsoft.JScript.ScriptObject dispose = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.StackFrame)(dispose))))).localVars[2]);
            dispose.GetParent();
            string  toEval;
            // The debug id is 0 when edvJSData equals DBNull.Value. The reported this object falls
            // back to @this when thisObject is null or DBNull.
            while (( toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject) ) != null)
                try {
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    // Before the eval, the method's locals are written into its own frame, and
                    // edvJSData into the parent's slot 2, so the evaluated code can read and
                    // assign them.
                    object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // The string is evaluated in this engine, so it runs inside the current frames
                    // and can see the locals just written.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // After the eval, every local is read back from the frames, so assignments
                    // made by the evaluated code take effect in later loop rounds.
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
                    locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
                    // localValues is replaced by the eval result last, so the next Pause call
                    // shows that result rather than the value read back from the frame.
                    localValues = result;
                }
                catch (Exception exception) { msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v); localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true); }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // Once Pause returns null, the locals are written to the frame one last time, so the
            // frame matches the state the loop ended with.
            object[] frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            frame[0] = line;
            frame[1] = localValues;
            frame[2] = thisObject;
            frame[3] = toEval;
            frame[4] = msg;
            frame[5] = returnValue;
            frame[6] = edvJSData;
        }
    }
}
