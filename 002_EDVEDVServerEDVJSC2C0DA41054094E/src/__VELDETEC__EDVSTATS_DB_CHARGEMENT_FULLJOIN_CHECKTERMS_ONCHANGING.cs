/*
 * Fills in column headings for a loaded statistics row and exposes a set of static helpers to
 * script code. When the check-terms variable is changing, ValueFromScript looks up each child of
 * the row variable whose short name ends in "_Designation" in a terminology table. For each match
 * it copies the "Titre" value into a sibling ".Head" variable, then clears the statistic variable.
 * The JSFunction helpers read the client (slot 0) and the EDVJSData (slot 2) from the calling
 * script frame's locals, do one server call, and write those two slots back before returning.
 */
using System;
using System.Data;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B //end guid
{
	/// <summary>
	/// Ties one server variable to this object; the constructor records the variable in me and
	/// points its jscObject back here.
	/// </summary>
	[Serializable] public class __VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_CHECKTERMS_ONCHANGING : JSCVariable {
/// <summary>
/// Holds script source as a string; none of the methods shown reads it.
/// </summary>
public static new Object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.FULLJOIN.CHECKTERMS\").Changing){\r\n	var children = edvar(\".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.FULLJOIN.ROW\").GetChildren();\r\n	var terms;\r\n	var term;\r\n	for(var v in children)\r\n		if(v.ShortName.EndsWith(\"_Designation\")){\r\n			if(!terms)\r\n				terms = edvar(\".{VELDETEC}.GLOBAL.TERMINOLOGIE.DATATABLE\").Value;\r\n			term = terms.Select(\"Variable = '\" + v.ShortName.Substring(0, v.ShortName.Length - 12) + \"'\");\r\n			if(term.Length > 0){\r\n				edvClient.Variable(v.Name.Substring(0, v.Name.Length - 12) + \".Head\", EDVType.String).Value = term[0][\"Titre\"];\r\n			}\r\n		}\r\n	edvar(\".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.FULLJOIN.EDVSTAT\").Value = null;\r\n}\r\n"; //end source
public new const double _edvjsc_time = 1833186701667756000000D; //end time
public static new int _edvjsc_line = 1664; //end line
//_edvjsc_globalcode
private void GlobalCode () {}
//_edvjsc_constructor
public __VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_CHECKTERMS_ONCHANGING (EDV.EDVServer.Variable v, Client edvClient) {
GlobalCode ();
me = v;
// A null variable leaves the object unlinked, so me stays null and no jscObject is set.
if (v == null) return;
me.jscObject = this;
} //end constructor

/// <summary>
/// Runs one pass of the heading update and always returns null, whether or not the trigger variable
/// was changing.
/// </summary>
public override object ValueFromScript(Client edvClient, EDV.EDVServer.Variable edvSender, EDVJSData edvJSData) {
if (Microsoft.JScript.Convert.ToBoolean(edvServer.edvar(".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.FULLJOIN.CHECKTERMS", edvClient, edvJSData).Changing)) {
	// Each child is tested separately; children whose names lack the suffix are skipped without
	// any lookup.
	var children = edvServer.edvar(".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.FULLJOIN.ROW", edvClient, edvJSData).GetChildren();
	// The table stays null until the first suffixed child is found, so a row with no such child
	// never reads the terminology variable.
	DataTable terms = null;
	DataRow[] term;
	foreach (IVariable v in children)
		if (v.ShortName.EndsWith("_Designation")) {
			// The table is fetched at most once per call and reused for every later child.
			if (terms == null)
				terms = (DataTable)edvServer.edvar(".{VELDETEC}.GLOBAL.TERMINOLOGIE.DATATABLE", edvClient, edvJSData).Value;
			// Twelve is the length of "_Designation", so a short name "X_Designation" becomes the
			// filter Variable = 'X'; any single quote is doubled so it stays inside the filter
			// literal.
			term = terms.Select("Variable = '" + v.ShortName.Substring(0, v.ShortName.Length - 12).Replace("'", "''") + "'");
			// With no matching row the ".Head" variable is left unchanged; with several, only the
			// first row's title is used.
			if (term.Length > 0) {
				// The full name is cut the same way, so "a.b.X_Designation" writes to
				// "a.b.X.Head", created as a string variable through the client.
				edvClient.Variable(v.Name.Substring(0, v.Name.Length - 12) + ".Head", EDVType.String).Value = term[0]["Titre"];
			}
		}
	// The statistic variable is cleared after every changing pass, even when no heading was
	// written.
	edvServer.edvar(".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.FULLJOIN.EDVSTAT", edvClient, edvJSData).Value = DBNull.Value;
}
return null;
}

/// <summary>
/// Gets the local-variable array of the frame just below the top of the script object stack, that
/// is, the script code that called the helper.
/// </summary>
private static object[] ParentLocals (VsaEngine vsaEngine)
{
 return ((StackFrame) vsaEngine.ScriptObjectStackTop ().GetParent ()).localVars;
}

[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvCodeLinked (object thisObject, VsaEngine vsaEngine, string pvarlink, string psubvar)
{
 object[] scope = ParentLocals (vsaEngine);
 Client edvClient = (Client) scope[0];
 EDVJSData edvJSData = (EDVJSData) scope[2];
 object return_value;
// The link variable's value, turned into a string with psubvar appended, names the code that
// edvcode runs.
return_value = edvServer.edvcode (edvServer.edvar (pvarlink, edvClient, edvJSData).Value.ToString () + psubvar, edvClient, edvJSData);
// The frame is looked up again after the call, and the saved client and data are written back, so
// whatever the nested call left in those slots is replaced.
scope = ParentLocals (vsaEngine);
scope[0] = edvClient;
scope[2] = edvJSData;
return return_value;
}

[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static IVariable Edvar (object thisObject, VsaEngine vsaEngine, string varName, EDV.EDVServer.Variable edvSender)
{
 object[] scope = ParentLocals (vsaEngine);
 Client edvClient = (Client) scope[0];
 EDVJSData edvJSData = (EDVJSData) scope[2];
 IVariable return_value;
// With a sender, the name is resolved through the sender's indexer; without one, it is looked up
// on the server.
if (edvSender != null) return_value = edvSender[varName];
else return_value = edvServer.edvar (varName, edvClient, edvJSData);
scope = ParentLocals (vsaEngine);
scope[0] = edvClient;
scope[2] = edvJSData;
return return_value;
}

[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static IVariable EdvarLinked (object thisObject, VsaEngine vsaEngine, string varLinkName)
{
 object[] scope = ParentLocals (vsaEngine);
 Client edvClient = (Client) scope[0];
 EDVJSData edvJSData = (EDVJSData) scope[2];
 IVariable return_value;
// Follows one level of indirection: the first variable's value, as a string, is the name of the
// variable returned.
return_value = edvServer.edvar (edvServer.edvar (varLinkName, edvClient, edvJSData).Value.ToString (), edvClient, edvJSData);
scope = ParentLocals (vsaEngine);
scope[0] = edvClient;
scope[2] = edvJSData;
return return_value;
}

[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvarValue (object thisObject, VsaEngine vsaEngine, string varName)
{
 object[] scope = ParentLocals (vsaEngine);
 Client edvClient = (Client) scope[0];
 EDVJSData edvJSData = (EDVJSData) scope[2];
 object return_value;
return_value = edvServer.edvar (varName, edvClient, edvJSData).Value;
scope = ParentLocals (vsaEngine);
scope[0] = edvClient;
scope[2] = edvJSData;
return return_value;
}

[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvarValueSerialized (object thisObject, VsaEngine vsaEngine, string varName)
{
 object[] scope = ParentLocals (vsaEngine);
 Client edvClient = (Client) scope[0];
 EDVJSData edvJSData = (EDVJSData) scope[2];
 object value;
 object return_value;
value = edvServer.edvar (varName, edvClient, edvJSData).ValueSerialized;
// Array values come back as DBNull.Value, and any other serialized value is returned as it is.
if (value.GetType ().IsArray)
 return_value = DBNull.Value;
else
 return_value = value;
scope = ParentLocals (vsaEngine);
scope[0] = edvClient;
scope[2] = edvJSData;
return return_value;
}

[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string EdvarName (object thisObject, VsaEngine vsaEngine, string varName, EDV.EDVServer.Variable edvSender)
{
 object[] scope = ParentLocals (vsaEngine);
 Client edvClient = (Client) scope[0];
 EDVJSData edvJSData = (EDVJSData) scope[2];
 string return_value;
if (edvSender != null) return_value = edvSender[varName].Name;
else return_value = edvServer.edvar (varName, edvClient, edvJSData).Name;
scope = ParentLocals (vsaEngine);
scope[0] = edvClient;
scope[2] = edvJSData;
return return_value;
}

[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static IVariable EdvNew (object thisObject, VsaEngine vsaEngine, object source, string newName)
{
 // Only the client slot is read and restored here, because EDVJSData is not used.
 Client edvClient = (Client) ParentLocals (vsaEngine)[0];
 IVariable return_value;
// Without a new name the variable built from the model is returned as it is; with one, the client
// clones it under that name.
if (newName == null) return_value = EDV.EDVServer.Variable.FromModel(source);
else return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
ParentLocals (vsaEngine)[0] = edvClient;
return return_value;
}

[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static object EdvCode (object thisObject, VsaEngine vsaEngine, object pvar, object args)
{
 object[] scope = ParentLocals (vsaEngine);
 Client edvClient = (Client) scope[0];
 EDVJSData edvJSData = (EDVJSData) scope[2];
 object return_value;
// Non-null args get a fresh EDVJSData for the called code; otherwise the caller's data is passed
// on.
return_value = edvServer.edvcode (pvar, edvClient, args != null ? new EDVJSData (args) : edvJSData);
scope = ParentLocals (vsaEngine);
scope[0] = edvClient;
scope[2] = edvJSData;
return return_value;
}

[JSFunction (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause (object thisObject, VsaEngine vsaEngine, int line, object localValues, object thisObject0)
{
 object msg = null;
 object return_value = null;
 string toEval;
 EDVJSData edvJSData = (EDVJSData) ParentLocals (vsaEngine)[2];
 object[] locals;
// Loops for as long as the debugger hands back text to evaluate; a null result ends the pause. A
// null or DBNull thisObject0 is replaced by thisObject when reported.
while(( toEval = EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, thisObject0 == null || thisObject0 == DBNull.Value ? thisObject : thisObject0) ) != null)
 try {
 ParentLocals (vsaEngine)[2] = edvJSData;
 // The seven values are copied into this frame's locals in a fixed order, so evaluated text can
 // read and change them by position.
 locals = ((StackFrame) vsaEngine.ScriptObjectStackTop ()).localVars;
 locals[0] = line;
 locals[1] = localValues;
 locals[2] = thisObject0;
 locals[3] = toEval;
 locals[4] = msg;
 locals[5] = return_value;
 locals[6] = edvJSData;
 // The evaluation result is kept apart and becomes localValues after the read-back, so the next
 // Pause call reports it.
 object localValues_unsafe_tmp = Eval.JScriptEvaluate(toEval, vsaEngine);
 edvJSData = (EDVJSData) ParentLocals (vsaEngine)[2];
 // Reading the slots back applies any change the evaluated text made to these values.
 locals = ((StackFrame) vsaEngine.ScriptObjectStackTop ()).localVars;
 line = (int) Microsoft.JScript.Convert.Coerce2 (locals[0], TypeCode.Int32, false);
 localValues = locals[1];
 thisObject0 = locals[2];
 toEval = Microsoft.JScript.Convert.ToString (locals[3], true);
 msg = locals[4];
 return_value = locals[5];
 edvJSData = (EDVJSData) locals[6];
 localValues = localValues_unsafe_tmp;
}
 catch (Exception e) {
 // A failure does not leave the loop; its message becomes localValues in the form "Error : " plus
 // the text, and the debugger is asked again.
 msg = Try.JScriptExceptionValue (e, vsaEngine);
 localValues = "Error : " + Microsoft.JScript.Convert.ToString (msg, true);
}
// After the loop the data slot and the frame locals are written once more so the calling frame
// sees the final values.
ParentLocals (vsaEngine)[2] = edvJSData;
locals = ((StackFrame) vsaEngine.ScriptObjectStackTop ()).localVars;
locals[0] = line;
locals[1] = localValues;
locals[2] = thisObject0;
locals[3] = toEval;
locals[4] = msg;
locals[5] = return_value;
locals[6] = edvJSData;
}
      }
}
