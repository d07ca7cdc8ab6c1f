/*
 * Runs one short script against the server's variables. Where reads the variable
 * ".{VELDETEC}.ADMIN.EXPORT.DATA.@" and appends ".File" to its value. It looks that name up on the
 * sender, calls Where on the result with no arguments, and returns the echoed text. Where declares
 * a set of script helper functions, each one backed by a static method of this class. All of them
 * share state through the localVars array of the stack frame that Where pushes, using fixed slots:
 * 0 client, 1 sender, 2 data, 3 echo buffer, 4 to 15 the helpers, 16 session, 17 arguments, 18
 * return value. Before a call, the caller writes its locals into those slots, and after the call
 * it reads them back. The frame is pushed at the start of Where and popped in its finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using EDV.EDVServer;
    
    
    /// <summary>
    /// A script variable bound to the parent of the Variable it is built for. Its Where override
    /// evaluates _edvjsc_source and returns the echoed output as a string.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE : JSCVariable {
        
        /// <summary>
        /// Holds the script text that Where carries out; the static constructor sets it once per
        /// type.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.833186701665401e+21;
        
        /// <summary>
        /// Set to 4859 by the static constructor and not read anywhere in this class.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once before first use of the type. It stores the script text, where the line break
        /// inside the string literal is only a continuation, and the number kept in _edvjsc_line.
        /// </summary>
        static __VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE() {
            _edvjsc_source = "echo(edvSender[edvar(\".{VELDETEC}.ADMIN.EXPORT.DATA.@\").Value + \".File\"].Where(" +
                ");";
            _edvjsc_line = 4859;
        }
        
        private void adc() {
        }
        
        /// <summary>
        /// Attaches this object to the parent of v, not to v itself. If v has no parent, the
        /// constructor returns early and nothing is registered, although me is still assigned.
        /// </summary>
        public __VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.adc();
            EDV.EDVInterfaces.IVariable edvNull;
            // The assignment keeps the parent in edvNull as well, so the null test below can use
            // the interface-typed value.
            this.me = ((EDV.EDVServer.Variable)(edvNull = v.Parent));
            // Uses JScript equality against DBNull.Value as the null test; a missing parent ends
            // construction here.
            if ((Microsoft.JScript.Equality.JScriptEquals(edvNull, System.DBNull.Value) == true)) {
                return;
            }
            // Registers this object on the parent Variable so the parent can reach this script
            // object through its jscObject field.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Carries out the script: out = edvSender[edvar(name).Value + ".File"].Where(), then
        /// echo(out), then return the echo buffer's text. If the buffer is still null at the end,
        /// it returns DBNull.Value instead.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object _return_value = null;
            // Pushes a frame with 19 named slots whose indexes are fixed. The static helpers reach
            // client, sender, data, buffer and the echo function by these numbers, so reordering
            // the list breaks every helper.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField [] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, this.GetEngine());
            // The finally block pops the frame even when a helper or the sender lookup throws, so
            // the engine's stack stays balanced and the exception still propagates.
            try {
                System.Text.StringBuilder _echocode;
                // Declares the script function echo, backed by the static method Echo. The text is
                // its script form and states the conversion rules: strings unchanged, booleans to
                // "true"/"false", undefined to "", and other values through ToString, with null
                // becoming "".
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(ty" +
                            "peof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" :" +
                            " expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr =" +
                            " expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t" +
                            "\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t" +
                            "\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuild" +
                            "er(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.A" +
                            "ppend(expr);\r\n\t\t\t}", null, this.GetEngine());
                // Declares edvechocode, backed by EdvEchoCode. It runs edvServer.edvcode on pvar
                // and echoes the result, using fresh EDVJSData when args are given.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, this.GetEngine());
                // Declares edvechocodelinked, backed by EdvEchoCodeLinked. It reads a variable
                // whose value is another variable's name, optionally adds a suffix, and echoes
                // edvcode of that name.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, this.GetEngine());
                // Declares edvcodelinked, backed by EdvCodeLinked. It is like edvechocodelinked
                // but always adds the suffix and returns the result instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, this.GetEngine());
                // Declares edvar, backed by EdvVar. It looks a name up on the given sender when
                // one is passed, and otherwise through edvServer.edvar with this call's client and
                // data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable)" +
                            " : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r" +
                            "\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
                // Declares edvarlinked, backed by EdvVarLinked. It makes two lookups: the value of
                // the first variable is used as the name of the variable returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, this.GetEngine());
                // Declares edvarvalue, backed by EdvVarValue. It returns only the Value of the
                // named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, this.GetEngine());
                // Declares edvarvalueserialized, backed by EdvVarValueSerialized. It returns
                // ValueSerialized, but gives null when that value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, this.GetEngine());
                // Declares edvarname, backed by EdvVarName. It resolves like edvar but returns the
                // variable's Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable)" +
                            " : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Na" +
                            "me;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t" +
                            "\t\t}", null, this.GetEngine());
                // Declares edvnew, backed by EdvNew. It builds a Variable from a model and clones
                // it under newName through the client when a name is given.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, this.GetEngine());
                // Declares edvcode, backed by EdvCode. It is the returning form of edvechocode.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, this.GetEngine());
                // Declares edvDebugPause, backed by EdvDebugPause. This is the only helper marked
                // with its own stack frame (the true flag), which its eval loop needs for locals.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_DATA_FILE_CONTENTTOWRITE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:63", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, this.GetEngine());
                object session, arguments;
                // Late-bound reader for the Value member, used below on the object returned by
                // edvar, whose static type is not known here.
                Microsoft.JScript.LateBinding LB0 = new Microsoft.JScript.LateBinding("Value");
                // The echo buffer starts out null; Echo creates it on the first output.
                _echocode = ((System.Text.StringBuilder)(null));
                // With no client, session is null; otherwise it is the client's jsObject.
                session = ((Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) == true) ? null : edvClient.jsObject);
                // With no data object, arguments is null; otherwise it is edvJSData.Arguments.
                arguments = ((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == true) ? null : edvJSData.Arguments);
                // Copies every local into its slot before the first script call, so the helpers
                // read the current client, data and buffer from the frame.
                object[] localVars = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = _echocode;
                localVars[4] = echo;
                localVars[5] = edvechocode;
                localVars[6] = edvechocodelinked;
                localVars[7] = edvcodelinked;
                localVars[8] = edvar;
                localVars[9] = edvarlinked;
                localVars[10] = edvarvalue;
                localVars[11] = edvarvalueserialized;
                localVars[12] = edvarname;
                localVars[13] = edvnew;
                localVars[14] = edvcode;
                localVars[15] = edvDebugPause;
                localVars[16] = session;
                localVars[17] = arguments;
                localVars[18] = _return_value;
                // The first step of the script, edvar(".{VELDETEC}.ADMIN.EXPORT.DATA.@"). Only the
                // name is passed, and EdvVar looks on a sender only when its second parameter is
                // non-null.
                object empty = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object [] {
                            ".{VELDETEC}.ADMIN.EXPORT.DATA.@"}, false, false, this.GetEngine());
                // After each call into a helper, the locals are read back from the frame, because
                // a helper may have replaced a slot. For example, Echo stores a newly created
                // buffer in slot 3.
                object[] objArray = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(objArray[0]));
                edvSender = ((EDV.EDVServer.Variable)(objArray[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(objArray[2]));
                _echocode = ((System.Text.StringBuilder)(objArray[3]));
                session = objArray[16];
                arguments = objArray[17];
                _return_value = objArray[18];
                // Reads Value from the variable returned by edvar. GetNonMissingValue yields the
                // member's value, and it is turned into a string for the name.
                LB0.obj = Microsoft.JScript.Convert.ToObject(empty, this.GetEngine());
                // Builds the name by adding ".File". For example, a Value of "Export1" gives
                // edvSender["Export1.File"]. The indexer is on the Variable passed to Where, not
                // on the parent this object is attached to.
                EDV.EDVInterfaces.IVariable LF0 = edvSender[(Microsoft.JScript.Convert.ToString(LB0.GetNonMissingValue(), true) + ".File")];
                objArray = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(objArray[0]));
                edvSender = ((EDV.EDVServer.Variable)(objArray[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(objArray[2]));
                _echocode = ((System.Text.StringBuilder)(objArray[3]));
                session = objArray[16];
                arguments = objArray[17];
                _return_value = objArray[18];
                // Calls Where on the looked-up variable with an empty argument array; whatever it
                // returns becomes the text passed to echo.
                object LF1 = LF0.Where(new object[0]);
                objArray = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(objArray[0]));
                edvSender = ((EDV.EDVServer.Variable)(objArray[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(objArray[2]));
                _echocode = ((System.Text.StringBuilder)(objArray[3]));
                session = objArray[16];
                arguments = objArray[17];
                _return_value = objArray[18];
                // echo(LF1) with a single argument, so newLine is not given. Echo then takes the
                // Append branch and adds no line break.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object [] {
                            LF1}, false, false, this.GetEngine());
                objArray = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(objArray[0]));
                edvSender = ((EDV.EDVServer.Variable)(objArray[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(objArray[2]));
                _echocode = ((System.Text.StringBuilder)(objArray[3]));
                session = objArray[16];
                arguments = objArray[17];
                _return_value = objArray[18];
                // A non-null buffer means something was echoed. Its text becomes the return value;
                // otherwise the method returns DBNull.Value, which is the JScript null.
                if ((Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value) == false)) {
                    // Writes the locals back to the frame before reading the buffer, so the frame
                    // matches the locals again.
                    objArray = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                    objArray[0] = edvClient;
                    objArray[1] = edvSender;
                    objArray[2] = edvJSData;
                    objArray[3] = _echocode;
                    objArray[4] = echo;
                    objArray[5] = edvechocode;
                    objArray[6] = edvechocodelinked;
                    objArray[7] = edvcodelinked;
                    objArray[8] = edvar;
                    objArray[9] = edvarlinked;
                    objArray[10] = edvarvalue;
                    objArray[11] = edvarvalueserialized;
                    objArray[12] = edvarname;
                    objArray[13] = edvnew;
                    objArray[14] = edvcode;
                    objArray[15] = edvDebugPause;
                    objArray[16] = session;
                    objArray[17] = arguments;
                    objArray[18] = _return_value;
                    // Takes the full buffer text. For example, a single echo of "abc" with no line
                    // break returns "abc".
                    string _echocodetoString = _echocode.ToString();
                    objArray = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(objArray[0]));
                    edvSender = ((EDV.EDVServer.Variable)(objArray[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(objArray[2]));
                    _echocode = ((System.Text.StringBuilder)(objArray[3]));
                    session = objArray[16];
                    arguments = objArray[17];
                    _return_value = objArray[18];
                    // Replaces the value just reread from slot 18 with the echoed text.
                    _return_value = _echocodetoString;
                }
                else {
                    // Nothing was echoed, so the script returns null.
                    _return_value = System.DBNull.Value;
                }
                // The final write-back puts the return value into slot 18, keeping the frame
                // consistent up to the pop in the finally block.
                objArray = ((Microsoft.JScript.StackFrame)(this.GetEngine().ScriptObjectStackTop())).localVars;
                objArray[0] = edvClient;
                objArray[1] = edvSender;
                objArray[2] = edvJSData;
                objArray[3] = _echocode;
                objArray[4] = echo;
                objArray[5] = edvechocode;
                objArray[6] = edvechocodelinked;
                objArray[7] = edvcodelinked;
                objArray[8] = edvar;
                objArray[9] = edvarlinked;
                objArray[10] = edvarvalue;
                objArray[11] = edvarvalueserialized;
                objArray[12] = edvarname;
                objArray[13] = edvnew;
                objArray[14] = edvcode;
                objArray[15] = edvDebugPause;
                objArray[16] = session;
                objArray[17] = arguments;
                objArray[18] = _return_value;
            }
            finally {
                // Pops the frame pushed at the start of Where, whether the body finished or threw.
                this.GetEngine().PopScriptObject();
            }
            // The value is read after the frame has been popped; it is the string or DBNull chosen
            // above, or null if the body threw.
            return _return_value;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // Treats the frame one level below the top of the engine's stack as the Where frame
            // that holds the shared slots.
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            // Slot 3 is the shared buffer; it is null until the first echo of a run.
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(stackFrame)).localVars[3]));
            Microsoft.JScript.ScriptObject parentScriptObject = stackFrame.GetParent();
            Microsoft.JScript.LateBinding LB0 = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding LB1 = new Microsoft.JScript.LateBinding("ToString");
            // Takes the JScript typeof of expr; the branches below rely on its lowercase names.
            string JSTR0 = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if ((string.Equals(JSTR0, "string") == true)) {
            }
            else {
                // Booleans are written as the words "true" and "false" instead of the default
                // conversion.
                if ((string.Equals(JSTR0, "boolean") == true)) {
                    expr = ((Microsoft.JScript.Convert.ToBoolean(expr, true) == false) ? "false" : "true");
                }
                else {
                    // Values whose typeof is "datetime" are converted with their own ToString,
                    // called through late binding.
                    if ((string.Equals(JSTR0, "datetime") == true)) {
                        LB0.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = LB0.Call(new object [0], false, false, v);
                    }
                    else {
                        // undefined adds nothing to the buffer.
                        if ((string.Equals(JSTR0, "undefined") == true)) {
                            expr = "";
                        }
                        else {
                            object exprText;
                            // Other values: null (DBNull by JScript equality) adds nothing, and
                            // anything else uses its ToString through late binding. For example,
                            // the number 5 adds "5".
                            if ((Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) == true)) {
                                exprText = "";
                            }
                            else {
                                LB1.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                                exprText = LB1.Call(new object [0], false, false, v);
                            }
                            expr = exprText;
                        }
                    }
                }
            }
            // On the first echo of a run, a new buffer is created here; it is stored back into
            // slot 3 below.
            if ((Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value) == true)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine true, the text is added followed by a line break. For example,
            // echo("a", true) then echo("b") gives "a" + NewLine + "b".
            if ((newLine == true)) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                // Without newLine, the object is appended with no line break.
                _echocode.Append(expr);
            }
            // Writes the buffer back to slot 3. Without this step, a buffer created on the first
            // echo would be lost, and Where would find slot 3 still null and return DBNull.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[3] = _echocode;
            parentFrame.GetParent();
        }
        
        /// <summary>
        /// Body of edvechocode. It evaluates edvServer.edvcode on pvar and passes the result to
        /// echo, so the output ends up in the shared buffer. The method returns null, since its
        /// result is only echoed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Reads client (slot 0), data (slot 2) and the echo function (slot 4) from the
            // enclosing Where frame.
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
            string _return_value = default(string);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], v)));
            Microsoft.JScript.ScriptObject parentScriptObject = stackFrame.GetParent();
            // Writes these values back into the frame before calling echo, because Echo reads the
            // same frame.
            Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            localVars0[4] = echo;
            parentScriptObject.GetParent();
            // A non-null args builds new EDVJSData(args) for this evaluation only; a null args
            // reuses the caller's data. The result goes straight to echo.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object [] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
            // Rereads the slots after echo and then writes them back, so the frame and the locals
            // agree when the method returns.
            Microsoft.JScript.ScriptObject parentScriptObject0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(parentScriptObject0)).localVars;
            edvClient = ((EDV.EDVServer.Client)(localVars1[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars1[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars1[4], v)));
            parentScriptObject0.GetParent();
            Microsoft.JScript.ScriptObject stackFrame1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(stackFrame1)).localVars;
            localVars2[0] = edvClient;
            localVars2[2] = edvJSData;
            localVars2[4] = echo;
            stackFrame1.GetParent();
            // _return_value is never assigned, so this returns null.
            return _return_value;
        }
        
        /// <summary>
        /// Body of edvechocodelinked. The value of the variable pvarlink gives a variable name;
        /// psubvar is added unless that name already ends with it, and the edvcode result for that
        /// name is echoed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
            Microsoft.JScript.LateBinding LB0 = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding LB1 = new Microsoft.JScript.LateBinding("EndsWith");
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], v)));
            Microsoft.JScript.ScriptObject parentScriptObject = stackFrame.GetParent();
            // Looks up pvarlink and turns its Value into a string with a late-bound ToString call;
            // that string is the name used below.
            LB0.obj = Microsoft.JScript.Convert.ToObject(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData))).Value, v);
            varName = LB0.Call(new object [0], false, false, v);
            // psubvar is tested by JScript truthiness, so null or "" skips the suffix step.
            if ((((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) == true)) {
                LB1.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // EndsWith is called through late binding on the name. For example, with a name
                // "Data.File" and psubvar ".File" the name is left unchanged.
                if ((Microsoft.JScript.Convert.ToBoolean(LB1.Call(new object [] {
                                    psubvar}, false, false, v), true) == false)) {
                    // When the name lacks the suffix, it is appended. For example, "Data" with
                    // ".File" becomes "Data.File".
                    varName = (Microsoft.JScript.Convert.ToString(varName, true) + Microsoft.JScript.Convert.ToString(psubvar, true));
                }
            }
            // Writes the locals to the frame before echo runs, because Echo works on the same
            // frame.
            Microsoft.JScript.ScriptObject parentScriptObject0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(parentScriptObject0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            localVars0[4] = echo;
            parentScriptObject0.GetParent();
            // Evaluates the resolved name with the caller's data, not a new EDVJSData, and echoes
            // the result.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object [] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            Microsoft.JScript.ScriptObject parentScriptObject1 = v.ScriptObjectStackTop().GetParent();
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(parentScriptObject1)).localVars;
            edvClient = ((EDV.EDVServer.Client)(localVars1[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars1[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars1[4], v)));
            parentScriptObject1.GetParent();
            Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars;
            localVars2[0] = edvClient;
            localVars2[2] = edvJSData;
            localVars2[4] = echo;
            stackFrame0.GetParent();
        }
        
        /// <summary>
        /// Body of edvcodelinked. It resolves a name from the value of pvarlink, always appends
        /// psubvar, and returns edvServer.edvcode of the result.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
            object _return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.ScriptObject parentScriptObject = stackFrame.GetParent();
            Microsoft.JScript.LateBinding LB0 = new Microsoft.JScript.LateBinding("ToString");
            // Reads the linked variable's Value and prepares a late-bound ToString call on it.
            LB0.obj = Microsoft.JScript.Convert.ToObject(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData))).Value, v);
            // The suffix is appended with no check. For example, value "Data" and psubvar ".File"
            // give "Data.File", and a null psubvar leaves "Data", since C# string concatenation
            // treats null as empty.
            _return_value = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(LB0.Call(new object [0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes client and data back to the Where frame before returning.
            Microsoft.JScript.ScriptObject parentScriptObject0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(parentScriptObject0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            parentScriptObject0.GetParent();
            return _return_value;
        }
        
        /// <summary>
        /// Body of edvar. It returns the named variable, taken from the given sender when one is
        /// passed and otherwise from the server with the shared client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
            EDV.EDVInterfaces.IVariable _return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.ScriptObject parentScriptObject = stackFrame.GetParent();
            // A non-null sender resolves the name through that Variable's indexer, without
            // involving the client or data.
            if ((object.Equals(edvSender, null) == false)) {
                _return_value = edvSender[varName];
            }
            else {
                // With no sender, the lookup goes through edvServer.edvar with the client and data
                // read from slots 0 and 2.
                _return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            stackFrame0.GetParent();
            return _return_value;
        }
        
        /// <summary>
        /// Body of edvarlinked. It makes two lookups: the variable varLinkName holds the name of
        /// the variable returned. For example, if "Link" holds "Target", the result is the variable
        /// "Target".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
            EDV.EDVInterfaces.IVariable _return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.ScriptObject parentScriptObject = stackFrame.GetParent();
            Microsoft.JScript.LateBinding LB0 = new Microsoft.JScript.LateBinding("ToString");
            // The first lookup: the Value of varLinkName, converted to a string with a late-bound
            // ToString call.
            LB0.obj = Microsoft.JScript.Convert.ToObject(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData))).Value, v);
            // The second lookup uses that string as the variable name, with the same client and
            // data.
            _return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(LB0.Call(new object [0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parentScriptObject0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(parentScriptObject0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            parentScriptObject0.GetParent();
            return _return_value;
        }
        
        /// <summary>
        /// Body of edvarvalue. It resolves the name through the server and returns only its Value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
            object _return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.ScriptObject parentScriptObject = stackFrame.GetParent();
            // The lookup always goes through edvServer.edvar; unlike edvar, there is no sender
            // form.
            _return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            stackFrame0.GetParent();
            return _return_value;
        }
        
        /// <summary>
        /// Body of edvarvalueserialized. It returns the named variable's ValueSerialized unless
        /// that value is an array, in which case it returns DBNull, the JScript null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
            object varValue;
            object _return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.ScriptObject parentScriptObject = stackFrame.GetParent();
            Microsoft.JScript.LateBinding LB0 = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding LB1 = new Microsoft.JScript.LateBinding("IsArray");
            // Reads the serialized value once; the checks below and the returned value both use
            // this same object.
            varValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding LF0 = LB1;
            Microsoft.JScript.LateBinding LF1 = LB1;
            // Calls GetType on the value through late binding.
            LB0.obj = Microsoft.JScript.Convert.ToObject(varValue, v);
            // Binds the IsArray lookup to the Type object just obtained. LF0 and LF1 are both LB1,
            // so the read below sees this object.
            LF1.obj = Microsoft.JScript.Convert.ToObject(LB0.Call(new object [0], false, false, v), v);
            // Reads IsArray. For example, a byte[] value gives true and the method returns null,
            // while a string value is returned as is.
            if ((Microsoft.JScript.Convert.ToBoolean(LF0.GetNonMissingValue(), true) == true)) {
                _return_value = System.DBNull.Value;
            }
            else {
                _return_value = varValue;
            }
            Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            stackFrame0.GetParent();
            return _return_value;
        }
        
        /// <summary>
        /// Body of edvarname. It resolves the variable like edvar and returns its Name instead of
        /// the variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
            string _return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.ScriptObject parentScriptObject = stackFrame.GetParent();
            // With a sender, Name is read from the sender's indexer result; otherwise it is read
            // from the server lookup.
            if ((object.Equals(edvSender, null) == false)) {
                _return_value = edvSender[varName].Name;
            }
            else {
                _return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            stackFrame0.GetParent();
            return _return_value;
        }
        
        /// <summary>
        /// Body of edvnew. It builds a Variable from source with Variable.FromModel and returns it
        /// as is, or a clone made through the client under newName.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable _return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(stackFrame)).localVars[0]));
            Microsoft.JScript.ScriptObject parentScriptObject = stackFrame.GetParent();
            // When no newName is passed, the built Variable is returned without cloning.
            if ((object.Equals(newName, null) == true)) {
                _return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // With a name, the client's Clone produces the result from the built Variable and
                // the new name.
                _return_value = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            // Only the client slot is written back; this helper reads and writes no other shared
            // slot.
            Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars[0] = edvClient;
            stackFrame0.GetParent();
            return _return_value;
        }
        
        /// <summary>
        /// Body of edvcode. It returns edvServer.edvcode on pvar, with the client from slot 0 and
        /// the data chosen the same way as in edvechocode.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)(stackFrame)).localVars;
            object _return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.ScriptObject parentScriptObject = stackFrame.GetParent();
            // A non-null args gives this call its own EDVJSData; otherwise the caller's data from
            // slot 2 is passed on.
            _return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            stackFrame0.GetParent();
            return _return_value;
        }
        
        /// <summary>
        /// Body of edvDebugPause. It calls EDVDebug.Pause again and again; each string returned is
        /// evaluated and the result is sent back as localValues, and a null return ends the loop.
        /// It has its own stack frame (slots 0 to 6), so evaluated code can read and change line,
        /// localValues and the other locals.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            string toEval;
            Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(stackFrame)).localVars[2]));
            Microsoft.JScript.ScriptObject parentScriptObject = stackFrame.GetParent();
            // The debug id is 0 when there is no data object. When thisObject is null or DBNull,
            // @this is passed instead. Each pass sends the latest localValues, so an eval result
            // reaches the next Pause call.
            while (((toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == false) ? edvJSData.edvDebugId : 0L), line, localValues, (((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) == true) || (Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) == true)) 
                            ? @this : thisObject))) != null)) {
                try {
                    // Stores data in the Where frame's slot 2, then copies every local into this
                    // helper's own frame, so the evaluated text sees the current values.
                    Microsoft.JScript.ScriptObject stackFrame0 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(stackFrame0)).localVars[2] = edvJSData;
                    stackFrame0.GetParent();
                    object[] localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = returnValue;
                    localVars[6] = edvJSData;
                    // Evaluates the text in the engine with the helper's frame on top. For
                    // example, if Pause returns "line", the result is the current line number.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Rereads data from the Where frame and the locals from this frame, because
                    // the evaluated text may have assigned to any of them.
                    Microsoft.JScript.ScriptObject stackFrame1 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(stackFrame1)).localVars[2]));
                    stackFrame1.GetParent();
                    object[] localVars0 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localVars0[0], System.TypeCode.Int32, false)));
                    localValues = localVars0[1];
                    thisObject = localVars0[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars0[3], true);
                    msg = localVars0[4];
                    returnValue = localVars0[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars0[6]));
                    // The eval result replaces localValues, overriding anything the evaluated code
                    // assigned to it, and it is what the next Pause call receives.
                    localValues = evalResult;
                }
                catch (System.Exception ee0) {
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ee0, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After Pause returns null, data is written back to the Where frame.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
            parentFrame.GetParent();
            // Also writes every local back to this helper's own frame.
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            localVars1[0] = line;
            localVars1[1] = localValues;
            localVars1[2] = thisObject;
            localVars1[3] = toEval;
            localVars1[4] = msg;
            localVars1[5] = returnValue;
            localVars1[6] = edvJSData;
        }
    }
}
