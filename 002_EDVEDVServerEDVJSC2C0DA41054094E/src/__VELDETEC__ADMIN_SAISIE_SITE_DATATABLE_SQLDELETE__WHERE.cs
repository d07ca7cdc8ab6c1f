/*
 * Builds the text of an SQL DELETE statement for one site row and returns it as the Where result
 * of a script-backed variable. The constructor links the instance to the parent of the variable it
 * is given. Where pushes a JScript stack frame with twenty named slots and creates the nested
 * script helpers. It then reads a table-name variable and a row-id variable and passes five text
 * fragments to echo. echo collects them in a StringBuilder kept in frame slot 3, and Where returns
 * that text or DBNull.Value. The static helper methods reach Where's frame one scope up the engine
 * stack and read the client, data and echo from fixed slots, so Where copies its C# locals into
 * the frame before every script call and reads the changeable ones back afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Drawing.Design;
    using System.Resources;
    using System.Security;
    using System.Security.Permissions;
    using System.Text;
    using EDVJSC = EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;

    /// <summary>
    /// The class is marked Serializable and derives from JSCVariable; the me member assigned in the
    /// constructor is not declared here, so it comes from that base type.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {

        /// <summary>
        /// Holds the script text set in the static constructor; Where carries out the statements of
        /// that text in the same order, so reading the text is the quickest way to see what Where
        /// produces.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.8331867016659565E+21;

        public static int _edvjsc_line;

        private void Initialize() {
        }

        /// <summary>
        /// Runs once before the type is first used and fills the two static fields. The stored
        /// script has five echo calls, and Where makes the same five calls in the same order.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE () {
            _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.TABLENAME\").Value;\r\necho(\"DELETE FROM \");\r\necho(lsTableName);\r\necho(\"\\r\\nWHERE CodeSite = '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID\").Value);\r\necho(\"'\\r\\n\");";
            _edvjsc_line = 14992;
        }

        /// <summary>
        /// Attaches this script object to the parent of v rather than to v itself. me takes the
        /// parent, and the parent's jscObject is pointed back at this instance. edvClient is not
        /// used here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.Initialize();

            EDV.EDVInterfaces.IVariable parent;
            // The assignment happens before the null test, so when v has no parent me ends up null
            // and no link is made.
            this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // JScript equality treats null and DBNull as equal, so this returns early for a
            // missing parent. Without it, the next line would dereference a null me.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
            this.me.jscObject = this;
        }
        /// <summary>
        /// Runs the script for one request and returns the echoed statement as a string, or
        /// DBNull.Value when no echo created a buffer. Example with table name T_SITE and a numeric
        /// row id 12: "DELETE FROM T_SITE\r\nWHERE CodeSite = '12'\r\n". With row id A'7 the
        /// literal becomes 'A''7'. Exceptions from variable lookups or echo propagate to the caller
        /// once the finally block has popped the frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The script variable lsTableName; this C# copy is mirrored into frame slot 18 around
            // every script call.
            object lsTableName = null;
            // Mirrors frame slot 19. It stays null until the end of the try block, where it
            // becomes the echoed text or DBNull.Value.
            object returnValue = null;
            // The slot order here is a contract. Nested helpers fetch the client from slot 0, the
            // data from slot 2, the echo buffer from slot 3 and the echo function from slot 4 by
            // index. Every frameLocals[n] below uses the same numbering. Inserting or reordering a
            // field without updating those indices makes the helpers cast the wrong objects. The
            // frame is popped in the finally block after the try.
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
                        new Microsoft.JScript.JSLocalField("lsTableName", typeof(object).TypeHandle, 18), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Everything after the push runs inside this try, so the matching PopScriptObject runs
            // even when a lookup or an echo throws and leaves the engine's scope stack balanced
            // for the caller.
            try {
                // Starts null. echo creates the StringBuilder lazily on its first call and stores
                // it in slot 3, and it reaches this local only through the read-backs after each
                // call.
                System.Text.StringBuilder echoCode = null;
                // Each JScriptFunctionDeclaration pairs a script-visible name with a static method
                // of this class, a parameter list and a field layout for that function's scope.
                // echo is bound to WhereEcho; its field list gives it the name _echocode for the
                // shared buffer.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "echo", "WhereEcho", new string[] { "expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, 
                        false, 
                        false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvechocode is bound to WhereEdvEchoCode: it runs another variable's code and
                // sends the output through echo into the same buffer.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocode", "WhereEdvEchoCode", new string[] { "pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, 
                        false, 
                        false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvechocodelinked is bound to WhereEdvEchoCodeLinked. It uses one variable's
                // value as the name of another, with an optional suffix, then runs and echoes that
                // variable's code.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", new string[] { "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, 
                        false, 
                        false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvcodelinked is bound to WhereEdvCodeLinked. It builds the name like
                // edvechocodelinked, but always appends the suffix and returns the code result
                // instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked", new string[] { "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                        false, 
                        false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar is bound to WhereEdvar; both lookups in Where go through it.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvar", "WhereEdvar", new string[] { "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                        false, 
                        false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarlinked is bound to WhereEdvarLinked, a two-step lookup where the first
                // variable's value names the second.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked", new string[] { "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
                        false, 
                        false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalue is bound to WhereEdvarValue and returns just the Value member of a
                // named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue", new string[] { "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
                        false, 
                        false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalueserialized is bound to WhereEdvarValueSerialized and returns
                // ValueSerialized, except that array values yield DBNull.Value.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", new string[] { "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                        false, 
                        false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarname is bound to WhereEdvarName and returns the Name of a variable found
                // like edvar finds it.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarname", "WhereEdvarName", new string[] { "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                        false, 
                        false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvnew is bound to WhereEdvNew, which creates a variable from a model and
                // optionally clones it under a new name through the client.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvnew", "WhereEdvNew", new string[] { "source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, 
                        false, 
                        false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvcode is bound to WhereEdvCode and returns the result of running a variable's
                // code without echoing it.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcode", "WhereEdvCode", new string[] { "pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                        false, 
                        false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The first flag is true only for this declaration, matching the HasStackFrame
                // attribute on WhereEdvDebugPause. That helper is the only one with its own
                // seven-slot frame, which it fills before each evaluation so evaluated text can
                // see its locals by name.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvDebugPause", "WhereEdvDebugPause", new string[] { "line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("msg:204", typeof(object).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, 
                        true, 
                        false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // These back the script names session, arguments and the frame's slot array.
                // frameLocals is refetched from the stack top before every write or read of slots.
                object sessionObject;
                object scriptArguments;
                object[] frameLocals;
                // Two separate late bindings of the Value member, one for the table-name variable
                // and one for the row-id variable. Each gets its target object just before its
                // value is read.
                Microsoft.JScript.LateBinding tableNameValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
                echoCode = null;
                // session becomes the client's jsObject, or null when edvClient is null; the
                // DBNull comparison is true for null.
                sessionObject = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments becomes the data's Arguments, or null when edvJSData is null.
                scriptArguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // This is the slot array of the frame pushed above, taken from the top of the
                // engine's scope stack.
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                // Copies all twenty locals into the frame before a script function runs, so a
                // nested helper reading slots 0, 2, 3 or 4 sees current values and not stale ones.
                frameLocals[0] = edvClient;
                frameLocals[1] = edvSender;
                frameLocals[2] = edvJSData;
                frameLocals[3] = echoCode;
                frameLocals[4] = echo;
                frameLocals[5] = edvechocode;
                frameLocals[6] = edvechocodelinked;
                frameLocals[7] = edvcodelinked;
                frameLocals[8] = edvar;
                frameLocals[9] = edvarlinked;
                frameLocals[10] = edvarvalue;
                frameLocals[11] = edvarvalueserialized;
                frameLocals[12] = edvarname;
                frameLocals[13] = edvnew;
                frameLocals[14] = edvcode;
                frameLocals[15] = edvDebugPause;
                frameLocals[16] = sessionObject;
                frameLocals[17] = scriptArguments;
                frameLocals[18] = lsTableName;
                frameLocals[19] = returnValue;
                // edvar is called with only the name, so its edvSender parameter arrives as null.
                // WhereEdvar then resolves the name through edvServer.edvar with the client and
                // data from slots 0 and 2.
                object tableNameVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.SITE.TABLENAME"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads back the slots a callee may have changed. Slots 4 to 15 hold the helper
                // functions and are not reloaded. The reload of slot 3 matters most: without it, a
                // buffer created inside echo would never reach echoCode and Where would return
                // DBNull.
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
                echoCode = ((System.Text.StringBuilder)(frameLocals[3]));
                sessionObject = frameLocals[16];
                scriptArguments = frameLocals[17];
                lsTableName = frameLocals[18];
                returnValue = frameLocals[19];
                // Points the Value binding at the returned variable. GetNonMissingValue then reads
                // its Value member, and that becomes lsTableName.
                tableNameValue.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                lsTableName = tableNameValue.GetNonMissingValue();
                // lsTableName has just changed, so the frame is refreshed before the first echo
                // call to keep slot 18 in step.
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frameLocals[0] = edvClient;
                frameLocals[1] = edvSender;
                frameLocals[2] = edvJSData;
                frameLocals[3] = echoCode;
                frameLocals[4] = echo;
                frameLocals[5] = edvechocode;
                frameLocals[6] = edvechocodelinked;
                frameLocals[7] = edvcodelinked;
                frameLocals[8] = edvar;
                frameLocals[9] = edvarlinked;
                frameLocals[10] = edvarvalue;
                frameLocals[11] = edvarvalueserialized;
                frameLocals[12] = edvarname;
                frameLocals[13] = edvnew;
                frameLocals[14] = edvcode;
                frameLocals[15] = edvDebugPause;
                frameLocals[16] = sessionObject;
                frameLocals[17] = scriptArguments;
                frameLocals[18] = lsTableName;
                frameLocals[19] = returnValue;
                // First echo. Only expr is passed, so newLine arrives false and the text is
                // appended without a line break.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "DELETE FROM "}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads echoCode back because this first echo is where the buffer is created and
                // stored in slot 3.
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
                echoCode = ((System.Text.StringBuilder)(frameLocals[3]));
                sessionObject = frameLocals[16];
                scriptArguments = frameLocals[17];
                lsTableName = frameLocals[18];
                returnValue = frameLocals[19];
                // Writes the locals back before echoing the table name, following the same pattern
                // as every script call in this method.
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frameLocals[0] = edvClient;
                frameLocals[1] = edvSender;
                frameLocals[2] = edvJSData;
                frameLocals[3] = echoCode;
                frameLocals[4] = echo;
                frameLocals[5] = edvechocode;
                frameLocals[6] = edvechocodelinked;
                frameLocals[7] = edvcodelinked;
                frameLocals[8] = edvar;
                frameLocals[9] = edvarlinked;
                frameLocals[10] = edvarvalue;
                frameLocals[11] = edvarvalueserialized;
                frameLocals[12] = edvarname;
                frameLocals[13] = edvnew;
                frameLocals[14] = edvcode;
                frameLocals[15] = edvDebugPause;
                frameLocals[16] = sessionObject;
                frameLocals[17] = scriptArguments;
                frameLocals[18] = lsTableName;
                frameLocals[19] = returnValue;
                // Echoes the table name as WhereEcho converts it: a string is used as is, null
                // gives an empty string, and other values give their ToString text.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            lsTableName}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
                echoCode = ((System.Text.StringBuilder)(frameLocals[3]));
                sessionObject = frameLocals[16];
                scriptArguments = frameLocals[17];
                lsTableName = frameLocals[18];
                returnValue = frameLocals[19];
                // Refreshes the frame before the next literal fragment.
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frameLocals[0] = edvClient;
                frameLocals[1] = edvSender;
                frameLocals[2] = edvJSData;
                frameLocals[3] = echoCode;
                frameLocals[4] = echo;
                frameLocals[5] = edvechocode;
                frameLocals[6] = edvechocodelinked;
                frameLocals[7] = edvcodelinked;
                frameLocals[8] = edvar;
                frameLocals[9] = edvarlinked;
                frameLocals[10] = edvarvalue;
                frameLocals[11] = edvarvalueserialized;
                frameLocals[12] = edvarname;
                frameLocals[13] = edvnew;
                frameLocals[14] = edvcode;
                frameLocals[15] = edvDebugPause;
                frameLocals[16] = sessionObject;
                frameLocals[17] = scriptArguments;
                frameLocals[18] = lsTableName;
                frameLocals[19] = returnValue;
                // Ends the first line of the statement and opens the quoted literal; the closing
                // quote comes from the last echo call.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "\r\nWHERE CodeSite = '"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
                echoCode = ((System.Text.StringBuilder)(frameLocals[3]));
                sessionObject = frameLocals[16];
                scriptArguments = frameLocals[17];
                lsTableName = frameLocals[18];
                returnValue = frameLocals[19];
                // This write-back precedes the capture of the this object and function for the
                // row-id echo.
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frameLocals[0] = edvClient;
                frameLocals[1] = edvSender;
                frameLocals[2] = edvJSData;
                frameLocals[3] = echoCode;
                frameLocals[4] = echo;
                frameLocals[5] = edvechocode;
                frameLocals[6] = edvechocodelinked;
                frameLocals[7] = edvcodelinked;
                frameLocals[8] = edvar;
                frameLocals[9] = edvarlinked;
                frameLocals[10] = edvarvalue;
                frameLocals[11] = edvarvalueserialized;
                frameLocals[12] = edvarname;
                frameLocals[13] = edvnew;
                frameLocals[14] = edvcode;
                frameLocals[15] = edvDebugPause;
                frameLocals[16] = sessionObject;
                frameLocals[17] = scriptArguments;
                frameLocals[18] = lsTableName;
                frameLocals[19] = returnValue;
                // The this object and the function for the row-id echo are captured before the
                // argument is computed. The row-id lookup therefore runs between the capture and
                // the echo call, and the one-element argument array is filled afterwards.
                object echoThis = ((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
                Microsoft.JScript.ScriptFunction echoFunction = echo;
                object[] echoArguments = new object[1];
                // The frame is written again because the edvar call for the row id comes next and
                // reads slots 0 and 2.
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frameLocals[0] = edvClient;
                frameLocals[1] = edvSender;
                frameLocals[2] = edvJSData;
                frameLocals[3] = echoCode;
                frameLocals[4] = echo;
                frameLocals[5] = edvechocode;
                frameLocals[6] = edvechocodelinked;
                frameLocals[7] = edvcodelinked;
                frameLocals[8] = edvar;
                frameLocals[9] = edvarlinked;
                frameLocals[10] = edvarvalue;
                frameLocals[11] = edvarvalueserialized;
                frameLocals[12] = edvarname;
                frameLocals[13] = edvnew;
                frameLocals[14] = edvcode;
                frameLocals[15] = edvDebugPause;
                frameLocals[16] = sessionObject;
                frameLocals[17] = scriptArguments;
                frameLocals[18] = lsTableName;
                frameLocals[19] = returnValue;
                // Resolves the row-id variable the same way as the table-name lookup, through
                // WhereEdvar with a null sender.
                object rowIdVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads back after the lookup so that any slot the call changed is seen before the
                // echo argument is built.
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
                echoCode = ((System.Text.StringBuilder)(frameLocals[3]));
                sessionObject = frameLocals[16];
                scriptArguments = frameLocals[17];
                lsTableName = frameLocals[18];
                returnValue = frameLocals[19];
                // Reads the Value of the row-id variable into the single echo argument.
                rowIdValue.obj = Microsoft.JScript.Convert.ToObject(rowIdVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                echoArguments[0] = rowIdValue.GetNonMissingValue();
                // For a string id, each backslash is doubled first and then each single quote is
                // doubled. Example: A'7 becomes A''7, and a backslash followed by b becomes two
                // backslashes followed by b. Non-string ids such as numbers skip this step and are
                // turned into text by WhereEcho.
                if (echoArguments[0] is string) echoArguments[0] = ((string)echoArguments[0]).Replace("\\", "\\\\").Replace("'", "''");
                // Uses the this object and function captured before the lookup, with the prepared
                // argument.
                Microsoft.JScript.LateBinding.CallValue(echoThis, echoFunction, echoArguments, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads back after the row-id echo; slot 3 now holds the buffer with the id
                // appended.
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
                echoCode = ((System.Text.StringBuilder)(frameLocals[3]));
                sessionObject = frameLocals[16];
                scriptArguments = frameLocals[17];
                lsTableName = frameLocals[18];
                returnValue = frameLocals[19];
                // Refreshes the frame before the last fragment.
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frameLocals[0] = edvClient;
                frameLocals[1] = edvSender;
                frameLocals[2] = edvJSData;
                frameLocals[3] = echoCode;
                frameLocals[4] = echo;
                frameLocals[5] = edvechocode;
                frameLocals[6] = edvechocodelinked;
                frameLocals[7] = edvcodelinked;
                frameLocals[8] = edvar;
                frameLocals[9] = edvarlinked;
                frameLocals[10] = edvarvalue;
                frameLocals[11] = edvarvalueserialized;
                frameLocals[12] = edvarname;
                frameLocals[13] = edvnew;
                frameLocals[14] = edvcode;
                frameLocals[15] = edvDebugPause;
                frameLocals[16] = sessionObject;
                frameLocals[17] = scriptArguments;
                frameLocals[18] = lsTableName;
                frameLocals[19] = returnValue;
                // Closes the quoted literal and ends the statement with a carriage return and line
                // feed.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "'\r\n"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // This is the final read-back, so echoCode holds the buffer with all five
                // fragments.
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
                echoCode = ((System.Text.StringBuilder)(frameLocals[3]));
                sessionObject = frameLocals[16];
                scriptArguments = frameLocals[17];
                lsTableName = frameLocals[18];
                returnValue = frameLocals[19];
                // echoCode is null only if no echo created the buffer. In that case the method
                // returns DBNull.Value rather than an empty string.
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                    // Writes the locals to the frame before reading the buffer, following the same
                    // pattern as the script calls.
                    frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    frameLocals[0] = edvClient;
                    frameLocals[1] = edvSender;
                    frameLocals[2] = edvJSData;
                    frameLocals[3] = echoCode;
                    frameLocals[4] = echo;
                    frameLocals[5] = edvechocode;
                    frameLocals[6] = edvechocodelinked;
                    frameLocals[7] = edvcodelinked;
                    frameLocals[8] = edvar;
                    frameLocals[9] = edvarlinked;
                    frameLocals[10] = edvarvalue;
                    frameLocals[11] = edvarvalueserialized;
                    frameLocals[12] = edvarname;
                    frameLocals[13] = edvnew;
                    frameLocals[14] = edvcode;
                    frameLocals[15] = edvDebugPause;
                    frameLocals[16] = sessionObject;
                    frameLocals[17] = scriptArguments;
                    frameLocals[18] = lsTableName;
                    frameLocals[19] = returnValue;
                    // Takes the whole accumulated buffer as the method's result.
                    string echoText = echoCode.ToString();
                    frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frameLocals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
                    echoCode = ((System.Text.StringBuilder)(frameLocals[3]));
                    sessionObject = frameLocals[16];
                    scriptArguments = frameLocals[17];
                    lsTableName = frameLocals[18];
                    returnValue = frameLocals[19];
                    returnValue = echoText;
                }
                else {
                    // No buffer was created, so the script's result is DBNull.Value.
                    returnValue = System.DBNull.Value;
                }
                // The last write-back leaves returnValue in slot 19 before the frame is popped.
                frameLocals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frameLocals[0] = edvClient;
                frameLocals[1] = edvSender;
                frameLocals[2] = edvJSData;
                frameLocals[3] = echoCode;
                frameLocals[4] = echo;
                frameLocals[5] = edvechocode;
                frameLocals[6] = edvechocodelinked;
                frameLocals[7] = edvcodelinked;
                frameLocals[8] = edvar;
                frameLocals[9] = edvarlinked;
                frameLocals[10] = edvarvalue;
                frameLocals[11] = edvarvalueserialized;
                frameLocals[12] = edvarname;
                frameLocals[13] = edvnew;
                frameLocals[14] = edvcode;
                frameLocals[15] = edvDebugPause;
                frameLocals[16] = sessionObject;
                frameLocals[17] = scriptArguments;
                frameLocals[18] = lsTableName;
                frameLocals[19] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }

            // Reached only when the try block completes. An exception propagates after the pop and
            // this line is skipped.
            return returnValue;
        }
        /// <summary>
        /// Appends one value as text to the buffer in slot 3 of the enclosing Where frame, creating
        /// the buffer on first use and storing it back so that every call and Where share one
        /// StringBuilder. Conversions: a string is used as is, a boolean becomes "true" or "false",
        /// undefined becomes empty, null or DBNull become empty, and anything else goes through
        /// ToString, so 42 gives "42". With newLine true, AppendLine adds a line break.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void WhereEcho(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
            // One scope up from the stack top is the Where frame; its slot 3 holds the buffer or
            // null.
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object text;
            System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[3]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding dateToString;
            Microsoft.JScript.LateBinding valueToString;
            // The switch acts on the JScript typeof name of expr, so the branch follows the
            // runtime type of the value passed in.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "boolean":
                    // Booleans become lowercase words rather than the .NET True and False.
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "undefined":
                    expr = "";
                    break;
                case "datetime":
                    // A datetime value is converted through a late-bound ToString call on it.
                    dateToString = new Microsoft.JScript.LateBinding("ToString");
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[] {
                            }, false, false, engine);
                    break;
                case "string":
                    break;
                default:
                    // null and DBNull both compare equal here, so they give an empty string
                    // instead of a ToString call on a null target.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        text = "";
                    }
                    else {
                        valueToString = new Microsoft.JScript.LateBinding("ToString");
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        text = valueToString.Call(new object[] {
                                }, false, false, engine);
                    }
                    expr = text;
                    break;
            }
            // On the first call there is no buffer yet, so a new one is made. It reaches Where
            // only through the store into slot 3 at the end of this method.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                echoCode = new System.Text.StringBuilder();
            }
            // AppendLine takes the value converted to a string. Append takes the object as is;
            // every branch above has already turned it into text.
            if (newLine) echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            else echoCode.Append(expr);
            // Stores the buffer back into slot 3. Where reloads that slot after each call, and
            // this is how the text leaves this method.
            Microsoft.JScript.ScriptObject outputScope = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outputScope)).localVars[3] = echoCode;
            outputScope.GetParent();
        }
        /// <summary>
        /// Runs the code of pvar through edvServer.edvcode, using the client from slot 0 and either
        /// the current data from slot 2 or, when args is non-null, a new EDVJSData built from args
        /// for this call only. The output is then passed to the echo function from slot 4, so it
        /// lands in the same buffer as the rest of the script.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string WhereEdvEchoCode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            // Client, data and the echo function are read from the enclosing Where frame by their
            // fixed indices 0, 2 and 4.
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            string result = default(string);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction echoFunction = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            parentScope.GetParent();
            // Writes client, data and echo back before calling echo and reads them again
            // afterwards, the same sync that Where performs, so slot changes made during the call
            // are kept.
            Microsoft.JScript.ScriptObject storeScope = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeLocals[4] = echoFunction;
            storeScope.GetParent();
            // The edvcode output is computed first and becomes echo's only argument, so newLine
            // stays false and no line break is added.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echoFunction, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData)}, false, false, engine);
            Microsoft.JScript.ScriptObject loadScope = engine.ScriptObjectStackTop().GetParent();
            object[] loadLocals = ((Microsoft.JScript.StackFrame)(loadScope)).localVars;
            client = ((EDV.EDVServer.Client)(loadLocals[0]));
            jsData = ((EDV.EDVServer.EDVJSData)(loadLocals[2]));
            echoFunction = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadLocals[4], engine)));
            loadScope.GetParent();
            Microsoft.JScript.ScriptObject finalScope = engine.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
            finalLocals[0] = client;
            finalLocals[2] = jsData;
            finalLocals[4] = echoFunction;
            finalScope.GetParent();
            return result;
        }
        /// <summary>
        /// Reads the Value of the variable named pvarlink as text and treats it as a variable name,
        /// optionally extends that name with psubvar, then runs the named variable's code and
        /// echoes the output. Example: if the link holds ".A.B" and psubvar is ".C", the code of
        /// ".A.B.C" runs. If the link already holds ".A.B.C", the name is left unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void WhereEdvEchoCodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object varName;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction echoFunction = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // The linked variable is found with the frame's client and data, and its Value is
            // turned into text through a late-bound ToString.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
            varName = toStringBinding.Call(new object[] {
                    }, false, false, engine);
            // psubvar is tested for truthiness, so null or an empty string skips the suffix step
            // entirely.
            if (Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true), true)) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                // The suffix is appended only when the name does not already end with it, so a
                // link that already contains the suffix is not extended twice.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                    psubvar}, false, false, engine), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            // Writes the state back before echoing, as in WhereEdvEchoCode.
            Microsoft.JScript.ScriptObject storeScope = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeLocals[4] = echoFunction;
            storeScope.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), echoFunction, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, client, jsData)}, false, false, engine);
            Microsoft.JScript.ScriptObject loadScope = engine.ScriptObjectStackTop().GetParent();
            object[] loadLocals = ((Microsoft.JScript.StackFrame)(loadScope)).localVars;
            client = ((EDV.EDVServer.Client)(loadLocals[0]));
            jsData = ((EDV.EDVServer.EDVJSData)(loadLocals[2]));
            echoFunction = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadLocals[4], engine)));
            loadScope.GetParent();
            Microsoft.JScript.ScriptObject finalScope = engine.ScriptObjectStackTop().GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(finalScope)).localVars;
            finalLocals[0] = client;
            finalLocals[2] = jsData;
            finalLocals[4] = echoFunction;
            finalScope.GetParent();
        }
        /// <summary>
        /// Builds the variable name from the link's value like edvechocodelinked, but appends
        /// psubvar without the EndsWith check and returns the code result instead of echoing it.
        /// Example: link value ".A.B" with psubvar ".B" gives ".A.B.B". A null psubvar adds
        /// nothing, because C# string concatenation treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object WhereEdvCodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
            result = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {
                                    }, false, false, engine), true) + psubvar), client, jsData);
            Microsoft.JScript.ScriptObject storeScope = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeScope.GetParent();
            return result;
        }
        /// <summary>
        /// Looks a variable up by name. When a sender is given, the lookup goes through the
        /// sender's indexer; otherwise it goes through edvServer.edvar with the client and data of
        /// the enclosing Where frame. Client and data are written back unchanged afterwards.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable WhereEdvar(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            // A null sender sends the lookup to edvServer.edvar; the calls in Where pass no
            // sender, so they take that path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
            }
            Microsoft.JScript.ScriptObject storeScope = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeScope.GetParent();
            return result;
        }
        /// <summary>
        /// Performs a two-step lookup: the Value of the variable named varLinkName, turned into
        /// text, is the name of the variable returned. Example: if ".X" holds ".Y", the result is
        /// the variable ".Y", resolved with the same client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, engine);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {
                                    }, false, false, engine), true), client, jsData);
            Microsoft.JScript.ScriptObject storeScope = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeScope.GetParent();
            return result;
        }
        /// <summary>
        /// Returns the Value member of the named variable, resolved with the frame's client and
        /// data; no conversion is applied to it.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object WhereEdvarValue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
            Microsoft.JScript.ScriptObject storeScope = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeScope.GetParent();
            return result;
        }
        /// <summary>
        /// Returns the named variable's ValueSerialized, but substitutes DBNull.Value when that
        /// value's type is an array. GetType and IsArray are both reached through late binding.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object WhereEdvarValueSerialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object valueSerialized;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            valueSerialized = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(valueSerialized, engine);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] {
                        }, false, false, engine), engine);
            // Example: a serialized string comes back unchanged, while a byte array comes back as
            // DBNull.Value.
            object result = (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) ? ((object)(System.DBNull.Value)) : ((object)(valueSerialized));
            Microsoft.JScript.ScriptObject storeScope = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeScope.GetParent();
            return result;
        }
        /// <summary>
        /// Returns the Name of a variable, found exactly as WhereEdvar finds it: through the
        /// sender's indexer when a sender is given, otherwise through edvServer.edvar.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string WhereEdvarName(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            string result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
            }
            Microsoft.JScript.ScriptObject storeScope = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeScope.GetParent();
            return result;
        }
        /// <summary>
        /// Creates a variable from source with Variable.FromModel. When newName is given, the
        /// client clones that variable under the new name and the clone is returned. Only the
        /// client in slot 0 is taken from the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable WhereEdvNew(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[0]));
            parentScope.GetParent();
            // A missing name arrives as null and selects the plain FromModel result with no clone.
            if (newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = client.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName);
            }
            Microsoft.JScript.ScriptObject storeScope = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(storeScope)).localVars[0] = client;
            storeScope.GetParent();
            return result;
        }
        /// <summary>
        /// Runs pvar's code and returns its result without echoing it. When args is non-null it
        /// replaces the data with a new EDVJSData for this call only; slot 2 still receives the
        /// original data afterwards.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object WhereEdvCode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object result;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData);
            Microsoft.JScript.ScriptObject storeScope = engine.ScriptObjectStackTop().GetParent();
            object[] storeLocals = ((Microsoft.JScript.StackFrame)(storeScope)).localVars;
            storeLocals[0] = client;
            storeLocals[2] = jsData;
            storeScope.GetParent();
            return result;
        }
        /// <summary>
        /// Runs a debugger loop. EDVDebug.Pause receives the debug id (0 when there is no data),
        /// the line, the current localValues, and thisObject, or scriptThis when thisObject is
        /// null. While Pause returns a string, that string is evaluated and its result, or "Error :
        /// " followed by the exception's text, becomes localValues for the next Pause call. A null
        /// return ends the loop.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void WhereEdvDebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object returnSlot = null;
            Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
            string toEval = default(string);
            // Only the data in slot 2 of the enclosing Where frame is needed, for its edvDebugId.
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[2]));
            parentScope.GetParent();
            // The null tests on jsData and thisObject decide the id and the this object for each
            // Pause call. They are checked again on every pass, because an evaluation can reassign
            // the locals that hold them.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : scriptThis)) != null) {
                try {
                    // Before each evaluation, the data slot of the enclosing frame and all seven
                    // of this method's own slots are filled, so the evaluated text can read and
                    // assign line, localValues, thisObject and the others by name.
                    Microsoft.JScript.ScriptObject storeScope = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(storeScope)).localVars[2] = jsData;
                    storeScope.GetParent();
                    object[] ownLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnSlot;
                    ownLocals[6] = jsData;
                    // Evaluates in the scope at the stack top, which is this method's own frame.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Reads back whatever the evaluation assigned. localValues is then overwritten
                    // by the evaluation result, so an assignment to localValues inside the
                    // evaluated text does not survive.
                    Microsoft.JScript.ScriptObject loadScope = engine.ScriptObjectStackTop().GetParent();
                    jsData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(loadScope)).localVars[2]));
                    loadScope.GetParent();
                    object[] reloadedLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(reloadedLocals[0], System.TypeCode.Int32, false)));
                    localValues = reloadedLocals[1];
                    thisObject = reloadedLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(reloadedLocals[3], true);
                    msg = reloadedLocals[4];
                    returnSlot = reloadedLocals[5];
                    jsData = ((EDV.EDVServer.EDVJSData)(reloadedLocals[6]));
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Turns the thrown exception into its script value. Its string form is
                    // appended to "Error : " and becomes the localValues shown at the next Pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop, the data and the seven locals are written back to the enclosing and
            // own frames, mirroring the end of the other helpers.
            Microsoft.JScript.ScriptObject finalScope = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(finalScope)).localVars[2] = jsData;
            finalScope.GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnSlot;
            finalLocals[6] = jsData;
        }
    }
}
