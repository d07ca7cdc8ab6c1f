/*
 * Runs one stored script against a single server variable. When the variable at
 * ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE" reports Changing, the script reads its Value,
 * and if that table has no constraints yet it adds a constraint named "PK" over its first two
 * columns with a true flag. ValueFromScript pushes a stack frame with sixteen named slots, builds
 * nine helper script functions bound to the static methods below, and walks the script through
 * late-bound member access. The helpers read edvClient and edvJSData from slots 0 and 2 of their
 * parent frame and write them back afterwards. For that reason every call out to script code is
 * bracketed by StoreLocals before and LoadLocals after, which keeps the frame and the C# locals in
 * step.
 */
using System;
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  /// <summary>
  /// Serializable lets instances go through the runtime serialization formatters; the static fields
  /// below belong to the type and are not part of that state.
  /// </summary>
  [Serializable]
  public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_ONCHECKING: JSCVariable
  {
        /// <summary>
        /// Holds the script text that ValueFromScript carries out statement by statement; it is
        /// assigned once in the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1833186701665635000000d;
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the type is first used, so the source text and its line value are set
        /// before any instance executes. The Constraints.Count == 0 test in the script means a
        /// table that already has a constraint is left untouched, so running the script again does
        /// not add a second "PK".
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_ONCHECKING()
        {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE\").Changing){\r\n\tvar dataTable = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE\").Value;\r\n\tif (dataTable != null && dataTable.Constraints.Count == 0)\r\n\t\tdataTable.Constraints.Add(\"PK\",[dataTable.Columns[0],dataTable.Columns[1]],true);\r\n}\r\n";
            _edvjsc_line = 30239;
        }

        private void InitializeFields(){}
    
        /// <summary>
        /// Binds this object to the variable v by storing v in me; unless v equals DBNull under
        /// JScript equality, the variable's jscObject is also pointed back at this instance.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base() {
            this.InitializeFields();
            if (!Equality.JScriptEquals(this.me = v, System.DBNull.Value)) this.me.jscObject = this;
        }

        /// <summary>
        /// Copies the C# locals into the localVars of the frame on top of the engine's script
        /// object stack, so the top must be the frame pushed by ValueFromScript. The slot layout
        /// must match the JSLocalField indexes given there: 0 edvClient, 1 edvSender, 2 edvJSData,
        /// 3 to 11 the nested functions, 12 session, 13 arguments, 14 dataTable, 15 return value.
        /// </summary>
        private void StoreLocals(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, ScriptFunction[] nestedFunctions, System.Object session, System.Object arguments, System.Object dataTable, System.Object returnValue) {
            System.Object[] locals = ((StackFrame)(System.Object)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            // Function i lands in slot 3 + i. Nine functions fill slots 3 through 11 exactly, and
            // a longer array would run into slots 12 and up.
            for (int i = 0; i < nestedFunctions.Length; i++)
                locals[3 + i] = nestedFunctions[i];
            locals[12] = session;
            locals[13] = arguments;
            locals[14] = dataTable;
            locals[15] = returnValue;
        }

        /// <summary>
        /// Reads the same slots back after a script call, because nested helpers write slots 0 and
        /// 2 of this frame. The nested functions are not reloaded, since the C# side never
        /// reassigns them.
        /// </summary>
        private void LoadLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Object session, ref System.Object arguments, ref System.Object dataTable, ref System.Object returnValue) {
            System.Object[] locals = ((StackFrame)(System.Object)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = (EDV.EDVServer.Client)locals[0];
            edvSender = (EDV.EDVServer.Variable)locals[1];
            edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            session = locals[12];
            arguments = locals[13];
            dataTable = locals[14];
            returnValue = locals[15];
        }

        /// <summary>
        /// Executes the script for this variable inside its own frame. The script has no return
        /// statement, so the value returned is the null that returnValue starts with, unless
        /// something writes slot 15 of the frame in between.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // This push must come before any StoreLocals or helper call, because they all locate
            // the frame as ScriptObjectStackTop. The sixteen JSLocalField indexes fix the slot
            // layout used across this class. The matching PopScriptObject is in the finally block.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),new JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),new JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),new JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),new JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),new JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),new JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),new JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),new JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),new JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),new JSLocalField("session",typeof(System.Object).TypeHandle, 12),new JSLocalField("arguments",typeof(System.Object).TypeHandle, 13),new JSLocalField("dataTable",typeof(System.Object).TypeHandle, 14),new JSLocalField("return value",typeof(System.Object).TypeHandle, 15)}, ((INeedEngine)(this)).GetEngine());
            Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)(this)).GetEngine();
            // dataTable and returnValue mirror slots 14 and 15 and start out null.
            System.Object dataTable = null;
            System.Object returnValue = null;
            try {
                // Each declaration wraps the static method of the same name on this type as a
                // ScriptFunction, with its parameter names, slot layout and source text. The
                // edvcodelinked helper reads the Value of the variable named pvarlink as a string,
                // appends psubvar, and runs edvcode on the joined name.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_ONCHECKING).TypeHandle, "edvcodelinked", "edvcodelinked", 
                    new string[] {"pvarlink","psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink",typeof(System.String).TypeHandle, 0),new JSLocalField("psubvar",typeof(System.String).TypeHandle, 1),new JSLocalField("return value",typeof(System.Object).TypeHandle, 2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // The edvar helper returns edvSender[varName] when a sender is passed; otherwise
                // it asks edvServer.edvar with the current client and data. The script passes only
                // the name, so the server lookup is the branch taken here.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_ONCHECKING).TypeHandle, "edvar", "edvar", 
                    new string[] {"varName","edvSender"}, new JSLocalField[] {new JSLocalField("varName",typeof(System.String).TypeHandle, 0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // The edvarlinked helper does a two-step lookup. If variable A holds the Value
                // "B", then edvarlinked("A") returns variable B.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_ONCHECKING).TypeHandle, "edvarlinked", "edvarlinked", 
                    new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName",typeof(System.String).TypeHandle, 0),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // The edvarvalue helper returns the looked-up variable's Value directly, with no
                // null or array handling.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_ONCHECKING).TypeHandle, "edvarvalue", "edvarvalue", 
                    new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName",typeof(System.String).TypeHandle, 0),new JSLocalField("return value",typeof(System.Object).TypeHandle, 1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // The edvarvalueserialized helper returns ValueSerialized, but gives null when
                // that value is an array.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_ONCHECKING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", 
                    new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName",typeof(System.String).TypeHandle, 0),new JSLocalField("value",typeof(System.Object).TypeHandle, 1),new JSLocalField("return value",typeof(System.Object).TypeHandle, 2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // The edvarname helper resolves a variable the same way edvar does, but returns
                // only its Name.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_ONCHECKING).TypeHandle, "edvarname", "edvarname", 
                    new string[] {"varName","edvSender"}, new JSLocalField[] {new JSLocalField("varName",typeof(System.String).TypeHandle, 0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("return value",typeof(System.String).TypeHandle, 2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // The edvnew helper builds a variable from source with Variable.FromModel; when
                // newName is given, the client clones the result under that name.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_ONCHECKING).TypeHandle, "edvnew", "edvnew", 
                    new string[] {"source","newName"}, new JSLocalField[] {new JSLocalField("source",typeof(System.Object).TypeHandle, 0),new JSLocalField("newName",typeof(System.String).TypeHandle, 1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // The edvcode helper passes the current edvJSData through when args is undefined;
                // otherwise it wraps args in a new EDVJSData.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_ONCHECKING).TypeHandle, "edvcode", "edvcode", 
                    new string[] {"pvar","args"}, new JSLocalField[] {new JSLocalField("pvar",typeof(System.Object).TypeHandle, 0),new JSLocalField("args",typeof(System.Object).TypeHandle, 1),new JSLocalField("return value",typeof(System.Object).TypeHandle, 2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // The edvDebugPause helper loops while EDVDebug.Pause returns text. It evaluates
                // each text and feeds the result, or an error string, back into the next pause.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_ONCHECKING).TypeHandle, "edvDebugPause", "edvDebugPause", 
                    new string[] {"line","localValues","thisObject"}, new JSLocalField[] {new JSLocalField("line",typeof(System.Int32).TypeHandle, 0),new JSLocalField("localValues",typeof(System.Object).TypeHandle, 1),new JSLocalField("thisObject",typeof(System.Object).TypeHandle, 2),new JSLocalField("toEval",typeof(System.String).TypeHandle, 3),new JSLocalField("msg:405",typeof(System.Object).TypeHandle, 4),new JSLocalField("return value",typeof(System.Object).TypeHandle, 5),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Array order sets the slots: edvcodelinked goes to 3, edvar to 4, and so on up to
                // edvDebugPause at 11, matching the JSLocalField order above.
                ScriptFunction[] nestedFunctions = new ScriptFunction[] {edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};
                // Each LateBinding resolves its member by name at run time on whatever object is
                // put in obj. Every member access in the script gets its own binding, which is why
                // Constraints and Columns appear twice.
                LateBinding changing = new LateBinding("Changing");
                LateBinding value = new LateBinding("Value");
                LateBinding constraints = new LateBinding("Constraints");
                LateBinding count = new LateBinding("Count");
                // JScript == semantics for the Count == 0 test, so a zero count of any numeric
                // type compares equal to the literal 0.
                Equality equality = new Equality((int)JSToken.Equal);
                LateBinding constraintsToAdd = new LateBinding("Constraints");
                LateBinding add = new LateBinding("Add");
                LateBinding firstColumns = new LateBinding("Columns");
                LateBinding secondColumns = new LateBinding("Columns");
                // session and arguments take edvClient.jsObject and edvJSData.Arguments only when
                // those objects are not DBNull under JScript equality; otherwise they are null.
                System.Object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
                System.Object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
                // The frame must be current before edvar runs, because edvar reads edvClient and
                // edvJSData from slots 0 and 2 of this frame.
                StoreLocals(edvClient, edvSender, edvJSData, nestedFunctions, session, arguments, dataTable, returnValue);
                // Calls edvar with only the name, using the top activation object's default this.
                // edvSender therefore arrives null and the lookup goes through edvServer.
                System.Object variable = LateBinding.CallValue(((IActivationObject)(System.Object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE"}, false, false, engine);
                // Reloads the locals because edvar wrote slots 0 and 2 back on return.
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref dataTable, ref returnValue);
                changing.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
                // Changing is read by name and tested with JScript truthiness. When it is falsy,
                // nothing else in the script runs and the method falls through to the final
                // StoreLocals.
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                    StoreLocals(edvClient, edvSender, edvJSData, nestedFunctions, session, arguments, dataTable, returnValue);
                    // Looks the variable up a second time instead of reusing the first result,
                    // because the script calls edvar twice.
                    variable = LateBinding.CallValue(((IActivationObject)(System.Object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE"}, false, false, engine);
                    LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref dataTable, ref returnValue);
                    value.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
                    // The table object is kept as dataTable and reaches slot 14 at the next
                    // StoreLocals.
                    dataTable = value.GetNonMissingValue();
                    // Mirrors the script's dataTable != null test; a null-like Value stops the
                    // script here.
                    if (!Equality.JScriptEquals(dataTable, System.DBNull.Value)) {
                        // Reads dataTable.Constraints.Count in two late-bound steps: Constraints
                        // on the table, then Count on the collection.
                        constraints.obj = Microsoft.JScript.Convert.ToObject(dataTable, engine);
                        count.obj = Microsoft.JScript.Convert.ToObject(constraints.GetNonMissingValue(), engine);
                        // Only a table with zero constraints gets the new key, so once "PK"
                        // exists, later Changing events leave the table alone.
                        if (equality.EvaluateEquality(count.GetNonMissingValue(), 0)) {
                            StoreLocals(edvClient, edvSender, edvJSData, nestedFunctions, session, arguments, dataTable, returnValue);
                            // Points the Add binding at dataTable.Constraints. The Add member
                            // itself is resolved only when add.Call runs.
                            constraintsToAdd.obj = Microsoft.JScript.Convert.ToObject(dataTable, engine);
                            add.obj = Microsoft.JScript.Convert.ToObject(constraintsToAdd.GetNonMissingValue(), engine);
                            // The three arguments are the name "PK", a two-element array of key
                            // columns, and true.
                            System.Object[] addArguments = new System.Object[3];
                            addArguments[0] = "PK";
                            System.Object[] keyColumns = new System.Object[2];
                            StoreLocals(edvClient, edvSender, edvJSData, nestedFunctions, session, arguments, dataTable, returnValue);
                            firstColumns.obj = Microsoft.JScript.Convert.ToObject(dataTable, engine);
                            // With brackets set to true, Call performs an index access, so this
                            // evaluates dataTable.Columns[0] rather than invoking a method.
                            System.Object firstColumn = firstColumns.Call(new System.Object[] {0}, false, true, engine);
                            LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref dataTable, ref returnValue);
                            // Column 0 becomes the first key column, and dataTable.Columns[1]
                            // below becomes the second.
                            keyColumns[0] = firstColumn;
                            StoreLocals(edvClient, edvSender, edvJSData, nestedFunctions, session, arguments, dataTable, returnValue);
                            secondColumns.obj = Microsoft.JScript.Convert.ToObject(dataTable, engine);
                            System.Object secondColumn = secondColumns.Call(new System.Object[] {1}, false, true, engine);
                            LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref dataTable, ref returnValue);
                            keyColumns[1] = secondColumn;
                            // Wraps the two columns in a JScript array, as the script's [a, b]
                            // literal does.
                            addArguments[1] = Globals.ConstructArrayLiteral(keyColumns);
                            addArguments[2] = true;
                            // With brackets set to false, Call invokes Constraints.Add("PK",
                            // [col0, col1], true). On a System.Data.DataTable this is the
                            // ConstraintCollection.Add overload taking a name, columns and a
                            // primary-key flag.
                            add.Call(addArguments, false, false, engine);
                            // Reloads the locals after Add, matching the StoreLocals that came
                            // before the column lookups.
                            LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref dataTable, ref returnValue);
                        }
                    }
                }
                // Syncs the frame one last time before it is popped, on both the taken and skipped
                // paths.
                StoreLocals(edvClient, edvSender, edvJSData, nestedFunctions, session, arguments, dataTable, returnValue);
            } finally { ((INeedEngine)this).GetEngine().PopScriptObject(); }
            return returnValue;
        }
    

        /// <summary>
        /// Script calls pass the this object and the engine first. The top of the stack is this
        /// call's scope, and its parent is ValueFromScript's frame, from which slots 0 and 2 are
        /// read.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcodelinked(System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, String pvarlink, String psubvar) 
        {
            ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
            System.Object[] locals = ((StackFrame)(System.Object)parent).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            parent.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            // The variable's Value is turned into text by calling its own ToString late-bound, and
            // that text is then converted to a string.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, _engine);
            // Joins that text with psubvar and runs edvcode on the result. For example, a Value of
            // "X.Y" with psubvar ".Z" runs edvcode("X.Y.Z") using the current client and data.
            System.Object returnValue = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, _engine), true), psubvar), edvClient, edvJSData);
            // Writes edvClient and edvJSData back into the parent frame's slots 0 and 2, so the
            // caller's LoadLocals reads consistent values.
            ScriptObject scope = _engine.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((StackFrame)(System.Object)scope).localVars;
            scopeLocals[0] = edvClient;
            scopeLocals[2] = edvJSData;
            scope.GetParent();
            return returnValue;
        }
    

        /// <summary>
        /// Takes edvSender[varName] when a sender is given. A null sender, which is what a
        /// one-argument script call produces, falls back to edvServer.edvar with the client and
        /// data from slots 0 and 2 of the parent frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, String varName, EDV.EDVServer.Variable edvSender) 
        {
            ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
            System.Object[] locals = ((StackFrame)(System.Object)parent).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            parent.GetParent();
            if (!Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName];
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes slots 0 and 2 back to the parent frame, as every helper here does before
            // returning.
            ScriptObject scope = _engine.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((StackFrame)(System.Object)scope).localVars;
            scopeLocals[0] = edvClient;
            scopeLocals[2] = edvJSData;
            scope.GetParent();
            return returnValue;
        }
    

        /// <summary>
        /// Resolves varLinkName first and uses its Value, converted through ToString, as the name
        /// for a second lookup with the same client and data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, String varLinkName) 
        {
            ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
            System.Object[] locals = ((StackFrame)(System.Object)parent).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            parent.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, _engine);
            EDV.EDVInterfaces.IVariable returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, _engine), true), edvClient, edvJSData);
            ScriptObject scope = _engine.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((StackFrame)(System.Object)scope).localVars;
            scopeLocals[0] = edvClient;
            scopeLocals[2] = edvJSData;
            scope.GetParent();
            return returnValue;
        }
    

        /// <summary>
        /// Returns the Value of the looked-up variable as it is, after reading the client and data
        /// from the parent frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalue(System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, String varName) 
        {
            ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
            System.Object[] locals = ((StackFrame)(System.Object)parent).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            parent.GetParent();
            System.Object returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject scope = _engine.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((StackFrame)(System.Object)scope).localVars;
            scopeLocals[0] = edvClient;
            scopeLocals[2] = edvJSData;
            scope.GetParent();
            return returnValue;
        }
    

        /// <summary>
        /// Uses late-bound GetType().IsArray on ValueSerialized. An array value, such as a byte
        /// array, yields DBNull.Value, which is the script's null; any other value, such as a
        /// string, is returned unchanged.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalueserialized(System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, String varName) 
        {
            ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
            System.Object[] locals = ((StackFrame)(System.Object)parent).localVars;
            System.Object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            parent.GetParent();
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, _engine);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, _engine), _engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                returnValue = System.DBNull.Value;
            }
            else {
                returnValue = value;
            }
            ScriptObject scope = _engine.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((StackFrame)(System.Object)scope).localVars;
            scopeLocals[0] = edvClient;
            scopeLocals[2] = edvJSData;
            scope.GetParent();
            return returnValue;
        }
    

        /// <summary>
        /// Uses the same sender-or-server choice as edvar, but returns only the Name of the
        /// resolved variable.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvarname(System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, String varName, EDV.EDVServer.Variable edvSender) 
        {
            ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
            System.Object[] locals = ((StackFrame)(System.Object)parent).localVars;
            System.String returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            parent.GetParent();
            if (!Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName].Name;
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject scope = _engine.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((StackFrame)(System.Object)scope).localVars;
            scopeLocals[0] = edvClient;
            scopeLocals[2] = edvJSData;
            scope.GetParent();
            return returnValue;
        }
    

        /// <summary>
        /// Reads only slot 0, because this helper needs the client but not edvJSData. A null
        /// newName, which is what the script's undefined test becomes, returns the FromModel result
        /// itself; otherwise the client clones it under newName.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, System.Object source, String newName) 
        {
            ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)(System.Object)parent).localVars[0];
            parent.GetParent();
            if ((System.Object)newName == null) {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ScriptObject scope = _engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(System.Object)scope).localVars[0] = edvClient;
            scope.GetParent();
            return returnValue;
        }
    

        /// <summary>
        /// A non-null args is wrapped in a new EDVJSData for the nested call; otherwise the
        /// caller's edvJSData is passed through, so nested code shares the current context.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcode(System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, System.Object pvar, System.Object args) 
        {
            ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
            System.Object[] locals = ((StackFrame)(System.Object)parent).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            parent.GetParent();
            System.Object returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            ScriptObject scope = _engine.ScriptObjectStackTop().GetParent();
            System.Object[] scopeLocals = ((StackFrame)(System.Object)scope).localVars;
            scopeLocals[0] = edvClient;
            scopeLocals[2] = edvJSData;
            scope.GetParent();
            return returnValue;
        }
    

        /// <summary>
        /// Unlike the other helpers, this one owns a frame of seven slots (line, localValues,
        /// thisObject, toEval, msg, return value, edvJSData), which sits on top of the stack; its
        /// parent is ValueFromScript's frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, int line, System.Object localValues, System.Object thisObject) 
        {
            System.Object msg = null;
            System.Object returnValue = null;
            System.String toEval;
            ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)(System.Object)parent).localVars[2];
            parent.GetParent();
            // Each pass sends Pause the debug id, or 0 when edvJSData equals DBNull, along with
            // the line, the current localValues and a this object. The this object is thisObject
            // unless that is null-like, in which case _this is used. A null result from Pause ends
            // the loop.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : _this)) != null) {
                try {
                    // Before evaluating, edvJSData goes to the parent's slot 2 and every local
                    // goes into this frame, so the evaluated text can read them by name.
                    ScriptObject callerScope = _engine.ScriptObjectStackTop().GetParent();
                    ((StackFrame)(System.Object)callerScope).localVars[2] = edvJSData;
                    callerScope.GetParent();
                    System.Object[] evalLocals = ((StackFrame)(System.Object)_engine.ScriptObjectStackTop()).localVars;
                    evalLocals[0] = line;
                    evalLocals[1] = localValues;
                    evalLocals[2] = thisObject;
                    evalLocals[3] = toEval;
                    evalLocals[4] = msg;
                    evalLocals[5] = returnValue;
                    evalLocals[6] = edvJSData;
                    // Evaluates the returned text in this frame's scope, where it can read and
                    // assign the seven locals.
                    System.Object result = Eval.JScriptEvaluate(toEval, _engine);
                    // Reloads the locals after evaluation, because the evaluated text may have
                    // assigned any of them, including edvJSData.
                    ScriptObject callerScopeAfterEval = _engine.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)(System.Object)callerScopeAfterEval).localVars[2];
                    callerScopeAfterEval.GetParent();
                    System.Object[] reloadedLocals = ((StackFrame)(System.Object)_engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(reloadedLocals[0], TypeCode.Int32, false);
                    localValues = reloadedLocals[1];
                    thisObject = reloadedLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(reloadedLocals[3], true);
                    msg = reloadedLocals[4];
                    returnValue = reloadedLocals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)reloadedLocals[6];
                    // The evaluation result replaces the reloaded localValues, so the next Pause
                    // call receives it.
                    localValues = result;
                }
                catch (System.Exception exception) {
                    // Any exception becomes a JScript value. For example, a message that converts
                    // to "boom" makes localValues "Error : boom", and the loop keeps running.
                    msg = Try.JScriptExceptionValue(exception, _engine);
                    localValues = String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, slot 2 of the parent frame and all seven own slots are written with
            // their final values.
            ScriptObject finalScope = _engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(System.Object)finalScope).localVars[2] = edvJSData;
            finalScope.GetParent();
            System.Object[] finalLocals = ((StackFrame)(System.Object)_engine.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
  }
}
