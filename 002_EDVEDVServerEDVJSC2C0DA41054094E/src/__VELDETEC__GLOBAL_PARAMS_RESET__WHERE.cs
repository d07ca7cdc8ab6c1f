/*
 * Rebuilds the cached parameter set of one domain under edv.Veldetec.Params from the rows of a
 * parameter table, working on the JScript engine through late binding. Where checks its arguments
 * and gets a DataTable, either from the caller or from a query. It maps the domain through the
 * DOMAINS variable, then replaces Params[domain] with a fresh object filled row by row in
 * SortIndex order, plus a label list and evaluated data entries. On failure Where returns message
 * text, or sets edvServer.Error. The static helpers (echo, edvar, edvcode and the rest) share
 * state with Where through fixed slots of its stack frame: 0 client, 2 data, 3 echo buffer, 4 echo
 * function.
 */
using System;
using System.Collections;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script-side variable class; Where performs the steps of the script text held in
    /// _edvjsc_source.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__GLOBAL_PARAMS_RESET__WHERE : JSCVariable 
    { 
        /// <summary>
        /// Script text whose steps Where carries out one by one: the argument checks, the table
        /// query, the domain alias lookup and the rebuild of edv.Veldetec.Params[domain] with its
        /// list and data entries.
        /// </summary>
        public static object _edvjsc_source = "if(!arguments) return(edvError = edvar(\".{VELDETEC}.GLOBAL.PARAMS.RESET\").Name + \" - arguments manquants\");\r\nif(!edv.Veldetec.Params) {\r\n\tedvServer.Error = edvar(\".{VELDETEC}.GLOBAL.PARAMS.RESET\").Name + \" - edv.Veldetec.Params n'est pas encore défini\"\r\n\treturn(null);\r\n}\r\nvar domain = arguments.Domain;\r\nvar dataTable;\r\nvar dataTable;\r\nif(!(dataTable = arguments.dataTable))\r\n\tdataTable = (arguments.cx ? arguments.cx : new edvData(edvar(\".{VELDETEC}.GLOBAL.DATASOURCE\").Value))\r\n\t\t.select(\"SELECT * FROM parameter WHERE Domain = ?\", [domain]);\r\nif(!(dataTable instanceof DataTable))\r\n\treturn(edvError = edvar(\".{VELDETEC}.GLOBAL.PARAMS.RESET\").Name + \" \" + dataTable);\r\nvar jsoDomains = edvar(\".{VELDETEC}.GLOBAL.PARAMS.DOMAINS\").Value;\r\nif(jsoDomains[domain])\r\ntry {\r\n\tif(jsoDomains[domain] !== true) domain = jsoDomains[domain];\r\n\tedv.Veldetec.Params[domain] = {};\r\n\tvar list = {};\r\n\tfor(var row in dataTable.Select(\"\", \"SortIndex\").GetEnumerator()){\r\n\t\tlist[row[\"IdParam\"]] = row[\"Label\"];\r\n\t\tvar jso = edv.Veldetec.Params[domain][row[\"IdParam\"]] = {\r\n\t\t\t\"Label\" : row[\"Label\"]\r\n\t\t};\r\n\t\tif(!row.IsNull(\"Value\"))\r\n\t\t\tjso.Value = row[\"Value\"];\r\n\t\tif(!row.IsNull(\"ValueType\"))\r\n\t\t\tjso.ValueType = row[\"ValueType\"];\r\n\t\tif(!row.IsNull(\"Image\"))\r\n\t\t\tjso.image = row[\"Image\"];\r\n\r\n\t\tif(!row.IsNull(\"Data\") && row[\"Data\"]){\r\n\t\t\tif(/^{edvcode(\".{VELDETEC}.GLOBAL.PARAMS.RESET\")*}$/.test(row[\"Data\"])){\r\n\t\t\t\tif(!edv.Veldetec.Params[domain].data) edv.Veldetec.Params[domain].data = {};\r\n\t\t\t\tedv.Veldetec.Params[domain].data[row[\"IdParam\"]] = edvjs.Eval(\"(\" + row[\"Data\"] + \")\");\r\n\t\t\t}\r\n\t\t\telse\r\n\t\t\t\tjso.Data = row[\"Data\"];\r\n\t\t}\r\n\t\telse if(edv.Veldetec.Params[domain].data\r\n\t\t&& edv.Veldetec.Params[domain].data[row[\"IdParam\"]])\r\n\t\t\tdelete edv.Veldetec.Params[domain].data[row[\"IdParam\"]];\r\n\t}\r\n\tedv.Veldetec.Params[domain].list = list;\r\n}\r\ncatch(ex){\r\n\treturn(edvServer.Error = edvar(\".{VELDETEC}.GLOBAL.PARAMS.RESET\").Name + \" : \" + ex);\r\n}"; 
        public const double _edvjsc_time = 1.8331867016680508e+21; 
        public static int  _edvjsc_line = 57163; 
        
        /// <summary>
        /// Shared by every instance. The first Where call builds it and later calls reuse it. A
        /// Data cell that passes its test is evaluated as code, and any other non-empty cell is
        /// copied as text.
        /// </summary>
        private static RegExpObject _dataPattern;
        
        private void lly () { }
        
        
        /// <summary>
        /// Links this object to the parent of v, not to v itself: me becomes the parent, and the
        /// parent's jscObject points back here. When the parent is JScript null (DBNull, and plain
        /// null also compares equal), me is still set but the back link is skipped.
        /// </summary>
        public __VELDETEC__GLOBAL_PARAMS_RESET__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) { lly(); EDV.EDVInterfaces.IVariable parent; this.me = (EDV.EDVServer.Variable)(parent = v.Parent); if (Equality.JScriptEquals(parent, System.DBNull.Value)) return; this.me.jscObject = this; } 
        
        /// <summary>
        /// Invokes a script function value, such as the edvar ScriptFunction built in Where, with
        /// the default this object of the current top scope, so the call runs as if written in the
        /// script body.
        /// </summary>
        private object CallScript(object function, params object[] args)
        {
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, args, false, false, engine);
        }
        
        /// <summary>
        /// Reads target[key] through late binding with bracket semantics, so it works on JScript
        /// objects, DataRow columns and dictionaries alike. For example, Index(row, "IdParam")
        /// yields the IdParam cell of the current row.
        /// </summary>
        private object Index(object target, object key)
        {
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), target, new object[] {key}, false, true, engine);
        }
        
        /// <summary>
        /// Reads edv.Veldetec.Params afresh on every call, so a replacement of that object made
        /// elsewhere is seen at once.
        /// </summary>
        private object VeldetecParams()
        {
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            LateBinding veldetec = new LateBinding("Veldetec");
            veldetec.obj = Microsoft.JScript.Convert.ToObject(edv, engine);
            
            LateBinding parameters = new LateBinding("Params");
            parameters.obj = Microsoft.JScript.Convert.ToObject(veldetec.GetNonMissingValue(), engine);
            
            return parameters.GetNonMissingValue();
        }
        
        //  Fonction principale
        //  -------------------
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override  object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDVJSData edvJSData)
        {
            // Pushes a stack frame whose slot layout the helpers depend on: they read
            // localVars[0], [2], [3] and [4] by position. Reordering these JSLocalField entries
            // would make echo, edvar and the others read the wrong values. The frame is popped in
            // the finally block, so every return path, including the early error returns, leaves
            // the engine's scope stack balanced.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("return value", typeof(object).TypeHandle, 18), new JSLocalField("domain", typeof(object).TypeHandle, 19), new JSLocalField("dataTable", typeof(object).TypeHandle, 20), new JSLocalField("jsoDomains", typeof(object).TypeHandle, 21), new JSLocalField("list", typeof(object).TypeHandle, 22), new JSLocalField("row", typeof(object).TypeHandle, 23), new JSLocalField("jso", typeof(object).TypeHandle, 24), new JSLocalField("ex:756", typeof(object).TypeHandle, 25)}, engine);
            // Every exit below, whether an error string, DBNull or echo text, passes through the
            // finally that pops the frame pushed above.
            try
            {
            //function
                  ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_RESET__WHERE).TypeHandle, "echo", "echo", new string[] {"expr", "newLine"}, new JSLocalField[] {new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)},false, false, @"function echo(expr, newLine : Boolean) : void {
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
            //function
                  ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_RESET__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)},false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
            //function
                  ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_RESET__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)},false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
            //function
                  ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_RESET__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)},false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
            //function
                  ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_RESET__WHERE).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)},false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
            //function
                  ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_RESET__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)},false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
            //function
                  ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_RESET__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)},false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
            //function
                  ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_RESET__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)},false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
            //function
                  ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_RESET__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)},false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
            //function
                  ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_RESET__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
            //function
                  ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_RESET__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)},false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
            //function
                  ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__GLOBAL_PARAMS_RESET__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:755", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)},true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
             
                 // Built lazily on the first call and kept in the static field. Its result decides
                 // whether a row's Data text is evaluated into an object or stored as a plain
                 // string.
                 if (_dataPattern == null)
                     _dataPattern = (RegExpObject)engine.GetOriginalRegExpConstructor().Construct("^{edvcode(\".{VELDETEC}.GLOBAL.PARAMS.RESET\")*}$", false, false, false);
                 
                 // Starts as null. The echo helper creates the builder on first use and stores it
                 // in frame slot 3, so this local is not the place to read echo output later.
                 System.Text.StringBuilder _echocode = null;
                 
                 object  session;
                 // edvClient compares equal to JScript null when it is missing, in which case
                 // session is null. Otherwise it is the client's script object, placed in frame
                 // slot 16.
                 session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                 
                 //var
                 
                 object  arguments;
                 
                 // The script-level arguments object comes from edvJSData. Without edvJSData it is
                 // null, and the check below reports missing arguments.
                 arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                 
                 // Each of these locals is copied into its frame slot (19 to 25) whenever it is
                 // assigned, so code that reads the frame by position sees current values.
                 object  domain = null;
                 object  dataTable = null;
                 object  jsoDomains = null;
                 object  list = null;
                 object  row = null;
                 object  jso = null;
                 object  ex = null;
                 
                 // The frame pushed at the top of Where is still the top scope object here, so
                 // these slots are the ones the helpers reach as their parent frame.
                 object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                 // Slots 0 to 17 follow the order of the JSLocalField list exactly. The helpers
                 // rely on 0 (edvClient), 2 (edvJSData), 3 (_echocode) and 4 (echo).
                 frame[0] = edvClient;
                 frame[1] = edvSender;
                 frame[2] = edvJSData;
                 frame[3] = _echocode;
                 frame[4] = echo;
                 frame[5] = edvechocode;
                 frame[6] = edvechocodelinked;
                 frame[7] = edvcodelinked;
                 frame[8] = edvar;
                 frame[9] = edvarlinked;
                 frame[10] = edvarvalue;
                 frame[11] = edvarvalueserialized;
                 frame[12] = edvarname;
                 frame[13] = edvnew;
                 frame[14] = edvcode;
                 frame[15] = edvDebugPause;
                 frame[16] = session;
                 frame[17] = arguments;
                 
                 // Uses JScript truthiness, so null, undefined, an empty string or 0 all count as
                 // missing arguments, not just null.
                 if(!Microsoft.JScript.Convert.ToBoolean(arguments, true))
                 { 
                     // The error text is prefixed with the Name of the variable looked up by
                     // edvar; the same prefix is built for every failure below.
                     LateBinding tg = new LateBinding("Name");
                     tg.obj = Microsoft.JScript.Convert.ToObject(CallScript(edvar, ".{VELDETEC}.GLOBAL.PARAMS.RESET"), engine);
                     
                     // Assigns the message to edvError and returns the same text to the caller; no
                     // table is read.
                     return(edvError = Microsoft.JScript.Convert.ToString(tg.GetNonMissingValue(), true) + " - arguments manquants"); 
                 }//si
                 
                 // VeldetecParams reads edv.Veldetec.Params afresh; a falsy value means there is
                 // no container to rebuild into.
                 if(!Microsoft.JScript.Convert.ToBoolean(VeldetecParams(), true))
                 { 
                     LateBinding tj = new LateBinding("Name");
                     tj.obj = Microsoft.JScript.Convert.ToObject(CallScript(edvar, ".{VELDETEC}.GLOBAL.PARAMS.RESET"), engine);
                     
                     // This failure goes to edvServer.Error instead of edvError.
                     EDV.EDVServer.edvServer.Error = Microsoft.JScript.Convert.ToString(tj.GetNonMissingValue(), true) + " - edv.Veldetec.Params n'est pas encore défini";
                     
                     // Unlike the other failures, this path returns JScript null (DBNull.Value)
                     // rather than the message text, so a caller cannot tell it apart from a
                     // successful run with no echo output by the return value alone.
                     return(System.DBNull.Value); 
                 }//si
                 
                 // arguments.Domain selects which rows are queried and, after alias mapping, which
                 // key of Params is rebuilt.
                 LateBinding tk = new LateBinding("Domain");
                 tk.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                 
                 domain = tk.GetNonMissingValue();
                 frame[19] = domain;
                 
                 // A caller can pass a ready DataTable as arguments.dataTable to skip the database
                 // query entirely.
                 LateBinding tl = new LateBinding("dataTable");
                 tl.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                 
                 dataTable = tl.GetNonMissingValue();
                 frame[20] = dataTable;
                 
                 // Only queries when no table was supplied. A supplied value that is truthy but
                 // not a DataTable is not queried again; it fails the type check below.
                 if(!Microsoft.JScript.Convert.ToBoolean(dataTable, true))
                 { 
                     // source is the object whose select method runs the query: arguments.cx when
                     // truthy, otherwise a new edvData built from the Value of the DATASOURCE
                     // variable.
                     object source;
                     LateBinding tm = new LateBinding("cx");
                     tm.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                     if(Microsoft.JScript.Convert.ToBoolean(tm.GetNonMissingValue(), true))
                     { 
                         LateBinding tn = new LateBinding("cx");
                         tn.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
                         
                         source = tn.GetNonMissingValue();
                     }//si
                     else
                     {
                         LateBinding tr = new LateBinding("Value");
                         tr.obj = Microsoft.JScript.Convert.ToObject(CallScript(edvar, ".{VELDETEC}.GLOBAL.DATASOURCE"), engine);
                         
                         source = new EDV.edvData(tr.GetNonMissingValue());
                     }//si ... sinon
                     
                     LateBinding tp = new LateBinding("select");
                     tp.obj = Microsoft.JScript.Convert.ToObject(source, engine);
                     
                     // The domain is bound to the single ? placeholder through a one-element
                     // JScript array, not concatenated into the SQL text. The result replaces
                     // dataTable and its frame slot.
                     dataTable = tp.Call(new object[] {"SELECT * FROM parameter WHERE Domain = ?", Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {domain})}, false, false, engine);
                     frame[20] = dataTable;
                 }//si
                 
                 // Any result that is not a System.Data.DataTable is treated as an error, and its
                 // string form is appended to the message. For example, a select that returns the
                 // text "connection failed" gives "<name> connection failed".
                 if(!(dataTable is System.Data.DataTable))
                 { 
                     LateBinding tw = new LateBinding("Name");
                     tw.obj = Microsoft.JScript.Convert.ToObject(CallScript(edvar, ".{VELDETEC}.GLOBAL.PARAMS.RESET"), engine);
                     
                     return(edvError = Microsoft.JScript.Convert.ToString(tw.GetNonMissingValue(), true) + " " + Microsoft.JScript.Convert.ToString(dataTable, true)); 
                 }//si
                 
                 // jsoDomains is the Value of the DOMAINS variable, indexed by domain name to
                 // decide whether and under which key the domain is rebuilt.
                 LateBinding up = new LateBinding("Value");
                 up.obj = Microsoft.JScript.Convert.ToObject(CallScript(edvar, ".{VELDETEC}.GLOBAL.PARAMS.DOMAINS"), engine);
                 
                 jsoDomains = up.GetNonMissingValue();
                 frame[21] = jsoDomains;
                 
                 // A domain with no truthy entry in jsoDomains is skipped silently. Params is left
                 // untouched and Where falls through to return echo text or DBNull.
                 if(Microsoft.JScript.Convert.ToBoolean(Index(jsoDomains, domain), true))
                 {
                     // Only the rebuild is guarded. Exceptions here become an error message, while
                     // exceptions in the checks above propagate to the caller.
                     try
                     {
                         // An entry of exactly true keeps the domain name; any other truthy entry
                         // is an alias that replaces it. With jsoDomains = {A: true, B: "A"},
                         // domain "A" stays "A", and domain "B" is rebuilt under Params["A"].
                         if(!StrictEquality.JScriptStrictEquals(Index(jsoDomains, domain), true))
                         {
                             domain = Index(jsoDomains, domain);
                             frame[19] = domain;
                         }//si
                         
                         // Replaces the whole domain object, so parameters that no longer have a
                         // row disappear. Because this happens before the loop, an exception part
                         // way through leaves Params[domain] partly filled and without its list.
                         LateBinding.SetIndexedPropertyValueStatic(VeldetecParams(), new object[] {domain}, engine.GetOriginalObjectConstructor().ConstructObject());
                         
                         // list maps IdParam to Label in row order; it is attached to
                         // Params[domain] only after every row has been processed.
                         list = engine.GetOriginalObjectConstructor().ConstructObject();
                         row = null;
                         frame[22] = list;
                         frame[23] = row;
                         
                         // DataTable.Select("", "SortIndex") uses an empty filter, so all rows are
                         // returned, sorted ascending by the SortIndex column; that order fixes
                         // the insertion order of list.
                         LateBinding ur = new LateBinding("Select");
                         ur.obj = Microsoft.JScript.Convert.ToObject(dataTable, engine);
                         
                         LateBinding us = new LateBinding("GetEnumerator");
                         us.obj = Microsoft.JScript.Convert.ToObject(ur.Call(new object[] {"", "SortIndex"}, false, false, engine), engine);
                         
                         // The enumerator of the sorted row array is wrapped by ForIn so the loop
                         // walks the DataRow objects themselves.
                         for (IEnumerator rows = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(us.Call(new object[] {}, false, false, engine), engine)); rows.MoveNext();)
                         { 
                             row = rows.Current;
                             // The current row is mirrored into frame slot 23 on each pass.
                             frame[23] = row;
                             
                             // When two rows share an IdParam, the later row (by SortIndex)
                             // overwrites the earlier label here and the earlier object in
                             // Params[domain].
                             LateBinding.SetIndexedPropertyValueStatic(list, new object[] {Index(row, "IdParam")}, Index(row, "Label"));
                             
                             // Params[domain] is fetched again for every row instead of being held
                             // in a local. Each row gets a new object with Label always set; the
                             // other fields are added only when present.
                             object domainParams = Index(VeldetecParams(), domain);
                             object idParam = Index(row, "IdParam");
                             JSObject newJso = engine.GetOriginalObjectConstructor().ConstructObject();
                             newJso.SetMemberValue2("Label", Index(row, "Label"));
                             LateBinding.SetIndexedPropertyValueStatic(domainParams, new object[] {idParam}, newJso);
                             jso = newJso;
                             frame[24] = jso;
                             
                             LateBinding ul = new LateBinding("IsNull");
                             ul.obj = Microsoft.JScript.Convert.ToObject(row, engine);
                             // Value is set only when the cell is not DBNull, so a null column
                             // leaves the property absent (undefined in script) rather than null.
                             if(!Microsoft.JScript.Convert.ToBoolean(ul.Call(new object[] {"Value"}, false, false, engine), true))
                             {
                                 LateBinding um = new LateBinding("Value");
                                 um.obj = Microsoft.JScript.Convert.ToObject(jso, engine);
                                 um.SetValue(Index(row, "Value"));
                             }//si
                             
                             LateBinding un = new LateBinding("IsNull");
                             un.obj = Microsoft.JScript.Convert.ToObject(row, engine);
                             // ValueType follows the same rule: it is copied only when the column
                             // holds a value.
                             if(!Microsoft.JScript.Convert.ToBoolean(un.Call(new object[] {"ValueType"}, false, false, engine), true))
                             {
                                 LateBinding uo = new LateBinding("ValueType");
                                 uo.obj = Microsoft.JScript.Convert.ToObject(jso, engine);
                                 uo.SetValue(Index(row, "ValueType"));
                             }//si
                             
                             LateBinding uq = new LateBinding("IsNull");
                             uq.obj = Microsoft.JScript.Convert.ToObject(row, engine);
                             if(!Microsoft.JScript.Convert.ToBoolean(uq.Call(new object[] {"Image"}, false, false, engine), true))
                             {
                                 // The Image column is stored under the lowercase property name
                                 // image, unlike the other fields, which keep the column's casing;
                                 // readers must use that name.
                                 LateBinding uu = new LateBinding("image");
                                 uu.obj = Microsoft.JScript.Convert.ToObject(jso, engine);
                                 uu.SetValue(Index(row, "Image"));
                             }//si
                             
                             LateBinding uv = new LateBinding("IsNull");
                             uv.obj = Microsoft.JScript.Convert.ToObject(row, engine);
                             // Requires the Data cell to be both non-null and truthy, so an empty
                             // string takes the else branch below, the same as a null cell.
                             if(!Microsoft.JScript.Convert.ToBoolean(uv.Call(new object[] {"Data"}, false, false, engine), true)
                                 && Microsoft.JScript.Convert.ToBoolean(Index(row, "Data"), true))
                             { 
                                 LateBinding test = new LateBinding("test");
                                 test.obj = _dataPattern;
                                 
                                 // _dataPattern decides between evaluating the text into
                                 // Params[domain].data and storing it as a string on the row's own
                                 // object.
                                 if(Microsoft.JScript.Convert.ToBoolean(test.Call(new object[] {Index(row, "Data")}, false, false, engine), true))
                                 { 
                                     LateBinding uw = new LateBinding("data");
                                     uw.obj = Microsoft.JScript.Convert.ToObject(Index(VeldetecParams(), domain), engine);
                                     
                                     // The data object is created lazily, so Params[domain].data
                                     // exists only when at least one row has evaluated Data.
                                     if(!Microsoft.JScript.Convert.ToBoolean(uw.GetNonMissingValue(), true))
                                     {
                                         LateBinding ux = new LateBinding("data");
                                         ux.obj = Microsoft.JScript.Convert.ToObject(Index(VeldetecParams(), domain), engine);
                                         ux.SetValue(engine.GetOriginalObjectConstructor().ConstructObject());
                                     }//si
                                     
                                     LateBinding uy = new LateBinding("data");
                                     uy.obj = Microsoft.JScript.Convert.ToObject(Index(VeldetecParams(), domain), engine);
                                     
                                     object dataObject = uy.GetNonMissingValue();
                                     object dataKey = Index(row, "IdParam");
                                     // The text is wrapped in parentheses before evaluation so
                                     // that object literal text parses as an expression, not as a
                                     // block. For example "{a:1}" becomes "({a:1})" and yields an
                                     // object with a = 1.
                                     object dataValue = EDV.EDVServer.edvjs.Eval("(" + Microsoft.JScript.Convert.ToString(Index(row, "Data"), true) + ")");
                                     
                                     // The evaluated value is keyed by IdParam in
                                     // Params[domain].data, not on the row object jso.
                                     LateBinding.SetIndexedPropertyValueStatic(dataObject, new object[] {dataKey}, dataValue);
                                 }
                                 else
                                 {
                                     // Data text that fails the pattern test is kept verbatim as
                                     // jso.Data.
                                     LateBinding uz = new LateBinding("Data");
                                     uz.obj = Microsoft.JScript.Convert.ToObject(jso, engine);
                                     uz.SetValue(Index(row, "Data"));
                                 }//si ... sinon
                             }//si
                             else
                             {
                                 // Because Params[domain] was replaced before the loop, data here
                                 // holds only entries added earlier in this same loop. A prior row
                                 // with the same IdParam is the one case where this deletion finds
                                 // something.
                                 LateBinding xq = new LateBinding("data");
                                 xq.obj = Microsoft.JScript.Convert.ToObject(Index(VeldetecParams(), domain), engine);
                                 
                                 if(Microsoft.JScript.Convert.ToBoolean(xq.GetNonMissingValue(), true))
                                 {
                                     LateBinding xr = new LateBinding("data");
                                     xr.obj = Microsoft.JScript.Convert.ToObject(Index(VeldetecParams(), domain), engine);
                                     
                                     // The trailing true makes this call index data[IdParam] with
                                     // bracket semantics rather than call it as a method.
                                     if(Microsoft.JScript.Convert.ToBoolean(xr.Call(new object[] {Index(row, "IdParam")}, false, true, engine), true))
                                     {
                                         LateBinding xs = new LateBinding("data");
                                         xs.obj = Microsoft.JScript.Convert.ToObject(Index(VeldetecParams(), domain), engine);
                                         
                                         object dataObject = xs.GetNonMissingValue();
                                         object dataKey = Index(row, "IdParam");
                                         
                                         // The key is converted to its string form because
                                         // DeleteMember removes a member by name.
                                         LateBinding.DeleteMember(dataObject, Microsoft.JScript.Convert.ToString(dataKey, true));
                                     }//si
                                 }//si
                             }//si ... sinon
                         }
                         
                         // Runs only after every row has been processed without error, so a
                         // present list signals a complete rebuild.
                         LateBinding zj = new LateBinding("list");
                         zj.obj = Microsoft.JScript.Convert.ToObject(Index(VeldetecParams(), domain), engine);
                         zj.SetValue(list);
                     }
                     catch(Exception ex_748)
                     {
                         // Converts the .NET exception into the JScript error value a script catch
                         // clause would see, and mirrors it into frame slot 25.
                         ex = Try.JScriptExceptionValue(ex_748, engine);
                         frame[25] = ex;
                         
                         LateBinding y1o = new LateBinding("Name");
                         y1o.obj = Microsoft.JScript.Convert.ToObject(CallScript(edvar, ".{VELDETEC}.GLOBAL.PARAMS.RESET"), engine);
                         
                         // Sets edvServer.Error to "<name> : <error>" and returns the same text.
                         return(EDV.EDVServer.edvServer.Error = Microsoft.JScript.Convert.ToString(y1o.GetNonMissingValue(), true) + " : " + Microsoft.JScript.Convert.ToString(ex, true));
                     }
                 }//si
                 
                 // Reads frame slot 3 instead of the local, because echo stores the builder it
                 // creates back into that slot; the local is still null.
                 _echocode = (System.Text.StringBuilder)frame[3];
                 // A builder that was never created compares equal to JScript null here, so the
                 // method returns DBNull when nothing was echoed and the accumulated text
                 // otherwise.
                 if (!Equality.JScriptEquals(_echocode, System.DBNull.Value))
                     return _echocode.ToString();
                 
                 return System.DBNull.Value;
            }
            finally
            {
                // Pops the frame pushed at the start, on both normal and exceptional exits.
                engine.PopScriptObject();
            }
        }
        
        /// <summary>
        /// Appends one value to the echo buffer in the enclosing Where frame (slot 3), creating a
        /// StringBuilder on first use. Strings pass through, booleans become "true" or "false",
        /// datetime values and other objects go through ToString, and undefined and null become
        /// empty text. The buffer is written back to the slot so later echo calls and Where's final
        /// return see it.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static void echo(Object @this, VsaEngine v, System.Object expr, bool newLine){
            // The parent of the current top scope is taken to be Where's stack frame; every helper
            // below reaches Where's variables this way.
            ScriptObject @ScriptObject1 = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((StackFrame)@ScriptObject1).localVars[3];
            ScriptObject1.GetParent();

            LateBinding lb1 = new LateBinding("ToString");
            
            LateBinding lb = new LateBinding("ToString");
            
            switch(Typeof.JScriptTypeof(expr)){
                  	case "string" : break;
                  	// Booleans are spelled out explicitly: false gives "false" and true gives
                  	// "true".
                  	case "boolean" : expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true"; break;
                  	case "datetime" :	lb1.obj = Microsoft.JScript.Convert.ToObject(expr, v);
expr = lb1.Call(new Object[] {}, false, false, v); break;
                  	case "undefined" : expr = ""; break;
                  	default :
                  	    // DBNull is JScript null, so a null value echoes as empty text rather than
                  	    // as "null".
                  	    if (Equality.JScriptEquals(expr, System.DBNull.Value)) expr = "";
                  	    else { lb.obj = Microsoft.JScript.Convert.ToObject(expr, v); expr = lb.Call(new Object[] {}, false, false, v); }
                  	    break;
                  }
                  // A missing builder compares equal to JScript null, so the first echo call
                  // creates it.
                  if (Equality.JScriptEquals(_echocode, System.DBNull.Value))
                  	_echocode = new System.Text.StringBuilder(); 
                  // Only the newLine branch converts expr to a string before appending; AppendLine
                  // adds the platform line terminator after it.
                  if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
                  else _echocode.Append(expr);
            // Stores the builder back into slot 3; without this a builder created in this call
            // would be lost when the method returns.
            ScriptObject @ScriptObject2 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)@ScriptObject2).localVars[3] = _echocode;

            ScriptObject2.GetParent();
        }

        /// <summary>
        /// Runs edvServer.edvcode for pvar and echoes the result into Where's buffer. When args is
        /// given it is wrapped in a new EDVJSData; otherwise the current edvJSData is used. The
        /// declared string return is always the default null, so callers get output only through
        /// the echo buffer.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvechocode(Object @this, VsaEngine v, System.Object pvar, System.Object args){
            ScriptObject @ScriptObject1 = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)@ScriptObject1).localVars;
           EDV.EDVServer.Client edvClient =(EDV.EDVServer.Client)@localVars[0]; 
