/*
 * Builds the text of an SQL INSERT for one site row and returns it from Where. The table name and
 * the row's ID, DESIGNATION, IDCHAI and PASSWORD come from server variables. The constructor links
 * the instance to the parent of the variable it is given. Where pushes a JScript stack frame whose
 * 19 slots hold the client, sender, call data, an output StringBuilder and the helper script
 * functions. Each text fragment goes through CallScript to the static Echo, which appends it to
 * the builder in slot 3; the static helpers reach Where's slots through the parent of the engine's
 * top scope, so slots are copied into the frame before each call and read back after it. The frame
 * is popped in a finally block, and the result is the built text, or DBNull.Value when nothing was
 * written.
 */
using System;
using System.Text;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV;
    using EDV.EDVServer.EDVJSC;
    
    
    /// <summary>
    /// Serializable and derived from JSCVariable; the class overrides Where to produce the
    /// statement text, and its static methods are the bodies of the script functions that Where
    /// declares.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLINSERT__WHERE : JSCVariable {

        /// <summary>
        /// Script text of the echo sequence that Where runs step by step: each echo in it matches
        /// one CallScript(echo, ...) call in Where, in the same order, eleven in all.
        /// </summary>
        public static object _edvjsc_source = "echo(\"INSERT INTO \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.TABLENAME\").Value);\r\necho(\" (CodeSite, Nom, IdChai, Password)\\r\\nVALUES ('\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID\").Value);\r\necho(\"', '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.DESIGNATION\").Value).ToString().Replace(\"\'\",\"\'\'\"));\r\necho(\"', '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.IDCHAI\").Value);\r\necho(\"', PASSWORD(\'\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.PASSWORD\").Value);\r\necho(\"\'))\");";
        
        public const double _edvjsc_time = 1.8331867016659565E+21;
        
        public static int _edvjsc_line = 14911;
        
        private void ThrowForwardRefs() {
        }
        
        /// <summary>
        /// Takes a variable v and links this script object to v's parent; the client argument plays
        /// no part in that link.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLINSERT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
                base() {
            this.ThrowForwardRefs();
            IVariable parent;
            base.me = ((EDV.EDVServer.Variable)(object)(parent = v.Parent));
            // me is assigned before this test. JScriptEquals against DBNull.Value also matches
            // null, so a variable without a parent leaves me null and sets no jscObject.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// HasStackFrame marks a method that pushes its own StackFrame, which Where does right
        /// after getting the engine.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from this instance; every helper called below gets the same engine
            // and finds Where's frame on its scope stack.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // One slot per JSLocalField declared just below, indexed 0 to 18. StoreLocals copies
            // the whole array into the frame, so adding a local needs both a larger array and a
            // matching field entry at the same index.
            object[] locals = new object[19];
// Pushes the frame the nested functions read as their parent: slots 0 to 2 hold the call
// arguments, 3 the output builder, 4 to 15 the helper functions, 16 session, 17 arguments and 18
// the return value.
Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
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
            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
// The try starts after the push, so the finally pops exactly the frame pushed above, even when a
// lookup or an echo throws.
try {
                // Each declaration below ties a script name to a static method of this class, with
                // its parameter names, local fields and JScript source text. Where uses them only
                // through the returned ScriptFunction objects, stored in slots 4 to 15.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                        "expr",
                        "newLine"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n" +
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
                // edvechocode runs a variable's code through edvServer.edvcode and echoes the
                // result instead of returning it.
                Microsoft.JScript.ScriptFunction edvEchoCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                        "pvar",
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n" +
                            "\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
                            "\t\t\t}", null, engine);
                // edvechocodelinked treats one variable's value as the name of another, can add a
                // suffix, and echoes that variable's code.
                Microsoft.JScript.ScriptFunction edvEchoCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                        "pvarlink",
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" +
                            "\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" +
                            "\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" +
                            "\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" +
                            "\t\t\t}", null, engine);
                // edvcodelinked resolves the linked name the same way but always appends the
                // suffix and returns the result.
                Microsoft.JScript.ScriptFunction edvCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                        "pvarlink",
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                            "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, engine);
                // edvar resolves a variable either relative to a sender or by full name through
                // the server.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvar", "EdvAr", new string[] {
                        "varName",
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, engine);
                // edvarlinked looks a name up, then looks up the variable named by its value.
                Microsoft.JScript.ScriptFunction edvarLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarlinked", "EdvArLinked", new string[] {
                        "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                            "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarValue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalue", "EdvArValue", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                            "\t\t\t}", null, engine);
                // edvarvalueserialized returns a variable's serialized value, with array values
                // hidden as null.
                Microsoft.JScript.ScriptFunction edvarValueSerialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalueserialized", "EdvArValueSerialized", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
                            "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
                            "\t\t\t\tif (value.GetType().IsArray)\r\n" +
                            "\t\t\t\t\treturn null;\r\n" +
                            "\t\t\t\treturn value;\r\n" +
                            "\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarName = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarname", "EdvArName", new string[] {
                        "varName",
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                            "\t\t\t}", null, engine);
                // edvnew builds a variable from a model and can clone it under a new name.
                Microsoft.JScript.ScriptFunction edvNew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                        "source",
                        "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
                            "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                            "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                            "\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                        "pvar",
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
                            "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                            "\t\t\t}", null, engine);
                // edvDebugPause waits in the debugger and evaluates the text it sends back, as
                // EdvDebugPause shows.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                        "line",
                        "localValues",
                        "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:203", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                            "\t\t\t\tvar toEval : String;\r\n" +
                            "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                            "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                            "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                            "\t\t\t}", null, engine);
                // Slots are filled in the order declared for the frame; slot 3 starts null and
                // only gets a builder from the first Echo call.
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = null;
                locals[4] = echo;
                locals[5] = edvEchoCode;
                locals[6] = edvEchoCodeLinked;
                locals[7] = edvCodeLinked;
                locals[8] = edvar;
                locals[9] = edvarLinked;
                locals[10] = edvarValue;
                locals[11] = edvarValueSerialized;
                locals[12] = edvarName;
                locals[13] = edvNew;
                locals[14] = edvCode;
                locals[15] = edvDebugPause;
                // session holds the client's jsObject, or null when no client was passed, since
                // JScriptEquals with DBNull.Value also matches null.
                locals[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments holds the call data's Arguments, or null when there is no call data.
                locals[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // Each CallScript writes the slots into the frame, runs the function, then reads
                // the slots back; this first echo is what creates the builder.
                CallScript(engine, locals, echo, "INSERT INTO ");
                // edvar gets only a name, no sender, so the lookup goes through edvServer.edvar
                // with this client and call data. GetValue then reads the variable's Value. The
                // table name is echoed without escaping.
                CallScript(engine, locals, echo, GetValue(engine, CallScript(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.TABLENAME")));
                // Column list and the opening of the VALUES list with the first quote; the columns
                // receive ID, DESIGNATION, IDCHAI and the hashed PASSWORD, in that order.
                CallScript(engine, locals, echo, " (CodeSite, Nom, IdChai, Password)\r\nVALUES ('");
                // ID passes through EscapeQuotes, so a string S'1 becomes S''1 and any backslash
                // is doubled; a non-string value is echoed unchanged.
                CallScript(engine, locals, echo, EscapeQuotes(GetValue(engine, CallScript(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID"))));
                CallScript(engine, locals, echo, "', '");
                // The designation is read once and handled apart from EscapeQuotes, so any value,
                // not only a string, is turned into text before it is escaped.
                object designation = GetValue(engine, CallScript(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.DESIGNATION"));
                object designationText;
                // A non-null value uses its ToString directly; null goes through a late-bound
                // ToString on its JScript object form.
                if (designation != null) {
                    designationText = designation.ToString();
                } else {
                    Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
                    toStringBinding.obj = Microsoft.JScript.Convert.ToObject(designation, engine);
                    designationText = toStringBinding.Call(new object[0], false, false, engine);
                }
                // Backslashes are doubled first, then the late-bound Replace doubles single
                // quotes. This gives the same text as EscapeQuotes with backslashes on: A\B's
                // becomes A\\B''s.
                Microsoft.JScript.LateBinding replaceBinding = new Microsoft.JScript.LateBinding("Replace");
                replaceBinding.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.Convert.ToString(designationText, true).Replace("\\", "\\\\"), engine);
                object escapedDesignation = replaceBinding.Call(new object[] {
                    "\'",
                    "\'\'"}, false, false, engine);
                // The escaped designation fills the Nom column between the quotes echoed on either
                // side.
                CallScript(engine, locals, echo, escapedDesignation);
                CallScript(engine, locals, echo, "\', \'");
                // IDCHAI gets the same escaping as ID, quotes and backslashes both doubled for
                // strings.
                CallScript(engine, locals, echo, EscapeQuotes(GetValue(engine, CallScript(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.IDCHAI"))));
                // Closes the IDCHAI literal and opens PASSWORD(, so the password becomes a quoted
                // literal inside that call.
                CallScript(engine, locals, echo, "\', PASSWORD(\'");
                // The password keeps its backslashes as escapes: the login (USER.USERS.GETUSER) and the site's update hash
                // PASSWORD('...') so, and a site's operator must log in with the password given here.
                CallScript(engine, locals, echo, EscapeQuotes(GetValue(engine, CallScript(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.PASSWORD")), false));
                // Closes the literal, the PASSWORD call and the VALUES list. With table Sites, ID
                // S1, designation L'Atelier, IDCHAI C7 and password pw, the text is INSERT INTO
                // Sites (CodeSite, Nom, IdChai, Password), a line break, then VALUES ('S1',
                // 'L''Atelier', 'C7', PASSWORD('pw')).
                CallScript(engine, locals, echo, "\'))");
                // Reads the builder from locals, which the last CallScript refreshed from the
                // frame; the frame slot alone holds the builder that Echo created.
                System.Text.StringBuilder echoCode = (System.Text.StringBuilder)locals[3];
                // A null builder, meaning nothing was echoed, yields DBNull.Value as the result
                // rather than an empty string.
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                    locals[18] = echoCode.ToString();
                } else {
                    locals[18] = System.DBNull.Value;
                }
                // Writes the final slots, including the return value in slot 18, back into the
                // frame before it is popped.
                StoreLocals(engine, locals);
} finally {
// Pops the frame pushed at the start whether or not an exception was thrown, keeping the engine's
// scope stack balanced for the caller.
engine.PopScriptObject();
}
            // Returns the statement text or DBNull.Value; if anything above threw, the exception
            // leaves after the pop and nothing is returned.
            return locals[18];
        }
        
        /// <summary>
        /// Copies every slot into the localVars of the scope on top of the engine's stack, which
        /// during Where is the frame pushed at its start; that frame needs at least as many slots
        /// as locals.
        /// </summary>
        private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals) {
            object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            for (int i = 0; i < locals.Length; i++) {
                frameVars[i] = locals[i];
            }
        }
        
        /// <summary>
        /// Reads back only client, sender, call data, builder, session, arguments and return value;
        /// the function slots 4 to 15 keep their values in locals. A slot holding a value of
        /// another type makes its cast throw InvalidCastException.
        /// </summary>
        private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals) {
            object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            locals[0] = (EDV.EDVServer.Client)frameVars[0];
            locals[1] = (EDV.EDVServer.Variable)frameVars[1];
            locals[2] = (EDV.EDVServer.EDVJSData)frameVars[2];
            // This read carries the builder that Echo created or extended back into Where's
            // locals.
            locals[3] = (System.Text.StringBuilder)frameVars[3];
            locals[16] = frameVars[16];
            locals[17] = frameVars[17];
            locals[18] = frameVars[18];
        }
        
        /// <summary>
        /// Runs one script function with one argument against Where's frame. Storing first lets the
        /// function see the current slots through its parent frame, and loading afterwards picks up
        /// what it wrote; without the load, the next store would put a null builder back and lose
        /// the echoed text.
        /// </summary>
        private static object CallScript(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, Microsoft.JScript.ScriptFunction function, object argument) {
            StoreLocals(engine, locals);
            // The this object is the default one of the top scope, and the single argument is
            // wrapped in a one-element array.
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] {
                        argument}, false, false, engine);
            LoadLocals(engine, locals);
            return result;
        }
        
        /// <summary>
        /// Reads the Value member of whatever edvar returned by late binding, by member name, so
        /// the static type of the object does not matter.
        /// </summary>
        private static object GetValue(Microsoft.JScript.Vsa.VsaEngine engine, object variable) {
            Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
            valueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
            return valueBinding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Strings get backslashes doubled when backslashes is true and single quotes doubled in
        /// every case: O'Hara\1 becomes O''Hara\\1, or O''Hara\1 with backslashes false. Null and
        /// non-string values come back unchanged, so a number 42 is later turned into 42 by Echo's
        /// ToString branch.
        /// </summary>
        private static object EscapeQuotes(object value, bool backslashes = true) {
            string text = value as string;
            return text != null ? (backslashes ? text.Replace("\\", "\\\\") : text).Replace("\'", "\'\'") : value;
        }
        
        /// <summary>
        /// Body of the script function echo. It turns expr into text according to its JScript type,
        /// appends it to the builder in slot 3 of the calling frame, and stores the builder back in
        /// that slot, which Where relies on because the slot starts null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(
                    object @this, 
                    Microsoft.JScript.Vsa.VsaEngine v, 
                    object expr, 
                    bool newLine) {
            // The top of the scope stack is this call's own scope, so its parent is the frame that
            // invoked echo, here Where's frame.
            Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
            // The cast needs slot 3 to hold a StringBuilder or null.
            System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)outer).localVars[3]));
            // Both bindings are made up front; for a given expr at most one of them is used.
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            // Branches on JScript typeof, so a .NET string reports string and is appended
            // untouched.
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(exprType, "string")) {
                if (string.Equals(exprType, "boolean")) {
                    // A boolean becomes the lowercase words true or false, not the .NET True or
                    // False.
                    expr = ((Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "true" : "false");
                }
                else if (string.Equals(exprType, "datetime")) {
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (string.Equals(exprType, "undefined")) {
                    // An undefined value, such as a missing argument, adds nothing.
                    expr = "";
                }
                else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                    // null and DBNull.Value both match here and give empty text, so a missing
                    // value leaves a gap rather than the word null.
                    expr = "";
                }
                else {
                    // Anything else, such as a number, uses its own late-bound ToString; an int 7
                    // gives 7.
                    defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = defaultToString.Call(new object[0], false, false, v);
                }
            }
            // A null builder is created on first use. The method's last statement stores it into
            // the parent frame's slot 3 so later calls and Where see it.
            if ((Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))) {
                echoCode = new System.Text.StringBuilder();
            }
            if (newLine) {
                // With newLine the text is followed by Environment.NewLine. Where's calls pass no
                // newLine argument, so its fragments are joined with no separators.
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                echoCode.Append(expr);
            }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = echoCode;
        }
        
        /// <summary>
        /// Body of edvechocode. It runs a variable's code through edvServer.edvcode and passes the
        /// result to echo, which appends it to the caller's builder. returnValue is never assigned,
        /// so the function returns null; the output goes only through echo.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(
                    object @this, 
                    Microsoft.JScript.Vsa.VsaEngine v, 
                    object pvar, 
                    object args) {
            // Client, call data and echo come from the caller's frame slots 0, 2 and 4.
            object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            string returnValue = default(string);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(frameVars[4], v)));
            // The three slots are written back before echo runs, the same store-then-call pattern
            // CallScript uses.
            frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            frameVars[0] = edvClient;
            frameVars[2] = edvJSData;
            frameVars[4] = echo;
            // A non-null args builds fresh call data for this run only; otherwise the caller's
            // data is reused, so edvechocode(name) runs with the current data.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
            // After echo returns, the three slots are re-read and written again, so the frame
            // keeps whatever echo left in them.
            frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(frameVars[4], v)));
            frameVars[0] = edvClient;
            frameVars[2] = edvJSData;
            frameVars[4] = echo;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvechocodelinked: one variable's value names another variable, whose code is
        /// run and echoed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(
                    object @this, 
                    Microsoft.JScript.Vsa.VsaEngine v, 
                    string pvarlink, 
                    string psubvar) {
            object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(frameVars[4], v)));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // Looks up pvarlink with the caller's client and data and takes its Value as text;
            // that text is the name of the variable whose code runs.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // psubvar counts as set only when it is a non-empty string; null or empty skips the
            // suffix step.
            if ((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // The suffix is added only if the name does not already end with it: value .A.B
                // with suffix .C gives .A.B.C, and a value .A.B.C stays as it is.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                psubvar}, false, false, v), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            frameVars[0] = edvClient;
            frameVars[2] = edvJSData;
            frameVars[4] = echo;
            // The code's result goes through echo to the caller's builder; nothing is returned.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(frameVars[4], v)));
            frameVars[0] = edvClient;
            frameVars[2] = edvJSData;
            frameVars[4] = echo;
        }
        
        /// <summary>
        /// Body of edvcodelinked. It is like edvechocodelinked but always appends psubvar, with no
        /// EndsWith check, and returns edvcode's result instead of echoing it. Value .A.B with
        /// suffix .C gives .A.B.C, while a value .A.B.C gives .A.B.C.C.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(
                    object @this, 
                    Microsoft.JScript.Vsa.VsaEngine v, 
                    string pvarlink, 
                    string psubvar) {
            object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // string.Concat treats a null psubvar as empty, so the linked name is then used as it
            // is.
            returnValue = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // Only client and call data are written back; this function does not touch the echo
            // slot.
            frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            frameVars[0] = edvClient;
            frameVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvar. A non-null edvSender is indexed by varName, giving a lookup relative to
        /// that variable. Otherwise edvServer.edvar resolves the name with the caller's client and
        /// call data, which is the path every lookup in Where takes.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvAr(
                    object @this, 
                    Microsoft.JScript.Vsa.VsaEngine v, 
                    string varName, 
                    EDV.EDVServer.Variable edvSender) {
            object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName];
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Slots 0 and 2 are written back with the values read at entry, so the caller's frame
            // keeps its client and call data after the lookup.
            frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            frameVars[0] = edvClient;
            frameVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvarlinked, two lookups deep: the variable named varLinkName holds, as its
        /// Value, the name of the variable returned. If .L has value .X.Y, edvarlinked(".L")
        /// returns the variable .X.Y.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvArLinked(
                    object @this, 
                    Microsoft.JScript.Vsa.VsaEngine v, 
                    string varLinkName) {
            object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            frameVars[0] = edvClient;
            frameVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvarvalue: returns the named variable's Value directly instead of the variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvArValue(
                    object @this, 
                    Microsoft.JScript.Vsa.VsaEngine v, 
                    string varName) {
            object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            frameVars[0] = edvClient;
            frameVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvarvalueserialized: returns the named variable's ValueSerialized, except that
        /// an array value is replaced by DBNull.Value, which script code sees as null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvArValueSerialized(
                    object @this, 
                    Microsoft.JScript.Vsa.VsaEngine v, 
                    string varName) {
            object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object value;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // GetType and IsArray are reached by late binding on the value's .NET type; a byte[]
            // or object[] takes the DBNull branch, and a string is returned as it is.
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                returnValue = System.DBNull.Value;
            }
            else {
                returnValue = value;
            }
            frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            frameVars[0] = edvClient;
            frameVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvarname: same two lookup paths as EdvAr, returning the variable's Name instead
        /// of the variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvArName(
                    object @this, 
                    Microsoft.JScript.Vsa.VsaEngine v, 
                    string varName, 
                    EDV.EDVServer.Variable edvSender) {
            object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            string returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName].Name;
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            frameVars[0] = edvClient;
            frameVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvnew. It builds a variable from source with Variable.FromModel; when newName
        /// is set, that variable is cloned under the new name through the client in slot 0. Unlike
        /// the other helpers, it does not read or write the call data slot.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(
                    object @this, 
                    Microsoft.JScript.Vsa.VsaEngine v, 
                    object source, 
                    string newName) {
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]));
            // A null newName returns the model-built variable itself, without cloning.
            if ((newName == null)) {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                returnValue = edvClient.Clone(((IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvcode: same choice of call data as edvechocode, but edvcode's result is handed
        /// back to the script instead of echoed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(
                    object @this, 
                    Microsoft.JScript.Vsa.VsaEngine v, 
                    object pvar, 
                    object args) {
            object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
            // A non-null args gives a new EDVJSData built from them for this run only; the frame's
            // slot 2 keeps the original call data.
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            frameVars[0] = edvClient;
            frameVars[2] = edvJSData;
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvDebugPause. It waits in EDVDebug.Pause and evaluates each string Pause
        /// returns in this function's scope, passing the result to the next Pause, until Pause
        /// returns null. Its own frame, whose seven slots mirror its parameters and locals, is kept
        /// in step with the C# variables around each evaluation.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(
                    object @this, 
                    Microsoft.JScript.Vsa.VsaEngine v, 
                    int line, 
                    object localValues, 
                    object thisObject) {
            // msg and returnValue start null and are copied into slots 4 and 5 of this function's
            // own frame.
            object msg = null;
            object returnValue = null;
            string toEval;
            // Call data comes from the caller's slot 2; its debug id goes to Pause, and 0 is
            // passed when there is no call data.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]));
            // When thisObject is null or DBNull, the function's own this is reported to Pause
            // instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                // Before evaluating, the call data goes to the caller's frame and every local to
                // this function's own frame, so the evaluated text can read and assign them by
                // name.
                try {
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] ownVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    ownVars[0] = line;
                    ownVars[1] = localValues;
                    ownVars[2] = thisObject;
                    ownVars[3] = toEval;
                    ownVars[4] = msg;
                    ownVars[5] = returnValue;
                    ownVars[6] = edvJSData;
                    // Evaluation runs in the engine's current scope, this function's frame, so
                    // assignments made by the text land in its slots.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Every variable is reloaded from the frames after evaluation, so a value
                    // changed by the text, such as line, is kept for the next round; line is
                    // coerced back to an int.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]));
                    ownVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(ownVars[0], System.TypeCode.Int32, false)));
                    localValues = ownVars[1];
                    thisObject = ownVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownVars[3], true);
                    msg = ownVars[4];
                    returnValue = ownVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ownVars[6]));
                    // The evaluation result replaces localValues after the reload, so it is what
                    // the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failure is turned into its script exception value and reported to the next
                    // Pause as text starting with Error : and the loop goes on.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // Once Pause returns null, the final values go back into both frames, matching the
            // state after the last round.
            object[] finalVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = msg;
            finalVars[5] = returnValue;
            finalVars[6] = edvJSData;
        }
    }
}
