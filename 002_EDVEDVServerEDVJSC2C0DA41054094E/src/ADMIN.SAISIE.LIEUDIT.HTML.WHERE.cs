/*
 * Builds an HTML fragment for an admin entry screen: a titled header, a clickable list of table
 * rows with the current row marked as selected, a "new record" link, and a detail area filled with
 * the output of another variable's code. Where runs on a JScript engine stack frame whose 22 local
 * slots are set up first. Then it streams text through the echo function into a shared
 * StringBuilder and returns the collected string. The static nested functions are called through
 * script-function objects and find the client, data and buffer by slot number in the caller's
 * frame. The order of slots in Where is therefore a contract with every helper below it.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System.Text;
    
    
    /// <summary>
    /// Script-backed variable handler. The constructor attaches the instance to the parent
    /// variable, and Where produces the rendered text on request.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {

        /// <summary>
        /// Renders the list and detail markup and returns it as a string. It returns DBNull.Value
        /// if nothing was echoed. Reading and writing server variables goes through edvar, so the
        /// side effects on OPEN and NEWROW are part of the output contract.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// The engine is needed for every late-bound call, member access and stack-frame
			// operation in this method.
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			object returnValue = null;
			// The order of these 22 fields fixes the slot numbers. For example, 0 is the client, 2
			// is the data, 3 is the output buffer and 4 is echo. The static helpers index the
			// frame with those same numbers, so reordering or inserting a field here breaks them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[22] {new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0),
new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),
new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),
new Microsoft.JScript.JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3),
new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4),
new Microsoft.JScript.JSLocalField("edvechocode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5),
new Microsoft.JScript.JSLocalField("edvechocodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6),
new Microsoft.JScript.JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7),
new Microsoft.JScript.JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8),
new Microsoft.JScript.JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9),
new Microsoft.JScript.JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10),
new Microsoft.JScript.JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11),
new Microsoft.JScript.JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,12),
new Microsoft.JScript.JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,13),
new Microsoft.JScript.JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,14),
new Microsoft.JScript.JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,15),
new Microsoft.JScript.JSLocalField("session",typeof(object).TypeHandle,16),
new Microsoft.JScript.JSLocalField("arguments",typeof(object).TypeHandle,17),
new Microsoft.JScript.JSLocalField("_RootPath",typeof(string).TypeHandle,18),
new Microsoft.JScript.JSLocalField("lnRow",typeof(int).TypeHandle,19),
new Microsoft.JScript.JSLocalField("lRow",typeof(object).TypeHandle,20),
new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,21)}, engine);
			// The try/finally pairs the frame push above with PopScriptObject, so the engine stack
			// stays balanced even when rendering throws.
			try {
			
				// Begin Variables def
				StringBuilder _echocode = null;
				// Each JScriptFunctionDeclaration binds a script-visible name to a static method
				// of this class. It gives that method's parameter names, its local-field layout
				// and its script text. The trailing local fields, here _echocode at index 3, name
				// outer variables that the function reads from the enclosing frame.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE).TypeHandle,"echo","Echo",new string[2] {"expr","newLine"},new Microsoft.JScript.JSLocalField[4] {new Microsoft.JScript.JSLocalField("expr",typeof(object).TypeHandle,0),
new Microsoft.JScript.JSLocalField("newLine",typeof(bool).TypeHandle,1),
new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,2),
new Microsoft.JScript.JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3)},false,false,"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// Wraps EdvEchoCode, which runs another variable's code and echoes the result into
				// this page's buffer.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE).TypeHandle,"edvechocode","EdvEchoCode",new string[2] {"pvar","args"},new Microsoft.JScript.JSLocalField[6] {new Microsoft.JScript.JSLocalField("pvar",typeof(object).TypeHandle,0),
new Microsoft.JScript.JSLocalField("args",typeof(object).TypeHandle,1),
new Microsoft.JScript.JSLocalField("return value",typeof(string).TypeHandle,2),
new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,3),
new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,4),
new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,5)},false,false,"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// Wraps EdvEchoCodeLinked. It resolves a variable name held in another variable's
				// value before running and echoing its code.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE).TypeHandle,"edvechocodelinked","EdvEchoCodeLinked",new string[2] {"pvarlink","psubvar"},new Microsoft.JScript.JSLocalField[6] {new Microsoft.JScript.JSLocalField("pvarlink",typeof(string).TypeHandle,0),
new Microsoft.JScript.JSLocalField("psubvar",typeof(string).TypeHandle,1),
new Microsoft.JScript.JSLocalField("varName",typeof(object).TypeHandle,2),
new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4),
new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5)},false,false,"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// Wraps EdvCodeLinked, which resolves a name the same way but returns the code
				// result instead of echoing it.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE).TypeHandle,"edvcodelinked","EdvCodeLinked",new string[2] {"pvarlink","psubvar"},new Microsoft.JScript.JSLocalField[5] {new Microsoft.JScript.JSLocalField("pvarlink",typeof(string).TypeHandle,0),
new Microsoft.JScript.JSLocalField("psubvar",typeof(string).TypeHandle,1),
new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,2),
new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Wraps EdvVar, the lookup used for every variable read and write in the body
				// below.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE).TypeHandle,"edvar","EdvVar",new string[2] {"varName","edvSender"},new Microsoft.JScript.JSLocalField[5] {new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0),
new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),
new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),
new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Wraps EdvVarLinked, a two-step lookup: the first variable's value is the name of
				// the second.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE).TypeHandle,"edvarlinked","EdvVarLinked",new string[1] {"varLinkName"},new Microsoft.JScript.JSLocalField[4] {new Microsoft.JScript.JSLocalField("varLinkName",typeof(string).TypeHandle,0),
new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1),
new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),
new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Wraps EdvVarValue, a lookup that yields only the variable's Value.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE).TypeHandle,"edvarvalue","EdvVarValue",new string[1] {"varName"},new Microsoft.JScript.JSLocalField[4] {new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0),
new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,1),
new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),
new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Wraps EdvVarValueSerialized, which returns the serialized value unless that
				// value is an array.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE).TypeHandle,"edvarvalueserialized","EdvVarValueSerialized",new string[1] {"varName"},new Microsoft.JScript.JSLocalField[5] {new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0),
new Microsoft.JScript.JSLocalField("value",typeof(object).TypeHandle,1),
new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,2),
new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Wraps EdvVarName, which returns a variable's Name, through the sender when one
				// is given.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE).TypeHandle,"edvarname","EdvVarName",new string[2] {"varName","edvSender"},new Microsoft.JScript.JSLocalField[5] {new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0),
new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),
new Microsoft.JScript.JSLocalField("return value",typeof(string).TypeHandle,2),
new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Wraps EdvNew, which builds a variable from a model and, when a name is given,
				// clones it under that name through the client.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE).TypeHandle,"edvnew","EdvNew",new string[2] {"source","newName"},new Microsoft.JScript.JSLocalField[4] {new Microsoft.JScript.JSLocalField("source",typeof(object).TypeHandle,0),
new Microsoft.JScript.JSLocalField("newName",typeof(string).TypeHandle,1),
new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),
new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)},false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Wraps EdvCode, which runs a variable's code and returns the result, with
				// optional replacement arguments.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE).TypeHandle,"edvcode","EdvCode",new string[2] {"pvar","args"},new Microsoft.JScript.JSLocalField[5] {new Microsoft.JScript.JSLocalField("pvar",typeof(object).TypeHandle,0),
new Microsoft.JScript.JSLocalField("args",typeof(object).TypeHandle,1),
new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,2),
new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),
new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Wraps EdvDebugPause. It is the only declaration flagged with its own stack
				// frame, since it evaluates text against its locals.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE).TypeHandle,"edvDebugPause","EdvDebugPause",new string[3] {"line","localValues","thisObject"},new Microsoft.JScript.JSLocalField[7] {new Microsoft.JScript.JSLocalField("line",typeof(int).TypeHandle,0),
new Microsoft.JScript.JSLocalField("localValues",typeof(object).TypeHandle,1),
new Microsoft.JScript.JSLocalField("thisObject",typeof(object).TypeHandle,2),
new Microsoft.JScript.JSLocalField("toEval",typeof(string).TypeHandle,3),
new Microsoft.JScript.JSLocalField("msg:295",typeof(object).TypeHandle,4),
new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,5),
new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)},true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// session and arguments are taken from the client and data only when those compare
				// non-null under JScript equality; otherwise they stay null.
				object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
				// The sender's Domain is echoed later as the edvroot attribute of the list.
				string _RootPath = edvSender.Domain;
				int lnRow = 0;
				object lRow = null;
				
				// Gets the local-value array of the frame pushed above. Copying every C# local
				// into it lets the nested functions read the same values by slot.
				object[] localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = _echocode;
				localVars[4] = echo;
				localVars[5] = edvechocode;
				localVars[6] = edvechocodelinked;
				localVars[7] = edvcodelinked;
				localVars[8] = edvar;
				localVars[9] = edvarlinked;
				localVars[10] = edvarvalue;
				localVars[11] = edvarvalueserialized;
				localVars[12] = edvarname;
				localVars[13] = edvnew;
				localVars[14] = edvcode;
				localVars[15] = edvDebugPause;
				localVars[16] = session;
				localVars[17] = arguments;
				localVars[18] = _RootPath;
				localVars[19] = lnRow;
				localVars[20] = lRow;
				localVars[21] = returnValue;
				
				// The first echo creates the output builder in slot 3. Every later echo appends to
				// that same builder in call order.
				CallFunction(echo, "\r\n\r\n<form class=\"EDVVisual\"><fieldset><legend>");
				
				// The legend text is the TITRE variable's Value. It is echoed without HTML
				// encoding.
				CallFunction(echo, GetMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TITRE"), "Value"));
				
				CallFunction(echo, "</legend></fieldset></form>\r\n\r\n");
				
				// OPEN is set to true before the DATATABLE's Rows are read at the loop below. Keep
				// this order if the statements are moved.
				SetMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.OPEN"), "Value", true);
				
				CallFunction(echo, "\r\n\r\n<div class=\"wrapperlistesaisie\">\r\n\t<ul class=\"liste\" edvroot=\"");
				
				// The sender's domain goes into the edvroot attribute of the list element.
				CallFunction(echo, _RootPath);
				
				CallFunction(echo, "\">\r\n\t");
				
				// Enumerates Rows with JScript for-in semantics through
				// ForIn.JScriptGetEnumerator, after converting the value with ToForInObject.
				System.Collections.IEnumerator rows = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(GetMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE"), "Rows"), engine));
				
				while (rows.MoveNext()) {
					lRow = rows.Current;
					// Keeps frame slot 20 in step with the C# loop variable, so anything reading
					// the frame, such as evaluated debug text, sees the current row.
					localVars[20] = lRow;
					
					CallFunction(echo, "<li name=\"");
					
					// The Id is HTML-encoded for the attribute. A null or DBNull Id passes through
					// EncodeHtml unchanged, and Echo then writes it as empty text, giving name="".
					CallFunction(echo, EncodeHtml(GetItem(lRow, "Id")));
					
					CallFunction(echo, "\" ");
					
					// Uses JScript loose equality. For example, a row Id of 12 matches a ROW.ID
					// value of 12 or "12", and that row gets class="selected"; other rows get
					// nothing added.
					CallFunction(echo, Equality.JScriptEquals(GetItem(lRow, "Id"), GetMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID"), "Value")) ? "class=\"selected\"" : "");
					
					CallFunction(echo, " onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">");
					
					// The visible text is "Id - Designation", encoded as a whole. For example, Id
					// 12 with Designation "A & B" is written as "12 - A &amp; B".
					CallFunction(echo, System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(GetItem(lRow, "Id"), true) + " - " + Microsoft.JScript.Convert.ToString(GetItem(lRow, "Designation"), true)));
					
					CallFunction(echo, "</li>\r\n\t");
				}
				
				// Closes the list, adds the new-record link whose click handler is named in the
				// onclick attribute, and opens the detail wrapper.
				CallFunction(echo, "\r\n\t</ul>\r\n\t<a class=\"newRec edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\">\r\n\tCréer un nouvel enregistrement\r\n\t</a>\r\n</div>\r\n\r\n<div class=\"wrapper\">\r\n\t<div id=\"divRow\" name=\"");
				
				// The detail div's name attribute is the HTMLROW variable's Name, not its Value.
				CallFunction(echo, GetMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.HTMLROW"), "Name"));
				
				CallFunction(echo, "\" >\r\n\t");
				
				// Called with one argument, so the args parameter is empty and EdvEchoCode reuses
				// the current edvJSData. The HTMLROW code output lands inside the divRow element
				// in the same buffer.
				CallFunction(edvechocode, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.HTMLROW");
				
				CallFunction(echo, "\r\n\t</div>\r\n</div>\r\n\r\n");
				
				// NEWROW is reset to false only after the detail markup has been produced.
				SetMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW"), "Value", false);
				
				CallFunction(echo, "\r\n<script>\r\n</script>\r\n\r\n");
				
				// Re-reads slot 3, because Echo stores the builder in the frame and never updates
				// the C# local declared above.
				_echocode = (StringBuilder)localVars[3];
				if (!Equality.JScriptEquals(_echocode, DBNull.Value))
					returnValue = _echocode.ToString();
				else
					returnValue = DBNull.Value;
				localVars[21] = returnValue;
			} finally { engine.PopScriptObject(); }
			// Returns either the rendered text or DBNull.Value. If an exception escapes the try,
			// no value is returned.
			return returnValue;
		}
		
		/// <summary>
		/// Invokes a script function through late binding. It uses the default this-object of the
		/// current top scope, the way a plain script call would.
		/// </summary>
		private object CallFunction(ScriptFunction function, params object[] args) {
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			return LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, args, false, false, engine);
		}
		
		/// <summary>
		/// Encodes a value for HTML after a JScript string conversion. null and DBNull are returned
		/// as they are, so Echo can turn them into empty text.
		/// </summary>
		private static object EncodeHtml(object value) {
			if (value == null || value is DBNull) return value;
			return System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(value, true));
		}
		
		/// <summary>
		/// Performs an indexed read such as row["Id"]. The last flag passed to CallValue selects
		/// bracket access instead of a call.
		/// </summary>
		private object GetItem(object target, object key) {
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			return LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), target, new object[] { key }, false, true, engine);
		}
		
		/// <summary>
		/// Reads a named member through a LateBinding on the converted target. GetNonMissingValue
		/// returns the property value for the script.
		/// </summary>
		private object GetMember(object target, string name) {
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			LateBinding member = new LateBinding(name);
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return member.GetNonMissingValue();
		}
		
		/// <summary>
		/// Writes a named member through late binding, as a script assignment like x.Value = true
		/// would.
		/// </summary>
		private void SetMember(object target, string name, object value) {
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			LateBinding member = new LateBinding(name);
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			member.SetValue(value);
		}
		
		/// <summary>
		/// Links this handler to the parent of the given variable. The client parameter is not used
		/// in this constructor.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			EDV.EDVInterfaces.IVariable debugVarList;
			
			// me is set to the parent even when the parent is empty. Only the link back from the
			// parent is skipped in that case.
			base.me = ((EDV.EDVServer.Variable)(debugVarList = v.Parent));
			// If there is no parent, the method returns before touching jscObject, which would
			// otherwise dereference an empty me.
			if (Equality.JScriptEquals(debugVarList,DBNull.Value)) return ;
			// Stores this instance on the parent variable so the parent can reach the handler.
			base.me.jscObject = this;
		}
		
		/// <summary>
		/// Holds script text whose statements match what Where carries out. It is set once by the
		/// static constructor.
		/// </summary>
		public static object _edvjsc_source; 
		
		/// <summary>
		/// Set by the static constructor to a fixed value.
		/// </summary>
		public static int _edvjsc_line; 
		
		public const double _edvjsc_time = 1.8331867016658593E+21; 
		
		/// <summary>
		/// Fills the two static fields before the type is first used.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_LIEUDIT_HTML__WHERE() {
			_edvjsc_source = "var _RootPath = edvSender.Domain;\r\necho(\"\\r\\n\\r\\n<form class=\\\"EDVVisual\\\"><fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TITRE\").Value);\r\necho(\"</legend></fieldset></form>\\r\\n\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.OPEN\").Value = true;\r\necho(\"\\r\\n\\r\\n<div class=\\\"wrapperlistesaisie\\\">\\r\\n\\t<ul class=\\\"liste\\\" edvroot=\\\"\");\r\necho(_RootPath);\r\necho(\"\\\">\\r\\n\\t\");\r\nvar lnRow:int = 0;\r\n\tfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE\").Rows)\r\n\t{\r\necho(\"<li name=\\\"\");\r\necho(lRow[\"Id\"]);\r\necho(\"\\\" \");\r\necho(lRow[\"Id\"] == edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID\").Value ? \"class=\\\"selected\\\"\" : \"\");\r\necho(\" onclick=\\\"edv.Veldetec.saisie.liste.onclick(this);\\\">\");\r\necho(lRow[\"Id\"] + \" - \" + lRow[\"Designation\"]);\r\necho(\"</li>\\r\\n\\t\");\r\n}\r\necho(\"\\r\\n\\t</ul>\\r\\n\\t<a class=\\\"newRec edvicon edvimgAdd\\\" onclick=\\\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\\\">\\r\\n\\tCréer un nouvel enregistrement\\r\\n\\t</a>\\r\\n</div>\\r\\n\\r\\n<div class=\\\"wrapper\\\">\\r\\n\\t<div id=\\\"divRow\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.HTMLROW\").Name);\r\necho(\"\\\" >\\r\\n\\t\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.HTMLROW\"));\r\necho(\"\\r\\n\\t</div>\\r\\n</div>\\r\\n\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.NEWROW\").Value=false;\r\necho(\"\\r\\n<script>\\r\\n</script>\\r\\n\\r\\n\");";
			_edvjsc_line = 21858;
		}
		
		/// <summary>
		/// Converts a value to text and appends it to the shared output buffer in the enclosing
		/// frame. For example, true becomes "true", undefined becomes "", and a number such as 3.5
		/// becomes "3.5" through its ToString. With newLine set, a line break is appended after the
		/// text.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
			 | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested
			 | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
			// The enclosing scope is the parent of the current top script object. Slot 3 there is
			// Where's output buffer.
			ScriptObject currentScriptObject = v.ScriptObjectStackTop().GetParent();
			object [] localVars = ((StackFrame)(object)currentScriptObject).localVars;
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)localVars[3];
			
			// Branches on the JScript typeof name. Strings pass through unchanged, booleans become
			// "true" or "false", and dates and other objects use their own ToString.
			string JScriptTypeofRetVal = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			switch (JScriptTypeofRetVal) {
				case "string":
					break;
				case "boolean":
					expr = ((!Microsoft.JScript.Convert.ToBoolean(expr ,true)) ? "false" : "true");
					break;
				case "datetime":
					expr = new LateBinding("ToString") {obj = Microsoft.JScript.Convert.ToObject(expr, v)}.Call(new System.Object[] {} ,false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// Values that compare equal to DBNull.Value under JScript equality are written
					// as empty text instead of being converted.
					expr = (Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : (new LateBinding("ToString") {obj = Microsoft.JScript.Convert.ToObject(expr, v)}.Call(new System.Object[] {} ,false, false, v)));
					break;
			}
			
			// Creates the builder on first use. Where's slot starts as null, so the first echo of
			// a render always takes this branch.
			if (Equality.JScriptEquals(_echocode,DBNull.Value)) {
				_echocode = new StringBuilder();
			}
			
			// AppendLine needs a string, so expr is converted here. The plain Append takes the
			// object produced by the switch.
			if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else _echocode.Append(expr);
			// Writes the builder back into the frame. Without this, the first echo's new builder
			// would be lost and Where would find nothing in slot 3.
			localVars[3] = _echocode;
		}
		
		/// <summary>
		/// Runs a variable's code through edvServer.edvcode and echoes the result. When args is
		/// given, it is wrapped in a new EDVJSData instead of reusing the current one. The declared
		/// string result is always null.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
			 | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested
			 | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			// The client (slot 0), data (slot 2) and echo (slot 4) are read by the slot numbers
			// Where assigns.
			ScriptObject currentScriptObject = v.ScriptObjectStackTop().GetParent();
			object [] localVars = ((StackFrame)(object)currentScriptObject).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
			Microsoft.JScript.ScriptFunction echo;
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			
			// Echo is invoked as a script function, so the code result goes through the same
			// type-based text conversion and shared buffer as any other echo.
			LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData))} ,false, false, v);
			return null;
		}
		
		/// <summary>
		/// Reads the variable named pvarlink and uses its Value, as text, as a second variable
		/// name. It may extend that name with psubvar, then echoes the result of running that
		/// variable's code.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
			 | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested
			 | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			ScriptObject currentScriptObject = v.ScriptObjectStackTop().GetParent();
			object [] localVars = ((StackFrame)(object)currentScriptObject).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			
			// The ToString call is late-bound, because Value is an untyped object whose text form
			// is the target name.
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
			varName = toStringCall.Call(new System.Object[] {} ,false, false, v);
			
			// The suffix applies only when psubvar is truthy, so null or an empty string leaves
			// the name unchanged. For example, ".A.B" with ".ROW" becomes ".A.B.ROW", while
			// ".A.B.ROW" stays as it is.
			if (Microsoft.JScript.Convert.ToBoolean(psubvar ,true)) {
				LateBinding endsWithCall = new LateBinding("EndsWith");
				endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new System.Object[] {psubvar} ,false, false, v), true))
					varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			
			// The code runs with the current client and data. There is no replacement-arguments
			// form here.
			LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)} ,false, false, v);
		}
		
		/// <summary>
		/// Like EdvEchoCodeLinked, but it returns the code result and always concatenates psubvar
		/// without the EndsWith check. For example, ".A.B" with ".ROW" becomes ".A.B.ROW".
		/// string.Concat treats a null suffix as empty.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
			 | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested
			 | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			ScriptObject currentScriptObject = v.ScriptObjectStackTop().GetParent();
			object [] localVars = ((StackFrame)(object)currentScriptObject).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
			
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[] {} ,false, false, v), true), psubvar), edvClient, edvJSData);
		}
		
		/// <summary>
		/// Looks a variable up by name. When no sender is given, the lookup goes through
		/// edvServer.edvar with the current client and data; otherwise it uses the sender's
		/// indexer. Where passes only a name, so it takes the server path.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
			 | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested
			 | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject currentScriptObject = v.ScriptObjectStackTop().GetParent();
			object [] localVars = ((StackFrame)(object)currentScriptObject).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
			
			// Null is checked with JScript equality, so an undefined or DBNull sender also counts
			// as absent.
			return (Equality.JScriptEquals(edvSender,null) ? (EDV.EDVInterfaces.IVariable)(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)) : (EDV.EDVInterfaces.IVariable)(edvSender[varName]));
		}
		
		/// <summary>
		/// Two-step lookup. The first variable's Value, converted to text, becomes the name for the
		/// second lookup. For example, if ".X" holds ".A.B", the result is the variable ".A.B".
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
			 | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested
			 | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			ScriptObject currentScriptObject = v.ScriptObjectStackTop().GetParent();
			object [] localVars = ((StackFrame)(object)currentScriptObject).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
			
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value), v);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[] {} ,false, false, v), true), edvClient, edvJSData);
		}
		
		/// <summary>
		/// Returns the Value of the named variable, looked up with the current client and data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
			 | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested
			 | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			ScriptObject currentScriptObject = v.ScriptObjectStackTop().GetParent();
			object [] localVars = ((StackFrame)(object)currentScriptObject).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
			
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		
		/// <summary>
		/// Returns the named variable's ValueSerialized, except that an array value is replaced by
		/// DBNull.Value.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
			 | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested
			 | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			ScriptObject currentScriptObject = v.ScriptObjectStackTop().GetParent();
			object [] localVars = ((StackFrame)(object)currentScriptObject).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
			object varValue;
			
			// GetType and IsArray are reached through late binding on the serialized value, not
			// through typed calls.
			varValue = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized);
			
			LateBinding getTypeCall = new LateBinding("GetType") {obj = Microsoft.JScript.Convert.ToObject(varValue, v)};
			LateBinding isArrayMember = new LateBinding("IsArray");
			isArrayMember.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new System.Object[] {} ,false, false, v), v);
			
			return (Microsoft.JScript.Convert.ToBoolean((isArrayMember.GetNonMissingValue()) ,true) ? (object)DBNull.Value : varValue);
		}
		
		/// <summary>
		/// Returns the Name of a variable, taken from the sender's indexer when a sender is present
		/// and from the server lookup otherwise.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
			 | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested
			 | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject currentScriptObject = v.ScriptObjectStackTop().GetParent();
			object [] localVars = ((StackFrame)(object)currentScriptObject).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
			
			return (Equality.JScriptEquals(edvSender,null) ? (string)(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name) : (string)(edvSender[varName].Name));
		}
		
		/// <summary>
		/// Builds a variable from source through Variable.FromModel. With a name, the built
		/// variable is cloned through the client under that name and the clone is returned.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
			 | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested
			 | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			ScriptObject currentScriptObject = v.ScriptObjectStackTop().GetParent();
			object [] localVars = ((StackFrame)(object)currentScriptObject).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
			
			// A null newName returns the model-built variable directly and does not involve the
			// client.
			return (newName == null ? (EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)) : (EDV.EDVInterfaces.IVariable)(edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName)));
		}
		
		/// <summary>
		/// Runs a variable's code and returns the result. A non-null args is wrapped in a new
		/// EDVJSData; otherwise the caller's data is passed on.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
			 | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested
			 | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			ScriptObject currentScriptObject = v.ScriptObjectStackTop().GetParent();
			object [] localVars = ((StackFrame)(object)currentScriptObject).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
			
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
		}
		
		/// <summary>
		/// Debug loop. It hands the line, local values and this-object to EDVDebug.Pause. It
		/// evaluates each returned text as script and feeds the result or error message back on the
		/// next Pause. It exits when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
			 | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested
			 | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame
			 | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			string toEval;
			object msg = null;
			object returnValue = null;
			ScriptObject currentScriptObject = v.ScriptObjectStackTop().GetParent();
			object [] localVars = ((StackFrame)(object)currentScriptObject).localVars;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)localVars[2]);
			
			// The debug id is 0 when no data object is present. When thisObject is null or DBNull,
			// the function's own this is passed instead.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((Equality.JScriptEquals(edvJSData,DBNull.Value) ? 0L : edvJSData.edvDebugId), line, localValues, ((Equality.JScriptEquals(thisObject,null) || Equality.JScriptEquals(thisObject,DBNull.Value)) ? @this : thisObject))) != null) {
				try {
					((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					
					// Copies the C# locals into this function's frame before evaluation, so the
					// evaluated text can read them by name. The data object also goes back into
					// the caller's slot 2.
					object [] frameVars = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					frameVars[0] = line;
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = toEval;
					frameVars[4] = msg;
					frameVars[5] = returnValue;
					frameVars[6] = edvJSData;
					
					// Evaluates the text against the current engine scope. It can read, and may
					// assign, the locals copied just above.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					
					// Reads every local back from the frames after evaluation, so any assignment
					// made by the evaluated text is picked up in C#.
					edvJSData = ((EDV.EDVServer.EDVJSData)((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2]);
					frameVars = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					line = ((int)Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32 ,false));
					localValues = frameVars[1];
					thisObject = frameVars[2];
					toEval = Microsoft.JScript.Convert.ToString(frameVars[3] ,true);
					msg = frameVars[4];
					returnValue = frameVars[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)frameVars[6]);
					
					// The evaluation result replaces localValues, and the next Pause call receives
					// it.
					localValues = evalResult;
				} catch (System.Exception exception) {
					// Any exception becomes its script value. Pause then receives "Error : " plus
					// that value's text, and the loop continues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = ("Error : "+Microsoft.JScript.Convert.ToString(msg ,true));
				}
			}
			
			((StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			
			// On exit, the final local values are written back into this function's frame, and
			// edvJSData into the caller's slot 2 just above.
			object [] finalVars = ((StackFrame)(object)v.ScriptObjectStackTop()).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = msg;
			finalVars[5] = returnValue;
			finalVars[6] = edvJSData;
		}
	}
}
