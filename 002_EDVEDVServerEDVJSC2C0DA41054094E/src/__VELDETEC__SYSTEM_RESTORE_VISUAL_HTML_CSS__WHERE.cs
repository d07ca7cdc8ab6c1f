/*
 * Builds a block of HTML stylesheet link tags and, unless the caller's arguments set cache to
 * false, adds a cache-version query string to each URL. Where pushes a JScript stack frame and
 * creates nested script functions bound to the static Where* methods. It then fills the frame's
 * local slots and calls echo again and again, which grows a StringBuilder kept in slot 3. Each
 * nested helper finds the client, the script data, the builder and echo by reading fixed slot
 * indexes of the parent frame, so the slot order declared in Where is shared by all of them. The
 * constructor ties the instance to the parent of the variable it is given.
 */
using System;
using System.Diagnostics;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// A JSCVariable whose Where override returns the link-tag markup as a string. It also holds
    /// the static helpers that back the script functions Where creates.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_CSS__WHERE: JSCVariable
    {
        /// <summary>
        /// Produces the markup by echoing fixed URL fragments, the cache suffix and the value of
        /// the .{WEB}.CSS.JQUERY variable into a shared builder, then returns the builder's text.
        /// arguments.UI and arguments["ui-edv"] switch on two more link tags. The nested functions
        /// are only usable while this frame is on the engine's stack, because each reads the
        /// frame's slots through GetParent().
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The same engine is passed to every late-bound call and conversion below, so all of
            // them work on the stack this method pushes.
            Microsoft.JScript.Vsa.VsaEngine __engine = ((Microsoft.JScript.INeedEngine) this).GetEngine();
            // Declares 21 named slots. Helpers address them by index: 0 is edvClient, 2 is
            // edvJSData, 3 is _echocode and 4 is echo. Reordering or inserting entries before
            // these breaks every Where* method that reads outerLocals by number. The frame must be
            // popped on every exit, which the finally block does.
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
new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16),
new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
new Microsoft.JScript.JSLocalField("versCache", typeof(System.Object).TypeHandle, 18),
new Microsoft.JScript.JSLocalField("edvArgs", typeof(System.Object).TypeHandle, 19),
new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 20)}, __engine);
            // The try exists so the frame pushed above is popped even when a helper or a
            // late-bound call throws.
            try
            {
            // Starts as null. WhereEcho creates the builder on its first call and stores it in
            // slot 3, so this local is not updated until it is read back near the end.
            System.Text.StringBuilder _echocode = null;

            // Creates the echo script function backed by the static WhereEcho. Its field list
            // describes echo's own frame, and the text argument is the script form of that
            // function's body.
            System.Object echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_CSS__WHERE).TypeHandle, "echo", "WhereEcho", new String[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)},false,false,@"function echo(expr, newLine : Boolean) : void {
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
			}", null, __engine);
            // Backed by WhereEdvEchoCode: runs edvServer.edvcode for pvar and echoes the result
            // instead of returning it.
            System.Object edvechocode = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocode", "WhereEdvEchoCode", new String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)},false,false,@"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, __engine);
            // Backed by WhereEdvEchoCodeLinked: reads a variable whose value names another
            // variable, optionally adds a suffix, then echoes the edvcode result for that name.
            System.Object edvechocodelinked = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", new String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)},false,false,@"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, __engine);
            // Backed by WhereEdvCodeLinked: like edvechocodelinked but returns the result, and
            // always appends psubvar without checking for an existing suffix.
            System.Object edvcodelinked = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked", new String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, __engine);
            // Backed by WhereEdvar: looks up a variable, either by indexing a given sender or
            // through edvServer.edvar with this frame's client and data.
            System.Object edvar = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvar", "WhereEdvar", new String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, __engine);
            // Backed by WhereEdvarLinked: a two-step lookup in which the first variable's value is
            // the name of the one returned.
            System.Object edvarlinked = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked", new String[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, __engine);
            // Backed by WhereEdvarValue: returns only the Value of the looked-up variable.
            System.Object edvarvalue = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue", new String[] {"varName"}, new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, __engine);
            // Backed by WhereEdvarValueSerialized: returns ValueSerialized, but null when that
            // value is an array.
            System.Object edvarvalueserialized = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", new String[] {"varName"}, new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, __engine);
            // Backed by WhereEdvarName: returns the Name of the variable found the same way edvar
            // finds it.
            System.Object edvarname = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvarname", "WhereEdvarName", new String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, __engine);
            // Backed by WhereEdvNew: builds a variable from a model and clones it under a new name
            // when one is given.
            System.Object edvnew = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvnew", "WhereEdvNew", new String[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},false,false,@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, __engine);
            // Backed by WhereEdvCode: runs edvServer.edvcode and returns its result. It uses a
            // fresh EDVJSData only when args is given.
            System.Object edvcode = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvcode", "WhereEdvCode", new String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, __engine);
            // Backed by WhereEdvDebugPause. The true flag gives it its own stack frame, which the
            // debug loop needs so evaluated text can read and assign its local names.
            System.Object edvDebugPause = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_CSS__WHERE).TypeHandle, "edvDebugPause", "WhereEdvDebugPause", new String[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{
new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("msg:36", typeof(System.Object).TypeHandle, 4),
new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},true,false,@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, __engine);
            // Late bindings resolve the property names cache, Value and UI at run time, on
            // whatever object is assigned to their obj field before each read.
            Microsoft.JScript.LateBinding cacheBinding = new Microsoft.JScript.LateBinding("cache");
            Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding uiBinding = new Microsoft.JScript.LateBinding("UI");
            // Loose equality with DBNull.Value is the null test here: a null client gives a null
            // session, otherwise the client's jsObject.
            System.Object session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (System.Object) edvClient.jsObject;
            // Same null test: with no script data, arguments is null and every arguments-based
            // branch below is skipped.
            System.Object arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (System.Object) edvJSData.Arguments;
            // noCache becomes true only when arguments is truthy and arguments.cache is strictly
            // the boolean false. A cache value of 0, "" or undefined leaves it false.
            bool noCache = false;
            if (Microsoft.JScript.Convert.ToBoolean(arguments, true))
            {
                cacheBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, __engine);
                // GetNonMissingValue reads arguments.cache. Strict equality means that {cache: 0}
                // still keeps the cache suffix.
                noCache = Microsoft.JScript.StrictEquality.JScriptStrictEquals(cacheBinding.GetNonMissingValue(), false);
            }
            // With caching on, and for example a Version string of 3.1, versCache becomes
            // "edvwbsrv=cache,3.1". With caching off it is the empty string.
            System.Object versCache = noCache ? "" : "edvwbsrv=cache," + EDV.EDVServer.edvServer.Version.ToString();
            // A non-empty versCache gives a query string such as "?edvwbsrv=cache,3.1". An empty
            // one converts to false and gives "", so the URLs end right after ".css".
            System.Object edvArgs = Microsoft.JScript.Convert.ToBoolean(versCache, true) ? "?" + Microsoft.JScript.Convert.ToString(versCache, true) : "";

            // The slots of the frame pushed at the start. Helpers read the same array through
            // GetParent(), so it must be filled before echo or any other helper is first called.
            System.Object[] locals = ((Microsoft.JScript.StackFrame) __engine.ScriptObjectStackTop()).localVars;
            // Slots 0 to 19 follow the order of the JSLocalField array above. Slot 20, the return
            // value, is left unset.
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            // Stores the still-null builder. WhereEcho tests this slot and replaces it with a new
            // builder on first use.
            locals[3] = _echocode;
            // Slot 4 holds echo itself so that edvechocode and edvechocodelinked can call it
            // through the parent frame.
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
            locals[18] = versCache;
            locals[19] = edvArgs;

            // The first link tag is emitted in three pieces: the opening text up to the URL, then
            // edvArgs, then the closing quote and tag. echo gets one argument, so newLine is false
            // and nothing is added between pieces.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{"<link rel=\"stylesheet\" type=\"text/css\" href=\"/edv/css/edvHtml.css"}, false, false, __engine);
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{edvArgs}, false, false, __engine);
            // Closes the first tag with a CRLF and starts the jQuery UI tag, whose file name is
            // split around the version read next.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{"\"/>\r\n<link type=\"text/css\" href=\"/edv/css/ui-lightness/jquery-ui-"}, false, false, __engine);
            // edvar is called with only a name, so edvSender is undefined and the lookup goes
            // through edvServer.edvar with this frame's client and data.
            System.Object jqueryVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]{".{WEB}.CSS.JQUERY"}, false, false, __engine);
            valueBinding.obj = Microsoft.JScript.Convert.ToObject(jqueryVariable, __engine);
            // The variable's Value is echoed into the middle of the file name. With a value of
            // 1.8.2 the URL reads jquery-ui-1.8.2.custom.min.css followed by edvArgs.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{valueBinding.GetNonMissingValue()}, false, false, __engine);
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{".custom.min.css"}, false, false, __engine);
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{edvArgs}, false, false, __engine);
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{"\" rel=\"stylesheet\"/>\r\n"}, false, false, __engine);
            // The UI tag needs both a truthy arguments object and a truthy arguments.UI, read
            // through the late binding.
            if (Microsoft.JScript.Convert.ToBoolean(arguments, true))
            {
                uiBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, __engine);
                if (Microsoft.JScript.Convert.ToBoolean(uiBinding.GetNonMissingValue(), true))
                {
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{"<link rel=\"stylesheet\" type=\"text/css\" href=\"/edv/css/edv.UI.css"}, false, false, __engine);
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{edvArgs}, false, false, __engine);
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{"\"/>"}, false, false, __engine);
                }
            }
            // The ui-edv check calls arguments with the brackets flag set, which reads the member
            // named "ui-edv" by index. Dot syntax cannot express that name because of the hyphen.
            if (Microsoft.JScript.Convert.ToBoolean(arguments, true))
            {
                System.Object uiEdv = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), arguments, new System.Object[]{"ui-edv"}, false, true, __engine);
                if (Microsoft.JScript.Convert.ToBoolean(uiEdv, true))
                {
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{"<link rel=\"stylesheet\" type=\"text/css\" href=\"/edv/css/ui-edv/ui-edv.css"}, false, false, __engine);
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{edvArgs}, false, false, __engine);
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{"\"/>"}, false, false, __engine);
                }
            }
            // Ends the block with two CRLF pairs whichever optional tags were written.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) __engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{"\r\n\r\n"}, false, false, __engine);
            // Reads the builder back from slot 3, because WhereEcho created it there and the
            // _echocode local above still holds null.
            _echocode = (System.Text.StringBuilder) locals[3];
            // Returns the accumulated text. The DBNull branch returns JScript null when the slot
            // holds no builder.
            return Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value) ? (System.Object) System.DBNull.Value : _echocode.ToString();
            }
            finally
            {
                // Pops the frame pushed at the start, keeping the engine's script-object stack
                // balanced for the caller.
                __engine.PopScriptObject();
            }
        }

        /// <summary>
        /// Backs echo. It turns expr into text by its JScript type and appends it to the builder in
        /// the parent frame's slot 3. Strings pass unchanged, booleans become "true" or "false",
        /// and undefined or null become "". Any other value, dates included, is converted with its
        /// ToString. The builder is created on first use and written back so later calls and Where
        /// see the same one.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEcho(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object expr, bool newLine)
        {
            // GetParent() of the current scope is Where's frame. This only works while echo runs
            // inside Where's call.
            System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            System.Text.StringBuilder echoCode = (System.Text.StringBuilder) outerLocals[3];
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    // For example, echo(true) appends "true" and echo(false) appends "false".
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new System.Object[0], false, false, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // Null reaches the default branch because typeof null is not "undefined". It
                    // is turned into "" before ToString would be called on it.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        expr = valueToString.Call(new System.Object[0], false, false, engine);
                    }
                    break;
            }
            // The null test through DBNull creates a builder only when slot 3 is still empty, so
            // all calls append to one builder.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
                echoCode = new System.Text.StringBuilder();
            // newLine appends a line terminator after the text. Where always calls echo with one
            // argument, so its calls take the plain Append path.
            if (newLine)
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            else
                echoCode.Append(expr);
            // Needed because the builder may have been created here. Without this write Where
            // would read back null and return no text.
            outerLocals[3] = echoCode;
        }

        /// <summary>
        /// Backs edvechocode. It runs edvServer.edvcode for pvar with the parent frame's client and
        /// echoes what comes back. A non-null args is wrapped in a new EDVJSData; otherwise the
        /// caller's edvJSData is reused. The method returns null, so the output only reaches the
        /// page through echo.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvEchoCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
        {
            System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outerLocals[2];
            // echo is fetched from slot 4 of the parent frame and called late-bound, so the result
            // goes through the same type-to-text rules as any other echo.
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(outerLocals[4], engine);
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
            return null;
        }

        /// <summary>
        /// Backs edvechocodelinked. pvarlink names a variable whose Value, as a string, is the name
        /// of the code to run. psubvar is appended unless that name already ends with it, and the
        /// edvcode result is echoed. For example, a value of PAGE.A with psubvar .CSS runs
        /// PAGE.A.CSS, and a value of PAGE.A.CSS stays as it is.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvEchoCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outerLocals[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(outerLocals[4], engine);
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            System.Object varName = toStringBinding.Call(new System.Object[0], false, false, engine);
            // A null or empty psubvar coerces to false, so the name from the linked variable is
            // used unchanged.
            if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
            {
                Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                // EndsWith is called late-bound on the name, and the suffix is added only when it
                // returns false. This keeps the suffix from being doubled.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new System.Object[]{psubvar}, false, false, engine), true))
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
        }

        /// <summary>
        /// Backs edvcodelinked. It takes the string Value of the variable named by pvarlink,
        /// appends psubvar, and returns the edvcode result for that name. There is no EndsWith
        /// check, so a value of X.Y with psubvar .Y gives X.Y.Y.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object WhereEdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outerLocals[2];
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            string linkedName = Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, engine), true);
            // string.Concat treats a null psubvar as empty, so a missing suffix leaves the linked
            // name unchanged.
            return EDV.EDVServer.edvServer.edvcode(string.Concat(linkedName, psubvar), edvClient, edvJSData);
        }

        /// <summary>
        /// Backs edvar. When a sender variable is passed, it is indexed by varName. Otherwise the
        /// name is resolved by edvServer.edvar using the client and script data from the parent
        /// frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outerLocals[2];
            // The sender path wins whenever edvSender is not null, so the server lookup is used
            // only for calls without a sender.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                return edvSender[varName];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }

        /// <summary>
        /// Backs edvarlinked. It makes two lookups: the first variable's Value is converted to a
        /// string, and that string is the name passed to the second edvServer.edvar call, whose
        /// variable is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
        {
            System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outerLocals[2];
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            string linkedName = Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, engine), true);
            return EDV.EDVServer.edvServer.edvar(linkedName, edvClient, edvJSData);
        }

        /// <summary>
        /// Backs edvarvalue. It returns the Value of the variable found through edvServer.edvar
        /// with the parent frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object WhereEdvarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outerLocals[2];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }

        /// <summary>
        /// Backs edvarvalueserialized. It reads ValueSerialized and returns JScript null (DBNull)
        /// when the value's runtime type is an array, otherwise the value itself.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object WhereEdvarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outerLocals[2];
            System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType and IsArray are reached through late bindings, so the array test is made on
            // the value's actual runtime type.
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
                return System.DBNull.Value;
            return value;
        }

        /// <summary>
        /// Backs edvarname. It follows the same sender-or-server lookup as WhereEdvar and returns
        /// only the Name of the variable found.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outerLocals[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                return edvSender[varName].Name;
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }

        /// <summary>
        /// Backs edvnew. It builds a variable with Variable.FromModel(source). When newName is
        /// given, it asks the parent frame's client to clone that variable under the new name and
        /// returns the clone.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, string newName)
        {
            // Only slot 0, the client, is needed here, because this helper does no lookup that
            // uses script data.
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[0];
            if (newName == null)
                return EDV.EDVServer.Variable.FromModel(source);
            return edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
        }

        /// <summary>
        /// Backs edvcode. It returns edvServer.edvcode's result for pvar. A non-null args becomes a
        /// new EDVJSData, otherwise the parent frame's edvJSData is passed on.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object WhereEdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
        {
            System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) outerLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outerLocals[2];
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }

        /// <summary>
        /// Backs edvDebugPause. It calls EDVDebug.Pause repeatedly with the debug id, line, current
        /// localValues and a this object. Each non-null string Pause returns is evaluated in this
        /// function's frame, and the result, or an "Error : " message, becomes localValues for the
        /// next Pause call. The loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, System.Object localValues, System.Object thisObject)
        {
            System.Object msg = null;
            System.Object returnValue = null;
            System.Object[] outerLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            // Slot 2 of the parent frame. The loop can replace this reference, and the final value
            // is written back at the end.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) outerLocals[2];
            string toEval;
            // The debug id is 0 when there is no script data. A null or DBNull thisObject is
            // replaced by this function's own this value.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0L : edvJSData.edvDebugId,
                line,
                localValues,
                Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)) != null)
            {
                try
                {
                    // Before each evaluation the current edvJSData is put in the parent slot, and
                    // all of this function's locals are copied into its own frame. That way the
                    // evaluated text sees line, localValues, thisObject, toEval, msg and edvJSData
                    // by name.
                    outerLocals[2] = edvJSData;
                    System.Object[] ownLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // Evaluates the text in the current scope, which is this function's frame, so
                    // assignments to its local names land in ownLocals.
                    System.Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Picks up a change the evaluated text made to the parent's edvJSData. The
                    // own-frame slot 6 read below is applied after it and takes precedence.
                    edvJSData = (EDV.EDVServer.EDVJSData) outerLocals[2];
                    // The frame array is read again after evaluation so that values the text
                    // assigned to line, thisObject, msg or edvJSData carry into the next round.
                    ownLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
                    line = (int) Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
                    thisObject = ownLocals[2];
                    msg = ownLocals[4];
                    returnValue = ownLocals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData) ownLocals[6];
                    // The evaluation result, not the own-frame copy of localValues, is what the
                    // next Pause call receives.
                    localValues = result;
                }
                catch (System.Exception exception)
                {
                    // Any exception is turned into its JScript exception value and reported back
                    // as "Error : " plus its text. The loop then continues with the next Pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // Writes the possibly reassigned edvJSData back to the parent frame, so later helper
            // calls in Where use it.
            outerLocals[2] = edvJSData;
        }

        /// <summary>
        /// Holds, as a string, JScript text for the same link-tag sequence Where emits, with the
        /// same cache, UI and ui-edv conditions.
        /// </summary>
        public static System.Object _edvjsc_source = @"var versCache = arguments && arguments.cache === false ? """" : ""edvwbsrv=cache,"" + edvServer.Version.ToString();
var edvArgs = versCache ? ""?"" + versCache : """";
echo(""<link rel=\""stylesheet\"" type=\""text/css\"" href=\""/edv/css/edvHtml.css"");
echo(edvArgs);
echo(""\""/>\r\n<link type=\""text/css\"" href=\""/edv/css/ui-lightness/jquery-ui-"");
echo(edvar("".{WEB}.CSS.JQUERY"").Value);
echo("".custom.min.css"");
echo(edvArgs);
echo(""\"" rel=\""stylesheet\""/>\r\n"");


