/*
 * Builds the text of a SQL SELECT by running a script body step by step inside a JScript engine
 * frame. Where pushes a frame with twenty named local slots, declares the helper script functions,
 * and calls echo repeatedly through CallInFrame to append fragments to a StringBuilder kept in
 * slot 3. It then returns that text. CallInFrame copies Where's locals array into the frame before
 * each call and copies slots 0–3 and 16–19 back afterwards, which keeps the buffer and the table
 * name shared between calls. The static helpers reach the caller's client, data and echo buffer
 * through fixed indexes in the parent frame, so the slot order declared in Where must not change.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using EDV.EDVServer;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
    /// <summary>
    /// Script object attached to a server Variable; its Where method produces the query text.
    /// </summary>
    [Serializable]
		public class @__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLSELECT__WHERE : JSCVariable
		{
			/// <summary>
			/// Index of the StringBuilder that echo fills; it must match the "_echocode" entry in
			/// the frame declared in Where.
			/// </summary>
			private const int EchoCodeSlot = 3;
			/// <summary>
			/// Index of the table name read once in Where and echoed three times; it must match the
			/// "lsTableName" frame entry.
			/// </summary>
			private const int LsTableNameSlot = 18;
			/// <summary>
			/// Index of the frame's "return value" entry, the last of the twenty slots.
			/// </summary>
			private const int ReturnValueSlot = 19;

			void InitializeFields(){}
			/// <summary>
			/// Links the parent of v to this instance; the cast to Variable happens before the
			/// check, so a parent of another type throws here.
			/// </summary>
			public __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
			{
				InitializeFields();
				EDV.EDVInterfaces.IVariable parent;
				me = (EDV.EDVServer.Variable)((parent = v.Parent));
				// When the parent compares equal to DBNull.Value under JScript equality, the
				// constructor stops before setting me.jscObject, and the variable is left without
				// this script object.
				if(Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
				me.jscObject = this;
			}
			/// <summary>
			/// Script text whose statements Where carries out in the same order, one call per
			/// statement.
			/// </summary>
			public static object @_edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.TABLENAME\").Value;\r\necho(\"SELECT Id\");\r\necho(lsTableName);\r\necho(\" AS Id, Récoltant AS Recoltant, CR.Nom AS NomRecoltant, Propriétaire as Proprietaire, CP.Nom AS NomProprietaire, Part, IdGrp, CodeBadge\\r\\nFROM (\");\r\necho(lsTableName);\r\necho(\" M\\r\\nINNER JOIN Coopérateur CR\\r\\nON CR.IdCoopérateur = M.Récoltant)\\r\\nINNER JOIN Coopérateur CP\\r\\nON CP.IdCoopérateur = M.Propriétaire\\r\\nWHERE Récoltant = \'\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.SQLSELECT.IDCOOP\").Value);\r\necho(\"\'\\r\\nOR Propriétaire = \'\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.SQLSELECT.IDCOOP\").Value);\r\necho(\"\'\\r\\nORDER BY Id\");\r\necho(lsTableName);";
			public const double @_edvjsc_time = 1.8331867016658726e+21;
			public static int @_edvjsc_line = 21085;
			/// <summary>
			/// Runs the query-building script for one request and returns the echoed text, or
			/// DBNull.Value when nothing was echoed.
			/// </summary>
			[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
			public override object @Where(EDV.EDVServer.Client @edvClient, EDV.EDVServer.Variable @edvSender, EDV.EDVServer.EDVJSData @edvJSData)
			{
				VsaEngine engine = ((INeedEngine)this).GetEngine();
				object returnValue = null;
				// The order of these twenty fields fixes every slot index used below: 0 client, 2
				// data, 3 echo buffer, 4 echo, 16 session, 17 arguments, 18 table name, 19 return
				// value. The helpers read [0], [2] and [4] by number. This push is paired with
				// PopScriptObject in the finally block.
				StackFrame.PushStackFrameForMethod(this,new JSLocalField[]{new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),new JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3),new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4),new JSLocalField("edvechocode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5),new JSLocalField("edvechocodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6),new JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7),new JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8),new JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9),new JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10),new JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11),new JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,12),new JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,13),new JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,14),new JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,15),new JSLocalField("session",typeof(object).TypeHandle,16),new JSLocalField("arguments",typeof(object).TypeHandle,17),new JSLocalField("lsTableName",typeof(object).TypeHandle,18),new JSLocalField("return value",typeof(object).TypeHandle,19)},engine);
				try
				{
					// The handle lets each declaration below find its static method on this class
					// by the method name given as its third argument, for example "Echo" for echo.
					RuntimeTypeHandle handle = typeof(@__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle;
					// The field list here puts _echocode at index 3 for echo; echo is called with
					// one argument, so newLine arrives as false and fragments are appended without
					// added line breaks.
					ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(handle,"echo","Echo",new string[]{"expr","newLine"},new JSLocalField[]{new JSLocalField("expr",typeof(object).TypeHandle,0),new JSLocalField("newLine",typeof(bool).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3)},false,false,"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}",null,engine);
					ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(handle,"edvechocode","EdvEchoCode",new string[]{"pvar","args"},new JSLocalField[]{new JSLocalField("pvar",typeof(object).TypeHandle,0),new JSLocalField("args",typeof(object).TypeHandle,1),new JSLocalField("return value",typeof(string).TypeHandle,2),new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,3),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,4),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,5)},false,false,"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}",null,engine);
					ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(handle,"edvechocodelinked","EdvEchoCodeLinked",new string[]{"pvarlink","psubvar"},new JSLocalField[]{new JSLocalField("pvarlink",typeof(string).TypeHandle,0),new JSLocalField("psubvar",typeof(string).TypeHandle,1),new JSLocalField("varName",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4),new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5)},false,false,"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}",null,engine);
					ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(handle,"edvcodelinked","EdvCodeLinked",new string[]{"pvarlink","psubvar"},new JSLocalField[]{new JSLocalField("pvarlink",typeof(string).TypeHandle,0),new JSLocalField("psubvar",typeof(string).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",null,engine);
					ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(handle,"edvar","Edvar",new string[]{"varName","edvSender"},new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",null,engine);
					ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(handle,"edvarlinked","EdvarLinked",new string[]{"varLinkName"},new JSLocalField[]{new JSLocalField("varLinkName",typeof(string).TypeHandle,0),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",null,engine);
					ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(handle,"edvarvalue","EdvarValue",new string[]{"varName"},new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("return value",typeof(object).TypeHandle,1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",null,engine);
					ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(handle,"edvarvalueserialized","EdvarValueSerialized",new string[]{"varName"},new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("value",typeof(object).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",null,engine);
					ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(handle,"edvarname","EdvarName",new string[]{"varName","edvSender"},new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(string).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",null,engine);
					ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(handle,"edvnew","EdvNew",new string[]{"source","newName"},new JSLocalField[]{new JSLocalField("source",typeof(object).TypeHandle,0),new JSLocalField("newName",typeof(string).TypeHandle,1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)},false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",null,engine);
					ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(handle,"edvcode","EdvCode",new string[]{"pvar","args"},new JSLocalField[]{new JSLocalField("pvar",typeof(object).TypeHandle,0),new JSLocalField("args",typeof(object).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",null,engine);
					// This is the only declaration that asks for its stack locals to be saved; it
					// matches the HasStackFrame flag on EdvDebugPause, which writes its own frame
					// through StoreOwnFrame.
					ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(handle,"edvDebugPause","EdvDebugPause",new string[]{"line","localValues","thisObject"},new JSLocalField[]{new JSLocalField("line",typeof(int).TypeHandle,0),new JSLocalField("localValues",typeof(object).TypeHandle,1),new JSLocalField("thisObject",typeof(object).TypeHandle,2),new JSLocalField("toEval",typeof(string).TypeHandle,3),new JSLocalField("msg:285",typeof(object).TypeHandle,4),new JSLocalField("return value",typeof(object).TypeHandle,5),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)},true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",null,engine);
					// session and arguments are read once here and stored in slots 16 and 17; they
					// stay null when there is no client or no data.
					object session = null!=edvClient ? edvClient.jsObject : null;
					object arguments = null!=edvJSData ? edvJSData.Arguments : null;
					// The positions follow the frame declaration. Slot 3 starts null so that Echo
					// creates the buffer on first use. Slots 18 and 19 are filled later.
					object[] locals = new object[]{edvClient,edvSender,edvJSData,null,echo,edvechocode,edvechocodelinked,edvcodelinked,edvar,edvarlinked,edvarvalue,edvarvalueserialized,edvarname,edvnew,edvcode,edvDebugPause,session,arguments,null,null};

					// edvar gets only the name, so Edvar takes the edvServer.edvar path. Value is
					// then read by late binding and kept in slot 18 for the three table-name
					// echoes.
					locals[LsTableNameSlot] = GetValueMember(CallInFrame(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.TABLENAME"), engine);
					// Worked example with table name T and id 7: the echoes give "SELECT IdT AS
					// Id, … FROM (T M INNER JOIN Coopérateur CR ON … ) INNER JOIN Coopérateur CP
					// ON … WHERE Récoltant = '7' OR Propriétaire = '7' ORDER BY IdT". Line breaks
					// come only from the \r\n inside the fragments.
					CallInFrame(engine, locals, echo, "SELECT Id");
					CallInFrame(engine, locals, echo, locals[LsTableNameSlot]);
					// The parenthesis opened after FROM is closed inside the next fragment, right
					// after the first join.
					CallInFrame(engine, locals, echo, " AS Id, Récoltant AS Recoltant, CR.Nom AS NomRecoltant, Propriétaire as Proprietaire, CP.Nom AS NomProprietaire, Part, IdGrp, CodeBadge\r\nFROM (");
					CallInFrame(engine, locals, echo, locals[LsTableNameSlot]);
					CallInFrame(engine, locals, echo, " M\r\nINNER JOIN Coopérateur CR\r\nON CR.IdCoopérateur = M.Récoltant)\r\nINNER JOIN Coopérateur CP\r\nON CP.IdCoopérateur = M.Propriétaire\r\nWHERE Récoltant = \'");
					// The id is read again and its single quotes are doubled before it goes
					// between the quotes echoed on either side.
					CallInFrame(engine, locals, echo, EscapeSqlLiteral(GetValueMember(CallInFrame(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.SQLSELECT.IDCOOP"), engine)));
					CallInFrame(engine, locals, echo, "\'\r\nOR Propriétaire = \'");
					// The same id variable is looked up a second time for the Propriétaire test
					// and escaped in the same way.
					CallInFrame(engine, locals, echo, EscapeSqlLiteral(GetValueMember(CallInFrame(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.SQLSELECT.IDCOOP"), engine)));
					CallInFrame(engine, locals, echo, "\'\r\nORDER BY Id");
					// Appending the table name right after "Id" makes the sort column the same
					// column that the SELECT aliases as Id.
					CallInFrame(engine, locals, echo, locals[LsTableNameSlot]);

					// Slot 3 holds the buffer only because CallInFrame copied it back from the
					// frame after each echo.
					System.Text.StringBuilder echoCode = (System.Text.StringBuilder)locals[EchoCodeSlot];
					// The builder's text becomes the result; the else branch stores DBNull.Value
					// instead.
					if(!Microsoft.JScript.Equality.JScriptEquals(echoCode,System.DBNull.Value)) locals[ReturnValueSlot]=echoCode.ToString();
					else locals[ReturnValueSlot]=System.DBNull.Value;
					returnValue = locals[ReturnValueSlot];
					// Writes the final locals, including the result in slot 19, into the frame
					// before the finally block pops it.
					System.Array.Copy(locals, ((StackFrame)engine.ScriptObjectStackTop()).localVars, locals.Length);
				}
				finally{engine.PopScriptObject();}
				return returnValue;
			}

			/// <summary>
			/// Runs one script function with a single argument inside Where's frame. It copies all
			/// locals into the frame first so that the callee sees current values through its
			/// parent frame, calls the function with the frame's default this object, then copies
			/// back slots 0–3 and 16–19. Slots 4–15 hold the helper functions and are not copied
			/// back, so a change a callee makes to them is not seen by Where.
			/// </summary>
			private static object CallInFrame(VsaEngine engine, object[] locals, ScriptFunction function, object argument)
			{
				object[] frameVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				System.Array.Copy(locals, frameVars, locals.Length);
				object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[]{argument}, false, false, engine);
				// The frame's locals are read again after the call, so the values the callee left
				// there are the ones copied back.
				frameVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				// Copying slot 3 back carries over the builder Echo created on its first call;
				// without it each echo would start a new buffer and earlier fragments would be
				// lost.
				for (int i = 0; i <= EchoCodeSlot; i++) locals[i] = frameVars[i];
				for (int i = 16; i <= ReturnValueSlot; i++) locals[i] = frameVars[i];
				return result;
			}

			/// <summary>
			/// Reads the member named Value of target by late binding, after converting target to
			/// an object for the engine.
			/// </summary>
			private static object GetValueMember(object target, VsaEngine engine)
			{
				LateBinding binding = new LateBinding("Value");
				binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
				return binding.GetNonMissingValue();
			}

			/// <summary>
			/// Doubles single quotes in strings, for example O'Neil becomes O''Neil; values that
			/// are not strings are returned unchanged and are turned into text later by Echo.
			/// </summary>
			private static object EscapeSqlLiteral(object value)
			{
				string text = value as string;
				return text != null ? text.Replace("'", "''") : value;
			}

			/// <summary>
			/// Calls the named member of target with args by late binding; the helpers use it for
			/// ToString, EndsWith and GetType.
			/// </summary>
			private static object CallMember(object target, string name, object[] args, VsaEngine engine)
			{
				LateBinding binding = new LateBinding(name);
				binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
				return binding.Call(args, false, false, engine);
			}

			/// <summary>
			/// Gives the locals of the frame beneath the current top; the nested helpers use it to
			/// reach Where's slots, so they depend on Where's frame being that parent.
			/// </summary>
			private static object[] ParentFrameValues(VsaEngine engine)
			{
				return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			}

			private static object DefaultThisObject(VsaEngine engine)
			{
				return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			}

			/// <summary>
			/// Turns expr into text and appends it to the buffer in Where's slot 3. Strings pass as
			/// they are, booleans become "true" or "false", undefined and values equal to
			/// DBNull.Value become "", and anything else goes through ToString.
			/// </summary>
			[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
			public static void Echo(object @this, VsaEngine engine, object expr, bool newLine)
			{
				// The buffer is read from the parent frame, where CallInFrame placed it just
				// before the call.
				System.Text.StringBuilder echoCode = (System.Text.StringBuilder)ParentFrameValues(engine)[EchoCodeSlot];
				switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
				{
					case "string":
						break;
					case "boolean":
						expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
						break;
					case "datetime":
						expr = CallMember(expr, "ToString", new object[0], engine);
						break;
					case "undefined":
						expr = "";
						break;
					default:
						expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(expr, "ToString", new object[0], engine);
						break;
				}
				// On the first echo the slot holds null, which this test treats as empty, so a new
				// builder is created here.
				if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
				{
					echoCode = new System.Text.StringBuilder();
				}
				if (newLine)
				{
					// Only the newLine path converts expr to a string itself before appending it
					// with a line break.
					echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
				}
				else
				{
					echoCode.Append(expr);
				}
				// The builder must be written back, because a newly created one otherwise exists
				// only in this method and CallInFrame could not return it to Where.
				ParentFrameValues(engine)[EchoCodeSlot] = echoCode;
			}

			/// <summary>
			/// Evaluates pvar through edvServer.edvcode and echoes the result through the echo
			/// function in parent slot 4. A non-null args is wrapped in a new EDVJSData; otherwise
			/// the caller's data from slot 2 is used. It always returns null.
			/// </summary>
			[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
			public static string EdvEchoCode(object @this, VsaEngine engine, object pvar, object args)
			{
				object[] parentVars = ParentFrameValues(engine);
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
				EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentVars[2];
				ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], engine);
				LateBinding.CallValue(DefaultThisObject(engine), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : data)}, false, false, engine);
				return null;
			}

			/// <summary>
			/// Reads the Value of the variable named pvarlink as a name, appends psubvar unless the
			/// name already ends with it, then evaluates and echoes that variable. Example: a value
			/// of A.B with psubvar .C gives A.B.C, and a value of A.B.C stays the same. A null or
			/// empty psubvar leaves the name unchanged.
			/// </summary>
			[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
			public static void EdvEchoCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
			{
				object[] parentVars = ParentFrameValues(engine);
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
				EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentVars[2];
				ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], engine);
				object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, "ToString", new object[0], engine);
				if (!string.IsNullOrEmpty(psubvar))
				{
					if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", new object[]{psubvar}, engine), true))
						varName = string.Concat(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
				LateBinding.CallValue(DefaultThisObject(engine), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, client, data)}, false, false, engine);
			}

			/// <summary>
			/// Like EdvEchoCodeLinked, but it appends psubvar without the EndsWith test and returns
			/// the evaluated result instead of echoing it. A null psubvar is treated as empty by
			/// string.Concat.
			/// </summary>
			[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
			public static object EdvCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
			{
				object[] parentVars = ParentFrameValues(engine);
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
				EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentVars[2];
				object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, "ToString", new object[0], engine);
				return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), client, data);
			}

			/// <summary>
			/// Looks varName up inside edvSender when one is given. Otherwise it asks
			/// edvServer.edvar with the caller's client and data from slots 0 and 2.
			/// </summary>
			[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
			public static EDV.EDVInterfaces.IVariable Edvar(object @this, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
			{
				object[] parentVars = ParentFrameValues(engine);
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
				EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentVars[2];
				if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				{
					return edvSender[varName];
				}
				return EDV.EDVServer.edvServer.edvar(varName, client, data);
			}

			/// <summary>
			/// Resolves one level of indirection: the Value of the variable named varLinkName, as a
			/// string, is the name of the variable returned.
			/// </summary>
			[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
			public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, VsaEngine engine, string varLinkName)
			{
				object[] parentVars = ParentFrameValues(engine);
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
				EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentVars[2];
				object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, "ToString", new object[0], engine);
				return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), client, data);
			}

			/// <summary>
			/// Returns only the Value of the variable, found with the caller's client and data.
			/// </summary>
			[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
			public static object EdvarValue(object @this, VsaEngine engine, string varName)
			{
				object[] parentVars = ParentFrameValues(engine);
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
				EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentVars[2];
				return EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
			}

			/// <summary>
			/// Returns the variable's serialized value, but an array value is replaced by
			/// DBNull.Value; the type test is made through late-bound GetType and IsArray.
			/// </summary>
			[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
			public static object EdvarValueSerialized(object @this, VsaEngine engine, string varName)
			{
				object[] parentVars = ParentFrameValues(engine);
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
				EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentVars[2];
				object value = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
				LateBinding isArray = new LateBinding("IsArray");
				isArray.obj = Microsoft.JScript.Convert.ToObject(CallMember(value, "GetType", new object[0], engine), engine);
				if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) return System.DBNull.Value;
				return value;
			}

			/// <summary>
			/// Same lookup rule as Edvar, returning only the Name of the variable found.
			/// </summary>
			[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
			public static string EdvarName(object @this, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
			{
				object[] parentVars = ParentFrameValues(engine);
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
				EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentVars[2];
				if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				{
					return edvSender[varName].Name;
				}
				return EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
			}

			/// <summary>
			/// Builds a Variable from source. When newName is given, the client in parent slot 0
			/// clones it under that name; it does not read the caller's data.
			/// </summary>
			[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
			public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine engine, object source, string newName)
			{
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)ParentFrameValues(engine)[0];
				if (newName == null)
				{
					return EDV.EDVServer.Variable.FromModel(source);
				}
				return client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}

			/// <summary>
			/// Evaluates pvar through edvServer.edvcode, using a new EDVJSData when args is
			/// non-null and the caller's data from slot 2 otherwise.
			/// </summary>
			[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
			public static object EdvCode(object @this, VsaEngine engine, object pvar, object args)
			{
				object[] parentVars = ParentFrameValues(engine);
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentVars[0];
				EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)parentVars[2];
				return EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : data);
			}

			/// <summary>
			/// Debugger hook. EDVDebug.Pause returns text to evaluate, or null to resume. Each text
			/// is evaluated in the engine, and its result, or "Error : " with the message, is
			/// passed back as localValues on the next Pause. The debug id is 0 when the caller's
			/// data equals DBNull.Value, and this is used when thisObject is null or DBNull.Value.
			/// </summary>
			[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
			public static void EdvDebugPause(object @this, VsaEngine engine, int line, object localValues, object thisObject)
			{
				object message = null;
				object returnValue = null;
				string toEval;
				EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)ParentFrameValues(engine)[2];
				while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(data, System.DBNull.Value) ? data.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
				{
					try
					{
						// Before each evaluation the current data goes into Where's slot 2, and
						// this method's own values go into its frame, so the evaluated text can
						// read and change them by name.
						ParentFrameValues(engine)[2] = data;
						StoreOwnFrame(engine, line, localValues, thisObject, toEval, message, returnValue, data);
						object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
						// Everything is read back after evaluation because the evaluated text may
						// have changed the frame slots. The order follows the field list of
						// edvDebugPause: line, localValues, thisObject, toEval, message, return
						// value, data.
						data = (EDV.EDVServer.EDVJSData)ParentFrameValues(engine)[2];
						object[] ownVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
						line = (int)Microsoft.JScript.Convert.Coerce2(ownVars[0], System.TypeCode.Int32, false);
						localValues = ownVars[1];
						thisObject = ownVars[2];
						toEval = Microsoft.JScript.Convert.ToString(ownVars[3], true);
						message = ownVars[4];
						returnValue = ownVars[5];
						data = (EDV.EDVServer.EDVJSData)ownVars[6];
						// The evaluation result replaces the localValues just read back, so Pause
						// receives the result next time.
						localValues = result;
					}
					catch (System.Exception exception)
					{
						message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
						localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
					}
				}
				// After Pause returns null, the final values are written once more to Where's slot
				// 2 and to this frame.
				ParentFrameValues(engine)[2] = data;
				StoreOwnFrame(engine, line, localValues, thisObject, toEval, message, returnValue, data);
			}

			/// <summary>
			/// Copies values in order into the top frame's locals, starting at index 0; callers
			/// must pass them in the order of the frame's field list.
			/// </summary>
			private static void StoreOwnFrame(VsaEngine engine, params object[] values)
			{
				System.Array.Copy(values, ((StackFrame)engine.ScriptObjectStackTop()).localVars, values.Length);
			}
		}
}
