/*
 * Assembles the text of an SQL INSERT statement from server variables by running a fixed series of
 * script-style calls that append fragments to one StringBuilder kept in a JScript stack frame.
 * Where pushes a frame of nineteen slots, binds the nested script functions to the static methods
 * further down, mirrors the frame in a local array and then echoes each fragment in order.
 * CallLocal copies that array into the frame before every call and reads selected slots back
 * afterwards, so the builder that Echo creates in slot 3 reaches Where. The nested helpers reach
 * the client (slot 0), the data object (slot 2) and echo (slot 4) through the parent frame and
 * write them back before returning. The result is the accumulated text, or DBNull when nothing was
 * echoed, and the frame is always popped in a finally block.
 */
using System;
using System.Text;
using Microsoft.JScript.Vsa;
using Microsoft.JScript;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script-backed handler whose Where call returns generated SQL text; the constructor ties the
    /// instance to the parent of the variable it is built for.
    /// </summary>
    [ Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLINSERT__WHERE : JSCVariable
    {
        /// <summary>
        /// Script text kept as a string; its echo and edvar calls come in the same order as the
        /// fragments Where echoes.
        /// </summary>
        public static System.Object _edvjsc_source = "echo(\"INSERT INTO \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.TABLENAME\").Value);\r\necho(\" (IdQualité, Désignation, GestionQuotas)\\r\\nVALUES ('\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID\").Value);\r\necho(\"', '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.DESIGNATION\").Value).Replace(\"'\",\"''\"));\r\necho(\"', \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.GESTIONQUOTAS\").Value);\r\necho(\")\");";
        public const double _edvjsc_time = 1.8331867016658907E+21;
        public static int _edvjsc_line = 19995;

        // Slots of the method frame that are read back after each script call.
        private static readonly int[] ReloadedSlots = new int[] { 0, 1, 2, 3, 16, 17, 18 };

        /// <summary>
        /// Has an empty body; the constructor still calls it first.
        /// </summary>
        private void InitializeScript()
        {
        }

        /// <summary>
        /// Stores the parent of v in me and, unless that parent compares equal to DBNull under
        /// JScript equality, registers this object as the parent's jscObject; me is assigned in
        /// both cases.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLINSERT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            InitializeScript();
            EDV.EDVInterfaces.IVariable _parent;
            // The explicit cast throws InvalidCastException if the parent is not an
            // EDV.EDVServer.Variable.
            this.me = (EDV.EDVServer.Variable)(object)(_parent = v.Parent);
            if (Equality.JScriptEquals(_parent, System.DBNull.Value))
                return;
            this.me.jscObject = this;
        }

        /// <summary>
        /// Builds the INSERT text and returns it as a string, or DBNull when the builder in slot 3
        /// is still unset after all the echo calls; edvSender is placed in the frame but is not
        /// used by the statements below.
        /// </summary>
        [ JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            Object returnValue = null;	// initialize to default value
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // Slot numbers here fix the layout of the frame: the locals array built later must
            // list its values in exactly this order, since StoreLocals copies by index and the
            // nested helpers read slots 0, 2, 3 and 4 by number.
            StackFrame.PushStackFrameForMethod(this,
                                         new JSLocalField[] { 
                                         new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0)  ,
                                         new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)  ,
                                         new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2)  ,
                                         new JSLocalField( "_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)  ,
                                         new JSLocalField( "echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4)  ,
                                         new JSLocalField( "edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)  ,
                                         new JSLocalField( "edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6)  ,
                                         new JSLocalField( "edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7)  ,
                                         new JSLocalField( "edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8)  ,
                                         new JSLocalField( "edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9)  ,
                                         new JSLocalField( "edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10)  ,
                                         new JSLocalField( "edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11)  ,
                                         new JSLocalField( "edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12)  ,
                                         new JSLocalField( "edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13)  ,
                                         new JSLocalField( "edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14)  ,
                                         new JSLocalField( "edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15)  ,
                                         new JSLocalField( "session", typeof(System.Object).TypeHandle, 16)  ,
                                         new JSLocalField( "arguments", typeof(System.Object).TypeHandle, 17)  ,
                                         new JSLocalField( "return value", typeof(System.Object).TypeHandle, 18)},
                                         engine);
            try
            {
                // Starts as null; Echo creates the builder on first use and stores it in frame
                // slot 3, not in this variable.
                System.Text.StringBuilder _echocode = null;
                Microsoft.JScript.ScriptFunction echo;
                Microsoft.JScript.ScriptFunction edvechocode;
                Microsoft.JScript.ScriptFunction edvechocodelinked;
                Microsoft.JScript.ScriptFunction edvcodelinked;
                Microsoft.JScript.ScriptFunction edvar;
                Microsoft.JScript.ScriptFunction edvarlinked;
                Microsoft.JScript.ScriptFunction edvarvalue;
                Microsoft.JScript.ScriptFunction edvarvalueserialized;
                Microsoft.JScript.ScriptFunction edvarname;
                Microsoft.JScript.ScriptFunction edvnew;
                Microsoft.JScript.ScriptFunction edvcode;
                Microsoft.JScript.ScriptFunction edvDebugPause;
                // Binds the script name echo to the static Echo method; its field list names
                // _echocode as slot 3, which Echo reaches through OuterLocals.
                echo = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLINSERT__WHERE ).TypeHandle, "echo", "Echo", new String[] { "expr", "newLine" }, new JSLocalField[] {
                    new JSLocalField( "expr", typeof(System.Object).TypeHandle, 0)  ,
                    new JSLocalField( "newLine", typeof(System.Boolean).TypeHandle, 1)  ,
                    new JSLocalField( "return value", typeof(System.Object).TypeHandle, 2)  ,
                    new JSLocalField( "_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (System.Object)(null), engine);

                // Binds edvechocode to EdvEchoCode, which runs edvcode on a variable and echoes
                // the result through the echo in slot 4.
                edvechocode = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLINSERT__WHERE ).TypeHandle, "edvechocode", "EdvEchoCode", new String[] { "pvar", "args" }, new JSLocalField[] {
                    new JSLocalField( "pvar", typeof(System.Object).TypeHandle, 0)  ,
                    new JSLocalField( "args", typeof(System.Object).TypeHandle, 1)  ,
                    new JSLocalField( "return value", typeof(System.String).TypeHandle, 2)  ,
                    new JSLocalField( "echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3)  ,
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4)  ,
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (System.Object)(null), engine);

                // Binds edvechocodelinked to EdvEchoCodeLinked, which treats a variable's value as
                // the name of another variable before running edvcode on it.
                edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLINSERT__WHERE ).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new String[] { "pvarlink", "psubvar" }, new JSLocalField[] {
                    new JSLocalField( "pvarlink", typeof(System.String).TypeHandle, 0)  ,
                    new JSLocalField( "psubvar", typeof(System.String).TypeHandle, 1)  ,
                    new JSLocalField( "varName", typeof(System.Object).TypeHandle, 2)  ,
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)  ,
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)  ,
                    new JSLocalField( "echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", (System.Object)(null), engine);

                // Binds edvcodelinked to EdvCodeLinked, the returning counterpart of
                // edvechocodelinked, which appends the suffix without checking it first.
                edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLINSERT__WHERE ).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] { "pvarlink", "psubvar" }, new JSLocalField[] {
                    new JSLocalField( "pvarlink", typeof(System.String).TypeHandle, 0)  ,
                    new JSLocalField( "psubvar", typeof(System.String).TypeHandle, 1)  ,
                    new JSLocalField( "return value", typeof(System.Object).TypeHandle, 2)  ,
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)  ,
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (System.Object)(null), engine);

                // Binds edvar to EdvVar; it is the only helper the INSERT sequence calls apart
                // from echo.
                edvar = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLINSERT__WHERE ).TypeHandle, "edvar", "EdvVar", new String[] { "varName", "edvSender" }, new JSLocalField[] {
                    new JSLocalField( "varName", typeof(System.String).TypeHandle, 0)  ,
                    new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)  ,
                    new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2)  ,
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)  ,
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (System.Object)(null), engine);

                // Binds edvarlinked to EdvVarLinked, a lookup done twice: first for the link, then
                // for the name held in its value.
                edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLINSERT__WHERE ).TypeHandle, "edvarlinked", "EdvVarLinked", new String[] { "varLinkName" }, new JSLocalField[] {
                    new JSLocalField( "varLinkName", typeof(System.String).TypeHandle, 0)  ,
                    new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1)  ,
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2)  ,
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (System.Object)(null), engine);

                // Binds edvarvalue to EdvVarValue, which returns just the Value of the looked-up
                // variable.
                edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLINSERT__WHERE ).TypeHandle, "edvarvalue", "EdvVarValue", new String[] { "varName" }, new JSLocalField[] {
                    new JSLocalField( "varName", typeof(System.String).TypeHandle, 0)  ,
                    new JSLocalField( "return value", typeof(System.Object).TypeHandle, 1)  ,
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2)  ,
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (System.Object)(null), engine);

                // Binds edvarvalueserialized to EdvVarValueSerialized, which turns array values
                // into null.
                edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLINSERT__WHERE ).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[] { "varName" }, new JSLocalField[] {
                    new JSLocalField( "varName", typeof(System.String).TypeHandle, 0)  ,
                    new JSLocalField( "value", typeof(System.Object).TypeHandle, 1)  ,
                    new JSLocalField( "return value", typeof(System.Object).TypeHandle, 2)  ,
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)  ,
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (System.Object)(null), engine);

                // Binds edvarname to EdvVarName, which returns the Name of a variable found on the
                // sender or through the server.
                edvarname = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLINSERT__WHERE ).TypeHandle, "edvarname", "EdvVarName", new String[] { "varName", "edvSender" }, new JSLocalField[] {
                    new JSLocalField( "varName", typeof(System.String).TypeHandle, 0)  ,
                    new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)  ,
                    new JSLocalField( "return value", typeof(System.String).TypeHandle, 2)  ,
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)  ,
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (System.Object)(null), engine);

                // Binds edvnew to EdvNew, which builds a variable from a model and clones it under
                // a new name when one is given.
                edvnew = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLINSERT__WHERE ).TypeHandle, "edvnew", "EdvNew", new String[] { "source", "newName" }, new JSLocalField[] {
                    new JSLocalField( "source", typeof(System.Object).TypeHandle, 0)  ,
                    new JSLocalField( "newName", typeof(System.String).TypeHandle, 1)  ,
                    new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2)  ,
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (System.Object)(null), engine);

                // Binds edvcode to EdvCode, which returns the result of edvServer.edvcode instead
                // of echoing it.
                edvcode = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLINSERT__WHERE ).TypeHandle, "edvcode", "EdvCode", new String[] { "pvar", "args" }, new JSLocalField[] {
                    new JSLocalField( "pvar", typeof(System.Object).TypeHandle, 0)  ,
                    new JSLocalField( "args", typeof(System.Object).TypeHandle, 1)  ,
                    new JSLocalField( "return value", typeof(System.Object).TypeHandle, 2)  ,
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)  ,
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (System.Object)(null), engine);

                // Binds edvDebugPause to EdvDebugPause; unlike the others it is declared with true
                // as its first flag and a field list of seven slots, matching the HasStackFrame
                // attribute on that method.
                edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLINSERT__WHERE ).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] { "line", "localValues", "thisObject" }, new JSLocalField[] {
                    new JSLocalField( "line", typeof(System.Int32).TypeHandle, 0)  ,
                    new JSLocalField( "localValues", typeof(System.Object).TypeHandle, 1)  ,
                    new JSLocalField( "thisObject", typeof(System.Object).TypeHandle, 2)  ,
                    new JSLocalField( "toEval", typeof(System.String).TypeHandle, 3)  ,
                    new JSLocalField( "msg:271", typeof(System.Object).TypeHandle, 4)  ,
                    new JSLocalField( "return value", typeof(System.Object).TypeHandle, 5)  ,
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (System.Object)(null), engine);
                // session becomes the client's jsObject unless edvClient compares equal to DBNull,
                // in which case it is null.
                System.Object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
                // arguments likewise becomes edvJSData.Arguments, or null when edvJSData compares
                // equal to DBNull.
                System.Object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
                // Order must match the frame slots declared above: index 3 is the builder, 16 and
                // 17 are session and arguments, and 18 carries the return value.
                System.Object[] locals = new System.Object[]{edvClient,edvSender,edvJSData,_echocode,echo,edvechocode,edvechocodelinked,edvcodelinked,edvar,edvarlinked,edvarvalue,edvarvalueserialized,edvarname,edvnew,edvcode,edvDebugPause,session,arguments,returnValue};

                // Each call appends one fragment; with table name T, ID 5, designation O'Neil and
                // flag value True, the sequence yields "INSERT INTO T (IdQualité, Désignation,
                // GestionQuotas)", a line break, then "VALUES ('5', 'O''Neil', True)".
                CallLocal(locals, echo, "INSERT INTO ");
                CallLocal(locals, echo, GetMember(CallLocal(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.TABLENAME"), "Value", engine));
                CallLocal(locals, echo, " (IdQualité, Désignation, GestionQuotas)\r\nVALUES ('");
                // The ID is written inside quotes, so EscapeSqlText doubles any single quote in a
                // string value; a non-string value goes to Echo unchanged and is formatted there.
                CallLocal(locals, echo, EscapeSqlText(GetMember(CallLocal(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID"), "Value", engine)));
                CallLocal(locals, echo, "', '");
                // The designation gets its quotes doubled by a late-bound Replace call on whatever
                // object Value returns, so that object needs a Replace member taking two strings.
                CallLocal(locals, echo, CallMember(GetMember(CallLocal(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.DESIGNATION"), "Value", engine), "Replace", new System.Object[] { "'", "''" }, engine));
                CallLocal(locals, echo, "', ");
                // The flag is written without surrounding quotes here; SqlFlagLiteral adds them
                // only when the text holds a character that is not a letter or digit.
                CallLocal(locals, echo, SqlFlagLiteral(GetMember(CallLocal(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.GESTIONQUOTAS"), "Value", engine)));
                CallLocal(locals, echo, ")");

                // Echo stored the builder in frame slot 3, and each CallLocal copied it into
                // locals[3]; this cast brings it back into the C# variable.
                _echocode = (System.Text.StringBuilder)locals[3];
                // When no builder was ever created, slot 3 still holds null and the else branch
                // returns DBNull instead of text.
                if (!Equality.JScriptEquals(_echocode, System.DBNull.Value))
                {
                    // Writing the array to the frame before ToString and reading the reloaded
                    // slots after it keeps both in step, the same pattern CallLocal uses around
                    // every call.
                    StoreLocals(locals);
                    System.String text = _echocode.ToString();
                    ReloadLocals(locals);
                    locals[18] = text;
                }
                else
                {
                    locals[18] = System.DBNull.Value;
                }
                // Stores the final array so frame slot 18 also holds the value returned below.
                StoreLocals(locals);
                returnValue = locals[18];
            }
            finally
            {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Reached only when no exception escaped the try block; an exception propagates after
            // the frame is popped.
            return returnValue;
        }

        /// <summary>
        /// Reads the local slots of whatever StackFrame is on top of the engine's script object
        /// stack; this is Where's frame only while no nested call is running, and the cast throws
        /// if the top object is not a StackFrame.
        /// </summary>
        private System.Object[] FrameLocals()
        {
            return ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Copies every element by index, so locals must not be longer than the frame; with the 19
        /// values from Where and the 19 declared slots, the indices line up one to one.
        /// </summary>
        private void StoreLocals(System.Object[] locals)
        {
            System.Object[] frameLocals = FrameLocals();
            for (int i = 0; i < locals.Length; i++)
                frameLocals[i] = locals[i];
        }

        /// <summary>
        /// Refreshes only the slots listed in ReloadedSlots; a value that a nested call writes into
        /// any other slot stays in the frame and does not reach the array.
        /// </summary>
        private void ReloadLocals(System.Object[] locals)
        {
            System.Object[] frameLocals = FrameLocals();
            foreach (int slot in ReloadedSlots)
                locals[slot] = frameLocals[slot];
        }

        /// <summary>
        /// Calls a script function with one argument the way script code would: the array is pushed
        /// to the frame so the callee sees current values, the default this object comes from the
        /// top activation object, and the slots the callee may have changed are read back
        /// afterwards.
        /// </summary>
        private System.Object CallLocal(System.Object[] locals, ScriptFunction function, System.Object argument)
        {
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            StoreLocals(locals);
            System.Object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            System.Object result = LateBinding.CallValue(thisObject, function, new System.Object[] { argument }, false, false, engine);
            ReloadLocals(locals);
            return result;
        }

        /// <summary>
        /// Doubles single quotes in string values, so "O'Neil" becomes "O''Neil"; any other value,
        /// null included, is returned unchanged.
        /// </summary>
        private static System.Object EscapeSqlText(System.Object value)
        {
            System.String text = value as System.String;
            return text != null ? text.Replace("'", "''") : value;
        }

        /// <summary>
        /// Returns a string made only of letters and digits as it is, so "True" or "12" stays bare,
        /// while "1.5" or "a b" becomes "'1.5'" or "'a b'" with inner quotes doubled; an empty
        /// string comes back empty and a non-string comes back unchanged.
        /// </summary>
        private static System.Object SqlFlagLiteral(System.Object value)
        {
            System.String text = value as System.String;
            if (text == null)
                return value;
            foreach (char c in text)
            {
                if (!System.Char.IsLetterOrDigit(c))
                    return "'" + text.Replace("'", "''") + "'";
            }
            return text;
        }

        /// <summary>
        /// Reads a named member through JScript late binding after wrapping the target with
        /// Convert.ToObject, so primitive values such as strings can be used as targets too.
        /// </summary>
        private static System.Object GetMember(System.Object target, System.String name, VsaEngine v)
        {
            LateBinding binding = new LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, v);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Calls a named member through late binding with the given arguments, after wrapping the
        /// target the same way GetMember does.
        /// </summary>
        private static System.Object CallMember(System.Object target, System.String name, System.Object[] arguments, VsaEngine v)
        {
            LateBinding binding = new LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, v);
            return binding.Call(arguments, false, false, v);
        }

        /// <summary>
        /// Returns the local slots of the frame one level below the top script object, which during
        /// a nested call is the frame pushed by Where; every helper below relies on it for slots 0,
        /// 2, 3 and 4.
        /// </summary>
        private static System.Object[] OuterLocals(VsaEngine v)
        {
            ScriptObject _parent_ = v.ScriptObjectStackTop().GetParent();
            System.Object[] localVars = ((StackFrame)_parent_).localVars;
            _parent_.GetParent();
            return localVars;
        }

        /// <summary>
        /// Turns expr into text by its JScript type and appends it to the shared builder: booleans
        /// become "true" or "false", undefined and values equal to DBNull become "", datetime and
        /// other values go through ToString, and strings pass as they are.
        /// </summary>
        [ JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(Object _this, VsaEngine v, Object expr, Boolean newLine)
        {
            // The builder lives in the caller's slot 3, so all echo calls within one Where run
            // write to the same instance.
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)OuterLocals(v)[3];
            switch(Microsoft.JScript.Typeof.JScriptTypeof( (expr)))
            {
                case "string": 
                    break;
                case "boolean": 
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime": 
                    expr = CallMember(expr, "ToString", new System.Object[0], v);
                    break;
                case "undefined": 
                    expr = "";
                    break;
                default: 
                    expr = Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(expr, "ToString", new System.Object[0], v);
                    break;
            }
            // On the first echo slot 3 still holds null, so a new builder is created here; later
            // calls find it already set.
            if (Equality.JScriptEquals(_echocode, System.DBNull.Value))
                _echocode = new System.Text.StringBuilder();
            // With newLine set, the text goes through AppendLine after conversion to string, so a
            // line break follows it; otherwise it is appended with no separator.
            if(newLine)
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            else
                _echocode.Append((expr));

            // Writes the builder back so the next echo and Where's reload both see it, including
            // one created just above.
            OuterLocals(v)[3] = _echocode;
        }

        /// <summary>
        /// Runs edvServer.edvcode on pvar with the current client, using the current data object
        /// when args is null or a new EDVJSData built from args otherwise, then echoes the result;
        /// the method itself returns null.
        /// </summary>
        [ JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvEchoCode(Object _this, VsaEngine v, Object pvar, Object args)
        {
            System.String _returnValue_ = null;
            System.Object[] outerLocals = OuterLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            // echo is taken from slot 4 so output goes to the same builder as the rest of the run.
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
            // The values are written back before calling echo so the nested call finds the
            // caller's slots as expected.
            outerLocals = OuterLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerLocals[4] = echo;
            LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{(EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args)))}, false, false, v);
            // After the call the slots are read again and stored once more, keeping any change
            // made during the echo call.
            outerLocals = OuterLocals(v);
            edvClient = (EDV.EDVServer.Client)outerLocals[0];
            edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
            outerLocals = OuterLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerLocals[4] = echo;
            return _returnValue_;
        }

        /// <summary>
        /// Reads the value of the variable named by pvarlink as a name, appends psubvar when it is
        /// non-empty and not already a suffix, then echoes the edvcode result for that name; for
        /// example a value of ".A.B" with psubvar ".C" gives ".A.B.C", while ".A.C" is left as it
        /// is.
        /// </summary>
        [ JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(Object _this, VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            System.Object[] outerLocals = OuterLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
            System.Object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new System.Object[0], v);
            // An empty or null psubvar coerces to false, so the name is used unchanged.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
            {
                if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", new System.Object[]{psubvar}, v), true))
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            outerLocals = OuterLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerLocals[4] = echo;
            // Echoes through the slot 4 function after the slots are written back, the same order
            // EdvEchoCode uses.
            LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{(EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData))}, false, false, v);
            outerLocals = OuterLocals(v);
            edvClient = (EDV.EDVServer.Client)outerLocals[0];
            edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
            outerLocals = OuterLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerLocals[4] = echo;
        }

        /// <summary>
        /// Like EdvEchoCodeLinked but returns the edvcode result and always appends psubvar without
        /// the suffix check, so ".A.B" with ".C" gives ".A.B.C" and a value already ending in ".C"
        /// would get it twice.
        /// </summary>
        [ JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCodeLinked(Object _this, VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            System.Object _returnValue_;
            System.Object[] outerLocals = OuterLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            System.Object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new System.Object[0], v);
            // String.Concat treats a null psubvar as empty, so the name then stays as read.
            _returnValue_ = EDV.EDVServer.edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(varName, true), psubvar), edvClient, edvJSData);
            outerLocals = OuterLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return _returnValue_;
        }

        /// <summary>
        /// Looks the name up on edvSender when one is given and not null, otherwise through
        /// edvServer.edvar with the current client and data object from the caller's frame.
        /// </summary>
        [ JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(Object _this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            EDV.EDVInterfaces.IVariable _returnValue_;
            System.Object[] outerLocals = OuterLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            if(!Equality.JScriptEquals(edvSender, null))
            {
                _returnValue_ = edvSender[varName];
            }
            else
            {
                _returnValue_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            outerLocals = OuterLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return _returnValue_;
        }

        /// <summary>
        /// Resolves a variable by indirection: the first lookup reads the link variable, and its
        /// value converted to string names the variable returned by the second lookup.
        /// </summary>
        [ JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object _this, VsaEngine v, System.String varLinkName)
        {
            EDV.EDVInterfaces.IVariable _returnValue_;
            System.Object[] outerLocals = OuterLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            System.Object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new System.Object[0], v);
            _returnValue_ = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
            outerLocals = OuterLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return _returnValue_;
        }

        /// <summary>
        /// Returns only the Value of the variable found through edvServer.edvar, with the same
        /// client and data object as the other lookups.
        /// </summary>
        [ JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValue(Object _this, VsaEngine v, System.String varName)
        {
            System.Object _returnValue_ = null;
            System.Object[] outerLocals = OuterLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            _returnValue_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            outerLocals = OuterLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return _returnValue_;
        }

        /// <summary>
        /// Returns the ValueSerialized of the named variable, replacing it with DBNull when its
        /// runtime type is an array; the type test is done through late-bound GetType and IsArray.
        /// </summary>
        [ JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValueSerialized(Object _this, VsaEngine v, System.String varName)
        {
            System.Object _returnValue_;
            System.Object[] outerLocals = OuterLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            System.Object value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized);
            System.Object isArray = GetMember(CallMember(value, "GetType", new System.Object[0], v), "IsArray", v);
            if (Microsoft.JScript.Convert.ToBoolean(isArray, true))
                _returnValue_ = System.DBNull.Value;
            else
                _returnValue_ = value;
            outerLocals = OuterLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return _returnValue_;
        }

        /// <summary>
        /// Returns the Name of the variable found either on edvSender, when one is given, or
        /// through edvServer.edvar.
        /// </summary>
        [ JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvVarName(Object _this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            System.String _returnValue_;
            System.Object[] outerLocals = OuterLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            if(!Equality.JScriptEquals(edvSender, null))
            {
                _returnValue_ = edvSender[varName].Name;
            }
            else
            {
                _returnValue_ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            outerLocals = OuterLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return _returnValue_;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel; when newName is given, the client
        /// clones that result under the new name and the clone is returned instead.
        /// </summary>
        [ JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(Object _this, VsaEngine v, System.Object source, System.String newName)
        {
            EDV.EDVInterfaces.IVariable _returnValue_;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(v)[0];
            if((object)newName == null)
            {
                _returnValue_ = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                _returnValue_ = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            OuterLocals(v)[0] = edvClient;
            return _returnValue_;
        }

        /// <summary>
        /// Returns the edvcode result for pvar, using the current data object when args is null and
        /// a new EDVJSData built from args otherwise.
        /// </summary>
        [ JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCode(Object _this, VsaEngine v, System.Object pvar, System.Object args)
        {
            System.Object _returnValue_;
            System.Object[] outerLocals = OuterLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
            _returnValue_ = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
            outerLocals = OuterLocals(v);
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            return _returnValue_;
        }

        /// <summary>
        /// Pauses in the debugger until EDVDebug.Pause returns null; each non-null string it
        /// returns is evaluated in this method's frame and the result, or "Error : " with the
        /// message, is passed back as localValues on the next pause.
        /// </summary>
        [ JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(Object _this, VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
        {
            System.Object msg = null;
            System.Object _returnValue_ = null;
            System.String toEval;
            System.Object[] ownLocals;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
            // The debug id is 0 when edvJSData compares equal to DBNull, and _this stands in when
            // thisObject is null or DBNull.
            while((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : _this)) != null)
            {
                try
                {
                    // Writing the locals into the frame before evaluation lets the evaluated text
                    // read them by name.
                    OuterLocals(v)[2] = edvJSData;
                    ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = _returnValue_;
                    ownLocals[6] = edvJSData;
                    // Evaluation runs with this method's stack frame on top, so assignments in the
                    // text land in ownLocals and are read back below.
                    System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
                    ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (System.Int32)Microsoft.JScript.Convert.Coerce2(ownLocals[0], TypeCode.Int32, false);
                    localValues = ownLocals[1];
                    thisObject = ownLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
                    msg = ownLocals[4];
                    _returnValue_ = ownLocals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
                    // Whatever the evaluated text assigned to localValues, the evaluation result
                    // replaces it before the next pause.
                    localValues = evaluated;
                }
                catch(System.Exception exception)
                {
                    // Converts the caught exception to its script value so the message can be
                    // shown on the next pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = System.String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop ends the final values are stored once more, so the frames match the
            // local variables on return.
            OuterLocals(v)[2] = edvJSData;
            ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            ownLocals[0] = line;
            ownLocals[1] = localValues;
            ownLocals[2] = thisObject;
            ownLocals[3] = toEval;
            ownLocals[4] = msg;
            ownLocals[5] = _returnValue_;
            ownLocals[6] = edvJSData;
        }
    }
}
