/*
 * Splits a start date into its date and time parts when the start date is changing. The class is
 * bound to a server variable, and the server calls ValueFromScript on it. When DATE_DEBUT is
 * changing and the sender's DateTime has a nonzero hour, the time goes into DATE_DEBUT_HEURE as
 * text and DATE_DEBUT keeps only the date. The private helpers look variables up by name through
 * edvServer, follow link variables whose value names another variable, and run a debug pause loop.
 */
using System;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

	[Serializable()]
	public class __VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable {

		public __VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			me = v;
			// With a null variable the constructor returns early, so nothing is linked back and me
			// stays null.
			if (me == null) return;
			me.jscObject = this;
		}

		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Nothing is written unless DATE_DEBUT reports Changing.
			if (System.Convert.ToBoolean(edvar(".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT", null, edvClient, edvJSData).Changing)) {
				// The cast expects the sender's Value to be a boxed DateTime; any other type
				// throws InvalidCastException.
				DateTime dateTime = (DateTime)edvSender.Value;
				// Only the hour is tested: 14:30:00 sets HEURE to "14:30:00" and keeps the date at
				// midnight, while 00:45:00 is left as it is. The midnight date written back has
				// hour 0, so it would not pass this test.
				if (dateTime.Hour != 0) {
					edvar(".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE", null, edvClient, edvJSData).Value = dateTime.ToString("HH:mm:ss");
					edvar(".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT", null, edvClient, edvJSData).Value = dateTime.Date;
				}
			}
			return null;
		}

		/* edvar global functions */
		private object edvcodelinked(string pvarlink, string psubvar, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			// The link variable's value, with psubvar added to its end, is the code that gets run.
			return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		}

		private IVariable edvar(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			// With a sender, the name is resolved through the sender's indexer rather than the
			// global lookup.
			if (edvSender != null) return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		private IVariable edvarlinked(string varLinkName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			// This is a two-step lookup: the link variable's value is the name of the target.
			return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		}

		private object edvarvalue(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		private object edvarvalueserialized(string varName, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Array values are replaced by DBNull.Value.
			if (value.GetType().IsArray)
				return DBNull.Value;
			return value;
		}

		private string edvarname(string varName, EDV.EDVServer.Variable edvSender, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			if (edvSender != null) return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		private IVariable edvnew(object source, string newName, EDV.EDVServer.Client edvClient) {
			// A null name returns the model-built variable without cloning it.
			if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
		}

		private object edvcode(object pvar, object args, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
			// Non-null args replace the caller's EDVJSData with a new one.
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		private void edvDebugPause(int line, object localValues, object thisObject, EDV.EDVServer.EDVJSData edvJSData) {
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			string toEval;
			// The loop runs until Pause returns null. Each evaluated result, or its error text,
			// becomes the localValues shown at the next pause.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject == DBNull.Value ? this : thisObject)) != null)
				try { localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine); }
				catch (Exception msg) { localValues = "Error : " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.Try.JScriptExceptionValue(msg, engine), true); }
		}
	}
}