EDV.EDVServer.EDVJSData edvJSData =(EDV.EDVServer.EDVJSData)@localVars[2]; 

            System.String @return_value_ = default(System.String);
            
            
            // The echo function is read from slot 4, so this helper calls whatever function that
            // slot currently holds.
            Microsoft.JScript.ScriptFunction echo;echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(@localVars[4], v);
            ScriptObject1.GetParent();

            // Writes the enclosing variables back before the echo call, so echo and anything it
            // reaches see current values.
            ScriptObject @ScriptObject2 = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)@ScriptObject2).localVars;
            @localVars[0] = edvClient;@localVars[2] = edvJSData;@localVars[4] = echo;
            ScriptObject2.GetParent();

            // The edvcode result is passed as echo's only argument; newLine is missing and
            // converts to false, so no line break is added.
            LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);

            // Re-reads the slots after the call in case echo or the code it ran changed them, then
            // writes them back again below.
            ScriptObject @ScriptObject3 = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)@ScriptObject3).localVars;
            edvClient=(EDV.EDVServer.Client)@localVars[0];edvJSData=(EDV.EDVServer.EDVJSData)@localVars[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(@localVars[4], v);
            ScriptObject3.GetParent();

            ScriptObject @ScriptObject4 = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)@ScriptObject4).localVars;
            @localVars[0] = edvClient;@localVars[2] = edvJSData;@localVars[4] = echo;
            ScriptObject4.GetParent();

            return(@return_value_);
        }

        /// <summary>
        /// Reads a link variable whose Value names another variable, optionally appends psubvar,
        /// and echoes the edvcode output of the resulting name. For example, link value ".A.B" with
        /// psubvar ".C" gives ".A.B.C"; if the value is already ".A.B.C", it is left unchanged.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(Object @this, VsaEngine v, System.String pvarlink, System.String psubvar){
            ScriptObject @ScriptObject1 = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)@ScriptObject1).localVars;
           EDV.EDVServer.Client edvClient =(EDV.EDVServer.Client)@localVars[0]; 
