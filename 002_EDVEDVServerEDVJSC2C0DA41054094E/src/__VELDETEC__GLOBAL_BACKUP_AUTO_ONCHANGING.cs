/*
 * Runs a short JScript rule on the Microsoft.JScript runtime. When the server variable
 * .{VELDETEC}.GLOBAL.BACKUP.AUTO reports Changing, the rule sets DOWORK.START to true if AUTO's
 * Value is truthy, and sets DOWORK.CANCEL to true otherwise. ValueFromScript pushes a JScript
 * stack frame whose fifteen slots hold the caller's client, sender and data plus the script
 * helpers, then reaches every variable through the edvar helper with late-bound member access. The
 * static helpers read the client from slot 0 and the JS data from slot 2 of the frame just below
 * their own. For that reason ValueFromScript copies its locals into the frame before each helper
 * call and reads them back afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Script object for one server variable: the constructor links it to that variable, and
/// ValueFromScript evaluates the rule held in _edvjsc_source.
/// </summary>
[Serializable]
public class __VELDETEC__GLOBAL_BACKUP_AUTO_ONCHANGING : JSCVariable
{
    /// <summary>
    /// JScript text of the rule that ValueFromScript carries out step by step; each helper keeps
    /// its own JScript body inside its ScriptFunction declaration.
    /// </summary>
    public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.BACKUP.AUTO\").Changing){\r\n\tif (edvar(\".{VELDETEC}.GLOBAL.BACKUP.AUTO\").Value)\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.DOWORK.START\").Value = true;\r\n\telse\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.DOWORK.CANCEL\").Value = true;\r\n}\r\n";
    public const double _edvjsc_time = 1.833186701667949E+21D;
    public static int _edvjsc_line = 7593;

    void __ctor() {}

    /// <summary>
    /// Binds this script object to the server variable v passed in by the caller.
    /// </summary>
    public __VELDETEC__GLOBAL_BACKUP_AUTO_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
        __ctor();
        // The assignment to me happens inside the test, so me is set even when v compares equal to
        // DBNull.Value; only a variable that passes the test gets its jscObject pointed back at
        // this instance.
        if (Equality.JScriptEquals(this.me = v, DBNull.Value)) return;
        this.me.jscObject = this;
    }

    #region JSFunctions

    /// <summary>
    /// HasStackFrame tells the JScript runtime that this method keeps its locals in a pushed
    /// StackFrame, which the nested helpers depend on. The rule never assigns a result, so the
    /// value returned is the null that storeLocals keeps writing to slot 14.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
    public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
        // Slot order here is a contract: storeLocals, loadLocals and every nested helper index
        // localVars by these positions (0 client, 2 JS data, 14 return value). Adding or
        // reordering entries means updating all of them. The frame pushed here is popped in the
        // finally block.
        StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(Object).TypeHandle, 12), new JSLocalField("arguments", typeof(Object).TypeHandle, 13), new JSLocalField("return value", typeof(Object).TypeHandle, 14)}, ((INeedEngine)this).GetEngine());
        // C# copies of frame slots 12 to 14, kept in step with the frame by storeLocals and
        // loadLocals.
        Object session = null, arguments = null, returnValue = null;
        try
        {
            // Each helper is a JScript function object wrapping the static method of the same name
            // further down. Only edvar is called by this rule; the others are only placed in frame
            // slots 3 to 11.
            ScriptFunction 
                edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_AUTO_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine())
                , edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_AUTO_ONCHANGING).TypeHandle, "edvar", "edvar", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine())
                , edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_AUTO_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new String[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine())
                , edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_AUTO_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine())
                , edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_AUTO_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine())
                , edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_AUTO_ONCHANGING).TypeHandle, "edvarname", "edvarname", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine())
                , edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_AUTO_ONCHANGING).TypeHandle, "edvnew", "edvnew", new String[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine())
                , edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_AUTO_ONCHANGING).TypeHandle, "edvcode", "edvcode", new String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine())
                , edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_AUTO_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:106", typeof(Object).TypeHandle, 4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine())
                ;
            {
                // One late binding per member access in the rule: Changing for the outer test, and
                // Value for the inner test and for each of the two assignments. Each gets its
                // target object just before use.
                LateBinding __condition = new LateBinding("Changing");
                LateBinding __if_0 = new LateBinding("Value");
                LateBinding __if_1 = new LateBinding("Value");
                LateBinding __if_2 = new LateBinding("Value");
                // session is the client's jsObject and arguments is the call's Arguments; either
                // becomes null when its input compares equal to DBNull.Value under JScript
                // equality.
                session = !(Equality.JScriptEquals(edvClient, DBNull.Value)) ? (Object)edvClient.jsObject : null;
                arguments = !(Equality.JScriptEquals(edvJSData, DBNull.Value)) ? (Object)edvJSData.Arguments : null;

                // Copies every C# local into the current frame's slots before a helper call, so
                // helpers reading slots 0 and 2 of their parent frame see the current client and
                // JS data.
                Action storeLocals = delegate
                {
                    Object[] localVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    localVars[0] = edvClient;
                    localVars[1] = edvSender;
                    localVars[2] = edvJSData;
                    localVars[3] = edvcodelinked;
                    localVars[4] = edvar;
                    localVars[5] = edvarlinked;
                    localVars[6] = edvarvalue;
                    localVars[7] = edvarvalueserialized;
                    localVars[8] = edvarname;
                    localVars[9] = edvnew;
                    localVars[10] = edvcode;
                    localVars[11] = edvDebugPause;
                    localVars[12] = session;
                    localVars[13] = arguments;
                    localVars[14] = returnValue;
                };
                // Pulls back the client, sender, data, session, arguments and return value after a
                // call; the helper function objects in slots 3 to 11 are not reloaded.
                Action loadLocals = delegate
                {
                    Object[] localVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)localVars[0];
                    edvSender = (EDV.EDVServer.Variable)localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
                    session = localVars[12];
                    arguments = localVars[13];
                    returnValue = localVars[14];
                };

                // Evaluates edvar(".{VELDETEC}.GLOBAL.BACKUP.AUTO") as a JScript call, with the
                // frame's default this object and the name as the only argument.
                storeLocals();
                Object result = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {".{VELDETEC}.GLOBAL.BACKUP.AUTO"}, false, false, ((INeedEngine)this).GetEngine());
                loadLocals();
                // Reads Changing from the returned variable. Convert.ToBoolean applies JScript
                // truthiness, so null, 0, an empty string or false skip both branches.
                __condition.obj = Convert.ToObject(result, ((INeedEngine)this).GetEngine());
                if (Convert.ToBoolean(__condition.GetNonMissingValue(), true))
                {
                    storeLocals();
                    // AUTO is looked up again rather than reused; its Value decides between
                    // starting and cancelling the backup work.
                    result = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {".{VELDETEC}.GLOBAL.BACKUP.AUTO"}, false, false, ((INeedEngine)this).GetEngine());
                    loadLocals();
                    __if_0.obj = Convert.ToObject(result, ((INeedEngine)this).GetEngine());
                    if (Convert.ToBoolean(__if_0.GetNonMissingValue(), true))
                    {
                        storeLocals();
                        // Implements edvar(...DOWORK.START).Value = true: the variable is looked
                        // up first, then the late binding writes true to its Value member.
                        result = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {".{VELDETEC}.GLOBAL.BACKUP.DOWORK.START"}, false, false, ((INeedEngine)this).GetEngine());
                        loadLocals();
                        __if_1.obj = Convert.ToObject(result, ((INeedEngine)this).GetEngine());
                        __if_1.SetValue(true);
                    }
                    else
                    {
                        storeLocals();
                        // Same assignment pattern for DOWORK.CANCEL, taken when AUTO's Value is
                        // falsy, e.g. false, 0 or null.
                        result = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {".{VELDETEC}.GLOBAL.BACKUP.DOWORK.CANCEL"}, false, false, ((INeedEngine)this).GetEngine());
                        loadLocals();
                        __if_2.obj = Convert.ToObject(result, ((INeedEngine)this).GetEngine());
                        __if_2.SetValue(true);
                    }
                }
                // Writes the final locals back into the frame before the finally block pops it.
                storeLocals();
            }
        }
        finally
        {
            ((INeedEngine)this).GetEngine().PopScriptObject();
        }
        return returnValue;
    }

    /// <summary>
    /// Called from script as edvcodelinked(pvarlink, psubvar). The engine's stack top is this
    /// helper's own scope, so its parent is the caller's frame, where slot 0 holds the client and
    /// slot 2 the JS data.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static Object edvcodelinked(Object This, VsaEngine engine, String pvarlink, String psubvar)
    {
        ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
        Object edvClient = ((StackFrame)parentScope).localVars[0];
        Object edvJSData = ((StackFrame)parentScope).localVars[2];
        parentScope.GetParent();
        Object returnObject;
        LateBinding toStringBinding = new LateBinding("ToString");
        // The linked variable's Value may be any object; ToString is called on it late-bound, and
        // the result is converted with JScript string conversion.
        toStringBinding.obj = Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData))).Value, engine);
        // psubvar is appended to the linked text and the result goes to edvServer.edvcode.
        // Example: if pvarlink's Value is "A.B" and psubvar is ".C", edvcode receives "A.B.C".
        returnObject = EDV.EDVServer.edvServer.edvcode((Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, engine), true) + psubvar), ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData));
        // Writes the client and data back to the caller's frame, so the following loadLocals reads
        // the same values; every helper below ends the same way.
        ScriptObject parentScope1 = engine.ScriptObjectStackTop().GetParent();
        ((StackFrame)parentScope1).localVars[0] = edvClient;
        ((StackFrame)parentScope1).localVars[2] = edvJSData;
        parentScope1.GetParent();
        return returnObject;
    }

    /// <summary>
    /// Script-facing variable lookup. With a sender, the name is resolved through the sender's
    /// indexer; otherwise it goes through edvServer.edvar using the client and JS data from the
    /// caller's frame.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvar(Object This, VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender)
    {
        ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
        Object edvClient = ((StackFrame)parentScope).localVars[0]
            , edvJSData = ((StackFrame)parentScope).localVars[2];
        parentScope.GetParent();
        EDV.EDVInterfaces.IVariable returnObject;
        // JScriptEquals against null is the JScript == test, so a sender that compares equal to
        // null takes the server lookup.
        if (!(Equality.JScriptEquals(edvSender, null)))
        {
            returnObject = edvSender[varName];
        }
        else
        {
            returnObject = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData));
        }
        ScriptObject parentScope1 = engine.ScriptObjectStackTop().GetParent();
        ((StackFrame)parentScope1).localVars[0] = edvClient;
        ((StackFrame)parentScope1).localVars[2] = edvJSData;
        parentScope1.GetParent();
        return returnObject;
    }

    /// <summary>
    /// Double lookup: the variable named varLinkName holds another variable's name as its Value,
    /// and that value is converted with a late-bound ToString and resolved again. Example: if X's
    /// Value is "A.B", edvarlinked("X") returns variable A.B.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvarlinked(Object This, VsaEngine engine, String varLinkName)
    {
        ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
        Object edvClient = ((StackFrame)parentScope).localVars[0]
            , edvJSData = ((StackFrame)parentScope).localVars[2];
        parentScope.GetParent();
        EDV.EDVInterfaces.IVariable returnObject;
        LateBinding toStringBinding = new LateBinding("ToString");
        toStringBinding.obj = Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData))).Value, engine);
        returnObject = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, engine), true), ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData));
        ScriptObject parentScope1 = engine.ScriptObjectStackTop().GetParent();
        ((StackFrame)parentScope1).localVars[0] = edvClient;
        ((StackFrame)parentScope1).localVars[2] = edvJSData;
        parentScope1.GetParent();
        return returnObject;
    }

    /// <summary>
    /// Returns the Value of the named variable as found by edvServer.edvar; unlike edvar, there is
    /// no sender branch.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static Object edvarvalue(Object This, VsaEngine engine, String varName)
    {
        ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
        Object edvClient = ((StackFrame)parentScope).localVars[0]
            , edvJSData = ((StackFrame)parentScope).localVars[2];
        parentScope.GetParent();
        Object returnObject;
        returnObject = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData)).Value;
        ScriptObject parentScope1 = engine.ScriptObjectStackTop().GetParent();
        ((StackFrame)parentScope1).localVars[0] = edvClient;
        ((StackFrame)parentScope1).localVars[2] = edvJSData;
        parentScope1.GetParent();
        return returnObject;
    }

    /// <summary>
    /// Returns the named variable's ValueSerialized, except that an array-typed result is replaced
    /// by DBNull.Value. Example: a serialized string comes back as is, while a byte[] comes back as
    /// DBNull.Value.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static Object edvarvalueserialized(Object This, VsaEngine engine, String varName)
    {
        ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
        Object edvClient = ((StackFrame)parentScope).localVars[0]
            , edvJSData = ((StackFrame)parentScope).localVars[2]
            , value;
        parentScope.GetParent();
        Object returnObject;
        LateBinding getTypeBinding = new LateBinding("GetType")
            , isArrayBinding = new LateBinding("IsArray");
        value = (EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData))).ValueSerialized;
        getTypeBinding.obj = Convert.ToObject(value, engine);
        // The type check runs late-bound: GetType is called on the value, then IsArray is read
        // from the Type it returns.
        isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new Object[] {}, false, false, engine), engine);
        returnObject = Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? DBNull.Value : value;
        ScriptObject parentScope1 = engine.ScriptObjectStackTop().GetParent();
        ((StackFrame)parentScope1).localVars[0] = edvClient;
        ((StackFrame)parentScope1).localVars[2] = edvJSData;
        parentScope1.GetParent();
        return returnObject;
    }

    /// <summary>
    /// Like edvar, but returns the Name of the resolved variable instead of the variable itself.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static String edvarname(Object This, VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender)
    {
        ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
        Object edvClient = ((StackFrame)parentScope).localVars[0]
            , edvJSData = ((StackFrame)parentScope).localVars[2];
        parentScope.GetParent();
        String returnObject;
        if (!(Equality.JScriptEquals(edvSender, null)))
        {
            returnObject = edvSender[varName].Name;
        }
        else
        {
            returnObject = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData)).Name;
        }
        ScriptObject parentScope1 = engine.ScriptObjectStackTop().GetParent();
        ((StackFrame)parentScope1).localVars[0] = edvClient;
        ((StackFrame)parentScope1).localVars[2] = edvJSData;
        parentScope1.GetParent();
        return returnObject;
    }

    /// <summary>
    /// Builds a variable from a model object with Variable.FromModel. Only the client in slot 0 is
    /// read and written back, because this helper never uses the JS data.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable edvnew(Object This, VsaEngine engine, Object source, String newName)
    {
        ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
        Object edvClient = ((StackFrame)parentScope).localVars[0];
        parentScope.GetParent();
        EDV.EDVInterfaces.IVariable returnObject;
        // When newName is null, the built variable is returned directly; otherwise the caller
        // frame's client clones it under newName and the clone is returned.
        if ((newName) == (null))
        {
            returnObject = EDV.EDVServer.Variable.FromModel(source);
        }
        else
        {
            returnObject = (((EDV.EDVServer.Client)edvClient)).Clone((((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)))), newName);
        }
        ScriptObject parentScope1 = engine.ScriptObjectStackTop().GetParent();
        ((StackFrame)parentScope1).localVars[0] = edvClient;
        parentScope1.GetParent();
        return returnObject;
    }

    /// <summary>
    /// Runs edvServer.edvcode for pvar with the caller frame's client.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
    public static Object edvcode(Object This, VsaEngine engine, Object pvar, Object args)
    {
        ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
        Object edvClient = ((StackFrame)parentScope).localVars[0]
            , edvJSData = ((StackFrame)parentScope).localVars[2];
        parentScope.GetParent();
        Object returnObject;
        // A non-null args is wrapped in a new EDVJSData so the called code gets those arguments;
        // otherwise the caller's JS data is passed through.
        returnObject = EDV.EDVServer.edvServer.edvcode(pvar, ((EDV.EDVServer.Client)edvClient), args != null ? new EDV.EDVServer.EDVJSData(args) : (EDV.EDVServer.EDVJSData)edvJSData);
        ScriptObject parentScope1 = engine.ScriptObjectStackTop().GetParent();
        ((StackFrame)parentScope1).localVars[0] = edvClient;
        ((StackFrame)parentScope1).localVars[2] = edvJSData;
        parentScope1.GetParent();
        return returnObject;
    }

    /// <summary>
    /// Debug hook that blocks in EDVDebug.Pause. Each non-null string Pause returns is evaluated in
    /// this engine, and the result is passed back as localValues on the next Pause call; the loop
    /// ends when Pause returns null. HasStackFrame gives this function its own seven-slot frame
    /// (line, localValues, thisObject, toEval, msg, return value, edvJSData).
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
    public static void edvDebugPause(Object This, VsaEngine engine, Int32 line, Object localValues, Object thisObject)
    {
        Object msg = null, returnValue = null;
        ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
        String toEval;
        // Only the JS data is taken from the caller's frame; it supplies the debug id passed to
        // Pause.
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentScope).localVars[2];
        parentScope.GetParent();
        // The id is edvJSData.edvDebugId, or 0 when edvJSData compares equal to DBNull.Value. The
        // reported this object is thisObject, unless that is null or DBNull, in which case the
        // helper's own This is used.
        while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : This)) != null)
        {
            try
            {
                // Before the evaluation, the caller's slot 2 and all seven of this frame's slots
                // receive the current values, so the evaluated text can read them by name.
                ScriptObject parentScope1 = engine.ScriptObjectStackTop().GetParent();
                ((StackFrame)parentScope1).localVars[2] = edvJSData;
                parentScope1.GetParent();
                Object[] stackVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                stackVars[0] = line;
                stackVars[1] = localValues;
                stackVars[2] = thisObject;
                stackVars[3] = toEval;
                stackVars[4] = msg;
                stackVars[5] = returnValue;
                stackVars[6] = edvJSData;
                // Runs toEval in the engine while this frame is on top of the scope stack.
                Object evaluated = Eval.JScriptEvaluate(toEval, engine);
                ScriptObject parentScope2 = engine.ScriptObjectStackTop().GetParent();
                // edvJSData is read back first from the caller's frame and then from this frame,
                // so a change the evaluated text made in either place survives; when both changed,
                // this frame's value wins.
                edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentScope2).localVars[2];
                parentScope2.GetParent();
                stackVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                // Coerce2 turns line back into an Int32 in case the evaluated text stored
                // something else there; for example, a string "12" becomes 12.
                line = (int)Convert.Coerce2(stackVars[0], TypeCode.Int32, false);
                localValues = stackVars[1];
                thisObject = stackVars[2];
                toEval = Convert.ToString(stackVars[3], true);
                msg = stackVars[4];
                returnValue = stackVars[5];
                edvJSData = (EDV.EDVServer.EDVJSData)stackVars[6];
                // Whatever the frame held for localValues is replaced by the evaluation result,
                // and that is what the next Pause call reports.
                localValues = evaluated;
            }
            catch (Exception exception)
            {
                // A failed evaluation does not end the loop: the exception's JScript value goes
                // into msg, and "Error : " plus that message becomes localValues for the next
                // Pause. The frame is not reloaded on this path.
                msg = Try.JScriptExceptionValue(exception, engine);
                localValues = "Error : " + Convert.ToString(msg, true);
            }
        }
        // After the loop, the caller's slot 2 and this frame's seven slots receive the final
        // values before the helper returns.
        ScriptObject parentScope3 = engine.ScriptObjectStackTop().GetParent();
        ((StackFrame)parentScope3).localVars[2] = edvJSData;
        parentScope3.GetParent();
        Object[] ownVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
        ownVars[0] = line;
        ownVars[1] = localValues;
        ownVars[2] = thisObject;
        ownVars[3] = toEval;
        ownVars[4] = msg;
        ownVars[5] = returnValue;
        ownVars[6] = edvJSData;
    }
    #endregion
}
}
