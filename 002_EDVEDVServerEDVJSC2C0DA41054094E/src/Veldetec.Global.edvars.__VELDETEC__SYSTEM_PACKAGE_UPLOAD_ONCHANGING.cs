/*
 * Runs when the upload variable is changing: it reads the UPLOAD and UPLOAD.RUNNING flags through
 * server variable lookups and, if an upload is requested but not yet marked running, sets RUNNING
 * to true, then returns null. The private static helpers wrap edvServer lookups by name or by
 * link, and the constructor binds the instance to its Variable.
 */
using System;
using EDV.EDVInterfaces;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable()] 
	public class __VELDETEC__SYSTEM_PACKAGE_UPLOAD_ONCHANGING : JSCVariable
	{
		public override Object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// No sender is passed, so both flags are read through edvServer; e.g. UPLOAD true and
			// RUNNING false makes RUNNING true, while RUNNING already true writes nothing.
			if(Microsoft.JScript.Convert.ToBoolean(edvar(".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD", null, edvClient, edvJSData).Value, true)
			&& !Microsoft.JScript.Convert.ToBoolean(edvar(".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.RUNNING", null, edvClient, edvJSData).Value, true)) {
				edvar(".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.RUNNING", null, edvClient, edvJSData).Value = true;
			}
			return null;
		}

		private static Object edvcodelinked(String pvarlink, String psubvar, Client edvClient, EDVJSData edvJSData)
		{
			// Uses the link variable's value as text, appends psubvar, and runs the resulting name
			// as code.
			return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		}

		private static IVariable edvar(String varName, Variable edvSender, Client edvClient, EDVJSData edvJSData)
		{
			// With a sender, the name is resolved through the sender's indexer instead of the
			// server.
			if (edvSender != null) return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		private static IVariable edvarlinked(String varLinkName, Client edvClient, EDVJSData edvJSData)
		{
			// Two lookups: the link variable's value names the variable that is returned.
			return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		}

		private static Object edvarvalue(String varName, Client edvClient, EDVJSData edvJSData)
		{
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		private static Object edvarvalueserialized(String varName, Client edvClient, EDVJSData edvJSData)
		{
			Object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Array-valued serialized data comes back as DBNull instead.
			if (value.GetType().IsArray)
				return DBNull.Value;
			return value;
		}

		private static String edvarname(String varName, Variable edvSender, Client edvClient, EDVJSData edvJSData)
		{
			if (edvSender != null) return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		private static IVariable edvnew(Object source, String newName, Client edvClient)
		{
			// Without a new name the model-based variable is returned unattached; with one, the
			// client clones it under that name.
			if (newName == null) return Variable.FromModel(source);
			return edvClient.Clone(Variable.FromModel(source), newName);
		}

		private static Object edvcode(Object pvar, Object args, Client edvClient, EDVJSData edvJSData)
		{
			// Null args keep the caller's data; otherwise a fresh EDVJSData is built from args.
			return edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args));
		}

		private void edvDebugPause(int line, Object localValues, Object thisObject, EDVJSData edvJSData)
		{
			String toEval;
			// Loops until Pause returns null; each returned string is evaluated and its result, or
			// the error text, becomes the local values for the next pause.
			while(( toEval = EDVDebug.Pause(edvJSData == null ? 0L : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject == DBNull.Value ? (Object)this : thisObject) ) != null)
				try {	localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, ((Microsoft.JScript.INeedEngine)this).GetEngine()); } 
				catch (Exception msg) { localValues = "Error : " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(msg, ((Microsoft.JScript.INeedEngine)this).GetEngine()), true); }
		}

		public __VELDETEC__SYSTEM_PACKAGE_UPLOAD_ONCHANGING(EDV.EDVServer.Variable v, Client edvClient)
		{
			// A null variable leaves this object unbound; otherwise the variable keeps a back
			// reference to it.
			if((base.me = v) == null) return;
			base.me.jscObject = this;
		}

		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD\").Value\r\n&& !edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.RUNNING\").Value) {\r\n\tedvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.RUNNING\").Value = true;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016685213e+21;
		public static int _edvjsc_line = 10737;
	}
}