EDV.EDVServer.EDVJSData edvJSData =(EDV.EDVServer.EDVJSData)@localVars[2]; 
            
Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(@localVars[4], v);
            ScriptObject1.GetParent();
System.Object varName;
            
            LateBinding lb = new LateBinding("ToString");
            
            LateBinding lb1 = new LateBinding("EndsWith");
            
            // The Value of the variable named by pvarlink is turned into a name with ToString.
            lb.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = lb.Call(new Object[] {}, false, false, v);
            
            // A null or empty psubvar is falsy, so no suffix is considered at all.
            if((bool)Microsoft.JScript.Convert.Coerce2((psubvar), System.TypeCode.Boolean, true))
            {
                lb1.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                
                // The suffix is added only when the name does not already end with it, so a second
                // call never doubles it.
                if((bool)!Microsoft.JScript.Convert.ToBoolean(lb1.Call(new Object[] {psubvar, }, false, false, v), true))
                    
                    varName = (Microsoft.JScript.Convert.ToString(varName, true)) + (psubvar);
            }// if
            ScriptObject @ScriptObject2 = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)@ScriptObject2).localVars;
            @localVars[0] = edvClient;@localVars[2] = edvJSData;@localVars[4] = echo;
            ScriptObject2.GetParent();

            // The echo argument is computed with the possibly extended name and the current client
            // and data.
            LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);

            ScriptObject @ScriptObject3 = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)@ScriptObject3).localVars;
            edvClient=(EDV.EDVServer.Client)@localVars[0];edvJSData=(EDV.EDVServer.EDVJSData)@localVars[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(@localVars[4], v);
            ScriptObject3.GetParent();

            ScriptObject @ScriptObject4 = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)@ScriptObject4).localVars;
            @localVars[0] = edvClient;@localVars[2] = edvJSData;@localVars[4] = echo;
            ScriptObject4.GetParent();
        }

        /// <summary>
        /// Returns the edvcode output for the variable named by the link's Value with psubvar
        /// appended. Unlike edvechocodelinked, there is no EndsWith check, so the suffix is always
        /// added; a null psubvar adds nothing in C# string concatenation.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcodelinked(Object @this, VsaEngine v, System.String pvarlink, System.String psubvar){
            ScriptObject @ScriptObject1 = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)@ScriptObject1).localVars;
           EDV.EDVServer.Client edvClient =(EDV.EDVServer.Client)@localVars[0]; 
