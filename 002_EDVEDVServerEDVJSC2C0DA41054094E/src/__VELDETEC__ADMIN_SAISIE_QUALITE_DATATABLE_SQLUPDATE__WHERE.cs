/*
 * Builds the text of an SQL UPDATE statement for one row of a quality table and returns it. It
 * reads the table name and the row's Id, Désignation and GestionQuotas values from server
 * variables. Where pushes a JScript stack frame with twenty named slots and creates script
 * functions bound to the static helpers below. It then appends each fragment by calling the echo
 * function through a late-bound call. The helpers read the client, the script data, the echo
 * function and the shared StringBuilder from fixed slots of the parent frame rather than from
 * parameters, so the slot order declared in Where must match every index the helpers use. Where
 * copies its C# locals into the frame before each script call and reads them back afterwards,
 * which is how text appended by Echo reaches the return value.
 */
using System;
using System.Diagnostics;
using System.Resources;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  /// <summary>
  /// Script-backed variable class deriving from JSCVariable; Where overrides a base member and
  /// produces this variable's generated text, while the static helpers serve the script functions
  /// it declares. Serializable lets .NET serialization process instances, which also requires any
  /// state they hold to be serializable.
  /// </summary>
  [Serializable]
  public class __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLUPDATE__WHERE : JSCVariable
  {
    /// <summary>
    /// Script text describing the series of echo calls that Where performs step by step; it is held
    /// as an object and hides the base member of the same name through new. Changing Where does not
    /// change this string, and nothing in this class reads it.
    /// </summary>
    public new static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.TABLENAME\").Value;\r\necho(\"UPDATE \");\r\necho(lsTableName);\r\necho(\"\\r\\nSET Id\");\r\necho(lsTableName);\r\necho(\" = '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID\").Value);\r\necho(\"'\\r\\n, Désignation= '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.DESIGNATION\").Value).Replace(\"'\",\"''\"));\r\necho(\"'\\r\\n, GestionQuotas= \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.GESTIONQUOTAS\").Value);\r\necho(\"\\r\\nWHERE Id\");\r\necho(lsTableName);\r\necho(\" = '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID\").Value);\r\necho(\"'\\r\\n\");";
    /// <summary>
    /// Hides a base member of the same name through new; nothing in this class reads it.
    /// </summary>
    public new const double _edvjsc_time = 1.8331867016658907E+21;
    /// <summary>
    /// Public, static and not readonly, unlike the constant above, so any code that can see this
    /// class can reassign it; it also hides a base member through new.
    /// </summary>
    public new static int _edvjsc_line = 19832;

	private void dot()
	{}

    //Class Constructor 
    public __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLUPDATE__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) : base()
	{
          dot();
		// Prise de en compte de la référence par le parent          
          EDV.EDVInterfaces.IVariable parent = variable.Parent;
          // The parent of the supplied variable, not the variable itself, is stored in the
          // inherited field me; the cast throws InvalidCastException if the parent is some other
          // IVariable implementation, while a null reference passes the cast.
          this.me = (EDV.EDVServer.Variable)parent;
          // JScript equality with DBNull.Value is true for a null parent as well as a DBNull one,
          // so a variable without a parent leaves the constructor here and nothing is linked back
          // to this object.
          if (Microsoft.JScript.Equality.JScriptEquals(parent, DBNull.Value)) return;
          // Links the parent variable back to this script object through its jscObject field, so
          // the object can be reached from the variable that owns it.
          this.me.jscObject = this;
    }

    /// <summary>
    /// Builds the UPDATE text and returns it as a string, or DBNull.Value if nothing was echoed.
    /// HasStackFrame marks that the method keeps its locals in a JScript StackFrame, which the
    /// script functions it calls reach as their parent scope. Steps must run in order: push the
    /// frame, declare the functions, bind the frame's slot array, then echo fragments; the finally
    /// block pops the frame even when a lookup or echo throws, so the engine's scope stack stays
    /// balanced.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
	public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
	{
        // Engine obtained through INeedEngine; every frame push, late-bound call and conversion
        // below uses this same engine.
        Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
        // Both start null so storeLocals can copy them into the frame before they are first
        // assigned.
        object lsTableName = null;
        object returnValue = null;
		// Pushes the frame whose slot array the helpers index by position: 0 client, 2 script
		// data, 3 the StringBuilder, 4 the echo function. Reordering or inserting an entry here
		// shifts those indices and breaks every helper as well as storeLocals and loadLocals,
		// which use the same numbering up to slot 19.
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
            new Microsoft.JScript.JSLocalField("lsTableName", typeof(object).TypeHandle, 18),
            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19),
            } , engine);
        // Everything after the push runs inside try so that the pop in finally always matches it.
        try
        {
        // Shared output buffer; Echo creates it on first use, and it only reaches this variable
        // through loadLocals after a call.
        System.Text.StringBuilder echoCode;
        // Creates a script function named echo that dispatches to the static Echo method of this
        // class, with its own parameter and local layout; the script text passed in is the
        // function's source form. The other declarations below follow the same pattern, each
        // pairing one script name with one static helper.
        Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[] { 
            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
            }, false, false,
         "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
        // edvechocode maps to EdvEchoCode, which runs edvcode for a variable and appends the
        // result through echo.
        Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { 
            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5),
            }, false, false,
         "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
        // edvechocodelinked maps to EdvEchoCodeLinked, which resolves a variable name stored in
        // another variable before echoing its code.
        Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { 
            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
            }, false, false,
         "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
        // edvcodelinked maps to EdvCodeLinked, the variant that returns the code result instead of
        // echoing it.
        Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { 
            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
            }, false, false,
         "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
        // edvar maps to EdvVar; besides echo, it is the only declared function the body of Where
        // calls.
        Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { 
            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
            }, false, false,
         "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
        // edvarlinked maps to EdvVarLinked, a two-step lookup in which one variable's value names
        // another.
        Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { 
            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),
            }, false, false,
         "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
        // edvarvalue maps to EdvVarValue and returns a variable's Value directly.
        Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { 
            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),
            }, false, false,
         "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
        // edvarvalueserialized maps to EdvVarValueSerialized, which yields null for array-valued
        // serializations.
        Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { 
            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
            }, false, false,
         "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
        // edvarname maps to EdvVarName and returns the Name of the resolved variable.
        Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { 
            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
            }, false, false,
         "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
        // edvnew maps to EdvNew, which builds a variable from a model and optionally clones it
        // under a new name.
        Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { 
            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            }, false, false,
         "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
        // edvcode maps to EdvCode, which returns code for a variable with either the current or a
        // new EDVJSData.
        Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { 
            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
            }, false, false,
         "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
        // Only this declaration passes true as the first flag, and only EdvDebugPause carries
        // HasStackFrame; the seven locals listed here are the slots that helper writes into its
        // own frame.
        Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { 
            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
            new Microsoft.JScript.JSLocalField("msg:269", typeof(object).TypeHandle, 4),
            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6),
            }, true, false,
         "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);    

        // Starts with no buffer so that, if no echo ran, the check at the end returns DBNull.Value
        // rather than an empty string.
        echoCode = null;
        // Session object exposed in slot 16: the client's jsObject, or null when there is no
        // client.
        object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
        // Slot 17, named arguments for scripts: the arguments carried by edvJSData, or null when
        // no script data was supplied.
        object scriptArguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

        // Binds the slot array of the frame just pushed; storeLocals and loadLocals both close
        // over this one array.
        object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
        // Copies every C# local, the function objects included, into its slot before a script
        // call, so helpers see the current client, data and buffer.
        Action storeLocals = delegate
        {
            frameLocals[0] = edvClient;
            frameLocals[1] = edvSender;
            frameLocals[2] = edvJSData;
            frameLocals[3] = echoCode;
            frameLocals[4] = echo;
            frameLocals[5] = edvechocode;
            frameLocals[6] = edvechocodelinked;
            frameLocals[7] = edvcodelinked;
            frameLocals[8] = edvar;
            frameLocals[9] = edvarlinked;
            frameLocals[10] = edvarvalue;
            frameLocals[11] = edvarvalueserialized;
            frameLocals[12] = edvarname;
            frameLocals[13] = edvnew;
            frameLocals[14] = edvcode;
            frameLocals[15] = edvDebugPause;
            frameLocals[16] = session;
            frameLocals[17] = scriptArguments;
            frameLocals[18] = lsTableName;
            frameLocals[19] = returnValue;
        };
        // Reads back only the data slots, not the function objects in slots 4 to 15. Skipping this
        // after a call would leave echoCode null, and the method would return DBNull.Value even
        // though Echo had written text.
        Action loadLocals = delegate
        {
            edvClient = (EDV.EDVServer.Client)frameLocals[0];
            edvSender = (EDV.EDVServer.Variable)frameLocals[1];
            edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
            echoCode = (System.Text.StringBuilder)frameLocals[3];
            session = frameLocals[16];
            scriptArguments = frameLocals[17];
            lsTableName = frameLocals[18];
            returnValue = frameLocals[19];
        };
        // Runs one script function with the frame kept in sync: store, late-bound call with the
        // top scope's default this object, reload. Every echo and edvar call in the body goes
        // through here.
        Func<object, object[], object> call = delegate(object function, object[] args)
        {
            storeLocals();
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, args, false, false, engine);
            loadLocals();
            return result;
        };
        // Reads the property named Value from any object by late binding, so it works on whatever
        // IVariable implementation edvar returns without a compile-time cast.
        Func<object, object> valueOf = delegate(object variable)
        {
            Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
            valueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
            return valueBinding.GetNonMissingValue();
        };

		//implements the through 'Delegate' the js expression :  var lsTableName = edvar(".{VELDETEC}.ADMIN.SAISIE.QUALITE.TABLENAME").Value;
		lsTableName = valueOf(call(edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.QUALITE.TABLENAME" }));

		//implements the through 'Delegate' the js expression :  echo("UPDATE ");
		call(echo, new object[] { "UPDATE " });

		//implements the through 'Delegate' the js expression :  echo(lsTableName);
		call(echo, new object[] { lsTableName });

		//implements the through 'Delegate' the js expression :  echo("\r\nSET Id");
		call(echo, new object[] { "\r\nSET Id" });

		//implements the through 'Delegate' the js expression :  echo(lsTableName);
		call(echo, new object[] { lsTableName });

		//implements the through 'Delegate' the js expression :  echo(" = '");
		call(echo, new object[] { " = '" });

		//implements the through 'Delegate' the js expression :  echo(edvar(".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID").Value);
		object rowId = valueOf(call(edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID" }));
		// The row ID is quote-doubled only when it is a string, so 12'A becomes 12''A inside the
		// quotes; a number or other value is passed to Echo unchanged and turned into text there.
		call(echo, new object[] { rowId is string ? ((string)rowId).Replace("'", "''") : rowId });

		//implements the through 'Delegate' the js expression :  echo("'\r\n, Désignation= '");
		call(echo, new object[] { "'\r\n, Désignation= '" });

		//implements the through 'Delegate' the js expression :  echo((edvar(".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.DESIGNATION").Value).Replace("'","''"));
		Microsoft.JScript.LateBinding replace = new Microsoft.JScript.LateBinding("Replace");
		// Late-bound Replace on the Désignation value: for a string, replacing ' with '' turns A'B
		// into A''B, so the apostrophe stays inside the SQL string literal. The value must expose
		// a Replace method that accepts two strings.
		replace.obj = Microsoft.JScript.Convert.ToObject(valueOf(call(edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.DESIGNATION" })), engine);
		// The replaced text goes through call like every plain fragment, so the frame stays in
		// sync.
		call(echo, new object[] { replace.Call(new object[] { "'", "''" }, false, false, engine) });

		//implements the through 'Delegate' the js expression :  echo("'\r\n, GestionQuotas= ");
		call(echo, new object[] { "'\r\n, GestionQuotas= " });

		//implements the through 'Delegate' the js expression :  echo(edvar(".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.GESTIONQUOTAS").Value);
		object gestionQuotas = valueOf(call(edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.GESTIONQUOTAS" }));
		// A string GestionQuotas is converted before echoing: true or False parse as booleans,
		// because bool.TryParse ignores case, and Echo writes true or false; 1 becomes the number
		// 1 and prints as 1; text that is neither becomes NaN. Non-string values, such as an
		// actual bool, skip this step and go straight to Echo.
		if (gestionQuotas is string)
		{
			bool quotasFlag;
			gestionQuotas = bool.TryParse((string)gestionQuotas, out quotasFlag) ? (object)quotasFlag : (object)Microsoft.JScript.Convert.ToNumber(gestionQuotas);
		}
		call(echo, new object[] { gestionQuotas });

		//implements the through 'Delegate' the js expression :  echo("\r\nWHERE Id");
		call(echo, new object[] { "\r\nWHERE Id" });

		//implements the through 'Delegate' the js expression :  echo(lsTableName);
		call(echo, new object[] { lsTableName });

		//implements the through 'Delegate' the js expression :  echo(" = '");
		call(echo, new object[] { " = '" });

		//implements the through 'Delegate' the js expression :  echo(edvar(".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID").Value);
		rowId = valueOf(call(edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID" }));
		// Same quote doubling as in the SET clause, so the WHERE clause carries the same ID text.
		call(echo, new object[] { rowId is string ? ((string)rowId).Replace("'", "''") : rowId });

		//implements the through 'Delegate' the js expression :  echo("'\r\n");
		call(echo, new object[] { "'\r\n" });

        // After a full run echoCode is set, so the result is the whole text. For table Q, ID 7,
        // Désignation A'B and GestionQuotas true it is the lines UPDATE Q, SET IdQ = '7', then ,
        // Désignation= 'A''B', then , GestionQuotas= true, then WHERE IdQ = '7', ending with a
        // line break.
        if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, DBNull.Value))
            returnValue = echoCode.ToString();
        else
            returnValue = DBNull.Value;
        // A final store keeps the frame's slots in step with the result before the frame is
        // popped.
        storeLocals();
        }
        finally
        {
            // Pops the frame pushed at the start; after this, helpers can no longer reach this
            // method's slots.
            engine.PopScriptObject();
        }
        // Returned outside the try, so if any step threw, the exception propagates and nothing is
        // returned.
        return returnValue;
    }

    /// <summary>
    /// Appends one value to the shared buffer in slot 3 of the calling frame, turning it into text
    /// by its JScript type: strings as they are, booleans as true or false, dates and other objects
    /// through ToString, and undefined, null or DBNull as empty text. The buffer is created on
    /// first use and written back to the slot, which is how Where sees it after loadLocals. The
    /// attribute flags make the runtime pass the this object and the engine ahead of the script
    /// arguments.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
	{
		// Finds the buffer in the parent of the top scope object, which must be the frame pushed
		// by Where; a differently ordered frame would make this cast fail or read the wrong slot.
		System.Text.StringBuilder echoCode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3];

		switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
			case "string" : break;
			// Convert.ToBoolean normalises the value, so a boxed true prints as the lower-case
			// text true rather than .NET's True.
			case "boolean" :  expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true"; break;
			// The datetime case calls ToString by name through late binding on the value.
			case "datetime" :
				Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
				dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
				expr = dateToString.Call(new object[0], false, false, engine);
				break;
			// An undefined value prints as nothing.
			case "undefined" :  expr = ""; break;
			default :
				// A null or DBNull value prints as empty text rather than the word null; anything
				// else, numbers included, goes through a late-bound ToString.
				if (Microsoft.JScript.Equality.JScriptEquals(expr, DBNull.Value))
					expr = "";
				else
				{
					Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
					toString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = toString.Call(new object[0], false, false, engine);
				}
				break;
		}
		// The first call in a run finds the slot empty and starts a new buffer; later calls keep
		// appending to the same one.
		if (Microsoft.JScript.Equality.JScriptEquals(echoCode, DBNull.Value)) 
			echoCode = new System.Text.StringBuilder();
		// Only the newLine form converts with Convert.ToString; the plain form passes expr to
		// Append, which by now holds the converted value.
		if (newLine) echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
		else echoCode.Append(expr);
		((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3] = echoCode;
	}

    /// <summary>
    /// Runs edvcode for pvar and appends its result by calling the echo function from slot 4 of the
    /// calling frame, so the text lands in the same buffer as direct echo calls. When args is
    /// given, a new EDVJSData is built from it; otherwise the caller's script data from slot 2 is
    /// reused. It always returns null.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
    {
        // The client in slot 0 and the script data in slot 2 are read this same way in each helper
        // below.
        object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
        // ToObject2 turns the stored slot value back into a callable function object for the
        // late-bound call.
        Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
        Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData) }, false, false, engine);
        return null;
    }

    /// <summary>
    /// Reads the variable named pvarlink, takes its Value as text and treats that as a variable
    /// name, adding psubvar unless the name already ends with it, then echoes edvcode for that
    /// name. A stored value of .A.B with psubvar .C gives .A.B.C, and a stored value of .A.B.C
    /// stays .A.B.C.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
	{ 
        object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
        Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
		Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
		toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
		object varName = toString.Call(new object[0], false, false, engine);
		// JScript truthiness: a null or empty psubvar leaves the name untouched.
		if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
		{
			Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
			endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
			// When the suffix is absent, Plus.DoOp joins the name and psubvar with JScript string
			// concatenation.
			if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, engine), true))
				varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
		}
		// Unlike EdvEchoCode, this helper always passes the caller's script data.
		Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { EDV.EDVServer.edvServer.edvcode(varName, client, jsData) }, false, false, engine);
	}

    /// <summary>
    /// Like EdvEchoCodeLinked, but it returns the edvcode result and always appends psubvar: a
    /// stored value of .A.B with psubvar .C resolves .A.B.C, while a stored value of .A.B.C
    /// resolves .A.B.C.C. A null psubvar adds nothing, since string.Concat treats null as empty.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar){ 
        object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
        Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
        toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
        return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), psubvar), client, jsData);
}

    /// <summary>
    /// Resolves a variable by name: through the indexer of edvSender when one is passed, otherwise
    /// through edvServer.edvar with the calling frame's client and script data. Where passes only a
    /// name, so its lookups take the second path.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
	{
        object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		// JScript equality with null also matches DBNull, so a null or DBNull sender falls through
		// to the server lookup.
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			return edvSender[varName];
		return EDV.EDVServer.edvServer.edvar(varName, client, jsData);
}

    /// <summary>
    /// Two-step lookup: the Value of varLinkName, as text, is the name of the variable returned. If
    /// variable L holds .X.Y, the result is the variable .X.Y, not L.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
	{ 		
        object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
        Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
        toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, engine);
		return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), client, jsData);
	}

    /// <summary>
    /// Returns the Value of the named variable, resolved with the calling frame's client and script
    /// data.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
	{
        object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		return EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
	}

    /// <summary>
    /// Returns the named variable's ValueSerialized, except that an array result is replaced by
    /// DBNull.Value, JScript's null. GetType and IsArray are read by late binding, so any non-array
    /// value, such as a string, is returned as it is.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
	{
        object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
        var value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
        Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
        Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
        getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
        isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
		if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
			return DBNull.Value;
		return value;
	}

    /// <summary>
    /// Returns the Name of the resolved variable, using the sender's indexer when a sender is given
    /// and the server lookup otherwise, as EdvVar does.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
    {
        object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
        if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            return edvSender[varName].Name;
        return EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
    }

    /// <summary>
    /// Builds a variable from source with Variable.FromModel; when newName is given, the client
    /// from slot 0 clones that result under the new name and returns the clone instead. This helper
    /// reads no script data.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
	{
		EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
		// The object cast makes this a plain reference test for null, so an empty string still
		// counts as a name and leads to a clone.
		if ((object)newName == null)
		    return EDV.EDVServer.Variable.FromModel(source);
		return client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
	}

    /// <summary>
    /// Returns edvcode for pvar; a non-null args is wrapped in a new EDVJSData, otherwise the
    /// calling frame's script data is passed through.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
	{ 
        object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
        EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
        return EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
}

    /// <summary>
    /// Holds execution at a debug point: it repeatedly asks EDVDebug.Pause for an expression,
    /// evaluates it and hands the result to the next Pause call, stopping when Pause returns null.
    /// Its locals live in its own frame so the evaluated code can read and change them, and the
    /// script data in slot 2 of the caller's frame is shared with that code.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
	{
		object exceptionValue = null;
		object returnValue = null;
		// The script data is read from the caller's frame once; the loop writes it to that slot
		// before each evaluation and reads it back after.
		EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
		string toEval;
		object[] ownLocals;
		// The debug id is 0 when there is no script data; the object shown as this is thisObject
		// unless it is null or DBNull, in which case the helper's own this is used.
		while(( toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this) ) != null)
        {
          try 
          {
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = jsData;
            // Own slots follow the declaration of edvDebugPause: 0 line, 1 localValues, 2
            // thisObject, 3 toEval, 4 the caught exception value, 5 the return value, 6 the script
            // data. They are filled before evaluation so the expression sees current values.
            ownLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            ownLocals[0] = line;
            ownLocals[1] = localValues;
            ownLocals[2] = thisObject;
            ownLocals[3] = toEval;
            ownLocals[4] = exceptionValue;
            ownLocals[5] = returnValue;
            ownLocals[6] = jsData;
            // Evaluates the expression text in the engine's current scope, which is this helper's
            // frame.
            object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
            // Reloads the caller's script data and every own slot, so assignments made by the
            // evaluated expression carry over to the next round.
            jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
            ownLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            // Coerce2 turns whatever the expression left in slot 0 back into an int.
            line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], TypeCode.Int32, false);
            localValues = ownLocals[1];
            thisObject = ownLocals[2];
            toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
            exceptionValue = ownLocals[4];
            returnValue = ownLocals[5];
            jsData = (EDV.EDVServer.EDVJSData)ownLocals[6];
            // The evaluation result replaces localValues and is what the next Pause call receives;
            // evaluating 1+1, for example, sends 2.
            localValues = evaluated;
          }
          catch (System.Exception exception) 
          {
            // A failing evaluation does not end the loop; its message, prefixed with Error :,
            // becomes the value sent to the next Pause call.
            exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
            localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(exceptionValue, true));
          }
        }
		((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = jsData;
		// After Pause returns null, the final values are written back so the frame matches the
		// helper's locals on exit.
		ownLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
		ownLocals[0] = line;
		ownLocals[1] = localValues;
		ownLocals[2] = thisObject;
		ownLocals[3] = toEval;
		ownLocals[4] = exceptionValue;
		ownLocals[5] = returnValue;
		ownLocals[6] = jsData;
	}

	}

}
