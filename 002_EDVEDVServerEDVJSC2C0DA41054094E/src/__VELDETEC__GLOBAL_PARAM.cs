/*
 * Exposes a JScript function that reads and writes entries of the Veldetec INI parameter object
 * found at edvjs.edv.Veldetec.param.INI. The static constructor stores the function's source text
 * and a line number in shared static fields. The instance constructor wraps the static lon method
 * in a JScript function object and installs it as a closure in the Value of the server Variable
 * passed in. When lon runs, it resolves the INI object first; if the object is missing, it sets an
 * edvStats Open variable and resolves the object again. With no section it returns the whole
 * object. With saveValue set it submits one key to the Admin IniFile submit variable and mirrors
 * the key in the local object; otherwise it reads section and key and falls back to the supplied
 * value.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.CodeDom;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using edvjs=EDV.EDVServer.edvjs;
    using edvServer=EDV.EDVServer.edvServer;
    
    
    /// <summary>
    /// Serializable JScript-backed variable whose script value is the closure built in the instance
    /// constructor; its callable logic is in lon.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__GLOBAL_PARAM : JSCVariable {
        
        /// <summary>
        /// Source text of the script function, assigned once per type by the static constructor and
        /// shared by every instance.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.833186702481883E+21D;
        
        /// <summary>
        /// Line number set alongside _edvjsc_source in the static constructor.
        /// </summary>
        public static int _edvjsc_line;
        
        static __VELDETEC__GLOBAL_PARAM() {
            _edvjsc_source = "(function(section, key, value, saveValue){\r\n\tvar ini = edvjs.edv.Veldetec.param.INI;\r\n\tif(!" +
                        "ini || ini == null) {\r\n\t\tvar varDataOpen;\r\n\t\tif((varDataOpen = edvServer.edvar(\"" +
                        ".{Veldetec}.edvStats.Params.INI.ALL.Open\")) == null)\r\n\t\t\treturn;\r\n\t\tvarDataOpe" +
                        "n.Value = true;\r\n\t\tini = edvjs.edv.Veldetec.param.INI;\r\n\t\tif(!ini)\r\n\t\t\treturn;" +
                        "\r\n\t}\r\n\tif(!section) return ini;\r\n\tif(saveValue){\r\n\t\tvar sections = {}\r\n\t\t, " +
                        "jsoSection = ini[section];\r\n\t\tsections[section] = { \"rows\" : {}};\r\n\t\tsections" +
                        "[section].rows[key] = {\"Value\": value};\r\n\t\tedvServer.edvar(\".{Veldetec}.Admin.Para" +
                        "metrage.IniFile.Data.Submit\").Where({ \"sections\" : sections });\r\n\t\tif(jsoSectio" +
                        "n === undefined)\r\n\t\t\tjsoSection = ini[section] = {};\r\n\t\tjsoSection[key] = value" +
                        ";\r\n\t\treturn value;\r\n\r\n\t}\r\n\tvar result = ini[section];\r\n\tif((result) === unde" +
                        "fined)\r\n\t\treturn value;\r\n\tresult = result[key];\r\n\tif(result === undefined)\r\n\t" +
                        "\treturn value;\r\n\treturn result;\r\n\r\n\r\n\t\r\n})";
            _edvjsc_line = 57521;
        }
        
        private void Initialize() {
        }
        
        public __VELDETEC__GLOBAL_PARAM(EDV.EDVServer.Variable me, EDV.EDVServer.Client edvClient) {
            this.Initialize();
            // Describes lon to the JScript runtime with the name "anonymous 20", four parameter
            // names and ten typed local slots in order: slots 0 to 3 are the parameters, slot 6
            // holds the return value and varDataOpen is typed as IVariable. It also passes the
            // source text and the engine that this object supplies.
            global::Microsoft.JScript.FunctionObject functionObject = Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__GLOBAL_PARAM).TypeHandle, "anonymous 20", "lon", new string[] {
                        "section",
                        "key",
                        "value",
                        "saveValue"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("section", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("key", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("saveValue", typeof(object).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("ini", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("varDataOpen", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("sections", typeof(object).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("jsoSection", typeof(object).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("result", typeof(object).TypeHandle, 9)}, false, false, "function(section, key, value, saveValue){\r\n\tvar ini = edvjs.edv.Veldetec.param.INI;\r\n\tif(!" +
                        "ini || ini == null) {\r\n\t\tvar varDataOpen;\r\n\t\tif((varDataOpen = edvServer.edvar(\"" +
                        ".{Veldetec}.edvStats.Params.INI.ALL.Open\")) == null)\r\n\t\t\treturn;\r\n\t\tvarDataOpe" +
                        "n.Value = true;\r\n\t\tini = edvjs.edv.Veldetec.param.INI;\r\n\t\tif(!ini)\r\n\t\t\treturn;" +
                        "\r\n\t}\r\n\tif(!section) return ini;\r\n\tif(saveValue){\r\n\t\tvar sections = {}\r\n\t\t, " +
                        "jsoSection = ini[section];\r\n\t\tsections[section] = { \"rows\" : {}};\r\n\t\tsections" +
                        "[section].rows[key] = {\"Value\": value};\r\n\t\tedvServer.edvar(\".{Veldetec}.Admin.Para" +
                        "metrage.IniFile.Data.Submit\").Where({ \"sections\" : sections });\r\n\t\tif(jsoSectio" +
                        "n === undefined)\r\n\t\t\tjsoSection = ini[section] = {};\r\n\t\tjsoSection[key] = value" +
                        ";\r\n\t\treturn value;\r\n\r\n\t}\r\n\tvar result = ini[section];\r\n\tif((result) === unde" +
                        "fined)\r\n\t\treturn value;\r\n\tresult = result[key];\r\n\tif(result === undefined)\r\n\t" +
                        "\treturn value;\r\n\treturn result;\r\n\r\n\r\n\t\r\n}", ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // The Variable keeps a reference to this wrapper, and its Value becomes a Closure over
            // the function object, so calling that value from script dispatches to lon with the
            // caller's arguments.
            me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
            me.Value = ((object)(new Microsoft.JScript.Closure(functionObject)));
        }

        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object lon(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object section, object key, object value, object saveValue) {
            object ini;
            global::EDV.EDVInterfaces.IVariable varDataOpen;
            object sections;
            object jsoSection;
            object result;
            // Seven late bindings are created; the three retry bindings are resolved only if the
            // first lookup of INI fails, so the retry starts from fresh binding objects.
            Microsoft.JScript.LateBinding veldetecBinding = new Microsoft.JScript.LateBinding("Veldetec", null);
            Microsoft.JScript.LateBinding paramBinding = new Microsoft.JScript.LateBinding("param", null);
            Microsoft.JScript.LateBinding iniBinding = new Microsoft.JScript.LateBinding("INI", null);
            Microsoft.JScript.LateBinding retryVeldetecBinding = new Microsoft.JScript.LateBinding("Veldetec", null);
            Microsoft.JScript.LateBinding retryParamBinding = new Microsoft.JScript.LateBinding("param", null);
            Microsoft.JScript.LateBinding retryIniBinding = new Microsoft.JScript.LateBinding("INI", null);
            Microsoft.JScript.LateBinding rowsBinding = new Microsoft.JScript.LateBinding("rows", null);
            // Getter and target are aliases of one binding: assigning obj through the target and
            // reading through the getter resolves that member on the object just assigned.
            Microsoft.JScript.LateBinding iniGetter = iniBinding;
            Microsoft.JScript.LateBinding iniTarget = iniBinding;
            Microsoft.JScript.LateBinding paramGetter = paramBinding;
            Microsoft.JScript.LateBinding paramTarget = paramBinding;
            // The binding chain resolves edvjs.edv.Veldetec.param.INI one member at a time. Each
            // step is late-bound against the result of the previous one.
            veldetecBinding.obj = Microsoft.JScript.Convert.ToObject(((EDV.EDVServer.Project)(global::EDV.EDVServer.edvjs.edv)), v);
            // The value resolved for Veldetec becomes the object that param is read from, and the
            // param value in turn becomes the object that INI is read from.
            paramTarget.obj = Microsoft.JScript.Convert.ToObject(veldetecBinding.GetNonMissingValue(), v);
            iniTarget.obj = Microsoft.JScript.Convert.ToObject(paramGetter.GetNonMissingValue(), v);
            ini = iniGetter.GetNonMissingValue();
            // ToBoolean with the JScript flag treats undefined, null, false, 0 and "" as false;
            // the DBNull comparison is JScript loose equality with null, so either case starts the
            // open-and-retry path.
            if ((!(Microsoft.JScript.Convert.ToBoolean(ini, true)) || Microsoft.JScript.Equality.JScriptEquals(ini, global::System.DBNull.Value))) {
                global::EDV.EDVInterfaces.IVariable openVariable;
                varDataOpen = openVariable = global::EDV.EDVServer.edvServer.edvar(".{Veldetec}.edvStats.Params.INI.ALL.Open", ((global::EDV.EDVServer.Client)(null)), ((global::EDV.EDVServer.EDVJSData)(null)));
                // If the Open variable lookup gives something loosely equal to null, there is
                // nothing to trigger, and the call returns undefined without touching section or
                // key.
                if (Microsoft.JScript.Equality.JScriptEquals(openVariable, global::System.DBNull.Value)) return Microsoft.JScript.Empty.Value;
                // Setting Open to true comes before the chain is resolved again, so an INI object
                // that appears after the assignment is picked up by the retry below.
                varDataOpen.Value = true;
                Microsoft.JScript.LateBinding retryIniGetter = retryIniBinding;
                Microsoft.JScript.LateBinding retryIniTarget = retryIniBinding;
                Microsoft.JScript.LateBinding retryParamGetter = retryParamBinding;
                Microsoft.JScript.LateBinding retryParamTarget = retryParamBinding;
                retryVeldetecBinding.obj = Microsoft.JScript.Convert.ToObject(((EDV.EDVServer.Project)(global::EDV.EDVServer.edvjs.edv)), v);
                retryParamTarget.obj = Microsoft.JScript.Convert.ToObject(retryVeldetecBinding.GetNonMissingValue(), v);
                retryIniTarget.obj = Microsoft.JScript.Convert.ToObject(retryParamGetter.GetNonMissingValue(), v);
                ini = retryIniGetter.GetNonMissingValue();
                // Only truthiness is rechecked after the retry; a still-falsy INI makes the call
                // return undefined.
                if (!(Microsoft.JScript.Convert.ToBoolean(ini, true))) return Microsoft.JScript.Empty.Value;
            }
            // A falsy section, for example a call with no arguments, returns the whole INI object,
            // so callers can read every section at once.
            if (!(Microsoft.JScript.Convert.ToBoolean(section, true))) return ini;
            if (Microsoft.JScript.Convert.ToBoolean(saveValue, true)) {
                sections = v.GetOriginalObjectConstructor().ConstructObject();
                // ini[section] is read before anything is written, so jsoSection reflects the
                // local cache as it was before this save.
                jsoSection = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop()))))
                                .GetDefaultThisObject(), ini, new object[] {
                            section}, false, true, v);
                object sectionsTarget = sections;
                object[] sectionIndex = new object[] {
                        section};
                global::Microsoft.JScript.JSObject sectionEntry = v.GetOriginalObjectConstructor().ConstructObject();
                sectionEntry.SetMemberValue2("rows", v.GetOriginalObjectConstructor().ConstructObject());
                // Builds the submit payload one level at a time. For section "Db", key "Port" and
                // value 5432 the payload becomes { Db: { rows: { Port: { Value: 5432 } } } }.
                Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(sectionsTarget, sectionIndex, sectionEntry);
                // The section entry is read back from sections so its freshly created rows object
                // can be filled with the key entry.
                rowsBinding.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop()))))
                                .GetDefaultThisObject(), sections, new object[] {
                            section}, false, true, v), v);
                object rows = rowsBinding.GetNonMissingValue();
                object[] keyIndex = new object[] {
                        key};
                global::Microsoft.JScript.JSObject rowEntry = v.GetOriginalObjectConstructor().ConstructObject();
                rowEntry.SetMemberValue2("Value", value);
                Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(rows, keyIndex, rowEntry);
                global::EDV.EDVInterfaces.IVariable submitVariable = global::EDV.EDVServer.edvServer.edvar(".{Veldetec}.Admin.Parametrage.IniFile.Data.Submit", ((global::EDV.EDVServer.Client)(null)), ((global::EDV.EDVServer.EDVJSData)(null)));
                object[] whereArguments = new object[1];
                object[] whereTarget = whereArguments;
                int whereIndex = 0;
                global::Microsoft.JScript.JSObject whereFilter = v.GetOriginalObjectConstructor().ConstructObject();
                whereFilter.SetMemberValue2("sections", sections);
                whereTarget[whereIndex] = whereFilter;
                // Where receives a single argument, an object whose only member is sections, so
                // each save submits exactly one section with one row.
                submitVariable.Where(whereArguments);
                // If the earlier read of ini[section] gave null, an empty section object is
                // created in INI and used for the write, so later reads in the same process see
                // the saved key.
                if ((jsoSection == null)) {
                    object iniObject = ini;
                    object[] newSectionIndex = new object[] {
                            section};
                    global::Microsoft.JScript.JSObject newSection = v.GetOriginalObjectConstructor().ConstructObject();
                    object createdSection = newSection;
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(iniObject, newSectionIndex, newSection);
                    jsoSection = createdSection;
                }
                // Writes the plain value, not the { Value: ... } wrapper used in the payload, into
                // the local section, so reads return it directly; the call then echoes value back.
                Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(jsoSection, new object[] {
                            key}, value);
                return value;
            }
            // The read path indexes twice, section then key, and returns value whenever either
            // step yields null. With INI { Db: { Port: 5432 } }, ("Db", "Port", 80) gives 5432,
            // and ("Mail", "Port", 80) gives 80 when the section read yields null.
            result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop()))))
                            .GetDefaultThisObject(), ini, new object[] {
                        section}, false, true, v);
            if ((result == null)) return value;
            result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop()))))
                            .GetDefaultThisObject(), result, new object[] {
                        key}, false, true, v);
            if ((result == null)) return value;
            return result;
        }
    }
}
