/*
 * Runs a change handler for a date variable. When the variable is changing and its new value has a
 * non-zero hour, the time of day is written as text to the DATE_DEBUT_HEURE variable and the
 * variable itself is reset to the date alone. ValueFromScript pushes a JScript stack frame of
 * sixteen local slots and fills it with the client, sender, script data and a set of helper script
 * functions. It then runs the handler logic through late-bound calls and pops the frame when done.
 * The static helpers run as nested functions: each reads the client (slot 0) and script data (slot
 * 2) from the enclosing frame and writes them back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	
	using System;
	
	/// <summary>
	/// A script object bound to one server variable. The constructor attaches it to that variable,
	/// and ValueFromScript runs the handler logic for it.
	/// </summary>
	[System.SerializableAttribute()]
	public class __VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING : JSCVariable {
		
		/// <summary>
		/// Holds the handler's script text, assigned once by the static constructor. The logic that
		/// ValueFromScript runs follows this text step by step.
		/// </summary>
		public static object _edvjsc_source;

		public const double _edvjsc_time = 1.8331867016655552E+21;
		
		/// <summary>
		/// Assigned once in the static constructor and not read by any code in this class.
		/// </summary>
		public static int _edvjsc_line;
		
		static __VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING() {
			// The script tests Changing first, so a variable that is not changing is left alone.
			// Within that branch it splits only values whose Hour is not zero.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Changing){\r\n\tvar dateTime = edvSender.Value;\r\n\tif(dateTime.Hour != 0){\r\n\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE\").Value = dateTime.ToString(\"HH:mm:ss\");\r\n\t\tedvar(\".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value = dateTime.Date;\r\n\t}\r\n}\r\n";

			_edvjsc_line = 50726;
		}
		
		private void kew() {
		}
		
		/// <summary>
		/// Links the variable to this script object so that the variable can reach it later.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			this.kew();
			// The assignment to me happens inside the test, so me is set even when the method
			// returns early. With JScript loose equality, a null or DBNull variable matches
			// DBNull.Value, and in that case nothing is attached to it.
			if (Microsoft.JScript.Equality.JScriptEquals((object)(this.me = v), System.DBNull.Value)) {
				return;
			}
			// Stores this object on the variable. After this, the variable and this object refer
			// to each other.
			this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
		}
		
		/// <summary>
		/// Runs the handler once for a sender variable and returns whatever ends up in the frame's
		/// "return value" slot, which is null unless something writes slot 15. The frame must be
		/// pushed before the try and popped in the finally so that the engine's object stack stays
		/// balanced even when a late-bound call throws. The slot order in the JSLocalField array is
		/// the contract that every nested helper relies on: slot 0 is the client and slot 2 is the
		/// script data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// The slot indexes declared here (0 to 15) must match the indexes used in the locals
			// arrays below and in the nested helpers' parentLocals reads. Reordering them would
			// hand a helper the wrong object.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(((object)(this)), new Microsoft.JScript.JSLocalField[] {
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
                    new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
                    new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
                    new Microsoft.JScript.JSLocalField("dateTime", typeof(object).TypeHandle, 14),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			object session;
			object arguments;
			object dateTime = null;
			object returnValue = null;
			// Every path out of the block runs the finally, so the frame pushed above is always
			// popped.
			try {
				// Each helper is built as a ScriptFunction that points at one of the static
				// methods below, named by the second string. The JScript text is the body that the
				// method carries out. The JSLocalField lists give the helper's own parameters and
				// the outer slots it captures.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvS" +
                            "erver.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() +" +
                            " psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Resolves a variable by name. It indexes the sender when one is passed, and
				// otherwise asks the server with this call's client and script data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\ti" +
                            "f (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServe" +
                            "r.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Resolves a variable by indirection. The value of the named variable, taken as
				// text, is the name of the variable to return.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServ" +
                            "er.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), ed" +
                            "vClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Returns the value of a named variable rather than the variable object.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvCli" +
                            "ent, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Returns a variable's serialized value, or null when that value's type is an
				// array.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edv" +
                            "ar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArr" +
                            "ay)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Returns the Name of a variable, resolved the same way as edvar.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : Strin" +
                            "g {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\t" +
                            "return edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Creates a variable from a model. When a new name is given, it clones the result
				// on the client under that name.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == un" +
                            "defined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Var" +
                            "iable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Runs code through the server. It keeps this call's script data unless args is
				// supplied, in which case it wraps args in new script data.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pv" +
                            "ar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// The true flag differs from the other helpers and matches the HasStackFrame
				// attribute on EdvDebugPause. That helper needs its own frame so that evaluated
				// text can read and write its locals.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_CAVES_DUB_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:668", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                            "\t\t\t\tvar toEval : String;\r\n" +
                            "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                            "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                            "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                            "\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Each binder is tied to one member name. Its obj is set just before each use, so
				// a single binder can serve any target.
				Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding hour = new Microsoft.JScript.LateBinding("Hour");
				// EvaluateEquality gives the loose-equality result. The caller negates it to get
				// the script's != comparison.
				Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
				Microsoft.JScript.LateBinding heureValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding dateValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding date = new Microsoft.JScript.LateBinding("Date");
				// With JScript loose equality, a null client gives a null session. Otherwise
				// session takes the client's script object.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				// The same null-like test applies here. Arguments is null when there is no script
				// data.
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
				object[] locals;
				// Copies every C# local into the frame before calling a helper, because nested
				// helpers and evaluated code read the frame, not these C# variables.
				locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = edvcodelinked;
				locals[4] = edvar;
				locals[5] = edvarlinked;
				locals[6] = edvarvalue;
				locals[7] = edvarvalueserialized;
				locals[8] = edvarname;
				locals[9] = edvnew;
				locals[10] = edvcode;
				locals[11] = edvDebugPause;
				locals[12] = session;
				locals[13] = arguments;
				locals[14] = dateTime;
				locals[15] = returnValue;
				// Evaluates edvar with the DATE_DEBUT name only. With no sender argument, the
				// lookup goes through the server using the client and script data in slots 0 and
				// 2.
				object dateDebutVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())))).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Reads the frame back after the call, because a nested helper writes slots 0 and
				// 2. Any slot that called code changed must flow back into the C# locals before
				// they are used again.
				locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = ((EDV.EDVServer.Client)(locals[0]));
				edvSender = ((EDV.EDVServer.Variable)(locals[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
				session = locals[12];
				arguments = locals[13];
				dateTime = locals[14];
				returnValue = locals[15];
				// The property value is converted to a JScript object so that the late-bound
				// Changing read can resolve on it.
				changing.obj = Microsoft.JScript.Convert.ToObject(dateDebutVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Uses JScript truthiness. A missing or false Changing skips the whole handler,
				// and dateTime stays null.
				if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
					// Reads the value from the sender passed in. It is not re-read through the
					// DATE_DEBUT name looked up above.
					dateTime = edvSender.Value;
					hour.obj = Microsoft.JScript.Convert.ToObject(dateTime, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
					// Hour is read late-bound, so the value must expose an Hour member. A time of
					// 14:30:05 has Hour 14 and is split. A time of 00:45:00 has Hour 0, is not
					// split, and its minutes stay in the value.
					if (!equality.EvaluateEquality(hour.GetNonMissingValue(), ((object)(0)))) {
						// The same sync runs again before the next helper call, so the helper sees
						// the current dateTime in slot 14.
						locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
						locals[0] = edvClient;
						locals[1] = edvSender;
						locals[2] = edvJSData;
						locals[3] = edvcodelinked;
						locals[4] = edvar;
						locals[5] = edvarlinked;
						locals[6] = edvarvalue;
						locals[7] = edvarvalueserialized;
						locals[8] = edvarname;
						locals[9] = edvnew;
						locals[10] = edvcode;
						locals[11] = edvDebugPause;
						locals[12] = session;
						locals[13] = arguments;
						locals[14] = dateTime;
						locals[15] = returnValue;
						// Looks up the DATE_DEBUT_HEURE variable that will receive the time text.
						object heureVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())))).GetDefaultThisObject(), edvar, new object[] {
                                            ".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
						locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
						edvClient = ((EDV.EDVServer.Client)(locals[0]));
						edvSender = ((EDV.EDVServer.Variable)(locals[1]));
						edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
						session = locals[12];
						arguments = locals[13];
						dateTime = locals[14];
						returnValue = locals[15];
						// Binds Value on the DATE_DEBUT_HEURE variable. The write happens later
						// with SetValue, after the text has been built.
						heureValue.obj = Microsoft.JScript.Convert.ToObject(heureVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
						locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
						locals[0] = edvClient;
						locals[1] = edvSender;
						locals[2] = edvJSData;
						locals[3] = edvcodelinked;
						locals[4] = edvar;
						locals[5] = edvarlinked;
						locals[6] = edvarvalue;
						locals[7] = edvarvalueserialized;
						locals[8] = edvarname;
						locals[9] = edvnew;
						locals[10] = edvcode;
						locals[11] = edvDebugPause;
						locals[12] = session;
						locals[13] = arguments;
						locals[14] = dateTime;
						locals[15] = returnValue;
						// ToString is called late-bound with a format argument. For a DateTime,
						// "HH:mm:ss" gives 24-hour text, so a time of 14:30:05 becomes "14:30:05".
						toStringCall.obj = Microsoft.JScript.Convert.ToObject(dateTime, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
						// The frame is synced before this call as well, even though it is a plain
						// method call. The pattern keeps slots and locals consistent around every
						// late-bound call.
						object heure = toStringCall.Call(new object[] {
                                                "HH:mm:ss"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
						locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
						edvClient = ((EDV.EDVServer.Client)(locals[0]));
						edvSender = ((EDV.EDVServer.Variable)(locals[1]));
						edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
						session = locals[12];
						arguments = locals[13];
						dateTime = locals[14];
						returnValue = locals[15];
						// Writes the time text first. The date variable is overwritten only after
						// this write, so the text is taken from the untruncated value.
						heureValue.SetValue(heure);
						locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
						locals[0] = edvClient;
						locals[1] = edvSender;
						locals[2] = edvJSData;
						locals[3] = edvcodelinked;
						locals[4] = edvar;
						locals[5] = edvarlinked;
						locals[6] = edvarvalue;
						locals[7] = edvarvalueserialized;
						locals[8] = edvarname;
						locals[9] = edvnew;
						locals[10] = edvcode;
						locals[11] = edvDebugPause;
						locals[12] = session;
						locals[13] = arguments;
						locals[14] = dateTime;
						locals[15] = returnValue;
						// DATE_DEBUT is looked up again instead of reusing dateDebutVariable. This
						// lookup also runs with the freshly synced slots.
						object dateVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())))).GetDefaultThisObject(), edvar, new object[] {
                                                ".{VELDETEC}.ADMIN.IMPORT.CAVES.DUB.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
						locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
						edvClient = ((EDV.EDVServer.Client)(locals[0]));
						edvSender = ((EDV.EDVServer.Variable)(locals[1]));
						edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
						session = locals[12];
						arguments = locals[13];
						dateTime = locals[14];
						returnValue = locals[15];
						// Binds Value on the DATE_DEBUT variable, which receives the truncated
						// date.
						dateValue.obj = Microsoft.JScript.Convert.ToObject(dateVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
						date.obj = Microsoft.JScript.Convert.ToObject(dateTime, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
						// Date drops the time of day, so 14:30:05 on some day becomes midnight of
						// that day. Because the stored value then has Hour 0, another pass over it
						// would not enter the inner branch.
						dateValue.SetValue(date.GetNonMissingValue());
					}
				}
				// Stores the final locals in the frame before it is popped, so anything inspecting
				// the frame sees the end state.
				locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = edvcodelinked;
				locals[4] = edvar;
				locals[5] = edvarlinked;
				locals[6] = edvarvalue;
				locals[7] = edvarvalueserialized;
				locals[8] = edvarname;
				locals[9] = edvnew;
				locals[10] = edvcode;
				locals[11] = edvDebugPause;
				locals[12] = session;
				locals[13] = arguments;
				locals[14] = dateTime;
				locals[15] = returnValue;
			}
			finally {
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			// Returns slot 15 as read back above. The handler logic itself assigns no value to it.
			return returnValue;
		}
		
		/// <summary>
		/// The body of the edvcodelinked helper. The enclosing frame's slot 0 and slot 2 supply the
		/// client and script data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			// The stack top is this helper's own scope, and its parent is the frame that
			// ValueFromScript filled.
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
			object result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parent.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			// Reads the linked variable's value. ToString is then called on it late-bound, so any
			// value type can be used.
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);
			// Appends psubvar to the linked text and runs the result as code. A linked value of
			// "ROOT" with psubvar ".CHILD" runs "ROOT.CHILD".
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true) + psubvar, client, data);
			// Writes the client and script data back to the enclosing frame. Every helper does
			// this, so the caller's read-back after each call stays valid.
			Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outer)).localVars;
			outerLocals[0] = client;
			outerLocals[2] = data;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// The body of the edvar helper. Every edvar call in ValueFromScript passes only a name, so
		/// those calls take the server path.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parent.GetParent();
			// With a sender, the name is resolved through the sender's indexer, and the client and
			// script data go unused.
			if (!object.Equals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				// Without a sender, the server resolves the name in the context of this call's
				// client and script data.
				result = EDV.EDVServer.edvServer.edvar(varName, client, data);
			}
			Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outer)).localVars;
			outerLocals[0] = client;
			outerLocals[2] = data;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// The body of the edvarlinked helper. It makes two server lookups: the first reads the
		/// link, and the second resolves its text.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parent.GetParent();
			// If the variable named by varLinkName holds the text "A.B", the variable named "A.B"
			// is returned.
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, v);
			// The text is converted with JScript rules before being used as a name for the second
			// lookup.
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), client, data);
			Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outer)).localVars;
			outerLocals[0] = client;
			outerLocals[2] = data;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// The body of the edvarvalue helper. It returns only the Value of the variable the server
		/// resolves.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
			object result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parent.GetParent();
			// The server resolves the name with this call's client and script data and returns
			// only its Value.
			result = EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
			Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outer)).localVars;
			outerLocals[0] = client;
			outerLocals[2] = data;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// The body of the edvarvalueserialized helper. Array-typed serialized values are turned
		/// into null.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
			object valueSerialized, result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parent.GetParent();
			// GetType and IsArray are resolved late-bound, which follows the helper's script text
			// `value.GetType().IsArray`.
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			// Reads ValueSerialized and not Value, so the array test applies to the serialized
			// form.
			valueSerialized = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(valueSerialized, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
			// When IsArray is truthy, the result is DBNull, which JScript treats as null. Any
			// other serialized value passes through unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
				result = System.DBNull.Value;
			}
			else {
				result = valueSerialized;
			}
			// Writes the client and script data back to the enclosing frame, as every helper does.
			Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outer)).localVars;
			outerLocals[0] = client;
			outerLocals[2] = data;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// The body of the edvarname helper. It resolves the variable the same way as edvar and
		/// returns its Name.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
			string result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parent.GetParent();
			// With a sender, the name comes from the sender's indexer. Otherwise it comes from a
			// server lookup.
			if (!object.Equals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
			}
			Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outer)).localVars;
			outerLocals[0] = client;
			outerLocals[2] = data;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// The body of the edvnew helper. Only the client in slot 0 is captured, because this
		/// helper needs no script data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parent)).localVars[0]));
			parent.GetParent();
			// A null newName, which is how an undefined script argument arrives, returns the
			// model-built variable as it is.
			if ((newName == null)) {
				result = ((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)));
			}
			else {
				// With a name, the model-built variable is cloned on the client, and the clone is
				// returned.
				result = client.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
			}
			// Only slot 0 is written back, because slot 2 was never read here.
			Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(outer)).localVars[0] = client;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// The body of the edvcode helper. Code runs with the current script data unless other
		/// arguments are passed.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
			object result;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parent.GetParent();
			// A non-null args builds fresh script data for this run. The caller's data in slot 2
			// is still the value written back afterwards.
			result = EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null)) ? new EDV.EDVServer.EDVJSData(args) : data);
			Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outer)).localVars;
			outerLocals[0] = client;
			outerLocals[2] = data;
			outer.GetParent();
			return result;
		}
		
		/// <summary>
		/// The body of the edvDebugPause helper. It keeps asking the debugger for text to evaluate,
		/// evaluates it, and passes the outcome back on the next pause, until the debugger returns
		/// null.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object msg = null;
			object returnValue = null;
			string toEval;
			// Only the script data in slot 2 is captured. Its debug id tells the debugger which
			// run is paused.
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent)).localVars[2]));
			parent.GetParent();
			// When the data is null-like the debug id is 0. When thisObject is null or undefined,
			// the helper's own this is shown instead. A null return from Pause ends the loop.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(data, System.DBNull.Value)) ? data.edvDebugId : 0L, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null) {
				try {
					// Puts the script data back in the enclosing frame so that evaluated text sees
					// the current value.
					Microsoft.JScript.ScriptObject evalParent = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(evalParent)).localVars[2] = data;
					evalParent.GetParent();
					// Saves this helper's locals into its own frame so that evaluated text can
					// read them by name, for example line or localValues.
					object[] saved = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					saved[0] = ((object)(line));
					saved[1] = localValues;
					saved[2] = thisObject;
					saved[3] = toEval;
					saved[4] = msg;
					saved[5] = returnValue;
					saved[6] = data;
					// Evaluates the debugger's text in the engine's current scope. The result
					// becomes the next localValues sent to Pause.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(((object)(toEval)), v);
					// Reads slot 2 back from the enclosing frame because the evaluated text may
					// have changed it.
					Microsoft.JScript.ScriptObject resultParent = v.ScriptObjectStackTop().GetParent();
					data = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(resultParent)).localVars[2]));
					resultParent.GetParent();
					// Restores locals from this helper's frame so that assignments made by the
					// evaluated text take effect here.
					object[] restored = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					line = ((int)(Microsoft.JScript.Convert.Coerce2(restored[0], System.TypeCode.Int32, false)));
					localValues = restored[1];
					thisObject = restored[2];
					toEval = Microsoft.JScript.Convert.ToString(restored[3], true);
					msg = restored[4];
					returnValue = restored[5];
					data = ((EDV.EDVServer.EDVJSData)(restored[6]));
					// The evaluation result replaces any localValues that the evaluated text
					// assigned, so Pause receives the result.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// A failed evaluation does not end the loop. The error text, prefixed with
					// "Error : ", is sent to the debugger as localValues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// Writes the final script data back to the enclosing frame, as the other helpers do.
			Microsoft.JScript.ScriptObject outer = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(outer)).localVars[2] = data;
			outer.GetParent();
			// Leaves the helper's final locals in its frame for any code that inspects it after
			// the loop ends.
			object[] localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
			localVars[0] = ((object)(line));
			localVars[1] = localValues;
			localVars[2] = thisObject;
			localVars[3] = toEval;
			localVars[4] = msg;
			localVars[5] = returnValue;
			localVars[6] = data;
		}
	}
}
