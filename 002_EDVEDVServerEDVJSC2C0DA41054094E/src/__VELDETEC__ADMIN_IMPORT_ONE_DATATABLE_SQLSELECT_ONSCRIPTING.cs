/*
 * When the Scripting property of the ONSCRIPTING variable is true, removes the variables under
 * this variable's domain and then sets the SQLSELECT variable's Value to an empty string.
 * Variables whose short name is ONCHANGING, ONSCRIPTING or _PARAMS are kept. ValueFromScript
 * pushes a JScript stack frame with seventeen local slots and declares nine script functions
 * backed by the static Edv* methods. It then runs the steps of the script text held in
 * _edvjsc_source. StoreLocals before and LoadLocals after each outside call keep the C# locals
 * array and the frame slots in step. The nested Edv* methods read edvClient and edvJSData from
 * slots 0 and 2 of that parent frame and write them back before returning.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using EDV;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [Serializable]
    public class __VELDETEC__ADMIN_IMPORT_ONE_DATATABLE_SQLSELECT_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable
    {
		/// <summary>
		/// Script text whose steps ValueFromScript carries out one for one: check the Scripting
		/// flag, remove the domain's other variables, then blank the SQLSELECT value.
		/// </summary>
		public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT.ONSCRIPTING\").Scripting)\r\n{\r\n\t\r\n\tfor(var lVarName in edvClient.GetVariables(me.Domain + \"?\").Keys)\r\n\t{\r\n\t\tvar lShortName = edvTools.ShortName(lVarName);\r\n\t\tif (lShortName != \"ONCHANGING\"\r\n\t\t && lShortName != \"ONSCRIPTING\"\r\n\t\t && lShortName != \"_PARAMS\")\r\n\t\t\tedvClient.Remove(lVarName);\t\t\t\r\n\t}\t\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT\").Value=\"\";\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016686097E+21;
		public static int _edvjsc_line = 39618; 

        private void _Init_me()
        {
        }

        /// <summary>
        /// Binds the server variable to this object. The assignment to me happens inside the
        /// equality test, so me is set even when the method returns early. The early return happens
        /// when v compares equal to DBNull.Value under JScript equality. In that case jscObject is
        /// not linked back.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_ONE_DATATABLE_SQLSELECT_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            _Init_me();

            if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
                return;
                
            // Links the variable to this instance, so the variable can reach this object through
            // jscObject.
            me.jscObject = this;
        }

        /// <summary>
        /// Runs the script body for one call and returns whatever the frame's "return value" slot
        /// (index 16) holds. Nothing in this method assigns that slot directly. The frame pushed
        /// here must be popped in the finally block. Every slot index below must match the
        /// JSLocalField list, or StoreLocals and LoadLocals will move values into the wrong names.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
		  // The engine comes from this object's own INeedEngine link. Every script function, late
		  // binding and conversion below runs against this same engine.
		  Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		  // One slot per JSLocalField declared below: 0 to 2 are the method arguments and 3 to 11
		  // the declared script functions. Slots 12 and 13 are session and arguments, 14 and 15
		  // the loop variables, and 16 the return value.
		  System.Object[] locals = new System.Object[17];
		  locals[0] = edvClient;
		  locals[1] = edvSender;
		  locals[2] = edvJSData;

		  // The push happens before the try, so the finally only pops a frame that was actually
		  // pushed. The nested Edv* methods find this frame as the parent of their own scope and
		  // read slots 0 and 2 from it.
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
			  new Microsoft.JScript.JSLocalField("lVarName", typeof(System.Object).TypeHandle, 14),
			  new Microsoft.JScript.JSLocalField("lShortName", typeof(System.String).TypeHandle, 15),
			  new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 16) }, engine);
			  // Everything from here on runs with the pushed frame on top of the engine's scope
			  // stack. Whether this block finishes normally or throws, the finally block pops that
			  // frame.
			  try
			  {
			  		// Each DeclareFunction call pairs a script-visible name with a static method
			  		// of this class and passes the script source text for that function. The
			  		// function object is stored in the matching local slot, so script code and
			  		// eval see it under that name.
			  		locals[3] = DeclareFunction("edvcodelinked", "EdvCodeLinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
			  			new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
			  			new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
			  			new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
			  			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			  			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", engine);

			  		// edvar is kept in its own variable as well as slot 4 because it is the only
			  		// declared function this method calls directly, once for the ONSCRIPTING flag
			  		// and once for SQLSELECT.
			  		Microsoft.JScript.ScriptFunction me_edvar = DeclareFunction("edvar", "EdvVar", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
			  			new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
			  			new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			  			new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			  			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			  			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", engine);
			  		locals[4] = me_edvar;

			  		locals[5] = DeclareFunction("edvarlinked", "EdvVarLinked", new System.String[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
			  			new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
			  			new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
			  			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			  			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", engine);

			  		locals[6] = DeclareFunction("edvarvalue", "EdvVarValue", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
			  			new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
			  			new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
			  			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			  			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", engine);

			  		locals[7] = DeclareFunction("edvarvalueserialized", "EdvVarValueSerialized", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
			  			new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
			  			new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
			  			new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
			  			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			  			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", engine);

			  		locals[8] = DeclareFunction("edvarname", "EdvVarName", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
			  			new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
			  			new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			  			new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
			  			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			  			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", engine);

			  		locals[9] = DeclareFunction("edvnew", "EdvNew", new System.String[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
			  			new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
			  			new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
			  			new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			  			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", engine);

			  		locals[10] = DeclareFunction("edvcode", "EdvCode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
			  			new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
			  			new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
			  			new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
			  			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			  			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", engine);

			  		// Only this declaration passes true for mustSaveStackLocals, matching
			  		// EdvDebugPause, the only nested method that has its own stack frame. The
			  		// debugger's eval can then see its locals.
			  		locals[11] = DeclareFunction("edvDebugPause", "EdvDebugPause", new System.String[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
			  			new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
			  			new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
			  			new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
			  			new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
			  			new Microsoft.JScript.JSLocalField("msg:525", typeof(System.Object).TypeHandle, 4),
			  			new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
			  			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", engine);

			  		// Late bindings resolve the Scripting and Value members by name at run time.
			  		// Their target objects are set later with .obj, once the variables have been
			  		// looked up.
			  		Microsoft.JScript.LateBinding session_scripting = new Microsoft.JScript.LateBinding("Scripting");
			  		Microsoft.JScript.LateBinding session_value = new Microsoft.JScript.LateBinding("Value");

			  		// session gets the client's jsObject. When edvClient compares equal to
			  		// DBNull.Value it is null instead, so this line does not dereference a missing
			  		// client.
			  		locals[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
			  		// arguments gets the call data's Arguments, with the same DBNull guard as the
			  		// line above.
			  		locals[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;

			  		// Copies the locals into the frame before the call, so the nested EdvVar reads
			  		// the current edvClient and edvJSData from parent slots 0 and 2.
			  		StoreLocals(engine, locals);
			  		System.Object scriptingOwner = CallFunction(engine, me_edvar, ".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT.ONSCRIPTING");
			  		// Reloads the locals from the frame after the call, taking up any change the
			  		// callee wrote back into the frame slots.
			  		LoadLocals(engine, locals);
			  		session_scripting.obj = Microsoft.JScript.Convert.ToObject(scriptingOwner, engine);

			  		// Reads Scripting through late binding and converts it with JScript
			  		// truthiness. Any false, zero, empty or missing value skips the whole cleanup,
			  		// so neither removals nor the SQLSELECT reset happen.
			  		if (Microsoft.JScript.Convert.ToBoolean(session_scripting.GetNonMissingValue(), true))
			  		{
			  			// Clears lVarName before the loop, so the frame does not hold a stale name
			  			// if the domain has no variables.
			  			locals[14] = null;
			  			StoreLocals(engine, locals);
			  			// The domain pattern is me.Domain with "?" appended. Client.GetVariables
			  			// returns a dictionary keyed by full variable name, and the loop below
			  			// walks those keys.
			  			Dictionary<string, EDV.EDVInterfaces.IVariable> variables = ((EDV.EDVServer.Client)locals[0]).GetVariables(string.Concat(me.Domain, "?"));
			  			LoadLocals(engine, locals);

			  			// Goes through JScript for-in enumeration over the key collection, the
			  			// same way the script's for-in statement does.
			  			IEnumerator keys = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(variables.Keys, engine));
			  			while (keys.MoveNext())
			  			{
			  				// Each key is stored in slot 14 (lVarName) and pushed to the frame
			  				// before ShortName runs, so the frame always shows the name being
			  				// processed.
			  				locals[14] = keys.Current;
			  				StoreLocals(engine, locals);
			  				// ShortName is applied to the full name in string form. Only this
			  				// short form decides whether the variable stays.
			  				System.String shortName = EDV.edvTools.ShortName(Microsoft.JScript.Convert.ToString(locals[14], true));
			  				LoadLocals(engine, locals);
			  				locals[15] = shortName;

			  				// Slot 15 was just set from ShortName's string result, so the cast to
			  				// string holds.
			  				System.String lShortName = (System.String)locals[15];
			  				// The three names are compared exactly, with case sensitivity.
			  				// Example: a key whose short form is "ONSCRIPTING" is kept, and one
			  				// whose short form is "COLUMN1" is removed.
			  				if (!string.Equals(lShortName, "ONCHANGING") && !string.Equals(lShortName, "ONSCRIPTING") && !string.Equals(lShortName, "_PARAMS"))
			  				{
			  					// Locals are stored before Remove and reloaded after it, the same
			  					// pattern as every other outside call. The client in slot 0 is
			  					// read back from locals, not from a C# variable.
			  					StoreLocals(engine, locals);
			  					((EDV.EDVServer.Client)locals[0]).Remove(Microsoft.JScript.Convert.ToString(locals[14], true));
			  					LoadLocals(engine, locals);
			  				}
			  			}

			  			// After the loop, the SQLSELECT variable is looked up through the same
			  			// edvar script function.
			  			StoreLocals(engine, locals);
			  			System.Object sqlSelect = CallFunction(engine, me_edvar, ".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT");
			  			LoadLocals(engine, locals);
			  			// Points the Value late binding at that variable and assigns an empty
			  			// string. This step only runs after the removal loop has finished without
			  			// throwing.
			  			session_value.obj = Microsoft.JScript.Convert.ToObject(sqlSelect, engine);
			  			session_value.SetValue("");
			  		}

			  		// A final store leaves the frame holding the last local values before it is
			  		// popped.
			  		StoreLocals(engine, locals);
			  }
			  finally
			  {
			  		// Pops the frame pushed at the start of the method, including when an
			  		// exception escapes from the try block.
			  		engine.PopScriptObject();
			  }
		  return locals[16];
		}

        /// <summary>
        /// Wraps JScriptFunctionDeclaration with the fixed arguments this class always uses: its
        /// own type handle and false for the flag that follows mustSaveStackLocals. A null is also
        /// passed for the argument after the source text. The result is a ScriptFunction that calls
        /// the static method named by methodName.
        /// </summary>
        private static Microsoft.JScript.ScriptFunction DeclareFunction(System.String name, System.String methodName, System.String[] parameters, Microsoft.JScript.JSLocalField[] fields, bool mustSaveStackLocals, System.String text, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ONE_DATATABLE_SQLSELECT_ONSCRIPTING).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, engine);
        }

        /// <summary>
        /// Invokes a script function with one string argument. The this value is the default this
        /// object of whatever is on top of the scope stack, which during ValueFromScript is its
        /// pushed frame.
        /// </summary>
        private static System.Object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, System.String argument)
        {
            System.Object thisObject = ((Microsoft.JScript.IActivationObject)(System.Object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            return Microsoft.JScript.LateBinding.CallValue(thisObject, function, new System.Object[] { argument }, false, false, engine);
        }

        /// <summary>
        /// Returns the local slots of the frame on top of the scope stack. The result is only valid
        /// while that top entry is a StackFrame, as it is during ValueFromScript and EdvDebugPause.
        /// </summary>
        private static System.Object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame)(System.Object)engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Returns the local slots of the scope just below the top. The nested methods use this to
        /// reach the ValueFromScript frame and its slots 0 (edvClient) and 2 (edvJSData).
        /// </summary>
        private static System.Object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame)(System.Object)engine.ScriptObjectStackTop().GetParent()).localVars;
        }

        /// <summary>
        /// Copies all seventeen slots into the frame, function slots 3 to 11 included. This makes
        /// the frame match the C# locals before any call that may read it.
        /// </summary>
        private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, System.Object[] locals)
        {
            System.Object[] frame = FrameLocals(engine);
            for (int i = 0; i < locals.Length; i++)
                frame[i] = locals[i];
        }

        /// <summary>
        /// Reads back only the argument slots 0 to 2 and slots 12 to 16. The declared functions in
        /// slots 3 to 11 are not reloaded. Slot 15 is converted to a string because lShortName is
        /// declared as String.
        /// </summary>
        private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, System.Object[] locals)
        {
            System.Object[] frame = FrameLocals(engine);
            locals[0] = (EDV.EDVServer.Client)frame[0];
            locals[1] = (EDV.EDVServer.Variable)frame[1];
            locals[2] = (EDV.EDVServer.EDVJSData)frame[2];
            locals[12] = frame[12];
            locals[13] = frame[13];
            locals[14] = frame[14];
            locals[15] = Microsoft.JScript.Convert.ToString(frame[15], true);
            locals[16] = frame[16];
        }

        /// <summary>
        /// Runs the code of a variable named by indirection. It reads the value of pvarlink,
        /// converts it with a late-bound ToString call, and appends psubvar. For example, a value
        /// of ".A.B" with psubvar ".C" runs the code of ".A.B.C" through edvServer.edvcode. Slots 0
        /// and 2 of the parent frame are written back before returning.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCodeLinked(System.Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
        {
            System.Object[] parent = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];

            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            System.Object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, engine), true), psubvar), edvClient, edvJSData);

            parent = ParentLocals(engine);
            parent[0] = edvClient;
            parent[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns the variable named varName. When edvSender is given it indexes edvSender by
        /// varName; otherwise it asks edvServer.edvar using the client and call data taken from the
        /// parent frame. The parent slots 0 and 2 are re-read and written back afterwards, because
        /// the lookup may run script that uses that frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(System.Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            System.Object[] parent = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];

            EDV.EDVInterfaces.IVariable result;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                result = edvSender[varName];
            else
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);

            parent = ParentLocals(engine);
            parent[0] = edvClient;
            parent[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Follows one level of indirection. It reads the value of the variable named varLinkName,
        /// converts it to text with a late-bound ToString, and returns the variable with that text
        /// as its name. For example, if varLinkName holds ".X.Y", the result is the variable
        /// ".X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
        {
            System.Object[] parent = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];

            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, engine), true), edvClient, edvJSData);

            parent = ParentLocals(engine);
            parent[0] = edvClient;
            parent[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns only the Value of the variable named varName. It uses the client and call data
        /// from parent slots 0 and 2, and writes both back before returning.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValue(System.Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
        {
            System.Object[] parent = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];

            System.Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;

            parent = ParentLocals(engine);
            parent[0] = edvClient;
            parent[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Reads ValueSerialized, then calls GetType and reads IsArray through late binding. When
        /// the type is an array the result is DBNull.Value; otherwise the serialized value itself
        /// is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValueSerialized(System.Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
        {
            System.Object[] parent = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];

            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new System.Object[0], false, false, engine), engine);

            System.Object result;
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
                result = System.DBNull.Value;
            else
                result = value;

            parent = ParentLocals(engine);
            parent[0] = edvClient;
            parent[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Same lookup as EdvVar, but returns only the Name of the variable it finds, either
        /// through edvSender's indexer or through edvServer.edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvVarName(System.Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            System.Object[] parent = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];

            System.String result;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                result = edvSender[varName].Name;
            else
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;

            parent = ParentLocals(engine);
            parent[0] = edvClient;
            parent[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Builds a variable from a model with Variable.FromModel. When newName is null the built
        /// variable is returned as is; otherwise the client clones it under newName. Only parent
        /// slot 0 is read and written back, because this method does not use edvJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(System.Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
        {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];

            EDV.EDVInterfaces.IVariable result;
            if ((System.Object)newName == null)
                result = EDV.EDVServer.Variable.FromModel(source);
            else
                result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);

            ParentLocals(engine)[0] = edvClient;
            return result;
        }

        /// <summary>
        /// Runs the code of pvar through edvServer.edvcode. When args is non-null the call gets a
        /// new EDVJSData built from args; otherwise it reuses the caller's edvJSData from parent
        /// slot 2.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCode(System.Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
        {
            System.Object[] parent = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parent[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parent[2];

            System.Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);

            parent = ParentLocals(engine);
            parent[0] = edvClient;
            parent[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Holds execution at a debug point until EDVDebug.Pause returns null. Each non-null string
        /// it returns is evaluated in this function's scope, and the result, or "Error : " plus the
        /// message, becomes localValues for the next Pause call. The debug id is 0 when edvJSData
        /// equals DBNull.Value. The this object shown is thisObject unless it is null or DBNull, in
        /// which case thisob is used.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(System.Object thisob, Microsoft.JScript.Vsa.VsaEngine engine, int line, System.Object localValues, System.Object thisObject)
        {
            System.Object message = null;
            System.Object returnValue = null;
            System.String toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];

            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                line,
                localValues,
                !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisob)) != null)
            {
                try
                {
                    // Before eval, every C# local is copied into this function's frame slots 0 to
                    // 6, and edvJSData into the parent's slot 2. Code typed at the pause can then
                    // read and change them by name.
                    ParentLocals(engine)[2] = edvJSData;
                    System.Object[] frame = FrameLocals(engine);
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[4] = message;
                    frame[5] = returnValue;
                    frame[6] = edvJSData;

                    // Evaluates the text from the debugger against this engine, with this
                    // function's frame on top of the scope stack.
                    System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);

                    // After eval, the locals are reloaded from the frames so that assignments made
                    // by the evaluated code take effect. The evaluation result then replaces
                    // localValues and is sent to the next Pause call.
                    edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
                    frame = FrameLocals(engine);
                    line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    message = frame[4];
                    returnValue = frame[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // Converts the thrown exception to its script value. The text "Error : " plus
                    // that value goes back to the debugger, and the loop keeps going rather than
                    // ending the pause.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
                }
            }

            // On leaving the loop, the final values are written back to the parent slot 2 and to
            // this frame's slots 0 to 6, so both frames hold the same values as the C# locals.
            ParentLocals(engine)[2] = edvJSData;
            System.Object[] locals = FrameLocals(engine);
            locals[0] = line;
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = message;
            locals[5] = returnValue;
            locals[6] = edvJSData;
        }
    }
}
