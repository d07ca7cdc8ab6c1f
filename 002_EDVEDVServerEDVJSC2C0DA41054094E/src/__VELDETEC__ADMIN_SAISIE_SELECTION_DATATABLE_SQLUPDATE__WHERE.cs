/*
 * Builds the text of an SQL UPDATE statement for one selected data-table row, using values read
 * from server variables under the ADMIN.SAISIE.SELECTION path. Where pushes a JScript stack frame
 * with twenty fixed slots, stores the client, the sender, the call data and a set of helper script
 * functions in them, and then calls echo once per fragment so that the pieces accumulate in a
 * StringBuilder. The static helper methods take no client or data arguments; they read them by
 * slot index from the locals array that ParentLocalVars returns. Where returns the joined text, or
 * DBNull.Value if nothing was appended, and pops its frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{
 using System;
 using Microsoft.JScript;
 using Microsoft.JScript.Vsa;
 using Microsoft.VisualBasic;
 using Microsoft.CSharp;
 using System.Diagnostics;
 using System.Text;
 
 /// <summary>
 /// Binds one server variable to the statement-building Where method; it is serializable and
 /// derives from JSCVariable.
 /// </summary>
 [Serializable()]
 public class __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLUPDATE__WHERE : JSCVariable
{
  /// <summary>
  /// JScript text that reads the table name and the row fields and echoes an UPDATE ... SET ...
  /// WHERE statement piece by piece, doubling quotes and upper-casing the designation and writing
  /// the required-degrees flag as 1 or 0.
  /// </summary>
  static public object _edvjsc_source = 
   "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.TABLENAME\")." +
    "Value;\r\necho(\"UPDATE \");\r\necho(lsTableName);\r\necho(\"\\r\\nSET Id" +
    "\");\r\necho(lsTableName);\r\necho(\" = \'\");\r\necho(edvar(\".{VELDETEC}.A" +
    "DMIN.SAISIE.SELECTION.DATATABLE.ROW.ID\").Value);\r\necho(\"\'\\r\\n, D" +
    "ésignation= \'\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION" +
    ".DATATABLE.ROW.DESIGNATION\").Value).Replace(\"\'\",\"\'\'\").ToUpperInv" +
    "ariant());\r\necho(\"\'\\r\\n, QuotasSurface= \");\r\necho(edvar(\".{VELDETEC}" +
    ".ADMIN.SAISIE.SELECTION.DATATABLE.ROW.QUOTASSURFACE\").Value);\r\necho(\"" +
    "\\r\\n, DegrésRequis= \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECT" +
    "ION.DATATABLE.ROW.DEGRESREQUIS\").Value ? 1 : 0);\r\necho(\"\\r\\n, Gesti" +
    "onQuotas= \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE" +
    ".ROW.GESTIONQUOTAS\").Value);\r\necho(\"\\r\\n, DegresMini= \");\r\necho(e" +
    "dvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DEGRESMINI\").Value" +
    ");\r\necho(\"\\r\\nWHERE Id\");\r\necho(lsTableName);\r\necho(\" = \'\");" +
    "\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID\").Value" +
    ");\r\necho(\"\'\\r\\n\");";
 
  static public int _edvjsc_line = 15640;
  
  public const double _edvjsc_time = 1.83318670166594E+21;

  private void InitializeVariable()
  {
  }

  /// <summary>
  /// Takes the parent of the given variable rather than the variable itself as the object it
  /// attaches to; edvClient is not used here.
  /// </summary>
  public __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLUPDATE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
  {
   this.InitializeVariable();
   
   EDV.EDVInterfaces.IVariable parent;
   // The assignment to me happens before the check below, so me holds the parent even when the
   // constructor returns early.
   me = ((EDV.EDVServer.Variable)(parent = v.Parent));
   // Under JScript equality a null parent also compares equal to DBNull.Value, and in either case
   // the parent's jscObject is not set.
   if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value) == true) return;
   
   // Registers this instance on the parent variable as its script object.
   me.jscObject = this;
   
   }
   
  /// <summary>
  /// Where produces the UPDATE text for the current row. The frame layout declared below is a
  /// contract: slot 0 is the client, 2 the call data, 3 the echo buffer and 4 echo itself, and
  /// those are the indices the helpers read. Changing the order here without changing the helpers
  /// would hand them the wrong objects. Each field value is fetched again through edvar at the
  /// moment its fragment is written, so the statement reflects the variables as they are during
  /// this call.
  /// </summary>
  [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
  public override  object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
  {
   // The engine is needed for every later late-bound call and conversion, and for pushing and
   // popping the frame.
   Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
   object     return_value;
   
   // Slot 19, "return value", is written only at the end; slots 16 and 17 hold the session and the
   // arguments objects for the script functions.
   Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
            new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
            new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
            new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
            new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
            new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
            new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
            new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
            new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
            new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
            new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
            new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
            new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16),
            new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
            new Microsoft.JScript.JSLocalField("lsTableName", typeof(System.Object).TypeHandle, 18),
            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 19)}, engine);
   try  {
    // Every declaration below pairs a method of this class with its JScript text and its own local
    // layout. The engine uses these to build a ScriptFunction object that can be passed around and
    // called late-bound.
    Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "echo", "echo", new string[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
			"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof" +
			"(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean" +
			"\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetim" +
			"e\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : " +
			"expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : exp" +
			"r.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t" +
			"\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine" +
			") _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t" +
			"\t}", null, engine);
    // The args === undefined test in the text corresponds to the args != null test in the static
    // edvechocode method.
    Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
			"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvS" +
			"erver.edvcode(pvar, edvClient, args === undefined ? edvJSData : new" +
			" EDVJSData(args)));\r\n\t\t\t}", null, engine);
    // Declares "varName" as a local because the linked name is built in steps before it is
    // evaluated.
    Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
			"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t" +
			"\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Valu" +
			"e.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varN" +
			"ame += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, ed" +
			"vJSData));\r\n\t\t\t}", null, engine);
    // Unlike edvechocodelinked, this variant returns the evaluated code instead of echoing it, and
    // it always appends psubvar.
    Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvcodelinked(pvarlink : String, psubvar : String) : Object {" +
			"\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, e" +
			"dvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
    // The optional edvSender argument lets a caller resolve a name relative to a given variable
    // instead of through the server.
    Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvar(varName : String, edvSender : EDV.EDVServer.Variable)" +
			" : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[" +
			"varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJ" +
			"SData);\r\n\t\t\t}", null, engine);
    Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
			"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t" +
			"\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, ed" +
			"vJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
    Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
			"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edv" +
			"ar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
    // The JScript text returns null for array values; the static method returns DBNull.Value.
    Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value" +
			" = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
			"\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\tretur" +
			"n value;\r\n\t\t\t}", null, engine);
    Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvarname(varName : String, edvSender : EDV.EDVServer.Variab" +
			"le) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[" +
			"varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, e" +
			"dvJSData).Name;\r\n\t\t\t}", null, engine);
    // Only this helper needs the client, to clone under a new name; it takes no call data.
    Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
			"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (" +
			"newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\tret" +
			"urn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
    Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
			"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvSe" +
			"rver.edvcode(pvar, edvClient, args === undefined ? edvJSData : new" +
			" EDVJSData(args));\r\n\t\t\t}", null, engine);
    // Passing true marks this function as one that needs its own stack frame, matching the
    // HasStackFrame flag on edvDebugPause, because the debugger's eval writes into its locals.
    Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:213", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
			"function edvDebugPause(line : int, localValues : Object, thisObject :" +
			" Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval =" +
			" EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line," +
			" localValues, thisObject == undefined || thisObject == null ? this :" +
			" thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"un" +
			"safe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }" +
			"\r\n\t\t\t}", null, engine);

    // Reads the locals array of the frame just pushed, which is the top of the engine's scope
    // stack.
    object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
    localVars[0] = edvClient;
    localVars[1] = edvSender;
    localVars[2] = edvJSData;
    // The echo buffer starts as null; echo creates the StringBuilder on its first call.
    localVars[3] = null;
    localVars[4] = echo;
    localVars[5] = edvechocode;
    localVars[6] = edvechocodelinked;
    localVars[7] = edvcodelinked;
    localVars[8] = edvar;
    localVars[9] = edvarlinked;
    localVars[10] = edvarvalue;
    localVars[11] = edvarvalueserialized;
    localVars[12] = edvarname;
    localVars[13] = edvnew;
    localVars[14] = edvcode;
    localVars[15] = edvDebugPause;
    // session receives the client's jsObject, or null when the client compares equal to
    // DBNull.Value or is null.
    localVars[16] = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (object)edvClient.jsObject;
    // arguments receives the call data's Arguments, or null when no call data was passed.
    localVars[17] = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (object)edvJSData.Arguments;
    localVars[18] = null;
    localVars[19] = null;

    // The table name is stored once in slot 18 and echoed three times: after UPDATE, as the suffix
    // of the Id column in SET, and again in WHERE.
    localVars[18] = GetLateBoundMember(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.TABLENAME"), "Value", engine);
    // The fragments are appended in call order, so the order of these echo calls is the order of
    // the statement text.
    CallScriptFunction(engine, echo, "UPDATE ");
    CallScriptFunction(engine, echo, localVars[18]);
    CallScriptFunction(engine, echo, "\r\nSET Id");
    CallScriptFunction(engine, echo, localVars[18]);
    CallScriptFunction(engine, echo, " = '");
    // Only a string Id gets its single quotes doubled before it is placed between quotes; for
    // example, A'1 becomes 'A''1'. Non-string values are echoed unchanged.
    CallScriptFunction(engine, echo, EscapeSqlLiteral(GetLateBoundMember(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID"), "Value", engine)));
    CallScriptFunction(engine, echo, "'\r\n, Désignation= '");
    object designation = GetLateBoundMember(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DESIGNATION"), "Value", engine);
    // The designation is quote-escaped first and upper-cased second, both by late-bound calls, so
    // it must be a value that has Replace and ToUpperInvariant. For example, l'eau is written as
    // 'L''EAU'.
    CallScriptFunction(engine, echo, CallLateBoundMethod(CallLateBoundMethod(designation, "Replace", engine, "'", "''"), "ToUpperInvariant", engine));
    CallScriptFunction(engine, echo, "'\r\n, QuotasSurface= ");
    // Numeric columns are written without quotes. A string value must parse as an
    // invariant-culture number: 12.5 passes, but 12,5 throws FormatException, and the statement is
    // then never returned.
    CallScriptFunction(engine, echo, SqlNumericLiteral(GetLateBoundMember(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.QUOTASSURFACE"), "Value", engine)));
    CallScriptFunction(engine, echo, "\r\n, DegrésRequis= ");
    object degresRequis = GetLateBoundMember(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DEGRESREQUIS"), "Value", engine);
    // Any JScript-truthy value is written as 1 and any falsy one as 0. For example, true gives 1,
    // and 0, an empty string or null give 0.
    CallScriptFunction(engine, echo, Microsoft.JScript.Convert.ToBoolean(degresRequis, true) ? (object)1 : (object)0);
    CallScriptFunction(engine, echo, "\r\n, GestionQuotas= ");
    CallScriptFunction(engine, echo, SqlNumericLiteral(GetLateBoundMember(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.GESTIONQUOTAS"), "Value", engine)));
    CallScriptFunction(engine, echo, "\r\n, DegresMini= ");
    CallScriptFunction(engine, echo, SqlNumericLiteral(GetLateBoundMember(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DEGRESMINI"), "Value", engine)));
    CallScriptFunction(engine, echo, "\r\nWHERE Id");
    CallScriptFunction(engine, echo, localVars[18]);
    CallScriptFunction(engine, echo, " = '");
    // The WHERE clause reads the Id again and escapes it the same way as in the SET clause.
    CallScriptFunction(engine, echo, EscapeSqlLiteral(GetLateBoundMember(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID"), "Value", engine)));
    CallScriptFunction(engine, echo, "'\r\n");

    // Collects the buffer from slot 3 of this frame; if no echo call left a builder there, it is
    // still null.
    System.Text.StringBuilder _echocode = (System.Text.StringBuilder)localVars[3];
    // A missing builder becomes DBNull.Value instead of an empty string; otherwise the accumulated
    // statement text is returned.
    return_value = Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value) ? System.DBNull.Value : (object)_echocode.ToString();
    localVars[19] = return_value;
   } finally {
    // The pop runs even when a lookup, parse or late-bound call throws, so the engine's scope
    // stack stays balanced for the caller.
    engine.PopScriptObject();
   }
   return return_value;
   
   }

  /// <summary>
  /// Every helper gets its client, call data, buffer and echo function through this array, by fixed
  /// slot index, from the parent of the current top scope.
  /// </summary>
  private static object[] ParentLocalVars(Microsoft.JScript.Vsa.VsaEngine engine)
  {
   return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
  }

  /// <summary>
  /// Calls a script function late-bound with the default this object of the current top scope; the
  /// args array is passed through as the function's arguments.
  /// </summary>
  private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args)
  {
   return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, args, false, false, engine);
  }

  /// <summary>
  /// Resolves a member by name on the target at run time after converting it to a script object.
  /// GetNonMissingValue reports an absent member as undefined instead of as a missing marker.
  /// </summary>
  private static object GetLateBoundMember(object target, string memberName, Microsoft.JScript.Vsa.VsaEngine engine)
  {
   Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
   binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
   return binding.GetNonMissingValue();
  }

  /// <summary>
  /// The method is found by name at run time on the converted target, so it works on any value that
  /// exposes a method with that name and arity.
  /// </summary>
  private static object CallLateBoundMethod(object target, string methodName, Microsoft.JScript.Vsa.VsaEngine engine, params object[] args)
  {
   Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(methodName);
   binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
   return binding.Call(args, false, false, engine);
  }

  /// <summary>
  /// Checks that a value can be written as a bare numeric SQL literal; non-strings are returned as
  /// they are.
  /// </summary>
  private static object SqlNumericLiteral(object value)
  {
   // Only values whose JScript typeof is "string" are validated; numbers, booleans and null skip
   // the check.
   if (Microsoft.JScript.Typeof.JScriptTypeof(value) != "string") return value;
   string text = Microsoft.JScript.Convert.ToString(value, true);
   double number;
   // NumberStyles.Float allows surrounding white space, a leading sign, a decimal point and an
   // exponent, but no thousands separators, so 1e3 and -0.5 pass while 1,000 does not.
   if (!double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number))
    throw new System.FormatException();
   // The original text is returned, not the parsed double, so the digits appear in the statement
   // exactly as entered.
   return text;
  }

  /// <summary>
  /// Doubles single quotes in string values so they can sit inside a quoted SQL literal; any other
  /// type is returned unchanged.
  /// </summary>
  private static object EscapeSqlLiteral(object value)
  {
   string text = value as string;
   return text == null ? value : text.Replace("'", "''");
  }
  
  /// <summary>
  /// Appends one value to the shared buffer in slot 3. It first normalizes the value to text:
  /// booleans become true or false, undefined and null become empty, and other types go through
  /// ToString. When newLine is true, a line break follows the text.
  /// </summary>
  [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
  public static void  echo(Object _this, Microsoft.JScript.Vsa.VsaEngine engine, Object expr, Boolean newLine)
  {
   object[] localVars = ParentLocalVars(engine);
   System.Text.StringBuilder _echocode = (System.Text.StringBuilder)localVars[3];
   // The switch works on the JScript typeof name rather than on the CLR type.
   switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)){
    case "string" : break;
    case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
    case "datetime" : expr = CallLateBoundMethod(expr, "ToString", engine); break;
    case "undefined" : expr = ""; break;
    // DBNull.Value and null both produce an empty fragment here instead of calling ToString on
    // nothing.
    default : expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallLateBoundMethod(expr, "ToString", engine); break;
   }
   // The builder is created lazily, so a run that echoes nothing leaves slot 3 null.
   if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
    _echocode = new System.Text.StringBuilder();
   // AppendLine needs a string, so the value is converted first; Append accepts the object as it
   // is.
   if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
   else _echocode.Append(expr);
   // Writing the builder back matters only on the first call, when it was just created; later
   // calls find the same instance in the slot.
   localVars[3] = _echocode;
   }
  
  /// <summary>
  /// Runs code for a variable or expression through the server and echoes the result. When args is
  /// supplied it is wrapped in a new EDVJSData; otherwise the current call data is reused.
  /// </summary>
  [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
  public static  System.String  edvechocode(Object _this, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args)
  {
   object[] localVars = ParentLocalVars(engine);
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
   Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], engine);
   // The return value is always null; the result reaches the caller only through the echo buffer.
   CallScriptFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
   return null;
   
   }
   
  /// <summary>
  /// Looks up the variable named by pvarlink, treats its value as the name of another variable and
  /// echoes the code run for that name.
  /// </summary>
  [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
  public static void  edvechocodelinked(Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
  {
   object[] localVars = ParentLocalVars(engine);
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
   Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], engine);
   // The linked variable's value is turned into a name with a late-bound ToString, so it does not
   // have to be a string.
   object varName = CallLateBoundMethod(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
   // The suffix is appended only when psubvar is truthy and the name does not already end with it.
   // For example, A.B with .C gives A.B.C, but A.B.C stays A.B.C.
   if (Microsoft.JScript.Convert.ToBoolean(psubvar, true)
    && !Microsoft.JScript.Convert.ToBoolean(CallLateBoundMethod(varName, "EndsWith", engine, psubvar), true))
    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
   CallScriptFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
   }
   
  /// <summary>
  /// Same lookup as edvechocodelinked, but the code result is returned instead of echoed.
  /// </summary>
  [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
  public static  System.Object  edvcodelinked(Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
  {
   object[] localVars = ParentLocalVars(engine);
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
   object linkedName = CallLateBoundMethod(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
   // The suffix is always appended, with no EndsWith check. string.Concat treats a null psubvar as
   // empty, so A.B with null stays A.B.
   return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
   
   }
   
  /// <summary>
  /// Returns a variable by name. When edvSender is given, the sender's indexer resolves the name;
  /// otherwise the server lookup uses the current client and call data.
  /// </summary>
  [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
  public static  EDV.EDVInterfaces.IVariable  edvar(Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
  {
   object[] localVars = ParentLocalVars(engine);
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
   // A null edvSender falls through to the server lookup.
   if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) return edvSender[varName];
   return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
   
   }
   
  /// <summary>
  /// Two-step lookup: the first variable's value, as text, is the name of the variable that is
  /// returned.
  /// </summary>
  [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
  public static  EDV.EDVInterfaces.IVariable  edvarlinked(Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
  {
   object[] localVars = ParentLocalVars(engine);
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
   object linkedName = CallLateBoundMethod(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", engine);
   return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
   
   }
   
  /// <summary>
  /// Shortcut for the Value of a variable found through the server with the current client and call
  /// data.
  /// </summary>
  [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
  public static  System.Object  edvarvalue(Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
  {
   object[] localVars = ParentLocalVars(engine);
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
   return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
   
   }
   
  /// <summary>
  /// Returns the variable's serialized value, except that an array result is replaced by
  /// DBNull.Value.
  /// </summary>
  [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
  public static  System.Object  edvarvalueserialized(Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
  {
   object[] localVars = ParentLocalVars(engine);
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
   System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
   object valueType = CallLateBoundMethod(value, "GetType", engine);
   // The array test uses the runtime type of the value, found late-bound, so a value whose GetType
   // fails will throw here.
   if (Microsoft.JScript.Convert.ToBoolean(GetLateBoundMember(valueType, "IsArray", engine), true)) return System.DBNull.Value;
   return value;
   
   }
   
  /// <summary>
  /// Returns only the Name of the resolved variable, using the same sender-or-server rule as edvar.
  /// </summary>
  [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
  public static  System.String  edvarname(Object _this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
  {
   object[] localVars = ParentLocalVars(engine);
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
   if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) return edvSender[varName].Name;
   return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
   
   }
   
  /// <summary>
  /// Creates a variable from a model source. With a new name it is cloned through the current
  /// client; without one, the FromModel result is returned directly.
  /// </summary>
  [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
  public static  EDV.EDVInterfaces.IVariable  edvnew(Object _this, Microsoft.JScript.Vsa.VsaEngine engine, Object source, System.String newName)
  {
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocalVars(engine)[0];
   // Only a null newName skips the clone; an empty string is still passed to Clone.
   if ((object)newName == null) return EDV.EDVServer.Variable.FromModel(source);
   return edvClient.Clone(((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source)), newName);
   
   }
   
  /// <summary>
  /// Runs code through the server and returns its result, using a fresh EDVJSData built from args
  /// when args is not null and the current call data otherwise.
  /// </summary>
  [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
  public static  System.Object  edvcode(Object _this, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args)
  {
   object[] localVars = ParentLocalVars(engine);
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
   return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
   
   }
   
  /// <summary>
  /// Repeatedly hands control to EDVDebug.Pause and evaluates each expression it returns, until it
  /// returns null. The result of each evaluation, or an error text, becomes localValues for the
  /// next pause.
  /// </summary>
  [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
  public static void  edvDebugPause(Object _this, Microsoft.JScript.Vsa.VsaEngine engine, int line, Object localValues, Object thisObject)
  {
   System.String toEval;
   object msg = null;
   object return_value = null;
   // The call data is taken from the parent frame once here and is kept in sync with it around
   // each evaluation.
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocalVars(engine)[2];
   object[] localVars;
   // The debug id falls back to 0 when there is no call data, and the reported this object falls
   // back to _this when thisObject is null or DBNull.Value.
   while ((toEval = EDV.EDVServer.EDVDebug.Pause(
      Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0L : edvJSData.edvDebugId,
      line,
      localValues,
      Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? _this : thisObject)) != null)
   {
    try {
     // Before each eval, the current values are copied into the parent slot and into this frame's
     // locals, so the evaluated text can read and change line, localValues, thisObject and the
     // call data by name.
     ParentLocalVars(engine)[2] = edvJSData;
     localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
     localVars[0] = line;
     localVars[1] = localValues;
     localVars[2] = thisObject;
     localVars[3] = toEval;
     localVars[4] = msg;
     localVars[5] = return_value;
     localVars[6] = edvJSData;
     // The text is evaluated in the current engine scope, the top of the stack, so it sees this
     // frame's locals.
     object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
     // The locals are read back after the eval because the evaluated code may have assigned to any
     // of them.
     edvJSData = (EDV.EDVServer.EDVJSData)ParentLocalVars(engine)[2];
     localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
     // line is coerced back to Int32, so an eval that sets it to 12.7 or "12" still leaves an
     // integer here.
     line = (int)Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false);
     localValues = localVars[1];
     thisObject = localVars[2];
     toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
     msg = localVars[4];
     return_value = localVars[5];
     edvJSData = (EDV.EDVServer.EDVJSData)localVars[6];
     // The eval's result overrides whatever the code assigned to localValues, and it is what the
     // next Pause call receives.
     localValues = result;
    } catch (System.Exception e) {
     // Any exception is turned into its script-level value and reported as "Error : " followed by
     // its text, and the loop continues instead of rethrowing.
     msg = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
     localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
    }
   }
   // After the final pause, the last values are written to the parent slot and to this frame's
   // locals once more.
   ParentLocalVars(engine)[2] = edvJSData;
   localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
   localVars[0] = line;
   localVars[1] = localValues;
   localVars[2] = thisObject;
   localVars[3] = toEval;
   localVars[4] = msg;
   localVars[5] = return_value;
   localVars[6] = edvJSData;
   }
  }
  
}
