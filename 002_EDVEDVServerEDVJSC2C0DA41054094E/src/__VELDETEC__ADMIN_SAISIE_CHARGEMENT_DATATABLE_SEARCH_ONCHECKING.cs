/*
 * Runs one server-side rule over named EDV variables: when the search variable reports that it is
 * changing and the data table holds at most one row, the rule sets the table's open flag to true.
 * The constructor ties the class to a contextualised variable, and ValueFromScript carries out the
 * rule inside a JScript stack frame of fifteen named slots. The static nested helpers are wrapped
 * as script functions, and most of them read the client from slot 0 and the call data from slot 2
 * of the enclosing frame, then write them back. Because of this shared frame, the outer method
 * copies its locals into the slots before each helper call and reads them back afterwards.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Runtime.CompilerServices;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Dynamic variable rule bound to one EDV variable. It keeps no per-call state in fields: each
    /// evaluation builds its own frame, helper functions and late bindings inside ValueFromScript.
    /// </summary>
    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SEARCH_ONCHECKING: EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// Script text of the rule. ValueFromScript carries out the same steps in order: test
        /// Changing on the search variable, test the table's Rows.Count against 1, then set Value
        /// on the open variable.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SEARCH\").Changing) {\r\n\tif(edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE\").Rows.Count <= 1)\r\n\t\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.OPEN\").Value = true;\r\n}\r\n";
        public const double _edvjsc_time = 1.833186701665635e+21;
        public static int _edvjsc_line = 30102;
        private void __constructor__()
        {
        }
        /// <summary>
        ///		Initialise la nouvelle instance de la variable dynamique
        /// </summary>
        /// <param name="v">
        ///		La variable qui a été contextualisée
        /// </param>
        public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SEARCH_ONCHECKING(EDVServer.Variable v, EDVServer.Client edvClient)
        {
            __constructor__();
            // Stores v in the inherited me field before the test, so me is set even when the early
            // return is taken. JScript equality treats a null v as equal to DBNull, so a null
            // variable ends construction here without linking back.
            if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
                return ;
            // Links the variable back to this instance through jscObject, so the variable holds a
            // reference to its rule object.
            me.jscObject = this;
            
        }
        /// <summary>
        /// Evaluates the rule for one client and sender. It pushes a frame, runs the script logic
        /// against that frame, and pops the frame in the finally block. It returns the value held
        /// in the return slot.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDVServer.Client edvClient, EDVServer.Variable edvSender, EDVServer.EDVJSData edvJSData)
        {
            // The order of these fifteen fields fixes the slot indexes used throughout the class.
            // The client is at 0, the sender at 1 and the call data at 2, with the helper
            // functions at 3 to 11, then session, arguments and the return value. The nested
            // helpers read slots 0 and 2 by index, so changing this order would break them.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(System.Object).TypeHandle, 12), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new JSLocalField("return value", typeof(System.Object).TypeHandle, 14) }, ((INeedEngine)this).GetEngine());
            // The try/finally pops the frame pushed above even when a helper or a property access
            // throws, which keeps the engine's scope stack balanced.
            try
            {
                // Builds the script function for edvcodelinked from its declaration text and its
                // local layout. The layout lists pvarlink, psubvar, return value, edvClient and
                // edvJSData. The static method of the same name further down supplies the body,
                // and it reaches edvClient and edvJSData through the enclosing frame.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SEARCH_ONCHECKING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvar is the only helper the rule body calls. It is invoked three times below,
                // once for each variable name.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SEARCH_ONCHECKING).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SEARCH_ONCHECKING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SEARCH_ONCHECKING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SEARCH_ONCHECKING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SEARCH_ONCHECKING).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The local layout of edvnew lists edvClient but not edvJSData, which matches its
                // static body: that body reads and writes back slot 0 only.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SEARCH_ONCHECKING).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SEARCH_ONCHECKING).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The true flag sets edvDebugPause apart from the other declarations. Its static
                // body is also the only helper marked HasStackFrame, because it keeps its own
                // slots for line, localValues, thisObject, toEval, the caught error, the return
                // value and edvJSData. An eval can then read and change these values.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SEARCH_ONCHECKING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:403", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The late bindings resolve the member names Changing, Rows, Count and Value at
                // run time on whatever objects edvar returns. Each one is aimed at its target by
                // setting obj just before use.
                Microsoft.JScript.LateBinding searchChanging = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding tableRows = new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding rowsCount = new Microsoft.JScript.LateBinding("Count");
                // Compares with JScript less-than-or-equal semantics, so Rows.Count can be any
                // value JScript can compare with 1.
                Microsoft.JScript.Relational countLessOrEqual = new Microsoft.JScript.Relational((int)JSToken.LessThanEqual);
                Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject. When the client is null, JScript equality with
                // DBNull is true and session stays null.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments is taken from the call data in the same way, and it is null when
                // edvJSData is null.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                object returnValue = null;
                // Fetches the slot array of the frame pushed at the start of the method. The
                // helper about to be called finds edvClient and edvJSData here, so every slot is
                // refreshed from the current locals first.
                Object[] slotsBeforeSearch = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                slotsBeforeSearch[0] = edvClient;
                slotsBeforeSearch[1] = edvSender;
                slotsBeforeSearch[2] = edvJSData;
                slotsBeforeSearch[3] = edvcodelinked;
                slotsBeforeSearch[4] = edvar;
                slotsBeforeSearch[5] = edvarlinked;
                slotsBeforeSearch[6] = edvarvalue;
                slotsBeforeSearch[7] = edvarvalueserialized;
                slotsBeforeSearch[8] = edvarname;
                slotsBeforeSearch[9] = edvnew;
                slotsBeforeSearch[10] = edvcode;
                slotsBeforeSearch[11] = edvDebugPause;
                slotsBeforeSearch[12] = session;
                slotsBeforeSearch[13] = arguments;
                slotsBeforeSearch[14] = returnValue;
                // Calls the edvar script function with only the search variable's name. The
                // default this object of the current scope is the receiver.
                object searchVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SEARCH"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Reads back slots 0, 1, 2 and 12 to 14 after the call. A helper, or code
                // evaluated from the debugger, may have replaced them, and the locals must match
                // before the next step. The function slots 3 to 11 are not read back.
                Object[] slotsAfterSearch = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (EDVServer.Client)slotsAfterSearch[0];
                edvSender = (EDVServer.Variable)slotsAfterSearch[1];
                edvJSData = (EDVServer.EDVJSData)slotsAfterSearch[2];
                session = slotsAfterSearch[12];
                arguments = slotsAfterSearch[13];
                returnValue = slotsAfterSearch[14];
                // Points the Changing binding at the returned variable. Convert.ToObject turns the
                // result into an object the binding can query.
                searchChanging.obj = Microsoft.JScript.Convert.ToObject(searchVar, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Converts Changing with JScript truthiness. Only a truthy value leads to the
                // row-count check; otherwise the method goes straight to the final slot write.
                if (Microsoft.JScript.Convert.ToBoolean(searchChanging.GetNonMissingValue(), true))
                {
                    // The same write-back, call and read-back sequence as for the search variable,
                    // this time to fetch the data table.
                    Object[] slotsBeforeTable = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    slotsBeforeTable[0] = edvClient;
                    slotsBeforeTable[1] = edvSender;
                    slotsBeforeTable[2] = edvJSData;
                    slotsBeforeTable[3] = edvcodelinked;
                    slotsBeforeTable[4] = edvar;
                    slotsBeforeTable[5] = edvarlinked;
                    slotsBeforeTable[6] = edvarvalue;
                    slotsBeforeTable[7] = edvarvalueserialized;
                    slotsBeforeTable[8] = edvarname;
                    slotsBeforeTable[9] = edvnew;
                    slotsBeforeTable[10] = edvcode;
                    slotsBeforeTable[11] = edvDebugPause;
                    slotsBeforeTable[12] = session;
                    slotsBeforeTable[13] = arguments;
                    slotsBeforeTable[14] = returnValue;
                    object tableVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    Object[] slotsAfterTable = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (EDVServer.Client)slotsAfterTable[0];
                    edvSender = (EDVServer.Variable)slotsAfterTable[1];
                    edvJSData = (EDVServer.EDVJSData)slotsAfterTable[2];
                    session = slotsAfterTable[12];
                    arguments = slotsAfterTable[13];
                    returnValue = slotsAfterTable[14];
                    // Chains two late bindings, table.Rows and then Rows.Count. Each intermediate
                    // value goes through Convert.ToObject before the next member is read.
                    tableRows.obj = Microsoft.JScript.Convert.ToObject(tableVar, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    rowsCount.obj = Microsoft.JScript.Convert.ToObject(tableRows.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // EvaluateRelational gives a value of zero or less when the comparison holds.
                    // For example, Count 0 or 1 enters the block and sets the flag, while Count 2
                    // skips it.
                    if (countLessOrEqual.EvaluateRelational(rowsCount.GetNonMissingValue(), 1) <= 0)
                    {
                        // Refreshes the slots once more before the third edvar call, which fetches
                        // the open flag variable.
                        Object[] slotsBeforeOpen = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        slotsBeforeOpen[0] = edvClient;
                        slotsBeforeOpen[1] = edvSender;
                        slotsBeforeOpen[2] = edvJSData;
                        slotsBeforeOpen[3] = edvcodelinked;
                        slotsBeforeOpen[4] = edvar;
                        slotsBeforeOpen[5] = edvarlinked;
                        slotsBeforeOpen[6] = edvarvalue;
                        slotsBeforeOpen[7] = edvarvalueserialized;
                        slotsBeforeOpen[8] = edvarname;
                        slotsBeforeOpen[9] = edvnew;
                        slotsBeforeOpen[10] = edvcode;
                        slotsBeforeOpen[11] = edvDebugPause;
                        slotsBeforeOpen[12] = session;
                        slotsBeforeOpen[13] = arguments;
                        slotsBeforeOpen[14] = returnValue;
                        object openVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.OPEN"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        Object[] slotsAfterOpen = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (EDVServer.Client)slotsAfterOpen[0];
                        edvSender = (EDVServer.Variable)slotsAfterOpen[1];
                        edvJSData = (EDVServer.EDVJSData)slotsAfterOpen[2];
                        session = slotsAfterOpen[12];
                        arguments = slotsAfterOpen[13];
                        returnValue = slotsAfterOpen[14];
                        // Aims the Value binding at the open variable. The new value is written
                        // through the variable's own Value member, whatever setter logic that
                        // member has.
                        openValue.obj = Microsoft.JScript.Convert.ToObject(openVar, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // This is the only place the rule changes state. It sets Value to true and
                        // never sets it back to false.
                        openValue.SetValue(true);
                    }
                }
                // Final copy of all locals into the frame, done whether or not either branch ran.
                Object[] slotsAtEnd = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                slotsAtEnd[0] = edvClient;
                slotsAtEnd[1] = edvSender;
                slotsAtEnd[2] = edvJSData;
                slotsAtEnd[3] = edvcodelinked;
                slotsAtEnd[4] = edvar;
                slotsAtEnd[5] = edvarlinked;
                slotsAtEnd[6] = edvarvalue;
                slotsAtEnd[7] = edvarvalueserialized;
                slotsAtEnd[8] = edvarname;
                slotsAtEnd[9] = edvnew;
                slotsAtEnd[10] = edvcode;
                slotsAtEnd[11] = edvDebugPause;
                slotsAtEnd[12] = session;
                slotsAtEnd[13] = arguments;
                slotsAtEnd[14] = returnValue;
                // returnValue is never assigned by the script, so the rule always returns null. The
                // frame slots are still rewritten first so that they end up in a consistent state.
                return returnValue;
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
        }
        /// <summary>
        /// Resolves a code reference built from a link variable. It reads the value of the variable
        /// named pvarlink, turns that value into text with its ToString, appends psubvar and passes
        /// the result to edvServer.edvcode. For example, a link value of ".A" with psubvar ".B"
        /// asks edvcode for ".A.B".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcodelinked(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            // The parent of the top scope is the frame pushed by ValueFromScript. That is where
            // this helper finds the caller's client and call data.
            Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] vsaVariables = ((StackFrame)scriptObject).localVars;
            Object vsaReturnValue;
            // The slots hold the values ValueFromScript wrote just before the call. If the slots
            // were not refreshed, the helper would work with stale context.
            EDVServer.Client edvClient = (EDVServer.Client)vsaVariables[0];
            EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)vsaVariables[2];
            {
                scriptObject.GetParent();
                LateBinding linkToString = new LateBinding("ToString");
                // A failing lookup or a variable whose Value cannot be converted will throw here.
                // The exception is not caught and reaches ValueFromScript, whose finally still
                // pops the frame.
                linkToString.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
                vsaReturnValue = EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
                // Writes the client and call data back into the caller's slots, which is why the
                // caller reads those slots again after each call.
                ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
                Object[] callerSlotsAfter = ((StackFrame)callerScopeAfter).localVars;
                callerSlotsAfter[0] = edvClient;
                callerSlotsAfter[2] = edvJSData;
                callerScopeAfter.GetParent();
            }
            return vsaReturnValue;
            
        }
        /// <summary>
        /// Looks up a variable by name. With a non-null sender it uses the sender's indexer;
        /// otherwise it asks edvServer.edvar with the frame's client and call data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDVInterfaces.IVariable edvar(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] vsaVariables = ((StackFrame)scriptObject).localVars;
            EDVInterfaces.IVariable vsaReturnValue;
            EDVServer.Client edvClient = (EDVServer.Client)vsaVariables[0];
            EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)vsaVariables[2];
            {
                scriptObject.GetParent();
                if (edvSender != null)
                {
                    vsaReturnValue = edvSender[varName];
                }
                else
                {
                    // The rule body reaches this branch for its three lookups. The result depends
                    // on the client and call data taken from slots 0 and 2.
                    vsaReturnValue = EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
                }
                // The helper does not change the client or call data, so it writes back the same
                // values it read.
                ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
                Object[] callerSlotsAfter = ((StackFrame)callerScopeAfter).localVars;
                callerSlotsAfter[0] = edvClient;
                callerSlotsAfter[2] = edvJSData;
                callerScopeAfter.GetParent();
            }
            return vsaReturnValue;
             
        }
        /// <summary>
        /// Follows one level of indirection. The value of the variable named varLinkName, converted
        /// to text, is used as the name of the variable returned. For example, if the link variable
        /// holds ".X", the helper returns the variable ".X".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDVInterfaces.IVariable edvarlinked(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
        {
            Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] vsaVariables = ((StackFrame)scriptObject).localVars;
            EDVInterfaces.IVariable vsaReturnValue;
            EDVServer.Client edvClient = (EDVServer.Client)vsaVariables[0];
            EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)vsaVariables[2];
            {
                scriptObject.GetParent();
                LateBinding linkToString = new LateBinding("ToString");
                linkToString.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
                // Both lookups go through edvServer.edvar with the same client and call data, and
                // the sender is not involved.
                vsaReturnValue = EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[] {}, false, false, v), true), edvClient, edvJSData);
                ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
                Object[] callerSlotsAfter = ((StackFrame)callerScopeAfter).localVars;
                callerSlotsAfter[0] = edvClient;
                callerSlotsAfter[2] = edvJSData;
                callerScopeAfter.GetParent();
            }
            return vsaReturnValue;
            
        }
        /// <summary>
        /// Returns only the Value of the named variable, looked up through the server with the
        /// frame's client and call data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalue(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] vsaVariables = ((StackFrame)scriptObject).localVars;
            Object vsaReturnValue;
            EDVServer.Client edvClient = (EDVServer.Client)vsaVariables[0];
            EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)vsaVariables[2];
            {
                scriptObject.GetParent();
                vsaReturnValue = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
                ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
                Object[] callerSlotsAfter = ((StackFrame)callerScopeAfter).localVars;
                callerSlotsAfter[0] = edvClient;
                callerSlotsAfter[2] = edvJSData;
                callerScopeAfter.GetParent();
            }
            return vsaReturnValue;
            
        }
        /// <summary>
        /// Returns the serialized value of the named variable, except that an array value is
        /// replaced by DBNull. DBNull is how this compiled code stands for the script's null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalueserialized(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] vsaVariables = ((StackFrame)scriptObject).localVars;
            Object vsaReturnValue, value;
            EDVServer.Client edvClient = (EDVServer.Client)vsaVariables[0];
            EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)vsaVariables[2];
            {
                scriptObject.GetParent();
                LateBinding getType = new LateBinding("GetType");
                LateBinding isArray = new LateBinding("IsArray");
                // ValueSerialized is read once and kept in value, so the type test and the
                // returned result refer to the same object.
                value = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
                getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
                // Calls GetType late-bound, then reads IsArray from the Type it returns. Any array
                // type, whatever its element type, gives true.
                isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[] {}, false, false, v), v);
                if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
                    vsaReturnValue = System.DBNull.Value;
                else
                    vsaReturnValue = value;
                ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
                Object[] callerSlotsAfter = ((StackFrame)callerScopeAfter).localVars;
                callerSlotsAfter[0] = edvClient;
                callerSlotsAfter[2] = edvJSData;
                callerScopeAfter.GetParent();
            }
            return vsaReturnValue;
            
        }
        /// <summary>
        /// Returns the Name of the variable found the same way as edvar: through the sender's
        /// indexer when a sender is given, otherwise through the server.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvarname(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] vsaVariables = ((StackFrame)scriptObject).localVars;
            System.String vsaReturnValue;
            EDVServer.Client edvClient = (EDVServer.Client)vsaVariables[0];
            EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)vsaVariables[2];
            {
                scriptObject.GetParent();
                if (edvSender != null)
                {
                    vsaReturnValue = edvSender[varName].Name;
                }
                else
                {
                    vsaReturnValue = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
                }
                ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
                Object[] callerSlotsAfter = ((StackFrame)callerScopeAfter).localVars;
                callerSlotsAfter[0] = edvClient;
                callerSlotsAfter[2] = edvJSData;
                callerScopeAfter.GetParent();
            }
            return vsaReturnValue;
             
        }
        /// <summary>
        /// Creates a variable from a model with Variable.FromModel. When newName is given, the
        /// result is cloned under that name through the client.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDVInterfaces.IVariable edvnew(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
        {
            Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] vsaVariables = ((StackFrame)scriptObject).localVars;
            EDVInterfaces.IVariable vsaReturnValue;
            EDVServer.Client edvClient = (EDVServer.Client)vsaVariables[0];
            {
                scriptObject.GetParent();
                // A missing newName arrives as null and returns the model-built variable
                // unchanged.
                if (newName == null)
                {
                    vsaReturnValue = EDVServer.Variable.FromModel(source);
                }
                else
                {
                    // Only this branch needs the client, which is why slot 0 is the only slot this
                    // helper reads.
                    vsaReturnValue = edvClient.Clone(EDVServer.Variable.FromModel(source), newName);
                }
                // Writes back only slot 0. This helper never reads the call data, so slot 2 is
                // left as the caller set it.
                ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
                Object[] callerSlotsAfter = ((StackFrame)callerScopeAfter).localVars;
                callerSlotsAfter[0] = edvClient;
                callerScopeAfter.GetParent();
            }
            return vsaReturnValue;
            
        }
        /// <summary>
        /// Runs edvServer.edvcode for pvar. Without args it reuses the caller's call data; with
        /// args it wraps them in a new EDVJSData, so nested code sees its own arguments.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcode(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
        {
            Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] vsaVariables = ((StackFrame)scriptObject).localVars;
            Object vsaReturnValue;
            EDVServer.Client edvClient = (EDVServer.Client)vsaVariables[0];
            EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)vsaVariables[2];
            {
                scriptObject.GetParent();
                // A null args takes the reuse branch. Any other value, even an empty one, builds
                // fresh call data.
                vsaReturnValue = EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVServer.EDVJSData(args) : edvJSData);
                ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
                Object[] callerSlotsAfter = ((StackFrame)callerScopeAfter).localVars;
                callerSlotsAfter[0] = edvClient;
                callerSlotsAfter[2] = edvJSData;
                callerScopeAfter.GetParent();
            }
            return vsaReturnValue;
            
        }
        /// <summary>
        /// Debug hook for the interactive debugger. It keeps calling EDVDebug.Pause and evaluates
        /// each expression Pause returns, until Pause returns null. Each result, or an error text,
        /// is sent back as localValues on the next Pause.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(System.Object thisObj, Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject)
        {
            // errorValue and returnValue fill slots 4 and 5 of this helper's own frame. They are
            // kept in sync so that evaluated code sees a complete set of locals.
            System.Object errorValue = null, returnValue = null;
            Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            System.String toEval;
            // Only the call data is taken from the caller's frame. The client in slot 0 is not
            // needed here.
            EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)((StackFrame)scriptObject).localVars[2];
            {
                scriptObject.GetParent();
            }
            // The debug id is 0 when there is no call data. A null or DBNull thisObject falls back
            // to thisObj, the this object the helper was called with. Pause blocks until it
            // returns a string, and a null return ends the loop.
            while ((toEval = EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisObj)) != null)
                try
                {
                    // Pushes the current call data into the caller's frame before evaluation.
                    // Evaluated code that reads or replaces edvJSData through the outer scope then
                    // sees the current value.
                    Microsoft.JScript.ScriptObject callerScopeBeforeEval = v.ScriptObjectStackTop().GetParent();
                    Object[] callerSlotsBeforeEval = ((StackFrame)callerScopeBeforeEval).localVars;
                    callerSlotsBeforeEval[2] = edvJSData;
                    {
                        callerScopeBeforeEval.GetParent();
                    }
                    // Copies this helper's locals into its own frame. The evaluated expression can
                    // then read them, for example line or localValues, and assign to them.
                    Object[] ownSlots = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    ownSlots[0] = line;
                    ownSlots[1] = localValues;
                    ownSlots[2] = thisObject;
                    ownSlots[3] = toEval;
                    ownSlots[4] = errorValue;
                    ownSlots[5] = returnValue;
                    ownSlots[6] = edvJSData;
                    // JScriptEvaluate runs the text in the current engine scope, so it can read
                    // and change the frame slots written just above.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Takes back call data the evaluation may have replaced in the caller's frame.
                    ScriptObject callerScopeAfterEval = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDVServer.EDVJSData)((StackFrame)callerScopeAfterEval).localVars[2];
                    {
                        callerScopeAfterEval.GetParent();
                    }
                    // Reloads every local from this helper's own slots, because the evaluated text
                    // may have assigned to any of them.
                    Object[] vsaVariables = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(vsaVariables[0], TypeCode.Int32, false);
                    localValues = vsaVariables[1];
                    thisObject = vsaVariables[2];
                    toEval = Microsoft.JScript.Convert.ToString(vsaVariables[3], true);
                    errorValue = vsaVariables[4];
                    returnValue = vsaVariables[5];
                    edvJSData = (EDVServer.EDVJSData)vsaVariables[6];
                    // The evaluation result replaces localValues after the reload. Even if the
                    // evaluated code assigned to localValues, the result is what Pause receives
                    // next.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // Any exception, including one thrown by the evaluated code, becomes a JScript
                    // error value. Pause then receives "Error : " followed by its text, and the
                    // loop continues instead of ending.
                    errorValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(errorValue, true);
                }
            // After the loop, the final call data goes back to the caller's frame and this
            // helper's locals go back to its own slots. Both frames then end in the state the last
            // evaluation left.
            Microsoft.JScript.ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
            Object[] callerSlotsAfter = ((StackFrame)callerScopeAfter).localVars;
            callerSlotsAfter[2] = edvJSData;
            {
                callerScopeAfter.GetParent();
            }
            Object[] ownSlotsAfter = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            ownSlotsAfter[0] = line;
            ownSlotsAfter[1] = localValues;
            ownSlotsAfter[2] = thisObject;
            ownSlotsAfter[3] = toEval;
            ownSlotsAfter[4] = errorValue;
            ownSlotsAfter[5] = returnValue;
            ownSlotsAfter[6] = edvJSData;
        }
    }
}
