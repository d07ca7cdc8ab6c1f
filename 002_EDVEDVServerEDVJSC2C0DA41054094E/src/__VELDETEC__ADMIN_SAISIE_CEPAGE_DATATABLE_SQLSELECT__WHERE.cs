/*
 * Builds the text of a SQL SELECT for a cépage table by running a small script whose helper
 * functions write into one shared string builder. Where pushes a JScript stack frame with twenty
 * slots, creates a script-function object for each helper, fills the slots, reads a table name
 * from a server variable and appends text pieces through echo, then returns the builder's text.
 * The static methods are the helper bodies. Each one finds Where's frame as the parent of the
 * engine's stack top and reads and writes its slots by index: 0 for the client, 2 for the script
 * data, 3 for the builder and 4 for echo. Those indices are state shared by every method here, so
 * the slot layout declared in Where and the indices used in the helpers must change together. The
 * helpers work only while Where's frame is pushed.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using EDV.EDVServer;
    using System.Diagnostics;
    using EDV.EDVInterfaces;
    using Microsoft.JScript;
    using EDV.EDVServer.EDVJSC;
    
    
    /// <summary>
    /// Script object attached to a server variable. It carries the script text as data and
    /// overrides Where to run that script on the engine it gets by casting itself to INeedEngine.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLSELECT__WHERE : JSCVariable {
        
        /// <summary>
        /// JScript text of the script. Where performs its statements in the same order: one edvar
        /// lookup into lsTableName, then six echo calls that alternate fixed text with the table
        /// name.
        /// </summary>
        public static object _edvjsc_source = @"var lsTableName = edvar("".{VELDETEC}.ADMIN.SAISIE.CEPAGE.TABLENAME"").Value;
echo(""SELECT Id"");
echo(lsTableName);
echo("" as Id, Désignation as Designation, QuotasSurface, CépageRouge as CepageRouge, GestionQuotas FROM "");
echo(lsTableName);
echo("" ORDER BY Id"");
echo(lsTableName);";
        
        public const double _edvjsc_time = 1.8331867016656178E+21D;
        
        public static int _edvjsc_line = 31220;
        
        /// <summary>
        /// Empty hook. The constructor calls it first, before it reads the variable's parent.
        /// </summary>
        private void InitializeVariable() {
        }
        
        /// <summary>
        /// Links this script object to the parent of the given variable rather than to the variable
        /// itself; edvClient is not used here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeVariable();
            EDV.EDVInterfaces.IVariable parent;
            // me is assigned before the null test, so it holds the parent (possibly null) even
            // when the constructor returns early.
            this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            // JScript equality with DBNull.Value, the JScript null, also matches a null reference.
            // A variable without a parent therefore leaves this object registered on no variable.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Registers this object on the parent variable, so the parent can reach it through
            // jscObject.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Returns the slot array of whatever stack frame is on top of the engine's script-object
        /// stack. In Where this is its own frame only between PushStackFrameForMethod and
        /// PopScriptObject; outside that window the cast or the slots would belong to another
        /// object.
        /// </summary>
        private object[] CurrentLocals() {
            return ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
        }
        
        /// <summary>
        /// Calls a script function with exactly one argument, using the default this object of the
        /// activation object on top of the stack. Where uses it for the edvar lookup and for all
        /// six echo calls, so in those calls any second parameter of the called function arrives as
        /// undefined.
        /// </summary>
        private object CallScriptFunction(Microsoft.JScript.ScriptFunction function, object argument) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, new System.Object[] {
                        argument}, false, false, engine);
        }
        
        /// <summary>
        /// Runs the script: it gets the table name, echoes the SQL pieces into the shared builder
        /// and returns the builder's text, or the JScript null if slot 3 holds no builder. Example:
        /// if the table-name variable's value is "T", the result is "SELECT IdT as Id, Désignation
        /// as Designation, QuotasSurface, CépageRouge as CepageRouge, GestionQuotas FROM T ORDER BY
        /// IdT".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            System.Object tableName = default(System.Object);
            System.Object result = default(System.Object);
            // Pushes this method's frame. The slot order fixes the indices the helpers use:
            // edvClient 0, edvSender 1, edvJSData 2, _echocode 3, echo 4, the other helpers 5 to
            // 15, session 16, arguments 17, lsTableName 18 and return value 19. Reordering this
            // list breaks every helper that reads the frame by index.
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
                        new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
                        new Microsoft.JScript.JSLocalField("lsTableName", typeof(System.Object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 19)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // The finally block pops the frame even if a helper or a server call throws, so the
            // engine's stack top does not keep this frame after Where ends.
            try {
                System.Text.StringBuilder echoCode;
                // Creates the echo function object backed by the static Echo method. All the
                // helper function objects are created again on every call to Where, and each one
                // lists the enclosing names it uses as extra local fields.
                Microsoft.JScript.ScriptFunction echoFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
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
                // Function object for edvechocode, backed by EdvEchoCode; it evaluates code and
                // passes the result to echo.
                Microsoft.JScript.ScriptFunction echoCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Function object for edvechocodelinked, backed by EdvEchoCodeLinked; it resolves
                // a variable name stored in another variable's value and then echoes that
                // variable's code.
                Microsoft.JScript.ScriptFunction echoCodeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Function object for edvcodelinked, backed by EdvCodeLinked.
                Microsoft.JScript.ScriptFunction codeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Function object for edvar, backed by EdvVar. Where calls it once to fetch the
                // table-name variable.
                Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Function object for edvarlinked, backed by EdvVarLinked; it performs a two-step
                // name lookup.
                Microsoft.JScript.ScriptFunction edvarLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Function object for edvarvalue, backed by EdvVarValue.
                Microsoft.JScript.ScriptFunction edvarValueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Function object for edvarvalueserialized, backed by EdvVarValueSerialized.
                Microsoft.JScript.ScriptFunction edvarValueSerializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Function object for edvarname, backed by EdvVarName.
                Microsoft.JScript.ScriptFunction edvarNameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Function object for edvnew, backed by EdvNew; among the enclosing names it lists
                // only edvClient.
                Microsoft.JScript.ScriptFunction edvNewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Function object for edvcode, backed by EdvCode.
                Microsoft.JScript.ScriptFunction edvCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Function object for edvDebugPause. It is the only declaration here with the
                // stack-frame flag set to true, which is why EdvDebugPause keeps its own
                // seven-slot frame on top of the stack besides reading Where's frame.
                Microsoft.JScript.ScriptFunction debugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:418", typeof(System.Object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                System.Object session;
                System.Object arguments;
                // Late-bound accessor for a member named Value. It is used to read the value of
                // the table-name variable without a compile-time type.
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                // The builder starts null. Echo creates it on first use and stores it in slot 3.
                echoCode = null;
                // session takes the client's jsObject, or null when there is no client.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null);
                // arguments takes the script data's Arguments, or null when there is no script
                // data.
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null);
                // Copies every local into its frame slot in declared order, so the helpers find
                // the client, the data and echo at the indices they expect.
                object[] locals = this.CurrentLocals();
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = echoCode;
                locals[4] = echoFunction;
                locals[5] = echoCodeFunction;
                locals[6] = echoCodeLinkedFunction;
                locals[7] = codeLinkedFunction;
                locals[8] = edvarFunction;
                locals[9] = edvarLinkedFunction;
                locals[10] = edvarValueFunction;
                locals[11] = edvarValueSerializedFunction;
                locals[12] = edvarNameFunction;
                locals[13] = edvNewFunction;
                locals[14] = edvCodeFunction;
                locals[15] = debugPauseFunction;
                locals[16] = session;
                locals[17] = arguments;
                locals[18] = tableName;
                locals[19] = result;
                // edvar gets only a name, so its edvSender parameter is empty and the lookup goes
                // through the server with this call's client and data rather than through a sender
                // variable.
                object tableNameVariable = this.CallScriptFunction(edvarFunction, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.TABLENAME");
                // Converts the returned variable to an object the late binding can inspect, then
                // reads its Value member.
                valueBinding.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // GetNonMissingValue reads Value as a value that is not the "missing" marker, so
                // echo sees undefined rather than that marker if the member is absent.
                tableName = valueBinding.GetNonMissingValue();
                // Keeps slot 18, the script's lsTableName, equal to the C# local, as the script
                // semantics require after the assignment.
                this.CurrentLocals()[18] = tableName;
                // Each echo call appends without a line break, because newLine arrives as
                // undefined and converts to false. The six pieces are therefore joined end to end
                // in call order.
                this.CallScriptFunction(echoFunction, "SELECT Id");
                // A null or undefined table name echoes as an empty string rather than failing.
                this.CallScriptFunction(echoFunction, tableName);
                // Fixed column list with its aliases; the table name is appended immediately after
                // FROM.
                this.CallScriptFunction(echoFunction, " as Id, Désignation as Designation, QuotasSurface, CépageRouge as CepageRouge, GestionQuotas FROM ");
                this.CallScriptFunction(echoFunction, tableName);
                this.CallScriptFunction(echoFunction, " ORDER BY Id");
                // The table name is appended once more after the ORDER BY text, matching the last
                // statement of the script source.
                this.CallScriptFunction(echoFunction, tableName);
                // The builder is read back from frame slot 3, not from the local echoCode. Echo
                // creates the builder lazily and stores it in the frame, so the local stays null.
                echoCode = ((System.Text.StringBuilder)(this.CurrentLocals()[3]));
                // Loose JScript equality treats a null builder as the JScript null, so the else
                // branch returns DBNull.Value instead of calling ToString on null.
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                    result = echoCode.ToString();
                }
                else {
                    result = System.DBNull.Value;
                }
                // Stores the result in the frame's return slot before the frame is popped.
                this.CurrentLocals()[19] = result;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // The result is returned after the finally block has popped the frame.
            return result;
        }
        
        /// <summary>
        /// Body of echo: it turns expr into text and appends it to the builder shared through slot
        /// 3 of the enclosing frame, creating the builder on first use. Examples: true becomes
        /// "true", undefined and null become "", 5 becomes "5", and a string is appended unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, bool newLine) {
            // The parent of the stack top is Where's frame; the builder in slot 3 may still be
            // null on the first call.
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder echoCode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(scope)).localVars[3]));
            scope.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // Branches on the JScript typeof name of the value. The string case falls through
            // unchanged.
            System.String exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!System.String.Equals(exprType, "string")) {
                if (System.String.Equals(exprType, "boolean")) {
                    // Booleans become the literal words "true" or "false" rather than .NET's
                    // "True" or "False".
                    expr = (!Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true");
                }
                else if (System.String.Equals(exprType, "datetime")) {
                    // Date values are turned into text by late-bound ToString on the wrapped
                    // value.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new System.Object[0], false, false, v);
                }
                else if (System.String.Equals(exprType, "undefined")) {
                    // Undefined, which also covers an argument that was not passed, appends
                    // nothing.
                    expr = "";
                }
                else {
                    System.Object text;
                    // Loose equality makes both null and DBNull.Value produce an empty string.
                    // Every other value goes through its late-bound ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        text = "";
                    }
                    else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        text = valueToString.Call(new System.Object[0], false, false, v);
                    }
                    expr = text;
                }
            }
            // First echo within a Where call: a new builder is created here and later published
            // through slot 3.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                echoCode = new System.Text.StringBuilder();
            }
            // With newLine set, the text is converted to a string and a line terminator is
            // appended after it; otherwise the value is appended as it is.
            if (newLine) {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                echoCode.Append(expr);
            }
            // Writes the builder back to slot 3. Without this, a builder created in this call
            // would be lost, and Where would read null and return the JScript null.
            Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(returnScope)).localVars[3] = echoCode;
            returnScope.GetParent();
        }
        
        /// <summary>
        /// Body of edvechocode: it runs edvcode on pvar and echoes the result into the shared
        /// builder. The returned string is the local result, which is never assigned, so callers
        /// get null; the useful output is the echoed text.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvEchoCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            System.String result = null;
            // Reads its copies of the enclosing client, data and echo from slots 0, 2 and 4 of
            // Where's frame.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(scopeLocals[4], v)));
            scope.GetParent();
            // Before calling echo, pushes these copies back into the frame, so echo and anything
            // it reaches see current values.
            Microsoft.JScript.ScriptObject callScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] callLocals = ((Microsoft.JScript.StackFrame)(callScope)).localVars;
            callLocals[0] = edvClient;
            callLocals[2] = edvJSData;
            callLocals[4] = echo;
            callScope.GetParent();
            // If args is given, a new EDVJSData is built from it for this one evaluation;
            // otherwise the script data of the current Where call is passed on unchanged.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new System.Object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
            // After echo returns, reads the three slots again, because the called code may have
            // changed them through the shared frame.
            Microsoft.JScript.ScriptObject afterCallScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] afterCallLocals = ((Microsoft.JScript.StackFrame)(afterCallScope)).localVars;
            edvClient = ((EDV.EDVServer.Client)(afterCallLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(afterCallLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(afterCallLocals[4], v)));
            afterCallScope.GetParent();
            // Final write-back of the shared slots before returning, keeping the frame and the
            // local copies in agreement.
            Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnLocals[4] = echo;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvechocodelinked: the value of the variable named pvarlink gives a variable
        /// name, psubvar is appended as a suffix unless already present, and the code of the
        /// resulting variable is echoed.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            System.Object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(scopeLocals[4], v)));
            scope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // Looks up pvarlink through the server and turns its Value into text with late-bound
            // ToString; a null Value would fail at this call.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new System.Object[0], false, false, v);
            // The suffix step runs only when psubvar converts to true, so a null or empty psubvar
            // leaves the name unchanged.
            if (((System.Boolean)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // Example: a value of "A.B" with psubvar ".C" gives "A.B.C", while a value of
                // "A.B.C" already ends with ".C" and is kept as it is, so the suffix is never
                // doubled.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new System.Object[] {
                                psubvar}, false, false, v), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Publishes the client, data and echo to the frame before the echo call, the same
            // pattern as in EdvEchoCode.
            Microsoft.JScript.ScriptObject callScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] callLocals = ((Microsoft.JScript.StackFrame)(callScope)).localVars;
            callLocals[0] = edvClient;
            callLocals[2] = edvJSData;
            callLocals[4] = echo;
            callScope.GetParent();
            // The resolved name is evaluated with edvcode using the current script data, then
            // echoed into the shared builder.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new System.Object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            // Reads the shared slots back after echo and writes them again before returning.
            Microsoft.JScript.ScriptObject afterCallScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] afterCallLocals = ((Microsoft.JScript.StackFrame)(afterCallScope)).localVars;
            edvClient = ((EDV.EDVServer.Client)(afterCallLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(afterCallLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(afterCallLocals[4], v)));
            afterCallScope.GetParent();
            Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnLocals[4] = echo;
            returnScope.GetParent();
        }
        
        /// <summary>
        /// Body of edvcodelinked: like EdvEchoCodeLinked, but the suffix is always appended, even if the name
        /// already ends with it, and the result is returned instead of echoed. A null psubvar adds
        /// nothing, because C# string concatenation treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeLocals[2]));
            scope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Example: a link value of "A.B" and psubvar ".C" evaluate the code of "A.B.C", while
            // a link value of "A.B.C" with the same suffix evaluates "A.B.C.C".
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes the client and data back to slots 0 and 2, the only enclosing names this
            // function uses.
            Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvar: it finds a variable by name. With a sender, the name is looked up through
        /// the sender's indexer; without one, it is looked up through the server with this call's
        /// client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeLocals[2]));
            scope.GetParent();
            // Loose JScript equality counts both a null reference and an undefined argument as no
            // sender.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes slots 0 and 2 back, following the same closure pattern as every other helper.
            Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarlinked: a two-step lookup in which the value of the first variable is the
        /// name of the second. Example: if variable "X" has the value "Y", the result is variable
        /// "Y".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeLocals[2]));
            scope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The first lookup always goes through the server. Its Value is turned into text with
            // late-bound ToString, so a null value fails here.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The second lookup uses that text as the name, with the same client and data.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarvalue: returns the Value of the variable found by name through the server,
        /// with no sender option.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeLocals[2]));
            scope.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarvalueserialized: returns the variable's ValueSerialized, except that an
        /// array is replaced by the JScript null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            System.Object value;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeLocals[2]));
            scope.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // Reads the serialized form through the server lookup with this call's client and
            // data.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // The type is obtained with late-bound GetType, and its IsArray member is read
            // late-bound in the next step.
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[0], false, false, v), v);
            // Example: a serialized value that is an array, such as an object array or a byte
            // array, returns DBNull.Value; a string or number is returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarname: same resolution rule as EdvVar, but it returns the Name of the resolved
        /// variable.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            System.String result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeLocals[2]));
            scope.GetParent();
            // A null or undefined sender falls back to the server lookup; in both branches a
            // missing variable would fail when its Name is read.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvnew: builds a variable from the model source. Without a new name it returns
        /// that variable; with a name, it returns the client's clone of it under that name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(scope)).localVars[0]));
            scope.GetParent();
            // newName is null when the script leaves it out, so edvnew(source) takes this branch.
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Only slot 0 is written back, because the client is the only enclosing name this
            // function uses.
            Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(returnScope)).localVars[0] = edvClient;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvcode: evaluates the code of pvar through the server and returns the result
        /// instead of echoing it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((Microsoft.JScript.StackFrame)(scope)).localVars;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(scopeLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(scopeLocals[2]));
            scope.GetParent();
            // When args is given, a new EDVJSData is built from it for this evaluation only;
            // otherwise the current call's script data is passed on.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
            returnLocals[0] = edvClient;
            returnLocals[2] = edvJSData;
            returnScope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvDebugPause: it repeatedly asks EDVDebug.Pause for text to evaluate, evaluates
        /// it in the engine and sends the outcome back with the next Pause call, until Pause
        /// returns null. It uses two frames: Where's frame as the parent, for edvJSData in slot 2,
        /// and its own frame on top, whose slots 0 to 6 hold line, localValues, thisObject, toEval,
        /// msg, return value and edvJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject) {
            System.Object message = default(System.Object);
            System.Object returnValue = default(System.Object);
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.String toEval;
            // Only the script data is taken from the enclosing frame; it supplies the debug id.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(scope)).localVars[2]));
            scope.GetParent();
            // Example: with no script data the debug id passed is 0, and with a null or undefined
            // thisObject the function's own this is passed instead. The loop ends as soon as Pause
            // returns null.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    // Publishes edvJSData to Where's slot 2 before each evaluation.
                    Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parentScope)).localVars[2] = edvJSData;
                    parentScope.GetParent();
                    // Copies every local into this function's own frame, so text that reads these
                    // names sees current values.
                    System.Object[] ownLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = message;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // Evaluates the requested text with this engine, while this function's frame
                    // is still on top of the stack.
                    System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads slot 2 of the enclosing frame back, because the evaluated text may
                    // have assigned edvJSData.
                    Microsoft.JScript.ScriptObject afterEvalScope = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(afterEvalScope)).localVars[2]));
                    afterEvalScope.GetParent();
                    // Reads every own slot back, so assignments made by the evaluated text to
                    // line, thisObject or the other locals carry into the next Pause call.
                    System.Object[] afterEvalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((System.Int32)(Microsoft.JScript.Convert.Coerce2(afterEvalLocals[0], System.TypeCode.Int32, false)));
                    localValues = afterEvalLocals[1];
                    thisObject = afterEvalLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(afterEvalLocals[3], true);
                    message = afterEvalLocals[4];
                    returnValue = afterEvalLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(afterEvalLocals[6]));
                    // The evaluation result replaces localValues and is what Pause receives on the
                    // next turn, even if the evaluated text assigned localValues itself.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failing evaluation does not end the loop: the exception is turned into its
                    // JScript value, and Pause next receives "Error : " followed by that value's
                    // text.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(message, true));
                }
            }
            // After the loop, writes edvJSData back to Where's frame and all locals back to this
            // function's own frame, leaving both frames in agreement with the final values.
            Microsoft.JScript.ScriptObject returnScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(returnScope)).localVars[2] = edvJSData;
            returnScope.GetParent();
            System.Object[] returnLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            returnLocals[0] = line;
            returnLocals[1] = localValues;
            returnLocals[2] = thisObject;
            returnLocals[3] = toEval;
            returnLocals[4] = message;
            returnLocals[5] = returnValue;
            returnLocals[6] = edvJSData;
        }
    }
}
