/*
 * Builds a text result from one named server variable by running, as direct .NET calls on the
 * JScript engine, the steps written in the script held in _edvjsc_source. Where pushes a 20-slot
 * stack frame and declares a set of nested helper functions. It then fills a local array whose
 * slot numbers match that frame and runs each script step through CallInFrame. The nested static
 * helpers never get the Where state as arguments. They reach it through ParentLocals, read the
 * client from slot 0 and the data from slot 2, and write them back. echo grows a StringBuilder
 * kept in slot 3, and Where returns that builder's text at the end.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.SqlClient;
using System.Collections.Generic;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  /// <summary>
  /// Marked serializable. The script text and its line number live in static fields, so they are
  /// shared by every instance rather than serialized per object.
  /// </summary>
  [Serializable()]
  public class __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLSELECT__WHERE :
		JSCVariable
  {
    /// <summary>
    /// The script text that Where carries out step by step, set once by the static constructor.
    /// </summary>
    public static object _edvjsc_source;
    /// <summary>
    /// Line number paired with the script text, set once by the static constructor.
    /// </summary>
    public static int _edvjsc_line;
    public const double _edvjsc_time = 1.8331867016658907E+21;

    // Slots of the Where frame that are read back after each nested call
    private static readonly int[] ReloadedSlots = { 0, 1, 2, 3, 16, 17, 18, 19 };

    /// <summary>
    /// Runs once per type, before any instance or static member is used, so the script text and
    /// line are in place before Where can run.
    /// </summary>
    static __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLSELECT__WHERE()
    {
_edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.TABLENAME\").Value;" + "\r\necho(\"SELECT Id\");" + "\r\necho(lsTableName);" + "\r\necho(\" as Id, Désignation as Designation, GestionQuotas FROM \");" + "\r\necho(lsTableName);" + "\r\necho(\" ORDER BY Id\");" + "\r\necho(lsTableName);";
_edvjsc_line = 19918;}

    private void InitializeComponent()
    {
    }

    /// <summary>
    /// Ties this script object to the parent of the given variable. The edvClient argument is not
    /// used here.
    /// </summary>
    public __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLSELECT__WHERE
		(
			Variable v, Client edvClient
		)
    {
      this.InitializeComponent();

      IVariable parent;
      me = (EDV.EDVServer.Variable) (parent = v.Parent);
      // A parent that matches DBNull under JScript equality, which includes a null parent, makes
      // the constructor return without linking this instance to anything.
      if (Equality.JScriptEquals(parent, System.DBNull.Value)) 
				return;

      // Records this instance on the parent, so the parent variable can reach the script's Where
      // method.
      me.jscObject = this;
    }

    /// <summary>
    /// HasStackFrame tells the JScript runtime that this method pushes its own frame. The nested
    /// helpers depend on that frame sitting directly below the top of the scope stack.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
    public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
    {
      VsaEngine engine = ((INeedEngine) this).GetEngine();
      // Each Local's slot number must equal its index in the locals array below, because
      // CallInFrame copies that array position by position into this frame.
      StackFrame.PushStackFrameForMethod(this, new JSLocalField[]
      {
        Local("edvClient", typeof(Client), 0),
        Local("edvSender", typeof(Variable), 1),
        Local("edvJSData", typeof(EDVJSData), 2),
        Local("_echocode", typeof(StringBuilder), 3),
        Local("echo", typeof(ScriptFunction), 4),
        Local("edvechocode", typeof(ScriptFunction), 5),
        Local("edvechocodelinked", typeof(ScriptFunction), 6),
        Local("edvcodelinked", typeof(ScriptFunction), 7),
        Local("edvar", typeof(ScriptFunction), 8),
        Local("edvarlinked", typeof(ScriptFunction), 9),
        Local("edvarvalue", typeof(ScriptFunction), 10),
        Local("edvarvalueserialized", typeof(ScriptFunction), 11),
        Local("edvarname", typeof(ScriptFunction), 12),
        Local("edvnew", typeof(ScriptFunction), 13),
        Local("edvcode", typeof(ScriptFunction), 14),
        Local("edvDebugPause", typeof(ScriptFunction), 15),
        Local("session", typeof(object), 16),
        Local("arguments", typeof(object), 17),
        Local("lsTableName", typeof(object), 18),
        Local("return value", typeof(object), 19)
      }, engine);
      // The try/finally makes sure the frame pushed above is popped even when a step throws.
      try
      {
        // The script text shows the conversions the static echo method also performs: strings pass
        // through, booleans become "true"/"false", undefined and null become empty, and anything
        // else uses ToString. The builder is created on first use.
        ScriptFunction echoFunction = DeclareFunction("echo", new string[] { "expr", "newLine" },
          new JSLocalField[]
          {
            Local("expr", typeof(object), 0),
            Local("newLine", typeof(bool), 1),
            Local("return value", typeof(object), 2),
            Local("_echocode", typeof(StringBuilder), 3)
          }, false,
          "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}",
          engine);
        // Its text echoes the result of edvServer.edvcode. It passes a new EDVJSData when args is
        // given and reuses the current one when args is absent.
        ScriptFunction edvechocodeFunction = DeclareFunction("edvechocode", new string[] { "pvar", "args" },
          new JSLocalField[]
          {
            Local("pvar", typeof(object), 0),
            Local("args", typeof(object), 1),
            Local("return value", typeof(string), 2),
            Local("echo", typeof(ScriptFunction), 3),
            Local("edvClient", typeof(Client), 4),
            Local("edvJSData", typeof(EDVJSData), 5)
          }, false,
          "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}",
          engine);
        // Its text reads a link variable's value as a name, optionally adds a suffix, and echoes
        // the code found under that name.
        ScriptFunction edvechocodelinkedFunction = DeclareFunction("edvechocodelinked", new string[] { "pvarlink", "psubvar" },
          new JSLocalField[]
          {
            Local("pvarlink", typeof(string), 0),
            Local("psubvar", typeof(string), 1),
            Local("varName", typeof(object), 2),
            Local("edvClient", typeof(Client), 3),
            Local("edvJSData", typeof(EDVJSData), 4),
            Local("echo", typeof(ScriptFunction), 5)
          }, false,
          "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}",
          engine);
        // Same lookup as edvechocodelinked, except the suffix is always added and the code is
        // returned instead of echoed.
        ScriptFunction edvcodelinkedFunction = DeclareFunction("edvcodelinked", new string[] { "pvarlink", "psubvar" },
          new JSLocalField[]
          {
            Local("pvarlink", typeof(string), 0),
            Local("psubvar", typeof(string), 1),
            Local("return value", typeof(object), 2),
            Local("edvClient", typeof(Client), 3),
            Local("edvJSData", typeof(EDVJSData), 4)
          }, false,
          "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
          engine);
        // Its text looks the name up on the sender when one is given, and otherwise through
        // edvServer with the current client and data.
        ScriptFunction edvarFunction = DeclareFunction("edvar", new string[] { "varName", "edvSender" },
          new JSLocalField[]
          {
            Local("varName", typeof(string), 0),
            Local("edvSender", typeof(Variable), 1),
            Local("return value", typeof(IVariable), 2),
            Local("edvClient", typeof(Client), 3),
            Local("edvJSData", typeof(EDVJSData), 4)
          }, false,
          "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
          engine);
        // Two-step lookup: the first variable's value is used as the name of the second variable
        // returned.
        ScriptFunction edvarlinkedFunction = DeclareFunction("edvarlinked", new string[] { "varLinkName" },
          new JSLocalField[]
          {
            Local("varLinkName", typeof(string), 0),
            Local("return value", typeof(IVariable), 1),
            Local("edvClient", typeof(Client), 2),
            Local("edvJSData", typeof(EDVJSData), 3)
          }, false,
          "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
          engine);
        // Returns only the Value of the named variable, not the variable object.
        ScriptFunction edvarvalueFunction = DeclareFunction("edvarvalue", new string[] { "varName" },
          new JSLocalField[]
          {
            Local("varName", typeof(string), 0),
            Local("return value", typeof(object), 1),
            Local("edvClient", typeof(Client), 2),
            Local("edvJSData", typeof(EDVJSData), 3)
          }, false,
          "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
          engine);
        // Returns the serialized value, or null when that value is an array.
        ScriptFunction edvarvalueserializedFunction = DeclareFunction("edvarvalueserialized", new string[] { "varName" },
          new JSLocalField[]
          {
            Local("varName", typeof(string), 0),
            Local("value", typeof(object), 1),
            Local("return value", typeof(object), 2),
            Local("edvClient", typeof(Client), 3),
            Local("edvJSData", typeof(EDVJSData), 4)
          }, false,
          "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
          engine);
        // Like edvar, but returns only the Name of the found variable.
        ScriptFunction edvarnameFunction = DeclareFunction("edvarname", new string[] { "varName", "edvSender" },
          new JSLocalField[]
          {
            Local("varName", typeof(string), 0),
            Local("edvSender", typeof(Variable), 1),
            Local("return value", typeof(string), 2),
            Local("edvClient", typeof(Client), 3),
            Local("edvJSData", typeof(EDVJSData), 4)
          }, false,
          "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
          engine);
        // Builds a variable from a model. When a new name is given, the client clones it under
        // that name.
        ScriptFunction edvnewFunction = DeclareFunction("edvnew", new string[] { "source", "newName" },
          new JSLocalField[]
          {
            Local("source", typeof(object), 0),
            Local("newName", typeof(string), 1),
            Local("return value", typeof(IVariable), 2),
            Local("edvClient", typeof(Client), 3)
          }, false,
          "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
          engine);
        // Returns edvServer.edvcode for the given target. Passing args swaps in a new EDVJSData
        // for that call only.
        ScriptFunction edvcodeFunction = DeclareFunction("edvcode", new string[] { "pvar", "args" },
          new JSLocalField[]
          {
            Local("pvar", typeof(object), 0),
            Local("args", typeof(object), 1),
            Local("return value", typeof(object), 2),
            Local("edvClient", typeof(Client), 3),
            Local("edvJSData", typeof(EDVJSData), 4)
          }, false,
          "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
          engine);
        // This declaration alone passes true for mustSaveStackLocals, matching the HasStackFrame
        // flag on the static edvDebugPause. That method keeps its loop state in its own frame
        // around each eval.
        ScriptFunction edvDebugPauseFunction = DeclareFunction("edvDebugPause", new string[] { "line", "localValues", "thisObject" },
          new JSLocalField[]
          {
            Local("line", typeof(int), 0),
            Local("localValues", typeof(object), 1),
            Local("thisObject", typeof(object), 2),
            Local("toEval", typeof(string), 3),
            Local("msg:270", typeof(object), 4),
            Local("return value", typeof(object), 5),
            Local("edvJSData", typeof(EDVJSData), 6)
          }, true,
          "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
          engine);

        // Working copy of the Where frame. Slots 0–2 hold the arguments, 3 the echo buffer, 4–15
        // the helper functions, 16–17 session and arguments, 18 lsTableName and 19 the return
        // value.
        object[] locals = new object[20];
        locals[0] = edvClient;
        locals[1] = edvSender;
        locals[2] = edvJSData;
        // The echo buffer starts empty. The first echo call creates the StringBuilder and stores
        // it back into this slot through the frame.
        locals[3] = null;
        locals[4] = echoFunction;
        locals[5] = edvechocodeFunction;
        locals[6] = edvechocodelinkedFunction;
        locals[7] = edvcodelinkedFunction;
        locals[8] = edvarFunction;
        locals[9] = edvarlinkedFunction;
        locals[10] = edvarvalueFunction;
        locals[11] = edvarvalueserializedFunction;
        locals[12] = edvarnameFunction;
        locals[13] = edvnewFunction;
        locals[14] = edvcodeFunction;
        locals[15] = edvDebugPauseFunction;
        // session is the client's jsObject, or null when the client itself matches DBNull, so a
        // missing client does not throw here.
        locals[16] = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object) edvClient.jsObject : null;
        // arguments is taken from the EDVJSData when one is present, and is null otherwise.
        locals[17] = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object) edvJSData.Arguments : null;

        LateBinding valueProperty = new LateBinding("Value");
        // Calls the edvar helper with no sender, so the lookup goes through edvServer.edvar using
        // the client and data in slots 0 and 2.
        object tableNameVariable = CallInFrame(engine, locals, edvarFunction, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.TABLENAME");
        valueProperty.obj = Convert.ToObject(tableNameVariable, engine);
        // Reads the Value property of the found variable by late binding. GetNonMissingValue turns
        // an absent property into a usable value, which becomes lsTableName in slot 18.
        locals[18] = valueProperty.GetNonMissingValue();

        // The six echo calls append in order with no line breaks. For a table name value of "Q",
        // the buffer ends as "SELECT IdQ as Id, Désignation as Designation, GestionQuotas FROM Q
        // ORDER BY IdQ".
        CallInFrame(engine, locals, echoFunction, "SELECT Id");
        CallInFrame(engine, locals, echoFunction, locals[18]);
        CallInFrame(engine, locals, echoFunction, " as Id, Désignation as Designation, GestionQuotas FROM ");
        CallInFrame(engine, locals, echoFunction, locals[18]);
        CallInFrame(engine, locals, echoFunction, " ORDER BY Id");
        CallInFrame(engine, locals, echoFunction, locals[18]);

        // Slot 3 was refreshed from the frame after each CallInFrame, so it holds the builder that
        // echo created or grew.
        StringBuilder echocode = (StringBuilder) locals[3];
        // When nothing was echoed the slot is still null, which JScript equality counts as DBNull.
        // The return value then becomes DBNull.Value instead of text.
        locals[19] = !Equality.JScriptEquals(echocode, System.DBNull.Value)
          ? (object) echocode.ToString()
          : System.DBNull.Value;
        // Writes the final state, including the return value, back into the engine frame before
        // leaving.
        locals.CopyTo(FrameLocals(engine), 0);
        return locals[19];
      }
      finally
      {
        // Pops the frame pushed at the start of Where. Without this, later code would see Where's
        // frame as the top of the stack.
        engine.PopScriptObject();
      }
    }

    /// <summary>
    /// Shorthand for a JSLocalField that binds a local's name and type to a numbered frame slot.
    /// </summary>
    private static JSLocalField Local(string name, Type type, int slot)
    {
      return new JSLocalField(name, type.TypeHandle, slot);
    }

    /// <summary>
    /// Registers a script function with the engine by name, using both name arguments and this
    /// class's type handle. The text is the script source of that function.
    /// </summary>
    private static ScriptFunction DeclareFunction(string name, string[] parameters, JSLocalField[] fields,
      bool mustSaveStackLocals, string text, VsaEngine engine)
    {
      return FunctionDeclaration.JScriptFunctionDeclaration(
        typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_SQLSELECT__WHERE).TypeHandle,
        name, name, parameters, fields, mustSaveStackLocals, false, text, null, engine);
    }

    /// <summary>
    /// Returns the slot array of the frame on top of the engine's scope stack. During Where that is
    /// Where's own frame.
    /// </summary>
    private static object[] FrameLocals(VsaEngine engine)
    {
      return ((StackFrame) engine.ScriptObjectStackTop()).localVars;
    }

    /// <summary>
    /// Runs one script step that takes a single argument. Before the call, the caller's locals are
    /// pushed into the frame so the nested helper can read them through ParentLocals.
    /// </summary>
    private static object CallInFrame(VsaEngine engine, object[] locals, ScriptFunction function, object argument)
    {
      // Without this copy, a helper would see the frame as it was after the previous step, for
      // example a stale lsTableName.
      locals.CopyTo(FrameLocals(engine), 0);
      object result = LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(),
        function, new object[] { argument }, false, false, engine);
      // After the call, slots that helpers or the script may change are pulled back. echo replaces
      // slot 3, other helpers rewrite 0 and 2, and 16–19 are script variables.
      object[] frameLocals = FrameLocals(engine);
      foreach (int slot in ReloadedSlots)
        locals[slot] = frameLocals[slot];
      return result;
    }

    /// <summary>
    /// Returns the slots of the frame one level below the top of the scope stack. During a nested
    /// helper call this is the Where frame, which is how every helper reaches the shared state.
    /// </summary>
    private static object[] ParentLocals(VsaEngine v)
    {
      return ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
    }

    /// <summary>
    /// Writes client and data back into the Where frame after a helper has used them, so the frame
    /// and the helper's copies agree.
    /// </summary>
    private static void StoreInParentFrame(VsaEngine v, Client edvClient, EDVJSData edvJSData)
    {
      object[] whereLocals = ParentLocals(v);
      whereLocals[0] = edvClient;
      whereLocals[2] = edvJSData;
    }

    /// <summary>
    /// Same write-back as the overload above, but also stores the echo function in slot 4, for
    /// helpers that call echo.
    /// </summary>
    private static void StoreInParentFrame(VsaEngine v, Client edvClient, EDVJSData edvJSData, ScriptFunction echo)
    {
      object[] whereLocals = ParentLocals(v);
      whereLocals[0] = edvClient;
      whereLocals[2] = edvJSData;
      whereLocals[4] = echo;
    }

    /// <summary>
    /// Appends one value to the shared echo buffer in slot 3 of the Where frame. The value is
    /// converted to text by its JScript type.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
			JSFunctionAttributeEnum.HasEngine)]
    public static void echo(object @this, VsaEngine v, object expr, bool newLine)
    {
      // Read directly from the Where frame rather than passed in. Each call therefore continues
      // the same buffer.
      StringBuilder @_echocode = (StringBuilder) ParentLocals(v)[3];

      // Typeof gives the JScript type name, so the cases follow JScript typing rather than .NET
      // types.
      switch(Typeof.JScriptTypeof(expr))
      {
        case  "string" :
          break;
        case  "boolean" :
          // Booleans become the lowercase words "true" or "false", not .NET's "True"/"False".
          expr = !Convert.ToBoolean(expr, true) ? "false" : "true";
          break;
        case  "datetime" :
          LateBinding dateToString = new LateBinding("ToString");
          dateToString.obj = Convert.ToObject(expr, v);
          expr = dateToString.Call(new object[0], false, false, v);
          break;
        case  "undefined" :
          expr = "";
          break;
        default :
          // null, and anything matching DBNull, becomes an empty string. This keeps null values
          // out of the output instead of printing something for them.
          if (Equality.JScriptEquals(expr, System.DBNull.Value))
          {
            expr = "";
          }
          else
          {
            LateBinding valueToString = new LateBinding("ToString");
            valueToString.obj = Convert.ToObject(expr, v);
            expr = valueToString.Call(new object[0], false, false, v);
          }
          break;
      }

      // On the first echo, slot 3 still holds null, which matches DBNull here, so a new builder is
      // created.
      if (Equality.JScriptEquals(_echocode, System.DBNull.Value))
      {
        _echocode = new StringBuilder();
      }

      // With newLine set, a line terminator follows the text. A false or absent value leaves the
      // text joined to whatever comes next.
      if (newLine)
      {
        _echocode.AppendLine(Convert.ToString(expr, true));
      }
      else
      {
        _echocode.Append(expr);
      }

      // Stores the builder back into the Where frame. This matters on the first call, when the
      // builder was just created, and CallInFrame then copies it into Where's locals.
      ParentLocals(v)[3] = _echocode;
    }

    /// <summary>
    /// Echoes the code found through edvServer.edvcode. It always returns null, since the return
    /// value is never assigned.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
			JSFunctionAttributeEnum.HasEngine)]
		public static string edvechocode(object @this, VsaEngine v, object pvar, object args)
		{
			object[] whereLocals = ParentLocals(v);
			string @_returnvalue = default(string);
			Client @edvClient = (Client) whereLocals[0];
			EDVJSData @edvJSData = (EDVJSData) whereLocals[2];
			// echo is taken from slot 4 of the Where frame rather than called directly, so it goes
			// through the same ScriptFunction the script uses.
			ScriptFunction @echo = (ScriptFunction) Convert.ToObject2(whereLocals[4], v);
			// The write-back happens before the echo call. The echo call then pushes another
			// frame, under which Where's frame is the parent.
			StoreInParentFrame(v, @edvClient, @edvJSData, @echo);
			// The code result is appended through echo, so it goes through echo's type-based text
			// conversion.
			LateBinding.CallValue(((IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), @echo,
				new object[] { edvServer.edvcode(pvar, @edvClient, (args == null) ? @edvJSData : new EDVJSData(args)) },
				false, false, v);
			// Never assigned above, so this is always null.
			return @_returnvalue;
		}

    /// <summary>
    /// Like edvechocode, but the target name comes from the value of another variable, with an
    /// optional suffix.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void edvechocodelinked(object @this, VsaEngine v, string pvarlink, string psubvar)
    {
      object[] whereLocals = ParentLocals(v);
      object varName;
      Client @edvClient = (Client)whereLocals[0];
      EDVJSData @edvJSData = (EDVJSData)whereLocals[2];
      ScriptFunction @echo = (ScriptFunction)Convert.ToObject2(whereLocals[4], v);
      LateBinding toStringCall = new LateBinding("ToString");
      LateBinding endsWithCall = new LateBinding("EndsWith");
      toStringCall.obj = Convert.ToObject(edvServer.edvar(pvarlink, @edvClient, @edvJSData).Value, v);
      varName = toStringCall.Call(new object[0], false, false, v);
      // psubvar is tested for JScript truthiness, so null or an empty string skips the suffix.
      if (Convert.ToBoolean(Convert.Coerce2(psubvar, System.TypeCode.Boolean, true), true))
      {
        endsWithCall.obj = Convert.ToObject(varName, v);
        // The suffix is added only when the name does not already end with it. A link value "A.B"
        // with psubvar ".C" gives "A.B.C", while "A.B.C" stays as it is.
        if (!Convert.ToBoolean(endsWithCall.Call(new object[1] { psubvar }, false, false, v), true))
        {
          varName = (Plus.DoOp(Convert.ToString(varName, true), psubvar));
        }
      }
      // Saves client, data and echo into the Where frame before echo is invoked, as in
      // edvechocode.
      StoreInParentFrame(v, @edvClient, @edvJSData, @echo);
      LateBinding.CallValue(((IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), @echo,
        new object[] { edvServer.edvcode(varName, @edvClient, @edvJSData) }, false, false, v);
    }

    /// <summary>
    /// Returns the code under the linked name with psubvar always appended. There is no EndsWith
    /// check here, unlike edvechocodelinked.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object edvcodelinked(object @this, VsaEngine v, string pvarlink, string psubvar)
    {
      object[] whereLocals = ParentLocals(v);
      object @_returnvalue;
      Client @edvClient = (Client)whereLocals[0];
      EDVJSData @edvJSData = (EDVJSData)whereLocals[2];
      LateBinding toStringCall = new LateBinding("ToString");
      toStringCall.obj = Convert.ToObject(edvServer.edvar(pvarlink, @edvClient, @edvJSData).Value, v);
      // A link value "A.B" with psubvar ".C" looks up "A.B.C". A null psubvar adds nothing,
      // because string.Concat treats null as empty.
      @_returnvalue = edvServer.edvcode(string.Concat(Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), @edvClient, @edvJSData);
      // Writes client and data back so the Where frame keeps matching what was just used.
      StoreInParentFrame(v, @edvClient, @edvJSData);
      return @_returnvalue;
    }

    /// <summary>
    /// Returns a variable, either as a member of the given sender or through edvServer with the
    /// Where frame's client and data.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvar(object @this, VsaEngine v, string varName, Variable edvSender)
    {
      object[] whereLocals = ParentLocals(v);
      IVariable @_returnvalue;
      Client @edvClient = (Client)whereLocals[0];
      EDVJSData @edvJSData = (EDVJSData)whereLocals[2];
      // Any non-null sender takes priority. Only a null sender leads to the server lookup, which
      // is the path Where uses for the table name.
      if (!Equality.JScriptEquals(edvSender, null))
      {
        @_returnvalue = edvSender[varName];
      }
      else
      {
        @_returnvalue = edvServer.edvar(varName, @edvClient, @edvJSData);
      }
      // Writes the same client and data back into the Where frame before returning.
      StoreInParentFrame(v, @edvClient, @edvJSData);
      return @_returnvalue;
    }

    /// <summary>
    /// Follows one link. The value of the variable named varLinkName, turned into text, is the name
    /// of the variable returned.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvarlinked(object @this, VsaEngine v, string varLinkName)
    {
      object[] whereLocals = ParentLocals(v);
      IVariable @_returnvalue;
      Client @edvClient = (Client)whereLocals[0];
      EDVJSData @edvJSData = (EDVJSData)whereLocals[2];
      LateBinding toStringCall = new LateBinding("ToString");
      toStringCall.obj = Convert.ToObject(edvServer.edvar(varLinkName, @edvClient, @edvJSData).Value, v);
      // Two server lookups in sequence. A link whose value is "X.Y" returns the variable named
      // "X.Y".
      @_returnvalue = edvServer.edvar(Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), @edvClient, @edvJSData);
      StoreInParentFrame(v, @edvClient, @edvJSData);
      return @_returnvalue;
    }

    /// <summary>
    /// Returns only the Value of the named variable, fetched through edvServer with the Where
    /// frame's client and data.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object edvarvalue(object @this, VsaEngine v, string varName)
    {
      object[] whereLocals = ParentLocals(v);
      object @_returnvalue;
      Client @edvClient = (Client)whereLocals[0];
      EDVJSData @edvJSData = (EDVJSData)whereLocals[2];
      @_returnvalue = edvServer.edvar(varName, @edvClient, @edvJSData).Value;
      StoreInParentFrame(v, @edvClient, @edvJSData);
      return @_returnvalue;
    }

    /// <summary>
    /// Returns the serialized value of a variable unless that value is an array.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object edvarvalueserialized(object @this, VsaEngine v, string varName)
    {
      object[] whereLocals = ParentLocals(v);
      object @value,
				@_returnvalue;
      Client @edvClient = (Client)whereLocals[0];
      EDVJSData @edvJSData = (EDVJSData)whereLocals[2];
      LateBinding getTypeCall = new LateBinding("GetType");
      LateBinding isArrayProperty = new LateBinding("IsArray");
      @value = edvServer.edvar(varName, @edvClient, @edvJSData).ValueSerialized;
      getTypeCall.obj = Convert.ToObject(@value, v);
      isArrayProperty.obj = Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
      // The array check goes through GetType().IsArray by late binding. An array result becomes
      // DBNull.Value, while any other value is returned as is.
      if (Convert.ToBoolean(isArrayProperty.GetNonMissingValue(), true))
      {
        @_returnvalue = System.DBNull.Value;
      }
      else
      {
        @_returnvalue = @value;
      }
      StoreInParentFrame(v, @edvClient, @edvJSData);
      return @_returnvalue;
    }

    /// <summary>
    /// Returns only the Name of the variable found, using the same sender-or-server choice as
    /// edvar.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static string edvarname(object @this, VsaEngine v, string varName, Variable edvSender)
    {
      object[] whereLocals = ParentLocals(v);
      string @_returnvalue;
      Client @edvClient = (Client)whereLocals[0];
      EDVJSData @edvJSData = (EDVJSData)whereLocals[2];
      if (!Equality.JScriptEquals(edvSender, null))
      {
        @_returnvalue = edvSender[varName].Name;
      }
      else
      {
        @_returnvalue = edvServer.edvar(varName, @edvClient, @edvJSData).Name;
      }
      StoreInParentFrame(v, @edvClient, @edvJSData);
      return @_returnvalue;
    }

    /// <summary>
    /// Builds a variable from a model, cloned through the Where frame's client when a new name is
    /// given.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvnew(object @this, VsaEngine v, object source, string newName)
    {
      IVariable @_returnvalue;
      Client @edvClient = (Client)ParentLocals(v)[0];
      // A non-null newName clones the model-built variable under that name. A null newName returns
      // the model-built variable unchanged.
      if (!Equality.JScriptEquals(newName, null))
      {
        @_returnvalue = @edvClient.Clone(Variable.FromModel(source), newName);
      }
      else
      {
        @_returnvalue = Variable.FromModel(source);
      }
      // Only the client is written back, because this helper never reads the data in slot 2.
      ParentLocals(v)[0] = @edvClient;
      return @_returnvalue;
    }

    /// <summary>
    /// Runs edvServer.edvcode on the target, with a new EDVJSData built from args when args is not
    /// null.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static object edvcode(object @this, VsaEngine v, object pvar, object args)
    {
      object[] whereLocals = ParentLocals(v);
      object @_returnvalue;
      Client @edvClient = (Client)whereLocals[0];
      EDVJSData @edvJSData = (EDVJSData)whereLocals[2];
      // A null args keeps the current data from slot 2, so a call without arguments shares the
      // caller's data.
      @_returnvalue = edvServer.edvcode(pvar, @edvClient, (args == null) ? @edvJSData : new EDVJSData(args));
      StoreInParentFrame(v, @edvClient, @edvJSData);
      return @_returnvalue;
    }

    /// <summary>
    /// Unlike the other helpers, this one has its own stack frame (slots 0–6), which is used to
    /// share its locals with code run by eval.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested |
			JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
    public static void edvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
    {
      object exceptionValue = null;
      object returnValue = null;
      // The debug id is taken from this data. When the data is null, id 0 is passed instead.
      EDVJSData @edvJSData = (EDVJSData) ParentLocals(v)[2];
      string toEval;

      // Loops while EDVDebug.Pause returns text to evaluate, and leaves as soon as it returns
      // null. Each pass sends the previous result back as localValues. A null or DBNull thisObject
      // is replaced by this call's own this.
      while((toEval = EDVDebug.Pause((!Equality.JScriptEquals(@edvJSData, System.DBNull.Value) ? @edvJSData.edvDebugId : 0L),
        line, localValues, 
        !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? 
          thisObject : 
          @this)) != null)
          try
          {
            // Every local is copied into this helper's frame before eval, so the evaluated text
            // can read and change them by name.
            ParentLocals(v)[2] = @edvJSData;
            object[] ownLocals = ((StackFrame) v.ScriptObjectStackTop()).localVars;
            ownLocals[0] = line;
            ownLocals[1] = localValues;
            ownLocals[2] = thisObject;
            ownLocals[3] = toEval;
            ownLocals[4] = exceptionValue;
            ownLocals[5] = returnValue;
            ownLocals[6] = @edvJSData;

            // Runs the text in the engine's current scope. Changes it makes to these locals land
            // in the frame, not in the C# variables.
            object evaluated = Eval.JScriptEvaluate(toEval, v);

            // Everything is read back after eval, which picks up any changes the evaluated text
            // made to the frame or to the Where frame's data.
            @edvJSData = (EDVJSData) ParentLocals(v)[2];
            ownLocals = ((StackFrame) v.ScriptObjectStackTop()).localVars;
            line = (int) Convert.Coerce2(ownLocals[0], TypeCode.Int32, false);
            localValues = ownLocals[1];
            thisObject = ownLocals[2];
            toEval = Convert.ToString(ownLocals[3], true);
            exceptionValue = ownLocals[4];
            returnValue = ownLocals[5];
            @edvJSData = (EDVJSData) ownLocals[6];
            // The eval result replaces localValues, so the next Pause call receives it.
            localValues = evaluated;
          }
          catch (Exception msg)
          {
			// A failed eval does not end the loop. The message is sent back on the next Pause as
			// "Error : " followed by the text of the exception.
			exceptionValue = Try.JScriptExceptionValue(msg, v);
			localValues = "Error : " +
              Convert.ToString(exceptionValue, true);
          }

      // Saves the final data into the Where frame once the debugger stops asking for evaluations.
      ParentLocals(v)[2] = @edvJSData;

      // Leaves this helper's frame holding the last values of its locals when the method returns.
      object[] frameLocals = ((StackFrame) v.ScriptObjectStackTop()).localVars;
      frameLocals[0] = line;
      frameLocals[1] = localValues;
      frameLocals[2] = thisObject;
      frameLocals[3] = toEval;
      frameLocals[4] = exceptionValue;
      frameLocals[5] = returnValue;
      frameLocals[6] = @edvJSData;
    }
  }
}
