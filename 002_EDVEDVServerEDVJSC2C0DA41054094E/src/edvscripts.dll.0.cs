/*
 * Binds a compiled script to a server variable. The constructor attaches itself to the variable.
 * When the script runs, it checks the trigger variable's Scripting flag and, if set, backdates
 * another variable's Value to one hour before the current local time.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
[System.Serializable]
public class __VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_EMAIL_LAST_ONSCRIPTING : JSCVariable
{
/// <summary>
/// Script text that ValueFromScript carries out, kept as a string alongside the compiled code.
/// </summary>
public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG.EMAIL.LAST.ONSCRIPTING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG.EMAIL.LAST\").Value = DateTime.Now.AddHours(-1);\r\n}\r\n";
public const double _edvjsc_time = 1.833186701668642e+21;
public static int _edvjsc_line = 31639;
public __VELDETEC__SYSTEM_EDVAPPLI_WATCHDOG_EMAIL_LAST_ONSCRIPTING (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
{
// Assigns me before the check, so me is set even when the variable equals DBNull; only then is the
// jscObject link skipped.
if (global::Microsoft.JScript.Equality.JScriptEquals(((object)(this.me = ((global::EDV.EDVServer.Variable)v))), ((object)(global::System.DBNull.Value)))) return;
this.me.jscObject = ((global::EDV.EDVServer.EDVJSC.JSCVariable)(this));
}
public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
{
global::Microsoft.JScript.Vsa.VsaEngine engine = ((global::Microsoft.JScript.INeedEngine)(this)).GetEngine();
global::Microsoft.JScript.LateBinding scripting = new global::Microsoft.JScript.LateBinding("Scripting");
// Scripting is resolved by name at run time and converted to a Boolean below.
scripting.obj = global::Microsoft.JScript.Convert.ToObject(((object)(global::EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG.EMAIL.LAST.ONSCRIPTING", edvClient, edvJSData))), engine);
if (global::Microsoft.JScript.Convert.ToBoolean(scripting.GetNonMissingValue(), true))
{
global::Microsoft.JScript.LateBinding lastValue = new global::Microsoft.JScript.LateBinding("Value");
lastValue.obj = global::Microsoft.JScript.Convert.ToObject(((object)(global::EDV.EDVServer.edvServer.edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.WATCHDOG.EMAIL.LAST", edvClient, edvJSData))), engine);
// Example: at 14:30 local time the stored value becomes 13:30 the same day.
lastValue.SetValue(((object)(global::System.DateTime.Now.AddHours(((double)(-1))))));
}
// Returns null whether or not the assignment happened.
return null;
}
}
}
