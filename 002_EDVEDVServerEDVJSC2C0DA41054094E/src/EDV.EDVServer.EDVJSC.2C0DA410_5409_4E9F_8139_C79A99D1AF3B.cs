/*
 * Runs, in .NET, a script handler that acts when the .{VELDETEC}.GLOBAL.TERMINOLOGIE.JSO variable
 * reports Changing. The handler puts a term lookup function on edv.Veldetec.terme and fills it
 * with one object per row of the terminology data table. ValueFromScript pushes a JScript stack
 * frame and builds the script helpers edvar, edvcode and the others as ScriptFunction objects
 * backed by the static methods below. Around every script call it copies its C# locals into that
 * frame. Most static helpers read edvClient and edvJSData from slots 0 and 2 of the enclosing
 * frame and write them back before returning, so the slot layout declared in ValueFromScript is
 * state they all share. Terme is the lookup function installed at run time.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using Microsoft.JScript;
    
    
    /// <summary>
    /// Links one server variable to this handler object. The constructor makes the link, and
    /// ValueFromScript runs the handler body against the table variables it names.
    /// </summary>
    [System.Serializable]
    public class __VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONCHANGING : JSCVariable
    {
        
        /// <summary>
        /// Script text of the handler, set once by the static constructor. ValueFromScript and
        /// Terme carry out the statements this text spells out, and the anonymous function text
        /// passed at the Terme declaration repeats part of it.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016680854E+21D;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once for the type before first use and fills both static fields. The source string
        /// is joined from several literals, so the escaped quotes and the \r\n\t sequences inside
        /// it are part of the stored text.
        /// </summary>
        static __VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONCHANGING()
        {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.TERMINOLOGIE.JSO\").Changing){\r\n\tif(!edv.Veldetec) return;\r\n\t\r\n\t\r\n\tedv.Veldetec.terme " +
                "= function(terme, prop){\r\n\t\tvar o = this.terme[terme];\r\n\t\tif(o !== undefined)\r\n\t\t\tif(prop !" +
                "== undefined && o[prop])\r\n\t\t\t\treturn o[prop] + (o[prop].EndsWith(\"\'\") ? \"\" : \" \") + o.Ti" +
                "tre;\r\n\t\t\telse\r\n\t\t\t\treturn o.Titre;\r\n\t\treturn terme;\r\n\t};\r\n\t\r\n\tedvar(\".{VELDETEC}.GLOBA" +
                "L.TERMINOLOGIE.DATATABLE.OPEN\").Value = true;\r\n\tvar dt = edvar(\".{VELDETEC}.GLOBAL.TERMINOLOGIE" +
                ".DATATABLE\").Value\r\n\t, columns = dt.Columns\r\n\t, o;\r\n\tfor(var row in dt.Rows){\r\n\t\te" +
                "dv.Veldetec.terme[row[\"Variable\"]] = o = {};\r\n\t\tfor(var col in columns)\r\n\t\t\to[col.ColumnName" +
                "] = row[col];\r\n\t}\r\n\r\n}\r\n";
            _edvjsc_line = 55971;
        }
        
        private void InitializeFields()
        {
        }
        
        /// <summary>
        /// Assigns v to me before testing it. When v compares equal to DBNull.Value under JScript
        /// equality, the constructor returns and the variable stays unlinked. Otherwise the
        /// variable's jscObject is set to this handler, so each side can reach the other. The
        /// edvClient parameter is not used here.
        /// </summary>
        public __VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.InitializeFields();
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))
            {
                return;
            }
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Executes the handler. It returns Empty when the JSO variable is changing but
        /// edv.Veldetec is falsy. It returns null on every other path, including a full table load,
        /// because result is assigned nowhere else. An exception from a script call still passes
        /// through the finally block, which pops the frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Script-visible locals. Each one has a matching frame slot below: dt 14, columns 15,
            // o 16, row 17, col 18 and result 19.
            object dt = null;
            object columns = null;
            object o = null;
            object row = null;
            object col = null;
            object result = null;
            // The engine comes from this object through INeedEngine. Every frame, binding,
            // conversion and helper call below uses this same engine.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Pushes a frame whose localVars array has one slot per JSLocalField, in declaration
            // order. storeLocals, loadLocals and every static helper depend on these indices, so
            // inserting or reordering an entry shifts every slot they touch. For example, moving
            // edvJSData off index 2 would make Edvar cast whatever value lands in that slot.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField [] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("dt", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("columns", typeof(object).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField("o", typeof(object).TypeHandle, 16),
                        new Microsoft.JScript.JSLocalField("row", typeof(object).TypeHandle, 17),
                        new Microsoft.JScript.JSLocalField("col", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
            try
            {
                // Each declaration below wraps one static method of this class, named by the third
                // argument, as a ScriptFunction with its own script text and local layout.
                // storeLocals puts them in frame slots 3 to 11.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string [] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn" +
                        " edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStr" +
                        "ing() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // The only helper this method calls itself. The lookups of JSO, DATATABLE.OPEN and
                // DATATABLE all go through it with a single argument, which leaves edvSender
                // unset, so they reach edvServer.edvar with the current client and data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONCHANGING).TypeHandle, "edvar", "Edvar", new string [] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\ti" +
                        "f (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer." +
                        "edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string [] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServ" +
                        "er.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), e" +
                        "dvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string [] {
                            "varName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, ed" +
                        "vClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string [] {
                            "varName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(" +
                        "varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsAr" +
                        "ray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string [] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String" +
                        " {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn" +
                        " edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string [] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == un" +
                        "defined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Var" +
                        "iable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string [] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
                        "pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string [] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:738", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object" +
                        ") : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Paus" +
                        "e(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == " +
                        "undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\t" +
                        "localValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"" +
                        "Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Script-visible values for frame slots 12 and 13, filled from the client and the
                // call data just below.
                object session;
                object arguments;
                // Each LateBinding resolves its member by name on whatever obj is assigned just
                // before use. Separate instances are therefore kept for each access site, even
                // when two sites share a member name such as Veldetec or Value.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding veldetecCheckBinding = new Microsoft.JScript.LateBinding("Veldetec");
                Microsoft.JScript.LateBinding veldetecBinding = new Microsoft.JScript.LateBinding("Veldetec");
                Microsoft.JScript.LateBinding termeBinding = new Microsoft.JScript.LateBinding("terme");
                // Function expression backed by the static Terme method. It is wrapped in a new
                // Closure on each run of the handler, so every run installs a fresh function
                // object and drops the entries loaded by an earlier run.
                Microsoft.JScript.FunctionObject anonymous = Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONCHANGING).TypeHandle, "anonymous 13", "Terme", new string [] {
                            "terme",
                            "prop"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("terme", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("prop", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("o", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 3)}, false, false, "function(terme, prop){\r\n\t\tvar o = this.terme[terme];\r\n\t\tif(o !== undefined)" +
                        "\r\n\t\t\tif(prop !== undefined && o[prop])\r\n\t\t\t\treturn o[prop] + (o[prop].EndsWith" +
                        "(\"\'\") ? \"\" : \" \") + o.Titre;\r\n\t\t\telse\r\n\t\t\t\treturn o.Titre;\r\n\t\treturn terme;" +
                        "\r\n\t}", engine);
                Microsoft.JScript.LateBinding openValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding tableValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding columnsBinding = new Microsoft.JScript.LateBinding("Columns");
                Microsoft.JScript.LateBinding rowsBinding = new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding rowVeldetecBinding = new Microsoft.JScript.LateBinding("Veldetec");
                Microsoft.JScript.LateBinding rowTermeBinding = new Microsoft.JScript.LateBinding("terme");
                Microsoft.JScript.LateBinding columnNameBinding = new Microsoft.JScript.LateBinding("ColumnName");
                // session is the client's jsObject, or null when edvClient compares equal to
                // DBNull.Value under JScript equality.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments comes from edvJSData.Arguments under the same null-like test.
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // Copies every C# local into the slots of the frame on top before a script call,
                // so the helpers and any evaluated script see current values. It must run while
                // the frame pushed above is still on top of the engine's scope stack.
                System.Action storeLocals = delegate
                {
                    object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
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
                    locals[12] = session;
                    locals[13] = arguments;
                    locals[14] = dt;
                    locals[15] = columns;
                    locals[16] = o;
                    locals[17] = row;
                    locals[18] = col;
                    locals[19] = result;
                };
                // Reads the slots back after a script call, because the helpers rewrite slots 0
                // and 2. The function slots 3 to 11 are not read back, so a script that reassigns
                // edvar in the frame does not change the C# variable used for later calls.
                System.Action loadLocals = delegate
                {
                    object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(locals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                    session = locals[12];
                    arguments = locals[13];
                    dt = locals[14];
                    columns = locals[15];
                    o = locals[16];
                    row = locals[17];
                    col = locals[18];
                    result = locals[19];
                };
                // The same storeLocals, call, loadLocals sequence wraps each CallValue below.
                // Dropping either half leaves the helpers or this method working with stale
                // values.
                storeLocals();
                object jsoVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.GLOBAL.TERMINOLOGIE.JSO"}, false, false, engine);
                loadLocals();
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(jsoVariable, engine);
                // Changing is read with JScript truthiness. When it is falsy, nothing else runs
                // and null is returned.
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
                {
                    veldetecCheckBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
                    // When edv.Veldetec is falsy, the method returns Empty (script undefined)
                    // without installing the lookup function or reading the table.
                    if (!Microsoft.JScript.Convert.ToBoolean(veldetecCheckBinding.GetNonMissingValue(), true))
                    {
                        result = Microsoft.JScript.Empty.Value;
                    }
                    else
                    {
                        // edv is read again here rather than reusing the checked value, so the
                        // object fetched at this point is the one that receives terme.
                        veldetecBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
                        termeBinding.obj = Microsoft.JScript.Convert.ToObject(veldetecBinding.GetNonMissingValue(), engine);
                        // The lookup function is stored in edv.Veldetec.terme. The row loop below
                        // writes the term entries as properties of this same function object, and
                        // the function finds them through this.terme[key]. Replacing
                        // edv.Veldetec.terme after this point would drop every loaded entry.
                        termeBinding.SetValue(new Microsoft.JScript.Closure(anonymous));
                        // The OPEN variable's Value is set to true before the table variable is
                        // fetched. This keeps the statement order of the script text.
                        storeLocals();
                        object openVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.GLOBAL.TERMINOLOGIE.DATATABLE.OPEN"}, false, false, engine);
                        loadLocals();
                        openValueBinding.obj = Microsoft.JScript.Convert.ToObject(openVariable, engine);
                        openValueBinding.SetValue(true);
                        storeLocals();
                        object tableVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.GLOBAL.TERMINOLOGIE.DATATABLE"}, false, false, engine);
                        loadLocals();
                        tableValueBinding.obj = Microsoft.JScript.Convert.ToObject(tableVariable, engine);
                        // dt is the Value of the DATATABLE variable. Its Columns are read once and
                        // reused for every row.
                        dt = tableValueBinding.GetNonMissingValue();
                        columnsBinding.obj = Microsoft.JScript.Convert.ToObject(dt, engine);
                        columns = columnsBinding.GetNonMissingValue();
                        row = null;
                        rowsBinding.obj = Microsoft.JScript.Convert.ToObject(dt, engine);
                        // Rows is enumerated with JScript for-in semantics, and each Current is
                        // taken as a row. An empty Rows collection leaves the lookup function
                        // installed with no entries.
                        System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rowsBinding.GetNonMissingValue(), engine));
                        while (rowEnumerator.MoveNext())
                        {
                            row = rowEnumerator.Current;
                            // edv.Veldetec.terme is read again for each row, so entries go to
                            // whatever object is there now, which after the assignment above is
                            // the new closure.
                            rowVeldetecBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
                            rowTermeBinding.obj = Microsoft.JScript.Convert.ToObject(rowVeldetecBinding.GetNonMissingValue(), engine);
                            object termes = rowTermeBinding.GetNonMissingValue();
                            object[] termeKey = new object[1];
                            storeLocals();
                            // Reads row["Variable"] as an indexed access, with the brackets flag
                            // set to true, and uses the value as the entry key. When two rows
                            // share the same Variable value, the later row's object replaces the
                            // earlier one.
                            object variableName = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), row, new object[] {
                                        "Variable"}, false, true, engine);
                            loadLocals();
                            termeKey[0] = variableName;
                            // A new plain object for each row, kept in o so that the column loop
                            // and frame slot 16 both see it.
                            Microsoft.JScript.JSObject newObject = engine.GetOriginalObjectConstructor().ConstructObject();
                            o = newObject;
                            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(termes, termeKey, newObject);
                            col = null;
                            // The column enumerator is rebuilt for every row from the same columns
                            // value.
                            System.Collections.IEnumerator columnEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(columns, engine));
                            while (columnEnumerator.MoveNext())
                            {
                                col = columnEnumerator.Current;
                                // target captures this row's object before the cell read, so the
                                // write below goes to the right entry regardless of what
                                // loadLocals puts back into o.
                                object target = o;
                                object[] columnKey = new object[1];
                                columnNameBinding.obj = Microsoft.JScript.Convert.ToObject(col, engine);
                                // The property name is col.ColumnName, while the cell is read with
                                // the column object itself as row[col]. For example, a column
                                // named Titre whose cell holds pont yields o.Titre = pont.
                                columnKey[0] = columnNameBinding.GetNonMissingValue();
                                storeLocals();
                                object cellValue = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), row, new object[] {
                                            col}, false, true, engine);
                                loadLocals();
                                Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, columnKey, cellValue);
                            }
                        }
                    }
                }
                // Final copy into the frame before it is popped, matching the state left by the
                // last statement.
                storeLocals();
            }
            finally
            {
                // Removes the frame pushed at the start, even when a script call throws, so the
                // engine's scope stack is left as it was found.
                engine.PopScriptObject();
            }
            return result;
        }
        
        /// <summary>
        /// Resolves the variable named pvarlink, converts its Value with ToString, appends psubvar
        /// and runs the code of the resulting name. For example, a link variable holding A.B with
        /// psubvar .C runs edvcode on A.B.C.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // The caller's frame is the parent of the current scope. Its slots 0 and 2 hold
            // edvClient and edvJSData as laid out by ValueFromScript.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            object result;
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode(((string)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar)), edvClient, edvJSData);
            // Writes the same two values back to the caller's frame, so the caller's loadLocals
            // finds them as they were.
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// A sender that equals null under JScript equality falls back to the server lookup with
        /// the caller's client and data. Otherwise the name is resolved through the sender's
        /// indexer alone.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            EDV.EDVInterfaces.IVariable result;
            parentScope.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Performs two lookups. The Value of the variable named varLinkName, through ToString,
        /// gives the name of the variable that is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            EDV.EDVInterfaces.IVariable result;
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(((string)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true))), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the Value of the named variable, looked up with the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            object result;
            parentScope.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns ValueSerialized unless its runtime type is an array, in which case DBNull.Value
        /// is returned instead.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            object value;
            object result;
            parentScope.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType is called late-bound on the value. IsArray is then read from the returned
            // Type and tested with JScript truthiness.
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
            {
                result = System.DBNull.Value;
            }
            else
            {
                result = value;
            }
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Same sender rule as Edvar, but it returns only the Name of the resolved variable.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            string result;
            parentScope.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is null, the model
        /// variable is returned as is; otherwise the client clones it under newName. Only slot 0 is
        /// read and restored, because this method does not use edvJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[0]));
            parentScope.GetParent();
            if (newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(callerScope)).localVars[0] = edvClient;
            callerScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// A non-null args replaces the caller's data for this one call by being wrapped in a new
        /// EDVJSData. Otherwise the caller's edvJSData is passed on. Slot 2 gets the caller's
        /// original value back in both cases.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            object result;
            parentScope.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(callerScope)).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            callerScope.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[2]));
            parentScope.GetParent();
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Before eval, edvJSData goes to the parent frame and all seven locals go to
                    // this frame, so evaluated code reads current values and can assign to them.
                    Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(outerScope)).localVars[2] = edvJSData;
                    outerScope.GetParent();
                    object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // After eval, the locals are read back from both frames, which picks up any
                    // assignments the evaluated code made. line is coerced back to Int32.
                    Microsoft.JScript.ScriptObject restoredScope = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(restoredScope)).localVars[2]));
                    restoredScope.GetParent();
                    locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // The evaluated result overwrites whatever was just read back into
                    // localValues.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // An exception from eval is converted to its JScript value and passed to the
                    // next Pause call as text, "Error : " followed by the message. The loop then
                    // continues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ((string)("Error : " + Microsoft.JScript.Convert.ToString(msg, true)));
                }
            }
            // Writes the final values back to the parent frame and this frame before returning.
            Microsoft.JScript.ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(callerScope)).localVars[2] = edvJSData;
            callerScope.GetParent();
            object[] locals0 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            locals0[0] = line;
            locals0[1] = localValues;
            locals0[2] = thisObject;
            locals0[3] = toEval;
            locals0[4] = msg;
            locals0[5] = returnValue;
            locals0[6] = edvJSData;
        }
        
        /// <summary>
        /// Reads the entry this.terme[terme]. When the function is called as
        /// edv.Veldetec.terme(...), this.terme is the function object holding the loaded rows. If
        /// prop is given and its value is truthy, the result is that value, then a space unless the
        /// value ends in an apostrophe, then Titre. For example, {Titre: arbre, Art: l'} with prop
        /// Art gives l'arbre, and {Titre: pont, Art: le} gives le pont. Otherwise Titre alone is
        /// returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Terme(object @this, Microsoft.JScript.Vsa.VsaEngine v, object terme, object prop)
        {
            object result;
            Microsoft.JScript.LateBinding termeBinding = new Microsoft.JScript.LateBinding("terme");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            Microsoft.JScript.Plus prefixPlus = new Microsoft.JScript.Plus();
            Microsoft.JScript.LateBinding titreBinding = new Microsoft.JScript.LateBinding("Titre");
            Microsoft.JScript.Plus titrePlus = new Microsoft.JScript.Plus();
            Microsoft.JScript.LateBinding titreOnlyBinding = new Microsoft.JScript.LateBinding("Titre");
            termeBinding.obj = Microsoft.JScript.Convert.ToObject(@this, v);
            // Indexed read, with the brackets flag set to true, of the terme property on @this,
            // using the key passed in.
            result = termeBinding.Call(new object[] {
                        terme}, false, true, v);
            // Only a null result selects the fallback branch, which returns the key unchanged.
            if (result != null)
            {
                // A null prop skips the prefix. Otherwise o[prop] is read up to three times: once
                // for the truthiness test, once as the prefix and once as the target of EndsWith.
                if (prop != null && Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), result, new object[] {
                                prop}, false, true, v), true))
                {
                    object prefix = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), result, new object[] {
                                prop}, false, true, v);
                    endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), result, new object[] {
                                prop}, false, true, v), v);
                    // EndsWith is called late-bound on the prefix value, so that value needs a
                    // member of that name, as a .NET string has. A space is appended when EndsWith
                    // returns false, and nothing when it returns true.
                    object prefixed = prefixPlus.EvaluatePlus(prefix, !Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                        "\'"}, false, false, v), true) ? " " : "");
                    titreBinding.obj = Microsoft.JScript.Convert.ToObject(result, v);
                    // Titre is read through its own binding and appended with JScript + semantics.
                    return titrePlus.EvaluatePlus(prefixed, titreBinding.GetNonMissingValue());
                }
                else
                {
                    // Without a usable prefix, the entry's Titre is returned as it is.
                    titreOnlyBinding.obj = Microsoft.JScript.Convert.ToObject(result, v);
                    return titreOnlyBinding.GetNonMissingValue();
                }
            }
            else
            {
                return terme;
            }
        }
    }
}
