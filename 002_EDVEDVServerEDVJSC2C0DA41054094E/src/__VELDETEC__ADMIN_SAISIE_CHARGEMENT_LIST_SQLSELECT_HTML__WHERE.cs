/*
 * Builds the HTML for a search form over a list of loads and returns it as one string. Where
 * pushes a script stack frame with 22 numbered slots and fills it with the client, the call data,
 * an output buffer and a set of script functions. The static helpers below it find that frame
 * through the engine and read or write those fixed slots. The form is built by repeated echo calls
 * that append to the buffer in slot 3, using values read through edvar and late-bound member and
 * index access. At the end Where reads the buffer back from the frame, turns it into a string, and
 * pops the frame.
 */
using EDV.EDVServer.EDVJSC;
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Script-backed variable whose Where produces the form markup. Each nested helper is a static
/// method that reaches Where's state only through the engine's stack, so Where has to run for their
/// slot lookups to find anything.
/// </summary>
[Serializable]
public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE : JSCVariable
{
	/// <summary>
	/// Assigned the script text once in the static constructor. Nothing in this class reads it.
	/// </summary>
	public static object _edvjsc_source;
	public const double _edvjsc_time = 1.8331867016656412e+21;
	/// <summary>
	/// Assigned once in the static constructor. Nothing in this class reads it.
	/// </summary>
	public static int _edvjsc_line;
	
	/// <summary>
	/// Token number handed to the two Relational comparers that test the row counts. Both
	/// comparisons use it.
	/// </summary>
	private const int GreaterThanToken = 57;
	
	/// <summary>
	/// Runs once per type, before first use, and only assigns the two static fields.
	/// </summary>
	static __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE()
	{
		_edvjsc_source = "var nChar = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT\").Value;\r\necho(\"<div style=\\\"border-bottom:1px solid; font-size:small\\\">\\r\\n<form id=\\\"frmSearchChgnt\\\">\\r\\n<table>\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvRoot\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.HTML\").Domain);\r\necho(\"\\\"/>\\r\\n\\t<tr><td> Site : </td>\");\r\n\r\necho(\"<td>\");\r\necho(edvar(\".{HTML}.SELECT\").Where(edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.CODESITE\"), {\"async\" : \"edv.Veldetec.sites\"}));\r\necho(\"</td>\");\r\n\r\necho(\"<td> N° chgnt : <input id=\\\"txtSearchNoChar\\\" name=\\\"NoChargement\\\" value=\\\"\");\r\necho(nChar);\r\necho(\"\\\"\");\r\n\r\necho(\" onkeypress=\\\"if (getKeyPress(event)==13) {edvSubmit('frmSearchChgnt',undefined,refreshPageInner)}\\\" size=\\\"4\\\">\");\r\nif(nChar) {\r\necho(\"&nbsp;<a title=\\\"efface la valeur\\\" onclick=\\\"document.getElementById('txtSearchNoChar').value=0;\\\"><img src=\\\"/edv/Images/close.png\\\" width=\\\"16\\\" border=\\\"0\\\"></a>\");\r\n\r\necho(\"</td></tr>\");\r\n}\r\necho(\"<tr><td> Coop. : </td>\");\r\n\r\necho(\"<td colspan=\\\"2\\\"><select name=\\\"Cooperateur\\\" onmousedown=\\\"edv.Veldetec.saisie.getHTMLOptions(this, 'Cooperateur',undefined,2)\\\">\\r\\n\\t\\t<option value=\\\"\\\"><i>tous les coops</i></option>\");\r\nvar currentValue = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.COOPERATEUR\").Value;\r\n\t\tvar lRow = (edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE\").Value).Select(\"Id = '\" + currentValue + \"'\");\r\n\t\tif (lRow.length>0){\r\n\t\t\tlRow = lRow[0];\r\necho(\"<option value=\\\"\");\r\necho(lRow[\"Id\"]);\r\necho(\"\\\" selected>\");\r\necho(currentValue + \" - \" + lRow[\"Nom\"]);\r\necho(\"</option>\");\r\n}\r\necho(\"</select></td></tr>\\r\\n\\t<tr><td> App. : </td><td colspan=\\\"2\\\"> <select name=\\\"IdSelection\\\" onmousedown=\\\"edv.Veldetec.saisie.getHTMLOptions(this, 'Selection',undefined,2)\\\">\\r\\n\\t\\t<option value=\\\"\\\"><i>toutes les appellations</i></option>\");\r\nvar currentValue = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.IDSELECTION\").Value;\r\n\t\tvar lRow = (edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE\").Value).Select(\"Id = '\" + currentValue + \"'\");\r\n\t\tif (lRow.length>0){\r\n\t\t\tlRow = lRow[0];\r\necho(\"<option value=\\\"\");\r\necho(lRow[\"Id\"]);\r\necho(\"\\\" selected>\");\r\necho(currentValue + \" - \" + lRow[\"Designation\"]);\r\necho(\"</option>\");\r\n}\r\necho(\"</select></td></tr>\\r\\n\\t<tr><td> Date : </td>\");\r\n\r\necho(\"<td colspan=\\\"2\\\"> entre le <input id=\\\"dtDebut\\\" name=\\\"DateChDebut\\\" value=\\\"\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.DATECHDEBUT\").Value).ToString(\"dd/MM/yyyy\"));\r\necho(\"\\\" size=\\\"9\\\">\");\r\n\r\necho(\" et le <input id=\\\"dtFin\\\" name=\\\"DateChFin\\\" value=\\\"\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.DATECHFIN\").Value).ToString(\"dd/MM/yyyy\"));\r\necho(\"\\\" size=\\\"9\\\">\");\r\n\r\necho(\"&nbsp;<a title=\\\"efface la date\\\" onclick=\\\"document.getElementById('dtFin').value='31/12/\");\r\necho(DateTime.Now.Year);\r\necho(\"'; document.getElementById('dtDebut').value='01/01/\");\r\necho(DateTime.Now.Year-1);\r\necho(\"'\\\"><img src=\\\"/edv/Images/close.png\\\" width=\\\"16\\\" border=\\\"0\\\"></a>\\r\\n\\t<br><br></tr></table>\\r\\n\\t<center><a class=\\\"submit\\\" onclick=\\\"edvSubmit('frmSearchChgnt',undefined,refreshPageInner);\\\"><i><b>rechercher</i></b></a></center>\\r\\n\\t<br>\\r\\n</form>\\r\\n</div>\\r\\n<style>\\r\\n#frmSearchChgnt a.submit {\\r\\n\\tborder: 2px outset white;\\r\\n\\tborder-radius: 4px;\\r\\n\\tfont-size: larger;\\r\\n\\tpadding: 8px 12px;\\r\\n\\tcolor: darkblue;\\r\\n}\\r\\n</style>\\r\\n<script>\\r\\nfunction refreshPageInner(){\\r\\n\\tedv.Wait.Show();\\r\\n\\tedvGetHTML(\\\"PageInner\\\",\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.OPEN\").Name);\r\necho(\"=true\\\");\\r\\n\\tedv.Wait.Hide();\\r\\n}\\r\\n$(document).ready(function() {\\r\\n\\t$(\\\"#dtDebut\\\").datepicker();\\r\\n\\t$(\\\"#dtFin\\\").datepicker();\\r\\n});\\r\\n</script>\\r\\n  \\r\\n\");";
		_edvjsc_line = 28594;
	}
	
	/// <summary>
	/// Links this instance to the parent of the given variable. When that parent exists, its
	/// jscObject is set to this instance.
	/// </summary>
	public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE(Variable v, Client edvClient)
	{
		// The instance is attached to v's parent, not to v. The cast to Variable throws if the
		// parent is some other IVariable.
		IVariable parent = v.Parent;
		me = (Variable)parent;
		// me is assigned before this check, so with no parent me ends up null and nothing is
		// attached.
		if (parent == null) return;
		me.jscObject = this;
	}
	
	/// <summary>
	/// Returns the form markup as a string, or DBNull.Value if nothing was ever echoed. Every echo
	/// writes into the frame pushed here. The sequence is fixed: push the frame, declare the
	/// functions, fill the slots, emit the markup, read the buffer from slot 3, and pop the frame
	/// in finally.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
	{
		// C# copies of the script locals. Each one is mirrored into its frame slot (18 to 21)
		// whenever it changes.
		object nChar = null, currentValue = null, lRow = null, returnValue = null;
		VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		// Slot indexes are a contract. Helpers read the client from 0, the call data from 2, the
		// buffer from 3 and echo from 4. Renumbering or reordering this list breaks all of them.
		// The push must come before any CallFunction, because CallFunction takes its this object
		// from the top of the engine stack.
		StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("nChar", typeof(System.Object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("currentValue", typeof(System.Object).TypeHandle, 19), new Microsoft.JScript.JSLocalField("lRow", typeof(System.Object).TypeHandle, 20), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 21)}, engine);
		try
		{
			// Stays null in C#. echo keeps the real buffer only in frame slot 3, and the result is
			// read from there.
			System.Text.StringBuilder _echocode = null;
			// Wraps the static echo method below as a callable script function named echo. Its
			// text and local layout are given alongside it.
			ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE).TypeHandle, "echo", "echo", 
			                                                               new string[] {"expr", "newLine"}, 
			                                                               new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, 
			                                                               false, false, 
			                                                               "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// The same kind of wrapper for edvechocode, which echoes the result of running another
			// variable's code.
			ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", 
			                                                                       new string[] {"pvar", "args"}, 
			                                                                       new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, 
			                                                                       false, false, 
			                                                                       "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Wrapper for edvechocodelinked: runs the code of the variable whose name is stored in
			// another variable, and echoes the result.
			ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", 
			                                                                            new string[] {"pvarlink", "psubvar"}, 
			                                                                            new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, 
			                                                                            false, false, 
			                                                                            "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Wrapper for edvcodelinked: like edvechocodelinked, but returns the result instead of
			// echoing it, and always appends psubvar.
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", 
			                                                                        new string[] {"pvarlink", "psubvar"}, 
			                                                                        new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
			                                                                        false, false, 
			                                                                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Wrapper for edvar, the lookup every form value below goes through.
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE).TypeHandle, "edvar", "edvar", 
			                                                                new string[] {"varName", "edvSender"}, 
			                                                                new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
			                                                                false, false, 
			                                                                "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Wrapper for edvarlinked, a two-step lookup through a stored name.
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", 
			                                                                      new string[] {"varLinkName"}, 
			                                                                      new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
			                                                                      false, false, 
			                                                                      "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Wrapper for edvarvalue, which returns a variable's Value directly.
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", 
			                                                                     new string[] {"varName"}, 
			                                                                     new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
			                                                                     false, false, 
			                                                                     "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Wrapper for edvarvalueserialized, which replaces array results with DBNull.Value.
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", 
			                                                                               new string[] {"varName"}, 
			                                                                               new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
			                                                                               false, false, 
			                                                                               "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Wrapper for edvarname, which returns a variable's Name.
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE).TypeHandle, "edvarname", "edvarname", 
			                                                                    new string[] {"varName", "edvSender"}, 
			                                                                    new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
			                                                                    false, false, 
			                                                                    "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Wrapper for edvnew, which builds a variable from a model and optionally clones it
			// under a new name.
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE).TypeHandle, "edvnew", "edvnew", 
			                                                                 new string[] {"source", "newName"}, 
			                                                                 new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, 
			                                                                 false, false, 
			                                                                 "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Wrapper for edvcode, which runs a variable's code with the current or replacement
			// call data.
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE).TypeHandle, "edvcode", "edvcode", 
			                                                                  new string[] {"pvar", "args"}, 
			                                                                  new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
			                                                                  false, false, 
			                                                                  "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Wrapper for edvDebugPause. It is the only declaration passed true as the first flag,
			// matching its HasStackFrame attribute.
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", 
			                                                                        new string[] {"line", "localValues", "thisObject"}, 
			                                                                        new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:389", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, 
			                                                                        true, false, 
			                                                                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			
			// One LateBinding per member access. Each access gets its own binding, so setting obj
			// on one binding never affects another lookup in the same call.
			LateBinding nCharValue = new LateBinding("Value");
			LateBinding htmlDomain = new LateBinding("Domain");
			LateBinding selectWhere = new LateBinding("Where");
			LateBinding cooperateurValue = new LateBinding("Value");
			LateBinding cooperateurTableValue = new LateBinding("Value");
			LateBinding cooperateurSelect = new LateBinding("Select");
			LateBinding cooperateurLength = new LateBinding("length");
			// The two comparers compare a Select result's length with 0. Only a positive result
			// lets the first row be emitted.
			Relational cooperateurGreaterThan = new Relational(GreaterThanToken);
			LateBinding selectionValue = new LateBinding("Value");
			LateBinding selectionTableValue = new LateBinding("Value");
			LateBinding selectionSelect = new LateBinding("Select");
			LateBinding selectionLength = new LateBinding("length");
			Relational selectionGreaterThan = new Relational(GreaterThanToken);
			LateBinding dateDebutValue = new LateBinding("Value");
			LateBinding dateDebutToString = new LateBinding("ToString");
			LateBinding dateFinValue = new LateBinding("Value");
			LateBinding dateFinToString = new LateBinding("ToString");
			LateBinding openName = new LateBinding("Name");
			
			// Script-visible session object. It is null when edvClient compares equal to
			// DBNull.Value under script equality rules; otherwise it is the client's jsObject.
			object session;
			if (Equality.JScriptEquals(edvClient, System.DBNull.Value)) session = null;
			else session = edvClient.jsObject;
			// Script-visible arguments. They are null under the same DBNull test applied to
			// edvJSData; otherwise they are edvJSData.Arguments.
			object arguments;
			if (Equality.JScriptEquals(edvJSData, System.DBNull.Value)) arguments = null;
			else arguments = edvJSData.Arguments;
			
			// The local array of the frame just pushed. Filling it here, before the first echo or
			// edvar call, is what lets the static helpers find the client, the data and the
			// buffer.
			object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			locals[3] = _echocode;
			locals[4] = echo;
			locals[5] = edvechocode;
			locals[6] = edvechocodelinked;
			locals[7] = edvcodelinked;
			locals[8] = edvar;
			locals[9] = edvarlinked;
			locals[10] = edvarvalue;
			locals[11] = edvarvalueserialized;
			locals[12] = edvarname;
			locals[13] = edvnew;
			locals[14] = edvcode;
			locals[15] = edvDebugPause;
			locals[16] = session;
			locals[17] = arguments;
			// Slots 18 to 21 start as null and are refreshed after each assignment below.
			locals[18] = nChar;
			locals[19] = currentValue;
			locals[20] = lRow;
			locals[21] = returnValue;
			
			// nChar is the Value of the load-number variable. It is both printed in the text box
			// and tested for truthiness further down.
			nChar = GetMember(nCharValue, CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT"));
			// Keeps frame slot 18 equal to the C# local after it changes.
			locals[18] = nChar;
			// Opens the wrapper div, the form, the table and a hidden edvRoot input whose value
			// attribute is filled by the next echo.
			CallFunction(echo, "<div style=\"border-bottom:1px solid; font-size:small\">\r\n<form id=\"frmSearchChgnt\">\r\n<table>\r\n\t<input type=\"hidden\" name=\"edvRoot\" value=\"");
			// The Domain member of the HTML variable is echoed without HtmlText, so any quote in
			// it would end the value attribute early.
			CallFunction(echo, GetMember(htmlDomain, CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.HTML")));
			CallFunction(echo, "\"/>\r\n\t<tr><td> Site : </td>");
			CallFunction(echo, "<td>");
			
			// Late-binds Where on the variable named .{HTML}.SELECT. Its result is echoed as
			// markup for the Site cell.
			selectWhere.obj = Convert.ToObject(CallFunction(edvar, ".{HTML}.SELECT"), engine);
			// Two arguments: the site-code variable itself, not its Value, and an options object.
			object[] whereArguments = new object[2];
			whereArguments[0] = CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.CODESITE");
			// A plain script object made with the engine's Object constructor. Its async member is
			// set to a fixed string before it is passed.
			JSObject whereOptions = engine.GetOriginalObjectConstructor().ConstructObject();
			whereOptions.SetMemberValue2("async", "edv.Veldetec.sites");
			whereArguments[1] = whereOptions;
			// The Where result goes to echo unencoded, because it is markup for the Site cell.
			CallFunction(echo, selectWhere.Call(whereArguments, false, false, engine));
			CallFunction(echo, "</td>");
			
			CallFunction(echo, "<td> N° chgnt : <input id=\"txtSearchNoChar\" name=\"NoChargement\" value=\"");
			// nChar is HTML-encoded because it sits inside a double-quoted attribute. For example,
			// a value of 12"3 becomes 12&quot;3.
			CallFunction(echo, HtmlText(nChar));
			CallFunction(echo, "\"");
			CallFunction(echo, " onkeypress=\"if (getKeyPress(event)==13) {edvSubmit('frmSearchChgnt',undefined,refreshPageInner)}\" size=\"4\">");
			// Uses script truthiness, so 0, an empty string, null and undefined all skip the clear
			// link. For example, nChar = 0 gives no link, and nChar = 15 shows it.
			if (Convert.ToBoolean(nChar, true))
			{
				// The clear link's onclick puts 0 in the box, which on a later render makes the
				// test above false.
				CallFunction(echo, "&nbsp;<a title=\"efface la valeur\" onclick=\"document.getElementById('txtSearchNoChar').value=0;\"><img src=\"/edv/Images/close.png\" width=\"16\" border=\"0\"></a>");
				CallFunction(echo, "</td></tr>");
			}
			CallFunction(echo, "<tr><td> Coop. : </td>");
			// The select starts with an empty-valued option for all entries. A selected option
			// follows only when the current value matches a row.
			CallFunction(echo, "<td colspan=\"2\"><select name=\"Cooperateur\" onmousedown=\"edv.Veldetec.saisie.getHTMLOptions(this, 'Cooperateur',undefined,2)\">\r\n\t\t<option value=\"\"><i>tous les coops</i></option>");
			
			// The current Cooperateur filter value. It is looked up in the matching data table so
			// the selected option can show its name.
			currentValue = GetMember(cooperateurValue, CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.COOPERATEUR"));
			locals[19] = currentValue;
			// Late-binds Select on the Value of the Cooperateur data table variable. The argument
			// passed is a filter expression string.
			cooperateurSelect.obj = Convert.ToObject(GetMember(cooperateurTableValue, CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE")), engine);
			// Builds the filter Id = '<value>' with single quotes doubled. For example, the value
			// d'Arc gives Id = 'd''Arc', so the quote does not end the literal.
			lRow = cooperateurSelect.Call(new object[] {string.Concat("Id = '", EscapeFilterValue(currentValue), "'")}, false, false, engine);
			locals[20] = lRow;
			// Only when the comparer reports the row count above 0 is the first row taken. With no
			// match, only the empty option is emitted.
			if (cooperateurGreaterThan.EvaluateRelational(GetMember(cooperateurLength, lRow), 0) > 0)
			{
				// Index access on the returned rows, since GetIndexed passes brackets as true.
				// lRow now holds the first row, not the array.
				lRow = GetIndexed(lRow, 0);
				locals[20] = lRow;
				CallFunction(echo, "<option value=\"");
				// Row column values are read by name through index access and HTML-encoded before
				// they go into the attribute.
				CallFunction(echo, HtmlText(GetIndexed(lRow, "Id")));
				CallFunction(echo, "\" selected>");
				// The option text is currentValue, a dash and the row's Nom column, encoded as one
				// string. For example, 42 and Dupont give 42 - Dupont.
				CallFunction(echo, HtmlText(string.Concat(Convert.ToString(currentValue, true), " - ", Convert.ToString(GetIndexed(lRow, "Nom"), true))));
				CallFunction(echo, "</option>");
			}
			// Closes the Cooperateur select and opens the IdSelection select, with its own empty
			// option.
			CallFunction(echo, "</select></td></tr>\r\n\t<tr><td> App. : </td><td colspan=\"2\"> <select name=\"IdSelection\" onmousedown=\"edv.Veldetec.saisie.getHTMLOptions(this, 'Selection',undefined,2)\">\r\n\t\t<option value=\"\"><i>toutes les appellations</i></option>");
			
			// The same lookup as for Cooperateur, with the IdSelection value, the selection data
			// table and its Designation column. currentValue and lRow are reused, so their frame
			// slots are overwritten.
			currentValue = GetMember(selectionValue, CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.IDSELECTION"));
			locals[19] = currentValue;
			// Late-binds Select on the Value of the selection data table variable.
			selectionSelect.obj = Convert.ToObject(GetMember(selectionTableValue, CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE")), engine);
			// The same quote-doubling filter as above. For example, the value A'B yields Id =
			// 'A''B'.
			lRow = selectionSelect.Call(new object[] {string.Concat("Id = '", EscapeFilterValue(currentValue), "'")}, false, false, engine);
			locals[20] = lRow;
			// The same row-count test as above, using the second comparer.
			if (selectionGreaterThan.EvaluateRelational(GetMember(selectionLength, lRow), 0) > 0)
			{
				lRow = GetIndexed(lRow, 0);
				locals[20] = lRow;
				CallFunction(echo, "<option value=\"");
				CallFunction(echo, HtmlText(GetIndexed(lRow, "Id")));
				CallFunction(echo, "\" selected>");
				// The option text is currentValue, a dash and the Designation column. For example,
				// 7 and Rouge give 7 - Rouge.
				CallFunction(echo, HtmlText(string.Concat(Convert.ToString(currentValue, true), " - ", Convert.ToString(GetIndexed(lRow, "Designation"), true))));
				CallFunction(echo, "</option>");
			}
			CallFunction(echo, "</select></td></tr>\r\n\t<tr><td> Date : </td>");
			CallFunction(echo, "<td colspan=\"2\"> entre le <input id=\"dtDebut\" name=\"DateChDebut\" value=\"");
			
			// The start-date Value is formatted with the format string dd/MM/yyyy, called by late
			// binding. A value that has no such ToString overload fails at this call.
			object dateDebut = GetMember(dateDebutValue, CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.DATECHDEBUT"));
			object dateDebutText;
			// The binding's target is set just before the call, so the binding acts on this value
			// only.
			dateDebutToString.obj = Convert.ToObject(dateDebut, engine);
			// For a date value whose day is 5 in March, this gives 05/03/ followed by the
			// four-digit year.
			dateDebutText = dateDebutToString.Call(new object[] {"dd/MM/yyyy"}, false, false, engine);
			// The formatted text is still encoded before it goes into the value attribute.
			CallFunction(echo, HtmlText(dateDebutText));
			CallFunction(echo, "\" size=\"9\">");
			CallFunction(echo, " et le <input id=\"dtFin\" name=\"DateChFin\" value=\"");
			
			// The end date follows the same path as the start date, with its own two bindings.
			object dateFin = GetMember(dateFinValue, CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.DATECHFIN"));
			object dateFinText;
			dateFinToString.obj = Convert.ToObject(dateFin, engine);
			dateFinText = dateFinToString.Call(new object[] {"dd/MM/yyyy"}, false, false, engine);
			CallFunction(echo, HtmlText(dateFinText));
			CallFunction(echo, "\" size=\"9\">");
			// The clear-date link's onclick resets the end date to 31/12 of the server's current
			// year. The year itself comes from the next echo.
			CallFunction(echo, "&nbsp;<a title=\"efface la date\" onclick=\"document.getElementById('dtFin').value='31/12/");
			// An int, so echo turns it into text through its default ToString branch.
			CallFunction(echo, DateTime.Now.Year);
			CallFunction(echo, "'; document.getElementById('dtDebut').value='01/01/");
			// The start date resets to 01/01 of the previous year. For a current year Y, this
			// echoes Y - 1 computed as a double.
			CallFunction(echo, (double)DateTime.Now.Year - 1);
			// Closes the form and adds the submit link, the style block and the start of the
			// refreshPageInner script. That script's edvGetHTML call needs a query string, which
			// the next echo begins.
			CallFunction(echo, "'\"><img src=\"/edv/Images/close.png\" width=\"16\" border=\"0\"></a>\r\n\t<br><br></tr></table>\r\n\t<center><a class=\"submit\" onclick=\"edvSubmit('frmSearchChgnt',undefined,refreshPageInner);\"><i><b>rechercher</i></b></a></center>\r\n\t<br>\r\n</form>\r\n</div>\r\n<style>\r\n#frmSearchChgnt a.submit {\r\n\tborder: 2px outset white;\r\n\tborder-radius: 4px;\r\n\tfont-size: larger;\r\n\tpadding: 8px 12px;\r\n\tcolor: darkblue;\r\n}\r\n</style>\r\n<script>\r\nfunction refreshPageInner(){\r\n\tedv.Wait.Show();\r\n\tedvGetHTML(\"PageInner\",\"");
			// The OPEN variable's Name becomes the parameter name in the query string, and the
			// next echo adds =true.
			CallFunction(echo, GetMember(openName, CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.OPEN")));
			// The script also attaches the datepicker to both date inputs once the document is
			// ready.
			CallFunction(echo, "=true\");\r\n\tedv.Wait.Hide();\r\n}\r\n$(document).ready(function() {\r\n\t$(\"#dtDebut\").datepicker();\r\n\t$(\"#dtFin\").datepicker();\r\n});\r\n</script>\r\n  \r\n");
			
			// The buffer has to be read from frame slot 3. echo creates the builder on its first
			// call and stores it only there, so the C# local is still null at this point.
			_echocode = (System.Text.StringBuilder)locals[3];
			// DBNull.Value marks the case where echo was never called. With this body, echo runs
			// at least once.
			if (_echocode != null) returnValue = _echocode.ToString();
			else returnValue = System.DBNull.Value;
			// The result is also stored in slot 21, the frame's return-value slot.
			locals[21] = returnValue;
		}
		finally
		{
			// Pops the frame pushed at the start, even when a step throws, so the engine stack is
			// left as it was found.
			engine.PopScriptObject();
		}
		// Returns null if an exception propagates out of the try block. Otherwise it returns the
		// string or DBNull set above.
		return returnValue;
	}
	
	/// <summary>
	/// Calls a script function value with the given arguments. It calls without construct and
	/// without brackets, so it is a plain call and not new or indexing.
	/// </summary>
	private object CallFunction(object function, params object[] arguments)
	{
		VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		// The this object is the default this of the top activation object, which during Where is
		// the frame pushed there. Calling this with no frame pushed fails at the cast.
		object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		return LateBinding.CallValue(thisObject, function, arguments, false, false, engine);
	}
	
	/// <summary>
	/// Index access through the same late-bound path as CallFunction, with brackets set to true.
	/// This makes GetIndexed(rows, 0) act like rows[0], and GetIndexed(row, "Id") like row["Id"].
	/// </summary>
	private object GetIndexed(object target, object index)
	{
		VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		// The index is wrapped as the only argument.
		return LateBinding.CallValue(thisObject, target, new object[] {index}, false, true, engine);
	}
	
	/// <summary>
	/// Reads a named member of target through the given binding. The binding's obj is replaced on
	/// each call, so one binding serves one lookup at a time.
	/// </summary>
	private object GetMember(LateBinding binding, object target)
	{
		// target is converted to a script object first, so a plain .NET value can still have its
		// members read.
		binding.obj = Convert.ToObject(target, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		return binding.GetNonMissingValue();
	}
	
	/// <summary>
	/// Prepares a value for a single-quoted filter literal by doubling every single quote. For
	/// example, O'Neil becomes O''Neil. The surrounding quotes are added by the caller.
	/// </summary>
	private static string EscapeFilterValue(object value)
	{
		return Convert.ToString(value, true).Replace("'", "''");
	}
	
	/// <summary>
	/// Text for HTML output: DBNull becomes an empty string, and anything else is converted to a
	/// string and HTML-encoded. For example, a &lt; b &amp; c gives a &amp;lt; b &amp;amp; c.
	/// </summary>
	private static string HtmlText(object value)
	{
		// DBNull is tested with script equality before any conversion, so it never turns into a
		// visible word in the page.
		if (Equality.JScriptEquals(value, DBNull.Value)) return "";
		return System.Net.WebUtility.HtmlEncode(Convert.ToString(value, true));
	}
	
	/// <summary>
	/// Appends one value, as text, to the buffer kept in slot 3 of the frame it treats as Where's.
	/// The calls in Where pass only expr, never newLine.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void echo(object @this, VsaEngine engine, object expr, bool newLine)
	{
		// The frame used is the parent of the current top script object. Slot 3 must hold a
		// StringBuilder or null, or the cast fails.
		ScriptObject sco = engine.ScriptObjectStackTop().GetParent();
		System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((StackFrame)sco).localVars[3];
		// Two separate bindings are used, one for the datetime branch and one for the default
		// branch.
		LateBinding toStringr = new LateBinding("ToString");
		LateBinding toStringr1 = new LateBinding("ToString");
		// Dispatches on the script typeof result. Strings pass through unchanged, true becomes
		// "true", undefined becomes "", and every other value goes through the null check and
		// ToString below.
		switch(Typeof.JScriptTypeof(expr)){
			case "string" : break;
			// A boolean becomes the literal words true or false.
			case "boolean" : expr = Convert.ToBoolean(expr, true) ? "true" : "false"; break;
			// For a datetime, ToString is called with no arguments, so the format comes from that
			// call's own defaults.
			case "datetime" :	toStringr.obj = Convert.ToObject(expr, engine); expr = toStringr.Call(new object[0], false, false, engine); break;
			case "undefined" : expr = ""; break;
			default :
				// DBNull.Value, and anything script-equal to it, prints as nothing. Other values
				// print their ToString. For example, the number 4 prints 4.
				if (Equality.JScriptEquals(expr, DBNull.Value)) expr = "";
				else
				{
					toStringr1.obj = Convert.ToObject(expr, engine);
					expr = toStringr1.Call(new object[0], false, false, engine);
				}
				break;
		}
		// The builder is created on the first call only. Later calls in the same Where run reuse
		// it, which preserves the output order.
		if (_echocode == null)
			_echocode = new System.Text.StringBuilder();
		// Only the newLine branch converts to string explicitly. The other branch appends expr as
		// the converted object.
		if (newLine) _echocode.AppendLine(Convert.ToString(expr, true));
		else _echocode.Append(expr);
		// Writes the builder back into slot 3. After a first call that created the builder, later
		// calls and Where's final read can only find it there.
		ScriptObject so1 = engine.ScriptObjectStackTop().GetParent();
		((StackFrame)so1).localVars[3] = _echocode;
	}
	
	/// <summary>
	/// Runs the code of pvar and echoes its result, returning null. When args is given, the code
	/// gets a new EDVJSData built from args; otherwise it gets the current call data from slot 2.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string edvechocode(object @this, VsaEngine engine, object pvar, object args)
	{
		// Reads the client from slot 0 and the call data from slot 2 of the parent frame. These
		// are the slots Where filled.
		object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		// The echo function stored in slot 4 is called, rather than the static method directly, so
		// the result lands in the same buffer.
		ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(locals[4], engine);
		object thisob = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		// The null test uses C# null. An explicit null argument therefore behaves as if args were
		// absent, and keeps the current call data.
		LateBinding.CallValue(thisob, echo, new object[] {edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)}, false, false, engine);
		return null;
	}
	
	/// <summary>
	/// Reads the Value of the variable named pvarlink and uses its text as a variable name. It
	/// appends psubvar to that name when needed, runs that variable's code and echoes the result.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void edvechocodelinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
	{
		object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(locals[4], engine);
		LateBinding toString1 = new LateBinding("ToString");
		LateBinding endsWith = new LateBinding("EndsWith");
		// ToString on the stored Value. A null Value fails here, before any name is built.
		toString1.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
		object varName = toString1.Call(new object[0], false, false, engine);
		// psubvar is tested for script truthiness, so null and the empty string both skip the
		// suffix step.
		if ((bool)Convert.Coerce2(psubvar, TypeCode.Boolean, true))
		{
			endsWith.obj = Convert.ToObject(varName, engine);
			// The suffix is appended only when the name does not already end with it. For example,
			// .A.B with .C gives .A.B.C, and .A.B.C stays .A.B.C.
			if (!Convert.ToBoolean(endsWith.Call(new object[] {psubvar}, false, false, engine), true)) varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
		}
		object thisob = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		LateBinding.CallValue(thisob, echo, new object[] {edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
	}
	
	/// <summary>
	/// The same two-step name lookup as edvechocodelinked, but it returns the code result instead
	/// of echoing it. psubvar is always concatenated, even when the name already ends with it: .A.C
	/// with .C gives .A.C.C.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object edvcodelinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
	{
		object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		LateBinding toString1 = new LateBinding("ToString");
		toString1.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
		// string.Concat treats a null psubvar as empty, so with no suffix the stored name is used
		// as it is.
		return edvServer.edvcode(string.Concat(Convert.ToString(toString1.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
	}
	
	/// <summary>
	/// Looks up a variable. With a sender, the lookup is an index on the sender by name; otherwise
	/// it asks edvServer.edvar with the client and call data from the frame.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable edvar(object @this, VsaEngine engine, string varName, Variable edvSender)
	{
		object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		// A non-null sender takes priority. In that case the frame's client and data are read but
		// not used.
		if (edvSender != null) return edvSender[varName];
		return edvServer.edvar(varName, edvClient, edvJSData);
	}
	
	/// <summary>
	/// Looks up the variable whose name is stored as the Value of varLinkName. It makes two
	/// edvServer.edvar calls, with the same client and data each time.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable edvarlinked(object @this, VsaEngine engine, string varLinkName)
	{
		object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		LateBinding toString1 = new LateBinding("ToString");
		toString1.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
		// The first lookup's Value is turned to text through ToString and then used as the second
		// lookup's name.
		return edvServer.edvar(Convert.ToString(toString1.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
	}
	
	/// <summary>
	/// Returns the Value of the named variable, looked up with the frame's client and call data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object edvarvalue(object @this, VsaEngine engine, string varName)
	{
		object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		return edvServer.edvar(varName, edvClient, edvJSData).Value;
	}
	
	/// <summary>
	/// Returns the serialized value of the named variable. It returns DBNull.Value instead when the
	/// runtime type of that value is an array.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object edvarvalueserialized(object @this, VsaEngine engine, string varName)
	{
		object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		LateBinding getType = new LateBinding("GetType");
		LateBinding isArray = new LateBinding("IsArray");
		// Read once, then tested. Reading ValueSerialized here and not Value is what the array
		// check applies to.
		object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getType.obj = Convert.ToObject(value, engine);
		isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
		// Late-bound GetType().IsArray. For example, an object[] result is replaced by
		// DBNull.Value, while a string is returned as it is.
		if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
			return System.DBNull.Value;
		return value;
	}
	
	/// <summary>
	/// Returns the Name of a variable, looked up in the same way as edvar: through the sender's
	/// indexer when a sender is given, otherwise through edvServer.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string edvarname(object @this, VsaEngine engine, string varName, Variable edvSender)
	{
		object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		if (edvSender != null) return edvSender[varName].Name;
		return edvServer.edvar(varName, edvClient, edvJSData).Name;
	}
	
	/// <summary>
	/// Creates a variable from a model. With a newName, it then has the client from slot 0 clone it
	/// under that name and returns the clone.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable edvnew(object @this, VsaEngine engine, object source, string newName)
	{
		Client edvClient = (EDV.EDVServer.Client)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
		// A null newName returns the model-built variable as it is, without involving the client.
		if (newName == null) return Variable.FromModel(source);
		return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
	}
	
	/// <summary>
	/// Runs pvar's code and returns the result. A non-null args replaces the call data with a new
	/// EDVJSData built from args; otherwise the data from slot 2 is passed through.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object edvcode(object @this, VsaEngine engine, object pvar, object args)
	{
		object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		// The C# null test means an explicit null args keeps the current call data.
		return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
	}
	
	/// <summary>
	/// Loops while EDVDebug.Pause returns text. Each returned string is evaluated and its result
	/// handed back on the next Pause as localValues, or as an Error string if evaluation threw. It
	/// ends when Pause returns null.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void edvDebugPause(object @this, VsaEngine engine, int line, object localValues, object thisObject)
	{
		object errorValue = null, returnValue = null;
		// The call data comes from slot 2 of the parent frame. This method carries its own stack
		// frame, so the parent is the caller's frame.
		EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
		string toEval;
		// The debug id is 0 when the call data compares equal to DBNull.Value. The object shown to
		// Pause is thisObject unless that is null or DBNull, in which case it is @this.
		while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
		{
			try
			{
				((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
				// This method's own frame slots are filled before each evaluation, so the
				// evaluated text can read and change line, localValues, thisObject and the call
				// data by name.
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = line;
				locals[1] = localValues;
				locals[2] = thisObject;
				locals[3] = toEval;
				locals[4] = errorValue;
				locals[5] = returnValue;
				locals[6] = edvJSData;
				// Evaluates the returned text with the engine. Its result becomes the value sent
				// to the next Pause.
				object result = Eval.JScriptEvaluate(toEval, engine);
				// Reads back the caller's slot 2, but the value from this frame's slot 6, read
				// three lines later, overwrites it. A change to edvJSData made during evaluation
				// therefore wins.
				edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				// line is coerced back to int, so an evaluated assignment like line = "12"
				// continues as 12.
				line = (int)Convert.Coerce2(locals[0], TypeCode.Int32, false);
				thisObject = locals[2];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
				// The evaluation result replaces localValues, which is what Pause receives on the
				// next turn of the loop.
				localValues = result;
			}
			catch (System.Exception msg)
			{
				// Any exception is turned into its script exception value, so Pause sees a message
				// instead of the loop ending.
				errorValue = Try.JScriptExceptionValue(msg, engine);
				// For example, a thrown message x gives the text Error : x, which is passed to the
				// next Pause as localValues.
				localValues = string.Concat("Error : ", Convert.ToString(errorValue, true));
			}
		}
		((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
	}
	
}}
