/*
 * Exposes a script-callable function that returns site records read from a Site table, caching
 * them on the shared Veldetec object. The constructor wraps the static method lfq as a script
 * closure and installs it, with this instance, into the given Variable. On each call lfq looks for
 * the cached map in Sites___values, and only when that value is falsy does it create, store and
 * fill the map from the query. A truthy site code then selects one record, or a record built from
 * the code itself, while a falsy code returns the whole map.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using system = global::System;
    using EDV.EDVServer.EDVJSC;

    using Microsoft.JScript;

    [system.Serializable]
    public class __VELDETEC__GLOBAL_SITES : JSCVariable
    {
        /// <summary>
        /// Script text of the function the constructor registers; the constructor passes this same
        /// text without the outer parentheses.
        /// </summary>
        public static system.Object _edvjsc_source = "(function(codeSite){\r\n\t\r\n\t\r\n\r\n\tvar sites;\r\n\tif(!(sites = edvjs.edv.Veldetec.Sites___values)){\r\n\t\tsites = edvjs.edv.Veldetec.Sites___values = {};\r\n\t\tfor(var row in edvjs.edv.Data(edvjs.edv.Veldetec.Data.Source)\r\n\t\t\t\t\t.select(\"SELECT CodeSite, Nom FROM Site ORDER BY CodeSite\").Rows)\r\n\t\t\tsites[row[0]] = {\r\n\t\t\t\t\"CodeSite\" : row[0]\r\n\t\t\t\t, \"Nom\" : row[1]\r\n\t\t\t\t, \"NomHtml\" : edvTools.EscapeHtml(row[1]).Replace(\" \", \"&nbsp;\")\r\n\t\t\t};\r\n\t}\r\n\tif(codeSite){\r\n\t\tif(sites[codeSite] === undefined)\r\n\t\t\treturn {\r\n\t\t\t\t\"CodeSite\" : codeSite\r\n\t\t\t\t, \"Nom\" : codeSite\r\n\t\t\t\t, \"NomHtml\" : codeSite\r\n\t\t\t};\r\n\t\treturn sites[codeSite];\r\n\t}\r\n\telse\r\n\t\treturn sites;\r\n})";
        public static int _edvjsc_line = 56090;
        public const double _edvjsc_time = 1.833186701668859E+21;

        private void InitializeFields()
        {
        }

        public __VELDETEC__GLOBAL_SITES(EDV.EDVServer.Variable me, EDV.EDVServer.Client edvClient) : base()
        {
            InitializeFields();
            // Builds the function object for lfq with one parameter, codeSite, and four local
            // slots, bound to this instance's engine.
            global::Microsoft.JScript.FunctionObject v = global::Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__GLOBAL_SITES).TypeHandle, "anonymous 15", "lfq", new global::System.String[] { "codeSite" }, new global::Microsoft.JScript.JSLocalField[] { new global::Microsoft.JScript.JSLocalField("codeSite", typeof(system.Object).TypeHandle, 0), new global::Microsoft.JScript.JSLocalField("sites", typeof(system.Object).TypeHandle, 1), new global::Microsoft.JScript.JSLocalField("row", typeof(system.Object).TypeHandle, 2), new global::Microsoft.JScript.JSLocalField("return value", typeof(system.Object).TypeHandle, 3) }, false, false, "function(codeSite){\r\n\t\r\n\t\r\n\r\n\tvar sites;\r\n\tif(!(sites = edvjs.edv.Veldetec.Sites___values)){\r\n\t\tsites = edvjs.edv.Veldetec.Sites___values = {};\r\n\t\tfor(var row in edvjs.edv.Data(edvjs.edv.Veldetec.Data.Source)\r\n\t\t\t\t\t.select(\"SELECT CodeSite, Nom FROM Site ORDER BY CodeSite\").Rows)\r\n\t\t\tsites[row[0]] = {\r\n\t\t\t\t\"CodeSite\" : row[0]\r\n\t\t\t\t, \"Nom\" : row[1]\r\n\t\t\t\t, \"NomHtml\" : edvTools.EscapeHtml(row[1]).Replace(\" \", \"&nbsp;\")\r\n\t\t\t};\r\n\t}\r\n\tif(codeSite){\r\n\t\tif(sites[codeSite] === undefined)\r\n\t\t\treturn {\r\n\t\t\t\t\"CodeSite\" : codeSite\r\n\t\t\t\t, \"Nom\" : codeSite\r\n\t\t\t\t, \"NomHtml\" : codeSite\r\n\t\t\t};\r\n\t\treturn sites[codeSite];\r\n\t}\r\n\telse\r\n\t\treturn sites;\r\n}", ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
            // This instance becomes the Variable's script object and its value a closure over lfq,
            // so script code calling the variable runs lfq.
            me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
            me.Value = new global::Microsoft.JScript.Closure(v);
        }

        /// <summary>
        /// Takes the default this object from the activation object on top of the engine's script
        /// object stack; Index uses it as the this value of its lookups.
        /// </summary>
        private static system.Object DefaultThis(global::Microsoft.JScript.Vsa.VsaEngine v)
        {
            return ((global::Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject();
        }

        /// <summary>
        /// Reads target[key] with script bracket semantics, since CallValue runs with construct
        /// false and brackets true; for a row r and key 1 this yields r[1], the Nom column.
        /// </summary>
        private static system.Object Index(system.Object target, system.Object key, global::Microsoft.JScript.Vsa.VsaEngine v)
        {
            return global::Microsoft.JScript.LateBinding.CallValue(DefaultThis(v), target, new system.Object[] { key }, false, true, v);
        }

        [global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object lfq(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object codeSite)
        {
            system.Object sites;
            // Each LateBinding names one member and is bound to its owner object just before use;
            // reads and writes of the same path use separate instances.
            global::Microsoft.JScript.LateBinding veldetecRead = new global::Microsoft.JScript.LateBinding("Veldetec");
            global::Microsoft.JScript.LateBinding sitesRead = new global::Microsoft.JScript.LateBinding("Sites___values");
            global::Microsoft.JScript.LateBinding veldetecWrite = new global::Microsoft.JScript.LateBinding("Veldetec");
            global::Microsoft.JScript.LateBinding sitesWrite = new global::Microsoft.JScript.LateBinding("Sites___values");
            global::Microsoft.JScript.LateBinding dataCall = new global::Microsoft.JScript.LateBinding("Data");
            global::Microsoft.JScript.LateBinding veldetecData = new global::Microsoft.JScript.LateBinding("Veldetec");
            global::Microsoft.JScript.LateBinding dataMember = new global::Microsoft.JScript.LateBinding("Data");
            global::Microsoft.JScript.LateBinding sourceMember = new global::Microsoft.JScript.LateBinding("Source");
            global::Microsoft.JScript.LateBinding selectCall = new global::Microsoft.JScript.LateBinding("select");
            global::Microsoft.JScript.LateBinding rowsMember = new global::Microsoft.JScript.LateBinding("Rows");

            veldetecRead.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvjs.edv, v);
            sitesRead.obj = Microsoft.JScript.Convert.ToObject(veldetecRead.GetNonMissingValue(), v);
            sites = sitesRead.GetNonMissingValue();
            // Null, undefined or another falsy value triggers the load; a stored map object stays
            // truthy even when the query returned no rows, so an empty Site table is queried only
            // once.
            if (!Microsoft.JScript.Convert.ToBoolean(sites, true))
            {
                veldetecWrite.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvjs.edv, v);
                sitesWrite.obj = Microsoft.JScript.Convert.ToObject(veldetecWrite.GetNonMissingValue(), v);
                // The empty object is stored on Veldetec before any rows are read, so if the query
                // throws, later calls see a cached object (truthy) and never retry the load.
                global::Microsoft.JScript.JSObject created = v.GetOriginalObjectConstructor().ConstructObject();
                sitesWrite.SetValue(created);
                sites = created;

                // Calls edv.Data with Veldetec.Data.Source as its single argument, then select on
                // the result with the fixed query, and binds rowsMember to the returned object for
                // its Rows member.
                dataCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvjs.edv, v);
                veldetecData.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvjs.edv, v);
                dataMember.obj = Microsoft.JScript.Convert.ToObject(veldetecData.GetNonMissingValue(), v);
                sourceMember.obj = Microsoft.JScript.Convert.ToObject(dataMember.GetNonMissingValue(), v);
                system.Object[] dataArguments = new system.Object[] { sourceMember.GetNonMissingValue() };
                selectCall.obj = Microsoft.JScript.Convert.ToObject(dataCall.Call(dataArguments, false, false, v), v);
                rowsMember.obj = Microsoft.JScript.Convert.ToObject(selectCall.Call(new system.Object[] { "SELECT CodeSite, Nom FROM Site ORDER BY CodeSite" }, false, false, v), v);

                // Enumerates Rows as a script for-in does; column 0 of each row is CodeSite and
                // column 1 is Nom.
                system.Collections.IEnumerator rows = global::Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rowsMember.GetNonMissingValue(), v));
                while (rows.MoveNext())
                {
                    system.Object row = rows.Current;
                    // Column 0 is the map key, so rows sharing a CodeSite overwrite each other and
                    // the last one in CodeSite order remains.
                    system.Object[] key = new system.Object[] { Index(row, 0, v) };
                    global::Microsoft.JScript.JSObject entry = v.GetOriginalObjectConstructor().ConstructObject();
                    entry.SetMemberValue2("CodeSite", Index(row, 0, v));
                    entry.SetMemberValue2("Nom", Index(row, 1, v));
                    // NomHtml is the escaped name with every space made a non-breaking space, so
                    // "Site A" becomes "Site&nbsp;A" and never wraps inside markup.
                    entry.SetMemberValue2("NomHtml", EDV.edvTools.EscapeHtml(Index(row, 1, v)).Replace(" ", "&nbsp;"));
                    global::Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(sites, key, entry);
                }
            }
            // Null, undefined, an empty string or 0 fall through to returning the whole map, so a
            // call with no argument lists all sites.
            if (Microsoft.JScript.Convert.ToBoolean(codeSite, true))
            {
                // A lookup that yields null means the code is not in the map.
                if (Index(sites, codeSite, v) == null)
                {
                    // The unknown code fills every field, so code "X 1" gives CodeSite and Nom "X
                    // 1" and NomHtml "X&nbsp;1"; this record is not added to the cache.
                    global::Microsoft.JScript.JSObject unknown = v.GetOriginalObjectConstructor().ConstructObject();
                    unknown.SetMemberValue2("CodeSite", codeSite);
                    unknown.SetMemberValue2("Nom", codeSite);
                    unknown.SetMemberValue2("NomHtml", EDV.edvTools.EscapeHtml(codeSite).Replace(" ", "&nbsp;"));
                    return unknown;
                }
                else
                {
                    // Returns the cached entry object itself, so changes a caller makes to it are
                    // seen by later calls.
                    return Index(sites, codeSite, v);
                }
            }
            else
                return sites;
        }
    }
}
