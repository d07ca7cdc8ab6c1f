/*
 * Builds the text of an SQL INSERT statement from six server variables: a table name, then five
 * row values. Where does this work. It pushes a JScript stack frame with 19 slots and declares
 * twelve script helper functions. For each of seven separators it echoes the separator and then,
 * in turn, one looked-up variable value. Values placed inside quotes have their single quotes
 * doubled, and the finished text is returned. The static helpers do not receive the caller's state
 * directly: they read the client, the call data and the echo buffer from fixed slots of the
 * enclosing frame and write them back. For that reason Where saves its locals into those slots
 * before every helper call and reloads them afterwards.
 */
using System;
using System.Text;
using EDV.EDVServer;



namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Serializable variable-script object. The constructor links it to the parent of the variable
    /// it is built for, and the overridden Where produces the statement text for that variable.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLINSERT__WHERE : JSCVariable {
        
        public const System.Double _edvjsc_time = 1.8331867016655914E+21;

        /// <summary>
        /// Script text for this variable. It echoes "INSERT INTO " and the table name, then
        /// "\r\nVALUES ('", followed by the five row values joined by "', '", and ends with "')".
        /// Where emits the same separators in the same order.
        /// </summary>
        public static System.Object _edvjsc_source =
            "echo(\"INSERT INTO \");\r\n" +
            "echo(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.TABLENAME\").Value);\r\n" +
            "echo(\"\\r\\nVALUES ('\");\r\n" +
            "echo(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID\").Value);\r\n" +
            "echo(\"', '\");\r\n" +
            "echo(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.TITRE\").Value);\r\n" +
            "echo(\"', '\");\r\n" +
            "echo(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.LE\").Value);\r\n" +
            "echo(\"', '\");\r\n" +
            "echo(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.DE\").Value);\r\n" +
            "echo(\"', '\");\r\n" +
            "echo(edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.DU\").Value);\r\n" +
            "echo(\"')\");";
        
        public static System.Int32 _edvjsc_line = 33332;

        private void InitializeVariable() {
            
        }
        
        /// <summary>
        /// The object is attached to v's parent, not to v. The cast into me happens before the null
        /// check. When the parent is null (JScript equality treats null and DBNull alike), the
        /// constructor returns without setting me.jscObject, so the parent keeps no reference to
        /// this object.
        /// </summary>
        public __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLINSERT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeVariable();
            EDV.EDVInterfaces.IVariable parent = v.Parent;
            me = (EDV.EDVServer.Variable)parent;
            if (global::Microsoft.JScript.Equality.JScriptEquals(parent, global::System.DBNull.Value)) {
                return;
            }
            me.jscObject = this;
        }
        
        /// <summary>
        /// Returns the default this-object of whatever activation object is on top of the engine's
        /// script stack. Where calls it right before each helper call, so the helper gets the same
        /// this as script code running in Where's frame.
        /// </summary>
        private static System.Object DefaultThisObject(global::Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((global::Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
        }
        
        /// <summary>
        /// Returns the local-variable array of the stack frame now on top of the engine. It is only
        /// Where's frame between the push at the start of Where and the pop in its finally block.
        /// Used anywhere else, it would read or write another frame's slots.
        /// </summary>
        private System.Object[] CurrentLocalVars() {
            return ((global::Microsoft.JScript.StackFrame)((global::Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
        }
        
        /// <summary>
        /// Writes Where's state into its frame using the slot layout declared when the frame is
        /// pushed: client 0, sender 1, call data 2, echo buffer 3, the functions from 4 on, session
        /// 16, arguments 17, return value 18. It must run before each helper call, because the
        /// helpers read their inputs only from these slots.
        /// </summary>
        private void StoreLocals(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder echoCode, global::Microsoft.JScript.ScriptFunction[] functions, System.Object session, System.Object arguments, System.Object returnValue) {
            System.Object[] localVars = this.CurrentLocalVars();
            localVars[0] = edvClient;
            localVars[1] = edvSender;
            localVars[2] = edvJSData;
            localVars[3] = echoCode;
            // The functions array is copied into slots 4, 5 and onward in array order. The twelve
            // functions fill slots 4 to 15 exactly; a longer array would overwrite session at slot
            // 16.
            for (int i = 0; i < functions.Length; i++) {
                localVars[4 + i] = functions[i];
            }
            localVars[16] = session;
            localVars[17] = arguments;
            localVars[18] = returnValue;
        }
        
        /// <summary>
        /// Reads the frame slots back into Where's locals after a helper returns. Helpers such as
        /// Echo replace the value in slot 3, and this reload is how Where sees the new buffer. The
        /// function slots are not reloaded, because Where keeps using its own array.
        /// </summary>
        private void LoadLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder echoCode, ref System.Object session, ref System.Object arguments, ref System.Object returnValue) {
            System.Object[] localVars = this.CurrentLocalVars();
            edvClient = (EDV.EDVServer.Client)localVars[0];
            edvSender = (EDV.EDVServer.Variable)localVars[1];
            edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            echoCode = (System.Text.StringBuilder)localVars[3];
            session = localVars[16];
            arguments = localVars[17];
            returnValue = localVars[18];
        }
        
        /// <summary>
        /// Doubles every single quote in string values so they can sit inside a quoted SQL literal.
        /// For example, l'eau becomes l''eau, and ' becomes ''. Any value that is not a
        /// System.String, including null and numbers, is returned unchanged. Such a value is later
        /// turned into text by Echo without any doubling.
        /// </summary>
        private static System.Object EscapeSqlLiteral(System.Object value) {
            System.String text = value as System.String;
            return text != null ? text.Replace("'", "''") : value;
        }
        
        /// <summary>
        /// Entry point for producing the variable's text. It returns the echoed INSERT statement as
        /// a string, or DBNull.Value if no echo buffer was ever created. The frame pushed here must
        /// be popped on every path, which is why the work sits inside try and the pop inside
        /// finally.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            System.Object return_value = null;
            global::Microsoft.JScript.Vsa.VsaEngine engine = ((global::Microsoft.JScript.INeedEngine)this).GetEngine();
            // Declares the 19 named slots of Where's frame. The indices given here are the ones
            // StoreLocals, LoadLocals and every static helper use. If an entry is moved, those
            // hard-coded indices all point at the wrong values.
            global::Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(global::System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
            try {
                // Starts as null. The first echo call creates the builder in frame slot 3, and
                // LoadLocals copies it back here.
                System.Text.StringBuilder echoCode = null;
                // Declares the script function echo and binds it to the static Echo method below.
                // Its own field list places _echocode at index 3, the same slot the frame uses for
                // the output buffer.
                global::Microsoft.JScript.ScriptFunction echo = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "echo", "Echo", new System.String[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(global::System.Text.StringBuilder).TypeHandle, 3)}, false, false,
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
                    "\t\t\t}", null, engine);
                // Declares edvechocode, bound to EdvEchoCode. It runs edvcode on a variable and
                // echoes the result into the shared buffer.
                global::Microsoft.JScript.ScriptFunction edvechocode = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
                    "function edvechocode(pvar : Object, args) : String {\r\n" +
                    "\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
                    "\t\t\t}", null, engine);
                // Declares edvechocodelinked, bound to EdvEchoCodeLinked. It resolves a name
                // stored in another variable, optionally adds a suffix, then echoes that
                // variable's code result.
                global::Microsoft.JScript.ScriptFunction edvechocodelinked = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(global::Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
                    "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" +
                    "\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" +
                    "\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" +
                    "\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" +
                    "\t\t\t}", null, engine);
                // Declares edvcodelinked, bound to EdvCodeLinked. It works like edvechocodelinked
                // but returns the result instead of echoing it, and it always adds the suffix.
                global::Microsoft.JScript.ScriptFunction edvcodelinked = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                    "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                    "\t\t\t}", null, engine);
                // Declares edvar, bound to Edvar. This is the lookup Where uses for all six
                // variable names.
                global::Microsoft.JScript.ScriptFunction edvar = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvar", "Edvar", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                    "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
                    "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
                    "\t\t\t}", null, engine);
                // Declares edvarlinked, bound to EdvarLinked. It is a two-step lookup: the first
                // variable's value names the second variable.
                global::Microsoft.JScript.ScriptFunction edvarlinked = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new System.String[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                    "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                    "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
                    "\t\t\t}", null, engine);
                // Declares edvarvalue, bound to EdvarValue. It returns only the looked-up
                // variable's Value.
                global::Microsoft.JScript.ScriptFunction edvarvalue = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                    "function edvarvalue(varName : String) {\r\n" +
                    "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                    "\t\t\t}", null, engine);
                // Declares edvarvalueserialized, bound to EdvarValueSerialized. It returns the
                // serialized value, or null when that value is an array.
                global::Microsoft.JScript.ScriptFunction edvarvalueserialized = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvarvalueserialized(varName : String)\t{\r\n" +
                    "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
                    "\t\t\t\tif (value.GetType().IsArray)\r\n" +
                    "\t\t\t\t\treturn null;\r\n" +
                    "\t\t\t\treturn value;\r\n" +
                    "\t\t\t}", null, engine);
                // Declares edvarname, bound to EdvarName. It returns the Name of the variable
                // found by a sender-relative or global lookup.
                global::Microsoft.JScript.ScriptFunction edvarname = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarname", "EdvarName", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                    "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                    "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                    "\t\t\t}", null, engine);
                // Declares edvnew, bound to EdvNew. It builds a variable from a model and clones
                // it under a new name when one is given.
                global::Microsoft.JScript.ScriptFunction edvnew = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvnew", "EdvNew", new System.String[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                    "function edvnew(source, newName : String) : IVariable {\r\n" +
                    "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                    "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                    "\t\t\t}", null, engine);
                // Declares edvcode, bound to EdvCode. It runs edvcode with either the current call
                // data or new data built from args.
                global::Microsoft.JScript.ScriptFunction edvcode = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcode", "EdvCode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvcode(pvar : Object, args) : Object {\r\n" +
                    "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                    "\t\t\t}", null, engine);
                // Declares edvDebugPause, bound to EdvDebugPause. Unlike the other helpers, its
                // field list has seven entries for its own frame, with edvJSData at index 6.
                global::Microsoft.JScript.ScriptFunction edvDebugPause = global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:449", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                    "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                    "\t\t\t\tvar toEval : String;\r\n" +
                    "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                    "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                    "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                    "\t\t\t}", null, engine);
                // The order here must match the frame declaration. echo must land in slot 4
                // because EdvEchoCode and EdvEchoCodeLinked fetch echo from slot 4, and the rest
                // follow in slots 5 to 15.
                global::Microsoft.JScript.ScriptFunction[] functions = new global::Microsoft.JScript.ScriptFunction[] {echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};
                // Seven separators for six variables. The loop emits separator i followed by
                // variable i, so the final "')" closes the statement with no variable after it.
                System.String[] separators = new System.String[] {"INSERT INTO ", "\r\nVALUES ('", "', '", "', '", "', '", "', '", "')"};
                // Index 0 is the table name, which is written without quotes. Indexes 1 to 5 are
                // the row values, each placed between the quote separators.
                System.String[] variableNames = new System.String[] {
                    ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.TABLENAME",
                    ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID",
                    ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.TITRE",
                    ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.LE",
                    ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.DE",
                    ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.DU"};
                // One late binding per variable, each reading the member named Value from the
                // object returned by edvar.
                global::Microsoft.JScript.LateBinding[] valueBindings = new global::Microsoft.JScript.LateBinding[variableNames.Length];
                for (int i = 0; i < valueBindings.Length; i++) {
                    valueBindings[i] = new Microsoft.JScript.LateBinding("Value");
                }
                // session holds the client's jsObject, or null when no client is given. Without
                // that check, reading jsObject would be a member access on null.
                System.Object session = !global::Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
                // arguments holds the call data's Arguments, or null when there is no call data.
                // Like session, it is only stored in frame slot 17 for script code to read.
                System.Object arguments = !global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
                // Traced with table T, ID 7 and TITRE l'eau, the loop produces "INSERT INTO T",
                // then "\r\nVALUES ('7", then "', 'l''eau", and so on for LE, DE and DU. The
                // seventh pass appends only "')".
                for (int i = 0; i < separators.Length; i++) {
                    this.StoreLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, return_value);
                    // echo is called with one argument and newLine left out, so the text is
                    // appended without an added line break. The only line break in the output
                    // comes from the separator itself.
                    global::Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new System.Object[] {separators[i]}, false, false, engine);
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref return_value);
                    if (i < variableNames.Length) {
                        this.StoreLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, return_value);
                        // The this-object is taken before the edvar call and reused for the echo
                        // call that follows. Both calls therefore run against the same default
                        // this.
                        System.Object thisObject = DefaultThisObject(engine);
                        // edvar is called with no sender. Edvar then resolves the full dotted name
                        // through the server lookup, using the client and call data read from the
                        // frame.
                        System.Object variable = global::Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new System.Object[] {variableNames[i]}, false, false, engine);
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref return_value);
                        // Binds the late binding to the returned variable. GetNonMissingValue then
                        // reads its Value member.
                        valueBindings[i].obj = Microsoft.JScript.Convert.ToObject(variable, engine);
                        System.Object value = valueBindings[i].GetNonMissingValue();
                        // The table name at index 0 is not inside quotes and is echoed unchanged.
                        // Only the quoted row values go through quote doubling.
                        if (i > 0) {
                            value = EscapeSqlLiteral(value);
                        }
                        // No StoreLocals happens between the edvar call and this one. The frame
                        // still holds the state reloaded just above, including the current echo
                        // buffer in slot 3.
                        global::Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new System.Object[] {value}, false, false, engine);
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref return_value);
                    }
                }
                // If some echo created the buffer, its text becomes the result. Otherwise the
                // result is DBNull.Value, which script code sees as null.
                if (!global::Microsoft.JScript.Equality.JScriptEquals(echoCode, global::System.DBNull.Value)) {
                    this.StoreLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, return_value);
                    System.String text = echoCode.ToString();
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref return_value);
                    return_value = text;
                }
                else {
                    return_value = global::System.DBNull.Value;
                }
                // Saves the final state, including the return value, into the frame before it is
                // popped.
                this.StoreLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, return_value);
            }
            finally {
                engine.PopScriptObject();
            }
            return return_value;
        }
        
        /// <summary>
        /// Static body of the script function echo. It turns expr into text and appends it to the
        /// buffer held in slot 3 of the enclosing frame. That shared buffer is the only place
        /// echoed output goes, and Where reads it back with LoadLocals.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void Echo(System.Object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, System.Object expr, bool newLine) {
            global::Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            // The buffer is taken from the parent scope's slot 3, which is Where's _echocode slot.
            // It may still be null on the first call.
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((global::Microsoft.JScript.StackFrame)parent).localVars[3]));
            parent.GetParent();
            global::Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            global::Microsoft.JScript.LateBinding toString2 = new Microsoft.JScript.LateBinding("ToString");
            // Conversion is chosen by the JScript typeof of expr. Strings are kept as they are.
            // Booleans become "true" or "false". A datetime and any other non-null value go
            // through ToString. undefined, or a value JScript-equal to null, becomes the empty
            // string.
            switch (global::Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;

                case "boolean":
                    // For example, true becomes the string "true", not "True" as .NET's bool
                    // ToString would give.
                    expr = global::Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;

                case "datetime":
                    toString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = toString.Call(new System.Object[0], false, false, engine);
                    break;

                case "undefined":
                    expr = "";
                    break;

                default:
                    // null and DBNull both end up here under JScript equality. They produce an
                    // empty string, so nothing visible is appended.
                    if (global::Microsoft.JScript.Equality.JScriptEquals(expr, global::System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        toString2.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        expr = toString2.Call(new System.Object[0], false, false, engine);
                    }
                    break;

            }
            // Creates the buffer lazily on the first echo. Calls after that append to the same
            // builder.
            if (global::Microsoft.JScript.Equality.JScriptEquals(_echocode, global::System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            if (newLine) {
                // With newLine true, AppendLine adds the text followed by Environment.NewLine.
                _echocode.AppendLine(global::Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                // The default path, used by every call Where makes, appends the text with no line
                // break.
                _echocode.Append(expr);
            }
            // Writes the possibly new builder back to slot 3 of the enclosing frame. Without this,
            // a buffer created here would be lost and Where's LoadLocals would still see null.
            global::Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
            ((global::Microsoft.JScript.StackFrame)(scope)).localVars[3] = _echocode;
            scope.GetParent();
        }
        
        /// <summary>
        /// Static body of edvechocode. It reads the client, call data and echo from the enclosing
        /// frame's slots 0, 2 and 4, and runs the server's edvcode on pvar. It passes the result to
        /// echo, so the output goes into the shared buffer.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.String EdvEchoCode(System.Object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args) {
            global::Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((global::Microsoft.JScript.StackFrame)(parent)).localVars;
            // This is never assigned, so the method always returns null. The visible output is
            // only what echo appends.
            System.String return_value = default(System.String);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            global::Microsoft.JScript.ScriptFunction echo = ((global::Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], engine)));
            parent.GetParent();
            // Puts the three values back into the frame before calling echo. Echo reads its buffer
            // from that same enclosing frame.
            global::Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
            localVars = ((global::Microsoft.JScript.StackFrame)(scope)).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            localVars[4] = echo;
            scope.GetParent();
            // When args is not null, edvcode receives new EDVJSData built from args. Otherwise it
            // receives the current call data. The result is echoed under the default this of the
            // current top of stack.
            global::Microsoft.JScript.LateBinding.CallValue(((global::Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, engine);
            // The nested echo may have changed frame slots, so the three values are reloaded from
            // the frame and then written back once more.
            scope = engine.ScriptObjectStackTop().GetParent();
            localVars = ((global::Microsoft.JScript.StackFrame)(scope)).localVars;
            edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            echo = ((global::Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], engine)));
            scope.GetParent();
            scope = engine.ScriptObjectStackTop().GetParent();
            localVars = ((global::Microsoft.JScript.StackFrame)(scope)).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            localVars[4] = echo;
            scope.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvechocodelinked. It reads a variable whose Value is itself a variable
        /// name. It adds psubvar to that name unless the name already ends with it, then echoes the
        /// edvcode result for the name it ends up with.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvEchoCodeLinked(System.Object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            global::Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((global::Microsoft.JScript.StackFrame)(parent)).localVars;
            System.Object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            global::Microsoft.JScript.ScriptFunction echo = ((global::Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], engine)));
            parent.GetParent();
            global::Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            global::Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // The link variable's Value is turned to text with ToString, giving the name of the
            // target variable.
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            varName = toString.Call(new System.Object[0], false, false, engine);
            // psubvar is coerced to a boolean, so null or an empty string skips the suffix step
            // completely.
            if ((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, global::System.TypeCode.Boolean, true))) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                // The suffix is added only when it is missing. For example, name .A.B with psubvar
                // .C gives .A.B.C, while name .A.B.C with psubvar .C stays .A.B.C.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new System.Object[] {psubvar}, false, false, engine), true)) {
                    varName = global::Microsoft.JScript.Plus.DoOp(global::Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Client, call data and echo are written back to slots 0, 2 and 4 before echo runs,
            // because echo reads the enclosing frame.
            global::Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
            localVars = ((global::Microsoft.JScript.StackFrame)(scope)).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            localVars[4] = echo;
            scope.GetParent();
            global::Microsoft.JScript.LateBinding.CallValue(((global::Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
            // After echo returns, the slots are reloaded and stored again so the frame ends up
            // holding the latest values.
            scope = engine.ScriptObjectStackTop().GetParent();
            localVars = ((global::Microsoft.JScript.StackFrame)(scope)).localVars;
            edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            echo = ((global::Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], engine)));
            scope.GetParent();
            scope = engine.ScriptObjectStackTop().GetParent();
            localVars = ((global::Microsoft.JScript.StackFrame)(scope)).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            localVars[4] = echo;
            scope.GetParent();
        }
        
        /// <summary>
        /// Static body of edvcodelinked. It reads the link variable's Value as a name, appends
        /// psubvar, runs edvcode on the combined name and returns the result.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.Object EdvCodeLinked(System.Object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            global::Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((global::Microsoft.JScript.StackFrame)(parent)).localVars;
            System.Object return_value = default(System.Object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            global::Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // Unlike EdvEchoCodeLinked, there is no EndsWith check here, so the suffix is always
            // appended. For example, .A.B plus .C gives .A.B.C, but .A.B.C plus .C gives .A.B.C.C.
            // A null psubvar adds nothing, because C# concatenation treats null as empty.
            return_value = EDV.EDVServer.edvServer.edvcode((global::Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, engine), true) + psubvar), edvClient, edvJSData);
            // Client and call data are written back to the enclosing frame's slots 0 and 2,
            // keeping the frame consistent for the caller.
            global::Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
            localVars = ((global::Microsoft.JScript.StackFrame)(scope)).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            scope.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvar. With a non-null sender, it returns the sender's child found by the
        /// indexer under varName. Otherwise it resolves varName through the server lookup with the
        /// frame's client and call data.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable Edvar(System.Object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            global::Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((global::Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            // JScript equality is used here, so both null and an omitted sender select the server
            // lookup. Where's calls, which pass only a name, always take that path.
            if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName];
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes client and call data back to slots 0 and 2. This is the same write-back every
            // helper performs before returning.
            global::Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
            localVars = ((global::Microsoft.JScript.StackFrame)(scope)).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            scope.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvarlinked. It is a two-step lookup: the value of varLinkName is turned
        /// to text with ToString and used as the name of the variable to return. For example, if .L
        /// holds the text .X, the result is the variable .X.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(System.Object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            global::Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((global::Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            global::Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            return_value = EDV.EDVServer.edvServer.edvar(global::Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, engine), true), edvClient, edvJSData);
            global::Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
            localVars = ((global::Microsoft.JScript.StackFrame)(scope)).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            scope.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvarvalue. It returns only the Value of the variable found by the server
        /// lookup, with no sender option.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.Object EdvarValue(System.Object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            global::Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((global::Microsoft.JScript.StackFrame)(parent)).localVars;
            System.Object return_value = default(System.Object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            global::Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
            localVars = ((global::Microsoft.JScript.StackFrame)(scope)).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            scope.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvarvalueserialized. It returns the variable's ValueSerialized unless
        /// that value's runtime type is an array, in which case it returns DBNull.Value, which
        /// script code sees as null.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.Object EdvarValueSerialized(System.Object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            global::Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((global::Microsoft.JScript.StackFrame)(parent)).localVars;
            System.Object varValue;
            System.Object return_value = default(System.Object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            global::Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            global::Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            varValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType and then IsArray are read through late binding on the serialized value. For
            // example, a byte or string array yields null, while a string or number is returned as
            // it is.
            getType.obj = Microsoft.JScript.Convert.ToObject(varValue, engine);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                return_value = global::System.DBNull.Value;
            }
            else {
                return_value = varValue;
            }
            global::Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
            localVars = ((global::Microsoft.JScript.StackFrame)(scope)).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            scope.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvarname. It returns the Name of the variable, taken from the sender's
        /// indexer when a sender is given, or from the server lookup otherwise.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.String EdvarName(System.Object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            global::Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((global::Microsoft.JScript.StackFrame)(parent)).localVars;
            System.String return_value = default(System.String);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            global::Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
            localVars = ((global::Microsoft.JScript.StackFrame)(scope)).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            scope.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvnew. It builds a variable with Variable.FromModel(source). When
        /// newName is given, it also clones that variable through the frame's client under the new
        /// name. Only the client in slot 0 is read and written back.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, string newName) {
            global::Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((global::Microsoft.JScript.StackFrame)(parent)).localVars[0]));
            parent.GetParent();
            // A missing or null newName returns the model-built variable directly, with no clone.
            if (newName == null) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            global::Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
            ((global::Microsoft.JScript.StackFrame)(scope)).localVars[0] = edvClient;
            scope.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvcode. It runs the server's edvcode on pvar with new EDVJSData built
        /// from args when args is not null, and with the current call data otherwise.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static System.Object EdvCode(System.Object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args) {
            global::Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((global::Microsoft.JScript.StackFrame)(parent)).localVars;
            System.Object return_value = default(System.Object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            global::Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
            localVars = ((global::Microsoft.JScript.StackFrame)(scope)).localVars;
            localVars[0] = edvClient;
            localVars[2] = edvJSData;
            scope.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvDebugPause. It repeatedly asks EDVDebug.Pause for text to evaluate and
        /// evaluates it with JScript eval. Each result, or an error message, is passed back as
        /// localValues on the next Pause call. The loop ends when Pause returns null.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute((((global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame 
                        | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvDebugPause(System.Object @this, global::Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject) {
            System.Object exceptionValue = null;
            System.Object returnValue = null;
            global::Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the call data in the enclosing frame's slot 2 is needed. It supplies the debug
            // id.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((global::Microsoft.JScript.StackFrame)(parent)).localVars[2]));
            parent.GetParent();
            // The debug id is 0 when there is no call data. An explicit this-object is passed only
            // when it is neither null nor DBNull; otherwise @this is passed.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(global::Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || global::Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Stores the call data into the enclosing frame so the evaluated text can read
                    // it there.
                    global::Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
                    ((global::Microsoft.JScript.StackFrame)(scope)).localVars[2] = edvJSData;
                    scope.GetParent();
                    System.Object[] localVars = ((global::Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = exceptionValue;
                    localVars[5] = returnValue;
                    localVars[6] = edvJSData;
                    // Evaluates the text in the current engine scope. Assignments it makes to
                    // frame slots are picked up by the reads that follow.
                    System.Object evaluated = global::Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    scope = engine.ScriptObjectStackTop().GetParent();
                    // Reloads the call data from the enclosing frame, since the evaluated text may
                    // have replaced it.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((global::Microsoft.JScript.StackFrame)(scope)).localVars[2]));
                    scope.GetParent();
                    localVars = ((global::Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    // Reads back any changes the evaluation made to the helper's own slots. For
                    // example, if the evaluated text sets line to 5, the next Pause call receives
                    // 5.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localVars[0], global::System.TypeCode.Int32, false)));
                    localValues = localVars[1];
                    thisObject = localVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
                    exceptionValue = localVars[4];
                    returnValue = localVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[6]));
                    // The eval result replaces whatever localValues the evaluated text left in
                    // slot 1. This result is what the next Pause call shows.
                    localValues = evaluated;
                }
                catch (System.Exception msg) {
                    // A throwing evaluation does not end the loop. localValues becomes "Error : "
                    // followed by the exception text, and Pause is called again.
                    exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(msg, engine);
                    localValues = "Error : " + global::Microsoft.JScript.Convert.ToString(exceptionValue, true);
                }
            }
            // After the loop, the call data goes back to the enclosing frame and the final locals
            // go to the helper's own frame, matching the write-back done on each pass.
            global::Microsoft.JScript.ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
            ((global::Microsoft.JScript.StackFrame)(outer)).localVars[2] = edvJSData;
            outer.GetParent();
            System.Object[] frameVars = ((global::Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            frameVars[0] = line;
            frameVars[1] = localValues;
            frameVars[2] = thisObject;
            frameVars[3] = toEval;
            frameVars[4] = exceptionValue;
            frameVars[5] = returnValue;
            frameVars[6] = edvJSData;
        }
    }
}
