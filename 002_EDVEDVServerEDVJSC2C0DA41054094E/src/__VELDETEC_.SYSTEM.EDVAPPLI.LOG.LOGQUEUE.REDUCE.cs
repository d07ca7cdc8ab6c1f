/*
 * Keeps the log queue held in the variable .{VELDETEC}.SYSTEM.EDVAPPLI.LOG.LOGQUEUE at no more
 * than 64 entries while the REDUCE variable is changing. The constructor attaches the instance to
 * its variable, and ValueFromScript then runs the same logic as the script text in _edvjsc_source.
 * The static helpers resolve variables, follow linked names, run code and drive the debugger pause
 * loop for that logic.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable()]public class __VELDETEC__SYSTEM_EDVAPPLI_LOG_LOGQUEUE_REDUCE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
	{
	    public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.LOGQUEUE.REDUCE\").Changing)\r\n{\r\n\tvar logQueue = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.LOGQUEUE\").Value;\r\n\tvar count : int = logQueue.Count;\r\n\tfor(; count > 64; count--)\r\n\t\tlogQueue.Dequeue();\r\n}\r\n"; public const  double _edvjsc_time =  1.8331867016683213E+21   ; public static  int _edvjsc_line =  38645   ;

		public __VELDETEC__SYSTEM_EDVAPPLI_LOG_LOGQUEUE_REDUCE_ONCHANGING(EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient)
		{

			// Assigns the inherited me field before the test, so me is set even when v equals
			// DBNull, but jscObject is only linked for a real variable.
			if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
			 	return;

			me.jscObject = this;
		}


		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();

			Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
			// A null sender makes Edvar use the server-wide lookup instead of a sender-relative
			// one.
			changing.obj = Microsoft.JScript.Convert.ToObject(Edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.LOGQUEUE.REDUCE", null, edvClient, edvJSData), engine);
			if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
			{
				Microsoft.JScript.LateBinding valueProperty = new Microsoft.JScript.LateBinding("Value");
				valueProperty.obj = Microsoft.JScript.Convert.ToObject(Edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.LOG.LOGQUEUE", null, edvClient, edvJSData), engine);
				object logQueue = valueProperty.GetNonMissingValue();

				Microsoft.JScript.LateBinding countProperty = new Microsoft.JScript.LateBinding("Count");
				countProperty.obj = Microsoft.JScript.Convert.ToObject(logQueue, engine);
				// Count is read once before trimming, so entries added during the loop are not
				// counted.
				int count = (int)Microsoft.JScript.Convert.Coerce2(countProperty.GetNonMissingValue(), System.TypeCode.Int32, false);

				Microsoft.JScript.LateBinding dequeue = new Microsoft.JScript.LateBinding("Dequeue");
				// Dequeues count − 64 times: a Count of 70 removes the 6 oldest entries and leaves
				// 64, while a Count of 64 or less removes nothing.
				for (; count > 64; count--)
				{
					// The single Dequeue binding is reused, so its target is set again on each
					// pass.
					dequeue.obj = Microsoft.JScript.Convert.ToObject(logQueue, engine);
					dequeue.Call(new object[0], false, false, engine);
				}
			}
			// Always returns null, whether or not the queue was trimmed.
			return null;
		}

		public static object EdvCodeLinked(Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			// The linked variable's value holds a name, turned into text with its own ToString.
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// The link text and psubvar are joined with no separator: a link value "A.B" and
			// psubvar ".C" run code for "A.B.C".
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
		}

		public static EDV.EDVInterfaces.IVariable Edvar(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			// With a sender, the name is looked up through the sender's indexer, not through the
			// server.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		public static EDV.EDVInterfaces.IVariable EdvarLinked(Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			// Follows one level of indirection: the variable named varLinkName holds the name of
			// the variable that is returned.
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
		}

		public static object EdvarValue(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		public static object EdvarValueSerialized(Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
			// Array-valued serialized data is replaced by DBNull; any other value is passed
			// through unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				return System.DBNull.Value;
			return value;
		}

		public static string EdvarName(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		public static EDV.EDVInterfaces.IVariable EdvNew(object source, string newName, EDV.EDVServer.Client edvClient)
		{
			// With no new name the model is returned as is; otherwise the client clones it under
			// newName.
			if (newName == null)
				return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		public static object EdvCode(object pvar, object args, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Non-null args get a fresh EDVJSData, so the caller's context is not passed along in
			// that case.
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject, EDV.EDVServer.EDVJSData edvJSData)
		{
			string toEval;
			// Pauses with debug id 0 when there is no script data, and shows thisObject unless it
			// is null or DBNull, then @this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues,
				!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// The result of each evaluated expression becomes the local values shown at
					// the next pause; the loop ends when Pause returns null.
					localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
				}
				catch (System.Exception exception)
				{
					object msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					// A failing expression does not end the pause; its message is shown with the
					// prefix "Error : ".
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
		}
	}
}
