/*
 * Builds one HTML page as a string by running script-style code on the JScript .NET engine inside
 * a method named Where. The method pushes a JScript stack frame that holds every local and
 * declares nested script helpers that read and write that frame. It then writes the page head,
 * with meta tags, an edvRoot value, CSS code, HEAD code and a title. It picks one of three body
 * layouts from the Main.Inner or inner members of the arguments object. All text passes through
 * echo into a StringBuilder in frame slot 3, and the method returns that text, or DBNull.Value
 * when nothing was written.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
   public partial class __VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE{
   
    
    /// <summary>
    /// Takes the client, the sender variable and the call data, and returns the finished page text.
    /// The HasStackFrame attribute matches the explicit frame pushed below. Each local lives in a
    /// JScript StackFrame so that the nested script functions can reach those locals by slot index.
    /// Exceptions are not caught here, but the finally block pops the frame on every exit, so the
    /// engine's script object stack stays balanced even when a lookup or nested render throws.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
        #line hidden
        // Sets the frame layout. The 22 JSLocalField entries fix slot indices 0 to 21, and every
        // later localVars[n] access depends on this order. The nested function declarations also
        // list the outer names they use, such as _echocode for echo and edvClient and edvJSData
        // for the lookup helpers. Adding, removing or reordering an entry means renumbering every
        // copy-in and read-back block below. The "return value" entry at slot 21 is the one the
        // final copy-in fills from ReturnValue.
        Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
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
                new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), 
                new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), 
                new Microsoft.JScript.JSLocalField("subVar", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 18), 
                new Microsoft.JScript.JSLocalField("edvRoot", typeof(string).TypeHandle, 19), 
                new Microsoft.JScript.JSLocalField("lTitle", typeof(object).TypeHandle, 20), 
                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 21)}, 
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        // Takes the frame just pushed from the top of the engine's script object stack. Its
        // localVars array is the single shared store for the method. The C# locals are only
        // working copies that are synchronised with it around each call. Reading the frame once
        // here is enough, because the same frame object stays on top until the finally block pops
        // it.
        Microsoft.JScript.StackFrame stackFrame = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()));
        // Serves as a scratch variable that is reused in sequence. It holds the ..edvAppli lookup,
        // then the CSS variable, the HEAD variable, the title variable, and last the linked
        // variable in the full layout. Each use overwrites the one before it, so its value only
        // holds until the next lookup assigns it.
        EDV.EDVInterfaces.IVariable subVar = null;
        // Holds the root string that one of four branches chooses before the edvRoot meta tag is
        // written. It is declared as a string, but slot 19 is object-typed, which is why every
        // read-back converts the slot with Convert.ToString instead of casting it.
        string  edvRoot = null;
        // Stays null unless a title variable is found. Besides supplying the title text, it later
        // selects the header variant. When it is still null, the full layout writes the mailto
        // header block. When it holds a value, it writes a link whose text is that title.
        object  lTitle = null;
        // Declared outside the try block so that the return statement after the finally block can
        // read it. It ends up holding the accumulated page string or DBNull.Value, and is also
        // mirrored into slot 21 just before the try block ends.
        object  ReturnValue = null;
        try {
            // Stays null until the first echo call. echo creates the StringBuilder inside frame
            // slot 3, and this C# copy only becomes non-null when it is read back from slot 3
            // after a call. If the read-backs were removed, this copy would stay null, and the
            // final test would return DBNull.Value even though the page was written.
            System.Text.StringBuilder _echocode = null;
            // Declares echo, which appends text to the shared StringBuilder. The switch normalises
            // the argument first. Strings pass through unchanged, true becomes "true", and a
            // datetime uses ToString. Undefined becomes "", and anything else becomes "" when it
            // is null or its ToString result otherwise. For example, echo(null) finds that typeof
            // null is "object", takes the default case, and appends "". The builder is created on
            // first use. Every call in this method passes only expr, so the omitted newLine
            // converts to false and Append is used without a line break.
            Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, 
                    "echo", 
                    "Echo", 
                    new string[] {
                        "expr", 
                        "newLine"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declares edvechocode, which renders a code variable through edvServer.edvcode and
            // echoes the result. When args is omitted it is undefined, and the current edvJSData
            // is passed on unchanged. When args is given, a new EDVJSData is built from it. Every
            // call in this method passes a single argument, so nested renders always share this
            // call's data object. The return type is declared as String, but the body has no
            // return statement.
            Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, 
                    "edvechocode", 
                    "EdvEchoCode", 
                    new string[] {
                        "pvar", 
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declares edvechocodelinked, which follows an indirection. It reads the Value of the
            // variable named by pvarlink as a name, appends psubvar unless that name already ends
            // with it, then renders and echoes the named code. For example, a link value of "A.B"
            // with psubvar ".HTML" renders "A.B.HTML", while a link value of "A.B.HTML" is left as
            // it is. An empty or omitted psubvar is falsy, so the name is used unchanged.
            Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, 
                    "edvechocodelinked", 
                    "EdvEchoCodeLinked", 
                    new string[] {
                        "pvarlink", 
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declares edvcodelinked, which has the same indirection as edvechocodelinked but
            // returns the rendered result instead of echoing it. It also appends psubvar with no
            // EndsWith check. So link value "A.B" with ".HTML" gives "A.B.HTML", and link value
            // "A.B.HTML" gives "A.B.HTML.HTML". It always passes the current edvJSData and never
            // builds a new one.
            Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, 
                    "edvcodelinked", 
                    "EdvCodeLinked", 
                    new string[] {
                        "pvarlink", 
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declares edvar, which resolves a variable by name. When a sender variable is
            // supplied, it uses that variable's indexer, so relative names resolve against the
            // sender. Otherwise it calls edvServer.edvar with this method's client and data. When
            // called with only a name, as in the GLOBAL.JSO and ADMIN.VISUAL.HTML lookups below,
            // edvSender is undefined, so the server path is taken.
            Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, 
                    "edvar", 
                    "EdvVar", 
                    new string[] {
                        "varName", 
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declares edvarlinked, which does a two-step lookup. The first edvar call reads the
            // variable named varLinkName, and its Value, converted to a string, names the variable
            // to return. For example, if variable "L" holds "X.Y", then edvarlinked("L") returns
            // the variable X.Y. Both steps use the server path with this method's client and data.
            Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, 
                    "edvarlinked", 
                    "EdvVarLinked", 
                    new string[] {
                        "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declares edvarvalue, which returns the raw Value of the named variable, resolved
            // through the server path. No conversion is applied, so callers get whatever object
            // type the variable stores.
            Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, 
                    "edvarvalue", 
                    "EdvVarValue", 
                    new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declares edvarvalueserialized, which returns the ValueSerialized of the named
            // variable, except that any array result is replaced by null. For example, a
            // serialized string is returned as it is, while a byte array yields null.
            Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, 
                    "edvarvalueserialized", 
                    "EdvVarValueSerialized", 
                    new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declares edvarname, which mirrors edvar but returns the Name of the resolved
            // variable. It resolves against the sender when one is given and through
            // edvServer.edvar otherwise.
            Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, 
                    "edvarname", 
                    "EdvVarName", 
                    new string[] {
                        "varName", 
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declares edvnew, which builds a variable from a model source with
            // Variable.FromModel. Without newName, the new variable is returned directly. With a
            // name, edvClient.Clone is given the model-built variable and the name, and its result
            // is returned.
            Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, 
                    "edvnew", 
                    "EdvNew", 
                    new string[] {
                        "source", 
                        "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declares edvcode, the non-echoing counterpart of edvechocode. It returns
            // edvServer.edvcode's result, choosing the current edvJSData when args is undefined
            // and a new EDVJSData built from args otherwise.
            Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, 
                    "edvcode", 
                    "EdvCode", 
                    new string[] {
                        "pvar", 
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Declares edvDebugPause, which loops on EDVDebug.Pause. It passes the debug id (0
            // when edvJSData is null), the line number, the current locals and a this object,
            // which defaults to the function's own this when thisObject is undefined or null. Each
            // non-null string that Pause returns is evaluated, and the result, or "Error : " plus
            // the exception, becomes localValues for the next Pause call. The loop ends when Pause
            // returns null.
            Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_MAIN_HTML__WHERE).TypeHandle, 
                    "edvDebugPause", 
                    "EdvDebugPause", 
                    new string[] {
                        "line", 
                        "localValues", 
                        "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("msg:166", typeof(object).TypeHandle, 4), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Holds an Equality operator object with the Equal token. It is created once and used
            // later to compare the linked variable's ValueType with EDVType.Code under JScript
            // equality rules.
            Microsoft.JScript.Equality equalityOp = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
            // Holds an Equality operator object with the NotEqual token. It is used in the full
            // layout for the single comparison between the sender and the Main member of the {WEB}
            // variable.
            Microsoft.JScript.Equality inequalityOp = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.NotEqual);
            // Takes the client's jsObject as session, but only when edvClient is not null or
            // DBNull.Value. JScript equality treats both of those as null, so either one yields a
            // null session instead of a member access that would fail. The value is only stored in
            // slot 16 and read back, so script code in the frame can see it.
            object  session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
            
            // Takes edvJSData.Arguments as arguments under the same null guard. Every branching
            // decision below starts from this object. Its Main.Inner and inner members choose the
            // root and the body layout, and it is passed on to the nested Where calls.
            object  arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
            
            // Fills all 22 slots for the first time. Slots 4 to 15 receive the helper function
            // objects, which are never reassigned. Later copy-ins therefore just write the same
            // objects back, and no read-back reloads them. Slots 0 to 3 and 16 to 21 carry the
            // values that can change.
            object[] _stack_local_vars = stackFrame.localVars;
            _stack_local_vars[0] = edvClient;
            _stack_local_vars[1] = edvSender;
            _stack_local_vars[2] = edvJSData;
            _stack_local_vars[3] = _echocode;
            _stack_local_vars[4] = echo;
            _stack_local_vars[5] = edvechocode;
            _stack_local_vars[6] = edvechocodelinked;
            _stack_local_vars[7] = edvcodelinked;
            _stack_local_vars[8] = edvar;
            _stack_local_vars[9] = edvarlinked;
            _stack_local_vars[10] = edvarvalue;
            _stack_local_vars[11] = edvarvalueserialized;
            _stack_local_vars[12] = edvarname;
            _stack_local_vars[13] = edvnew;
            _stack_local_vars[14] = edvcode;
            _stack_local_vars[15] = edvDebugPause;
            _stack_local_vars[16] = session;
            _stack_local_vars[17] = arguments;
            _stack_local_vars[18] = subVar;
            _stack_local_vars[19] = edvRoot;
            _stack_local_vars[20] = lTitle;
            _stack_local_vars[21] = ReturnValue;
            // Called after the frame is fully populated and before any output is produced. The
            // locals are reloaded from the frame right after it, so any frame slot it changes is
            // visible to the code that follows.
            edvClient.Activate();
            // Shows the read-back half of the synchronisation pattern that is repeated after every
            // call below. It reloads slots 0 to 3 and 16 to 21 into the C# locals, casting each to
            // its declared type. The function slots are skipped because their locals never change.
            // Without this step, a value stored by a nested helper, most importantly the
            // StringBuilder in slot 3, would be lost to the C# side.
            object[] _stack_local_vars0 = stackFrame.localVars;
            edvClient = ((EDV.EDVServer.Client)(_stack_local_vars0[0]));
            edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars0[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars0[2]));
            _echocode = ((System.Text.StringBuilder)(_stack_local_vars0[3]));
            session = _stack_local_vars0[16];
            arguments = _stack_local_vars0[17];
            subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars0[18]));
            // Converts slot 19 to a string with JScript rules, because the slot is typed object
            // while edvRoot is a string. The same conversion appears in every read-back block.
            edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars0[19], true);
            lTitle = _stack_local_vars0[20];
            ReturnValue = _stack_local_vars0[21];
            // Resolves edv.Veldetec.Data.Source one member at a time. Each step runs only when the
            // previous value is truthy, so a missing member simply leaves hasVeldetecSource false
            // and no member is read from undefined. For example, if Veldetec exists but Data is
            // undefined, the inner block is skipped and the flag stays false. GetNonMissingValue
            // returns each member's value for the ToBoolean test.
            Microsoft.JScript.LateBinding edvVeldetec = new Microsoft.JScript.LateBinding("Veldetec");
            edvVeldetec.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            object  veldetecValue = edvVeldetec.GetNonMissingValue();
            bool  hasVeldetecSource = false;
            if (Microsoft.JScript.Convert.ToBoolean(veldetecValue, true)) {
                Microsoft.JScript.LateBinding veldetecData = new Microsoft.JScript.LateBinding("Data");
                veldetecData.obj = Microsoft.JScript.Convert.ToObject(veldetecValue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object  veldetecDataValue = veldetecData.GetNonMissingValue();
                if (Microsoft.JScript.Convert.ToBoolean(veldetecDataValue, true)) {
                    Microsoft.JScript.LateBinding veldetecDataSource = new Microsoft.JScript.LateBinding("Source");
                    veldetecDataSource.obj = Microsoft.JScript.Convert.ToObject(veldetecDataValue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    hasVeldetecSource = Microsoft.JScript.Convert.ToBoolean(veldetecDataSource.GetNonMissingValue(), true);
                }
            }
            // Runs only when the Veldetec.Data.Source chain did not give a truthy value. In that
            // case the Value of the .{VELDETEC}.GLOBAL.JSO variable is set to true before any
            // markup is written. When the source exists, the variable is left untouched.
            if (!hasVeldetecSource) {
                object[] temp_stack_local_vars100 = stackFrame.localVars;
                temp_stack_local_vars100[0] = edvClient;
                temp_stack_local_vars100[1] = edvSender;
                temp_stack_local_vars100[2] = edvJSData;
                temp_stack_local_vars100[3] = _echocode;
                temp_stack_local_vars100[4] = echo;
                temp_stack_local_vars100[5] = edvechocode;
                temp_stack_local_vars100[6] = edvechocodelinked;
                temp_stack_local_vars100[7] = edvcodelinked;
                temp_stack_local_vars100[8] = edvar;
                temp_stack_local_vars100[9] = edvarlinked;
                temp_stack_local_vars100[10] = edvarvalue;
                temp_stack_local_vars100[11] = edvarvalueserialized;
                temp_stack_local_vars100[12] = edvarname;
                temp_stack_local_vars100[13] = edvnew;
                temp_stack_local_vars100[14] = edvcode;
                temp_stack_local_vars100[15] = edvDebugPause;
                temp_stack_local_vars100[16] = session;
                temp_stack_local_vars100[17] = arguments;
                temp_stack_local_vars100[18] = subVar;
                temp_stack_local_vars100[19] = edvRoot;
                temp_stack_local_vars100[20] = lTitle;
                temp_stack_local_vars100[21] = ReturnValue;
                // Calls the script helper edvar through LateBinding.CallValue, with the default
                // this object of the current activation. The construct and brackets flags are both
                // false, which makes this a plain function call. Only the name is passed, so
                // edvar's edvSender parameter is undefined and the lookup goes through
                // edvServer.edvar.
                object  globalJso = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.GLOBAL.JSO"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars100 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars100[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars100[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars100[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars100[3]));
                session = _stack_local_vars100[16];
                arguments = _stack_local_vars100[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars100[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars100[19], true);
                lTitle = _stack_local_vars100[20];
                ReturnValue = _stack_local_vars100[21];
                // Assigns true to the Value member of the returned variable through late binding,
                // because globalJso is typed only as object here. Convert.ToObject wraps it for
                // the engine before the member is set.
                Microsoft.JScript.LateBinding globalJsoValue = new Microsoft.JScript.LateBinding("Value");
                globalJsoValue.obj = Microsoft.JScript.Convert.ToObject(globalJso, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                globalJsoValue.SetValue(true);
            }
            // Shows the copy-in half of the synchronisation pattern that is repeated before every
            // call below. Each local is written into its frame slot, so a nested helper that reads
            // an outer name through the frame sees the current value. Skipping it would let a
            // helper see stale values, for example an old _echocode or edvRoot.
            object[] temp_stack_local_vars2 = stackFrame.localVars;
            temp_stack_local_vars2[0] = edvClient;
            temp_stack_local_vars2[1] = edvSender;
            temp_stack_local_vars2[2] = edvJSData;
            temp_stack_local_vars2[3] = _echocode;
            temp_stack_local_vars2[4] = echo;
            temp_stack_local_vars2[5] = edvechocode;
            temp_stack_local_vars2[6] = edvechocodelinked;
            temp_stack_local_vars2[7] = edvcodelinked;
            temp_stack_local_vars2[8] = edvar;
            temp_stack_local_vars2[9] = edvarlinked;
            temp_stack_local_vars2[10] = edvarvalue;
            temp_stack_local_vars2[11] = edvarvalueserialized;
            temp_stack_local_vars2[12] = edvarname;
            temp_stack_local_vars2[13] = edvnew;
            temp_stack_local_vars2[14] = edvcode;
            temp_stack_local_vars2[15] = edvDebugPause;
            temp_stack_local_vars2[16] = session;
            temp_stack_local_vars2[17] = arguments;
            temp_stack_local_vars2[18] = subVar;
            temp_stack_local_vars2[19] = edvRoot;
            temp_stack_local_vars2[20] = lTitle;
            temp_stack_local_vars2[21] = ReturnValue;
            // Writes the document type, the html element with its xml:lang and lang attributes,
            // and the opening head tag as the first text in the builder. Because _echocode is
            // still null at this point, this echo call is the one that creates the StringBuilder
            // in slot 3.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        @"<!DOCTYPE html>
<html xmlns=""http://www.w3.org/1999/xhtml"" xml:lang=""fr"" lang=""fr"">
<head>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            object[] _stack_local_vars3 = stackFrame.localVars;
            edvClient = ((EDV.EDVServer.Client)(_stack_local_vars3[0]));
            edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars3[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars3[2]));
            _echocode = ((System.Text.StringBuilder)(_stack_local_vars3[3]));
            session = _stack_local_vars3[16];
            arguments = _stack_local_vars3[17];
            subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars3[18]));
            edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars3[19], true);
            lTitle = _stack_local_vars3[20];
            ReturnValue = _stack_local_vars3[21];
            object[] temp_stack_local_vars4 = stackFrame.localVars;
            temp_stack_local_vars4[0] = edvClient;
            temp_stack_local_vars4[1] = edvSender;
            temp_stack_local_vars4[2] = edvJSData;
            temp_stack_local_vars4[3] = _echocode;
            temp_stack_local_vars4[4] = echo;
            temp_stack_local_vars4[5] = edvechocode;
            temp_stack_local_vars4[6] = edvechocodelinked;
            temp_stack_local_vars4[7] = edvcodelinked;
            temp_stack_local_vars4[8] = edvar;
            temp_stack_local_vars4[9] = edvarlinked;
            temp_stack_local_vars4[10] = edvarvalue;
            temp_stack_local_vars4[11] = edvarvalueserialized;
            temp_stack_local_vars4[12] = edvarname;
            temp_stack_local_vars4[13] = edvnew;
            temp_stack_local_vars4[14] = edvcode;
            temp_stack_local_vars4[15] = edvDebugPause;
            temp_stack_local_vars4[16] = session;
            temp_stack_local_vars4[17] = arguments;
            temp_stack_local_vars4[18] = subVar;
            temp_stack_local_vars4[19] = edvRoot;
            temp_stack_local_vars4[20] = lTitle;
            temp_stack_local_vars4[21] = ReturnValue;
            // Writes the X-UA-Compatible meta tag straight after the opening head tag.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        @"<meta http-equiv=""X-UA-Compatible"" content=""IE=edge,chrome=1""/>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            object[] _stack_local_vars5 = stackFrame.localVars;
            edvClient = ((EDV.EDVServer.Client)(_stack_local_vars5[0]));
            edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars5[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars5[2]));
            _echocode = ((System.Text.StringBuilder)(_stack_local_vars5[3]));
            session = _stack_local_vars5[16];
            arguments = _stack_local_vars5[17];
            subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars5[18]));
            edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars5[19], true);
            lTitle = _stack_local_vars5[20];
            ReturnValue = _stack_local_vars5[21];
            // Evaluates arguments.Main.Inner with the same truthy-guarded chain. hasArgumentsInner
            // is true only when arguments, arguments.Main and the Inner value are all truthy.
            // argumentsInner keeps the raw Inner value for the conversion below. An empty string
            // for Inner counts as absent.
            bool  hasArgumentsInner = false;
            object  argumentsInner = null;
            if (Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                Microsoft.JScript.LateBinding argumentsMain = new Microsoft.JScript.LateBinding("Main");
                argumentsMain.obj = Microsoft.JScript.Convert.ToObject(arguments, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object  argumentsMainValue = argumentsMain.GetNonMissingValue();
                if (Microsoft.JScript.Convert.ToBoolean(argumentsMainValue, true)) {
                    Microsoft.JScript.LateBinding argumentsMainInner = new Microsoft.JScript.LateBinding("Inner");
                    argumentsMainInner.obj = Microsoft.JScript.Convert.ToObject(argumentsMainValue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    argumentsInner = argumentsMainInner.GetNonMissingValue();
                    hasArgumentsInner = Microsoft.JScript.Convert.ToBoolean(argumentsInner, true);
                }
            }
            // Chooses edvRoot by priority. First, a truthy Main.Inner gives Domain(Inner). Next, a
            // sender name ending in VISUAL.HTML.MAIN.HTML gives the name with that suffix removed.
            // Then a found ..edvAppli variable gives that variable's Domain. Otherwise,
            // Domain(edvSender.Domain) is used. Only one branch runs, and its result is what the
            // edvRoot meta tag contains.
            if (hasArgumentsInner) {
                object[] temp_stack_local_vars8 = stackFrame.localVars;
                temp_stack_local_vars8[0] = edvClient;
                temp_stack_local_vars8[1] = edvSender;
                temp_stack_local_vars8[2] = edvJSData;
                temp_stack_local_vars8[3] = _echocode;
                temp_stack_local_vars8[4] = echo;
                temp_stack_local_vars8[5] = edvechocode;
                temp_stack_local_vars8[6] = edvechocodelinked;
                temp_stack_local_vars8[7] = edvcodelinked;
                temp_stack_local_vars8[8] = edvar;
                temp_stack_local_vars8[9] = edvarlinked;
                temp_stack_local_vars8[10] = edvarvalue;
                temp_stack_local_vars8[11] = edvarvalueserialized;
                temp_stack_local_vars8[12] = edvarname;
                temp_stack_local_vars8[13] = edvnew;
                temp_stack_local_vars8[14] = edvcode;
                temp_stack_local_vars8[15] = edvDebugPause;
                temp_stack_local_vars8[16] = session;
                temp_stack_local_vars8[17] = arguments;
                temp_stack_local_vars8[18] = subVar;
                temp_stack_local_vars8[19] = edvRoot;
                temp_stack_local_vars8[20] = lTitle;
                temp_stack_local_vars8[21] = ReturnValue;
                // Converts the Inner value to a string with JScript rules and passes it to
                // edvTools.Domain. The result becomes the root in this branch.
                string  innerRoot = EDV.edvTools.Domain(Microsoft.JScript.Convert.ToString(argumentsInner, true));
                object[] temp_stack_local_vars9 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(temp_stack_local_vars9[0]));
                edvSender = ((EDV.EDVServer.Variable)(temp_stack_local_vars9[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(temp_stack_local_vars9[2]));
                _echocode = ((System.Text.StringBuilder)(temp_stack_local_vars9[3]));
                session = temp_stack_local_vars9[16];
                arguments = temp_stack_local_vars9[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(temp_stack_local_vars9[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(temp_stack_local_vars9[19], true);
                lTitle = temp_stack_local_vars9[20];
                ReturnValue = temp_stack_local_vars9[21];
                // Assigns edvRoot only after the read-back. Placed before the read-back, the value
                // would be overwritten by the old contents of slot 19. The next copy-in block then
                // stores the new root in the frame.
                edvRoot = innerRoot;
            } else {
                
                object[] temp_stack_local_vars10 = stackFrame.localVars;
                temp_stack_local_vars10[0] = edvClient;
                temp_stack_local_vars10[1] = edvSender;
                temp_stack_local_vars10[2] = edvJSData;
                temp_stack_local_vars10[3] = _echocode;
                temp_stack_local_vars10[4] = echo;
                temp_stack_local_vars10[5] = edvechocode;
                temp_stack_local_vars10[6] = edvechocodelinked;
                temp_stack_local_vars10[7] = edvcodelinked;
                temp_stack_local_vars10[8] = edvar;
                temp_stack_local_vars10[9] = edvarlinked;
                temp_stack_local_vars10[10] = edvarvalue;
                temp_stack_local_vars10[11] = edvarvalueserialized;
                temp_stack_local_vars10[12] = edvarname;
                temp_stack_local_vars10[13] = edvnew;
                temp_stack_local_vars10[14] = edvcode;
                temp_stack_local_vars10[15] = edvDebugPause;
                temp_stack_local_vars10[16] = session;
                temp_stack_local_vars10[17] = arguments;
                temp_stack_local_vars10[18] = subVar;
                temp_stack_local_vars10[19] = edvRoot;
                temp_stack_local_vars10[20] = lTitle;
                temp_stack_local_vars10[21] = ReturnValue;
                // Tests the upper-cased name, so the suffix check ignores case. For example, a
                // sender named "shop.visual.html.main.html" still counts as master.
                bool  isMaster = (edvSender.NameUpper).EndsWith("VISUAL.HTML.MAIN.HTML");
                object[] _stack_local_vars11 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars11[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars11[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars11[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars11[3]));
                session = _stack_local_vars11[16];
                arguments = _stack_local_vars11[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars11[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars11[19], true);
                lTitle = _stack_local_vars11[20];
                ReturnValue = _stack_local_vars11[21];
                if (isMaster) {
                    object[] temp_stack_local_vars12 = stackFrame.localVars;
                    temp_stack_local_vars12[0] = edvClient;
                    temp_stack_local_vars12[1] = edvSender;
                    temp_stack_local_vars12[2] = edvJSData;
                    temp_stack_local_vars12[3] = _echocode;
                    temp_stack_local_vars12[4] = echo;
                    temp_stack_local_vars12[5] = edvechocode;
                    temp_stack_local_vars12[6] = edvechocodelinked;
                    temp_stack_local_vars12[7] = edvcodelinked;
                    temp_stack_local_vars12[8] = edvar;
                    temp_stack_local_vars12[9] = edvarlinked;
                    temp_stack_local_vars12[10] = edvarvalue;
                    temp_stack_local_vars12[11] = edvarvalueserialized;
                    temp_stack_local_vars12[12] = edvarname;
                    temp_stack_local_vars12[13] = edvnew;
                    temp_stack_local_vars12[14] = edvcode;
                    temp_stack_local_vars12[15] = edvDebugPause;
                    temp_stack_local_vars12[16] = session;
                    temp_stack_local_vars12[17] = arguments;
                    temp_stack_local_vars12[18] = subVar;
                    temp_stack_local_vars12[19] = edvRoot;
                    temp_stack_local_vars12[20] = lTitle;
                    temp_stack_local_vars12[21] = ReturnValue;
                    // Cuts the 21-character suffix VISUAL.HTML.MAIN.HTML from the original-case
                    // Name. For example, "Shop.VISUAL.HTML.MAIN.HTML" is 26 characters, and
                    // Substring(0, 5) gives "Shop." with its trailing dot kept. The cut relies on
                    // Name and NameUpper having the same length, since the test used NameUpper and
                    // the cut uses Name.
                    string  _rootMaster = (edvSender.Name).Substring(0, edvSender.Name.Length - "VISUAL.HTML.MAIN.HTML".Length);
                    object[] _stack_local_vars13 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars13[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars13[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars13[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars13[3]));
                    session = _stack_local_vars13[16];
                    arguments = _stack_local_vars13[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars13[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars13[19], true);
                    lTitle = _stack_local_vars13[20];
                    ReturnValue = _stack_local_vars13[21];
                    // Assigned after the read-back, for the same reason as the other root
                    // branches, so the prefix is not overwritten by the old slot value.
                    edvRoot = _rootMaster;
                } else {
                    
                    object[] temp_stack_local_vars14 = stackFrame.localVars;
                    temp_stack_local_vars14[0] = edvClient;
                    temp_stack_local_vars14[1] = edvSender;
                    temp_stack_local_vars14[2] = edvJSData;
                    temp_stack_local_vars14[3] = _echocode;
                    temp_stack_local_vars14[4] = echo;
                    temp_stack_local_vars14[5] = edvechocode;
                    temp_stack_local_vars14[6] = edvechocodelinked;
                    temp_stack_local_vars14[7] = edvcodelinked;
                    temp_stack_local_vars14[8] = edvar;
                    temp_stack_local_vars14[9] = edvarlinked;
                    temp_stack_local_vars14[10] = edvarvalue;
                    temp_stack_local_vars14[11] = edvarvalueserialized;
                    temp_stack_local_vars14[12] = edvarname;
                    temp_stack_local_vars14[13] = edvnew;
                    temp_stack_local_vars14[14] = edvcode;
                    temp_stack_local_vars14[15] = edvDebugPause;
                    temp_stack_local_vars14[16] = session;
                    temp_stack_local_vars14[17] = arguments;
                    temp_stack_local_vars14[18] = subVar;
                    temp_stack_local_vars14[19] = edvRoot;
                    temp_stack_local_vars14[20] = lTitle;
                    temp_stack_local_vars14[21] = ReturnValue;
                    // Resolves "..edvAppli" through the sender's indexer, so the path is
                    // interpreted relative to edvSender.
                    EDV.EDVInterfaces.IVariable  appliVar = edvSender["..edvAppli"];
                    object[] _stack_local_vars15 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars15[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars15[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars15[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars15[3]));
                    session = _stack_local_vars15[16];
                    arguments = _stack_local_vars15[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars15[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars15[19], true);
                    lTitle = _stack_local_vars15[20];
                    ReturnValue = _stack_local_vars15[21];
                    // Reuses subVar as a scratch variable. The null test below uses JScript
                    // equality against DBNull.Value, which also matches a null reference, so an
                    // absent ..edvAppli variable falls through to the sender-domain branch.
                    subVar = appliVar;
                    if (!Microsoft.JScript.Equality.JScriptEquals(subVar, System.DBNull.Value)) {
                        // Takes the Domain of the found ..edvAppli variable directly, without
                        // passing it through edvTools.Domain, unlike the other three branches.
                        edvRoot = subVar.Domain;
                    } else {
                        
                        object[] temp_stack_local_vars17 = stackFrame.localVars;
                        temp_stack_local_vars17[0] = edvClient;
                        temp_stack_local_vars17[1] = edvSender;
                        temp_stack_local_vars17[2] = edvJSData;
                        temp_stack_local_vars17[3] = _echocode;
                        temp_stack_local_vars17[4] = echo;
                        temp_stack_local_vars17[5] = edvechocode;
                        temp_stack_local_vars17[6] = edvechocodelinked;
                        temp_stack_local_vars17[7] = edvcodelinked;
                        temp_stack_local_vars17[8] = edvar;
                        temp_stack_local_vars17[9] = edvarlinked;
                        temp_stack_local_vars17[10] = edvarvalue;
                        temp_stack_local_vars17[11] = edvarvalueserialized;
                        temp_stack_local_vars17[12] = edvarname;
                        temp_stack_local_vars17[13] = edvnew;
                        temp_stack_local_vars17[14] = edvcode;
                        temp_stack_local_vars17[15] = edvDebugPause;
                        temp_stack_local_vars17[16] = session;
                        temp_stack_local_vars17[17] = arguments;
                        temp_stack_local_vars17[18] = subVar;
                        temp_stack_local_vars17[19] = edvRoot;
                        temp_stack_local_vars17[20] = lTitle;
                        temp_stack_local_vars17[21] = ReturnValue;
                        // Applies edvTools.Domain to the sender's own Domain as the last fallback,
                        // used only when neither Main.Inner nor the master suffix nor an
                        // ..edvAppli variable supplied a root.
                        string  senderRoot = EDV.edvTools.Domain(edvSender.Domain);
                        object[] _stack_local_vars18 = stackFrame.localVars;
                        edvClient = ((EDV.EDVServer.Client)(_stack_local_vars18[0]));
                        edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars18[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars18[2]));
                        _echocode = ((System.Text.StringBuilder)(_stack_local_vars18[3]));
                        session = _stack_local_vars18[16];
                        arguments = _stack_local_vars18[17];
                        subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars18[18]));
                        edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars18[19], true);
                        lTitle = _stack_local_vars18[20];
                        ReturnValue = _stack_local_vars18[21];
                        edvRoot = senderRoot;
                    }
                }
            }
            // Stores the chosen edvRoot in slot 19 before the echo calls below, so the frame and
            // the C# local agree when the root is written out.
            object[] temp_stack_local_vars19 = stackFrame.localVars;
            temp_stack_local_vars19[0] = edvClient;
            temp_stack_local_vars19[1] = edvSender;
            temp_stack_local_vars19[2] = edvJSData;
            temp_stack_local_vars19[3] = _echocode;
            temp_stack_local_vars19[4] = echo;
            temp_stack_local_vars19[5] = edvechocode;
            temp_stack_local_vars19[6] = edvechocodelinked;
            temp_stack_local_vars19[7] = edvcodelinked;
            temp_stack_local_vars19[8] = edvar;
            temp_stack_local_vars19[9] = edvarlinked;
            temp_stack_local_vars19[10] = edvarvalue;
            temp_stack_local_vars19[11] = edvarvalueserialized;
            temp_stack_local_vars19[12] = edvarname;
            temp_stack_local_vars19[13] = edvnew;
            temp_stack_local_vars19[14] = edvcode;
            temp_stack_local_vars19[15] = edvDebugPause;
            temp_stack_local_vars19[16] = session;
            temp_stack_local_vars19[17] = arguments;
            temp_stack_local_vars19[18] = subVar;
            temp_stack_local_vars19[19] = edvRoot;
            temp_stack_local_vars19[20] = lTitle;
            temp_stack_local_vars19[21] = ReturnValue;
            // Writes the generator and UTF-8 content-type meta tags and opens the edvRoot meta
            // tag. The text ends inside the content attribute's opening quote, so the next two
            // echo calls must stay in this order: the root value, then the closing quote and tag.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        @"
<meta name=""generator"" content=""EDV""/>
<meta http-equiv=""Content-Type"" content=""text/html;charset=utf-8""/>
<meta name=""edvRoot"" content="""}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            object[] _stack_local_vars20 = stackFrame.localVars;
            edvClient = ((EDV.EDVServer.Client)(_stack_local_vars20[0]));
            edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars20[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars20[2]));
            _echocode = ((System.Text.StringBuilder)(_stack_local_vars20[3]));
            session = _stack_local_vars20[16];
            arguments = _stack_local_vars20[17];
            subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars20[18]));
            edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars20[19], true);
            lTitle = _stack_local_vars20[20];
            ReturnValue = _stack_local_vars20[21];
            object[] temp_stack_local_vars21 = stackFrame.localVars;
            temp_stack_local_vars21[0] = edvClient;
            temp_stack_local_vars21[1] = edvSender;
            temp_stack_local_vars21[2] = edvJSData;
            temp_stack_local_vars21[3] = _echocode;
            temp_stack_local_vars21[4] = echo;
            temp_stack_local_vars21[5] = edvechocode;
            temp_stack_local_vars21[6] = edvechocodelinked;
            temp_stack_local_vars21[7] = edvcodelinked;
            temp_stack_local_vars21[8] = edvar;
            temp_stack_local_vars21[9] = edvarlinked;
            temp_stack_local_vars21[10] = edvarvalue;
            temp_stack_local_vars21[11] = edvarvalueserialized;
            temp_stack_local_vars21[12] = edvarname;
            temp_stack_local_vars21[13] = edvnew;
            temp_stack_local_vars21[14] = edvcode;
            temp_stack_local_vars21[15] = edvDebugPause;
            temp_stack_local_vars21[16] = session;
            temp_stack_local_vars21[17] = arguments;
            temp_stack_local_vars21[18] = subVar;
            temp_stack_local_vars21[19] = edvRoot;
            temp_stack_local_vars21[20] = lTitle;
            temp_stack_local_vars21[21] = ReturnValue;
            // Writes the chosen root exactly as it is between the attribute quotes. echo passes
            // strings through unchanged, so no escaping is applied here.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        edvRoot}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            object[] _stack_local_vars22 = stackFrame.localVars;
            edvClient = ((EDV.EDVServer.Client)(_stack_local_vars22[0]));
            edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars22[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars22[2]));
            _echocode = ((System.Text.StringBuilder)(_stack_local_vars22[3]));
            session = _stack_local_vars22[16];
            arguments = _stack_local_vars22[17];
            subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars22[18]));
            edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars22[19], true);
            lTitle = _stack_local_vars22[20];
            ReturnValue = _stack_local_vars22[21];
            object[] temp_stack_local_vars101 = stackFrame.localVars;
            temp_stack_local_vars101[0] = edvClient;
            temp_stack_local_vars101[1] = edvSender;
            temp_stack_local_vars101[2] = edvJSData;
            temp_stack_local_vars101[3] = _echocode;
            temp_stack_local_vars101[4] = echo;
            temp_stack_local_vars101[5] = edvechocode;
            temp_stack_local_vars101[6] = edvechocodelinked;
            temp_stack_local_vars101[7] = edvcodelinked;
            temp_stack_local_vars101[8] = edvar;
            temp_stack_local_vars101[9] = edvarlinked;
            temp_stack_local_vars101[10] = edvarvalue;
            temp_stack_local_vars101[11] = edvarvalueserialized;
            temp_stack_local_vars101[12] = edvarname;
            temp_stack_local_vars101[13] = edvnew;
            temp_stack_local_vars101[14] = edvcode;
            temp_stack_local_vars101[15] = edvDebugPause;
            temp_stack_local_vars101[16] = session;
            temp_stack_local_vars101[17] = arguments;
            temp_stack_local_vars101[18] = subVar;
            temp_stack_local_vars101[19] = edvRoot;
            temp_stack_local_vars101[20] = lTitle;
            temp_stack_local_vars101[21] = ReturnValue;
            // Closes the content attribute and the edvRoot meta tag, followed by a line break.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        @"""/>
"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            object[] _stack_local_vars101 = stackFrame.localVars;
            edvClient = ((EDV.EDVServer.Client)(_stack_local_vars101[0]));
            edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars101[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars101[2]));
            _echocode = ((System.Text.StringBuilder)(_stack_local_vars101[3]));
            session = _stack_local_vars101[16];
            arguments = _stack_local_vars101[17];
            subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars101[18]));
            edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars101[19], true);
            lTitle = _stack_local_vars101[20];
            ReturnValue = _stack_local_vars101[21];
            object[] temp_stack_local_vars23 = stackFrame.localVars;
            temp_stack_local_vars23[0] = edvClient;
            temp_stack_local_vars23[1] = edvSender;
            temp_stack_local_vars23[2] = edvJSData;
            temp_stack_local_vars23[3] = _echocode;
            temp_stack_local_vars23[4] = echo;
            temp_stack_local_vars23[5] = edvechocode;
            temp_stack_local_vars23[6] = edvechocodelinked;
            temp_stack_local_vars23[7] = edvcodelinked;
            temp_stack_local_vars23[8] = edvar;
            temp_stack_local_vars23[9] = edvarlinked;
            temp_stack_local_vars23[10] = edvarvalue;
            temp_stack_local_vars23[11] = edvarvalueserialized;
            temp_stack_local_vars23[12] = edvarname;
            temp_stack_local_vars23[13] = edvnew;
            temp_stack_local_vars23[14] = edvcode;
            temp_stack_local_vars23[15] = edvDebugPause;
            temp_stack_local_vars23[16] = session;
            temp_stack_local_vars23[17] = arguments;
            temp_stack_local_vars23[18] = subVar;
            temp_stack_local_vars23[19] = edvRoot;
            temp_stack_local_vars23[20] = lTitle;
            temp_stack_local_vars23[21] = ReturnValue;
            // Looks up a CSS variable relative to the sender. The result decides whether the
            // sender's own styles or the shared styles from the {WEB} variable are rendered.
            EDV.EDVInterfaces.IVariable  cssVar = edvSender["..CSS"];
            object[] _stack_local_vars24 = stackFrame.localVars;
            edvClient = ((EDV.EDVServer.Client)(_stack_local_vars24[0]));
            edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars24[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars24[2]));
            _echocode = ((System.Text.StringBuilder)(_stack_local_vars24[3]));
            session = _stack_local_vars24[16];
            arguments = _stack_local_vars24[17];
            subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars24[18]));
            edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars24[19], true);
            lTitle = _stack_local_vars24[20];
            ReturnValue = _stack_local_vars24[21];
            subVar = cssVar;
            // Takes the fallback path when the sender has no CSS variable. The CSS member of the
            // {WEB} variable is rendered instead, so a page always gets the shared styles when it
            // supplies none of its own.
            if (Microsoft.JScript.Equality.JScriptEquals(subVar, System.DBNull.Value)) {
                
                object[] temp_stack_local_vars25 = stackFrame.localVars;
                temp_stack_local_vars25[0] = edvClient;
                temp_stack_local_vars25[1] = edvSender;
                temp_stack_local_vars25[2] = edvJSData;
                temp_stack_local_vars25[3] = _echocode;
                temp_stack_local_vars25[4] = echo;
                temp_stack_local_vars25[5] = edvechocode;
                temp_stack_local_vars25[6] = edvechocodelinked;
                temp_stack_local_vars25[7] = edvcodelinked;
                temp_stack_local_vars25[8] = edvar;
                temp_stack_local_vars25[9] = edvarlinked;
                temp_stack_local_vars25[10] = edvarvalue;
                temp_stack_local_vars25[11] = edvarvalueserialized;
                temp_stack_local_vars25[12] = edvarname;
                temp_stack_local_vars25[13] = edvnew;
                temp_stack_local_vars25[14] = edvcode;
                temp_stack_local_vars25[15] = edvDebugPause;
                temp_stack_local_vars25[16] = session;
                temp_stack_local_vars25[17] = arguments;
                temp_stack_local_vars25[18] = subVar;
                temp_stack_local_vars25[19] = edvRoot;
                temp_stack_local_vars25[20] = lTitle;
                temp_stack_local_vars25[21] = ReturnValue;
                // Reads edv["{WEB}"]. Here CallValue's brackets flag is true, which makes this an
                // indexer access on the edv object rather than a function call. The same form is
                // used for every {WEB} and {Sys} lookup below.
                object  webVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[] {
                            "{WEB}"}, false, true, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars26 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars26[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars26[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars26[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars26[3]));
                session = _stack_local_vars26[16];
                arguments = _stack_local_vars26[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars26[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars26[19], true);
                lTitle = _stack_local_vars26[20];
                ReturnValue = _stack_local_vars26[21];
                Microsoft.JScript.LateBinding webCss = new Microsoft.JScript.LateBinding("CSS");
                webCss.obj = Microsoft.JScript.Convert.ToObject(webVar, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Renders the CSS member of {WEB} through edvechocode. Only one argument is
                // passed, so args is undefined and the nested render shares this call's edvJSData.
                // The render output goes straight into the shared builder.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvechocode, new object[] {
                            webCss.GetNonMissingValue()}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars28 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars28[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars28[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars28[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars28[3]));
                session = _stack_local_vars28[16];
                arguments = _stack_local_vars28[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars28[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars28[19], true);
                lTitle = _stack_local_vars28[20];
                ReturnValue = _stack_local_vars28[21];
            } else {
                
                object[] temp_stack_local_vars29 = stackFrame.localVars;
                temp_stack_local_vars29[0] = edvClient;
                temp_stack_local_vars29[1] = edvSender;
                temp_stack_local_vars29[2] = edvJSData;
                temp_stack_local_vars29[3] = _echocode;
                temp_stack_local_vars29[4] = echo;
                temp_stack_local_vars29[5] = edvechocode;
                temp_stack_local_vars29[6] = edvechocodelinked;
                temp_stack_local_vars29[7] = edvcodelinked;
                temp_stack_local_vars29[8] = edvar;
                temp_stack_local_vars29[9] = edvarlinked;
                temp_stack_local_vars29[10] = edvarvalue;
                temp_stack_local_vars29[11] = edvarvalueserialized;
                temp_stack_local_vars29[12] = edvarname;
                temp_stack_local_vars29[13] = edvnew;
                temp_stack_local_vars29[14] = edvcode;
                temp_stack_local_vars29[15] = edvDebugPause;
                temp_stack_local_vars29[16] = session;
                temp_stack_local_vars29[17] = arguments;
                temp_stack_local_vars29[18] = subVar;
                temp_stack_local_vars29[19] = edvRoot;
                temp_stack_local_vars29[20] = lTitle;
                temp_stack_local_vars29[21] = ReturnValue;
                // Renders the sender's own CSS variable, found above, with the same
                // single-argument call.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvechocode, new object[] {
                            subVar}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars30 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars30[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars30[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars30[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars30[3]));
                session = _stack_local_vars30[16];
                arguments = _stack_local_vars30[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars30[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars30[19], true);
                lTitle = _stack_local_vars30[20];
                ReturnValue = _stack_local_vars30[21];
            }
            object[] temp_stack_local_vars103 = stackFrame.localVars;
            temp_stack_local_vars103[0] = edvClient;
            temp_stack_local_vars103[1] = edvSender;
            temp_stack_local_vars103[2] = edvJSData;
            temp_stack_local_vars103[3] = _echocode;
            temp_stack_local_vars103[4] = echo;
            temp_stack_local_vars103[5] = edvechocode;
            temp_stack_local_vars103[6] = edvechocodelinked;
            temp_stack_local_vars103[7] = edvcodelinked;
            temp_stack_local_vars103[8] = edvar;
            temp_stack_local_vars103[9] = edvarlinked;
            temp_stack_local_vars103[10] = edvarvalue;
            temp_stack_local_vars103[11] = edvarvalueserialized;
            temp_stack_local_vars103[12] = edvarname;
            temp_stack_local_vars103[13] = edvnew;
            temp_stack_local_vars103[14] = edvcode;
            temp_stack_local_vars103[15] = edvDebugPause;
            temp_stack_local_vars103[16] = session;
            temp_stack_local_vars103[17] = arguments;
            temp_stack_local_vars103[18] = subVar;
            temp_stack_local_vars103[19] = edvRoot;
            temp_stack_local_vars103[20] = lTitle;
            temp_stack_local_vars103[21] = ReturnValue;
            // Looks up a HEAD variable relative to the sender. It uses the same pattern as CSS,
            // with its own fallback to the HEAD member of {WEB}.
            EDV.EDVInterfaces.IVariable  headVar = edvSender["..HEAD"];
            object[] _stack_local_vars103 = stackFrame.localVars;
            edvClient = ((EDV.EDVServer.Client)(_stack_local_vars103[0]));
            edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars103[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars103[2]));
            _echocode = ((System.Text.StringBuilder)(_stack_local_vars103[3]));
            session = _stack_local_vars103[16];
            arguments = _stack_local_vars103[17];
            subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars103[18]));
            edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars103[19], true);
            lTitle = _stack_local_vars103[20];
            ReturnValue = _stack_local_vars103[21];
            subVar = headVar;
            // Renders the shared HEAD content when the sender has no HEAD variable of its own, so
            // extra head markup always follows the CSS output.
            if (Microsoft.JScript.Equality.JScriptEquals(subVar, System.DBNull.Value)) {
                
                object[] temp_stack_local_vars104 = stackFrame.localVars;
                temp_stack_local_vars104[0] = edvClient;
                temp_stack_local_vars104[1] = edvSender;
                temp_stack_local_vars104[2] = edvJSData;
                temp_stack_local_vars104[3] = _echocode;
                temp_stack_local_vars104[4] = echo;
                temp_stack_local_vars104[5] = edvechocode;
                temp_stack_local_vars104[6] = edvechocodelinked;
                temp_stack_local_vars104[7] = edvcodelinked;
                temp_stack_local_vars104[8] = edvar;
                temp_stack_local_vars104[9] = edvarlinked;
                temp_stack_local_vars104[10] = edvarvalue;
                temp_stack_local_vars104[11] = edvarvalueserialized;
                temp_stack_local_vars104[12] = edvarname;
                temp_stack_local_vars104[13] = edvnew;
                temp_stack_local_vars104[14] = edvcode;
                temp_stack_local_vars104[15] = edvDebugPause;
                temp_stack_local_vars104[16] = session;
                temp_stack_local_vars104[17] = arguments;
                temp_stack_local_vars104[18] = subVar;
                temp_stack_local_vars104[19] = edvRoot;
                temp_stack_local_vars104[20] = lTitle;
                temp_stack_local_vars104[21] = ReturnValue;
                // Reads edv["{WEB}"] again as a fresh indexer access. Nothing is cached from the
                // CSS lookup above.
                object  webHeadVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[] {
                            "{WEB}"}, false, true, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars104 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars104[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars104[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars104[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars104[3]));
                session = _stack_local_vars104[16];
                arguments = _stack_local_vars104[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars104[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars104[19], true);
                lTitle = _stack_local_vars104[20];
                ReturnValue = _stack_local_vars104[21];
                Microsoft.JScript.LateBinding webHead = new Microsoft.JScript.LateBinding("HEAD");
                webHead.obj = Microsoft.JScript.Convert.ToObject(webHeadVar, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Renders the HEAD member of {WEB}, sharing this call's edvJSData as in the CSS
                // case.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvechocode, new object[] {
                            webHead.GetNonMissingValue()}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars105 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars105[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars105[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars105[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars105[3]));
                session = _stack_local_vars105[16];
                arguments = _stack_local_vars105[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars105[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars105[19], true);
                lTitle = _stack_local_vars105[20];
                ReturnValue = _stack_local_vars105[21];
            } else {
                
                object[] temp_stack_local_vars106 = stackFrame.localVars;
                temp_stack_local_vars106[0] = edvClient;
                temp_stack_local_vars106[1] = edvSender;
                temp_stack_local_vars106[2] = edvJSData;
                temp_stack_local_vars106[3] = _echocode;
                temp_stack_local_vars106[4] = echo;
                temp_stack_local_vars106[5] = edvechocode;
                temp_stack_local_vars106[6] = edvechocodelinked;
                temp_stack_local_vars106[7] = edvcodelinked;
                temp_stack_local_vars106[8] = edvar;
                temp_stack_local_vars106[9] = edvarlinked;
                temp_stack_local_vars106[10] = edvarvalue;
                temp_stack_local_vars106[11] = edvarvalueserialized;
                temp_stack_local_vars106[12] = edvarname;
                temp_stack_local_vars106[13] = edvnew;
                temp_stack_local_vars106[14] = edvcode;
                temp_stack_local_vars106[15] = edvDebugPause;
                temp_stack_local_vars106[16] = session;
                temp_stack_local_vars106[17] = arguments;
                temp_stack_local_vars106[18] = subVar;
                temp_stack_local_vars106[19] = edvRoot;
                temp_stack_local_vars106[20] = lTitle;
                temp_stack_local_vars106[21] = ReturnValue;
                // Renders the sender's own HEAD variable.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvechocode, new object[] {
                            subVar}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars106 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars106[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars106[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars106[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars106[3]));
                session = _stack_local_vars106[16];
                arguments = _stack_local_vars106[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars106[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars106[19], true);
                lTitle = _stack_local_vars106[20];
                ReturnValue = _stack_local_vars106[21];
            }
            object[] temp_stack_local_vars31 = stackFrame.localVars;
            temp_stack_local_vars31[0] = edvClient;
            temp_stack_local_vars31[1] = edvSender;
            temp_stack_local_vars31[2] = edvJSData;
            temp_stack_local_vars31[3] = _echocode;
            temp_stack_local_vars31[4] = echo;
            temp_stack_local_vars31[5] = edvechocode;
            temp_stack_local_vars31[6] = edvechocodelinked;
            temp_stack_local_vars31[7] = edvcodelinked;
            temp_stack_local_vars31[8] = edvar;
            temp_stack_local_vars31[9] = edvarlinked;
            temp_stack_local_vars31[10] = edvarvalue;
            temp_stack_local_vars31[11] = edvarvalueserialized;
            temp_stack_local_vars31[12] = edvarname;
            temp_stack_local_vars31[13] = edvnew;
            temp_stack_local_vars31[14] = edvcode;
            temp_stack_local_vars31[15] = edvDebugPause;
            temp_stack_local_vars31[16] = session;
            temp_stack_local_vars31[17] = arguments;
            temp_stack_local_vars31[18] = subVar;
            temp_stack_local_vars31[19] = edvRoot;
            temp_stack_local_vars31[20] = lTitle;
            temp_stack_local_vars31[21] = ReturnValue;
            // Opens the title element. The title text that follows comes from one of three
            // sources.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        "<title>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            object[] _stack_local_vars32 = stackFrame.localVars;
            edvClient = ((EDV.EDVServer.Client)(_stack_local_vars32[0]));
            edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars32[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars32[2]));
            _echocode = ((System.Text.StringBuilder)(_stack_local_vars32[3]));
            session = _stack_local_vars32[16];
            arguments = _stack_local_vars32[17];
            subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars32[18]));
            edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars32[19], true);
            lTitle = _stack_local_vars32[20];
            ReturnValue = _stack_local_vars32[21];
            object[] temp_stack_local_vars33 = stackFrame.localVars;
            temp_stack_local_vars33[0] = edvClient;
            temp_stack_local_vars33[1] = edvSender;
            temp_stack_local_vars33[2] = edvJSData;
            temp_stack_local_vars33[3] = _echocode;
            temp_stack_local_vars33[4] = echo;
            temp_stack_local_vars33[5] = edvechocode;
            temp_stack_local_vars33[6] = edvechocodelinked;
            temp_stack_local_vars33[7] = edvcodelinked;
            temp_stack_local_vars33[8] = edvar;
            temp_stack_local_vars33[9] = edvarlinked;
            temp_stack_local_vars33[10] = edvarvalue;
            temp_stack_local_vars33[11] = edvarvalueserialized;
            temp_stack_local_vars33[12] = edvarname;
            temp_stack_local_vars33[13] = edvnew;
            temp_stack_local_vars33[14] = edvcode;
            temp_stack_local_vars33[15] = edvDebugPause;
            temp_stack_local_vars33[16] = session;
            temp_stack_local_vars33[17] = arguments;
            temp_stack_local_vars33[18] = subVar;
            temp_stack_local_vars33[19] = edvRoot;
            temp_stack_local_vars33[20] = lTitle;
            temp_stack_local_vars33[21] = ReturnValue;
            // Resolves "..Title" through base.me. The CSS, HEAD and ..edvAppli lookups use
            // edvSender instead, so the title is looked up relative to a different object than
            // those.
            EDV.EDVInterfaces.IVariable  titleVar = base.me["..Title"];
            object[] _stack_local_vars34 = stackFrame.localVars;
            edvClient = ((EDV.EDVServer.Client)(_stack_local_vars34[0]));
            edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars34[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars34[2]));
            _echocode = ((System.Text.StringBuilder)(_stack_local_vars34[3]));
            session = _stack_local_vars34[16];
            arguments = _stack_local_vars34[17];
            subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars34[18]));
            edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars34[19], true);
            lTitle = _stack_local_vars34[20];
            ReturnValue = _stack_local_vars34[21];
            subVar = titleVar;
            // Tries "..edvAppli.Title" when the first title lookup finds nothing. This is the same
            // base.me lookup with a longer path.
            if (Microsoft.JScript.Equality.JScriptEquals(subVar, System.DBNull.Value)) {
                
                object[] temp_stack_local_vars35 = stackFrame.localVars;
                temp_stack_local_vars35[0] = edvClient;
                temp_stack_local_vars35[1] = edvSender;
                temp_stack_local_vars35[2] = edvJSData;
                temp_stack_local_vars35[3] = _echocode;
                temp_stack_local_vars35[4] = echo;
                temp_stack_local_vars35[5] = edvechocode;
                temp_stack_local_vars35[6] = edvechocodelinked;
                temp_stack_local_vars35[7] = edvcodelinked;
                temp_stack_local_vars35[8] = edvar;
                temp_stack_local_vars35[9] = edvarlinked;
                temp_stack_local_vars35[10] = edvarvalue;
                temp_stack_local_vars35[11] = edvarvalueserialized;
                temp_stack_local_vars35[12] = edvarname;
                temp_stack_local_vars35[13] = edvnew;
                temp_stack_local_vars35[14] = edvcode;
                temp_stack_local_vars35[15] = edvDebugPause;
                temp_stack_local_vars35[16] = session;
                temp_stack_local_vars35[17] = arguments;
                temp_stack_local_vars35[18] = subVar;
                temp_stack_local_vars35[19] = edvRoot;
                temp_stack_local_vars35[20] = lTitle;
                temp_stack_local_vars35[21] = ReturnValue;
                EDV.EDVInterfaces.IVariable  appliTitleVar = base.me["..edvAppli.Title"];
                object[] _stack_local_vars36 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars36[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars36[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars36[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars36[3]));
                session = _stack_local_vars36[16];
                arguments = _stack_local_vars36[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars36[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars36[19], true);
                lTitle = _stack_local_vars36[20];
                ReturnValue = _stack_local_vars36[21];
                subVar = appliTitleVar;
            }
            // Writes a fixed product name as the title when neither title variable exists. lTitle
            // stays null in this case, which later selects the mailto header block.
            if (Microsoft.JScript.Equality.JScriptEquals(subVar, System.DBNull.Value)) {
                
                object[] temp_stack_local_vars38 = stackFrame.localVars;
                temp_stack_local_vars38[0] = edvClient;
                temp_stack_local_vars38[1] = edvSender;
                temp_stack_local_vars38[2] = edvJSData;
                temp_stack_local_vars38[3] = _echocode;
                temp_stack_local_vars38[4] = echo;
                temp_stack_local_vars38[5] = edvechocode;
                temp_stack_local_vars38[6] = edvechocodelinked;
                temp_stack_local_vars38[7] = edvcodelinked;
                temp_stack_local_vars38[8] = edvar;
                temp_stack_local_vars38[9] = edvarlinked;
                temp_stack_local_vars38[10] = edvarvalue;
                temp_stack_local_vars38[11] = edvarvalueserialized;
                temp_stack_local_vars38[12] = edvarname;
                temp_stack_local_vars38[13] = edvnew;
                temp_stack_local_vars38[14] = edvcode;
                temp_stack_local_vars38[15] = edvDebugPause;
                temp_stack_local_vars38[16] = session;
                temp_stack_local_vars38[17] = arguments;
                temp_stack_local_vars38[18] = subVar;
                temp_stack_local_vars38[19] = edvRoot;
                temp_stack_local_vars38[20] = lTitle;
                temp_stack_local_vars38[21] = ReturnValue;
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "JaldeVel"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars39 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars39[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars39[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars39[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars39[3]));
                session = _stack_local_vars39[16];
                arguments = _stack_local_vars39[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars39[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars39[19], true);
                lTitle = _stack_local_vars39[20];
                ReturnValue = _stack_local_vars39[21];
            } else {
                
                // Stores the title variable's Value in lTitle before the copy-in, so slot 20
                // receives it. Both the title echo here and the titled link in the body layout
                // then read the same value.
                lTitle = subVar.Value;
                object[] temp_stack_local_vars41 = stackFrame.localVars;
                temp_stack_local_vars41[0] = edvClient;
                temp_stack_local_vars41[1] = edvSender;
                temp_stack_local_vars41[2] = edvJSData;
                temp_stack_local_vars41[3] = _echocode;
                temp_stack_local_vars41[4] = echo;
                temp_stack_local_vars41[5] = edvechocode;
                temp_stack_local_vars41[6] = edvechocodelinked;
                temp_stack_local_vars41[7] = edvcodelinked;
                temp_stack_local_vars41[8] = edvar;
                temp_stack_local_vars41[9] = edvarlinked;
                temp_stack_local_vars41[10] = edvarvalue;
                temp_stack_local_vars41[11] = edvarvalueserialized;
                temp_stack_local_vars41[12] = edvarname;
                temp_stack_local_vars41[13] = edvnew;
                temp_stack_local_vars41[14] = edvcode;
                temp_stack_local_vars41[15] = edvDebugPause;
                temp_stack_local_vars41[16] = session;
                temp_stack_local_vars41[17] = arguments;
                temp_stack_local_vars41[18] = subVar;
                temp_stack_local_vars41[19] = edvRoot;
                temp_stack_local_vars41[20] = lTitle;
                temp_stack_local_vars41[21] = ReturnValue;
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            lTitle}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars42 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars42[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars42[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars42[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars42[3]));
                session = _stack_local_vars42[16];
                arguments = _stack_local_vars42[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars42[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars42[19], true);
                lTitle = _stack_local_vars42[20];
                ReturnValue = _stack_local_vars42[21];
            }
            object[] temp_stack_local_vars43 = stackFrame.localVars;
            temp_stack_local_vars43[0] = edvClient;
            temp_stack_local_vars43[1] = edvSender;
            temp_stack_local_vars43[2] = edvJSData;
            temp_stack_local_vars43[3] = _echocode;
            temp_stack_local_vars43[4] = echo;
            temp_stack_local_vars43[5] = edvechocode;
            temp_stack_local_vars43[6] = edvechocodelinked;
            temp_stack_local_vars43[7] = edvcodelinked;
            temp_stack_local_vars43[8] = edvar;
            temp_stack_local_vars43[9] = edvarlinked;
            temp_stack_local_vars43[10] = edvarvalue;
            temp_stack_local_vars43[11] = edvarvalueserialized;
            temp_stack_local_vars43[12] = edvarname;
            temp_stack_local_vars43[13] = edvnew;
            temp_stack_local_vars43[14] = edvcode;
            temp_stack_local_vars43[15] = edvDebugPause;
            temp_stack_local_vars43[16] = session;
            temp_stack_local_vars43[17] = arguments;
            temp_stack_local_vars43[18] = subVar;
            temp_stack_local_vars43[19] = edvRoot;
            temp_stack_local_vars43[20] = lTitle;
            temp_stack_local_vars43[21] = ReturnValue;
            // Closes the title and head elements and opens the body, with class "edv". Everything
            // after this belongs to one of the three body layouts.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        @"</title>
</head>
<body class=""edv"">"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            object[] _stack_local_vars44 = stackFrame.localVars;
            edvClient = ((EDV.EDVServer.Client)(_stack_local_vars44[0]));
            edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars44[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars44[2]));
            _echocode = ((System.Text.StringBuilder)(_stack_local_vars44[3]));
            session = _stack_local_vars44[16];
            arguments = _stack_local_vars44[17];
            subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars44[18]));
            edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars44[19], true);
            lTitle = _stack_local_vars44[20];
            ReturnValue = _stack_local_vars44[21];
            // Resets both values and recomputes arguments.Main.Inner, so the body layout decision
            // is taken from the arguments object as it stands now, not from the root-selection
            // pass.
            hasArgumentsInner = false;
            argumentsInner = null;
            if (Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                Microsoft.JScript.LateBinding bodyArgumentsMain = new Microsoft.JScript.LateBinding("Main");
                bodyArgumentsMain.obj = Microsoft.JScript.Convert.ToObject(arguments, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object  bodyArgumentsMainValue = bodyArgumentsMain.GetNonMissingValue();
                if (Microsoft.JScript.Convert.ToBoolean(bodyArgumentsMainValue, true)) {
                    Microsoft.JScript.LateBinding bodyArgumentsMainInner = new Microsoft.JScript.LateBinding("Inner");
                    bodyArgumentsMainInner.obj = Microsoft.JScript.Convert.ToObject(bodyArgumentsMainValue, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    argumentsInner = bodyArgumentsMainInner.GetNonMissingValue();
                    hasArgumentsInner = Microsoft.JScript.Convert.ToBoolean(argumentsInner, true);
                }
            }
            // Checks the lower-case inner member only when Main.Inner is not truthy. For example,
            // {inner: 1} selects the admin layout, while {Main: {Inner: "X"}, inner: 1} still
            // selects the Inner layout, because the Inner check wins.
            bool  hasArgumentsLowerInner = false;
            if (!hasArgumentsInner && Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                Microsoft.JScript.LateBinding argumentsLowerInner = new Microsoft.JScript.LateBinding("inner");
                argumentsLowerInner.obj = Microsoft.JScript.Convert.ToObject(arguments, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                hasArgumentsLowerInner = Microsoft.JScript.Convert.ToBoolean(argumentsLowerInner.GetNonMissingValue(), true);
            }
            // Chooses the body layout. A truthy Main.Inner renders one named variable inside a
            // MainInner div. A truthy inner renders the .{VELDETEC}.ADMIN.VISUAL.HTML variable the
            // same way. Otherwise, the full layout is written, with header, title link, main
            // content and footer.
            if (hasArgumentsInner) {
                object[] temp_stack_local_vars47 = stackFrame.localVars;
                temp_stack_local_vars47[0] = edvClient;
                temp_stack_local_vars47[1] = edvSender;
                temp_stack_local_vars47[2] = edvJSData;
                temp_stack_local_vars47[3] = _echocode;
                temp_stack_local_vars47[4] = echo;
                temp_stack_local_vars47[5] = edvechocode;
                temp_stack_local_vars47[6] = edvechocodelinked;
                temp_stack_local_vars47[7] = edvcodelinked;
                temp_stack_local_vars47[8] = edvar;
                temp_stack_local_vars47[9] = edvarlinked;
                temp_stack_local_vars47[10] = edvarvalue;
                temp_stack_local_vars47[11] = edvarvalueserialized;
                temp_stack_local_vars47[12] = edvarname;
                temp_stack_local_vars47[13] = edvnew;
                temp_stack_local_vars47[14] = edvcode;
                temp_stack_local_vars47[15] = edvDebugPause;
                temp_stack_local_vars47[16] = session;
                temp_stack_local_vars47[17] = arguments;
                temp_stack_local_vars47[18] = subVar;
                temp_stack_local_vars47[19] = edvRoot;
                temp_stack_local_vars47[20] = lTitle;
                temp_stack_local_vars47[21] = ReturnValue;
                // Opens the MainInner wrapper. The closing div after the nested output balances
                // it.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            @"<div id=""MainInner"">"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars45 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars45[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars45[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars45[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars45[3]));
                session = _stack_local_vars45[16];
                arguments = _stack_local_vars45[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars45[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars45[19], true);
                lTitle = _stack_local_vars45[20];
                ReturnValue = _stack_local_vars45[21];
                object[] temp_stack_local_vars48 = stackFrame.localVars;
                temp_stack_local_vars48[0] = edvClient;
                temp_stack_local_vars48[1] = edvSender;
                temp_stack_local_vars48[2] = edvJSData;
                temp_stack_local_vars48[3] = _echocode;
                temp_stack_local_vars48[4] = echo;
                temp_stack_local_vars48[5] = edvechocode;
                temp_stack_local_vars48[6] = edvechocodelinked;
                temp_stack_local_vars48[7] = edvcodelinked;
                temp_stack_local_vars48[8] = edvar;
                temp_stack_local_vars48[9] = edvarlinked;
                temp_stack_local_vars48[10] = edvarvalue;
                temp_stack_local_vars48[11] = edvarvalueserialized;
                temp_stack_local_vars48[12] = edvarname;
                temp_stack_local_vars48[13] = edvnew;
                temp_stack_local_vars48[14] = edvcode;
                temp_stack_local_vars48[15] = edvDebugPause;
                temp_stack_local_vars48[16] = session;
                temp_stack_local_vars48[17] = arguments;
                temp_stack_local_vars48[18] = subVar;
                temp_stack_local_vars48[19] = edvRoot;
                temp_stack_local_vars48[20] = lTitle;
                temp_stack_local_vars48[21] = ReturnValue;
                // Resolves the Inner value, converted to a string, through the sender's indexer,
                // so the nested page is named relative to edvSender.
                EDV.EDVInterfaces.IVariable  innerVar = edvSender[Microsoft.JScript.Convert.ToString(argumentsInner, true)];
                object[] _stack_local_vars46 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars46[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars46[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars46[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars46[3]));
                session = _stack_local_vars46[16];
                arguments = _stack_local_vars46[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars46[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars46[19], true);
                lTitle = _stack_local_vars46[20];
                ReturnValue = _stack_local_vars46[21];
                // Calls the nested variable's Where with an array holding arguments and edvClient.
                // When innerVar is null, the nested call is skipped and innerOutput is null, so
                // the echo below writes "" and an empty MainInner div is produced.
                object  innerOutput = (innerVar == null) ? null : innerVar.Where(new object[] {
                            arguments, 
                            edvClient});
                object[] _stack_local_vars107 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars107[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars107[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars107[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars107[3]));
                session = _stack_local_vars107[16];
                arguments = _stack_local_vars107[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars107[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars107[19], true);
                lTitle = _stack_local_vars107[20];
                ReturnValue = _stack_local_vars107[21];
                // Writes the nested result through echo. A string passes through unchanged, null
                // becomes "", and any other object is written with its ToString result.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            innerOutput}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars108 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars108[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars108[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars108[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars108[3]));
                session = _stack_local_vars108[16];
                arguments = _stack_local_vars108[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars108[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars108[19], true);
                lTitle = _stack_local_vars108[20];
                ReturnValue = _stack_local_vars108[21];
                object[] temp_stack_local_vars109 = stackFrame.localVars;
                temp_stack_local_vars109[0] = edvClient;
                temp_stack_local_vars109[1] = edvSender;
                temp_stack_local_vars109[2] = edvJSData;
                temp_stack_local_vars109[3] = _echocode;
                temp_stack_local_vars109[4] = echo;
                temp_stack_local_vars109[5] = edvechocode;
                temp_stack_local_vars109[6] = edvechocodelinked;
                temp_stack_local_vars109[7] = edvcodelinked;
                temp_stack_local_vars109[8] = edvar;
                temp_stack_local_vars109[9] = edvarlinked;
                temp_stack_local_vars109[10] = edvarvalue;
                temp_stack_local_vars109[11] = edvarvalueserialized;
                temp_stack_local_vars109[12] = edvarname;
                temp_stack_local_vars109[13] = edvnew;
                temp_stack_local_vars109[14] = edvcode;
                temp_stack_local_vars109[15] = edvDebugPause;
                temp_stack_local_vars109[16] = session;
                temp_stack_local_vars109[17] = arguments;
                temp_stack_local_vars109[18] = subVar;
                temp_stack_local_vars109[19] = edvRoot;
                temp_stack_local_vars109[20] = lTitle;
                temp_stack_local_vars109[21] = ReturnValue;
                // Closes the MainInner div opened for the Inner layout.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            @"</div>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars109 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars109[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars109[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars109[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars109[3]));
                session = _stack_local_vars109[16];
                arguments = _stack_local_vars109[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars109[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars109[19], true);
                lTitle = _stack_local_vars109[20];
                ReturnValue = _stack_local_vars109[21];
            } else if (hasArgumentsLowerInner) {
                object[] temp_stack_local_vars110 = stackFrame.localVars;
                temp_stack_local_vars110[0] = edvClient;
                temp_stack_local_vars110[1] = edvSender;
                temp_stack_local_vars110[2] = edvJSData;
                temp_stack_local_vars110[3] = _echocode;
                temp_stack_local_vars110[4] = echo;
                temp_stack_local_vars110[5] = edvechocode;
                temp_stack_local_vars110[6] = edvechocodelinked;
                temp_stack_local_vars110[7] = edvcodelinked;
                temp_stack_local_vars110[8] = edvar;
                temp_stack_local_vars110[9] = edvarlinked;
                temp_stack_local_vars110[10] = edvarvalue;
                temp_stack_local_vars110[11] = edvarvalueserialized;
                temp_stack_local_vars110[12] = edvarname;
                temp_stack_local_vars110[13] = edvnew;
                temp_stack_local_vars110[14] = edvcode;
                temp_stack_local_vars110[15] = edvDebugPause;
                temp_stack_local_vars110[16] = session;
                temp_stack_local_vars110[17] = arguments;
                temp_stack_local_vars110[18] = subVar;
                temp_stack_local_vars110[19] = edvRoot;
                temp_stack_local_vars110[20] = lTitle;
                temp_stack_local_vars110[21] = ReturnValue;
                // Opens the same MainInner wrapper for the lower-case inner layout.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            @"<div id=""MainInner"">"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars110 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars110[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars110[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars110[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars110[3]));
                session = _stack_local_vars110[16];
                arguments = _stack_local_vars110[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars110[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars110[19], true);
                lTitle = _stack_local_vars110[20];
                ReturnValue = _stack_local_vars110[21];
                object[] temp_stack_local_vars111 = stackFrame.localVars;
                temp_stack_local_vars111[0] = edvClient;
                temp_stack_local_vars111[1] = edvSender;
                temp_stack_local_vars111[2] = edvJSData;
                temp_stack_local_vars111[3] = _echocode;
                temp_stack_local_vars111[4] = echo;
                temp_stack_local_vars111[5] = edvechocode;
                temp_stack_local_vars111[6] = edvechocodelinked;
                temp_stack_local_vars111[7] = edvcodelinked;
                temp_stack_local_vars111[8] = edvar;
                temp_stack_local_vars111[9] = edvarlinked;
                temp_stack_local_vars111[10] = edvarvalue;
                temp_stack_local_vars111[11] = edvarvalueserialized;
                temp_stack_local_vars111[12] = edvarname;
                temp_stack_local_vars111[13] = edvnew;
                temp_stack_local_vars111[14] = edvcode;
                temp_stack_local_vars111[15] = edvDebugPause;
                temp_stack_local_vars111[16] = session;
                temp_stack_local_vars111[17] = arguments;
                temp_stack_local_vars111[18] = subVar;
                temp_stack_local_vars111[19] = edvRoot;
                temp_stack_local_vars111[20] = lTitle;
                temp_stack_local_vars111[21] = ReturnValue;
                // Resolves the .{VELDETEC}.ADMIN.VISUAL.HTML variable through edvar with a single
                // argument, so the lookup uses the server path rather than the sender.
                object  adminVisual = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.VISUAL.HTML"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars111 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars111[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars111[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars111[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars111[3]));
                session = _stack_local_vars111[16];
                arguments = _stack_local_vars111[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars111[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars111[19], true);
                lTitle = _stack_local_vars111[20];
                ReturnValue = _stack_local_vars111[21];
                // Calls Where on the resolved object through late binding, because adminVisual is
                // typed only as object here. The argument list is the same two values passed in
                // the Inner layout, arguments and edvClient.
                Microsoft.JScript.LateBinding adminVisualWhere = new Microsoft.JScript.LateBinding("Where");
                adminVisualWhere.obj = Microsoft.JScript.Convert.ToObject(adminVisual, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object  adminOutput = adminVisualWhere.Call(new object[] {
                            arguments, 
                            edvClient}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars112 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars112[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars112[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars112[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars112[3]));
                session = _stack_local_vars112[16];
                arguments = _stack_local_vars112[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars112[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars112[19], true);
                lTitle = _stack_local_vars112[20];
                ReturnValue = _stack_local_vars112[21];
                // Writes the admin render result with the same echo conversions, so a null result
                // produces no text.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            adminOutput}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars113 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars113[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars113[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars113[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars113[3]));
                session = _stack_local_vars113[16];
                arguments = _stack_local_vars113[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars113[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars113[19], true);
                lTitle = _stack_local_vars113[20];
                ReturnValue = _stack_local_vars113[21];
                object[] temp_stack_local_vars114 = stackFrame.localVars;
                temp_stack_local_vars114[0] = edvClient;
                temp_stack_local_vars114[1] = edvSender;
                temp_stack_local_vars114[2] = edvJSData;
                temp_stack_local_vars114[3] = _echocode;
                temp_stack_local_vars114[4] = echo;
                temp_stack_local_vars114[5] = edvechocode;
                temp_stack_local_vars114[6] = edvechocodelinked;
                temp_stack_local_vars114[7] = edvcodelinked;
                temp_stack_local_vars114[8] = edvar;
                temp_stack_local_vars114[9] = edvarlinked;
                temp_stack_local_vars114[10] = edvarvalue;
                temp_stack_local_vars114[11] = edvarvalueserialized;
                temp_stack_local_vars114[12] = edvarname;
                temp_stack_local_vars114[13] = edvnew;
                temp_stack_local_vars114[14] = edvcode;
                temp_stack_local_vars114[15] = edvDebugPause;
                temp_stack_local_vars114[16] = session;
                temp_stack_local_vars114[17] = arguments;
                temp_stack_local_vars114[18] = subVar;
                temp_stack_local_vars114[19] = edvRoot;
                temp_stack_local_vars114[20] = lTitle;
                temp_stack_local_vars114[21] = ReturnValue;
                // Closes the MainInner div of the lower-case inner layout.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            @"</div>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars114 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars114[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars114[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars114[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars114[3]));
                session = _stack_local_vars114[16];
                arguments = _stack_local_vars114[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars114[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars114[19], true);
                lTitle = _stack_local_vars114[20];
                ReturnValue = _stack_local_vars114[21];
            } else {
                
                object[] temp_stack_local_vars49 = stackFrame.localVars;
                temp_stack_local_vars49[0] = edvClient;
                temp_stack_local_vars49[1] = edvSender;
                temp_stack_local_vars49[2] = edvJSData;
                temp_stack_local_vars49[3] = _echocode;
                temp_stack_local_vars49[4] = echo;
                temp_stack_local_vars49[5] = edvechocode;
                temp_stack_local_vars49[6] = edvechocodelinked;
                temp_stack_local_vars49[7] = edvcodelinked;
                temp_stack_local_vars49[8] = edvar;
                temp_stack_local_vars49[9] = edvarlinked;
                temp_stack_local_vars49[10] = edvarvalue;
                temp_stack_local_vars49[11] = edvarvalueserialized;
                temp_stack_local_vars49[12] = edvarname;
                temp_stack_local_vars49[13] = edvnew;
                temp_stack_local_vars49[14] = edvcode;
                temp_stack_local_vars49[15] = edvDebugPause;
                temp_stack_local_vars49[16] = session;
                temp_stack_local_vars49[17] = arguments;
                temp_stack_local_vars49[18] = subVar;
                temp_stack_local_vars49[19] = edvRoot;
                temp_stack_local_vars49[20] = lTitle;
                temp_stack_local_vars49[21] = ReturnValue;
                // Opens the header block of the full layout. MainHeader and MainTitle are both
                // closed by the two div closers after the title content.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            @"<div id=""MainHeader"">"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars50 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars50[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars50[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars50[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars50[3]));
                session = _stack_local_vars50[16];
                arguments = _stack_local_vars50[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars50[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars50[19], true);
                lTitle = _stack_local_vars50[20];
                ReturnValue = _stack_local_vars50[21];
                object[] temp_stack_local_vars51 = stackFrame.localVars;
                temp_stack_local_vars51[0] = edvClient;
                temp_stack_local_vars51[1] = edvSender;
                temp_stack_local_vars51[2] = edvJSData;
                temp_stack_local_vars51[3] = _echocode;
                temp_stack_local_vars51[4] = echo;
                temp_stack_local_vars51[5] = edvechocode;
                temp_stack_local_vars51[6] = edvechocodelinked;
                temp_stack_local_vars51[7] = edvcodelinked;
                temp_stack_local_vars51[8] = edvar;
                temp_stack_local_vars51[9] = edvarlinked;
                temp_stack_local_vars51[10] = edvarvalue;
                temp_stack_local_vars51[11] = edvarvalueserialized;
                temp_stack_local_vars51[12] = edvarname;
                temp_stack_local_vars51[13] = edvnew;
                temp_stack_local_vars51[14] = edvcode;
                temp_stack_local_vars51[15] = edvDebugPause;
                temp_stack_local_vars51[16] = session;
                temp_stack_local_vars51[17] = arguments;
                temp_stack_local_vars51[18] = subVar;
                temp_stack_local_vars51[19] = edvRoot;
                temp_stack_local_vars51[20] = lTitle;
                temp_stack_local_vars51[21] = ReturnValue;
                // Opens MainTitle. Its content depends on whether a title value was found.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            @"<div id=""MainTitle"">"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars52 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars52[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars52[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars52[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars52[3]));
                session = _stack_local_vars52[16];
                arguments = _stack_local_vars52[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars52[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars52[19], true);
                lTitle = _stack_local_vars52[20];
                ReturnValue = _stack_local_vars52[21];
                // Uses JScript equality against DBNull.Value, so a null lTitle also matches. That
                // happens when neither ..Title nor ..edvAppli.Title exists, and the header shows
                // two mailto links built from the {Sys} admin address.
                if (Microsoft.JScript.Equality.JScriptEquals(lTitle, System.DBNull.Value)) {
                    object[] temp_stack_local_vars53 = stackFrame.localVars;
                    temp_stack_local_vars53[0] = edvClient;
                    temp_stack_local_vars53[1] = edvSender;
                    temp_stack_local_vars53[2] = edvJSData;
                    temp_stack_local_vars53[3] = _echocode;
                    temp_stack_local_vars53[4] = echo;
                    temp_stack_local_vars53[5] = edvechocode;
                    temp_stack_local_vars53[6] = edvechocodelinked;
                    temp_stack_local_vars53[7] = edvcodelinked;
                    temp_stack_local_vars53[8] = edvar;
                    temp_stack_local_vars53[9] = edvarlinked;
                    temp_stack_local_vars53[10] = edvarvalue;
                    temp_stack_local_vars53[11] = edvarvalueserialized;
                    temp_stack_local_vars53[12] = edvarname;
                    temp_stack_local_vars53[13] = edvnew;
                    temp_stack_local_vars53[14] = edvcode;
                    temp_stack_local_vars53[15] = edvDebugPause;
                    temp_stack_local_vars53[16] = session;
                    temp_stack_local_vars53[17] = arguments;
                    temp_stack_local_vars53[18] = subVar;
                    temp_stack_local_vars53[19] = edvRoot;
                    temp_stack_local_vars53[20] = lTitle;
                    temp_stack_local_vars53[21] = ReturnValue;
                    // Opens the first mailto link. The address written next goes directly into its
                    // href.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                @"<a href=""mailto:"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars54 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars54[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars54[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars54[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars54[3]));
                    session = _stack_local_vars54[16];
                    arguments = _stack_local_vars54[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars54[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars54[19], true);
                    lTitle = _stack_local_vars54[20];
                    ReturnValue = _stack_local_vars54[21];
                    object[] temp_stack_local_vars115 = stackFrame.localVars;
                    temp_stack_local_vars115[0] = edvClient;
                    temp_stack_local_vars115[1] = edvSender;
                    temp_stack_local_vars115[2] = edvJSData;
                    temp_stack_local_vars115[3] = _echocode;
                    temp_stack_local_vars115[4] = echo;
                    temp_stack_local_vars115[5] = edvechocode;
                    temp_stack_local_vars115[6] = edvechocodelinked;
                    temp_stack_local_vars115[7] = edvcodelinked;
                    temp_stack_local_vars115[8] = edvar;
                    temp_stack_local_vars115[9] = edvarlinked;
                    temp_stack_local_vars115[10] = edvarvalue;
                    temp_stack_local_vars115[11] = edvarvalueserialized;
                    temp_stack_local_vars115[12] = edvarname;
                    temp_stack_local_vars115[13] = edvnew;
                    temp_stack_local_vars115[14] = edvcode;
                    temp_stack_local_vars115[15] = edvDebugPause;
                    temp_stack_local_vars115[16] = session;
                    temp_stack_local_vars115[17] = arguments;
                    temp_stack_local_vars115[18] = subVar;
                    temp_stack_local_vars115[19] = edvRoot;
                    temp_stack_local_vars115[20] = lTitle;
                    temp_stack_local_vars115[21] = ReturnValue;
                    // Reads edv["{Sys}"], then Admin, User and EMail through chained late
                    // bindings. Unlike the Veldetec chain, no step is guarded by a truthy test.
                    object  sysVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[] {
                                "{Sys}"}, false, true, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars115 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars115[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars115[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars115[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars115[3]));
                    session = _stack_local_vars115[16];
                    arguments = _stack_local_vars115[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars115[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars115[19], true);
                    lTitle = _stack_local_vars115[20];
                    ReturnValue = _stack_local_vars115[21];
                    Microsoft.JScript.LateBinding sysAdmin = new Microsoft.JScript.LateBinding("Admin");
                    sysAdmin.obj = Microsoft.JScript.Convert.ToObject(sysVar, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    Microsoft.JScript.LateBinding sysAdminUser = new Microsoft.JScript.LateBinding("User");
                    sysAdminUser.obj = Microsoft.JScript.Convert.ToObject(sysAdmin.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    Microsoft.JScript.LateBinding sysAdminUserEMail = new Microsoft.JScript.LateBinding("EMail");
                    sysAdminUserEMail.obj = Microsoft.JScript.Convert.ToObject(sysAdminUser.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Writes the address into the href. A null or undefined address becomes ""
                    // through echo's conversions.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                sysAdminUserEMail.GetNonMissingValue()}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars116 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars116[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars116[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars116[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars116[3]));
                    session = _stack_local_vars116[16];
                    arguments = _stack_local_vars116[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars116[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars116[19], true);
                    lTitle = _stack_local_vars116[20];
                    ReturnValue = _stack_local_vars116[21];
                    object[] temp_stack_local_vars55 = stackFrame.localVars;
                    temp_stack_local_vars55[0] = edvClient;
                    temp_stack_local_vars55[1] = edvSender;
                    temp_stack_local_vars55[2] = edvJSData;
                    temp_stack_local_vars55[3] = _echocode;
                    temp_stack_local_vars55[4] = echo;
                    temp_stack_local_vars55[5] = edvechocode;
                    temp_stack_local_vars55[6] = edvechocodelinked;
                    temp_stack_local_vars55[7] = edvcodelinked;
                    temp_stack_local_vars55[8] = edvar;
                    temp_stack_local_vars55[9] = edvarlinked;
                    temp_stack_local_vars55[10] = edvarvalue;
                    temp_stack_local_vars55[11] = edvarvalueserialized;
                    temp_stack_local_vars55[12] = edvarname;
                    temp_stack_local_vars55[13] = edvnew;
                    temp_stack_local_vars55[14] = edvcode;
                    temp_stack_local_vars55[15] = edvDebugPause;
                    temp_stack_local_vars55[16] = session;
                    temp_stack_local_vars55[17] = arguments;
                    temp_stack_local_vars55[18] = subVar;
                    temp_stack_local_vars55[19] = edvRoot;
                    temp_stack_local_vars55[20] = lTitle;
                    temp_stack_local_vars55[21] = ReturnValue;
                    // Writes static markup in one call. It closes the first link's href, adds a
                    // small image and the bold text EDV with a small suffix, and opens a second
                    // mailto href.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                @"""><img src=""Images/EDV.png"" border=""0"" width=""16""/></a>&nbsp;<b>EDV</b><small>ariables</small>&nbsp;<a href=""mailto:"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars56 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars56[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars56[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars56[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars56[3]));
                    session = _stack_local_vars56[16];
                    arguments = _stack_local_vars56[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars56[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars56[19], true);
                    lTitle = _stack_local_vars56[20];
                    ReturnValue = _stack_local_vars56[21];
                    object[] temp_stack_local_vars117 = stackFrame.localVars;
                    temp_stack_local_vars117[0] = edvClient;
                    temp_stack_local_vars117[1] = edvSender;
                    temp_stack_local_vars117[2] = edvJSData;
                    temp_stack_local_vars117[3] = _echocode;
                    temp_stack_local_vars117[4] = echo;
                    temp_stack_local_vars117[5] = edvechocode;
                    temp_stack_local_vars117[6] = edvechocodelinked;
                    temp_stack_local_vars117[7] = edvcodelinked;
                    temp_stack_local_vars117[8] = edvar;
                    temp_stack_local_vars117[9] = edvarlinked;
                    temp_stack_local_vars117[10] = edvarvalue;
                    temp_stack_local_vars117[11] = edvarvalueserialized;
                    temp_stack_local_vars117[12] = edvarname;
                    temp_stack_local_vars117[13] = edvnew;
                    temp_stack_local_vars117[14] = edvcode;
                    temp_stack_local_vars117[15] = edvDebugPause;
                    temp_stack_local_vars117[16] = session;
                    temp_stack_local_vars117[17] = arguments;
                    temp_stack_local_vars117[18] = subVar;
                    temp_stack_local_vars117[19] = edvRoot;
                    temp_stack_local_vars117[20] = lTitle;
                    temp_stack_local_vars117[21] = ReturnValue;
                    // Repeats the {Sys}.Admin.User.EMail lookup in full for the second link, so
                    // both links use the address as read at each call.
                    object  sysVar2 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[] {
                                "{Sys}"}, false, true, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars117 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars117[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars117[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars117[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars117[3]));
                    session = _stack_local_vars117[16];
                    arguments = _stack_local_vars117[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars117[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars117[19], true);
                    lTitle = _stack_local_vars117[20];
                    ReturnValue = _stack_local_vars117[21];
                    Microsoft.JScript.LateBinding sysAdmin2 = new Microsoft.JScript.LateBinding("Admin");
                    sysAdmin2.obj = Microsoft.JScript.Convert.ToObject(sysVar2, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    Microsoft.JScript.LateBinding sysAdminUser2 = new Microsoft.JScript.LateBinding("User");
                    sysAdminUser2.obj = Microsoft.JScript.Convert.ToObject(sysAdmin2.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    Microsoft.JScript.LateBinding sysAdminUserEMail2 = new Microsoft.JScript.LateBinding("EMail");
                    sysAdminUserEMail2.obj = Microsoft.JScript.Convert.ToObject(sysAdminUser2.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Writes the address for the second mailto link.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                sysAdminUserEMail2.GetNonMissingValue()}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars118 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars118[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars118[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars118[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars118[3]));
                    session = _stack_local_vars118[16];
                    arguments = _stack_local_vars118[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars118[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars118[19], true);
                    lTitle = _stack_local_vars118[20];
                    ReturnValue = _stack_local_vars118[21];
                    object[] temp_stack_local_vars57 = stackFrame.localVars;
                    temp_stack_local_vars57[0] = edvClient;
                    temp_stack_local_vars57[1] = edvSender;
                    temp_stack_local_vars57[2] = edvJSData;
                    temp_stack_local_vars57[3] = _echocode;
                    temp_stack_local_vars57[4] = echo;
                    temp_stack_local_vars57[5] = edvechocode;
                    temp_stack_local_vars57[6] = edvechocodelinked;
                    temp_stack_local_vars57[7] = edvcodelinked;
                    temp_stack_local_vars57[8] = edvar;
                    temp_stack_local_vars57[9] = edvarlinked;
                    temp_stack_local_vars57[10] = edvarvalue;
                    temp_stack_local_vars57[11] = edvarvalueserialized;
                    temp_stack_local_vars57[12] = edvarname;
                    temp_stack_local_vars57[13] = edvnew;
                    temp_stack_local_vars57[14] = edvcode;
                    temp_stack_local_vars57[15] = edvDebugPause;
                    temp_stack_local_vars57[16] = session;
                    temp_stack_local_vars57[17] = arguments;
                    temp_stack_local_vars57[18] = subVar;
                    temp_stack_local_vars57[19] = edvRoot;
                    temp_stack_local_vars57[20] = lTitle;
                    temp_stack_local_vars57[21] = ReturnValue;
                    // Closes the second link around a small inverted image, which completes the
                    // untitled header.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                @"""><img src=""Images/EDVInv.png"" border=""0"" height=""16""/></a>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars58 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars58[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars58[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars58[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars58[3]));
                    session = _stack_local_vars58[16];
                    arguments = _stack_local_vars58[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars58[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars58[19], true);
                    lTitle = _stack_local_vars58[20];
                    ReturnValue = _stack_local_vars58[21];
                } else {
                    
                    // Builds a titled link when a title value exists. The href is assembled from
                    // five echo calls and the link text is lTitle.
                    object[] temp_stack_local_vars59 = stackFrame.localVars;
                    temp_stack_local_vars59[0] = edvClient;
                    temp_stack_local_vars59[1] = edvSender;
                    temp_stack_local_vars59[2] = edvJSData;
                    temp_stack_local_vars59[3] = _echocode;
                    temp_stack_local_vars59[4] = echo;
                    temp_stack_local_vars59[5] = edvechocode;
                    temp_stack_local_vars59[6] = edvechocodelinked;
                    temp_stack_local_vars59[7] = edvcodelinked;
                    temp_stack_local_vars59[8] = edvar;
                    temp_stack_local_vars59[9] = edvarlinked;
                    temp_stack_local_vars59[10] = edvarvalue;
                    temp_stack_local_vars59[11] = edvarvalueserialized;
                    temp_stack_local_vars59[12] = edvarname;
                    temp_stack_local_vars59[13] = edvnew;
                    temp_stack_local_vars59[14] = edvcode;
                    temp_stack_local_vars59[15] = edvDebugPause;
                    temp_stack_local_vars59[16] = session;
                    temp_stack_local_vars59[17] = arguments;
                    temp_stack_local_vars59[18] = subVar;
                    temp_stack_local_vars59[19] = edvRoot;
                    temp_stack_local_vars59[20] = lTitle;
                    temp_stack_local_vars59[21] = ReturnValue;
                    // Opens the href. The next four echo calls build its value in order, so they
                    // must not be reordered.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                @"<a href="""}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars60 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars60[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars60[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars60[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars60[3]));
                    session = _stack_local_vars60[16];
                    arguments = _stack_local_vars60[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars60[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars60[19], true);
                    lTitle = _stack_local_vars60[20];
                    ReturnValue = _stack_local_vars60[21];
                    object[] temp_stack_local_vars61 = stackFrame.localVars;
                    temp_stack_local_vars61[0] = edvClient;
                    temp_stack_local_vars61[1] = edvSender;
                    temp_stack_local_vars61[2] = edvJSData;
                    temp_stack_local_vars61[3] = _echocode;
                    temp_stack_local_vars61[4] = echo;
                    temp_stack_local_vars61[5] = edvechocode;
                    temp_stack_local_vars61[6] = edvechocodelinked;
                    temp_stack_local_vars61[7] = edvcodelinked;
                    temp_stack_local_vars61[8] = edvar;
                    temp_stack_local_vars61[9] = edvarlinked;
                    temp_stack_local_vars61[10] = edvarvalue;
                    temp_stack_local_vars61[11] = edvarvalueserialized;
                    temp_stack_local_vars61[12] = edvarname;
                    temp_stack_local_vars61[13] = edvnew;
                    temp_stack_local_vars61[14] = edvcode;
                    temp_stack_local_vars61[15] = edvDebugPause;
                    temp_stack_local_vars61[16] = session;
                    temp_stack_local_vars61[17] = arguments;
                    temp_stack_local_vars61[18] = subVar;
                    temp_stack_local_vars61[19] = edvRoot;
                    temp_stack_local_vars61[20] = lTitle;
                    temp_stack_local_vars61[21] = ReturnValue;
                    // Applies edvTools.Domain three times to the sender's Name. The result is the
                    // first part of the link target.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                EDV.edvTools.Domain(EDV.edvTools.Domain(EDV.edvTools.Domain(edvSender.Name.ToString())))}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars62 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars62[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars62[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars62[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars62[3]));
                    session = _stack_local_vars62[16];
                    arguments = _stack_local_vars62[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars62[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars62[19], true);
                    lTitle = _stack_local_vars62[20];
                    ReturnValue = _stack_local_vars62[21];
                    object[] temp_stack_local_vars119 = stackFrame.localVars;
                    temp_stack_local_vars119[0] = edvClient;
                    temp_stack_local_vars119[1] = edvSender;
                    temp_stack_local_vars119[2] = edvJSData;
                    temp_stack_local_vars119[3] = _echocode;
                    temp_stack_local_vars119[4] = echo;
                    temp_stack_local_vars119[5] = edvechocode;
                    temp_stack_local_vars119[6] = edvechocodelinked;
                    temp_stack_local_vars119[7] = edvcodelinked;
                    temp_stack_local_vars119[8] = edvar;
                    temp_stack_local_vars119[9] = edvarlinked;
                    temp_stack_local_vars119[10] = edvarvalue;
                    temp_stack_local_vars119[11] = edvarvalueserialized;
                    temp_stack_local_vars119[12] = edvarname;
                    temp_stack_local_vars119[13] = edvnew;
                    temp_stack_local_vars119[14] = edvcode;
                    temp_stack_local_vars119[15] = edvDebugPause;
                    temp_stack_local_vars119[16] = session;
                    temp_stack_local_vars119[17] = arguments;
                    temp_stack_local_vars119[18] = subVar;
                    temp_stack_local_vars119[19] = edvRoot;
                    temp_stack_local_vars119[20] = lTitle;
                    temp_stack_local_vars119[21] = ReturnValue;
                    // Appends the fixed word edvmaster after the triple-Domain prefix.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                "edvmaster"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars119 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars119[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars119[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars119[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars119[3]));
                    session = _stack_local_vars119[16];
                    arguments = _stack_local_vars119[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars119[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars119[19], true);
                    lTitle = _stack_local_vars119[20];
                    ReturnValue = _stack_local_vars119[21];
                    object[] temp_stack_local_vars120 = stackFrame.localVars;
                    temp_stack_local_vars120[0] = edvClient;
                    temp_stack_local_vars120[1] = edvSender;
                    temp_stack_local_vars120[2] = edvJSData;
                    temp_stack_local_vars120[3] = _echocode;
                    temp_stack_local_vars120[4] = echo;
                    temp_stack_local_vars120[5] = edvechocode;
                    temp_stack_local_vars120[6] = edvechocodelinked;
                    temp_stack_local_vars120[7] = edvcodelinked;
                    temp_stack_local_vars120[8] = edvar;
                    temp_stack_local_vars120[9] = edvarlinked;
                    temp_stack_local_vars120[10] = edvarvalue;
                    temp_stack_local_vars120[11] = edvarvalueserialized;
                    temp_stack_local_vars120[12] = edvarname;
                    temp_stack_local_vars120[13] = edvnew;
                    temp_stack_local_vars120[14] = edvcode;
                    temp_stack_local_vars120[15] = edvDebugPause;
                    temp_stack_local_vars120[16] = session;
                    temp_stack_local_vars120[17] = arguments;
                    temp_stack_local_vars120[18] = subVar;
                    temp_stack_local_vars120[19] = edvRoot;
                    temp_stack_local_vars120[20] = lTitle;
                    temp_stack_local_vars120[21] = ReturnValue;
                    // Appends the "?" that separates the link target from its query part.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                "?"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars120 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars120[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars120[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars120[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars120[3]));
                    session = _stack_local_vars120[16];
                    arguments = _stack_local_vars120[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars120[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars120[19], true);
                    lTitle = _stack_local_vars120[20];
                    ReturnValue = _stack_local_vars120[21];
                    object[] temp_stack_local_vars121 = stackFrame.localVars;
                    temp_stack_local_vars121[0] = edvClient;
                    temp_stack_local_vars121[1] = edvSender;
                    temp_stack_local_vars121[2] = edvJSData;
                    temp_stack_local_vars121[3] = _echocode;
                    temp_stack_local_vars121[4] = echo;
                    temp_stack_local_vars121[5] = edvechocode;
                    temp_stack_local_vars121[6] = edvechocodelinked;
                    temp_stack_local_vars121[7] = edvcodelinked;
                    temp_stack_local_vars121[8] = edvar;
                    temp_stack_local_vars121[9] = edvarlinked;
                    temp_stack_local_vars121[10] = edvarvalue;
                    temp_stack_local_vars121[11] = edvarvalueserialized;
                    temp_stack_local_vars121[12] = edvarname;
                    temp_stack_local_vars121[13] = edvnew;
                    temp_stack_local_vars121[14] = edvcode;
                    temp_stack_local_vars121[15] = edvDebugPause;
                    temp_stack_local_vars121[16] = session;
                    temp_stack_local_vars121[17] = arguments;
                    temp_stack_local_vars121[18] = subVar;
                    temp_stack_local_vars121[19] = edvRoot;
                    temp_stack_local_vars121[20] = lTitle;
                    temp_stack_local_vars121[21] = ReturnValue;
                    // Applies edvTools.Domain four times, one more time than for the target
                    // prefix, to the same sender name. This starts the query part.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                EDV.edvTools.Domain(EDV.edvTools.Domain(EDV.edvTools.Domain(EDV.edvTools.Domain(edvSender.Name))))}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars121 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars121[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars121[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars121[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars121[3]));
                    session = _stack_local_vars121[16];
                    arguments = _stack_local_vars121[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars121[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars121[19], true);
                    lTitle = _stack_local_vars121[20];
                    ReturnValue = _stack_local_vars121[21];
                    object[] temp_stack_local_vars63 = stackFrame.localVars;
                    temp_stack_local_vars63[0] = edvClient;
                    temp_stack_local_vars63[1] = edvSender;
                    temp_stack_local_vars63[2] = edvJSData;
                    temp_stack_local_vars63[3] = _echocode;
                    temp_stack_local_vars63[4] = echo;
                    temp_stack_local_vars63[5] = edvechocode;
                    temp_stack_local_vars63[6] = edvechocodelinked;
                    temp_stack_local_vars63[7] = edvcodelinked;
                    temp_stack_local_vars63[8] = edvar;
                    temp_stack_local_vars63[9] = edvarlinked;
                    temp_stack_local_vars63[10] = edvarvalue;
                    temp_stack_local_vars63[11] = edvarvalueserialized;
                    temp_stack_local_vars63[12] = edvarname;
                    temp_stack_local_vars63[13] = edvnew;
                    temp_stack_local_vars63[14] = edvcode;
                    temp_stack_local_vars63[15] = edvDebugPause;
                    temp_stack_local_vars63[16] = session;
                    temp_stack_local_vars63[17] = arguments;
                    temp_stack_local_vars63[18] = subVar;
                    temp_stack_local_vars63[19] = edvRoot;
                    temp_stack_local_vars63[20] = lTitle;
                    temp_stack_local_vars63[21] = ReturnValue;
                    // Appends "Inner.@=Accueil" and closes the href attribute and the opening
                    // anchor tag. The query therefore names an Inner value, which a later request
                    // can pick up through arguments.Main.Inner.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                @"Inner.@=Accueil"">"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars64 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars64[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars64[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars64[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars64[3]));
                    session = _stack_local_vars64[16];
                    arguments = _stack_local_vars64[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars64[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars64[19], true);
                    lTitle = _stack_local_vars64[20];
                    ReturnValue = _stack_local_vars64[21];
                    object[] temp_stack_local_vars65 = stackFrame.localVars;
                    temp_stack_local_vars65[0] = edvClient;
                    temp_stack_local_vars65[1] = edvSender;
                    temp_stack_local_vars65[2] = edvJSData;
                    temp_stack_local_vars65[3] = _echocode;
                    temp_stack_local_vars65[4] = echo;
                    temp_stack_local_vars65[5] = edvechocode;
                    temp_stack_local_vars65[6] = edvechocodelinked;
                    temp_stack_local_vars65[7] = edvcodelinked;
                    temp_stack_local_vars65[8] = edvar;
                    temp_stack_local_vars65[9] = edvarlinked;
                    temp_stack_local_vars65[10] = edvarvalue;
                    temp_stack_local_vars65[11] = edvarvalueserialized;
                    temp_stack_local_vars65[12] = edvarname;
                    temp_stack_local_vars65[13] = edvnew;
                    temp_stack_local_vars65[14] = edvcode;
                    temp_stack_local_vars65[15] = edvDebugPause;
                    temp_stack_local_vars65[16] = session;
                    temp_stack_local_vars65[17] = arguments;
                    temp_stack_local_vars65[18] = subVar;
                    temp_stack_local_vars65[19] = edvRoot;
                    temp_stack_local_vars65[20] = lTitle;
                    temp_stack_local_vars65[21] = ReturnValue;
                    // Writes the title value as the link text. It is written as echo converts it,
                    // without escaping.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                lTitle}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars66 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars66[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars66[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars66[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars66[3]));
                    session = _stack_local_vars66[16];
                    arguments = _stack_local_vars66[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars66[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars66[19], true);
                    lTitle = _stack_local_vars66[20];
                    ReturnValue = _stack_local_vars66[21];
                    object[] temp_stack_local_vars67 = stackFrame.localVars;
                    temp_stack_local_vars67[0] = edvClient;
                    temp_stack_local_vars67[1] = edvSender;
                    temp_stack_local_vars67[2] = edvJSData;
                    temp_stack_local_vars67[3] = _echocode;
                    temp_stack_local_vars67[4] = echo;
                    temp_stack_local_vars67[5] = edvechocode;
                    temp_stack_local_vars67[6] = edvechocodelinked;
                    temp_stack_local_vars67[7] = edvcodelinked;
                    temp_stack_local_vars67[8] = edvar;
                    temp_stack_local_vars67[9] = edvarlinked;
                    temp_stack_local_vars67[10] = edvarvalue;
                    temp_stack_local_vars67[11] = edvarvalueserialized;
                    temp_stack_local_vars67[12] = edvarname;
                    temp_stack_local_vars67[13] = edvnew;
                    temp_stack_local_vars67[14] = edvcode;
                    temp_stack_local_vars67[15] = edvDebugPause;
                    temp_stack_local_vars67[16] = session;
                    temp_stack_local_vars67[17] = arguments;
                    temp_stack_local_vars67[18] = subVar;
                    temp_stack_local_vars67[19] = edvRoot;
                    temp_stack_local_vars67[20] = lTitle;
                    temp_stack_local_vars67[21] = ReturnValue;
                    // Closes the titled link.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                @"</a>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars68 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars68[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars68[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars68[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars68[3]));
                    session = _stack_local_vars68[16];
                    arguments = _stack_local_vars68[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars68[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars68[19], true);
                    lTitle = _stack_local_vars68[20];
                    ReturnValue = _stack_local_vars68[21];
                }
                object[] temp_stack_local_vars69 = stackFrame.localVars;
                temp_stack_local_vars69[0] = edvClient;
                temp_stack_local_vars69[1] = edvSender;
                temp_stack_local_vars69[2] = edvJSData;
                temp_stack_local_vars69[3] = _echocode;
                temp_stack_local_vars69[4] = echo;
                temp_stack_local_vars69[5] = edvechocode;
                temp_stack_local_vars69[6] = edvechocodelinked;
                temp_stack_local_vars69[7] = edvcodelinked;
                temp_stack_local_vars69[8] = edvar;
                temp_stack_local_vars69[9] = edvarlinked;
                temp_stack_local_vars69[10] = edvarvalue;
                temp_stack_local_vars69[11] = edvarvalueserialized;
                temp_stack_local_vars69[12] = edvarname;
                temp_stack_local_vars69[13] = edvnew;
                temp_stack_local_vars69[14] = edvcode;
                temp_stack_local_vars69[15] = edvDebugPause;
                temp_stack_local_vars69[16] = session;
                temp_stack_local_vars69[17] = arguments;
                temp_stack_local_vars69[18] = subVar;
                temp_stack_local_vars69[19] = edvRoot;
                temp_stack_local_vars69[20] = lTitle;
                temp_stack_local_vars69[21] = ReturnValue;
                // Closes MainTitle. This runs after both header variants.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            @"</div>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars70 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars70[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars70[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars70[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars70[3]));
                session = _stack_local_vars70[16];
                arguments = _stack_local_vars70[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars70[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars70[19], true);
                lTitle = _stack_local_vars70[20];
                ReturnValue = _stack_local_vars70[21];
                object[] temp_stack_local_vars122 = stackFrame.localVars;
                temp_stack_local_vars122[0] = edvClient;
                temp_stack_local_vars122[1] = edvSender;
                temp_stack_local_vars122[2] = edvJSData;
                temp_stack_local_vars122[3] = _echocode;
                temp_stack_local_vars122[4] = echo;
                temp_stack_local_vars122[5] = edvechocode;
                temp_stack_local_vars122[6] = edvechocodelinked;
                temp_stack_local_vars122[7] = edvcodelinked;
                temp_stack_local_vars122[8] = edvar;
                temp_stack_local_vars122[9] = edvarlinked;
                temp_stack_local_vars122[10] = edvarvalue;
                temp_stack_local_vars122[11] = edvarvalueserialized;
                temp_stack_local_vars122[12] = edvarname;
                temp_stack_local_vars122[13] = edvnew;
                temp_stack_local_vars122[14] = edvcode;
                temp_stack_local_vars122[15] = edvDebugPause;
                temp_stack_local_vars122[16] = session;
                temp_stack_local_vars122[17] = arguments;
                temp_stack_local_vars122[18] = subVar;
                temp_stack_local_vars122[19] = edvRoot;
                temp_stack_local_vars122[20] = lTitle;
                temp_stack_local_vars122[21] = ReturnValue;
                // Closes MainHeader.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            @"</div>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars122 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars122[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars122[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars122[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars122[3]));
                session = _stack_local_vars122[16];
                arguments = _stack_local_vars122[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars122[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars122[19], true);
                lTitle = _stack_local_vars122[20];
                ReturnValue = _stack_local_vars122[21];
                object[] temp_stack_local_vars71 = stackFrame.localVars;
                temp_stack_local_vars71[0] = edvClient;
                temp_stack_local_vars71[1] = edvSender;
                temp_stack_local_vars71[2] = edvJSData;
                temp_stack_local_vars71[3] = _echocode;
                temp_stack_local_vars71[4] = echo;
                temp_stack_local_vars71[5] = edvechocode;
                temp_stack_local_vars71[6] = edvechocodelinked;
                temp_stack_local_vars71[7] = edvcodelinked;
                temp_stack_local_vars71[8] = edvar;
                temp_stack_local_vars71[9] = edvarlinked;
                temp_stack_local_vars71[10] = edvarvalue;
                temp_stack_local_vars71[11] = edvarvalueserialized;
                temp_stack_local_vars71[12] = edvarname;
                temp_stack_local_vars71[13] = edvnew;
                temp_stack_local_vars71[14] = edvcode;
                temp_stack_local_vars71[15] = edvDebugPause;
                temp_stack_local_vars71[16] = session;
                temp_stack_local_vars71[17] = arguments;
                temp_stack_local_vars71[18] = subVar;
                temp_stack_local_vars71[19] = edvRoot;
                temp_stack_local_vars71[20] = lTitle;
                temp_stack_local_vars71[21] = ReturnValue;
                // Opens MainInner for the main content of the full layout.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            @"<div id=""MainInner"">"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars72 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars72[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars72[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars72[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars72[3]));
                session = _stack_local_vars72[16];
                arguments = _stack_local_vars72[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars72[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars72[19], true);
                lTitle = _stack_local_vars72[20];
                ReturnValue = _stack_local_vars72[21];
                // Takes a separate reference to the client for the linked-variable lookup. The
                // call below goes through this copy, while the frame keeps edvClient.
                EDV.EDVServer.Client  linkClient = edvClient;
                object[] temp_stack_local_vars73 = stackFrame.localVars;
                temp_stack_local_vars73[0] = edvClient;
                temp_stack_local_vars73[1] = edvSender;
                temp_stack_local_vars73[2] = edvJSData;
                temp_stack_local_vars73[3] = _echocode;
                temp_stack_local_vars73[4] = echo;
                temp_stack_local_vars73[5] = edvechocode;
                temp_stack_local_vars73[6] = edvechocodelinked;
                temp_stack_local_vars73[7] = edvcodelinked;
                temp_stack_local_vars73[8] = edvar;
                temp_stack_local_vars73[9] = edvarlinked;
                temp_stack_local_vars73[10] = edvarvalue;
                temp_stack_local_vars73[11] = edvarvalueserialized;
                temp_stack_local_vars73[12] = edvarname;
                temp_stack_local_vars73[13] = edvnew;
                temp_stack_local_vars73[14] = edvcode;
                temp_stack_local_vars73[15] = edvDebugPause;
                temp_stack_local_vars73[16] = session;
                temp_stack_local_vars73[17] = arguments;
                temp_stack_local_vars73[18] = subVar;
                temp_stack_local_vars73[19] = edvRoot;
                temp_stack_local_vars73[20] = lTitle;
                temp_stack_local_vars73[21] = ReturnValue;
                // Resolves "..." relative to the sender. The result is passed to GetVarLinked to
                // find a linked variable.
                EDV.EDVInterfaces.IVariable  parentVar = edvSender["..."];
                object[] _stack_local_vars74 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars74[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars74[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars74[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars74[3]));
                session = _stack_local_vars74[16];
                arguments = _stack_local_vars74[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars74[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars74[19], true);
                lTitle = _stack_local_vars74[20];
                ReturnValue = _stack_local_vars74[21];
                // Asks the client for the variable linked to parentVar. The result decides whether
                // linked HTML code is rendered or the sender or its grandparent is rendered
                // instead.
                EDV.EDVInterfaces.IVariable  linkedVar = linkClient.GetVarLinked(parentVar);
                object[] _stack_local_vars123 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars123[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars123[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars123[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars123[3]));
                session = _stack_local_vars123[16];
                arguments = _stack_local_vars123[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars123[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars123[19], true);
                lTitle = _stack_local_vars123[20];
                ReturnValue = _stack_local_vars123[21];
                subVar = linkedVar;
                // Renders the linked variable only when three conditions hold. It must not be
                // null, its ValueType must compare equal to EDVType.Code, and its ShortName must
                // equal "HTML" under an ordinal, case-sensitive comparison. For example, a linked
                // code variable with ShortName "html" fails the third test. The && operators stop
                // at the first failure, so ValueType is never read from a null subVar.
                if (!Microsoft.JScript.Equality.JScriptEquals(subVar, System.DBNull.Value) && equalityOp.EvaluateEquality(subVar.ValueType, EDV.EDVType.Code) && string.Equals(subVar.ShortName, "HTML")) {
                    object[] temp_stack_local_vars124 = stackFrame.localVars;
                    temp_stack_local_vars124[0] = edvClient;
                    temp_stack_local_vars124[1] = edvSender;
                    temp_stack_local_vars124[2] = edvJSData;
                    temp_stack_local_vars124[3] = _echocode;
                    temp_stack_local_vars124[4] = echo;
                    temp_stack_local_vars124[5] = edvechocode;
                    temp_stack_local_vars124[6] = edvechocodelinked;
                    temp_stack_local_vars124[7] = edvcodelinked;
                    temp_stack_local_vars124[8] = edvar;
                    temp_stack_local_vars124[9] = edvarlinked;
                    temp_stack_local_vars124[10] = edvarvalue;
                    temp_stack_local_vars124[11] = edvarvalueserialized;
                    temp_stack_local_vars124[12] = edvarname;
                    temp_stack_local_vars124[13] = edvnew;
                    temp_stack_local_vars124[14] = edvcode;
                    temp_stack_local_vars124[15] = edvDebugPause;
                    temp_stack_local_vars124[16] = session;
                    temp_stack_local_vars124[17] = arguments;
                    temp_stack_local_vars124[18] = subVar;
                    temp_stack_local_vars124[19] = edvRoot;
                    temp_stack_local_vars124[20] = lTitle;
                    temp_stack_local_vars124[21] = ReturnValue;
                    // Renders the linked HTML code into the main area. Because only one argument
                    // is passed, it shares this call's data.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvechocode, new object[] {
                                subVar}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] _stack_local_vars124 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars124[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars124[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars124[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars124[3]));
                    session = _stack_local_vars124[16];
                    arguments = _stack_local_vars124[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars124[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars124[19], true);
                    lTitle = _stack_local_vars124[20];
                    ReturnValue = _stack_local_vars124[21];
                } else {
                    object[] temp_stack_local_vars125 = stackFrame.localVars;
                    temp_stack_local_vars125[0] = edvClient;
                    temp_stack_local_vars125[1] = edvSender;
                    temp_stack_local_vars125[2] = edvJSData;
                    temp_stack_local_vars125[3] = _echocode;
                    temp_stack_local_vars125[4] = echo;
                    temp_stack_local_vars125[5] = edvechocode;
                    temp_stack_local_vars125[6] = edvechocodelinked;
                    temp_stack_local_vars125[7] = edvcodelinked;
                    temp_stack_local_vars125[8] = edvar;
                    temp_stack_local_vars125[9] = edvarlinked;
                    temp_stack_local_vars125[10] = edvarvalue;
                    temp_stack_local_vars125[11] = edvarvalueserialized;
                    temp_stack_local_vars125[12] = edvarname;
                    temp_stack_local_vars125[13] = edvnew;
                    temp_stack_local_vars125[14] = edvcode;
                    temp_stack_local_vars125[15] = edvDebugPause;
                    temp_stack_local_vars125[16] = session;
                    temp_stack_local_vars125[17] = arguments;
                    temp_stack_local_vars125[18] = subVar;
                    temp_stack_local_vars125[19] = edvRoot;
                    temp_stack_local_vars125[20] = lTitle;
                    temp_stack_local_vars125[21] = ReturnValue;
                    // Tests the upper-cased name for a ".MAIN.HTML" ending when no linked HTML
                    // code was found. For example, "Shop.MAIN.HTML" matches and renders its
                    // grandparent, while "Shop.PAGE.HTML" does not and goes on to the {WEB}.Main
                    // comparison.
                    bool  isMainHtml = (edvSender.NameUpper).EndsWith(".MAIN.HTML");
                    object[] _stack_local_vars125 = stackFrame.localVars;
                    edvClient = ((EDV.EDVServer.Client)(_stack_local_vars125[0]));
                    edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars125[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars125[2]));
                    _echocode = ((System.Text.StringBuilder)(_stack_local_vars125[3]));
                    session = _stack_local_vars125[16];
                    arguments = _stack_local_vars125[17];
                    subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars125[18]));
                    edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars125[19], true);
                    lTitle = _stack_local_vars125[20];
                    ReturnValue = _stack_local_vars125[21];
                    if (isMainHtml) {
                        object[] temp_stack_local_vars126 = stackFrame.localVars;
                        temp_stack_local_vars126[0] = edvClient;
                        temp_stack_local_vars126[1] = edvSender;
                        temp_stack_local_vars126[2] = edvJSData;
                        temp_stack_local_vars126[3] = _echocode;
                        temp_stack_local_vars126[4] = echo;
                        temp_stack_local_vars126[5] = edvechocode;
                        temp_stack_local_vars126[6] = edvechocodelinked;
                        temp_stack_local_vars126[7] = edvcodelinked;
                        temp_stack_local_vars126[8] = edvar;
                        temp_stack_local_vars126[9] = edvarlinked;
                        temp_stack_local_vars126[10] = edvarvalue;
                        temp_stack_local_vars126[11] = edvarvalueserialized;
                        temp_stack_local_vars126[12] = edvarname;
                        temp_stack_local_vars126[13] = edvnew;
                        temp_stack_local_vars126[14] = edvcode;
                        temp_stack_local_vars126[15] = edvDebugPause;
                        temp_stack_local_vars126[16] = session;
                        temp_stack_local_vars126[17] = arguments;
                        temp_stack_local_vars126[18] = subVar;
                        temp_stack_local_vars126[19] = edvRoot;
                        temp_stack_local_vars126[20] = lTitle;
                        temp_stack_local_vars126[21] = ReturnValue;
                        // Renders edvSender.Parent.Parent, two levels above the sender, as the
                        // main content for a .MAIN.HTML sender.
                        Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvechocode, new object[] {
                                    edvSender.Parent.Parent}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        object[] _stack_local_vars126 = stackFrame.localVars;
                        edvClient = ((EDV.EDVServer.Client)(_stack_local_vars126[0]));
                        edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars126[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars126[2]));
                        _echocode = ((System.Text.StringBuilder)(_stack_local_vars126[3]));
                        session = _stack_local_vars126[16];
                        arguments = _stack_local_vars126[17];
                        subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars126[18]));
                        edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars126[19], true);
                        lTitle = _stack_local_vars126[20];
                        ReturnValue = _stack_local_vars126[21];
                    } else {
                        // Captures the sender before the {WEB} lookup, so the comparison below
                        // uses the sender as it was before that call.
                        EDV.EDVServer.Variable  mainSender = edvSender;
                        object[] temp_stack_local_vars127 = stackFrame.localVars;
                        temp_stack_local_vars127[0] = edvClient;
                        temp_stack_local_vars127[1] = edvSender;
                        temp_stack_local_vars127[2] = edvJSData;
                        temp_stack_local_vars127[3] = _echocode;
                        temp_stack_local_vars127[4] = echo;
                        temp_stack_local_vars127[5] = edvechocode;
                        temp_stack_local_vars127[6] = edvechocodelinked;
                        temp_stack_local_vars127[7] = edvcodelinked;
                        temp_stack_local_vars127[8] = edvar;
                        temp_stack_local_vars127[9] = edvarlinked;
                        temp_stack_local_vars127[10] = edvarvalue;
                        temp_stack_local_vars127[11] = edvarvalueserialized;
                        temp_stack_local_vars127[12] = edvarname;
                        temp_stack_local_vars127[13] = edvnew;
                        temp_stack_local_vars127[14] = edvcode;
                        temp_stack_local_vars127[15] = edvDebugPause;
                        temp_stack_local_vars127[16] = session;
                        temp_stack_local_vars127[17] = arguments;
                        temp_stack_local_vars127[18] = subVar;
                        temp_stack_local_vars127[19] = edvRoot;
                        temp_stack_local_vars127[20] = lTitle;
                        temp_stack_local_vars127[21] = ReturnValue;
                        // Reads edv["{WEB}"] through an indexer access, to get its Main member for
                        // the comparison.
                        object  webMainVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new object[] {
                                    "{WEB}"}, false, true, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        object[] _stack_local_vars127 = stackFrame.localVars;
                        edvClient = ((EDV.EDVServer.Client)(_stack_local_vars127[0]));
                        edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars127[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars127[2]));
                        _echocode = ((System.Text.StringBuilder)(_stack_local_vars127[3]));
                        session = _stack_local_vars127[16];
                        arguments = _stack_local_vars127[17];
                        subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars127[18]));
                        edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars127[19], true);
                        lTitle = _stack_local_vars127[20];
                        ReturnValue = _stack_local_vars127[21];
                        Microsoft.JScript.LateBinding webMain = new Microsoft.JScript.LateBinding("Main");
                        webMain.obj = Microsoft.JScript.Convert.ToObject(webMainVar, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Compares the sender with {WEB}.Main using the NotEqual operator object.
                        // The result decides between rendering the sender itself and writing the
                        // edvError div in the else branch.
                        if (!inequalityOp.EvaluateEquality(mainSender, webMain.GetNonMissingValue())) {
                            object[] temp_stack_local_vars128 = stackFrame.localVars;
                            temp_stack_local_vars128[0] = edvClient;
                            temp_stack_local_vars128[1] = edvSender;
                            temp_stack_local_vars128[2] = edvJSData;
                            temp_stack_local_vars128[3] = _echocode;
                            temp_stack_local_vars128[4] = echo;
                            temp_stack_local_vars128[5] = edvechocode;
                            temp_stack_local_vars128[6] = edvechocodelinked;
                            temp_stack_local_vars128[7] = edvcodelinked;
                            temp_stack_local_vars128[8] = edvar;
                            temp_stack_local_vars128[9] = edvarlinked;
                            temp_stack_local_vars128[10] = edvarvalue;
                            temp_stack_local_vars128[11] = edvarvalueserialized;
                            temp_stack_local_vars128[12] = edvarname;
                            temp_stack_local_vars128[13] = edvnew;
                            temp_stack_local_vars128[14] = edvcode;
                            temp_stack_local_vars128[15] = edvDebugPause;
                            temp_stack_local_vars128[16] = session;
                            temp_stack_local_vars128[17] = arguments;
                            temp_stack_local_vars128[18] = subVar;
                            temp_stack_local_vars128[19] = edvRoot;
                            temp_stack_local_vars128[20] = lTitle;
                            temp_stack_local_vars128[21] = ReturnValue;
                            // Renders the sender itself as the main content.
                            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvechocode, new object[] {
                                        edvSender}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                            object[] _stack_local_vars128 = stackFrame.localVars;
                            edvClient = ((EDV.EDVServer.Client)(_stack_local_vars128[0]));
                            edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars128[1]));
                            edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars128[2]));
                            _echocode = ((System.Text.StringBuilder)(_stack_local_vars128[3]));
                            session = _stack_local_vars128[16];
                            arguments = _stack_local_vars128[17];
                            subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars128[18]));
                            edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars128[19], true);
                            lTitle = _stack_local_vars128[20];
                            ReturnValue = _stack_local_vars128[21];
                        } else {
                            object[] temp_stack_local_vars129 = stackFrame.localVars;
                            temp_stack_local_vars129[0] = edvClient;
                            temp_stack_local_vars129[1] = edvSender;
                            temp_stack_local_vars129[2] = edvJSData;
                            temp_stack_local_vars129[3] = _echocode;
                            temp_stack_local_vars129[4] = echo;
                            temp_stack_local_vars129[5] = edvechocode;
                            temp_stack_local_vars129[6] = edvechocodelinked;
                            temp_stack_local_vars129[7] = edvcodelinked;
                            temp_stack_local_vars129[8] = edvar;
                            temp_stack_local_vars129[9] = edvarlinked;
                            temp_stack_local_vars129[10] = edvarvalue;
                            temp_stack_local_vars129[11] = edvarvalueserialized;
                            temp_stack_local_vars129[12] = edvarname;
                            temp_stack_local_vars129[13] = edvnew;
                            temp_stack_local_vars129[14] = edvcode;
                            temp_stack_local_vars129[15] = edvDebugPause;
                            temp_stack_local_vars129[16] = session;
                            temp_stack_local_vars129[17] = arguments;
                            temp_stack_local_vars129[18] = subVar;
                            temp_stack_local_vars129[19] = edvRoot;
                            temp_stack_local_vars129[20] = lTitle;
                            temp_stack_local_vars129[21] = ReturnValue;
                            // Writes an edvError div naming .{WEB}.Main instead of rendering
                            // anything in the main area.
                            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                        @"<div class=""edvError"">Appel récursif de .{WEB}.Main</div>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                            object[] _stack_local_vars129 = stackFrame.localVars;
                            edvClient = ((EDV.EDVServer.Client)(_stack_local_vars129[0]));
                            edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars129[1]));
                            edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars129[2]));
                            _echocode = ((System.Text.StringBuilder)(_stack_local_vars129[3]));
                            session = _stack_local_vars129[16];
                            arguments = _stack_local_vars129[17];
                            subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars129[18]));
                            edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars129[19], true);
                            lTitle = _stack_local_vars129[20];
                            ReturnValue = _stack_local_vars129[21];
                        }
                    }
                }
                object[] temp_stack_local_vars75 = stackFrame.localVars;
                temp_stack_local_vars75[0] = edvClient;
                temp_stack_local_vars75[1] = edvSender;
                temp_stack_local_vars75[2] = edvJSData;
                temp_stack_local_vars75[3] = _echocode;
                temp_stack_local_vars75[4] = echo;
                temp_stack_local_vars75[5] = edvechocode;
                temp_stack_local_vars75[6] = edvechocodelinked;
                temp_stack_local_vars75[7] = edvcodelinked;
                temp_stack_local_vars75[8] = edvar;
                temp_stack_local_vars75[9] = edvarlinked;
                temp_stack_local_vars75[10] = edvarvalue;
                temp_stack_local_vars75[11] = edvarvalueserialized;
                temp_stack_local_vars75[12] = edvarname;
                temp_stack_local_vars75[13] = edvnew;
                temp_stack_local_vars75[14] = edvcode;
                temp_stack_local_vars75[15] = edvDebugPause;
                temp_stack_local_vars75[16] = session;
                temp_stack_local_vars75[17] = arguments;
                temp_stack_local_vars75[18] = subVar;
                temp_stack_local_vars75[19] = edvRoot;
                temp_stack_local_vars75[20] = lTitle;
                temp_stack_local_vars75[21] = ReturnValue;
                // Closes MainInner for the full layout, whichever content branch filled it.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            @"</div>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars76 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars76[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars76[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars76[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars76[3]));
                session = _stack_local_vars76[16];
                arguments = _stack_local_vars76[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars76[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars76[19], true);
                lTitle = _stack_local_vars76[20];
                ReturnValue = _stack_local_vars76[21];
                object[] temp_stack_local_vars77 = stackFrame.localVars;
                temp_stack_local_vars77[0] = edvClient;
                temp_stack_local_vars77[1] = edvSender;
                temp_stack_local_vars77[2] = edvJSData;
                temp_stack_local_vars77[3] = _echocode;
                temp_stack_local_vars77[4] = echo;
                temp_stack_local_vars77[5] = edvechocode;
                temp_stack_local_vars77[6] = edvechocodelinked;
                temp_stack_local_vars77[7] = edvcodelinked;
                temp_stack_local_vars77[8] = edvar;
                temp_stack_local_vars77[9] = edvarlinked;
                temp_stack_local_vars77[10] = edvarvalue;
                temp_stack_local_vars77[11] = edvarvalueserialized;
                temp_stack_local_vars77[12] = edvarname;
                temp_stack_local_vars77[13] = edvnew;
                temp_stack_local_vars77[14] = edvcode;
                temp_stack_local_vars77[15] = edvDebugPause;
                temp_stack_local_vars77[16] = session;
                temp_stack_local_vars77[17] = arguments;
                temp_stack_local_vars77[18] = subVar;
                temp_stack_local_vars77[19] = edvRoot;
                temp_stack_local_vars77[20] = lTitle;
                temp_stack_local_vars77[21] = ReturnValue;
                // Opens the right-aligned footer.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            @"<div id=""MainFooter"" align=""right"">"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars78 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars78[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars78[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars78[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars78[3]));
                session = _stack_local_vars78[16];
                arguments = _stack_local_vars78[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars78[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars78[19], true);
                lTitle = _stack_local_vars78[20];
                ReturnValue = _stack_local_vars78[21];
                object[] temp_stack_local_vars79 = stackFrame.localVars;
                temp_stack_local_vars79[0] = edvClient;
                temp_stack_local_vars79[1] = edvSender;
                temp_stack_local_vars79[2] = edvJSData;
                temp_stack_local_vars79[3] = _echocode;
                temp_stack_local_vars79[4] = echo;
                temp_stack_local_vars79[5] = edvechocode;
                temp_stack_local_vars79[6] = edvechocodelinked;
                temp_stack_local_vars79[7] = edvcodelinked;
                temp_stack_local_vars79[8] = edvar;
                temp_stack_local_vars79[9] = edvarlinked;
                temp_stack_local_vars79[10] = edvarvalue;
                temp_stack_local_vars79[11] = edvarvalueserialized;
                temp_stack_local_vars79[12] = edvarname;
                temp_stack_local_vars79[13] = edvnew;
                temp_stack_local_vars79[14] = edvcode;
                temp_stack_local_vars79[15] = edvDebugPause;
                temp_stack_local_vars79[16] = session;
                temp_stack_local_vars79[17] = arguments;
                temp_stack_local_vars79[18] = subVar;
                temp_stack_local_vars79[19] = edvRoot;
                temp_stack_local_vars79[20] = lTitle;
                temp_stack_local_vars79[21] = ReturnValue;
                // Adds two line breaks of spacing at the top of the footer.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "<br><br>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars80 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars80[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars80[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars80[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars80[3]));
                session = _stack_local_vars80[16];
                arguments = _stack_local_vars80[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars80[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars80[19], true);
                lTitle = _stack_local_vars80[20];
                ReturnValue = _stack_local_vars80[21];
                object[] temp_stack_local_vars81 = stackFrame.localVars;
                temp_stack_local_vars81[0] = edvClient;
                temp_stack_local_vars81[1] = edvSender;
                temp_stack_local_vars81[2] = edvJSData;
                temp_stack_local_vars81[3] = _echocode;
                temp_stack_local_vars81[4] = echo;
                temp_stack_local_vars81[5] = edvechocode;
                temp_stack_local_vars81[6] = edvechocodelinked;
                temp_stack_local_vars81[7] = edvcodelinked;
                temp_stack_local_vars81[8] = edvar;
                temp_stack_local_vars81[9] = edvarlinked;
                temp_stack_local_vars81[10] = edvarvalue;
                temp_stack_local_vars81[11] = edvarvalueserialized;
                temp_stack_local_vars81[12] = edvarname;
                temp_stack_local_vars81[13] = edvnew;
                temp_stack_local_vars81[14] = edvcode;
                temp_stack_local_vars81[15] = edvDebugPause;
                temp_stack_local_vars81[16] = session;
                temp_stack_local_vars81[17] = arguments;
                temp_stack_local_vars81[18] = subVar;
                temp_stack_local_vars81[19] = edvRoot;
                temp_stack_local_vars81[20] = lTitle;
                temp_stack_local_vars81[21] = ReturnValue;
                // Writes a fixed credit line containing a link that opens in a new window.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            @"<i><small>designed with <a href=""http://www.product-home.example"" target=""_blank"">JaldeVel</a></small></i>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars82 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars82[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars82[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars82[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars82[3]));
                session = _stack_local_vars82[16];
                arguments = _stack_local_vars82[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars82[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars82[19], true);
                lTitle = _stack_local_vars82[20];
                ReturnValue = _stack_local_vars82[21];
                object[] temp_stack_local_vars83 = stackFrame.localVars;
                temp_stack_local_vars83[0] = edvClient;
                temp_stack_local_vars83[1] = edvSender;
                temp_stack_local_vars83[2] = edvJSData;
                temp_stack_local_vars83[3] = _echocode;
                temp_stack_local_vars83[4] = echo;
                temp_stack_local_vars83[5] = edvechocode;
                temp_stack_local_vars83[6] = edvechocodelinked;
                temp_stack_local_vars83[7] = edvcodelinked;
                temp_stack_local_vars83[8] = edvar;
                temp_stack_local_vars83[9] = edvarlinked;
                temp_stack_local_vars83[10] = edvarvalue;
                temp_stack_local_vars83[11] = edvarvalueserialized;
                temp_stack_local_vars83[12] = edvarname;
                temp_stack_local_vars83[13] = edvnew;
                temp_stack_local_vars83[14] = edvcode;
                temp_stack_local_vars83[15] = edvDebugPause;
                temp_stack_local_vars83[16] = session;
                temp_stack_local_vars83[17] = arguments;
                temp_stack_local_vars83[18] = subVar;
                temp_stack_local_vars83[19] = edvRoot;
                temp_stack_local_vars83[20] = lTitle;
                temp_stack_local_vars83[21] = ReturnValue;
                // Closes the footer div, which is the last element of the full layout.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "</div>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] _stack_local_vars84 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars84[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars84[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars84[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars84[3]));
                session = _stack_local_vars84[16];
                arguments = _stack_local_vars84[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars84[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars84[19], true);
                lTitle = _stack_local_vars84[20];
                ReturnValue = _stack_local_vars84[21];
            }
            object[] temp_stack_local_vars85 = stackFrame.localVars;
            temp_stack_local_vars85[0] = edvClient;
            temp_stack_local_vars85[1] = edvSender;
            temp_stack_local_vars85[2] = edvJSData;
            temp_stack_local_vars85[3] = _echocode;
            temp_stack_local_vars85[4] = echo;
            temp_stack_local_vars85[5] = edvechocode;
            temp_stack_local_vars85[6] = edvechocodelinked;
            temp_stack_local_vars85[7] = edvcodelinked;
            temp_stack_local_vars85[8] = edvar;
            temp_stack_local_vars85[9] = edvarlinked;
            temp_stack_local_vars85[10] = edvarvalue;
            temp_stack_local_vars85[11] = edvarvalueserialized;
            temp_stack_local_vars85[12] = edvarname;
            temp_stack_local_vars85[13] = edvnew;
            temp_stack_local_vars85[14] = edvcode;
            temp_stack_local_vars85[15] = edvDebugPause;
            temp_stack_local_vars85[16] = session;
            temp_stack_local_vars85[17] = arguments;
            temp_stack_local_vars85[18] = subVar;
            temp_stack_local_vars85[19] = edvRoot;
            temp_stack_local_vars85[20] = lTitle;
            temp_stack_local_vars85[21] = ReturnValue;
            // Closes the body and html elements. This runs after every body layout.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        "</body></html>"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            object[] _stack_local_vars86 = stackFrame.localVars;
            edvClient = ((EDV.EDVServer.Client)(_stack_local_vars86[0]));
            edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars86[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars86[2]));
            _echocode = ((System.Text.StringBuilder)(_stack_local_vars86[3]));
            session = _stack_local_vars86[16];
            arguments = _stack_local_vars86[17];
            subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars86[18]));
            edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars86[19], true);
            lTitle = _stack_local_vars86[20];
            ReturnValue = _stack_local_vars86[21];
            // Uses JScript equality, so a null builder also matches DBNull.Value. A builder exists
            // once any echo has run, and the doctype echo always runs, so normally this branch
            // takes the accumulated text.
            if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                
                object[] temp_stack_local_vars88 = stackFrame.localVars;
                temp_stack_local_vars88[0] = edvClient;
                temp_stack_local_vars88[1] = edvSender;
                temp_stack_local_vars88[2] = edvJSData;
                temp_stack_local_vars88[3] = _echocode;
                temp_stack_local_vars88[4] = echo;
                temp_stack_local_vars88[5] = edvechocode;
                temp_stack_local_vars88[6] = edvechocodelinked;
                temp_stack_local_vars88[7] = edvcodelinked;
                temp_stack_local_vars88[8] = edvar;
                temp_stack_local_vars88[9] = edvarlinked;
                temp_stack_local_vars88[10] = edvarvalue;
                temp_stack_local_vars88[11] = edvarvalueserialized;
                temp_stack_local_vars88[12] = edvarname;
                temp_stack_local_vars88[13] = edvnew;
                temp_stack_local_vars88[14] = edvcode;
                temp_stack_local_vars88[15] = edvDebugPause;
                temp_stack_local_vars88[16] = session;
                temp_stack_local_vars88[17] = arguments;
                temp_stack_local_vars88[18] = subVar;
                temp_stack_local_vars88[19] = edvRoot;
                temp_stack_local_vars88[20] = lTitle;
                temp_stack_local_vars88[21] = ReturnValue;
                // Turns the whole accumulated page into a single string. Everything echoed so far,
                // including the nested renders, is part of it.
                string  lastPageOutput = _echocode.ToString();
                object[] _stack_local_vars89 = stackFrame.localVars;
                edvClient = ((EDV.EDVServer.Client)(_stack_local_vars89[0]));
                edvSender = ((EDV.EDVServer.Variable)(_stack_local_vars89[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(_stack_local_vars89[2]));
                _echocode = ((System.Text.StringBuilder)(_stack_local_vars89[3]));
                session = _stack_local_vars89[16];
                arguments = _stack_local_vars89[17];
                subVar = ((EDV.EDVInterfaces.IVariable)(_stack_local_vars89[18]));
                edvRoot = Microsoft.JScript.Convert.ToString(_stack_local_vars89[19], true);
                lTitle = _stack_local_vars89[20];
                ReturnValue = _stack_local_vars89[21];
                // Sets the method result to the page text, after the read-back so that it is not
                // overwritten by the old contents of slot 21.
                ReturnValue = lastPageOutput;
            } else {
                // Gives DBNull.Value as the result when no builder exists.
                ReturnValue = System.DBNull.Value;
            }
            // Copies the locals into the frame a final time. Slot 21, "return value", receives
            // ReturnValue, so the frame matches the result before it is popped.
            object[] temp_stack_local_vars130 = stackFrame.localVars;
            temp_stack_local_vars130[0] = edvClient;
            temp_stack_local_vars130[1] = edvSender;
            temp_stack_local_vars130[2] = edvJSData;
            temp_stack_local_vars130[3] = _echocode;
            temp_stack_local_vars130[4] = echo;
            temp_stack_local_vars130[5] = edvechocode;
            temp_stack_local_vars130[6] = edvechocodelinked;
            temp_stack_local_vars130[7] = edvcodelinked;
            temp_stack_local_vars130[8] = edvar;
            temp_stack_local_vars130[9] = edvarlinked;
            temp_stack_local_vars130[10] = edvarvalue;
            temp_stack_local_vars130[11] = edvarvalueserialized;
            temp_stack_local_vars130[12] = edvarname;
            temp_stack_local_vars130[13] = edvnew;
            temp_stack_local_vars130[14] = edvcode;
            temp_stack_local_vars130[15] = edvDebugPause;
            temp_stack_local_vars130[16] = session;
            temp_stack_local_vars130[17] = arguments;
            temp_stack_local_vars130[18] = subVar;
            temp_stack_local_vars130[19] = edvRoot;
            temp_stack_local_vars130[20] = lTitle;
            temp_stack_local_vars130[21] = ReturnValue;
        } finally {
            ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
        }
        // Returns the page string or DBNull.Value. The frame has already been popped by the
        // finally block.
        return ReturnValue;
    }
   }
}