EDV.EDVServer.EDVJSData edvJSData =(EDV.EDVServer.EDVJSData)@localVars[2]; 

            ScriptObject1.GetParent();
            System.Object @return_value;
            
            LateBinding lb = new LateBinding("ToString");
            
            lb.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Name = link Value text + psubvar; for example ".A.B" + ".C" gives ".A.B.C", and the
            // call uses the current client and data.
            @return_value = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(lb.Call(new Object[] {}, false, false, v), true)) + (psubvar), edvClient, edvJSData);
            
            ScriptObject @ScriptObject2 = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)@ScriptObject2).localVars;
            @localVars[0] = edvClient;@localVars[2] = edvJSData;
            ScriptObject2.GetParent();

            return(@return_value);
        }

        /// <summary>
        /// Looks up a variable by name. When edvSender is given, the lookup is relative to that
        /// variable through its indexer; otherwise the server resolves the name with the current
        /// client and data. Where calls this through CallScript with one argument, so edvSender is
        /// missing and the server path is taken.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(Object @this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender){
            ScriptObject @ScriptObject1 = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)@ScriptObject1).localVars;
           EDV.EDVServer.Client edvClient =(EDV.EDVServer.Client)@localVars[0]; 
EDV.EDVServer.EDVJSData edvJSData =(EDV.EDVServer.EDVJSData)@localVars[2]; 
            
            ScriptObject1.GetParent();
            EDV.EDVInterfaces.IVariable @return_value;
            // A missing edvSender compares equal to null, as does DBNull, so both select the
            // server lookup.
            if(!Equality.JScriptEquals(edvSender, null))
            {
                @return_value = edvSender [varName];
            } else
            {
                @return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            ScriptObject @ScriptObject2 = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)@ScriptObject2).localVars;
            @localVars[0] = edvClient;@localVars[2] = edvJSData;
            ScriptObject2.GetParent();

            return(@return_value);
        }

        /// <summary>
        /// Two-step lookup: the Value of varLinkName is used as the name of the variable returned.
        /// For example, if ".X" holds ".Y", the result is the variable ".Y", not ".X".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(Object @this, VsaEngine v, System.String varLinkName){
            ScriptObject @ScriptObject1 = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)@ScriptObject1).localVars;
           EDV.EDVServer.Client edvClient =(EDV.EDVServer.Client)@localVars[0]; 
