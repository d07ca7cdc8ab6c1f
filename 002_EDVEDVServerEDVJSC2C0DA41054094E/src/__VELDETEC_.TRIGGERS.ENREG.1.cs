/*
 * Runs a server-side JScript trigger script for one variable. Where checks that the caller passed
 * arguments and reads their Table and Ident values. It records a description of the call in the
 * shared JSCVariable.edvInfo and returns whatever text the script echoed. Where pushes one JScript
 * stack frame whose 21 slots hold its locals and a set of helper ScriptFunctions, and the static
 * helpers below read and write that frame through ParentLocals rather than taking those values as
 * parameters. Because of that sharing, Where copies its locals into the frame before every script
 * call and reads them back afterwards, so a buffer created inside echo reaches the return value.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
 using System;
 using EDV.EDVServer;
 using EDV.EDVInterfaces;
 using Microsoft.JScript;
 using Microsoft.JScript.Vsa;
 [System.Serializable]
 public class __VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
 {
  /// <summary>
  /// Holds the JScript text whose logic Where carries out. It is assigned once by the static
  /// constructor and is not read anywhere in this class.
  /// </summary>
  public static object _edvjsc_source;
  public const double _edvjsc_time = 1.8331867016686073e+021;
  public static int _edvjsc_line;
  static __VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE()
  {
   // The script throws when arguments is missing, copies arguments.Table and arguments.Ident into
   // locals, builds edvInfo from the trigger variable's Name and those two values, then echoes a
   // line break. Where reproduces these steps in the same order.
   _edvjsc_source = "if(!arguments) throw new EDVException(edvar(\".{VELDETEC}.TRIGGERS.ENREG.UPDATED" +
    "\").Name + \" : Arguments inconnus\");\r\nvar Table = arguments.Table;\r\nvar Ident " +
    "= arguments.Ident;\r\n\tedvInfo = edvar(\".{VELDETEC}.TRIGGERS.ENREG.UPDATED\").Name" +
    " + \"(\" + Table + \", \" + Ident + \")\";\r\n\t\r\n\t\r\necho(\"\\r\\n\");";
   _edvjsc_line = 220;
  }
  private void InitializeMembers()
  {
  }
  /// <summary>
  /// Links this instance to the parent of the given variable. The edvClient parameter is not used
  /// here; the client reaches the script later through Where's own parameter.
  /// </summary>
  public __VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
  {
   this.InitializeMembers();
   EDV.EDVInterfaces.IVariable parent;
   // The parent is stored in base.me even when it turns out to be null-equal below, so me is
   // always set from v.Parent after construction.
   base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
   // When the parent compares equal to DBNull under JScript equality, the constructor stops before
   // registering itself, so that parent's jscObject is left unchanged.
   if (Microsoft.JScript.Equality.JScriptEquals(parent, ((object)(System.DBNull.Value))))
    return;
   // Registers this instance as the parent's script object, which is what ties the compiled Where
   // to that variable.
   base.me.jscObject = this;
  }
  /// <summary>
  /// Returns the local slots of the frame on top of the engine's script-object stack. Inside Where
  /// this is the 21-slot frame pushed at the start; inside edvDebugPause it is that function's own
  /// 7-slot frame. The cast throws InvalidCastException if the top object is not a StackFrame.
  /// </summary>
  private static object[] TopLocals(Microsoft.JScript.Vsa.VsaEngine engine)
  {
   return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
  }
  /// <summary>
  /// Returns the locals of the frame one level below the top. The nested helpers use it to reach
  /// the slots Where declared: 0 is the client, 2 the EDVJSData, 3 the echo buffer and 4 the echo
  /// function.
  /// </summary>
  private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
  {
   return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
  }
  /// <summary>
  /// Copies the values into the frame starting at slot 0, so the argument order must match the slot
  /// numbers declared in Where exactly. Passing more values than the frame has slots throws
  /// ArgumentException.
  /// </summary>
  private static void StoreLocals(object[] frame, params object[] values)
  {
   values.CopyTo(frame, 0);
  }
  /// <summary>
  /// Reads back only the slots a nested call may have changed: 0 to 3 and 16 to 20. The function
  /// objects in slots 4 to 15 are not reloaded because Where keeps its own references to them. The
  /// casts throw if a script stored a value of another type in slots 0 to 3.
  /// </summary>
  private static void LoadLocals(object[] frame, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder _echocode, ref object session, ref object arguments, ref object table, ref object ident, ref object returnValue)
  {
   edvClient = (EDV.EDVServer.Client)frame[0];
   edvSender = (EDV.EDVServer.Variable)frame[1];
   edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
   _echocode = (System.Text.StringBuilder)frame[3];
   // Slots 16 to 20 hold session, arguments, Table, Ident and the return value, in that order,
   // matching the JSLocalField list in Where.
   session = frame[16];
   arguments = frame[17];
   table = frame[18];
   ident = frame[19];
   returnValue = frame[20];
  }
  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
  public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
  {
   // table, ident and returnValue are declared outside the try so they exist before the frame is
   // pushed and so returnValue can be returned after the finally block.
   object table = null, ident = null, returnValue = null;
   // Pushes the frame that the script and every nested helper share. The index given to each
   // JSLocalField is the slot number used by StoreLocals, LoadLocals and the helpers, so adding or
   // reordering a field means updating all of those index lists together.
   Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
     0), 
    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 
     1), 
    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
     2), 
    new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 
     3), 
    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
     4), 
    new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
     5), 
    new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
     6), 
    new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
     7), 
    new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
     8), 
    new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
     9), 
    new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
     10), 
    new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
     11), 
    new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
     12), 
    new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
     13), 
    new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
     14), 
    new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
     15), 
    new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), 
    new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), 
    new Microsoft.JScript.JSLocalField("Table", typeof(object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("Ident", typeof(object).TypeHandle, 
     19), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
     20)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
   // Everything after the push runs under this try, so the finally block pops the frame even when
   // the missing-arguments exception is thrown.
   try {
    Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
    System.Text.StringBuilder _echocode;
    // Creates the echo ScriptFunction, which dispatches to the static echo method of this type by
    // name. Its local list ends with _echocode because the function body writes to the caller's
    // buffer. The source string is the script text the function was declared from.
    Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE).TypeHandle, "echo", "echo", new string[] {
     "expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
     new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
     new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 
      1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
      2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 
      3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n" +
      "\t\t\t\tswitch(typeof(expr)){\r\n" +
      "\t\t\t\t\tcase \"string\" : break;\r\n" +
      "\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n" +
      "\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" +
      "\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n" +
      "\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n" +
      "\t\t\t\t}\r\n" +
      "\t\t\t\tif (_echocode == null)\r\n" +
      "\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" +
      "\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n" +
      "\t\t\t\telse _echocode.Append(expr);\r\n" +
      "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
    // The same pattern is used for each helper below. Each declaration lists the outer names the
    // body reads, such as edvClient and edvJSData, after its own parameters and return slot, and
    // the matching static method fetches those names from the parent frame.
    Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
     "pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
     new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 
      0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 
      1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 
      2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
      3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
      4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
      5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n" +
      "\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
      "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
    Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
     "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
     new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 
      0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 
      1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 
      2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
      3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
      4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 
      5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" +
      "\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" +
      "\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" +
      "\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" +
      "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
    Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
     "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
     new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 
      0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 
      1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
      2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
      3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
      4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
      "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
      "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
    Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE).TypeHandle, "edvar", "edvar", new string[] {
     "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
     new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 
      0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 
      1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 
      2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
      3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
      4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
      "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
      "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
      "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
    Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
     "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
     new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 
      0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 
      1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
      2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
      3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
      "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
      "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
    Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
     "varName"}, new Microsoft.JScript.JSLocalField[] {
     new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 
      0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
      1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
      2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
      3)}, false, false, "function edvarvalue(varName : String) {\r\n" +
      "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
      "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
    Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
     "varName"}, new Microsoft.JScript.JSLocalField[] {
     new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 
      0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 
      1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
      2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
      3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
      4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
      "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
      "\t\t\t\tif (value.GetType().IsArray)\r\n" +
      "\t\t\t\t\treturn null;\r\n" +
      "\t\t\t\treturn value;\r\n" +
      "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
    Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
     "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
     new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 
      0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 
      1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 
      2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
      3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
      4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
      "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
      "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
      "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
    Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
     "source", "newName"}, new Microsoft.JScript.JSLocalField[] {
     new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 
      0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 
      1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 
      2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
      3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
      "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
      "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
      "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
    // edvcode forwards to edvServer.edvcode. A call without args keeps the caller's EDVJSData,
    // while a call with args wraps them in a new EDVJSData for that one call.
    Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
     "pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
     new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 
      0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 
      1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
      2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 
      3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
      4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
      "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
      "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
    // edvDebugPause is the only helper declared with its own stack frame, which gives it the seven
    // slots its static method reads through TopLocals.
    Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__TRIGGERS_ENREG_UPDATED__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
     "line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
     new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
     new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 
      1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 
      2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 
      3), new Microsoft.JScript.JSLocalField("msg:2", typeof(object).TypeHandle, 
      4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 
      5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 
      6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
      "\t\t\t\tvar toEval : String;\r\n" +
      "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
      "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
      "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
      "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
    object session, arguments;
    // Each LateBinding reads a named member of an object chosen at run time. Two separate bindings
    // for Name are used because the error path and the edvInfo path each set their own target
    // object.
    Microsoft.JScript.LateBinding nameBinding = new Microsoft.JScript.LateBinding("Name");
    Microsoft.JScript.LateBinding tableBinding = new Microsoft.JScript.LateBinding("Table");
    Microsoft.JScript.LateBinding identBinding = new Microsoft.JScript.LateBinding("Ident");
    Microsoft.JScript.LateBinding infoNameBinding = new Microsoft.JScript.LateBinding("Name");
    // The buffer starts out null, so the return value is DBNull unless echo runs and stores a
    // builder in slot 3.
    _echocode = null;
    // session receives the client's jsObject, or null when the client compares equal to DBNull
    // under JScript equality, which is how the engine treats a null reference.
    session = (Microsoft.JScript.Equality.JScriptEquals(edvClient, ((object)(System.DBNull.Value)))) ? null : (object)edvClient.jsObject;
    arguments = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, ((object)(System.DBNull.Value)))) ? null : (object)edvJSData.Arguments;
    // JScript truthiness decides this branch. A null, undefined, empty string, zero or NaN
    // arguments value raises the exception below.
    if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
    {
     // The frame is refreshed before the call so that edvar, which reads slots 0 and 2 through
     // ParentLocals, sees this call's client and data.
     StoreLocals(TopLocals(engine), edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, table, ident, returnValue);
     // edvar is called with only the variable path, so edvSender is left unset and the lookup goes
     // through edvServer.edvar using the frame's client and data.
     object triggerVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
      ".{VELDETEC}.TRIGGERS.ENREG.UPDATED"}, false, false, engine);
     LoadLocals(TopLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref table, ref ident, ref returnValue);
     nameBinding.obj = Microsoft.JScript.Convert.ToObject(triggerVariable, engine);
     // For a trigger variable whose Name is "X", the message is "X : Arguments inconnus".
     throw new EDV.EDVException(Microsoft.JScript.Convert.ToString(nameBinding.GetNonMissingValue(), true) + " : Arguments inconnus");
    }
    // Table and Ident are read as properties of the arguments object. Both must exist on it,
    // because GetNonMissingValue is used to read them.
    tableBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
    table = tableBinding.GetNonMissingValue();
    identBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
    ident = identBinding.GetNonMissingValue();
    StoreLocals(TopLocals(engine), edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, table, ident, returnValue);
    // The same trigger variable is looked up a second time, now only to build the informational
    // text.
    object updatedVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
     ".{VELDETEC}.TRIGGERS.ENREG.UPDATED"}, false, false, engine);
    LoadLocals(TopLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref table, ref ident, ref returnValue);
    infoNameBinding.obj = Microsoft.JScript.Convert.ToObject(updatedVariable, engine);
    // edvInfo is a static member of JSCVariable, so the last trigger to run sets it for the whole
    // process. For Name "X", Table "Orders" and Ident 42, the value becomes "X(Orders, 42)".
    EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = Microsoft.JScript.Convert.ToString(infoNameBinding.GetNonMissingValue(), true) + "(" + Microsoft.JScript.Convert.ToString(table, true) + ", " + Microsoft.JScript.Convert.ToString(ident, true) + ")";
    StoreLocals(TopLocals(engine), edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, table, ident, returnValue);
    // echo receives only the text, so newLine is false and "\r\n" is appended as it is. Because
    // _echocode was null, echo creates a new StringBuilder and stores it in slot 3.
    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
     "\r\n"}, false, false, engine);
    // This reload is what brings the builder created inside echo back into the local _echocode.
    // Without it the check below would still see null and the method would return DBNull.
    LoadLocals(TopLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref table, ref ident, ref returnValue);
    // After the echo above, the buffer holds "\r\n", so this branch is the one normally taken and
    // the method returns that two-character string.
    if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, ((object)(System.DBNull.Value)))) {
     StoreLocals(TopLocals(engine), edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, table, ident, returnValue);
     string output = _echocode.ToString();
     LoadLocals(TopLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref table, ref ident, ref returnValue);
     returnValue = output;
    } else {
     returnValue = System.DBNull.Value;
    }
    // The final store leaves the frame matching the locals, including the return value in slot 20,
    // before the frame is popped.
    StoreLocals(TopLocals(engine), edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, table, ident, returnValue);
   } finally {
    ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
   }
   // returnValue is read after the finally block has already popped the frame, so it comes from
   // the C# local and not from the frame.
   return returnValue;
  }
  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
  {
   System.Text.StringBuilder _echocode = (System.Text.StringBuilder)ParentLocals(v)[3];
   Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
   Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
   // The switch follows JScript typeof. "datetime" is checked before the default case so that
   // dates go through their own ToString call.
   switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
    case "string":
     break;
    case "boolean":
     expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
     break;
    case "datetime":
     dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
     expr = dateToString.Call(new object[0], false, false, v);
     break;
    case "undefined":
     expr = "";
     break;
    default:
     // null and DBNull both count as equal here, so either one produces an empty string instead of
     // a failed ToString call.
     if (Microsoft.JScript.Equality.JScriptEquals(expr, ((object)(System.DBNull.Value)))) {
      expr = "";
     } else {
      valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
      expr = valueToString.Call(new object[0], false, false, v);
     }
     break;
   }
   // The buffer is created lazily, which lets Where tell "nothing echoed" (still null) apart from
   // "empty text echoed" (an empty builder).
   if (Microsoft.JScript.Equality.JScriptEquals(_echocode, ((object)(System.DBNull.Value)))) {
    _echocode = (System.Text.StringBuilder) new System.Text.StringBuilder();
   }
   if (newLine) {
    // AppendLine adds Environment.NewLine after the text. The non-newline branch appends the
    // object itself, which StringBuilder turns into text.
    _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
   } else {
    _echocode.Append(expr);
   }
   // The builder is written back to slot 3 because a newly created builder would otherwise exist
   // only in this method's local and never reach Where.
   ParentLocals(v)[3] = _echocode;
  }
  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
  {
   object[] locals = ParentLocals(v);
   string returnValue = null;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
   Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
   // The client, data and echo slots are written back before the nested echo call so that echo's
   // ParentLocals lookup finds the same values this method read.
   locals = ParentLocals(v);
   locals[0] = edvClient;
   locals[2] = edvJSData;
   locals[4] = echo;
   // args being null selects the caller's EDVJSData. Any other value is wrapped in a new EDVJSData
   // for this call only.
   Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
     EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)))}, false, false, v);
   // After echo returns, the same three slots are read again and rewritten, keeping the frame and
   // these locals in step.
   locals = ParentLocals(v);
   edvClient = (EDV.EDVServer.Client)locals[0];
   edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
   echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
   locals = ParentLocals(v);
   locals[0] = edvClient;
   locals[2] = edvJSData;
   locals[4] = echo;
   return returnValue;
  }
  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
  {
   object[] locals = ParentLocals(v);
   object varName;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
   Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
   Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
   Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
   toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
   varName = toStringBinding.Call(new object[0], false, false, v);
   // A null or empty psubvar is falsy, so the name is used unchanged. Otherwise psubvar is
   // appended only when the name does not already end with it: for a value of "A.B" and psubvar
   // ".C" the name becomes "A.B.C", while a value of "A.B.C" stays as it is.
   if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
    endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
    if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] { psubvar }, false, false, v), true))
     varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
   }
   // Slots 0, 2 and 4 are restored before calling echo so that echo and any later helper read the
   // same client, data and echo function.
   locals = ParentLocals(v);
   locals[0] = edvClient;
   locals[2] = edvJSData;
   locals[4] = echo;
   Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
     EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
   locals = ParentLocals(v);
   edvClient = (EDV.EDVServer.Client)locals[0];
   edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
   echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
   locals = ParentLocals(v);
   locals[0] = edvClient;
   locals[2] = edvJSData;
   locals[4] = echo;
  }
  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
  {
   object[] locals = ParentLocals(v);
   object result;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
   Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
   toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
   result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
   // Only slots 0 and 2 are rewritten, because this helper never reads or calls echo.
   locals = ParentLocals(v);
   locals[0] = edvClient;
   locals[2] = edvJSData;
   return result;
  }
  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
  {
   object[] locals = ParentLocals(v);
   EDV.EDVInterfaces.IVariable result;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
   if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, ((object)(null)))) {
    result = edvSender[varName];
   } else {
    result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
   }
   locals = ParentLocals(v);
   locals[0] = edvClient;
   locals[2] = edvJSData;
   return result;
  }
  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
  {
   object[] locals = ParentLocals(v);
   EDV.EDVInterfaces.IVariable result;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
   Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
   toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
   // The first lookup's Value must be non-null, because ToString is called on it through a late
   // binding.
   result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
   locals = ParentLocals(v);
   locals[0] = edvClient;
   locals[2] = edvJSData;
   return result;
  }
  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
  {
   object[] locals = ParentLocals(v);
   object result;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
   result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
   locals = ParentLocals(v);
   locals[0] = edvClient;
   locals[2] = edvJSData;
   return result;
  }
  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
  {
   object[] locals = ParentLocals(v);
   object value, result;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
   Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
   Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
   value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
   // GetType and IsArray are called through late bindings on the value, so the value must be
   // non-null for the check to run.
   getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
   isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
   if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
    result = System.DBNull.Value;
   else
    result = value;
   locals = ParentLocals(v);
   locals[0] = edvClient;
   locals[2] = edvJSData;
   return result;
  }
  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static System.String edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
  {
   object[] locals = ParentLocals(v);
   string result;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
   if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, ((object)(null)))) {
    result = edvSender[varName].Name;
   } else {
    result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
   }
   locals = ParentLocals(v);
   locals[0] = edvClient;
   locals[2] = edvJSData;
   return result;
  }
  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
  {
   EDV.EDVInterfaces.IVariable result;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(v)[0];
   if (newName == ((string)(null))) {
    result = EDV.EDVServer.Variable.FromModel(source);
   } else {
    result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
   }
   ParentLocals(v)[0] = edvClient;
   return result;
  }
  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
  {
   object[] locals = ParentLocals(v);
   object result;
   EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
   result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
   locals = ParentLocals(v);
   locals[0] = edvClient;
   locals[2] = edvJSData;
   return result;
  }
  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
  public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
  {
   object msg = null, returnValue = null;
   System.String toEval;
   EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
   // The debug id is 0 when the data object is null-equal. When thisObject is null or DBNull, the
   // helper's own @this is reported instead.
   while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, ((object)(System.DBNull.Value))) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, ((object)(null))) || Microsoft.JScript.Equality.JScriptEquals(thisObject, ((object)(System.DBNull.Value)))) ? thisObject : @this)) != null) {
    try {
     // Before evaluating, the current values are written into this function's own frame so that
     // the evaluated text can read and assign line, localValues and the other locals by name.
     ParentLocals(v)[2] = edvJSData;
     object[] locals = TopLocals(v);
     locals[0] = line;
     locals[1] = localValues;
     locals[2] = thisObject;
     locals[3] = toEval;
     locals[4] = msg;
     locals[5] = returnValue;
     locals[6] = edvJSData;
     // The evaluated code may change any frame slot, so the slots are read back into the locals
     // right after it returns.
     object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
     edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
     locals = TopLocals(v);
     // line is coerced back to an integer because the evaluated code may have stored a value of
     // another type in slot 0.
     line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
     localValues = locals[1];
     thisObject = locals[2];
     toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
     msg = locals[4];
     returnValue = locals[5];
     edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
     // The evaluation result replaces whatever localValues was reloaded from the frame, so the
     // value sent to the next Pause call is always the latest result.
     localValues = evaluated;
    } catch (System.Exception error) {
     // A failed evaluation does not leave the loop: the exception value becomes the text "Error :
     // " followed by its message, and the pause continues.
     msg = Microsoft.JScript.Try.JScriptExceptionValue(error, v);
     localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
    }
   }
   // Once Pause returns null, the final values are written back to the parent and to this frame,
   // leaving both consistent for the caller.
   ParentLocals(v)[2] = edvJSData;
   object[] frame = TopLocals(v);
   frame[0] = line;
   frame[1] = localValues;
   frame[2] = thisObject;
   frame[3] = toEval;
   frame[4] = msg;
   frame[5] = returnValue;
   frame[6] = edvJSData;
  }
 }
}
