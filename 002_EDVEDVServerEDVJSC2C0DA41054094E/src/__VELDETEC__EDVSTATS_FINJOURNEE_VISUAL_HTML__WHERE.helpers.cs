/*
 * Gives script code a set of helper functions. They read and write named EDV variables, evaluate
 * EDV code, append text to an output buffer and run a debug pause loop. Each helper takes the
 * engine v and finds the caller's frame through v.ScriptObjectStackTop().GetParent(). It shares
 * state through that frame's localVars: slot 0 holds the Client, slot 2 the EDVJSData, slot 3 the
 * StringBuilder output and slot 4 the ScriptFunction that receives echoed code. Helpers read the
 * slots they need on entry and write them back before returning, so nested calls and the caller
 * keep seeing the same values. Variable lookups go through edvServer.edvar and code evaluation
 * through edvServer.edvcode, both given the client and data object taken from the frame.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    
    
    public partial class __VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE {
        
        /// <summary>
        /// Turns expr into text according to its script type and adds it to the StringBuilder kept
        /// in slot 3 of the caller's frame. The buffer is created on first use and stored back, so
        /// each later call keeps appending to the same buffer.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            Microsoft.JScript.ScriptObject __stackFrame124 = v.ScriptObjectStackTop().GetParent();
System.Text.StringBuilder __sb = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(object)__stackFrame124).localVars[3]));
__stackFrame124.GetParent();
Microsoft.JScript.LateBinding __funcCall68 = new Microsoft.JScript.LateBinding("ToString");
Microsoft.JScript.LateBinding __funcCall69 = new Microsoft.JScript.LateBinding("ToString");
// The script type name is computed once and tested in a fixed order: string, boolean, datetime,
// undefined, then a DBNull check, then a general ToString fallback.
string __cse3 = Microsoft.JScript.Typeof.JScriptTypeof(expr);
// A string value skips every conversion and is appended unchanged.
if (!string.Equals(__cse3, "string")) {
if (string.Equals(__cse3, "boolean")) {
// Booleans become lowercase words, so true gives "true" and false gives "false".
expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
}
else {
if (string.Equals(__cse3, "datetime")) {
// Date values are turned into text through their own late-bound ToString call.
__funcCall68.obj = Microsoft.JScript.Convert.ToObject(expr, v);
expr = __funcCall68.Call(new object[0], false, false, v);
}
else {
// Undefined and DBNull both become an empty string, so a missing value adds nothing to the buffer,
// or only a line break when newLine is set.
if (string.Equals(__cse3, "undefined")) {
expr = "";
}
else {
if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
expr = "";
}
else {
// Any other value, numbers and objects included, is converted through a late-bound ToString on its
// script object form.
__funcCall69.obj = Microsoft.JScript.Convert.ToObject(expr, v);
expr = __funcCall69.Call(new object[0], false, false, v);
}
}
}
}
}
// An unset buffer slot is replaced with a fresh StringBuilder before anything is appended.
if (Microsoft.JScript.Equality.JScriptEquals(__sb, System.DBNull.Value)) {
__sb = new System.Text.StringBuilder();
}
// With newLine the value is converted to a string and followed by a line terminator; without it
// the value is appended as it stands.
if (newLine) {
__sb.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
}
else {
__sb.Append(expr);
}
// Writing the buffer back into slot 3 is what makes a buffer created above persist for the next
// Echo call.
Microsoft.JScript.ScriptObject __stackFrame127 = v.ScriptObjectStackTop().GetParent();

((Microsoft.JScript.StackFrame)(object)__stackFrame127).localVars[3] = __sb;
__stackFrame127.GetParent();
        }
        
        /// <summary>
        /// Evaluates pvar with edvcode and passes the result as the single argument to the function
        /// held in slot 4 of the caller's frame. When args is not null, a new EDVJSData built from
        /// it is used for this evaluation only; otherwise the frame's data object is used.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject __stackFrame111 = v.ScriptObjectStackTop().GetParent();
object[] __locals112 = ((Microsoft.JScript.StackFrame)(object)__stackFrame111).localVars;
string __ret113 = default(string);
EDV.EDVServer.Client __scriptNamespace5 = ((EDV.EDVServer.Client)(__locals112[0]));
EDV.EDVServer.EDVJSData __db = ((EDV.EDVServer.EDVJSData)(__locals112[2]));
Microsoft.JScript.ScriptFunction __funcvar114;
__funcvar114 = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(__locals112[4], v)));
__stackFrame111.GetParent();
Microsoft.JScript.ScriptObject __stackFrame128 = v.ScriptObjectStackTop().GetParent();
object[] __locals129 = ((Microsoft.JScript.StackFrame)(object)__stackFrame128).localVars;

// Slots 0, 2 and 4 are written back before the call, so the invoked function sees the current
// client, data and function values.
__locals129[0] = __scriptNamespace5;
__locals129[2] = __db;
__locals129[4] = __funcvar114;
__stackFrame128.GetParent();
// The function is called with the frame's default this object, and its return value is discarded.
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), __funcvar114, new object[] {
        EDV.EDVServer.edvServer.edvcode(pvar, __scriptNamespace5, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : __db))}, false, false, v);
Microsoft.JScript.ScriptObject __stackFrame130 = v.ScriptObjectStackTop().GetParent();
object[] __locals131 = ((Microsoft.JScript.StackFrame)(object)__stackFrame130).localVars;
// After the call, the three slots are read again in case the called function replaced them, and
// then they are written back once more.
__scriptNamespace5 = ((EDV.EDVServer.Client)(__locals131[0]));
__db = ((EDV.EDVServer.EDVJSData)(__locals131[2]));
__funcvar114 = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(__locals131[4], v)));
__stackFrame130.GetParent();
Microsoft.JScript.ScriptObject __stackFrame132 = v.ScriptObjectStackTop().GetParent();
object[] __locals133 = ((Microsoft.JScript.StackFrame)(object)__stackFrame132).localVars;

__locals133[0] = __scriptNamespace5;
__locals133[2] = __db;
__locals133[4] = __funcvar114;
__stackFrame132.GetParent();
return __ret113;
        }
        
        /// <summary>
        /// Reads the variable named pvarlink and uses the text of its value as a path. It may
        /// extend that path with psubvar, evaluates the path with edvcode and hands the result to
        /// the slot 4 function, as EdvEchoCode does.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject __stackFrame63 = v.ScriptObjectStackTop().GetParent();
object[] __locals64 = ((Microsoft.JScript.StackFrame)(object)__stackFrame63).localVars;
object __cse5;
EDV.EDVServer.Client __scriptNamespace3 = ((EDV.EDVServer.Client)(__locals64[0]));
EDV.EDVServer.EDVJSData __db = ((EDV.EDVServer.EDVJSData)(__locals64[2]));
Microsoft.JScript.ScriptFunction __funcvar65;
__funcvar65 = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(__locals64[4], v)));
__stackFrame63.GetParent();
Microsoft.JScript.LateBinding __funcCall54 = new Microsoft.JScript.LateBinding("ToString");
Microsoft.JScript.LateBinding __funcCall55 = new Microsoft.JScript.LateBinding("EndsWith");
__funcCall54.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, __scriptNamespace3, __db).Value, v);
__cse5 = __funcCall54.Call(new object[0], false, false, v);
// psubvar is appended only when it is truthy in script terms and the path does not already end
// with it; null or an empty string leaves the path alone. For example "A" with ".B" becomes "A.B",
// while "A.B" with ".B" stays "A.B".
if (Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true), true)) {
__funcCall55.obj = Microsoft.JScript.Convert.ToObject(__cse5, v);
if (!Microsoft.JScript.Convert.ToBoolean(__funcCall55.Call(new object[]{psubvar}, false, false, v), true)) {
__cse5 = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(__cse5, true), psubvar);
}
}
Microsoft.JScript.ScriptObject __stackFrame134 = v.ScriptObjectStackTop().GetParent();
object[] __locals135 = ((Microsoft.JScript.StackFrame)(object)__stackFrame134).localVars;

__locals135[0] = __scriptNamespace3;
__locals135[2] = __db;
__locals135[4] = __funcvar65;
__stackFrame134.GetParent();
// Evaluation here always uses the frame's data object; no args form exists for this helper.
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), __funcvar65, new object[] {
        EDV.EDVServer.edvServer.edvcode(__cse5, __scriptNamespace3, __db)}, false, false, v);
// The slots are refreshed after the call and written back, keeping any change the called function
// made.
Microsoft.JScript.ScriptObject __stackFrame136 = v.ScriptObjectStackTop().GetParent();
object[] __locals137 = ((Microsoft.JScript.StackFrame)(object)__stackFrame136).localVars;
__scriptNamespace3 = ((EDV.EDVServer.Client)(__locals137[0]));
__db = ((EDV.EDVServer.EDVJSData)(__locals137[2]));
__funcvar65 = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(__locals137[4], v)));
__stackFrame136.GetParent();
Microsoft.JScript.ScriptObject __stackFrame138 = v.ScriptObjectStackTop().GetParent();
object[] __locals139 = ((Microsoft.JScript.StackFrame)(object)__stackFrame138).localVars;

__locals139[0] = __scriptNamespace3;
__locals139[2] = __db;
__locals139[4] = __funcvar65;
__stackFrame138.GetParent();
        }
        
        /// <summary>
        /// Returns the edvcode result for the text of the pvarlink variable's value followed by
        /// psubvar. Unlike EdvEchoCodeLinked, psubvar is joined without checking the existing
        /// ending, so "A.B" with ".B" yields "A.B.B".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject __stackFrame57 = v.ScriptObjectStackTop().GetParent();
object[] __locals58 = ((Microsoft.JScript.StackFrame)(object)__stackFrame57).localVars;
object __ret59;
EDV.EDVServer.Client __scriptNamespace2 = ((EDV.EDVServer.Client)(__locals58[0]));
EDV.EDVServer.EDVJSData __db = ((EDV.EDVServer.EDVJSData)(__locals58[2]));
__stackFrame57.GetParent();
Microsoft.JScript.LateBinding __funcCall51 = new Microsoft.JScript.LateBinding("ToString");
__funcCall51.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, __scriptNamespace2, __db).Value, v);
__ret59 = EDV.EDVServer.edvServer.edvcode(((Microsoft.JScript.Convert.ToString(__funcCall51.Call(new object[0], false, false, v), true) + psubvar)), __scriptNamespace2, __db);
Microsoft.JScript.ScriptObject __stackFrame140 = v.ScriptObjectStackTop().GetParent();
object[] __locals141 = ((Microsoft.JScript.StackFrame)(object)__stackFrame140).localVars;

// Only slots 0 and 2 are restored, since this helper never reads the function in slot 4.
__locals141[0] = __scriptNamespace2;
__locals141[2] = __db;
__stackFrame140.GetParent();
return __ret59;
        }

        /// <summary>
        /// Looks up a variable by name. When edvSender is null it searches through edvar with the
        /// frame's client and data; otherwise it uses the sender's indexer with the same name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject __stackFrame20 = v.ScriptObjectStackTop().GetParent();
object[] __locals21 = ((Microsoft.JScript.StackFrame)(object)__stackFrame20).localVars;
EDV.EDVInterfaces.IVariable __ret22;
EDV.EDVServer.Client __scriptNamespace1 = ((EDV.EDVServer.Client)(__locals21[0]));
EDV.EDVServer.EDVJSData __db = ((EDV.EDVServer.EDVJSData)(__locals21[2]));
__stackFrame20.GetParent();
if (Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
__ret22 = EDV.EDVServer.edvServer.edvar(varName, __scriptNamespace1, __db);
}
else {
__ret22 = edvSender[varName];
}
Microsoft.JScript.ScriptObject __stackFrame142 = v.ScriptObjectStackTop().GetParent();
object[] __locals143 = ((Microsoft.JScript.StackFrame)(object)__stackFrame142).localVars;

__locals143[0] = __scriptNamespace1;
__locals143[2] = __db;
__stackFrame142.GetParent();
return __ret22;
        }
        
        /// <summary>
        /// Follows one level of indirection. The value of the variable named varLinkName is turned
        /// into text and used as the name of the variable to return. For example, if Link holds
        /// "Target", the variable Target is returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject __stackFrame37 = v.ScriptObjectStackTop().GetParent();
object[] __locals38 = ((Microsoft.JScript.StackFrame)(object)__stackFrame37).localVars;
EDV.EDVInterfaces.IVariable __ret39;
EDV.EDVServer.Client __scriptNamespace0 = ((EDV.EDVServer.Client)(__locals38[0]));
EDV.EDVServer.EDVJSData __db = ((EDV.EDVServer.EDVJSData)(__locals38[2]));
__stackFrame37.GetParent();
Microsoft.JScript.LateBinding __funcCall44 = new Microsoft.JScript.LateBinding("ToString");
__funcCall44.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, __scriptNamespace0, __db).Value, v);
__ret39 = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(__funcCall44.Call(new object[0], false, false, v), true), __scriptNamespace0, __db);
Microsoft.JScript.ScriptObject __stackFrame144 = v.ScriptObjectStackTop().GetParent();
object[] __locals145 = ((Microsoft.JScript.StackFrame)(object)__stackFrame144).localVars;

__locals145[0] = __scriptNamespace0;
__locals145[2] = __db;
__stackFrame144.GetParent();
return __ret39;
        }
        /// <summary>
        /// Returns the Value of the variable that edvar finds with the frame's client and data;
        /// unlike EdvVar there is no sender form.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject __stackFrame19 = v.ScriptObjectStackTop().GetParent();
object[] __locals175 = ((Microsoft.JScript.StackFrame)(object)__stackFrame19).localVars;
object __ret176 = default(object);
EDV.EDVServer.Client __scriptNamespace15 = ((EDV.EDVServer.Client)(__locals175[0]));
EDV.EDVServer.EDVJSData __db = ((EDV.EDVServer.EDVJSData)(__locals175[2]));
__stackFrame19.GetParent();
__ret176 = EDV.EDVServer.edvServer.edvar(varName, __scriptNamespace15, __db).Value;
Microsoft.JScript.ScriptObject __stackFrame146 = v.ScriptObjectStackTop().GetParent();
object[] __locals147 = ((Microsoft.JScript.StackFrame)(object)__stackFrame146).localVars;

__locals147[0] = __scriptNamespace15;
__locals147[2] = __db;
__stackFrame146.GetParent();
return __ret176;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized, except that a value whose runtime type is
        /// an array is replaced by DBNull, so callers only ever receive non-array values.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject __stackFrame200 = v.ScriptObjectStackTop().GetParent();
object[] __locals201 = ((Microsoft.JScript.StackFrame)(object)__stackFrame200).localVars;
object value;
object __ret202 = default(object);
EDV.EDVServer.Client __scriptNamespace17 = ((EDV.EDVServer.Client)(__locals201[0]));
EDV.EDVServer.EDVJSData __db = ((EDV.EDVServer.EDVJSData)(__locals201[2]));
__stackFrame200.GetParent();
Microsoft.JScript.LateBinding __funcCall94 = new Microsoft.JScript.LateBinding("GetType");
Microsoft.JScript.LateBinding __funcCall95 = new Microsoft.JScript.LateBinding("IsArray");
value = EDV.EDVServer.edvServer.edvar(varName, __scriptNamespace17, __db).ValueSerialized;
__funcCall94.obj = Microsoft.JScript.Convert.ToObject(value, v);
// IsArray is read as a late-bound property of the runtime type obtained by the GetType call above.
__funcCall95.obj = Microsoft.JScript.Convert.ToObject(__funcCall94.Call(new object[0], false, false, v), v);
__ret202 = (Microsoft.JScript.Convert.ToBoolean(__funcCall95.GetNonMissingValue(), true) ? System.DBNull.Value : value);
Microsoft.JScript.ScriptObject __stackFrame148 = v.ScriptObjectStackTop().GetParent();
object[] __locals149 = ((Microsoft.JScript.StackFrame)(object)__stackFrame148).localVars;

__locals149[0] = __scriptNamespace17;
__locals149[2] = __db;
__stackFrame148.GetParent();
return __ret202;
        }
        
        /// <summary>
        /// Returns the Name of the variable found the same way as EdvVar: through edvar when
        /// edvSender is null, otherwise through the sender's indexer.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject __stackFrame60 = v.ScriptObjectStackTop().GetParent();
object[] __locals61 = ((Microsoft.JScript.StackFrame)(object)__stackFrame60).localVars;
string __ret62 = default(string);
EDV.EDVServer.Client __scriptNamespace4 = ((EDV.EDVServer.Client)(__locals61[0]));
EDV.EDVServer.EDVJSData __db = ((EDV.EDVServer.EDVJSData)(__locals61[2]));
__stackFrame60.GetParent();
if (Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
__ret62 = EDV.EDVServer.edvServer.edvar(varName, __scriptNamespace4, __db).Name;
}
else {
__ret62 = edvSender[varName].Name;
}
Microsoft.JScript.ScriptObject __stackFrame150 = v.ScriptObjectStackTop().GetParent();
object[] __locals151 = ((Microsoft.JScript.StackFrame)(object)__stackFrame150).localVars;

__locals151[0] = __scriptNamespace4;
__locals151[2] = __db;
__stackFrame150.GetParent();
return __ret62;
        }
        /// <summary>
        /// Builds a Variable from source with Variable.FromModel. When newName is null the built
        /// variable is returned as is; otherwise the client from slot 0 clones it under newName and
        /// the clone is returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject __stackFrame23 = v.ScriptObjectStackTop().GetParent();
object[] __locals24 = ((Microsoft.JScript.StackFrame)(object)__stackFrame23).localVars;
EDV.EDVInterfaces.IVariable __ret25;
EDV.EDVServer.Client __scriptNamespace2 = ((EDV.EDVServer.Client)(__locals24[0]));
__stackFrame23.GetParent();
if (Microsoft.JScript.Equality.JScriptEquals(newName, null)) {
__ret25 = EDV.EDVServer.Variable.FromModel(source);
}
else {
__ret25 = __scriptNamespace2.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
}
// Only slot 0 is written back, because this helper never reads the data object.
Microsoft.JScript.ScriptObject __stackFrame152 = v.ScriptObjectStackTop().GetParent();

((Microsoft.JScript.StackFrame)(object)__stackFrame152).localVars[0] = __scriptNamespace2;
__stackFrame152.GetParent();
return __ret25;
        }
        
        /// <summary>
        /// Evaluates pvar with edvcode and returns the result. A non-null args builds a new
        /// EDVJSData for this call only; slot 2 is still written back with the frame's own data
        /// object, so the caller's data stays the same.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject __stackFrame121 = v.ScriptObjectStackTop().GetParent();
object[] __locals122 = ((Microsoft.JScript.StackFrame)(object)__stackFrame121).localVars;
object __ret123;
EDV.EDVServer.Client __scriptNamespace6 = ((EDV.EDVServer.Client)(__locals122[0]));
EDV.EDVServer.EDVJSData __db = ((EDV.EDVServer.EDVJSData)(__locals122[2]));
__stackFrame121.GetParent();
__ret123 = EDV.EDVServer.edvServer.edvcode(pvar, __scriptNamespace6, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : __db));
Microsoft.JScript.ScriptObject __stackFrame155 = v.ScriptObjectStackTop().GetParent();
object[] __locals156 = ((Microsoft.JScript.StackFrame)(object)__stackFrame155).localVars;

__locals156[0] = __scriptNamespace6;
__locals156[2] = __db;
__stackFrame155.GetParent();
return __ret123;
        }
        
        /// <summary>
        /// Runs a pause loop at a given script line. Each pass calls EDVDebug.Pause with a debug
        /// id, the line, the current localValues and a this object. While Pause returns a string,
        /// that string is evaluated as script and the result becomes localValues for the next pass;
        /// the loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            // thisZ receives the value of a failed evaluation, while undefThis is only carried
            // through the frame slots.
            object thisZ = null;
object undefThis = null;
Microsoft.JScript.ScriptObject __stackFrame0 = v.ScriptObjectStackTop().GetParent();
EDV.EDVServer.EDVJSData localDb = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)__stackFrame0).localVars[2]));
__stackFrame0.GetParent();
string pause;
// The debug id is 0 when the data object equals DBNull. The this object passed is thisObject
// unless it is null or DBNull, in which case the function's own this is used.
while ((pause = EDV.EDVServer.EDVDebug.Pause(((!Microsoft.JScript.Equality.JScriptEquals(localDb, System.DBNull.Value)) ? localDb.edvDebugId : 0), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this))) != null) {
try {
// Slot 2 of the parent frame gets the data object, and slots 0 to 6 of the current frame get the
// loop's locals. This lets the evaluated text read and assign line, localValues, thisObject,
// pause, thisZ, undefThis and localDb by name.
Microsoft.JScript.ScriptObject __stackFrame166 = v.ScriptObjectStackTop().GetParent();

((Microsoft.JScript.StackFrame)(object)__stackFrame166).localVars[2] = localDb;
__stackFrame166.GetParent();
object[] __locals163 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;

__locals163[0] = line;
__locals163[1] = localValues;
__locals163[2] = thisObject;
__locals163[3] = pause;
__locals163[4] = thisZ;
__locals163[5] = undefThis;
__locals163[6] = localDb;
// Evaluation runs on engine v, so it sees the frame that was just filled.
object __cse7 = Microsoft.JScript.Eval.JScriptEvaluate(pause, v);
Microsoft.JScript.ScriptObject __stackFrame167 = v.ScriptObjectStackTop().GetParent();

// After evaluation every local is read back from the frames, so assignments made by the evaluated
// text take effect; localValues is then overwritten with the evaluation result.
localDb = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)__stackFrame167).localVars[2]));
__stackFrame167.GetParent();
object[] __locals164 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
// line is coerced back to a 32-bit integer because the evaluated text may have stored a value of
// any type in that slot.
line = ((int)(Microsoft.JScript.Convert.Coerce2(__locals164[0], System.TypeCode.Int32, false)));
localValues = __locals164[1];
thisObject = __locals164[2];
pause = Microsoft.JScript.Convert.ToString(__locals164[3], true);
thisZ = __locals164[4];
undefThis = __locals164[5];
localDb = ((EDV.EDVServer.EDVJSData)(__locals164[6]));
localValues = __cse7;
}
catch (System.Exception __e165) {
// A failed evaluation does not end the loop. The error value is kept in thisZ, and localValues
// becomes "Error : " followed by its text, which is what Pause receives on the next pass.
thisZ = Microsoft.JScript.Try.JScriptExceptionValue(__e165, v);
localValues = "Error : " + Microsoft.JScript.Convert.ToString(thisZ, true);
}
}
// On exit the data object and all loop locals are written back once more, so the frames hold their
// final values.
Microsoft.JScript.ScriptObject __stackFrame176 = v.ScriptObjectStackTop().GetParent();

((Microsoft.JScript.StackFrame)(object)__stackFrame176).localVars[2] = localDb;
__stackFrame176.GetParent();
object[] __locals183 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;

__locals183[0] = line;
__locals183[1] = localValues;
__locals183[2] = thisObject;
__locals183[3] = pause;
__locals183[4] = thisZ;
__locals183[5] = undefThis;
__locals183[6] = localDb;
        }
    }
}
