/*
 * Builds a script function that turns a table, held as the value of a server variable's parent,
 * into one object keyed by client and item ids, and installs that function as the variable's
 * value. The static constructor keeps the script text and a line number. The instance constructor
 * wraps Anonymous7 in a function object bound to this instance's engine and stores it as a Closure
 * in the given Variable. Anonymous7 does the work whenever that closure is called. It copies every
 * column of each row into a fresh object, adds Key and NomLong, and files the object under its
 * Key.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [System.Serializable()]
    public class __VELDETEC__SYSTEM_CHAIS_JSO : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text of the function, assigned once by the static constructor and kept next to
        /// the compiled form in Anonymous7.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016688582E+21;
        
        public static int _edvjsc_line;
        
        static __VELDETEC__SYSTEM_CHAIS_JSO() {
            _edvjsc_source = "(function(){\r\n\tvar varRef = Variable(edvServer.edvar(\".{Veldetec}.System.Chais.jso\"));\r\n\tv" +
                "ar dt = varRef.Parent.Value;\r\n\tvar clients = varRef[\"..Clients.jso\"].Value();\r\n\tvar j" +
                "so = {};\r\n\tfor(var r in dt.Rows){\r\n\t\tvar item = {};\r\n\t\tfor(var c in dt.Columns)\r\n\t\t" +
                "\titem[c.ColumnName] = r[c];\r\n\t\titem.Key = item.IdClient + \".\" + item.IdChai;\r\n\t\titem" +
                ".NomLong = clients[item.IdClient].Nom + \" - \" + item.Nom;\r\n\t\tjso[item.Key] = item;\r\n" +
                "\t}\r\n\treturn jso;\r\n})";
            _edvjsc_line = 44500;
        }

        private void InitializeFields() {
        }

        /// <summary>
        /// The function object is created from Anonymous7 with eight local slots, one for each
        /// script variable plus the return value. Its engine is taken from this instance, so the
        /// instance has to supply one before the closure is built.
        /// </summary>
        public __VELDETEC__SYSTEM_CHAIS_JSO(EDV.EDVServer.Variable me, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            Microsoft.JScript.FunctionObject v = Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_CHAIS_JSO).TypeHandle, "anonymous 7", "Anonymous7", new string[0], new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varRef", typeof(EDV.EDVServer.Variable).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("dt", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("clients", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("jso", typeof(object).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("r", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("item", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("c", typeof(object).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 7)}, false, false, "function(){\r\n\tvar varRef = Variable(edvServer.edvar(\".{Veldetec}.System.Chais.jso\"));\r\n\tva" +
                    "r dt = varRef.Parent.Value;\r\n\tvar clients = varRef[\"..Clients.jso\"].Value();\r\n\tvar" +
                    " jso = {};\r\n\tfor(var r in dt.Rows){\r\n\t\tvar item = {};\r\n\t\tfor(var c in dt.Column" +
                    "s)\r\n\t\t\titem[c.ColumnName] = r[c];\r\n\t\titem.Key = item.IdClient + \".\" + item.IdChai;" +
                    "\r\n\t\titem.NomLong = clients[item.IdClient].Nom + \" - \" + item.Nom;\r\n\t\tjso[item.Key" +
                    "] = item;\r\n\t}\r\n\treturn jso;\r\n}", ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            me.jscObject = this;
            // The variable's value becomes a Closure around the function object, so reading the
            // value yields a callable that runs Anonymous7.
            me.Value = new Microsoft.JScript.Closure(v);
        }

        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
                    (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object Anonymous7(object @this, Microsoft.JScript.Vsa.VsaEngine v) {
            // Each LateBinding resolves one property name at run time. Its obj field is assigned
            // again before every get or set, so one binding serves every row without carrying over
            // the previous target.
            Microsoft.JScript.LateBinding rowsBinding = new Microsoft.JScript.LateBinding("Rows");
            Microsoft.JScript.LateBinding columnsBinding = new Microsoft.JScript.LateBinding("Columns");
            Microsoft.JScript.LateBinding columnNameBinding = new Microsoft.JScript.LateBinding("ColumnName");
            Microsoft.JScript.LateBinding keyBinding = new Microsoft.JScript.LateBinding("Key");
            Microsoft.JScript.LateBinding idClientBinding = new Microsoft.JScript.LateBinding("IdClient");
            Microsoft.JScript.LateBinding idChaiBinding = new Microsoft.JScript.LateBinding("IdChai");
            Microsoft.JScript.LateBinding nomLongBinding = new Microsoft.JScript.LateBinding("NomLong");
            Microsoft.JScript.LateBinding clientIdBinding = new Microsoft.JScript.LateBinding("IdClient");
            Microsoft.JScript.LateBinding clientNomBinding = new Microsoft.JScript.LateBinding("Nom");
            Microsoft.JScript.LateBinding itemNomBinding = new Microsoft.JScript.LateBinding("Nom");
            Microsoft.JScript.LateBinding itemKeyBinding = new Microsoft.JScript.LateBinding("Key");
            // The variable is looked up by its absolute path on every call rather than taken from
            // the constructor's argument. The table comes from its parent's value.
            EDV.EDVServer.Variable varRef = (EDV.EDVServer.Variable)(object)EDV.EDVServer.edvServer.edvar(".{Veldetec}.System.Chais.jso", null, null);
            object dt = varRef.Parent.Value;
            EDV.EDVInterfaces.IVariable clientsVariable = varRef["..Clients.jso"];
            // The Clients.jso value is invoked with no arguments, matching Value() in the script.
            // The result is indexed by IdClient further down to find each client's Nom.
            object clients = Microsoft.JScript.LateBinding.CallValue(clientsVariable, clientsVariable.Value, new object[0], false, false, v);
            // A plain object collects the result. It stays empty when Rows yields nothing.
            object jso = v.GetOriginalObjectConstructor().ConstructObject();
            rowsBinding.obj = Microsoft.JScript.Convert.ToObject(dt, v);
            System.Collections.IEnumerator rows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rowsBinding.GetNonMissingValue(), v));
            while (rows.MoveNext()) {
                object r = rows.Current;
                object item = v.GetOriginalObjectConstructor().ConstructObject();
                // Columns is read from dt again for every row. Each item gets one property per
                // column, named by ColumnName and holding r indexed by that column object.
                columnsBinding.obj = Microsoft.JScript.Convert.ToObject(dt, v);
                System.Collections.IEnumerator columns = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(columnsBinding.GetNonMissingValue(), v));
                while (columns.MoveNext()) {
                    object c = columns.Current;
                    columnNameBinding.obj = Microsoft.JScript.Convert.ToObject(c, v);
                    object[] columnIndex = new object[] { columnNameBinding.GetNonMissingValue() };
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(item, columnIndex, Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), r, new object[] {
                                    c}, false, true, v));
                }
                // Key is computed only after all columns are copied, because IdClient and IdChai
                // are among the copied column values.
                keyBinding.obj = Microsoft.JScript.Convert.ToObject(item, v);
                idClientBinding.obj = Microsoft.JScript.Convert.ToObject(item, v);
                string idClient = Microsoft.JScript.Convert.ToString(idClientBinding.GetNonMissingValue(), true);
                idChaiBinding.obj = Microsoft.JScript.Convert.ToObject(item, v);
                // The two ids are joined as text with a dot. For example, IdClient 12 and IdChai 3
                // give the Key "12.3".
                keyBinding.SetValue(idClient + "." + Microsoft.JScript.Convert.ToString(idChaiBinding.GetNonMissingValue(), true));
                nomLongBinding.obj = Microsoft.JScript.Convert.ToObject(item, v);
                // NomLong combines the client's Nom with the item's own Nom; the default this
                // object is passed when indexing clients, as in the script.
                object thisObject = ((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject();
                clientIdBinding.obj = Microsoft.JScript.Convert.ToObject(item, v);
                object[] clientIndex = new object[] { clientIdBinding.GetNonMissingValue() };
                // clients is indexed with item.IdClient, so NomLong relies on clients holding an
                // entry under that id. With "Nord" as the client's Nom and "Ligne A" as the item's
                // Nom, NomLong is "Nord - Ligne A".
                clientNomBinding.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, clients, clientIndex, false, true, v), v);
                string clientNom = Microsoft.JScript.Convert.ToString(clientNomBinding.GetNonMissingValue(), true);
                itemNomBinding.obj = Microsoft.JScript.Convert.ToObject(item, v);
                nomLongBinding.SetValue(clientNom + " - " + Microsoft.JScript.Convert.ToString(itemNomBinding.GetNonMissingValue(), true));
                itemKeyBinding.obj = Microsoft.JScript.Convert.ToObject(item, v);
                // Key is read back from the item rather than reused from the string built above,
                // matching jso[item.Key] in the script.
                object[] keyIndex = new object[] { itemKeyBinding.GetNonMissingValue() };
                // Rows that produce the same Key overwrite each other, so the last such row in
                // Rows order is the one kept.
                Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(jso, keyIndex, item);
            }
            // The caller gets the keyed object. Each item holds every column plus Key and NomLong.
            return jso;
        }
    }
}
