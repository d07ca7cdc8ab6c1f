/*
 * Appends a trailing backslash to the sender variable's value when the path variable
 * .{VELDETEC}.SYNCHRO.TRACE.PATH reports that it is changing, by running a JScript handler through
 * the Microsoft.JScript runtime. The constructor links the handler to its server variable, and
 * ValueFromScript pushes a JScript stack frame whose slots hold the client, the sender, the data
 * and a set of helper functions, then performs the check. The helpers are static Edv* methods
 * reached through ScriptFunction wrappers; each reads the client and data from slots 0 and 2 of a
 * frame and writes them back before returning. Because script-side calls can change frame slots,
 * locals are copied into the frame before each late-bound call and read back after it.
 */
using Microsoft.JScript;
using System;
using EDV.EDVServer;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable()]
	public class __VELDETEC__SYNCHRO_TRACE_PATH_ONCHECKING : JSCVariable {

      /// <summary>
      /// JScript text of the handler, and ValueFromScript carries out the same steps. When the path
      /// variable is changing and the sender's value is non-empty and lacks a trailing backslash,
      /// one backslash is appended. The doubled backslashes are escapes in both C# and JScript, so
      /// the script tests for a single backslash character.
      /// </summary>
      public static System.Object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.TRACE.PATH\").Changing) {\r\n\tif(edvSender.Value && !edvSender.Value.EndsWith(\"\\\\\"))\r\n\t\tedvSender.Value += \"\\\\\";\r\n}\r\n";

      public const double _edvjsc_time = 1.833186701668251E+21;

      public static int _edvjsc_line = 44871;

      /// <summary>
      /// Empty hook that the constructor runs first, before me is assigned.
      /// </summary>
      void Initialize() { }

      /// <summary>
      /// Links the handler to v by storing v in me and setting v.jscObject to this. The assignment
      /// and the null test share one expression, so a null v still leaves me null, and construction
      /// stops after Initialize with nothing linked. edvClient is not used here.
      /// </summary>
      public __VELDETEC__SYNCHRO_TRACE_PATH_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base() {
        Initialize();
        if ((me = v) == null) return;
        me.jscObject = this;
      }

      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
      public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
        // This engine is used for every frame push, late-bound call and conversion below.
        Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
        // Pushes a frame with fifteen named slots. The order fixes the indices used throughout: 0
        // client, 1 sender, 2 data, 3–11 helper functions, 12 session, 13 arguments, 14 return
        // value. The helpers and the read-backs below address slots by these numbers, so any
        // insertion or reordering here must be matched in every copy and read-back.
        Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
          new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
          new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
          new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
          new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
          new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
          new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
          new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
          new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
          new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
          new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
          new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
          new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
          new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12),
          new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13),
          new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 14)}, engine);
        // These are C# copies of frame slots 12–14. They match the frame only between a read-back
        // and the next copy into it.
        System.Object session, arguments, return_value = null;
        // The try/finally makes sure the frame pushed above is popped even if a late-bound call or
        // the sender update throws.
        try {
          // Each ScriptFunction below is bound by method name to a static member of this type; for
          // example, the script name edvar maps to EdvVar.
          System.RuntimeTypeHandle ownType = typeof(__VELDETEC__SYNCHRO_TRACE_PATH_ONCHECKING).TypeHandle;

          // Script-visible wrapper for EdvCodeLinked. The local-field list gives the function's
          // own slots (parameters, then return value), followed by client and data. The trailing
          // string is the JScript text that the static method reproduces.
          Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvcodelinked", "EdvCodeLinked",
            new System.String[] {"pvarlink", "psubvar"},
            new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
            false, false,
            "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
            null, engine);

          // Wrapper for EdvVar. Of all the wrappers, this is the only one that ValueFromScript
          // itself calls, to fetch the path variable.
          Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvar", "EdvVar",
            new System.String[] {"varName", "edvSender"},
            new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
            false, false,
            "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
            null, engine);

          // The wrappers from here through edvcode are built the same way. This handler's own
          // steps do not call them, but they are stored in frame slots 5–10, so they are available
          // by name in this frame.
          Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarlinked", "EdvVarLinked",
            new System.String[] {"varLinkName"},
            new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
            false, false,
            "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
            null, engine);

          Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarvalue", "EdvVarValue",
            new System.String[] {"varName"},
            new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
            false, false,
            "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
            null, engine);

          Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarvalueserialized", "EdvVarValueSerialized",
            new System.String[] {"varName"},
            new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
            false, false,
            "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
            null, engine);

          Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarname", "EdvVarName",
            new System.String[] {"varName", "edvSender"},
            new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
            false, false,
            "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
            null, engine);

          // Unlike the other wrappers, its field list has no data slot, which matches EdvNew,
          // since that method reads and writes back only the client.
          Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvnew", "EdvNew",
            new System.String[] {"source", "newName"},
            new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},
            false, false,
            "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
            null, engine);

          Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvcode", "EdvCode",
            new System.String[] {"pvar", "args"},
            new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
            false, false,
            "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
            null, engine);

          // This wrapper passes true where the others pass false. Its field list includes the
          // locals toEval and the catch variable because EdvDebugPause runs with its own stack
          // frame.
          Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvDebugPause", "EdvDebugPause",
            new System.String[] {"line", "localValues", "thisObject"},
            new Microsoft.JScript.JSLocalField[] {
              new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
              new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
              new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
              new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
              new Microsoft.JScript.JSLocalField("msg:596", typeof(System.Object).TypeHandle, 4),
              new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
              new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},
            true, false,
            "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
            null, engine);

          // The late bindings resolve Changing and EndsWith by name at run time, against whatever
          // object is assigned to obj. That way neither the path variable nor the sender value
          // needs a static type here.
          Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
          Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
          // session mirrors the client's jsObject, and arguments mirrors the data's Arguments.
          // Each falls back to null when its source is null, so the frame slots are still filled.
          session = edvClient != null ? (System.Object)edvClient.jsObject : null;
          arguments = edvJSData != null ? (System.Object)edvJSData.Arguments : null;

          // Publish the current locals into the frame before calling edvar. The call goes through
          // the script side, and EdvVar takes the client and data from slots 0 and 2.
          new System.Object[] {edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value}
            .CopyTo(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars, 0);
          // Equivalent to edvar(".{VELDETEC}.SYNCHRO.TRACE.PATH") with no sender, so the lookup
          // goes through the server using this client and data.
          System.Object pathVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.SYNCHRO.TRACE.PATH"}, false, false, engine);
          // Read back every mutable slot after the call. The helper writes slots 0 and 2, and any
          // slot could change during a script-side call, so without this the C# copies could be
          // stale.
          System.Object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
          edvClient = (EDV.EDVServer.Client)frameVars[0];
          edvSender = (EDV.EDVServer.Variable)frameVars[1];
          edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
          session = frameVars[12];
          arguments = frameVars[13];
          return_value = frameVars[14];

          // The returned variable is converted to a script object, and its Changing property is
          // fetched by name through GetNonMissingValue.
          changingBinding.obj = Microsoft.JScript.Convert.ToObject(pathVariable, engine);
          // Both tests use JScript truthiness: null, undefined, an empty string and zero all count
          // as false, so an empty sender value is left alone. The && short-circuits, so the sender
          // value is not read when the path is not changing.
          if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true) && Microsoft.JScript.Convert.ToBoolean(edvSender.Value, true)) {
            // The frame is refreshed again before the next late-bound call, using the same publish
            // and read-back pairing as around the edvar call.
            new System.Object[] {edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value}
              .CopyTo(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars, 0);
            endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(edvSender.Value, engine);
            // Calls EndsWith on the sender value with a one-character string that holds a
            // backslash.
            System.Object endsWithBackslash = endsWithBinding.Call(new System.Object[] {"\\"}, false, false, engine);
            frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            edvClient = (EDV.EDVServer.Client)frameVars[0];
            edvSender = (EDV.EDVServer.Variable)frameVars[1];
            edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
            session = frameVars[12];
            arguments = frameVars[13];
            return_value = frameVars[14];
            // Worked example: for a value of C:\Trace, EndsWith gives false, so the value becomes
            // C:\Trace\. A value that already ends in a backslash is left unchanged, so rerunning
            // the check does not add a second one. The value is converted to a string before the
            // concatenation.
            if (!Microsoft.JScript.Convert.ToBoolean(endsWithBackslash, true))
              edvSender.Value = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(edvSender.Value, true), "\\");
          }

          // A final publish, so the frame holds the latest values when it is popped.
          new System.Object[] {edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value}
            .CopyTo(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars, 0);
        }
        finally {
          // Pops the frame pushed at the start, which keeps the engine's scope stack balanced for
          // the caller.
          engine.PopScriptObject();
        }
        // Returns whatever slot 14 held at the last read-back. This handler's own steps never
        // assign it, so it stays null unless something writes that slot during a call.
        return return_value;
      }

      /// <summary>
      /// Backs the script function edvcodelinked. It looks up the variable named pvarlink, turns
      /// its value into text with a late-bound ToString, appends psubvar, and passes the result to
      /// edvServer.edvcode with the frame's client and data. Example: if the variable named by
      /// pvarlink holds X and psubvar is .Run, edvcode receives X.Run.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
        // The frame just below the engine's stack top is read with ValueFromScript's layout:
        // client in slot 0 and data in slot 2.
        Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        System.Object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
        System.Object edvcodelinked;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
        System.Object return_value = frame.GetParent();
        Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
        // The Value is wrapped as a script object so that ToString is resolved on it at run time
        // rather than through a static type.
        toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
        edvcodelinked = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[]{}, false, false, v), true) + psubvar, edvClient, edvJSData);
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
        // Client and data are written back so that the frame stays in step with these locals. The
        // caller reads slots 0 and 2 again after the call returns.
        parentLocalVars[0] = edvClient;
        parentLocalVars[2] = edvJSData;
        Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();
        return edvcodelinked;
        }

      /// <summary>
      /// Backs edvar. When a sender is given, it indexes the sender by varName. Otherwise it
      /// resolves the name through edvServer.edvar, using the frame's client and data.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
        Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        System.Object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
        EDV.EDVInterfaces.IVariable edvar;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
        System.Object return_value = frame.GetParent();
        // JScriptEquals treats undefined as equal to null, so an omitted sender also takes the
        // server path.
        if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, (System.Object)null)) {
        edvar = edvSender[varName];
        }
        else {
        edvar = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
        parentLocalVars[0] = edvClient;
        parentLocalVars[2] = edvJSData;
        Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();
        return edvar;
        }

      /// <summary>
      /// Resolves one level of indirection: the variable named varLinkName holds the name of the
      /// variable to return. Example: if variable A holds the text B, edvarlinked(A) returns
      /// variable B. Both lookups go through the server with the same client and data.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
        Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        System.Object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
        EDV.EDVInterfaces.IVariable edvarlinked;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
        System.Object return_value = frame.GetParent();
        Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
        // The held value is turned into text by a late-bound ToString before it is used as the
        // second lookup's name.
        toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
        edvarlinked = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[]{}, false, false, v), true), edvClient, edvJSData);
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
        parentLocalVars[0] = edvClient;
        parentLocalVars[2] = edvJSData;
        Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();
        return edvarlinked;
        }

      /// <summary>
      /// Returns only the Value of the named variable, resolved through the server with the frame's
      /// client and data. Unlike edvar, it takes no sender.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
        Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        System.Object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
        System.Object edvarvalue;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
        System.Object return_value = frame.GetParent();
        edvarvalue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
        parentLocalVars[0] = edvClient;
        parentLocalVars[2] = edvJSData;
        Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();
        return edvarvalue;
        }

      /// <summary>
      /// Reads ValueSerialized of the named variable. If the runtime type of that value is an
      /// array, it returns DBNull.Value; otherwise it returns the value itself.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
        Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        System.Object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
        System.Object edvarvalueserialized;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
        System.Object return_value = frame.GetParent();
        Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
        Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
        System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
        getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
        // The array test takes two late-bound steps: GetType is called on the value, then IsArray
        // is read from the resulting type object.
        isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[]{}, false, false, v), v);
        if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
        edvarvalueserialized = System.DBNull.Value;
        }
        else {
        edvarvalueserialized = value;
        }
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
        parentLocalVars[0] = edvClient;
        parentLocalVars[2] = edvJSData;
        Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();
        return edvarvalueserialized;
        }

      /// <summary>
      /// Returns the Name of the resolved variable. It chooses between the sender and the server
      /// exactly as EdvVar does, so the name comes from the same lookup edvar would make.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
        Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        System.Object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
        System.String edvarname;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
        System.Object return_value = frame.GetParent();
        if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, (System.Object)null)) {
        edvarname = edvSender[varName].Name;
        }
        else {
        edvarname = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
        parentLocalVars[0] = edvClient;
        parentLocalVars[2] = edvJSData;
        Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();
        return edvarname;
        }

      /// <summary>
      /// Builds a variable from source with Variable.FromModel. When newName is given, the client
      /// clones that model under the new name, and the clone is returned instead. Only the client
      /// is read from and written back to the frame, since this helper needs no data.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {
        Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        System.Object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
        EDV.EDVInterfaces.IVariable edvnew;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
        System.Object return_value = frame.GetParent();
        // A missing newName arrives as null here, and that selects the plain FromModel result.
        if (newName == (System.Object)null) {
        edvnew = EDV.EDVServer.Variable.FromModel(source);
        }
        else {
        edvnew = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
        }
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
        parentLocalVars[0] = edvClient;
        Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();
        return edvnew;
        }

      /// <summary>
      /// Runs edvServer.edvcode for pvar with the frame's client. A non-null args gets a fresh
      /// EDVJSData built from it, for that call only; with null args, the caller's data is passed
      /// through.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
        Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        System.Object[] frameVars = ((Microsoft.JScript.StackFrame)frame).localVars;
        System.Object edvcode;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
        System.Object return_value = frame.GetParent();
        edvcode = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
        object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
        parentLocalVars[0] = edvClient;
        // Slot 2 gets the caller's data back, not any fresh EDVJSData built from args. The
        // enclosing frame therefore keeps its own data after the call.
        parentLocalVars[2] = edvJSData;
        Microsoft.JScript.ScriptObject grandParentFrame = parentFrame.GetParent();
        return edvcode;
        }

      /// <summary>
      /// Debug hook. It repeatedly hands the current line, local values and this object to
      /// EDVDebug.Pause, which returns text to evaluate or null to resume. Each text is evaluated
      /// as JScript, and its result, or the text Error : followed by the exception message, becomes
      /// localValues for the next Pause. The debug id comes from the data in the enclosing frame's
      /// slot 2, or is 0 when that data is null.
      /// </summary>
      [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
      public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject) {
        System.Object msg = null, return_value = null;
        System.String toEval;
        Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)frame).localVars[2];
        frame.GetParent();
        // A thisObject that is null, undefined or DBNull is replaced by this function's own this,
        // so Pause gets a real this value instead of an empty one.
        while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0, line, localValues,
                 (Microsoft.JScript.Equality.JScriptEquals(thisObject, (System.Object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null) {
          try {
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            new System.Object[] {line, localValues, thisObject, toEval, msg, return_value, edvJSData}
              .CopyTo(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars, 0);
            // The text is evaluated against the engine's current scope stack, so it runs with the
            // frames set up above.
            System.Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
            // Everything is read back, because the evaluated code may have assigned any local or
            // the enclosing data.
            edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
            System.Object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            line = (System.Int32)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
            localValues = locals[1];
            thisObject = locals[2];
            toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
            msg = locals[4];
            return_value = locals[5];
            edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
            // The evaluation result replaces the localValues that was just read back, and it is
            // what the next Pause call receives.
            localValues = result;
          }
          catch (System.Exception e) {
            // An exception from evaluation is turned into a JScript exception value and reported
            // to the next Pause as text. The loop therefore carries on instead of ending on the
            // error.
            msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
            localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
          }
        }
        ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
        new System.Object[] {line, localValues, thisObject, toEval, msg, return_value, edvJSData}
          .CopyTo(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars, 0);
      }

    }
}
