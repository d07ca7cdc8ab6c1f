/*
 * Two nested script functions of a synchronization import step share variables with their
 * enclosing script function through fixed slots of its stack frame. UpdateRows turns a table
 * descriptor's key list and column list into objects keyed by column name, builds one
 * parameterized UPDATE from them, runs it once for each row of table.updated, and appends rows
 * that matched nothing to table.inserted. RequestRows records each row of table.requested in the
 * edvsync table as an INSERT action, keyed by the table name and the row's key values joined into
 * one string. Both copy the shared slots into locals on entry. They write them back before each
 * late-bound row lookup and reload them after it. They write them back again before returning. The
 * slot numbers must therefore match the enclosing function's frame layout.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Collections;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    
    
    public partial class __VELDETEC__SYNCHRO_IMPORT_ONCHANGING
    {
        
        /// <summary>
        /// Sends the rows of table.updated to the database as UPDATE statements. Returns true when
        /// table.updated is falsy or when every row has been processed. Returns false, before
        /// changing anything, when table.pk and table.columns have equal length. As a side effect
        /// it replaces table.pk and table.columns with name-keyed objects, so the descriptor no
        /// longer has its original shape afterwards.
        /// </summary>
        [JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static bool UpdateRows(object @this, VsaEngine v, object table)
        {
            // The enclosing function's frame holds the variables shared with this function. Each
            // slot index read here is written back under the same index before every row lookup
            // and at exit.
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            bool result;
            double i;
            object clé;
            double l;
            object dbargs;
            Microsoft.JScript.ArrayObject wher;
            object log = frameVars[14];
            object upd = frameVars[19];
            object sql = frameVars[20];
            System.Text.StringBuilder sql_upd = ((System.Text.StringBuilder)(frameVars[21]));
            object args = frameVars[25];
            object updargs = frameVars[26];
            object res = frameVars[27];
            Microsoft.JScript.ScriptFunction eleM_1 = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(frameVars[31], v)));
            Microsoft.JScript.ScriptFunction eleM_2 = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(frameVars[32], v)));
            frame.GetParent();
            // Each LateBinding resolves one property name on whatever object is assigned to its
            // obj field just before use, so one binding is reused on every loop pass. Bindings
            // with the same name are separate instances, one per place of use.
            Microsoft.JScript.LateBinding tmp0 = new Microsoft.JScript.LateBinding("updated");
            Microsoft.JScript.LateBinding tmp1 = new Microsoft.JScript.LateBinding("pk");
            Microsoft.JScript.LateBinding tmp2 = new Microsoft.JScript.LateBinding("length");
            Microsoft.JScript.LateBinding tmp3 = new Microsoft.JScript.LateBinding("columns");
            Microsoft.JScript.LateBinding tmp4 = new Microsoft.JScript.LateBinding("length");
            Microsoft.JScript.Equality tmp5 = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
            Microsoft.JScript.LateBinding tmp6 = new Microsoft.JScript.LateBinding("pk");
            Microsoft.JScript.LateBinding tmp7 = new Microsoft.JScript.LateBinding("length");
            Microsoft.JScript.Relational tmp8 = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan);
            Microsoft.JScript.LateBinding tmp9 = new Microsoft.JScript.LateBinding("pk");
            Microsoft.JScript.LateBinding tmp10 = new Microsoft.JScript.LateBinding("columnsArray");
            Microsoft.JScript.LateBinding tmp11 = new Microsoft.JScript.LateBinding("columns");
            Microsoft.JScript.LateBinding tmp12 = new Microsoft.JScript.LateBinding("columns");
            Microsoft.JScript.LateBinding tmp13 = new Microsoft.JScript.LateBinding("length");
            Microsoft.JScript.Relational tmp14 = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan);
            Microsoft.JScript.LateBinding tmp15 = new Microsoft.JScript.LateBinding("columns");
            Microsoft.JScript.LateBinding tmp16 = new Microsoft.JScript.LateBinding("pk");
            Microsoft.JScript.LateBinding tmp17 = new Microsoft.JScript.LateBinding("columns");
            Microsoft.JScript.LateBinding tmp18 = new Microsoft.JScript.LateBinding("columns");
            Microsoft.JScript.LateBinding tmp19 = new Microsoft.JScript.LateBinding("name");
            Microsoft.JScript.LateBinding tmp20 = new Microsoft.JScript.LateBinding("columns");
            Microsoft.JScript.LateBinding tmp21 = new Microsoft.JScript.LateBinding("columns");
            Microsoft.JScript.LateBinding tmp22 = new Microsoft.JScript.LateBinding("pk");
            Microsoft.JScript.LateBinding tmp23 = new Microsoft.JScript.LateBinding("columns");
            Microsoft.JScript.LateBinding tmp24 = new Microsoft.JScript.LateBinding("columns");
            Microsoft.JScript.LateBinding tmp25 = new Microsoft.JScript.LateBinding("pk");
            Microsoft.JScript.LateBinding tmp26 = new Microsoft.JScript.LateBinding("updated");
            Microsoft.JScript.LateBinding tmp27 = new Microsoft.JScript.LateBinding("length");
            Microsoft.JScript.Relational tmp28 = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan);
            Microsoft.JScript.LateBinding tmp29 = new Microsoft.JScript.LateBinding("updated");
            Microsoft.JScript.LateBinding tmp30 = new Microsoft.JScript.LateBinding("columns");
            Microsoft.JScript.LateBinding tmp31 = new Microsoft.JScript.LateBinding("columns");
            Microsoft.JScript.LateBinding tmp32 = new Microsoft.JScript.LateBinding("pk");
            Microsoft.JScript.LateBinding tmp33 = new Microsoft.JScript.LateBinding("push");
            Microsoft.JScript.LateBinding tmp34 = new Microsoft.JScript.LateBinding("columns");
            Microsoft.JScript.LateBinding tmp35 = new Microsoft.JScript.LateBinding("index");
            Microsoft.JScript.LateBinding tmp36 = new Microsoft.JScript.LateBinding("push");
            Microsoft.JScript.LateBinding tmp37 = new Microsoft.JScript.LateBinding("columns");
            Microsoft.JScript.LateBinding tmp38 = new Microsoft.JScript.LateBinding("index");
            Microsoft.JScript.LateBinding tmp39 = new Microsoft.JScript.LateBinding("execute");
            Microsoft.JScript.Equality tmp40 = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
            Microsoft.JScript.LateBinding tmp41 = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding tmp42 = new Microsoft.JScript.LateBinding("name");
            Microsoft.JScript.LateBinding tmp43 = new Microsoft.JScript.LateBinding("inserted");
            Microsoft.JScript.LateBinding tmp44 = new Microsoft.JScript.LateBinding("inserted");
            Microsoft.JScript.LateBinding tmp45 = new Microsoft.JScript.LateBinding("inserted");
            Microsoft.JScript.LateBinding tmp46 = new Microsoft.JScript.LateBinding("push");
            Microsoft.JScript.LateBinding tmp47 = new Microsoft.JScript.LateBinding("updated");
            // A falsy table.updated (missing, null or undefined) means there is nothing to update,
            // and the method reports success. An empty array is an object and passes this test;
            // the row loop then runs zero times, but the descriptor is still rebuilt.
            tmp0.obj = Microsoft.JScript.Convert.ToObject(table, v);
            if (!Microsoft.JScript.Convert.ToBoolean(tmp0.GetNonMissingValue(), true))
            {
                result = true;
            }
            else
            {
                tmp1.obj = Microsoft.JScript.Convert.ToObject(table, v);
                tmp2.obj = Microsoft.JScript.Convert.ToObject(tmp1.GetNonMissingValue(), v);
                object pkLength = tmp2.GetNonMissingValue();
                tmp3.obj = Microsoft.JScript.Convert.ToObject(table, v);
                tmp4.obj = Microsoft.JScript.Convert.ToObject(tmp3.GetNonMissingValue(), v);
                // Loose JScript equality compares the key count with the column count. When they
                // are equal every column is a key, so the SET clause would be empty; the method
                // returns false with the descriptor untouched.
                if (tmp5.EvaluateEquality(pkLength, tmp4.GetNonMissingValue()))
                {
                    result = false;
                }
                else
                {
                    // upd only receives a label string here; it goes back to the shared frame at
                    // exit.
                    upd = "table.updated";
                    // args is a scratch object, used first for the key set and then again for the
                    // column map.
                    args = v.GetOriginalObjectConstructor().ConstructObject();
                    // This loop rebuilds table.pk as an object whose properties are set from PkColumn
                    // for each index. Later steps test membership in it with a lookup by column
                    // name.
                    i = 0;
                    while (true)
                    {
                        tmp6.obj = Microsoft.JScript.Convert.ToObject(table, v);
                        tmp7.obj = Microsoft.JScript.Convert.ToObject(tmp6.GetNonMissingValue(), v);
                        if (!(tmp8.EvaluateRelational(i, tmp7.GetNonMissingValue()) < 0))
                        {
                            break;
                        }
                        Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(args, new object[] {
                                    PkColumn(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), v, table, i)}, true);
                        i = (i + 1);
                    }
                    // From here on table.pk is the key set, looked up by column name rather than
                    // walked by position.
                    tmp9.obj = Microsoft.JScript.Convert.ToObject(table, v);
                    tmp9.SetValue(args);
                    args = v.GetOriginalObjectConstructor().ConstructObject();
                    // The original array of column names is kept in table.columnsArray. The next
                    // loop still reads that array through table.columns, because the replacement
                    // map is assigned to table.columns only after the loop ends.
                    tmp10.obj = Microsoft.JScript.Convert.ToObject(table, v);
                    tmp11.obj = Microsoft.JScript.Convert.ToObject(table, v);
                    tmp10.SetValue(tmp11.GetNonMissingValue());
                    i = 0;
                    while (true)
                    {
                        tmp12.obj = Microsoft.JScript.Convert.ToObject(table, v);
                        tmp13.obj = Microsoft.JScript.Convert.ToObject(tmp12.GetNonMissingValue(), v);
                        if (!(tmp14.EvaluateRelational(i, tmp13.GetNonMissingValue()) < 0))
                        {
                            break;
                        }
                        // column is the name at position i. entry keeps that position, which later
                        // picks the column's value out of each row array. Example: columns ["id",
                        // "nom"] give entries with index 0 and 1 under the names "id" and "nom".
                        tmp15.obj = Microsoft.JScript.Convert.ToObject(table, v);
                        object column = tmp15.Call(new object[] {
                                    i}, false, true, v);
                        Microsoft.JScript.JSObject entry = v.GetOriginalObjectConstructor().ConstructObject();
                        entry.SetMemberValue2("index", i);
                        tmp16.obj = Microsoft.JScript.Convert.ToObject(table, v);
                        tmp17.obj = Microsoft.JScript.Convert.ToObject(table, v);
                        object columnName = tmp17.Call(new object[] {
                                    i}, false, true, v);
                        // entry.pk holds the result of comparing, against null, the lookup of this
                        // column name in the key set built above.
                        entry.SetMemberValue2("pk", (tmp16.Call(new object[] {
                                    columnName}, false, true, v) != null));
                        Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(args, new object[] {
                                    column}, entry);
                        i = (i + 1);
                    }
                    tmp18.obj = Microsoft.JScript.Convert.ToObject(table, v);
                    tmp18.SetValue(args);
                    tmp19.obj = Microsoft.JScript.Convert.ToObject(table, v);
                    // Example: for table "t" whose map marks "id" as a key and "a" and "b" as
                    // non-keys, the two passes below produce UPDATE `t` SET `a` = ?,`b` = ? WHERE
                    // `id` = ?, with the columns in the map's for-in order.
                    sql_upd = new System.Text.StringBuilder(("UPDATE `" + (Microsoft.JScript.Convert.ToString(tmp19.GetNonMissingValue(), true) + "`")));
                    i = 0;
                    // Both passes use i++ as a first-item flag. The post-increment reads 0, which
                    // is false, on the first match, so " SET " or " WHERE " is written once and
                    // "," or " AND " comes before every later item.
                    clé = null;
                    tmp20.obj = Microsoft.JScript.Convert.ToObject(table, v);
                    // JScriptGetEnumerator walks the property names of the column map, as a script
                    // for-in would, so clé is a column name.
                    System.Collections.IEnumerator enumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(tmp20.GetNonMissingValue(), v));
                    while (enumerator.MoveNext())
                    {
                        clé = enumerator.Current;
                        tmp21.obj = Microsoft.JScript.Convert.ToObject(table, v);
                        tmp22.obj = Microsoft.JScript.Convert.ToObject(tmp21.Call(new object[] {
                                        clé}, false, true, v), v);
                        // Columns whose entry.pk is falsy go to the SET clause. Their names are
                        // wrapped in backticks and inserted as they are.
                        if (!Microsoft.JScript.Convert.ToBoolean(tmp22.GetNonMissingValue(), true))
                        {
                            if (Microsoft.JScript.Convert.ToBoolean(i++))
                            {
                                sql_upd.Append(",");
                            }
                            else
                            {
                                sql_upd.Append(" SET ");
                            }
                            sql_upd.Append(("`" + (Microsoft.JScript.Convert.ToString(clé, true) + "` = ?")));
                        }
                    }
                    // i is reset so the WHERE pass starts with its own first-item flag.
                    i = 0;
                    tmp23.obj = Microsoft.JScript.Convert.ToObject(table, v);
                    System.Collections.IEnumerator enumerator_1 = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(tmp23.GetNonMissingValue(), v));
                    while (enumerator_1.MoveNext())
                    {
                        clé = enumerator_1.Current;
                        tmp24.obj = Microsoft.JScript.Convert.ToObject(table, v);
                        tmp25.obj = Microsoft.JScript.Convert.ToObject(tmp24.Call(new object[] {
                                        clé}, false, true, v), v);
                        // Only key columns reach the WHERE clause, joined with AND.
                        if (Microsoft.JScript.Convert.ToBoolean(tmp25.GetNonMissingValue(), true))
                        {
                            if (Microsoft.JScript.Convert.ToBoolean(i++))
                            {
                                sql_upd.Append(" AND ");
                            }
                            else
                            {
                                sql_upd.Append(" WHERE ");
                            }
                            sql_upd.Append(("`" + (Microsoft.JScript.Convert.ToString(clé, true) + "` = ?")));
                        }
                    }
                    // One UPDATE runs for each element of table.updated. l counts the rows and is
                    // also the row number reported in the error text.
                    l = 0;
                    while (true)
                    {
                        tmp26.obj = Microsoft.JScript.Convert.ToObject(table, v);
                        tmp27.obj = Microsoft.JScript.Convert.ToObject(tmp26.GetNonMissingValue(), v);
                        if (!(tmp28.EvaluateRelational(l, tmp27.GetNonMissingValue()) < 0))
                        {
                            break;
                        }
                        // dbargs is row l. It is indexed by each column's stored index below, so
                        // every row must be ordered like the original column list.
                        tmp29.obj = Microsoft.JScript.Convert.ToObject(table, v);
                        dbargs = tmp29.Call(new object[] {
                                    l}, false, true, v);
                        // Fresh arrays for each row: updargs collects the SET values and wher the
                        // key values. Both follow the same for-in order that built the SQL text,
                        // which keeps each value aligned with its placeholder only while the map
                        // enumerates its names in the same order each time.
                        updargs = Microsoft.JScript.Globals.ConstructArrayLiteral(new object[0]);
                        wher = Microsoft.JScript.Globals.ConstructArrayLiteral(new object[0]);
                        tmp30.obj = Microsoft.JScript.Convert.ToObject(table, v);
                        System.Collections.IEnumerator enumerator_2 = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(tmp30.GetNonMissingValue(), v));
                        while (enumerator_2.MoveNext())
                        {
                            clé = enumerator_2.Current;
                            tmp31.obj = Microsoft.JScript.Convert.ToObject(table, v);
                            tmp32.obj = Microsoft.JScript.Convert.ToObject(tmp31.Call(new object[] {
                                            clé}, false, true, v), v);
                            if (Microsoft.JScript.Convert.ToBoolean(tmp32.GetNonMissingValue(), true))
                            {
                                Microsoft.JScript.ArrayObject target = wher;
                                tmp33.obj = target;
                                // The push method of wher is fetched before the frame round trip
                                // and invoked on that same array after the reload.
                                object push = tmp33.GetNonMissingValue();
                                // The row lookup runs through the script engine and can execute
                                // script code that reads or writes the enclosing function's
                                // variables. So every shared local is written back to the frame
                                // first and reloaded after, and neither side works with stale
                                // copies.
                                Microsoft.JScript.ScriptObject saved = v.ScriptObjectStackTop().GetParent();
                                object[] savedVars = ((Microsoft.JScript.StackFrame)(saved)).localVars;
                                savedVars[14] = log;
                                savedVars[19] = upd;
                                savedVars[20] = sql;
                                savedVars[21] = sql_upd;
                                savedVars[25] = args;
                                savedVars[26] = updargs;
                                savedVars[27] = res;
                                savedVars[31] = eleM_1;
                                savedVars[32] = eleM_2;
                                saved.GetParent();
                                object thisObject = ((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject();
                                tmp34.obj = Microsoft.JScript.Convert.ToObject(table, v);
                                tmp35.obj = Microsoft.JScript.Convert.ToObject(tmp34.Call(new object[] {
                                                clé}, false, true, v), v);
                                // value is the row's element at this key column's stored index.
                                object value = Microsoft.JScript.LateBinding.CallValue(thisObject, dbargs, new object[] {
                                            tmp35.GetNonMissingValue()}, false, true, v);
                                Microsoft.JScript.ScriptObject loaded = v.ScriptObjectStackTop().GetParent();
                                object[] loadedVars = ((Microsoft.JScript.StackFrame)(loaded)).localVars;
                                log = loadedVars[14];
                                upd = loadedVars[19];
                                sql = loadedVars[20];
                                sql_upd = ((System.Text.StringBuilder)(loadedVars[21]));
                                args = loadedVars[25];
                                updargs = loadedVars[26];
                                res = loadedVars[27];
                                eleM_1 = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadedVars[31], v)));
                                eleM_2 = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadedVars[32], v)));
                                loaded.GetParent();
                                Microsoft.JScript.LateBinding.CallValue(target, push, new object[] {
                                            value}, false, false, v);
                            }
                            else
                            {
                                // For a non-key column, the push binding is attached to updargs
                                // before the frame round trip. The value therefore goes into the
                                // array that was current before the reload, even if the reload
                                // replaces updargs.
                                tmp36.obj = Microsoft.JScript.Convert.ToObject(updargs, v);
                                Microsoft.JScript.ScriptObject saved = v.ScriptObjectStackTop().GetParent();
                                object[] savedVars = ((Microsoft.JScript.StackFrame)(saved)).localVars;
                                savedVars[14] = log;
                                savedVars[19] = upd;
                                savedVars[20] = sql;
                                savedVars[21] = sql_upd;
                                savedVars[25] = args;
                                savedVars[26] = updargs;
                                savedVars[27] = res;
                                savedVars[31] = eleM_1;
                                savedVars[32] = eleM_2;
                                saved.GetParent();
                                object thisObject = ((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject();
                                tmp37.obj = Microsoft.JScript.Convert.ToObject(table, v);
                                tmp38.obj = Microsoft.JScript.Convert.ToObject(tmp37.Call(new object[] {
                                                clé}, false, true, v), v);
                                object value = Microsoft.JScript.LateBinding.CallValue(thisObject, dbargs, new object[] {
                                            tmp38.GetNonMissingValue()}, false, true, v);
                                Microsoft.JScript.ScriptObject loaded = v.ScriptObjectStackTop().GetParent();
                                object[] loadedVars = ((Microsoft.JScript.StackFrame)(loaded)).localVars;
                                log = loadedVars[14];
                                upd = loadedVars[19];
                                sql = loadedVars[20];
                                sql_upd = ((System.Text.StringBuilder)(loadedVars[21]));
                                args = loadedVars[25];
                                updargs = loadedVars[26];
                                res = loadedVars[27];
                                eleM_1 = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadedVars[31], v)));
                                eleM_2 = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(loadedVars[32], v)));
                                loaded.GetParent();
                                tmp36.Call(new object[] {
                                        value}, false, false, v);
                            }
                        }
                        // ArrConcat receives updargs before wher, matching the SET placeholders
                        // that precede the WHERE placeholders in the text.
                        tmp39.obj = Microsoft.JScript.Convert.ToObject(sql, v);
                        // The sql slot holds the object whose execute method runs the statement.
                        // The SQL text and the combined result from ArrConcat are passed to it.
                        res = tmp39.Call(new object[] {
                                    sql_upd.ToString(), ArrConcat(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), v, updargs, wher)}, false, false, v);
                        // A result that does not convert to a number is treated as a failure. The
                        // exception carries that result, the row position l and the JSON of the
                        // SET values. It leaves the method without the exit write-back, and the
                        // remaining rows are not sent.
                        if (Microsoft.JScript.GlobalObject.isNaN(res))
                        {
                            throw new System.Exception((Microsoft.JScript.Convert.ToString(res, true) + ("\r\n" + (Microsoft.JScript.Convert.ToString(l) + (" = " + edvjs.json(updargs, false))))));
                        }
                        // Loose equality with the string "0" also matches a numeric zero, so an
                        // update reported as changing no row lands here.
                        if (tmp40.EvaluateEquality(res, "0"))
                        {
                            // log receives a line naming the table and giving the JSON key values
                            // and the SQL text. It states that the row was not found and that an
                            // INSERT will be run instead.
                            tmp41.obj = Microsoft.JScript.Convert.ToObject(log, v);
                            tmp42.obj = Microsoft.JScript.Convert.ToObject(table, v);
                            tmp41.SetValue((("UPDATE\tLigne introuvable. Table " + (Microsoft.JScript.Convert.ToString(tmp42.GetNonMissingValue(), true)
                                                + (", " + edvjs.json(wher, false)))) + ("\r\nSQL : " + (sql_upd.ToString() + "\r\nExécution d\'un INSERT à la place"))));
                            // table.inserted is created as an empty array when it is falsy. The
                            // unmatched row, table.updated[l], is then appended to it; this method
                            // itself runs no INSERT.
                            tmp43.obj = Microsoft.JScript.Convert.ToObject(table, v);
                            if (!Microsoft.JScript.Convert.ToBoolean(tmp43.GetNonMissingValue(), true))
                            {
                                tmp44.obj = Microsoft.JScript.Convert.ToObject(table, v);
                                tmp44.SetValue(Microsoft.JScript.Globals.ConstructArrayLiteral(new object[0]));
                            }
                            tmp45.obj = Microsoft.JScript.Convert.ToObject(table, v);
                            tmp46.obj = Microsoft.JScript.Convert.ToObject(tmp45.GetNonMissingValue(), v);
                            tmp47.obj = Microsoft.JScript.Convert.ToObject(table, v);
                            tmp46.Call(new object[] {
                                    tmp47.Call(new object[] {
                                            l}, false, true, v)}, false, false, v);
                        }
                        l = (l + 1);
                    }
                    result = true;
                }
            }
            // Every branch that sets result reaches this write-back, which copies each shared
            // local into the enclosing frame. Because of it, that function sees the new sql_upd,
            // updargs, res and other values after the call.
            Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
            object[] exitVars = ((Microsoft.JScript.StackFrame)(exitFrame)).localVars;
            exitVars[14] = log;
            exitVars[19] = upd;
            exitVars[20] = sql;
            exitVars[21] = sql_upd;
            exitVars[25] = args;
            exitVars[26] = updargs;
            exitVars[27] = res;
            exitVars[31] = eleM_1;
            exitVars[32] = eleM_2;
            exitFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Records every row of table.requested in the edvsync table as an INSERT action. Each
        /// record carries the table name and the row's key values joined into one string. The
        /// result is true both when table.requested is falsy and when all rows are processed;
        /// failures surface only as exceptions.
        /// </summary>
        [JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static bool RequestRows(object @this, VsaEngine v, object table)
        {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            bool result;
            object cx;
            object pk;
            object log = frameVars[14];
            object sqlv = frameVars[19];
            System.Text.StringBuilder sql = ((System.Text.StringBuilder)(frameVars[21]));
            // The shared loop counters j and i arrive as script values and are coerced to 32-bit
            // integers here and after every reload. Their increments use checked arithmetic, so an
            // overflow throws.
            int j = ((int)(Microsoft.JScript.Convert.Coerce2(frameVars[22], System.TypeCode.Int32, false)));
            int i = ((int)(Microsoft.JScript.Convert.Coerce2(frameVars[23], System.TypeCode.Int32, false)));
            object values = frameVars[26];
            object res = frameVars[27];
            frame.GetParent();
            Microsoft.JScript.LateBinding tmp0 = new Microsoft.JScript.LateBinding("requested");
            Microsoft.JScript.LateBinding tmp1 = new Microsoft.JScript.LateBinding("Veldetec");
            Microsoft.JScript.LateBinding tmp2 = new Microsoft.JScript.LateBinding("Synchro");
            Microsoft.JScript.LateBinding tmp3 = new Microsoft.JScript.LateBinding("cx");
            Microsoft.JScript.LateBinding tmp4 = new Microsoft.JScript.LateBinding("requested");
            Microsoft.JScript.LateBinding tmp5 = new Microsoft.JScript.LateBinding("length");
            Microsoft.JScript.Relational tmp6 = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan);
            Microsoft.JScript.LateBinding tmp7 = new Microsoft.JScript.LateBinding("pk");
            Microsoft.JScript.LateBinding tmp8 = new Microsoft.JScript.LateBinding("length");
            Microsoft.JScript.Relational tmp9 = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan);
            Microsoft.JScript.LateBinding tmp10 = new Microsoft.JScript.LateBinding("requested");
            Microsoft.JScript.Plus tmp11 = new Microsoft.JScript.Plus();
            Microsoft.JScript.LateBinding tmp12 = new Microsoft.JScript.LateBinding("name");
            Microsoft.JScript.LateBinding tmp13 = new Microsoft.JScript.LateBinding("execute");
            Microsoft.JScript.Equality tmp14 = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
            Microsoft.JScript.LateBinding tmp15 = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding tmp16 = new Microsoft.JScript.LateBinding("name");
            Microsoft.JScript.LateBinding tmp17 = new Microsoft.JScript.LateBinding("close");
            tmp0.obj = Microsoft.JScript.Convert.ToObject(table, v);
            if (!Microsoft.JScript.Convert.ToBoolean(tmp0.GetNonMissingValue(), true))
            {
                result = true;
            }
            else
            {
                // The connection is obtained from edv.Veldetec.Synchro.cx(true). It is closed
                // after the loop, but only when the loop finishes without throwing.
                tmp1.obj = Microsoft.JScript.Convert.ToObject(edv, v);
                tmp2.obj = Microsoft.JScript.Convert.ToObject(tmp1.GetNonMissingValue(), v);
                tmp3.obj = Microsoft.JScript.Convert.ToObject(tmp2.GetNonMissingValue(), v);
                cx = tmp3.Call(new object[] {
                            true}, false, false, v);
                // sqlv only receives a label string; it is written back to the frame with the
                // other shared values.
                sqlv = "table.requested";
                i = 0;
                while (true)
                {
                    tmp4.obj = Microsoft.JScript.Convert.ToObject(table, v);
                    tmp5.obj = Microsoft.JScript.Convert.ToObject(tmp4.GetNonMissingValue(), v);
                    // The outer loop handles one requested row per pass and runs one INSERT for
                    // each.
                    if (!(tmp6.EvaluateRelational(i, tmp5.GetNonMissingValue()) < 0))
                    {
                        break;
                    }
                    // The statement text is the same for every row, and the action is fixed inside
                    // it. Only the values array changes from row to row.
                    sql = new System.Text.StringBuilder("INSERT INTO `edvsync` (`TableName`, `Action`, `PK`) VALUES (?, \'INSERT\', ?)");
                    // pk is rebuilt for each row from the row's first table.pk.length values,
                    // joined with a tab followed by a pipe. Example: the row ["12", "A"] with two
                    // key columns gives "12\t|A".
                    pk = "";
                    j = 0;
                    while (true)
                    {
                        tmp7.obj = Microsoft.JScript.Convert.ToObject(table, v);
                        tmp8.obj = Microsoft.JScript.Convert.ToObject(tmp7.GetNonMissingValue(), v);
                        if (!(tmp9.EvaluateRelational(j, tmp8.GetNonMissingValue()) < 0))
                        {
                            break;
                        }
                        // The separator is added only when pk is already truthy, so an empty first
                        // value adds none. For instance ["", "A"] gives "A", the same string as a
                        // single key "A".
                        if (Microsoft.JScript.Convert.ToBoolean(pk, true))
                        {
                            pk = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(pk, true), "\t|");
                        }
                        object pkBefore = pk;
                        // The frame is saved before the row is called and reloaded afterwards, for
                        // the same reason as in UpdateRows: the call can run script code that touches the
                        // shared variables.
                        Microsoft.JScript.ScriptObject saved = v.ScriptObjectStackTop().GetParent();
                        object[] savedVars = ((Microsoft.JScript.StackFrame)(saved)).localVars;
                        savedVars[14] = log;
                        savedVars[19] = sqlv;
                        savedVars[21] = sql;
                        savedVars[22] = j;
                        savedVars[23] = i;
                        savedVars[26] = values;
                        savedVars[27] = res;
                        saved.GetParent();
                        // table.requested is read twice: once to supply the object the row is
                        // taken from, and again through tmp10 indexed by i to reach the row. value
                        // is that row's element j.
                        tmp10.obj = Microsoft.JScript.Convert.ToObject(table, v);
                        object requested = tmp10.GetNonMissingValue();
                        tmp10.obj = Microsoft.JScript.Convert.ToObject(table, v);
                        object value = Microsoft.JScript.LateBinding.CallValue(requested, tmp10.Call(new object[] {
                                        i}, false, true, v), new object[] {
                                    j}, false, true, v);
                        Microsoft.JScript.ScriptObject loaded = v.ScriptObjectStackTop().GetParent();
                        object[] loadedVars = ((Microsoft.JScript.StackFrame)(loaded)).localVars;
                        log = loadedVars[14];
                        sqlv = loadedVars[19];
                        sql = ((System.Text.StringBuilder)(loadedVars[21]));
                        j = ((int)(Microsoft.JScript.Convert.Coerce2(loadedVars[22], System.TypeCode.Int32, false)));
                        i = ((int)(Microsoft.JScript.Convert.Coerce2(loadedVars[23], System.TypeCode.Int32, false)));
                        values = loadedVars[26];
                        res = loadedVars[27];
                        loaded.GetParent();
                        // JScript + on the string prefix and the value concatenates, turning a
                        // numeric value into text.
                        pk = tmp11.EvaluatePlus(pkBefore, value);
                        j = checked(j + 1);
                    }
                    tmp12.obj = Microsoft.JScript.Convert.ToObject(table, v);
                    // values fills the two placeholders with the table name and the joined key
                    // string.
                    values = Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {
                                tmp12.GetNonMissingValue(), pk});
                    tmp13.obj = Microsoft.JScript.Convert.ToObject(cx, v);
                    res = tmp13.Call(new object[] {
                                sql.ToString(), values}, false, false, v);
                    // A result that does not convert to a number is thrown with its text as the
                    // message, and the remaining requested rows are not recorded.
                    if (Microsoft.JScript.GlobalObject.isNaN(res))
                    {
                        throw new System.Exception(Microsoft.JScript.Convert.ToString(res, true));
                    }
                    // A zero result is logged as a REQUEST line naming the table and giving the
                    // JSON of values. The loop then moves on to the next row.
                    if (tmp14.EvaluateEquality(res, 0))
                    {
                        tmp15.obj = Microsoft.JScript.Convert.ToObject(log, v);
                        tmp16.obj = Microsoft.JScript.Convert.ToObject(table, v);
                        tmp15.SetValue(("REQUEST\tLigne introuvable. Table " + (Microsoft.JScript.Convert.ToString(tmp16.GetNonMissingValue(), true)
                                        + (", " + edvjs.json(values, false)))));
                    }
                    i = checked(i + 1);
                }
                // close is called on the same connection object that ran every statement in the
                // loop.
                tmp17.obj = Microsoft.JScript.Convert.ToObject(cx, v);
                tmp17.Call(new object[0], false, false, v);
                result = true;
            }
            // Like UpdateRows, the method writes every shared local back to the enclosing frame
            // before returning, so that function sees the last sql, values and res.
            Microsoft.JScript.ScriptObject exitFrame = v.ScriptObjectStackTop().GetParent();
            object[] exitVars = ((Microsoft.JScript.StackFrame)(exitFrame)).localVars;
            exitVars[14] = log;
            exitVars[19] = sqlv;
            exitVars[21] = sql;
            exitVars[22] = j;
            exitVars[23] = i;
            exitVars[26] = values;
            exitVars[27] = res;
            exitFrame.GetParent();
            return result;
        }
    }
}
