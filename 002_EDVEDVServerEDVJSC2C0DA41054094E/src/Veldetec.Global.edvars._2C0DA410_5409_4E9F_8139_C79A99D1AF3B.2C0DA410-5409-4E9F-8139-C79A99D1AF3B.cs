/*
 * Runs the server-side handler for the ".{VELDETEC}.SYNCHRO.INITDB.CLEARTRIGGERS" variable. When
 * that variable reports Changing, the handler gets a connection object and opens a transaction. It
 * then lists the database triggers, drops each one whose name starts with "_TRGSYNC_", and closes
 * the connection. The constructor attaches the instance to the server variable, and
 * ValueFromScript pushes a script stack frame whose slots hold the client, sender, script data,
 * helper functions and working values. The static helpers run inside that frame: each reads the
 * client and script data from the parent frame's slots 0 and 2 and writes them back before
 * returning, so they depend on ValueFromScript having pushed its frame first.
 */
using System;
using System.Collections;
using System.Data.OleDb;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{
/// <summary>
/// Script-backed handler bound to one server variable; all the work happens in ValueFromScript, and
/// the static helpers are reachable from script code running in its frame.
/// </summary>
[Serializable]
public class __VELDETEC__SYNCHRO_INITDB_CLEARTRIGGERS_ONCHANGING : JSCVariable
{
    /// <summary>
    /// Script text whose steps ValueFromScript carries out: read Changing, get a connection, set
    /// its cache off and on, start a transaction, drop the matching triggers, stop on a non-numeric
    /// error result, and close.
    /// </summary>
    public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.INITDB.CLEARTRIGGERS\").Changing) {\r\n\tvar errors;\r\n\t\r\n\tvar cx = edv.Veldetec.Synchro.cx();\r\n\tcx.cache = false; \r\n\tcx.cache = true; \r\n\tcx.transaction();\r\n\r\n\t\r\n\tfor(var row in cx.select(\"SHOW triggers\").Rows)\r\n\t\tif(row[\"Trigger\"].StartsWith(\"_TRGSYNC_\")){\r\n\t\t\terrors = cx.execute(\"DROP TRIGGER \" + row[\"Trigger\"]);\r\n\t\t\tif(errors && isNaN(errors))\r\n\t\t\t\tbreak;\r\n\t\t}\r\n\tcx.close(true);\r\n}\r\n";
    public const double _edvjsc_time = 1.8331867016681064e+21;
    public static int _edvjsc_line = 52684;

    //Constructor
    public __VELDETEC__SYNCHRO_INITDB_CLEARTRIGGERS_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
        // Stores the variable in the inherited me field, and returns early without setting
        // jscObject when v compares equal to DBNull.Value under JScript equality.
        if(Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
        // Links the server variable back to this handler instance.
        me.jscObject = this;
    }

    /// <summary>
    /// Evaluates the handler for one client and sender. It pushes a stack frame of 18 local slots
    /// so that the nested helpers and the debug evaluator can find edvClient (slot 0) and edvJSData
    /// (slot 2) through GetParent. The frame is popped in finally, even when a database call
    /// throws.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
        Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
        // Slot layout: 0 client, 1 sender, 2 script data, 3–11 the helper functions, 12 session,
        // 13 arguments, 14 errors, 15 cx, 16 row, 17 return value. The helpers and edvDebugPause
        // read slots 0 and 2 by position, so reordering this array breaks them.
        Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("errors", typeof(object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("cx", typeof(object).TypeHandle, 15), new Microsoft.JScript.JSLocalField("row", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 17) }, engine);
        // Works on the array of the frame just pushed, so the writes below are what the helpers
        // see when they read their parent frame.
        object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
        try
        {
            // Wraps each static helper method as a script function object; every declaration
            // carries that helper's own local layout and script text and is given this engine.
            Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_CLEARTRIGGERS_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_CLEARTRIGGERS_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_CLEARTRIGGERS_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_CLEARTRIGGERS_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_CLEARTRIGGERS_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_CLEARTRIGGERS_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_CLEARTRIGGERS_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_CLEARTRIGGERS_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_INITDB_CLEARTRIGGERS_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:695", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
            // Each late binding resolves one member name at run time on whatever object is
            // assigned to its obj field just before use; cache has two separate bindings, one for
            // each assignment.
            Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
            Microsoft.JScript.LateBinding veldetecBinding = new Microsoft.JScript.LateBinding("Veldetec");
            Microsoft.JScript.LateBinding synchroBinding = new Microsoft.JScript.LateBinding("Synchro");
            Microsoft.JScript.LateBinding cxBinding = new Microsoft.JScript.LateBinding("cx");
            Microsoft.JScript.LateBinding cacheOffBinding = new Microsoft.JScript.LateBinding("cache");
            Microsoft.JScript.LateBinding cacheOnBinding = new Microsoft.JScript.LateBinding("cache");
            Microsoft.JScript.LateBinding transactionBinding = new Microsoft.JScript.LateBinding("transaction");
            Microsoft.JScript.LateBinding selectBinding = new Microsoft.JScript.LateBinding("select");
            Microsoft.JScript.LateBinding rowsBinding = new Microsoft.JScript.LateBinding("Rows");
            Microsoft.JScript.LateBinding startsWithBinding = new Microsoft.JScript.LateBinding("StartsWith");
            Microsoft.JScript.LateBinding executeBinding = new Microsoft.JScript.LateBinding("execute");
            Microsoft.JScript.LateBinding closeBinding = new Microsoft.JScript.LateBinding("close");
            // Slots 0 to 13 are filled before any script step runs, because the helpers read slots
            // 0 and 2 from this frame.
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
            // session takes the client's jsObject and arguments takes the script data's Arguments;
            // each is null when its source compares equal to DBNull.Value.
            locals[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
            locals[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
            object defaultThis = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            // Looks up the trigger-clearing variable through the edvar helper with only a name, so
            // the helper resolves it through edvServer.edvar rather than by indexing a sender.
            object variable = Microsoft.JScript.LateBinding.CallValue(defaultThis, edvar, new object[] { ".{VELDETEC}.SYNCHRO.INITDB.CLEARTRIGGERS" }, false, false, engine);
            changingBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
            // The cleanup runs only when Changing is truthy; otherwise the method returns without
            // touching the database.
            if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
            {
                // Walks edv.Veldetec.Synchro and calls its cx() to get the connection object
                // stored in slot 15; every later database call goes through that same object.
                veldetecBinding.obj = Microsoft.JScript.Convert.ToObject(edv, engine);
                synchroBinding.obj = Microsoft.JScript.Convert.ToObject(veldetecBinding.GetNonMissingValue(), engine);
                cxBinding.obj = Microsoft.JScript.Convert.ToObject(synchroBinding.GetNonMissingValue(), engine);
                locals[15] = cxBinding.Call(new object[0], false, false, engine);
                // Sets cache to false and then to true on the connection, in that order, before
                // the transaction starts.
                cacheOffBinding.obj = Microsoft.JScript.Convert.ToObject(locals[15], engine);
                cacheOffBinding.SetValue(false);
                cacheOnBinding.obj = Microsoft.JScript.Convert.ToObject(locals[15], engine);
                cacheOnBinding.SetValue(true);
                transactionBinding.obj = Microsoft.JScript.Convert.ToObject(locals[15], engine);
                transactionBinding.Call(new object[0], false, false, engine);
                // Clears row before the loop, so it stays null if the result has no rows.
                locals[16] = null;
                selectBinding.obj = Microsoft.JScript.Convert.ToObject(locals[15], engine);
                // Runs "SHOW triggers" on the connection inside the transaction just opened.
                object triggers = selectBinding.Call(new object[] { "SHOW triggers" }, false, false, engine);
                rowsBinding.obj = Microsoft.JScript.Convert.ToObject(triggers, engine);
                // Enumerates the result's Rows with for-in semantics, and each element becomes row
                // in slot 16.
                IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rowsBinding.GetNonMissingValue(), engine));
                while (rowEnumerator.MoveNext())
                {
                    locals[16] = rowEnumerator.Current;
                    // Reads row["Trigger"] and calls StartsWith("_TRGSYNC_") on it; rows with any
                    // other trigger name are skipped.
                    startsWithBinding.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(defaultThis, locals[16], new object[] { "Trigger" }, false, true, engine), engine);
                    if (Microsoft.JScript.Convert.ToBoolean(startsWithBinding.Call(new object[] { "_TRGSYNC_" }, false, false, engine), true))
                    {
                        executeBinding.obj = Microsoft.JScript.Convert.ToObject(locals[15], engine);
                        // Reads the name again as a string and wraps it in backticks, doubling any
                        // backtick inside it, so the whole name is passed as one quoted
                        // identifier. For example, a`b becomes `a``b`.
                        string triggerName = Microsoft.JScript.Convert.ToString(Microsoft.JScript.LateBinding.CallValue(defaultThis, locals[16], new object[] { "Trigger" }, false, true, engine), true);
                        // The execute result is kept in errors (slot 14) for the stop test below.
                        locals[14] = executeBinding.Call(new object[] { "DROP TRIGGER `" + triggerName.Replace("`", "``") + "`" }, false, false, engine);
                        // Stops dropping triggers only when the result is truthy and isNaN is
                        // true. A non-numeric string such as "failed" breaks out of the loop,
                        // while 0, 1, "3" or an empty string lets it continue to the next row.
                        if (Microsoft.JScript.Convert.ToBoolean(locals[14], true) && Microsoft.JScript.GlobalObject.isNaN(locals[14]))
                            break;
                    }
                }
                // close(true) runs after the loop ends or breaks; if any earlier call throws, it
                // is skipped and only the finally block runs.
                closeBinding.obj = Microsoft.JScript.Convert.ToObject(locals[15], engine);
                closeBinding.Call(new object[] { true }, false, false, engine);
            }
        }
        finally
        {
            // Pops the frame pushed above on every exit, keeping the engine's scope stack balanced
            // for the caller.
            engine.PopScriptObject();
        }
        // Returns slot 17, the return value local, which this body never writes.
        return locals[17];
    }

    /// <summary>
    /// Reads the variable named by pvarlink, takes its Value as a string, appends psubvar and runs
    /// edvServer.edvcode on the combined name. For example, a link whose value is ".A.B" with
    /// psubvar ".C" runs edvcode on ".A.B.C".
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object edvcodelinked(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
    {
        // The caller's frame is the parent of the top script object, with slot 0 holding the
        // client and slot 2 the script data, as laid out in ValueFromScript.
        object[] outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        System.Object return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
        Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
        toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
        return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
        // Fetches the parent frame again after the call and writes both values back, keeping the
        // caller's slots in step with the values this helper used.
        outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        outer[0] = edvClient;
        outer[2] = edvJSData;
        return return_value;
    }

    /// <summary>
    /// Returns edvSender[varName] when a sender is given; otherwise it resolves varName through
    /// edvServer.edvar with the caller's client and script data.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvar(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
    {
        object[] outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        EDV.EDVInterfaces.IVariable return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
        // JScript equality with null also matches undefined, so a sender left out by the script
        // takes the server lookup branch.
        if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
        {
            return_value = edvSender[varName];
        }
        else
        {
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        // Same write-back of slots 0 and 2 as in the other helpers.
        outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        outer[0] = edvClient;
        outer[2] = edvJSData;
        return return_value;
    }

    /// <summary>
    /// Two-step lookup: reads varLinkName, turns its Value into a string with ToString, and
    /// resolves that string as another variable name. A link holding ".X" returns the variable
    /// ".X".
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
    {
        object[] outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        EDV.EDVInterfaces.IVariable return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
        Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
        toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
        return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
        outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        outer[0] = edvClient;
        outer[2] = edvJSData;
        return return_value;
    }

    /// <summary>
    /// Returns the Value of the named variable, resolved with the caller's client and script data.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object edvarvalue(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
    {
        object[] outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        System.Object return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
        return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        outer[0] = edvClient;
        outer[2] = edvJSData;
        return return_value;
    }

    /// <summary>
    /// Returns the variable's ValueSerialized unless its run-time type is an array, in which case
    /// DBNull.Value is returned instead. A byte[] value yields DBNull.Value, and a string value is
    /// returned as it is.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object edvarvalueserialized(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
    {
        object[] outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        System.Object return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
        Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
        Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
        System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
        getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
        isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
        if(Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
            return_value = System.DBNull.Value;
        else
            return_value = value;
        outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        outer[0] = edvClient;
        outer[2] = edvJSData;
        return return_value;
    }

    /// <summary>
    /// Makes the same sender-or-server choice as edvar, but returns only the Name of the chosen
    /// variable.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.String edvarname(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
    {
        object[] outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        System.String return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
        if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
        {
            return_value = edvSender[varName].Name;
        }
        else
        {
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        outer[0] = edvClient;
        outer[2] = edvJSData;
        return return_value;
    }

    /// <summary>
    /// Builds a variable from source with Variable.FromModel; when newName is given, the client
    /// clones it under that name and returns the clone. Only slot 0 is read and written back, since
    /// this helper does not use the script data.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvnew(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
    {
        object[] outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        EDV.EDVInterfaces.IVariable return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        if(newName == null)
        {
            return_value = EDV.EDVServer.Variable.FromModel(source);
        }
        else
        {
            return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
        }
        outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        outer[0] = edvClient;
        return return_value;
    }

    /// <summary>
    /// Runs edvServer.edvcode on pvar with the caller's client. A non-null args is wrapped in a new
    /// EDVJSData, while a null args reuses the caller's script data.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object edvcode(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
    {
        object[] outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        System.Object return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
        return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        outer = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        outer[0] = edvClient;
        outer[2] = edvJSData;
        return return_value;
    }

    /// <summary>
    /// Debug loop: asks EDVDebug.Pause for an expression, evaluates it in this engine, and passes
    /// the result (or an "Error : " message) back as localValues on the next Pause call, until
    /// Pause returns null. The debug id is 0 when the caller's script data equals DBNull.Value, and
    /// this helper's own _this is used when thisObject is null or DBNull.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void edvDebugPause(System.Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject)
    {
        System.Object msg = null;
        System.Object return_value = null;
        System.String toEval;
        // Only the script data is taken from the caller's frame; this helper does not need the
        // client.
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
        while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : _this)) != null)
        {
            try
            {
                ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frame[0] = line;
                frame[1] = localValues;
                frame[2] = thisObject;
                frame[3] = toEval;
                frame[4] = msg;
                frame[5] = return_value;
                frame[6] = edvJSData;
                // JScriptEvaluate runs in the current scope. Afterwards all locals are reloaded
                // from the frame, which picks up any assignment the evaluated text made, and line
                // is coerced back to an int.
                System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
                frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                line = (System.Int32)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
                localValues = frame[1];
                thisObject = frame[2];
                toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                msg = frame[4];
                return_value = frame[5];
                edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
                // The evaluated result replaces localValues, overriding the value reloaded from
                // slot 1, and is sent to the next Pause call.
                localValues = evaluated;
            }
            catch(System.Exception exception)
            {
                // A failing expression does not end the loop; its message, prefixed with "Error :
                // ", is handed to the debugger on the next Pause.
                msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
            }
        }
        ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
        object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
        locals[0] = line;
        locals[1] = localValues;
        locals[2] = thisObject;
        locals[3] = toEval;
        locals[4] = msg;
        locals[5] = return_value;
        locals[6] = edvJSData;
    }
}
}
