/*
 * Builds the text of an SQL INSERT statement for one row by reading three server variables (a
 * table name, a row ID and a row name) and appending fragments to a shared StringBuilder. The
 * constructor attaches the instance to the parent of the variable it is given. Where pushes a
 * 19-slot JScript stack frame and declares twelve nested script functions. It then runs each
 * script statement by copying its C# locals into the frame (StoreLocals), calling a function, and
 * copying the frame back (LoadLocals). The static Where* helpers find that frame as the parent of
 * the stack top, and read and write the same slot numbers, so the slot layout is the contract that
 * ties all the methods together.
 */
using System;
using EDV.EDVInterfaces;
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
/// <summary>
/// A script-backed variable object whose Where override returns the assembled INSERT text, or
/// DBNull when nothing was echoed.
/// </summary>
[System.Serializable]
public class __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE : JSCVariable
{
  /// <summary>
  /// The script that Where carries out. Where makes the same echo calls in the same order: a
  /// literal, the table name, the column list, the ID, a separator, the name with single quotes
  /// doubled, and the closing "')".
  /// </summary>
  public static Object _edvjsc_source = "echo(\"INSERT INTO \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TABLENAME\").Value);\r\necho(\" (IdCommune, Nom)\\r\\nVALUES ('\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID\").Value);\r\necho(\"', '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM\").Value).Replace(\"'\",\"''\"));\r\necho(\"')\");";
  public const System.Double _edvjsc_time = 1.8331867016656663E+21;
  public static int _edvjsc_line = 27462;
// Class __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE

  private void Initialize() {
  }
  

