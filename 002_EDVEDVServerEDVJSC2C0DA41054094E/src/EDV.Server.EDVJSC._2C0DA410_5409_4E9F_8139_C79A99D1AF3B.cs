/*
 * Renders a block of CSS by running, as a JScript-hosted method, the four echo statements held in
 * _edvjsc_source: the output of the {WEB} variable's CSS.Where, an opening style tag with a
 * #MainInner margin rule, the output of Where on the variable whose path ends in CSS2, and a
 * closing style tag. Where pushes an engine stack frame with 19 numbered slots and builds one
 * ScriptFunction per helper, each bound to a static Where_* method. Those helpers find the client,
 * the request data, the echo buffer and echo itself by slot number in that frame. So Where writes
 * its locals into the frame before every call and reads them back afterwards. Text collects in a
 * StringBuilder that echo creates on first use, and Where returns that text.
 */
using System;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  /// <summary>
  /// A JSCVariable whose instance, once built for a variable that has a parent, is stored as that
  /// parent's jscObject. Its Where override returns the text collected by the echo steps. All
  /// helper functions are static methods that hold no state of their own. Everything they share
  /// with Where passes through the engine's stack frames.
  /// </summary>
  [Serializable()]
  public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
  {
    /// <summary>
    /// Script text that Where carries out step for step. No member of this class reads it, so
    /// editing this string does not change what Where does; the two have to be kept in step by
    /// hand.
    /// </summary>
    public static object _edvjsc_source;
    /// <summary>
    /// No member of this class reads this constant.
    /// </summary>
    public const Double _edvjsc_time = 1.8331867016655536E+21;
    /// <summary>
    /// Set once by the static constructor; no member of this class reads it.
    /// </summary>
    public static int _edvjsc_line;
    /// <summary>
    /// Runs once, before the type is first used, and fills both static fields. The script keeps its
    /// escaped quotes and CRLF line breaks exactly as written in the literal.
    /// </summary>
    static __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE()
    {
      _edvjsc_source = "echo(edv[\"{WEB}\"].CSS.Where(edvSender, arguments, edvClient));\r\necho(\"\\r\\n<style>\\r\\n\\t#MainInner {\\r\\n\\t\\tmargin-left: 2em;\\r\\n\\t}\\r\\n\\t\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.HTML.CSS2\").Where(edvClient));\r\necho(\"\\r\\n</style>\");";
      _edvjsc_line = 47048;
    }
    /// <summary>
    /// Empty, but called first by the constructor, so any per-instance field setup placed here runs
    /// before the parent is looked up and registered.
    /// </summary>
    private void InitializeFields()
    {
    }
    /// <summary>
    /// Takes the Variable this script belongs to. The instance is attached to v's parent, not to v
    /// itself. The edvClient argument is accepted but not used in the body.
    /// </summary>
    public __VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
        base()
    {
      this.InitializeFields();
      EDV.EDVInterfaces.IVariable parent;
      // me is assigned before the null test below, so with no parent it ends up null and the
      // instance stays unregistered. The cast throws InvalidCastException if the parent is an
      // IVariable that is not a Variable.
      this.me = (EDV.EDVServer.Variable) (parent = v.Parent);
      // In JScript, DBNull.Value stands for the script's null and compares equal to a .NET null.
      // So this test catches a missing parent in either form, and construction ends early because
      // there is nothing to attach to.
      if (Microsoft.JScript.Equality.JScriptEquals((object) parent, (object) System.DBNull.Value))
        return;
      // Registration step: the parent now holds this object as its jscObject, typed as the
      // JSCVariable base class.
      this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
    }
    /// <summary>
    /// HasStackFrame marks Where as a method that keeps its locals in an engine StackFrame. The
    /// frame pushed below supplies it, and the finally block pops it.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
      // Stays null until the end of the try block. If any step throws, the exception leaves the
      // method after the finally has popped the frame, so no partial text is returned.
      object JSreturn = (object) null;
      // The order of this list fixes the slot numbers that Where and every helper use: 0 client, 1
      // sender, 2 request data, 3 echo buffer, 4 echo, 5 to 15 the helper functions, 16 session,
      // 17 arguments, 18 return value. The helpers read fixed indices such as 0, 2, 3 and 4, so
      // reordering or inserting entries here silently hands them the wrong objects.
      Microsoft.JScript.StackFrame.PushStackFrameForMethod((object) this, new Microsoft.JScript.JSLocalField[19]
      {
        new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, (byte) 0),
        new Microsoft.JScript.JSLocalField("edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, (byte) 1),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, (byte) 2),
        new Microsoft.JScript.JSLocalField("_echocode", typeof (System.Text.StringBuilder).TypeHandle, (byte) 3),
        new Microsoft.JScript.JSLocalField("echo", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (byte) 4),
        new Microsoft.JScript.JSLocalField("edvechocode", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (byte) 5),
        new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (byte) 6),
        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (byte) 7),
        new Microsoft.JScript.JSLocalField("edvar", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (byte) 8),
        new Microsoft.JScript.JSLocalField("edvarlinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (byte) 9),
        new Microsoft.JScript.JSLocalField("edvarvalue", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (byte) 10),
        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (byte) 11),
        new Microsoft.JScript.JSLocalField("edvarname", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (byte) 12),
        new Microsoft.JScript.JSLocalField("edvnew", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (byte) 13),
        new Microsoft.JScript.JSLocalField("edvcode", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (byte) 14),
        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (byte) 15),
        new Microsoft.JScript.JSLocalField("session", typeof (object).TypeHandle, (byte) 16),
        new Microsoft.JScript.JSLocalField("arguments", typeof (object).TypeHandle, (byte) 17),
        new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, (byte) 18)
      }, ((Microsoft.JScript.INeedEngine) this).GetEngine());
      // Everything after the push runs inside this try, so the frame is popped even when a
      // late-bound call or a helper throws.
      try
      {
        // Starts null. The first echo call creates a StringBuilder and stores it in slot 3 of the
        // frame. Where learns of it only by reading slot 3 back after that call.
        System.Text.StringBuilder _echocode = (System.Text.StringBuilder) null;
        // Declares the script-level echo and names Where_echo as the method run when it is called.
        // The last string is the function's source text. Its locals list places _echocode at index
        // 3, the same index Where uses for the buffer.
        Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE).TypeHandle, "echo", "Where_echo", new string[2]
        {
          "expr",
          "newLine"
        }, new Microsoft.JScript.JSLocalField[4]
        {
          new Microsoft.JScript.JSLocalField("expr", typeof (object).TypeHandle, (byte) 0),
          new Microsoft.JScript.JSLocalField("newLine", typeof (bool).TypeHandle, (byte) 1),
          new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, (byte) 2),
          new Microsoft.JScript.JSLocalField("_echocode", typeof (System.Text.StringBuilder).TypeHandle, (byte) 3)
        }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (string) null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // Helper bound to Where_edvechocode: it runs edvServer.edvcode and echoes the result.
        // Where itself never calls it; the function is stored in slot 5 so it is available as a
        // script-level function.
        Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE).TypeHandle, "edvechocode", "Where_edvechocode", new string[2]
        {
          "pvar",
          "args"
        }, new Microsoft.JScript.JSLocalField[6]
        {
          new Microsoft.JScript.JSLocalField("pvar", typeof (object).TypeHandle, (byte) 0),
          new Microsoft.JScript.JSLocalField("args", typeof (object).TypeHandle, (byte) 1),
          new Microsoft.JScript.JSLocalField("return value", typeof (string).TypeHandle, (byte) 2),
          new Microsoft.JScript.JSLocalField("echo", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (byte) 3),
          new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, (byte) 4),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, (byte) 5)
        }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (string) null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // Helper bound to Where_edvechocodelinked: it resolves a name through a link variable,
        // optionally appends a suffix, then echoes the code output. Stored in slot 6 and not
        // called by Where.
        Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "Where_edvechocodelinked", new string[2]
        {
          "pvarlink",
          "psubvar"
        }, new Microsoft.JScript.JSLocalField[6]
        {
          new Microsoft.JScript.JSLocalField("pvarlink", typeof (string).TypeHandle, (byte) 0),
          new Microsoft.JScript.JSLocalField("psubvar", typeof (string).TypeHandle, (byte) 1),
          new Microsoft.JScript.JSLocalField("varName", typeof (object).TypeHandle, (byte) 2),
          new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, (byte) 3),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, (byte) 4),
          new Microsoft.JScript.JSLocalField("echo", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (byte) 5)
        }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", (string) null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // Helper bound to Where_edvcodelinked. It differs from the echo variant in two ways: it
        // returns the code output instead of echoing it, and it always appends the suffix. Stored
        // in slot 7.
        Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "Where_edvcodelinked", new string[2]
        {
          "pvarlink",
          "psubvar"
        }, new Microsoft.JScript.JSLocalField[5]
        {
          new Microsoft.JScript.JSLocalField("pvarlink", typeof (string).TypeHandle, (byte) 0),
          new Microsoft.JScript.JSLocalField("psubvar", typeof (string).TypeHandle, (byte) 1),
          new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, (byte) 2),
          new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, (byte) 3),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, (byte) 4)
        }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (string) null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // Helper bound to Where_edvar. It is one of only two helpers Where actually calls, the
        // other being echo; the CSS2 lookup below goes through it. Stored in slot 8.
        Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE).TypeHandle, "edvar", "Where_edvar", new string[2]
        {
          "varName",
          "edvSender"
        }, new Microsoft.JScript.JSLocalField[5]
        {
          new Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, (byte) 0),
          new Microsoft.JScript.JSLocalField("edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, (byte) 1),
          new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, (byte) 2),
          new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, (byte) 3),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, (byte) 4)
        }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (string) null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // Helper bound to Where_edvarlinked, which uses one variable's value as the name of
        // another. Stored in slot 9 and not called by Where.
        Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "Where_edvarlinked", new string[1]
        {
          "varLinkName"
        }, new Microsoft.JScript.JSLocalField[4]
        {
          new Microsoft.JScript.JSLocalField("varLinkName", typeof (string).TypeHandle, (byte) 0),
          new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, (byte) 1),
          new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, (byte) 2),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, (byte) 3)
        }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (string) null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // Helper bound to Where_edvarvalue, which returns a looked-up variable's Value. Stored in
        // slot 10.
        Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "Where_edvarvalue", new string[1]
        {
          "varName"
        }, new Microsoft.JScript.JSLocalField[4]
        {
          new Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, (byte) 0),
          new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, (byte) 1),
          new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, (byte) 2),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, (byte) 3)
        }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (string) null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // Helper bound to Where_edvarvalueserialized, which returns ValueSerialized except when it
        // is an array. Stored in slot 11.
        Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "Where_edvarvalueserialized", new string[1]
        {
          "varName"
        }, new Microsoft.JScript.JSLocalField[5]
        {
          new Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, (byte) 0),
          new Microsoft.JScript.JSLocalField("value", typeof (object).TypeHandle, (byte) 1),
          new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, (byte) 2),
          new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, (byte) 3),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, (byte) 4)
        }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (string) null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // Helper bound to Where_edvarname, which returns a variable's Name. Stored in slot 12.
        Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE).TypeHandle, "edvarname", "Where_edvarname", new string[2]
        {
          "varName",
          "edvSender"
        }, new Microsoft.JScript.JSLocalField[5]
        {
          new Microsoft.JScript.JSLocalField("varName", typeof (string).TypeHandle, (byte) 0),
          new Microsoft.JScript.JSLocalField("edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, (byte) 1),
          new Microsoft.JScript.JSLocalField("return value", typeof (string).TypeHandle, (byte) 2),
          new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, (byte) 3),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, (byte) 4)
        }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (string) null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // Helper bound to Where_edvnew, which builds a variable from a model and clones it when a
        // new name is given. Stored in slot 13.
        Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE).TypeHandle, "edvnew", "Where_edvnew", new string[2]
        {
          "source",
          "newName"
        }, new Microsoft.JScript.JSLocalField[4]
        {
          new Microsoft.JScript.JSLocalField("source", typeof (object).TypeHandle, (byte) 0),
          new Microsoft.JScript.JSLocalField("newName", typeof (string).TypeHandle, (byte) 1),
          new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, (byte) 2),
          new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, (byte) 3)
        }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (string) null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // Helper bound to Where_edvcode, which runs edvServer.edvcode and returns its result
        // without echoing. Stored in slot 14.
        Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE).TypeHandle, "edvcode", "Where_edvcode", new string[2]
        {
          "pvar",
          "args"
        }, new Microsoft.JScript.JSLocalField[5]
        {
          new Microsoft.JScript.JSLocalField("pvar", typeof (object).TypeHandle, (byte) 0),
          new Microsoft.JScript.JSLocalField("args", typeof (object).TypeHandle, (byte) 1),
          new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, (byte) 2),
          new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, (byte) 3),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, (byte) 4)
        }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (string) null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // Helper bound to Where_edvDebugPause. It is the only declaration here passing true as the
        // eighth argument, and its locals list has seven entries that match the slots
        // Where_edvDebugPause writes in its own frame. Stored in slot 15.
        Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "Where_edvDebugPause", new string[3]
        {
          "line",
          "localValues",
          "thisObject"
        }, new Microsoft.JScript.JSLocalField[7]
        {
          new Microsoft.JScript.JSLocalField("line", typeof (int).TypeHandle, (byte) 0),
          new Microsoft.JScript.JSLocalField("localValues", typeof (object).TypeHandle, (byte) 1),
          new Microsoft.JScript.JSLocalField("thisObject", typeof (object).TypeHandle, (byte) 2),
          new Microsoft.JScript.JSLocalField("toEval", typeof (string).TypeHandle, (byte) 3),
          new Microsoft.JScript.JSLocalField("msg:624", typeof (object).TypeHandle, (byte) 4),
          new Microsoft.JScript.JSLocalField("return value", typeof (object).TypeHandle, (byte) 5),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, (byte) 6)
        }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (string) null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        object arguments;
        object session;
        // Three separate late bindings. CSS fetches a member named CSS, and cssWhere and css2Where
        // each invoke a member named Where on whatever object their obj is later set to. Using two
        // Where bindings keeps the two calls from sharing a target.
        Microsoft.JScript.LateBinding CSS = new Microsoft.JScript.LateBinding("CSS");
        Microsoft.JScript.LateBinding cssWhere = new Microsoft.JScript.LateBinding("Where");
        Microsoft.JScript.LateBinding css2Where = new Microsoft.JScript.LateBinding("Where");
        // session is the client's jsObject, or null when edvClient is missing. It only travels
        // through slot 16; none of the echo steps read it.
        session = !Microsoft.JScript.Equality.JScriptEquals((object) edvClient, (object) System.DBNull.Value) ? edvClient.jsObject : (object) null;
        // arguments comes from the request data and becomes the second argument of the {WEB} CSS
        // Where call. With no edvJSData it is null, and that null is passed on.
        arguments = !Microsoft.JScript.Equality.JScriptEquals((object) edvJSData, (object) System.DBNull.Value) ? edvJSData.Arguments : (object) null;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = (object) edvClient;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = (object) edvSender;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = (object) edvJSData;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = (object) _echocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = (object) echo;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = (object) edvechocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = (object) edvechocodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = (object) edvcodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = (object) edvar;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = (object) edvarlinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = (object) edvarvalue;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = (object) edvarvalueserialized;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = (object) edvarname;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = (object) edvnew;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = (object) edvcode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = (object) edvDebugPause;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = JSreturn;
        // The this-object and the function for the first echo are captured before its argument is
        // computed. The argument array is filled only after the CSS call returns, following the
        // left-to-right order of echo(edv[...].CSS.Where(...)).
        var thisObject = ((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
        var webCssEcho = echo;
        object[] webCssEchoArgs = new object[1];
        // Always 0: the echo argument array has one element, the text to echo, and newLine is left
        // out.
        int webCssIndex = 0;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = (object) edvClient;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = (object) edvSender;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = (object) edvJSData;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = (object) _echocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = (object) echo;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = (object) edvechocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = (object) edvechocodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = (object) edvcodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = (object) edvar;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = (object) edvarlinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = (object) edvarvalue;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = (object) edvarvalueserialized;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = (object) edvarname;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = (object) edvnew;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = (object) edvcode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = (object) edvDebugPause;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = JSreturn;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = (object) edvClient;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = (object) edvSender;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = (object) edvJSData;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = (object) _echocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = (object) echo;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = (object) edvechocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = (object) edvechocodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = (object) edvcodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = (object) edvar;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = (object) edvarlinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = (object) edvarvalue;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = (object) edvarvalueserialized;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = (object) edvarname;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = (object) edvnew;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = (object) edvcode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = (object) edvDebugPause;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = JSreturn;
        // Calls the base class's edv with "{WEB}" as a late-bound call, giving the {WEB} variable.
        // The write-out block just before it puts every local into the frame, so any callee that
        // inspects the frame sees current values.
        object webVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[1]
        {
          (object) "{WEB}"
        }, false, true, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // Reads back only the slots a callee may change: 0 to 3 and 16 to 18. Slots 4 to 15 hold
        // the helper functions, which Where never reassigns. This read-back matters most after an
        // echo call. Without it _echocode would stay null, and the next write-out would overwrite
        // the builder that echo stored in slot 3, losing all text so far.
        edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
        edvSender = (EDV.EDVServer.Variable) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
        edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
        _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
        session = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
        arguments = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
        JSreturn = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
        // Binding cssWhere, a LateBinding on Where, to the CSS member of
        // the {WEB} variable makes the following Call invoke that object's Where.
        CSS.obj = Microsoft.JScript.Convert.ToObject(webVariable, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        cssWhere.obj = Microsoft.JScript.Convert.ToObject(CSS.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // The arguments go in the order the script lists them: sender, arguments, client. Whatever
        // this Where returns is handed to echo unchanged, and echo turns it into text, with null
        // or undefined becoming an empty string.
        object webCss = cssWhere.Call(new object[3]
        {
          (object) edvSender,
          arguments,
          (object) edvClient
        }, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
        edvSender = (EDV.EDVServer.Variable) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
        edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
        _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
        session = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
        arguments = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
        JSreturn = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
        // Fills the argument array captured earlier, now that the CSS call has returned.
        webCssEchoArgs[webCssIndex] = webCss;
        // First echo: appends the {WEB} CSS output. Only one argument is passed, so newLine is
        // missing and acts as false, which makes echo use Append rather than AppendLine.
        Microsoft.JScript.LateBinding.CallValue(thisObject, (object) webCssEcho, webCssEchoArgs, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // After this read-back _echocode holds the builder the first echo created, because echo
        // stored it in slot 3 of this frame.
        edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
        edvSender = (EDV.EDVServer.Variable) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
        edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
        _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
        session = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
        arguments = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
        JSreturn = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = (object) edvClient;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = (object) edvSender;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = (object) edvJSData;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = (object) _echocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = (object) echo;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = (object) edvechocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = (object) edvechocodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = (object) edvcodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = (object) edvar;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = (object) edvarlinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = (object) edvarvalue;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = (object) edvarvalueserialized;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = (object) edvarname;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = (object) edvnew;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = (object) edvcode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = (object) edvDebugPause;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = JSreturn;
        // Second echo: a fixed text that starts a style element with a #MainInner rule of
        // margin-left 2em. The fourth echo closes the element, so the CSS2 output below ends up
        // inside it.
        Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object) echo, new object[1]
        {
          (object) "\r\n<style>\r\n\t#MainInner {\r\n\t\tmargin-left: 2em;\r\n\t}\r\n\t"
        }, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
        edvSender = (EDV.EDVServer.Variable) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
        edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
        _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
        session = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
        arguments = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
        JSreturn = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = (object) edvClient;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = (object) edvSender;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = (object) edvJSData;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = (object) _echocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = (object) echo;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = (object) edvechocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = (object) edvechocodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = (object) edvcodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = (object) edvar;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = (object) edvarlinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = (object) edvarvalue;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = (object) edvarvalueserialized;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = (object) edvarname;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = (object) edvnew;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = (object) edvcode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = (object) edvDebugPause;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = JSreturn;
        // Same capture order as the first echo: the this-object and the function are taken before
        // the CSS2 lookup and its Where call produce the argument.
        object css2EchoThis = ((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
        var css2Echo = echo;
        object[] css2EchoArgs = new object[1];
        int css2Index = 0;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = (object) edvClient;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = (object) edvSender;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = (object) edvJSData;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = (object) _echocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = (object) echo;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = (object) edvechocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = (object) edvechocodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = (object) edvcodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = (object) edvar;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = (object) edvarlinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = (object) edvarvalue;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = (object) edvarvalueserialized;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = (object) edvarname;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = (object) edvnew;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = (object) edvcode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = (object) edvDebugPause;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = JSreturn;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = (object) edvClient;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = (object) edvSender;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = (object) edvJSData;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = (object) _echocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = (object) echo;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = (object) edvechocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = (object) edvechocodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = (object) edvcodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = (object) edvar;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = (object) edvarlinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = (object) edvarvalue;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = (object) edvarvalueserialized;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = (object) edvarname;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = (object) edvnew;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = (object) edvcode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = (object) edvDebugPause;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = JSreturn;
        // Looks up the CSS2 variable through the script-level edvar, that is Where_edvar, passing
        // only the name and no sender. The path begins with a dot and is handed over unchanged.
        // Where_edvar takes the client and request data from slots 0 and 2, which is one reason
        // the write-out block just before this call must run.
        object css2Variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object) edvar, new object[1]
        {
          (object) ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.HTML.CSS2"
        }, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
        edvSender = (EDV.EDVServer.Variable) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
        edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
        _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
        session = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
        arguments = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
        JSreturn = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
        // Binding css2Where to the resolved variable
        // makes the next Call invoke that variable's Where with only the client.
        css2Where.obj = Microsoft.JScript.Convert.ToObject(css2Variable, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        // Unlike the {WEB} call, this Where receives the client alone and no sender or arguments.
        object css2 = css2Where.Call(new object[1]
        {
          (object) edvClient
        }, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
        edvSender = (EDV.EDVServer.Variable) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
        edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
        _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
        session = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
        arguments = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
        JSreturn = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
        // Fills the one-element argument array captured before the lookup.
        css2EchoArgs[css2Index] = css2;
        // Third echo: appends the CSS2 output to the buffer after the #MainInner rule.
        Microsoft.JScript.LateBinding.CallValue(css2EchoThis, (object) css2Echo, css2EchoArgs, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
        edvSender = (EDV.EDVServer.Variable) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
        edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
        _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
        session = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
        arguments = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
        JSreturn = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = (object) edvClient;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = (object) edvSender;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = (object) edvJSData;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = (object) _echocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = (object) echo;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = (object) edvechocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = (object) edvechocodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = (object) edvcodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = (object) edvar;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = (object) edvarlinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = (object) edvarvalue;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = (object) edvarvalueserialized;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = (object) edvarname;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = (object) edvnew;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = (object) edvcode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = (object) edvDebugPause;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = JSreturn;
        // Fourth echo: closes the style element opened by the second echo. It ends up after the
        // CSS2 text because each echo appends to the same builder.
        Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), (object) echo, new object[1]
        {
          (object) "\r\n</style>"
        }, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
        edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
        edvSender = (EDV.EDVServer.Variable) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
        edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
        _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
        session = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
        arguments = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
        JSreturn = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
        // The echo calls above run one after another with no branching, and each one creates the
        // builder if it is missing. So reaching this test means slot 3 normally holds a builder.
        // The DBNull branch returns the script's null only when no builder was ever stored there.
        if (!Microsoft.JScript.Equality.JScriptEquals((object) _echocode, (object) System.DBNull.Value))
        {
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = (object) edvClient;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = (object) edvSender;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = (object) edvJSData;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = (object) _echocode;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = (object) echo;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = (object) edvechocode;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = (object) edvechocodelinked;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = (object) edvcodelinked;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = (object) edvar;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = (object) edvarlinked;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = (object) edvarvalue;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = (object) edvarvalueserialized;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = (object) edvarname;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = (object) edvnew;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = (object) edvcode;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = (object) edvDebugPause;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
          ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = JSreturn;
          // Collects every echoed piece, in call order, into the single string Where returns.
          string output = _echocode.ToString();
          edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0];
          edvSender = (EDV.EDVServer.Variable) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1];
          edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2];
          _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3];
          session = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16];
          arguments = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17];
          JSreturn = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18];
          // Set after the read-back, so the output is not replaced by the stale slot-18 value; the
          // write-out after the if block then copies it into slot 18.
          JSreturn = output;
        }
        else
          JSreturn = System.DBNull.Value;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[0] = (object) edvClient;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[1] = (object) edvSender;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[2] = (object) edvJSData;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[3] = (object) _echocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[4] = (object) echo;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[5] = (object) edvechocode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[6] = (object) edvechocodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[7] = (object) edvcodelinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[8] = (object) edvar;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[9] = (object) edvarlinked;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[10] = (object) edvarvalue;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[11] = (object) edvarvalueserialized;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[12] = (object) edvarname;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[13] = (object) edvnew;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[14] = (object) edvcode;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[15] = (object) edvDebugPause;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[16] = session;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[17] = arguments;
        ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars[18] = JSreturn;
      }
      finally
      {
        ((Microsoft.JScript.INeedEngine) this).GetEngine().PopScriptObject();
      }
      // Returns the local copy set in the try block. By now the frame has been popped in the
      // finally, so the return value is not read from slot 18.
      return JSreturn;
    }
    /// <summary>
    /// Static body of the script-level echo. It turns expr into text by its JScript type and
    /// appends it to the shared buffer. A string goes in unchanged. A boolean becomes "true" or
    /// "false". A value of type "datetime" and any other value go through a late-bound ToString
    /// call. Undefined and null become an empty string. For example, echo(false) appends "false",
    /// and echo(undefined) appends nothing.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void Where_echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
    {
      // The buffer lives in slot 3 of the frame one level above the stack top. That is the slot
      // Where reads back after each echo call.
      Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
      var _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) caller).localVars[3];
      caller.GetParent();
      Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
      Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
      // JScript's typeof names the case, for example "string", "boolean" or "undefined". The
      // string case skips all conversion.
      string type = Microsoft.JScript.Typeof.JScriptTypeof(expr);
      if (!System.String.Equals(type, "string"))
      {
        if (System.String.Equals(type, "boolean"))
        {
          // Converts to a boolean and picks the word, so true gives "true" and false gives
          // "false".
          expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
        }
        else if (System.String.Equals(type, "datetime"))
        {
          // The "datetime" case calls ToString through late binding, so the format depends on that
          // value's own ToString.
          dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
          expr = dateToString.Call(new object[0], false, false, v);
        }
        else if (System.String.Equals(type, "undefined"))
        {
          // Undefined, such as a callee that returned nothing, echoes as an empty string.
          expr = "";
        }
        else if (Microsoft.JScript.Equality.JScriptEquals(expr, (object) System.DBNull.Value))
        {
          // A null result, in either .NET or DBNull form, also echoes as an empty string instead
          // of the word null.
          expr = "";
        }
        else
        {
          // Every other type, numbers and objects included, goes through its own ToString via late
          // binding.
          valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
          expr = valueToString.Call(new object[0], false, false, v);
        }
      }
      // Lazy creation: the first echo of a Where call makes the builder. Every later echo appends
      // to that same builder, once it has been written back to slot 3 below.
      if (Microsoft.JScript.Equality.JScriptEquals((object) _echocode, (object) System.DBNull.Value))
        _echocode = new System.Text.StringBuilder();
      // newLine true uses AppendLine, which adds a line break after the text. Where never passes
      // it, so Where's output holds only the line breaks written in its literals.
      if (newLine)
        _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
      else
        _echocode.Append(expr);
      Microsoft.JScript.ScriptObject endFrame;
      endFrame = v.ScriptObjectStackTop().GetParent();
      ((Microsoft.JScript.StackFrame) endFrame).localVars[3] = (object) _echocode;
      endFrame.GetParent();
      return;
    }
    /// <summary>
    /// Static body of edvechocode. It runs edvServer.edvcode on pvar and echoes the result through
    /// the script-level echo found in slot 4. It takes the client and request data from slots 0 and
    /// 2 of the frame above the stack top. It returns the null it starts with; its output goes only
    /// into the echo buffer.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static string Where_edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
    {
      string JSreturn = null;
      Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
      var callerLocals = ((Microsoft.JScript.StackFrame) caller).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) callerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) callerLocals[2];
      Microsoft.JScript.ScriptFunction echo;
      echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(callerLocals[4], v);
      caller.GetParent();
      Microsoft.JScript.ScriptObject frameBeforeEcho;
      frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
      var localsBeforeEcho = ((Microsoft.JScript.StackFrame) frameBeforeEcho).localVars;
      // Writes the three values back into the frame before echo runs, so echo and anything it
      // inspects see the same client, request data and echo function.
      localsBeforeEcho[0] = (object) edvClient;
      localsBeforeEcho[2] = (object) edvJSData;
      localsBeforeEcho[4] = (object) echo;
      frameBeforeEcho.GetParent();
      // A non-null args is wrapped in a new EDVJSData for this one call. With null, the request's
      // own edvJSData is reused. The code output is then echoed as text.
      Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), (object) echo, new object[1]
      {
        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
      }, false, false, v);
      Microsoft.JScript.ScriptObject frameAfterEcho;
      frameAfterEcho = v.ScriptObjectStackTop().GetParent();
      var localsAfterEcho = ((Microsoft.JScript.StackFrame) frameAfterEcho).localVars;
      // Reads the three slots again after echo in case it replaced them, then writes them back
      // once more below before returning.
      edvClient = (EDV.EDVServer.Client) localsAfterEcho[0];
      edvJSData = (EDV.EDVServer.EDVJSData) localsAfterEcho[2];
      echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v);
      frameAfterEcho.GetParent();
      Microsoft.JScript.ScriptObject endFrame;
      endFrame = v.ScriptObjectStackTop().GetParent();
      var endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
      endLocals[0] = (object) edvClient;
      endLocals[2] = (object) edvJSData;
      endLocals[4] = (object) echo;
      endFrame.GetParent();
      return JSreturn;
    }
    /// <summary>
    /// Static body of edvechocodelinked. It reads the variable named by pvarlink, takes its Value's
    /// ToString as a variable name, adds psubvar unless the name already ends with it, and echoes
    /// the edvcode output for that name. Example: a link value of "A.B" with psubvar ".C" gives
    /// "A.B.C", and a link value of "A.B.C" stays "A.B.C".
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void Where_edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
    {
      Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
      var callerLocals = ((Microsoft.JScript.StackFrame) caller).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) callerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) callerLocals[2];
      Microsoft.JScript.ScriptFunction echo;
      echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(callerLocals[4], v);
      caller.GetParent();
      Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
      Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
      linkToString.obj = Microsoft.JScript.Convert.ToObject((object) EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
      object varName = linkToString.Call(new object[0], false, false, v);
      bool hasSubvar;
      // psubvar is coerced to a boolean the JScript way, so null or an empty string skips the
      // suffix step entirely.
      hasSubvar = (bool) Microsoft.JScript.Convert.Coerce2((object) psubvar, System.TypeCode.Boolean, true);
      if (hasSubvar)
      {
        endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
        bool endsWithSubvar;
        // EndsWith runs through late binding on the looked-up name, and the result is coerced to a
        // boolean.
        endsWithSubvar = Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[1] { psubvar }, false, false, v), true);
        // Concatenates as text, so the name and the suffix are joined with no separator added.
        if (!endsWithSubvar)
          varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), (object) psubvar);
      }
      Microsoft.JScript.ScriptObject frameBeforeEcho;
      frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
      var localsBeforeEcho = ((Microsoft.JScript.StackFrame) frameBeforeEcho).localVars;
      localsBeforeEcho[0] = (object) edvClient;
      localsBeforeEcho[2] = (object) edvJSData;
      localsBeforeEcho[4] = (object) echo;
      frameBeforeEcho.GetParent();
      // The client and request data come from the frame slots read above, and edvcode's result
      // goes straight to echo.
      Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), (object) echo, new object[1]
      {
        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
      }, false, false, v);
      Microsoft.JScript.ScriptObject frameAfterEcho;
      frameAfterEcho = v.ScriptObjectStackTop().GetParent();
      var localsAfterEcho = ((Microsoft.JScript.StackFrame) frameAfterEcho).localVars;
      edvClient = (EDV.EDVServer.Client) localsAfterEcho[0];
      edvJSData = (EDV.EDVServer.EDVJSData) localsAfterEcho[2];
      echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v);
      frameAfterEcho.GetParent();
      Microsoft.JScript.ScriptObject endFrame;
      endFrame = v.ScriptObjectStackTop().GetParent();
      var endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
      endLocals[0] = (object) edvClient;
      endLocals[2] = (object) edvJSData;
      endLocals[4] = (object) echo;
      endFrame.GetParent();
      return;
    }
    /// <summary>
    /// Static body of edvcodelinked. It turns the link variable's Value into text and always
    /// appends psubvar, with no EndsWith check, then returns the edvcode output without echoing it.
    /// Example: a link value of "A.B" with psubvar ".C" runs code for "A.B.C", and "A.B.C" with
    /// ".C" runs code for "A.B.C.C". A null psubvar adds nothing, because C# string concatenation
    /// treats null as empty.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object Where_edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
    {
      object JSreturn;
      Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
      var callerLocals = ((Microsoft.JScript.StackFrame) caller).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) callerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) callerLocals[2];
      caller.GetParent();
      Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
      linkToString.obj = Microsoft.JScript.Convert.ToObject((object) EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
      JSreturn = EDV.EDVServer.edvServer.edvcode((object) (Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
      Microsoft.JScript.ScriptObject endFrame;
      (endFrame = v.ScriptObjectStackTop().GetParent()).GetParent();
      ((Microsoft.JScript.StackFrame) endFrame).localVars[0] = (object) edvClient;
      ((Microsoft.JScript.StackFrame) endFrame).localVars[2] = (object) edvJSData;
      return JSreturn;
    }
    /// <summary>
    /// Static body of edvar. When a sender variable is given, the name is resolved through that
    /// variable's indexer. Otherwise edvServer.edvar resolves it with the client and request data
    /// from slots 0 and 2. Only slots 0 and 2 are read and written back.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable Where_edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
    {
      EDV.EDVInterfaces.IVariable JSreturn;
      Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
      var callerLocals = ((Microsoft.JScript.StackFrame) caller).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) callerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) callerLocals[2];
      caller.GetParent();
      if (!Microsoft.JScript.Equality.JScriptEquals((object) edvSender, (object) null))
      {
        // The sender's indexer takes varName as given, so the name is interpreted relative to the
        // sender rather than through edvServer.
        JSreturn = edvSender[varName];
      }
      else
      {
        JSreturn = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
      }
      Microsoft.JScript.ScriptObject endFrame;
      (endFrame = v.ScriptObjectStackTop().GetParent()).GetParent();
      ((Microsoft.JScript.StackFrame) endFrame).localVars[0] = (object) edvClient;
      ((Microsoft.JScript.StackFrame) endFrame).localVars[2] = (object) edvJSData;
      return JSreturn;
    }
    /// <summary>
    /// Static body of edvarlinked. It resolves varLinkName, turns that variable's Value into a name
    /// with ToString, and resolves that name in turn. Example: if the variable at "X" holds the
    /// text "Y.Z", the result is the variable at "Y.Z". Both lookups use the same client and
    /// request data.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable Where_edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
    {
      EDV.EDVInterfaces.IVariable JSreturn;
      Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
      var callerLocals = ((Microsoft.JScript.StackFrame) caller).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) callerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) callerLocals[2];
      caller.GetParent();
      Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
      linkToString.obj = Microsoft.JScript.Convert.ToObject((object) EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
      JSreturn = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
      Microsoft.JScript.ScriptObject endFrame;
      (endFrame = v.ScriptObjectStackTop().GetParent()).GetParent();
      ((Microsoft.JScript.StackFrame) endFrame).localVars[0] = (object) edvClient;
      ((Microsoft.JScript.StackFrame) endFrame).localVars[2] = (object) edvJSData;
      return JSreturn;
    }
    /// <summary>
    /// Static body of edvarvalue: it resolves varName through edvServer.edvar and returns that
    /// variable's Value unconverted.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object Where_edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
    {
      object JSreturn;
      Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
      var callerLocals = ((Microsoft.JScript.StackFrame) caller).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) callerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) callerLocals[2];
      caller.GetParent();
      JSreturn = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
      Microsoft.JScript.ScriptObject endFrame;
      (endFrame = v.ScriptObjectStackTop().GetParent()).GetParent();
      ((Microsoft.JScript.StackFrame) endFrame).localVars[0] = (object) edvClient;
      ((Microsoft.JScript.StackFrame) endFrame).localVars[2] = (object) edvJSData;
      return JSreturn;
    }
    /// <summary>
    /// Static body of edvarvalueserialized. It returns the variable's ValueSerialized unless its
    /// runtime type is an array, in which case it returns DBNull.Value, the script's null. Example:
    /// a serialized string is returned as is, while an object array gives null.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object Where_edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
    {
      object JSreturn;
      Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
      var callerLocals = ((Microsoft.JScript.StackFrame) caller).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) callerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) callerLocals[2];
      caller.GetParent();
      Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
      Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
      object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
      getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
      // The type check runs through late binding, with GetType called first and IsArray then read
      // from the Type it returns.
      isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
      bool valueIsArray;
      valueIsArray = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true);
      JSreturn = !valueIsArray ? value : System.DBNull.Value;
      Microsoft.JScript.ScriptObject endFrame;
      (endFrame = v.ScriptObjectStackTop().GetParent()).GetParent();
      ((Microsoft.JScript.StackFrame) endFrame).localVars[0] = (object) edvClient;
      ((Microsoft.JScript.StackFrame) endFrame).localVars[2] = (object) edvJSData;
      return JSreturn;
    }
    /// <summary>
    /// Static body of edvarname. It returns the Name of the variable resolved either through the
    /// sender's indexer or through edvServer.edvar, following the same choice as edvar.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static string Where_edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
    {
      string JSreturn;
      Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
      var callerLocals = ((Microsoft.JScript.StackFrame) caller).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) callerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) callerLocals[2];
      caller.GetParent();
      if (!Microsoft.JScript.Equality.JScriptEquals((object) edvSender, (object) null))
      {
        JSreturn = edvSender[varName].Name;
      }
      else
      {
        JSreturn = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
      }
      Microsoft.JScript.ScriptObject endFrame;
      (endFrame = v.ScriptObjectStackTop().GetParent()).GetParent();
      ((Microsoft.JScript.StackFrame) endFrame).localVars[0] = (object) edvClient;
      ((Microsoft.JScript.StackFrame) endFrame).localVars[2] = (object) edvJSData;
      return JSreturn;
    }
    /// <summary>
    /// Static body of edvnew. It builds a variable from source with Variable.FromModel. When
    /// newName is given, it returns a clone made by the client under that name instead. Only slot
    /// 0, the client, is read from the frame and written back.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable Where_edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
    {
      EDV.EDVInterfaces.IVariable JSreturn;
      Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) caller).localVars[0];
      caller.GetParent();
      // A null newName, as when the script leaves it out, returns the FromModel result directly,
      // with no clone and no name.
      if ((object) newName == null)
      {
        JSreturn = EDV.EDVServer.Variable.FromModel(source);
      }
      else
      {
        JSreturn = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
      }
      Microsoft.JScript.ScriptObject endFrame;
      endFrame = v.ScriptObjectStackTop().GetParent();
      ((Microsoft.JScript.StackFrame) endFrame).localVars[0] = (object) edvClient;
      endFrame.GetParent();
      return JSreturn;
    }
    /// <summary>
    /// Static body of edvcode. It returns edvServer.edvcode's result for pvar. A non-null args is
    /// wrapped in a new EDVJSData; otherwise the request's edvJSData from slot 2 is used.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static object Where_edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
    {
      object JSreturn;
      Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
      var callerLocals = ((Microsoft.JScript.StackFrame) caller).localVars;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) callerLocals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) callerLocals[2];
      caller.GetParent();
      JSreturn = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
      Microsoft.JScript.ScriptObject endFrame;
      (endFrame = v.ScriptObjectStackTop().GetParent()).GetParent();
      ((Microsoft.JScript.StackFrame) endFrame).localVars[0] = (object) edvClient;
      ((Microsoft.JScript.StackFrame) endFrame).localVars[2] = (object) edvJSData;
      return JSreturn;
    }
    /// <summary>
    /// Static body of edvDebugPause, with its own stack frame for seven locals. It repeatedly asks
    /// EDVDebug.Pause for text to evaluate and evaluates it. The result, or an error text, is
    /// passed to the next Pause call as localValues. The loop ends when Pause returns null.
    /// Example: Pause returns "1+1", localValues becomes 2 and is shown on the next pause, and a
    /// null reply ends the loop.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void Where_edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
    {
      object msg = null;
      object returnValue = null;
      string toEval;
      Microsoft.JScript.ScriptObject frame;
      // Only the request data, slot 2, is taken from the enclosing frame. It supplies the debug
      // id.
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) (frame = v.ScriptObjectStackTop().GetParent())).localVars[2];
      frame.GetParent();
      // A missing edvJSData gives debug id 0. A null or DBNull thisObject is replaced by the
      // this-object echo was called with, so Pause always receives some object to show.
      while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object) edvJSData, (object) System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object) null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object) System.DBNull.Value)) ? thisObject : @this)) != null)
      {
        try
        {
          Microsoft.JScript.ScriptObject outerFrame;
          outerFrame = v.ScriptObjectStackTop().GetParent();
          ((Microsoft.JScript.StackFrame) outerFrame).localVars[2] = (object) edvJSData;
          outerFrame.GetParent();
          // Copies every local into this method's own frame before evaluating. The evaluated text
          // can then read and change them by name, and the changes are picked up below.
          var pauseLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
          pauseLocals[0] = (object) line;
          pauseLocals[1] = localValues;
          pauseLocals[2] = thisObject;
          pauseLocals[3] = (object) toEval;
          pauseLocals[4] = msg;
          pauseLocals[5] = returnValue;
          pauseLocals[6] = (object) edvJSData;
          object evalResult;
          // Runs the text from Pause in the engine, inside the frames currently on the stack.
          evalResult = Microsoft.JScript.Eval.JScriptEvaluate((object) toEval, v);
          Microsoft.JScript.ScriptObject outerFrameAfterEval;
          outerFrameAfterEval = v.ScriptObjectStackTop().GetParent();
          edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) outerFrameAfterEval).localVars[2];
          outerFrameAfterEval.GetParent();
          var pauseLocalsAfterEval = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
          // Reads back all seven locals in case the evaluated text assigned to them. The line
          // value is coerced back to an int.
          line = (int) Microsoft.JScript.Convert.Coerce2(pauseLocalsAfterEval[0], System.TypeCode.Int32, false);
          localValues = pauseLocalsAfterEval[1];
          thisObject = pauseLocalsAfterEval[2];
          toEval = Microsoft.JScript.Convert.ToString(pauseLocalsAfterEval[3], true);
          msg = pauseLocalsAfterEval[4];
          returnValue = pauseLocalsAfterEval[5];
          edvJSData = (EDV.EDVServer.EDVJSData) pauseLocalsAfterEval[6];
          // The evaluation result replaces whatever localValues the evaluated text left in its
          // slot, so Pause next shows that result.
          localValues = evalResult;
        }
        catch (System.Exception ex)
        {
          // Any exception from the evaluation is turned into its script value. localValues becomes
          // "Error : " followed by that value as text, and the loop goes on to the next Pause.
          msg = Microsoft.JScript.Try.JScriptExceptionValue((object) ex, v);
          localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
        }
      }
      // After the loop, writes edvJSData back to the enclosing frame and all seven locals back to
      // this method's frame, so both frames hold the final values when the method returns.
      Microsoft.JScript.ScriptObject outerFrameAtEnd;
      outerFrameAtEnd = v.ScriptObjectStackTop().GetParent();
      ((Microsoft.JScript.StackFrame) outerFrameAtEnd).localVars[2] = (object) edvJSData;
      outerFrameAtEnd.GetParent();
      var pauseLocalsAtEnd = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
      pauseLocalsAtEnd[0] = (object) line;
      pauseLocalsAtEnd[1] = localValues;
      pauseLocalsAtEnd[2] = thisObject;
      pauseLocalsAtEnd[3] = (object) toEval;
      pauseLocalsAtEnd[4] = msg;
      pauseLocalsAtEnd[5] = returnValue;
      pauseLocalsAtEnd[6] = (object) edvJSData;
      return;
    }
  }
}
