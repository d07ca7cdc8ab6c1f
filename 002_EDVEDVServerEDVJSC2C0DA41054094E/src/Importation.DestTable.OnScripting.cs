namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    [Serializable()]
    public class __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING : JSCVariable {
        
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016686094e+21;
        
        public static int _edvjsc_line;

        static __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DESTTABLE.ONSCRIPTING\").Scripting)\r\n{\r\n\r\n\r\n\r\n\r\n}\r\n";
            _edvjsc_line = 51128;
        }

        void khe() {
        }

        /// <summary>
        /// Wraps the variable v so scripts can run against it. Equality.JScriptEquals with DBNull
        /// is true for null and DBNull alike, so a missing variable leaves the wrapper unattached
        /// and skips setting jscObject.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.khe();
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {
                return;
            }
            // Back-link from the server variable to this script object. It is set only when v is
            // present.
            this.me.jscObject = this;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object khf(System.Object This, VsaEngine vsaEngine, string pvarlink, string psubvar) {
            // Nested helpers read the caller's frame from the engine's script object stack: slot 0
            // holds the client and slot 2 the EDVJSData. This layout follows the JSLocalField list
            // pushed in ValueFromScript. If that list is reordered, these casts read the wrong
            // objects.
            ScriptObject spe = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] spf = ((StackFrame)(object)spe).localVars;
            object sps;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(spf[0]));
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(spf[2]));
            // The GetParent result is discarded. The call only walks the stack and stores nothing.
            spe.GetParent();
            LateBinding lateBinding0 = new LateBinding("ToString");
            // Reads the linking variable's value and calls ToString late-bound, as the JScript
            // source does. A null value fails here, before edvcode is reached.
            lateBinding0.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, eDVJSData).Value, vsaEngine);
            // Runs code named by the linked value followed by psubvar. For example, a value of
            // "A.B" with psubvar ".C" runs edvcode on "A.B.C".
            sps = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(lateBinding0.Call(new object[0], false, false, vsaEngine), true)
                            + psubvar), client, eDVJSData);
            // Writes client and data back into the outer frame, because the nested call may have
            // replaced them. The other helpers do the same after their calls.
            ScriptObject spu = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] spv = ((StackFrame)(object)spu).localVars;
            spv[0] = client;
            spv[2] = eDVJSData;
            spu.GetParent();
            return sps;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable khg(System.Object This, VsaEngine vsaEngine, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject spx = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] spy = ((StackFrame)(object)spx).localVars;
            EDV.EDVInterfaces.IVariable var;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(spy[0]));
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(spy[2]));
            spx.GetParent();
            // A null sender counts as absent, so lookup falls back to the server-wide edvar for
            // this client. The JScript source compares with undefined, which also matches null
            // under loose equality.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                // The name resolves relative to the sender variable rather than globally.
                var = edvSender[varName];
            }
            else {
                var = EDV.EDVServer.edvServer.edvar(varName, client, eDVJSData);
            }

            ScriptObject spz = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] sqa = ((StackFrame)(object)spz).localVars;
            sqa[0] = client;
            sqa[2] = eDVJSData;
            spz.GetParent();
            return var;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable khh(System.Object This, VsaEngine vsaEngine, string varLinkName) {
            ScriptObject sqb = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] sqc = ((StackFrame)(object)sqb).localVars;
            EDV.EDVInterfaces.IVariable sqd;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(sqc[0]));
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(sqc[2]));
            sqb.GetParent();
            LateBinding lateBinding1 = new LateBinding("ToString");
            lateBinding1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, eDVJSData).Value, vsaEngine);
            // This is a two-step lookup. The first variable's value, as a string, is the name of
            // the variable that is returned.
            sqd = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(lateBinding1.Call(new object[0], false, false, vsaEngine), true), client, eDVJSData);
            ScriptObject sqe = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] sqf = ((StackFrame)(object)sqe).localVars;
            sqf[0] = client;
            sqf[2] = eDVJSData;
            sqe.GetParent();
            return sqd;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object khi(System.Object This, VsaEngine vsaEngine, string varName) {
            ScriptObject sqg = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] sqh = ((StackFrame)(object)sqg).localVars;
            object sqi;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(sqh[0]));
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(sqh[2]));
            sqg.GetParent();
            sqi = EDV.EDVServer.edvServer.edvar(varName, client, eDVJSData).Value;
            ScriptObject sqj = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] sqk = ((StackFrame)(object)sqj).localVars;
            sqk[0] = client;
            sqk[2] = eDVJSData;
            sqj.GetParent();
            return sqi;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object khj(System.Object This, VsaEngine vsaEngine, string varName) {
            ScriptObject sql = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] sqm = ((StackFrame)(object)sql).localVars;
            object sqn;
            object sqo;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(sqm[0]));
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(sqm[2]));
            sql.GetParent();
            LateBinding lateBinding2 = new LateBinding("GetType");
            LateBinding lateBinding3 = new LateBinding("IsArray");
            // Uses the serialized value rather than Value.
            sqn = EDV.EDVServer.edvServer.edvar(varName, client, eDVJSData).ValueSerialized;
            lateBinding2.obj = Microsoft.JScript.Convert.ToObject(sqn, vsaEngine);
            lateBinding3.obj = Microsoft.JScript.Convert.ToObject(lateBinding2.Call(new object[0], false, false, vsaEngine), vsaEngine);
            // Array values are not returned. When the serialized value is an array, DBNull goes
            // back in place of the source's null. A null serialized value throws at the GetType
            // call.
            if (Microsoft.JScript.Convert.ToBoolean(lateBinding3.GetNonMissingValue(), true)) {
                sqo = System.DBNull.Value;
            }
            else {
                sqo = sqn;
            }

            ScriptObject sqp = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] sqq = ((StackFrame)(object)sqp).localVars;
            sqq[0] = client;
            sqq[2] = eDVJSData;
            sqp.GetParent();
            return sqo;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static string khk(System.Object This, VsaEngine vsaEngine, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject sqr = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] sqs = ((StackFrame)(object)sqr).localVars;
            string sqt;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(sqs[0]));
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(sqs[2]));
            sqr.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                // Same lookup rule as khg, but it returns only the Name.
                sqt = edvSender[varName].Name;
            }
            else {
                sqt = EDV.EDVServer.edvServer.edvar(varName, client, eDVJSData).Name;
            }

            ScriptObject squ = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] sqv = ((StackFrame)(object)squ).localVars;
            sqv[0] = client;
            sqv[2] = eDVJSData;
            squ.GetParent();
            return sqt;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable khl(System.Object This, VsaEngine vsaEngine, object source, string newName) {
            ScriptObject sqw = vsaEngine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable sqx;
            // Only the client slot is read and written back here, because this helper's frame has
            // no EDVJSData field (see the edvnew declaration).
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((StackFrame)(object)sqw).localVars[0]));
            sqw.GetParent();
            // A null name returns the model-built variable itself without cloning it. Any other
            // name, including an empty string, clones through the client under that name.
            if ((object)newName == null) {
                sqx = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                sqx = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }

            ScriptObject sqy = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] sqz = ((StackFrame)(object)sqy).localVars;
            sqz[0] = client;
            sqy.GetParent();
            return sqx;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object khm(System.Object This, VsaEngine vsaEngine, object pvar, object args) {
            ScriptObject sra = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] srb = ((StackFrame)(object)sra).localVars;
            object src;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(srb[0]));
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(srb[2]));
            sra.GetParent();
            // Non-null args replace the caller's EDVJSData with new data built from them for this
            // call only. Null args keep the current data. The JScript source tests === undefined,
            // but this check is on null.
            src = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : eDVJSData);
            ScriptObject srd = vsaEngine.ScriptObjectStackTop().GetParent();
            object[] sre = ((StackFrame)(object)srd).localVars;
            sre[0] = client;
            sre[2] = eDVJSData;
            srd.GetParent();
            return src;
        }

        [JSFunction(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)
                    | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine))]
        public static void khn(System.Object This, VsaEngine vsaEngine, int line, object localValues, object thisObject) {
            string toEval;
            object msg = null;
            object retVal = null;
            ScriptObject srf = vsaEngine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData eDVJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(object)srf).localVars[2]));
            srf.GetParent();
            // The debug id is 0 when no EDVJSData is present. When thisObject is null or DBNull,
            // the function's own This is shown instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(eDVJSData, System.DBNull.Value) ? eDVJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : This)) != null) {
                try {
                    // Before eval, every local is copied into the frame so the evaluated text can
                    // read and change them. Afterwards the locals are copied back out. Without
                    // this round trip, assignments made in the debugger would be lost.
                    ScriptObject srg = vsaEngine.ScriptObjectStackTop().GetParent();
                    ((StackFrame)(object)srg).localVars[2] = eDVJSData;
                    srg.GetParent();
                    object[] srm = ((StackFrame)(object)vsaEngine.ScriptObjectStackTop()).localVars;
                    srm[0] = line;
                    srm[1] = localValues;
                    srm[2] = thisObject;
                    srm[3] = toEval;
                    srm[4] = msg;
                    srm[5] = retVal;
                    srm[6] = eDVJSData;
                    object evalResult = Eval.JScriptEvaluate(toEval, vsaEngine);
                    ScriptObject srn = vsaEngine.ScriptObjectStackTop().GetParent();
                    eDVJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(object)srn).localVars[2]));
                    srn.GetParent();
                    object[] srp = ((StackFrame)(object)vsaEngine.ScriptObjectStackTop()).localVars;
                    // line is coerced back to Int32 because eval may have stored a value of any
                    // type in that slot.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(srp[0], TypeCode.Int32, false)));
                    localValues = srp[1];
                    thisObject = srp[2];
                    toEval = Microsoft.JScript.Convert.ToString(srp[3], true);
                    msg = srp[4];
                    retVal = srp[5];
                    eDVJSData = ((EDV.EDVServer.EDVJSData)(srp[6]));
                    // This overwrites whatever eval put in slot 1. The evaluation result is what
                    // the next Pause displays.
                    localValues = evalResult;
                } catch (System.Exception exception) {
                    // A failing expression does not end the session. Its message becomes the shown
                    // value and the loop asks for the next expression.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, vsaEngine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // On exit, the final locals go back into the frames so the caller sees any changes
            // made during debugging.
            ScriptObject srq = vsaEngine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(object)srq).localVars[2] = eDVJSData;
            srq.GetParent();
            object[] srs = ((StackFrame)(object)vsaEngine.ScriptObjectStackTop()).localVars;
            srs[0] = line;
            srs[1] = localValues;
            srs[2] = thisObject;
            srs[3] = toEval;
            srs[4] = msg;
            srs[5] = retVal;
            srs[6] = eDVJSData;
        }

        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Slot order is the contract the helpers rely on: 0 is the client, 2 is the data, and
            // 14 is the return value. Keep these indices in sync with every localVars access in
            // this class.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                            new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
                            new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
                            new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
                            new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
                            new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
                            new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
                            new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
                            new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
                            new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
                            new JSLocalField("session", typeof(object).TypeHandle, 12),
                            new JSLocalField("arguments", typeof(object).TypeHandle, 13),
                            new JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((VsaEngine)(((INeedEngine)this).GetEngine())));
            ScriptFunction edvcodelinked;
            ScriptFunction edvar;
            ScriptFunction edvarlinked;
            ScriptFunction edvarvalue;
            ScriptFunction edvarvalueserialized;
            ScriptFunction edvarname;
            ScriptFunction edvnew;
            ScriptFunction edvcode;
            ScriptFunction edvDebugPause;
            object session;
            object arguments;
            object resultado = null;
            try {
                // Each declaration carries its JScript source text, which shows the intended
                // behaviour of the matching static method (khf through khn).
                edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvcodelinked", "khf", new string[] {
                                "pvarlink",
                                "psubvar"}, new JSLocalField[] {
                                new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvar", "khg", new string[] {
                                "varName",
                                "edvSender"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvarlinked", "khh", new string[] {
                                "varLinkName"}, new JSLocalField[] {
                                new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvarvalue", "khi", new string[] {
                                "varName"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("return value", typeof(object).TypeHandle, 1),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "khj", new string[] {
                                "varName"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("value", typeof(object).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvarname", "khk", new string[] {
                                "varName",
                                "edvSender"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvnew", "khl", new string[] {
                                "source",
                                "newName"}, new JSLocalField[] {
                                new JSLocalField("source", typeof(object).TypeHandle, 0),
                                new JSLocalField("newName", typeof(string).TypeHandle, 1),
                                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvcode", "khm", new string[] {
                                "pvar",
                                "args"}, new JSLocalField[] {
                                new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new JSLocalField("args", typeof(object).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                // This is the only declaration passed true for its own stack frame, because eval
                // needs real locals to work on.
                edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_DESTTABLE_ONSCRIPTING).TypeHandle, "edvDebugPause", "khn", new string[] {
                                "line",
                                "localValues",
                                "thisObject"}, new JSLocalField[] {
                                new JSLocalField("line", typeof(int).TypeHandle, 0),
                                new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                new JSLocalField("msg:673", typeof(object).TypeHandle, 4),
                                new JSLocalField("return value", typeof(object).TypeHandle, 5),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                LateBinding lateBinding4 = new LateBinding("Scripting");
                // A null or DBNull client gives a null session. The same null or DBNull rule gives
                // null arguments when there is no data.
                session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                LateBinding lateBinding5 = lateBinding4;
                LateBinding lateBinding6 = lateBinding4;
                // The locals are stored before the late-bound call so the helper, which reads the
                // frame, sees the current client and data.
                object[] lateBinding7 = ((StackFrame)(object)((VsaEngine)(((INeedEngine)this).GetEngine())).ScriptObjectStackTop()).localVars;
                lateBinding7[0] = edvClient;
                lateBinding7[1] = edvSender;
                lateBinding7[2] = edvJSData;
                lateBinding7[3] = edvcodelinked;
                lateBinding7[4] = edvar;
                lateBinding7[5] = edvarlinked;
                lateBinding7[6] = edvarvalue;
                lateBinding7[7] = edvarvalueserialized;
                lateBinding7[8] = edvarname;
                lateBinding7[9] = edvnew;
                lateBinding7[10] = edvcode;
                lateBinding7[11] = edvDebugPause;
                lateBinding7[12] = session;
                lateBinding7[13] = arguments;
                lateBinding7[14] = resultado;
                // Looks up this step's own variable, the same path the script text uses.
                object Function = LateBinding.CallValue(((IActivationObject)(((VsaEngine)(((INeedEngine)this).GetEngine())).ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DESTTABLE.ONSCRIPTING"}, false, false, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                // The locals are reloaded after the call because a helper may have changed frame
                // slots.
                object[] lateBinding8 = ((StackFrame)(object)((VsaEngine)(((INeedEngine)this).GetEngine())).ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(lateBinding8[0]));
                edvSender = ((EDV.EDVServer.Variable)(lateBinding8[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(lateBinding8[2]));
                session = lateBinding8[12];
                arguments = lateBinding8[13];
                resultado = lateBinding8[14];
                lateBinding6.obj = Microsoft.JScript.Convert.ToObject(Function, ((VsaEngine)(((INeedEngine)this).GetEngine())));
                // Reads the Scripting property late-bound. The body of the branch is empty, as is
                // the script's, so the result has no effect beyond any error the read raises.
                if (Microsoft.JScript.Convert.ToBoolean(lateBinding5.GetNonMissingValue(), true)) {
                }

                // The frame is synced again before the pop so that any later reader sees final
                // values.
                object[] lateBinding9 = ((StackFrame)(object)((VsaEngine)(((INeedEngine)this).GetEngine())).ScriptObjectStackTop()).localVars;
                lateBinding9[0] = edvClient;
                lateBinding9[1] = edvSender;
                lateBinding9[2] = edvJSData;
                lateBinding9[3] = edvcodelinked;
                lateBinding9[4] = edvar;
                lateBinding9[5] = edvarlinked;
                lateBinding9[6] = edvarvalue;
                lateBinding9[7] = edvarvalueserialized;
                lateBinding9[8] = edvarname;
                lateBinding9[9] = edvnew;
                lateBinding9[10] = edvcode;
                lateBinding9[11] = edvDebugPause;
                lateBinding9[12] = session;
                lateBinding9[13] = arguments;
                lateBinding9[14] = resultado;
            }
            finally {
                ((VsaEngine)(((INeedEngine)this).GetEngine())).PopScriptObject();
            }

            // resultado is only reloaded from slot 14, and the script never sets it, so this
            // returns null unless something writes that slot during the call.
            return resultado;
        }
    }
}
