/*
 * Runs the Where check for one trigger variable. The JScript statement in _edvjsc_source is the
 * body: if the call's argument data is falsy, it throws an EDVException built from the trigger
 * variable's Name; otherwise it returns echoed text or DBNull.Value. Where pushes a JScript stack
 * frame with 19 slots and declares helper ScriptFunctions for echo, variable lookup, code
 * execution and debug pausing. Each helper is bound to a static nested method of this class. Those
 * methods share state only through the frame: they read edvClient, edvJSData, the echo buffer and
 * echo from fixed slots of the parent scope, then write them back. Where therefore stores its
 * locals into the frame before calling a helper and reloads them afterwards, and its finally block
 * pops the frame it pushed.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using EDV;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using EDV.EDVInterfaces;
	using System;
	using System.IO;
	using System.Text;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using System.Diagnostics;
	using System.Data.Common;
    /// <summary><para> Code du var Where de CUVE.UPDATED{VELDETEC}.TRIGGERS:CUVE.UPDATED </para><para> Path : /.{VELDETEC}/.TRIGGERS/CUVE.UPDATED </para></summary>
    [Serializable()]
    public class __VELDETEC__TRIGGERS_CUVE_UPDATED__WHERE : JSCVariable
    {
        /// <summary>
        /// JScript text of the Where body. The C# in Where carries out the same test and the same
        /// error message.
        /// </summary>
        public  static System.Object _edvjsc_source = "if(!arguments) throw new EDVException(edvar(\".{VELDETEC}.TRIGGERS.CUVE.UPDATED\").Name + \" : Arguments inconnus\");";

        public  const System.Double _edvjsc_time = 1.8331867016686073E+21;

        public  static System.Int32 _edvjsc_line = 447;
        private void InitializeMembers()
        {
            }
        /// <summary>
        /// Runs with the variable whose code this is and links the object to that variable's parent
        /// through the inherited me field.
        /// </summary>
        public __VELDETEC__TRIGGERS_CUVE_UPDATED__WHERE(EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient)
        {
            this.InitializeMembers();
            // If the parent compares equal to DBNull.Value under JScript equality, construction
            // stops here and no variable gets jscObject set. The assignment to me happens inside
            // the test, so me holds the parent even then.
            if(Microsoft.JScript.Equality.JScriptEquals(this.me=(EDV.EDVServer.Variable)v.Parent,System.DBNull.Value))return;
            // Registers this instance on the parent variable, so the parent can reach its Where
            // code through jscObject.
            this.me.jscObject=this;
        }    	
		/// <summary>
		/// Evaluates the Where body for one call. It throws when edvJSData.Arguments is falsy and
		/// otherwise returns the echo buffer's text, or DBNull.Value when nothing was echoed. The
		/// push on the next line must be matched by the PopScriptObject in the finally block, or
		/// the engine's scope stack would stay one level too deep.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			System.Object result = default(System.Object);
			// Slot layout shared with every nested helper: 0 edvClient, 1 edvSender, 2 edvJSData,
			// 3 _echocode, 4 echo, 5 to 15 the other helpers in declaration order, 16 session, 17
			// arguments, 18 the return value. The helpers index these slots directly, so the order
			// must not change.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
{
			// The try ensures the frame is popped even when the missing-arguments exception is
			// thrown.
			try
			{
				// Local copy of the echo buffer. Helpers read and write slot 3 of the frame
				// instead, and this local is only refreshed from that slot after the edvar call on
				// the error path.
				System.Text.StringBuilder _echocode = null;
				// Each declaration binds the static method of the same name on this class as a
				// ScriptFunction. Its field list names the parameters, the return value and then
				// the outer locals the function uses, and the string is the JScript text it stands
				// for.
				Microsoft.JScript.ScriptFunction echo=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CUVE_UPDATED__WHERE).TypeHandle, "echo", "echo", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// The JScript text compares args with undefined. The static method it binds
				// instead tests args against null before deciding whether to build a new
				// EDVJSData.
				Microsoft.JScript.ScriptFunction edvechocode=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CUVE_UPDATED__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvechocodelinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CUVE_UPDATED__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvcodelinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CUVE_UPDATED__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvar=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CUVE_UPDATED__WHERE).TypeHandle, "edvar", "edvar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarlinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CUVE_UPDATED__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalue=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CUVE_UPDATED__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalueserialized=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CUVE_UPDATED__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarname=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CUVE_UPDATED__WHERE).TypeHandle, "edvarname", "edvarname", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Only edvClient is listed as an outer local, because edvnew never touches the
				// call data.
				Microsoft.JScript.ScriptFunction edvnew=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CUVE_UPDATED__WHERE).TypeHandle, "edvnew", "edvnew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				Microsoft.JScript.ScriptFunction edvcode=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CUVE_UPDATED__WHERE).TypeHandle, "edvcode", "edvcode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Unlike the other declarations, this one passes true for the first flag. It
				// matches the HasStackFrame attribute on the static method, which keeps its own
				// seven locals in a frame so evaluated text can reach them.
				Microsoft.JScript.ScriptFunction edvDebugPause=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_CUVE_UPDATED__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:5", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// session and arguments are plain objects so that any value, including null, can
				// be stored and later tested with JScript truthiness.
				System.Object session=default(System.Object), arguments=default(System.Object);
				// Late binding for the Name property. It is used only on the error path, to read
				// Name from whatever object edvar returns.
				Microsoft.JScript.LateBinding nameBinding=new Microsoft.JScript.LateBinding("Name", null);
				// session becomes the client's jsObject. When edvClient equals DBNull.Value under
				// JScript equality, session stays null.
				session=!Microsoft.JScript.Equality.JScriptEquals(edvClient,System.DBNull.Value)?(System.Object)edvClient.jsObject:null;
				// arguments is taken from the call data, or null when edvJSData compares equal to
				// DBNull.Value.
				arguments=!Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value)?(System.Object)edvJSData.Arguments:null;
				// JScript truthiness: null, undefined, false, 0, NaN and an empty string all count
				// as missing arguments and lead to the exception. A non-empty array or object
				// passes. The second argument of ToBoolean is true.
				if(!Microsoft.JScript.Convert.ToBoolean(arguments, true))
				{
					// All nineteen locals are stored into the top frame before the helper call,
					// because edvar reads edvClient and edvJSData from slots 0 and 2 rather than
					// from parameters.
					object[] localVars=((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					localVars[0]=edvClient;localVars[1]=edvSender;localVars[2]=edvJSData;localVars[3]=_echocode;localVars[4]=echo;localVars[5]=edvechocode;localVars[6]=edvechocodelinked;localVars[7]=edvcodelinked;localVars[8]=edvar;localVars[9]=edvarlinked;localVars[10]=edvarvalue;localVars[11]=edvarvalueserialized;localVars[12]=edvarname;localVars[13]=edvnew;localVars[14]=edvcode;localVars[15]=edvDebugPause;localVars[16]=session;localVars[17]=arguments;localVars[18]=result;
					// Calls the edvar helper with only the trigger path. In its JScript text, an
					// undefined edvSender makes the lookup go through edvServer.edvar with the
					// current client and data.
					object edvarResult=Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.TRIGGERS.CUVE.UPDATED"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// The frame is read again after the call because helpers write slots 0 and 2
					// back, and local copies taken before the call could be stale.
					localVars=((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient=(EDV.EDVServer.Client)localVars[0];edvSender=(EDV.EDVServer.Variable)localVars[1];edvJSData=(EDV.EDVServer.EDVJSData)localVars[2];_echocode=(System.Text.StringBuilder)localVars[3];session=localVars[16];arguments=localVars[17];result=localVars[18];
					// Binds the Name lookup to the returned variable. GetNonMissingValue then
					// yields the name for the message.
					nameBinding.obj=Microsoft.JScript.Convert.ToObject(edvarResult, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// For a variable whose Name is "X", the message becomes "X : Arguments
					// inconnus".
					throw new EDV.EDVException(Microsoft.JScript.Convert.ToString(nameBinding.GetNonMissingValue(), true)+" : Arguments inconnus");
				}
				// On the non-throwing path nothing assigns _echocode, so it is still null here and
				// Where returns DBNull.Value.
				if(!Microsoft.JScript.Equality.JScriptEquals(_echocode,System.DBNull.Value))
				return _echocode.ToString();
				else
				return System.DBNull.Value;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}}
		}

			/// <summary>
			/// Backs the JScript echo function: it turns expr into text and appends it to the
			/// buffer kept in slot 3 of the caller's frame, creating the buffer on first use.
			/// Writing the buffer back to that slot lets later echo calls in the same Where
			/// invocation append to the same StringBuilder.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static void echo(object This, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
			{
			// Treats the parent of the engine's top scope as the StackFrame that Where pushed.
			Microsoft.JScript.ScriptObject _varscope = engine.ScriptObjectStackTop().GetParent();
			// Null when nothing has been echoed yet, because Where stores a null _echocode in slot
			// 3.
			System.Text.StringBuilder _echocode = ((Microsoft.JScript.StackFrame)_varscope).localVars[3] as System.Text.StringBuilder;
			_varscope.GetParent();
				Microsoft.JScript.LateBinding dateToString=new Microsoft.JScript.LateBinding("ToString", null);
				Microsoft.JScript.LateBinding defaultToString=new Microsoft.JScript.LateBinding("ToString", null);
				// Dispatches on the JScript typeof name, not on the CLR type.
				switch(Microsoft.JScript.Typeof.JScriptTypeof(expr))
				{
				case "string" :
				break;
				// Booleans are spelled out explicitly. For example, echo(true, false) appends
				// "true".
				case "boolean" :
				expr=Microsoft.JScript.Convert.ToBoolean(expr, true)?"true":"false";
				break;
				// Dates go through their own late-bound ToString call.
				case "datetime" :
				{dateToString.obj=Microsoft.JScript.Convert.ToObject(expr, engine);expr=dateToString.Call(new object[]{}, false, false, engine);}
				break;
				case "undefined" :
				expr="";
				break;
				// null and DBNull.Value both become an empty string. Any other value is converted
				// by calling its ToString through late binding, so echo(5, true) appends "5"
				// followed by Environment.NewLine.
				default :
				if(Microsoft.JScript.Equality.JScriptEquals(expr,System.DBNull.Value))
				{expr="";}
				else
				{defaultToString.obj=Microsoft.JScript.Convert.ToObject(expr, engine);expr=defaultToString.Call(new object[]{}, false, false, engine);}
				break;
				}
				// Lazy creation: the first echo call creates the buffer and later calls reuse the
				// one stored back in slot 3.
				if (Microsoft.JScript.Equality.JScriptEquals(_echocode,System.DBNull.Value)) 
					_echocode = new System.Text.StringBuilder(); 
				// With newLine the text is followed by Environment.NewLine. Without it, pieces run
				// together, so echo("a", false) followed by echo("b", true) yields "ab" and a line
				// break.
				if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
				else _echocode.Append(expr);
			// Saves the possibly new buffer into the caller's slot 3. Without this step every call
			// would start a fresh builder and earlier output would be lost.
			Microsoft.JScript.ScriptObject newScope=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)newScope).localVars[3]=_echocode;newScope.GetParent();
		}

			/// <summary>
			/// Runs the code of pvar through edvServer.edvcode and echoes its result into the
			/// shared buffer. When args is null the current edvJSData is reused; otherwise a new
			/// EDVJSData is built from args for that run only.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static string edvechocode(object This, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
			{
			Microsoft.JScript.ScriptObject _varscope = engine.ScriptObjectStackTop().GetParent();
			string result = default(string);
			// Reads client, call data and the echo function from slots 0, 2 and 4 of the caller's
			// frame.
			EDV.EDVServer.Client edvClient=((Microsoft.JScript.StackFrame)_varscope).localVars[0] as EDV.EDVServer.Client;EDV.EDVServer.EDVJSData edvJSData=((Microsoft.JScript.StackFrame)_varscope).localVars[2] as EDV.EDVServer.EDVJSData;Microsoft.JScript.ScriptFunction echo=(Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)_varscope).localVars[4], engine);
			_varscope.GetParent();
			// Writes those three values back before calling echo, because echo reads the same
			// frame to find the buffer.
			Microsoft.JScript.ScriptObject newScope=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)newScope).localVars[0]=edvClient;((Microsoft.JScript.StackFrame)newScope).localVars[2]=edvJSData;((Microsoft.JScript.StackFrame)newScope).localVars[4]=echo;newScope.GetParent();
				// echo is given only the code result, so newLine takes its default value and no
				// line break is added unless the code result itself contains one.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args==null?edvJSData:new EDV.EDVServer.EDVJSData(args))}, false, false, engine);
			// Reloads slots 0, 2 and 4 after echo returns and stores them once more, keeping the
			// frame and these locals in step.
			Microsoft.JScript.ScriptObject oldScope=engine.ScriptObjectStackTop().GetParent();edvClient=((Microsoft.JScript.StackFrame)oldScope).localVars[0] as EDV.EDVServer.Client;edvJSData=((Microsoft.JScript.StackFrame)oldScope).localVars[2] as EDV.EDVServer.EDVJSData;echo=(Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)oldScope).localVars[4], engine);oldScope.GetParent();
			Microsoft.JScript.ScriptObject newScope2=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)newScope2).localVars[0]=edvClient;((Microsoft.JScript.StackFrame)newScope2).localVars[2]=edvJSData;((Microsoft.JScript.StackFrame)newScope2).localVars[4]=echo;newScope2.GetParent();
			return result;
		}

			/// <summary>
			/// Echoes the code of a variable named indirectly. The Value of the variable named
			/// pvarlink supplies the target name, and psubvar is appended unless that name already
			/// ends with it. For example, a value of "A.B" with psubvar ".C" runs the code of
			/// "A.B.C"; a value of "A.B.C" with the same psubvar stays "A.B.C".
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static void edvechocodelinked(object This, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
			{
			Microsoft.JScript.ScriptObject _varscope = engine.ScriptObjectStackTop().GetParent();
			object varName=default(object);
			EDV.EDVServer.Client edvClient=((Microsoft.JScript.StackFrame)_varscope).localVars[0] as EDV.EDVServer.Client;EDV.EDVServer.EDVJSData edvJSData=((Microsoft.JScript.StackFrame)_varscope).localVars[2] as EDV.EDVServer.EDVJSData;Microsoft.JScript.ScriptFunction echo=(Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)_varscope).localVars[4], engine);
			_varscope.GetParent();
				Microsoft.JScript.LateBinding toStringBinding=new Microsoft.JScript.LateBinding("ToString", null);
				Microsoft.JScript.LateBinding endsWithBinding=new Microsoft.JScript.LateBinding("EndsWith", null);
				{toStringBinding.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);varName=toStringBinding.Call(new object[]{}, false, false, engine);}
				// A null or empty psubvar is falsy, so the name is used as read and EndsWith is
				// never called.
				if(Microsoft.JScript.Convert.ToBoolean(psubvar))
				{
				{endsWithBinding.obj=Microsoft.JScript.Convert.ToObject(varName, engine);if(!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[]{psubvar}, false, false, engine)))varName=varName+psubvar;}
				
				}
			// Client, data and echo are stored back into the frame before echo runs, as in
			// edvechocode.
			Microsoft.JScript.ScriptObject newScope=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)newScope).localVars[0]=edvClient;((Microsoft.JScript.StackFrame)newScope).localVars[2]=edvJSData;((Microsoft.JScript.StackFrame)newScope).localVars[4]=echo;newScope.GetParent();
				// Uses the current call data unchanged; this helper never builds a new EDVJSData.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
			Microsoft.JScript.ScriptObject oldScope=engine.ScriptObjectStackTop().GetParent();edvClient=((Microsoft.JScript.StackFrame)oldScope).localVars[0] as EDV.EDVServer.Client;edvJSData=((Microsoft.JScript.StackFrame)oldScope).localVars[2] as EDV.EDVServer.EDVJSData;echo=(Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)oldScope).localVars[4], engine);oldScope.GetParent();
			Microsoft.JScript.ScriptObject newScope2=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)newScope2).localVars[0]=edvClient;((Microsoft.JScript.StackFrame)newScope2).localVars[2]=edvJSData;((Microsoft.JScript.StackFrame)newScope2).localVars[4]=echo;newScope2.GetParent();
		}

			/// <summary>
			/// Returns, without echoing, the code result of the variable whose name is the pvarlink
			/// variable's Value followed by psubvar.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static object edvcodelinked(object This, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
			{
			Microsoft.JScript.ScriptObject _varscope = engine.ScriptObjectStackTop().GetParent();
			object result = null;
			EDV.EDVServer.Client edvClient=((Microsoft.JScript.StackFrame)_varscope).localVars[0] as EDV.EDVServer.Client;EDV.EDVServer.EDVJSData edvJSData=((Microsoft.JScript.StackFrame)_varscope).localVars[2] as EDV.EDVServer.EDVJSData;
			_varscope.GetParent();
				Microsoft.JScript.LateBinding toStringBinding=new Microsoft.JScript.LateBinding("ToString", null);
				toStringBinding.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
				// There is no EndsWith check here: a value "A.B" with psubvar ".C" always gives
				// "A.B.C", and a value "A.B.C" gives "A.B.C.C". string.Concat treats a null
				// psubvar as empty.
				result=EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{}, false, false, engine), true), psubvar), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject newScope=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)newScope).localVars[0]=edvClient;((Microsoft.JScript.StackFrame)newScope).localVars[2]=edvJSData;newScope.GetParent();
			return result;
		}

			/// <summary>
			/// Looks a variable up by name. With a non-null edvSender the name is resolved through
			/// that variable's indexer; otherwise it goes through edvServer.edvar with the client
			/// and data from the caller's frame.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static EDV.EDVInterfaces.IVariable edvar(object This, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
			{
			Microsoft.JScript.ScriptObject _varscope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient=((Microsoft.JScript.StackFrame)_varscope).localVars[0] as EDV.EDVServer.Client;EDV.EDVServer.EDVJSData edvJSData=((Microsoft.JScript.StackFrame)_varscope).localVars[2] as EDV.EDVServer.EDVJSData;
			_varscope.GetParent();
				// Under JScript equality, DBNull.Value also counts as null here, so only a real
				// Variable takes the indexer path.
				if (!Microsoft.JScript.Equality.JScriptEquals(edvSender,null)) 
				{result=edvSender[varName];}
				else
				{result=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);}
			Microsoft.JScript.ScriptObject newScope=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)newScope).localVars[0]=edvClient;((Microsoft.JScript.StackFrame)newScope).localVars[2]=edvJSData;newScope.GetParent();
			return result;
		}

			/// <summary>
			/// Two-step lookup: the Value of the variable named varLinkName is converted to text
			/// and used as the name of the variable returned. For example, if variable L has the
			/// value "X.Y", the result is variable X.Y.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static EDV.EDVInterfaces.IVariable edvarlinked(object This, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
			{
			Microsoft.JScript.ScriptObject _varscope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient=((Microsoft.JScript.StackFrame)_varscope).localVars[0] as EDV.EDVServer.Client;EDV.EDVServer.EDVJSData edvJSData=((Microsoft.JScript.StackFrame)_varscope).localVars[2] as EDV.EDVServer.EDVJSData;
			_varscope.GetParent();
				Microsoft.JScript.LateBinding toStringBinding=new Microsoft.JScript.LateBinding("ToString", null);
				toStringBinding.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
				// The target is always resolved through edvServer.edvar; there is no edvSender
				// path as in edvar.
				result=EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{}, false, false, engine), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject newScope=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)newScope).localVars[0]=edvClient;((Microsoft.JScript.StackFrame)newScope).localVars[2]=edvJSData;newScope.GetParent();
			return result;
		}

			/// <summary>
			/// Returns the Value of the named variable, resolved with the client and call data from
			/// the caller's frame.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static object edvarvalue(object This, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
			{
			Microsoft.JScript.ScriptObject _varscope = engine.ScriptObjectStackTop().GetParent();
			object result = default(object);
			EDV.EDVServer.Client edvClient=((Microsoft.JScript.StackFrame)_varscope).localVars[0] as EDV.EDVServer.Client;EDV.EDVServer.EDVJSData edvJSData=((Microsoft.JScript.StackFrame)_varscope).localVars[2] as EDV.EDVServer.EDVJSData;
			_varscope.GetParent();
				result=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject newScope=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)newScope).localVars[0]=edvClient;((Microsoft.JScript.StackFrame)newScope).localVars[2]=edvJSData;newScope.GetParent();
			return result;
		}

			/// <summary>
			/// Returns the named variable's ValueSerialized, except that array values are replaced
			/// by DBNull.Value, which JScript sees as null.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static object edvarvalueserialized(object This, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
			{
			Microsoft.JScript.ScriptObject _varscope = engine.ScriptObjectStackTop().GetParent();
			object result = null;
			EDV.EDVServer.Client edvClient=((Microsoft.JScript.StackFrame)_varscope).localVars[0] as EDV.EDVServer.Client;EDV.EDVServer.EDVJSData edvJSData=((Microsoft.JScript.StackFrame)_varscope).localVars[2] as EDV.EDVServer.EDVJSData;
			_varscope.GetParent();
				Microsoft.JScript.LateBinding getTypeBinding=new Microsoft.JScript.LateBinding("GetType", null);
				Microsoft.JScript.LateBinding isArrayBinding=new Microsoft.JScript.LateBinding("IsArray", null);
				// ValueSerialized is read once and then tested through late-bound GetType and
				// IsArray calls.
				System.Object value=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				getTypeBinding.obj=Microsoft.JScript.Convert.ToObject(value, engine);
				isArrayBinding.obj=Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[]{}, false, false, engine), engine);
				// For example, a serialized value that is a byte array gives DBNull.Value, while a
				// string is returned as it is.
				if(Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))result=System.DBNull.Value;
				else result=value;
			Microsoft.JScript.ScriptObject newScope=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)newScope).localVars[0]=edvClient;((Microsoft.JScript.StackFrame)newScope).localVars[2]=edvJSData;newScope.GetParent();
			return result;
		}

			/// <summary>
			/// Returns the Name of the named variable. As in edvar, a non-null edvSender resolves
			/// the name through its indexer and otherwise the server lookup is used.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static string edvarname(object This, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
			{
			Microsoft.JScript.ScriptObject _varscope = engine.ScriptObjectStackTop().GetParent();
			string result = default(string);
			EDV.EDVServer.Client edvClient=((Microsoft.JScript.StackFrame)_varscope).localVars[0] as EDV.EDVServer.Client;EDV.EDVServer.EDVJSData edvJSData=((Microsoft.JScript.StackFrame)_varscope).localVars[2] as EDV.EDVServer.EDVJSData;
			_varscope.GetParent();
				if (!Microsoft.JScript.Equality.JScriptEquals(edvSender,null)) 
				{result=edvSender[varName].Name;}
				else
				{result=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;}
			Microsoft.JScript.ScriptObject newScope=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)newScope).localVars[0]=edvClient;((Microsoft.JScript.StackFrame)newScope).localVars[2]=edvJSData;newScope.GetParent();
			return result;
		}

			/// <summary>
			/// Builds a variable from a model with Variable.FromModel. When newName is given, the
			/// result is cloned under that name by the client from the caller's frame.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static EDV.EDVInterfaces.IVariable edvnew(object This, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
			{
			Microsoft.JScript.ScriptObject _varscope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient=((Microsoft.JScript.StackFrame)_varscope).localVars[0] as EDV.EDVServer.Client;
			_varscope.GetParent();
				// A null newName skips the clone, so the FromModel result is returned directly.
				if (newName==null)
				result=EDV.EDVServer.Variable.FromModel(source);
				else
				result=edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			Microsoft.JScript.ScriptObject newScope=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)newScope).localVars[0]=edvClient;newScope.GetParent();
			return result;
		}

			/// <summary>
			/// Runs the code of pvar and returns its result. When args is null the current call
			/// data is passed on; otherwise a new EDVJSData wraps args.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static object edvcode(object This, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
			{
			Microsoft.JScript.ScriptObject _varscope = engine.ScriptObjectStackTop().GetParent();
			object result = default(object);
			EDV.EDVServer.Client edvClient=((Microsoft.JScript.StackFrame)_varscope).localVars[0] as EDV.EDVServer.Client;EDV.EDVServer.EDVJSData edvJSData=((Microsoft.JScript.StackFrame)_varscope).localVars[2] as EDV.EDVServer.EDVJSData;
			_varscope.GetParent();
				result=EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args==null?edvJSData:new EDV.EDVServer.EDVJSData(args));
			Microsoft.JScript.ScriptObject newScope=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)newScope).localVars[0]=edvClient;((Microsoft.JScript.StackFrame)newScope).localVars[2]=edvJSData;newScope.GetParent();
			return result;
		}

			/// <summary>
			/// Debug hook: it hands the line, local values and this object to EDVDebug.Pause and
			/// evaluates each string Pause returns, until Pause returns null. The result of each
			/// evaluation, or an error text, becomes localValues for the next Pause call, so the
			/// debugger sees the outcome of what it asked to evaluate.
			/// </summary>
			[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
			public static void edvDebugPause(object This, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
			{
			// msg and returnValue take slots 4 and 5 of this method's own frame, matching the
			// field list in the declaration.
			System.Object msg=null, returnValue=null;
			Microsoft.JScript.ScriptObject _varscope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData=((Microsoft.JScript.StackFrame)_varscope).localVars[2] as EDV.EDVServer.EDVJSData;
			_varscope.GetParent();
				string toEval;
				// The debug id is 0 when edvJSData equals DBNull.Value. When thisObject is null or
				// DBNull.Value, the function's own This is passed instead.
				while ((toEval=EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value)?0:edvJSData.edvDebugId, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject,null) || Microsoft.JScript.Equality.JScriptEquals(thisObject,System.DBNull.Value)?This:thisObject)) != null)
					try 
					{
					// Stores edvJSData into the parent frame before evaluating, so evaluated text
					// calling other helpers finds the current call data in slot 2.
					Microsoft.JScript.ScriptObject newScope=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)newScope).localVars[2]=edvJSData;newScope.GetParent();
					// Copies parameters and locals into this method's own frame, slots 0 to 6, so
					// the evaluated text can read and assign them by name.
					object[] frameVars=((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frameVars[0]=line;frameVars[1]=localValues;frameVars[2]=thisObject;frameVars[3]=toEval;frameVars[4]=msg;frameVars[5]=returnValue;frameVars[6]=edvJSData;
					// Evaluates the string in the engine's current scope.
					System.Object value=Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// After evaluation, edvJSData and all seven locals are reloaded from the
					// frames, because the evaluated text may have assigned any of them.
					Microsoft.JScript.ScriptObject oldScope=engine.ScriptObjectStackTop().GetParent();edvJSData=((Microsoft.JScript.StackFrame)oldScope).localVars[2] as EDV.EDVServer.EDVJSData;oldScope.GetParent();
					frameVars=((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					line=(int)Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false);localValues=frameVars[1];thisObject=frameVars[2];toEval=Microsoft.JScript.Convert.ToString(frameVars[3], true);msg=frameVars[4];returnValue=frameVars[5];edvJSData=frameVars[6] as EDV.EDVServer.EDVJSData;
					// The evaluation result overrides whatever the text assigned to localValues,
					// so it is what the next Pause call receives.
					localValues=value;
					}

					catch (System.Exception e0)
					{msg = Microsoft.JScript.Try.JScriptExceptionValue(e0, engine);
				// A failed evaluation does not end the loop: Pause receives "Error : " followed by
				// the exception text and can ask for another string.
				localValues="Error : "+Microsoft.JScript.Convert.ToString(msg, true);}
			// Once Pause returns null, the final values are written back to both frames, leaving
			// them consistent with the locals for code that reads them after the pause.
			Microsoft.JScript.ScriptObject endScope=engine.ScriptObjectStackTop().GetParent();((Microsoft.JScript.StackFrame)endScope).localVars[2]=edvJSData;endScope.GetParent();
			object[] endVars=((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			endVars[0]=line;endVars[1]=localValues;endVars[2]=thisObject;endVars[3]=toEval;endVars[4]=msg;endVars[5]=returnValue;endVars[6]=edvJSData;
		}




    }
}
