/*
 * Reacts to the LOGIN variable: when its Changing flag is truthy and its value is falsy, it
 * requests DATA.SAVE if a user ID was set, clears USER, ID and NAME, sets USERLEVEL to 0, and
 * copies USERKEY into the client's session VeldetecUser entry if that entry exists.
 * ValueFromScript pushes a JScript stack frame whose 15 slots mirror a C# locals array, then
 * declares nested script functions bound to the static methods below. Those methods read the
 * client and call data from the parent frame's slots 0 and 2 and write them back. So every call is
 * bracketed by SaveLocals and RestoreLocals to keep the array and the frame in step. edvDebugPause
 * runs a pause loop that evaluates text returned by the debugger until it returns null.
 */
using System;
using EDV.EDVServer;
using edvserver = EDV.EDVServer.edvServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  /// <summary>
  /// An instance is tied to one Variable: the constructor keeps it in me and points that variable's
  /// jscObject back at this instance.
  /// </summary>
  [Serializable]
	public class __VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_ONCHECKING : JSCVariable
	{
		/// <summary>
		/// Script text whose steps ValueFromScript carries out in the same order: the ID test
		/// before the SAVE request, then the four resets, then the conditional session copy.
		/// </summary>
		public static object _edvjsc_source = @"if(edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN"").Changing && !edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN"").Value)
{
	if(edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.USER.ID"").Value)
		edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE"").Value = true;
	edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.USER"").Value = null;
	edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.USER.ID"").Value = """";
	edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NAME"").Value = """";
	edvar("".{VELDETEC}.ADMIN.USERLEVEL"").Value = 0;
	if (edvarExists(edvClient.DomClient + "".{Session}.VeldetecUser""))
		edvar(edvClient.DomClient + "".{Session}.VeldetecUser"").Value = edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.USERKEY"").Value;

}
";

		public const double _edvjsc_time = 1.833186701668335e+21;
		public static int _edvjsc_line = 35312;

    /// <summary>
    /// The variable is stored in me first. The back link from the variable to this object is only
    /// set when me does not compare equal to DBNull.Value under JScript equality.
    /// </summary>
    public __VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) 
    {
			me = v;
			if (Equality.JScriptEquals(me, DBNull.Value))
				return;
			me.jscObject = this;
    }

    [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
    override public object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
    {
      // Every script call, frame access and late-bound member access below runs on this one
      // engine.
      Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
      // Slot indexes here are a contract. The locals array, RestoreLocals (slots 0, 1, 2, 12, 13,
      // 14) and the nested methods (client in slot 0, data in slot 2) all rely on this order, so
      // reordering or inserting a field breaks them.
      StackFrame.PushStackFrameForMethod(this,
      new JSLocalField[] {
        new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0 ),
        new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
        new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2 ),
        new JSLocalField( "edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3 ),
        new JSLocalField( "edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4 ),
        new JSLocalField( "edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5 ),
        new JSLocalField( "edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6 ),
        new JSLocalField( "edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7 ),
        new JSLocalField( "edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8 ),
        new JSLocalField( "edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9 ),
        new JSLocalField( "edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10 ),
        new JSLocalField( "edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11 ),
        new JSLocalField( "session", typeof(Object).TypeHandle, 12 ),
        new JSLocalField( "arguments", typeof(Object).TypeHandle, 13 ),
        new JSLocalField( "return value", typeof(Object).TypeHandle, 14 )
      },
      engine);
      // The try starts only after the push, so the finally pops exactly the frame pushed here,
      // also when a lookup or assignment throws.
      try
      {
        // Each declaration builds a ScriptFunction for the static method of the same name in this
        // class, located through the class type handle. The string holds that function's script
        // form and the JSLocalField list names its locals.
        ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_ONCHECKING).TypeHandle,
          "edvcodelinked", "edvcodelinked",
          new String[] { "pvarlink", "psubvar" },
          new JSLocalField[] {
            new JSLocalField( "pvarlink", typeof(System.String).TypeHandle, 0 ),
            new JSLocalField( "psubvar", typeof(System.String).TypeHandle, 1 ),
            new JSLocalField( "return value", typeof(Object).TypeHandle, 2 ),
            new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
            new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )
          },
          false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
          null, engine);
        // edvar is the only function the body calls, through CallEdvar. The other functions are
        // only placed into frame slots 3 to 11.
        ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_ONCHECKING).TypeHandle,
          "edvar", "edvar",
          new String[] { "varName", "edvSender" },
          new JSLocalField[] {
            new JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),
            new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
            new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ),
            new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
            new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )
          },
          false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
          null, engine);
        // Two-step lookup: the first variable's value, turned into a string, names the variable
        // that is returned.
        ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_ONCHECKING).TypeHandle,
          "edvarlinked", "edvarlinked",
          new String[] { "varLinkName" },
          new JSLocalField[] {
            new JSLocalField( "varLinkName", typeof(System.String).TypeHandle, 0 ),
            new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1 ),
            new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ),
            new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 )
          },
          false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
          null, engine);
        ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_ONCHECKING).TypeHandle,
          "edvarvalue", "edvarvalue",
          new String[] { "varName" },
          new JSLocalField[] {
            new JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),
            new JSLocalField( "return value", typeof(Object).TypeHandle, 1 ),
            new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ),
            new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 )
          },
          false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
          null, engine);
        // Its script form returns null when the serialized value is an array; the static method
        // below returns DBNull.Value in that case.
        ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_ONCHECKING).TypeHandle,
          "edvarvalueserialized", "edvarvalueserialized",
          new String[] { "varName" },
          new JSLocalField[] {
            new JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),
            new JSLocalField( "value", typeof(Object).TypeHandle, 1 ),
            new JSLocalField( "return value", typeof(Object).TypeHandle, 2 ),
            new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
            new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )
          },
          false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
          null, engine);
        ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_ONCHECKING).TypeHandle,
          "edvarname", "edvarname",
          new String[] { "varName", "edvSender" },
          new JSLocalField[] {
            new JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),
            new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
            new JSLocalField( "return value", typeof(System.String).TypeHandle, 2 ),
            new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
            new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )
          },
          false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
          null, engine);
        // Unlike the others, its local list has no edvJSData slot, and its method reads and writes
        // only the client slot.
        ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_ONCHECKING).TypeHandle,
          "edvnew", "edvnew",
          new String[] { "source", "newName" },
          new JSLocalField[] {
            new JSLocalField( "source", typeof(Object).TypeHandle, 0 ),
            new JSLocalField( "newName", typeof(System.String).TypeHandle, 1 ),
            new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ),
            new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 )
          },
          false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
          null, engine);
        ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_ONCHECKING).TypeHandle,
          "edvcode", "edvcode",
          new String[] { "pvar", "args" },
          new JSLocalField[] {
            new JSLocalField( "pvar", typeof(Object).TypeHandle, 0 ),
            new JSLocalField( "args", typeof(Object).TypeHandle, 1 ),
            new JSLocalField( "return value", typeof(Object).TypeHandle, 2 ),
            new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
            new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 )
          },
          false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
          null, engine);
        // This is the only declaration passing true as the first boolean, and its method is the
        // only nested one marked HasStackFrame. Its seven JSLocalField slots are the indexes
        // StoreDebugLocals writes.
        ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_USER_LOGIN_ONCHECKING).TypeHandle,
          "edvDebugPause", "edvDebugPause",
          new String[] { "line", "localValues", "thisObject" },
          new JSLocalField[] {
            new JSLocalField( "line", typeof(System.Int32).TypeHandle, 0 ),
            new JSLocalField( "localValues", typeof(Object).TypeHandle, 1 ),
            new JSLocalField( "thisObject", typeof(Object).TypeHandle, 2 ),
            new JSLocalField( "toEval", typeof(System.String).TypeHandle, 3 ),
            new JSLocalField( "msg:477", typeof(Object).TypeHandle, 4 ),
            new JSLocalField( "return value", typeof(Object).TypeHandle, 5 ),
            new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6 )
          },
          true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
          null, engine);
        object session;
        object _arguments;
        object ReturnValue = null;
        // Each property access gets its own LateBinding, which binds the member name "Changing" or
        // "Value" to whatever object is put into its obj just before use.
        LateBinding loginChanging = new LateBinding( "Changing" );
        LateBinding loginValue = new LateBinding( "Value" );
        LateBinding userIdValue = new LateBinding( "Value" );
        LateBinding saveValue = new LateBinding( "Value" );
        LateBinding userValue = new LateBinding( "Value" );
        LateBinding userIdClearValue = new LateBinding( "Value" );
        LateBinding userNameValue = new LateBinding( "Value" );
        LateBinding userLevelValue = new LateBinding( "Value" );
        LateBinding sessionUserValue = new LateBinding( "Value" );
        LateBinding userKeyValue = new LateBinding( "Value" );
        // session becomes the client's jsObject, or null when the client compares equal to
        // DBNull.Value. _arguments follows the same rule for edvJSData.Arguments.
        session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
        _arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
        // The element order must equal the frame slot order pushed above, because SaveLocals
        // copies index for index.
        object[] locals = new object[] {
          edvClient, edvSender, edvJSData,
          edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause,
          session, _arguments, ReturnValue
        };

        // CallEdvar returns the LOGIN variable object. Its Changing member is then read late-bound
        // and tested with JScript truthiness, so any truthy value enters the branch.
        loginChanging.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN");
        if (Microsoft.JScript.Convert.ToBoolean(loginChanging.GetNonMissingValue(), true))
        {
          loginValue.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN");
          // Only a falsy login value continues, e.g. false, 0, "" or null. A change to a truthy
          // login value leaves the user data untouched.
          if (!Microsoft.JScript.Convert.ToBoolean(loginValue.GetNonMissingValue(), true))
          {
            userIdValue.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.ID");
            // SAVE is requested only for a truthy ID. Since the ID is cleared to "" below, a
            // second logout in a row sees "" and does not request another save.
            if (Microsoft.JScript.Convert.ToBoolean(userIdValue.GetNonMissingValue(), true))
            {
              // This test has to come before the ID is cleared. Otherwise it would always read ""
              // and never request a save.
              saveValue.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE");
              saveValue.SetValue(true);
            }
            userValue.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER");
            // The script's null is passed as DBNull.Value.
            userValue.SetValue(DBNull.Value);
            // Each assignment does a fresh edvar lookup, as the script text calls edvar once per
            // statement.
            userIdClearValue.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.ID");
            userIdClearValue.SetValue("");
            userNameValue.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.NAME");
            userNameValue.SetValue("");
            userLevelValue.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.ADMIN.USERLEVEL");
            userLevelValue.SetValue(0);

            // edvarExists is called directly rather than through a script function. The frame is
            // saved first and the array restored after, matching the bracket CallEdvar uses.
            SaveLocals(engine, locals);
            // The session path is the client's DomClient followed by ".{Session}.VeldetecUser".
            // When it does not exist, nothing is written, so the user key is only copied into a
            // session entry that is already present.
            bool sessionUserExists = EDV.EDVServer.EDVJSC.JSCVariable.edvarExists(String.Concat(((EDV.EDVServer.Client)locals[0]).DomClient, ".{Session}.VeldetecUser"));
            RestoreLocals(engine, locals);
            if (sessionUserExists)
            {
              // The client is taken from locals[0], which may have been replaced by a nested
              // function writing frame slot 0 during an earlier lookup.
              sessionUserValue.obj = CallEdvar(engine, locals, edvar, String.Concat(((EDV.EDVServer.Client)locals[0]).DomClient, ".{Session}.VeldetecUser"));
              userKeyValue.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.USER.LOGIN.USERKEY");
              // USERKEY's current value is read and assigned to the session entry.
              sessionUserValue.SetValue(userKeyValue.GetNonMissingValue());
            }
          }
        }
        // The frame is synced once more before returning slot 14. Nothing in this body assigns
        // that slot, so the result is whatever the frame holds there, null unless a nested call
        // wrote it.
        SaveLocals(engine, locals);
        return locals[14];
      }
      finally
      {
        // Pops the frame pushed at the start of ValueFromScript.
        engine.PopScriptObject();
      }
    }

    /// <summary>
    /// Copies all 15 slots, including the script functions. The frame needs at least locals.Length
    /// slots, which the 15 fields pushed above provide.
    /// </summary>
    private static void SaveLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals)
    {
      object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
      for (int i = 0; i < locals.Length; i++)
        frame[i] = locals[i];
    }

    /// <summary>
    /// Only the client, sender, data, session, arguments and return slots are read back; the
    /// function slots 3 to 11 keep the objects created in ValueFromScript. A cast throws
    /// InvalidCastException if evaluated code stored an object of another type in slots 0 to 2.
    /// </summary>
    private static void RestoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals)
    {
      object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
      locals[0] = (EDV.EDVServer.Client)frame[0];
      locals[1] = (EDV.EDVServer.Variable)frame[1];
      locals[2] = (EDV.EDVServer.EDVJSData)frame[2];
      locals[12] = frame[12];
      locals[13] = frame[13];
      locals[14] = frame[14];
    }

    /// <summary>
    /// Save, call, restore. The nested edvar reads its client and data from the frame, so the frame
    /// must be current before the call. The array is refreshed after, because edvar writes those
    /// slots back.
    /// </summary>
    private static object CallEdvar(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, ScriptFunction edvar, string varName)
    {
      SaveLocals(engine, locals);
      // The call uses the top scope object's default this object and passes just the variable name
      // as the single argument.
      object variable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { varName }, false, false, engine);
      RestoreLocals(engine, locals);
      // The result is wrapped as a JScript object so a LateBinding can read Changing or Value from
      // it.
      return Microsoft.JScript.Convert.ToObject(variable, engine);
    }

		#region Functions

			/// <summary>
			/// Reads the local slots of the parent of whatever scope object is on top of the engine
			/// stack. The nested methods take slot 0 as the client and slot 2 as the call data, the
			/// layout pushed in ValueFromScript.
			/// </summary>
			private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine v)
			{
				return ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			}

			/// <summary>
			/// Writes back only the client and data slots; other outer slots are left as they are.
			/// </summary>
			private static void StoreOuterLocals(Microsoft.JScript.Vsa.VsaEngine v, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
			{
				object[] locals = OuterLocals(v);
				locals[0] = edvClient;
				locals[2] = edvJSData;
			}
	
		/// <summary>
		/// Builds a code path from a variable's value plus a suffix. For example, if pvarlink holds
		/// ".A.B" and psubvar is ".C", edvServer.edvcode is called with ".A.B.C" and the same
		/// client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
			{
				object[] locals = OuterLocals(v);
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				LateBinding toString = new LateBinding("ToString");
				toString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
				object result = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
				StoreOuterLocals(v, edvClient, edvJSData);
				return result;
			}

		/// <summary>
		/// With a sender that does not compare equal to null, the name is resolved through the
		/// sender's indexer. Otherwise it goes to edvServer.edvar with the outer client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
			{
				object[] locals = OuterLocals(v);
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				EDV.EDVInterfaces.IVariable result;
				if (!Equality.JScriptEquals(edvSender, null))
					result = edvSender[varName];
				else
					result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
				StoreOuterLocals(v, edvClient, edvJSData);
				return result;
			}

		/// <summary>
		/// If varLinkName's variable holds ".A.TARGET", its late-bound ToString gives ".A.TARGET"
		/// and that variable is looked up and returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
			{
				object[] locals = OuterLocals(v);
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				LateBinding toString = new LateBinding("ToString");
				toString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
				EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
				StoreOuterLocals(v, edvClient, edvJSData);
				return result;
			}

		/// <summary>
		/// Returns the variable's Value unconverted; client and data are written back unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
			{
				object[] locals = OuterLocals(v);
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
				StoreOuterLocals(v, edvClient, edvJSData);
				return result;
			}

		/// <summary>
		/// GetType and IsArray are both reached by late binding on the serialized value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
			{
				object[] locals = OuterLocals(v);
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				LateBinding getType = new LateBinding("GetType");
				LateBinding isArray = new LateBinding("IsArray");
				object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
				isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
				// An array-typed serialized value yields DBNull.Value, the script's null. Any
				// other value is returned as is.
				object result = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? DBNull.Value : value;
				StoreOuterLocals(v, edvClient, edvJSData);
				return result;
			}

		/// <summary>
		/// Same sender-or-server choice as edvar, returning only the variable's Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
			{
				object[] locals = OuterLocals(v);
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				string result;
				if (!Equality.JScriptEquals(edvSender, null))
					result = edvSender[varName].Name;
				else
					result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
				StoreOuterLocals(v, edvClient, edvJSData);
				return result;
			}

		/// <summary>
		/// With no new name, the model variable from Variable.FromModel is returned. Otherwise the
		/// client clones it under newName, e.g. source plus "Copy" gives a clone named "Copy".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
			{
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(v)[0];
				EDV.EDVInterfaces.IVariable result;
				if ((object)newName == null)
					result = EDV.EDVServer.Variable.FromModel(source);
				else
					result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
				// Only the client slot is written back, since this method never reads the data
				// slot.
				OuterLocals(v)[0] = edvClient;
				return result;
			}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
			public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
			{
				object[] locals = OuterLocals(v);
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
				// A non-null args is wrapped in a new EDVJSData, so the called code sees those
				// arguments instead of the current call's data.
				object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
				StoreOuterLocals(v, edvClient, edvJSData);
				return result;
			}

		/// <summary>
		/// Debugger loop: each non-null string returned by EDVDebug.Pause is evaluated. Its result,
		/// or an error text, becomes localValues for the next Pause call.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
			public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
			{
				object msg = null;
				object returnValue = null;
				string toEval;
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];

				// The debug id is 0 when the data compares equal to DBNull.Value. When thisObject
				// is null or DBNull.Value, the function's own this object is passed instead.
				while ((toEval = EDV.EDVServer.EDVDebug.Pause(
					!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L,
					line,
					localValues,
					!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
				{
					try
					{
						// State goes into the outer data slot and this method's own frame before
						// evaluating, so the evaluated text can read and change them by name.
						OuterLocals(v)[2] = edvJSData;
						StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
						// The text is evaluated on engine v, against the scope stack that holds
						// the frame filled just above.
						object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
						edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
						object[] frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
						// Evaluated text may have stored any type in the line slot, so it is
						// coerced back to Int32.
						line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], TypeCode.Int32, false);
						localValues = frame[1];
						thisObject = frame[2];
						toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
						msg = frame[4];
						returnValue = frame[5];
						edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
						// The evaluation result replaces whatever localValues was read from the
						// frame and is what the next Pause receives.
						localValues = evaluated;
					}
					catch (Exception e)
					{
						// A failing evaluation does not end the loop. The next Pause gets "Error :
						// " followed by the exception value as text.
						msg = Try.JScriptExceptionValue(e, v);
						localValues = String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
					}
				}

				// After the debugger returns null, the final state is written back to the outer
				// data slot and this frame.
				OuterLocals(v)[2] = edvJSData;
				StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
			}

			/// <summary>
			/// Slot order 0 to 6 (line, localValues, thisObject, toEval, msg, return value, data)
			/// must match the JSLocalField list in the edvDebugPause declaration.
			/// </summary>
			private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDV.EDVServer.EDVJSData edvJSData)
			{
				object[] frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				frame[0] = line;
				frame[1] = localValues;
				frame[2] = thisObject;
				frame[3] = toEval;
				frame[4] = msg;
				frame[5] = returnValue;
				frame[6] = edvJSData;
			}
		#endregion

	}
}
