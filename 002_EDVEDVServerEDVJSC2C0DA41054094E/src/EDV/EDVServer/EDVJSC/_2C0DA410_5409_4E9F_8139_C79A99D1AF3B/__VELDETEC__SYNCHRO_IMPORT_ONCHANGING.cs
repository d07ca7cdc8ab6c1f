/*
 * Gives scripts a set of helper functions that look up and evaluate server variables, pause in a
 * debugger, and write a table's pending rows to a database. Each helper reaches into its caller's
 * stack frame: local slot 0 holds the client and slot 2 holds the script data. The helpers read
 * these slots, pass them to edvServer.edvar or edvServer.edvcode, and then store them back.
 * InsertRows works the same way with a wider set of caller slots, and it calls ArrConcat to copy
 * each row. EdvDebugPause runs a loop that evaluates debugger expressions against the caller's
 * frame until the debugger lets execution resume.
 */
using System;
using Microsoft.JScript;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using System.Text;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
   public partial class __VELDETEC__SYNCHRO_IMPORT_ONCHANGING: JSCVariable
   {
      /// <summary>
      /// Treats the value of the variable named pvarlink as a name prefix. It converts that value
      /// to a string with the script's ToString, appends psubvar, and evaluates the resulting name
      /// with edvcode. For example, a link value of "ORDER" and a psubvar of ".TOTAL" evaluate
      /// "ORDER.TOTAL".
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] 
      public static Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar) {
        // Client and data come from the enclosing script function's frame, so every lookup runs
        // with the caller's context.
        StackFrame parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        EDVServer.Client client = ((EDVServer.Client)parentFrame.localVars[0]);
        EDVServer.EDVJSData data = ((EDVServer.EDVJSData)parentFrame.localVars[2]);
        Object result =
        edvServer.edvcode( Convert.ToString(new LateBinding("ToString") { obj = Convert.ToObject(edvServer.edvar( pvarlink , client, data).Value , v) }.Call(new Object[]{  }, false, false, v), true) + psubvar , client, data)
        ;
        // The parent frame is fetched again after the call, and both slots are written back. This
        // way the enclosing function holds the same client and data even if the evaluated code
        // changed those slots.
        parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        parentFrame.localVars[0] = client;
        parentFrame.localVars[2] = data;
        return result;
      } // end method EdvCodeLinked
      /// <summary>
      /// When edvSender is present, varName is looked up among that variable's members through its
      /// indexer. Otherwise it is resolved globally through edvar with the caller's client and
      /// data.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] 
      public static EDVInterfaces.IVariable EdvVar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDVServer.Variable edvSender) {
        StackFrame parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        EDVServer.Client client = ((EDVServer.Client)parentFrame.localVars[0]);
        EDVServer.EDVJSData data = ((EDVServer.EDVJSData)parentFrame.localVars[2]);
        EDVInterfaces.IVariable result =
        (!Equality.JScriptEquals(edvSender, null)) ?edvSender[varName] : edvServer.edvar( varName, client, data)
        ;
        parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        parentFrame.localVars[0] = client;
        parentFrame.localVars[2] = data;
        return result;
      } // end method EdvVar
      /// <summary>
      /// Follows one level of indirection: the string form of the variable named varLinkName's
      /// value is used as the name of the variable to return.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] 
      public static EDVInterfaces.IVariable EdvVarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName) {
        StackFrame parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        EDVServer.Client client = ((EDVServer.Client)parentFrame.localVars[0]);
        EDVServer.EDVJSData data = ((EDVServer.EDVJSData)parentFrame.localVars[2]);
        EDVInterfaces.IVariable result =
        edvServer.edvar( Convert.ToString(new LateBinding("ToString") { obj = Convert.ToObject(edvServer.edvar( varLinkName , client, data).Value , v) }.Call(new Object[]{  }, false, false, v), true) , client, data)
        ;
        parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        parentFrame.localVars[0] = client;
        parentFrame.localVars[2] = data;
        return result;
      } // end method EdvVarLinked
      /// <summary>
      /// Returns only the Value of the resolved variable, not the variable object, so scripts get
      /// plain data.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] 
      public static Object EdvVarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
        StackFrame parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        EDVServer.Client client = ((EDVServer.Client)parentFrame.localVars[0]);
        EDVServer.EDVJSData data = ((EDVServer.EDVJSData)parentFrame.localVars[2]);
        Object result =
        edvServer.edvar( varName, client, data).Value
        ;
        parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        parentFrame.localVars[0] = client;
        parentFrame.localVars[2] = data;
        return result;
      } // end method EdvVarValue
      /// <summary>
      /// Returns the variable's serialized value, except that array values become DBNull. For
      /// example, a serialized byte array yields DBNull, while a string is returned unchanged.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] 
      public static Object EdvVarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
        StackFrame parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        EDVServer.Client client = ((EDVServer.Client)parentFrame.localVars[0]);
        EDVServer.EDVJSData data = ((EDVServer.EDVJSData)parentFrame.localVars[2]);
        LateBinding getType = new LateBinding("GetType");
        LateBinding isArray = new LateBinding("IsArray");
        Object serialized = edvServer.edvar( varName , client, data).ValueSerialized;
        getType.obj = Convert.ToObject(serialized, v);
        // IsArray is read through late binding from the value's runtime Type, so the check works
        // whatever the script-side type is.
        isArray.obj = Convert.ToObject(getType.Call(new Object[]{  }, false, false, v), v);
        Object result =
        ((Convert.ToBoolean(isArray.GetNonMissingValue(), true)) ? DBNull.Value : serialized )
        ;
        parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        parentFrame.localVars[0] = client;
        parentFrame.localVars[2] = data;
        return result;
      } // end method EdvVarValueSerialized
      /// <summary>
      /// When edvSender is given, the name comes from its indexed member rather than from a global
      /// lookup.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] 
      public static String EdvVarName(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDVServer.Variable edvSender) {
        StackFrame parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        EDVServer.Client client = ((EDVServer.Client)parentFrame.localVars[0]);
        EDVServer.EDVJSData data = ((EDVServer.EDVJSData)parentFrame.localVars[2]);
        // Resolves like EdvVar but returns only the variable's name.
        String result =
        (!Equality.JScriptEquals(edvSender, null)) ? edvSender[varName].Name : edvServer.edvar( varName, client, data).Name
        ;
        parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        parentFrame.localVars[0] = client;
        parentFrame.localVars[2] = data;
        return result;
      } // end method EdvVarName
      /// <summary>
      /// Builds a variable from a model object. Only the client slot is used and restored here;
      /// slot 2 is left untouched.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] 
      public static EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName) {
        StackFrame parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        EDVServer.Client client = ((EDVServer.Client)parentFrame.localVars[0]);
        EDVInterfaces.IVariable result;
        // With no new name, the variable built from the model is returned as is. Otherwise the
        // client clones it under newName.
        if (newName == null) {
          result = EDVServer.Variable.FromModel(source);
        }
        else {
          result = client.Clone(((IVariable)(EDVServer.Variable.FromModel(
          source))),
          newName);
        }
        parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        parentFrame.localVars[0] = client;
        return result;
      } // end method EdvNew
      /// <summary>
      /// Evaluates pvar through edvcode. Non-null args are wrapped in a fresh EDVJSData for this
      /// call only, and the caller's data object is still restored afterwards.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] 
      public static Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
        StackFrame parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        EDVServer.Client client = ((EDVServer.Client)parentFrame.localVars[0]);
        EDVServer.EDVJSData data = ((EDVServer.EDVJSData)parentFrame.localVars[2]);
        Object result =
        edvServer.edvcode( pvar , client, ((args != null) ? new EDVServer.EDVJSData(args) : data))
        ;
        parentFrame = ((StackFrame)v.ScriptObjectStackTop().GetParent());
        parentFrame.localVars[0] = client;
        parentFrame.localVars[2] = data;
        return result;
      } // end method EdvCode
      /// <summary>
      /// Hands control to the debugger and evaluates each expression string it returns until Pause
      /// returns null. A DBNull data slot sends debug id 0. The explicit thisObject is shown unless
      /// it is null or DBNull, in which case the function's own this is used.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)] 
      public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject) {
        Object err = null, value = null;
        String returnValue;
        Object[] frameVars;
        EDVServer.EDVJSData debugInfos = ((EDVServer.EDVJSData)(((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]));
        while((returnValue = EDVServer.EDVDebug.Pause( (!Equality.JScriptEquals(debugInfos, System.DBNull.Value)) ? debugInfos.edvDebugId : 0L , line, localValues, (!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this)) != null)
        {
            try
            {
                ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = debugInfos;
                // The current frame's seven local slots are loaded before evaluation, so the
                // evaluated expression can read and assign line, localValues and the other locals
                // by their slot positions.
                frameVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                frameVars[0] = line;
                frameVars[1] = localValues;
                frameVars[2] = thisObject;
                frameVars[3] = returnValue;
                frameVars[4] = err;
                frameVars[5] = value;
                frameVars[6] = debugInfos;
                // The expression runs in the engine's current scope. Any changes it makes to the
                // locals or to the parent's data slot are read back on the following lines.
                Object evalResult = Eval.JScriptEvaluate(returnValue, v);
                debugInfos = ((EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]);
                frameVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                line = ((int)Convert.Coerce2(frameVars[0], TypeCode.Int32, false));
                localValues = frameVars[1];
                thisObject = frameVars[2];
                returnValue = Convert.ToString(frameVars[3], true);
                err = frameVars[4];
                value = frameVars[5];
                debugInfos = ((EDVServer.EDVJSData)frameVars[6]);
                // The evaluation result replaces localValues, so the next Pause call shows the
                // debugger the value of the expression it just sent.
                localValues = evalResult;
            }
            catch (Exception ex)
            {
                // A failing expression does not end the pause. Its error text is sent as
                // localValues on the next round.
                err = Try.JScriptExceptionValue(ex, v);
                localValues = ("Error : " + Convert.ToString(err, true));
            }
        }
        ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = debugInfos;
        ((StackFrame)v.ScriptObjectStackTop()).localVars = new Object[] { line, localValues, thisObject, returnValue, err, value, debugInfos };
      } // end method EdvDebugPause
      /// <summary>
      /// Appends each element of src to dest with dest.push, for indexes 0 up to src.length, and
      /// returns dest itself. An empty src leaves dest unchanged. InsertRows uses it with an empty
      /// dest to copy a row.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] 
      public static Object ArrConcat(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object dest, Object src) {
        int i;

        i = 0;
        // The length is read again on every iteration. The checked increment throws on int
        // overflow instead of wrapping.
        for (;new Relational((int)JSToken.LessThan).EvaluateRelational(((int)i), new LateBinding("length") { obj = Convert.ToObject(src, v) }.GetNonMissingValue()) < 0;i = checked(i + 1)) {
          new LateBinding("push") { obj = Convert.ToObject(dest, v) }.Call(new Object [] {
            LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), src, new Object[] { i }, false, true, v)}, false, false, v);
        }
        return dest;;
      } // end method ArrConcat
      /// <summary>
      /// Calls table.pk(nColumn). If that result is not numeric (isNaN), it is returned directly.
      /// Otherwise the column found by table.columns(nColumn) is stored at pk[nColumn] and
      /// returned.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] 
      public static Object PkColumn(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object table, Object nColumn) {
        object column;

        column = new LateBinding("pk") { obj = Convert.ToObject(table, v) }.Call(new object [] {
            nColumn}, false, true, v);
        if (GlobalObject.isNaN(column)) return column;else {
          Object pk = new LateBinding("pk") { obj = Convert.ToObject(table, v) }.GetNonMissingValue();
          column = new LateBinding("columns") { obj = Convert.ToObject(table, v) }.Call(new object [] {
            nColumn}, false, true, v);
          LateBinding.SetIndexedPropertyValueStatic(
              pk, new Object [] {
            nColumn}, column);
        }
        return column;;
      } // end method PkColumn
      /// <summary>
      /// Writes the rows queued in table.inserted to the database through the caller's SQL
      /// executor, using one parameterized INSERT per row. It returns true whether or not there
      /// were rows.
      /// </summary>
      [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)] 
      public static bool InsertRows(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object table, Object noUpdateIfExists) {
        EDVServer.Variable err;
        Object duplicate, each;
        String fields;
        StringBuilder q;
        Object str;
        int i, n;
        Object lastError, SQLexecutor;
        Object columns;
        StringBuilder placeholders;
        bool result;
        Object[] parentVars;

        // The caller's slots 1, 14, 19–23, 26, 27 and 31 are copied into locals and written back
        // at the end. The caller sees the final query, counters, last row and last execute result.
        parentVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
        err = ((EDVServer.Variable)parentVars[1]);
        lastError = parentVars[14];
        str = parentVars[19];
        SQLexecutor = parentVars[20];
        q = ((StringBuilder)parentVars[21]);
        i = ((int)Convert.Coerce2(parentVars[22], TypeCode.Int32, false));
        n = ((int)Convert.Coerce2(parentVars[23], TypeCode.Int32, false));
        each = parentVars[26];
        duplicate = parentVars[27];
        var FuncExec = ((ScriptFunction)Convert.ToObject2(parentVars[31], v));
        // A table with no inserted rows returns true at once, and no query is built.
        if ( ! Convert.ToBoolean(new LateBinding("inserted") { obj = Convert.ToObject(table, v) }.GetNonMissingValue(), true)) result = true; else {
          str = "table.inserted";
          str = ( "table.inserted columns = " + Typeof.JScriptTypeof(new LateBinding("columns") { obj = Convert.ToObject(table, v) }.GetNonMissingValue()) );
          // Backticks in the table name are doubled so the name stays inside its quoting. For
          // example, a table a`b becomes `a``b`.
          q = new System.Text.StringBuilder(( "INSERT INTO `" + Convert.ToString(new LateBinding("name") { obj = Convert.ToObject(table, v) }.GetNonMissingValue(), true).Replace("`", "``") + "`" ));
          columns = (Convert.ToBoolean(new LateBinding("columnsArray") { obj = Convert.ToObject(table, v) }.GetNonMissingValue(), true)) ? new LateBinding("columnsArray") { obj = Convert.ToObject(table, v) }.GetNonMissingValue() : new LateBinding("columns") { obj = Convert.ToObject(table, v) }.GetNonMissingValue();
          fields = Convert.ToString(new LateBinding("join") { obj = Convert.ToObject(columns, v) }.Call(new object [] {
                      "\u0001"}, false, false, v), true).Replace("`", "``").Replace("\u0001", "`,`");
          q.Append(( "(`" + fields + "`) VALUES" ));
          placeholders = new System.Text.StringBuilder();
          str = ( "table.inserted columns.length = " + Convert.ToString(new LateBinding("length") { obj = Convert.ToObject(columns, v) }.GetNonMissingValue(), true) );
          i = 0;
          // One "?" placeholder is produced per column: the first opens the parenthesis, and the
          // rest are comma-prefixed.
          for (;new Relational((int)JSToken.LessThan).EvaluateRelational(((int)i), new LateBinding("length") { obj = Convert.ToObject(columns, v) }.GetNonMissingValue()) < 0;i = checked(i + 1)) {
            if (i != 0) {
              placeholders.Append(",?");
            }
            else {
              placeholders.Append("(?");
            }
          }
          placeholders.Append(")");
          q.Append(placeholders.ToString());
          str = ( "table.inserted.length=" + Convert.ToString(new LateBinding("length") { obj = Convert.ToObject(new LateBinding("inserted") { obj = Convert.ToObject(table, v) }.GetNonMissingValue(), v) }.GetNonMissingValue(), true) );
          n = 0;
          // Each row is sent separately with the same statement text, and only the parameters
          // change.
          for (;new Relational((int)JSToken.LessThan).EvaluateRelational(((int)n), new LateBinding("length") { obj = Convert.ToObject(new LateBinding("inserted") { obj = Convert.ToObject(table, v) }.GetNonMissingValue(), v) }.GetNonMissingValue()) < 0;n = checked(n + 1)) {
            // A fresh array is filled from inserted[n], so the parameters passed to execute are a
            // copy and not the queued row object.
            each = Globals.ConstructArrayLiteral(new Object [] {
              });
            ArrConcat(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), v, each, new LateBinding("inserted") { obj = Convert.ToObject(table, v) }.Call(new object [] {
              n}, false, true, v));
            duplicate = new LateBinding("execute") { obj = Convert.ToObject(SQLexecutor, v) }.Call(new Object[] { q.ToString(), each }, false, false, v);
            // A result that is not numeric is treated as an error message from execute. A numeric
            // result moves on to the next row.
            if (GlobalObject.isNaN(duplicate)) {
              if (Convert.ToBoolean(new LateBinding("Contains") { obj = Convert.ToObject(duplicate, v) }.Call(new object [] {
                          "Duplicata du champ"}, false, false, v), true) || Convert.ToBoolean(new LateBinding("Contains") { obj = Convert.ToObject(duplicate, v) }.Call(new object [] {
                          "Duplicate entry"}, false, false, v), true)) {
                // With noUpdateIfExists set, the duplicate is only recorded in the last-error
                // variable and in edvError, and the row is dropped.
                if (Convert.ToBoolean(noUpdateIfExists, true)) {
                  String errName = err.Name;
                  LateBinding lastErrorValue = new LateBinding("Value") { obj = Convert.ToObject(lastError, v) };
                  String message = ( "INSERT INTO " + Convert.ToString(new LateBinding("name") { obj = Convert.ToObject(table, v) }.GetNonMissingValue(), true) + " :\t" + Convert.ToString(duplicate, true) + "\r\n continue with UPDATE" );
                  lastErrorValue.SetValue(message);
                  edvError = (errName + message);
                }
                else {
                  // Otherwise, the duplicate row is queued in table.updated, but only when the
                  // table has more columns than key columns, so there is something beyond the key
                  // to update. The updated array is created on first use.
                  if ((new Relational((int)JSToken.GreaterThan)).EvaluateRelational(new LateBinding("length") { obj = Convert.ToObject(columns, v) }.GetNonMissingValue(), new LateBinding("length") { obj = Convert.ToObject(new LateBinding("pk") { obj = Convert.ToObject(table, v) }.GetNonMissingValue(), v) }.GetNonMissingValue()) > 0) {
                    if (!Convert.ToBoolean(new LateBinding("updated") { obj = Convert.ToObject(table, v) }.GetNonMissingValue(), true)) {
                      new LateBinding("updated") { obj = Convert.ToObject(table, v) }.SetValue(
                              Globals.ConstructArrayLiteral(new Object [] {
                                }));
                    }
                    new LateBinding("push") { obj = Convert.ToObject(new LateBinding("updated") { obj = Convert.ToObject(table, v) }.GetNonMissingValue(), v) }.Call(new Object [] {
                      new LateBinding("inserted") { obj = Convert.ToObject(table, v) }.Call(new object [] {
                        n}, false, true, v)}, false, false, v);
                  }
                }
              }
              else {
                // Any error other than a duplicate key stops the loop by throwing. In that case
                // the remaining rows, table.inserted and the caller's slots are left as they were.
                throw ( new Exception( Convert.ToString(duplicate, true)) );
              }
            }
          }
          // Removing the inserted property empties the queue, so a later call returns at the early
          // true branch.
          new LateBinding("inserted") { obj = Convert.ToObject(table, v) }.Delete();
          result = true;
        }
        // The parent frame is fetched again before the write-back, so the values go into the frame
        // the caller currently holds.
        parentVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
        parentVars[1] = err;
        parentVars[14] = lastError;
        parentVars[19] = str;
        parentVars[20] = SQLexecutor;
        parentVars[21] = q;
        parentVars[22] = i;
        parentVars[23] = n;
        parentVars[26] = each;
        parentVars[27] = duplicate;
        parentVars[31] = FuncExec;
        return result;
      } // end method InsertRows
   } // end class __VELDETEC__SYNCHRO_IMPORT_ONCHANGING
} // end namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
