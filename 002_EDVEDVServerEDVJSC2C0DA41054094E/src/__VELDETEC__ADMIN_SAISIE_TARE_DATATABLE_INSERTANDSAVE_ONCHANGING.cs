/*
 * Runs a handler for the INSERTANDSAVE variable of the tare data table. When that variable is both
 * changing and true, the handler saves the current row ID, sets INSERT and OPEN to true, writes
 * the saved ID back, and sets SEARCH to true. The constructor links the given variable to this
 * handler, and ValueFromScript does the work inside a JScript stack frame whose numbered slots
 * hold the handler's locals. The helper script functions are bound to the static methods cho to
 * chw, which read the client and script data from slots 0 and 2 of the caller's frame and write
 * them back afterwards. So the caller copies its locals into the frame before each helper call and
 * reloads them after it.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_INSERTANDSAVE_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Holds the JScript text this class carries out, assigned once by the static constructor.
		/// </summary>
		public  static Object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701665959E21;

		public static int _edvjsc_line;

		/// <summary>
		/// Runs once per type before first use and fills the shared source text and line field, so
		/// every instance sees the same values.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_INSERTANDSAVE_ONCHANGING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.INSERTANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.INSERT\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
			_edvjsc_line = 14105;
		}

		private void InitializeLocals()  { } 
         
		 /// <summary>
		 /// Links the handler to its variable by storing it in the inherited me field and pointing
		 /// that variable's jscObject back at this instance.
		 /// </summary>
		 public  __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_INSERTANDSAVE_ONCHANGING (global::EDV.EDVServer.Variable v, global::EDV.EDVServer.Client edvClient)
		{
			// Under JScript equality a DBNull or null variable counts as missing, so the
			// constructor returns early and leaves nothing linked.
			InitializeLocals();if (Equality.JScriptEquals (me = v, global::System.DBNull.Value)) return; me.jscObject
			= this;

		}

		/// <summary>
		/// Carries out the stored script against the client and script data and returns the frame's
		/// return value, which the script body never sets itself.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasStackFrame)]
		public override  object ValueFromScript(global::EDV.EDVServer.Client edvClient, global::EDV.EDVServer.Variable edvSender, global::EDV.EDVServer.EDVJSData edvJSData)
		{
		VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		RuntimeTypeHandle ownType = typeof (__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle;
		// Slot indexes here are fixed: storeLocals, callEdvar and the nested methods all read and
		// write frame entries by these numbers, so reordering this list breaks them.
		JSLocalField[] @__vh_vars = new JSLocalField[]
		{
		new JSLocalField ("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 0),
		new JSLocalField ("edvSender", typeof (global::EDV.EDVServer.Variable).TypeHandle, 1),
		new JSLocalField ("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 2),
		new JSLocalField ("edvcodelinked", typeof (ScriptFunction).TypeHandle, 3),
		new JSLocalField ("edvar", typeof (ScriptFunction).TypeHandle, 4),
		new JSLocalField ("edvarlinked", typeof (ScriptFunction).TypeHandle, 5),
		new JSLocalField ("edvarvalue", typeof (ScriptFunction).TypeHandle, 6),
		new JSLocalField ("edvarvalueserialized", typeof (ScriptFunction).TypeHandle, 7),
		new JSLocalField ("edvarname", typeof (ScriptFunction).TypeHandle, 8),
		new JSLocalField ("edvnew", typeof (ScriptFunction).TypeHandle, 9),
		new JSLocalField ("edvcode", typeof (ScriptFunction).TypeHandle, 10),
		new JSLocalField ("edvDebugPause", typeof (ScriptFunction).TypeHandle, 11),
		new JSLocalField ("session", typeof (Object).TypeHandle, 12),
		new JSLocalField ("arguments", typeof (Object).TypeHandle, 13),
		new JSLocalField ("lKey", typeof (String).TypeHandle, 14),
		new JSLocalField ("return value", typeof (Object).TypeHandle, 15)
		}; StackFrame.PushStackFrameForMethod (this, __vh_vars, engine);
		// These C# locals mirror frame slots 3 to 15 and are copied in and out around each script
		// call.
		ScriptFunction edvcodelinked = null, edvar = null, edvarlinked = null, edvarvalue = null, edvarvalueserialized = null, edvarname = null, edvnew = null, edvcode = null, edvDebugPause = null;
		Object session = null;
		Object arguments = null;
		String lKey = null;
		Object return_value = null;
		// The frame pushed just above is popped in the finally block, so the engine stack stays
		// balanced even when a script call throws.
		try {
		// Binds the script name edvcodelinked to the static method cho; the field list gives the
		// slot layout of that function's own frame, and the text is its script form.
		edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration (ownType, "edvcodelinked", "cho", new String[] {"pvarlink", "psubvar"}, new JSLocalField[]
		{
		new JSLocalField ("pvarlink", typeof (String).TypeHandle, 0),
		new JSLocalField ("psubvar", typeof (String).TypeHandle, 1),
		new JSLocalField ("return value", typeof (Object).TypeHandle, 2),
		new JSLocalField ("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField ("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

		// Binds edvar to chp, the lookup every step of this handler goes through.
		edvar = FunctionDeclaration.JScriptFunctionDeclaration (ownType, "edvar", "chp", new String[] {"varName", "edvSender"}, new JSLocalField[]
		{
		new JSLocalField ("varName", typeof (String).TypeHandle, 0),
		new JSLocalField ("edvSender", typeof (global::EDV.EDVServer.Variable).TypeHandle, 1),
		new JSLocalField ("return value", typeof (global::EDV.EDVInterfaces.IVariable).TypeHandle, 2),
		new JSLocalField ("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField ("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

		// Binds edvarlinked to chq, which follows one level of indirection through a variable
		// whose value is another variable's name.
		edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration (ownType, "edvarlinked", "chq", new String[] {"varLinkName"}, new JSLocalField[]
		{
		new JSLocalField ("varLinkName", typeof (String).TypeHandle, 0),
		new JSLocalField ("return value", typeof (global::EDV.EDVInterfaces.IVariable).TypeHandle, 1),
		new JSLocalField ("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 2),
		new JSLocalField ("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 3)
		}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);

		// Binds edvarvalue to chr, which returns just the Value of the named variable.
		edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration (ownType, "edvarvalue", "chr", new String[] {"varName"}, new JSLocalField[]
		{
		new JSLocalField ("varName", typeof (String).TypeHandle, 0),
		new JSLocalField ("return value", typeof (Object).TypeHandle, 1),
		new JSLocalField ("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 2),
		new JSLocalField ("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 3)
		}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);

		// Binds edvarvalueserialized to chs, which hides array-typed serialized values.
		edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration (ownType, "edvarvalueserialized", "chs", new String[] {"varName"}, new JSLocalField[]
		{
		new JSLocalField ("varName", typeof (String).TypeHandle, 0),
		new JSLocalField ("value", typeof (Object).TypeHandle, 1),
		new JSLocalField ("return value", typeof (Object).TypeHandle, 2),
		new JSLocalField ("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField ("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);

		// Binds edvarname to cht, which returns a variable's Name rather than the variable.
		edvarname = FunctionDeclaration.JScriptFunctionDeclaration (ownType, "edvarname", "cht", new String[] {"varName", "edvSender"}, new JSLocalField[]
		{
		new JSLocalField ("varName", typeof (String).TypeHandle, 0),
		new JSLocalField ("edvSender", typeof (global::EDV.EDVServer.Variable).TypeHandle, 1),
		new JSLocalField ("return value", typeof (String).TypeHandle, 2),
		new JSLocalField ("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField ("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);

		// Binds edvnew to chu; only this helper's frame lacks an edvJSData slot, because chu reads
		// the client alone.
		edvnew = FunctionDeclaration.JScriptFunctionDeclaration (ownType, "edvnew", "chu", new String[] {"source", "newName"}, new JSLocalField[]
		{
		new JSLocalField ("source", typeof (Object).TypeHandle, 0),
		new JSLocalField ("newName", typeof (String).TypeHandle, 1),
		new JSLocalField ("return value", typeof (global::EDV.EDVInterfaces.IVariable).TypeHandle, 2),
		new JSLocalField ("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 3)
		}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);

		// Binds edvcode to chv, which runs another variable's code with either fresh arguments or
		// the current script data.
		edvcode = FunctionDeclaration.JScriptFunctionDeclaration (ownType, "edvcode", "chv", new String[] {"pvar", "args"}, new JSLocalField[]
		{
		new JSLocalField ("pvar", typeof (Object).TypeHandle, 0),
		new JSLocalField ("args", typeof (Object).TypeHandle, 1),
		new JSLocalField ("return value", typeof (Object).TypeHandle, 2),
		new JSLocalField ("edvClient", typeof (global::EDV.EDVServer.Client).TypeHandle, 3),
		new JSLocalField ("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);

		// Binds edvDebugPause to chw; the true flag sets it apart as the only helper whose frame
		// keeps locals that eval can reach.
		edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration (ownType, "edvDebugPause", "chw", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[]
		{
		new JSLocalField ("line", typeof (int).TypeHandle, 0),
		new JSLocalField ("localValues", typeof (Object).TypeHandle, 1),
		new JSLocalField ("thisObject", typeof (Object).TypeHandle, 2),
		new JSLocalField ("toEval", typeof (String).TypeHandle, 3),
		new JSLocalField ("msg:194", typeof (Object).TypeHandle, 4),
		new JSLocalField ("return value", typeof (Object).TypeHandle, 5),
		new JSLocalField ("edvJSData", typeof (global::EDV.EDVServer.EDVJSData).TypeHandle, 6)
		}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

		// Each LateBinding names the member to read or write; its obj is set to the variable
		// returned by a lookup just before use, so one binding serves one step.
		LateBinding changing = new LateBinding ("Changing");
		LateBinding insertAndSaveValue = new LateBinding ("Value");
		LateBinding rowIdValue = new LateBinding ("Value");
		LateBinding insertValue = new LateBinding ("Value");
		LateBinding openValue = new LateBinding ("Value");
		LateBinding rowIdRestore = new LateBinding ("Value");
		LateBinding searchValue = new LateBinding ("Value");

		// Session and arguments stay null when the client or script data is missing under JScript
		// equality, instead of dereferencing it.
		session = (!Equality.JScriptEquals (edvClient, global::System.DBNull.Value))? (Object)edvClient.jsObject: null;
		arguments = (!Equality.JScriptEquals (edvJSData, global::System.DBNull.Value))? (Object)edvJSData.Arguments: null;

		// Copies every local into the current frame so nested helpers, which read the caller's
		// frame by slot, see current values.
		Action storeLocals = delegate
		{
			object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
			frame[14] = lKey;
			frame[15] = return_value;
		};

		// Calls the script's edvar with the name only, so chp gets no sender and looks the name up
		// through edvServer.edvar. Locals are stored before the call and reloaded after it,
		// because a helper writes slots 0 and 2 back.
		Func<String, Object> callEdvar = delegate (String varName)
		{
			storeLocals();
			Object result = LateBinding.CallValue (((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { varName }, false, false, engine);
			object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			edvClient = (global::EDV.EDVServer.Client)frame[0];
			edvSender = (global::EDV.EDVServer.Variable)frame[1];
			edvJSData = (global::EDV.EDVServer.EDVJSData)frame[2];
			session = frame[12];
			arguments = frame[13];
			// Slot 14 goes back through JScript string conversion, so a non-string left there by
			// script code is turned into text.
			lKey = Convert.ToString (frame[14], true);
			return_value = frame[15];
			return Convert.ToObject (result, engine);
		};

		// Reads Changing on the trigger variable; Convert.ToBoolean with JScript rules treats
		// null, 0, empty string and false as false, and a false result skips everything.
		changing.obj = callEdvar (".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.INSERTANDSAVE");
		if (Convert.ToBoolean (changing.GetNonMissingValue(), true)) {
			// The variable is looked up a second time for its Value, so the action runs only while
			// INSERTANDSAVE is changing to a truthy value.
			insertAndSaveValue.obj = callEdvar (".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.INSERTANDSAVE");
			if (Convert.ToBoolean (insertAndSaveValue.GetNonMissingValue(), true)) {
				// Saves the current row key before INSERT and OPEN are set, since those writes
				// come before the key is needed again.
				rowIdValue.obj = callEdvar (".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID");
				lKey = Convert.ToString (rowIdValue.GetNonMissingValue(), true);

				// INSERT is set first, then OPEN, then the row key, then SEARCH, in the same order
				// as the script text.
				insertValue.obj = callEdvar (".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.INSERT");
				insertValue.SetValue (true);

				openValue.obj = callEdvar (".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.OPEN");
				openValue.SetValue (true);

				// Writes back the key read earlier, so ROW.ID holds that value when SEARCH is set;
				// for example, a key of 42 read at the start is written as 42 here.
				rowIdRestore.obj = callEdvar (".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID");
				rowIdRestore.SetValue (lKey);

				// SEARCH is set last, after the key is in place.
				searchValue.obj = callEdvar (".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.SEARCH");
				searchValue.SetValue (true);
			}
		}
		// A final copy leaves the frame matching the locals before the finally block pops it.
		storeLocals();

		} finally { engine.PopScriptObject(); } return return_value; 
	}

		/// <summary>
		/// Runs the code of a variable named at run time: it reads the Value of the variable
		/// pvarlink, turns it to text with a late-bound ToString, and appends psubvar. If that
		/// value is ".A.B" and psubvar is ".RUN", it runs the code of ".A.B.RUN".
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  object cho(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{ ScriptObject fscope = v.ScriptObjectStackTop().GetParent(); var __vsob = ((StackFrame)fscope).localVars;
		global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)__vsob[0]);
		global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)__vsob[2]);
		fscope.GetParent();object return_value_1;
		// After the call it writes edvClient and edvJSData back to slots 0 and 2 of the caller's
		// frame, which the caller reloads after each helper returns.
		return_value_1 = edvServer.edvcode (Convert.ToString (new LateBinding ("ToString"){obj = Convert.ToObject (edvServer.edvar (pvarlink, edvClient, edvJSData).Value, v)}.Call(new Object [] {}, false, false, v), true) + psubvar, edvClient, edvJSData);var fenv = v.ScriptObjectStackTop().GetParent(); object[] __vh_vars = ((StackFrame)fenv).localVars;
		__vh_vars[0] = edvClient;
		__vh_vars[2] = edvJSData;
		fenv.GetParent();
		return return_value_1;
	}

		/// <summary>
		/// Looks up a variable either as a member of the given sender or, when the sender is null
		/// or undefined, through edvServer.edvar with the caller's client and data.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  global::EDV.EDVInterfaces.IVariable chp(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, String varName, global::EDV.EDVServer.Variable edvSender)
		{ ScriptObject fscope = v.ScriptObjectStackTop().GetParent(); var __vsob = ((StackFrame)fscope).localVars;
		global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)__vsob[0]);
		global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)__vsob[2]);
		fscope.GetParent();global::EDV.EDVInterfaces.IVariable return_value_1;
		// JScript equality makes an undefined sender equal to null, so an omitted second argument
		// takes the server lookup.
		if (!Equality.JScriptEquals (edvSender, null)) {
			return_value_1 = edvSender [varName];
		} else {
			return_value_1 = edvServer.edvar (varName, edvClient, edvJSData);
		}var fenv = v.ScriptObjectStackTop().GetParent(); object[] __vh_vars = ((StackFrame)fenv).localVars;
		__vh_vars[0] = edvClient;
		__vh_vars[2] = edvJSData;
		fenv.GetParent();
		return return_value_1;
	}

		/// <summary>
		/// Reads the Value of varLinkName as text and looks up the variable of that name; a link
		/// variable holding ".X.Y" returns the variable ".X.Y".
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  global::EDV.EDVInterfaces.IVariable chq(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
		{ ScriptObject fscope = v.ScriptObjectStackTop().GetParent(); var __vsob = ((StackFrame)fscope).localVars;
		global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)__vsob[0]);
		global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)__vsob[2]);
		fscope.GetParent();global::EDV.EDVInterfaces.IVariable return_value_1;
		return_value_1 = edvServer.edvar (Convert.ToString (new LateBinding ("ToString"){obj = Convert.ToObject (edvServer.edvar (varLinkName, edvClient, edvJSData).Value, v)}.Call(new Object [] {}, false, false, v), true), edvClient, edvJSData);var fenv = v.ScriptObjectStackTop().GetParent(); object[] __vh_vars = ((StackFrame)fenv).localVars;
		__vh_vars[0] = edvClient;
		__vh_vars[2] = edvJSData;
		fenv.GetParent();
		return return_value_1;
	}

		/// <summary>
		/// Returns the Value of the named variable, using the client and script data taken from the
		/// caller's frame.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  object chr(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{ ScriptObject fscope = v.ScriptObjectStackTop().GetParent(); var __vsob = ((StackFrame)fscope).localVars;
		global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)__vsob[0]);
		global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)__vsob[2]);
		fscope.GetParent();object return_value_1;
		return_value_1 = edvServer.edvar (varName, edvClient, edvJSData).Value;var fenv = v.ScriptObjectStackTop().GetParent(); object[] __vh_vars = ((StackFrame)fenv).localVars;
		__vh_vars[0] = edvClient;
		__vh_vars[2] = edvJSData;
		fenv.GetParent();
		return return_value_1;
	}

		/// <summary>
		/// Returns the ValueSerialized of the named variable unless its run-time type is an array,
		/// in which case it gives the script's null, held as DBNull.Value.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  object chs(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{ ScriptObject fscope = v.ScriptObjectStackTop().GetParent(); var __vsob = ((StackFrame)fscope).localVars;
		global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)__vsob[0]);
		global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)__vsob[2]);
		fscope.GetParent();Object value;
		value = edvServer.edvar (varName, edvClient, edvJSData).ValueSerialized;Object return_value_1;
		// IsArray is read by late binding on the result of GetType, so any value with a type is
		// checked, whatever its static type.
		if (Convert.ToBoolean (new LateBinding ("IsArray"){obj = Convert.ToObject (new LateBinding ("GetType"){obj = Convert.ToObject (value, v)}.Call(new Object [] {}, false, false, v), v)}.GetNonMissingValue(), true)) {
			return_value_1 = global::System.DBNull.Value;
		} else {
			return_value_1 = value;
		}var fenv = v.ScriptObjectStackTop().GetParent(); object[] __vh_vars = ((StackFrame)fenv).localVars;
		__vh_vars[0] = edvClient;
		__vh_vars[2] = edvJSData;
		fenv.GetParent();
		return return_value_1;
	}

		/// <summary>
		/// Returns the Name of a variable, taken from the sender's member when a sender is given,
		/// otherwise from the server lookup.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  String cht(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, String varName, global::EDV.EDVServer.Variable edvSender)
		{ ScriptObject fscope = v.ScriptObjectStackTop().GetParent(); var __vsob = ((StackFrame)fscope).localVars;
		global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)__vsob[0]);
		global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)__vsob[2]);
		fscope.GetParent();String return_value_1;
		if (!Equality.JScriptEquals (edvSender, null)) {
			return_value_1 = edvSender [varName].Name;
		} else {
			return_value_1 = edvServer.edvar (varName, edvClient, edvJSData).Name;
		}var fenv = v.ScriptObjectStackTop().GetParent(); object[] __vh_vars = ((StackFrame)fenv).localVars;
		__vh_vars[0] = edvClient;
		__vh_vars[2] = edvJSData;
		fenv.GetParent();
		return return_value_1;
	}

		/// <summary>
		/// Builds a variable from a model; it reads only the client from the caller's frame and
		/// writes only slot 0 back.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  global::EDV.EDVInterfaces.IVariable chu(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
		{ ScriptObject fscope = v.ScriptObjectStackTop().GetParent(); var __vsob = ((StackFrame)fscope).localVars;
		global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)__vsob[0]);
		fscope.GetParent();global::EDV.EDVInterfaces.IVariable return_value_1;
		// Without a new name the model's variable is returned as is; with one, the client clones
		// it under that name.
		if (newName == null) {
			return_value_1 = global::EDV.EDVServer.Variable.FromModel (source);
		} else {
			return_value_1 = edvClient.Clone ((global::EDV.EDVInterfaces.IVariable)global::EDV.EDVServer.Variable.FromModel (source), newName);
		}var fenv = v.ScriptObjectStackTop().GetParent(); object[] __vh_vars = ((StackFrame)fenv).localVars;
		__vh_vars[0] = edvClient;
		fenv.GetParent();
		return return_value_1;
	}

		/// <summary>
		/// Runs the code of pvar, wrapping args in new EDVJSData when given and otherwise reusing
		/// the caller's script data.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  object chv(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{ ScriptObject fscope = v.ScriptObjectStackTop().GetParent(); var __vsob = ((StackFrame)fscope).localVars;
		global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)__vsob[0]);
		global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)__vsob[2]);
		fscope.GetParent();object return_value_1;
		return_value_1 = edvServer.edvcode (pvar, edvClient, (args != null)? new EDVJSData (args): edvJSData);var fenv = v.ScriptObjectStackTop().GetParent(); object[] __vh_vars = ((StackFrame)fenv).localVars;
		__vh_vars[0] = edvClient;
		__vh_vars[2] = edvJSData;
		fenv.GetParent();
		return return_value_1;
	}

		/// <summary>
		/// Holds execution at a debug point by looping on EDVDebug.Pause, which returns text to
		/// evaluate or null to resume.
		/// </summary>
		[JSFunction (JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static  void chw(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
		{ Object msg = null, return_value_1 = null; String toEval;
		ScriptObject fscope = v.ScriptObjectStackTop().GetParent();
		// Reads the script data from slot 2 of the caller's frame; when it is missing the debug id
		// passed to Pause is 0, and a null or DBNull thisObject is replaced by this.
		global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)((StackFrame)fscope).localVars[2]);
		fscope.GetParent();
		while ((toEval = global::EDV.EDVServer.EDVDebug.Pause (!Equality.JScriptEquals (edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals (thisObject, null) || Equality.JScriptEquals (thisObject, DBNull.Value)) ? thisObject : @this)) != null) { try { var fenv = v.ScriptObjectStackTop().GetParent();(((StackFrame)fenv).localVars)[2] = edvJSData;fenv.GetParent();
		// Before each eval the locals go into this method's own frame, so the evaluated text can
		// read and change them by name; they are read back afterwards.
		object[] tmp1 = ((StackFrame)v.ScriptObjectStackTop()).localVars;tmp1[0] = line;tmp1[1] = localValues;tmp1[2] = thisObject;tmp1[3] = toEval;tmp1[4] = msg;tmp1[5] = return_value_1;tmp1[6] = edvJSData;
		// After eval, edvJSData is reloaded from the caller's frame and the other locals from this
		// frame, taking in any change the text made.
		Object result = Eval.JScriptEvaluate(toEval, v);var fenv1 = v.ScriptObjectStackTop().GetParent();edvJSData = (EDVJSData)((StackFrame)fenv1).localVars[2];fenv1.GetParent();object[] tmp10 = ((StackFrame)v.ScriptObjectStackTop()).localVars;line = (int)Convert.Coerce2(tmp10[0], TypeCode.Int32, false);
	localValues = tmp10[1];
	thisObject = tmp10[2];
	toEval = Convert.ToString(tmp10[3], true);
	msg = tmp10[4];
	return_value_1 = tmp10[5];
	edvJSData = (EDVJSData)tmp10[6];
	// The eval result becomes localValues, which the next Pause call receives, so each step shows
	// the outcome of the previous one.
	localValues = result;
	} catch (Exception e) {
	// A failing eval does not end the loop; its message goes back to Pause as the text "Error : "
	// followed by the message.
	msg = Try.JScriptExceptionValue(e, v);
	localValues = ("Error : " + Convert.ToString(msg, true));
	}
	}
		// On leaving the loop, the caller's slot 2 and this frame's slots are written with the
		// final local values.
		var fenvEnd = v.ScriptObjectStackTop().GetParent();(((StackFrame)fenvEnd).localVars)[2] = edvJSData;fenvEnd.GetParent();
		object[] tmpEnd = ((StackFrame)v.ScriptObjectStackTop()).localVars;tmpEnd[0] = line;tmpEnd[1] = localValues;tmpEnd[2] = thisObject;tmpEnd[3] = toEval;tmpEnd[4] = msg;tmpEnd[5] = return_value_1;tmpEnd[6] = edvJSData;
	}
}
}
