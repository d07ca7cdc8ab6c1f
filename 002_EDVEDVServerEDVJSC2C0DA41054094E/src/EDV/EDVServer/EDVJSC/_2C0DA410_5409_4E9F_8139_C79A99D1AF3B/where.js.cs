/*
 * Builds an HTML fragment from rows of a data table held in server variables and returns it as a
 * string. Where pushes a JScript stack frame, declares script helper functions that reach shared
 * slots of that frame, and then writes markup through echo, which appends to a StringBuilder kept
 * in frame slot 3. It reads an ID from the COOPERATEUR row variable and sets the table's OPEN
 * variable. It then runs three filtered Select queries: the ID as both Recoltant and Proprietaire,
 * as Recoltant only, and as Proprietaire only. It emits one list item per row, sets NEWROW to
 * false, reads the builder back from the frame and pops the frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using Microsoft.JScript;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Text;

    public partial class __VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE
    {
        /// <summary>
        /// The HasStackFrame flag marks Where as a method that builds its own JScript frame, which
        /// the PushStackFrameForMethod call below does. The script functions declared inside rely
        /// on that frame to resolve outer names.
        /// </summary>
        [
        Microsoft.JScript.JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine comes from this object through INeedEngine. Every late-bound call,
            // conversion and function declaration below must use this same engine, so that they
            // see the frame pushed on its script object stack.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // lIdCoopRef, lnRow, lRow and returnValue start as null, 0, null and null. Those
            // starting values are what gets copied into frame slots 19 to 22 before any script
            // code runs.
            string lIdCoopRef = null;
            int lnRow = 0;
            object lRow = null;
            object returnValue = null;
            // Slot numbers here are the frame layout, and the frameVars assignments further down
            // must fill the same indices in the same order. The script functions find names like
            // _echocode, echo and edvClient through this frame, so a shifted index hands them
            // the wrong object.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
            , new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
            , new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField
            ("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6)
            , new Microsoft.JScript.JSLocalField
            ("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField
            ("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField
            ("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField
            ("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField
            ("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField
            ("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField
            ("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField
            ("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField
            ("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField
            ("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17)
            , new Microsoft.JScript.JSLocalField("_RootPath", typeof(string).TypeHandle, 18), new Microsoft.JScript.JSLocalField
            ("lIdCoopRef", typeof(string).TypeHandle, 19), new Microsoft.JScript.JSLocalField("lnRow", typeof(int).TypeHandle, 20)
            , new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 21), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 22)}, engine);
            // The frame is pushed just before this try, and the finally pops it. An exception
            // thrown while rendering still leaves the engine's script object stack as it was
            // before the call.
            try{
                // The builder starts as null. The echo script function creates it on its first
                // call and stores it in the frame's _echocode slot, not in this C# local.
                System.Text.StringBuilder _echocode = null;
                // echo turns its argument into text by type. Strings pass unchanged, booleans
                // become "true" or "false", datetimes and other objects use ToString, and
                // undefined or null become empty text. newLine picks AppendLine over Append, so
                // echo("a", true) adds "a" and a line break while echo("a") adds only "a".
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr"
                , "newLine"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, 
                false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", null, engine);
                // When args is undefined, the current edvJSData is passed on. Otherwise args is
                // wrapped in a new EDVJSData. The result of edvServer.edvcode is written to the
                // output through echo.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar"
                , "args"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, 
                false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
                // The value of the variable named by pvarlink is taken as a variable name. psubvar
                // is appended only when it is truthy and the name does not already end with it.
                // For example, a value ".A.B" with psubvar ".C" gives ".A.B.C", while ".A.C" stays
                // as it is. The code for that name is then echoed.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink"
                , "psubvar"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, 
                false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
                // Unlike edvechocodelinked, this appends psubvar without checking the name's
                // ending, and it returns the result instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink"
                , "psubvar"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
                // A given sender is searched by name through its indexer. Without one, the lookup
                // goes to edvServer.edvar with the frame's client and data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName"
                , "edvSender"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
                // This is a two-step lookup. The first variable's value, as a string, is the name
                // of the variable that is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
                false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
                // Returns only the Value of the variable found through edvServer.edvar, not the
                // variable itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
                false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
                // A serialized value that is an array is returned as null. Any other value is
                // returned as it is.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
                // Resolves the variable the same way edvar does, but returns its Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName"
                , "edvSender"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
                // Without newName, this returns the variable built from the source model. With
                // newName, that variable is cloned through the client under the new name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source"
                , "newName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, 
                false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
                // Same data rule as edvechocode: undefined args keeps the current edvJSData. The
                // code result is returned rather than echoed.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar"
                , "args"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
                // The loop keeps evaluating the text returned by Pause until it returns null. A
                // failed evaluation becomes the text "Error : " plus the message, so the debug
                // session keeps going. A missing edvJSData sends debug id 0.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line"
                , "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:281", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, 
                true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);

                // A client or data object equal to DBNull.Value under JScript equality gives null
                // here. Otherwise it gives the session object or the argument list.
                object session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (object)edvClient.jsObject;
                object arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (object)edvJSData.Arguments;
                // The sender's Domain is written as the edvroot attribute of each of the three
                // divs below.
                string _RootPath = edvSender.Domain;

                // These are the local slots of the frame pushed above. ScriptObjectStackTop is
                // that frame only because nothing else has been pushed since. Every index written
                // below must match the JSLocalField index declared for the same name.
                object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frameVars[0] = edvClient;
                frameVars[1] = edvSender;
                frameVars[2] = edvJSData;
                frameVars[3] = _echocode;
                // Storing the function objects in slots 4 to 15 is what lets script code, and one
                // helper calling another, find them by name through the frame.
                frameVars[4] = echo;
                frameVars[5] = edvechocode;
                frameVars[6] = edvechocodelinked;
                frameVars[7] = edvcodelinked;
                frameVars[8] = edvar;
                frameVars[9] = edvarlinked;
                frameVars[10] = edvarvalue;
                frameVars[11] = edvarvalueserialized;
                frameVars[12] = edvarname;
                frameVars[13] = edvnew;
                frameVars[14] = edvcode;
                frameVars[15] = edvDebugPause;
                frameVars[16] = session;
                frameVars[17] = arguments;
                frameVars[18] = _RootPath;
                frameVars[19] = lIdCoopRef;
                frameVars[20] = lnRow;
                frameVars[21] = lRow;
                frameVars[22] = returnValue;

                // The frame's default this object is used as the receiver for every late-bound
                // call below, including the row indexing in GetItem.
                object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                // Both helpers call the script functions through late binding with the frame's
                // default this object, so the calls run exactly as they would from script.
                // getVariable passes no sender, so edvar always falls back to
                // edvServer.edvar.
                Action<object> echoText = value => Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { value }, false, false, engine);
                Func<string, object> getVariable = name => Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { name }, false, false, engine);

                // The title comes from the TITRE variable's Value. It is written without HTML
                // encoding inside a legend element.
                echoText("<form class=\"EDVVisual\"><fieldset><legend>");
                echoText(GetProperty(getVariable(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.TITRE"), "Value", engine));
                echoText("</legend></fieldset></form>\r\n");

                // The ID comes back as a string, or as null when the variable's Value converts to
                // null. This single value drives all three queries and the name attributes of the
                // divs.
                lIdCoopRef = Microsoft.JScript.Convert.ToString(GetProperty(getVariable(".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID"), "Value", engine), true);
                // Single quotes are doubled so the ID stays inside the quoted literals of the
                // Select filters. For example, O'B becomes O''B. A null ID stays null, and C#
                // concatenation then puts empty text between the quotes.
                string lIdCoopRefFilter = lIdCoopRef == null ? null : lIdCoopRef.Replace("'", "''");
                // OPEN is set to true before any Select runs on the table variable. All three
                // queries below read that same table.
                SetProperty(getVariable(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.OPEN"), "Value", true, engine);
                lnRow = 0;
                // Each of the three divs carries edvroot and a name holding the HTML-encoded ID.
                // The onclick handlers receive the clicked element through this.
                echoText("\r\n\t<div id=\"divPropExp\" edvroot=\"");
                echoText(_RootPath);
                echoText("\" name=\"");
                echoText(HtmlEncode(lIdCoopRef));
                echoText("\" class=\"presentinit\"> \r\n\t<b>Propriétaire-exploitant :</b>\r\n\t");
                lRow = null;
                // The first query selects rows where the ID is both Recoltant and Proprietaire.
                // With ID 42, the filter is "Recoltant = '42' AND Proprietaire = '42'".
                IEnumerator rows = SelectRows(getVariable(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE"), "Recoltant = '" + lIdCoopRefFilter + "' AND Proprietaire = '" + lIdCoopRefFilter + "'", engine);
                // Each enumerated item is kept in lRow and indexed by column name through GetItem.
                // lnRow counts the rows so the empty case can be detected after the loop.
                while (rows.MoveNext())
                {
                    lRow = rows.Current;
                    lnRow++;
                    // In this section each row gets its own ul element around a single li. The
                    // other two sections share one list per section instead.
                    echoText("<ul>");
                    echoText("<li class=\"editmetayage\" name=\"");
                    // Id is read twice per row, once for the name attribute and once for the
                    // visible text. Both reads are HTML-encoded.
                    echoText(HtmlEncode(GetItem(thisObject, lRow, "Id", engine)));
                    echoText("\" onclick=\"edv.Veldetec.saisie.metayage.onclick(this);\">");
                    echoText("<span class=\"edvicon edvimgEdit\">Enregistrement n° ");
                    echoText(HtmlEncode(GetItem(thisObject, lRow, "Id", engine)));
                    echoText("</span></li>");
                    echoText("</ul>");
                }
                // With no matching rows, the "pas d'enregistrement" text and the add link are
                // written. The add link in this section appears only in that case.
                if (lnRow == 0)
                    echoText(" pas d'enregistrement.<br><a class=\"addpropexp edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.metayage.onclick(this);\">\r\n\t\tEnregistrer un statut Propriétaire-Exploitant</a>");
                echoText("\r\n\t</div>\r\n\t<div id=\"divPropAssoc\" edvroot=\"");
                echoText(_RootPath);
                echoText("\" name=\"");
                echoText(HtmlEncode(lIdCoopRef));
                echoText("\" class=\"presentinit\">\r\n\t<b>En tant qu'exploitant</b>");

                // The counter and the current row are reset before each query, so each section's
                // empty test sees only its own rows.
                lnRow = 0;
                lRow = null;
                // The second query selects rows where the ID is Recoltant but someone else is
                // Proprietaire. This makes it disjoint from the first query's rows.
                rows = SelectRows(getVariable(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE"), "Recoltant = '" + lIdCoopRefFilter + "' AND Proprietaire <> '" + lIdCoopRefFilter + "'", engine);
                while (rows.MoveNext())
                {
                    lRow = rows.Current;
                    // The test is true only for the first row, so the header text and the opening
                    // ul are written exactly once. They are written only when there is at least
                    // one row.
                    if (lnRow++ == 0)
                        echoText(", liste des propriétaires associés :<br><ul>");
                    echoText("<li class=\"editmetayage\" name=\"");
                    echoText(HtmlEncode(GetItem(thisObject, lRow, "Id", engine)));
                    echoText("\" onclick=\"edv.Veldetec.saisie.metayage.onclick(this);\">");
                    echoText("<span class=\"edvicon edvimgEdit\">");
                    echoText(HtmlEncode(GetItem(thisObject, lRow, "Id", engine)));
                    echoText(" - ");
                    // This section shows NomProprietaire after the Id, while the third section
                    // shows NomRecoltant.
                    echoText(HtmlEncode(GetItem(thisObject, lRow, "NomProprietaire", engine)));
                    echoText("</span>");
                    echoText("</li>");
                }
                // The ul is closed only when the first row opened it. With zero rows, a "pas de
                // propriétaire associé" line is written instead.
                if (lnRow == 0)
                    echoText(" : pas de propriétaire associé.<br>");
                else
                    echoText("</ul>");
                // This add link is written whether or not rows were found, unlike the first
                // section. The same markup also opens the third div.
                echoText("<a class=\"addpropassoc edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.metayage.onclick(this);\">\r\n\t\tAjouter un propriétaire associé</a>\r\n\t</div>\r\n\t\r\n\t<div id=\"divExpAssoc\" edvroot=\"");
                echoText(_RootPath);
                echoText("\" name=\"");
                echoText(HtmlEncode(lIdCoopRef));
                echoText("\" class=\"presentinit\">  \r\n\t<b>En tant que propriétaire</b>\r\n\t");

                lnRow = 0;
                lRow = null;
                // The third query is the reverse of the second: the ID is Proprietaire, and
                // Recoltant is someone else.
                rows = SelectRows(getVariable(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE"), "Recoltant <> '" + lIdCoopRefFilter + "' AND Proprietaire = '" + lIdCoopRefFilter + "'", engine);
                while (rows.MoveNext())
                {
                    lRow = rows.Current;
                    // Same one-time header rule as the second section, with the exploitants text.
                    if (lnRow++ == 0)
                        echoText(", liste des exploitants associés :<br><ul>");
                    echoText("<li class=\"editmetayage\" name=\"");
                    echoText(HtmlEncode(GetItem(thisObject, lRow, "Id", engine)));
                    echoText("\" onclick=\"edv.Veldetec.saisie.metayage.onclick(this);\">");
                    echoText("<span class=\"edvicon edvimgEdit\">");
                    echoText(HtmlEncode(GetItem(thisObject, lRow, "Id", engine)));
                    echoText(" - ");
                    echoText(HtmlEncode(GetItem(thisObject, lRow, "NomRecoltant", engine)));
                    echoText("</span>");
                    echoText("</li>");
                }
                // Closes the list only if it was opened. Otherwise it writes the empty-case text.
                if (lnRow == 0)
                    echoText(" : pas d'exploitant associé.<br>");
                else
                    echoText("</ul>");
                echoText("<a class=\"addexpassoc edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.metayage.onclick(this);\">");
                echoText("Ajouter un exploitant associé</a>");
                echoText("</div>\r\n\r\n<div id=\"divRowMetayage\" name=\"");
                // The last div's name is the Name of the HTMLROW variable, not its Value, and the
                // div is left empty.
                echoText(GetProperty(getVariable(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.HTMLROW"), "Name", engine));
                echoText("\">\r\n</div>");

                // NEWROW is set to false only after all three queries have been rendered.
                SetProperty(getVariable(".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.NEWROW"), "Value", false, engine);

                // The builder is read back from frame slot 3 because echo stores it there. The C#
                // local from the start of the try is still null. Echo was called at least once
                // above, so a builder exists on every normal path reaching this point.
                _echocode = frameVars[3] as System.Text.StringBuilder;
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
                    returnValue = _echocode.ToString();
                else
                    returnValue = System.DBNull.Value;
                // Slot 22 is the frame's "return value" field. It is kept equal to what the method
                // returns.
                frameVars[22] = returnValue;
            }
            finally{engine.PopScriptObject();}
            // This is the rendered HTML, or DBNull.Value when the builder test takes the other
            // branch.
            return returnValue;
        }

        /// <summary>
        /// Reads a named member by late binding, as script code reading target.name would.
        /// </summary>
        private static object GetProperty(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            // ToObject turns the target into a JScript object, so member lookup behaves as it does
            // in script.
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Writes a named member by late binding, as the script assignment target.name = value
        /// would.
        /// </summary>
        private static void SetProperty(object target, string name, object value, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Calling with the brackets flag set performs row[column] indexing on the row, not a
        /// method call. For example, GetItem(t, row, "Id", e) reads row["Id"].
        /// </summary>
        private static object GetItem(object thisObject, object row, string column, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return Microsoft.JScript.LateBinding.CallValue(thisObject, row, new object[] { column }, false, true, engine);
        }

        /// <summary>
        /// Convert.ToString turns a null object into empty text. The ?? operator makes sure the
        /// result is never null, so echo always gets a string.
        /// </summary>
        private static string HtmlEncode(object value)
        {
            return System.Net.WebUtility.HtmlEncode(System.Convert.ToString(value)) ?? string.Empty;
        }

        /// <summary>
        /// Calls the table's Select method with the filter string through late binding. It returns
        /// an enumerator over the result that behaves like a script for-in over it.
        /// </summary>
        private static IEnumerator SelectRows(object table, string filter, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding select = new Microsoft.JScript.LateBinding("Select");
            select.obj = Microsoft.JScript.Convert.ToObject(table, engine);
            object selected = select.Call(new object[] { filter }, false, false, engine);
            // ToForInObject and JScriptGetEnumerator give the same items and order that a script
            // for-in loop over the selection would visit.
            return Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(selected, engine));
        }


        /// <summary>
        /// Takes no arguments and does no setup. Everything Where uses lives in its own frame and
        /// locals.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_METAYAGE_HTML__WHERE()
        {
        }

    }
}
