/*
 * Links a server variable to a script object and carries out a short script when the server asks
 * for its value. The script reads the Scripting property of one variable and, when it is truthy,
 * sets the Value property of a second variable to true. ValueFromScript pushes a JScript stack
 * frame with fifteen named slots and fills them with the client, sender, data, nine helper
 * function objects, session, arguments and the return value. The static helpers read the client
 * from slot 0 and the data from slot 2 of their parent frame, and write both back before they
 * return. Before each script-level call the method copies its locals into the frame, and
 * afterwards it reads them back, so code that runs inside a call can see and change them. The
 * frame is pushed before any helper runs and is popped in finally on every exit path.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using EDVServer;
    /// <summary>
    /// A variable script object. Its constructor attaches it to a server variable, and its
    /// ValueFromScript override carries out the steps held in _edvjsc_source through the JScript
    /// runtime.
    /// </summary>
    [Serializable]
    public class __VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONSCRIPTING : JSCVariable {
        /// <summary>
        /// Script text whose steps ValueFromScript performs: it looks up the variable at the first
        /// path, tests its Scripting property, and assigns true to Value on the variable at the
        /// second path.
        /// </summary>
        public static object _edvjsc_source = @"if(edvar("".{VELDETEC}.GLOBAL.TERMINOLOGIE.JSO.ONSCRIPTING"").Scripting)
{
	edvar("".{VELDETEC}.GLOBAL.TERMINOLOGIE.JSO"").Value = true;
}
";
        public const double _edvjsc_time = 1.8331867016686364E+21;
        public static int _edvjsc_line = 55919;
        private void leh() {
        }
        /// <summary>
        /// Stores the variable in base.me and, when that variable is usable, points the variable's
        /// jscObject back at this instance so the two refer to each other.
        /// </summary>
        public __VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONSCRIPTING(EDVServer.Variable v, EDVServer.Client edvClient) {
            leh();
            // The assignment to base.me happens inside the comparison, so base.me is set even when
            // the method returns early. If v compares equal to DBNull.Value under JScript
            // equality, jscObject is left untouched.
            if (Microsoft.JScript.Equality.JScriptEquals((object)(base.me = v), (object)DBNull.Value)) return;
            base.me.jscObject = (EDVServer.EDVJSC.JSCVariable)this;
        }
        #pragma warning disable 1591
        /// <summary>
        /// HasStackFrame marks this method as owning a JScript stack frame, and the frame pushed
        /// below provides it. The nested helper methods further down read their caller's state from
        /// that frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDVServer.Client edvClient, EDVServer.Variable edvSender, EDVServer.EDVJSData edvJSData) {
            Microsoft.JScript.ScriptFunction edvcodelinked;
            Microsoft.JScript.ScriptFunction edvar;
            Microsoft.JScript.ScriptFunction edvarlinked;
            Microsoft.JScript.ScriptFunction edvarvalue;
            Microsoft.JScript.ScriptFunction edvarvalueserialized;
            Microsoft.JScript.ScriptFunction edvarname;
            Microsoft.JScript.ScriptFunction edvnew;
            Microsoft.JScript.ScriptFunction edvcode;
            Microsoft.JScript.ScriptFunction edvDebugPause;
            object session;
            object arguments;
            object returnValue = default;
            // Pushes a frame whose slot order must match every localVars index used below. For
            // example, slot 0 is edvClient, slot 2 is edvJSData and slot 14 is the return value.
            // The helpers read slots 0 and 2 by position, so reordering these fields would hand
            // them the wrong objects.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 0),
                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1),
                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 2),
                new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
                new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            try {
                // Each helper declaration below carries its JScript source and names a static
                // method (EdvCodeLinked to EdvDebugPause) that implements it. Declaring a helper only creates a
                // function object and does not run it.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONSCRIPTING).TypeHandle,
                    "edvcodelinked",
                    "EdvCodeLinked",
                    new string[] {
                        "pvarlink",
                        "psubvar"},
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)},
                    false,
                    false,
@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}",
                    null,
                    ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvar resolves a variable name. When a sender variable is given, it indexes into
                // that sender. Otherwise it asks the server to look the name up with the current
                // client and data. EdvVar implements it.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONSCRIPTING).TypeHandle,
                    "edvar",
                    "EdvVar",
                    new string[] {
                        "varName",
                        "edvSender"},
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)},
                    false,
                    false,
@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}",
                    null,
                    ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarlinked performs a double lookup. It reads the variable named varLinkName,
                // turns that variable's Value into a string, and looks up the variable of that
                // name.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONSCRIPTING).TypeHandle,
                    "edvarlinked",
                    "EdvVarLinked",
                    new string[] {
                        "varLinkName"},
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3)},
                    false,
                    false,
@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}",
                    null,
                    ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarvalue returns only the Value of the named variable rather than the variable
                // itself.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONSCRIPTING).TypeHandle,
                    "edvarvalue",
                    "EdvVarValue",
                    new string[] {
                        "varName"},
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3)},
                    false,
                    false,
@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}",
                    null,
                    ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarvalueserialized returns the ValueSerialized of the named variable, except
                // that an array result is replaced by an empty value. The C# side uses
                // DBNull.Value for that empty value.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONSCRIPTING).TypeHandle,
                    "edvarvalueserialized",
                    "EdvVarValueSerialized",
                    new string[] {
                        "varName"},
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)},
                    false,
                    false,
@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}",
                    null,
                    ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarname returns the Name of the resolved variable and picks the sender or the
                // server lookup in the same way as edvar.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONSCRIPTING).TypeHandle,
                    "edvarname",
                    "EdvVarName",
                    new string[] {
                        "varName",
                        "edvSender"},
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)},
                    false,
                    false,
@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}",
                    null,
                    ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvnew builds a variable from a model. Only when a new name is given does it
                // also clone that variable through the client under the new name. It reads just
                // the client, so its field list has no data slot.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONSCRIPTING).TypeHandle,
                    "edvnew",
                    "EdvNew",
                    new string[] {
                        "source",
                        "newName"},
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3)},
                    false,
                    false,
@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}",
                    null,
                    ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvcode runs server code for pvar. It passes the caller's data when args is
                // absent, and otherwise wraps args in a fresh EDVJSData.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONSCRIPTING).TypeHandle,
                    "edvcode",
                    "EdvCode",
                    new string[] {
                        "pvar",
                        "args"},
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)},
                    false,
                    false,
@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}",
                    null,
                    ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Unlike the other declarations, the first flag is true here. This function's body
                // uses eval, which reads and writes the locals listed in its fields, including
                // toEval and the catch variable.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__GLOBAL_TERMINOLOGIE_JSO_ONSCRIPTING).TypeHandle,
                    "edvDebugPause",
                    "EdvDebugPause",
                    new string[] {
                        "line",
                        "localValues",
                        "thisObject"},
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:737", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 6)},
                    true,
                    false,
@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}",
                    null,
                    ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Each late binding names the member it will reach: Scripting is read from the
                // first looked-up variable, and Value is written on the second.
                Microsoft.JScript.LateBinding scriptingBinding = new Microsoft.JScript.LateBinding("Scripting");
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                // session is null when edvClient compares equal to DBNull.Value under JScript
                // equality, and edvClient.jsObject otherwise.
                session = Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)DBNull.Value) ? null : edvClient.jsObject;
                // arguments follows the same rule: null for a DBNull-equal edvJSData, otherwise
                // its Arguments.
                arguments = Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)DBNull.Value) ? null : edvJSData.Arguments;
                // Both names refer to the same binding object. Setting obj through scriptingTarget
                // and then reading through scriptingGetter therefore reads Scripting from the
                // object that was just assigned.
                Microsoft.JScript.LateBinding scriptingGetter = scriptingBinding;
                Microsoft.JScript.LateBinding scriptingTarget = scriptingBinding;
                // Copies every current local into the frame before the script-level call, so that
                // code running inside the call sees the present client, data and helpers.
                object[] localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
                // Calls the edvar function object with only a path. edvSender stays absent, so
                // EdvVar takes the server-lookup branch and returns the variable at that path.
                object scriptingOwner = Microsoft.JScript.LateBinding.CallValue(
                    ((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),
                    edvar,
                    new object[] {
                        ".{VELDETEC}.GLOBAL.TERMINOLOGIE.JSO.ONSCRIPTING"
                    }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Reads the frame back after the call, since code run during the call may have
                // replaced these slots. Only slots 0–2 and 12–14 are reloaded; the helper function
                // slots are not.
                object[] localVarsAfterCheck = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (EDVServer.Client)localVarsAfterCheck[0];
                edvSender = (EDVServer.Variable)localVarsAfterCheck[1];
                edvJSData = (EDVServer.EDVJSData)localVarsAfterCheck[2];
                session = localVarsAfterCheck[12];
                arguments = localVarsAfterCheck[13];
                returnValue = localVarsAfterCheck[14];
                // Converts the looked-up variable to a script object and makes it the target of
                // the Scripting binding.
                scriptingTarget.obj = Microsoft.JScript.Convert.ToObject(scriptingOwner, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The property value is tested with JScript truthiness, so values such as false,
                // 0, null or an empty string skip the assignment.
                if (Microsoft.JScript.Convert.ToBoolean(scriptingGetter.GetNonMissingValue(), true)) {
                    // As with the Scripting binding, these two names alias one binding object. The
                    // target sets the object and the setter writes the property.
                    Microsoft.JScript.LateBinding valueSetter = valueBinding;
                    Microsoft.JScript.LateBinding valueTarget = valueBinding;
                    // The same copy-in, call, copy-out pattern as the first lookup, this time
                    // around the call for the second path.
                    object[] localVarsBeforeAssign = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    localVarsBeforeAssign[0] = edvClient;
                    localVarsBeforeAssign[1] = edvSender;
                    localVarsBeforeAssign[2] = edvJSData;
                    localVarsBeforeAssign[3] = edvcodelinked;
                    localVarsBeforeAssign[4] = edvar;
                    localVarsBeforeAssign[5] = edvarlinked;
                    localVarsBeforeAssign[6] = edvarvalue;
                    localVarsBeforeAssign[7] = edvarvalueserialized;
                    localVarsBeforeAssign[8] = edvarname;
                    localVarsBeforeAssign[9] = edvnew;
                    localVarsBeforeAssign[10] = edvcode;
                    localVarsBeforeAssign[11] = edvDebugPause;
                    localVarsBeforeAssign[12] = session;
                    localVarsBeforeAssign[13] = arguments;
                    localVarsBeforeAssign[14] = returnValue;
                    // Looks up the second variable through edvar with no sender, which means a
                    // server lookup.
                    object terminologyOwner = Microsoft.JScript.LateBinding.CallValue(
                        ((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),
                        edvar,
                        new object[] {
                            ".{VELDETEC}.GLOBAL.TERMINOLOGIE.JSO"
                        }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Reloads the locals that the call may have changed before the result is used.
                    object[] localVarsAfterAssign = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (EDVServer.Client)localVarsAfterAssign[0];
                    edvSender = (EDVServer.Variable)localVarsAfterAssign[1];
                    edvJSData = (EDVServer.EDVJSData)localVarsAfterAssign[2];
                    session = localVarsAfterAssign[12];
                    arguments = localVarsAfterAssign[13];
                    returnValue = localVarsAfterAssign[14];
                    // Binds Value on the second variable, and SetValue then writes true to it
                    // through the late binding.
                    valueTarget.obj = Microsoft.JScript.Convert.ToObject(terminologyOwner, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    valueSetter.SetValue(true);
                }
                // Writes the final locals into the frame before finally pops it, so the frame
                // holds the latest client, data and return value up to the pop.
                object[] localVarsAtEnd = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                localVarsAtEnd[0] = edvClient;
                localVarsAtEnd[1] = edvSender;
                localVarsAtEnd[2] = edvJSData;
                localVarsAtEnd[3] = edvcodelinked;
                localVarsAtEnd[4] = edvar;
                localVarsAtEnd[5] = edvarlinked;
                localVarsAtEnd[6] = edvarvalue;
                localVarsAtEnd[7] = edvarvalueserialized;
                localVarsAtEnd[8] = edvarname;
                localVarsAtEnd[9] = edvnew;
                localVarsAtEnd[10] = edvcode;
                localVarsAtEnd[11] = edvDebugPause;
                localVarsAtEnd[12] = session;
                localVarsAtEnd[13] = arguments;
                localVarsAtEnd[14] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // The script itself never assigns a return value, so this is whatever slot 14 last
            // held, which is null unless a call wrote that slot.
            return returnValue;
        }

        /// <summary>
        /// Body of the edvcodelinked script function. HasThisObject and HasEngine supply the this
        /// value and the engine v as the first two parameters, ahead of the script's own two
        /// arguments.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the current stack top is the frame that ValueFromScript pushed. Slot 0
            // holds the client and slot 2 holds the data, in the order set up in the frame fields.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            object result;
            EDVServer.Client client = (EDVServer.Client)localVars[0];
            EDVServer.EDVJSData data = (EDVServer.EDVJSData)localVars[2];
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // Reads the Value of the variable named pvarlink and prepares a late-bound ToString
            // call on it.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);
            // Joins the string form of that value with psubvar and runs it as code. For example, a
            // linked Value of "X" with psubvar ".Y" runs edvcode on "X.Y".
            result = EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, client, data);
            // Writes the client and data back to the parent frame before returning. Every helper
            // follows this pattern so that the frame stays in step with the locals.
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
            frameVars[0] = client;
            frameVars[2] = data;
            frame.GetParent();
            return result;
        }

        /// <summary>
        /// Body of edvar. It returns the resolved variable typed as IVariable.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            EDVInterfaces.IVariable variable;
            EDVServer.Client client = (EDVServer.Client)localVars[0];
            EDVServer.EDVJSData data = (EDVServer.EDVJSData)localVars[2];
            parent.GetParent();
            // Under JScript equality, null and DBNull.Value both count as "no sender" here, so
            // either one leads to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
                // Resolves varName through the sender's indexer, so the name is looked up on that
                // sender rather than globally.
                variable = edvSender[varName];
            }
            else {
                // Without a sender, the server resolves the name using the client and data taken
                // from the parent frame.
                variable = EDVServer.edvServer.edvar(varName, client, data);
            }
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
            frameVars[0] = client;
            frameVars[2] = data;
            frame.GetParent();
            return variable;
        }

        /// <summary>
        /// Body of edvarlinked: the first variable's Value serves as the name of the second.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            EDVInterfaces.IVariable variable;
            EDVServer.Client client = (EDVServer.Client)localVars[0];
            EDVServer.EDVJSData data = (EDVServer.EDVJSData)localVars[2];
            parent.GetParent();
            // Uses a late-bound ToString so that any Value type, not just a string, can supply the
            // name.
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(varLinkName, client, data).Value, v);
            // Looks up the variable whose name is the string form of the first variable's Value.
            // For example, if the variable named "L" holds "T", the result is the variable named
            // "T".
            variable = EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), client, data);
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
            frameVars[0] = client;
            frameVars[2] = data;
            frame.GetParent();
            return variable;
        }

        /// <summary>
        /// Body of edvarvalue. It looks the name up on the server only and has no sender branch.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            object result;
            EDVServer.Client client = (EDVServer.Client)localVars[0];
            EDVServer.EDVJSData data = (EDVServer.EDVJSData)localVars[2];
            parent.GetParent();
            // Returns the raw Value, so the caller receives the stored object rather than the
            // variable wrapper.
            result = EDVServer.edvServer.edvar(varName, client, data).Value;
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
            frameVars[0] = client;
            frameVars[2] = data;
            frame.GetParent();
            return result;
        }

        /// <summary>
        /// Body of edvarvalueserialized. It returns the serialized value, or DBNull.Value when that
        /// value's runtime type is an array.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            object serialized;
            object result;
            EDVServer.Client client = (EDVServer.Client)localVars[0];
            EDVServer.EDVJSData data = (EDVServer.EDVJSData)localVars[2];
            parent.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // Takes ValueSerialized from the variable that the server resolves for varName.
            serialized = EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayGetter = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            // Calls GetType through late binding on the serialized value.
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(serialized, v);
            // Binds IsArray on the Type returned by GetType. The getter alias below reads it.
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // A true IsArray replaces the result with DBNull.Value; any other value is returned
            // unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayGetter.GetNonMissingValue(), true))
                result = System.DBNull.Value;
            else
                result = serialized;
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
            frameVars[0] = client;
            frameVars[2] = data;
            frame.GetParent();
            return result;
        }

        /// <summary>
        /// Body of edvarname. It resolves the variable in the same way as EdvVar and returns only
        /// its Name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            string str;
            EDVServer.Client client = (EDVServer.Client)localVars[0];
            EDVServer.EDVJSData data = (EDVServer.EDVJSData)localVars[2];
            parent.GetParent();
            // Uses the same null-or-DBNull sender test as EdvVar.
            if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
                str = edvSender[varName].Name;
            }
            else {
                // Without a sender, the name comes from the variable the server resolves.
                str = EDVServer.edvServer.edvar(varName, client, data).Name;
            }
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
            frameVars[0] = client;
            frameVars[2] = data;
            frame.GetParent();
            return str;
        }
        
        /// <summary>
        /// Body of edvnew. It reads and restores only the client slot, because cloning needs the
        /// client and no script data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDVInterfaces.IVariable variable;
            EDVServer.Client client;
            // Slot 0 of the parent frame is the client that ValueFromScript stored there.
            client = (EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
            parent.GetParent();
            // A null newName only builds the variable from the model; no clone is made.
            if (newName == (string)null) {
                variable = EDVServer.Variable.FromModel(source);
            }
            else {
                // With a name present, the model-built variable is cloned by the client under that
                // name, and the clone is returned.
                variable = client.Clone((EDVInterfaces.IVariable)EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)frame).localVars[0] = (object)client;
            frame.GetParent();
            return variable;
        }

        /// <summary>
        /// Body of edvcode. It chooses which data object accompanies the code run.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            object result;
            EDVServer.Client client = (EDVServer.Client)localVars[0];
            EDVServer.EDVJSData data = (EDVServer.EDVJSData)localVars[2];
            parent.GetParent();
            // A non-null args produces new EDVJSData(args); null args reuse the caller's data. In
            // both cases the frame is later restored with the caller's data.
            result = EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDVServer.EDVJSData(args) : data);
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
            frameVars[0] = client;
            frameVars[2] = data;
            frame.GetParent();
            return result;
        }

        /// <summary>
        /// Body of edvDebugPause. This method also has HasStackFrame, so its own frame sits at the
        /// stack top, holding its seven fields, while its parent is the caller's frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            string toEval;
            object msg = null;
            object returnValue = null;
            // Takes only the data from the parent frame, because the debug id comes from it.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDVServer.EDVJSData data = (EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
            parent.GetParent();
            // Repeats for as long as EDVDebug.Pause returns a string to evaluate, and stops when
            // it returns null. The debug id is 0 when data is null, and a null or DBNull
            // thisObject is replaced by @this.
            while ((toEval = EDVServer.EDVDebug.Pause(data != null ? data.edvDebugId : 0L, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value) ? @this : thisObject)) != null) {
                try {
                    // Stores data in the parent frame so that the evaluated text can read or
                    // change it.
                    Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)outerFrame).localVars[2] = data;
                    outerFrame.GetParent();
                    // Copies this method's locals into its own frame at the stack top. Evaluated
                    // text can then reach line, localValues, thisObject and the other names.
                    object[] frameVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    frameVars[0] = line;
                    frameVars[1] = localValues;
                    frameVars[2] = thisObject;
                    frameVars[3] = toEval;
                    frameVars[4] = msg;
                    frameVars[5] = returnValue;
                    frameVars[6] = data;
                    // Evaluates the text in this engine, where it runs against the frames just
                    // filled.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reloads data from the parent frame, since the evaluated text may have
                    // assigned it.
                    Microsoft.JScript.ScriptObject outerFrameAfter = v.ScriptObjectStackTop().GetParent();
                    data = (EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)outerFrameAfter).localVars[2];
                    outerFrameAfter.GetParent();
                    // Reloads this method's own locals, with line coerced back to an Int32, to
                    // pick up any changes the evaluated text made.
                    object[] frameVarsAfter = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frameVarsAfter[0], TypeCode.Int32, false);
                    localValues = frameVarsAfter[1];
                    thisObject = frameVarsAfter[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameVarsAfter[3], true);
                    msg = frameVarsAfter[4];
                    returnValue = frameVarsAfter[5];
                    data = (EDVServer.EDVJSData)frameVarsAfter[6];
                    // The evaluation result replaces localValues and is passed to the next Pause
                    // call, so the debugger receives the value of what it asked to evaluate.
                    localValues = evaluated;
                }
                catch (Exception exception) {
                    // A failure does not end the loop. The exception is converted to its script
                    // value, and "Error : " plus its text becomes localValues for the next Pause
                    // call.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop, writes the final data back to the parent frame and the final locals
            // back to this method's frame, leaving both in step with the last values.
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)frame).localVars[2] = data;
            frame.GetParent();
            // Final copy of the seven locals into this method's own frame, in the same slot order
            // as its field list.
            object[] finalVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = msg;
            finalVars[5] = returnValue;
            finalVars[6] = data;
        }
        #pragma warning restore 1591
    }
}
