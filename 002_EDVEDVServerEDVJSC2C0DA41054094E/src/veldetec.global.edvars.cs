/*
 * Runs the one-line JScript held in _edvjsc_source on the server. Where looks up edv["{WEB}"],
 * reads its CSS member and calls that member's Where with the sender, the call arguments and the
 * client. Each piece is reached by late binding. The result goes through the echo helper into a
 * StringBuilder that is created on first use, and Where returns its text. The constructor must
 * attach the instance to the parent variable before Where can act for it.
 */
using System;
using Microsoft.JScript;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
[Serializable]
public class __VELDETEC__GLOBAL_VISUAL_HTML_CSS__WHERE : JSCVariable {

/// <summary>
/// JScript text whose behaviour Where reproduces with the late-bound calls at its end.
/// </summary>
public static Object _edvjsc_source = "echo(edv[\"{WEB}\"].CSS.Where(edvSender, arguments, edvClient));";
public const double _edvjsc_time = 1.833186701668087e+21;
public static int _edvjsc_line = 55867;

public __VELDETEC__GLOBAL_VISUAL_HTML_CSS__WHERE(Variable v, Client edvClient) {
	// The instance registers as the JScript object of v's parent, not of v; with no parent it
	// returns and me stays null.
	me = (Variable)v.Parent;
	if (me == null) return;
	me.jscObject = this;
}

public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
var engine = ((INeedEngine)this).GetEngine();
System.Text.StringBuilder _echocode = null;
// Booleans become "true"/"false", and undefined, null and DBNull become "". The buffer is created
// lazily, so _echocode stays null when nothing is echoed.
Action<Object, Boolean> echo = (expr, newLine) => {
				switch(Typeof.JScriptTypeof(expr)){
					case "string" : break;
					case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr) ? "true" : "false"; break;
					case "datetime" :	expr = expr.ToString(); break;
					case "undefined" : expr = ""; break;
					default : expr = expr == null || expr is DBNull ? "" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
				else _echocode.Append(expr);
			};
Func<Object, Object, String> edvechocode = (pvar, args) => {
				echo(edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args)), false);
				return null;
			};
Action<String, String> edvechocodelinked = (pvarlink, psubvar) => {
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				// The suffix is added only when missing, so "A" with ".x" becomes "A.x" and "A.x"
				// stays as it is.
				if(!String.IsNullOrEmpty(psubvar) && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData), false);
			};
Func<String, String, Object> edvcodelinked = (pvarlink, psubvar) => {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			};
Func<String, Variable, IVariable> edvar = (varName, sender) => {
				if (sender != null) return sender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			};
Func<String, IVariable> edvarlinked = (varLinkName) => {
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			};
Func<String, Object> edvarvalue = (varName) => {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			};
Func<String, Object> edvarvalueserialized = (varName) => {
				Object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				// Array values come back as DBNull instead of the array.
				if (value.GetType().IsArray)
					return DBNull.Value;
				return value;
			};
Func<String, Variable, String> edvarname = (varName, sender) => {
				if (sender != null) return sender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			};
Func<Object, String, IVariable> edvnew = (source, newName) => {
				// A null newName returns the model's variable itself; otherwise the client clones
				// it under the new name.
				if (newName == null) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			};
Func<Object, Object, Object> edvcode = (pvar, args) => {
				return edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args));
			};
Action<int, Object, Object> edvDebugPause = (line, localValues, thisObject) => {
				String toEval;
				// Each expression the debugger sends back is evaluated, and its result, or the
				// error text, becomes the locals for the next pause; a null reply resumes
				// execution.
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject is DBNull ? this : thisObject) ) != null)
					try {	localValues = Eval.JScriptEvaluate(toEval, engine); } 
					catch (Exception msg) { localValues = "Error : " + Try.JScriptExceptionValue(msg, engine); }
			};
Object arguments = edvJSData == null ? null : edvJSData.Arguments;
// edv["{WEB}"] is resolved first, then CSS on that object, then Where on the CSS value.
Object web = LateBinding.CallValue(this, edv, new Object[] { "{WEB}" }, false, true, engine);
LateBinding css = new LateBinding("CSS", Microsoft.JScript.Convert.ToObject(web, engine));
LateBinding whereCall = new LateBinding("Where", Microsoft.JScript.Convert.ToObject(css.GetNonMissingValue(), engine));
echo(whereCall.Call(new Object[] { edvSender, arguments, edvClient }, false, false, engine), false);
// When nothing was echoed the caller gets DBNull rather than an empty string.
return _echocode == null ? (Object)DBNull.Value : _echocode.ToString();
}
}
}
