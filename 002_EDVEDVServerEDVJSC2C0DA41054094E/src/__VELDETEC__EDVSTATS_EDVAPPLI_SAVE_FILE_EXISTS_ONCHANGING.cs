/*
 * Keeps the SAVE variable's read-only flag in step with whether the save file exists. When
 * FILE.EXISTS is changing, or this handler's own variable is scripting, SAVE becomes read-only
 * exactly when FILE.EXISTS is false. The constructor binds the instance to its server variable,
 * and ValueFromScript does the work through late-bound property reads and writes.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable()]
	public class __VELDETEC__EDVSTATS_EDVAPPLI_SAVE_FILE_EXISTS_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable 
	{
		/// <summary>
		/// Script text whose logic ValueFromScript carries out step by step.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE.FILE.EXISTS\").Changing || edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE.FILE.EXISTS.ONCHANGING\").Scripting)\r\n{\r\n\tedvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE\").ReadOnly = !(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE.FILE.EXISTS\").Value);\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016677834E+21;
		public static int _edvjsc_line = 34192;

		private void gun() {}

		public __VELDETEC__EDVSTATS_EDVAPPLI_SAVE_FILE_EXISTS_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			gun();
	// Stops before linking when no variable is given; otherwise the variable points back to this
	// instance.
	if(((this).me = v) == null) return;
	(this).me.jscObject = this;

		}

		/// <summary>
		/// Reads a property by name at run time, because edvar results are typed as object.
		/// </summary>
		private static object Member(object target, string name)
		{
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = target;
			return binding.GetNonMissingValue();
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			object fileExists = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE.FILE.EXISTS", edvClient, edvJSData);
			if (!Microsoft.JScript.Convert.ToBoolean(Member(fileExists, "Changing"), true))
			{
				// Fetched only when Changing is false, matching the short-circuit of the script's
				// ||.
				object onChanging = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE.FILE.EXISTS.ONCHANGING", edvClient, edvJSData);
				if (!Microsoft.JScript.Convert.ToBoolean(Member(onChanging, "Scripting"), true))
					return null;
			}

			Microsoft.JScript.LateBinding readOnly = new Microsoft.JScript.LateBinding("ReadOnly");
			readOnly.obj = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE", edvClient, edvJSData);
			object exists = EDV.EDVServer.edvServer.edvar(".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE.FILE.EXISTS", edvClient, edvJSData);
			// Example: Value true gives ReadOnly false, so saving is allowed.
			readOnly.SetValue(!Microsoft.JScript.Convert.ToBoolean(Member(exists, "Value"), true));
			return null;
		}
	}
}
