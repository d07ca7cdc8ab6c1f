/*
 * Runs one small script as a variable's Where handler. It reads the rows of a sources variable
 * and, for each row whose "Nom" value is truthy, appends the row's Source, a tab, the Nom value
 * and a newline to an output buffer, then returns the buffer's text. Where pushes a script stack
 * frame with twenty named slots and creates nested script helpers bound to the static methods
 * below. Around every late-bound call it copies its C# locals into that frame and back, so helpers
 * and Where see the same values. The helpers reach the caller's slots through the parent of the
 * engine's stack top, read client (slot 0) and data (slot 2) there, and write them back before
 * returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Collections;
    using Microsoft.JScript;
    using Convert = Microsoft.JScript.Convert;

    [Serializable]
public class __VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE : JSCVariable
{
    /// <summary>
    /// Holds the script text whose behaviour Where carries out step by step; assigned once by the
    /// static constructor.
    /// </summary>
    public static object _edvjsc_source;
    public const double _edvjsc_time = 1833186701665387400000D;
    public static int _edvjsc_line;

    /// <summary>
    /// Frame slot of the _echocode StringBuilder. It stays null until Echo first runs, and Where
    /// reads it at the end to build the return value.
    /// </summary>
    private const int EchoCodeIndex = 3;
    /// <summary>
    /// Frame slot of the script loop variable r, which holds the current row during the for-in
    /// loop.
    /// </summary>
    private const int RowIndex = 0x12;
    /// <summary>
    /// Frame slot named "return value"; Where puts the final text there and then copies it into
    /// key.
    /// </summary>
    private const int KeyIndex = 0x13;

    static __VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE()
    {
        // The script walks the Rows of the sources variable and echoes "Source<tab>Nom" with a
        // newline for each row whose Nom is truthy; Where reproduces exactly this loop.
        _edvjsc_source = "for(var r in edvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCES\").Rows)\r\n" +
            "\tif(r[\"Nom\"])\r\n\t\techo(r[\"Source\"] + \"\\t\" + r[\"Nom\"], true);";
        _edvjsc_line = 45743;
    }

    private void jdu()
    {
        return;
    }

    /// <summary>
    /// Binds this handler to the parent of v rather than to v itself; base.me is assigned before
    /// the null check, so it is set even when the constructor returns early.
    /// </summary>
    public __VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
        this.jdu();
        EDV.EDVInterfaces.IVariable parent = v.Parent;
        base.me = (EDV.EDVServer.Variable) parent;
        // JScript represents null as DBNull.Value, so this comparison is the script's null test; a
        // null parent gets no jscObject link.
        if (Equality.JScriptEquals(parent, DBNull.Value))
        {
            return;
        }
        // Stores this instance on the parent variable's jscObject field.
        base.me.jscObject = this;
    }

    /// <summary>
    /// Local-variable array of the frame on top of the engine's script-object stack; inside Where
    /// this is the frame pushed by PushStackFrameForMethod, whose slot order matches the locals
    /// array.
    /// </summary>
    private object[] FrameLocals()
    {
        return ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
    }

    /// <summary>
    /// This-object used for every late-bound helper call made from Where.
    /// </summary>
    private object DefaultThisObject()
    {
        return ((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
    }

    /// <summary>
    /// Copies all twenty C# locals into the frame before a call so the helper reads current values;
    /// locals must not be longer than the frame's slot array.
    /// </summary>
    private void StoreLocals(object[] locals)
    {
        Array.Copy(locals, FrameLocals(), locals.Length);
    }

    /// <summary>
    /// Copies back only slots 0 to 3 and 16 to 19; slots 4 to 15 hold the helper function objects
    /// and are not reloaded. Reloading slot 3 is what brings the buffer created by Echo into the C#
    /// locals.
    /// </summary>
    private void LoadLocals(object[] locals)
    {
        object[] frame = FrameLocals();
        for (int i = 0; i <= EchoCodeIndex; i++)
        {
            locals[i] = frame[i];
        }
        for (int i = 0x10; i <= KeyIndex; i++)
        {
            locals[i] = frame[i];
        }
    }

    /// <summary>
    /// Returns the echoed text, or DBNull.Value (JScript null) when no row was echoed and the
    /// buffer was never created.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
    public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
        // Receives the return-value slot at the end; it is returned only if the try block
        // completes.
        object key = null;
        // The twenty field names and indices here must match the order of the locals array and the
        // index constants; helpers address these slots by number.
        StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 0x10), new JSLocalField("arguments", typeof(object).TypeHandle, 0x11), new JSLocalField("r", typeof(object).TypeHandle, 0x12), new JSLocalField("return value", typeof(object).TypeHandle, 0x13) }, ((INeedEngine) this).GetEngine());
        // The finally pops the frame pushed above so the engine's script-object stack stays
        // balanced when a lookup or helper throws.
        try
        {
            // Each helper below is a nested script function bound to one of the static methods
            // Echo..EdvDebugPause; its local field list names the outer slots it reaches through the parent
            // frame, so those indices must match the outer layout.
            ScriptFunction echo = (ScriptFunction) FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine" }, new JSLocalField[] { new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n" + "\t\t\t\tswitch(typeof(expr)){\r\n" + "\t\t\t\t\tcase \"string\" : break;\r\n" + "\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n" + "\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" + "\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n" + "\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n" + "\t\t\t\t}\r\n" + "\t\t\t\tif (_echocode == null)\r\n" + "\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" + "\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n" + "\t\t\t\telse _echocode.Append(expr);\r\n" + "\t\t\t}", null, ((INeedEngine) this).GetEngine());
            // Evaluates pvar with edvServer.edvcode and echoes the result; with args undefined the
            // current edvJSData is reused, otherwise a new EDVJSData is built from args.
            ScriptFunction edvechocode = (ScriptFunction) FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n" + "\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" + "\t\t\t}", null, ((INeedEngine) this).GetEngine());
            ScriptFunction edvechocodelinked = (ScriptFunction) FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" + "\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" + "\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" + "\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" + "\t\t\t}", null, ((INeedEngine) this).GetEngine());
            ScriptFunction edvcodelinked = (ScriptFunction) FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" + "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" + "\t\t\t}", null, ((INeedEngine) this).GetEngine());
            // With a sender, looks the name up on that sender; without one, uses edvServer.edvar
            // with the frame's client and data.
            ScriptFunction edvar = (ScriptFunction) FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" + "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" + "\t\t\t}", null, ((INeedEngine) this).GetEngine());
            // Two-step lookup: the value of the named variable is used as the name of the variable
            // to return.
            ScriptFunction edvarlinked = (ScriptFunction) FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" + "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" + "\t\t\t}", null, ((INeedEngine) this).GetEngine());
            ScriptFunction edvarvalue = (ScriptFunction) FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n" + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" + "\t\t\t}", null, ((INeedEngine) this).GetEngine());
            // Returns null instead of the serialized value when that value is an array.
            ScriptFunction edvarvalueserialized = (ScriptFunction) FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" + "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" + "\t\t\t\tif (value.GetType().IsArray)\r\n" + "\t\t\t\t\treturn null;\r\n" + "\t\t\t\treturn value;\r\n" + "\t\t\t}", null, ((INeedEngine) this).GetEngine());
            ScriptFunction edvarname = (ScriptFunction) FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" + "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" + "\t\t\t}", null, ((INeedEngine) this).GetEngine());
            // Without newName returns Variable.FromModel(source); with it returns a clone under
            // that name made by the client.
            ScriptFunction edvnew = (ScriptFunction) FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" + "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" + "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" + "\t\t\t}", null, ((INeedEngine) this).GetEngine());
            ScriptFunction edvcode = (ScriptFunction) FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" + "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" + "\t\t\t}", null, ((INeedEngine) this).GetEngine());
            ScriptFunction edvDebugPause = (ScriptFunction) FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_SOURCE_SQLSELECT_TABLENAME_VALUES__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:608", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" + "\t\t\t\tvar toEval : String;\r\n" + "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" + "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" + "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" + "\t\t\t}", null, ((INeedEngine) this).GetEngine());
            Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine) this).GetEngine();
            // Late-bound reader for the "Rows" member; its target object is set once the sources
            // variable is known.
            LateBinding rows = new LateBinding("Rows");
            // JScript null test: session gets the client's jsObject, or null when there is no
            // client.
            object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? edvClient.jsObject : null;
            // Same test for the call data: arguments gets edvJSData.Arguments, or null when there
            // is no data.
            object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.Arguments : null;
            object r = null;
            // Slots 0 to 2 are the parameters, 3 is the echo buffer, 4 to 15 are the helpers, and
            // 16 to 19 are session, arguments, r and the return value.
            object[] locals = new object[]
            {
                edvClient, edvSender, edvJSData, null,
                echo, edvechocode, edvechocodelinked, edvcodelinked,
                edvar, edvarlinked, edvarvalue, edvarvalueserialized,
                edvarname, edvnew, edvcode, edvDebugPause,
                session, arguments, r, key
            };

            // Stores the locals first because EdvVar reads client and data from frame slots 0 and
            // 2, not from C# variables.
            this.StoreLocals(locals);
            // Calls the edvar helper with only a name; no sender is passed, so EdvVar resolves the
            // name through edvServer.edvar.
            object sources = LateBinding.CallValue(this.DefaultThisObject(), edvar, new object[] { ".{VELDETEC}.ADMIN.CODEBARRES.SOURCES" }, false, false, engine);
            this.LoadLocals(locals);
            // The variable returned above becomes the target of the Rows read.
            rows.obj = Convert.ToObject(sources, engine);
            // Uses JScript for-in enumeration over the Rows value; each element is then indexed by
            // column name as a row.
            IEnumerator rowEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(rows.GetNonMissingValue(), engine));
            while (rowEnumerator.MoveNext())
            {
                // Keeping the row in slot 18 lets every later store and load round-trip it
                // unchanged.
                locals[RowIndex] = rowEnumerator.Current;
                this.StoreLocals(locals);
                // Reads r["Nom"] as an indexed (bracket) access on the row.
                object name = LateBinding.CallValue(this.DefaultThisObject(), locals[RowIndex], new object[] { "Nom" }, false, true, engine);
                this.LoadLocals(locals);
                // JScript truthiness decides: null, undefined, false, 0 and an empty string skip
                // the row. For example, Nom "" is skipped, while Nom "X" with Source "A" echoes
                // "A<tab>X".
                if (Convert.ToBoolean(name, true))
                {
                    this.StoreLocals(locals);
                    // The this-object is captured once here and reused for the echo call below.
                    object thisObject = this.DefaultThisObject();
                    // Source and Nom are each read with their own store/load pair so the frame
                    // always mirrors the C# locals around each call.
                    string source = Convert.ToString(LateBinding.CallValue(this.DefaultThisObject(), locals[RowIndex], new object[] { "Source" }, false, true, engine), true);
                    this.LoadLocals(locals);
                    this.StoreLocals(locals);
                    string rowName = Convert.ToString(LateBinding.CallValue(this.DefaultThisObject(), locals[RowIndex], new object[] { "Nom" }, false, true, engine), true);
                    this.LoadLocals(locals);
                    // The second argument true makes Echo use AppendLine, so each row ends with a
                    // newline.
                    LateBinding.CallValue(thisObject, echo, new object[] { source + "\t" + rowName, true }, false, false, engine);
                    // Pulls the buffer Echo stored in slot 3 back into locals. Without this, the
                    // next StoreLocals would write the stale null over slot 3 and discard the text
                    // echoed so far.
                    this.LoadLocals(locals);
                }
            }

            // Slot 3 is null when no row was echoed, which the next test treats as JScript null.
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder) locals[EchoCodeIndex];
            if (!Equality.JScriptEquals(_echocode, DBNull.Value))
            {
                this.StoreLocals(locals);
                string result = _echocode.ToString();
                this.LoadLocals(locals);
                // The text goes through the return-value slot so the frame's return slot and key
                // agree.
                locals[KeyIndex] = result;
            }
            else
            {
                // No output gives DBNull.Value, which JScript callers see as null.
                locals[KeyIndex] = DBNull.Value;
            }
            this.StoreLocals(locals);
            key = locals[KeyIndex];
        }
        finally
        {
            ((INeedEngine) this).GetEngine().PopScriptObject();
        }
        return key;
    }

    /// <summary>
    /// Body of the script echo. It turns expr into text and appends it to the caller's buffer in
    /// slot 3, creating the buffer on first use and writing it back afterwards.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
    {
        // The parent of the stack top is taken as the frame holding echo's outer slots; slot 3 is
        // the shared buffer.
        ScriptObject parent = v.ScriptObjectStackTop().GetParent();
        System.Text.StringBuilder _echocode = (System.Text.StringBuilder) ((StackFrame) parent).localVars[EchoCodeIndex];
        parent.GetParent();
        LateBinding dateToString = new LateBinding("ToString");
        LateBinding valueToString = new LateBinding("ToString");
        // Switches on the JScript typeof name of the value.
        switch (Typeof.JScriptTypeof(expr))
        {
            case "string":
                break;
            case "boolean":
                // Booleans use lowercase text, so echo(true, false) appends "true".
                expr = !Convert.ToBoolean(expr, true) ? "false" : "true";
                break;
            case "datetime":
                // Date values are converted through a late-bound ToString call.
                dateToString.obj = Convert.ToObject(expr, v);
                expr = dateToString.Call(new object[0], false, false, v);
                break;
            case "undefined":
                // Undefined prints as nothing rather than "undefined".
                expr = "";
                break;
            default:
                // JScript null also prints as an empty string; any other value uses its late-bound
                // ToString.
                if (Equality.JScriptEquals(expr, DBNull.Value))
                {
                    expr = "";
                }
                else
                {
                    valueToString.obj = Convert.ToObject(expr, v);
                    expr = valueToString.Call(new object[0], false, false, v);
                }
                break;
        }
        // The first echo of a run creates the buffer; later calls append to the same one.
        if (Equality.JScriptEquals(_echocode, DBNull.Value))
        {
            _echocode = new System.Text.StringBuilder();
        }
        if (newLine)
        {
            // With newLine, the text plus Environment.NewLine is appended; otherwise expr is
            // appended as its string form.
            _echocode.AppendLine(Convert.ToString(expr, true));
        }
        else
        {
            _echocode.Append(expr);
        }
        // Writing the buffer back to slot 3 is what makes the output visible to Where's next
        // LoadLocals.
        ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
        ((StackFrame) finalFrame).localVars[EchoCodeIndex] = _echocode;
        finalFrame.GetParent();
    }

    /// <summary>
    /// Body of edvechocode: evaluates pvar with edvServer.edvcode and echoes the result with no
    /// newline, because echo's second argument is not passed. The string result is never assigned,
    /// so it stays null.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
    {
        ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame) frame).localVars;
        string result = null;
        ScriptFunction echo;
        // Client, data and the echo function come from caller slots 0, 2 and 4.
        EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
        echo = (ScriptFunction) Convert.ToObject2(localVars[4], v);
        frame.GetParent();
        // Slots 0, 2 and 4 are written back before echo runs, so echo and any code it reaches see
        // the same frame values.
        ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeVars = ((StackFrame) storeFrame).localVars;
        storeVars[0] = client;
        storeVars[2] = edvJSData;
        storeVars[4] = echo;
        storeFrame.GetParent();
        // A non-null args builds a fresh EDVJSData; otherwise the caller's data is passed on.
        LateBinding.CallValue(((IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, v);
        // The slots are reloaded after echo runs and stored again, which keeps any change made
        // during the call.
        ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
        object[] loadVars = ((StackFrame) loadFrame).localVars;
        client = (EDV.EDVServer.Client) loadVars[0];
        edvJSData = (EDV.EDVServer.EDVJSData) loadVars[2];
        echo = (ScriptFunction) Convert.ToObject2(loadVars[4], v);
        loadFrame.GetParent();
        ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
        object[] finalVars = ((StackFrame) finalFrame).localVars;
        finalVars[0] = client;
        finalVars[2] = edvJSData;
        finalVars[4] = echo;
        finalFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Body of edvechocodelinked: the value of variable pvarlink names the code variable to run,
    /// psubvar is appended as a suffix only when missing, and the result of edvcode is echoed.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
    {
        ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame) frame).localVars;
        object varName;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
        ScriptFunction echo = (ScriptFunction) Convert.ToObject2(localVars[4], v);
        frame.GetParent();
        LateBinding toStringCall = new LateBinding("ToString");
        LateBinding endsWithCall = new LateBinding("EndsWith");
        // The linked variable's Value is turned into a name through a late-bound ToString.
        toStringCall.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, edvJSData).Value, v);
        varName = toStringCall.Call(new object[0], false, false, v);
        // psubvar counts only when truthy, so null or "" leaves the name unchanged.
        if ((bool) Convert.Coerce2(psubvar, TypeCode.Boolean, true))
        {
            endsWithCall.obj = Convert.ToObject(varName, v);
            // Appends only when the name does not already end with psubvar. For example, "A.B"
            // with ".C" becomes "A.B.C", while "A.B.C" stays as it is.
            if (!Convert.ToBoolean(endsWithCall.Call(new object[] { psubvar }, false, false, v), true))
            {
                varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
            }
        }
        // Slots 0, 2 and 4 are stored before echo runs, and the block after the call reloads and
        // stores them again.
        ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeVars = ((StackFrame) storeFrame).localVars;
        storeVars[0] = client;
        storeVars[2] = edvJSData;
        storeVars[4] = echo;
        storeFrame.GetParent();
        LateBinding.CallValue(((IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { EDV.EDVServer.edvServer.edvcode(varName, client, edvJSData) }, false, false, v);
        ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
        object[] loadVars = ((StackFrame) loadFrame).localVars;
        client = (EDV.EDVServer.Client) loadVars[0];
        edvJSData = (EDV.EDVServer.EDVJSData) loadVars[2];
        echo = (ScriptFunction) Convert.ToObject2(loadVars[4], v);
        loadFrame.GetParent();
        ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
        object[] finalVars = ((StackFrame) finalFrame).localVars;
        finalVars[0] = client;
        finalVars[2] = edvJSData;
        finalVars[4] = echo;
        finalFrame.GetParent();
    }

    /// <summary>
    /// Body of edvcodelinked: like EdvEchoCodeLinked but always appends psubvar, even if already present, and
    /// returns the result instead of echoing it.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
    {
        ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame) frame).localVars;
        object result;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
        frame.GetParent();
        LateBinding toStringCall = new LateBinding("ToString");
        toStringCall.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, edvJSData).Value, v);
        // C# string concatenation treats a null psubvar as empty, so "A.B" + null gives "A.B".
        result = EDV.EDVServer.edvServer.edvcode(Convert.ToString(toStringCall.Call(new object[0], false, false, v), true) + psubvar, client, edvJSData);
        // Only client and data are written back; this helper never touches slot 4.
        ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeVars = ((StackFrame) storeFrame).localVars;
        storeVars[0] = client;
        storeVars[2] = edvJSData;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Body of edvar: looks the name up on edvSender when one is given, otherwise asks
    /// edvServer.edvar with the frame's client and data.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
    {
        ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame) frame).localVars;
        EDV.EDVInterfaces.IVariable result;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
        frame.GetParent();
        // JScript equality is used, so both null and a missing sender take the server branch.
        if (!Equality.JScriptEquals(edvSender, null))
        {
            result = edvSender[varName];
        }
        else
        {
            result = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData);
        }
        ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeVars = ((StackFrame) storeFrame).localVars;
        storeVars[0] = client;
        storeVars[2] = edvJSData;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Body of edvarlinked: the value of varLinkName, as a string, is the name of the variable
    /// returned. For example, if varLinkName's value is "X.Y", variable "X.Y" is returned.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
    {
        ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame) frame).localVars;
        EDV.EDVInterfaces.IVariable result;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
        frame.GetParent();
        LateBinding toStringCall = new LateBinding("ToString");
        toStringCall.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, edvJSData).Value, v);
        result = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), client, edvJSData);
        ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeVars = ((StackFrame) storeFrame).localVars;
        storeVars[0] = client;
        storeVars[2] = edvJSData;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Body of edvarvalue: returns the Value of the variable that edvServer.edvar finds for
    /// varName, using the frame's client and data.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
    {
        ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame) frame).localVars;
        object result;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
        frame.GetParent();
        result = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).Value;
        ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeVars = ((StackFrame) storeFrame).localVars;
        storeVars[0] = client;
        storeVars[2] = edvJSData;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Body of edvarvalueserialized: returns the variable's ValueSerialized, or DBNull.Value
    /// (JScript null) when that value is an array.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
    {
        ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame) frame).localVars;
        object value;
        object result;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
        frame.GetParent();
        LateBinding getTypeCall = new LateBinding("GetType");
        LateBinding isArray = new LateBinding("IsArray");
        value = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).ValueSerialized;
        getTypeCall.obj = Convert.ToObject(value, v);
        // IsArray is read late-bound from the value's runtime Type and then tested for truthiness.
        isArray.obj = Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
        if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
        {
            result = DBNull.Value;
        }
        else
        {
            result = value;
        }
        ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeVars = ((StackFrame) storeFrame).localVars;
        storeVars[0] = client;
        storeVars[2] = edvJSData;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Body of edvarname: returns the Name of the variable found on edvSender, or through
    /// edvServer.edvar when no sender is given.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
    {
        ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame) frame).localVars;
        string result;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
        frame.GetParent();
        if (!Equality.JScriptEquals(edvSender, null))
        {
            result = edvSender[varName].Name;
        }
        else
        {
            result = EDV.EDVServer.edvServer.edvar(varName, client, edvJSData).Name;
        }
        ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeVars = ((StackFrame) storeFrame).localVars;
        storeVars[0] = client;
        storeVars[2] = edvJSData;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Body of edvnew: builds a variable from source with Variable.FromModel and, when newName is
    /// given, returns the client's clone of it under that name instead.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
    {
        ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        EDV.EDVInterfaces.IVariable result;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client) ((StackFrame) frame).localVars[0];
        frame.GetParent();
        // A missing newName arrives here as null and skips the clone.
        if (newName == null)
        {
            result = EDV.EDVServer.Variable.FromModel(source);
        }
        else
        {
            result = client.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
        }
        ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        ((StackFrame) storeFrame).localVars[0] = client;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Body of edvcode: returns edvServer.edvcode's result for pvar, using a new EDVJSData built
    /// from args when args is non-null and the caller's data otherwise.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
    {
        ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        object[] localVars = ((StackFrame) frame).localVars;
        object result;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client) localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
        frame.GetParent();
        result = EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
        object[] storeVars = ((StackFrame) storeFrame).localVars;
        storeVars[0] = client;
        storeVars[2] = edvJSData;
        storeFrame.GetParent();
        return result;
    }

    /// <summary>
    /// Body of edvDebugPause. It calls EDVDebug.Pause repeatedly, evaluates each non-null string it
    /// returns in this function's own frame, and passes the result (or an error text) back as
    /// localValues on the next call. It stops when Pause returns null.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
    public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
    {
        object msg = null;
        object returnValue = null;
        ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        string toEval;
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) frame).localVars[2];
        frame.GetParent();
        // The debug id is 0 when there is no call data, and this function's own this-object is
        // used when thisObject is null or undefined.
        while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
        {
            try
            {
                // Before eval, the outer data slot and all seven of this function's own slots are
                // stored, so the evaluated code can read and assign line, localValues, thisObject
                // and the rest by name.
                ScriptObject storeFrame = v.ScriptObjectStackTop().GetParent();
                ((StackFrame) storeFrame).localVars[2] = edvJSData;
                storeFrame.GetParent();
                object[] storeVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
                storeVars[0] = line;
                storeVars[1] = localValues;
                storeVars[2] = thisObject;
                storeVars[3] = toEval;
                storeVars[4] = msg;
                storeVars[5] = returnValue;
                storeVars[6] = edvJSData;
                // Evaluates toEval against the engine, whose stack top is this function's own
                // frame.
                object evaluated = Eval.JScriptEvaluate(toEval, v);
                // The slots are reloaded after eval so assignments made by the evaluated code
                // reach the C# locals.
                ScriptObject loadFrame = v.ScriptObjectStackTop().GetParent();
                edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) loadFrame).localVars[2];
                loadFrame.GetParent();
                object[] loadVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
                line = (int) Convert.Coerce2(loadVars[0], TypeCode.Int32, false);
                localValues = loadVars[1];
                thisObject = loadVars[2];
                toEval = Convert.ToString(loadVars[3], true);
                msg = loadVars[4];
                returnValue = loadVars[5];
                edvJSData = (EDV.EDVServer.EDVJSData) loadVars[6];
                // The eval result replaces localValues and is sent to Pause on the next loop pass.
                localValues = evaluated;
            }
            catch (Exception exception)
            {
                // Any exception becomes its JScript value, and Pause receives "Error : " followed
                // by that value's text.
                msg = Try.JScriptExceptionValue(exception, v);
                localValues = "Error : " + Convert.ToString(msg, true);
            }
        }
        // After the loop, the data slot and this function's own slots are written back one last
        // time, mirroring the stores made before each eval.
        ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
        ((StackFrame) finalFrame).localVars[2] = edvJSData;
        finalFrame.GetParent();
        object[] finalVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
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
