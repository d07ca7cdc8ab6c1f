/*
 * Builds the text of a SQL DELETE statement for one row and returns it. Where reads a table name
 * variable and a row id variable through the server lookup, then appends "DELETE FROM
 * <table>\r\nWHERE Id<table> = '<id>'\r\n" to a StringBuilder and returns that text. Where pushes
 * a JScript stack frame with twenty named locals and keeps a C# state array with the same layout.
 * Before each script call, CallInFrame copies the state into the frame, and afterwards it copies
 * chosen slots back. The static script helpers find the client, data, echo function and text
 * buffer through fixed indexes in their parent frame, so the local order in Where and those
 * indexes must stay in step.
 */
using System;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE : JSCVariable
	{
		/// <summary>
		/// Index of the "_echocode" local in the frame Where pushes. Echo reads and writes the text
		/// buffer at this index in its parent frame, so changing it means reordering the
		/// JSLocalField list too.
		/// </summary>
		private const int EchoCodeSlot = 3;
		/// <summary>
		/// Index of the "lsTableName" local, which holds the table name read at the start of Where
		/// and echoed twice.
		/// </summary>
		private const int TableNameSlot = 18;
		/// <summary>
		/// Index of the "return value" local, which Where fills with the finished text or DBNull
		/// before returning it.
		/// </summary>
		private const int ReturnValueSlot = 19;
		/// <summary>
		/// Slots CallInFrame copies back from the frame after each call: client, sender, data, the
		/// echo buffer, session, arguments, table name and return value. Slots 4 to 15 hold the
		/// script functions built in Where; they are not read back, so the state keeps the function
		/// objects it started with.
		/// </summary>
		private static readonly int[] ReloadedSlots = { 0, 1, 2, EchoCodeSlot, 16, 17, TableNameSlot, ReturnValueSlot };

		static __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE()
		{
			// Script text the class carries as data. Where performs these same steps in C#, with
			// one addition: a string row id has its single quotes doubled before it is echoed.
			_edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.TABLENAME\").Value;\r\n" +
				"echo(\"DELETE FROM \");\r\n" +
				"echo(lsTableName);\r\n" +
				"echo(\"\\r\\nWHERE Id\");\r\n" +
				"echo(lsTableName);\r\n" +
				"echo(\" = '\");\r\n" +
				"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID\").Value);\r\n" +
				"echo(\"'\\r\\n\");";
			_edvjsc_line = 23583;
		}
		public static object _edvjsc_source ;
		public const double _edvjsc_time = 1.8331867016658367e+21;
		public static int _edvjsc_line;
		
		private void Initialize()
		{
		}
		
		/// <summary>
		/// Binds this object to the parent of v. me is assigned before the null check, so it is
		/// null when v has no parent, and only a non-null parent gets jscObject pointed back at
		/// this instance.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE(global::EDV.EDVServer.Variable v, global::EDV.EDVServer.Client edvClient)
		{
			Initialize();
			global::EDV.EDVInterfaces.IVariable parent = v.Parent;
			this.me = (global::EDV.EDVServer.Variable) parent;
			if (parent == null)
			{
				return ;
			}
			this.me.jscObject = (JSCVariable) this;
		}

		/// <summary>
		/// Locals of the scope on top of the engine stack. Inside Where this is the frame pushed by
		/// PushStackFrameForMethod; inside EdvDebugPause it is that function's own frame.
		/// </summary>
		private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Locals of the scope one level below the top. The nested helpers rely on this being
		/// Where's frame, so index 0 is edvClient, 2 is edvJSData, 3 is the echo buffer and 4 is
		/// the echo function.
		/// </summary>
		private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// The default this object of the top activation scope, passed as the receiver when a
		/// script function is called by value.
		/// </summary>
		private static object DefaultThis(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Calls a method by name through JScript late binding, after wrapping the target as a
		/// script object. It is used for ToString, EndsWith and GetType on values whose type is
		/// only known at run time.
		/// </summary>
		private static object InvokeMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine, params object[] arguments)
		{
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(arguments, false, false, engine);
		}

		/// <summary>
		/// Reads a property by name through late binding, for example Value on an IVariable or
		/// IsArray on a Type.
		/// </summary>
		private static object ReadMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Runs one script function with one argument against the current state. The state is
		/// copied into the frame first, so the callee sees current values through its parent frame,
		/// and the reload slots are copied back afterwards, so changes the callee made are seen by
		/// the next step. For example, the first echo finds slot 3 null, creates a StringBuilder
		/// and stores it in the frame. Without the copy back, state[3] would stay null and the next
		/// call would overwrite the buffer with null.
		/// </summary>
		private static object CallInFrame(Microsoft.JScript.Vsa.VsaEngine engine, object[] state, object function, object argument)
		{
			// Copies all twenty entries; the state array must not be longer than the frame's local
			// array, or Array.Copy throws.
			Array.Copy(state, FrameLocals(engine), state.Length);
			// Only one argument is passed. Echo's newLine gets no value, so the echoed text
			// carries its own \r\n where a break is wanted, and edvar's edvSender is left empty,
			// so the lookup goes to the server.
			object result = Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), function, new object[] { argument }, false, false, engine);
			object[] frameLocals = FrameLocals(engine);
			foreach (int slot in ReloadedSlots)
			{
				state[slot] = frameLocals[slot];
			}
			return result;
		}

		/// <summary>
		/// Calls echo without syncing any state. The nested helpers use it because their parent
		/// frame is already Where's live frame, and Echo writes the buffer there directly.
		/// </summary>
		private static void CallEcho(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction echo, object value)
		{
			Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), echo, new object[] { value }, false, false, engine);
		}

		/// <summary>
		/// Produces the DELETE text. It pushes a frame, builds the script functions, and runs the
		/// script steps through CallInFrame with the state array. The buffer is then turned into
		/// the return value, and the frame is popped in the finally block even if a lookup or call
		/// throws. With table "T" and id "5", the result is "DELETE FROM T\r\nWHERE IdT = '5'\r\n".
		/// If no text was echoed, the result is DBNull.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(global::EDV.EDVServer.Client edvClient, global::EDV.EDVServer.Variable edvSender, global::EDV.EDVServer.EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) (this)).GetEngine();
			// The order of these locals fixes the indexes used throughout the class: 0 client, 1
			// sender, 2 data, 3 echo buffer, 4 to 15 script functions, 16 session, 17 arguments,
			// 18 table name and 19 return value.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(((object) (this)), new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 2), 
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
				new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 19)
			}, engine);
			// The try/finally pairs the frame push above with PopScriptObject, so the engine stack
			// is left as it was after both success and exceptions.
			try
			{
				// Each declaration ties a script name and parameter list to the static method
				// named in its third argument; the local list gives the callee's own slots. The
				// echo text beside it shows the conversion rules that Echo applies in C#.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "echo", "Echo", new String[] {
					"expr", 
					"newLine"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("expr", typeof(Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("newLine", typeof(Boolean).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvechocode runs server code for pvar and echoes the result. The script wraps
				// args in new EDVJSData only when it is defined, and otherwise reuses the caller's
				// data.
				Microsoft.JScript.ScriptFunction edvEchoCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new String[] {
					"pvar", 
					"args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 5)
				}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvechocodelinked reads a variable whose value is another variable name, may add
				// a suffix to it, and echoes that variable's code result.
				Microsoft.JScript.ScriptFunction edvEchoCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new String[] {
					"pvarlink", 
					"psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("varName", typeof(Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvcodelinked is like edvechocodelinked, but it appends psubvar unconditionally
				// and returns the code result instead of echoing it.
				Microsoft.JScript.ScriptFunction edvCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] {
					"pvarlink", 
					"psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvar looks the name up under edvSender when one is given, and otherwise asks
				// the server using the caller's client and data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvar", "EdvVar", new String[] {
					"varName", 
					"edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvarlinked performs two lookups: the first variable's value, as text, names the
				// variable that is returned.
				Microsoft.JScript.ScriptFunction edvarLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new String[] {
					"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvarvalue returns the Value of the variable found by the server lookup.
				Microsoft.JScript.ScriptFunction edvarValue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new String[] {
					"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvarvalueserialized returns the serialized value of a variable, replacing an
				// array value with null.
				Microsoft.JScript.ScriptFunction edvarValueSerialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[] {
					"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvarname returns the Name of the variable found by the same two-way lookup as
				// edvar.
				Microsoft.JScript.ScriptFunction edvarName = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarname", "EdvVarName", new String[] {
					"varName", 
					"edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvnew builds a variable from a model, and clones it under a new name through
				// the client when a name is given.
				Microsoft.JScript.ScriptFunction edvNew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvnew", "EdvNew", new String[] {
					"source", 
					"newName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvcode runs server code for pvar and returns its result, using args as new data
				// when supplied.
				Microsoft.JScript.ScriptFunction edvCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcode", "EdvCode", new String[] {
					"pvar", 
					"args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// edvDebugPause is the only declaration here with the stack-frame flag set,
				// because it evaluates debugger text against its own locals.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] {
					"line", 
					"localValues", 
					"thisObject"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("msg:319", typeof(Object).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// Both values fall back to null when the client or data is absent, so Where can
				// run without either.
				object session = (edvClient != null) ? (object) edvClient.jsObject : null;
				object arguments = (edvJSData != null) ? (object) edvJSData.Arguments : null;
				// The layout mirrors the frame locals exactly. The buffer (3), table name (18) and
				// return value (19) start null and are filled as the steps run.
				object[] state = new object[] {
					edvClient, edvSender, edvJSData, null,
					echo, edvEchoCode, edvEchoCodeLinked, edvCodeLinked,
					edvar, edvarLinked, edvarValue, edvarValueSerialized,
					edvarName, edvNew, edvCode, edvDebugPause,
					session, arguments, null, null
				};

				// edvar gets only the name, so the server lookup is used, and the Value member is
				// read late-bound from whatever IVariable comes back.
				state[TableNameSlot] = ReadMember(CallInFrame(engine, state, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.TABLENAME"), "Value", engine);
				CallInFrame(engine, state, echo, "DELETE FROM ");
				CallInFrame(engine, state, echo, state[TableNameSlot]);
				// The Id column name is "Id" followed by the table name, so table "T" gives "WHERE
				// IdT".
				CallInFrame(engine, state, echo, "\r\nWHERE Id");
				CallInFrame(engine, state, echo, state[TableNameSlot]);
				CallInFrame(engine, state, echo, " = '");
				// The row id is read the same way as the table name and can be of any type.
				object rowId = ReadMember(CallInFrame(engine, state, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID"), "Value", engine);
				// Only string ids are changed: each single quote is doubled, so "O'Brien" becomes
				// "O''Brien" inside the quoted literal. Numbers and other values go to Echo as
				// they are and are turned into text there.
				string rowIdText = rowId as string;
				if (rowIdText != null)
				{
					rowId = rowIdText.Replace("'", "''");
				}
				CallInFrame(engine, state, echo, rowId);
				CallInFrame(engine, state, echo, "'\r\n");

				// The buffer is the one Echo left in slot 3 and CallInFrame copied back into the
				// state.
				System.Text.StringBuilder echoCode = (System.Text.StringBuilder) state[EchoCodeSlot];
				state[ReturnValueSlot] = (echoCode != null) ? (object) echoCode.ToString() : System.DBNull.Value;
				// The final state, including the return value, is written to the frame once more
				// before the frame is popped.
				Array.Copy(state, FrameLocals(engine), state.Length);
				return state[ReturnValueSlot];
			}
			finally
			{
				((Microsoft.JScript.INeedEngine) (this)).GetEngine().PopScriptObject();
			}
		}

		/// <summary>
		/// Converts one value to text and adds it to the buffer in the caller's frame slot 3.
		/// Booleans become "true" or "false", undefined becomes empty text, strings pass through
		/// unchanged, and other values become empty if they equal DBNull under JScript equality or
		/// call ToString otherwise. The buffer is created on first use and written back, so later
		/// calls append to the same builder.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
		{
			System.Text.StringBuilder echoCode = (System.Text.StringBuilder) OuterLocals(engine)[EchoCodeSlot];
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					// Dates go through their own ToString, called late-bound.
					expr = InvokeMember(expr, "ToString", engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : InvokeMember(expr, "ToString", engine);
					break;
			}
			if (echoCode == null)
			{
				echoCode = new System.Text.StringBuilder();
			}
			if (newLine)
			{
				// AppendLine needs a string, so the converted value is turned to text first;
				// without newLine the value is appended as an object.
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				echoCode.Append(expr);
			}
			// Writes the buffer back because it may be new. CallInFrame then copies this slot into
			// Where's state.
			OuterLocals(engine)[EchoCodeSlot] = echoCode;
		}
		
		/// <summary>
		/// Runs server code for pvar and echoes the result. A non-null args is wrapped in new
		/// EDVJSData; otherwise the caller's data from parent slot 2 is passed on. It returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static String EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] outerLocals = OuterLocals(engine);
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) outerLocals[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) outerLocals[2];
			// The echo function is taken from parent slot 4, so the echoed text goes to the same
			// buffer as Where's own steps.
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(outerLocals[4], engine);
			CallEcho(engine, echo, global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData));
			return null;
		}
		
		/// <summary>
		/// Turns a link variable's value into a variable name, may append psubvar, runs server code
		/// for that name and echoes the result. For example, value ".A.B" with psubvar ".C" becomes
		/// ".A.B.C", while ".A.B.C" stays unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			object[] outerLocals = OuterLocals(engine);
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) outerLocals[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) outerLocals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(outerLocals[4], engine);
			object varName = InvokeMember(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
			// A null or empty psubvar coerces to false, so the name is used without any suffix.
			if ((System.Boolean) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				if (!Microsoft.JScript.Convert.ToBoolean(InvokeMember(varName, "EndsWith", engine, psubvar), true))
				{
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			CallEcho(engine, echo, global::EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
		}
		
		/// <summary>
		/// Runs server code for the linked name with psubvar appended unconditionally, so ".A.B"
		/// and ".C" give ".A.B.C" and ".A.B.C" gives ".A.B.C.C". A null psubvar adds nothing in
		/// string.Concat.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			object[] outerLocals = OuterLocals(engine);
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) outerLocals[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) outerLocals[2];
			object linkedName = InvokeMember(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
			return global::EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
		}
		
		/// <summary>
		/// A non-null sender is searched through its indexer. Otherwise the server lookup gets the
		/// client and data from parent slots 0 and 2.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static global::EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, global::EDV.EDVServer.Variable edvSender)
		{
			object[] outerLocals = OuterLocals(engine);
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) outerLocals[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) outerLocals[2];
			if ((object) edvSender != null)
			{
				return edvSender[varName];
			}
			return global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		
		/// <summary>
		/// Two lookups: the value of varLinkName, turned to text, is the name of the variable
		/// returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static global::EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
		{
			object[] outerLocals = OuterLocals(engine);
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) outerLocals[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) outerLocals[2];
			object linkedName = InvokeMember(global::EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", engine);
			return global::EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
		}
		
		/// <summary>
		/// Returns Value of the variable found by the server lookup, with no conversion.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, global::System.String varName)
		{
			object[] outerLocals = OuterLocals(engine);
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) outerLocals[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) outerLocals[2];
			return global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		
		/// <summary>
		/// Returns the serialized value, except that any array value, for example a byte array, is
		/// replaced by DBNull. The type check goes through late-bound GetType and IsArray.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, global::System.String varName)
		{
			object[] outerLocals = OuterLocals(engine);
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) outerLocals[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) outerLocals[2];
			object value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			object valueType = InvokeMember(value, "GetType", engine);
			if (Microsoft.JScript.Convert.ToBoolean(ReadMember(valueType, "IsArray", engine), true))
			{
				return System.DBNull.Value;
			}
			return value;
		}
		
		/// <summary>
		/// Returns Name of the variable found under the sender, or through the server when no
		/// sender is given.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static String EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, global::EDV.EDVServer.Variable edvSender)
		{
			object[] outerLocals = OuterLocals(engine);
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) outerLocals[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) outerLocals[2];
			if ((object) edvSender != null)
			{
				return edvSender[varName].Name;
			}
			return global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		
		/// <summary>
		/// Only the client is read from the parent frame. Without newName the model result is
		/// returned directly; with newName it is cloned through the client under that name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static global::EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object source, System.String newName)
		{
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) OuterLocals(engine)[0];
			if ((object) newName == null)
			{
				return global::EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone((global::EDV.EDVInterfaces.IVariable) global::EDV.EDVServer.Variable.FromModel(source), newName);
		}
		
		/// <summary>
		/// Like EdvEchoCode, but it returns the server code result instead of echoing it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args)
		{
			object[] outerLocals = OuterLocals(engine);
			global::EDV.EDVServer.Client edvClient = (global::EDV.EDVServer.Client) outerLocals[0];
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) outerLocals[2];
			return global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData);
		}
		
		/// <summary>
		/// Loops while EDVDebug.Pause returns text, and evaluates each text in this function's own
		/// frame. The value passed on the next round is the evaluation result, or "Error : " plus
		/// the exception message. The debug id is 0 when there is no data. A null or DBNull
		/// thisObject is replaced by the function's own this.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object message = null;
			object returnValue = null;
			global::EDV.EDVServer.EDVJSData edvJSData = (global::EDV.EDVServer.EDVJSData) OuterLocals(engine)[2];
			System.String toEval;
			while ((toEval = global::EDV.EDVServer.EDVDebug.Pause((edvJSData != null) ? edvJSData.edvDebugId : 0L, line, localValues,
				(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null)
			{
				try
				{
					// Before each evaluation, the C# locals are written into the frame slots, in
					// the order of the edvDebugPause local list, so the evaluated text can read
					// them and change them by name.
					OuterLocals(engine)[2] = edvJSData;
					object[] locals = FrameLocals(engine);
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = message;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// The locals are read back after evaluation because the evaluated text may
					// have assigned any of them, including the caller's data in parent slot 2.
					edvJSData = (global::EDV.EDVServer.EDVJSData) OuterLocals(engine)[2];
					locals = FrameLocals(engine);
					line = (int) Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					message = locals[4];
					returnValue = locals[5];
					edvJSData = (global::EDV.EDVServer.EDVJSData) locals[6];
					// The evaluation result replaces whatever the evaluated text left in
					// localValues, and it is what the next Pause call receives.
					localValues = result;
				}
				catch (System.Exception exception)
				{
					// Any exception is turned into its script value; the message becomes the next
					// localValues, so the loop keeps running after errors.
					message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			// On exit, the final local values are written back into both frames, so the caller's
			// data slot and this frame agree with the C# variables.
			OuterLocals(engine)[2] = edvJSData;
			object[] finalLocals = FrameLocals(engine);
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = message;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
}