if(arguments && arguments.UI){
echo(""<link rel=\""stylesheet\"" type=\""text/css\"" href=\""/edv/css/edv.UI.css"");
echo(edvArgs);
echo(""\""/>"");
}
if(arguments && arguments[""ui-edv""]){
echo(""<link rel=\""stylesheet\"" type=\""text/css\"" href=\""/edv/css/ui-edv/ui-edv.css"");
echo(edvArgs);
echo(""\""/>"");
}
echo(""\r\n\r\n"");";
        public const double _edvjsc_time = 1.8331867016685913e+21;
        public static int _edvjsc_line = 2781;
        /// <summary>
        /// Empty. It is called first by the constructor.
        /// </summary>
        private void __constructor()
        {
        }
        /// <summary>
        /// Stores v's parent in the inherited me field and, when that parent is not null, sets its
        /// jscObject to this instance.
        /// </summary>
        public __VELDETEC__SYSTEM_RESTORE_VISUAL_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base()
        {
            this.__constructor();
            EDV.EDVInterfaces.IVariable parent;
            this.me = (EDV.EDVServer.Variable) (parent = v.Parent);
            // A null parent ends construction here, so jscObject is only set when there is a
            // parent to set it on.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
                return;
            // Assigned last, after the null check, because it goes through me, which is null when
            // v has no parent.
            this.me.jscObject = this;
        }
    }
}