  /// <summary>
  /// Binds this script object to the parent of v, not to v itself.
  /// </summary>
  public __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
    Initialize();
    EDV.EDVInterfaces.IVariable parent;
    // me is assigned before the check below, so it refers to the parent even when the constructor
    // returns early.
    this.me = (Variable) (parent = v.Parent);
    // When the parent compares equal to DBNull.Value under JScript equality, the constructor stops
    // before registering this object.
    if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
            return;
    // Stores a back-reference on the parent variable, so the parent can reach this instance's
    // Where method.
    this.me.jscObject = (JSCVariable) this;
  }
  

  /// <summary>
  /// Returns the local-variable array of the frame on top of the engine's script-object stack.
  /// Callers rely on that top being the frame Where pushed; any other object on top makes the cast
  /// fail.
  /// </summary>
  private static Object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
    return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
  }
  

  /// <summary>
  /// Gets the default "this" object from the current activation object; Where passes it as the
  /// receiver of every late-bound call.
  /// </summary>
  private static Object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine engine) {
    return ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
  }
  

  /// <summary>
  /// Copies Where's C# locals into the frame slots declared in Where's JSLocalField list: 0 to 3
  /// for client, sender, data and builder, 4 to 15 for the functions, and 16 to 18 for session,
  /// arguments and return value. Nested helpers read these slots, so the indices must stay in step
  /// with that list.
  /// </summary>
  private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder _echocode, Microsoft.JScript.ScriptFunction[] functions, Object session, Object arguments, Object return_value) {
    Object[] localVars = FrameLocals(engine);
    localVars[0] = edvClient;
    localVars[1] = edvSender;
    localVars[2] = edvJSData;
    localVars[3] = _echocode;
    // The twelve functions fill slots 4 through 15. A longer array would run into slot 16 and
    // overwrite session.
    for (int i = 0; i < functions.Length; i++)
      localVars[4 + i] = functions[i];
    // session, arguments and the return value sit after the function block, at fixed indices 16,
    // 17 and 18.
    localVars[16] = session;
    localVars[17] = arguments;
    localVars[18] = return_value;
  }
  

  /// <summary>
  /// The reverse of StoreLocals. It pulls back any values that nested functions changed, most
  /// importantly the builder in slot 3, which echo creates on first use. The function slots are not
  /// read back, because the functions array is never replaced.
  /// </summary>
  private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder _echocode, ref Object session, ref Object arguments, ref Object return_value) {
    Object[] localVars = FrameLocals(engine);
    edvClient = (EDV.EDVServer.Client)localVars[0];
    edvSender = (EDV.EDVServer.Variable)localVars[1];
    edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
    _echocode = (System.Text.StringBuilder)localVars[3];
    session = localVars[16];
    arguments = localVars[17];
    return_value = localVars[18];
  }
  

  /// <summary>
  /// HasStackFrame tells the JScript runtime that this method keeps its own frame. That frame is
  /// what the nested helpers find through GetParent.
  /// </summary>
  [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
  public override Object Where (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
    // Stays null until the end of the try block. If any call throws, the exception propagates
    // after the frame is popped, and this value is never returned.
    Object return_value = null;
    Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
    // Pushes a frame with nineteen named slots. Each JSLocalField index here must match the index
    // that StoreLocals, LoadLocals and the nested Where* helpers use for the same name.
    Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 18), }, engine);
    // Everything after the push sits inside try, so the finally block can pop the frame on every
    // exit path.
    try {
      System.Text.StringBuilder _echocode;
      // Each declaration binds a script name to one of the static Where* methods below, keeps that
      // function's source text, and lists the slots it sees. echo's own slot 3 is _echocode, which
      // WhereEcho reaches through the parent frame.
      Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "echo", "WhereEcho", new System.String[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("expr", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
      Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocode", "WhereEdvEchoCode", new System.String[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5), }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
      Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", new System.String[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
      Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked", new System.String[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
      Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvar", "WhereEdvar", new System.String[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
      Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked", new System.String[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3), }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
      Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue", new System.String[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3), }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
      Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", new System.String[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
      Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarname", "WhereEdvarName", new System.String[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
      Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvnew", "WhereEdvNew", new System.String[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
      Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcode", "WhereEdvCode", new System.String[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
      Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvDebugPause", "WhereEdvDebugPause", new System.String[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:373", typeof(Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6), }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
      // The order here sets slot numbers 4 to 15; echo must stay first, because the nested helpers
      // read it from slot 4.
      Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[] { echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause };
      Object session;
      Object arguments;
      // Four late bindings, one per member access in the script (.Value three times and .Replace
      // once), each resolved by name at run time against whatever object is assigned to obj.
      Microsoft.JScript.LateBinding tableNameValue = new Microsoft.JScript.LateBinding("Value");
      Microsoft.JScript.LateBinding idValue = new Microsoft.JScript.LateBinding("Value");
      Microsoft.JScript.LateBinding nameValue = new Microsoft.JScript.LateBinding("Value");
      Microsoft.JScript.LateBinding nameReplace = new Microsoft.JScript.LateBinding("Replace");
      // Starts null. The first echo call allocates the builder in slot 3, and the LoadLocals after
      // it brings the builder back here.
      _echocode = null;
      // session is the client's jsObject, or null when the client compares equal to DBNull under
      // JScript equality.
      session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
      // arguments comes from edvJSData.Arguments in the same way, or is null when edvJSData is
      // missing.
      arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;

      // Every script statement follows the same pattern: store locals, call, load locals. If a
      // load were skipped after an echo, _echocode here would keep its stale null, and the next
      // store would overwrite slot 3 and lose the text built so far.
      StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
      // First fragment. It also creates the StringBuilder, because slot 3 is still null at this
      // point.
      Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new Object[] { "INSERT INTO " }, false, false, engine);
      // Picks up the newly created builder from slot 3.
      LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);

      StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
      // The receiver for the later echo call is captured before edvar runs, which matches
      // JScript's left-to-right evaluation of the callee.
      Object echoThisTable = DefaultThisObject(engine);
      // Looks up the table-name variable by its full path. With no sender argument, WhereEdvar
      // goes through edvServer.edvar with this call's client and data.
      Object tableName = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TABLENAME" }, false, false, engine);
      LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
      // Reads .Value from the returned variable by late binding, so any object exposing a Value
      // member works here.
      tableNameValue.obj = Microsoft.JScript.Convert.ToObject(tableName, engine);
      // The table name is echoed without any quoting or escaping.
      Microsoft.JScript.LateBinding.CallValue(echoThisTable, echo, new Object[] { tableNameValue.GetNonMissingValue() }, false, false, engine);
      LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);

      StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
      // Column list and the start of the VALUES clause. The embedded \r\n puts VALUES on a second
      // line of the statement.
      Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new Object[] { " (IdCommune, Nom)\r\nVALUES ('" }, false, false, engine);
      LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);

      StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
      Object echoThisId = DefaultThisObject(engine);
      // Fetches the row ID variable from the shared data row path.
      Object id = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID" }, false, false, engine);
      LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
      // As with the table name, the ID's Value is read through the late binding.
      idValue.obj = Microsoft.JScript.Convert.ToObject(id, engine);
      // Only a string ID has its single quotes doubled. For example "A'1" becomes "A''1". A
      // numeric or other non-string value passes through unchanged, and echo turns it into text
      // with ToString.
      Object idText = idValue.GetNonMissingValue();
      if (idText is System.String)
        idText = ((System.String)idText).Replace("'", "''");
      // The ID is echoed into the quoted slot that the previous fragment opened.
      Microsoft.JScript.LateBinding.CallValue(echoThisId, echo, new Object[] { idText }, false, false, engine);
      LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);

      StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
      // Closes the ID literal and opens the name literal.
      Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new Object[] { "', '" }, false, false, engine);
      LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);

      StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
      Object echoThisName = DefaultThisObject(engine);
      // Fetches the row name variable.
      Object name = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM" }, false, false, engine);
      LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
      nameValue.obj = Microsoft.JScript.Convert.ToObject(name, engine);
      // Calls Replace by name on the name's Value. This assumes Value exposes a Replace(string,
      // string) member; a string does.
      nameReplace.obj = Microsoft.JScript.Convert.ToObject(nameValue.GetNonMissingValue(), engine);
      // Doubles each single quote, so "a'b" becomes "a''b" and stays a single SQL string literal
      // inside the surrounding quotes.
      Object escapedName = nameReplace.Call(new Object[] { "'", "''" }, false, false, engine);
      LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
      Microsoft.JScript.LateBinding.CallValue(echoThisName, echo, new Object[] { escapedName }, false, false, engine);
      LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);

      StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
      // Closes the name literal and the VALUES list.
      Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new Object[] { "')" }, false, false, engine);
      LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);

      // With table "T", ID 5 and name "a'b", the builder now holds "INSERT INTO T (IdCommune,
      // Nom)\r\nVALUES ('5', 'a''b')", and that text is returned. If the builder is still missing,
      // the result is DBNull instead.
      if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
        StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
        System.String sql = _echocode.ToString();
        LoadLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref return_value);
        // Where's result is the accumulated text, not anything a helper returned.
        return_value = sql;
      }
      else
        return_value = System.DBNull.Value;
      // Writes the final state, including the return value, into slot 18 before the frame goes
      // away.
      StoreLocals(engine, edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, return_value);
    } finally {
      // Pops the frame pushed at the start, on success or on exception, so later script calls on
      // this engine see a balanced stack.
      engine.PopScriptObject();
    }
    // Returned after the pop. A return inside try would give the same result, but the frame must
    // be gone first either way.
    return return_value;
  }
  

  /// <summary>
  /// Body of the script's echo. It reaches the builder through slot 3 of the parent frame, which is
  /// the frame Where pushed, so Where's store and load around each call keep it in sync.
  /// </summary>
  [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static void WhereEcho(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, System.Boolean newLine) {
    // The stack top is this call's activation, and its parent is the frame holding _echocode.
    Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
    // May be null on the first call; the check further down handles that.
    System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)_parent).localVars[3];
    _parent.GetParent();
    Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
    Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
    // Turns expr into text according to its JScript typeof. For example, true becomes "true",
    // undefined becomes "", and a number goes through its own ToString.
    switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
      case "string":
        break;
      case "boolean":
        // JScript booleans are spelled in lower case here, not as .NET's "True" or "False".
        expr = !(Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "false" : "true";
        break;
      // Date values are formatted by a late-bound ToString with no arguments, so the output
      // follows that object's default format.
      case "datetime":
        dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
        expr = dateToString.Call(new Object[] { }, false, false, v);
        break;
      // undefined prints nothing, so a missing value leaves no text in the SQL.
      case "undefined":
        expr = "";
        break;
      // Any other type: null or DBNull (under JScript equality) becomes an empty string, and
      // everything else uses its own ToString.
      default:
        if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
            expr = "";
        else {
            valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
            expr = valueToString.Call(new Object[] { }, false, false, v);
        }
        break;
    }
    // Lazily creates the builder on the first echo. This is the only place the builder is created.
    if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
            _echocode = new System.Text.StringBuilder();
    // With newLine, the text is converted to a string and a line break follows it. Without it, the
    // object is appended as it is.
    if (newLine)
            _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
    else
            _echocode.Append(expr);
    // Writes the builder back to the parent frame. Without this write, a builder created above
    // would be lost when the call returns, and Where's LoadLocals would read null again.
    Microsoft.JScript.ScriptObject _parentAfter = v.ScriptObjectStackTop().GetParent();
    ((Microsoft.JScript.StackFrame)_parentAfter).localVars[3] = _echocode;
    _parentAfter.GetParent();
  }
  

  /// <summary>
  /// Body of edvechocode: runs server code for pvar and echoes its result. It uses this call's
  /// client and data, or a fresh EDVJSData built from args when args is given.
  /// </summary>
  [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static System.String WhereEdvEchoCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
    Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
    Object[] localVars = ((Microsoft.JScript.StackFrame)_parent).localVars;
    System.String return_value = null;
    Microsoft.JScript.ScriptFunction echo;
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
    // echo comes from slot 4, so this helper echoes through the same function Where uses.
    echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
    _parent.GetParent();
    // Re-stores client, data and echo into the parent frame just before calling echo, so echo sees
    // the current values.
    Microsoft.JScript.ScriptObject _parentBeforeCall = v.ScriptObjectStackTop().GetParent();
    Object[] localVarsBeforeCall = ((Microsoft.JScript.StackFrame)_parentBeforeCall).localVars;
    localVarsBeforeCall[0] = edvClient;
    localVarsBeforeCall[2] = edvJSData;
    localVarsBeforeCall[4] = echo;
    _parentBeforeCall.GetParent();
    // edvServer.edvcode runs first, and only its result is passed to echo. A null args keeps the
    // caller's edvJSData rather than wrapping nothing.
    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args)) }, false, false, v);
    // Reloads after the echo call in case it changed shared slots, then stores them again at the
    // end. return_value is never assigned, so the method returns null.
    Microsoft.JScript.ScriptObject _parentAfterCall = v.ScriptObjectStackTop().GetParent();
    Object[] localVarsAfterCall = ((Microsoft.JScript.StackFrame)_parentAfterCall).localVars;
    edvClient = (EDV.EDVServer.Client)localVarsAfterCall[0];
    edvJSData = (EDV.EDVServer.EDVJSData)localVarsAfterCall[2];
    echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVarsAfterCall[4], v);
    _parentAfterCall.GetParent();
    Microsoft.JScript.ScriptObject _parentAtEnd = v.ScriptObjectStackTop().GetParent();
    Object[] localVarsAtEnd = ((Microsoft.JScript.StackFrame)_parentAtEnd).localVars;
    localVarsAtEnd[0] = edvClient;
    localVarsAtEnd[2] = edvJSData;
    localVarsAtEnd[4] = echo;
    _parentAtEnd.GetParent();
    return return_value;
  }
  

  /// <summary>
  /// Body of edvechocodelinked: follows a link variable to another variable's name, optionally adds
  /// a suffix, runs that variable's code and echoes the result.
  /// </summary>
  [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static void WhereEdvEchoCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
    Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
    Object[] localVars = ((Microsoft.JScript.StackFrame)_parent).localVars;
    Object varName;
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
    Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
    _parent.GetParent();
    Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
    Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
    // The link variable's Value, turned into a string, becomes the name of the target variable.
    valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
    varName = valueToString.Call(new Object[] { }, false, false, v);
    // The suffix is used only when it is truthy in JScript terms, so null or "" adds nothing.
    if (Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true), true)) {
        endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
        // The suffix is appended only if the name does not already end with it. For example, link
        // value ".A.B" with suffix ".C" gives ".A.B.C", and ".A.B.C" stays ".A.B.C".
        if (!(Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new Object[] { psubvar }, false, false, v), true)))
            varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
    }
    Microsoft.JScript.ScriptObject _parentBeforeCall = v.ScriptObjectStackTop().GetParent();
    Object[] localVarsBeforeCall = ((Microsoft.JScript.StackFrame)_parentBeforeCall).localVars;
    localVarsBeforeCall[0] = edvClient;
    localVarsBeforeCall[2] = edvJSData;
    localVarsBeforeCall[4] = echo;
    _parentBeforeCall.GetParent();
    // Runs code for the resolved name with the caller's data, and echoes the result into the
    // shared builder.
    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
    Microsoft.JScript.ScriptObject _parentAfterCall = v.ScriptObjectStackTop().GetParent();
    Object[] localVarsAfterCall = ((Microsoft.JScript.StackFrame)_parentAfterCall).localVars;
    edvClient = (EDV.EDVServer.Client)localVarsAfterCall[0];
    edvJSData = (EDV.EDVServer.EDVJSData)localVarsAfterCall[2];
    echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVarsAfterCall[4], v);
    _parentAfterCall.GetParent();
    Microsoft.JScript.ScriptObject _parentAtEnd = v.ScriptObjectStackTop().GetParent();
    Object[] localVarsAtEnd = ((Microsoft.JScript.StackFrame)_parentAtEnd).localVars;
    localVarsAtEnd[0] = edvClient;
    localVarsAtEnd[2] = edvJSData;
    localVarsAtEnd[4] = echo;
    _parentAtEnd.GetParent();
  }
  

  /// <summary>
  /// Body of edvcodelinked: like edvechocodelinked, but it returns the code result instead of
  /// echoing it, and it always appends psubvar.
  /// </summary>
  [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static System.Object WhereEdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
    Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
    Object[] localVars = ((Microsoft.JScript.StackFrame)_parent).localVars;
    Object return_value;
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
    _parent.GetParent();
    Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
    valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
    // No EndsWith check is done here, so ".A.B.C" with ".C" gives ".A.B.C.C". String.Concat treats
    // a null psubvar as empty.
    return_value = EDV.EDVServer.edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(valueToString.Call(new Object[] { }, false, false, v), true), psubvar), edvClient, edvJSData);
    Microsoft.JScript.ScriptObject _parentAtEnd = v.ScriptObjectStackTop().GetParent();
    Object[] localVarsAtEnd = ((Microsoft.JScript.StackFrame)_parentAtEnd).localVars;
    localVarsAtEnd[0] = edvClient;
    localVarsAtEnd[2] = edvJSData;
    _parentAtEnd.GetParent();
    return return_value;
  }
  

  /// <summary>
  /// Body of edvar: resolves a variable by name, relative to edvSender when one is given, otherwise
  /// through the server with this call's client and data.
  /// </summary>
  [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static EDV.EDVInterfaces.IVariable WhereEdvar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
    Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
    Object[] localVars = ((Microsoft.JScript.StackFrame)_parent).localVars;
    EDV.EDVInterfaces.IVariable return_value;
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
    _parent.GetParent();
    // A non-null sender uses its indexer with varName. A null or missing sender falls back to the
    // server lookup.
    if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))
            return_value = edvSender[varName];
    else
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
    Microsoft.JScript.ScriptObject _parentAtEnd = v.ScriptObjectStackTop().GetParent();
    Object[] localVarsAtEnd = ((Microsoft.JScript.StackFrame)_parentAtEnd).localVars;
    localVarsAtEnd[0] = edvClient;
    localVarsAtEnd[2] = edvJSData;
    _parentAtEnd.GetParent();
    return return_value;
  }
  

  /// <summary>
  /// Body of edvarlinked: an indirect lookup in which the first variable's Value, as a string,
  /// names the variable to return.
  /// </summary>
  [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
    Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
    Object[] localVars = ((Microsoft.JScript.StackFrame)_parent).localVars;
    EDV.EDVInterfaces.IVariable return_value;
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
    _parent.GetParent();
    Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
    valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
    // Two lookups: the inner one resolves the link, and the outer one resolves the name taken from
    // it. Both use the same client and data.
    return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new Object[] { }, false, false, v), true), edvClient, edvJSData);
    Microsoft.JScript.ScriptObject _parentAtEnd = v.ScriptObjectStackTop().GetParent();
    Object[] localVarsAtEnd = ((Microsoft.JScript.StackFrame)_parentAtEnd).localVars;
    localVarsAtEnd[0] = edvClient;
    localVarsAtEnd[2] = edvJSData;
    _parentAtEnd.GetParent();
    return return_value;
  }
  

  /// <summary>
  /// Body of edvarvalue: returns the Value of the named variable, resolved through the server only.
  /// </summary>
  [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static System.Object WhereEdvarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
    Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
    Object[] localVars = ((Microsoft.JScript.StackFrame)_parent).localVars;
    Object return_value;
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
    _parent.GetParent();
    return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
    Microsoft.JScript.ScriptObject _parentAtEnd = v.ScriptObjectStackTop().GetParent();
    Object[] localVarsAtEnd = ((Microsoft.JScript.StackFrame)_parentAtEnd).localVars;
    localVarsAtEnd[0] = edvClient;
    localVarsAtEnd[2] = edvJSData;
    _parentAtEnd.GetParent();
    return return_value;
  }
  

  /// <summary>
  /// Body of edvarvalueserialized: returns the named variable's ValueSerialized, or DBNull when
  /// that value is an array.
  /// </summary>
  [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static System.Object WhereEdvarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
    Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
    Object[] localVars = ((Microsoft.JScript.StackFrame)_parent).localVars;
    System.Object return_value;
    System.Object value;
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
    _parent.GetParent();
    Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
    Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
    // Read once and kept in value, so the array check and the returned result refer to the same
    // object.
    value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
    getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
    isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new Object[] { }, false, false, v), v);
    // Uses the IsArray member of the runtime type, read by late binding. Any array type, for
    // example byte[], gives DBNull.
    if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            return_value = System.DBNull.Value;
    else
            return_value = value;
    Microsoft.JScript.ScriptObject _parentAtEnd = v.ScriptObjectStackTop().GetParent();
    Object[] localVarsAtEnd = ((Microsoft.JScript.StackFrame)_parentAtEnd).localVars;
    localVarsAtEnd[0] = edvClient;
    localVarsAtEnd[2] = edvJSData;
    _parentAtEnd.GetParent();
    return return_value;
  }
  

  /// <summary>
  /// Body of edvarname: returns the Name of the variable found by the same rules as edvar
  /// (sender-relative, or through the server).
  /// </summary>
  [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static System.String WhereEdvarName(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
    Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
    Object[] localVars = ((Microsoft.JScript.StackFrame)_parent).localVars;
    System.String return_value;
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
    _parent.GetParent();
    // The sender branch reads Name from edvSender[varName]; the other branch reads it from the
    // server lookup.
    if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))
            return_value = edvSender[varName].Name;
    else
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
    Microsoft.JScript.ScriptObject _parentAtEnd = v.ScriptObjectStackTop().GetParent();
    Object[] localVarsAtEnd = ((Microsoft.JScript.StackFrame)_parentAtEnd).localVars;
    localVarsAtEnd[0] = edvClient;
    localVarsAtEnd[2] = edvJSData;
    _parentAtEnd.GetParent();
    return return_value;
  }
  

  /// <summary>
  /// Body of edvnew: builds a variable from a model source, and renames it through a client clone
  /// when a new name is given.
  /// </summary>
  [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static EDV.EDVInterfaces.IVariable WhereEdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {
    Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
    EDV.EDVInterfaces.IVariable return_value;
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_parent).localVars[0];
    _parent.GetParent();
    // With no newName, FromModel's result is returned as it is. Otherwise the client clones it
    // under newName and the clone is returned.
    if (newName == null)
            return_value = EDV.EDVServer.Variable.FromModel(source);
    else
            return_value = edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName);
    Microsoft.JScript.ScriptObject _parentAtEnd = v.ScriptObjectStackTop().GetParent();
    ((Microsoft.JScript.StackFrame)_parentAtEnd).localVars[0] = edvClient;
    _parentAtEnd.GetParent();
    return return_value;
  }
  

  /// <summary>
  /// Body of edvcode: runs server code for pvar with the caller's data, or with a new EDVJSData
  /// wrapping args when args is not null, and returns the result.
  /// </summary>
  [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static System.Object WhereEdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
    Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
    Object[] localVars = ((Microsoft.JScript.StackFrame)_parent).localVars;
    System.Object return_value;
    EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
    _parent.GetParent();
    // A null args, which is how a missing argument arrives here, keeps the caller's edvJSData, so
    // nested code shares the same data object.
    return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
    Microsoft.JScript.ScriptObject _parentAtEnd = v.ScriptObjectStackTop().GetParent();
    Object[] localVarsAtEnd = ((Microsoft.JScript.StackFrame)_parentAtEnd).localVars;
    localVarsAtEnd[0] = edvClient;
    localVarsAtEnd[2] = edvJSData;
    _parentAtEnd.GetParent();
    return return_value;
  }
  

  /// <summary>
  /// Body of edvDebugPause. Unlike the other helpers it has its own stack frame (HasStackFrame),
  /// which lets eval below read and assign this function's locals by name.
  /// </summary>
  [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static void WhereEdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, Object localValues, Object thisObject) {
    Object msg = null;
    Object evalReturnValue = null;
    Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
    System.String toEval;
    EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_parent).localVars[2];
    _parent.GetParent();
    // Repeats while EDVDebug.Pause returns text to evaluate, and stops once it returns null. The
    // debug id is 0 when edvJSData is missing. A null or DBNull thisObject is replaced by this
    // call's @this.
    while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
      try {
        // Pushes the current edvJSData into the parent frame's slot 2 before eval, so evaluated
        // code sees the current value.
        Microsoft.JScript.ScriptObject _parentBeforeEval = v.ScriptObjectStackTop().GetParent();
        ((Microsoft.JScript.StackFrame)_parentBeforeEval).localVars[2] = edvJSData;
        _parentBeforeEval.GetParent();
        // Copies every local into this function's own frame. The indices 0 to 6 follow the
        // JSLocalField list given when edvDebugPause was declared.
        Object[] localVarsBeforeEval = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
        localVarsBeforeEval[0] = line;
        localVarsBeforeEval[1] = localValues;
        localVarsBeforeEval[2] = thisObject;
        localVarsBeforeEval[3] = toEval;
        localVarsBeforeEval[4] = msg;
        localVarsBeforeEval[5] = evalReturnValue;
        localVarsBeforeEval[6] = edvJSData;
        // Evaluates the text in the current engine scope. The evaluated code can reassign any of
        // the locals stored above.
        Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
        Microsoft.JScript.ScriptObject _parentAfterEval = v.ScriptObjectStackTop().GetParent();
        edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_parentAfterEval).localVars[2];
        _parentAfterEval.GetParent();
        Object[] localVarsAfterEval = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
        // Reads back all locals after eval. line is coerced to Int32, because evaluated code may
        // have assigned it a value of another type.
        line = (System.Int32)Microsoft.JScript.Convert.Coerce2(localVarsAfterEval[0], System.TypeCode.Int32, false);
        localValues = localVarsAfterEval[1];
        thisObject = localVarsAfterEval[2];
        toEval = Microsoft.JScript.Convert.ToString(localVarsAfterEval[3], true);
        msg = localVarsAfterEval[4];
        evalReturnValue = localVarsAfterEval[5];
        edvJSData = (EDV.EDVServer.EDVJSData)localVarsAfterEval[6];
        // The eval result replaces localValues and is handed to the next Pause call.
        localValues = result;
      }
      catch (System.Exception e) {
        // On any exception, localValues becomes "Error : " followed by the message, so the next
        // Pause call receives the error text instead of a result.
        msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
        localValues = System.String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
      }
    }
    // Final write-back of edvJSData to the parent frame and of all locals to this frame, so the
    // frames match the last loop iteration.
    Microsoft.JScript.ScriptObject _parentAtEnd = v.ScriptObjectStackTop().GetParent();
    ((Microsoft.JScript.StackFrame)_parentAtEnd).localVars[2] = edvJSData;
    _parentAtEnd.GetParent();
    // Slot order matches the declaration: line, localValues, thisObject, toEval, the message slot,
    // the eval result, and edvJSData.
    Object[] localVarsAtEnd = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
    localVarsAtEnd[0] = line;
    localVarsAtEnd[1] = localValues;
    localVarsAtEnd[2] = thisObject;
    localVarsAtEnd[3] = toEval;
    localVarsAtEnd[4] = msg;
    localVarsAtEnd[5] = evalReturnValue;
    localVarsAtEnd[6] = edvJSData;
  }
  

}
}
