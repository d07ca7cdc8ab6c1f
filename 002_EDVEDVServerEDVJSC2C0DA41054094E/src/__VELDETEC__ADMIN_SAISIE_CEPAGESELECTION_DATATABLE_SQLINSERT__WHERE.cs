/*
 * Builds the text of an SQL INSERT statement by running a short JScript routine against the
 * server's variable tree, and returns that text from Where. Where pushes a JScript stack frame
 * with 19 numbered slots. It binds a set of script helper names to the static methods below and
 * fills the slots with its own locals. It then echoes three pieces into a StringBuilder that lives
 * in slot 3: a fixed "INSERT INTO ", the Value of a table-name variable looked up through edvar,
 * and a fixed VALUES clause. The static helpers have no direct access to Where's locals; they read
 * and write them only through the parent frame's slots by index. That is why Where copies its
 * locals into the slots before each helper call and reads them back after it.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.Diagnostics;
    using EDV.EDVServer;
    using EDV.EDVInterfaces;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// The object is tied to the parent of the variable it is built for, and it answers Where with
    /// generated text. Instances are cast to INeedEngine whenever a script engine is needed, so the
    /// base type must provide one.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_SQLINSERT__WHERE : JSCVariable {
        
        /// <summary>
        /// Holds the script whose steps Where performs: echo "INSERT INTO ", echo the Value of the
        /// TABLENAME variable, then echo a line break followed by the VALUES clause. Nothing in
        /// this class reads the field; Where carries out the same three steps directly.
        /// </summary>
        public static object _edvjsc_source = "echo(\"INSERT INTO \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.TABLENAME\").Value);\r\necho(\"\\r\\nVALUES (:CEPAGE, :SELECTION)\");";
        
        public const double _edvjsc_time = 1.8331867016656244e+21;
        
        public static int _edvjsc_line = 30643;
        
        #pragma warning disable
        private void InitializeFields() {
        }
        
        /// <summary>
        /// Attaches the new object to the parent of v rather than to v itself. The edvClient
        /// parameter is not used here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_SQLINSERT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // The cast of the parent to Variable happens before the null test below, and casting a
            // null reference succeeds, so a missing parent leaves me null instead of throwing.
            EDV.EDVInterfaces.IVariable parent = v.Parent;
            base.me = ((EDV.EDVServer.Variable)(parent));
            // A JScriptEquals test against DBNull.Value is how this class checks for null, as the
            // "_echocode == null" test in the echo script and its counterpart in Echo show. With
            // no parent, the constructor returns early and nothing gets this object as its
            // jscObject.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Stores this instance on the parent variable, so the parent keeps a reference to the
            // object whose Where builds its text.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Returns the generated INSERT text as a string, or DBNull.Value if nothing was echoed. It
        /// does this by running echo and edvar through JScript late binding inside a stack frame
        /// that it pushes itself and pops in the finally block. Each helper reads client, data and
        /// builder from this frame by slot number, so the frame layout and the slot writes below
        /// must stay in the same order.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object return_value = default(object);
            // The third argument of each JSLocalField is its slot index: 0 client, 1 sender, 2
            // data, 3 builder, 4 to 15 the helper functions, 16 session, 17 arguments, 18 return
            // value. The static helpers hard-code 0, 2, 3 and 4, so renumbering these slots would
            // make them read the wrong objects.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                        new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                        new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                        new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                        new JSLocalField("session", typeof(object).TypeHandle, 16),
                        new JSLocalField("arguments", typeof(object).TypeHandle, 17),
                        new JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((INeedEngine)(this)).GetEngine());
            // Pairs with the PushStackFrameForMethod above: the finally block pops the frame even
            // when a helper throws. Without it, later script calls on the same engine would see
            // this frame as the top of the stack.
            try {
                // The builder starts out null; Echo creates it on the first echo and hands it back
                // through slot 3.
                System.Text.StringBuilder _echocode = default;
                // JScriptFunctionDeclaration binds the script name "echo" to the static method
                // Echo of this class. The field list gives that helper's own locals. Echo's list
                // includes "_echocode" because it works on the outer builder.
                ScriptFunction echo = ((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                        "expr",
                        "newLine"}, new JSLocalField[] {
                        new JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", null, ((INeedEngine)(this)).GetEngine())));
                // edvechocode runs edvcode on a variable and echoes the result. It is not called
                // by this script.
                ScriptFunction edvechocode = ((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                        "pvar",
                        "args"}, new JSLocalField[] {
                        new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new JSLocalField("args", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((INeedEngine)(this)).GetEngine())));
                // edvechocodelinked follows a link variable to a name, optionally appends a
                // suffix, then echoes edvcode of that name.
                ScriptFunction edvechocodelinked = ((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                        "pvarlink",
                        "psubvar"}, new JSLocalField[] {
                        new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((INeedEngine)(this)).GetEngine())));
                // edvcodelinked is the returning form of the linked lookup, and it appends the
                // suffix unconditionally.
                ScriptFunction edvcodelinked = ((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                        "pvarlink",
                        "psubvar"}, new JSLocalField[] {
                        new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((INeedEngine)(this)).GetEngine())));
                // edvar is the only helper besides echo that this script calls; it maps a variable
                // path to an IVariable.
                ScriptFunction edvar = ((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                        "varName",
                        "edvSender"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((INeedEngine)(this)).GetEngine())));
                // edvarlinked resolves one variable, treats its Value as another variable's name,
                // and returns that second variable.
                ScriptFunction edvarlinked = ((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                        "varLinkName"}, new JSLocalField[] {
                        new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((INeedEngine)(this)).GetEngine())));
                // edvarvalue returns only the Value of the named variable.
                ScriptFunction edvarvalue = ((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                        "varName"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((INeedEngine)(this)).GetEngine())));
                // edvarvalueserialized returns ValueSerialized, except that array-typed results
                // become null.
                ScriptFunction edvarvalueserialized = ((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                        "varName"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("value", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((INeedEngine)(this)).GetEngine())));
                // edvarname returns the Name of the variable, looked up from the sender when one
                // is given.
                ScriptFunction edvarname = ((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                        "varName",
                        "edvSender"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((INeedEngine)(this)).GetEngine())));
                // edvnew builds a variable from a model, or a clone of it under a new name.
                ScriptFunction edvnew = ((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                        "source",
                        "newName"}, new JSLocalField[] {
                        new JSLocalField("source", typeof(object).TypeHandle, 0),
                        new JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((INeedEngine)(this)).GetEngine())));
                // edvcode runs server code for a variable with either the current data or new data
                // built from args.
                ScriptFunction edvcode = ((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                        "pvar",
                        "args"}, new JSLocalField[] {
                        new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new JSLocalField("args", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((INeedEngine)(this)).GetEngine())));
                // edvDebugPause is the only helper whose static method carries HasStackFrame, so
                // it has its own frame of seven slots besides reading slot 2 of the outer frame.
                ScriptFunction edvDebugPause = ((ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                        "line",
                        "localValues",
                        "thisObject"}, new JSLocalField[] {
                        new JSLocalField("line", typeof(int).TypeHandle, 0),
                        new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new JSLocalField("msg:411", typeof(object).TypeHandle, 4),
                        new JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((INeedEngine)(this)).GetEngine())));
                // session and arguments are placed in slots 16 and 17 so script code can reach
                // them by name; this script body itself does not read them.
                System.Object session = default(System.Object);
                System.Object arguments = default(System.Object);
                // A late binding on the member name "Value" is resolved at run time on whatever
                // object edvar returns, so the concrete IVariable type is not fixed here.
                Microsoft.JScript.LateBinding tableNameValue = new Microsoft.JScript.LateBinding("Value");
                // Every call of Where starts with no builder, so text from an earlier call cannot
                // be carried into this one.
                _echocode = null;
                // session becomes the client's jsObject, or null when there is no client.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : ((System.Object)(null)));
                // arguments becomes the data's Arguments, or null when there is no data.
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : ((System.Object)(null)));
                // First write of all 19 locals into the frame before any helper runs. Echo finds
                // the builder in slot 3 and the other helpers find client and data in slots 0 and
                // 2, so these must be current at the moment of the call.
                object[] l_local_vars1 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                l_local_vars1[0] = edvClient;
                l_local_vars1[1] = edvSender;
                l_local_vars1[2] = edvJSData;
                l_local_vars1[3] = _echocode;
                l_local_vars1[4] = echo;
                l_local_vars1[5] = edvechocode;
                l_local_vars1[6] = edvechocodelinked;
                l_local_vars1[7] = edvcodelinked;
                l_local_vars1[8] = edvar;
                l_local_vars1[9] = edvarlinked;
                l_local_vars1[10] = edvarvalue;
                l_local_vars1[11] = edvarvalueserialized;
                l_local_vars1[12] = edvarname;
                l_local_vars1[13] = edvnew;
                l_local_vars1[14] = edvcode;
                l_local_vars1[15] = edvDebugPause;
                l_local_vars1[16] = session;
                l_local_vars1[17] = arguments;
                l_local_vars1[18] = return_value;
                // Appends "INSERT INTO ", trailing space included. Because the builder is still
                // null, this first echo is the one that creates it.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "INSERT INTO "}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads back the locals a helper may have replaced. Slot 3 now holds the builder
                // Echo created; if it were not copied into _echocode here, the final check would
                // find null and Where would return DBNull.Value even after echoing.
                object[] l_local_vars2 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(l_local_vars2[0]));
                edvSender = ((EDV.EDVServer.Variable)(l_local_vars2[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(l_local_vars2[2]));
                _echocode = ((System.Text.StringBuilder)(l_local_vars2[3]));
                // Slots 4 to 15 are not read back, because the helper function references never
                // change after they are declared.
                session = l_local_vars2[16];
                arguments = l_local_vars2[17];
                return_value = l_local_vars2[18];
                // Refreshes the frame before the nested echo(edvar(...)) call, so its slots match
                // the C# locals.
                object[] l_local_vars3 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                l_local_vars3[0] = edvClient;
                l_local_vars3[1] = edvSender;
                l_local_vars3[2] = edvJSData;
                l_local_vars3[3] = _echocode;
                l_local_vars3[4] = echo;
                l_local_vars3[5] = edvechocode;
                l_local_vars3[6] = edvechocodelinked;
                l_local_vars3[7] = edvcodelinked;
                l_local_vars3[8] = edvar;
                l_local_vars3[9] = edvarlinked;
                l_local_vars3[10] = edvarvalue;
                l_local_vars3[11] = edvarvalueserialized;
                l_local_vars3[12] = edvarname;
                l_local_vars3[13] = edvnew;
                l_local_vars3[14] = edvcode;
                l_local_vars3[15] = edvDebugPause;
                l_local_vars3[16] = session;
                l_local_vars3[17] = arguments;
                l_local_vars3[18] = return_value;
                // The target object and the echo function are captured before the argument is
                // computed. This follows the script's left-to-right order: the callee is fixed
                // first, then edvar runs to produce the single argument.
                object callParentObject = ((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
                Microsoft.JScript.ScriptFunction calledFunction = echo;
                // One argument slot is enough because echo is called with just the value; newLine
                // is omitted, so Echo appends without a line break.
                object[] argList = new object[1];
                int argIndex = 0;
                // Syncs again right before edvar, because EdvVar reads client and data from slots
                // 0 and 2 of this frame.
                object[] l_local_vars4 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                l_local_vars4[0] = edvClient;
                l_local_vars4[1] = edvSender;
                l_local_vars4[2] = edvJSData;
                l_local_vars4[3] = _echocode;
                l_local_vars4[4] = echo;
                l_local_vars4[5] = edvechocode;
                l_local_vars4[6] = edvechocodelinked;
                l_local_vars4[7] = edvcodelinked;
                l_local_vars4[8] = edvar;
                l_local_vars4[9] = edvarlinked;
                l_local_vars4[10] = edvarvalue;
                l_local_vars4[11] = edvarvalueserialized;
                l_local_vars4[12] = edvarname;
                l_local_vars4[13] = edvnew;
                l_local_vars4[14] = edvcode;
                l_local_vars4[15] = edvDebugPause;
                l_local_vars4[16] = session;
                l_local_vars4[17] = arguments;
                l_local_vars4[18] = return_value;
                // Only the path is passed, so edvSender is absent. EdvVar therefore resolves the
                // name through edvServer.edvar with this frame's client and data, not through
                // Where's own edvSender parameter.
                object tableNameVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.TABLENAME"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads back after edvar, keeping the C# locals equal to the slots before the
                // value is echoed.
                object[] l_local_vars5 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(l_local_vars5[0]));
                edvSender = ((EDV.EDVServer.Variable)(l_local_vars5[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(l_local_vars5[2]));
                _echocode = ((System.Text.StringBuilder)(l_local_vars5[3]));
                session = l_local_vars5[16];
                arguments = l_local_vars5[17];
                return_value = l_local_vars5[18];
                // Points the "Value" late binding at the looked-up variable, and
                // GetNonMissingValue then reads that member. For example, a table-name variable
                // whose Value is "MYTABLE" yields "MYTABLE" as the echo argument.
                tableNameValue.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                argList[argIndex] = tableNameValue.GetNonMissingValue();
                // Echo turns the value into text: a string is used unchanged, a boolean becomes
                // "true" or "false", undefined or null becomes an empty string, and any other
                // value is converted with ToString.
                Microsoft.JScript.LateBinding.CallValue(callParentObject, calledFunction, argList, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Picks up the builder again in case this echo had been the first one to create
                // it.
                object[] l_local_vars6 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(l_local_vars6[0]));
                edvSender = ((EDV.EDVServer.Variable)(l_local_vars6[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(l_local_vars6[2]));
                _echocode = ((System.Text.StringBuilder)(l_local_vars6[3]));
                session = l_local_vars6[16];
                arguments = l_local_vars6[17];
                return_value = l_local_vars6[18];
                // Syncs before the last echo so Echo sees the builder that already holds the first
                // two pieces.
                object[] l_local_vars7 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                l_local_vars7[0] = edvClient;
                l_local_vars7[1] = edvSender;
                l_local_vars7[2] = edvJSData;
                l_local_vars7[3] = _echocode;
                l_local_vars7[4] = echo;
                l_local_vars7[5] = edvechocode;
                l_local_vars7[6] = edvechocodelinked;
                l_local_vars7[7] = edvcodelinked;
                l_local_vars7[8] = edvar;
                l_local_vars7[9] = edvarlinked;
                l_local_vars7[10] = edvarvalue;
                l_local_vars7[11] = edvarvalueserialized;
                l_local_vars7[12] = edvarname;
                l_local_vars7[13] = edvnew;
                l_local_vars7[14] = edvcode;
                l_local_vars7[15] = edvDebugPause;
                l_local_vars7[16] = session;
                l_local_vars7[17] = arguments;
                l_local_vars7[18] = return_value;
                // Appends CR LF, then "VALUES (:CEPAGE, :SELECTION)". The two colon-prefixed names
                // are left in the text as placeholders and are not filled in here.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "\r\nVALUES (:CEPAGE, :SELECTION)"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Final read-back; _echocode now holds the whole statement.
                object[] l_local_vars8 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(l_local_vars8[0]));
                edvSender = ((EDV.EDVServer.Variable)(l_local_vars8[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(l_local_vars8[2]));
                _echocode = ((System.Text.StringBuilder)(l_local_vars8[3]));
                session = l_local_vars8[16];
                arguments = l_local_vars8[17];
                return_value = l_local_vars8[18];
                // After three echoes the builder exists, so this branch gives the text. Example:
                // with table value "MYTABLE", the result is "INSERT INTO MYTABLE" followed by CR
                // LF and "VALUES (:CEPAGE, :SELECTION)".
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    // Writes the locals out again before the builder is read, matching the sync
                    // done around every script expression.
                    object[] l_local_vars9 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    l_local_vars9[0] = edvClient;
                    l_local_vars9[1] = edvSender;
                    l_local_vars9[2] = edvJSData;
                    l_local_vars9[3] = _echocode;
                    l_local_vars9[4] = echo;
                    l_local_vars9[5] = edvechocode;
                    l_local_vars9[6] = edvechocodelinked;
                    l_local_vars9[7] = edvcodelinked;
                    l_local_vars9[8] = edvar;
                    l_local_vars9[9] = edvarlinked;
                    l_local_vars9[10] = edvarvalue;
                    l_local_vars9[11] = edvarvalueserialized;
                    l_local_vars9[12] = edvarname;
                    l_local_vars9[13] = edvnew;
                    l_local_vars9[14] = edvcode;
                    l_local_vars9[15] = edvDebugPause;
                    l_local_vars9[16] = session;
                    l_local_vars9[17] = arguments;
                    l_local_vars9[18] = return_value;
                    // Takes a snapshot of the builder's text, which is the value Where returns.
                    string echoedText = _echocode.ToString();
                    object[] l_local_vars10 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(l_local_vars10[0]));
                    edvSender = ((EDV.EDVServer.Variable)(l_local_vars10[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(l_local_vars10[2]));
                    _echocode = ((System.Text.StringBuilder)(l_local_vars10[3]));
                    session = l_local_vars10[16];
                    arguments = l_local_vars10[17];
                    return_value = l_local_vars10[18];
                    return_value = echoedText;
                }
                else {
                    // DBNull.Value is the script's null. It is returned only when no echo ran and
                    // so no builder was ever created.
                    return_value = System.DBNull.Value;
                }
                // Stores the final return value and locals in the frame just before the finally
                // block pops it.
                object[] l_local_vars12 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                l_local_vars12[0] = edvClient;
                l_local_vars12[1] = edvSender;
                l_local_vars12[2] = edvJSData;
                l_local_vars12[3] = _echocode;
                l_local_vars12[4] = echo;
                l_local_vars12[5] = edvechocode;
                l_local_vars12[6] = edvechocodelinked;
                l_local_vars12[7] = edvcodelinked;
                l_local_vars12[8] = edvar;
                l_local_vars12[9] = edvarlinked;
                l_local_vars12[10] = edvarvalue;
                l_local_vars12[11] = edvarvalueserialized;
                l_local_vars12[12] = edvarname;
                l_local_vars12[13] = edvnew;
                l_local_vars12[14] = edvcode;
                l_local_vars12[15] = edvDebugPause;
                l_local_vars12[16] = session;
                l_local_vars12[17] = arguments;
                l_local_vars12[18] = return_value;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns either the statement text or DBNull.Value. Any exception thrown by a helper
            // passes through to the caller once the frame has been popped.
            return return_value;
        }
        
        /// <summary>
        /// Implements script echo. It converts expr to text, appends it to the builder kept in slot
        /// 3 of the calling frame (creating the builder if needed), and writes the builder back to
        /// that slot. Writing it back is the only way a new builder reaches Where.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The frame one level above the stack top is the caller's frame, whose slot 3 Where
            // fills with its builder.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(outerScope)).localVars[3]));
            outerScope.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // Dispatches on the JScript type name of expr, as returned by JScriptTypeof. A string
            // needs no conversion.
            string type = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(type, "string")) {
                if (string.Equals(type, "boolean")) {
                    // Example: a true value appends "true", and a false value appends "false".
                    expr = (!Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true");
                }
                else if (string.Equals(type, "datetime")) {
                    // Datetime values are converted through a late-bound ToString call.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (string.Equals(type, "undefined")) {
                    // An undefined value, such as a missing argument, appends an empty string.
                    expr = "";
                }
                else {
                    // Null appends an empty string. Any other value, for example the number 3,
                    // goes through a late-bound ToString and appends "3".
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = valueToString.Call(new object[0], false, false, v);
                    }
                }
            }
            // The builder is created on first use. Even echoing only an empty string creates it,
            // so Where would then return "" instead of DBNull.Value.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // Where never passes newLine, so the JScript default of false applies and Append is
            // used. AppendLine would add Environment.NewLine after the text.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Stores the builder back into the caller's slot 3; Where reads it from there after
            // the call returns.
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(endFrame)).localVars[3] = _echocode;
            endFrame.GetParent();
        }
        
        /// <summary>
        /// Implements edvechocode. It takes client and data from slots 0 and 2 and echo from slot
        /// 4, then echoes the result of edvServer.edvcode for pvar. When args is null, the frame's
        /// current edvJSData is passed on; otherwise a new EDVJSData is built from args.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            v.ScriptObjectStackTop().GetParent();
            // Client, data and echo all come from the same caller frame that Where filled.
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            string return_value = default(string);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outerLocals[4], v)));
            ((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop().GetParent())).GetParent();
            // Writes client, data and echo back to the caller frame before echo runs, because Echo
            // works from that same frame.
            Microsoft.JScript.ScriptObject frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
            object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame)(frameBeforeEcho)).localVars;
            localsBeforeEcho[0] = edvClient;
            localsBeforeEcho[2] = edvJSData;
            localsBeforeEcho[4] = echo;
            frameBeforeEcho.GetParent();
            // edvcode runs first and its result becomes echo's single argument, so the output is
            // appended without a newline.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())))).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)))}, false, false, v);
            // Reads the slots back after echo in case the call replaced them, then writes them
            // again so the caller sees the final values.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] localsAfterEcho = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            edvClient = ((EDV.EDVServer.Client)(localsAfterEcho[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterEcho[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v)));
            ((Microsoft.JScript.ScriptObject)(outerScope)).GetParent();
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endLocals[4] = echo;
            endFrame.GetParent();
            return return_value;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            object varName = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outerLocals[4], v)));
            ((Microsoft.JScript.ScriptObject)(outerScope)).GetParent();
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // The link variable's Value is converted with a late-bound ToString, so any value type
            // can act as a name.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = linkToString.Call(new object[0], false, false, v);
            // psubvar is tested for JScript truth, so a null or empty suffix skips the append
            // step.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // Example: with a link value of "A.B" and a psubvar of ".C", the name becomes
                // "A.B.C"; with a link value already equal to "A.B.C", it stays "A.B.C".
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
                                    psubvar}, false, false, v), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Syncs client, data and echo into the caller frame before echo is invoked.
            Microsoft.JScript.ScriptObject frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
            object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame)(frameBeforeEcho)).localVars;
            localsBeforeEcho[0] = edvClient;
            localsBeforeEcho[2] = edvJSData;
            localsBeforeEcho[4] = echo;
            frameBeforeEcho.GetParent();
            // edvcode runs with the frame's own data; unlike edvechocode, this helper has no args
            // override.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())))).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            // Reads the slots back after echo and then writes them again for the caller.
            Microsoft.JScript.ScriptObject outerScopeAfterCall = v.ScriptObjectStackTop().GetParent();
            object[] localsAfterEcho = ((Microsoft.JScript.StackFrame)(outerScopeAfterCall)).localVars;
            edvClient = ((EDV.EDVServer.Client)(localsAfterEcho[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterEcho[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v)));
            ((Microsoft.JScript.ScriptObject)(outerScopeAfterCall)).GetParent();
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endLocals[4] = echo;
            endFrame.GetParent();
        }
        
        /// <summary>
        /// Implements edvcodelinked. It builds a name from the link variable's Value plus psubvar
        /// and returns edvServer.edvcode for that name, echoing nothing.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            object return_value = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            ((Microsoft.JScript.ScriptObject)(outerScope)).GetParent();
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Here the suffix is always appended, with no EndsWith check. Example: a link value of
            // "A.B" with a psubvar of ".C" gives "A.B.C", but a link value of "A.B.C" gives
            // "A.B.C.C". string.Concat treats a null psubvar as empty.
            return_value = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // Writes client and data back to the caller frame's slots 0 and 2.
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Implements edvar. With a sender, it uses the sender's indexer for varName; otherwise it
        /// asks edvServer.edvar with the caller frame's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            ((Microsoft.JScript.ScriptObject)(outerScope)).GetParent();
            // Where calls edvar with the name only, so this test fails there and the server lookup
            // is used.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName];
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes client and data back to the caller frame's slots 0 and 2.
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Implements edvarlinked, a two-step lookup in which the first variable's Value, turned
        /// into text, is the name of the variable returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            ((Microsoft.JScript.ScriptObject)(outerScope)).GetParent();
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            // Example: if the variable named by varLinkName has the Value "X.Y", the result is the
            // variable at "X.Y". Both lookups use the same client and data.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Implements edvarvalue, returning just the Value of the variable that edvServer.edvar
        /// finds.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            object return_value = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            ((Microsoft.JScript.ScriptObject)(outerScope)).GetParent();
            // Any exception from the lookup or from reading Value passes straight through to the
            // script.
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Implements edvarvalueserialized. It returns the variable's ValueSerialized unless that
        /// value is an array, in which case it returns the script's null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            object value = default(object);
            object return_value = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            ((Microsoft.JScript.ScriptObject)(outerScope)).GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            // GetType and IsArray are both late-bound, so the array test works for any serialized
            // value type. For example, an object[] result yields DBNull.Value and a string result
            // is returned as is.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                return_value = System.DBNull.Value;
            }
            else {
                return_value = value;
            }
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Implements edvarname, returning the Name of the variable found either through the
        /// sender's indexer or through edvServer.edvar.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            string return_value = default(string);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            ((Microsoft.JScript.ScriptObject)(outerScope)).GetParent();
            // When the sender is present, the lookup stays within that sender's indexer and the
            // server lookup is not used.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Implements edvnew, building a variable from source with Variable.FromModel and, when a
        /// new name is given, handing it to the client's Clone under that name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            ((Microsoft.JScript.ScriptObject)(outerScope)).GetParent();
            // A missing newName arrives here as null and selects the plain FromModel result.
            if (newName == null) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Only the client slot is written back, since this helper does not read data.
            Microsoft.JScript.ScriptObject outerScopeAfterCall = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(outerScopeAfterCall)))).localVars[0] = edvClient;
            ((Microsoft.JScript.ScriptObject)(outerScopeAfterCall)).GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Implements edvcode, returning edvServer.edvcode for pvar. When args is null the frame's
        /// data is passed on; otherwise a new EDVJSData is built from args.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
            object return_value = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
            ((Microsoft.JScript.ScriptObject)(outerScope)).GetParent();
            // A new EDVJSData is built on every call that passes args, and the frame's edvJSData
            // is left unchanged.
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Implements edvDebugPause. It repeatedly asks EDVDebug.Pause for a script string to
        /// evaluate, runs that string in this engine, and feeds the result or an error message back
        /// as localValues. The loop ends once Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = default(object);
            object return_value = default(object);
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Data is read from slot 2 of the caller frame and supplies the debug id passed to
            // Pause.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(outerScope)).localVars[2]));
            outerScope.GetParent();
            // The debug id is 0 when there is no data, and a null or missing thisObject is
            // replaced by @this. Each round passes the latest localValues, so the debugger sees
            // what the previous evaluation produced.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Writes data to the caller frame, and this helper's seven locals to its own
                    // frame, before eval. The evaluated string can read these locals by name only
                    // through the frame slots.
                    Microsoft.JScript.ScriptObject outerScopeBeforeEval = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(outerScopeBeforeEval)).localVars[2] = edvJSData;
                    outerScopeBeforeEval.GetParent();
                    object[] pauseLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    pauseLocals[0] = line;
                    pauseLocals[1] = localValues;
                    pauseLocals[2] = thisObject;
                    pauseLocals[3] = toEval;
                    pauseLocals[4] = msg;
                    pauseLocals[5] = return_value;
                    pauseLocals[6] = edvJSData;
                    // Runs toEval in this engine with the current stack frames in scope, so the
                    // string can also change the locals in those slots.
                    object evaluatedValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads data and all seven locals back, because the evaluated code may have
                    // assigned to any of them.
                    Microsoft.JScript.ScriptObject outerScopeAfterEval = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(outerScopeAfterEval)).localVars[2]));
                    outerScopeAfterEval.GetParent();
                    object[] pauseLocalsAfterEval = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(pauseLocalsAfterEval[0], System.TypeCode.Int32, false)));
                    localValues = pauseLocalsAfterEval[1];
                    thisObject = pauseLocalsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(pauseLocalsAfterEval[3], true);
                    msg = pauseLocalsAfterEval[4];
                    return_value = pauseLocalsAfterEval[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(pauseLocalsAfterEval[6]));
                    // The evaluation result overrides the localValues just read back, and it is
                    // what Pause receives on the next round.
                    localValues = evaluatedValues;
                }
                catch (System.Exception exception) {
                    // Any exception is turned into its script value. localValues becomes "Error :
                    // " followed by that value, so the debugger receives the failure and the loop
                    // goes on.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop ends, writes data to the caller frame and the final locals to this
            // frame, keeping both frames consistent with the C# state.
            Microsoft.JScript.ScriptObject outerScopeAtEnd = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outerScopeAtEnd)).localVars[2] = edvJSData;
            outerScopeAtEnd.GetParent();
            object[] pauseLocalsAtEnd = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            pauseLocalsAtEnd[0] = line;
            pauseLocalsAtEnd[1] = localValues;
            pauseLocalsAtEnd[2] = thisObject;
            pauseLocalsAtEnd[3] = toEval;
            pauseLocalsAtEnd[4] = msg;
            pauseLocalsAtEnd[5] = return_value;
            pauseLocalsAtEnd[6] = edvJSData;
        }
        #pragma warning restore
    }
}
