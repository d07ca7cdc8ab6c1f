/*
 * Runs the change handler for the FTP.GETDATE variable. When that variable reports Changing, it
 * clears GETDATE.DATE, copies GETDATE's PATH and FILENAME into CHECKFILECASE, sets CHECKFILECASE
 * to true, calls edvServer.WaitUntil and then copies the checked file name back into
 * GETDATE.FILENAME. If that name is non-empty and does not start with "unknown ", it opens
 * GETDATE.DATATABLE, stores the first row's Date shifted by FTP.UTCOFFSET hours into DATE when
 * rows exist, and clears the rows. ValueFromScript does all of this through late-bound JScript
 * calls on a pushed stack frame, and StoreLocals and LoadLocals keep that frame and the C# locals
 * in step around each call. The nine static helpers are exposed to script as functions and read
 * edvClient and edvJSData from slots 0 and 2 of the calling frame.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVInterfaces;


/// <summary>
/// Handler object bound to one server variable; the constructor links it to that variable, and
/// ValueFromScript runs the handler body each time it is invoked.
/// </summary>
[System.Serializable()]
public class __VELDETEC__GLOBAL_FTP_GETDATE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
{
	/// <summary>
	/// Script text of the handler; ValueFromScript performs the same steps in the same order, so a
	/// change here has to be made in both places.
	/// </summary>
	public static object _edvjsc_source = @"if(edvar("".{VELDETEC}.GLOBAL.FTP.GETDATE"").Changing)
{
	edvar("".{VELDETEC}.GLOBAL.FTP.GETDATE.DATE"").Value = """";
	edvar("".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.PATH"").Value = edvar("".{VELDETEC}.GLOBAL.FTP.GETDATE.PATH"").Value;
	edvar("".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME"").Value = edvar("".{VELDETEC}.GLOBAL.FTP.GETDATE.FILENAME"").Value;
	edvar("".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE"").Value = true;
	edvServer.WaitUntil(""!..Ftp"", edvClient, me);

	var lsFileName = edvar("".{VELDETEC}.GLOBAL.FTP.GETDATE.FILENAME"").Value = edvar("".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME"").Value;
	if (!lsFileName.StartsWith(""unknown "") && lsFileName != """")
	{
		edvar("".{VELDETEC}.GLOBAL.FTP.GETDATE.DATATABLE.OPEN"").Value = true;
		if (edvar("".{VELDETEC}.GLOBAL.FTP.GETDATE.DATATABLE"").Rows.Count>0)
			edvar("".{VELDETEC}.GLOBAL.FTP.GETDATE.DATE"").Value = edvar("".{VELDETEC}.GLOBAL.FTP.GETDATE.DATATABLE"").Rows[0][""Date""].AddHours(edvar("".{VELDETEC}.GLOBAL.FTP.UTCOFFSET"").Value);
		(edvar("".{VELDETEC}.GLOBAL.FTP.GETDATE.DATATABLE"").Value).Rows.Clear();
	}
}
";
	public const double _edvjsc_time = 1.833186701667989E+21;
	public static  int _edvjsc_line = 6371;

	private void __initialize_private_fields__()
	{
	}

	/// <summary>
	/// Stores the variable in the inherited me field and registers this instance as that variable's
	/// script object.
	/// </summary>
	public __VELDETEC__GLOBAL_FTP_GETDATE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
	{
		// Initialize private fields
		__initialize_private_fields__();

		// The assignment to me happens before the comparison, so me is set even when v compares
		// equal to script null; only the back-link below is skipped in that case.
		if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
			return;
		// Back-link from the variable to this handler; WaitUntil later receives me, so me must be
		// set before ValueFromScript runs.
		me.jscObject = this;
	}

	/// <summary>
	/// HasStackFrame tells the JScript engine that this method pushes its own frame, which the
	/// nested helper functions then find as their parent.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
	public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
	{
		// Frame slots are fixed: 0 to 2 hold the parameters, 3 to 11 the nine helper functions, 12
		// session, 13 arguments, 14 lsFileName and 15 the return value; StoreLocals, LoadLocals
		// and every helper index into this layout, so reordering or inserting a slot means
		// updating all of them.
		StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
			new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
			new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
			new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
			new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
			new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
			new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
			new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
			new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
			new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
			new JSLocalField("session", typeof(System.Object).TypeHandle, 12),
			new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13),
			new JSLocalField("lsFileName", typeof(System.Object).TypeHandle, 14),
			new JSLocalField( "return value", typeof(Object).TypeHandle, 15 )		}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// C# copies of the script functions; they are passed to StoreLocals as one array so they
		// land in frame slots 3 to 11.
		ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, 
			edvcode, edvDebugPause;
		// result starts as null and is only ever replaced by whatever LoadLocals finds in slot 15.
		Object session, arguments, result = null, lsFileName = null;
		// The finally block pops the frame pushed above even when a late-bound call throws, so the
		// engine's script object stack stays balanced for the next handler.
		try
		{
			// Each declaration binds a script function to the static method of the same name in
			// this class; the trailing edvClient and edvJSData entries in the local field list are
			// the outer variables the function reads from the enclosing frame.
			edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_GETDATE_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField( "return value", typeof(Object).TypeHandle, 2 ),					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			
			// edvar returns the sender's indexed child when a sender is passed, otherwise a server
			// lookup by name; every lookup in ValueFromScript passes only the name, so it takes
			// the server path.
			edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_GETDATE_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ),					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			
			edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_GETDATE_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1 ),					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			
			edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_GETDATE_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField( "return value", typeof(Object).TypeHandle, 1 ),					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			
			edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_GETDATE_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField( "return value", typeof(Object).TypeHandle, 2 ),					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			
			edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_GETDATE_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField( "return value", typeof(System.String).TypeHandle, 2 ),					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			
			// edvnew lists only edvClient as an outer variable because it never touches edvJSData.
			edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_GETDATE_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ),					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			
			edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_GETDATE_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField( "return value", typeof(Object).TypeHandle, 2 ),					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			
			// edvDebugPause is declared with its own stack frame, which its static method fills in
			// before evaluating debugger input.
			edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_FTP_GETDATE_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:85", typeof(System.Object).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField( "return value", typeof(Object).TypeHandle, 5 ),					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());

			// One engine reference is reused for all conversions and late-bound calls in the body.
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Order here must match slots 3 to 11 of the frame declared above, because StoreLocals
			// copies this array by position.
			ScriptFunction[] functions = new ScriptFunction[] { edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause };
			// Each LateBinding resolves its member name on whatever object is put into its obj
			// field; separate "Value" bindings are kept per variable so each keeps its own target
			// between the lookup and the read or write.
			LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
			LateBinding dateValue = new Microsoft.JScript.LateBinding("Value");
			LateBinding checkPathValue = new Microsoft.JScript.LateBinding("Value");
			LateBinding getPathValue = new Microsoft.JScript.LateBinding("Value");
			LateBinding checkFileNameValue = new Microsoft.JScript.LateBinding("Value");
			LateBinding getFileNameValue = new Microsoft.JScript.LateBinding("Value");
			LateBinding checkFileCaseValue = new Microsoft.JScript.LateBinding("Value");
			LateBinding fileNameValue = new Microsoft.JScript.LateBinding("Value");
			LateBinding checkedFileNameValue = new Microsoft.JScript.LateBinding("Value");
			LateBinding startsWith = new Microsoft.JScript.LateBinding("StartsWith");
			// NotEqual comparison used for the lsFileName != "" test, with JScript equality rules
			// rather than C# string equality.
			Equality fileNameEquality = new Microsoft.JScript.Equality((int)JSToken.NotEqual);
			LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
			LateBinding rows = new Microsoft.JScript.LateBinding("Rows");
			LateBinding count = new Microsoft.JScript.LateBinding("Count");
			// GreaterThan comparison used for the row count test; EvaluateRelational returns a
			// positive number when the left side is larger.
			Relational greaterThan = new Microsoft.JScript.Relational((int)JSToken.GreaterThan);
			LateBinding newDateValue = new Microsoft.JScript.LateBinding("Value");
			LateBinding tableRows = new Microsoft.JScript.LateBinding("Rows");
			LateBinding addHours = new Microsoft.JScript.LateBinding("AddHours");
			LateBinding utcOffsetValue = new Microsoft.JScript.LateBinding("Value");
			LateBinding tableValue = new Microsoft.JScript.LateBinding("Value");
			LateBinding valueRows = new Microsoft.JScript.LateBinding("Rows");
			LateBinding clear = new Microsoft.JScript.LateBinding("Clear");
			Object value;
			
			// When edvClient compares equal to script null, session stays null instead of reading
			// jsObject.
			session = ! Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
			// Same rule for edvJSData: arguments is null when no script data was passed.
			arguments = ! Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
			// Every late-bound call is wrapped in StoreLocals before and LoadLocals after: the
			// helpers read edvClient and edvJSData from the frame, and anything they write back
			// there is pulled into the C# locals afterwards.
			StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
			// Looks up the GETDATE variable itself so its Changing flag can be read.
			value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.GETDATE");
			LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
			// Convert.ToObject wraps the returned value so the late-bound member access works on
			// it.
			changing.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			// JScript truthiness decides: for example false, 0, null or an empty string skip the
			// whole handler and leave every variable untouched.
			if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
			{
				StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
				value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.GETDATE.DATE");
				LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
				// DATE is cleared to "" first, so when the file name is rejected or the table has
				// no rows, DATE stays "" rather than keeping an older date.
				dateValue.obj = Microsoft.JScript.Convert.ToObject(value, engine);
				dateValue.SetValue("");

				// The PATH copy reads CHECKFILECASE.PATH as the target and GETDATE.PATH as the
				// source, then assigns source to target.
				StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
				value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.PATH");
				LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
				checkPathValue.obj = Microsoft.JScript.Convert.ToObject(value, engine);
				StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
				value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.GETDATE.PATH");
				LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
				getPathValue.obj = Microsoft.JScript.Convert.ToObject(value, engine);
				// GetNonMissingValue reads the source Value, and SetValue writes it into
				// CHECKFILECASE.PATH.
				checkPathValue.SetValue(getPathValue.GetNonMissingValue());

				StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
				value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME");
				LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
				checkFileNameValue.obj = Microsoft.JScript.Convert.ToObject(value, engine);
				StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
				value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.GETDATE.FILENAME");
				LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
				getFileNameValue.obj = Microsoft.JScript.Convert.ToObject(value, engine);
				// Same copy pattern for FILENAME: GETDATE.FILENAME is written into
				// CHECKFILECASE.FILENAME.
				checkFileNameValue.SetValue(getFileNameValue.GetNonMissingValue());

				StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
				// PATH and FILENAME are set before CHECKFILECASE is set to true, matching the
				// script order.
				value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE");
				LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
				checkFileCaseValue.obj = Microsoft.JScript.Convert.ToObject(value, engine);
				checkFileCaseValue.SetValue(true);

				StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
				// Passes this handler's variable in me together with the client; the checked file
				// name is read only after this call returns.
				EDV.EDVServer.edvServer.WaitUntil("!..Ftp", edvClient, me);
				LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);

				StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
				// Target of the write-back: GETDATE.FILENAME is overwritten with the name found in
				// CHECKFILECASE.FILENAME.
				value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.GETDATE.FILENAME");
				LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
				fileNameValue.obj = Microsoft.JScript.Convert.ToObject(value, engine);
				StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
				value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.CHECKFILECASE.FILENAME");
				LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
				checkedFileNameValue.obj = Microsoft.JScript.Convert.ToObject(value, engine);
				Object fileName;
				// The chained assignment writes the checked name into GETDATE.FILENAME and keeps
				// the same value for the test below.
				fileNameValue.SetValue(fileName = checkedFileNameValue.GetNonMissingValue());
				// lsFileName must be updated before the next StoreLocals so that frame slot 14
				// holds the new name.
				lsFileName = fileName;

				StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
				// StartsWith is resolved late on the file name value, so it works with whatever
				// string type the variable returns.
				startsWith.obj = Microsoft.JScript.Convert.ToObject(lsFileName, engine);
				value = startsWith.Call(new System.Object[] {"unknown "}, false, false, engine);
				LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
				// Both tests must pass: for example "unknown x.csv" and "" are skipped, while
				// "data.csv" opens the table.
				if (!Microsoft.JScript.Convert.ToBoolean(value, true) && !fileNameEquality.EvaluateEquality(lsFileName, ""))
				{
					StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
					// Setting DATATABLE.OPEN to true comes before reading the table, so the row
					// count below is taken after the open request.
					value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.GETDATE.DATATABLE.OPEN");
					LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
					openValue.obj = Microsoft.JScript.Convert.ToObject(value, engine);
					openValue.SetValue(true);

					StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
					value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.GETDATE.DATATABLE");
					LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
					rows.obj = Microsoft.JScript.Convert.ToObject(value, engine);
					// Chained late binding: rows reads DATATABLE.Rows, then count reads Count on
					// that collection.
					count.obj = Microsoft.JScript.Convert.ToObject(rows.GetNonMissingValue(), engine);
					// Only when at least one row exists is DATE replaced; with zero rows DATE
					// keeps the "" set earlier.
					if (greaterThan.EvaluateRelational(count.GetNonMissingValue(), 0) > 0)
					{
						StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
						// DATE is looked up again here to get a fresh binding for the new value.
						value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.GETDATE.DATE");
						LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
						newDateValue.obj = Microsoft.JScript.Convert.ToObject(value, engine);

						StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
						value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.GETDATE.DATATABLE");
						LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
						tableRows.obj = Microsoft.JScript.Convert.ToObject(value, engine);
						// Holds the Rows collection; it is passed as the this object when the row
						// is indexed below.
						Object rowCollection = tableRows.GetNonMissingValue();
						StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
						value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.GETDATE.DATATABLE");
						LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
						tableRows.obj = Microsoft.JScript.Convert.ToObject(value, engine);
						// The brackets flag makes this an indexer call, Rows[0], so only the first
						// row is used even when several exist.
						Object firstRow = tableRows.Call(new System.Object[] {0}, false, true, engine);
						LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
						// Indexes the first row by the "Date" column; the LoadLocals calls after
						// these two indexer calls pick up any frame changes they caused.
						Object rowDate = Microsoft.JScript.LateBinding.CallValue(rowCollection, firstRow, new System.Object[] {"Date"}, false, true, engine);
						LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
						// AddHours is resolved on the row's Date value, so the column is expected
						// to hold a type with that method.
						addHours.obj = Microsoft.JScript.Convert.ToObject(rowDate, engine);

						Object[] hours = new Object[1];
						StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
						// UTCOFFSET is read as the hour count; for example Date 10:00 with offset
						// 2 gives 12:00, and offset -1.5 gives 08:30.
						value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.UTCOFFSET");
						LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
						utcOffsetValue.obj = Microsoft.JScript.Convert.ToObject(value, engine);
						hours[0] = utcOffsetValue.GetNonMissingValue();
						// The shifted date is the result stored into DATE on the next step; the
						// row itself is not changed.
						value = addHours.Call(hours, false, false, engine);
						LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
						newDateValue.SetValue(value);
					}
					// Rows are cleared whenever the file name passed the test, whether or not a
					// date was found.
					StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
					value = CallEdvar(edvar, ".{VELDETEC}.GLOBAL.FTP.GETDATE.DATATABLE");
					LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
					tableValue.obj = Microsoft.JScript.Convert.ToObject(value, engine);
					// Unlike the count path, this reads the variable's Value first and then Rows
					// on it, as the script does.
					valueRows.obj = Microsoft.JScript.Convert.ToObject(tableValue.GetNonMissingValue(), engine);
					clear.obj = Microsoft.JScript.Convert.ToObject(valueRows.GetNonMissingValue(), engine);
					// Clear is called with no arguments on the Rows collection.
					clear.Call(new System.Object[0], false, false, engine);
					LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lsFileName, ref result);
				}
			}
			// A final store leaves the frame matching the C# locals before it is popped in the
			// finally block.
			StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lsFileName, result);
		}
		finally
		{
			((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
		}
		// Returns whatever LoadLocals last read from frame slot 15.
		return result;
	}

	/// <summary>
	/// Calls the script function edvar with only a name, using the default this object of the
	/// activation object on top of the engine's stack; the sender parameter is left unset, so the
	/// helper goes to the server lookup.
	/// </summary>
	private Object CallEdvar(ScriptFunction edvar, System.String varName)
	{
		VsaEngine engine = ((INeedEngine)this).GetEngine();
		// This reads the top of the stack, so it must run while ValueFromScript's frame is pushed.
		return Microsoft.JScript.LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] { varName }, false, false, engine);
	}

	/// <summary>
	/// Writes the C# locals into the current frame so script functions and nested helpers see the
	/// latest values.
	/// </summary>
	private void StoreLocals(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, ScriptFunction[] functions, Object session, Object arguments, Object lsFileName, Object result)
	{
		// The top of the script object stack must be ValueFromScript's StackFrame; any other
		// object makes this cast throw.
		Object[] localVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
		localVars[0] = edvClient;
		localVars[1] = edvSender;
		localVars[2] = edvJSData;
		// Functions fill slots 3 up to 3 plus the array length minus one; with nine functions that
		// is 3 to 11, ending just before session in slot 12.
		for (int i = 0; i < functions.Length; i++)
			localVars[3 + i] = functions[i];
		localVars[12] = session;
		localVars[13] = arguments;
		localVars[14] = lsFileName;
		localVars[15] = result;
	}

	/// <summary>
	/// Reverse of StoreLocals; the helper functions in slots 3 to 11 are not read back because the
	/// C# copies are never replaced.
	/// </summary>
	private void LoadLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref Object session, ref Object arguments, ref Object lsFileName, ref Object result)
	{
		// The casts in the following lines throw if code running in between put a value of the
		// wrong type into slot 0, 1 or 2.
		Object[] localVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
		edvClient = ((EDV.EDVServer.Client)localVars[0]);
		edvSender = ((EDV.EDVServer.Variable)localVars[1]);
		edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
		session = localVars[12];
		arguments = localVars[13];
		lsFileName = localVars[14];
		result = localVars[15];
	}

	/// <summary>
	/// Nested helper: the engine passes the this object and itself, followed by the script
	/// arguments; the caller's frame is the parent of the stack top.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static Object edvcodelinked(Object @this, VsaEngine v, System.String pvarlink, System.String psubvar)
	{
		// Slot 0 and slot 2 of the parent frame give this helper the client and script data of the
		// calling handler.
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		Object[] local = ((Microsoft.JScript.StackFrame)parent).localVars;
		Object result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)local[2]);
		ScriptObject parent0 = parent.GetParent();
		LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
		toString.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		// Builds a variable path from a stored link; for example, if pvarlink's value is "A.B" and
		// psubvar is ".X", edvcode runs on "A.B.X".
		result = EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
		// The client and script data are written back to the parent frame after the call, so the
		// caller's next LoadLocals sees them.
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		object[] local0 = ((Microsoft.JScript.StackFrame)parent1).localVars;
		local0[0] = edvClient;
		local0[2] = edvJSData;
		parent1.GetParent();
		return result;
	}

	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static IVariable edvar(Object @this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
	{
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		Object[] local = ((Microsoft.JScript.StackFrame)parent).localVars;
		IVariable result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)local[2]);
		ScriptObject parent0 = parent.GetParent();
		// A sender that is not script null is asked for its child by name; otherwise the name goes
		// to the server.
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
		{
			result = edvSender[varName];
		}
		else
		{
			result = EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		object[] local0 = ((Microsoft.JScript.StackFrame)parent1).localVars;
		local0[0] = edvClient;
		local0[2] = edvJSData;
		parent1.GetParent();
		return result;
	}

	/// <summary>
	/// Follows one level of indirection: the named variable's value is treated as the name of the
	/// variable to return.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static IVariable edvarlinked(Object @this, VsaEngine v, System.String varLinkName)
	{
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		Object[] local = ((Microsoft.JScript.StackFrame)parent).localVars;
		IVariable result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)local[2]);
		ScriptObject parent0 = parent.GetParent();
		LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
		toString.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
		// For example, if variable L holds the text "P.Q", edvarlinked("L") returns the variable
		// "P.Q".
		result = EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		object[] local0 = ((Microsoft.JScript.StackFrame)parent1).localVars;
		local0[0] = edvClient;
		local0[2] = edvJSData;
		parent1.GetParent();
		return result;
	}

	/// <summary>
	/// Returns only the Value of the named variable, looked up through the server with the caller's
	/// client and data.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static Object edvarvalue(Object @this, VsaEngine v, System.String varName)
	{
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		Object[] local = ((Microsoft.JScript.StackFrame)parent).localVars;
		Object result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)local[2]);
		ScriptObject parent0 = parent.GetParent();
		result = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		object[] local0 = ((Microsoft.JScript.StackFrame)parent1).localVars;
		local0[0] = edvClient;
		local0[2] = edvJSData;
		parent1.GetParent();
		return result;
	}

	/// <summary>
	/// Returns the serialized value of a variable, or script null when that value is an array.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static Object edvarvalueserialized(Object @this, VsaEngine v, System.String varName)
	{
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		Object[] local = ((Microsoft.JScript.StackFrame)parent).localVars;
		Object result, value;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)local[2]);
		ScriptObject parent0 = parent.GetParent();
		LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
		LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
		value = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
		isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, v), v);
		// DBNull.Value is how JScript null is returned here, matching the script's return null.
		if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))result = DBNull.Value;
		else result = value;
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		object[] local0 = ((Microsoft.JScript.StackFrame)parent1).localVars;
		local0[0] = edvClient;
		local0[2] = edvJSData;
		parent1.GetParent();
		return result;
	}

	/// <summary>
	/// Same lookup rule as edvar but returns only the Name of the found variable.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static System.String edvarname(Object @this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
	{
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		Object[] local = ((Microsoft.JScript.StackFrame)parent).localVars;
		System.String result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)local[2]);
		ScriptObject parent0 = parent.GetParent();
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
		{
			result = edvSender[varName].Name;
		}
		else
		{
			result = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		object[] local0 = ((Microsoft.JScript.StackFrame)parent1).localVars;
		local0[0] = edvClient;
		local0[2] = edvJSData;
		parent1.GetParent();
		return result;
	}

	/// <summary>
	/// Creates a variable from a model object, and clones it under a new name when one is given.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static IVariable edvnew(Object @this, VsaEngine v, Object source, System.String newName)
	{
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		Object[] local = ((Microsoft.JScript.StackFrame)parent).localVars;
		IVariable result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
		ScriptObject parent0 = parent.GetParent();
		// With no newName the model-built variable is returned as is; with a name it goes through
		// edvClient.Clone.
		if (newName == null)result = EDV.EDVServer.Variable.FromModel(source);
		else result = edvClient.Clone(EDVServer.Variable.FromModel(source), newName);
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		object[] local0 = ((Microsoft.JScript.StackFrame)parent1).localVars;
		// Only slot 0 is written back because this helper never reads edvJSData.
		local0[0] = edvClient;
		parent1.GetParent();
		return result;
	}

	/// <summary>
	/// Runs code for a variable through the server, using the caller's script data unless new
	/// arguments are given.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static Object edvcode(Object @this, VsaEngine v, Object pvar, Object args)
	{
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		Object[] local = ((Microsoft.JScript.StackFrame)parent).localVars;
		Object result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local[0];
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)local[2]);
		ScriptObject parent0 = parent.GetParent();
		// For example, edvcode(v) reuses the handler's edvJSData, while edvcode(v, x) wraps x in a
		// new EDVJSData for that call only.
		result = EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
		object[] local0 = ((Microsoft.JScript.StackFrame)parent1).localVars;
		local0[0] = edvClient;
		local0[2] = edvJSData;
		parent1.GetParent();
		return result;
	}

	/// <summary>
	/// Debugger hook: each loop iteration hands the current state to EDVDebug.Pause and evaluates
	/// the string it returns, until Pause returns null.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void edvDebugPause(Object @this, VsaEngine v, System.Int32 line, Object localValues, Object thisObject)
	{
		object msg = null, result = null;
		string toEval;
		// edvJSData comes from slot 2 of the caller's frame, so this only works when called from a
		// frame laid out like ValueFromScript's.
		ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent2).localVars[2]);

		parent2.GetParent();
		// The debug id is 0 when edvJSData is script null, and @this stands in when thisObject is
		// null or DBNull; the result of each evaluation becomes localValues for the next Pause
		// call.
		while ((toEval = EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
		{
			try
			{
				// Before evaluating, edvJSData goes back into the caller's slot 2 and all seven
				// locals go into this function's own frame, so the evaluated text can read and
				// change them.
				ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)parent0).localVars[2] = edvJSData;
				parent0.GetParent();
				// Slots 0 to 6 follow the local field list in the edvDebugPause declaration: line,
				// localValues, thisObject, toEval, msg, return value, edvJSData.
				object[] frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				frame[0] = line;
				frame[1] = localValues;
				frame[2] = thisObject;
				frame[3] = toEval;
				frame[4] = msg;
				frame[5] = result;
				frame[6] = edvJSData;
				// Evaluates in the engine's current scope, so the text sees this frame's locals
				// and, through the parent, the handler's.
				object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
				// Both the caller's slot 2 and this frame's slot 6 are read back; slot 6 is read
				// last, so its value is the one kept.
				edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent1).localVars[2]);
				parent1.GetParent();
				object[] local = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				// Coerce2 turns whatever the evaluated text left in slot 0 back into an int for
				// the next Pause call.
				line = (int)Microsoft.JScript.Convert.Coerce2(local[0], System.TypeCode.Int32, false);
				localValues = local[1];
				thisObject = local[2];
				toEval = Microsoft.JScript.Convert.ToString(local[3], true);
				msg = local[4];
				result = local[5];
				edvJSData = ((EDV.EDVServer.EDVJSData)local[6]);
				// The evaluated value replaces whatever was read back from slot 1, so it is what
				// Pause receives next.
				localValues = evaluated;
			}
			catch (System.Exception e)
			{
				// A failing evaluation does not end the loop; Pause gets a text such as "Error : "
				// followed by the message instead of a value.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
				localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
			}
		}
		// On exit the final values go back to the caller's slot 2 and this frame's slots, so the
		// caller sees changes made while paused.
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)parent).localVars[2] = edvJSData;
		parent.GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
		localVars[0] = line;
		localVars[1] = localValues;
		localVars[2] = thisObject;
		localVars[3] = toEval;
		localVars[4] = msg;
		localVars[5] = result;
		localVars[6] = edvJSData;
	}
}
}
