/*
 * Runs a small script when the variable .{VELDETEC}.GLOBAL.PARAM.RESETCACHE is changing: if its
 * Changing flag is true, the INI member is deleted from the param object reached through
 * edvjs.edv. The constructor links this instance to its server variable. ValueFromScript pushes a
 * fifteen-slot JScript stack frame, builds script functions around the static helpers, and copies
 * its locals into that frame. It then runs the check and delete, and pops the frame in a finally
 * block. Each helper reads the client from slot 0 and the script data from slot 2 of the frame
 * beneath the current stack top through OuterLocals, calls into edvServer, then writes both values
 * back, so the helpers work only while that frame is in place.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script handler attached to a single server Variable; the work happens in the ValueFromScript
	/// override, and the static methods below are the bodies of the helper functions that script
	/// can call.
	/// </summary>
	[Serializable]
	public class __VELDETEC__GLOBAL_PARAM_RESETCACHE_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// _edvjsc_source is the script text that ValueFromScript carries out step by step; nothing
		/// in this class reads _edvjsc_time or _edvjsc_line.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.PARAM.RESETCACHE\").Changing){\r\n\tdelete edvjs.edv.Veldetec.param.INI;\r\n}\r\n"; public const double _edvjsc_time = 1.8331867016680508E+21; public static int _edvjsc_line = 57682;
		/// <summary>
		/// Empty initializer; the constructor calls it first, and it has no effect.
		/// </summary>
		void _2C0DA410_5409_4E9F_8139_C79A99D1AF3B___VELDETEC__GLOBAL_PARAM_RESETCACHE_ONCHANGING() {
		}

		/// <summary>
		/// Always stores v in me, but links the variable back to this handler through jscObject
		/// only when v does not compare equal to JScript null (DBNull.Value); in that case the
		/// constructor returns right after the assignment.
		/// </summary>
		public __VELDETEC__GLOBAL_PARAM_RESETCACHE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			_2C0DA410_5409_4E9F_8139_C79A99D1AF3B___VELDETEC__GLOBAL_PARAM_RESETCACHE_ONCHANGING();
			if(Equality.JScriptEquals((me = v), DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Runs the script once for a change of the variable and returns the script's result value,
		/// which starts as null. The frame pushed here is the one OuterLocals finds, so the helpers
		/// can only be called between the push and the pop in finally.
		/// </summary>
		[JSFunctionAttribute( JSFunctionAttributeEnum.HasStackFrame )]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Slot indexes 0 to 14 in this list must match the localVars indexes written and read
			// below; if they differ, helpers would read the wrong client or data from slots 0 and
			// 2.
			StackFrame.PushStackFrameForMethod(this,new JSLocalField[] {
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
				new JSLocalField( "return value", typeof(Object).TypeHandle, 14 ),
			}, this.GetEngine());
			try {
				ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
				object session, arguments, _retval = null;
				// Each declaration wraps the static method of the same name as a script function,
				// with its JScript text and slot layout. In the script text, edvcodelinked reads a
				// variable's value as a name, appends psubvar, and runs it as code.
				edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__GLOBAL_PARAM_RESETCACHE_ONCHANGING ).TypeHandle, "edvcodelinked", "edvcodelinked", new String[]{"pvarlink", "psubvar"}, new JSLocalField[]{
						new JSLocalField( "pvarlink", typeof(System.String).TypeHandle, 0 ),
						new JSLocalField( "psubvar", typeof(System.String).TypeHandle, 1 ),
						new JSLocalField( "return value", typeof(Object).TypeHandle, 2 ),
						new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
						new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),
					}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
				// Script-visible edvar: given a sender, it looks the name up through the sender's
				// indexer; otherwise it asks edvServer, using the current client and data.
				edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__GLOBAL_PARAM_RESETCACHE_ONCHANGING ).TypeHandle, "edvar", "edvar", new String[]{"varName", "edvSender"}, new JSLocalField[]{
						new JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),
						new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
						new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ),
						new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
						new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),
					}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
 				// Script-visible edvarlinked: follows one level of indirection, using the first
 				// variable's value as the name of the variable to return.
 				edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__GLOBAL_PARAM_RESETCACHE_ONCHANGING ).TypeHandle, "edvarlinked", "edvarlinked", new String[]{"varLinkName"}, new JSLocalField[]{
						new JSLocalField( "varLinkName", typeof(System.String).TypeHandle, 0 ),
						new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1 ),
						new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ),
						new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 ),
					}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
				edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__GLOBAL_PARAM_RESETCACHE_ONCHANGING ).TypeHandle, "edvarvalue", "edvarvalue", new String[]{"varName"}, new JSLocalField[]{
						new JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),
						new JSLocalField( "return value", typeof(Object).TypeHandle, 1 ),
						new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ),
						new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 ),
					}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, this.GetEngine());
				// Script-visible edvarvalueserialized: returns the ValueSerialized of the named
				// variable, or null when that value is an array.
				edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__GLOBAL_PARAM_RESETCACHE_ONCHANGING ).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[]{"varName"}, new JSLocalField[]{
						new JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),
						new JSLocalField( "value", typeof(Object).TypeHandle, 1 ),
						new JSLocalField( "return value", typeof(Object).TypeHandle, 2 ),
						new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
						new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),
					}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, this.GetEngine());
				edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__GLOBAL_PARAM_RESETCACHE_ONCHANGING ).TypeHandle, "edvarname", "edvarname", new String[]{"varName", "edvSender"}, new JSLocalField[]{
						new JSLocalField( "varName", typeof(System.String).TypeHandle, 0 ),
						new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
						new JSLocalField( "return value", typeof(System.String).TypeHandle, 2 ),
						new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
						new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),
					}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, this.GetEngine());
				// Script-visible edvnew: only edvClient is listed as a captured slot, so it works
				// without the script data; cloning happens only when a new name is given.
				edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__GLOBAL_PARAM_RESETCACHE_ONCHANGING ).TypeHandle, "edvnew", "edvnew", new String[]{"source", "newName"}, new JSLocalField[]{
						new JSLocalField( "source", typeof(Object).TypeHandle, 0 ),
						new JSLocalField( "newName", typeof(System.String).TypeHandle, 1 ),
						new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ),
						new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
					}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, this.GetEngine());
				edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__GLOBAL_PARAM_RESETCACHE_ONCHANGING ).TypeHandle, "edvcode", "edvcode", new String[]{"pvar", "args"}, new JSLocalField[]{
						new JSLocalField( "pvar", typeof(Object).TypeHandle, 0 ),
						new JSLocalField( "args", typeof(Object).TypeHandle, 1 ),
						new JSLocalField( "return value", typeof(Object).TypeHandle, 2 ),
						new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
						new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),
					}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, this.GetEngine());
 				// Unlike the other declarations, this one passes true for its fourth argument, and
 				// its static method is the only helper marked HasStackFrame; it has its own
 				// seven-slot frame for the locals of evaluated text.
 				edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__GLOBAL_PARAM_RESETCACHE_ONCHANGING ).TypeHandle, "edvDebugPause", "edvDebugPause", new String[]{"line", "localValues", "thisObject"}, new JSLocalField[]{
						new JSLocalField( "line", typeof(System.Int32).TypeHandle, 0 ),
						new JSLocalField( "localValues", typeof(Object).TypeHandle, 1 ),
						new JSLocalField( "thisObject", typeof(Object).TypeHandle, 2 ),
						new JSLocalField( "toEval", typeof(System.String).TypeHandle, 3 ),
						new JSLocalField( "msg:763", typeof(Object).TypeHandle, 4 ),
						new JSLocalField( "return value", typeof(Object).TypeHandle, 5 ),
						new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6 ),
					}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, this.GetEngine());

// Late-bound member names: Changing is read from the sender variable, and Veldetec, param and INI
// form the member chain walked before the delete.
LateBinding _lateb2 = new LateBinding( "Changing" );
LateBinding _lateb3 = new LateBinding( "Veldetec" );
LateBinding _lateb4 = new LateBinding( "param" );
LateBinding _lateb5 = new LateBinding( "INI" );
// session and arguments become null when the client or the script data compares equal to JScript
// null; otherwise they expose the client's jsObject and the data's Arguments.
session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Copies every local into the pushed frame before script code runs, so edvar
				// reached through OuterLocals finds the client in slot 0 and the data in slot 2.
				StackFrame stackFrame=(StackFrame)this.GetEngine().ScriptObjectStackTop();
				object[] localVars=stackFrame.localVars;
				localVars[0]=edvClient;
				localVars[1]=edvSender;
				localVars[2]=edvJSData;
				localVars[3]=edvcodelinked;
				localVars[4]=edvar;
				localVars[5]=edvarlinked;
				localVars[6]=edvarvalue;
				localVars[7]=edvarvalueserialized;
				localVars[8]=edvarname;
				localVars[9]=edvnew;
				localVars[10]=edvcode;
				localVars[11]=edvDebugPause;
				localVars[12]=session;
				localVars[13]=arguments;
				localVars[14]=_retval;
// Calls the script function edvar through late binding, using the frame's default this object and
// only the variable name, so no sender argument is passed.
object changingVariable = LateBinding.CallValue(((IActivationObject)this.GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.GLOBAL.PARAM.RESETCACHE"}, false, false, this.GetEngine());
				// Reloads the locals from the frame after the call, because the helper writes
				// slots 0 and 2 back and any code it ran could have changed the frame's contents.
				stackFrame=(StackFrame)this.GetEngine().ScriptObjectStackTop();
				localVars=stackFrame.localVars;
				edvClient=(EDV.EDVServer.Client)localVars[0];
				edvSender=(EDV.EDVServer.Variable)localVars[1];
				edvJSData=(EDV.EDVServer.EDVJSData)localVars[2];
				session=localVars[12];
				arguments=localVars[13];
				_retval=localVars[14];
// The result of edvar is wrapped as a script object so that its Changing member can be read by
// name.
_lateb2.obj = Microsoft.JScript.Convert.ToObject(changingVariable, this.GetEngine());
						// JScript conversion to boolean is used, so false, 0, an empty string or
						// null all skip the delete; only a truthy Changing value takes the branch.
						if(Microsoft.JScript.Convert.ToBoolean(_lateb2.GetNonMissingValue(), true) == true)
 {
			// Walks edvjs.edv.Veldetec.param and deletes its INI member so the settings are loaded
			// again the next time they are read; GetNonMissingValue on each step means a missing
			// link in that chain is not silently skipped.
			_lateb3.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvjs.edv, this.GetEngine());
			_lateb4.obj = Microsoft.JScript.Convert.ToObject(_lateb3.GetNonMissingValue(), this.GetEngine());
			_lateb5.obj = Microsoft.JScript.Convert.ToObject(_lateb4.GetNonMissingValue(), this.GetEngine());
			// Removes the INI property from the param object reached through the chain; nothing is
			// reassigned in its place.
			_lateb5.Delete();
 }

				// Writes the locals back into the frame before returning, keeping the frame in
				// step with the C# variables for as long as it stays on the stack.
				stackFrame=(StackFrame)this.GetEngine().ScriptObjectStackTop();
				localVars=stackFrame.localVars;
				localVars[0]=edvClient;
				localVars[1]=edvSender;
				localVars[2]=edvJSData;
				localVars[3]=edvcodelinked;
				localVars[4]=edvar;
				localVars[5]=edvarlinked;
				localVars[6]=edvarvalue;
				localVars[7]=edvarvalueserialized;
				localVars[8]=edvarname;
				localVars[9]=edvnew;
				localVars[10]=edvcode;
				localVars[11]=edvDebugPause;
				localVars[12]=session;
				localVars[13]=arguments;
				localVars[14]=_retval;
				return _retval;
			} finally {
				// Pops the frame pushed at the start, even when the lookup, conversion or delete
				// throws, so the engine's script stack stays balanced.
				this.GetEngine().PopScriptObject();
			}

		}

		/// <summary>
		/// Takes the parent of the current stack top and returns its locals. This assumes a
		/// StackFrame sits directly beneath the top; otherwise the cast throws
		/// InvalidCastException.
		/// </summary>
		static object[] OuterLocals(VsaEngine v)
		{
			return ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Example: if the variable named by pvarlink holds ".A" and psubvar is ".B", the code of
		/// ".A.B" is run with the current client and data, and its result is returned.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject |JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcodelinked(Object This, VsaEngine v, String pvarlink, String psubvar)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			object result = EDV.EDVServer.edvServer.edvcode(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			// Fetches the outer locals again, because the nested edvcode call can push and pop
			// scopes, then writes back the client and data read at entry.
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// A non-null sender is indexed by varName directly; only when there is no sender does the
		/// lookup go through edvServer with the frame's client and data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(Object This, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			EDV.EDVInterfaces.IVariable result;
			if(edvSender != null) result = edvSender[varName];
			else result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Example: if varLinkName names a variable whose value is "X.Y", the variable X.Y is
		/// looked up and returned; the value's ToString is used as the name.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(Object This, VsaEngine v, String varLinkName)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Returns only the Value of the variable found by edvServer, not the variable itself.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalue(Object This, VsaEngine v, String varName)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Any array in ValueSerialized becomes DBNull.Value, which script code sees as null; other
		/// values are returned unchanged.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalueserialized(Object This, VsaEngine v, String varName)	{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			object result;
			if (value.GetType().IsArray)
				result = DBNull.Value;
			else
				result = value;
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Same branching as edvar, but it returns the Name of the variable found, not the variable
		/// itself.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String edvarname(Object This, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			string result;
			if(edvSender != null) result = edvSender[varName].Name;
			else result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Uses only slot 0. Without newName, the result is Variable.FromModel(source) unchanged;
		/// with a name, the client clones that variable under the new name.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(Object This, VsaEngine v, Object source, String newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(v)[0];
			EDV.EDVInterfaces.IVariable result;
			if(newName == null) result = EDV.EDVServer.Variable.FromModel(source);
			else result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			OuterLocals(v)[0] = edvClient;
			return result;
		}
		/// <summary>
		/// A non-null args gives the called code a new EDVJSData built from args; otherwise it
		/// shares the caller's data, and so the caller's Arguments.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcode(Object This, VsaEngine v, Object pvar, Object args)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Debug loop: EDVDebug.Pause returns text to evaluate, or null to resume. Each text is
		/// evaluated in the engine, and its result, or "Error : " plus the message, becomes
		/// localValues for the next Pause call. The debug id is 0 when the data is JScript null,
		/// and a null or DBNull thisObject is replaced by This.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(Object This, VsaEngine v, int line, Object localValues, Object thisObject)
		{
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
			object msgValue = null, returnValue = null;
			object[] locals;
			string toEval;
			while((toEval = EDV.EDVServer.EDVDebug.Pause(Equality.JScriptEquals(edvJSData, DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value) ? This : thisObject)) != null)
				try {
					// Before the eval, copies the current values into the outer and own frames so
					// the evaluated text can read them by name.
					OuterLocals(v)[2] = edvJSData;
					locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msgValue;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads the frames back after the eval, because the evaluated text can assign
					// to these locals and to the outer data slot.
					edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
					locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msgValue = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
					// The eval result replaces the localValues just read from slot 1, so the next
					// Pause call receives what the text produced.
					localValues = evaluated;
				}
				catch (Exception e) {
					// A failing eval does not end the loop; the message is kept in msgValue and
					// shown to the next Pause call as an error string.
					msgValue = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msgValue, true);
				}
			// Final write-back after the loop, so the frames hold the last values even when Pause
			// returned null right away.
			OuterLocals(v)[2] = edvJSData;
			locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msgValue;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}
	}
}
