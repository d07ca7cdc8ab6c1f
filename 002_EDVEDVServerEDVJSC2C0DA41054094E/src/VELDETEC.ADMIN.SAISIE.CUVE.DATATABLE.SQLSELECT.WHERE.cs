/*
 * Builds the text of a SQL SELECT by running a short script. Where writes a fixed SELECT ... FROM
 * Cuve clause, then appends whatever the code of a .SEARCH variable produces, and returns the
 * combined string. Where pushes a script stack frame whose numbered slots hold the client, the
 * sender, the script data, an output StringBuilder and a set of helper script functions, and it
 * pops that frame in a finally block. The static helpers run as nested script functions: each
 * reads the enclosing frame's slots by index, does its work through edvServer, the client or the
 * builder, and writes the slots back. Because values travel only through those slots, Where copies
 * its locals into the frame before each late-bound call and reads them back afterwards, which is
 * how the builder made by Echo reaches the return value.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    // CLASS VARIABLE


    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT__WHERE:JSCVariable {
        /// <summary>
        /// Script text that Where carries out statement by statement: it echoes the SELECT clause
        /// (which ends with its own CR/LF), then echoes the output of the .SEARCH variable's code.
        /// Changing this string does not change what Where does, because Where's body hard-codes
        /// the same two calls.
        /// </summary>
        public static Object _edvjsc_source = "echo(\"SELECT IdCuve As ID, CodeSite, Désignation as Designation, Capacité as Capacite, Contenu, TypeCuve \\r\\nFROM Cuve\\r\\n\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.SEARCH\"));";
        
        public const double _edvjsc_time = 1.83318670166580336E+21;
        
        public static int _edvjsc_line = 25471;
        
        private void InitializeMembers(){
		}
		
		/// <summary>
		/// Links this script object to the parent of the given variable. If v.Parent compares equal
		/// to DBNull.Value under JScript equality, the constructor returns early, so me keeps that
		/// value and no jscObject link is made. Otherwise the parent's jscObject points back at
		/// this instance.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT__WHERE(EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient) 
		{
			InitializeMembers();
			
			this.me = (EDV.EDVServer.Variable)v.Parent;
			if(Equality.JScriptEquals(this.me, DBNull.Value)) return;
			// The parent variable holds this object as its jscObject; the cast to JSCVariable
			// relies on this class deriving from it.
			this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}
		
		/// <summary>
		/// Runs the script body and returns the text it echoed, or DBNull.Value when the builder
		/// test fails. With a SEARCH output of " WHERE CodeSite = 1", for example, the result is
		/// "SELECT IdCuve As ID, ... TypeCuve \r\nFROM Cuve\r\n WHERE CodeSite = 1". The frame
		/// pushed here must be popped on every path, so the whole body sits inside try/finally.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData) {
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Slot order is a contract: nested helpers read slots by fixed index (0 client, 2
			// script data, 3 output builder, 4 echo). Reordering or inserting entries here without
			// changing the helpers would make them cast the wrong objects. Slot 18 holds the
			// return value.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(System.Object).TypeHandle, 16), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new JSLocalField("return value", typeof(Object).TypeHandle, 18)}, engine);
			
			Object __ReturnValue = null;
			try 
			{
				
				// The output builder begins empty; Echo creates it on first use and stores it in
				// slot 3.
				System.Text.StringBuilder _echocode = null;
				
				ScriptFunction  echo;
				
				ScriptFunction  edvechocode;
				
				ScriptFunction  edvechocodelinked;
				
				ScriptFunction  edvcodelinked;
				
				ScriptFunction  edvar;
				
				ScriptFunction  edvarlinked;
				
				ScriptFunction  edvarvalue;
				
				ScriptFunction  edvarvalueserialized;
				
				ScriptFunction  edvarname;
				
				ScriptFunction  edvnew;
				
				ScriptFunction  edvcode;
				
				ScriptFunction  edvDebugPause;
				
				Object session;
				
				Object arguments;
				
				// Each declaration builds a script function object that, when called, dispatches
				// to the static method named in the third argument (here Echo). The string
				// argument is that function's script source. The parameter list and local-field
				// list must match the static method's signature and the slot indexes it uses.
				echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine", }, new JSLocalField[]{new JSLocalField("expr", typeof(Object).TypeHandle, 0), new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				
				// Bound to EdvEchoCode: it echoes the output of another variable's code.
				edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args", }, new JSLocalField[]{new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5), }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				
				// Bound to EdvEchoCodeLinked: it echoes the code of the variable whose name is
				// stored in a link variable, with an optional suffix.
				edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar", }, new JSLocalField[]{new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("varName", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				
				// Bound to EdvCodeLinked: it works like edvechocodelinked but returns the code
				// result instead of echoing it, and always appends the suffix.
				edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar", }, new JSLocalField[]{new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				
				// Bound to EdvVar: it looks a variable up on the sender when one is given,
				// otherwise through edvServer.
				edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender", }, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				
				// Bound to EdvVarLinked: two lookups, where the first variable's value names the
				// second variable.
				edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName", }, new JSLocalField[]{new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3), }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				
				edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName", }, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3), }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				
				// Bound to EdvVarValueSerialized: array-typed serialized values come back as a
				// null-like value.
				edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName", }, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				
				edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender", }, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				
				// Bound to EdvNew: it builds a variable from a model and clones it under a new
				// name when one is given.
				edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName", }, new JSLocalField[]{new JSLocalField("source", typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				
				edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args", }, new JSLocalField[]{new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				
				// Bound to EdvDebugPause. The fifth argument is true here only, matching the
				// HasStackFrame flag on EdvDebugPause, which needs its own frame so evaluated text
				// can see its locals.
				edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject", }, new JSLocalField[]{new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:345", typeof(Object).TypeHandle, 4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6), }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				
				// Cleared again so slot 3 starts without a builder; Echo's creation test then runs
				// on the first echo.
				_echocode = null;
				// Exposes the client's jsObject to the script as session, or null when edvClient
				// compares equal to DBNull.Value.
				session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;
				// Exposes the script data's Arguments as arguments, or null when edvJSData
				// compares equal to DBNull.Value.
				arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object)edvJSData.Arguments : null;
				
				Object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				// Publishes every local into the frame before the call, because echo reads slot 3
				// from the frame, not from this method's variables.
				new Object[]{edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, __ReturnValue}.CopyTo(localVars, 0);
				// Echoes the fixed SELECT clause. Only the text argument is passed, and its
				// trailing CR/LF puts whatever follows on a new line.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[]{"SELECT IdCuve As ID, CodeSite, Désignation as Designation, Capacité as Capacite, Contenu, TypeCuve \r\nFROM Cuve\r\n"}, false, false, engine);
				// Reloads the frame's locals, since echo may have replaced slot 3 with a newly
				// created builder. Without this step _echocode would still be null here.
				localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)localVars[0];
				edvSender = (EDV.EDVServer.Variable)localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				_echocode = (System.Text.StringBuilder)localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				__ReturnValue = localVars[18];
				
				// Republishes the locals, so the builder created by the first echo is in slot 3
				// when edvechocode's inner echo appends to it.
				new Object[]{edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, __ReturnValue}.CopyTo(localVars, 0);
				// Appends the output of the .SEARCH variable's code after the SELECT clause,
				// through EdvEchoCode and then Echo.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvechocode, new Object[]{".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.SEARCH"}, false, false, engine);
				// Reads the frame back again so _echocode reflects the second append.
				localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)localVars[0];
				edvSender = (EDV.EDVServer.Variable)localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				_echocode = (System.Text.StringBuilder)localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				__ReturnValue = localVars[18];
				
				// This test reproduces the script's null check on the builder. When the test
				// passes, the echoed text becomes the result; otherwise the method returns
				// DBNull.Value.
				if(!Equality.JScriptEquals(_echocode, DBNull.Value)) {
					__ReturnValue = _echocode.ToString();
				} else {
					__ReturnValue = DBNull.Value;
				}
				// Leaves the frame consistent with the final locals, including the return value in
				// slot 18, before the finally block pops it.
				new Object[]{edvClient, edvSender, edvJSData, _echocode, echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, __ReturnValue}.CopyTo(localVars, 0);
				
			} 
			finally
			{
				engine.PopScriptObject();
			}return __ReturnValue;
		}
		
		/// <summary>
		/// Appends one value to the shared output builder held in slot 3 of the enclosing frame.
		/// Strings pass through unchanged, booleans become "true"/"false", dates and other objects
		/// go through a late-bound ToString, and undefined or null-like values become "". For
		/// example, echo(false, true) appends "false" followed by a line break.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(Object @this,VsaEngine v,Object expr,bool newLine) {
			// The nested function's enclosing scope is the frame pushed by Where; its slot 3 holds
			// the builder, or null before the first echo.
			ScriptObject enclosingScriptObject = v.ScriptObjectStackTop().GetParent();
			
			System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)((StackFrame)enclosingScriptObject).localVars[3]);
			enclosingScriptObject.GetParent();
			LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
			// JScript typeof decides the conversion; "datetime" gets its own branch, as the script
			// source has it.
			String exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (!string.Equals(exprType, "string")){
				if (string.Equals(exprType, "boolean")){
					// Two-argument ToBoolean is used on a value already known to be a boolean, so
					// only true yields "true".
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
				} else if (string.Equals(exprType, "datetime")){
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new Object[]{}, false, false, v);
				} else if (string.Equals(exprType, "undefined")){
					expr = "";
				} else if (Equality.JScriptEquals(expr, DBNull.Value)){
					expr = "";
				} else {
					defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = defaultToString.Call(new Object[]{}, false, false, v);
				}
			}
			// Creates the builder on first use. Later echoes find it in slot 3 and keep appending
			// to the same text.
			if (Equality.JScriptEquals(_echocode, DBNull.Value)){	
				_echocode = new System.Text.StringBuilder();
			}if (newLine){	
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			} else {	
				_echocode.Append(expr);
			}ScriptObject writeBackScope = v.ScriptObjectStackTop().GetParent();
			((StackFrame)writeBackScope).localVars[3] = _echocode;
			writeBackScope.GetParent();
		}
		
		/// <summary>
		/// Echoes the result of edvServer.edvcode for pvar, using the caller's client and either
		/// the caller's script data or a new EDVJSData built from args when args is not null. The
		/// string return value is never assigned, so it stays default(String).
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvEchoCode(Object @this,VsaEngine v,Object pvar,Object args) {
			ScriptObject enclosingScriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)enclosingScriptObject).localVars;
			
			String edvechocode_RtnValue = default(String);
			// Slots 0, 2 and 4 of the enclosing frame hold the client, the script data and the
			// echo function, in the order Where declared them.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			// ToObject2 turns the stored slot value back into the callable echo function.
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
			enclosingScriptObject.GetParent();
			ScriptObject enclosingScriptObject_2 = v.ScriptObjectStackTop().GetParent();
			// Writes the three values back before calling echo, so echo's own reads of the
			// enclosing frame see the same client, data and function.
			Object[] writeBackLocals = ((StackFrame)enclosingScriptObject_2).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;
			writeBackLocals[4] = echo;enclosingScriptObject_2.GetParent();
			// The code result goes to echo, which converts and appends it. A null-like result
			// therefore adds nothing to the output.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[]{(edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData))}, false, false, v);
			ScriptObject enclosingScriptObjectAfterEcho = v.ScriptObjectStackTop().GetParent();
			Object[] localsAfterEcho = ((StackFrame)enclosingScriptObjectAfterEcho).localVars;
			edvClient = (EDV.EDVServer.Client)localsAfterEcho[0];
			edvJSData = (EDV.EDVServer.EDVJSData)localsAfterEcho[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v);
			enclosingScriptObjectAfterEcho.GetParent();
			ScriptObject enclosingScriptObject_3 = v.ScriptObjectStackTop().GetParent();
			Object[] finalLocals = ((StackFrame)enclosingScriptObject_3).localVars;
			finalLocals[0] = edvClient;
			finalLocals[2] = edvJSData;
			finalLocals[4] = echo;enclosingScriptObject_3.GetParent();
				return edvechocode_RtnValue;
		}
		
		/// <summary>
		/// Echoes the code of the variable whose name is held as the value of pvarlink, adding
		/// psubvar when that name does not already end with it. For example, a link value of "A.B"
		/// with psubvar ".X" echoes the code of "A.B.X", and a link value of "A.B.X" is left as it
		/// is. A null or empty psubvar coerces to false, so no suffix is added.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(Object @this,VsaEngine v,String pvarlink,String psubvar) {
			ScriptObject enclosingScriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)enclosingScriptObject).localVars;
			
			Object varName = default(Object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
			enclosingScriptObject.GetParent();
			LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			// Reads the link variable's value and calls its ToString late-bound to get the target
			// variable name.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
			varName = toStringBinding.Call(new Object[]{}, false, false, v);
			// Coerce2 to Boolean reproduces the script's truthiness test on psubvar.
			if((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)){	
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// EndsWith is called late-bound on the name; only a false result triggers the
				// concatenation, so the suffix is never doubled.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new Object[]{psubvar}, false, false, v), true))	
					varName = Microsoft.JScript.Convert.ToString(varName, true) + psubvar;
			}ScriptObject enclosingScriptObject_2 = v.ScriptObjectStackTop().GetParent();
			// Republishes client, data and echo to the enclosing frame before echo runs, as the
			// other helpers do.
			Object[] writeBackLocals = ((StackFrame)enclosingScriptObject_2).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;
			writeBackLocals[4] = echo;enclosingScriptObject_2.GetParent();
			// Resolves the final name through edvServer.edvcode and echoes the result into the
			// shared builder.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[]{(edvServer.edvcode(varName, edvClient, edvJSData))}, false, false, v);
			ScriptObject enclosingScriptObjectAfterEcho = v.ScriptObjectStackTop().GetParent();
			Object[] localsAfterEcho = ((StackFrame)enclosingScriptObjectAfterEcho).localVars;
			edvClient = (EDV.EDVServer.Client)localsAfterEcho[0];
			edvJSData = (EDV.EDVServer.EDVJSData)localsAfterEcho[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v);
			enclosingScriptObjectAfterEcho.GetParent();
			ScriptObject enclosingScriptObject_3 = v.ScriptObjectStackTop().GetParent();
			Object[] finalLocals = ((StackFrame)enclosingScriptObject_3).localVars;
			finalLocals[0] = edvClient;
			finalLocals[2] = edvJSData;
			finalLocals[4] = echo;enclosingScriptObject_3.GetParent();
		}
		
		/// <summary>
		/// Returns, without echoing, the code result for the name stored in pvarlink's value with
		/// psubvar always appended. Unlike EdvEchoCodeLinked, there is no EndsWith check, so
		/// "A.B.X" with ".X" becomes "A.B.X.X". A null psubvar adds nothing, because C# string
		/// concatenation treats null as empty.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object @this,VsaEngine v,String pvarlink,String psubvar) {
			ScriptObject enclosingScriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)enclosingScriptObject).localVars;
			
			Object varName = default(Object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			enclosingScriptObject.GetParent();
			LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
			// varName is reused to hold the code result, which is what the method returns.
			varName = edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[]{}, false, false, v), true) + psubvar), edvClient, edvJSData);
			// Slots 0 and 2 are written back unchanged so the enclosing frame stays in step.
			ScriptObject enclosingScriptObject_2 = v.ScriptObjectStackTop().GetParent();
			Object[] writeBackLocals = ((StackFrame)enclosingScriptObject_2).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;enclosingScriptObject_2.GetParent();
				return varName;
		}
		
		/// <summary>
		/// Looks up a variable by name. A non-null edvSender takes priority and is indexed
		/// directly; otherwise the lookup goes through edvServer.edvar with the caller's client and
		/// script data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object @this,VsaEngine v,String varName,EDV.EDVServer.Variable edvSender) {
			ScriptObject enclosingScriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)enclosingScriptObject).localVars;
			
			EDV.EDVInterfaces.IVariable edvar_RtnValue = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			enclosingScriptObject.GetParent();
			{
				
				// The script tests edvSender != undefined; here a C# null test on the typed
				// parameter chooses the branch.
				if(edvSender != null) {
					edvar_RtnValue = edvSender[varName];
				} else {
					edvar_RtnValue = edvServer.edvar(varName, edvClient, edvJSData);
				}
			}ScriptObject enclosingScriptObject_2 = v.ScriptObjectStackTop().GetParent();
			Object[] writeBackLocals = ((StackFrame)enclosingScriptObject_2).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;enclosingScriptObject_2.GetParent();
				return edvar_RtnValue;
		}
		
		/// <summary>
		/// Follows one level of indirection: the value of the variable named varLinkName, turned
		/// into text by a late-bound ToString, is the name of the variable returned. For example,
		/// if "LINK" holds "A.B", the result is the variable "A.B".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this,VsaEngine v,String varLinkName) {
			ScriptObject enclosingScriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)enclosingScriptObject).localVars;
			
			EDV.EDVInterfaces.IVariable edvarlinked_RtnValue = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			enclosingScriptObject.GetParent();
			LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((edvServer.edvar(varLinkName, edvClient, edvJSData).Value), v);
			edvarlinked_RtnValue = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[]{}, false, false, v), true), edvClient, edvJSData);
			ScriptObject enclosingScriptObject_2 = v.ScriptObjectStackTop().GetParent();
			Object[] writeBackLocals = ((StackFrame)enclosingScriptObject_2).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;enclosingScriptObject_2.GetParent();
				return edvarlinked_RtnValue;
		}
		
		/// <summary>
		/// Returns the Value of the named variable, looked up through edvServer with the caller's
		/// client and script data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValue(Object @this,VsaEngine v,String varName) {
			ScriptObject enclosingScriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)enclosingScriptObject).localVars;
			
			Object edvarvalue_RtnValue = default(Object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			enclosingScriptObject.GetParent();
			edvarvalue_RtnValue = edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject enclosingScriptObject_2 = v.ScriptObjectStackTop().GetParent();
			Object[] writeBackLocals = ((StackFrame)enclosingScriptObject_2).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;enclosingScriptObject_2.GetParent();
				return edvarvalue_RtnValue;
		}
		
		/// <summary>
		/// Returns the named variable's ValueSerialized unless its runtime type is an array, in
		/// which case it returns DBNull.Value (the script returns null). For example, a serialized
		/// string comes back as it is, while a byte[] comes back as DBNull.Value.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValueSerialized(Object @this,VsaEngine v,String varName) {
			ScriptObject enclosingScriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)enclosingScriptObject).localVars;
			
			Object edvarvalueserialized_RtnValue = default(Object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			enclosingScriptObject.GetParent();
			Object value = default(Object);
			// GetType is called, and IsArray read, through late binding, matching the script's
			// value.GetType().IsArray.
			LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[]{}, false, false, v), v);
			// GetNonMissingValue reads the IsArray property from the Type object produced by the
			// GetType call.
			if(Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
				edvarvalueserialized_RtnValue = DBNull.Value;
			} else {
				edvarvalueserialized_RtnValue = value;
			}ScriptObject enclosingScriptObject_2 = v.ScriptObjectStackTop().GetParent();
			Object[] writeBackLocals = ((StackFrame)enclosingScriptObject_2).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;enclosingScriptObject_2.GetParent();
				return edvarvalueserialized_RtnValue;
		}
		
		/// <summary>
		/// Returns only the Name of the variable found, with the same sender-first rule as EdvVar:
		/// a non-null edvSender is indexed directly, otherwise edvServer.edvar resolves the name.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvVarName(Object @this,VsaEngine v,String varName,EDV.EDVServer.Variable edvSender) {
			ScriptObject enclosingScriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)enclosingScriptObject).localVars;
			
			String edvarname_RtnValue = default(String);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			enclosingScriptObject.GetParent();
			{
				
				if(edvSender != null) {
					edvarname_RtnValue = edvSender[varName].Name;
				} else {
					edvarname_RtnValue = edvServer.edvar(varName, edvClient, edvJSData).Name;
				}
			}ScriptObject enclosingScriptObject_2 = v.ScriptObjectStackTop().GetParent();
			Object[] writeBackLocals = ((StackFrame)enclosingScriptObject_2).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;enclosingScriptObject_2.GetParent();
				return edvarname_RtnValue;
		}
		
		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, it returns
		/// a clone made by the caller's client under that name. Only slot 0 (the client) is read
		/// and written back, because no script data is needed here.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object @this,VsaEngine v,Object source,String newName) {
			ScriptObject enclosingScriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)enclosingScriptObject).localVars;
			
			EDV.EDVInterfaces.IVariable edvnew_RtnValue = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			enclosingScriptObject.GetParent();
			// The script tests newName == undefined; a missing or null name returns the
			// model-built variable without cloning.
			if(newName == null) {
				edvnew_RtnValue = EDV.EDVServer.Variable.FromModel(source);
			} else {
				edvnew_RtnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject enclosingScriptObject_2 = v.ScriptObjectStackTop().GetParent();
			Object[] writeBackLocals = ((StackFrame)enclosingScriptObject_2).localVars;
			writeBackLocals[0] = edvClient;enclosingScriptObject_2.GetParent();
				return edvnew_RtnValue;
		}
		
		/// <summary>
		/// Returns edvServer.edvcode for pvar, using the caller's client. A non-null args is
		/// wrapped in a new EDVJSData; otherwise the caller's script data is passed through
		/// unchanged.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object @this,VsaEngine v,Object pvar,Object args) {
			ScriptObject enclosingScriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] parentLocals = ((StackFrame)enclosingScriptObject).localVars;
			
			Object edvcode_RtnValue = default(Object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			enclosingScriptObject.GetParent();
			edvcode_RtnValue = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			ScriptObject enclosingScriptObject_2 = v.ScriptObjectStackTop().GetParent();
			Object[] writeBackLocals = ((StackFrame)enclosingScriptObject_2).localVars;
			writeBackLocals[0] = edvClient;
			writeBackLocals[2] = edvJSData;enclosingScriptObject_2.GetParent();
				return edvcode_RtnValue;
		}
		
		/// <summary>
		/// Hands control to EDVDebug.Pause repeatedly. Each string it returns is evaluated in this
		/// function's scope, and the result (or an "Error : " message) becomes localValues for the
		/// next Pause call. The loop ends when Pause returns null. This method has its own stack
		/// frame, which is why it writes and reads slots 0–6 of its own frame around each
		/// evaluation.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object @this,VsaEngine v,int line,Object localValues,Object thisObject) {
			Object msg = default(Object);
			Object returnValue = default(Object);
			ScriptObject enclosingScriptObject = v.ScriptObjectStackTop().GetParent();
			String toEval = default(String);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)enclosingScriptObject).localVars[2];
			enclosingScriptObject.GetParent();
			// The debug id is 0 when the caller's script data compares equal to DBNull.Value. A
			// null or null-like thisObject is replaced by this function's @this.
			while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, (thisObject == null || Equality.JScriptEquals(thisObject, DBNull.Value)) ? @this : thisObject)) != null) {
				try {
					// Slot 2 of the enclosing frame and this frame's own slots are refreshed
					// before evaluation, so the evaluated text sees current values and can change
					// them.
					ScriptObject enclosingScriptObject_2 = v.ScriptObjectStackTop().GetParent();
					Object[] parentLocalsBeforeEval = ((StackFrame)enclosingScriptObject_2).localVars;
					parentLocalsBeforeEval[2] = edvJSData;
					enclosingScriptObject_2.GetParent();
					Object[] ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// Evaluates the text with the engine whose scope stack has this function's
					// frame on top, so names such as line or localValues resolve to the slots
					// written just before.
					Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					ScriptObject enclosingScriptObject_3 = v.ScriptObjectStackTop().GetParent();
					Object[] parentLocalsAfterEval = ((StackFrame)enclosingScriptObject_3).localVars;
					// Reads the slots back, because the evaluated text may have assigned to them
					// or to the enclosing frame's script data.
					edvJSData = (EDV.EDVServer.EDVJSData)parentLocalsAfterEval[2];
					enclosingScriptObject_3.GetParent();
					Object[] localsAfterEval = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					// line is coerced back to Int32, since evaluated code may have stored any
					// value in slot 0.
					line = (int)Microsoft.JScript.Convert.Coerce2(localsAfterEval[0], System.TypeCode.Int32, false);
					localValues = localsAfterEval[1];
					thisObject = localsAfterEval[2];
					toEval = Microsoft.JScript.Convert.ToString(localsAfterEval[3], true);
					msg = localsAfterEval[4];
					returnValue = localsAfterEval[5];
					edvJSData = (EDV.EDVServer.EDVJSData)localsAfterEval[6];
					// The evaluation result overrides whatever localValues the slots held, so the
					// next Pause call receives it.
					localValues = evalResult;
				} catch(Exception __exception) {
					// A failing evaluation does not end the loop; the error text becomes
					// localValues and goes to the next Pause call.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(__exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, the last values are written to both frames so the caller and this
			// frame agree on the script data.
			ScriptObject enclosingScriptObject_4 = v.ScriptObjectStackTop().GetParent();
			Object[] finalParentLocals = ((StackFrame)enclosingScriptObject_4).localVars;
			finalParentLocals[2] = edvJSData;
			enclosingScriptObject_4.GetParent();
			Object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
}
