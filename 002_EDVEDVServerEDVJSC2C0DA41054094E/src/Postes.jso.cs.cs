/*
 * Publishes a server variable whose value is a callable JScript function that turns a table into a
 * keyed map of row objects. The static constructor stores the script text. The instance
 * constructor wraps the static method anonymous_0 in a FunctionObject and assigns a Closure over
 * it to the variable's Value. Each call of that closure runs anonymous_0, which reads the parent
 * variable's table and the Chais.jso lookup again, builds one object per row keyed by
 * IdClient.IdChai.IdPoste, and returns the whole map or the single entry named by key; no result
 * is kept between calls.
 */
using System;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [Serializable]
    public class __VELDETEC__SYSTEM_POSTES_JSO : JSCVariable
    {

        /// <summary>
        /// Holds the script text that anonymous_0 implements; it is assigned once, by the static
        /// constructor.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.833186701668856E+21;
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the type is first used, so both static fields are set before any
        /// instance is built.
        /// </summary>
        static __VELDETEC__SYSTEM_POSTES_JSO()
        {
            // This is the same function text that is passed to JScriptFunctionExpression in the
            // instance constructor, but wrapped in parentheses so that it reads as a function
            // expression.
            _edvjsc_source = "(function(key){\r\n\tvar varRef = Variable(edvServer.edvar(\".{Veldetec}.System.Postes.jso"
                                          + "\"));\r\n\tvar dt = varRef.Parent.Value;\r\n\tvar chais = varRef[\"..Chais.jso\"].Value();\r\n\tvar jso = {};\r" +
                                          "\n\tfor(var r in dt.Rows){\r\n\t\tvar item = {};\r\n\t\tfor(var c in dt.Columns)\r\n\t\t\titem[c.ColumnName] = r" +
                                          "[c];\r\n\t\titem.Key = item.IdClient + \".\" + item.IdChai + \".\" + item.IdPoste;\r\n\t\titem.NomLong = chais[item.IdCl" +
                                          "ient + \".\" + item.IdChai].NomLong + \" - \" + item.Nom;\r\n\t\tjso[item.Key] = item;\r\n\t}\r\n\tif(key)\r\n\t\treturn jso[key];\r\n\treturn jso;\r" +
                                          "\n})";
            _edvjsc_line = 8524;
        }
        /// <summary>
        /// Binds the compiled function to the variable. After this, reading me.Value gives a
        /// callable closure, and me.jscObject keeps this instance so the engine used by postesFunction stays
        /// reachable.
        /// </summary>
        public __VELDETEC__SYSTEM_POSTES_JSO(EDV.EDVServer.Variable me, EDV.EDVServer.Client edvClient)
        {
            // The parameter list and local slots follow the script's key argument and its var
            // declarations in order, and "anonymous_0" ties the FunctionObject to the static
            // method of that name below. The string argument is the text the function reports as
            // its source.
            Microsoft.JScript.FunctionObject postesFunction = Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(
                                                       typeof(__VELDETEC__SYSTEM_POSTES_JSO).TypeHandle,
                                                       "anonymous 0",
                                                       "anonymous_0",
                                                       new string[] {
                                                           "key"
                                                       },
                                                       new Microsoft.JScript.JSLocalField[] {
                                                           new Microsoft.JScript.JSLocalField(
                                                               "key",
                                                               typeof(object).TypeHandle,
                                                               0),
                                                           new Microsoft.JScript.JSLocalField(
                                                               "varRef",
                                                               typeof(EDV.EDVServer.Variable).TypeHandle,
                                                               1),
                                                           new Microsoft.JScript.JSLocalField(
                                                               "dt",
                                                               typeof(object).TypeHandle,
                                                               2),
                                                           new Microsoft.JScript.JSLocalField(
                                                               "chais",
                                                               typeof(object).TypeHandle,
                                                               3),
                                                           new Microsoft.JScript.JSLocalField(
                                                               "jso",
                                                               typeof(object).TypeHandle,
                                                               4),
                                                           new Microsoft.JScript.JSLocalField(
                                                               "r",
                                                               typeof(object).TypeHandle,
                                                               5),
                                                           new Microsoft.JScript.JSLocalField(
                                                               "item",
                                                               typeof(object).TypeHandle,
                                                               6),
                                                           new Microsoft.JScript.JSLocalField(
                                                               "c",
                                                               typeof(object).TypeHandle,
                                                               7),
                                                           new Microsoft.JScript.JSLocalField(
                                                               "return value",
                                                               typeof(object).TypeHandle,
                                                               8)
                                                       },
                                                       false,
                                                       false,
                                                       "function(key){\r\n\tvar varRef = Variable(edvServer.edvar(\".{Veldetec}.System.Postes.jso\"));\r\n\tvar dt = varRef.Parent.Value;\r\n\tvar chais = varRef[\"..Chais.jso\"].Value();\r\n\tvar jso = {};\r\n\tfor(var r in dt.Rows){\r\n\t\tvar item = {};\r\n\t\tfor(var c in dt.Columns)\r\n\t\t\titem[c.ColumnName] = r[c];\r\n\t\titem.Key = item.IdClient + \".\" + item.IdChai + \".\" + item.IdPoste;\r\n\t\titem.NomLong = chais[item.IdClient + \".\" + item.IdChai].NomLong + \" - \" + item.Nom;\r\n\t\tjso[item.Key] = item;\r\n\t}\r\n\tif(key)\r\n\t\treturn jso[key];\r\n\treturn jso;\r\n}",
                                                       ((Microsoft.JScript.INeedEngine)this).GetEngine());
            me.jscObject = this;
            me.Value = new Microsoft.JScript.Closure(postesFunction);
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject
                                      | Microsoft.JScript.JSFunctionAttributeEnum.IsNested
                                      | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object anonymous_0(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object key)
        {
            // These locals stand for the script's varRef, dt, chais and jso variables, and for its
            // loop variables r and item.
            EDV.EDVServer.Variable varRef;
            object table;
            object chais;
            object postes;
            object row;
            object item;
            // Each LateBinding is a reusable accessor for one property name, and its obj is
            // pointed at the target just before each read or write. IdClient, IdChai, NomLong and
            // Key each get a second accessor because the script reads them again in separate
            // expressions.
            Microsoft.JScript.LateBinding get_Rows = new Microsoft.JScript.LateBinding("Rows");
            Microsoft.JScript.LateBinding get_Columns = new Microsoft.JScript.LateBinding("Columns");
            Microsoft.JScript.LateBinding get_ColumnName = new Microsoft.JScript.LateBinding("ColumnName");
            Microsoft.JScript.LateBinding get_Key = new Microsoft.JScript.LateBinding("Key");
            Microsoft.JScript.LateBinding get_IdClient = new Microsoft.JScript.LateBinding("IdClient");
            Microsoft.JScript.LateBinding get_IdChai = new Microsoft.JScript.LateBinding("IdChai");
            Microsoft.JScript.LateBinding get_IdPoste = new Microsoft.JScript.LateBinding("IdPoste");
            Microsoft.JScript.LateBinding get_NomLong = new Microsoft.JScript.LateBinding("NomLong");
            Microsoft.JScript.LateBinding get_IdClient0 = new Microsoft.JScript.LateBinding("IdClient");
            Microsoft.JScript.LateBinding get_IdChai0 = new Microsoft.JScript.LateBinding("IdChai");
            Microsoft.JScript.LateBinding get_NomLong0 = new Microsoft.JScript.LateBinding("NomLong");
            Microsoft.JScript.LateBinding get_Nom = new Microsoft.JScript.LateBinding("Nom");
            Microsoft.JScript.LateBinding get_Key0 = new Microsoft.JScript.LateBinding("Key");
            // Looks up the variable by its absolute name with null client and data, so the
            // function always works on that path whatever this object it is called with.
            varRef = (EDV.EDVServer.Variable)EDV.EDVServer.edvServer.edvar(
                       ".{Veldetec}.System.Postes.jso",
                       (EDV.EDVServer.Client)null,
                       (EDV.EDVServer.EDVJSData)null);
            // The rows and columns come from the parent variable's value, not from this variable.
            table = varRef.Parent.Value;
            // The relative name is resolved through the variable's indexer, and its value is then
            // called with no arguments to produce the chais lookup.
            EDV.EDVInterfaces.IVariable chaisVar = varRef["..Chais.jso"];
            chais = Microsoft.JScript.LateBinding.CallValue(
                       chaisVar,
                       chaisVar.Value,
                       new object[0],
                       false,
                       false,
                       engine);
            // Builds a plain object from the engine's original Object constructor, the same as the
            // script's {}.
            postes = engine
                .GetOriginalObjectConstructor()
                .ConstructObject();
            row = null;
            // Rows is read once, before the loop, and its for-in enumerator drives one pass per
            // row.
            get_Rows.obj = Microsoft.JScript.Convert.ToObject(
                               table,
                               engine);
            System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(
                                                    Microsoft.JScript.Convert.ToForInObject(
                                                        get_Rows.GetNonMissingValue(),
                                                        engine));
            while (rowEnumerator.MoveNext())
            {
                row = rowEnumerator.Current;
                // A fresh object for each row, so that rows do not share properties.
                item = engine
                       .GetOriginalObjectConstructor()
                       .ConstructObject();
                object column = null;
                // Columns is read from the table again for each row, so every row gets the same
                // set of properties.
                get_Columns.obj = Microsoft.JScript.Convert.ToObject(
                                      table,
                                      engine);
                System.Collections.IEnumerator columnEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(
                                                         Microsoft.JScript.Convert.ToForInObject(
                                                             get_Columns.GetNonMissingValue(),
                                                             engine));
                while (columnEnumerator.MoveNext())
                {
                    column = columnEnumerator.Current;
                    // Holds the column's ColumnName, which becomes the property name on item.
                    object[] cellIndex = new object[1];
                    get_ColumnName.obj = Microsoft.JScript.Convert.ToObject(
                                             column,
                                             engine);
                    cellIndex[0] = get_ColumnName.GetNonMissingValue();
                    // Sets item[ColumnName] = row[column]; the CallValue with brackets set to true
                    // does the late-bound index on the row. If two columns share a ColumnName, the
                    // later column's value is kept.
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(
                        item,
                        cellIndex,
                        Microsoft.JScript.LateBinding.CallValue(
                            ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(),
                            row,
                            new object[] {
                                column
                            },
                            false,
                            true,
                            engine));
                }
                // get_Key is bound here but only written after all five key parts are built.
                get_Key.obj = Microsoft.JScript.Convert.ToObject(
                                  item,
                                  engine);
                // Builds the key as IdClient + "." + IdChai + "." + IdPoste; for example IdClient
                // 3, IdChai 7 and IdPoste 12 give "3.7.12".
                string[] keyParts = new string[5];
                get_IdClient.obj = Microsoft.JScript.Convert.ToObject(
                                       item,
                                       engine);
                keyParts[0] = Microsoft.JScript.Convert.ToString(
                               get_IdClient.GetNonMissingValue(),
                               true);
                keyParts[1] = ".";
                get_IdChai.obj = Microsoft.JScript.Convert.ToObject(
                                     item,
                                     engine);
                keyParts[2] = Microsoft.JScript.Convert.ToString(
                               get_IdChai.GetNonMissingValue(),
                               true);
                keyParts[3] = ".";
                get_IdPoste.obj = Microsoft.JScript.Convert.ToObject(
                                      item,
                                      engine);
                keyParts[4] = Microsoft.JScript.Convert.ToString(
                               get_IdPoste.GetNonMissingValue(),
                               true);
                // Writes item.Key, which is read back when the item is stored in postes, so this
                // write must come first.
                get_Key.SetValue(string.Concat(keyParts));
                get_NomLong.obj = Microsoft.JScript.Convert.ToObject(
                                      item,
                                      engine);
                // Supplies the default this object for the bracket lookup into chais.
                object thisObj = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop())
                                 .GetDefaultThisObject();
                object[] chaiKey = new object[1];
                get_IdClient0.obj = Microsoft.JScript.Convert.ToObject(
                                        item,
                                        engine);
                string idClient = Microsoft.JScript.Convert.ToString(
                                 get_IdClient0.GetNonMissingValue(),
                                 true);
                get_IdChai0.obj = Microsoft.JScript.Convert.ToObject(
                                      item,
                                      engine);
                // The chais key uses only the first two parts; with the example above it is "3.7".
                chaiKey[0] = idClient + "." + Microsoft.JScript.Convert.ToString(
                               get_IdChai0.GetNonMissingValue(),
                               true);
                // Evaluates chais["3.7"] and points the NomLong accessor at the result, so that
                // the next read takes that entry's NomLong.
                get_NomLong0.obj = Microsoft.JScript.Convert.ToObject(
                                       Microsoft.JScript.LateBinding.CallValue(
                                           thisObj,
                                           chais,
                                           chaiKey,
                                           false,
                                           true,
                                           engine),
                                       engine);
                string chaiNomLong = Microsoft.JScript.Convert.ToString(
                                  get_NomLong0.GetNonMissingValue(),
                                  true);
                get_Nom.obj = Microsoft.JScript.Convert.ToObject(
                                  item,
                                  engine);
                // Sets item.NomLong to the chais entry's NomLong, then " - ", then the row's Nom;
                // for example "B" and "A" give "B - A". This overwrites any NomLong column the row
                // brought in.
                get_NomLong.SetValue(chaiNomLong + " - " + Microsoft.JScript.Convert.ToString(
                                         get_Nom.GetNonMissingValue(),
                                         true));
                object[] postesIndex = new object[1];
                get_Key0.obj = Microsoft.JScript.Convert.ToObject(
                                   item,
                                   engine);
                // Reads back the Key written above and uses it as the property name in postes.
                postesIndex[0] = get_Key0.GetNonMissingValue();
                // Stores the row under its key; when two rows have the same key, the later row
                // replaces the earlier one.
                Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(
                    postes,
                    postesIndex,
                    item);
            }
            // Uses JScript truthiness, so a key of null, undefined, 0, "" or false returns the
            // whole map. Any other key returns postes[key] through a bracket lookup.
            if (Microsoft.JScript.Convert.ToBoolean(key, true))
                return Microsoft.JScript.LateBinding.CallValue(
                           ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(),
                           postes,
                           new object[] {
                               key
                           },
                           false,
                           true,
                           engine);
            // With no usable key, the caller gets the full map of every row, keyed by its dotted
            // IdClient.IdChai.IdPoste key.
            return postes;
        }
    }
}
