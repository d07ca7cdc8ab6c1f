/*
 * Runs a temp-file purge for one server variable. When the variable named in the script reports
 * Changing, it lists every *.edvars file in the directory Path.GetTempPath returns, writes the
 * purge variable's Name and the file count into the shared static edvInfo, and deletes the first
 * half of that list (rounded up) together with any matching .ok companion. ValueFromScript pushes
 * a 17-slot JScript stack frame and binds script helpers such as edvar, edvarvalue and edvcode to
 * the static Edv* methods below. The helpers find the caller's client and data only by reading
 * slots 0 and 2 of that frame, so every step writes the C# locals into the frame first and reloads
 * them afterwards. A finally block pops the frame, including when a delete throws.
 */
using System;
using System.IO;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object attached to one server Variable. The constructor links the variable back to
	/// this instance, and ValueFromScript carries out the script.
	/// </summary>
	[Serializable()] 
	public  class __VELDETEC__SYSTEM_PURGE_TEMPFILES_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// JScript text whose steps ValueFromScript carries out one for one. It is the shortest
		/// place to read the logic that the long method below spells out.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.PURGE.TEMPFILES\").Changing)\r\n{\r\n\tvar files = Directory.GetFiles(Path.GetTempPath(), \"*.edvars\");\r\n\tedvInfo = edvar(\".{VELDETEC}.SYSTEM.PURGE.TEMPFILES.ONCHANGING\").Name + \" : \" + files.Length + \" fichier(s)\";\r\n\tfor(var i : int = 0; i < files.Length / 2; i++){\r\n\t\tFile.Delete(files[i]);\r\n\t\tif (File.Exists(files[i] + \".ok\"))\r\n\t\t\tFile.Delete(files[i] + \".ok\");\r\n\t}\r\n}\r\n";

		public const double _edvjsc_time = 1.8331867016685601e+21;
		public static int _edvjsc_line = 8440;
		
		private void __ctor()
{
		}
		public __VELDETEC__SYSTEM_PURGE_TEMPFILES_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base()
{
			__ctor();
			// The assignment to me sits inside the test, so me holds v even when the early return
			// is taken. In that case, when v equals DBNull.Value by JScript rules, jscObject is
			// not set and the variable stays unlinked.
			if (Equality.JScriptEquals(me = v, System.DBNull.Value))
				return;
			// Gives the variable a reference back to this instance; me must already hold v at this
			// point.
			me.jscObject = this;
		}
		
		#region JSCompiler generated code.
		/// <summary>
		/// Runs the purge script once. Nested script functions cannot see C# locals, only the frame
		/// pushed below, so each call is wrapped in a write of all locals into the frame and a
		/// reload afterwards. The result is whatever slot 16 holds at the end.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)] 
		override public object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Slot order is a contract: the Edv* helpers cast index 0 to Client and index 2 to
			// EDVJSData, so inserting or reordering entries would make them read the wrong
			// objects. Slots 12 and 13 hold the values declared as session and arguments, 14 and
			// 15 the script's files and i, and 16 the return value.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
					new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), 
					new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), 
					new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), 
					new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), 
					new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), 
					new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), 
					new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), 
					new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), 
					new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), 
					new JSLocalField("session", typeof(object).TypeHandle, 12), 
					new JSLocalField("arguments", typeof(object).TypeHandle, 13), 
					new JSLocalField("files", typeof(string[]).TypeHandle, 14), 
					new JSLocalField("i", typeof(int).TypeHandle, 15), 
					new JSLocalField("return value", typeof(object).TypeHandle, 16)}, ((INeedEngine)this).GetEngine());
			try{
				// Each declaration builds a ScriptFunction tied by name to one static method of
				// this class, together with that function's own slot layout and the JScript text
				// it carries out. The functions are created anew on every call and then stored in
				// frame slots 3 to 11.
				ScriptFunction f_edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_TEMPFILES_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{
	"pvarlink", 
	"psubvar"}, 
					new JSLocalField[]{
						new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
						new JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
						new JSLocalField("return value", typeof(object).TypeHandle, 2), 
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", 
					null, ((INeedEngine)this).GetEngine());
				// edvar resolves a variable by name: through the sender's indexer when a sender is
				// given, otherwise through edvServer.edvar with the frame's client and data.
				ScriptFunction f_edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_TEMPFILES_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[]{
	"varName", 
	"edvSender"}, 
					new JSLocalField[]{
						new JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", 
					null, ((INeedEngine)this).GetEngine());
				// edvarlinked follows one level of indirection: the first variable's value, turned
				// to text, is the name of the variable it returns.
				ScriptFunction f_edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_TEMPFILES_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{
	"varLinkName"}, 
					new JSLocalField[]{
						new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", 
					null, ((INeedEngine)this).GetEngine());
				ScriptFunction f_edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_TEMPFILES_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{
	"varName"}, 
					new JSLocalField[]{
						new JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new JSLocalField("return value", typeof(object).TypeHandle, 1), 
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", 
					null, ((INeedEngine)this).GetEngine());
				// edvarvalueserialized hands back ValueSerialized, except that array values come
				// back as null.
				ScriptFunction f_edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_TEMPFILES_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{
	"varName"}, 
					new JSLocalField[]{
						new JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new JSLocalField("value", typeof(object).TypeHandle, 1), 
						new JSLocalField("return value", typeof(object).TypeHandle, 2), 
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", 
					null, ((INeedEngine)this).GetEngine());
				ScriptFunction f_edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_TEMPFILES_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[]{
	"varName", 
	"edvSender"}, 
					new JSLocalField[]{
						new JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
						new JSLocalField("return value", typeof(string).TypeHandle, 2), 
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", 
					null, ((INeedEngine)this).GetEngine());
				ScriptFunction f_edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_TEMPFILES_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[]{
	"source", 
	"newName"}, 
					new JSLocalField[]{
						new JSLocalField("source", typeof(object).TypeHandle, 0), 
						new JSLocalField("newName", typeof(string).TypeHandle, 1), 
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", 
					null, ((INeedEngine)this).GetEngine());
				// edvcode forwards to edvServer.edvcode and wraps args in a new EDVJSData only
				// when args is supplied.
				ScriptFunction f_edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_TEMPFILES_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[]{
	"pvar", 
	"args"}, 
					new JSLocalField[]{
						new JSLocalField("pvar", typeof(object).TypeHandle, 0), 
						new JSLocalField("args", typeof(object).TypeHandle, 1), 
						new JSLocalField("return value", typeof(object).TypeHandle, 2), 
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", 
					null, ((INeedEngine)this).GetEngine());
				// edvDebugPause is the one helper whose static method keeps its own stack frame
				// (its attribute includes HasStackFrame), because the text it evaluates reads and
				// writes its locals through that frame.
				ScriptFunction f_edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_TEMPFILES_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{
	"line", 
	"localValues", 
	"thisObject"}, 
					new JSLocalField[]{
						new JSLocalField("line", typeof(int).TypeHandle, 0), 
						new JSLocalField("localValues", typeof(object).TypeHandle, 1), 
						new JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
						new JSLocalField("toEval", typeof(string).TypeHandle, 3), 
						new JSLocalField("msg:118", typeof(object).TypeHandle, 4), 
						new JSLocalField("return value", typeof(object).TypeHandle, 5), 
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", 
					null, ((INeedEngine)this).GetEngine());
				// Late-bound property readers for Changing and Name. Their target objects are
				// assigned later, once an edvar call has returned a variable.
				LateBinding v_session = new LateBinding("Changing");
				LateBinding v_session0 = new LateBinding("Name");
				// Slot 12 (declared as session) gets the client's jsObject and slot 13 (arguments)
				// gets the data's Arguments. Each is null when its source equals DBNull.Value by
				// JScript rules.
				object v_arguments = Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : edvClient.jsObject;
				object v_arguments0 = Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : edvJSData.Arguments;
				// Both names refer to the same LateBinding for Changing: the target is set through
				// one and the value is read through the other.
				LateBinding lb___local3 = ((LateBinding)(v_session));
				LateBinding lb___local4 = ((LateBinding)(v_session));
				// First fill of the frame. files starts null, i starts 0 and the return slot
				// starts null, so every slot has defined content before edvar runs.
				object[] __stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				__stack0[0] = edvClient;
				__stack0[1] = edvSender;
				__stack0[2] = edvJSData;
				__stack0[3] = f_edvcodelinked;
				__stack0[4] = f_edvar;
				__stack0[5] = f_edvarlinked;
				__stack0[6] = f_edvarvalue;
				__stack0[7] = f_edvarvalueserialized;
				__stack0[8] = f_edvarname;
				__stack0[9] = f_edvnew;
				__stack0[10] = f_edvcode;
				__stack0[11] = f_edvDebugPause;
				__stack0[12] = v_arguments;
				__stack0[13] = v_arguments0;
				__stack0[14] = null;
				__stack0[15] = 0;
				__stack0[16] = null;
				// Looks up the variable whose Changing flag gates the purge. Only the name is
				// passed, so EdvVar gets no sender and the lookup goes through edvServer.edvar.
				object js_call_res = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), f_edvar, new object[]{".{VELDETEC}.SYSTEM.PURGE.TEMPFILES"}, false, false, ((INeedEngine)this).GetEngine());
				// Reload after the call, because a nested function may have written frame slots.
				// files and i are converted back to a string array and an Int32, since the frame
				// stores them as plain objects.
				__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)__stack0[0];
				edvSender = (EDV.EDVServer.Variable)__stack0[1];
				edvJSData = (EDV.EDVServer.EDVJSData)__stack0[2];
				v_arguments = __stack0[12];
				v_arguments0 = __stack0[13];
				string[] v_files = ((string[])Convert.ToNativeArray(__stack0[14], typeof(string).TypeHandle));
				int v_i = ((int)Convert.Coerce2(__stack0[15], TypeCode.Int32, false));
				object v_return = __stack0[16];
				// Points the Changing binding at the variable just returned so the read below
				// resolves against it.
				lb___local4.obj = Convert.ToObject(js_call_res, ((INeedEngine)this).GetEngine());
				// When Changing converts to false under JScript rules, the purge is skipped and
				// only the final frame write and return run.
				if(Convert.ToBoolean((lb___local3.GetNonMissingValue()), true)){
					// Every step of the script, even a plain .NET call such as Path.GetTempPath,
					// gets the same write-then-reload of the frame. This keeps the frame and the
					// C# locals in agreement wherever a nested function could run.
					__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					__stack0[0] = edvClient;
					__stack0[1] = edvSender;
					__stack0[2] = edvJSData;
					__stack0[3] = f_edvcodelinked;
					__stack0[4] = f_edvar;
					__stack0[5] = f_edvarlinked;
					__stack0[6] = f_edvarvalue;
					__stack0[7] = f_edvarvalueserialized;
					__stack0[8] = f_edvarname;
					__stack0[9] = f_edvnew;
					__stack0[10] = f_edvcode;
					__stack0[11] = f_edvDebugPause;
					__stack0[12] = v_arguments;
					__stack0[13] = v_arguments0;
					__stack0[14] = v_files;
					__stack0[15] = v_i;
					__stack0[16] = v_return;
					__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					__stack0[0] = edvClient;
					__stack0[1] = edvSender;
					__stack0[2] = edvJSData;
					__stack0[3] = f_edvcodelinked;
					__stack0[4] = f_edvar;
					__stack0[5] = f_edvarlinked;
					__stack0[6] = f_edvarvalue;
					__stack0[7] = f_edvarvalueserialized;
					__stack0[8] = f_edvarname;
					__stack0[9] = f_edvnew;
					__stack0[10] = f_edvcode;
					__stack0[11] = f_edvDebugPause;
					__stack0[12] = v_arguments;
					__stack0[13] = v_arguments0;
					__stack0[14] = v_files;
					__stack0[15] = v_i;
					__stack0[16] = v_return;
					string js_call_res0 = Path.GetTempPath();
					__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)__stack0[0];
					edvSender = (EDV.EDVServer.Variable)__stack0[1];
					edvJSData = (EDV.EDVServer.EDVJSData)__stack0[2];
					v_arguments = __stack0[12];
					v_arguments0 = __stack0[13];
					v_files = ((string[])Convert.ToNativeArray(__stack0[14], typeof(string).TypeHandle));
					v_i = ((int)Convert.Coerce2(__stack0[15], TypeCode.Int32, false));
					v_return = __stack0[16];
					// Lists only names matching *.edvars directly inside the temp directory; this
					// overload does not search subdirectories. GetFiles promises no sort order, so
					// which files fall into the deleted half follows whatever order it returns.
					string[] js_call_res0_0 = Directory.GetFiles(js_call_res0, "*.edvars");
					__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)__stack0[0];
					edvSender = (EDV.EDVServer.Variable)__stack0[1];
					edvJSData = (EDV.EDVServer.EDVJSData)__stack0[2];
					v_arguments = __stack0[12];
					v_arguments0 = __stack0[13];
					v_files = ((string[])Convert.ToNativeArray(__stack0[14], typeof(string).TypeHandle));
					v_i = ((int)Convert.Coerce2(__stack0[15], TypeCode.Int32, false));
					v_return = __stack0[16];
					// files is assigned only after the reload. Otherwise the reload would replace
					// the fresh listing with the frame's earlier null.
					v_files = js_call_res0_0;
					// Both names share the Name binding, again set through one and read through
					// the other.
					LateBinding v_session1 = v_session0;
					LateBinding v_session2 = v_session0;
					__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					__stack0[0] = edvClient;
					__stack0[1] = edvSender;
					__stack0[2] = edvJSData;
					__stack0[3] = f_edvcodelinked;
					__stack0[4] = f_edvar;
					__stack0[5] = f_edvarlinked;
					__stack0[6] = f_edvarvalue;
					__stack0[7] = f_edvarvalueserialized;
					__stack0[8] = f_edvarname;
					__stack0[9] = f_edvnew;
					__stack0[10] = f_edvcode;
					__stack0[11] = f_edvDebugPause;
					__stack0[12] = v_arguments;
					__stack0[13] = v_arguments0;
					__stack0[14] = v_files;
					__stack0[15] = v_i;
					__stack0[16] = v_return;
					// Fetches the purge variable itself by name so its Name can go into the status
					// text.
					object js_call_res0_1 = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), f_edvar, new object[]{".{VELDETEC}.SYSTEM.PURGE.TEMPFILES.ONCHANGING"}, false, false, ((INeedEngine)this).GetEngine());
					__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)__stack0[0];
					edvSender = (EDV.EDVServer.Variable)__stack0[1];
					edvJSData = (EDV.EDVServer.EDVJSData)__stack0[2];
					v_arguments = __stack0[12];
					v_arguments0 = __stack0[13];
					v_files = ((string[])Convert.ToNativeArray(__stack0[14], typeof(string).TypeHandle));
					v_i = ((int)Convert.Coerce2(__stack0[15], TypeCode.Int32, false));
					v_return = __stack0[16];
					v_session2.obj = Convert.ToObject(js_call_res0_1, ((INeedEngine)this).GetEngine());
					// edvInfo is a static of JSCVariable, so this assignment replaces the text
					// seen by every script object. For example, with 4 matching files the text is
					// the variable's name followed by " : 4 fichier(s)".
					EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = Convert.ToString(v_session1.GetNonMissingValue(), true) + " : " + v_files.Length + " fichier(s)";
					// The bound is compared as a double, so odd counts round up. With 5 files the
					// bound is 2.5 and indices 0, 1 and 2 are deleted; 1 file gives 0.5 and
					// deletes index 0; 0 files run no iteration.
					for(v_i = 0;;v_i = checked(v_i + 1)){
							if(!((v_i < (double)v_files.Length / (double)2))){
								break;
							}
							__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
							__stack0[0] = edvClient;
							__stack0[1] = edvSender;
							__stack0[2] = edvJSData;
							__stack0[3] = f_edvcodelinked;
							__stack0[4] = f_edvar;
							__stack0[5] = f_edvarlinked;
							__stack0[6] = f_edvarvalue;
							__stack0[7] = f_edvarvalueserialized;
							__stack0[8] = f_edvarname;
							__stack0[9] = f_edvnew;
							__stack0[10] = f_edvcode;
							__stack0[11] = f_edvDebugPause;
							__stack0[12] = v_arguments;
							__stack0[13] = v_arguments0;
							__stack0[14] = v_files;
							__stack0[15] = v_i;
							__stack0[16] = v_return;
							__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
							__stack0[0] = edvClient;
							__stack0[1] = edvSender;
							__stack0[2] = edvJSData;
							__stack0[3] = f_edvcodelinked;
							__stack0[4] = f_edvar;
							__stack0[5] = f_edvarlinked;
							__stack0[6] = f_edvarvalue;
							__stack0[7] = f_edvarvalueserialized;
							__stack0[8] = f_edvarname;
							__stack0[9] = f_edvnew;
							__stack0[10] = f_edvcode;
							__stack0[11] = f_edvDebugPause;
							__stack0[12] = v_arguments;
							__stack0[13] = v_arguments0;
							__stack0[14] = v_files;
							__stack0[15] = v_i;
							__stack0[16] = v_return;
							// The path is read from files before the reload and deleted after it.
							// File.Delete does not throw for a file that is already gone, but it
							// does throw for a read-only or locked one. Such an exception leaves
							// the loop and the method, and the finally still pops the frame.
							string js_call_res0_2 = v_files[v_i];
							__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
							edvClient = (EDV.EDVServer.Client)__stack0[0];
							edvSender = (EDV.EDVServer.Variable)__stack0[1];
							edvJSData = (EDV.EDVServer.EDVJSData)__stack0[2];
							v_arguments = __stack0[12];
							v_arguments0 = __stack0[13];
							v_files = ((string[])Convert.ToNativeArray(__stack0[14], typeof(string).TypeHandle));
							v_i = ((int)Convert.Coerce2(__stack0[15], TypeCode.Int32, false));
							v_return = __stack0[16];
							File.Delete(js_call_res0_2);
							__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
							edvClient = (EDV.EDVServer.Client)__stack0[0];
							edvSender = (EDV.EDVServer.Variable)__stack0[1];
							edvJSData = (EDV.EDVServer.EDVJSData)__stack0[2];
							v_arguments = __stack0[12];
							v_arguments0 = __stack0[13];
							v_files = ((string[])Convert.ToNativeArray(__stack0[14], typeof(string).TypeHandle));
							v_i = ((int)Convert.Coerce2(__stack0[15], TypeCode.Int32, false));
							v_return = __stack0[16];
							__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
							__stack0[0] = edvClient;
							__stack0[1] = edvSender;
							__stack0[2] = edvJSData;
							__stack0[3] = f_edvcodelinked;
							__stack0[4] = f_edvar;
							__stack0[5] = f_edvarlinked;
							__stack0[6] = f_edvarvalue;
							__stack0[7] = f_edvarvalueserialized;
							__stack0[8] = f_edvarname;
							__stack0[9] = f_edvnew;
							__stack0[10] = f_edvcode;
							__stack0[11] = f_edvDebugPause;
							__stack0[12] = v_arguments;
							__stack0[13] = v_arguments0;
							__stack0[14] = v_files;
							__stack0[15] = v_i;
							__stack0[16] = v_return;
							__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
							__stack0[0] = edvClient;
							__stack0[1] = edvSender;
							__stack0[2] = edvJSData;
							__stack0[3] = f_edvcodelinked;
							__stack0[4] = f_edvar;
							__stack0[5] = f_edvarlinked;
							__stack0[6] = f_edvarvalue;
							__stack0[7] = f_edvarvalueserialized;
							__stack0[8] = f_edvarname;
							__stack0[9] = f_edvnew;
							__stack0[10] = f_edvcode;
							__stack0[11] = f_edvDebugPause;
							__stack0[12] = v_arguments;
							__stack0[13] = v_arguments0;
							__stack0[14] = v_files;
							__stack0[15] = v_i;
							__stack0[16] = v_return;
							string js_call_res0_3 = v_files[v_i];
							__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
							edvClient = (EDV.EDVServer.Client)__stack0[0];
							edvSender = (EDV.EDVServer.Variable)__stack0[1];
							edvJSData = (EDV.EDVServer.EDVJSData)__stack0[2];
							v_arguments = __stack0[12];
							v_arguments0 = __stack0[13];
							v_files = ((string[])Convert.ToNativeArray(__stack0[14], typeof(string).TypeHandle));
							v_i = ((int)Convert.Coerce2(__stack0[15], TypeCode.Int32, false));
							v_return = __stack0[16];
							// A companion is the .edvars path with .ok appended to the full name.
							// It is checked and removed only after the main delete succeeds, so a
							// failing main delete leaves its companion in place.
							bool js_call_res0_4 = File.Exists(js_call_res0_3 + ".ok");
							__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
							edvClient = (EDV.EDVServer.Client)__stack0[0];
							edvSender = (EDV.EDVServer.Variable)__stack0[1];
							edvJSData = (EDV.EDVServer.EDVJSData)__stack0[2];
							v_arguments = __stack0[12];
							v_arguments0 = __stack0[13];
							v_files = ((string[])Convert.ToNativeArray(__stack0[14], typeof(string).TypeHandle));
							v_i = ((int)Convert.Coerce2(__stack0[15], TypeCode.Int32, false));
							v_return = __stack0[16];
							if(js_call_res0_4){
								__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
								__stack0[0] = edvClient;
								__stack0[1] = edvSender;
								__stack0[2] = edvJSData;
								__stack0[3] = f_edvcodelinked;
								__stack0[4] = f_edvar;
								__stack0[5] = f_edvarlinked;
								__stack0[6] = f_edvarvalue;
								__stack0[7] = f_edvarvalueserialized;
								__stack0[8] = f_edvarname;
								__stack0[9] = f_edvnew;
								__stack0[10] = f_edvcode;
								__stack0[11] = f_edvDebugPause;
								__stack0[12] = v_arguments;
								__stack0[13] = v_arguments0;
								__stack0[14] = v_files;
								__stack0[15] = v_i;
								__stack0[16] = v_return;
								__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
								__stack0[0] = edvClient;
								__stack0[1] = edvSender;
								__stack0[2] = edvJSData;
								__stack0[3] = f_edvcodelinked;
								__stack0[4] = f_edvar;
								__stack0[5] = f_edvarlinked;
								__stack0[6] = f_edvarvalue;
								__stack0[7] = f_edvarvalueserialized;
								__stack0[8] = f_edvarname;
								__stack0[9] = f_edvnew;
								__stack0[10] = f_edvcode;
								__stack0[11] = f_edvDebugPause;
								__stack0[12] = v_arguments;
								__stack0[13] = v_arguments0;
								__stack0[14] = v_files;
								__stack0[15] = v_i;
								__stack0[16] = v_return;
								// The path is read again from files after the latest reload, so it
								// reflects the array the frame currently holds.
								string js_call_res0_5 = v_files[v_i];
								__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
								edvClient = (EDV.EDVServer.Client)__stack0[0];
								edvSender = (EDV.EDVServer.Variable)__stack0[1];
								edvJSData = (EDV.EDVServer.EDVJSData)__stack0[2];
								v_arguments = __stack0[12];
								v_arguments0 = __stack0[13];
								v_files = ((string[])Convert.ToNativeArray(__stack0[14], typeof(string).TypeHandle));
								v_i = ((int)Convert.Coerce2(__stack0[15], TypeCode.Int32, false));
								v_return = __stack0[16];
								File.Delete(js_call_res0_5 + ".ok");
								__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
								edvClient = (EDV.EDVServer.Client)__stack0[0];
								edvSender = (EDV.EDVServer.Variable)__stack0[1];
								edvJSData = (EDV.EDVServer.EDVJSData)__stack0[2];
								v_arguments = __stack0[12];
								v_arguments0 = __stack0[13];
								v_files = ((string[])Convert.ToNativeArray(__stack0[14], typeof(string).TypeHandle));
								v_i = ((int)Convert.Coerce2(__stack0[15], TypeCode.Int32, false));
								v_return = __stack0[16];
							}
						}
						;
				}__stack0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						__stack0[0] = edvClient;
						__stack0[1] = edvSender;
						__stack0[2] = edvJSData;
						__stack0[3] = f_edvcodelinked;
						__stack0[4] = f_edvar;
						__stack0[5] = f_edvarlinked;
						__stack0[6] = f_edvarvalue;
						__stack0[7] = f_edvarvalueserialized;
						__stack0[8] = f_edvarname;
						__stack0[9] = f_edvnew;
						__stack0[10] = f_edvcode;
						__stack0[11] = f_edvDebugPause;
						__stack0[12] = v_arguments;
						__stack0[13] = v_arguments0;
						__stack0[14] = v_files;
						__stack0[15] = v_i;
						__stack0[16] = v_return;
						// v_return was last loaded from slot 16, which the first fill set to null
						// and the script never assigns. The shown helpers write only slots 0 and 2
						// of this frame, so the result is null.
						return v_return;
			}finally{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
		}
		


		/// <summary>
		/// Script edvcodelinked. The stack top's parent is cast to StackFrame and read at slots 0
		/// and 2, where ValueFromScript keeps edvClient and edvJSData. The linked variable's Value
		/// is turned to text by a late-bound ToString call and psubvar is appended: a value whose
		/// text is A with psubvar .B runs the code for A.B. Client and data are then written back
		/// to the same slots, and ValueFromScript reloads them after the call.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject __enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_0 = ((StackFrame)__enclosingScope).localVars;
			object js_ret_throw_kwd;
			EDV.EDVServer.Client v_edvClient_0 = (EDV.EDVServer.Client)__stack0_0[0];
			EDV.EDVServer.EDVJSData v_edvJSData_0 = (EDV.EDVServer.EDVJSData)__stack0_0[2];
			ScriptObject __enclosingScope_0 = __enclosingScope.GetParent();
			LateBinding js_period = new LateBinding("ToString");
			js_period.obj = Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, v_edvClient_0, v_edvJSData_0).Value, v);
			js_ret_throw_kwd = EDV.EDVServer.edvServer.edvcode((object)(Convert.ToString(js_period.Call(new object[]{}, false, false, v), true) + psubvar), v_edvClient_0, v_edvJSData_0);
			ScriptObject __enclosingScope_1 = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_1 = ((StackFrame)__enclosingScope_1).localVars;
			__stack0_1[0] = v_edvClient_0;
			__stack0_1[2] = v_edvJSData_0;
			__enclosingScope_1.GetParent();
			return js_ret_throw_kwd;
		}
		

		/// <summary>
		/// Script edvar. A non-null edvSender answers through its own indexer and bypasses the
		/// server lookup, so the frame's client and data are used only in the other branch. The
		/// indexer result is cast to IVariable.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject __enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_0 = ((StackFrame)__enclosingScope).localVars;
			EDV.EDVInterfaces.IVariable js_ret_throw_kwd;
			EDV.EDVServer.Client v_edvClient_0 = (EDV.EDVServer.Client)__stack0_0[0];
			EDV.EDVServer.EDVJSData v_edvJSData_0 = (EDV.EDVServer.EDVJSData)__stack0_0[2];
			ScriptObject __enclosingScope_0 = __enclosingScope.GetParent();
			if(((edvSender)) != (null)){
				js_ret_throw_kwd = (EDV.EDVInterfaces.IVariable)edvSender[varName];
			}
			else {
				js_ret_throw_kwd = EDV.EDVServer.edvServer.edvar(varName, v_edvClient_0, v_edvJSData_0);
			}
			;
			ScriptObject __enclosingScope_1 = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_1 = ((StackFrame)__enclosingScope_1).localVars;
			__stack0_1[0] = v_edvClient_0;
			__stack0_1[2] = v_edvJSData_0;
			__enclosingScope_1.GetParent();
			return js_ret_throw_kwd;
		}
		

		/// <summary>
		/// Script edvarlinked. Both lookups use the frame's client and data. The first variable's
		/// Value, turned to text by a late-bound ToString, becomes the name for the second lookup:
		/// if that text is X, the result is the variable named X.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			ScriptObject __enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_0 = ((StackFrame)__enclosingScope).localVars;
			EDV.EDVInterfaces.IVariable js_ret_throw_kwd;
			EDV.EDVServer.Client v_edvClient_0 = (EDV.EDVServer.Client)__stack0_0[0];
			EDV.EDVServer.EDVJSData v_edvJSData_0 = (EDV.EDVServer.EDVJSData)__stack0_0[2];
			ScriptObject __enclosingScope_0 = __enclosingScope.GetParent();
			LateBinding js_period0 = new LateBinding("ToString");
			js_period0.obj = Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, v_edvClient_0, v_edvJSData_0).Value, v);
			js_ret_throw_kwd = EDV.EDVServer.edvServer.edvar(Convert.ToString(js_period0.Call(new object[]{}, false, false, v), true), v_edvClient_0, v_edvJSData_0);
			ScriptObject __enclosingScope_1 = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_1 = ((StackFrame)__enclosingScope_1).localVars;
			__stack0_1[0] = v_edvClient_0;
			__stack0_1[2] = v_edvJSData_0;
			__enclosingScope_1.GetParent();
			return js_ret_throw_kwd;
		}
		

		/// <summary>
		/// Script edvarvalue: the Value of the named variable, looked up through edvServer.edvar
		/// with the client and data from frame slots 0 and 2.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject __enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_0 = ((StackFrame)__enclosingScope).localVars;
			object js_ret_throw_kwd;
			EDV.EDVServer.Client v_edvClient_0 = (EDV.EDVServer.Client)__stack0_0[0];
			EDV.EDVServer.EDVJSData v_edvJSData_0 = (EDV.EDVServer.EDVJSData)__stack0_0[2];
			ScriptObject __enclosingScope_0 = __enclosingScope.GetParent();
			js_ret_throw_kwd = EDV.EDVServer.edvServer.edvar(varName, v_edvClient_0, v_edvJSData_0).Value;
			ScriptObject __enclosingScope_1 = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_1 = ((StackFrame)__enclosingScope_1).localVars;
			__stack0_1[0] = v_edvClient_0;
			__stack0_1[2] = v_edvJSData_0;
			__enclosingScope_1.GetParent();
			return js_ret_throw_kwd;
		}
		

		/// <summary>
		/// Script edvarvalueserialized. The runtime type of ValueSerialized comes from a late-bound
		/// GetType call, and its IsArray is read late-bound as well. An array yields DBNull.Value,
		/// the script's null; any other value is returned unchanged.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject __enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_0 = ((StackFrame)__enclosingScope).localVars;
			object js_ret_throw_kwd, js_ret_throw_res0;
			EDV.EDVServer.Client v_edvClient_0 = (EDV.EDVServer.Client)__stack0_0[0];
			EDV.EDVServer.EDVJSData v_edvJSData_0 = (EDV.EDVServer.EDVJSData)__stack0_0[2];
			ScriptObject __enclosingScope_0 = __enclosingScope.GetParent();
			LateBinding js_period1 = new LateBinding("GetType");
			LateBinding js_period2 = new LateBinding("IsArray");
			js_ret_throw_kwd = EDV.EDVServer.edvServer.edvar(varName, v_edvClient_0, v_edvJSData_0).ValueSerialized;
			// js_period3 and js_period4 both name the IsArray binding: the type object is set
			// through one and the flag is read through the other.
			LateBinding js_period3 = js_period2;
			LateBinding js_period4 = js_period2;
			js_period1.obj = Convert.ToObject(js_ret_throw_kwd, v);
			js_period4.obj = Convert.ToObject(js_period1.Call(new object[]{}, false, false, v), v);
			if(Convert.ToBoolean((js_period3.GetNonMissingValue()), true)){
				js_ret_throw_res0 = System.DBNull.Value;
			}
			else {
				js_ret_throw_res0 = (object)js_ret_throw_kwd;
			}
			;
			ScriptObject __enclosingScope_1 = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_1 = ((StackFrame)__enclosingScope_1).localVars;
			__stack0_1[0] = v_edvClient_0;
			__stack0_1[2] = v_edvJSData_0;
			__enclosingScope_1.GetParent();
			return js_ret_throw_res0;
		}
		

		/// <summary>
		/// Script edvarname: the Name of the variable found as in EdvVar, through the sender's
		/// indexer when a sender is given, otherwise through edvServer.edvar. The result is cast to
		/// string.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject __enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_0 = ((StackFrame)__enclosingScope).localVars;
			string js_ret_throw_kwd;
			EDV.EDVServer.Client v_edvClient_0 = (EDV.EDVServer.Client)__stack0_0[0];
			EDV.EDVServer.EDVJSData v_edvJSData_0 = (EDV.EDVServer.EDVJSData)__stack0_0[2];
			ScriptObject __enclosingScope_0 = __enclosingScope.GetParent();
			if(((edvSender)) != (null)){
				js_ret_throw_kwd = (string)edvSender[varName].Name;
			}
			else {
				js_ret_throw_kwd = (string)EDV.EDVServer.edvServer.edvar(varName, v_edvClient_0, v_edvJSData_0).Name;
			}
			;
			ScriptObject __enclosingScope_1 = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_1 = ((StackFrame)__enclosingScope_1).localVars;
			__stack0_1[0] = v_edvClient_0;
			__stack0_1[2] = v_edvJSData_0;
			__enclosingScope_1.GetParent();
			return js_ret_throw_kwd;
		}
		

		/// <summary>
		/// Script edvnew. Variable.FromModel turns source into a variable. With a null newName that
		/// variable is returned directly; otherwise the frame's client clones it under newName.
		/// Only the client in slot 0 is read from the frame and written back.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			ScriptObject __enclosingScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable js_ret_throw_kwd;
			EDV.EDVServer.Client v_edvClient_0 = (EDV.EDVServer.Client)((StackFrame)__enclosingScope).localVars[0];
			ScriptObject __enclosingScope_0 = __enclosingScope.GetParent();
			if(((newName)) == (null)){
				js_ret_throw_kwd = (EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				js_ret_throw_kwd = (EDV.EDVInterfaces.IVariable)v_edvClient_0.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			;
			ScriptObject __enclosingScope_1 = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_1 = ((StackFrame)__enclosingScope_1).localVars;
			__stack0_1[0] = v_edvClient_0;
			__enclosingScope_1.GetParent();
			return js_ret_throw_kwd;
		}
		

		/// <summary>
		/// Script edvcode. A null args reuses the caller's data from frame slot 2; any other args
		/// gets a fresh EDVJSData built from it, which only this call sees. The frame's own data
		/// slot is written back unchanged.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			ScriptObject __enclosingScope = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_0 = ((StackFrame)__enclosingScope).localVars;
			object js_ret_throw_kwd;
			EDV.EDVServer.Client v_edvClient_0 = (EDV.EDVServer.Client)__stack0_0[0];
			EDV.EDVServer.EDVJSData v_edvJSData_0 = (EDV.EDVServer.EDVJSData)__stack0_0[2];
			ScriptObject __enclosingScope_0 = __enclosingScope.GetParent();
			js_ret_throw_kwd = EDV.EDVServer.edvServer.edvcode(pvar, v_edvClient_0, ((args)) == (null) ? v_edvJSData_0 : new EDV.EDVServer.EDVJSData(args));
			ScriptObject __enclosingScope_1 = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_1 = ((StackFrame)__enclosingScope_1).localVars;
			__stack0_1[0] = v_edvClient_0;
			__stack0_1[2] = v_edvJSData_0;
			__enclosingScope_1.GetParent();
			return js_ret_throw_kwd;
		}
		

