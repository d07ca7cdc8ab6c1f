/*
 * Builds the text of an SQL DELETE statement for one tare row by running a JScript routine against
 * the EDV variable server. The constructor links this object to the parent variable. Where()
 * pushes a JScript stack frame with twenty numbered slots that hold the client, sender, script
 * data, an echo buffer, twelve helper functions and four script variables. It reads the table name
 * and row id through the edvar helper and appends each piece of the statement with echo, which
 * collects text in the StringBuilder kept in slot 3. Around every helper call Where() copies its
 * C# locals into that frame and reads them back, because the static helpers exchange values with
 * their caller only through the frame. The collected text, or DBNull.Value when there is none, is
 * Where()'s result.
 */
using System;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script-backed variable whose Where override produces the delete statement. It relies on the
    /// inherited me and jscObject members and on reaching the JScript engine by casting itself to
    /// INeedEngine.
    /// </summary>
    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLDELETE__WHERE : JSCVariable
    {
        /// <summary>
        /// Script text whose statements Where() carries out one by one: read the table name, echo
        /// DELETE FROM and the table, echo the WHERE clause with Id joined to the table name, then
        /// echo the row id. Where() does not read this string, so editing it alone changes nothing;
        /// the steps in Where() must be changed to match.
        /// </summary>
        public static Object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.TABLENAME\").Value;\r\necho(\"DELETE FROM \");\r\necho(lsTableName);\r\necho(\"\\r\\nWHERE Id\");\r\necho(lsTableName);\r\necho(\" = \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID\").Value);\r\necho(\"\\r\\n\");";
        public const double _edvjsc_time = 1.8331867016676856E+21;

        public static int _edvjsc_line = 13724;
        private void Initialize()
        {
        }

        /// <summary>
        /// Links this script object to the parent of v. The inherited me field is set to v.Parent,
        /// and only when that parent is not null is me.jscObject pointed back at this instance. The
        /// null test is JScript equality against DBNull.Value, the same form the script's null
        /// checks take in Where(). With a null parent, me is left null and nothing is registered.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLDELETE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            Initialize();
            EDV.EDVInterfaces.IVariable target;
            me = (EDV.EDVServer.Variable) (Object) (target = v.Parent);

            if (Microsoft.JScript.Equality.JScriptEquals(target, System.DBNull.Value)) return;
            me.jscObject = this;
        }

        /// <summary>
        /// Returns the local array of the frame on top of the engine's script-object stack. Inside
        /// Where() that is the frame pushed by PushStackFrameForMethod, so the indices used by
        /// StoreLocals and LoadLocals match the JSLocalField slot numbers declared there. Outside
        /// that push/pop window the top object may not be a StackFrame, and the cast then throws.
        /// </summary>
        private Object[] GetFrameLocals()
        {
            return ((Microsoft.JScript.StackFrame)
                    ((Microsoft.JScript.INeedEngine) (this)).GetEngine().ScriptObjectStackTop())
                .localVars;
        }

        /// <summary>
        /// Asks the top of the script-object stack, viewed as an activation object, for its default
        /// this object. Every late-bound helper call from Where() uses it as the receiver.
        /// </summary>
        private Object GetDefaultThisObject()
        {
            return ((Microsoft.JScript.IActivationObject) (((Microsoft.JScript.INeedEngine) (this))
                    .GetEngine().ScriptObjectStackTop()))
                .GetDefaultThisObject();
        }

        /// <summary>
        /// Calls a script function through JScript late binding with exactly one argument and the
        /// current frame's default this object, and passes back whatever the function returns. For
        /// edvar that is the looked-up variable; echo returns nothing useful.
        /// </summary>
        private Object CallFunction(Microsoft.JScript.ScriptFunction function, Object argument)
        {
            return Microsoft.JScript.LateBinding.CallValue(GetDefaultThisObject(), function, new Object[]
            {
                argument
            }, false, false, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
        }

        /// <summary>
        /// Copies the C# working values into the current frame so the static helpers, which read
        /// their caller's frame by index, see the latest client, script data, echo buffer and
        /// functions. functions fills slots 4 onward in array order. The array must therefore hold
        /// the twelve helpers in the order of slots 4 to 15; a longer array would overwrite session
        /// in slot 16.
        /// </summary>
        private void StoreLocals(Microsoft.JScript.ScriptFunction[] functions, EDV.EDVServer.Client edvClient,
            EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder echoCode,
            Object session, Object arguments, Object lsTableName, Object returnValue)
        {
            Object[] locals = GetFrameLocals();
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = echoCode;
            for (int i = 0; i < functions.Length; i++)
            {
                locals[4 + i] = functions[i];
            }

            locals[16] = session;
            locals[17] = arguments;
            locals[18] = lsTableName;
            locals[19] = returnValue;
        }

        /// <summary>
        /// Counterpart of StoreLocals for all slots except the functions: each value is pulled back
        /// after a helper call so changes made by the helper reach the C# variables. The key one is
        /// slot 3. The first echo creates the StringBuilder and stores it only in the frame;
        /// without this reload, the next StoreLocals would write null back, and the following echo
        /// would start a new buffer and lose the earlier text. A slot holding another type makes
        /// the casts throw.
        /// </summary>
        private void LoadLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender,
            ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder echoCode, ref Object session,
            ref Object arguments, ref Object lsTableName, ref Object returnValue)
        {
            Object[] locals = GetFrameLocals();
            edvClient = (EDV.EDVServer.Client) locals[0];
            edvSender = (EDV.EDVServer.Variable) locals[1];
            edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            echoCode = (System.Text.StringBuilder) locals[3];
            session = locals[16];
            arguments = locals[17];
            lsTableName = locals[18];
            returnValue = locals[19];
        }

        /// <summary>
        /// Produces the delete statement for the current row. Example: if the TABLENAME variable
        /// holds Tare and ROW.ID holds 42, the pieces echoed are DELETE FROM, Tare, a CR LF plus
        /// WHERE Id, Tare, the equals sign with spaces, 42 and a final CR LF. The result reads
        /// DELETE FROM Tare, a line break, WHERE IdTare = 42, and a line break.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender,
            EDV.EDVServer.EDVJSData edvJSData)
        {
            // Declared before the frame is pushed because both are handed to StoreLocals, and
            // returnValue is still returned after the finally block.
            Object lsTableName = null;
            Object returnValue = null;
            // Pushes a frame with twenty named slots. These slot numbers are a shared layout:
            // StoreLocals and LoadLocals use them, and every static helper below reads slots 0, 2,
            // 3 or 4 of its caller's frame by index. Renumbering a field means changing all of
            // these together.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]
                {
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,
                        5),
                    new Microsoft.JScript.JSLocalField("edvechocodelinked",
                        typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                    new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,
                        7),
                    new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                    new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,
                        9),
                    new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,
                        10),
                    new Microsoft.JScript.JSLocalField("edvarvalueserialized",
                        typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                    new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,
                        12),
                    new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                    new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                    new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,
                        15),
                    new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 16),
                    new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 17),
                    new Microsoft.JScript.JSLocalField("lsTableName", typeof(Object).TypeHandle, 18),
                    new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 19)
                }, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());

            // Everything after the push runs inside try so that the frame is popped even when a
            // variable lookup or a helper throws.
            try
            {
                Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) (this)).GetEngine();
                System.Text.StringBuilder _echocode;
                // Creates the script function object for echo, tied to the static echo method of
                // this class through the type handle and the name echo. Its slots are expr,
                // newLine, the return value and _echocode. The script text passed with it states
                // the conversions that the static method carries out.
                Microsoft.JScript.ScriptFunction echoFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLDELETE__WHERE)
                    .TypeHandle, "echo", "echo", new string[]
                    {
                        "expr",
                        "newLine"
                    }, new Microsoft.JScript.JSLocalField[]
                    {
                        new Microsoft.JScript.JSLocalField("expr", typeof(Object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
                    }, false, false,
                    "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}",
                    null, engine);
                // edvechocode helper: evaluates a variable or expression with edvServer.edvcode
                // and echoes the result. When args is given, it runs with a new EDVJSData built
                // from args instead of the current script data.
                Microsoft.JScript.ScriptFunction echoCodeFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLDELETE__WHERE)
                    .TypeHandle, "edvechocode", "edvechocode", new string[]
                    {
                        "pvar",
                        "args"
                    }, new Microsoft.JScript.JSLocalField[]
                    {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
                    }, false, false,
                    "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}",
                    null, engine);
                // edvechocodelinked helper: reads a link variable whose value names another
                // variable, optionally adds the psubvar suffix, and echoes the edvcode result for
                // that name.
                Microsoft.JScript.ScriptFunction echoCodeLinkedFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLDELETE__WHERE)
                    .TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[]
                    {
                        "pvarlink",
                        "psubvar"
                    }, new Microsoft.JScript.JSLocalField[]
                    {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("varName", typeof(Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
                    }, false, false,
                    "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}",
                    null, engine);
                // edvcodelinked helper: like edvechocodelinked but returns the edvcode result
                // instead of echoing it, and always appends psubvar.
                Microsoft.JScript.ScriptFunction codeLinkedFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLDELETE__WHERE)
                    .TypeHandle, "edvcodelinked", "edvcodelinked", new string[]
                    {
                        "pvarlink",
                        "psubvar"
                    }, new Microsoft.JScript.JSLocalField[]
                    {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
                    null, engine);
                // edvar helper, the only helper besides echo that Where() calls itself. It looks a
                // variable up through edvSender when a sender is passed, and otherwise through
                // edvServer.edvar with the current client and script data.
                Microsoft.JScript.ScriptFunction edvarFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLDELETE__WHERE)
                    .TypeHandle, "edvar", "edvar", new string[]
                    {
                        "varName",
                        "edvSender"
                    }, new Microsoft.JScript.JSLocalField[]
                    {
                        new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle,
                            2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
                    null, engine);
                // edvarlinked helper: a two-step lookup in which the first variable's value,
                // turned into a string, is the name of the variable returned.
                Microsoft.JScript.ScriptFunction edvarLinkedFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLDELETE__WHERE)
                    .TypeHandle, "edvarlinked", "edvarlinked", new string[]
                    {
                        "varLinkName"
                    }, new Microsoft.JScript.JSLocalField[]
                    {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle,
                            1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                    }, false, false,
                    "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
                    null, engine);
                // edvarvalue helper: returns the Value of the named variable with no conversion.
                Microsoft.JScript.ScriptFunction edvarValueFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLDELETE__WHERE)
                    .TypeHandle, "edvarvalue", "edvarvalue", new string[]
                    {
                        "varName"
                    }, new Microsoft.JScript.JSLocalField[]
                    {
                        new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                    }, false, false,
                    "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
                    null, engine);
                // edvarvalueserialized helper: returns the serialized value of the named variable,
                // or null when that value is an array.
                Microsoft.JScript.ScriptFunction edvarValueSerializedFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLDELETE__WHERE)
                    .TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[]
                    {
                        "varName"
                    }, new Microsoft.JScript.JSLocalField[]
                    {
                        new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
                    null, engine);
                // edvarname helper: returns the Name of the variable found the same way as edvar.
                Microsoft.JScript.ScriptFunction edvarNameFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLDELETE__WHERE)
                    .TypeHandle, "edvarname", "edvarname", new string[]
                    {
                        "varName",
                        "edvSender"
                    }, new Microsoft.JScript.JSLocalField[]
                    {
                        new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
                    null, engine);
                // edvnew helper: builds a variable from a model and, when a new name is given,
                // clones it through the client under that name.
                Microsoft.JScript.ScriptFunction edvNewFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLDELETE__WHERE)
                    .TypeHandle, "edvnew", "edvnew", new string[]
                    {
                        "source",
                        "newName"
                    }, new Microsoft.JScript.JSLocalField[]
                    {
                        new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle,
                            2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                    }, false, false,
                    "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
                    null, engine);
                // edvcode helper: returns edvServer.edvcode for pvar, using new script data built
                // from args when args is given.
                Microsoft.JScript.ScriptFunction edvCodeFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLDELETE__WHERE)
                    .TypeHandle, "edvcode", "edvcode", new string[]
                    {
                        "pvar",
                        "args"
                    }, new Microsoft.JScript.JSLocalField[]
                    {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
                    null, engine);
                // edvDebugPause helper: its slot list includes toEval and a catch variable,
                // because the static method keeps its own frame so that code evaluated during a
                // pause can read those locals.
                Microsoft.JScript.ScriptFunction debugPauseFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLDELETE__WHERE)
                    .TypeHandle, "edvDebugPause", "edvDebugPause", new string[]
                    {
                        "line",
                        "localValues",
                        "thisObject"
                    }, new Microsoft.JScript.JSLocalField[]
                    {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:188", typeof(Object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
                    }, true, false,
                    "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
                    null, engine);
                // The order must match frame slots 4 to 15: echo goes to slot 4, edvar to slot 8,
                // and so on. StoreLocals copies by position, and edvechocode and edvechocodelinked
                // fetch echo from slot 4.
                Microsoft.JScript.ScriptFunction[] functions =
                {
                    echoFunction,
                    echoCodeFunction,
                    echoCodeLinkedFunction,
                    codeLinkedFunction,
                    edvarFunction,
                    edvarLinkedFunction,
                    edvarValueFunction,
                    edvarValueSerializedFunction,
                    edvarNameFunction,
                    edvNewFunction,
                    edvCodeFunction,
                    debugPauseFunction
                };
                Object session;
                Object arguments;
                // Late bindings that read the Value property of the variable objects edvar
                // returns; each lookup has its own binding.
                LateBinding tableNameBinding = new Microsoft.JScript.LateBinding("Value");
                LateBinding rowIdBinding = new Microsoft.JScript.LateBinding("Value");
                // Starts with no buffer. echo creates it on first use and hands it back through
                // slot 3.
                _echocode = null;
                // session mirrors edvClient.jsObject and arguments mirrors edvJSData.Arguments,
                // each null when its source is null. They only fill slots 16 and 17; nothing else
                // in Where() reads them.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value))
                    ? (Object) edvClient.jsObject
                    : null;
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value))
                    ? (Object) edvJSData.Arguments
                    : null;

                // Store, call, load: the pattern repeated around every helper call. Here only the
                // variable name is passed to edvar, and the static edvar then reads the client and
                // script data just stored in slots 0 and 2.
                StoreLocals(functions, edvClient, edvSender, edvJSData, _echocode, session, arguments, lsTableName, returnValue);
                Object tableNameVariable = CallFunction(edvarFunction, ".{VELDETEC}.ADMIN.SAISIE.TARE.TABLENAME");
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);
                // Reads Value from the returned variable object through late binding. The value
                // becomes lsTableName and is used twice below, after FROM and after Id.
                tableNameBinding.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, engine);
                lsTableName = tableNameBinding.GetNonMissingValue();

                StoreLocals(functions, edvClient, edvSender, edvJSData, _echocode, session, arguments, lsTableName, returnValue);
                // Literal pieces go through the same echo as the script's calls, so they pass its
                // type conversion and land in the shared buffer.
                CallFunction(echoFunction, "DELETE FROM ");
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);

                StoreLocals(functions, edvClient, edvSender, edvJSData, _echocode, session, arguments, lsTableName, returnValue);
                CallFunction(echoFunction, lsTableName);
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);

                StoreLocals(functions, edvClient, edvSender, edvJSData, _echocode, session, arguments, lsTableName, returnValue);
                // The table name is appended straight after Id, so the key column is named Id
                // followed by the table name, for example IdTare for table Tare.
                CallFunction(echoFunction, "\r\nWHERE Id");
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);

                StoreLocals(functions, edvClient, edvSender, edvJSData, _echocode, session, arguments, lsTableName, returnValue);
                // Second use of the same lsTableName value read once above; the TABLENAME variable
                // is not read again.
                CallFunction(echoFunction, lsTableName);
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);

                StoreLocals(functions, edvClient, edvSender, edvJSData, _echocode, session, arguments, lsTableName, returnValue);
                CallFunction(echoFunction, " = ");
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);

                // The row id echo is spelled out in full. The receiver and the argument array are
                // prepared first, and then edvar fetches ROW.ID with its own store and load round.
                StoreLocals(functions, edvClient, edvSender, edvJSData, _echocode, session, arguments, lsTableName, returnValue);
                Object echoThis = GetDefaultThisObject();
                Object[] echoArguments = new Object[1];
                StoreLocals(functions, edvClient, edvSender, edvJSData, _echocode, session, arguments, lsTableName, returnValue);
                Object rowIdVariable = CallFunction(edvarFunction, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID");
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);
                // The late-bound Value of the row id variable becomes the single echo argument. No
                // StoreLocals is needed before this echo, because the LoadLocals just above copied
                // the frame into the C# variables, so the frame already matches them.
                rowIdBinding.obj = Microsoft.JScript.Convert.ToObject(rowIdVariable, engine);
                echoArguments[0] = rowIdBinding.GetNonMissingValue();
                Microsoft.JScript.LateBinding.CallValue(echoThis, echoFunction, echoArguments, false, false, engine);
                // Picks up the buffer after the row id echo, as after every other echo.
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);

                StoreLocals(functions, edvClient, edvSender, edvJSData, _echocode, session, arguments, lsTableName, returnValue);
                // Ends the statement with a CR LF.
                CallFunction(echoFunction, "\r\n");
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);

                // Returns the collected text as a string. DBNull.Value is returned only when no
                // buffer reached slot 3, which requires that no echo stored one.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
                {
                    StoreLocals(functions, edvClient, edvSender, edvJSData, _echocode, session, arguments, lsTableName, returnValue);
                    System.String code = _echocode.ToString();
                    LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);
                    returnValue = code;
                }
                else
                {
                    returnValue = System.DBNull.Value;
                }

                // A final store leaves the frame matching the C# state just before it is popped.
                StoreLocals(functions, edvClient, edvSender, edvJSData, _echocode, session, arguments, lsTableName, returnValue);
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine) (this)).GetEngine().PopScriptObject();
            }

            // Returned after the finally block, so an exception inside try skips this return and
            // propagates once the frame has been popped.
            return returnValue;
        }

        /// <summary>
        /// Static body of the script echo function. It reads the buffer from slot 3 of the calling
        /// frame, converts expr to text by its JScript type, appends it, and writes the buffer back
        /// to that slot. Example: the first call with DELETE FROM finds a null buffer, creates one,
        /// appends DELETE FROM and stores it in slot 3, where Where()'s LoadLocals picks it up.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
                    JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            // This helper's own activation object is on top of the stack, and its parent is the
            // caller's frame, which in this class is Where()'s frame with the slot layout declared
            // there.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder echoCode =
                (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) parentFrame).localVars[3];
            parentFrame.GetParent();
            LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // Strings pass unchanged and booleans become true or false. Datetime values and other
            // objects are turned into text with a late-bound ToString(). Undefined and null become
            // the empty string, so echoing a missing row id adds nothing instead of failing.
            System.String exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            switch (exprType)
            {
                case "string":
                {
                    break;
                }

                case "boolean":
                {
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                }

                case "datetime":
                {
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new Object[0], false, false, v);
                    break;
                }

                case "undefined":
                {
                    expr = "";
                    break;
                }

                default:
                {
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = valueToString.Call(new Object[0], false, false, v);
                    }

                    break;
                }
            }

            // The buffer is created lazily, which is why Where() can start with _echocode set to
            // null.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
            {
                echoCode = new System.Text.StringBuilder();
            }

            // newLine selects AppendLine, which adds the platform line break after the text.
            // Where() passes only expr and writes its line breaks as explicit CR LF text.
            if (newLine)
            {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                echoCode.Append((object) expr);
            }

            // Writes the buffer back to the caller's slot 3. Without this, a buffer created in
            // this call would be lost when the call returns.
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame) callerFrame).localVars[3] = echoCode;
            callerFrame.GetParent();
        }

        /// <summary>
        /// Static body of edvechocode. It reads client, script data and the echo function from the
        /// caller's slots 0, 2 and 4. It then evaluates pvar with edvServer.edvcode, using new
        /// EDVJSData(args) when args is non-null and the caller's data otherwise, and passes the
        /// result to echo. result is never assigned, so the method returns null; its output is the
        /// echoed text.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
                    JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar,
            object args)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            Object[] parentLocals = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
            System.String result = null;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            Microsoft.JScript.ScriptFunction echoFunction =
                (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
            // Before the nested echo call, the three values are written back to the caller's
            // frame, so echo and the frame see the same client, data and function.
            parentFrame.GetParent();
            Microsoft.JScript.ScriptObject callFrame = v.ScriptObjectStackTop().GetParent();
            Object[] callLocals = ((Microsoft.JScript.StackFrame) callFrame).localVars;
            callLocals[0] = client;
            callLocals[2] = jsData;
            callLocals[4] = echoFunction;
            callFrame.GetParent();
            // The argument is computed before the call, so edvcode runs first and echo receives
            // its value.
            Microsoft.JScript.LateBinding.CallValue(
                ((Microsoft.JScript.IActivationObject) (v.ScriptObjectStackTop())).GetDefaultThisObject(), echoFunction,
                new Object[]
                {
                    EDV.EDVServer.edvServer.edvcode(pvar, client,
                        args != null ? new EDV.EDVServer.EDVJSData(args) : jsData)
                }, false, false, v);
            // After echo returns, the values are read back from the caller's frame and stored
            // again. Any change echo made to those slots is kept rather than overwritten by the
            // values held before the call.
            Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
            Object[] returnLocals = ((Microsoft.JScript.StackFrame) returnFrame).localVars;
            client = (EDV.EDVServer.Client) returnLocals[0];
            jsData = (EDV.EDVServer.EDVJSData) returnLocals[2];
            echoFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(returnLocals[4], v);
            returnFrame.GetParent();
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            Object[] restoreLocals = ((Microsoft.JScript.StackFrame) restoreFrame).localVars;
            restoreLocals[0] = client;
            restoreLocals[2] = jsData;
            restoreLocals[4] = echoFunction;
            restoreFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of edvechocodelinked. It reads the link variable named pvarlink through
        /// edvServer.edvar, turns its Value into a string with a late-bound ToString(), optionally
        /// adds psubvar, and echoes the edvcode result for that name. The caller's slots 0, 2 and 4
        /// are saved before the echo call and restored after it, as in edvechocode.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
                    JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink,
            System.String psubvar)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            Object[] parentLocals = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
            Object varName;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            Microsoft.JScript.ScriptFunction echoFunction =
                (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
            parentFrame.GetParent();
            LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(
                EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
            varName = toStringBinding.Call(new Object[0], false, false, v);
            // psubvar is applied only when it is truthy in JScript terms, meaning not null and not
            // empty, and the name does not already end with it. Example: a link value of .A.B with
            // psubvar .B stays .A.B, while a link value of .A becomes .A.B.
            if ((bool) Microsoft.JScript.Convert.Coerce2(((Object) psubvar), System.TypeCode.Boolean, true))
            {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new Object[]
                {
                    psubvar
                }, false, false, v), true))
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true),
                        ((Object) psubvar));
            }

            Microsoft.JScript.ScriptObject callFrame = v.ScriptObjectStackTop().GetParent();
            Object[] callLocals = ((Microsoft.JScript.StackFrame) callFrame).localVars;
            callLocals[0] = client;
            callLocals[2] = jsData;
            callLocals[4] = echoFunction;
            callFrame.GetParent();
            // Echoes the edvcode result for the final name using the caller's client and script
            // data; no new EDVJSData is built here.
            Microsoft.JScript.LateBinding.CallValue(
                ((Microsoft.JScript.IActivationObject) (v.ScriptObjectStackTop())).GetDefaultThisObject(), echoFunction,
                new Object[]
                {
                    EDV.EDVServer.edvServer.edvcode(varName, client, jsData)
                }, false, false, v);
            Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
            Object[] returnLocals = ((Microsoft.JScript.StackFrame) returnFrame).localVars;
            client = (EDV.EDVServer.Client) returnLocals[0];
            jsData = (EDV.EDVServer.EDVJSData) returnLocals[2];
            echoFunction = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(returnLocals[4], v);
            returnFrame.GetParent();
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            Object[] restoreLocals = ((Microsoft.JScript.StackFrame) restoreFrame).localVars;
            restoreLocals[0] = client;
            restoreLocals[2] = jsData;
            restoreLocals[4] = echoFunction;
            restoreFrame.GetParent();
        }

        /// <summary>
        /// Static body of edvcodelinked: returns, without echoing, the edvcode result for the
        /// linked name plus psubvar. The suffix is always concatenated, with no ends-with check. A
        /// null psubvar adds nothing, because string.Concat treats null as empty. Example: a link
        /// value of .A with psubvar .C gives .A.C.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
                    JSFunctionAttributeEnum.HasEngine)]
        public static Object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink,
            System.String psubvar)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            Object[] parentLocals = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
            Object result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            parentFrame.GetParent();
            LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(
                EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode(
                (Object) string.Concat(
                    Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, v), true),
                    psubvar), client, jsData);
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            Object[] restoreLocals = ((Microsoft.JScript.StackFrame) restoreFrame).localVars;
            restoreLocals[0] = client;
            restoreLocals[2] = jsData;
            restoreFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of edvar. It returns edvSender[varName] when a sender is given; otherwise it
        /// returns edvServer.edvar(varName, client, jsData) using the caller's slots 0 and 2.
        /// Afterwards it writes client and jsData back to those slots, so the caller's frame ends
        /// the call with the values the helper used.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
                    JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName,
            EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            Object[] parentLocals = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            parentFrame.GetParent();
            // The sender test uses JScript equality with null, so a null or missing sender takes
            // the server lookup path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
            }

            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            Object[] restoreLocals = ((Microsoft.JScript.StackFrame) restoreFrame).localVars;
            restoreLocals[0] = client;
            restoreLocals[2] = jsData;
            restoreFrame.GetParent();
            return result;
        }


        /// <summary>
        /// Static body of edvarlinked: a two-step lookup. Example: if the variable named by
        /// varLinkName has the value .B, the value is turned into the string .B with a late-bound
        /// ToString(), and the variable .B is returned. Both lookups use the caller's client and
        /// script data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
                    JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v,
            System.String varLinkName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            Object[] parentLocals = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            parentFrame.GetParent();
            LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(
                EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(
                Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, v), true), client, jsData);
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            Object[] restoreLocals = ((Microsoft.JScript.StackFrame) restoreFrame).localVars;
            restoreLocals[0] = client;
            restoreLocals[2] = jsData;
            restoreFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of edvarvalue: returns the Value of the variable found through
        /// edvServer.edvar with the caller's client and script data, with no conversion.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
                    JSFunctionAttributeEnum.HasEngine)]
        public static Object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            Object[] parentLocals = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
            Object result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            parentFrame.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            Object[] restoreLocals = ((Microsoft.JScript.StackFrame) restoreFrame).localVars;
            restoreLocals[0] = client;
            restoreLocals[2] = jsData;
            restoreFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of edvarvalueserialized. It reads ValueSerialized from the named variable,
        /// then calls GetType() and reads IsArray through late binding. It returns DBNull.Value for
        /// an array and the value itself otherwise.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
                    JSFunctionAttributeEnum.HasEngine)]
        public static Object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            Object[] parentLocals = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
            Object value, result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            parentFrame.GetParent();
            LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
                result = System.DBNull.Value;
            else result = value;
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            Object[] restoreLocals = ((Microsoft.JScript.StackFrame) restoreFrame).localVars;
            restoreLocals[0] = client;
            restoreLocals[2] = jsData;
            restoreFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of edvarname: returns the Name of edvSender[varName] when a sender is given,
        /// and otherwise the Name of the variable found through edvServer.edvar with the caller's
        /// client and script data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
                    JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName,
            EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            Object[] parentLocals = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
            System.String result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            parentFrame.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
            }

            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            Object[] restoreLocals = ((Microsoft.JScript.StackFrame) restoreFrame).localVars;
            restoreLocals[0] = client;
            restoreLocals[2] = jsData;
            restoreFrame.GetParent();
            return result;
        }


        /// <summary>
        /// Static body of edvnew. It builds a variable from source with Variable.FromModel. When
        /// newName is non-null, the caller's client clones that variable under the new name and the
        /// clone is returned. Only slot 0 is read and written back, since no script data is needed.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
                    JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source,
            System.String newName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) parentFrame).localVars[0];
            parentFrame.GetParent();
            if (newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = client.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source),
                    newName);
            }

            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame) restoreFrame).localVars[0] = client;
            restoreFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of edvcode. It passes pvar to edvServer.edvcode with the caller's client.
        /// The script data is a new EDVJSData built from args when args is non-null, and the
        /// caller's slot 2 data otherwise. The caller's data in slot 2 stays unchanged either way.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
                    JSFunctionAttributeEnum.HasEngine)]
        public static Object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            Object[] parentLocals = ((Microsoft.JScript.StackFrame) parentFrame).localVars;
            Object result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) parentLocals[2];
            parentFrame.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, client,
                args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            Object[] restoreLocals = ((Microsoft.JScript.StackFrame) restoreFrame).localVars;
            restoreLocals[0] = client;
            restoreLocals[2] = jsData;
            restoreFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of edvDebugPause. It repeatedly hands control to EDVDebug.Pause and
        /// evaluates each string returned. The result of each evaluation, or an error text, is
        /// shown at the next Pause call. It keeps its own frame, declared by HasStackFrame, so the
        /// evaluated code can reach line, localValues, thisObject and the other locals by name.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
                    JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues,
            Object thisObject)
        {
            Object msg = null, returnValue = null;
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            System.String toEval;
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parentFrame).localVars[2];
            parentFrame.GetParent();
            // Pause receives the debug id (0 when there is no script data), the line, the current
            // localValues, and the receiver, which is thisObject or @this when thisObject is null.
            // The loop ends when Pause returns null.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                       (!Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value)) ? jsData.edvDebugId : 0L,
                       line, localValues,
                       (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null)
                          || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)))
                           ? thisObject
                           : @this)) != null)
            {
                try
                {
                    // Before evaluation, jsData goes to the caller's slot 2 and all seven locals
                    // go to this method's own frame. The evaluated text therefore sees the current
                    // values.
                    Microsoft.JScript.ScriptObject callFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame) callFrame).localVars[2] = jsData;
                    callFrame.GetParent();
                    Object[] ownLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
                    ownLocals[0] = ((Object) line);
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = jsData;
                    // Evaluated in the current engine scope. Afterwards the locals are read back,
                    // so assignments the evaluated code makes to line, thisObject, toEval or
                    // jsData take effect. localValues is then replaced by the evaluation result.
                    Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(((Object) toEval), v);
                    Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
                    jsData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) returnFrame).localVars[2];
                    returnFrame.GetParent();
                    Object[] updatedLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
                    // line is coerced to Int32 because evaluated code may have stored a value of
                    // another type in its slot.
                    line = (int) Microsoft.JScript.Convert.Coerce2(updatedLocals[0], System.TypeCode.Int32, false);
                    localValues = updatedLocals[1];
                    thisObject = updatedLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(updatedLocals[3], true);
                    msg = updatedLocals[4];
                    returnValue = updatedLocals[5];
                    jsData = (EDV.EDVServer.EDVJSData) updatedLocals[6];
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // Any exception, including one raised by the evaluated text, becomes Error :
                    // followed by its message. That text is shown at the next Pause call, and the
                    // loop continues rather than ending the pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(((Object) exception), v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }

            // After the loop, the final jsData goes back to the caller's slot 2 and all locals are
            // stored in this method's own frame, so the frame holds the state at the end of the
            // pause.
            Microsoft.JScript.ScriptObject restoreFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame) restoreFrame).localVars[2] = jsData;
            restoreFrame.GetParent();
            Object[] finalLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
            finalLocals[0] = ((Object) line);
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = jsData;
        }
    }
}
