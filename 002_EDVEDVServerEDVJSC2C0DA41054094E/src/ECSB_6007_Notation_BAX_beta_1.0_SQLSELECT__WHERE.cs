/*
 * Runs a JScript-hosted script variable whose Where method fills the CHRONOCCC variable with the
 * rows of the CHRONO table that match the CODESITE and IDCUVE values under CHRONOCCC.SQLSELECT and
 * fall between its DATECHG0 and DATECHG3 bounds. If CHRONO holds no rows, Where first copies
 * CODESITE and DATECHG0 into CHRONO's own SQLSELECT variables, writes OPEN and re-reads the table,
 * then writes CLOSE after the copy. Where pushes a JScript stack frame whose slot numbers are
 * shared with the static Where* functions. Those nested helpers find the client, the request data
 * and the echo buffer through the parent of the top scope object, so they work only while Where's
 * frame is on the stack. Text passed to echo collects in one frame slot and becomes Where's return
 * value.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    using System;
    using Microsoft.JScript.Vsa;
    using EDV.EDVServer;
    
    
    /// <summary>
    /// Script object attached to a server variable's parent. Where overrides the JSCVariable member
    /// and is the entry point. Each static Where* method is a nested script function that Where
    /// declares, and it runs against Where's frame.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text that this class carries out in C#. It is set once by the static constructor
        /// and, being static, is shared by every instance.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016677488E+21;
        
        /// <summary>
        /// Set once by the static constructor and shared by every instance.
        /// </summary>
        public static int _edvjsc_line;
        
        // slots of the script frame pushed by Where
        private const int SlotEdvClient = 0;
        
        /// <summary>
        /// Each Slot constant must equal the index given to the matching JSLocalField in Where's
        /// frame declaration. Reordering that list without updating these constants makes every
        /// helper read the wrong local.
        /// </summary>
        private const int SlotEdvSender = 1;
        
        /// <summary>
        /// Read by every nested helper to pass the current request data on to the server calls. The
        /// debug pause also writes it back after each evaluation.
        /// </summary>
        private const int SlotEdvJSData = 2;
        
        /// <summary>
        /// Echo buffer. It stays null until echo first runs, and echo stores the buffer it creates
        /// back into this slot.
        /// </summary>
        private const int SlotEchoCode = 3;
        
        /// <summary>
        /// Holds the echo function so that edvechocode and edvechocodelinked can print through the
        /// same buffer.
        /// </summary>
        private const int SlotEcho = 4;
        
        /// <summary>
        /// Slots 5 to 15 hold the remaining nested functions and are written with literal indices.
        /// Session is the first slot after them.
        /// </summary>
        private const int SlotSession = 16;
        
        /// <summary>
        /// The request's Arguments object, or null when no request data is given.
        /// </summary>
        private const int SlotArguments = 17;
        
        /// <summary>
        /// The CHRONO table value. It is replaced by a second read when the table starts out empty.
        /// </summary>
        private const int SlotDtChrono = 18;
        
        /// <summary>
        /// Stays null unless the empty-table branch runs. Null converts to false in the closing
        /// test, so CLOSE is written only on that path.
        /// </summary>
        private const int SlotDoCloseChrono = 19;
        
        /// <summary>
        /// Plain JScript object holding the CHRONO selector variables that the closing step touches
        /// again.
        /// </summary>
        private const int SlotChronoVars = 20;
        
        /// <summary>
        /// The output table: a structural copy of the CHRONO table that receives the selected rows.
        /// </summary>
        private const int SlotDt = 21;
        
        /// <summary>
        /// Current source row of the copy loop.
        /// </summary>
        private const int SlotRowSrc = 22;
        
        /// <summary>
        /// Row being built in the output table for the current source row.
        /// </summary>
        private const int SlotNewRow = 23;
        
        /// <summary>
        /// Final return value: the echoed text, or DBNull.Value when nothing was echoed.
        /// </summary>
        private const int SlotReturnValue = 24;
        
        /// <summary>
        /// Runs once for the type before first use, so both static fields are in place before any
        /// instance or Where call needs them.
        /// </summary>
        static __VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE() {
            // Where performs these same steps, passing filter values through EscapeFilterValue and
            // date bounds through FormatDate when it builds the Select filter.
            _edvjsc_source = "var dtChrono = edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO\").Value;\r\nif(dtChrono.Rows.Count == 0){\r\n\tvar doCloseChrono = true;\r\n\tvar chronoVars = {};\r\n\t(chronoVars[\"CodeSite\"] = edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.SQLSELECT.CODESITE\")).Value = edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONOCCC.SQLSELECT.CODESITE\").Value;\r\n\t(chronoVars[\"Date\"] = edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.SQLSELECT.DATE\")).Value = edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONOCCC.SQLSELECT.DATECHG0\").Value;\r\n\tedvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.OPEN\").Value = true;\r\n\tdtChrono = edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO\").Value;\r\n}\r\nvar dt = dtChrono.Clone();\r\n\r\nfor(var rowSrc in dtChrono.Select(\"CodeSite = '\" + edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONOCCC.SQLSELECT.CODESITE\").Value + \"'\"\r\n\t\t\t\t\t\t+ \" AND IdCuve = '\" + edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONOCCC.SQLSELECT.IDCUVE\").Value + \"'\"\r\n\t\t\t\t\t\t+ \" AND DateChg >= #\" + (edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONOCCC.SQLSELECT.DATECHG0\").Value).ToString(\"yyyy-MM-dd HH:mm:ss\") + \"#\"\r\n\t\t\t\t\t\t+ \" AND DateChg <= #\" + (edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONOCCC.SQLSELECT.DATECHG3\").Value).ToString(\"yyyy-MM-dd HH:mm:ss\") + \"#\"\r\n\t\t\t\t\t\t).GetEnumerator()){\r\n\tvar newRow = dt.NewRow();\r\n\tnewRow.ItemArray = rowSrc.ItemArray;\r\n\tdt.Rows.Add(newRow);\r\n}\r\nedvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONOCCC\").Value = dt;\r\n\r\nif(doCloseChrono){\r\n\tedvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.CLOSE\").Value = true;\r\n\tchronoVars[\"CodeSite\"].Script = chronoVars[\"CodeSite\"].Script;\r\n\tchronoVars[\"Date\"].Script = chronoVars[\"Date\"].Script;\r\n}";
            _edvjsc_line = 8846;
        }
        
        /// <summary>
        /// Serves the parent of v, not v itself, and links that parent back to this instance when
        /// one exists.
        /// </summary>
        public __VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            EDV.EDVInterfaces.IVariable parent;
            // me is assigned before the check, so it holds whatever Parent returned even when
            // registration is skipped. A Parent that is not an EDV.EDVServer.Variable makes the
            // cast throw.
            this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // JScript equality against DBNull.Value is the missing-value test used throughout this
            // class. A missing parent ends construction without setting jscObject.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Registers this object as the parent's script handler.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Runs the script for one call: pushes a frame of 25 locals, declares the nested helper
        /// functions, runs the CHRONO/CHRONOCCC logic with late-bound member access, and returns
        /// whatever was echoed. The finally pops the frame even when the script throws, so the
        /// engine's scope stack stays balanced for the caller.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine supplies the scope stack that the frame, the nested functions and every
            // late-bound call below use.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Assigned only at the end of the try block. An exception anywhere in the script
            // leaves through the finally and never reaches the return.
            object returnValue;
            // ------STACK FRAME INIT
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
                    new Microsoft.JScript.JSLocalField("dtChrono", typeof(object).TypeHandle, 18), 
                    new Microsoft.JScript.JSLocalField("doCloseChrono", typeof(object).TypeHandle, 19), 
                    new Microsoft.JScript.JSLocalField("chronoVars", typeof(object).TypeHandle, 20), 
                    new Microsoft.JScript.JSLocalField("dt", typeof(object).TypeHandle, 21), 
                    new Microsoft.JScript.JSLocalField("rowSrc", typeof(object).TypeHandle, 22), 
                    new Microsoft.JScript.JSLocalField("newRow", typeof(object).TypeHandle, 23), 
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 24)}, engine);
            // ------TRY BLOCK FOR FINALLY
            try {
                // ------JAVASCRIPT CODE BEGIN FUNCTION STMT
                System.Text.StringBuilder _echocode = null;
                // ------JAVASCRIPT CODE FUNCTION DECL
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE).TypeHandle, "echo", "WhereEcho", new string[] {
                        "expr", 
                        "newLine"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}
, false, false, @"function echo(expr, newLine : Boolean) : void {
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
                // ------JAVASCRIPT CODE FUNCTION DECL
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE).TypeHandle, "edvechocode", "WhereEdvEchoCode", new string[] {
                        "pvar", 
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}
, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
                // ------JAVASCRIPT CODE FUNCTION DECL
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", new string[] {
                        "pvarlink", 
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}
, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
                // ------JAVASCRIPT CODE FUNCTION DECL
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked", new string[] {
                        "pvarlink", 
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
                // ------JAVASCRIPT CODE FUNCTION DECL
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE).TypeHandle, "edvar", "WhereEdvar", new string[] {
                        "varName", 
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
                // ------JAVASCRIPT CODE FUNCTION DECL
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked", new string[] {
                        "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}
, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
                // ------JAVASCRIPT CODE FUNCTION DECL
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}
, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
                // ------JAVASCRIPT CODE FUNCTION DECL
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
                // ------JAVASCRIPT CODE FUNCTION DECL
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE).TypeHandle, "edvarname", "WhereEdvarName", new string[] {
                        "varName", 
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
                // ------JAVASCRIPT CODE FUNCTION DECL
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE).TypeHandle, "edvnew", "WhereEdvNew", new string[] {
                        "source", 
                        "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}
, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
                // ------JAVASCRIPT CODE FUNCTION DECL
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE).TypeHandle, "edvcode", "WhereEdvCode", new string[] {
                        "pvar", 
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
                // ------JAVASCRIPT CODE FUNCTION DECL
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHRONOCCC_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "WhereEdvDebugPause", new string[] {
                        "line", 
                        "localValues", 
                        "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("msg:123", typeof(object).TypeHandle, 4), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}
, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
                // ------FUNCTION BODY STMT 1
                // the script locals live in the frame so that the nested functions and the debugger see them
                object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                // Fill the frame in declaration order so each value lands in the slot its
                // JSLocalField names. The nested helpers later read slots 0, 2, 3 and 4 from here.
                locals[SlotEdvClient] = edvClient;
                locals[SlotEdvSender] = edvSender;
                locals[SlotEdvJSData] = edvJSData;
                // The buffer starts as null. Echo writes its StringBuilder into this slot and not
                // into the C# local, which is why the local is re-read from the frame before
                // returning.
                locals[SlotEchoCode] = _echocode;
                locals[SlotEcho] = echo;
                // These nested functions have no Slot constant. Their indices follow the
                // JSLocalField order from 5 through 15.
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
                // Script-visible session object taken from the client, or null when no client is
                // passed.
                locals[SlotSession] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // Exposes the request arguments to the script, or null when edvJSData is missing.
                locals[SlotArguments] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // Every script var starts as null before its first assignment, as a declared but
                // unset JScript var would.
                locals[SlotDtChrono] = null;
                locals[SlotDoCloseChrono] = null;
                locals[SlotChronoVars] = null;
                locals[SlotDt] = null;
                locals[SlotRowSrc] = null;
                locals[SlotNewRow] = null;
                locals[SlotReturnValue] = null;
                // Used for the Count test so that it follows loose JScript == rather than C#
                // equality: a numeric zero of any .NET type compares equal to 0.
                Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)JSToken.Equal);
                
                // Every member access below goes through Bind, so a CHRONO value without Rows,
                // Select, Clone or NewRow fails only at run time, inside the try.
                locals[SlotDtChrono] = Bind(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO"), "Value").GetNonMissingValue();
                // ------JAVASCRIPT CODE IF STMT
                if (equality.EvaluateEquality(Bind(engine, Bind(engine, locals[SlotDtChrono], "Rows").GetNonMissingValue(), "Count").GetNonMissingValue(), 0)) {
                    // Marks that CLOSE must be written after the copy.
                    locals[SlotDoCloseChrono] = true;
                    // Creates an empty plain JScript object, the equivalent of {} in the script
                    // text.
                    locals[SlotChronoVars] = engine.GetOriginalObjectConstructor().ConstructObject();
                    
                    // The object is taken from its frame slot before each use, matching how the
                    // script reads its var.
                    object chronoVars = locals[SlotChronoVars];
                    object codeSite = CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.SQLSELECT.CODESITE");
                    // Stores the CHRONO.SQLSELECT.CODESITE variable object itself, not its value,
                    // so the closing step can reach the same variable again.
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(chronoVars, new object[] { "CodeSite" }, codeSite);
                    Microsoft.JScript.LateBinding codeSiteValue = Bind(engine, codeSite, "Value");
                    // CHRONO's CODESITE selector receives the current CHRONOCCC CODESITE value.
                    codeSiteValue.SetValue(Bind(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONOCCC.SQLSELECT.CODESITE"), "Value").GetNonMissingValue());
                    
                    chronoVars = locals[SlotChronoVars];
                    // Same pattern for the date selector, saved under the key "Date".
                    object date = CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.SQLSELECT.DATE");
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(chronoVars, new object[] { "Date" }, date);
                    Microsoft.JScript.LateBinding dateValue = Bind(engine, date, "Value");
                    // CHRONO's DATE selector receives the CHRONOCCC lower bound DATECHG0, not the
                    // upper bound.
                    dateValue.SetValue(Bind(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONOCCC.SQLSELECT.DATECHG0"), "Value").GetNonMissingValue());
                    
                    // OPEN is written only after both selectors are set, so whatever reacts to
                    // this write sees the new CODESITE and DATE values.
                    Bind(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.OPEN"), "Value").SetValue(true);
                    // Re-reads CHRONO after the OPEN write, so the Clone and Select below use the
                    // variable's current value rather than the empty table read first.
                    locals[SlotDtChrono] = Bind(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO"), "Value").GetNonMissingValue();
                }
                
                // With a DataTable, Clone copies the columns and constraints but no rows. The
                // result starts empty and has the same column layout as the source rows.
                locals[SlotDt] = Bind(engine, locals[SlotDtChrono], "Clone").Call(new object[0], false, false, engine);
                // Reset before the loop, as the script's for-in variable would be.
                locals[SlotRowSrc] = null;
                
                // Bound to the table as it stands after the optional re-read.
                Microsoft.JScript.LateBinding select = Bind(engine, locals[SlotDtChrono], "Select");
                // Text values are quoted and have their single quotes doubled; date bounds are
                // wrapped in # marks. For example, site S1, id C'2 and two dates give CodeSite =
                // 'S1' AND IdCuve = 'C''2' AND DateChg >= #d0# AND DateChg <= #d3#, where d0 and
                // d3 are the bounds as formatted by FormatDate. Both bounds are inclusive.
                string filter = "CodeSite = '"
                        + EscapeFilterValue(Microsoft.JScript.Convert.ToString(Bind(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONOCCC.SQLSELECT.CODESITE"), "Value").GetNonMissingValue(), true))
                        + "'"
                        + " AND IdCuve = '"
                        + EscapeFilterValue(Microsoft.JScript.Convert.ToString(Bind(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONOCCC.SQLSELECT.IDCUVE"), "Value").GetNonMissingValue(), true))
                        + "'"
                        + " AND DateChg >= #"
                        + FormatDate(engine, Bind(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONOCCC.SQLSELECT.DATECHG0"), "Value").GetNonMissingValue())
                        + "#"
                        + " AND DateChg <= #"
                        + FormatDate(engine, Bind(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONOCCC.SQLSELECT.DATECHG3"), "Value").GetNonMissingValue())
                        + "#";
                // With a DataTable, Select returns the matching rows as a DataRow array. No match
                // gives an empty array, so the loop below never runs and the output table stays
                // empty.
                object selectedRows = select.Call(new object[] { filter }, false, false, engine);
                
                // ------JAVASCRIPT CODE FOR IN STMT
                System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(Bind(engine, selectedRows, "GetEnumerator").Call(new object[0], false, false, engine), engine));
                // Copies each selected row into the output table. A row from one table cannot be
                // added to another, so a new row is built for each source row.
                while (rowEnumerator.MoveNext()) {
                    locals[SlotRowSrc] = rowEnumerator.Current;
                    // NewRow creates a detached row with the cloned column layout. It does not
                    // belong to the table until Rows.Add is called.
                    locals[SlotNewRow] = Bind(engine, locals[SlotDt], "NewRow").Call(new object[0], false, false, engine);
                    // ItemArray copies the column values by position. This works because the
                    // cloned table has the same column order as the source.
                    Bind(engine, locals[SlotNewRow], "ItemArray").SetValue(Bind(engine, locals[SlotRowSrc], "ItemArray").GetNonMissingValue());
                    // Attaches the filled row. Without this step the row would be dropped when the
                    // loop moves on.
                    Bind(engine, Bind(engine, locals[SlotDt], "Rows").GetNonMissingValue(), "Add").Call(new object[] { locals[SlotNewRow] }, false, false, engine);
                }
                
                // Always assigned, even when no row matched, so CHRONOCCC is replaced by an empty
                // table in that case.
                Bind(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONOCCC"), "Value").SetValue(locals[SlotDt]);
                
                // ------JAVASCRIPT CODE IF STMT
                if (Microsoft.JScript.Convert.ToBoolean(locals[SlotDoCloseChrono], true)) {
                    // CLOSE is written after CHRONOCCC has received its rows.
                    Bind(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHRONO.CLOSE"), "Value").SetValue(true);
                    // Writes each saved selector's Script back to its own current value. The
                    // assignment runs the Script setter again on the CodeSite variable here and on
                    // the Date variable next.
                    Bind(engine, GetIndexedValue(engine, locals[SlotChronoVars], "CodeSite"), "Script").SetValue(Bind(engine, GetIndexedValue(engine, locals[SlotChronoVars], "CodeSite"), "Script").GetNonMissingValue());
                    Bind(engine, GetIndexedValue(engine, locals[SlotChronoVars], "Date"), "Script").SetValue(Bind(engine, GetIndexedValue(engine, locals[SlotChronoVars], "Date"), "Script").GetNonMissingValue());
                }
                
                // ------JAVASCRIPT CODE RETURN STMT
                _echocode = (System.Text.StringBuilder)locals[SlotEchoCode];
                // The buffer is read from the frame slot because echo stores its StringBuilder
                // there. If nothing was echoed, the slot is still null and matches DBNull.Value
                // under JScript equality.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    locals[SlotReturnValue] = _echocode.ToString();
                }
                else {
                    // Callers get DBNull.Value rather than an empty string when there was no echo
                    // output.
                    locals[SlotReturnValue] = System.DBNull.Value;
                }
                // Copied out of the frame before the finally pops it.
                returnValue = locals[SlotReturnValue];
            }
            finally {
                // Pops the frame pushed at the start, on both normal and exceptional exit.
                engine.PopScriptObject();
            }
            // Reached only after the try completed.
            return returnValue;
        }
        
        /// <summary>
        /// Nested echo: turns expr into text by its JScript type and appends it to the buffer held
        /// in Where's frame, creating the buffer on first use. For example, true becomes "true",
        /// while undefined and null become an empty string.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEcho(object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
            // The parent of the top scope object is Where's frame, so the buffer is shared across
            // every echo call within one Where run.
            System.Text.StringBuilder echoCode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[SlotEchoCode];
            // Two separate late bindings, one for the datetime branch and one for the default
            // branch. Each is pointed at its target just before the call.
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            // Branches on the JScript typeof name, so a .NET DateTime reports "datetime" and takes
            // its own ToString path.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    // Booleans print in lowercase, as true and false.
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    // Calls the value's own parameterless ToString, so the output follows that
                    // object's default format.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // Null and DBNull both print as an empty string instead of throwing on
                    // ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        // Any other value, such as the number 3, prints its parameterless ToString
                        // result, here "3".
                        expr = defaultToString.Call(new object[0], false, false, engine);
                    }
                    break;
            }
            // First echo creates the buffer. It is stored back into Where's frame at the end of
            // this method; without that write the text would be lost on return.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                echoCode = new System.Text.StringBuilder();
            }
            // newLine adds the line terminator after the text; otherwise repeated calls run
            // together on one line.
            if (newLine) {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                // Appends through the object overload, which writes the value's string form.
                echoCode.Append(expr);
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[SlotEchoCode] = echoCode;
        }
        
        /// <summary>
        /// Nested edvechocode: runs edvcode for pvar through the server and echoes the result. When
        /// args is given, it is wrapped in new request data; otherwise the current request data is
        /// reused. It always returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvEchoCode(object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            // Takes the client, request data and echo function from Where's frame, the parent of
            // the current scope.
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[SlotEdvClient];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[SlotEdvJSData];
            // Uses the echo function stored in the frame, so the output goes to the same buffer
            // Where returns.
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[SlotEcho], engine);
            // A null args keeps the caller's EDVJSData; anything else replaces it with a new
            // EDVJSData built from args for this one call.
            CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData));
            // The script declares a String result but produces none, so callers always get null.
            return null;
        }
        
        /// <summary>
        /// Nested edvechocodelinked: reads the variable pvarlink, uses its value as the name of
        /// another variable, optionally appends psubvar, runs edvcode on that name and echoes the
        /// result.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvEchoCodeLinked(object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[SlotEdvClient];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[SlotEdvJSData];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[SlotEcho], engine);
            // The linked variable's value, converted with ToString, becomes the target name.
            object varName = Bind(engine, EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, "ToString").Call(new object[0], false, false, engine);
            // A null or empty psubvar converts to false, so the name is used unchanged.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                Microsoft.JScript.LateBinding endsWith = Bind(engine, varName, "EndsWith");
                // The suffix is added only when it is missing. With a link value of .A.B and
                // psubvar .C the name becomes .A.B.C, and a link value that is already .A.B.C
                // stays as it is.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, engine), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Always uses the current request data; this helper has no args parameter.
            CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(varName, client, jsData));
        }
        
        /// <summary>
        /// Nested edvcodelinked: like edvechocodelinked but returns the edvcode result instead of
        /// echoing it, and appends psubvar unconditionally.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvCodeLinked(object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[SlotEdvClient];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[SlotEdvJSData];
            // The value of the variable pvarlink, converted with ToString, is the base name.
            object linkedName = Bind(engine, EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, "ToString").Call(new object[0], false, false, engine);
            // The suffix is always concatenated. A null psubvar counts as an empty string in
            // string.Concat, so the base name is used alone; a suffix the name already ends with
            // is doubled.
            return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), client, jsData);
        }
        
        /// <summary>
        /// Nested edvar: looks up varName on edvSender when a sender is given, otherwise through
        /// the server using the client and request data in Where's frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvar(object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[SlotEdvClient];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[SlotEdvJSData];
            // A non-null sender takes precedence, and its indexer resolves varName; the server is
            // not consulted in that case.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName];
            }
            return EDV.EDVServer.edvServer.edvar(varName, client, jsData);
        }
        
        /// <summary>
        /// Nested edvarlinked: resolves varLinkName, takes its value as a variable name, and
        /// returns the variable of that name. This is two server lookups in sequence.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[SlotEdvClient];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[SlotEdvJSData];
            // The first variable's value, converted with ToString, becomes the name for the second
            // lookup.
            object linkedName = Bind(engine, EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, "ToString").Call(new object[0], false, false, engine);
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), client, jsData);
        }
        
        /// <summary>
        /// Nested edvarvalue: returns the Value of the named variable, looked up through the server
        /// with the frame's client and request data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvarValue(object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[SlotEdvClient];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[SlotEdvJSData];
            return EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
        }
        
        /// <summary>
        /// Nested edvarvalueserialized: returns the serialized value of the named variable unless
        /// it is an array, in which case it returns DBNull.Value instead.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvarValueSerialized(object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[SlotEdvClient];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[SlotEdvJSData];
            // ValueSerialized is read once, and the same object is both tested and returned.
            object value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
            object valueType = Bind(engine, value, "GetType").Call(new object[0], false, false, engine);
            // Array values of any element type are replaced rather than returned.
            if (Microsoft.JScript.Convert.ToBoolean(Bind(engine, valueType, "IsArray").GetNonMissingValue(), true)) {
                return System.DBNull.Value;
            }
            return value;
        }
        
        /// <summary>
        /// Nested edvarname: same lookup rule as edvar, but returns the resolved variable's Name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvarName(object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[SlotEdvClient];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[SlotEdvJSData];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName].Name;
            }
            return EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
        }
        
        /// <summary>
        /// Nested edvnew: builds a variable from a model. It also clones that variable under a new
        /// name through the client when newName is given.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvNew(object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[SlotEdvClient];
            // Without newName, the model's variable is returned as built and no client call is
            // made.
            if ((object)newName == null) {
                return EDV.EDVServer.Variable.FromModel(source);
            }
            // Named case: the client clones the built variable under newName, and the clone is
            // returned.
            return client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }
        
        /// <summary>
        /// Nested edvcode: runs edvcode for pvar through the server and returns the result. A
        /// non-null args is wrapped in new request data; otherwise the current request data is
        /// reused.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvCode(object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] outerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)outerLocals[SlotEdvClient];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)outerLocals[SlotEdvJSData];
            // Same data choice as edvechocode, but the result is returned instead of echoed.
            return EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
        }
        
        /// <summary>
        /// Nested edvDebugPause: repeatedly hands the current line, locals and this object to
        /// EDVDebug.Pause. Each string Pause returns is evaluated, and its result becomes the
        /// localValues passed to the next pause. The loop ends when Pause returns null. An
        /// evaluation that throws passes "Error : " plus the message on instead.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvDebugPause(object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            // msg and returnSlot mirror this function's own frame slots 4 and 5, so they are saved
            // and restored around each eval.
            object msg = null;
            object returnSlot = null;
            // Request data from Where's frame. It supplies the debug id, and an eval can change it
            // through the frame.
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[SlotEdvJSData];
            string toEval;
            // The debug id is 0 when there is no request data. A null or DBNull thisObject is
            // replaced by the this value of the call.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisValue)) != null) {
                // Before eval, every local is pushed into the frames so that the evaluated code
                // can read them by name.
                try {
                    ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[SlotEdvJSData] = jsData;
                    object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = msg;
                    frameLocals[5] = returnSlot;
                    frameLocals[6] = jsData;
                    // Evaluates in the current scope, so the string can read and assign the frame
                    // locals just written.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // After eval, every local is read back from the frames, so any assignment made
                    // by the evaluated code takes effect here.
                    jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[SlotEdvJSData];
                    frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
                    localValues = frameLocals[1];
                    thisObject = frameLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
                    msg = frameLocals[4];
                    returnSlot = frameLocals[5];
                    jsData = (EDV.EDVServer.EDVJSData)frameLocals[6];
                    // The eval result replaces localValues, and that becomes what the next Pause
                    // call shows.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // The loop continues after a failure. The message is passed to the next Pause
                    // as "Error : " plus the message text.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[SlotEdvJSData] = jsData;
            // Leaves the final local values in the frame once the loop ends.
            object[] finalLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnSlot;
            finalLocals[6] = jsData;
        }
        
        /// <summary>
        /// Calls a function value as a plain call, with the default this object of the current top
        /// scope. Where and the helpers use it to call the nested functions and echo.
        /// </summary>
        private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] arguments) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, arguments, false, false, engine);
        }
        
        /// <summary>
        /// Reads target[key] through the late-bound indexer form of CallValue, as the script's
        /// chronoVars["CodeSite"] would.
        /// </summary>
        private static object GetIndexedValue(Microsoft.JScript.Vsa.VsaEngine engine, object target, object key) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), target, new object[] { key }, false, true, engine);
        }
        
        /// <summary>
        /// Creates a late binding for the member name on target, after JScript object conversion.
        /// The caller then reads, sets or calls it, so a missing member is found only at that
        /// point.
        /// </summary>
        private static Microsoft.JScript.LateBinding Bind(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
            member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return member;
        }
        
        /// <summary>
        /// Returns a string bound unchanged, so a bound already in text form goes into the filter
        /// as is. Any other value is formatted with ToString and the year-month-day 24-hour pattern
        /// used inside the filter's # marks.
        /// </summary>
        private static string FormatDate(Microsoft.JScript.Vsa.VsaEngine engine, object value) {
            string text = value as string;
            if (text != null) {
                return text;
            }
            // The value's own ToString is called with the pattern argument. A value whose ToString
            // takes no format string fails here at run time.
            return Microsoft.JScript.Convert.ToString(Bind(engine, value, "ToString").Call(new object[] { "yyyy-MM-dd HH:mm:ss" }, false, false, engine), true);
        }
        
        /// <summary>
        /// Quotes a value for a single-quoted filter literal. A null value is returned as null, and
        /// the string concatenation that builds the filter then adds nothing for it.
        /// </summary>
        private static string EscapeFilterValue(string value) {
            if (value == null) {
                return value;
            }
            // Doubles each single quote, as the filter syntax requires inside quoted text, so a'b
            // becomes a''b.
            return value.Replace("'", "''");
        }
    }
}