EDV.EDVServer.EDVJSData edvJSData =(EDV.EDVServer.EDVJSData)@localVars[2]; 
            ScriptObject1.GetParent();
            EDV.EDVInterfaces.IVariable @return_value;
            
            LateBinding lb = new LateBinding("ToString");
            
            lb.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            @return_value = EDV.EDVServer.edvServer.edvar((Microsoft.JScript.Convert.ToString(lb.Call(new Object[] {}, false, false, v), true)), edvClient, edvJSData);
            
            ScriptObject @ScriptObject2 = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)@ScriptObject2).localVars;
            @localVars[0] = edvClient;@localVars[2] = edvJSData;
            ScriptObject2.GetParent();

            return(@return_value);
        }

        /// <summary>
        /// Returns only the Value of the named variable, resolved with the current client and data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalue(Object @this, VsaEngine v, System.String varName){
            ScriptObject @ScriptObject1 = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)@ScriptObject1).localVars;
           EDV.EDVServer.Client edvClient =(EDV.EDVServer.Client)@localVars[0]; 
EDV.EDVServer.EDVJSData edvJSData =(EDV.EDVServer.EDVJSData)@localVars[2]; 
            ScriptObject1.GetParent();
            System.Object @return_value;
            
            @return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            
            ScriptObject @ScriptObject2 = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)@ScriptObject2).localVars;
            @localVars[0] = edvClient;@localVars[2] = edvJSData;
            ScriptObject2.GetParent();

            return(@return_value);
        }

        /// <summary>
        /// Returns the ValueSerialized of the named variable, except that an array value is
        /// replaced by JScript null (DBNull).
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalueserialized(Object @this, VsaEngine v, System.String varName){
            ScriptObject @ScriptObject1 = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)@ScriptObject1).localVars;
           EDV.EDVServer.Client edvClient =(EDV.EDVServer.Client)@localVars[0]; 
