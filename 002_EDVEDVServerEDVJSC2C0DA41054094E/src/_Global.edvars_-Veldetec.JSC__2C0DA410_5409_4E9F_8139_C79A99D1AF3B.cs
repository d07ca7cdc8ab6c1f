/*
 * Builds the text of a SQL UPDATE statement for one table row from server variables: the table
 * name, the row ID and the row designation. Where pushes a JScript stack frame with twenty
 * numbered local slots holding the client, sender, call data, an echo buffer, the helper script
 * functions, session, arguments and the table name. Each nested static helper reaches that frame
 * as the parent of the top scope and reads or writes its slots by index. echo appends to the
 * StringBuilder in slot 3. Where returns that builder's text, or DBNull if nothing was echoed.
 * Because of the shared slot indexes, the JSLocalField order in Where and the indexes used by the
 * helpers must change together.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using System.Diagnostics;
	using System.Globalization;
	using System.Text;
	using System.Data.Odbc;
	using System.Data.SqlClient;
	
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	
	using EDV.EDVServer;
	using EDV.EDVInterfaces;
	
	/// <summary>
	/// Script-backed variable whose Where result is the UPDATE statement text, generated when the
	/// server asks this variable for its content.
	/// </summary>
	[Serializable()] public class __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLUPDATE__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
		/// <summary>
		/// JScript text of the statement builder. Where emits the same pieces in the same order and
		/// also passes the ID and designation values through SqlValue.
		/// </summary>
		public static Object _edvjsc_source = @"var lsTableName = edvar("".{VELDETEC}.ADMIN.SAISIE.TARE.TABLENAME"").Value;
echo(""UPDATE "");
echo(lsTableName);
echo(""\r\nSET Id"");
echo(lsTableName);
echo("" = "");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID"").Value);
echo(""\r\n, Valeur = "");
echo((edvar("".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.DESIGNATION"").Value).ToString().Replace("","","".""));
echo(""\r\nWHERE Id"");
echo(lsTableName);
echo("" = "");
echo(edvar("".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID"").Value);
echo(""\r\n"");";
		
		public const double _edvjsc_time = 1.8331867016676856E+21;
		
		public static int _edvjsc_line = 13486;
		void InitializeFields(){
		}
		
		/// <summary>
		/// Binds this script object to the parent of the given variable, not to the variable
		/// itself.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLUPDATE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			InitializeFields();
			EDV.EDVInterfaces.IVariable parentVariable;
			// The parent is kept both in me and in the local, so the null check below can use the
			// interface-typed value.
			me = (EDV.EDVServer.Variable) (parentVariable = v.Parent);
			// A parent that JScript treats as null stops construction before registration. That
			// parent then gets no jscObject.
			if(Microsoft.JScript.Equality.JScriptEquals(parentVariable,System.DBNull.Value)) return;
			// Registers this instance as the parent's script object.
			me.jscObject = this;
		}
		
		/// <summary>
		/// Calls a method by name through JScript late binding, so target can be any runtime type.
		/// For example, CallMember(x, "ToString", new Object[0], engine) behaves like the script
		/// call x.ToString().
		/// </summary>
		static Object CallMember(Object target, String name, Object[] args, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			// Converts the target to a script object first so late binding can resolve members on
			// plain CLR values such as strings.
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}
		
		/// <summary>
		/// Formats a value for the SQL text. Numeric text is left bare, and anything else is quoted
		/// with each single quote doubled. Examples: "12" gives 12, "-3.5" gives -3.5, "Bac 3"
		/// gives 'Bac 3', and "O'Neil" gives 'O''Neil'.
		/// </summary>
		static Object SqlValue(Object value) {
			// Null and DBNull pass through unchanged. echo later turns them into empty text
			// instead of a quoted literal.
			if (value == null || value is System.DBNull) return value;
			String text = value.ToString();
			decimal number;
			// Only a sign, one decimal point and surrounding whitespace are allowed, and the
			// invariant culture is used. So "3.5" counts as a number, but "3,5" and "1e3" do not
			// and get quoted. On success the original text is returned, including any surrounding
			// whitespace.
			if (Decimal.TryParse(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out number)) return text;
			return "'" + text.Replace("'", "''") + "'";
		}
		
		/// <summary>
		/// Reads a property by name through late binding. GetNonMissingValue yields a plain value
		/// rather than a missing marker when the member is absent.
		/// </summary>
		static Object GetMember(Object target, String name, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}
		
		/// <summary>
		/// Invokes one of the frame's script functions with a single argument, using the default
		/// this object of the current top scope. The nested function then runs with Where's frame
		/// as its parent scope.
		/// </summary>
		Object CallScript(Microsoft.JScript.ScriptFunction function, Object argument) {
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new Object[]{argument}, false, false, engine);
		}
		
		/// <summary>
		/// HasStackFrame marks that this method pushes its own JScript frame. The nested helpers
		/// depend on that frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// The engine comes from the script base object and is shared by every helper call made
			// during this invocation.
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Slot positions in this array are the indexes used everywhere else: 0 client, 2 call
			// data, 3 echo buffer, 4 echo, 18 table name, 19 return value. Reordering these
			// entries breaks every helper that reads localVars by number.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
				new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
				new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
				new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
				new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
				new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
				new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
				new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
				new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
				new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
				new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
				new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 16),
				new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 17),
				new Microsoft.JScript.JSLocalField("lsTableName", typeof(Object).TypeHandle, 18),
				new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 19)}, engine);
			// Assigned only inside the try block. If a step throws, the exception propagates after
			// the frame is popped, and nothing is returned.
			Object returnValue;
			try {
				// Builds the echo closure. It is backed by the static Echo method, and its
				// declared local list includes _echocode at index 3 so it matches the outer
				// frame's buffer slot.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLUPDATE__WHERE).TypeHandle,"echo","Echo",new string[]{"expr","newLine"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(Object).TypeHandle, 0),new Microsoft.JScript.JSLocalField("newLine", typeof(Boolean).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)},false,false,@"function echo(expr, newLine : Boolean) : void {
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
			}",null,engine);
				// Closure backed by EdvEchoCode. It runs another variable's code and echoes the
				// result into this statement.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLUPDATE__WHERE).TypeHandle,"edvechocode","EdvEchoCode",new string[]{"pvar","args"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0),new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2),new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)},false,false,@"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}",null,engine);
				// Closure backed by EdvEchoCodeLinked. It follows a variable that holds another
				// variable's name.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLUPDATE__WHERE).TypeHandle,"edvechocodelinked","EdvEchoCodeLinked",new string[]{"pvarlink","psubvar"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1),new Microsoft.JScript.JSLocalField("varName", typeof(Object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)},false,false,@"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}",null,engine);
				// Closure backed by EdvCodeLinked. It returns linked code instead of echoing it.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLUPDATE__WHERE).TypeHandle,"edvcodelinked","EdvCodeLinked",new string[]{"pvarlink","psubvar"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}",null,engine);
				// Closure backed by Edvar, the lookup used for all three values read by this
				// statement.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLUPDATE__WHERE).TypeHandle,"edvar","Edvar",new string[]{"varName","edvSender"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}",null,engine);
				// Closure backed by EdvarLinked. It performs a two-step lookup through a name
				// stored in a variable.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLUPDATE__WHERE).TypeHandle,"edvarlinked","EdvarLinked",new string[]{"varLinkName"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}",null,engine);
				// Closure backed by EdvarValue. It returns only the Value of the looked-up
				// variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLUPDATE__WHERE).TypeHandle,"edvarvalue","EdvarValue",new string[]{"varName"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}",null,engine);
				// Closure backed by EdvarValueSerialized.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLUPDATE__WHERE).TypeHandle,"edvarvalueserialized","EdvarValueSerialized",new string[]{"varName"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}",null,engine);
				// Closure backed by EdvarName. It resolves a variable and returns its Name.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLUPDATE__WHERE).TypeHandle,"edvarname","EdvarName",new string[]{"varName","edvSender"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}",null,engine);
				// Closure backed by EdvNew. It creates a variable from a model, optionally cloned
				// under a new name.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLUPDATE__WHERE).TypeHandle,"edvnew","EdvNew",new string[]{"source","newName"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0),new Microsoft.JScript.JSLocalField("newName", typeof(String).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},false,false,@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}",null,engine);
				// Closure backed by EdvCode. It runs a variable's code with either the current
				// call data or new data built from args.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLUPDATE__WHERE).TypeHandle,"edvcode","EdvCode",new string[]{"pvar","args"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0),new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}",null,engine);
				// Closure backed by EdvDebugPause. The true flag gives it its own stack frame,
				// which the debugger eval loop uses.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLUPDATE__WHERE).TypeHandle,"edvDebugPause","EdvDebugPause",new string[]{"line","localValues","thisObject"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(Int32).TypeHandle, 0),new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1),new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2),new Microsoft.JScript.JSLocalField("toEval", typeof(String).TypeHandle, 3),new Microsoft.JScript.JSLocalField("msg:185", typeof(Object).TypeHandle, 4),new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5),new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},true,false,@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}",null,engine);
				// session exposes the client's script object, or null when the client is
				// null-like.
				Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient,System.DBNull.Value) ? (Object) edvClient.jsObject : null;
				// arguments exposes the call data's argument list, or null when there is no call
				// data.
				Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value) ? (Object) edvJSData.Arguments : null;
				
				// Fills the frame pushed above. Each index must match the JSLocalField order in
				// the PushStackFrameForMethod call.
				Object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// The echo buffer starts empty. The first echo call creates the StringBuilder and
				// stores it back here.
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
				locals[16] = session;
				locals[17] = arguments;
				// Table name slot, filled by the lookup below.
				locals[18] = null;
				locals[19] = null;
				
				// The table name is read once and reused in the UPDATE target and in both Id
				// column names.
				locals[18] = GetMember(CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.TABLENAME"), "Value", engine);
				// Each echo call appends without a line break. The "\r\n" pieces separate the
				// clauses. For table T, ID 5 and designation "3,5", the text becomes "UPDATE
				// T\r\nSET IdT = 5\r\n, Valeur = 3.5\r\nWHERE IdT = 5\r\n".
				CallScript(echo, "UPDATE ");
				CallScript(echo, locals[18]);
				// The key column name is "Id" joined directly to the table name. For example,
				// table Tare gives column IdTare.
				CallScript(echo, "\r\nSET Id");
				CallScript(echo, locals[18]);
				CallScript(echo, " = ");
				// The row ID is looked up and formatted. A numeric ID is written bare, and other
				// text is quoted.
				CallScript(echo, SqlValue(GetMember(CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID"), "Value", engine)));
				CallScript(echo, "\r\n, Valeur = ");
				// The designation is read as the value for the Valeur column.
				Object designation = GetMember(CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.DESIGNATION"), "Value", engine);
				Object designationText = designation != null ? designation.ToString() : CallMember(designation, "ToString", new Object[0], engine);
				// Commas become dots before formatting, so a decimal comma such as "12,5" reaches
				// SqlValue as "12.5" and is written unquoted. Text with no numeric form, such as
				// "Bac, grand", becomes 'Bac. grand'.
				CallScript(echo, SqlValue(CallMember(designationText, "Replace", new Object[]{",", "."}, engine)));
				CallScript(echo, "\r\nWHERE Id");
				CallScript(echo, locals[18]);
				CallScript(echo, " = ");
				// The ID is looked up a second time for the WHERE clause rather than reusing the
				// value from the SET clause.
				CallScript(echo, SqlValue(GetMember(CallScript(edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID"), "Value", engine)));
				CallScript(echo, "\r\n");
				
				// Reads the buffer back from slot 3, where Echo stored it. The local echo closure
				// never hands it back directly.
				System.Text.StringBuilder echoCode = (System.Text.StringBuilder) locals[3];
				// If no echo ever ran, the slot is still null and the result is DBNull instead of
				// an empty string.
				if(!Microsoft.JScript.Equality.JScriptEquals(echoCode,System.DBNull.Value)){
					returnValue = echoCode.ToString();
				}else{
					returnValue = System.DBNull.Value;
				}
				locals[19] = returnValue;
			} finally {
				// Popping in finally keeps the engine's scope stack balanced even when a lookup or
				// echo throws.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Static body of the echo closure. It reads and writes the enclosing frame's buffer slot
		/// instead of keeping its own state.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, bool newLine) {
			// The enclosing scope is Where's frame, whose slot 3 holds the shared StringBuilder.
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame)scope).localVars[3];
			// Converts expr to text by its JScript type. Strings pass through, booleans become
			// "true" or "false", and undefined becomes empty.
			switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr,true) ? "true" : "false";
					break;
				case "datetime":
					expr = CallMember(expr, "ToString", new Object[0], v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// Gérant le cas des objets null.
					expr = Microsoft.JScript.Equality.JScriptEquals(expr,System.DBNull.Value) ? "" : CallMember(expr, "ToString", new Object[0], v);
					break;
			}
			// The first echo in a call creates the buffer lazily.
			if(Microsoft.JScript.Equality.JScriptEquals(_echocode,System.DBNull.Value)){
				_echocode = new System.Text.StringBuilder();
			}
			if(newLine){
				// With newLine, the value is converted to a string and followed by a line break.
				// Where never passes newLine, so all its output uses the Append branch.
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}else{
				_echocode.Append(expr);
			}
			// Writes the buffer back to the outer frame. This step is how a newly created builder
			// becomes visible to Where.
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)outerScope).localVars[3] = _echocode;
		}
		
		/// <summary>
		/// Runs the code of the variable pvar and echoes its result. It always returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static String EdvEchoCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
			// Client and call data come from slots 0 and 2 of the enclosing frame, and echo from
			// slot 4.
			Object[] local_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) local_vars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(local_vars[4], v);
			// When args is non-null, the code runs with new call data built from args. Otherwise
			// it reuses the current call data.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new object[]{EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)},false,false,v);
			return null;
		}
		
		/// <summary>
		/// Reads the value of variable pvarlink as a variable name, adds the suffix psubvar when
		/// needed, and echoes that variable's code.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar) {
			Object[] local_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) local_vars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(local_vars[4], v);
			Object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value, "ToString", new Object[0], v);
			// psubvar is tested for truthiness, so null or empty skips the suffix step.
			if((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)){
				// Appends only if the name does not already end with the suffix. For example,
				// ".A.B" with ".C" becomes ".A.B.C", while ".A.B.C" stays the same.
				if(!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", new Object[]{psubvar}, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new object[]{EDV.EDVServer.edvServer.edvcode(varName,edvClient,edvJSData)},false,false,v);
		}
		
		/// <summary>
		/// Like the echoing variant, but it returns the code result and always appends psubvar
		/// without an ends-with check.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar) {
			Object[] local_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) local_vars[2];
			Object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value, "ToString", new Object[0], v);
			// String.Concat treats a null psubvar as empty, so the linked name is then used as-is.
			return EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(varName, true), psubvar),edvClient,edvJSData);
		}
		
		/// <summary>
		/// Looks a variable up by name. With a sender, the name is resolved through the sender's
		/// indexer. Otherwise it goes through the server using this call's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			Object[] local_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) local_vars[2];
			// Only null is tested here, so any non-null sender takes the indexer path.
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,null)){
				return edvSender[varName];
			}
			return EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
		}
		
		/// <summary>
		/// Double lookup: the value of varLinkName is read as text and used as the name of the
		/// variable returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName) {
			Object[] local_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) local_vars[2];
			Object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value, "ToString", new Object[0], v);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true),edvClient,edvJSData);
		}
		
		/// <summary>
		/// Returns only the Value of the named variable, resolved with this call's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
			Object[] local_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) local_vars[2];
			return EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
		}
		
		/// <summary>
		/// Returns the serialized value of the named variable, or DBNull when that value is an
		/// array.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
			Object[] local_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) local_vars[2];
			Object value = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
			// The type test uses late binding, so GetType and IsArray are resolved at run time.
			Object valueType = CallMember(value, "GetType", new Object[0], v);
			if(Microsoft.JScript.Convert.ToBoolean(GetMember(valueType, "IsArray", v),true)){
				return System.DBNull.Value;
			}
			return value;
		}
		
		/// <summary>
		/// Same lookup rules as Edvar, but it returns the resolved variable's Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static String EdvarName(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			Object[] local_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) local_vars[2];
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,null)){
				return edvSender[varName].Name;
			}
			return EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
		}
		
		/// <summary>
		/// Without newName, it returns the variable built from the model. With newName, the client
		/// clones that variable under the new name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName) {
			// Only the client is needed here, so only slot 0 of the enclosing frame is read.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
			if((Object) newName == null){
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source),newName);
		}
		
		/// <summary>
		/// Runs the code of pvar and returns the result. Non-null args replace the current call
		/// data with new data built from them.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
			Object[] local_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) local_vars[2];
			return EDV.EDVServer.edvServer.edvcode(pvar,edvClient,args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}
		
		/// <summary>
		/// Debugger hook: it pauses repeatedly and evaluates the text the debugger returns, until
		/// the debugger returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject) {
			Object msg = null, returnValue = null;
			String toEval;
			// Call data is read from the enclosing frame. Its debug id selects the session passed
			// to EDVDebug.Pause.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
			Object[] own_vars;
			// Each Pause call receives the latest localValues, which on later rounds is the
			// previous eval result or an error text. A null or DBNull thisObject falls back to
			// @this. Null-like call data gives debug id 0.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value) ? edvJSData.edvDebugId : 0L,line,localValues,!(Microsoft.JScript.Equality.JScriptEquals(thisObject,null) || Microsoft.JScript.Equality.JScriptEquals(thisObject,System.DBNull.Value)) ? thisObject : @this)) != null){
				try{
					((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					own_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					own_vars[0] = line;
					own_vars[1] = localValues;
					own_vars[2] = thisObject;
					own_vars[3] = toEval;
					own_vars[4] = msg;
					own_vars[5] = returnValue;
					own_vars[6] = edvJSData;
					// Evaluates the debugger text in the current engine scope.
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval,v);
					// After eval, every value is read back from the frames, so assignments made by
					// the evaluated text take effect in this loop.
					edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					own_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(own_vars[0],System.TypeCode.Int32,false);
					localValues = own_vars[1];
					thisObject = own_vars[2];
					toEval = Microsoft.JScript.Convert.ToString(own_vars[3],true);
					msg = own_vars[4];
					returnValue = own_vars[5];
					edvJSData = (EDV.EDVServer.EDVJSData) own_vars[6];
					// The eval result replaces localValues and is shown at the next pause.
					localValues = evaluated;
				} catch(Exception exception){
					// A failing eval does not end the loop. Its message becomes the localValues
					// text, in the form "Error : " followed by the message.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception,v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg,true);
				}
			}
			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// After the loop ends, the final values are written back to the frames once more,
			// matching the copy made before each eval.
			own_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			own_vars[0] = line;
			own_vars[1] = localValues;
			own_vars[2] = thisObject;
			own_vars[3] = toEval;
			own_vars[4] = msg;
			own_vars[5] = returnValue;
			own_vars[6] = edvJSData;
		}
	}
	
}
