/*
 * When the COPYFILES setting is truthy, this handler copies every file in a fixed subfolder of the
 * UNZIP.DESTINATION path into the COPYFILES.TO folder, then deletes those source files.
 * ValueFromScript pushes a JScript stack frame whose slots hold the client, the call data, helper
 * ScriptFunction objects and the working values. It then reads settings through the edvar helper
 * and walks one file list twice by index. The static nested helpers read the client and call data
 * from slots 0 and 2 of the parent frame and write them back before returning, so they rely on the
 * slot layout ValueFromScript builds.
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
	/// Serializable JSCVariable whose ValueFromScript runs the copy-then-delete handler; the
	/// constructor links the instance to its server variable.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__GLOBAL_RESTORE_COPYFILES_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Holds the handler's JScript text as one string.
		/// </summary>
		public static Object
			_edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.RESTORE.COPYFILES\").Value)\r\n{\r\n\tvar lDirDest = edvar(\".{VELDETEC}.GLOBAL.RESTORE.COPYFILES.TO\").Value;\r\n\tif (!Directory.Exists(lDirDest))\r\n\t\tDirectory.CreateDirectory(lDirDest);\r\n\tvar lSearch = edvar(\".{VELDETEC}.GLOBAL.RESTORE.UNZIP.DESTINATION\").Value + \"\\\\Veldetec\\\\Données\";\r\n\tedvInfo = \"av Directory.GetFiles(\" + lSearch + \")\";\r\n\tvar lFileNames = Directory.GetFiles(lSearch);\r\n\tfor(var lnFileName=0; lnFileName<lFileNames.length; lnFileName++)\r\n\t{\r\n\t\t\r\n\t\tFile.Copy(lFileNames[lnFileName], lDirDest  + Path.GetFileName(lFileNames[lnFileName]), true);\r\n\t}\r\n\tfor(var lnFileName=0; lnFileName<lFileNames.length; lnFileName++)\r\n\t{\r\n\t\t\r\n\t\tFile.Delete(lFileNames[lnFileName]);\r\n\t}\r\n}\r\n";

		public const double
			_edvjsc_time = 1.8331867016680558e+21;

		public static int
			_edvjsc_line = 56772;

		/// <summary>
		/// Slots 0 to 11 hold the client, sender, call data and the nine helper functions. These
		/// named slots continue the order given to PushStackFrameForMethod, so each constant must
		/// equal the index of the JSLocalField with the matching name.
		/// </summary>
		private const int SessionSlot = 12;
		private const int ArgumentsSlot = 13;
		private const int DirDestSlot = 14;
		private const int SearchSlot = 15;
		private const int FileNamesSlot = 16;
		private const int FileIndexSlot = 17;
		private const int ReturnValueSlot = 18;

		public __VELDETEC__GLOBAL_RESTORE_COPYFILES_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			// Assigns the base field me before the test. The method returns early when v equals
			// JScript null, so jscObject is set only for a real variable.
			if (Equality.JScriptEquals(me = v, System.DBNull.Value)) return;

			// Stores this instance on the variable's jscObject.
			me.jscObject = this;

		}

		/// <summary>
		/// Runs the handler inside its own JScript stack frame. Every setting read, the directory
		/// work and both file loops happen between the push and the pop in finally, so an exception
		/// from Directory or File calls still leaves the engine's script object stack balanced.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine serves the frame push, the late-bound calls and every helper, and must be
			// the one the frame is pushed on.
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Declares the 19 slots of the frame. Each index here is the position the code below
			// uses in locals, and lFileNames and lnFileName are typed string[] and double because
			// the loops store a file array and a numeric index in them.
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
			new JSLocalField( "session", typeof(object).TypeHandle, 12 ), 
			new JSLocalField( "arguments", typeof(object).TypeHandle, 13 ), 
			new JSLocalField( "lDirDest", typeof(object).TypeHandle, 14 ), 
			new JSLocalField( "lSearch", typeof(object).TypeHandle, 15 ), 
			new JSLocalField( "lFileNames", typeof(string[]).TypeHandle, 16 ), 
			new JSLocalField( "lnFileName", typeof(double).TypeHandle, 17 ), 
			new JSLocalField( "return value", typeof(object).TypeHandle, 18 ) }


			, engine);
			object[] locals;
			try
			{
				// Builds a ScriptFunction bound to this class's static method of the same name.
				// The JSLocalField list describes that function's own frame, and the text is the
				// JScript body it carries.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_COPYFILES_ONCHANGING).TypeHandle,"edvcodelinked","edvcodelinked",new string[]{"pvarlink","psubvar"},new JSLocalField[]{ 
				new JSLocalField( "pvarlink", typeof(string).TypeHandle, 0 ), 
				new JSLocalField( "psubvar", typeof(string).TypeHandle, 1 ), 
				new JSLocalField( "return value", typeof(object).TypeHandle, 2 ), 
				new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ), 
				new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) }
				,false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",null,engine);
				// Called with only a name, the edvar text finds edvSender undefined and looks the
				// name up through edvServer.edvar. This is how EdvarValue reads every setting.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_COPYFILES_ONCHANGING).TypeHandle,"edvar","edvar",new string[]{"varName","edvSender"},new JSLocalField[]{ 
				new JSLocalField( "varName", typeof(string).TypeHandle, 0 ), 
				new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ), 
				new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ), 
				new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ), 
				new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) }
				,false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",null,engine);
				// Looks up a variable whose value names a second variable, and returns that second
				// variable.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_COPYFILES_ONCHANGING).TypeHandle,"edvarlinked","edvarlinked",new string[]{"varLinkName"},new JSLocalField[]{ 
				new JSLocalField( "varLinkName", typeof(string).TypeHandle, 0 ), 
				new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1 ), 
				new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ), 
				new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 ) }
				,false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",null,engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_COPYFILES_ONCHANGING).TypeHandle,"edvarvalue","edvarvalue",new string[]{"varName"},new JSLocalField[]{ 
				new JSLocalField( "varName", typeof(string).TypeHandle, 0 ), 
				new JSLocalField( "return value", typeof(object).TypeHandle, 1 ), 
				new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ), 
				new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 ) }
				,false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",null,engine);
				// Serialized lookup that hands back null in place of an array value.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_COPYFILES_ONCHANGING).TypeHandle,"edvarvalueserialized","edvarvalueserialized",new string[]{"varName"},new JSLocalField[]{ 
				new JSLocalField( "varName", typeof(string).TypeHandle, 0 ), 
				new JSLocalField( "value", typeof(object).TypeHandle, 1 ), 
				new JSLocalField( "return value", typeof(object).TypeHandle, 2 ), 
				new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ), 
				new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) }
				,false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",null,engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_COPYFILES_ONCHANGING).TypeHandle,"edvarname","edvarname",new string[]{"varName","edvSender"},new JSLocalField[]{ 
				new JSLocalField( "varName", typeof(string).TypeHandle, 0 ), 
				new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ), 
				new JSLocalField( "return value", typeof(string).TypeHandle, 2 ), 
				new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ), 
				new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) }
				,false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",null,engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_COPYFILES_ONCHANGING).TypeHandle,"edvnew","edvnew",new string[]{"source","newName"},new JSLocalField[]{ 
				new JSLocalField( "source", typeof(object).TypeHandle, 0 ), 
				new JSLocalField( "newName", typeof(string).TypeHandle, 1 ), 
				new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ), 
				new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ) }
				,false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",null,engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_COPYFILES_ONCHANGING).TypeHandle,"edvcode","edvcode",new string[]{"pvar","args"},new JSLocalField[]{ 
				new JSLocalField( "pvar", typeof(object).TypeHandle, 0 ), 
				new JSLocalField( "args", typeof(object).TypeHandle, 1 ), 
				new JSLocalField( "return value", typeof(object).TypeHandle, 2 ), 
				new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ), 
				new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) }
				,false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",null,engine);
				// This helper is the only one declared with the first flag set. That matches the
				// HasStackFrame attribute on the static edvDebugPause, which reads and writes its
				// own frame's localVars.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_COPYFILES_ONCHANGING).TypeHandle,"edvDebugPause","edvDebugPause",new string[]{"line","localValues","thisObject"},new JSLocalField[]{ 
				new JSLocalField( "line", typeof(int).TypeHandle, 0 ), 
				new JSLocalField( "localValues", typeof(object).TypeHandle, 1 ), 
				new JSLocalField( "thisObject", typeof(object).TypeHandle, 2 ), 
				new JSLocalField( "toEval", typeof(string).TypeHandle, 3 ), 
				new JSLocalField( "msg:750", typeof(object).TypeHandle, 4 ), 
				new JSLocalField( "return value", typeof(object).TypeHandle, 5 ), 
				new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6 ) }
				,true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",null,engine);
				// Each binding reads the member named Value from whatever object is placed in its
				// obj. A separate one per setting lets each read keep its own target.
				LateBinding copyFilesValue = new LateBinding("Value");
				LateBinding destinationValue = new LateBinding("Value");
				LateBinding unzipDestinationValue = new LateBinding("Value");
				// Each loop gets its own less-than comparer, used as index < count.
				Relational copyLoopTest = new Relational((int)JSToken.LessThan);
				Relational deleteLoopTest = new Relational((int)JSToken.LessThan);

				// The top script object is the frame pushed just above, so these slots are the
				// ones the helpers later reach as their parent frame.
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
				// A client that equals JScript null leaves the session slot null instead of
				// reading jsObject from it. The arguments slot below follows the same rule for the
				// call data.
				locals[SessionSlot] = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				locals[ArgumentsSlot] = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
				locals[DirDestSlot] = null;
				locals[SearchSlot] = null;
				locals[FileNamesSlot] = null;
				// The index starts as a double so FileIndex and the late-bound comparison see a
				// JScript number.
				locals[FileIndexSlot] = 0d;
				locals[ReturnValueSlot] = null;

				// The value is tested by JScript truthiness, not by a .NET cast. A numeric 0, an
				// empty string or null skips the whole block, while the string "false" runs it
				// because any non-empty string counts as true.
				if (Convert.ToBoolean(EdvarValue(copyFilesValue, edvar, ".{VELDETEC}.GLOBAL.RESTORE.COPYFILES", engine), true))
				{
					// The destination value is kept raw in its slot and converted to a string each
					// time it is used.
					locals[DirDestSlot] = EdvarValue(destinationValue, edvar, ".{VELDETEC}.GLOBAL.RESTORE.COPYFILES.TO", engine);
					// A missing destination folder is created before any copy. Copying into a
					// folder that does not exist would throw.
					if (!Directory.Exists(Convert.ToString(locals[DirDestSlot], true)))
						Directory.CreateDirectory(Convert.ToString(locals[DirDestSlot], true));
					// The search folder is the unzip destination with a fixed relative path
					// appended. No separator is inserted, so the setting must not end with a
					// backslash or the path gains a doubled one.
					locals[SearchSlot] = string.Concat(Convert.ToString(EdvarValue(unzipDestinationValue, edvar, ".{VELDETEC}.GLOBAL.RESTORE.UNZIP.DESTINATION", engine), true), "\\Veldetec\\Données");
					// Records the folder about to be listed in the shared edvInfo text before the
					// call that can fail on it.
					JSCVariable.edvInfo = string.Concat("av Directory.GetFiles(", Convert.ToString(locals[SearchSlot], true), ")");
					// The list is taken once and holds only files directly in the folder. If the
					// folder is missing, GetFiles throws and nothing is copied or deleted.
					locals[FileNamesSlot] = Directory.GetFiles(Convert.ToString(locals[SearchSlot], true));
					// EvaluateRelational returns a negative number when index < count. With 3
					// files the index takes 0, 1 and 2, and at 3 the test fails. The count comes
					// from the stored array, not from a new listing.
					for (locals[FileIndexSlot] = 0d; copyLoopTest.EvaluateRelational((object)FileIndex(locals), FileCount(locals, engine)) < 0; locals[FileIndexSlot] = FileIndex(locals) + 1)
					{
						// The third argument overwrites an existing file of the same name in the
						// destination. The destination name is the folder value combined with the
						// bare file name, adding a separator only when the folder setting lacks one.
						File.Copy(FileNameAt(locals), Path.Combine(Convert.ToString(locals[DirDestSlot], true), Path.GetFileName(FileNameAt(locals))), true);
					}
					// The delete pass starts only after every copy has succeeded. A File.Copy
					// exception leaves the method before any source file is removed.
					for (locals[FileIndexSlot] = 0d; deleteLoopTest.EvaluateRelational((object)FileIndex(locals), FileCount(locals, engine)) < 0; locals[FileIndexSlot] = FileIndex(locals) + 1)
					{
						// Deletes exactly the files listed earlier, by the same index walk as the
						// copy pass.
						File.Delete(FileNameAt(locals));
					}
				}
			}
			finally
			{
				// Pops the frame pushed at the start, on both normal exit and exception.
				engine.PopScriptObject();
			}
			// This method writes slot 18 only to set it to null.
			return locals[ReturnValueSlot];
		}

		/// <summary>
		/// Calls the edvar ScriptFunction with the default this object of the current activation
		/// object and the name as its only argument. It then reads the Value member of the returned
		/// variable through the given late binding.
		/// </summary>
		private static object EdvarValue(LateBinding valueBinding, ScriptFunction edvar, string varName, VsaEngine engine)
		{
			object variable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { varName }, false, false, engine);
			valueBinding.obj = Convert.ToObject(variable, engine);
			return valueBinding.GetNonMissingValue();
		}

		/// <summary>
		/// Converts the stored file list back to a string array on each call.
		/// </summary>
		private static string[] FileNames(object[] locals)
		{
			return (string[])Convert.ToNativeArray(locals[FileNamesSlot], typeof(string).TypeHandle);
		}

		/// <summary>
		/// Reads the loop index as a JScript number, whatever form the slot holds.
		/// </summary>
		private static double FileIndex(object[] locals)
		{
			return Convert.ToNumber(locals[FileIndexSlot]);
		}

		/// <summary>
		/// Wraps the file array as a JScript array to get its length, returned as an object for the
		/// relational comparison.
		/// </summary>
		private static object FileCount(object[] locals, VsaEngine engine)
		{
			return ((ArrayWrapper)Convert.ToObject2(FileNames(locals), engine)).length;
		}

		/// <summary>
		/// Turns the double index into an integer. A fractional index throws in
		/// CheckIfDoubleIsInteger, and an out-of-range value throws in the checked cast.
		/// </summary>
		private static string FileNameAt(object[] locals)
		{
			return FileNames(locals)[checked((int)Convert.CheckIfDoubleIsInteger(FileIndex(locals)))];
		}

		/// <summary>
		/// Returns the locals of the frame that is the parent of the engine's top script object.
		/// The helpers expect it to have ValueFromScript's layout, with the client at 0 and the
		/// call data at 2.
		/// </summary>
		private static object[] ParentLocals(VsaEngine v)
		{
			return ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Writes the client and call data back into slots 0 and 2. Any change those slots
		/// underwent during a helper's call is undone.
		/// </summary>
		private static void StoreParentLocals(VsaEngine v, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			object[] parentLocals = ParentLocals(v);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
		}

		/// <summary>
		/// Reads the variable named pvarlink, turns its Value into text by a late-bound ToString,
		/// appends psubvar and runs edvServer.edvcode on the result. If that variable holds "A.B"
		/// and psubvar is ".C", the code for "A.B.C" runs.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcodelinked(Object thisValue, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value,v);
			object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar),edvClient,edvJSData);
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// When edvSender is given (not equal to null under JScript equality), the name is resolved
		/// through the sender's indexer. Otherwise it is resolved through edvServer.edvar with the
		/// frame's client and call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(Object thisValue, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			EDV.EDVInterfaces.IVariable result;
			if (!Equality.JScriptEquals(edvSender, null)) 
				result = edvSender[varName];
			else
				result = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Resolves in two steps. If variable X holds the text "Y", the result is the variable
		/// named Y.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(Object thisValue, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value,v);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true),edvClient,edvJSData);
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Returns only the Value of the named variable, not the variable itself.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalue(Object thisValue, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			object result = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Checks whether the serialized value's runtime type is an array, through late-bound
		/// GetType and IsArray. An array gives back DBNull.Value, JScript null, and any other value
		/// is returned unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalueserialized(Object thisValue, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
			getTypeBinding.obj = Convert.ToObject(value,v);
			isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			object result = Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? (object)DBNull.Value : value;
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Chooses between the sender's indexer and the server lookup the same way edvar does, but
		/// returns the variable's Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(Object thisValue, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			string result;
			if (!Equality.JScriptEquals(edvSender, null)) 
				result = edvSender[varName].Name;
			else
				result = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Uses only the client from the parent frame, so only slot 0 is written back. Without
		/// newName the model is turned into a variable directly; with it, the new variable is
		/// cloned under that name through the client.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(Object thisValue, Microsoft.JScript.Vsa.VsaEngine v, Object source, string newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(v)[0];
			EDV.EDVInterfaces.IVariable result;
			if (newName == null) 
				result = EDV.EDVServer.Variable.FromModel(source);
			else
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source),newName);
			ParentLocals(v)[0] = edvClient;
			return result;
		}

		/// <summary>
		/// A non-null args gets a new EDVJSData built from it. Otherwise the current call data is
		/// passed on unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcode(Object thisValue, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			object result = EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Loops while EDVDebug.Pause returns text to evaluate. The debug id is 0 when the call
		/// data equals JScript null, and thisValue replaces a null or missing thisObject. Before
		/// each evaluation the current values are copied into this function's frame slots 0 to 6,
		/// so the evaluated code can read and assign line, localValues and the others by name.
		/// Afterwards they are read back, and the evaluation result becomes localValues for the
		/// next Pause.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(Object thisValue, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
		{
			object msg = null;
			object returnValue = null;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
			string toEval;
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L,line,localValues,!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : thisValue)) != null)
			{
				try
				{
					ParentLocals(v)[2] = edvJSData;
					object[] frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = msg;
					frame[5] = returnValue;
					frame[6] = edvJSData;
					object evaluated = Eval.JScriptEvaluate(toEval,v);
					// The parent slot is read first, but slot 6 of the frame is read after it, so
					// the frame's value is the one kept.
					edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
					frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(frame[0],TypeCode.Int32,false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Convert.ToString(frame[3],true);
					msg = frame[4];
					returnValue = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					// The evaluation result replaces whatever the evaluated code assigned to
					// localValues, so the next Pause always receives the result.
					localValues = evaluated;
				}
				catch(System.Exception exception)
				{
					// A failed evaluation stores the JScript exception value in msg and sends
					// "Error : " plus that text as the next localValues. The loop keeps going.
					msg = Try.JScriptExceptionValue(exception,v);
					localValues = "Error : "+Convert.ToString(msg,true);
				}
			}

			// After Pause returns null, the final values are written back to the parent and to
			// this frame. Anything reading them after the call sees the state left by the last
			// evaluation.
			ParentLocals(v)[2] = edvJSData;
			object[] finalFrame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			finalFrame[0] = line;
			finalFrame[1] = localValues;
			finalFrame[2] = thisObject;
			finalFrame[3] = toEval;
			finalFrame[4] = msg;
			finalFrame[5] = returnValue;
			finalFrame[6] = edvJSData;
		}
	}
}
