/*
 * Exposes a label layout setting as a server variable whose value is a callable JScript function
 * that builds a barcode label format object. The constructor wraps BuildFormat in a closure and
 * stores it as the variable's value. Each call to BuildFormat starts from a fresh set of default
 * sections: cave, three text lines, code, margin and page. It then overlays the rows of the Format
 * data table whose Format column equals the currently selected format name. Each row sets one
 * parameter in one section, and the values "true"/"false" are turned into booleans.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
	[System.Serializable]
	public class __VELDETEC__ADMIN_CODEBARRES_FORMAT_JSO : EDV.EDVServer.EDVJSC.JSCVariable{
		#region Code source et variables statiques
		/// <summary>
		/// The JScript text of the function that BuildFormat carries out. It is kept as a string
		/// alongside the code that runs it.
		/// </summary>
		public static object _edvjsc_source = "(function(){\r\n\tvar format = {\r\n\t\t\"cave\" : {\r\n\t\t\t\"year\" : false\r\n\t\t\t, \"fontSize\" : \"8\"\r\n\t\t\t, \"visible\" : false\r\n\t\t}\r\n\t\t, \"ligne1\" : {\r\n\t\t\t\"fontSize\" : \"20\"\r\n\t\t}\r\n\t\t, \"ligne2\" : {\r\n\t\t\t\"fontSize\" : \"20\"\r\n\t\t}\r\n\t\t, \"ligne3\" : {\r\n\t\t\t\"fontSize\" : \"12\"\r\n\t\t\t, \"visible\" : true\r\n\t\t}\r\n\t\t, \"code\" : {\r\n\t\t\t\"fontSize\" : \"32\"\r\n\t\t}\r\n\t\t, \"margin\" : {\r\n\t\t\t\"top\" : \"4\"\r\n\t\t}\r\n\t\t, \"page\" : {\r\n\t\t\t\"rows\" : 8\r\n\t\t\t, \"cols\" : 3\r\n\t\t\t, \"center\" : true\r\n\t\t\t, \"marginTop\" : 12\r\n\t\t\t, \"width\" : 210\r\n\t\t}\r\n\t}\r\n\tfor(var r in VarDataTable(edvServer.edvar(\".{Veldetec}.Admin.CodeBarres.Format\")).Select(\"Format = '\" + edvServer.edvar(\".{Veldetec}.Admin.CodeBarres.Format.Selected\").Value + \"'\")){\r\n\t\tif(!format[r[\"Rubrique\"]])\r\n\t\t\tformat[r[\"Rubrique\"]] = {};\r\n\t\tformat[r[\"Rubrique\"]][r[\"Parametre\"]]\r\n\t\t\t= r[\"Valeur\"] == \"false\" || r[\"Valeur\"] == \"False\"\r\n\t\t\t\t? false\r\n\t\t\t\t: r[\"Valeur\"] == \"true\" || r[\"Valeur\"] == \"True\"\r\n\t\t\t\t\t? true\r\n\t\t\t\t\t: r[\"Valeur\"];\r\n\t}\r\n\treturn format;\r\n})";
		public const double _edvjsc_time = 1.8331867016688582e+21;
		public static int _edvjsc_line = 49045;
		#endregion

		private void InitializeInstance(){
		}

//.anchor __VELDETEC__ADMIN_CODEBARRES_FORMAT_JSO /version 1.8331867016688582e+21 /line 49045 /column 2 /file "__VELDETEC__ADMIN_CODEBARRES_FORMAT_JSO"
		public __VELDETEC__ADMIN_CODEBARRES_FORMAT_JSO(EDV.EDVServer.Variable me, EDV.EDVServer.Client edvClient){
			InitializeInstance();
			// Builds a JScript function object bound to the static BuildFormat method. It takes no
			// parameters and has local slots format, r and a return value. Its source text matches
			// _edvjsc_source without the outer wrapper.
			Microsoft.JScript.FunctionObject function = Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(
				typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_JSO).TypeHandle,
				"anonymous 9",
				nameof(BuildFormat),
				new string[0],
				new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("format", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("r", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2)
				},
				false,
				false,
				"function(){\r\n\tvar format = {\r\n\t\t\"cave\" : {\r\n\t\t\t\"year\" : false\r\n\t\t\t, \"fontSize\" : \"8\"\r\n\t\t\t, \"visible\" : false\r\n\t\t}\r\n\t\t, \"ligne1\" : {\r\n\t\t\t\"fontSize\" : \"20\"\r\n\t\t}\r\n\t\t, \"ligne2\" : {\r\n\t\t\t\"fontSize\" : \"20\"\r\n\t\t}\r\n\t\t, \"ligne3\" : {\r\n\t\t\t\"fontSize\" : \"12\"\r\n\t\t\t, \"visible\" : true\r\n\t\t}\r\n\t\t, \"code\" : {\r\n\t\t\t\"fontSize\" : \"32\"\r\n\t\t}\r\n\t\t, \"margin\" : {\r\n\t\t\t\"top\" : \"4\"\r\n\t\t}\r\n\t\t, \"page\" : {\r\n\t\t\t\"rows\" : 8\r\n\t\t\t, \"cols\" : 3\r\n\t\t\t, \"center\" : true\r\n\t\t\t, \"marginTop\" : 12\r\n\t\t\t, \"width\" : 210\r\n\t\t}\r\n\t}\r\n\tfor(var r in VarDataTable(edvServer.edvar(\".{Veldetec}.Admin.CodeBarres.Format\")).Select(\"Format = '\" + edvServer.edvar(\".{Veldetec}.Admin.CodeBarres.Format.Selected\").Value + \"'\")){\r\n\t\tif(!format[r[\"Rubrique\"]])\r\n\t\t\tformat[r[\"Rubrique\"]] = {};\r\n\t\tformat[r[\"Rubrique\"]][r[\"Parametre\"]]\r\n\t\t\t= r[\"Valeur\"] == \"false\" || r[\"Valeur\"] == \"False\"\r\n\t\t\t\t? false\r\n\t\t\t\t: r[\"Valeur\"] == \"true\" || r[\"Valeur\"] == \"True\"\r\n\t\t\t\t\t? true\r\n\t\t\t\t\t: r[\"Valeur\"];\r\n\t}\r\n\treturn format;\r\n}",
				((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Links the variable back to this instance before setting its value, so the variable
			// holds both the instance and the closure.
			me.jscObject = this;
			// The value is a closure, not a computed format, so readers get current table contents
			// each time they invoke it.
			me.Value = new Microsoft.JScript.Closure(function);
		}
//.endanchor

		#region Instructions globales
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object BuildFormat(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine){
			// Four separate loose-equality (==) operators, one per comparison against "false",
			// "False", "true" and "True". Any other casing, such as "FALSE", stays a string.
			Microsoft.JScript.Equality isFalseLower = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
			Microsoft.JScript.Equality isFalseUpper = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
			Microsoft.JScript.Equality isTrueLower = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
			Microsoft.JScript.Equality isTrueUpper = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
			// A new object is made on every call, so overrides from one selected format never
			// carry over into the next call.
			Microsoft.JScript.JSObject format = engine.GetOriginalObjectConstructor().ConstructObject();
			Microsoft.JScript.JSObject section;

			// Section defaults. Font sizes and margin.top are strings, while the page values are
			// numbers and booleans. Overrides from the table keep whatever type Valeur has.
			section = engine.GetOriginalObjectConstructor().ConstructObject();
			section.SetMemberValue2("year", false);
			section.SetMemberValue2("fontSize", "8");
			section.SetMemberValue2("visible", false);
			format.SetMemberValue2("cave", section);

			section = engine.GetOriginalObjectConstructor().ConstructObject();
			section.SetMemberValue2("fontSize", "20");
			format.SetMemberValue2("ligne1", section);

			section = engine.GetOriginalObjectConstructor().ConstructObject();
			section.SetMemberValue2("fontSize", "20");
			format.SetMemberValue2("ligne2", section);

			section = engine.GetOriginalObjectConstructor().ConstructObject();
			section.SetMemberValue2("fontSize", "12");
			section.SetMemberValue2("visible", true);
			format.SetMemberValue2("ligne3", section);

			section = engine.GetOriginalObjectConstructor().ConstructObject();
			section.SetMemberValue2("fontSize", "32");
			format.SetMemberValue2("code", section);

			section = engine.GetOriginalObjectConstructor().ConstructObject();
			section.SetMemberValue2("top", "4");
			format.SetMemberValue2("margin", section);

			section = engine.GetOriginalObjectConstructor().ConstructObject();
			section.SetMemberValue2("rows", 8);
			section.SetMemberValue2("cols", 3);
			section.SetMemberValue2("center", true);
			section.SetMemberValue2("marginTop", 12);
			section.SetMemberValue2("width", 210);
			format.SetMemberValue2("page", section);

			// Reads the Format variable's value as a DataTable, with no client or script data
			// passed.
			System.Data.DataTable formats = (System.Data.DataTable)EDV.EDVServer.edvServer.edvar(".{Veldetec}.Admin.CodeBarres.Format", (EDV.EDVServer.Client)null, (EDV.EDVServer.EDVJSData)null).Value;
			// The selected format name is converted to a string so it can be embedded in the
			// Select filter.
			string selected = Microsoft.JScript.Convert.ToString(EDV.EDVServer.edvServer.edvar(".{Veldetec}.Admin.CodeBarres.Format.Selected", (EDV.EDVServer.Client)null, (EDV.EDVServer.EDVJSData)null).Value, true);
			// Single quotes in the name are doubled so the name stays inside the quoted filter
			// literal. For example, O'Neil becomes Format = 'O''Neil'.
			System.Collections.IEnumerator rows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(formats.Select("Format = '" + selected.Replace("'", "''") + "'"), engine));
			object row;
			while(rows.MoveNext()){
				row = rows.Current;
				// A section missing from format reads as falsy, so an empty object is created for
				// it. Existing default sections are objects and are reused, keeping their other
				// defaults. For example, a row with Rubrique "ligne1", Parametre "fontSize" and
				// Valeur "18" changes only format.ligne1.fontSize from "20" to "18".
				if(!Microsoft.JScript.Convert.ToBoolean(GetItem(engine, format, GetItem(engine, row, "Rubrique")), true))
					Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(format, new object[]{GetItem(engine, row, "Rubrique")}, engine.GetOriginalObjectConstructor().ConstructObject());
				// Sets format[Rubrique][Parametre]. Valeur "false"/"False" becomes false,
				// "true"/"True" becomes true, and anything else is stored unchanged. If several
				// rows name the same pair, the last one enumerated wins.
				Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(
					GetItem(engine, format, GetItem(engine, row, "Rubrique")),
					new object[]{GetItem(engine, row, "Parametre")},
					isFalseLower.EvaluateEquality(GetItem(engine, row, "Valeur"), "false") || isFalseUpper.EvaluateEquality(GetItem(engine, row, "Valeur"), "False")
						? (object)false
						: isTrueLower.EvaluateEquality(GetItem(engine, row, "Valeur"), "true") || isTrueUpper.EvaluateEquality(GetItem(engine, row, "Valeur"), "True")
							? (object)true
							: GetItem(engine, row, "Valeur"));
			}
			// Returns the format object with defaults and overrides merged.
			return format;
		}

		/// <summary>
		/// Performs a late-bound bracket lookup, target[key], using the current scope's default
		/// this object. Both the rows and the format object are read through it.
		/// </summary>
		private static object GetItem(Microsoft.JScript.Vsa.VsaEngine engine, object target, object key){
			return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), target, new object[]{key}, false, true, engine);
		}
		#endregion
	}
}
