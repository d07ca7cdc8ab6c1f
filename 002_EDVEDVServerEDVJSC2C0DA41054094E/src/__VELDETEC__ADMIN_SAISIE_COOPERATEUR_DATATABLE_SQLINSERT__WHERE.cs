/*
 * Builds the text of one SQL INSERT statement for a cooperator row and returns it as the Where
 * result of a script-backed variable. Where pushes a JScript stack frame with 19 local slots: the
 * client, the sender, the call data, an output StringBuilder, the helper script functions,
 * session, arguments and the return value. It then calls echo many times through CallInFrame to
 * append fixed SQL text and variable values read with edvar. CallInFrame keeps the C# locals array
 * and the frame slots in step around each call, because the nested static helpers read and write
 * the enclosing frame's slots by index. Text values have single quotes doubled before they are
 * appended, and the accumulated text is returned, or DBNull.Value when nothing was written.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using System.Text;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  /// <summary>
  /// Script variable whose Where override produces the INSERT text. Each nested helper below is a
  /// static method that finds its context (client, call data, output builder) in the slot array of
  /// the enclosing Where frame, so the slot order set up in Where is a contract shared by all of
  /// them.
  /// </summary>
  [Serializable()]
  public class __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
  {
    /// <summary>
    /// Holds the JScript text of the INSERT-building script as one string, assigned once by the
    /// static constructor.
    /// </summary>
    public static Object _edvjsc_source;
    public const double _edvjsc_time = 1833186701665686000000.0;
    public static int _edvjsc_line;
    /// <summary>
    /// Runs once per type, before first use, and fills the static source text and line fields.
    /// </summary>
    static __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE()
    {
      _edvjsc_source = @"echo(""INSERT INTO "");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.TABLENAME"").Value);
echo("" (IdCoopérateur, Nom, Prénom, Adresse, CodePostal, Commune)\r\nVALUES ('"");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID"").Value);
echo(""', '"");
echo((edvar("".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.NOM"").Value).Replace(""'"",""''""));
echo(""', '"");
echo((edvar("".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.PRENOM"").Value).Replace(""'"",""''""));
echo(""', '"");
echo((edvar("".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ADRESSE"").Value).Replace(""'"",""''""));
echo(""', '"");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.CODEPOSTAL"").Value);
echo(""', '"");
echo((edvar("".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.COMMUNE"").Value).Replace(""'"",""''""));
echo(""')\r\n"");";
      _edvjsc_line = 26376;
    }
    private void InitializeFields()
    {
      return;
    }

    /// <summary>
    /// Links the new script object to the parent of the given variable. me is set to that parent
    /// even when there is none, but the back-reference from the parent (jscObject) is only written
    /// when a parent exists.
    /// </summary>
    public __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE(EDV.EDVServer.Variable v, Client edvClient) : base ()
    {
      this.InitializeFields();
      EDV.EDVInterfaces.IVariable parent;
      this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
      // JScriptEquals against DBNull.Value is true for null as well, so a variable without a
      // parent stops here and no jscObject link is made.
      if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
      {
        return;
      }
      this.me.jscObject = this;
      return;
    }

    /// <summary>
    /// Produces the INSERT text by echoing pieces into a StringBuilder kept in frame slot 3.
    /// Example with table COOP, ID 7, NOM O'Neil, PRENOM Ann, ADRESSE 1 rue X, CODEPOSTAL 75001,
    /// COMMUNE Paris: "INSERT INTO COOP (IdCoopérateur, Nom, Prénom, Adresse, CodePostal,
    /// Commune)\r\nVALUES ('7', 'O''Neil', 'Ann', '1 rue X', '75001', 'Paris')\r\n". The frame
    /// pushed here is popped in the finally block, even when a lookup throws.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
      System.Object __rtReturnValue = null;
      // The slot order declared here (0 edvClient, 1 edvSender, 2 edvJSData, 3 _echocode, 4 echo,
      // 5 to 15 the other helpers, 16 session, 17 arguments, 18 return value) must match the
      // locals array built below, the slots that CallInFrame copies back, and the fixed indices
      // read by the nested helpers.
      Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {  new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18) }, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
      try
      {
        StringBuilder _echocode;
        // Each declaration wraps the static method of the same name on this type as a callable
        // script function. The string argument is the function's script text, and the local field
        // list gives the slots its own scope exposes. echo appends to slot 3 of the enclosing
        // frame.
        Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE).TypeHandle, "echo", "echo", new string[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[] {  new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, @"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        // Wraps edvechocode: it runs server code for a variable and echoes the result into the
        // same output builder.
        Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {  new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        // Wraps edvechocodelinked: it reads a variable whose value is the name of another
        // variable, adds a suffix when needed, then echoes the code result for that name.
        Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {  new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {  new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        // Wraps edvar, the lookup that the INSERT body uses for every table and row value.
        Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {  new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] {  new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {  new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {  new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {  new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] {  new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {  new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        // Wraps edvDebugPause, the interactive pause loop that evaluates text handed back by the
        // debugger in this engine.
        Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] {  new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:358", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        System.Object session;
        System.Object arguments;
        // Slot 3 starts as null, so the first echo call creates the builder.
        _echocode = null;
        // session gets the client's script object, or null when no client was passed. arguments
        // gets the call data's Arguments in the same way.
        session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (System.Object)edvClient.jsObject : null);
        arguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (System.Object)edvJSData.Arguments : null);
        // Array positions mirror the frame slots declared above. Any new local must be added at
        // the same index in both places.
        System.Object[] locals = new System.Object[] { edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, __rtReturnValue };
        // Each echo passes a single argument, so newLine is not supplied and text is appended
        // without extra line breaks. The "\r\n" breaks in the output come only from the literal
        // strings.
        this.CallInFrame(locals, echo, "INSERT INTO ");
        // edvar is called without edvSender, so the name is resolved through edvServer.edvar with
        // the client and call data from slots 0 and 2. Its Value member is then read by late
        // binding.
        this.CallInFrame(locals, echo, this.ValueOf(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.TABLENAME")));
        this.CallInFrame(locals, echo, " (IdCoopérateur, Nom, Prénom, Adresse, CodePostal, Commune)\r\nVALUES ('");
        // EscapeQuotes doubles quotes only when the value is a string. A number such as 7 passes
        // through unchanged, and echo turns it into "7".
        this.CallInFrame(locals, echo, EscapeQuotes(this.ValueOf(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID"))));
        this.CallInFrame(locals, echo, "', '");
        // QuotedValueOf calls Replace on the value by name, so it relies on the value having a
        // Replace member, as a string does. For example, O'Neil becomes O''Neil inside the quoted
        // SQL literal.
        this.CallInFrame(locals, echo, this.QuotedValueOf(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.NOM")));
        this.CallInFrame(locals, echo, "', '");
        this.CallInFrame(locals, echo, this.QuotedValueOf(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.PRENOM")));
        this.CallInFrame(locals, echo, "', '");
        this.CallInFrame(locals, echo, this.QuotedValueOf(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ADRESSE")));
        this.CallInFrame(locals, echo, "', '");
        this.CallInFrame(locals, echo, EscapeQuotes(this.ValueOf(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.CODEPOSTAL"))));
        this.CallInFrame(locals, echo, "', '");
        this.CallInFrame(locals, echo, this.QuotedValueOf(this.CallInFrame(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.COMMUNE")));
        this.CallInFrame(locals, echo, "')\r\n");
        // echo stores the builder it creates in frame slot 3, and CallInFrame copies that slot
        // back into locals[3]. Reading locals[3] here therefore gets the builder that holds all
        // the appended text.
        _echocode = (System.Text.StringBuilder)locals[3];
        // If no echo call ever created the builder, slot 3 is still null and the method returns
        // DBNull.Value instead of a string.
        if ((!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)))
        {
          __rtReturnValue = _echocode.ToString();
        }
        else
        {
          __rtReturnValue = System.DBNull.Value;
        }
        // Records the return value in slot 18 and pushes the final locals into the frame, so the
        // frame's state matches what is returned.
        locals[18] = __rtReturnValue;
        this.StoreLocals(locals);
      }      finally       {
        ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
      }
      return __rtReturnValue;
    }

    /// <summary>
    /// Returns the slot array of whatever is on top of the engine's scope stack. The cast only
    /// holds while Where's stack frame is on top, which is the case between the push and the pop,
    /// and after a nested call has returned.
    /// </summary>
    private System.Object[] FrameLocals()
    {
      return ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
    }

    private void StoreLocals(System.Object[] locals)
    {
      // Overwrites the first locals.Length frame slots (all 19 here) with the C# values, so nested
      // helpers see current values when they read the parent frame.
      System.Array.Copy(locals, this.FrameLocals(), locals.Length);
    }

    /// <summary>
    /// Calls a script function with one argument inside Where's frame. It first pushes the locals
    /// into the frame, then invokes the function through late binding with the top scope's default
    /// this object. Afterwards it copies back only slots 0 to 3 and 16 to 18, the ones script code
    /// may reassign, such as the builder that echo creates in slot 3. The helper function slots 4
    /// to 15 are not refreshed.
    /// </summary>
    private System.Object CallInFrame(System.Object[] locals, Microsoft.JScript.ScriptFunction function, System.Object argument)
    {
      Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
      this.StoreLocals(locals);
      System.Object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new System.Object[] { argument }, false, false, engine);
      System.Object[] frameLocals = this.FrameLocals();
      foreach (int slot in new int[] { 0, 1, 2, 3, 16, 17, 18 })
      {
        locals[slot] = frameLocals[slot];
      }
      return result;
    }

    /// <summary>
    /// Reads the member named Value from any object by late binding, so the same call works on
    /// whatever IVariable implementation edvar returns.
    /// </summary>
    private System.Object ValueOf(System.Object variable)
    {
      Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
      valueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
      return valueBinding.GetNonMissingValue();
    }

    /// <summary>
    /// Reads Value, then calls its Replace("'", "''") by name. Each single quote becomes two, for
    /// example L'Isle becomes L''Isle, which keeps the text valid inside a quoted SQL literal.
    /// </summary>
    private System.Object QuotedValueOf(System.Object variable)
    {
      Microsoft.JScript.LateBinding replaceBinding = new Microsoft.JScript.LateBinding("Replace");
      replaceBinding.obj = Microsoft.JScript.Convert.ToObject(this.ValueOf(variable), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
      return replaceBinding.Call(new System.Object[] { "'", "''" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
    }

    /// <summary>
    /// Only strings are altered, with each ' doubled. null and non-string values are returned
    /// unchanged for echo to convert.
    /// </summary>
    private static System.Object EscapeQuotes(System.Object value)
    {
      System.String text = value as System.String;
      return text == null ? value : text.Replace("'", "''");
    }

    /// <summary>
    /// Turns expr into text according to its JScript type and appends it to the builder in slot 3
    /// of the enclosing frame, creating the builder on first use. Strings pass as they are.
    /// Booleans become "true" or "false", and dates use ToString. undefined, null and DBNull become
    /// "". Any other value uses its own ToString.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static void echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, System.Boolean newLine)
    {
      // The enclosing Where frame is found as the parent of the current top scope. Slot 3 there is
      // the shared output builder.
      Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
      System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)outerScope).localVars[3];
      Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
      Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
      switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
      {
        case "string":
          break;
        case "boolean":
          expr = ((!Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "false" : "true");
          break;
        case "datetime":
          dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
          expr = dateToString.Call(new System.Object[] {  }, false, false, v);
          break;
        case "undefined":
          expr = "";
          break;
        default:
          // JScriptEquals with DBNull.Value also matches null, so both give an empty string
          // instead of a ToString call.
          if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
          {
            expr = "";
          }
          else
          {
            valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
            expr = valueToString.Call(new System.Object[] {  }, false, false, v);
          }
          break;
      }
      if ((Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))) {
        _echocode = new System.Text.StringBuilder();
      }
      // AppendLine adds the platform newline after the text. Append adds the text alone, which is
      // what the single-argument calls from Where get.
      if (newLine) {
        _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
      }
      else {
        _echocode.Append(expr);
      }
      ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
    }

    /// <summary>
    /// Runs edvServer.edvcode for pvar and echoes its result. A non-null args is wrapped in a new
    /// EDVJSData. Otherwise the frame's current call data (slot 2) is reused. The returned string
    /// is always null, since the output goes to the builder.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static System.String edvechocode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
    {
      System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
      Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
      // echo is taken from slot 4 of the enclosing frame and called as a script function, so the
      // result goes through the same type-based text conversion as direct echo calls.
      Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null)) ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, v);
      return ((System.String)null);
    }

    /// <summary>
    /// Resolves a variable name indirectly and echoes the code result for it. The value of pvarlink
    /// gives the base name, and psubvar is appended only if that name does not already end with it.
    /// Example: value ".A.B" with psubvar ".C" gives ".A.B.C". Value ".A.B.C" with ".C" stays
    /// ".A.B.C".
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static void edvechocodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
    {
      System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      System.Object varName;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
      Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
      Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
      Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
      toStringBinding.obj = Microsoft.JScript.Convert.ToObject((System.Object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
      varName = toStringBinding.Call(new System.Object[] {  }, false, false, v);
      // psubvar is coerced to a boolean, so null or an empty string skips the suffix step
      // entirely.
      if ((System.Boolean)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
        endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
        if ((!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new System.Object[] { psubvar }, false, false, v), true)))         varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
      }
      Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
    }

    /// <summary>
    /// Like edvechocodelinked but returns the code result instead of echoing it, and it always
    /// appends psubvar with no EndsWith check: ".A.B" with ".C" gives ".A.B.C", and ".A.B.C" with
    /// ".C" gives ".A.B.C.C". String.Concat treats a null psubvar as empty.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static System.Object edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
    {
      System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
      Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
      toStringBinding.obj = Microsoft.JScript.Convert.ToObject((System.Object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
      return EDV.EDVServer.edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[] {  }, false, false, v), true), psubvar), edvClient, edvJSData);
    }

    /// <summary>
    /// Looks up a variable by name. If a sender variable is given, the name is resolved through the
    /// sender's indexer. Otherwise it goes to edvServer.edvar with the client and call data from
    /// slots 0 and 2 of the enclosing frame.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
    {
      System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
      if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
        return edvSender[varName];
      }
      return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
    }

    /// <summary>
    /// Two-step lookup: the Value of the variable named varLinkName, as a string, is the name of
    /// the variable that is returned.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
    {
      System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
      Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
      toStringBinding.obj = Microsoft.JScript.Convert.ToObject((System.Object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
      return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[] {  }, false, false, v), true), edvClient, edvJSData);
    }

    /// <summary>
    /// Returns the Value of the named variable, looked up on the server with the frame's client and
    /// call data.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static System.Object edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
    {
      System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
      return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
    }

    /// <summary>
    /// Returns the variable's ValueSerialized, except that any array-typed value gives
    /// DBNull.Value. IsArray is read by late binding on the value's runtime type.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static System.Object edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
    {
      System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
      Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
      Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
      System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
      getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
      isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[] {  }, false, false, v), v);
      if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
        return System.DBNull.Value;
      }
      return value;
    }

    /// <summary>
    /// Returns the Name of the variable found by the same sender-or-server rule as edvar.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static System.String edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
    {
      System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
      if ((!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
        return edvSender[varName].Name;
      }
      return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
    }

    /// <summary>
    /// Creates a variable from source with Variable.FromModel. When newName is given, the client
    /// (slot 0 of the enclosing frame) clones that new variable under the given name, and the clone
    /// is returned.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static EDV.EDVInterfaces.IVariable edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
    {
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
      if (newName == null) {
        return (EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source);
      }
      return (EDV.EDVInterfaces.IVariable)edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
    }

    /// <summary>
    /// Returns edvServer.edvcode's result for pvar. A non-null args replaces the frame's call data
    /// with a new EDVJSData built from it.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static System.Object edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
    {
      System.Object[] outerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
      return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null)) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
    }

    /// <summary>
    /// Repeatedly hands the current state to EDVDebug.Pause and evaluates each string it returns,
    /// stopping when it returns null. This function has its own stack frame (slots 0 to 6), so
    /// evaluated text can read and change line, localValues, thisObject, toEval, msg, returnValue
    /// and edvJSData.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static void edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
    {
      System.Object msg = null;
      System.Object returnValue = null;
      System.String toEval;
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
      // The debug id is 0 when there is no call data. The object passed is thisObject unless it is
      // null or DBNull, in which case this function's own this object is used.
      while ((toEval = EDV.EDVServer.EDVDebug.Pause(((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this))) != null)
      {
        try {
          ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
          System.Object[] debugLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
          debugLocals[0] = line;
          debugLocals[1] = localValues;
          debugLocals[2] = thisObject;
          debugLocals[3] = toEval;
          debugLocals[4] = msg;
          debugLocals[5] = returnValue;
          debugLocals[6] = edvJSData;
          // After evaluation the values are read back, because the evaluated text may have
          // assigned them. line is coerced back to Int32 in case it was given another type.
          System.Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
          edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
          debugLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
          line = (System.Int32)Microsoft.JScript.Convert.Coerce2(debugLocals[0], System.TypeCode.Int32, false);
          localValues = debugLocals[1];
          thisObject = debugLocals[2];
          toEval = Microsoft.JScript.Convert.ToString(debugLocals[3], true);
          msg = debugLocals[4];
          returnValue = debugLocals[5];
          edvJSData = (EDV.EDVServer.EDVJSData)debugLocals[6];
          // The evaluation result replaces localValues and is shown by the next Pause call, even
          // if the evaluated code also assigned localValues.
          localValues = result;
        } catch (System.Exception exception) {
          // A failing evaluation does not end the loop. The exception's script value becomes msg,
          // and the next Pause receives "Error : " followed by that message.
          msg = Microsoft.JScript.Try.JScriptExceptionValue((System.Object)exception, v);
          localValues = System.String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
        }
      }
      ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
      System.Object[] finalLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
      finalLocals[0] = line;
      finalLocals[1] = localValues;
      finalLocals[2] = thisObject;
      finalLocals[3] = toEval;
      finalLocals[4] = msg;
      finalLocals[5] = returnValue;
      finalLocals[6] = edvJSData;
    }
  }
}