EDV.EDVServer.EDVJSData edvJSData =(EDV.EDVServer.EDVJSData)@localVars[2]; 
            
            ScriptObject1.GetParent();
            System.Object value;
            System.Object @return_value;
            
            LateBinding lb = new LateBinding("GetType");
            
            LateBinding lb1 = new LateBinding("IsArray");
            
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            
            lb.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // Calls GetType on the value and then reads IsArray on the result, both late bound.
            lb1.obj = Microsoft.JScript.Convert.ToObject(lb.Call(new Object[] {}, false, false, v), v);
            
            if(Microsoft.JScript.Convert.ToBoolean(lb1.GetNonMissingValue(), true))
                @return_value = System.DBNull.Value;
            else
                @return_value = value;
            
            ScriptObject @ScriptObject2 = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)@ScriptObject2).localVars;
            @localVars[0] = edvClient;@localVars[2] = edvJSData;
            ScriptObject2.GetParent();

            return(@return_value);
        }

        /// <summary>
        /// Returns the Name of a variable. It is resolved relative to edvSender when that is given,
        /// otherwise by the server with the current client and data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvarname(Object @this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender){
            ScriptObject @ScriptObject1 = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)@ScriptObject1).localVars;
           EDV.EDVServer.Client edvClient =(EDV.EDVServer.Client)@localVars[0]; 
