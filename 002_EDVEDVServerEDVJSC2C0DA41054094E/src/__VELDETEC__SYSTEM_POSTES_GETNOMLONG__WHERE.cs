/*
 * Runs one scripted Where rule for a server variable and returns the text it produces. Missing or
 * falsy idPoste, idChai and idClient members of the call arguments are filled from three system
 * variables. Three other variables' Where results are then joined with " - ", and the joined text
 * is returned. Where pushes a script stack frame whose 19 local slots hold the client, the sender,
 * the call data, an echo buffer and a set of helper script functions. Each static helper below
 * reads those slots from the parent frame on the engine's object stack, so the frame must be
 * pushed before any helper runs and is popped in a finally block.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

/// <summary>
/// Serializable JSCVariable whose Where override runs the script text held in _edvjsc_source. The
/// C# body of Where carries out the same steps as that script.
/// </summary>
[Serializable]
public class __VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE
	: JSCVariable
  {

		/// <summary>
		/// Runs once per type, before first use, and stores the script text and its line value in
		/// the static fields below.
		/// </summary>
		static __VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE() {
			// The script wraps a non-object argument as {idPoste : arguments}. It replaces each
			// falsy id with the Value of a system variable, then echoes the three joined names.
			// Where reproduces these steps in the same order.
			_edvjsc_source = "if(typeof arguments !== \"object\") arguments = {idPoste : arguments};\r\nif(!arguments.idPoste) arguments.idPoste = edvar(\".{VELDETEC}.SYSTEM.POSTE\").Value;\r\nif(!arguments.idChai) arguments.idChai = edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI\").Value;\r\nif(!arguments.idClient) arguments.idClient = edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value;\r\necho(\r\n\tedvar(\".{VELDETEC}.SYSTEM.CLIENTS.GETNOM\").Where(arguments)\r\n\t+ \" - \" + edvar(\".{VELDETEC}.SYSTEM.CHAIS.GETNOM\").Where(arguments)\r\n\t+ \" - \" + edvar(\".{VELDETEC}.SYSTEM.POSTES.GETNOM\").Where(arguments)\r\n);";
			_edvjsc_line = 8607;
		}
  
      /// <summary>
      /// Typed as object but only ever given the script string by the static constructor.
      /// </summary>
      public static object _edvjsc_source;
  
      public const double _edvjsc_time = 1.8331867016685583e+21;
  
      public static int _edvjsc_line;
  
		private void Initialize()
		{
		}
		
		/// <summary>
		/// Links this instance to the parent of the variable it is given, so the parent variable
		/// can reach its script object through jscObject.
		/// </summary>
		public __VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE(Variable v, Client edvClient)
		{
			Initialize();
			IVariable parent;
			
			// me is assigned before the check, so it points at the parent even when the early
			// return skips the back-link.
			this.me = (Variable)(parent = v.Parent);
			// JScript equality treats null and DBNull.Value alike, so a missing parent also takes
			// this exit and jscObject is left unset.
			if (Equality.JScriptEquals(parent, System.DBNull.Value)) {
				return;
			}
			this.me.jscObject = this;
		}
  
      /// <summary>
      /// Entry point called with the requesting client, the sending variable and the call data;
      /// returns whatever was echoed during the run, as one string.
      /// </summary>
      [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
	{
          VsaEngine engine = ((INeedEngine)this).GetEngine();
          // Declares the 19 slots of this call's frame. The indices must match the locals
          // assignments below and the fixed reads in the helpers: 0 client, 2 call data, 3 echo
          // buffer, 4 echo, 17 arguments, 18 return value.
          StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
          try
          {
              // Each declaration binds a script-visible name to one of the static methods below.
              // It also supplies that nested function's own slot list and its JScript text. echo's
              // slot 3 is its own copy; the real buffer is read and written in the parent frame.
              ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new JSLocalField[] {new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
              // Script form of EdvEchoCode: run another variable's code and echo its result.
              ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
              // Script form of EdvEchoCodeLinked, which reads a variable name out of a link
              // variable before running that code.
              ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
              ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
              // Script form of EdvVar; SetDefaultArgument and CallWhere look up variables through
              // this function rather than calling edvServer directly.
              ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
              ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
              ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
              ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
              ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
              // Script form of EdvNew, which builds a variable from a model, optionally cloned
              // under a new name for this client.
              ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
              ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
              // Script form of EdvDebugPause, the interactive evaluation loop.
              ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTES_GETNOMLONG__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:120", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

              // session exposes the client's jsObject to the script, or null when no client was
              // passed.
              object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
              // arguments is the payload of the call data, or null when there is no call data.
              object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
              // Any value whose JScript typeof is not "object" is wrapped. For example, a caller
              // passing 12 gets {idPoste : 12}, while an object passed in is kept as is, so its
              // members can be filled below.
              if (!String.Equals(Typeof.JScriptTypeof(arguments), "object"))
              {
                  JSObject wrapper = engine.GetOriginalObjectConstructor().ConstructObject();
                  wrapper.SetMemberValue2("idPoste", arguments);
                  arguments = wrapper;
              }

              // Fills the frame just pushed. The helpers find these values only through these
              // indices, so slot order must not change without changing every reader.
              object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
              locals[0] = edvClient;
              locals[1] = edvSender;
              locals[2] = edvJSData;
              // The buffer starts null; the first echo call creates it.
              locals[3] = null;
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
              locals[18] = null;

              // One this object is reused for every late-bound call in this run.
              object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();

              // Defaults must be filled before the three Where calls, because each call receives
              // the same arguments object. For example, {idPoste : 5} keeps idPoste 5 and gets
              // idChai and idClient from the POSTE.CHAI and POSTE.CHAI.CLIENT values. A present
              // but falsy id such as 0 or "" is also replaced.
              SetDefaultArgument(locals, thisObject, edvar, engine, "idPoste", ".{VELDETEC}.SYSTEM.POSTE");
              SetDefaultArgument(locals, thisObject, edvar, engine, "idChai", ".{VELDETEC}.SYSTEM.POSTE.CHAI");
              SetDefaultArgument(locals, thisObject, edvar, engine, "idClient", ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT");

              // Clients, chais and postes are queried in that order, each with the object in slot
              // 17. Results "X", "Y" and "Z" give "X - Y - Z".
              string longName = CallWhere(locals, thisObject, edvar, engine, ".{VELDETEC}.SYSTEM.CLIENTS.GETNOM")
                  + " - " + CallWhere(locals, thisObject, edvar, engine, ".{VELDETEC}.SYSTEM.CHAIS.GETNOM")
                  + " - " + CallWhere(locals, thisObject, edvar, engine, ".{VELDETEC}.SYSTEM.POSTES.GETNOM");
              // The joined text goes through echo, so it lands in the slot 3 buffer that Where
              // reads back as its result.
              LateBinding.CallValue(thisObject, echo, new object[] {longName}, false, false, engine);

              // Read after the body runs, because Echo replaces slot 3 with the buffer it creates.
              StringBuilder echoCode = (StringBuilder)locals[3];
              // A buffer that was never created yields DBNull.Value instead of a string.
              object result = !Equality.JScriptEquals(echoCode, System.DBNull.Value) ? (object)echoCode.ToString() : System.DBNull.Value;
              // Slot 18 mirrors the value returned to the caller.
              locals[18] = result;
              return result;
          }
          finally
          {
              // Popping in finally keeps the engine's object stack balanced when a lookup or Where
              // call throws.
              engine.PopScriptObject();
          }
	}

	/// <summary>
	/// Fills one member of the arguments object in slot 17 only when it is falsy under JScript
	/// rules (missing, undefined, null, 0, false or ""). The new value is the Value of the named
	/// variable.
	/// </summary>
	private static void SetDefaultArgument(object[] locals, object thisObject, ScriptFunction edvar, VsaEngine engine, string member, string variableName)
	{
        // Separate late bindings read the member here and write it at the target binding, both on
        // the object converted from slot 17.
        LateBinding current = new LateBinding(member);
        current.obj = Microsoft.JScript.Convert.ToObject(locals[17], engine);
        if (!Microsoft.JScript.Convert.ToBoolean(current.GetNonMissingValue(), true))
        {
            LateBinding target = new LateBinding(member);
            target.obj = Microsoft.JScript.Convert.ToObject(locals[17], engine);
            // edvar is called with only a name, so edvSender is absent and EdvVar resolves the
            // name through edvServer with this call's client and data.
            object variable = LateBinding.CallValue(thisObject, edvar, new object[] {variableName}, false, false, engine);
            LateBinding value = new LateBinding("Value");
            value.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
            // Whatever Value holds is stored, even if it is itself falsy.
            target.SetValue(value.GetNonMissingValue());
        }
	}

	/// <summary>
	/// Looks up the named variable through edvar, calls its Where member with the arguments object
	/// as the only argument, and converts the result to a string for joining.
	/// </summary>
	private static string CallWhere(object[] locals, object thisObject, ScriptFunction edvar, VsaEngine engine, string variableName)
	{
        LateBinding where = new LateBinding("Where");
        object variable = LateBinding.CallValue(thisObject, edvar, new object[] {variableName}, false, false, engine);
        where.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
        return Microsoft.JScript.Convert.ToString(where.Call(new object[] {locals[17]}, false, false, engine), true);
	}
	
/// <summary>
/// Body of the script function echo. It turns expr into text and appends it to the buffer in slot 3
/// of the parent frame, which is Where's frame since echo runs in its own frame on top.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void Echo(object thisObject, VsaEngine engine, object expr, bool newLine)
	{
        // Reads the shared buffer, which may still be null before the first echo in this run.
        StringBuilder _echocode = (StringBuilder)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3];
        LateBinding dateToString = new LateBinding("ToString");
        LateBinding valueToString = new LateBinding("ToString");
        // Strings pass unchanged and booleans become "true" or "false". Dates use their own
        // ToString, undefined and null or DBNull give "", and anything else uses its ToString.
        // echo(true) appends "true"; echo(undefined) appends nothing but still creates the buffer.
        switch (Typeof.JScriptTypeof(expr))
        {
            case "string":
                break;
            case "boolean":
                expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                break;
            case "datetime":
                dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                expr = dateToString.Call(new object[] {}, false, false, engine);
                break;
            case "undefined":
                expr = "";
                break;
            default:
                if (Equality.JScriptEquals(expr, System.DBNull.Value))
                {
                    expr = "";
                }
                else
                {
                    valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = valueToString.Call(new object[] {}, false, false, engine);
                }
                break;
        }
        // Created lazily here rather than in Where, so a run that never echoes keeps slot 3 null.
        if (Equality.JScriptEquals(_echocode, System.DBNull.Value))
        {
            _echocode = new StringBuilder();
        }
        // With newLine the text is followed by the default line terminator; otherwise pieces are
        // joined with nothing between them.
        if (newLine)
        {
            _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
        }
        else
        {
            _echocode.Append(expr);
        }
        ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
    }
	
/// <summary>
/// Body of edvechocode: runs the code of pvar through edvServer.edvcode and echoes the result.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string EdvEchoCode(object thisObject, VsaEngine engine, object pvar, object args)
	{
        // Client and call data come from slots 0 and 2 of the calling frame.
        object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        Client edvClient = (Client)locals[0];
        EDVJSData edvJSData = (EDVJSData)locals[2];
        ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
        // When args is given it becomes new call data for that run; otherwise the current call
        // data is passed on. The output goes only through echo, so the method itself returns null.
        LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)}, false, false, engine);
        return null;
    }
	
/// <summary>
/// Body of edvechocodelinked. The Value of the variable named pvarlink is read as the name of
/// another variable. psubvar is appended unless it is empty or already ends that name, then that
/// variable's code is run and its result echoed.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvEchoCodeLinked(object thisObject, VsaEngine engine, string pvarlink, string psubvar)
	{
        object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        Client edvClient = (Client)locals[0];
        EDVJSData edvJSData = (EDVJSData)locals[2];
        ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
        LateBinding toStringCall = new LateBinding("ToString");
        LateBinding endsWithCall = new LateBinding("EndsWith");
        
        toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
        // Example: the link holds ".A.B" and psubvar is ".C", so ".A.B.C" runs. If the link
        // already holds ".A.B.C", the name is left as it is.
        object varName = toStringCall.Call(new object[] {}, false, false, engine);
        // A null or empty psubvar is falsy, so the name is used unchanged.
        if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
        {
            endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
            if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[] {psubvar}, false, false, engine), true))
            {
                varName = Microsoft.JScript.Convert.ToString(varName, true) + psubvar;
            }
        }
        LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
    }
	
/// <summary>
/// Body of edvcodelinked. Like the echoing form, but psubvar is always appended with no EndsWith
/// check, and the code result is returned rather than echoed.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCodeLinked(object thisObject, VsaEngine engine, string pvarlink, string psubvar)
	{
        object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        Client edvClient = (Client)locals[0];
        EDVJSData edvJSData = (EDVJSData)locals[2];
        LateBinding toStringCall = new LateBinding("ToString");
        toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
        // Example: link value ".A.B" and psubvar ".C" give ".A.B.C". A null psubvar adds nothing
        // in C# string concatenation, while an existing suffix is appended again.
        return edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {}, false, false, engine), true) + psubvar, edvClient, edvJSData);
    }
	
/// <summary>
/// Body of edvar. With a sender it indexes that variable by varName; without one it resolves
/// varName through edvServer with this call's client and data.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable EdvVar(object thisObject, VsaEngine engine, string varName, Variable edvSender)
	{
        object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        IVariable result;
        Client edvClient = (Client)locals[0];
        EDVJSData edvJSData = (EDVJSData)locals[2];
        if (!Equality.JScriptEquals(edvSender, null))
        {
            result = edvSender[varName];
        }
        else
        {
            result = edvServer.edvar(varName, edvClient, edvJSData);
        }
        return result;
    }
	
/// <summary>
/// Body of edvarlinked: a two-step lookup in which the first variable's Value, as text, names the
/// variable returned.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable EdvVarLinked(object thisObject, VsaEngine engine, string varLinkName)
	{
        object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        Client edvClient = (Client)locals[0];
        EDVJSData edvJSData = (EDVJSData)locals[2];
        LateBinding toStringCall = new LateBinding("ToString");
        toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
        return edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {}, false, false, engine), true), edvClient, edvJSData);
    }
	
/// <summary>
/// Body of edvarvalue: resolves the name through edvServer and returns the variable's Value.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValue(object thisObject, VsaEngine engine, string varName)
	{
        object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        Client edvClient = (Client)locals[0];
        EDVJSData edvJSData = (EDVJSData)locals[2];
        return edvServer.edvar(varName, edvClient, edvJSData).Value;
    }
	
/// <summary>
/// Body of edvarvalueserialized: returns the variable's ValueSerialized, except that an array value
/// gives DBNull.Value.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValueSerialized(object thisObject, VsaEngine engine, string varName)
	{
        object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        Client edvClient = (Client)locals[0];
        EDVJSData edvJSData = (EDVJSData)locals[2];
        LateBinding getTypeCall = new LateBinding("GetType");
        LateBinding isArray = new LateBinding("IsArray");
        // The value is fetched once and then tested through late-bound GetType and IsArray calls.
        object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
        
        getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
        isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[] {}, false, false, engine), engine);
        return Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? System.DBNull.Value : value;
    }
	
/// <summary>
/// Body of edvarname: the same lookup rules as EdvVar, returning the Name of the variable found.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string EdvVarName(object thisObject, VsaEngine engine, string varName, Variable edvSender)
	{
        object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        string result;
        Client edvClient = (Client)locals[0];
        EDVJSData edvJSData = (EDVJSData)locals[2];
        if (!Equality.JScriptEquals(edvSender, null))
        {
            result = edvSender[varName].Name;
        }
        else
        {
            result = edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        return result;
    }
	
/// <summary>
/// Body of edvnew. Without newName it returns Variable.FromModel(source); with one it asks this
/// call's client to clone that variable under the new name.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable EdvNew(object thisObject, VsaEngine engine, object source, string newName)
	{
        IVariable result;
        // Only the client in slot 0 is needed; the call data is not read here.
        Client edvClient = (Client)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
        if (newName == null)
        {
            result = Variable.FromModel(source);
        }
        else
        {
            result = edvClient.Clone(Variable.FromModel(source), newName);
        }
        return result;
    }
	
/// <summary>
/// Body of edvcode: runs pvar's code through edvServer and returns the result instead of echoing
/// it. Given args replace the call data for that run.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCode(object thisObject, VsaEngine engine, object pvar, object args)
	{
        object[] locals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        Client edvClient = (Client)locals[0];
        EDVJSData edvJSData = (EDVJSData)locals[2];
        return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
    }
	
/// <summary>
/// Body of edvDebugPause. It calls EDVDebug.Pause repeatedly. Each non-null string returned is
/// evaluated in this frame, and its result or an error text is passed as localValues to the next
/// Pause, until Pause returns null.
/// </summary>
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(object currentThis, VsaEngine engine, int line, object localValues, object thisObject)
	{
        object exceptionValue = null;
        object returnValue = null;
        string toEval;
        EDVJSData edvJSData = (EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
        // The debug id is 0 when no call data exists. A null or DBNull thisObject is replaced by
        // currentThis, the this of the call.
        while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : currentThis)) != null)
        {
            try
            {
                ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                frame[0] = line;
                frame[1] = localValues;
                frame[2] = thisObject;
                frame[3] = toEval;
                frame[4] = exceptionValue;
                frame[5] = returnValue;
                frame[6] = edvJSData;
                // The string is run as script in the current engine scope.
                object evaluated = Eval.JScriptEvaluate(toEval, engine);
                // Values are read back after evaluation, so any change the evaluated code made
                // carries into the next Pause call.
                edvJSData = (EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
                frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], TypeCode.Int32, false);
                localValues = frame[1];
                thisObject = frame[2];
                toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                exceptionValue = frame[4];
                returnValue = frame[5];
                edvJSData = (EDVJSData)frame[6];
                // The evaluation result overrides whatever localValues was read back from the
                // frame, so the next Pause shows that result.
                localValues = evaluated;
            }
            catch (Exception msg)
            {
                // A failure does not end the loop; the next Pause receives "Error : " followed by
                // the exception value as text.
                exceptionValue = Try.JScriptExceptionValue(msg, engine);
                localValues = "Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true);
            }
        }
        ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
        object[] finalFrame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
        finalFrame[0] = line;
        finalFrame[1] = localValues;
        finalFrame[2] = thisObject;
        finalFrame[3] = toEval;
        finalFrame[4] = exceptionValue;
        finalFrame[5] = returnValue;
        finalFrame[6] = edvJSData;
    }
}

}
