/*
 * Copies a backup file's date into the restore date whenever the restore date variable reports
 * that it is changing. The static constructor stores the handler's script text and a line number,
 * and the instance constructor links the handler to its Variable. ValueFromScript first filters
 * the FTP date variable by the configured backup path and a fixed file name, then copies that
 * variable's DATE value into the restore DATE. All lookups go through the Edvar helper, and the
 * remaining helpers wrap server calls and a debugger pause loop.
 */
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable]
	public class __VELDETEC__GLOBAL_RESTORE_GETDATE_ONCHANGING : JSCVariable
	{
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016680652e+21;
		public static int _edvjsc_line;

		static __VELDETEC__GLOBAL_RESTORE_GETDATE_ONCHANGING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.RESTORE.GETDATE\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.GETDATE\").Where(\"Path\",edvar(\".{VELDETEC}.GLOBAL.BACKUP.FTPPATH\").Value, \"FileName\", \"veldetec.zip\");\r\n\tedvar(\".{VELDETEC}.GLOBAL.RESTORE.GETDATE.DATE\").Value = edvar(\".{VELDETEC}.GLOBAL.FTP.GETDATE.DATE\").Value;\r\n}\r\n";
			_edvjsc_line = 56561;
		}

		public __VELDETEC__GLOBAL_RESTORE_GETDATE_ONCHANGING(Variable v, Client edvClient)
		{
			me = v;
			// With a null variable the constructor returns early, so nothing points back to this
			// handler.
			if (v == null) return;
			me.jscObject = this;
		}

		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			dynamic restoreDate = Edvar(".{VELDETEC}.GLOBAL.RESTORE.GETDATE", null, edvClient, edvJSData);
			object changing = restoreDate.Changing;
			// JScript truthiness decides here, so false or null skips the whole copy.
			if (Microsoft.JScript.Convert.ToBoolean(changing, true))
			{
				dynamic ftpDate = Edvar(".{VELDETEC}.GLOBAL.FTP.GETDATE", null, edvClient, edvJSData);
				dynamic ftpPath = Edvar(".{VELDETEC}.GLOBAL.BACKUP.FTPPATH", null, edvClient, edvJSData);
				// Where must run before the date is read below, because it is what points the
				// backup date lookup at veldetec.zip under the configured backup path.
				ftpDate.Where("Path", ftpPath.Value, "FileName", "veldetec.zip");
				dynamic restoreDateValue = Edvar(".{VELDETEC}.GLOBAL.RESTORE.GETDATE.DATE", null, edvClient, edvJSData);
				dynamic ftpDateValue = Edvar(".{VELDETEC}.GLOBAL.FTP.GETDATE.DATE", null, edvClient, edvJSData);
				restoreDateValue.Value = ftpDateValue.Value;
			}
			// The handler's effect comes only from writing variables, so the return value is
			// always null.
			return null;
		}

		private object EdvCodeLinked(string pvarlink, string psubvar, Client edvClient, EDVJSData edvJSData)
		{
			return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		}

		private IVariable Edvar(string varName, Variable edvSender, Client edvClient, EDVJSData edvJSData)
		{
			// Here a sender is never passed, so every lookup goes to the server by its full name.
			if (edvSender != null) return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		private IVariable EdvarLinked(string varLinkName, Client edvClient, EDVJSData edvJSData)
		{
			// This is a two-step lookup: the first variable's value is used as the name of the
			// variable to fetch.
			return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		}

		private object EdvarValue(string varName, Client edvClient, EDVJSData edvJSData)
		{
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		private object EdvarValueSerialized(string varName, Client edvClient, EDVJSData edvJSData)
		{
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Array values give null instead of the serialized value.
			if (value.GetType().IsArray)
				return null;
			return value;
		}

		private string EdvarName(string varName, Variable edvSender, Client edvClient, EDVJSData edvJSData)
		{
			if (edvSender != null) return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		private IVariable EdvNew(object source, string newName, Client edvClient)
		{
			// With no new name, the model variable comes back unnamed; otherwise the client clones
			// it under the given name.
			if (newName == null) return Variable.FromModel(source);
			return edvClient.Clone(Variable.FromModel(source), newName);
		}

		private object EdvCode(object pvar, object args, Client edvClient, EDVJSData edvJSData)
		{
			// Passing args replaces the caller's script data with fresh data built from them.
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
		}

		private void EdvDebugPause(int line, object localValues, object thisObject, EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			string toEval;
			// The loop repeats for as long as the debugger sends back an expression, using debug
			// id 0 when there is no script data. Each result, or an error text, is passed back as
			// the local values on the next pause.
			while ((toEval = EDVDebug.Pause(edvJSData == null ? 0L : edvJSData.edvDebugId, line, localValues, thisObject ?? this)) != null)
			{
				try
				{
					localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
				}
				catch (System.Exception ex)
				{
					object msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
		}
	}
}