EDV.EDVServer.EDVJSData edvJSData =(EDV.EDVServer.EDVJSData)@localVars[2]; 
            ScriptObject1.GetParent();
            System.String @return_value;
            if(!Equality.JScriptEquals(edvSender, null))
            {
                @return_value = edvSender [varName].Name;
            } else
            {
                @return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject @ScriptObject2 = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)@ScriptObject2).localVars;
            @localVars[0] = edvClient;@localVars[2] = edvJSData;
            ScriptObject2.GetParent();

            return(@return_value);
        }

        /// <summary>
        /// Builds a variable from a model. Without newName the result of Variable.FromModel is
        /// returned directly; with newName it is cloned through the client under that name. Only
        /// frame slot 0 (edvClient) is read and written back.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(Object @this, VsaEngine v, System.Object source, System.String newName){
            ScriptObject @ScriptObject1 = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)((StackFrame)@ScriptObject1).localVars[0];
            ScriptObject1.GetParent();
            EDV.EDVInterfaces.IVariable @return_value;
        
            // The object cast makes this a reference null check; an empty string still counts as a
            // name and takes the clone path.
            if((object)newName == null)
            {
                @return_value = EDV.EDVServer.Variable.FromModel(source);
            } 
            else
            {
                @return_value = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }


            ScriptObject @ScriptObject2 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)@ScriptObject2).localVars[0] = edvClient;
            ScriptObject2.GetParent();

            return(@return_value);
        }
        
        /// <summary>
        /// Runs edvServer.edvcode for pvar and returns its result. When args is given it is wrapped
        /// in a new EDVJSData; otherwise the current edvJSData is passed.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcode(Object @this, VsaEngine v, System.Object pvar, System.Object args){
            ScriptObject @ScriptObject1 = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)@ScriptObject1).localVars;
           EDV.EDVServer.Client edvClient =(EDV.EDVServer.Client)@localVars[0]; 
