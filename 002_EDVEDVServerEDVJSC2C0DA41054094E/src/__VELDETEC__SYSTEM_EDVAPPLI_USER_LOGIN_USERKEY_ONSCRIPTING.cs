/*
 * Runs one small JScript rule for a server variable as typed C#: when the ONSCRIPTING variable's
 * Scripting flag is truthy, the USERKEY variable's Value is set to an empty string.
 * ValueFromScript pushes a 15-slot script stack frame, builds helper script functions such as
 * edvar, and walks the rule step by step through late-bound property reads and writes. Each helper
 * is a static method here that reads the client and call data from slots 0 and 2 of the enclosing
 * frame and writes them back before returning. Because of that shared frame, ValueFromScript
 * copies its C# locals into the frame before every helper call and reads them back afterwards.
 */
using System;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

using Microsoft.JScript;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

/// <summary>
/// Script-backed variable object: the constructor links it to its server Variable, and the base
/// type's ValueFromScript override runs the rule held in _edvjsc_source.
/// </summary>
[System.Serializable]
public class
__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_USERKEY_ONSCRIPTING
 : JSCVariable
{
    /// <summary>
    /// The script text this class carries out; ValueFromScript repeats its two edvar lookups, the
    /// Scripting test and the Value assignment in the same order, so a change here must be mirrored
    /// there.
    /// </summary>
    public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.USERKEY.ONSCRIPTING\").Scripting)\r\n{\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.USERKEY\").Value = \"\";\r\n}\r\n";
    public const double _edvjsc_time = 1.833186701668642e+21;
    public static int _edvjsc_line = 35260;
    
    private void InitializeMembers()
    {
    }
    
    /// <summary>
    /// Links the wrapper to its variable; with a null variable it returns at once and me stays
    /// null.
    /// </summary>
    public
    __VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_USERKEY_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
        InitializeMembers();
        
        if ((this.me = v) == null)
            return;
        // Back-link so the server variable can reach this script object.
        this.me.jscObject = this;
        
    }
    
    /// <summary>
    /// Copies values into the top frame's slots from index 0 upward, so callers must pass them in
    /// the slot order declared in ValueFromScript; passing more values than the frame has slots
    /// (15) throws an index exception.
    /// </summary>
    private static void
    StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, params object[] values)
    {
        object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
        for (int i = 0; i < values.Length; i++)
            localVars[i] = values[i];
    }
    
    /// <summary>
    /// HasStackFrame means the method pushes and pops its own frame, which the push below and the
    /// PopScriptObject in finally keep paired.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
    public override object
    ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
        Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
        // Slot indices are fixed by position here: the helpers read slots 0 and 2 by number, and
        // the read-backs below use 0, 1, 2, 12, 13 and 14, so reordering this list breaks them.
        StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
            new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
            new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
            new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
            new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
            new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
            new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
            new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
            new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
            new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
            new JSLocalField("session", typeof(object).TypeHandle, 12),
            new JSLocalField("arguments", typeof(object).TypeHandle, 13),
            new JSLocalField("return value", typeof(object).TypeHandle, 14)
            }, engine
        );
        // C# copies of the frame slots; they go stale whenever a helper writes the frame, hence
        // the read-backs after each call.
        ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
        object session, arguments, return_value = null;
        try
        {
            // Each declaration builds a ScriptFunction named after a static method of this type;
            // the field list gives that function's own parameters and locals plus the edvClient
            // and edvJSData it uses from the enclosing frame, and the string is its script text.
            edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_USERKEY_ONSCRIPTING).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[] {"pvarlink", "psubvar"}, new JSLocalField[] {
                new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
                 , null, engine);
            // edvar looks a name up on edvSender when one is given, otherwise through
            // edvServer.edvar with the frame's client and data.
            edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_USERKEY_ONSCRIPTING).TypeHandle, "edvar", "edvar", new System.String[] {"varName", "edvSender"}, new JSLocalField[] {
                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
                 , null, engine);
            // edvarlinked does two lookups: the first variable's Value names the variable actually
            // returned.
            edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_USERKEY_ONSCRIPTING).TypeHandle, "edvarlinked", "edvarlinked", new System.String[] {"varLinkName"}, new JSLocalField[] {
                new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
                 , null, engine);
            edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_USERKEY_ONSCRIPTING).TypeHandle, "edvarvalue", "edvarvalue", new System.String[] {"varName"}, new JSLocalField[] {
                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                new JSLocalField("return value", typeof(object).TypeHandle, 1),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
                 , null, engine);
            // edvarvalueserialized hides array values and returns them as nothing.
            edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_USERKEY_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[] {"varName"}, new JSLocalField[] {
                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                new JSLocalField("value", typeof(object).TypeHandle, 1),
                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
                 , null, engine);
            edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_USERKEY_ONSCRIPTING).TypeHandle, "edvarname", "edvarname", new System.String[] {"varName", "edvSender"}, new JSLocalField[] {
                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new JSLocalField("return value", typeof(string).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
                 , null, engine);
            // edvnew is the only helper that does not use edvJSData, so its field list ends at
            // edvClient.
            edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_USERKEY_ONSCRIPTING).TypeHandle, "edvnew", "edvnew", new System.String[] {"source", "newName"}, new JSLocalField[] {
                new JSLocalField("source", typeof(object).TypeHandle, 0),
                new JSLocalField("newName", typeof(string).TypeHandle, 1),
                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
                 , null, engine);
            edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_USERKEY_ONSCRIPTING).TypeHandle, "edvcode", "edvcode", new System.String[] {"pvar", "args"}, new JSLocalField[] {
                new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                new JSLocalField("args", typeof(object).TypeHandle, 1),
                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
                 , null, engine);
            // edvDebugPause loops on a debugger prompt, evaluating each returned string until the
            // debugger returns null.
            edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_USERKEY_ONSCRIPTING).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {
                new JSLocalField("line", typeof(int).TypeHandle, 0),
                new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                new JSLocalField("msg:476", typeof(object).TypeHandle, 4),
                new JSLocalField("return value", typeof(object).TypeHandle, 5),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
                }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
                 , null, engine);
            // Late bindings resolve the Scripting and Value members at run time on whatever object
            // edvar returns.
            LateBinding scriptingBinding = new LateBinding("Scripting");
            LateBinding valueBinding = new LateBinding("Value");
            
            // Uses loose script equality, so a missing or null client gives a null session instead
            // of dereferencing it; arguments below is handled the same way for edvJSData.
            session = Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (object)edvClient.jsObject;
            arguments = Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (object)edvJSData.Arguments;
            
            // The frame must hold the current locals before the call, because edvar reads the
            // client and data from the frame, not from C# variables.
            StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value);
            // Calls edvar with only the variable name, leaving edvSender unset, as the script's
            // first line does.
            object scriptingVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]{".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.USERKEY.ONSCRIPTING"}, false, false, engine);
            // Reloads the locals, since the helper writes slots 0 and 2 back and may have changed
            // them.
            object[] frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
            edvClient = (EDV.EDVServer.Client)frameLocals[0];
            edvSender = (EDV.EDVServer.Variable)frameLocals[1];
            edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
            session = frameLocals[12];
            arguments = frameLocals[13];
            return_value = frameLocals[14];
            // The Scripting value is tested with script truthiness: for example 0, an empty string
            // or null skip the block, while true or 1 enter it.
            scriptingBinding.obj = Convert.ToObject(scriptingVariable, engine);
            if (Convert.ToBoolean(scriptingBinding.GetNonMissingValue(), true))
            {
                // Same store, call and reload sequence as above, now for the USERKEY variable.
                StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value);
                object userKeyVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]{".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.USERKEY"}, false, false, engine);
                frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client)frameLocals[0];
                edvSender = (EDV.EDVServer.Variable)frameLocals[1];
                edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
                session = frameLocals[12];
                arguments = frameLocals[13];
                return_value = frameLocals[14];
                valueBinding.obj = Convert.ToObject(userKeyVariable, engine);
                // Writes the empty string through the late-bound Value member, which is the
                // script's only side effect.
                valueBinding.SetValue("");
            }
            // Leaves the frame matching the C# locals once the script body is done.
            StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value);
        }
        finally
        {
            // Pops the frame pushed above even when a lookup or assignment throws, so the engine's
            // scope stack stays balanced.
            engine.PopScriptObject();
        }
        // Returns whatever slot 14 held at the last read-back; StoreLocals first places null there
        // and the script has no return, so the usual result is null.
        return return_value;
    }
    
    /// <summary>
    /// Builds a variable name from a link: reads the Value of pvarlink, turns it to a string
    /// through a late-bound ToString call, appends psubvar and runs edvServer.edvcode on the
    /// result. For example, a link Value of ".A.B" with psubvar ".C" runs code for ".A.B.C".
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object
    edvcodelinked(object this_in, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
    {
        // The parent of the current scope top is the frame laid out by ValueFromScript; slot 0
        // holds the client and slot 2 the call data.
        Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
        enclosingScope.GetParent();
        LateBinding toStringBinding = new LateBinding("ToString");
        toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
        System.Object return_value = edvServer.edvcode(Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
        // Writes the client and data back into the same frame so ValueFromScript's read-back sees
        // them.
        Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] writeBackLocals = ((StackFrame)writeBackScope).localVars;
        writeBackLocals[0] = edvClient;
        writeBackLocals[2] = edvJSData;
        writeBackScope.GetParent();
        return return_value;
    }
    
    /// <summary>
    /// Returns a child of edvSender named varName when a sender is given, otherwise resolves
    /// varName through edvServer.edvar with the frame's client and data, then writes both back to
    /// the frame.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable
    edvar(object this_in, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
    {
        Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
        enclosingScope.GetParent();
        EDV.EDVInterfaces.IVariable return_value;
        if (edvSender != null)
            return_value = edvSender[varName];
        else
            return_value = edvServer.edvar(varName, edvClient, edvJSData);
        Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] writeBackLocals = ((StackFrame)writeBackScope).localVars;
        writeBackLocals[0] = edvClient;
        writeBackLocals[2] = edvJSData;
        writeBackScope.GetParent();
        return return_value;
    }
    
    /// <summary>
    /// Resolves a variable whose name is stored in another variable's Value. For example, if the
    /// Value of varLinkName is ".P.Q", the variable ".P.Q" is returned.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable
    edvarlinked(object this_in, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
    {
        Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
        enclosingScope.GetParent();
        LateBinding toStringBinding = new LateBinding("ToString");
        // The Value is converted through a late-bound ToString, so any value type that has
        // ToString works as a link.
        toStringBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
        EDV.EDVInterfaces.IVariable return_value = edvServer.edvar(Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
        Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] writeBackLocals = ((StackFrame)writeBackScope).localVars;
        writeBackLocals[0] = edvClient;
        writeBackLocals[2] = edvJSData;
        writeBackScope.GetParent();
        return return_value;
    }
    
    /// <summary>
    /// Returns only the Value of the named variable, not the variable itself; the frame's client
    /// and data are read and written back as in the other helpers.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object
    edvarvalue(object this_in, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
    {
        Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
        enclosingScope.GetParent();
        System.Object return_value = edvServer.edvar(varName, edvClient, edvJSData).Value;
        Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] writeBackLocals = ((StackFrame)writeBackScope).localVars;
        writeBackLocals[0] = edvClient;
        writeBackLocals[2] = edvJSData;
        writeBackScope.GetParent();
        return return_value;
    }
    
    /// <summary>
    /// Returns the ValueSerialized of the named variable, except that array values are withheld.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object
    edvarvalueserialized(object this_in, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
    {
        Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
        enclosingScope.GetParent();
        object value;
        LateBinding getTypeBinding = new LateBinding("GetType");
        LateBinding isArrayBinding = new LateBinding("IsArray");
        
        value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
        getTypeBinding.obj = Convert.ToObject(value, v);
        // Calls GetType on the serialized value, then reads IsArray from the resulting type
        // through a second late binding.
        isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new System.Object[0], false, false, v), v);
        
        // An array yields DBNull.Value instead of the array, matching the script's return null;
        // for example a serialized string is returned as is, while a byte array is not.
        System.Object return_value = Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? System.DBNull.Value : value;
        Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] writeBackLocals = ((StackFrame)writeBackScope).localVars;
        writeBackLocals[0] = edvClient;
        writeBackLocals[2] = edvJSData;
        writeBackScope.GetParent();
        return return_value;
    }
    
    /// <summary>
    /// Like edvar but returns only the Name of the found variable, taken from edvSender's child
    /// when a sender is given.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.String
    edvarname(object this_in, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
    {
        Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
        enclosingScope.GetParent();
        System.String return_value;
        if (edvSender != null)
            return_value = edvSender[varName].Name;
        else
            return_value = edvServer.edvar(varName, edvClient, edvJSData).Name;
        Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] writeBackLocals = ((StackFrame)writeBackScope).localVars;
        writeBackLocals[0] = edvClient;
        writeBackLocals[2] = edvJSData;
        writeBackScope.GetParent();
        return return_value;
    }
    
    /// <summary>
    /// Builds a variable from a model with Variable.FromModel; when newName is given, the client
    /// clones that variable under the new name.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable
    edvnew(object this_in, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
    {
        Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
        // Only the client is taken from the frame here, so only slot 0 is written back below.
        enclosingScope.GetParent();
        EDV.EDVInterfaces.IVariable return_value;
        if (newName == null)
            return_value = EDV.EDVServer.Variable.FromModel(source);
        else
            return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
        Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
        ((StackFrame)writeBackScope).localVars[0] = edvClient;
        writeBackScope.GetParent();
        return return_value;
    }
    
    /// <summary>
    /// Runs edvServer.edvcode on pvar; a non-null args is wrapped in a new EDVJSData, otherwise the
    /// caller's call data is reused.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object
    edvcode(object this_in, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
    {
        Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] parentLocals = ((StackFrame)enclosingScope).localVars;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
        enclosingScope.GetParent();
        System.Object return_value = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
        Microsoft.JScript.ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
        System.Object[] writeBackLocals = ((StackFrame)writeBackScope).localVars;
        writeBackLocals[0] = edvClient;
        writeBackLocals[2] = edvJSData;
        writeBackScope.GetParent();
        return return_value;
    }
    
    /// <summary>
    /// Debug prompt loop: EDVDebug.Pause gets the debug id (0 without call data), the line, the
    /// current localValues and a this object (this_in when thisObject is null or undefined). Each
    /// non-null string it returns is evaluated and the result becomes localValues for the next
    /// Pause call.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
    public static void
    edvDebugPause(object this_in, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
    {
        System.Object msg = null, return_value = null;
        Microsoft.JScript.ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
        System.String toEval;
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2];
        enclosingScope.GetParent();
        // The loop ends only when Pause returns null; any other string, including an empty one, is
        // evaluated.
        while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : this_in)) != null)
        {
            try
            {
                // Before eval, copies edvJSData into the enclosing frame and all locals into this
                // method's own frame, so the evaluated text can read and change them.
                ScriptObject scopeBeforeEval = v.ScriptObjectStackTop().GetParent();
                ((StackFrame)scopeBeforeEval).localVars[2] = edvJSData;
                scopeBeforeEval.GetParent();
                System.Object[] ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                ownLocals[0] = line;
                ownLocals[1] = localValues;
                ownLocals[2] = thisObject;
                ownLocals[3] = toEval;
                ownLocals[4] = msg;
                ownLocals[5] = return_value;
                ownLocals[6] = edvJSData;
                // For example, if Pause returns "2*3", the evaluation yields 6 and the next Pause
                // call receives 6 as localValues.
                System.Object evaluated = Eval.JScriptEvaluate(toEval, v);
                // Reloads every local from both frames, because the evaluated text may have
                // assigned any of them.
                ScriptObject scopeAfterEval = v.ScriptObjectStackTop().GetParent();
                edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)scopeAfterEval).localVars[2];
                scopeAfterEval.GetParent();
                System.Object[] localsAfterEval = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                line = (System.Int32)Convert.Coerce2(localsAfterEval[0], System.TypeCode.Int32, false);
                localValues = localsAfterEval[1];
                thisObject = localsAfterEval[2];
                toEval = Convert.ToString(localsAfterEval[3], true);
                msg = localsAfterEval[4];
                return_value = localsAfterEval[5];
                edvJSData = (EDV.EDVServer.EDVJSData)localsAfterEval[6];
                // The evaluated result overrides whatever localValues was reloaded as, so the
                // debugger always sees the last result.
                localValues = evaluated;
            }
            catch (System.Exception exception)
            {
                // A failed evaluation does not end the loop; the error text, prefixed with "Error
                // : ", is sent to the next Pause call instead.
                msg = Try.JScriptExceptionValue(exception, v);
                localValues = "Error : " + Convert.ToString(msg, true);
            }
        }
        // After the loop, leaves both frames holding the final local values, as after each
        // evaluation.
        ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
        ((StackFrame)finalScope).localVars[2] = edvJSData;
        finalScope.GetParent();
        System.Object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
        finalLocals[0] = line;
        finalLocals[1] = localValues;
        finalLocals[2] = thisObject;
        finalLocals[3] = toEval;
        finalLocals[4] = msg;
        finalLocals[5] = return_value;
        finalLocals[6] = edvJSData;
    }
}
}
