/*
 * Builds a plain-text status report for an import job and returns it from Where. Where reads a
 * working flag, the current table, the current row and a log from server variables under one fixed
 * path, plus the server's error text, and appends each piece through the script function echo. The
 * text collects in a StringBuilder held in slot 3 of a JScript stack frame that Where pushes. The
 * nested static functions (Echo, EdvVar and the rest) read and write shared frame slots by index
 * through the engine's script object stack. For that reason, CallScriptFunction copies Where's
 * local array into the frame before every call and reads it back afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

[System.Serializable]
public class __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_RESULT__WHERE: EDV.EDVServer.EDVJSC.JSCVariable {
    /// <summary>
    /// Script text whose steps Where carries out by hand, one call at a time. Where never reads
    /// this string, so changing the text alone does not change the report Where produces.
    /// </summary>
    public static object _edvjsc_source = @"if(!edvar("".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK"").Value)
	echo(""\r\nImportation terminée\r\n"");
else
{	echo(""Importation en cours"");
	var lCurrentRow=edvar("".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK.CURRENTROW"").Value+1;
	echo(""\r\n"" + edvar("".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK.CURRENTTABLE"").Value);
	if (lCurrentRow>=0)
		echo("" - ligne "" + edvar("".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK.CURRENTROW"").Value + ""\r\n"");
	else
		echo(""\r\n"");
}
var lsError;
if ((lsError=edvServer.Error).length>0)
{
	echo(""Erreur !!!! : "" + lsError + ""\r\n"");
}

echo((edvar("".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK.LOG"").Value).ToString());
echo(""\r\n"");";
    public const double _edvjsc_time = 1.8331867016655413E+21;
    public static int _edvjsc_line = 47529;

    // Slots of the script stack frame used by Where
    private const int EchoCodeSlot = 3;
    /// <summary>
    /// Slot 18 matches "lCurrentRow" in Where's frame. It holds the stored row value plus one and
    /// is used only for the sign test before the row line.
    /// </summary>
    private const int CurrentRowSlot = 18;
    /// <summary>
    /// Slot 19 matches "lsError". Where copies the server error text into it so the frame holds it
    /// when the final locals are stored.
    /// </summary>
    private const int ErrorSlot = 19;
    /// <summary>
    /// Slot 20 matches "return value". Where places the builder text here and returns that same
    /// entry.
    /// </summary>
    private const int ReturnValueSlot = 20;

    /// <summary>
    /// Has no body. The constructor calls it before doing anything else.
    /// </summary>
    private void InitializeScript() {
    }

    /// <summary>
    /// Binds this script object to the parent of the given variable rather than to the variable
    /// itself. The client argument is not used here.
    /// </summary>
    public __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_RESULT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
        InitializeScript();
        // The assignment to base.me sits inside the test, so me is set to v.Parent whether or not
        // the method returns early. The method returns when that parent compares equal to
        // System.DBNull.Value under JScript equality, and then no back link is made.
        if (Microsoft.JScript.Equality.JScriptEquals(((EDV.EDVServer.Variable)(object)(base.me = (EDV.EDVServer.Variable)(object)v.Parent)), (object)System.DBNull.Value)) return;
        // Registers this instance as the parent variable's jscObject, so the variable can reach
        // this script object.
        base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
    }

    /// <summary>
    /// Pushes a 21-slot frame and declares twelve nested script functions. It fills a C# array laid
    /// out exactly like the frame, then builds the report through echo and returns the builder text
    /// from slot 20. The frame is popped in finally, so the engine stack stays balanced even when a
    /// server call throws.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    ///<summary>JScript Internal Custom Macro Call</summary>
    public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
        // The index given to each JSLocalField must equal that value's position in scriptLocals
        // and the slot constants. The nested functions reach slots 0 (client), 2 (data), 3
        // (builder) and 4 (echo) by number, so inserting or moving an entry here shifts every one
        // of those reads.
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
            new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
            new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
            new Microsoft.JScript.JSLocalField("lCurrentRow", typeof(object).TypeHandle, 18),
            new Microsoft.JScript.JSLocalField("lsError", typeof(string).TypeHandle, 19),
            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 20)
        }, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        // Every path after the push at 48 runs inside this try, so PopScriptObject in finally
        // always pairs with it, including when a lookup or echo throws.
        try
        {
            // Binds the script name echo to the static method Echo. The function declares its own
            // slot 3 for _echocode, matching the parent slot that Echo reaches. The source text
            // shows the conversion rules Echo applies: strings unchanged, booleans to "true" or
            // "false", undefined and null to empty text, anything else through ToString.
            Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_RESULT__WHERE).TypeHandle, "echo"
                , "Echo", new string[] {
                    "expr",
                    "newLine"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
                }, false, false, @"function echo(expr, newLine : Boolean) : void {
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
            // Binds edvechocode to EdvEchoCode. It runs the server's edvcode on pvar and echoes
            // the result. When args is given, it wraps the args in a fresh EDVJSData; otherwise it
            // uses the frame's data.
            Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_RESULT__WHERE).TypeHandle, "edvechocode"
                , "EdvEchoCode", new string[] {
                    "pvar",
                    "args"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
                }, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds edvechocodelinked to EdvEchoCodeLinked. It reads the variable named pvarlink
            // and treats its value's text as another variable name. It adds psubvar only if that
            // name does not already end with it, then echoes what edvcode returns for the name.
            Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_RESULT__WHERE).TypeHandle
                , "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                    "pvarlink",
                    "psubvar"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
                }, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds edvcodelinked to EdvCodeLinked. Unlike edvechocodelinked, it always appends
            // psubvar: a stored name ".A.B" with psubvar ".C" gives ".A.B.C", and a stored
            // ".A.B.C" would give ".A.B.C.C". It returns the edvcode result instead of echoing it.
            Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_RESULT__WHERE).TypeHandle, "edvcodelinked"
                , "EdvCodeLinked", new string[] {
                    "pvarlink",
                    "psubvar"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds edvar to EdvVar. With a sender it indexes that variable by name; without one
            // it asks the server using the frame's client and data. Where passes only a name,
            // since CallScriptFunction sends one argument.
            Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_RESULT__WHERE).TypeHandle, "edvar"
                , "EdvVar", new string[] {
                    "varName",
                    "edvSender"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds edvarlinked to EdvVarLinked, a two-step lookup. If variable ".X" holds the
            // text ".Y.Z", the call returns the variable ".Y.Z" itself, not its value.
            Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_RESULT__WHERE).TypeHandle
                , "edvarlinked", "EdvVarLinked", new string[] {
                    "varLinkName"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                }, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds edvarvalue to EdvVarValue, which returns only the Value of the named server
            // variable.
            Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_RESULT__WHERE).TypeHandle
                , "edvarvalue", "EdvVarValue", new string[] {
                    "varName"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                }, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds edvarvalueserialized to EdvVarValueSerialized. It returns ValueSerialized
            // unless that value's runtime type is an array, in which case the script gets null
            // instead.
            Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_RESULT__WHERE).TypeHandle
                , "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                    "varName"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds edvarname to EdvVarName, which returns the Name of the variable found either
            // through the sender's indexer or through the server lookup.
            Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_RESULT__WHERE).TypeHandle
                , "edvarname", "EdvVarName", new string[] {
                    "varName",
                    "edvSender"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds edvnew to EdvNew. It builds a variable from a model source, and when a new
            // name is given it also clones that result through the client under the name.
            Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_RESULT__WHERE).TypeHandle, "edvnew"
                , "EdvNew", new string[] {
                    "source",
                    "newName"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                }, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds edvcode to EdvCode. It follows the same args rule as edvechocode but returns
            // the edvcode result instead of echoing it.
            Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_RESULT__WHERE).TypeHandle, "edvcode"
                , "EdvCode", new string[] {
                    "pvar",
                    "args"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds edvDebugPause to EdvDebugPause. The source shows a loop: it asks the debugger
            // for text to evaluate, runs it, and feeds the result or an "Error : " message back as
            // localValues until the debugger returns null.
            Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_RESULT__WHERE).TypeHandle
                , "edvDebugPause", "EdvDebugPause", new string[] {
                    "line",
                    "localValues",
                    "thisObject"
                }, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("msg:630", typeof(object).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
                }, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Slot 16 gets the client's jsObject. It is null when the client compares equal to
            // DBNull.Value under JScript equality.
            object session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
            // Slot 17 gets the data's Arguments, or null under the same DBNull test applied to
            // edvJSData.
            object arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;

            // A C# copy of the frame, in slot order. Slots 3, 18, 19 and 20 start empty; the first
            // echo call creates the builder in slot 3.
            object[] scriptLocals = new object[] {
                edvClient, edvSender, edvJSData, null,
                echo, edvechocode, edvechocodelinked, edvcodelinked,
                edvar, edvarlinked, edvarvalue, edvarvalueserialized,
                edvarname, edvnew, edvcode, edvDebugPause,
                session, arguments, null, null, null
            };

            // Every report starts from this flag variable. Its Value decides between the finished
            // message and the in-progress block below.
            object doWork = CallScriptFunction(edvar, scriptLocals, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK");
            // The flag uses JScript truthiness, so values such as 0, an empty string or null all
            // count as not working and produce the finished message.
            if (!Microsoft.JScript.Convert.ToBoolean(GetScriptMember(doWork, "Value"), true))
            {
                // In the finished case only this line is added before the error and log parts.
                // Table and row are skipped.
                CallScriptFunction(echo, scriptLocals, "\r\nImportation terminée\r\n");
            }
            else
            {
                // Starts the in-progress block. This text has no line break, so the table name
                // that follows begins on the next line only because its own text starts with
                // "\r\n".
                CallScriptFunction(echo, scriptLocals, "Importation en cours");

                object currentRow = CallScriptFunction(edvar, scriptLocals, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK.CURRENTROW");
                // Adds one with JScript plus semantics and keeps the result in slot 18. A stored
                // -1 gives 0, while a string value such as "5" would concatenate to "51".
                scriptLocals[CurrentRowSlot] = new Microsoft.JScript.Plus().EvaluatePlus(GetScriptMember(currentRow, "Value"), (object)1);

                object currentTable = CallScriptFunction(edvar, scriptLocals, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK.CURRENTTABLE");
                // Re-reads the table variable and echoes its Value, converted to text, on a new
                // line after the in-progress label.
                CallScriptFunction(echo, scriptLocals, string.Concat("\r\n", Microsoft.JScript.Convert.ToString(GetScriptMember(currentTable, "Value"), true)));

                // Compares the incremented row with 0 under JScript relational rules. A stored row
                // of -1 gives 0 and takes the row branch; a stored -5 gives -4 and only ends the
                // line.
                if (new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.GreaterThanEqual).EvaluateRelational(scriptLocals[CurrentRowSlot], (object)0) >= 0)
                {
                    // Reads CURRENTROW again instead of using slot 18, so the printed number is
                    // the stored value. A stored 4 prints " - ligne 4" while slot 18 holds 5.
                    object row = CallScriptFunction(edvar, scriptLocals, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK.CURRENTROW");
                    CallScriptFunction(echo, scriptLocals, string.Concat(" - ligne ", Microsoft.JScript.Convert.ToString(GetScriptMember(row, "Value"), true), "\r\n"));
                }
                else
                {
                    // Without a row number, this only ends the table line so the error and log
                    // start on a fresh line.
                    CallScriptFunction(echo, scriptLocals, "\r\n");
                }
            }

            // The error text comes from a static property on the server type, not from the script
            // variables, and is read after the status lines in every case.
            string lsError = EDV.EDVServer.edvServer.Error;
            // Copied into slot 19 so the frame's lsError matches what Where used when the locals
            // are stored at the end.
            scriptLocals[ErrorSlot] = lsError;
            // Only a non-empty error adds the "Erreur" line. An empty string adds nothing between
            // the status and the log.
            if (lsError.Length > 0)
            {
                CallScriptFunction(echo, scriptLocals, string.Concat("Erreur !!!! : ", lsError, "\r\n"));
            }

            // The log variable is read last, so its text always follows the status and any error
            // line in the report.
            object log = CallScriptFunction(edvar, scriptLocals, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK.LOG");
            object logValue = GetScriptMember(log, "Value");
            object logText;
            // A non-null Value is turned into text with its own ToString. A null Value goes
            // through a late-bound ToString on the JScript object that Convert.ToObject makes from
            // it.
            if (logValue != null)
            {
                logText = logValue.ToString();
            }
            else
            {
                Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
                toStringBinding.obj = Microsoft.JScript.Convert.ToObject(logValue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                logText = toStringBinding.Call(new object[0], false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            }
            // The log text is echoed as it is, followed by a separate "\r\n", so the report ends
            // with one line break after the log.
            CallScriptFunction(echo, scriptLocals, logText);
            CallScriptFunction(echo, scriptLocals, "\r\n");

            // Reads the builder from the array that LoadScriptLocals refreshed after the last echo
            // call. That is how the builder Echo created in the frame reaches Where.
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)scriptLocals[EchoCodeSlot];
            // Every path through Where calls echo several times, so slot 3 normally holds a
            // builder here. Its full text becomes the return value; otherwise slot 20 gets
            // DBNull.Value.
            if (!Microsoft.JScript.Equality.JScriptEquals((object)_echocode, (object)System.DBNull.Value))
                scriptLocals[ReturnValueSlot] = _echocode.ToString();
            else
                scriptLocals[ReturnValueSlot] = System.DBNull.Value;
            // A final copy into the frame, so its return value and lsError slots match the array
            // before finally pops it.
            StoreScriptLocals(scriptLocals);
            return scriptLocals[ReturnValueSlot];
        }
        finally
        {
            ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
        }
    }

    /// <summary>
    /// Returns the locals of whatever is on top of the engine's script object stack. This is
    /// Where's frame only between the push at 48 and the pop in finally, so callers must stay
    /// within that window.
    /// </summary>
    private object[] CurrentFrameLocals()
    {
        return ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
    }

    /// <summary>
    /// Copies every entry of the array into the frame by position. The frame must have at least as
    /// many slots as the array, which the 21 fields pushed in Where provide.
    /// </summary>
    private void StoreScriptLocals(object[] scriptLocals)
    {
        // The array is fetched again on each call rather than cached, so it always refers to the
        // frame currently on top of the stack.
        object[] frameLocals = CurrentFrameLocals();
        for (int i = 0; i < scriptLocals.Length; i++)
            frameLocals[i] = scriptLocals[i];
    }

    /// <summary>
    /// Reads back only the data slots: 0 to 3 and 16 to 20. The function slots 4 to 15 keep the
    /// values Where placed in the array.
    /// </summary>
    private void LoadScriptLocals(object[] scriptLocals)
    {
        object[] frameLocals = CurrentFrameLocals();
        scriptLocals[0] = (EDV.EDVServer.Client)frameLocals[0];
        scriptLocals[1] = (EDV.EDVServer.Variable)frameLocals[1];
        scriptLocals[2] = (EDV.EDVServer.EDVJSData)frameLocals[2];
        scriptLocals[EchoCodeSlot] = (System.Text.StringBuilder)frameLocals[EchoCodeSlot];
        scriptLocals[16] = frameLocals[16];
        scriptLocals[17] = frameLocals[17];
        scriptLocals[CurrentRowSlot] = frameLocals[CurrentRowSlot];
        // lsError is converted with JScript ToString, so anything a nested function left in slot
        // 19 is read back as text.
        scriptLocals[ErrorSlot] = Microsoft.JScript.Convert.ToString(frameLocals[ErrorSlot], true);
        scriptLocals[ReturnValueSlot] = frameLocals[ReturnValueSlot];
    }

    /// <summary>
    /// Calls a script function with one argument, in three steps: store the locals, call, load them
    /// back. Nested functions work on the frame, not on this array. Without the store, echo would
    /// not find the builder an earlier call made; without the load, Where would not see a builder
    /// Echo created.
    /// </summary>
    private object CallScriptFunction(Microsoft.JScript.ScriptFunction function, object[] scriptLocals, object argument)
    {
        StoreScriptLocals(scriptLocals);
        // The this-object comes from the frame on top of the stack, and the argument array always
        // has one element, so a function's second parameter is never supplied from Where.
        object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object)function, new object[] {
            argument
            }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        LoadScriptLocals(scriptLocals);
        return result;
    }

    /// <summary>
    /// Reads a member by name through late binding after converting the target to a JScript object.
    /// Where uses it for each "Value" read on the variables that edvar returns.
    /// </summary>
    private object GetScriptMember(object target, string name)
    {
        Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
        binding.obj = Microsoft.JScript.Convert.ToObject(target, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        return binding.GetNonMissingValue();
    }

    /// <summary>
    /// Turns expr into text by its JScript typeof and appends it to the builder in slot 3 of the
    /// frame above. It creates the builder on first use and writes it back so later calls and Where
    /// see the same one. Where supplies only expr, so every line break in the report comes from
    /// "\r\n" inside the strings it passes.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)
    ]
    ///<summary>JScript Internal Function</summary>
    public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
        Microsoft.JScript.ScriptObject scriptObject;
        // The builder is read from the parent of the stack top at index EchoCodeSlot, so this
        // index and Where's frame layout must agree.
        System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars[EchoCodeSlot];
        scriptObject.GetParent();
        Microsoft.JScript.LateBinding lb1 = new Microsoft.JScript.LateBinding("ToString"), lb2 = new Microsoft.JScript.LateBinding("ToString");
        string value;
        // Strings pass through unchanged. A true value becomes "true", a number such as 5 becomes
        // "5" through ToString, and undefined becomes an empty string.
        switch (value = (string)Microsoft.JScript.Typeof.JScriptTypeof(expr))
        {
            case "string":
                break;
            case "boolean":
                expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                break;
            case "datetime":
                lb1.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                expr = lb1.Call(new object[0], false, false, v);
                break;
            case "undefined":
                expr = "";
                break;
            default:
                // Any other value that compares equal to DBNull.Value under JScript equality is
                // echoed as empty text instead of calling ToString on it.
                if (Microsoft.JScript.Equality.JScriptEquals(expr, (object)System.DBNull.Value))
                    expr = "";
                else {
                    lb2.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = lb2.Call(new object[0], false, false, v);
                }
                break;
        }
        // The builder is created lazily, so the first echo of a run starts it and later calls
        // append to that same instance.
        if (Microsoft.JScript.Equality.JScriptEquals((object)_echocode, (object)System.DBNull.Value)) {
            _echocode = new System.Text.StringBuilder();
        }
        // With newLine set, the text is converted to a string and followed by a line terminator;
        // otherwise the converted value is appended directly.
        if (newLine) {
            _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
        }
        else {
            _echocode.Append(expr);
        }
        // Stores the builder back at slot 3 of the frame above. Without this step a newly created
        // builder would be lost when Echo returns.
        scriptObject = v.ScriptObjectStackTop().GetParent();
        ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars[EchoCodeSlot] = _echocode;
        scriptObject.GetParent();
    }

    /// <summary>
    /// Reads client, data and echo from slots 0, 2 and 4 of the frame above. It echoes the result
    /// of edvcode for pvar and writes those slots back before and after the call. The returned
    /// __result is never given a value, so callers receive null.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)
    ]
    ///<summary>JScript Internal Function</summary>
    public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
        Microsoft.JScript.ScriptObject scriptObject;
        object[] localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        string __result = null;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
        Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
        scriptObject.GetParent();
        // ***CONTEXT SWITCH***
        localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        localVars[0] = edvClient;
        localVars[2] = edvJSData;
        localVars[4] = echo;
        scriptObject.GetParent();
        // A non-null args is wrapped in a new EDVJSData; otherwise the frame's data is passed on
        // unchanged to edvcode.
        Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, v);
        // ***CONTEXT SWITCH***
        localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        edvClient = (EDV.EDVServer.Client)localVars[0];
        edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
        echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
        scriptObject.GetParent();
        // ***CONTEXT SWITCH***
        localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        localVars[0] = edvClient;
        localVars[2] = edvJSData;
        localVars[4] = echo;
        scriptObject.GetParent();
        return __result;
    }

    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)
    ]
    ///<summary>JScript Internal Function</summary>
    public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
        Microsoft.JScript.ScriptObject scriptObject;
        object[] localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        object varName;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
        Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
        scriptObject.GetParent();
        Microsoft.JScript.LateBinding lb1 = new Microsoft.JScript.LateBinding("ToString"), lb2 = new Microsoft.JScript.LateBinding("EndsWith");
        lb1.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
        varName = lb1.Call(new object[0], false, false, v);
        // psubvar is coerced to a boolean, so null or empty text skips the suffix. Otherwise a
        // stored name ".A" with ".B" becomes ".A.B", while a stored ".A.B" stays as it is.
        if ((bool)Microsoft.JScript.Convert.Coerce2((object)psubvar, System.TypeCode.Boolean, true)) {
            lb2.obj = Microsoft.JScript.Convert.ToObject(varName, v);
            if (!Microsoft.JScript.Convert.ToBoolean(lb2.Call(new object[]
            { psubvar }, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp((object)Microsoft.JScript.Convert.ToString(varName, true), (object)psubvar);
        }
        // ***CONTEXT SWITCH***
        localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        localVars[0] = edvClient;
        localVars[2] = edvJSData;
        localVars[4] = echo;
        scriptObject.GetParent();
        Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, new object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
        // ***CONTEXT SWITCH***
        localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        edvClient = (EDV.EDVServer.Client)localVars[0];
        edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
        echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
        scriptObject.GetParent();
        // ***CONTEXT SWITCH***
        localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        localVars[0] = edvClient;
        localVars[2] = edvJSData;
        localVars[4] = echo;
        scriptObject.GetParent();
    }

    /// <summary>
    /// Joins the text value of pvarlink with psubvar and returns what edvcode gives for the result,
    /// then writes client and data back to slots 0 and 2.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)
    ]
    ///<summary>JScript Internal Function</summary>
    public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
        Microsoft.JScript.ScriptObject scriptObject;
        object[] localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        object __result = null;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
        scriptObject.GetParent();
        Microsoft.JScript.LateBinding lb1 = new Microsoft.JScript.LateBinding("ToString");
        lb1.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
        // string.Concat treats a null psubvar as empty, so without a suffix the stored name is
        // used on its own.
        __result = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(lb1.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
        // ***CONTEXT SWITCH***
        localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        localVars[0] = edvClient;
        localVars[2] = edvJSData;
        scriptObject.GetParent();
        return __result;
    }

    /// <summary>
    /// Returns a variable by name. It indexes edvSender when one is given, or asks the server with
    /// the frame's client and data, then restores slots 0 and 2.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    ///<summary>JScript Internal Function</summary>
    public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
        Microsoft.JScript.ScriptObject scriptObject;
        object[] localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        EDV.EDVInterfaces.IVariable __result = null;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
        scriptObject.GetParent();
        // A sender that is not JScript-equal to null takes priority, so the name is resolved
        // relative to that variable rather than on the server.
        if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
            __result = edvSender[varName];
        }
        else {
            __result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        // ***CONTEXT SWITCH***
        localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        localVars[0] = edvClient;
        localVars[2] = edvJSData;
        scriptObject.GetParent();
        return __result;
    }

    /// <summary>
    /// Looks up varLinkName, converts its Value to text with ToString, and returns the server
    /// variable with that name. Client and data are restored to slots 0 and 2 afterwards.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    ///<summary>JScript Internal Function</summary>
    public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
        Microsoft.JScript.ScriptObject scriptObject;
        object[] localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        EDV.EDVInterfaces.IVariable __result = null;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
        scriptObject.GetParent();
        Microsoft.JScript.LateBinding lb1 = new Microsoft.JScript.LateBinding("ToString");
        lb1.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
        __result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(lb1.Call(new object[0], false, false, v), true), edvClient, edvJSData);
        // ***CONTEXT SWITCH***
        localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        localVars[0] = edvClient;
        localVars[2] = edvJSData;
        scriptObject.GetParent();
        return __result;
    }

    /// <summary>
    /// Returns only the Value of the named server variable, using the client and data taken from
    /// slots 0 and 2.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
        )]
    ///<summary>JScript Internal Function</summary>
    public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
        Microsoft.JScript.ScriptObject scriptObject;
        object[] localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        object __result = null;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
        scriptObject.GetParent();
        __result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        // ***CONTEXT SWITCH***
        localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        localVars[0] = edvClient;
        localVars[2] = edvJSData;
        scriptObject.GetParent();
        return __result;
    }

    /// <summary>
    /// Fetches ValueSerialized and checks IsArray on its runtime type through late binding. An
    /// array value is replaced by DBNull.Value; any other value is returned unchanged.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
        )]
    ///<summary>JScript Internal Function</summary>
    public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
        Microsoft.JScript.ScriptObject scriptObject;
        object[] localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        object value;
        object __result = null;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
        scriptObject.GetParent();
        Microsoft.JScript.LateBinding lb1 = new Microsoft.JScript.LateBinding("GetType");
        Microsoft.JScript.LateBinding lb2 = new Microsoft.JScript.LateBinding("IsArray");
        value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
        lb1.obj = Microsoft.JScript.Convert.ToObject(value, v);
        lb2.obj = Microsoft.JScript.Convert.ToObject(lb1.Call(new object[0], false, false, v), v);
        if (Microsoft.JScript.Convert.ToBoolean(lb2.GetNonMissingValue(), true)) __result = System.DBNull.Value; else __result = value;
        // ***CONTEXT SWITCH***
        localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        localVars[0] = edvClient;
        localVars[2] = edvJSData;
        scriptObject.GetParent();
        return __result;
    }

    /// <summary>
    /// Returns the Name of the variable found through the sender's indexer or through the server
    /// lookup, with the same sender rule as EdvVar.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
        )]
    ///<summary>JScript Internal Function</summary>
    public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
        Microsoft.JScript.ScriptObject scriptObject;
        object[] localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        string __result = null;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
        scriptObject.GetParent();
        if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
            __result = edvSender[varName].Name;
        }
        else {
            __result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        // ***CONTEXT SWITCH***
        localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        localVars[0] = edvClient;
        localVars[2] = edvJSData;
        scriptObject.GetParent();
        return __result;
    }

    /// <summary>
    /// Creates a variable from source with Variable.FromModel. When newName is not null, it clones
    /// that variable through the client from slot 0 under the new name. Only slot 0 is read and
    /// written back.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
        )]
    ///<summary>JScript Internal Function</summary>
    public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
        Microsoft.JScript.ScriptObject scriptObject;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars[0];
        scriptObject.GetParent();
        EDV.EDVInterfaces.IVariable __result;
        if ((object)newName == null) {
            __result = EDV.EDVServer.Variable.FromModel(source);
        }
        else {
            __result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }
        scriptObject = v.ScriptObjectStackTop().GetParent();
        ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars[0] = edvClient;
        scriptObject.GetParent();
        return __result;
    }

    /// <summary>
    /// Runs edvcode on pvar with the frame's client. A non-null args gets its own EDVJSData,
    /// otherwise the frame's data is used; then slots 0 and 2 are restored.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
        )]
    ///<summary>JScript Internal Function</summary>
    public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
        Microsoft.JScript.ScriptObject scriptObject;
        object[] localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        object __result = null;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
        scriptObject.GetParent();
        __result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        // ***CONTEXT SWITCH***
        localVars = ((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars;
        localVars[0] = edvClient;
        localVars[2] = edvJSData;
        scriptObject.GetParent();
        return __result;
    }

    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
        )]
    ///<summary>JScript Internal Function</summary>
    public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
        object e = null, returnValue = null;
        Microsoft.JScript.ScriptObject scriptObject;
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)(scriptObject = v.ScriptObjectStackTop().GetParent())).localVars[2];
        scriptObject.GetParent();
        object[] localVars;
        string toEval;
        for (; (toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues
                , !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null;) try {
                // Before each evaluation, the data goes back to slot 2 of the frame above and
                // every local goes into this function's own seven slots, so the evaluated text
                // sees the current values.
                scriptObject = v.ScriptObjectStackTop().GetParent();
                ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars[2] = edvJSData;
                scriptObject.GetParent();
                // ***CONTEXT SWITCH***
                localVars = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                localVars[0] = (object)line;
                localVars[1] = localValues;
                localVars[2] = thisObject;
                localVars[3] = toEval;
                localVars[4] = e;
                localVars[5] = returnValue;
                localVars[6] = edvJSData;
                // The evaluated text runs against the engine's current scope, so it can read and
                // change the slots written just above.
                object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
                // ***CONTEXT SWITCH***
                scriptObject = v.ScriptObjectStackTop().GetParent();
                edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)scriptObject).localVars[2];
                scriptObject.GetParent();
                // ***CONTEXT SWITCH***
                localVars = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                line = (int)Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false);
                localValues = localVars[1];
                thisObject = localVars[2];
                toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
                e = localVars[4];
                returnValue = localVars[5];
                edvJSData = (EDV.EDVServer.EDVJSData)localVars[6];
                // The evaluated result replaces localValues and is passed to the next Pause call
                // as the new set of local values.
                localValues = evaluated;
            }
            catch (System.Exception src) {
                // Any exception from the evaluation turns into "Error : " plus its JScript text,
                // and the loop goes on asking Pause for more input.
                e = Microsoft.JScript.Try.JScriptExceptionValue((object)src, v);
                localValues = "Error : " + Microsoft.JScript.Convert.ToString(e, true);
            }
        // Once Pause returns null, the final data and locals are written back to both frames
        // before returning.
        scriptObject = v.ScriptObjectStackTop().GetParent();
        ((Microsoft.JScript.StackFrame)(object)scriptObject).localVars[2] = edvJSData;
        scriptObject.GetParent();
        // ***CONTEXT SWITCH***
        localVars = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
        localVars[0] = (object)line;
        localVars[1] = localValues;
        localVars[2] = thisObject;
        localVars[3] = toEval;
        localVars[4] = e;
        localVars[5] = returnValue;
        localVars[6] = edvJSData;
    }
}
}
