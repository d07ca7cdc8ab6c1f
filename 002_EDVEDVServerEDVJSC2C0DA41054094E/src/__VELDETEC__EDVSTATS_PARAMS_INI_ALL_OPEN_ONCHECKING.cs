/*
 * Runs a check bound to one server variable. When the OPEN flag variable reports that it is
 * changing and the SOURCE.DBNAME variable's value is falsy, the check sets OPEN's value back to
 * false. The constructor links the instance to its Variable, and the server then calls
 * ValueFromScript to run the check. ValueFromScript pushes a JScript stack frame whose slots hold
 * its arguments, helper functions, session and arguments. Each nested static helper reads
 * edvClient and edvJSData from slots 0 and 2 of that frame and writes them back before returning.
 * For that reason ValueFromScript copies its C# locals into the frame before every helper call and
 * reloads them afterwards, and it pops the frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using EDV.EDVInterfaces;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using System;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class __VELDETEC__EDVSTATS_PARAMS_INI_ALL_OPEN_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable
    {

        // if(edvar(".{VELDETEC}.EDVSTATS.PARAMS.INI.ALL.OPEN").Changing) {
        // 	if(!edvar(".{VELDETEC}.EDVSTATS.PARAMS.INI.ALL.SOURCE.DBNAME").Value)
        // 		edvar(".{VELDETEC}.EDVSTATS.PARAMS.INI.ALL.OPEN").Value = false;
        // }
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.833186701667821E+21;
        /// <summary>
        /// Set once by the static constructor; nothing in this class reads it afterwards.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per type load, before any instance exists, so every instance shares the same
        /// source text and number.
        /// </summary>
        static __VELDETEC__EDVSTATS_PARAMS_INI_ALL_OPEN_ONCHECKING()
        {
            // Holds the same check as the comment above as one string, with CRLF line ends and
            // tabs kept, so anything that shows or compares the source gets the exact script text.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.PARAMS.INI.ALL.OPEN\").Changing) {\r\n\tif(!edvar(\".{VELDETEC}.EDVSTATS.PARAMS.INI.ALL.SOURCE.DBNAME\").Value)\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.PARAMS.INI.ALL.OPEN\").Value = false;\r\n}\r\n";
            _edvjsc_line = 15786;
        }
        
        /// <summary>
        /// Has an empty body, but the constructor calls it before linking the variable, so any
        /// setup placed here runs before the back-link is made.
        /// </summary>
        private void Initialize()
        {
        }
        
        /// <summary>
        /// Binds this script object to one server variable. The edvClient argument is accepted but
        /// not used here, because each run receives its own client through ValueFromScript.
        /// </summary>
        public __VELDETEC__EDVSTATS_PARAMS_INI_ALL_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.Initialize();
            // Stores v in the inherited me field before the test. JScript equality treats null and
            // DBNull.Value as equal, so a null variable leaves me null and skips the back-link
            // instead of throwing on the next line.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))
                return;
            // Gives the variable a reference back to this object, so the variable can reach its
            // check later.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Copies values into locals slot by slot, starting at index 0. The locals array must be at
        /// least as long as values or an index exception is thrown, and any slots past
        /// values.Length keep their old contents. Here each call passes 15 values into the 15-slot
        /// frame of ValueFromScript, or 7 into the 7-slot frame of EdvDebugPause.
        /// </summary>
        private static void StoreLocals(object[] locals, object[] values)
        {
            for (int i = 0; i < values.Length; i++)
                locals[i] = values[i];
        }
        
        /// <summary>
        /// HasStackFrame makes the method keep its JScript locals in an engine stack frame, which
        /// is what lets the nested helpers reach its edvClient and edvJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Pushes the frame that the nested helpers treat as their parent scope. Slot 0 is
            // edvClient, 1 is edvSender and 2 is edvJSData, and the helpers index these by number.
            // Slots 3 to 11 hold the helper functions, 12 holds session, 13 holds arguments and 14
            // holds the return value, so the order here must match every StoreLocals array below.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            // Only slot 14 of the frame can change this value. The check has no return statement,
            // so the method normally returns null.
            object returnValue = null;
            // The finally block pops the frame pushed above even when a lookup or setter throws,
            // which keeps the engine's scope stack balanced for the next script.
            try
            {
                // function(pvarlink : String, psubvar : String) : Object {
                // 				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
                // 			}
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_OPEN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // function(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
                // 				if (edvSender != undefined) return edvSender[varName];
                // 				return edvServer.edvar(varName, edvClient, edvJSData);
                // 			}
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_OPEN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // function(varLinkName : String) : IVariable {				
                // 				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
                // 			}
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_OPEN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // function(varName : String) {
                // 				return edvServer.edvar(varName, edvClient, edvJSData).Value;
                // 			}
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_OPEN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // function(varName : String)	{
                // 				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
                // 				if (value.GetType().IsArray)
                // 					return null;
                // 				return value;
                // 			}
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_OPEN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // function(varName : String, edvSender : EDV.EDVServer.Variable) : String {
                // 				if (edvSender != undefined) return edvSender[varName].Name;
                // 				return edvServer.edvar(varName, edvClient, edvJSData).Name;
                // 			}
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_OPEN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // function(source, newName : String) : IVariable {
                // 				if (newName == undefined) return Variable.FromModel(source);
                // 				return edvClient.Clone(Variable.FromModel(source), newName);
                // 			}
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_OPEN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // function(pvar : Object, args) : Object {
                // 				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
                // 			}
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_OPEN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // function(line : int, localValues : Object, thisObject : Object) : void {
                // 				var toEval : String;
                // 				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
                // 					try {	localValues = eval(toEval, "unsafe"); } 
                // 					catch (msg) { localValues = "Error : " + msg; }
                // 			}
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_PARAMS_INI_ALL_OPEN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:215", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Each property access needs its own binding because each one is bound to a
                // different object: Changing and Value on the first OPEN lookup, Value on the
                // DBNAME variable, and Value on the second OPEN lookup.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding sourceValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding openValueBinding = new Microsoft.JScript.LateBinding("Value");
                // Exposes the client's jsObject as session. When edvClient is null, session is
                // null instead, so no dereference happens.
                System.Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object) edvClient.jsObject : null;
                // Takes the run's Arguments from edvJSData, or null when no data was passed.
                System.Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object) edvJSData.Arguments : null;
                // Writes the current locals into the frame before calling edvar, because EdvVar
                // reads edvClient and edvJSData from slots 0 and 2 of this frame rather than from
                // C# variables.
                StoreLocals(((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars, new System.Object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue });
                // Calls the edvar helper through late binding with only the name. The sender is
                // not supplied, so EdvVar resolves the name through edvServer.edvar with this
                // run's client and data.
                System.Object openVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] { ".{VELDETEC}.EDVSTATS.PARAMS.INI.ALL.OPEN" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Reloads from the frame after the call, because EdvVar writes slots 0 and 2 back
                // and code evaluated during a debug pause can reassign frame slots.
                System.Object[] locals = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                // Restores each C# local from its fixed slot. Slots 3 to 11 are not restored
                // because the helper functions are never reassigned.
                edvClient = (EDV.EDVServer.Client) locals[0];
                edvSender = (EDV.EDVServer.Variable) locals[1];
                edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
                session = locals[12];
                arguments = locals[13];
                returnValue = locals[14];
                // Wraps the returned variable as a JScript object so the late binding can read its
                // Changing property.
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(openVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Uses JScript truthiness. For example, a Changing value of true enters the block,
                // while false, 0 or null skips the whole check and the method returns with OPEN
                // left as it is.
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
                {
                    // Publishes the locals again before the second helper call, for the same
                    // reason as the first call.
                    StoreLocals(((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars, new System.Object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue });
                    // Looks up the DBNAME variable that OPEN depends on.
                    System.Object sourceVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] { ".{VELDETEC}.EDVSTATS.PARAMS.INI.ALL.SOURCE.DBNAME" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Reloads the locals from the frame after this helper call too.
                    locals = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client) locals[0];
                    edvSender = (EDV.EDVServer.Variable) locals[1];
                    edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
                    session = locals[12];
                    arguments = locals[13];
                    returnValue = locals[14];
                    // Binds Value on the DBNAME variable so that its current value can be tested.
                    sourceValueBinding.obj = Microsoft.JScript.Convert.ToObject(sourceVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // A falsy DBNAME value means there is no source. For example, a null value
                    // gives ToBoolean false, the negation turns it true, and OPEN is then forced
                    // off. Any truthy value leaves OPEN unchanged.
                    if (!Microsoft.JScript.Convert.ToBoolean(sourceValueBinding.GetNonMissingValue(), true))
                    {
                        // Publishes the locals before the third helper call.
                        StoreLocals(((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars, new System.Object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue });
                        // Looks up OPEN by name a second time instead of reusing openVariable, so
                        // the value is written through a fresh lookup.
                        System.Object openTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] { ".{VELDETEC}.EDVSTATS.PARAMS.INI.ALL.OPEN" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Reloads the locals from the frame after this helper call.
                        locals = ((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (EDV.EDVServer.Client) locals[0];
                        edvSender = (EDV.EDVServer.Variable) locals[1];
                        edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
                        session = locals[12];
                        arguments = locals[13];
                        returnValue = locals[14];
                        // Wraps the freshly looked-up OPEN variable so that Value can be assigned
                        // through late binding.
                        openValueBinding.obj = Microsoft.JScript.Convert.ToObject(openTarget, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Writing false through the Value setter cancels the change being checked,
                        // because OPEN was reported as Changing and DBNAME was empty.
                        openValueBinding.SetValue(false);
                    }
                }
                // Final write-back, so the frame holds the end state of every local before the
                // finally block pops it.
                StoreLocals(((Microsoft.JScript.StackFrame) ((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars, new System.Object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue });
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Returns the value read from frame slot 14 on the last reload, or null when the check
            // body never reloaded it.
            return returnValue;
        }
        
        /// <summary>
        /// Implements the edvcodelinked helper. It reads a variable whose value names another path,
        /// appends psubvar to that path, and runs the code found at the result through
        /// edvServer.edvcode. For example, if pvarlink's value is "A.B" and psubvar is ".C", then
        /// the code at "A.B.C" runs.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // The top of the engine stack is this helper's own scope, so its parent is the frame
            // that ValueFromScript pushed, which holds the shared locals.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] outerVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
            object result;
            // Slots 0 and 2 are fixed by the frame layout in ValueFromScript; a different layout
            // there would make these casts fail.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) outerVars[2]);
            outerScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // Converts the link variable's Value to a JScript object, so that ToString runs by
            // late binding on whatever type the value has.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Converts the ToString result to a string, then concatenates psubvar to form the path
            // that edvcode receives along with the same client and data.
            result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes edvClient and edvJSData back into the outer frame, so that ValueFromScript
            // reads the same values when it reloads its locals.
            Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
            System.Object[] varsAfter = ((Microsoft.JScript.StackFrame) scopeAfter).localVars;
            varsAfter[0] = edvClient;
            varsAfter[2] = edvJSData;
            scopeAfter.GetParent();
            return result;
        }
        
        /// <summary>
        /// Implements the edvar helper, which every step of the check uses. A sender, when given,
        /// resolves the name through its own indexer; otherwise the name goes to edvServer.edvar
        /// with the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            // The parent of the helper's scope is the ValueFromScript frame, and this is the only
            // place the helper reads its client and data from.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] outerVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) outerVars[2]);
            outerScope.GetParent();
            // JScript equality makes a missing sender compare equal to null as well, so both cases
            // fall through to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                // Resolves the name through the sender variable's indexer; the client and data are
                // not used on this branch.
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes the two shared slots back before returning, which keeps the outer frame in
            // step with this helper.
            Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
            System.Object[] varsAfter = ((Microsoft.JScript.StackFrame) scopeAfter).localVars;
            varsAfter[0] = edvClient;
            varsAfter[2] = edvJSData;
            scopeAfter.GetParent();
            return result;
        }
        
        /// <summary>
        /// Implements edvarlinked, a two-step lookup. The first variable's value, turned into a
        /// string, is the name of the variable that is returned. For example, if variable X holds
        /// the text "Y.Z", the result is the variable "Y.Z".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] outerVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) outerVars[2]);
            outerScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // Wraps the first variable's value so that its own ToString is called by late binding.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Uses the string form of the first value as the name for the second lookup, with the
            // same client and data.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[] {}, false, false, v), true), edvClient, edvJSData);
            // Writes the shared slots back to the outer frame before returning.
            Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
            System.Object[] varsAfter = ((Microsoft.JScript.StackFrame) scopeAfter).localVars;
            varsAfter[0] = edvClient;
            varsAfter[2] = edvJSData;
            scopeAfter.GetParent();
            return result;
        }
        
        /// <summary>
        /// Implements edvarvalue, which returns only the Value of the named variable and not the
        /// variable itself.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] outerVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) outerVars[2]);
            outerScope.GetParent();
            // Both lookup and read use the client and data taken from the outer frame.
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            // Writes the shared slots back to the outer frame before returning.
            Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
            System.Object[] varsAfter = ((Microsoft.JScript.StackFrame) scopeAfter).localVars;
            varsAfter[0] = edvClient;
            varsAfter[2] = edvJSData;
            scopeAfter.GetParent();
            return result;
        }
        
        /// <summary>
        /// Implements edvarvalueserialized. It returns the variable's ValueSerialized unless that
        /// value is an array, in which case it returns DBNull.Value, the JScript null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] outerVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
            System.Object serialized;
            System.Object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) outerVars[2]);
            outerScope.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // Reads the serialized form once and tests that same object below, so only one server
            // lookup is made.
            serialized = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(serialized, v);
            // Calls GetType and then reads IsArray, both by late binding, so any value type can be
            // tested. For example, an array value makes IsArray true.
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[] {}, false, false, v), v);
            // Uses JScript truthiness on IsArray; an array is replaced by DBNull.Value, and every
            // other value is returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
                value = System.DBNull.Value;
            else
                value = serialized;
            // Writes the shared slots back to the outer frame before returning.
            Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
            System.Object[] varsAfter = ((Microsoft.JScript.StackFrame) scopeAfter).localVars;
            varsAfter[0] = edvClient;
            varsAfter[2] = edvJSData;
            scopeAfter.GetParent();
            return value;
        }
        
        /// <summary>
        /// Implements edvarname, which mirrors EdvVar but returns the Name of the variable that was
        /// found instead of the variable.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] outerVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
            System.String result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) outerVars[2]);
            outerScope.GetParent();
            // A null or missing sender falls through to the server lookup, just as in EdvVar.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                // With a sender, the name comes from the sender's indexer result and not from the
                // server.
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            // Writes the shared slots back to the outer frame before returning.
            Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
            System.Object[] varsAfter = ((Microsoft.JScript.StackFrame) scopeAfter).localVars;
            varsAfter[0] = edvClient;
            varsAfter[2] = edvJSData;
            scopeAfter.GetParent();
            return result;
        }
        
        /// <summary>
        /// Implements edvnew, which builds a variable from a model. It needs only edvClient, so it
        /// reads and writes back slot 0 alone.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) outerScope).localVars[0]);
            outerScope.GetParent();
            // Without a new name, the variable built by Variable.FromModel is returned directly.
            // With a name, the client clones that variable under the new name.
            if (newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                // Casts the built variable to IVariable so that Clone receives the interface type.
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source)), newName);
            }
            // Writes slot 0 back to the outer frame before returning.
            Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
            (((Microsoft.JScript.StackFrame) scopeAfter)).localVars[0] = edvClient;
            scopeAfter.GetParent();
            return result;
        }
        
        /// <summary>
        /// Implements edvcode, which runs the code of pvar through edvServer.edvcode for the
        /// current client.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.Object[] outerVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) outerVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) outerVars[2]);
            outerScope.GetParent();
            // A non-null args value gives the run its own new EDVJSData; otherwise the caller's
            // edvJSData is passed on, so nested runs share the outer arguments by default.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            // Writes the shared slots back; the caller's own edvJSData is stored, not one built
            // from args.
            Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
            System.Object[] varsAfter = ((Microsoft.JScript.StackFrame) scopeAfter).localVars;
            varsAfter[0] = edvClient;
            varsAfter[2] = edvJSData;
            scopeAfter.GetParent();
            return result;
        }
        
        /// <summary>
        /// Implements edvDebugPause. It loops while EDVDebug.Pause returns text to evaluate, and
        /// each result, or an error message, becomes the localValues sent to the next Pause. A null
        /// return from Pause ends the loop.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            System.Object msg = null;
            System.Object returnValue = null;
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            System.String toEval;
            // Only edvJSData is needed from the outer frame, which it uses to find the debug id
            // and to hand back after each evaluation.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) outerScope).localVars[2]);
            outerScope.GetParent();
            // Uses debug id 0 when there is no edvJSData. A null or missing thisObject falls back
            // to the helper's own this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Puts edvJSData into the outer frame before evaluating, so that evaluated
                    // text reading it sees the current object.
                    Microsoft.JScript.ScriptObject scopeBefore = v.ScriptObjectStackTop().GetParent();
                    (((Microsoft.JScript.StackFrame) scopeBefore)).localVars[2] = edvJSData;
                    scopeBefore.GetParent();
                    // Fills this helper's own 7-slot frame in its declared order (line,
                    // localValues, thisObject, toEval, msg, return value, edvJSData), so that
                    // evaluated text can read these names.
                    StoreLocals(((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars, new System.Object[] { line, localValues, thisObject, toEval, msg, returnValue, edvJSData });
                    // Evaluates the text in the engine's current scope, so the evaluated code can
                    // read and assign the frame locals written just above.
                    System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject scopeAfterEval = v.ScriptObjectStackTop().GetParent();
                    // Takes edvJSData back from the outer frame in case the evaluated code
                    // replaced it.
                    edvJSData = ((EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) scopeAfterEval).localVars[2]);
                    scopeAfterEval.GetParent();
                    // Reloads every local from this helper's frame, because the evaluated code may
                    // have assigned any of them.
                    System.Object[] frameVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
                    // Converts the line slot back to an int, because evaluated code could store a
                    // value of another type there.
                    line = ((int) Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false));
                    localValues = frameVars[1];
                    thisObject = frameVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameVars[3], true);
                    msg = frameVars[4];
                    returnValue = frameVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData) frameVars[6]);
                    // The evaluation result takes priority over any localValues assigned during
                    // the evaluation, and it is what the next Pause call receives.
                    localValues = evalResult;
                }
                catch (System.Exception exception)
                {
                    // Turns the exception into the JScript error value, the one a script catch
                    // block would see.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    // Sends the error text to the next Pause instead of ending the loop, so one
                    // bad expression does not stop the debug session.
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop ends, writes edvJSData back to the outer frame so that
            // ValueFromScript sees its latest value.
            Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
            (((Microsoft.JScript.StackFrame) scopeAfter)).localVars[2] = edvJSData;
            scopeAfter.GetParent();
            // Leaves this helper's frame holding the final values of its locals when it returns.
            StoreLocals(((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars, new System.Object[] { line, localValues, thisObject, toEval, msg, returnValue, edvJSData });
        }
    }
}
