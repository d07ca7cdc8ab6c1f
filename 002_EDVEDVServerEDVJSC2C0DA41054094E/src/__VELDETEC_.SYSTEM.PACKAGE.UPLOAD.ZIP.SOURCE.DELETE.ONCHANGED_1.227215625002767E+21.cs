/*
 * Runs a script handler that, when the variable ending in ZIP.SOURCE.DELETE is changing, reads a
 * file path from the variable ending in ZIP.SOURCE and deletes that file if it exists. The
 * constructor binds the handler to a Variable. ValueFromScript runs the logic: it pushes a JScript
 * stack frame with fifteen named slots, builds the helper functions as ScriptFunctions, and copies
 * its C# locals into and out of that frame around every late-bound call. Most static helpers are
 * called by the engine as nested functions: they read the client from slot 0 and the script data
 * from slot 2 of the caller's frame, call edvServer, and write those slots back. The frame is
 * popped in a finally block, so it is removed even when a step throws.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;          
using System.IO;        
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{ 
    /// <summary>
    /// Marked serializable and derived from JSCVariable; each instance serves one Variable, the one
    /// passed to its constructor.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_PACKAGE_UPLOAD_ZIP_SOURCE_DELETE_ONCHANGED : JSCVariable 
	{
		/// <summary>
		/// Holds the handler's JScript text; ValueFromScript performs the same steps in C#, so the
		/// two need to stay in step when either is changed.
		/// </summary>
		public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.ZIP.SOURCE.DELETE\").Changing)\r\n{\r\n\tif (File.Exists(edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.ZIP.SOURCE\").Value))\r\n\t\tFile.Delete(edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.ZIP.SOURCE\").Value);\r\n}\r\n";
		/// <summary>
		/// A const, so code that reads it gets the value built into that code, and changing it
		/// means rebuilding those readers.
		/// </summary>
		public const Double _edvjsc_time = 1.8331867016685276E+21;
		public static int _edvjsc_line = 10342;
		
        /// <summary>
        /// Links this handler to v, after which the variable's jscObject refers back to this
        /// instance.
        /// </summary>
        public __VELDETEC__SYSTEM_PACKAGE_UPLOAD_ZIP_SOURCE_DELETE_ONCHANGED(Variable v, EDV.EDVServer.Client edvClient) 
        { 
            // The assignment to me happens inside the equality test, so me is set to v even when
            // the test succeeds and the constructor returns without setting jscObject.
            if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
            	return;
            // Makes the link two-way: me points at the variable and the variable's jscObject
            // points at this handler.
            me.jscObject = this;                         
		}

        /// <summary>
        /// The result comes from slot 14 through loadLocals; none of the handler's steps writes
        /// that slot, so the method returns the null it starts with.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override Object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData) 
        {
	        // The order of this list fixes the slot indexes that storeLocals and loadLocals use
	        // and that the static helpers read (0 for edvClient, 2 for edvJSData), so adding or
	        // reordering a slot means changing all of them together.
	        StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((INeedEngine)this).GetEngine());
	        object session, arguments, returnValue = null;
	  		// Everything after the push runs inside try, so the finally pops the frame even if a
	  		// declaration or a file call throws; without it the engine's scope stack would keep
	  		// this frame.
	  		try{
				// Each declaration builds a ScriptFunction tied to the static method of the same
				// name in this class, giving its parameter names, its local slots and its JScript
				// source; the slots list the parameters first, then the return value, then the
				// captured client and script data.
				var edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_ZIP_SOURCE_DELETE_ONCHANGED).TypeHandle, "edvcodelinked", "edvcodelinked", new String[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// The handler itself only calls edvar: given a sender, the name is looked up on
				// that sender; otherwise edvServer resolves it with the frame's client and script
				// data.
				var edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_ZIP_SOURCE_DELETE_ONCHANGED).TypeHandle, "edvar", "edvar", new String[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// Follows one link: the value of the named variable is read as another variable's
				// name, and that second variable is returned.
				var edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_ZIP_SOURCE_DELETE_ONCHANGED).TypeHandle, "edvarlinked", "edvarlinked", new String[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				var edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_ZIP_SOURCE_DELETE_ONCHANGED).TypeHandle, "edvarvalue", "edvarvalue", new String[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// Returns the serialized value unless it is an array, in which case the script
				// gets null instead.
				var edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_ZIP_SOURCE_DELETE_ONCHANGED).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				var edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_ZIP_SOURCE_DELETE_ONCHANGED).TypeHandle, "edvarname", "edvarname", new String[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// With no newName the source model is wrapped as a Variable; with one, the client
				// clones that Variable under the new name. Its slot list has no script data,
				// matching the static method, which reads only slot 0.
				var edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_ZIP_SOURCE_DELETE_ONCHANGED).TypeHandle, "edvnew", "edvnew", new String[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// When args is given, a new EDVJSData wraps it for the called code; otherwise the
				// current script data is passed on.
				var edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_ZIP_SOURCE_DELETE_ONCHANGED).TypeHandle, "edvcode", "edvcode", new String[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// The only declaration passed true for the first flag, asking the engine to save
				// stack locals; this matches the HasStackFrame attribute on the static
				// edvDebugPause, which works in a frame of its own with the seven listed slots.
				var edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_ZIP_SOURCE_DELETE_ONCHANGED).TypeHandle, "edvDebugPause", "edvDebugPause", new String[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:145", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());

				// Captured by both lambdas, so they always work on the engine's stack as it is at
				// the time they are called.
				VsaEngine engine = ((INeedEngine)this).GetEngine();
				// session becomes the client's jsObject, or null when edvClient equals DBNull
				// under JScript equality; arguments is set the same way from edvJSData. Both are
				// only copied into slots 12 and 13, where script code can reach them.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Copies each C# local into the frame on top of the engine's stack before a
				// late-bound call, so a called function that reads the frame sees current values.
				// It must run while this method's frame is on top; after PopScriptObject the same
				// indexes would land in another frame.
				Action storeLocals = () =>
				{
					object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					localVars[0] = edvClient;
					localVars[1] = edvSender;
					localVars[2] = edvJSData;
					localVars[3] = edvcodelinked;
					localVars[4] = edvar;
					localVars[5] = edvarlinked;
					localVars[6] = edvarvalue;
					localVars[7] = edvarvalueserialized;
					localVars[8] = edvarname;
					localVars[9] = edvnew;
					localVars[10] = edvcode;
					localVars[11] = edvDebugPause;
					localVars[12] = session;
					localVars[13] = arguments;
					localVars[14] = returnValue;
				};
				// Reads back the slots a called function may have written. Only the client,
				// sender, script data, session, arguments and return value are reloaded; slots 3
				// to 11 stay as the C# function variables hold them.
				Action loadLocals = () =>
				{
					object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (Client)localVars[0];
					edvSender = (Variable)localVars[1];
					edvJSData = (EDVJSData)localVars[2];
					session = localVars[12];
					arguments = localVars[13];
					returnValue = localVars[14];
				};

				// Store first, then call, then load: this order keeps the frame and the C# locals
				// matched on both sides of the call.
				storeLocals();
				// Calls the edvar ScriptFunction with only a name, so no sender is passed and, as
				// the script source shows, the lookup goes to edvServer rather than to a sender
				// variable.
				object deleteVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]{@".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.ZIP.SOURCE.DELETE"}, false, false, engine);
				loadLocals();
				// Changing is read by name through GetMember and converted with JScript truth
				// rules, so a null, false or zero value skips the delete.
				if (Microsoft.JScript.Convert.ToBoolean(GetMember(deleteVariable, "Changing", engine), true))
				{
					storeLocals();
					object sourceVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]{@".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.ZIP.SOURCE"}, false, false, engine);
					loadLocals();
					// The SOURCE variable's Value is converted to a string path; File.Exists
					// returns false instead of throwing for a path that is invalid or not
					// accessible, so such paths skip the delete.
					bool exists = System.IO.File.Exists(Microsoft.JScript.Convert.ToString(GetMember(sourceVariable, "Value", engine), true));
					loadLocals();
					// Only an existing file reaches the delete; otherwise the handler ends with
					// nothing changed on disk.
					if (exists)
					{
						storeLocals();
						// The SOURCE variable is looked up again rather than reused, matching the
						// script, which calls edvar a second time, so the path for Delete is read
						// fresh from its Value.
						sourceVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]{@".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.ZIP.SOURCE"}, false, false, engine);
						loadLocals();
						// If the file has gone since the Exists check, File.Delete does not throw
						// for a missing file; it can still throw if the file is in use or access
						// is denied, and the exception then leaves the method after the finally
						// pops the frame.
						System.IO.File.Delete(Microsoft.JScript.Convert.ToString(GetMember(sourceVariable, "Value", engine), true));
						loadLocals();
					}
				}
				// A final store leaves the frame holding the end state just before it is popped.
				storeLocals();
			}finally{
			    ((INeedEngine)this).GetEngine().PopScriptObject();
			}
			return returnValue;
	    }

	    /// <summary>
	    /// Reads a property or field by name through JScript late binding, the way the script's dot
	    /// access does; ToObject wraps primitive values so members can be looked up on them.
	    /// </summary>
	    private static object GetMember(object target, String name, VsaEngine engine)
	    {
	        LateBinding binding = new LateBinding(name);
	        binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
	        return binding.GetNonMissingValue();
	    }
		    
	    /// <summary>
	    /// Takes the parent of the engine's top scope object as the caller's frame and reads the
	    /// client from slot 0 and the script data from slot 2 of it.
	    /// </summary>
	    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	    public static System.Object edvcodelinked(object @this, VsaEngine v, String pvarlink, String psubvar)
	    {
	        ScriptObject parent = v.ScriptObjectStackTop().GetParent();
	        object[] localVars;
	        Client edvClient;
	        object returnValue;

			localVars = ((StackFrame)parent).localVars;
	        edvClient = (Client)localVars[0];
	        EDVJSData edvJSData = (EDVJSData)localVars[2];

	        ScriptObject parentOfEnclosingFunction = parent.GetParent();
	        LateBinding toStringBinding = new LateBinding("ToString");
	        // Example: if the variable named by pvarlink holds "Plant.Line1" and psubvar is
	        // ".Start", ToString gives "Plant.Line1" and edvcode runs the code at
	        // "Plant.Line1.Start".
	        toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
	        returnValue = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[]{}, false, false, v), true), psubvar), edvClient, edvJSData);
	        // After the call, the client and script data go back to slots 0 and 2 of the caller's
	        // frame, so the caller's loadLocals reads the same values the helper used.
	        ScriptObject parentOfCurrentFunction = v.ScriptObjectStackTop().GetParent();
	        localVars = ((StackFrame)parentOfCurrentFunction).localVars;
	        localVars[0] = edvClient;
	        localVars[2] = edvJSData;

	        parentOfCurrentFunction.GetParent();
	        return returnValue;
	    }
	    
	    /// <summary>
	    /// A null sender compares equal to null and sends the lookup to edvServer; with a sender,
	    /// the name is resolved through the sender's indexer instead.
	    /// </summary>
	    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	    public static EDV.EDVInterfaces.IVariable edvar(object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
	    {
	        ScriptObject parent = v.ScriptObjectStackTop().GetParent();
	        object[] localVars;
	        Client edvClient;
	        EDV.EDVInterfaces.IVariable returnValue;

			localVars = ((StackFrame)parent).localVars;
	        edvClient = (Client)localVars[0];
	        EDVJSData edvJSData = (EDVJSData)localVars[2];

	        ScriptObject parentOfEnclosingFunction = parent.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, (Variable)null)) 
			{
				// The indexer result is cast to IVariable, so a non-variable result throws here
				// rather than reaching the script.
				returnValue = (EDV.EDVInterfaces.IVariable)edvSender[varName];
			} 
			else 
			{
				returnValue = (EDV.EDVInterfaces.IVariable)EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}	        
	        // Writes slots 0 and 2 back to the caller's frame, the same step as in edvcodelinked.
	        ScriptObject parentOfCurrentFunction = v.ScriptObjectStackTop().GetParent();
	        localVars = ((StackFrame)parentOfCurrentFunction).localVars;
	        localVars[0] = edvClient;
	        localVars[2] = edvJSData;

	        parentOfCurrentFunction.GetParent();
	        return returnValue;
	    }
	    
	    /// <summary>
	    /// Example: if the variable named by varLinkName holds "Tank2.Level", ToString gives that
	    /// text and the variable named "Tank2.Level" is returned.
	    /// </summary>
	    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	    public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, VsaEngine v, String varLinkName)
	    {
	        ScriptObject parent = v.ScriptObjectStackTop().GetParent();
	        object[] localVars;
	        Client edvClient;
	        EDV.EDVInterfaces.IVariable returnValue;

			localVars = ((StackFrame)parent).localVars;
	        edvClient = (Client)localVars[0];
	        EDVJSData edvJSData = (EDVJSData)localVars[2];

	        ScriptObject parentOfEnclosingFunction = parent.GetParent();
	        LateBinding toStringBinding = new LateBinding("ToString");
	        toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
	        returnValue = (EDV.EDVInterfaces.IVariable)EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[]{}, false, false, v), true), edvClient, edvJSData);
	        ScriptObject parentOfCurrentFunction = v.ScriptObjectStackTop().GetParent();
	        localVars = ((StackFrame)parentOfCurrentFunction).localVars;
	        localVars[0] = edvClient;
	        localVars[2] = edvJSData;

	        parentOfCurrentFunction.GetParent();
	        return returnValue;
	    }
	    
	    /// <summary>
	    /// Returns Value unconverted, so the script receives whatever type the variable holds.
	    /// </summary>
	    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	    public static System.Object edvarvalue(object @this, VsaEngine v, String varName)
	    {
	        ScriptObject parent = v.ScriptObjectStackTop().GetParent();
	        object[] localVars;
	        Client edvClient;
	        object returnValue;

			localVars = ((StackFrame)parent).localVars;
	        edvClient = (Client)localVars[0];
	        EDVJSData edvJSData = (EDVJSData)localVars[2];

	        ScriptObject parentOfEnclosingFunction = parent.GetParent();
	        returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
	        ScriptObject parentOfCurrentFunction = v.ScriptObjectStackTop().GetParent();
	        localVars = ((StackFrame)parentOfCurrentFunction).localVars;
	        localVars[0] = edvClient;
	        localVars[2] = edvJSData;

	        parentOfCurrentFunction.GetParent();
	        return returnValue;
	    }
	    
	    /// <summary>
	    /// GetType and IsArray are called by late binding on the serialized value; a byte[] value
	    /// makes IsArray true and DBNull.Value is returned, while a string value comes back
	    /// unchanged.
	    /// </summary>
	    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	    public static System.Object edvarvalueserialized(object @this, VsaEngine v, String varName)
	    {
	        ScriptObject parent = v.ScriptObjectStackTop().GetParent();
	        object[] localVars;
	        Client edvClient;
	        System.Object value;
	        System.Object returnValue;

			localVars = ((StackFrame)parent).localVars;
	        edvClient = (Client)localVars[0];
	        EDVJSData edvJSData = (EDVJSData)localVars[2];

	        ScriptObject parentOfEnclosingFunction = parent.GetParent();
	        LateBinding getTypeBinding = new LateBinding("GetType");
	        LateBinding isArrayBinding = new LateBinding("IsArray");
	        value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
	        getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
	        isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[]{}, false, false, v), v);
	        if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) 
	        returnValue = DBNull.Value; else returnValue = value;
	        ScriptObject parentOfCurrentFunction = v.ScriptObjectStackTop().GetParent();
	        localVars = ((StackFrame)parentOfCurrentFunction).localVars;
	        localVars[0] = edvClient;
	        localVars[2] = edvJSData;

	        parentOfCurrentFunction.GetParent();
	        return returnValue;
	    }
	    
	    /// <summary>
	    /// Same choice between sender and edvServer as edvar, but returns the found variable's Name
	    /// instead of the variable.
	    /// </summary>
	    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	    public static System.String edvarname(object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
	    {
	        ScriptObject parent = v.ScriptObjectStackTop().GetParent();
	        object[] localVars;
	        Client edvClient;
	        System.String returnValue;

			localVars = ((StackFrame)parent).localVars;
	        edvClient = (Client)localVars[0];
	        EDVJSData edvJSData = (EDVJSData)localVars[2];

	        ScriptObject parentOfEnclosingFunction = parent.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, (Variable)null)) 
			{
				returnValue = (System.String)((EDV.EDVInterfaces.IVariable)edvSender[varName]).Name;
			} 
			else 
			{
				returnValue = (System.String)((EDV.EDVInterfaces.IVariable)EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).Name;
			}	        
	        ScriptObject parentOfCurrentFunction = v.ScriptObjectStackTop().GetParent();
	        localVars = ((StackFrame)parentOfCurrentFunction).localVars;
	        localVars[0] = edvClient;
	        localVars[2] = edvJSData;

	        parentOfCurrentFunction.GetParent();
	        return returnValue;
	    }
	    
	    /// <summary>
	    /// Reads only slot 0, since no script data is needed to build or clone a variable.
	    /// </summary>
	    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	    public static EDV.EDVInterfaces.IVariable edvnew(object @this, VsaEngine v, System.Object source, String newName)
	    {
	        ScriptObject parent = v.ScriptObjectStackTop().GetParent();
	        object[] localVars;
	        Client edvClient;
	        EDV.EDVInterfaces.IVariable returnValue;
	
			localVars = ((StackFrame)parent).localVars;
	        edvClient = (Client)localVars[0];
	        ScriptObject parentOfEnclosingFunction = parent.GetParent();
			// Only a null newName takes the FromModel-only branch; any other string leads to Clone
			// with that name.
			if ((object)newName == null) 
			{
				returnValue = (EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source);
			} 
			else 
			{
				returnValue = (EDV.EDVInterfaces.IVariable)edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}	        
	        // Only slot 0 is written back, since this helper neither reads nor changes the script
	        // data.
	        ScriptObject parentOfCurrentFunction = v.ScriptObjectStackTop().GetParent();
	        ((StackFrame)parentOfCurrentFunction).localVars[0] = edvClient;
	
	        parentOfCurrentFunction.GetParent();
	        return returnValue;
	    }
	    
	    /// <summary>
	    /// A null args keeps the caller's script data; any other value, an empty JScript array
	    /// included, is wrapped in a new EDVJSData for the called code.
	    /// </summary>
	    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	    public static System.Object edvcode(object @this, VsaEngine v, System.Object pvar, System.Object args)
	    {
	        ScriptObject parent = v.ScriptObjectStackTop().GetParent();
	        object[] localVars;
	        Client edvClient;
	        System.Object returnValue;

			localVars = ((StackFrame)parent).localVars;
	        edvClient = (Client)localVars[0];
	        EDVJSData edvJSData = (EDVJSData)localVars[2];

	        ScriptObject parentOfEnclosingFunction = parent.GetParent();
	        returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
	        ScriptObject parentOfCurrentFunction = v.ScriptObjectStackTop().GetParent();
	        localVars = ((StackFrame)parentOfCurrentFunction).localVars;
	        localVars[0] = edvClient;
	        localVars[2] = edvJSData;

	        parentOfCurrentFunction.GetParent();
	        return returnValue;
	    }
	    
	    /// <summary>
	    /// Loops while EDVDebug.Pause returns text: each text is evaluated with JScript eval in
	    /// this function's own frame, and the result, or an error message, is sent as localValues
	    /// on the next Pause call. A null from Pause ends the loop.
	    /// </summary>
	    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	    public static void edvDebugPause(object @this, VsaEngine v, int line, System.Object localValues, System.Object thisObject)
	    {
	        System.String toEval;
	        System.Object msg = null;
	        object[] localVars;
	        EDVJSData edvJSData;
	        object returnValue = null;
    		// With this function's own frame on top, its parent is the caller's frame, from which
    		// slot 2 gives the script data; a null edvJSData makes Pause get debug id 0.
    		ScriptObject parentOfEnclosingFunction = v.ScriptObjectStackTop().GetParent();
    		localVars = ((StackFrame)parentOfEnclosingFunction).localVars;
    		edvJSData = (EDVJSData)localVars[2];

	        ScriptObject parent = parentOfEnclosingFunction.GetParent();

	        // When thisObject is null or equals DBNull, the function's own this object is passed
	        // to Pause instead.
	        while((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? (long)0  : edvJSData.edvDebugId, line, localValues, thisObject == (System.Object)null || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value) ? (System.Object)@this : thisObject)) != null)
	            try {  
	            	ScriptObject parentOfParentForActivationEdvJSData;
					// Before each eval, the script data goes back to the caller's slot 2 and all
					// seven locals into this function's frame, so the evaluated text can read and
					// change them by name.
					parentOfParentForActivationEdvJSData = v.ScriptObjectStackTop().GetParent();
					localVars = ((StackFrame)parentOfParentForActivationEdvJSData).localVars;
		    		localVars[2] = edvJSData;

	            	parentOfParentForActivationEdvJSData.GetParent();

		    		ScriptObject scriptObject = v.ScriptObjectStackTop();
		            localVars = ((StackFrame)scriptObject).localVars;
		            localVars[0] = line;
		            localVars[1] = localValues;
		            localVars[2] = thisObject;
		            localVars[3] = toEval;
		            localVars[4] = msg;
		            localVars[5] = returnValue;
		    		localVars[6] = edvJSData;

		            System.Object evalResult;

		            // The evaluated text may assign to line, localValues and the other locals; the
		            // reload below carries those changes back into the C# variables.
		            evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);

	            	ScriptObject parentOfParent;
					parentOfParent = v.ScriptObjectStackTop().GetParent();
					localVars = ((StackFrame)parentOfParent).localVars;
					// The script data is reloaded from the caller's slot 2 in case the evaluated
					// text replaced it.
					edvJSData = (EDVJSData)localVars[2];

	            	parentOfParent.GetParent();

		    		scriptObject = v.ScriptObjectStackTop();
		            localVars = ((StackFrame)scriptObject).localVars;
		            // line is coerced back to Int32, so a script that set it to "12" or 12.7 gives
		            // 12.
		            line = (int)Microsoft.JScript.Convert.Coerce2(localVars[0], TypeCode.Int32, false);
		            localValues = localVars[1];
		            thisObject = localVars[2];
		            toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
		            msg = localVars[4];
		            returnValue = localVars[5];
		            edvJSData = (EDVJSData)localVars[6];

		            // The eval result replaces localValues after the reload, so it wins over any
		            // value the evaluated text assigned to localValues itself.
		            localValues = evalResult;
	            }catch (System.Exception exception){
	                // Any exception from eval becomes the value shown to the debugger on the next
	                // Pause, as "Error : " followed by the error text, and the loop keeps going.
	                msg = Try.JScriptExceptionValue(exception, v);
	                localValues = @"Error : " + Microsoft.JScript.Convert.ToString(msg, true);
	            }

    		ScriptObject parentOfParentForActivationEdvJSData2;
			// After the loop, the script data and all locals are written out once more so both
			// frames hold the final state when the function returns.
			parentOfParentForActivationEdvJSData2 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parentOfParentForActivationEdvJSData2).localVars[2] = edvJSData;

        		parentOfParentForActivationEdvJSData2.GetParent();
        	ScriptObject scriptObject2 = v.ScriptObjectStackTop();
            localVars = ((StackFrame)scriptObject2).localVars;
            localVars[0] = line;
            localVars[1] = localValues;
            localVars[2] = thisObject;
            localVars[3] = toEval;
            localVars[4] = msg;
            localVars[5] = returnValue;
            localVars[6] = edvJSData;

		}
	}

}
