/*
 * Deletes a file when the boolean BAT.OPEN server variable is changing and its new value is false.
 * The path of the file comes from the Value of the BAT variable, and the file is deleted only if
 * it exists. The class keeps the script text in _edvjsc_source, and ValueFromScript carries out
 * those same steps against the JScript engine. ValueFromScript pushes a stack frame of sixteen
 * local slots, builds script function objects that point at the static Edv* methods, and stores
 * them in that frame. Around every call it copies its locals into the frame and reads them back,
 * because each helper takes the client from slot 0 and the request data from slot 2 of its
 * caller's frame and writes both back when done.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
		/// <summary>
		/// A serializable JSCVariable; the constructor attaches one instance to a server Variable
		/// through that variable's jscObject field.
		/// </summary>
		[System.Serializable]
		public class __VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHANGED : JSCVariable
		{ 
			/// <summary>
			/// Script text whose steps ValueFromScript carries out one by one: test Changing and
			/// Value of BAT.OPEN, then read BAT and delete the named file. Nothing in this class
			/// reads this string, so editing it alone leaves the executed steps unchanged.
			/// </summary>
			public	static	object	_edvjsc_source	=	"if(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.OPEN\").Changing && !edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.OPEN\").Value) {\r\n\tvar file = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.BAT\").Value;\r\n\tif(file && File.Exists(file))\r\n\t\tFile.Delete(file);\r\n}\r\n";
			public  const	double	_edvjsc_time	=	1.8331867016682563E+21;
			public	static	int	_edvjsc_line;
			/// <summary>
			/// Runs once before the type is first used and sets _edvjsc_line; no other code in this
			/// class reads or writes that field.
			/// </summary>
			static __VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHANGED ()
			{
				_edvjsc_line = 43680;
			}
			
			private void Initialize () {
			}

			/// <summary>
			/// Stores v in me and, when v is not null, sets v.jscObject to this object so the
			/// variable can reach its script. A null v returns early, leaving me null and nothing
			/// registered; edvClient is not used here.
			/// </summary>
			public __VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHANGED (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
			{
				Initialize();
				this.me = v;
				if (this.me == null)
				    return;
				this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
			}

			/// <summary>
			/// Runs the script once for one client and request. A null or DBNull edvClient gives a
			/// null session, and a null or DBNull edvJSData gives null arguments; neither stops the
			/// run.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
			public override object ValueFromScript (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
			{
				// Each local matches a frame slot: edvClient 0, edvSender 1, edvJSData 2, the nine
				// function objects 3 to 11, then session 12, arguments 13, file 14 and the return
				// value 15.
				Microsoft.JScript.ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
				object session, arguments, file = default;
				object returnValue = default;
				
				// Pushes this method's frame onto the engine's scope stack. The index in each
				// JSLocalField is the slot number that every saveVars and loadVars block below
				// uses, and that the helpers read as scopeVars[0] and [2]. Adding or reordering a
				// field means renumbering all of those uses.
				Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client ).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable ).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 5),
					new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 6),
					new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 7),
					new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 8),
					new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 9),
					new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 10),
					new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction ).TypeHandle, 11),
					new Microsoft.JScript.JSLocalField("session", typeof(object ).TypeHandle, 12),
					new Microsoft.JScript.JSLocalField("arguments", typeof(object ).TypeHandle, 13),
					new Microsoft.JScript.JSLocalField("file", typeof(object ).TypeHandle, 14),
					new Microsoft.JScript.JSLocalField("return value", typeof(object ).TypeHandle, 15)
				}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// The try/finally pops the frame pushed above whatever happens inside, so the
				// engine's scope stack stays balanced for the caller even when a lookup or file
				// call throws.
				try
				{
					// Each JScriptFunctionDeclaration builds a script function object from five
					// parts: a script name, the static method of this class that implements it,
					// its parameter names, its own locals and its script text. edvcodelinked is
					// implemented by EdvCodeLinked.
					edvcodelinked = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHANGED ).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
						"pvarlink",
						"psubvar"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvarlink", typeof(string ).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("psubvar", typeof(string ).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object ).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client ).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 4)
					}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
					// edvar is implemented by Edvar. It is the only one of these functions that
					// this script calls, once for each variable lookup below.
					edvar = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHANGED ).TypeHandle, "edvar", "Edvar", new string[] {
						"varName",
						"edvSender"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string ).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable ).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable ).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client ).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 4)
					}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
					// edvarlinked is implemented by EdvarLinked. It finds a variable whose name is
					// stored in another variable's Value.
					edvarlinked = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHANGED ).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
						"varLinkName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varLinkName", typeof(string ).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable ).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client ).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 3)
					}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
					// edvarvalue is implemented by EdvarValue, which returns only the Value of the
					// named variable.
					edvarvalue = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHANGED ).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
						"varName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string ).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("return value", typeof(object ).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client ).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 3)
					}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
					// edvarvalueserialized is implemented by EdvarValueSerialized; it has an extra
					// local, value, at slot 1 to hold the serialized value while its type is
					// checked.
					edvarvalueserialized = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHANGED ).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
						"varName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string ).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("value", typeof(object ).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object ).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client ).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 4)
					}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
					// edvarname is implemented by EdvarName, which returns a name in place of the
					// variable itself.
					edvarname = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHANGED ).TypeHandle, "edvarname", "EdvarName", new string[] {
						"varName",
						"edvSender"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("varName", typeof(string ).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable ).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(string ).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client ).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 4)
					}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
					// edvnew's locals stop at edvClient in slot 3 and have no request-data slot,
					// which matches EdvNew writing back only slot 0.
					edvnew = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHANGED ).TypeHandle, "edvnew", "EdvNew", new string[] {
						"source",
						"newName"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("source", typeof(object ).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("newName", typeof(string ).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable ).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client ).TypeHandle, 3)
					}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
					// edvcode is implemented by EdvCode, which can swap in new request data built
					// from args.
					edvcode = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHANGED ).TypeHandle, "edvcode", "EdvCode", new string[] {
						"pvar",
						"args"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("pvar", typeof(object ).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("args", typeof(object ).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("return value", typeof(object ).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client ).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 4)
					}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
					// edvDebugPause is implemented by EdvDebugPause. Its locals include toEval and
					// the caught message, which that method saves to and reloads from its own
					// frame around each evaluation.
					edvDebugPause = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHANGED ).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
						"line",
						"localValues",
						"thisObject"
					}, new Microsoft.JScript.JSLocalField[] {
						new Microsoft.JScript.JSLocalField("line", typeof(int ).TypeHandle, 0),
						new Microsoft.JScript.JSLocalField("localValues", typeof(object ).TypeHandle, 1),
						new Microsoft.JScript.JSLocalField("thisObject", typeof(object ).TypeHandle, 2),
						new Microsoft.JScript.JSLocalField("toEval", typeof(string ).TypeHandle, 3),
						new Microsoft.JScript.JSLocalField("msg:582", typeof(object ).TypeHandle, 4),
						new Microsoft.JScript.JSLocalField("return value", typeof(object ).TypeHandle, 5),
						new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData ).TypeHandle, 6)
					}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
					// Each late binding looks up the named member on whatever object is assigned
					// to its obj at run time. Value is bound twice because it is read from two
					// different objects, the BAT.OPEN variable and the BAT variable.
					Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
					Microsoft.JScript.LateBinding openValueBinding = new Microsoft.JScript.LateBinding("Value");
					Microsoft.JScript.LateBinding fileValueBinding = new Microsoft.JScript.LateBinding("Value");
					// session is the client's script object, so script code can reach per-client
					// state; it is null when no client is given.
					session = (edvClient != null && !(edvClient is System.DBNull) ? ((EDV.EDVServer.Client)edvClient).jsObject : null);
					arguments = (edvJSData != null && !(edvJSData is System.DBNull) ? ((EDV.EDVServer.EDVJSData)edvJSData).Arguments : null);
					// Saves all sixteen locals before calling edvar. Edvar reads the client and
					// request data from slots 0 and 2 of this frame, so those slots must be
					// current at the moment of the call.
					object[] saveVars1 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
					saveVars1[0] = edvClient;
					saveVars1[1] = edvSender;
					saveVars1[2] = edvJSData;
					saveVars1[3] = edvcodelinked;
					saveVars1[4] = edvar;
					saveVars1[5] = edvarlinked;
					saveVars1[6] = edvarvalue;
					saveVars1[7] = edvarvalueserialized;
					saveVars1[8] = edvarname;
					saveVars1[9] = edvnew;
					saveVars1[10] = edvcode;
					saveVars1[11] = edvDebugPause;
					saveVars1[12] = session;
					saveVars1[13] = arguments;
					saveVars1[14] = file;
					saveVars1[15] = returnValue;
					// Calls the edvar function object through late binding with the engine's
					// default this object, passing only the variable name and no edvSender
					// argument.
					object openVariable1 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
						".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.OPEN"
					}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
					// Reads back the locals that a call may change; slots 3 to 11 hold function
					// objects and are not reloaded. This reload is how a helper's write-back to
					// slots 0 and 2 becomes visible to this method.
					object[] loadVars1 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
					edvClient = ((EDV.EDVServer.Client)(loadVars1[0]));
					edvSender = ((EDV.EDVServer.Variable)(loadVars1[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData)(loadVars1[2]));
					session = loadVars1[12];
					arguments = loadVars1[13];
					file = loadVars1[14];
					returnValue = loadVars1[15];
					// Converts the returned variable to a script object and reads its Changing
					// member. ToBoolean applies JScript truth rules, so null, false and 0 count as
					// false.
					changingBinding.obj = Microsoft.JScript.Convert.ToObject(openVariable1, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
					if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
					{
						// A second, separate lookup of BAT.OPEN, following the script's two edvar
						// calls in its condition, so Changing and Value come from two lookups.
						object[] saveVars2 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
						saveVars2[0] = edvClient;
						saveVars2[1] = edvSender;
						saveVars2[2] = edvJSData;
						saveVars2[3] = edvcodelinked;
						saveVars2[4] = edvar;
						saveVars2[5] = edvarlinked;
						saveVars2[6] = edvarvalue;
						saveVars2[7] = edvarvalueserialized;
						saveVars2[8] = edvarname;
						saveVars2[9] = edvnew;
						saveVars2[10] = edvcode;
						saveVars2[11] = edvDebugPause;
						saveVars2[12] = session;
						saveVars2[13] = arguments;
						saveVars2[14] = file;
						saveVars2[15] = returnValue;
						object openVariable2 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
							".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.OPEN"
						}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
						object[] loadVars2 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
						edvClient = ((EDV.EDVServer.Client)(loadVars2[0]));
						edvSender = ((EDV.EDVServer.Variable)(loadVars2[1]));
						edvJSData = ((EDV.EDVServer.EDVJSData)(loadVars2[2]));
						session = loadVars2[12];
						arguments = loadVars2[13];
						file = loadVars2[14];
						returnValue = loadVars2[15];
						openValueBinding.obj = Microsoft.JScript.Convert.ToObject(openVariable2, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
						// Goes on only when Value is false. Example: Changing true with Value
						// false continues to the file step; Changing true with Value true, or
						// Changing false, skips straight to the final save.
						if (!Microsoft.JScript.Convert.ToBoolean(openValueBinding.GetNonMissingValue(), true))
						{
							object[] saveVars3 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
							saveVars3[0] = edvClient;
							saveVars3[1] = edvSender;
							saveVars3[2] = edvJSData;
							saveVars3[3] = edvcodelinked;
							saveVars3[4] = edvar;
							saveVars3[5] = edvarlinked;
							saveVars3[6] = edvarvalue;
							saveVars3[7] = edvarvalueserialized;
							saveVars3[8] = edvarname;
							saveVars3[9] = edvnew;
							saveVars3[10] = edvcode;
							saveVars3[11] = edvDebugPause;
							saveVars3[12] = session;
							saveVars3[13] = arguments;
							saveVars3[14] = file;
							saveVars3[15] = returnValue;
							// Looks up the BAT variable; its Value is taken as the path of the
							// file to delete.
							object batVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
								".{VELDETEC}.SYSTEM.DB.IMPORT.BAT"
							}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
							object[] loadVars3 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
							edvClient = ((EDV.EDVServer.Client)(loadVars3[0]));
							edvSender = ((EDV.EDVServer.Variable)(loadVars3[1]));
							edvJSData = ((EDV.EDVServer.EDVJSData)(loadVars3[2]));
							session = loadVars3[12];
							arguments = loadVars3[13];
							file = loadVars3[14];
							returnValue = loadVars3[15];
							fileValueBinding.obj = Microsoft.JScript.Convert.ToObject(batVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
							// file gets the path here and is saved into slot 14 before the next
							// calls, so the frame holds it. The test that follows skips a null,
							// false or 0 value.
							file = fileValueBinding.GetNonMissingValue();
							if (Microsoft.JScript.Convert.ToBoolean(file, true))
							{
								object[] saveVars4 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
								saveVars4[0] = edvClient;
								saveVars4[1] = edvSender;
								saveVars4[2] = edvJSData;
								saveVars4[3] = edvcodelinked;
								saveVars4[4] = edvar;
								saveVars4[5] = edvarlinked;
								saveVars4[6] = edvarvalue;
								saveVars4[7] = edvarvalueserialized;
								saveVars4[8] = edvarname;
								saveVars4[9] = edvnew;
								saveVars4[10] = edvcode;
								saveVars4[11] = edvDebugPause;
								saveVars4[12] = session;
								saveVars4[13] = arguments;
								saveVars4[14] = file;
								saveVars4[15] = returnValue;
								// The path is turned into a string with JScript rules. File.Exists
								// returns false instead of throwing for a path it cannot check or
								// cannot parse, so such a value just skips the delete.
								bool fileExists = System.IO.File.Exists(Microsoft.JScript.Convert.ToString(file, true));
								object[] loadVars4 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
								edvClient = ((EDV.EDVServer.Client)(loadVars4[0]));
								edvSender = ((EDV.EDVServer.Variable)(loadVars4[1]));
								edvJSData = ((EDV.EDVServer.EDVJSData)(loadVars4[2]));
								session = loadVars4[12];
								arguments = loadVars4[13];
								file = loadVars4[14];
								returnValue = loadVars4[15];
								if (fileExists)
								{
									object[] saveVars5 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
									saveVars5[0] = edvClient;
									saveVars5[1] = edvSender;
									saveVars5[2] = edvJSData;
									saveVars5[3] = edvcodelinked;
									saveVars5[4] = edvar;
									saveVars5[5] = edvarlinked;
									saveVars5[6] = edvarvalue;
									saveVars5[7] = edvarvalueserialized;
									saveVars5[8] = edvarname;
									saveVars5[9] = edvnew;
									saveVars5[10] = edvcode;
									saveVars5[11] = edvDebugPause;
									saveVars5[12] = session;
									saveVars5[13] = arguments;
									saveVars5[14] = file;
									saveVars5[15] = returnValue;
									// File.Delete throws on I/O or permission errors. Such an
									// exception leaves the method after the finally block has
									// popped the frame.
									System.IO.File.Delete(Microsoft.JScript.Convert.ToString(file, true));
									object[] loadVars5 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
									edvClient = ((EDV.EDVServer.Client)(loadVars5[0]));
									edvSender = ((EDV.EDVServer.Variable)(loadVars5[1]));
									edvJSData = ((EDV.EDVServer.EDVJSData)(loadVars5[2]));
									session = loadVars5[12];
									arguments = loadVars5[13];
									file = loadVars5[14];
									returnValue = loadVars5[15];
								}
							}
						}
					}
					// The last save writes the final locals, including any file path, into the
					// frame before the finally block pops it.
					object[] saveVars6 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
					saveVars6[0] = edvClient;
					saveVars6[1] = edvSender;
					saveVars6[2] = edvJSData;
					saveVars6[3] = edvcodelinked;
					saveVars6[4] = edvar;
					saveVars6[5] = edvarlinked;
					saveVars6[6] = edvarvalue;
					saveVars6[7] = edvarvalueserialized;
					saveVars6[8] = edvarname;
					saveVars6[9] = edvnew;
					saveVars6[10] = edvcode;
					saveVars6[11] = edvDebugPause;
					saveVars6[12] = session;
					saveVars6[13] = arguments;
					saveVars6[14] = file;
					saveVars6[15] = returnValue;
				}
				finally
				{
					((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
				}
				// The script has no return statement. returnValue is the value last reloaded from
				// slot 15, and that slot was filled from returnValue, which starts as default.
				return returnValue;
			}			
			
			/// <summary>
			/// Gets the client from slot 0 and the request data from slot 2 of the calling frame.
			/// It then reads the Value of the variable named pvarlink, turns it into text with a
			/// late-bound ToString, appends psubvar and passes the joined text to edvcode. Example:
			/// a Value of "A.B" and a psubvar of ".C" give edvcode the text "A.B.C".
			/// </summary>
			[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject)))]
			public static object EdvCodeLinked (object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) { 
				// ScriptObjectStackTop is this function's own scope, so its parent is the frame of
				// the caller. The casts expect that parent to be a StackFrame holding a Client at
				// slot 0 and EDVJSData at slot 2.
				Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
				object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
				object result;
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)(scopeVars[0]);
				EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(scopeVars[2]);
				scope.GetParent();
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
				string arg = Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true);
				result = EDV.EDVServer.edvServer.edvcode((object)
					(arg + psubvar), client, jsData);
				// Writes the client and request data back to the caller's slots 0 and 2, so the
				// caller's reload after the call picks up the same objects.
				Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
				object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
				outerVars[0] = client; 
				outerVars[2] = jsData;
				outerScope.GetParent();
				return result; 
			} 
			 
			/// <summary>
			/// When edvSender is not null, the variable comes from edvSender's indexer by name.
			/// Otherwise the server-wide lookup is used with the client and request data from the
			/// caller's frame. Slots 0 and 2 of the caller are written back with the same values
			/// before returning.
			/// </summary>
			[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))] 
			public static EDV.EDVInterfaces.IVariable Edvar (object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) { 
				Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
				object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
				EDV.EDVInterfaces.IVariable result;
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)(scopeVars[0]);
				EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(scopeVars[2]);
				scope.GetParent();
				if (edvSender != null) 
				{ 
					result = edvSender[varName];
				}
				else
				{ 
					result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
				}
				
				Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
				object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
				outerVars[0] = client; 
				outerVars[2] = jsData;
				outerScope.GetParent();
				return result; 
			} 
			 
			/// <summary>
			/// A two-step lookup. The Value of varLinkName is turned into text and used as the name
			/// of the variable to return. Example: if varLinkName's Value is "X.Y", the result is
			/// the server variable named "X.Y", looked up with the caller's client and request
			/// data.
			/// </summary>
			[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))] 
			public static EDV.EDVInterfaces.IVariable EdvarLinked (object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) { 
				Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
				object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
				EDV.EDVInterfaces.IVariable result;
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)(scopeVars[0]);
				EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(scopeVars[2]);
				scope.GetParent();
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, engine);
				string arg = Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true);
				result = EDV.EDVServer.edvServer.edvar(arg, client, jsData);
				Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
				object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
				outerVars[0] = client; 
				outerVars[2] = jsData;
				outerScope.GetParent();
				return result; 
			} 
			 
			/// <summary>
			/// Returns just the Value of the named variable, looked up through the server with the
			/// caller's client and request data, and then restores slots 0 and 2.
			/// </summary>
			[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))] 
			public static object EdvarValue (object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) { 
				Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
				object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
				object result;
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)(scopeVars[0]);
				EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(scopeVars[2]);
				scope.GetParent();
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
				Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
				object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
				outerVars[0] = client; 
				outerVars[2] = jsData;
				outerScope.GetParent();
				return result; 
			} 
			 
			/// <summary>
			/// Reads ValueSerialized and checks its runtime type through late-bound GetType and
			/// IsArray. Array values are replaced by DBNull.Value and any other value is returned
			/// unchanged. Example: a byte[] gives DBNull.Value, while a string comes back
			/// unchanged.
			/// </summary>
			[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))] 
			public static object EdvarValueSerialized (object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) { 
				Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
				object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
				object value;
				object result;
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)(scopeVars[0]);
				EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(scopeVars[2]);
				scope.GetParent();
				Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
				Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
				value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
				getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
				isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
				if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
					result = System.DBNull.Value;
				else
					result = value;
				Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
				object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
				outerVars[0] = client; 
				outerVars[2] = jsData;
				outerScope.GetParent();
				return result; 
			} 
			 
			/// <summary>
			/// Returns only the Name of the variable. With a non-null edvSender the variable comes
			/// from edvSender's indexer, otherwise from the server lookup; the caller's slots 0 and
			/// 2 are restored either way.
			/// </summary>
			[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))] 
			public static string EdvarName (object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) { 
				Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
				object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
				string result;
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)(scopeVars[0]);
				EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(scopeVars[2]);
				scope.GetParent();
				if (edvSender != null)
				{   
					result = edvSender[varName].Name;
				}
				else
				{   
					result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
				}
				Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
				object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
				outerVars[0] = client; 
				outerVars[2] = jsData;
				outerScope.GetParent();
				return result; 
			} 
			 
			/// <summary>
			/// With a null newName, returns Variable.FromModel(source) directly. Otherwise the
			/// variable built from the model is cloned by the client under newName. Only the client
			/// slot is read and restored, because this function has no request-data local.
			/// </summary>
			[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))] 
			public static EDV.EDVInterfaces.IVariable EdvNew (object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) { 
				Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
				EDV.EDVInterfaces.IVariable result;
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scope)).localVars[0]);
				scope.GetParent();
				// The early-return branch repeats the client write-back, so slot 0 is restored on
				// both paths.
				if (newName == null)
				{
					result = EDV.EDVServer.Variable.FromModel(source);
					Microsoft.JScript.ScriptObject modelScope = engine.ScriptObjectStackTop().GetParent();
					object[] modelVars = ((Microsoft.JScript.StackFrame)(modelScope)).localVars;
					modelVars[0] = client;
					modelScope.GetParent();
					return result;
				}	
				result = client.Clone ((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName); 
				Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
				object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
				outerVars[0] = client; 
				outerScope.GetParent();
				return result; 
			} 
			 
			/// <summary>
			/// Runs edvcode for pvar. When args is not null, a new EDVJSData wrapping args is used
			/// for that run only. The caller's own jsData is what gets written back to slot 2, so
			/// the swap does not leak out.
			/// </summary>
			[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))] 
			public static object EdvCode (object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) { 
				Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
				object[] scopeVars = ((Microsoft.JScript.StackFrame)(scope)).localVars;
				object result;
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)(scopeVars[0]);
				EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(scopeVars[2]);
				scope.GetParent();
				result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
				Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
				object[] outerVars = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
				outerVars[0] = client; 
				outerVars[2] = jsData;
				outerScope.GetParent();
				return result; 
			} 
			 
			/// <summary>
			/// A debug hook that keeps passing the position and local values to EDVDebug.Pause.
			/// Each non-null string Pause returns is evaluated in this function's scope, and the
			/// result becomes localValues for the next Pause; an error gives an "Error : " text
			/// instead. A null string ends the loop. The debug id is 0 when there is no request
			/// data.
			/// </summary>
			[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame))))] 
			public static void EdvDebugPause (object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
				object message = default, returnValue = default;
				Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
				string toEval;
				// Only the request data is taken from the caller's frame; this hook never reads
				// the client slot.
				EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)scope).localVars[2];
				scope.GetParent();

				// thisObject is passed on unless it is null or DBNull, in which case this
				// function's own this object is passed to Pause.
				while ((toEval = EDV.EDVServer.EDVDebug.Pause(((jsData != null) ? jsData.edvDebugId : 0L), line, localValues, (((thisObject != null) && (thisObject != System.DBNull.Value)) ? thisObject : @this))) != null)
                {
					try
					{
						// Before each evaluation the request data goes back to the caller's slot 2
						// and all seven locals go into this frame, so the evaluated text sees and
						// can change their current values.
						Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
						((Microsoft.JScript.StackFrame)parentScope).localVars[2] = jsData;
						parentScope.GetParent();
						object[] saveVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
						saveVars[0] = line;
						saveVars[1] = localValues;
						saveVars[2] = thisObject;
						saveVars[3] = toEval;
						saveVars[4] = message;
						saveVars[5] = returnValue;
						saveVars[6] = jsData;
						// The evaluated text may assign to any of these names, so the caller's
						// slot 2 and every local are reloaded afterwards. localValues is then
						// replaced by the evaluation result, so an assignment to it inside the
						// text does not last.
						object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
						Microsoft.JScript.ScriptObject reloadScope = engine.ScriptObjectStackTop().GetParent();
						jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(reloadScope)).localVars[2];
						reloadScope.GetParent();
						object[] loadVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
						line = (int)Microsoft.JScript.Convert.Coerce2(loadVars[0], System.TypeCode.Int32, false);
						localValues = loadVars[1];
						thisObject = loadVars[2];
						toEval = Microsoft.JScript.Convert.ToString(loadVars[3], true);
						message = loadVars[4];
						returnValue = loadVars[5];
						jsData = (EDV.EDVServer.EDVJSData)loadVars[6];
						localValues = evaluated;
					}
					catch (System.Exception ex)
					{
						// Any exception from the evaluation is turned into its script value and
						// reported to the next Pause as "Error : " plus its text; the loop goes on
						// instead of ending.
						message = Microsoft.JScript.Try.JScriptExceptionValue((object)ex, engine);
						localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
					}
				}

				// After the loop the final request data is written to the caller's slot 2 and all
				// locals to this frame, so both keep any values changed while paused.
				Microsoft.JScript.ScriptObject finalScope = engine.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)finalScope).localVars[2] = jsData;
				finalScope.GetParent();
				object[] finalVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				finalVars[0] = line;
				finalVars[1] = localValues;
				finalVars[2] = thisObject;
				finalVars[3] = toEval;
				finalVars[4] = message;
				finalVars[5] = returnValue;
				finalVars[6] = jsData;
			} 
		}
}
