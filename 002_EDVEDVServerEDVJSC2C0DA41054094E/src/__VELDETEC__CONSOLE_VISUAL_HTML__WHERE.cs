/*
 * Builds the HTML of a post form for the variable ".{VELDETEC}.CONSOLE.VISUAL" and ties itself to
 * a server variable. The constructor registers the instance as the script object of the given
 * variable's parent. Where appends each piece of markup through its local echo helper into one
 * shared StringBuilder and returns the text. The other local helpers wrap edvServer lookups and
 * code calls, passing the current client and script data.
 */
using System;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
[Serializable]
public class __VELDETEC__CONSOLE_VISUAL_HTML__WHERE : JSCVariable {
/// <summary>
/// Script text whose echo calls match, step by step, the body of Where below.
/// </summary>
public static object _edvjsc_source = "echo(\"<form class=\\\"EDVVisual\\\" method=\\\"post\\\" action=\\\"?edvroot=\");\r\necho(edvar(\".{VELDETEC}.CONSOLE.VISUAL\").Name);\r\necho(\"\\\">\\r\\n\\r\\n<fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.CONSOLE.VISUAL\").Name);\r\necho(\"</legend>\\r\\n\\r\\n\\r\\n\\r\\n<input type=\\\"submit\\\" value=\\\"Valider le formulaire\\\">\\r\\n\\r\\n</fieldset>\\r\\n</form>\");";
public const double _edvjsc_time = 1.8331867016676993e+21;
public static int _edvjsc_line = 11095;

public __VELDETEC__CONSOLE_VISUAL_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
	// If the parent is missing or not a Variable, me stays null and nothing is registered.
	this.me = v.Parent as EDV.EDVServer.Variable;
	if (this.me == null) return;
	this.me.jscObject = this;
}

public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
// Stays null until the first echo, so a run that echoes nothing makes Where return null rather
// than an empty string.
System.Text.StringBuilder _echocode = null;

// <snippet199>
void echo(object expr, bool newLine = false) {
				// Booleans become lowercase "true"/"false", so echo(true) appends "true", not
				// "True". Undefined, null and DBNull become an empty string.
				switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
					case "string" : break;
					case "boolean" : expr = System.Convert.ToBoolean(expr) ? "true" : "false"; break;
					case "datetime" :	expr = expr.ToString(); break;
					case "undefined" : expr = ""; break;
					default : expr = expr == null || expr is DBNull ? "" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr.ToString());
				else _echocode.Append(expr);
			}// </snippet199>

// <snippet200>
string edvechocode(object pvar, object args = null) {
				// With no args the caller's edvJSData is reused; otherwise new data is built from
				// args. It returns null so that it can stand inside an expression.
				echo(EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
				return null;
			}// </snippet200>

// <snippet201>
void edvechocodelinked(string pvarlink, string psubvar) {
				string varName = EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				// The suffix is added only when it is missing: with a link value "A.B", the suffix
				// ".B" leaves "A.B", while ".C" gives "A.B.C".
				if(!string.IsNullOrEmpty(psubvar) && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
			}// </snippet201>

// <snippet202>
object edvcodelinked(string pvarlink, string psubvar) {
				// Unlike edvechocodelinked, psubvar is appended every time, even when the name
				// already ends with it.
				return EDV.EDVServer.edvServer.edvcode(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}// </snippet202>

// <snippet203>
IVariable edvar(string varName, EDV.EDVServer.Variable sender = null) {
				// A given sender resolves the name through its own indexer instead of the server
				// lookup.
				if (sender != null) return sender[varName];
				return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}// </snippet203>

// <snippet204>
IVariable edvarlinked(string varLinkName) {				
				return EDV.EDVServer.edvServer.edvar(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}// </snippet204>

// <snippet205>
object edvarvalue(string varName) {
				return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			}// </snippet205>

// <snippet206>
object edvarvalueserialized(string varName)	{
				object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				// An array-valued serialized value is returned as null.
				if (value.GetType().IsArray)
					return null;
				return value;
			}// </snippet206>

// <snippet207>
string edvarname(string varName, EDV.EDVServer.Variable sender = null) {
				if (sender != null) return sender[varName].Name;
				return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}// </snippet207>

// <snippet208>
IVariable edvnew(object source, string newName = null) {
				// Without a name the variable built from the model is returned as is; with a name
				// it is cloned through the client under that name.
				if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
				return edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}// </snippet208>

// <snippet209>
object edvcode(object pvar, object args = null) {
				return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
			}// </snippet209>

// <snippet210>
void edvDebugPause(int line, object localValues, object thisObject) {
				string toEval;
				// Pause returns an expression to evaluate, or null to resume. Each result, or the
				// error message, becomes the localValues passed to the next Pause. Without
				// edvJSData the debug id is 0.
				while(( toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0L : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject is DBNull ? this : thisObject) ) != null)
					try {	localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, ((Microsoft.JScript.INeedEngine)this).GetEngine()); } 
					catch (Exception msg) { localValues = "Error : " + msg.Message; }
			}// </snippet210>

// <snippet198>
				echo("<form class=\"EDVVisual\" method=\"post\" action=\"?edvroot=");
				// The variable's name fills both the action query and the legend, and it is looked
				// up separately for each.
				echo(edvar(".{VELDETEC}.CONSOLE.VISUAL").Name);
				echo("\">\r\n\r\n<fieldset><legend>");
				echo(edvar(".{VELDETEC}.CONSOLE.VISUAL").Name);
				echo("</legend>\r\n\r\n\r\n\r\n<input type=\"submit\" value=\"Valider le formulaire\">\r\n\r\n</fieldset>\r\n</form>");
				return _echocode == null ? null : _echocode.ToString();
// </snippet198>

} }}