EDV.EDVServer.EDVJSData edvJSData =(EDV.EDVServer.EDVJSData)@localVars[2]; 
            ScriptObject1.GetParent();
            System.Object @return_value;
            @return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            ScriptObject @ScriptObject2 = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)@ScriptObject2).localVars;
            @localVars[0] = edvClient;@localVars[2] = edvJSData;
            ScriptObject2.GetParent();
            return(@return_value);
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine|JSFunctionAttributeEnum.HasStackFrame)]
        public static void edvDebugPause(Object @this, VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject){
            System.Object msg = null;
            System.Object @return_value = null;
            System.String toEval;
            
            ScriptObject @ScriptObject1 = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)((StackFrame)@ScriptObject1).localVars[2];
            ScriptObject1.GetParent();
            // Pause receives the current localValues, which after the first pass holds the
            // previous evaluation result or error text rather than the caller's values.
            while((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Pushes edvJSData to the parent frame before evaluating, so the evaluated
                    // code sees the current value there.
                    ScriptObject @ScriptObject2 = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)@ScriptObject2).localVars[2] = edvJSData;
                    ScriptObject2.GetParent();
                    
                    // Copies every local into this function's own frame, so the evaluated text can
                    // read and assign line, localValues, thisObject and the rest by name.
                    object[] frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[4] = msg;
                    frame[5] = @return_value;
                    frame[6] = edvJSData;
                    // Evaluates the text in the current scope; an exception lands in the catch
                    // below and does not end the loop.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);

                    // Reads edvJSData back from the parent frame, and every local back from the
                    // own frame, because the evaluated code may have assigned any of them.
                    ScriptObject @ScriptObject3 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)@ScriptObject3).localVars[2];
                    ScriptObject3.GetParent();
                    frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    msg = frame[4];
                    @return_value = frame[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
                    // The evaluation result replaces whatever the evaluated code assigned to
                    // localValues, so Pause always receives the result on the next pass.
                    localValues = result;
                } 
                catch(Exception exception)
                {
                    // Any failure is turned into text and passed back through localValues; the
                    // loop continues until Pause returns null.
                    msg = Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop ends, the final values are written back to the parent frame's
            // edvJSData slot and to this function's own frame slots.
            ScriptObject @ScriptObject4 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)@ScriptObject4).localVars[2] = edvJSData;
            ScriptObject4.GetParent();

            object[] @localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            @localVars[0] = line;
            @localVars[1] = localValues;
            @localVars[2] = thisObject;
            @localVars[3] = toEval;
            @localVars[4] = msg;
            @localVars[5] = @return_value;
            @localVars[6] = edvJSData;
        }

    }

}