[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object js_call_res = null, msg0 = null;
			ScriptObject __enclosingScope = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData v_edvJSData_0 = (EDV.EDVServer.EDVJSData)((StackFrame)__enclosingScope).localVars[2];
			ScriptObject __enclosingScope_0 = __enclosingScope.GetParent();
			while((toEval = EDV.EDVServer.EDVDebug.Pause(Equality.JScriptEquals(v_edvJSData_0, System.DBNull.Value) ? 0 : v_edvJSData_0.edvDebugId, line, localValues, (Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null){
				try{
					// Before evaluation, the parent's data slot and every local of this method's
					// own frame are written out so the evaluated text can read and change them.
					// After evaluation they are loaded back, and only then is localValues replaced
					// with the result.
					ScriptObject __enclosingScope_1 = v.ScriptObjectStackTop().GetParent();
					object[] __stack0_1 = ((StackFrame)__enclosingScope_1).localVars;
					__stack0_1[2] = v_edvJSData_0;
					__enclosingScope_1.GetParent();
					object[] __stack0_2 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					__stack0_2[0] = line;
					__stack0_2[1] = localValues;
					__stack0_2[2] = thisObject;
					__stack0_2[3] = toEval;
					__stack0_2[4] = msg0;
					__stack0_2[5] = js_call_res;
					__stack0_2[6] = v_edvJSData_0;
					object js_call_res0 = Eval.JScriptEvaluate(toEval, v);
					ScriptObject __enclosingScope_2 = v.ScriptObjectStackTop().GetParent();
					v_edvJSData_0 = (EDV.EDVServer.EDVJSData)((StackFrame)__enclosingScope_2).localVars[2];
					__enclosingScope_2.GetParent();
					object[] __stack0_3 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = ((int)Convert.Coerce2(__stack0_3[0], TypeCode.Int32, false));
					localValues = __stack0_3[1];
					thisObject = __stack0_3[2];
					toEval = Convert.ToString(__stack0_3[3], true);
					msg0 = __stack0_3[4];
					js_call_res = __stack0_3[5];
					v_edvJSData_0 = (EDV.EDVServer.EDVJSData)__stack0_3[6];
					localValues = js_call_res0;
				}catch(Exception msg){
					msg0 = Try.JScriptExceptionValue(msg, v);
					localValues = "Error : " + Convert.ToString(msg0, true);
				}
			}
			// On exit, the parent's data slot and all of this frame's locals are written back,
			// matching the state the last evaluation left.
			ScriptObject __enclosingScope_3 = v.ScriptObjectStackTop().GetParent();
			object[] __stack0_4 = ((StackFrame)__enclosingScope_3).localVars;
			__stack0_4[2] = v_edvJSData_0;
			__enclosingScope_3.GetParent();
			object[] __stack0_5 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			__stack0_5[0] = line;
			__stack0_5[1] = localValues;
			__stack0_5[2] = thisObject;
			__stack0_5[3] = toEval;
			__stack0_5[4] = msg0;
			__stack0_5[5] = js_call_res;
			__stack0_5[6] = v_edvJSData_0;
		}
		#endregion
	}
}
