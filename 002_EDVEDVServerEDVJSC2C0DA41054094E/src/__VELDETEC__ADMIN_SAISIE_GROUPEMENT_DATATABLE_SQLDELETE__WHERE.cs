/*
 * Builds the text of an SQL DELETE statement for one row of a grouping table and returns it as a
 * string. Where pushes a JScript stack frame, stores the caller's client, sender, data and a set
 * of helper functions in fixed slots, then calls those helpers in order to echo the pieces of the
 * statement into a StringBuilder kept in slot 3. Every nested static helper finds the shared
 * client, data, buffer and echo function by position in its parent frame's locals. So the slot
 * order declared in Where must stay in step with the indices the helpers read. The frame is popped
 * in a finally block whether or not the script steps throw.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script-backed variable whose Where override produces the DELETE text. The constructor links
    /// the instance to the parent of the variable it is built for.
    /// </summary>
    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE : JSCVariable
    {
        /// <summary>
        /// Script text for this variable. Where carries out the same steps: read the table name,
        /// echo "DELETE FROM", the name, a WHERE on IdGrp, and the quoted row id.
        /// </summary>
        public static object _edvjsc_source = @"var lsTableName = edvar("".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.TABLENAME"").Value;
echo(""DELETE FROM "");
echo(lsTableName);
echo(""\r\nWHERE IdGrp = '"");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID"").Value);
echo(""'\r\n"");";
        public const double _edvjsc_time = 1.8331867016658184e+21;
        public static int _edvjsc_line;
        static __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE()
        {
            // Runs once when the type is first used and sets the static line field for the whole
            // type.
            _edvjsc_line = 24629;
        }

		public __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base()
		{
			EDV.EDVInterfaces.IVariable parentVariable;
	        // The parent, not v itself, becomes me. The assignment happens before the null check,
	        // so me is null when v has no parent.
	        me = (EDV.EDVServer.Variable)(parentVariable = v.Parent);
			// With no parent there is nothing to register this script object on, so construction
			// stops here.
			if (parentVariable == null) return;
	        // Registers this instance as the parent variable's script object.
	        me.jscObject = this; 
		}

        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine is needed both to push the frame and to call the script functions below.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            object returnValue = null;
            // Declares the frame's 20 named slots. Helpers read slot 0 (client), 2 (data), 3 (echo
            // buffer) and 4 (echo) by index. Reordering these entries would make them cast the
            // wrong objects.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { 
				new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 0 ), 
				new JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle, 1 ), 
				new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 2 ), 
				new JSLocalField( "_echocode", typeof( System.Text.StringBuilder ).TypeHandle, 3 ), 
				new JSLocalField( "echo", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 4 ), 
				new JSLocalField( "edvechocode", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 5 ), 
				new JSLocalField( "edvechocodelinked", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 6 ), 
				new JSLocalField( "edvcodelinked", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 7 ), 
				new JSLocalField( "edvar", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 8 ), 
				new JSLocalField( "edvarlinked", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 9 ), 
				new JSLocalField( "edvarvalue", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 10 ), 
				new JSLocalField( "edvarvalueserialized", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 11 ), 
				new JSLocalField( "edvarname", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 12 ), 
				new JSLocalField( "edvnew", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 13 ), 
				new JSLocalField( "edvcode", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 14 ), 
				new JSLocalField( "edvDebugPause", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 15 ), 
				new JSLocalField( "session", typeof( Object ).TypeHandle, 16 ), 
				new JSLocalField( "arguments", typeof( Object ).TypeHandle, 17 ), 
				new JSLocalField( "lsTableName", typeof( Object ).TypeHandle, 18 ), 
				new JSLocalField( "return value", typeof( Object ).TypeHandle, 19 )			}, engine);
			try
			{
		        // Binds the script name echo to the static WhereEcho through this type's handle.
		        // The string holds the equivalent JScript body. Each declaration below follows the
		        // same pattern for another helper.
		        var echo = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE ).TypeHandle, "echo", "WhereEcho", new string[] { "expr", "newLine" }, new JSLocalField[] { 
			new JSLocalField( "expr", typeof( Object ).TypeHandle, 0 ), 
			new JSLocalField( "newLine", typeof( Boolean ).TypeHandle, 1 ), 
			new JSLocalField( "return value", typeof( Object ).TypeHandle, 2 ), 
			new JSLocalField( "_echocode", typeof( System.Text.StringBuilder ).TypeHandle, 3 ) }, false, false, 
			@"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}", null, engine );

		        // edvechocode runs a variable's code and echoes the result (see WhereEdvEchoCode).
		        var edvechocode = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE ).TypeHandle, "edvechocode", "WhereEdvEchoCode", new string[] { "pvar", "args" }, new JSLocalField[] { 
			new JSLocalField( "pvar", typeof( Object ).TypeHandle, 0 ), 
			new JSLocalField( "args", typeof( Object ).TypeHandle, 1 ), 
			new JSLocalField( "return value", typeof( String ).TypeHandle, 2 ), 
			new JSLocalField( "echo", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 3 ), 
			new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 4 ), 
			new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 5 ) }, false, false, 
			@"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine );

		        // edvechocodelinked follows a link variable to another variable's name before
		        // running and echoing its code.
		        var edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE ).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { 
			new JSLocalField( "pvarlink", typeof( String ).TypeHandle, 0 ), 
			new JSLocalField( "psubvar", typeof( String ).TypeHandle, 1 ), 
			new JSLocalField( "varName", typeof( Object ).TypeHandle, 2 ), 
			new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ), 
			new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ), 
			new JSLocalField( "echo", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 5 ) }, false, false, 
			@"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine );

		        // edvcodelinked returns, rather than echoes, the code result of a linked variable
		        // name plus a suffix.
		        var edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE ).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { 
			new JSLocalField( "pvarlink", typeof( String ).TypeHandle, 0 ), 
			new JSLocalField( "psubvar", typeof( String ).TypeHandle, 1 ), 
			new JSLocalField( "return value", typeof( Object ).TypeHandle, 2 ), 
			new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ), 
			new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ) }, false, false, 
			@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine );

		        // edvar looks a variable up either on an explicit sender or through the server
		        // with the frame's client and data.
		        var edvar = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE ).TypeHandle, "edvar", "WhereEdvar", new string[] { "varName", "edvSender" }, new JSLocalField[] { 
			new JSLocalField( "varName", typeof( String ).TypeHandle, 0 ), 
			new JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle, 1 ), 
			new JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle, 2 ), 
			new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ), 
			new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ) }, false, false, 
			@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine );

		        // edvarlinked resolves one level of indirection: the first variable's value is the
		        // second variable's name.
		        var edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE ).TypeHandle, "edvarlinked", "WhereEdvarLinked", new string[] { "varLinkName" }, new JSLocalField[] { 
			new JSLocalField( "varLinkName", typeof( String ).TypeHandle, 0 ), 
			new JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle, 1 ), 
			new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 2 ), 
			new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 3 ) }, false, false, 
			@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine );

		        var edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE ).TypeHandle, "edvarvalue", "WhereEdvarValue", new string[] { "varName" }, new JSLocalField[] { 
			new JSLocalField( "varName", typeof( String ).TypeHandle, 0 ), 
			new JSLocalField( "return value", typeof( Object ).TypeHandle, 1 ), 
			new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 2 ), 
			new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 3 ) }, false, false, 
			@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine );

		        // edvarvalueserialized hides array-typed serialized values.
		        var edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE ).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", new string[] { "varName" }, new JSLocalField[] { 
			new JSLocalField( "varName", typeof( String ).TypeHandle, 0 ), 
			new JSLocalField( "value", typeof( Object ).TypeHandle, 1 ), 
			new JSLocalField( "return value", typeof( Object ).TypeHandle, 2 ), 
			new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ), 
			new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ) }, false, false, 
			@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine );

		        var edvarname = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE ).TypeHandle, "edvarname", "WhereEdvarName", new string[] { "varName", "edvSender" }, new JSLocalField[] { 
			new JSLocalField( "varName", typeof( String ).TypeHandle, 0 ), 
			new JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle, 1 ), 
			new JSLocalField( "return value", typeof( String ).TypeHandle, 2 ), 
			new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ), 
			new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ) }, false, false, 
			@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine );

		        // edvnew builds a variable from a model, cloned under a new name when one is
		        // given.
		        var edvnew = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE ).TypeHandle, "edvnew", "WhereEdvNew", new string[] { "source", "newName" }, new JSLocalField[] { 
			new JSLocalField( "source", typeof( Object ).TypeHandle, 0 ), 
			new JSLocalField( "newName", typeof( String ).TypeHandle, 1 ), 
			new JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle, 2 ), 
			new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ) }, false, false, 
			@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine );

		        var edvcode = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE ).TypeHandle, "edvcode", "WhereEdvCode", new string[] { "pvar", "args" }, new JSLocalField[] { 
			new JSLocalField( "pvar", typeof( Object ).TypeHandle, 0 ), 
			new JSLocalField( "args", typeof( Object ).TypeHandle, 1 ), 
			new JSLocalField( "return value", typeof( Object ).TypeHandle, 2 ), 
			new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ), 
			new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ) }, false, false, 
			@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine );

		        // The only helper declared with its own stack frame, so evaluated debug
		        // expressions can see its locals.
		        var edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__ADMIN_SAISIE_GROUPEMENT_DATATABLE_SQLDELETE__WHERE ).TypeHandle, "edvDebugPause", "WhereEdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { 
			new JSLocalField( "line", typeof( Int32 ).TypeHandle, 0 ), 
			new JSLocalField( "localValues", typeof( Object ).TypeHandle, 1 ), 
			new JSLocalField( "thisObject", typeof( Object ).TypeHandle, 2 ), 
			new JSLocalField( "toEval", typeof( String ).TypeHandle, 3 ), 
			new JSLocalField( "msg:334", typeof( Object ).TypeHandle, 4 ), 
			new JSLocalField( "return value", typeof( Object ).TypeHandle, 5 ), 
			new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 6 ) }, true, false, 
			@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine );

                // Fills the frame so script names resolve to live objects. Slot 3 starts null;
                // echo creates the buffer on first use.
                object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = null;
                locals[4] = echo;
                locals[5] = edvechocode;
                locals[6] = edvechocodelinked;
                locals[7] = edvcodelinked;
                locals[8] = edvar;
                locals[9] = edvarlinked;
                locals[10] = edvarvalue;
                locals[11] = edvarvalueserialized;
                locals[12] = edvarname;
                locals[13] = edvnew;
                locals[14] = edvcode;
                locals[15] = edvDebugPause;
                // session is the client's script object, or null without a client.
                locals[16] = edvClient != null ? (object)edvClient.jsObject : null;
                // arguments comes from the call data, or null when no data was passed.
                locals[17] = edvJSData != null ? (object)edvJSData.Arguments : null;

                // Invokes a script function with one argument, using the current scope's default
                // this object, as the script text's calls would.
                Func<ScriptFunction, object, object> call = (function, argument) =>
                    LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { argument }, false, false, engine);

                // Reads the Value property by late binding because edvar's result is only known as
                // an object here.
                LateBinding tableNameValue = new LateBinding("Value");
                tableNameValue.obj = Microsoft.JScript.Convert.ToObject(call(edvar, ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.TABLENAME"), engine);
                // Stores the table name in slot 18, the lsTableName local, before it is echoed.
                locals[18] = tableNameValue.GetNonMissingValue();

                // Each echo appends in call order. For table T and row id 7 the buffer ends as
                // "DELETE FROM T\r\nWHERE IdGrp = '7'\r\n".
                call(echo, "DELETE FROM ");

                call(echo, locals[18]);

                call(echo, "\r\nWHERE IdGrp = '");

                LateBinding rowIdValue = new LateBinding("Value");
                rowIdValue.obj = Microsoft.JScript.Convert.ToObject(call(edvar, ".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID"), engine);
                object rowId = rowIdValue.GetNonMissingValue();
                // A string id has each single quote doubled so it stays inside the quoted literal.
                // For example, a'b is written as a''b. Non-string ids are passed through unchanged
                // for echo to convert.
                call(echo, rowId is string ? ((string)rowId).Replace("'", "''") : rowId);

                call(echo, "'\r\n");

                // Reads the buffer back from the frame, since echo stores it there rather than
                // returning it.
                StringBuilder echoCode = (StringBuilder)locals[3];
                // Returns DBNull.Value instead of text if no echo ever created the buffer.
                // Otherwise returns the accumulated statement.
                returnValue = echoCode != null ? (object)echoCode.ToString() : DBNull.Value;
                // Slot 19 mirrors the script's return value.
                locals[19] = returnValue;
			}
			finally
			{
				// Pops the frame pushed at the start, also when a step throws, so the engine's
				// scope stack stays balanced.
				engine.PopScriptObject();
			}
            return returnValue;
        }

        /// <summary>
        /// Converts expr to text and appends it to the shared buffer in the parent frame's slot 3.
        /// Strings pass unchanged. Booleans become "true" or "false". Datetimes and other values
        /// use ToString. Undefined, and values equal to DBNull under JScript equality, become "".
        /// If newLine is set, a line break follows the text.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEcho(object self, VsaEngine engine, object expr, bool newLine)
        {
            // The buffer lives in the caller's frame so it persists across separate echo calls. It
            // may still be null on the first call.
            StringBuilder echoCode = (StringBuilder)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3];
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding defaultToString = new LateBinding("ToString");
            switch (Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    if (Equality.JScriptEquals(expr, DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        expr = defaultToString.Call(new object[0], false, false, engine);
                    }
                    break;
            }
            if (echoCode == null)
                echoCode = new StringBuilder();
            if (newLine) echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            else echoCode.Append(expr);
            ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3] = echoCode;
        }

        /// <summary>
        /// Runs a variable's code through the server and echoes the result. When args is non-null
        /// it is wrapped in new call data; otherwise the caller's data is reused. Always returns
        /// null.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvEchoCode(object self, VsaEngine engine, object pvar, object args)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            ScriptFunction echo = (ScriptFunction)parentLocals[4];
            LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, engine);
            return null;
        }

        /// <summary>
        /// Turns the link variable's value into a name and runs that variable's code, echoing the
        /// result.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvEchoCodeLinked(object self, VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            ScriptFunction echo = (ScriptFunction)parentLocals[4];
            LateBinding toString = new LateBinding("ToString");
            LateBinding endsWith = new LateBinding("EndsWith");
            toString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            object varName = toString.Call(new object[0], false, false, engine);
            // A null or empty suffix is never added. A suffix already at the end is not added
            // twice: ".C" is appended to "A.B" to give "A.B.C", but "A.B.C" stays as is.
            if (!string.IsNullOrEmpty(psubvar))
            {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, engine), true))
                    varName = string.Concat(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            // Echoes through the script-level echo function so the output lands in the same shared
            // buffer.
            LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, engine);
        }

        /// <summary>
        /// Same lookup as the echoing variant, but returns the code result. It always appends
        /// psubvar without the EndsWith check, so "A.B" with ".C" gives "A.B.C" and "A.B.C" gives
        /// "A.B.C.C". A null suffix adds nothing, because string.Concat treats it as empty.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvCodeLinked(object self, VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            LateBinding toString = new LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            return edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
        }

        /// <summary>
        /// With a sender, the name is resolved through the sender's indexer. Without one, it goes
        /// through the server using this frame's client and data.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvar(object self, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            if (edvSender != null) return edvSender[varName];
            return edvServer.edvar(varName, edvClient, edvJSData);
        }

        /// <summary>
        /// Two lookups: if variable L holds the text "X", the variable returned is X.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(object self, VsaEngine engine, string varLinkName)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            LateBinding toString = new LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            return edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
        }

        /// <summary>
        /// Returns the raw Value of the named variable, with no conversion.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvarValue(object self, VsaEngine engine, string varName)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            return edvServer.edvar(varName, edvClient, edvJSData).Value;
        }

        /// <summary>
        /// Returns the named variable's serialized value, or DBNull.Value when that value's runtime
        /// type is an array.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvarValueSerialized(object self, VsaEngine engine, string varName)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
                return DBNull.Value;
            return value;
        }

        /// <summary>
        /// Returns the resolved variable's Name, choosing sender or server lookup as WhereEdvar
        /// does.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvarName(object self, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            if (edvSender != null) return edvSender[varName].Name;
            return edvServer.edvar(varName, edvClient, edvJSData).Name;
        }

        /// <summary>
        /// Without newName the model-built variable is returned directly. With one, the client
        /// clones it under that name. Only slot 0 (the client) is read from the parent frame.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvNew(object self, VsaEngine engine, object source, string newName)
        {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
            if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
            return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }

        /// <summary>
        /// Runs a variable's code and returns the result. Non-null args replace the caller's data
        /// with new call data built from them.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvCode(object self, VsaEngine engine, object pvar, object args)
        {
            object[] parentLocals = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            return edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }

        /// <summary>
        /// Hands the current line, values and this object to EDVDebug.Pause repeatedly. Each
        /// non-null string it returns is evaluated as JScript, and the result, or "Error : " plus
        /// the error, is passed to the next Pause call. A null return ends the pause.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvDebugPause(object self, VsaEngine engine, int line, object localValues, object thisObject)
        {
            object errorValue = null;
            object returnValue = null;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
            string toEval;
            // The debug id is 0 without call data. When thisObject is null or DBNull, the
            // function's own self object is reported instead.
            while ((toEval = EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues,
                !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : self)) != null)
            {
                try
                {
                    ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] ownLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = errorValue;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    object evaluated = Eval.JScriptEvaluate(toEval, engine);
                    // Reads the slots back after evaluation so assignments made by the evaluated
                    // code take effect in this loop.
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
                    ownLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], TypeCode.Int32, false);
                    localValues = ownLocals[1];
                    thisObject = ownLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
                    errorValue = ownLocals[4];
                    returnValue = ownLocals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
                    // The evaluation result replaces the reloaded localValues and is what the next
                    // Pause call shows.
                    localValues = evaluated;
                }
                catch (Exception e)
                {
                    // An evaluation error does not end the loop. Its message becomes the value
                    // shown on the next pause.
                    errorValue = Try.JScriptExceptionValue(e, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(errorValue, true);
                }
            }
            ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            object[] finalLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = errorValue;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
