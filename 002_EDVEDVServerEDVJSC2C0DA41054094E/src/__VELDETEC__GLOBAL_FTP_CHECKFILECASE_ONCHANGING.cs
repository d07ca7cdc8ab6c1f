/*
 * Runs when the watched file-check variable reports that it is changing. It asks for an FTP name
 * listing of a folder, waits for the transfer, and then looks up the requested file name without
 * regard to case. It writes back the exact spelling found, an empty string, or an "unknown
 * "-prefixed name. ValueFromScript pushes a JScript stack frame with 19 local slots, and
 * storeLocals/loadLocals copy its C# locals to and from that frame around each script-level call.
 * The nested static helpers (edvar, edvcode and the rest) read the client and EDVJSData from slots
 * 0 and 2 of the enclosing frame, so the slot order is shared by every method here.
 */
using System;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{
	/// <summary>
	/// Handler object tied to one Variable through its jscObject field; ValueFromScript holds the
	/// logic, and the nested statics are the helper functions the script body may call.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__GLOBAL_FTP_CHECKFILECASE_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Script text that ValueFromScript carries out step by step; it is assigned once in the
		/// static constructor and is only stored here, not parsed.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016679826e+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Runs once before the type is first used and fills both mutable static fields.
		/// </summary>
		static __VELDETEC__GLOBAL_FTP_CHECKFILECASE_ONCHANGING()
		{
			// The escaped \r\n and \t sequences keep the script's own line layout; the C# in
			// ValueFromScript performs the same steps in the same order.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.METHOD\").Value = \"NLST\";\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.DISTANTPATH\").Value = edvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.PATH\").Value + \"/\";\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.RUN\").Value = true;\r\n\tedvServer.WaitUntil(\"!..Ftp\", edvClient, me);\r\n\r\n\tif (edvar(\".{VELDETEC}.GLOBAL.FTP.STATUS\").Value != \"Ok\"){\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME\").Value = \"unknown \" + edvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME\").Value;\r\n\t}\r\n\telse {\r\n\t\tvar lCompareTo = (edvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME\").Value).ToUpperInvariant();\r\n\t\tif (lCompareTo == \"\") lCompareTo = \"veldetec.zip\";\r\n\t\tvar lbFound = false;\r\n\t\tvar lFileNames = (edvar(\".{VELDETEC}.GLOBAL.FTP.DATA\").Value).split(newline);\r\n\t\tfor(var lnFileName = 0; lnFileName < lFileNames.length; lnFileName++)\r\n\t\t\tif (lFileNames[lnFileName].ToUpperInvariant() == lCompareTo){\r\n\t\t\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME\").Value = null;\r\n\t\t\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME\").Value = lFileNames[lnFileName];\r\n\t\t\t\tlbFound = true;\r\n\t\t\t\tedvServer.Info = \"founded : \" + edvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME\").Value;\r\n\t\t\t\tbreak;\r\n\t\t\t}\r\n\t\tif (!lbFound)\r\n\t\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME\").Value = \"\";\r\n\t}\r\n}\r\n";
			_edvjsc_line = 6490;
		}


		private void InitializeFields()
		{}

		/// <summary>
		/// Links the handler and the variable both ways: me is set to v, and v.jscObject points
		/// back to this instance.
		/// </summary>
		public __VELDETEC__GLOBAL_FTP_CHECKFILECASE_ONCHANGING(Variable v, Client edvClient)
		{
			InitializeFields();
			// A null variable leaves me null and returns before the back-link, so no jscObject is
			// written in that case.
			if((me = v) == null) return;
			me.jscObject = this;
		}


		/// <summary>
		/// Returns return_value, which nothing in this method sets beyond its initial null; the
		/// work is done through side effects on server variables and edvServer.Info.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// Slot indexes 0 to 18 here must match storeLocals, loadLocals and the helpers' reads
			// of slots 0 and 2; the frame is popped in the finally block below.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("lCompareTo", typeof(System.Object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("lbFound", typeof(System.Boolean).TypeHandle, 15), new Microsoft.JScript.JSLocalField("lFileNames", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("lnFileName", typeof(System.Double).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			Microsoft.JScript.ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
			object session = null;
			object arguments = null;
			object lCompareTo = null;
			bool lbFound = false;
			object lFileNames = null;
			double lnFileName = 0;
			object return_value = null;
			try{
			// Each helper is wrapped as a ScriptFunction bound to the static method of the same
			// name on this type. Its local-field list gives that method's slots, and the text is
			// the script form of its body.
			edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_CHECKFILECASE_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_CHECKFILECASE_ONCHANGING).TypeHandle, "edvar", "edvar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_CHECKFILECASE_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_CHECKFILECASE_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_CHECKFILECASE_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_CHECKFILECASE_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_CHECKFILECASE_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_CHECKFILECASE_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_CHECKFILECASE_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:87", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Each member access in the script gets its own LateBinding, holding only the member
			// name; obj is set to the target just before each GetNonMissingValue, SetValue or
			// Call.
			Microsoft.JScript.LateBinding checkFileCaseChanging = new Microsoft.JScript.LateBinding("Changing");
			Microsoft.JScript.LateBinding ftpMethod = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding ftpDistantPath = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding checkFileCasePath = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding ftpRun = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding ftpStatus = new Microsoft.JScript.LateBinding("Value");
			// NotEqual and Equal tokens select the JScript comparison used; the Equality and
			// Relational objects are reused each time their check runs.
			Microsoft.JScript.Equality statusNotEqual = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
			Microsoft.JScript.LateBinding unknownFileName = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding failedFileName = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding fileNameToCompare = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding fileNameToUpper = new Microsoft.JScript.LateBinding("ToUpperInvariant");
			Microsoft.JScript.Equality emptyNameEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
			Microsoft.JScript.LateBinding ftpData = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding listingSplit = new Microsoft.JScript.LateBinding("split");
			Microsoft.JScript.LateBinding fileNamesLength = new Microsoft.JScript.LateBinding("length");
			Microsoft.JScript.Relational indexLessThan = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan);
			Microsoft.JScript.LateBinding listedNameToUpper = new Microsoft.JScript.LateBinding("ToUpperInvariant");
			Microsoft.JScript.Equality listedNameEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
			Microsoft.JScript.LateBinding clearedFileName = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding foundFileName = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding foundFileNameInfo = new Microsoft.JScript.LateBinding("Value");
			Microsoft.JScript.LateBinding notFoundFileName = new Microsoft.JScript.LateBinding("Value");
			// session and arguments stay null when there is no client or no EDVJSData, and are
			// stored in slots 12 and 13 like any other local.
			session = (edvClient != null) ? edvClient.jsObject : null;
			arguments = (edvJSData != null) ? edvJSData.Arguments : null;

			// Copies every C# local into its frame slot so a callee, or the debugger, sees the
			// current values; it must run before any call that can read the frame.
			Action storeLocals = delegate {
				object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				frame[3] = edvcodelinked;
				frame[4] = edvar;
				frame[5] = edvarlinked;
				frame[6] = edvarvalue;
				frame[7] = edvarvalueserialized;
				frame[8] = edvarname;
				frame[9] = edvnew;
				frame[10] = edvcode;
				frame[11] = edvDebugPause;
				frame[12] = session;
				frame[13] = arguments;
				frame[14] = lCompareTo;
				frame[15] = lbFound;
				frame[16] = lFileNames;
				frame[17] = lnFileName;
				frame[18] = return_value;
			};
			// Reads back only slots that can change (0 to 2 and 12 to 18); slots 3 to 11 hold the
			// helper functions and are not reloaded. Slots hold boxed objects, so lbFound and
			// lnFileName go through Convert, e.g. a boxed 3 becomes 3.0.
			Action loadLocals = delegate {
				object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (Client)frame[0];
				edvSender = (Variable)frame[1];
				edvJSData = (EDVJSData)frame[2];
				session = frame[12];
				arguments = frame[13];
				lCompareTo = frame[14];
				lbFound = Microsoft.JScript.Convert.ToBoolean(frame[15], false);
				lFileNames = frame[16];
				lnFileName = Microsoft.JScript.Convert.ToNumber(frame[17]);
				return_value = frame[18];
			};
			// Wraps a script-level call in a store before it and a load after it. brackets=true
			// makes it an index access, which is how lFileNames[lnFileName] is read at the loop
			// lines below.
			Func<object, object[], bool, object> callValue = delegate(object function, object[] callArgs, bool brackets) {
				storeLocals();
				object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, callArgs, false, brackets, engine);
				loadLocals();
				return result;
			};
			// Calls the bound method on binding.obj and then reloads locals; unlike callValue it
			// does not store first, so the frame is not refreshed before the call.
			Func<Microsoft.JScript.LateBinding, object[], object> callMember = delegate(Microsoft.JScript.LateBinding binding, object[] callArgs) {
				object result = binding.Call(callArgs, false, false, engine);
				loadLocals();
				return result;
			};
			// Looks up a variable by name through the edvar helper, passing only the name, and
			// converts the result to a JScript object so it can serve as a LateBinding target.
			Func<string, object> edvarOf = delegate(string varName) {
				return Microsoft.JScript.Convert.ToObject(callValue(edvar, new object[]{ varName }, false), engine);
			};

			checkFileCaseChanging.obj = edvarOf(".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE");
			// Reads Changing on the check variable; if it is false, everything is skipped and the
			// method returns after the final store.
			if(Microsoft.JScript.Convert.ToBoolean(checkFileCaseChanging.GetNonMissingValue(), true)){
				ftpMethod.obj = edvarOf(".{VELDETEC}.GLOBAL.FTP.METHOD");
				// Order matters: METHOD and DISTANTPATH are filled before RUN is set to true, so
				// they are in place when RUN changes.
				ftpMethod.SetValue("NLST");
				ftpDistantPath.obj = edvarOf(".{VELDETEC}.GLOBAL.FTP.DISTANTPATH");
				checkFileCasePath.obj = edvarOf(".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.PATH");
				// The path gets a trailing slash, e.g. "/in" becomes "/in/"; an empty PATH yields
				// just "/".
				ftpDistantPath.SetValue(string.Concat(Microsoft.JScript.Convert.ToString(checkFileCasePath.GetNonMissingValue(), true), "/"));
				ftpRun.obj = edvarOf(".{VELDETEC}.GLOBAL.FTP.RUN");
				ftpRun.SetValue(true);
				// Storing before and loading after the wait keeps the frame current while the
				// server call blocks, and picks up any slot changes made meanwhile.
				storeLocals();
				edvServer.WaitUntil("!..Ftp", edvClient, me);
				loadLocals();
				ftpStatus.obj = edvarOf(".{VELDETEC}.GLOBAL.FTP.STATUS");
				// Compares STATUS with "Ok" using the NotEqual operator object; one branch marks
				// the file name as unknown, the other searches the listing in DATA.
				if(!statusNotEqual.EvaluateEquality(ftpStatus.GetNonMissingValue(), "Ok")){
					unknownFileName.obj = edvarOf(".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME");
					failedFileName.obj = edvarOf(".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME");
					// Two bindings reach the same variable, one to read and one to write, e.g.
					// "data.zip" becomes "unknown data.zip", or "unknown " alone when the name is
					// empty.
					unknownFileName.SetValue(string.Concat("unknown ", Microsoft.JScript.Convert.ToString(failedFileName.GetNonMissingValue(), true)));
				}
				else{
					fileNameToCompare.obj = edvarOf(".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME");
					fileNameToUpper.obj = Microsoft.JScript.Convert.ToObject(fileNameToCompare.GetNonMissingValue(), engine);
					// Upper-cases the requested name with invariant culture, e.g. "Data.Zip"
					// becomes "DATA.ZIP", so that it compares against upper-cased listing entries.
					lCompareTo = callMember(fileNameToUpper, new object[0]);
					// An empty request falls back to a fixed default archive name, already written
					// in upper case so it can match the upper-cased entries.
					if(emptyNameEquality.EvaluateEquality(lCompareTo, "")) lCompareTo = "VELDETEC.ZIP";
					lbFound = false;
					ftpData.obj = edvarOf(".{VELDETEC}.GLOBAL.FTP.DATA");
					listingSplit.obj = Microsoft.JScript.Convert.ToObject(ftpData.GetNonMissingValue(), engine);
					// Splits the listing text in DATA on newline into an array of entries;
					// lnFileName is a double index, as in JScript.
					lFileNames = callMember(listingSplit, new object[]{ newline });
					// The loop has no built-in test; the length check and break come first in the
					// body, and the length is read again on every pass.
					for(lnFileName = 0; ; lnFileName++){
						fileNamesLength.obj = Microsoft.JScript.Convert.ToObject(lFileNames, engine);
						// EvaluateRelational gives a negative result while index < length;
						// otherwise the loop ends, e.g. at index 2 of a two-entry array.
						if(!(indexLessThan.EvaluateRelational(lnFileName, fileNamesLength.GetNonMissingValue()) < 0)) break;
						// Reads entry lnFileName through an index call; the upper-casing below
						// works on a copy, so the entry keeps its listed spelling.
						listedNameToUpper.obj = Microsoft.JScript.Convert.ToObject(callValue(lFileNames, new object[]{ lnFileName }, true), engine);
						// Worked case: listing "a.txt\nData.ZIP" with request "data.zip" gives
						// "A.TXT" (no match), then "DATA.ZIP" (match at index 1).
						if(listedNameEquality.EvaluateEquality(callMember(listedNameToUpper, new object[0]), lCompareTo)){
							clearedFileName.obj = edvarOf(".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME");
							// FILENAME is written twice: first the script's null, passed as
							// DBNull.Value, then the listed spelling.
							clearedFileName.SetValue(System.DBNull.Value);
							foundFileName.obj = edvarOf(".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME");
							// The entry is read again by index rather than reusing the upper-cased
							// value, so FILENAME gets the case used on the server, e.g.
							// "Data.ZIP".
							foundFileName.SetValue(callValue(lFileNames, new object[]{ lnFileName }, true));
							lbFound = true;
							foundFileNameInfo.obj = edvarOf(".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME");
							// Reports the name just stored; the break that follows makes the first
							// matching entry win over any later one that differs only in case.
							edvServer.Info = string.Concat("founded : ", Microsoft.JScript.Convert.ToString(foundFileNameInfo.GetNonMissingValue(), true));
							break;
						}
					}
					// With no match, including an empty listing, FILENAME is set to the empty
					// string.
					if(!lbFound){
						notFoundFileName.obj = edvarOf(".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME");
						notFoundFileName.SetValue("");
					}
				}
			}
			// Final sync so the frame holds the last local values before the finally block pops
			// it.
			storeLocals();
			}
			finally{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returned after the frame is popped; only the initial null is ever assigned to it
			// here.
			return return_value;
		}

		/// <summary>
		/// The nested helpers take the client and data from slots 0 and 2 of the frame found as the
		/// parent of the engine's top scope. After their work they write the same two values back,
		/// so that frame holds the values read at entry even if nested code changed them.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;
			System.Object return_value;
			EDVServer.Client edvClient = (EDVServer.Client)locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)locals[2];
			Microsoft.JScript.ScriptObject parent = scope.GetParent();
			// Turns the linked variable's Value into text through a late-bound ToString, e.g. a
			// value "PLC1" with psubvar ".Start" runs edvcode on "PLC1.Start".
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString"); linkToString.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			return_value = EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			// The parent scope is looked up again after the call rather than reusing scope.
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsAfter = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
			localsAfter[0] = edvClient;
			localsAfter[2] = edvJSData;
			Microsoft.JScript.ScriptObject parentAfter = scopeAfter.GetParent();
			return return_value;
		}

		/// <summary>
		/// With a sender, the name is resolved through the sender's indexer; without one, through
		/// the server's edvar lookup with the current client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDVServer.Client edvClient = (EDVServer.Client)locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)locals[2];
			Microsoft.JScript.ScriptObject parent = scope.GetParent();
			if (edvSender != null) {
				return_value = edvSender[varName];
			} else {
				return_value = EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsAfter = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
			localsAfter[0] = edvClient;
			localsAfter[2] = edvJSData;
			Microsoft.JScript.ScriptObject parentAfter = scopeAfter.GetParent();
			return return_value;
		}

		/// <summary>
		/// Two lookups: the first variable's Value, as text, names the second, e.g. a link variable
		/// holding ".A.B" returns the variable ".A.B".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDVServer.Client edvClient = (EDVServer.Client)locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)locals[2];
			Microsoft.JScript.ScriptObject parent = scope.GetParent();
			// ToString is late-bound, so any value type that has ToString can act as the link.
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString"); linkToString.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return_value = EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsAfter = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
			localsAfter[0] = edvClient;
			localsAfter[2] = edvJSData;
			Microsoft.JScript.ScriptObject parentAfter = scopeAfter.GetParent();
			return return_value;

		}

		/// <summary>
		/// Returns the Value of the named variable, looked up through the server with the current
		/// client and data; the script-level sender option does not apply here.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;
			System.Object return_value;
			EDVServer.Client edvClient = (EDVServer.Client)locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)locals[2];
			Microsoft.JScript.ScriptObject parent = scope.GetParent();
			return_value = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsAfter = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
			localsAfter[0] = edvClient;
			localsAfter[2] = edvJSData;
			Microsoft.JScript.ScriptObject parentAfter = scopeAfter.GetParent();
			return return_value;
		}

		/// <summary>
		/// Returns ValueSerialized, unless its runtime type is an array, in which case the script's
		/// null (DBNull.Value) comes back, e.g. a byte array gives null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;
			System.Object value;
			System.Object return_value;
			EDVServer.Client edvClient = (EDVServer.Client)locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)locals[2];
			Microsoft.JScript.ScriptObject parent = scope.GetParent();
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			// GetType and IsArray go through late binding, so a null ValueSerialized is handed to
			// ToObject as it is.
			value = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) return_value = System.DBNull.Value; else return_value = value;
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsAfter = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
			localsAfter[0] = edvClient;
			localsAfter[2] = edvJSData;
			Microsoft.JScript.ScriptObject parentAfter = scopeAfter.GetParent();
			return return_value;
		}

		/// <summary>
		/// Same lookup as edvar, but it returns the variable's Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;
			System.String return_value;
			EDVServer.Client edvClient = (EDVServer.Client)locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)locals[2];
			Microsoft.JScript.ScriptObject parent = scope.GetParent();
			if (edvSender != null) {
				return_value = edvSender[varName].Name;
			} else {
				return_value = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsAfter = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
			localsAfter[0] = edvClient;
			localsAfter[2] = edvJSData;
			Microsoft.JScript.ScriptObject parentAfter = scopeAfter.GetParent();
			return return_value;
		}

		/// <summary>
		/// Builds a Variable from the model in source; a non-null newName sends it through the
		/// client's Clone under that name. Only slot 0 is read and written back, since EDVJSData is
		/// not used.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			EDVServer.Client edvClient = (EDVServer.Client)((Microsoft.JScript.StackFrame)scope).localVars[0];
			Microsoft.JScript.ScriptObject parent = scope.GetParent();
			if (newName == null) {
				return_value = EDVServer.Variable.FromModel(source);
			} else {
				return_value = edvClient.Clone(EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)scopeAfter).localVars[0] = edvClient;
			Microsoft.JScript.ScriptObject parentAfter = scopeAfter.GetParent();
			return return_value;
		}

		/// <summary>
		/// A null args reuses the caller's EDVJSData; otherwise a new EDVJSData built from args
		/// goes with the edvcode call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;
			System.Object return_value;
			EDVServer.Client edvClient = (EDVServer.Client)locals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)locals[2];
			Microsoft.JScript.ScriptObject parent = scope.GetParent();
			// pvar is passed as it is, so the server decides how a name or variable reference is
			// resolved.
			return_value = EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVServer.EDVJSData(args));
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsAfter = ((Microsoft.JScript.StackFrame)scopeAfter).localVars;
			localsAfter[0] = edvClient;
			localsAfter[2] = edvJSData;
			Microsoft.JScript.ScriptObject parentAfter = scopeAfter.GetParent();
			return return_value;
		}

		/// <summary>
		/// Debugger loop: Pause returns an expression string, which is evaluated in this frame, and
		/// the result or error text becomes localValues for the next Pause. The loop stops when
		/// Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame |Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object msg = null;
			System.Object return_value = null;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.String toEval;
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)scope).localVars[2];
			Microsoft.JScript.ScriptObject parent = scope.GetParent();
			// The debug id is 0 when there is no EDVJSData; a null or DBNull thisObject is
			// replaced with the function's own this.
			while((toEval = EDVServer.EDVDebug.Pause((edvJSData == null) ? 0 : edvJSData.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null)
			{
				try {
					// Before eval, the data goes to the enclosing frame's slot 2 and every local
					// goes to this function's frame, so the evaluated code sees and can assign
					// them.
					Microsoft.JScript.ScriptObject scopeBeforeEval = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)scopeBeforeEval).localVars[2] = edvJSData;
					Microsoft.JScript.ScriptObject parentBeforeEval = scopeBeforeEval.GetParent();
					System.Object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = return_value;
					locals[6] = edvJSData;
					// Evaluates toEval with the engine; an exception from it lands in the catch
					// block and is turned into an error string.
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject scopeAfterEval = v.ScriptObjectStackTop().GetParent();
					// After eval, every value is read back from the frames, because the evaluated
					// code may have assigned any local, including line or edvJSData.
					edvJSData = (EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)scopeAfterEval).localVars[2];
					Microsoft.JScript.ScriptObject parentAfterEval = scopeAfterEval.GetParent();
					locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					// line is coerced back to Int32, e.g. a script value of 12.0 becomes 12.
					line = (System.Int32)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					return_value = locals[5];
					edvJSData = (EDVServer.EDVJSData)locals[6];
					// The evaluated result replaces localValues last, overriding what was read
					// back from slot 1, so the next Pause receives it.
					localValues = evaluated;
				} catch(System.Exception e) {
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					// On failure the next Pause gets text such as "Error : " followed by the
					// message, and the loop goes on.
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// On exit, the data is written back to the enclosing frame and every local to this
			// frame, so they match the last state of the loop.
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)scopeAfter).localVars[2] = edvJSData;
			Microsoft.JScript.ScriptObject parentAfter = scopeAfter.GetParent();
			Microsoft.JScript.StackFrame ownFrame = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop();
			ownFrame.localVars[0] = line;
			ownFrame.localVars[1] = localValues;
			ownFrame.localVars[2] = thisObject;
			ownFrame.localVars[3] = toEval;
			ownFrame.localVars[4] = msg;
			ownFrame.localVars[5] = return_value;
			ownFrame.localVars[6] = edvJSData;
		}
	}
}
