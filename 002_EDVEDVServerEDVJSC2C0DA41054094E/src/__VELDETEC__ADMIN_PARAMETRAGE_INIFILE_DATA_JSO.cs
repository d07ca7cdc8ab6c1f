/*
 * Exposes a script function that groups the rows of a variable's "..Data" table into an object
 * keyed by Section and then Key, and caches that object in the variable's "..jso.last" slot. The
 * constructor turns the static Closure method into a script function object and installs it as the
 * Value of the given server Variable. When called, Closure reuses the cached object unless reset
 * is truthy or the cache is empty. Only in that case does it rebuild the object by walking the
 * rows returned by Select("", "SortIndex").
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{                                                                                        
	[System.Serializable] 
	public class __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_JSO : JSCVariable
	{
		/// <summary>
		/// Holds the script text that Closure carries out, set once by the static constructor.
		/// </summary>
		public static Object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701668858e+21;
		public static int _edvjsc_line = 37846;

		static __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_JSO()
		{
			_edvjsc_source = "(function(varRef, reset){\r\n\tif(varRef == null)\r\n\t\tvarRef = this;\r\n\t\t\r\n\t\r\n\tvar last\r\n\t, varLast = varRef[\"..jso.last\"];\r\n\tif(varLast == null)\r\n\t\treturn edvServer.Error = \"varLast == null\";\r\n\tif(reset || (last = varLast.Value) == null){\r\n\t\t\r\n\t\tlast = {};\r\n\t\tfor(var row in varRef[\"..Data\"].Select(\"\", \"SortIndex\")){\r\n\t\t\tvar section;\r\n\t\t\tif((section = last[row[\"Section\"]]) === undefined)\r\n\t\t\t\tlast[row[\"Section\"]] = section = {};\r\n\t\t\t;\r\n\t\t\tsection[row[\"Key\"]] = row;\r\n\t\t\tif(row[\"Key\"] == \"TypeInfoChargnt3\")\r\n\t\t\t\tedvServer.Info = \"TypeInfoChargnt3 = \" + row[\"Value\"];\r\n\t\t}\r\n\t\tvarLast.Value = last;\r\n\t}\r\n\t\r\n\treturn(last);\r\n})";
			_edvjsc_line = 37846;
		}

		/// <summary>
		/// Registers this instance as the variable's script object, so callers invoke the grouping
		/// function through me.Value rather than through this class directly.
		/// </summary>
		public __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_JSO(EDV.EDVServer.Variable me, EDV.EDVServer.Client edvClient) :
			base()
		{
			// Describes Closure to the script engine: its two parameters, varRef and reset, and
			// its five locals in slot order, together with the script text and this instance's
			// engine.
			Microsoft.JScript.FunctionObject function = Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_JSO).TypeHandle, "anonymous 3", "Closure", new string[] {"varRef", "reset"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varRef", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("reset", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("last", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("varLast", typeof(object).TypeHandle, 3), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("row", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("section", typeof(object).TypeHandle, 6)}, false, false, "function(varRef, reset){\r\n\tif(varRef == null)\r\n\t\tvarRef = this;\r\n\t\t\r\n\t\r\n\tvar last\r\n\t, varLast = varRef[\"..jso.last\"];\r\n\tif(varLast == null)\r\n\t\treturn edvServer.Error = \"varLast == null\";\r\n\tif(reset || (last = varLast.Value) == null){\r\n\t\t\r\n\t\tlast = {};\r\n\t\tfor(var row in varRef[\"..Data\"].Select(\"\", \"SortIndex\")){\r\n\t\t\tvar section;\r\n\t\t\tif((section = last[row[\"Section\"]]) === undefined)\r\n\t\t\t\tlast[row[\"Section\"]] = section = {};\r\n\t\t\t;\r\n\t\t\tsection[row[\"Key\"]] = row;\r\n\t\t\tif(row[\"Key\"] == \"TypeInfoChargnt3\")\r\n\t\t\t\tedvServer.Info = \"TypeInfoChargnt3 = \" + row[\"Value\"];\r\n\t\t}\r\n\t\tvarLast.Value = last;\r\n\t}\r\n\t\r\n\treturn(last);\r\n}", ((Microsoft.JScript.INeedEngine)this).GetEngine());
			me.jscObject = this;
			me.Value = new Microsoft.JScript.Closure(function);
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object Closure(System.Object _this, Microsoft.JScript.Vsa.VsaEngine _engine, System.Object varRef, System.Object reset)
		{
			object varLast; object last = null; object scriptRow;
			// These late-binding helpers are created on every call and are given their target
			// object before each read, call or write.
			var varLastRead = new Microsoft.JScript.LateBinding("Value");
			var dataSelect = new Microsoft.JScript.LateBinding("Select");
			var keyEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
			var varLastWrite = new Microsoft.JScript.LateBinding("Value");
			if(Microsoft.JScript.Equality.JScriptEquals(varRef, System.DBNull.Value)) varRef = _this;
			// The last-but-one argument of true makes CallValue index varRef with "..jso.last",
			// the same as varRef["..jso.last"] in script. If that slot is null, the error text is
			// stored on edvServer.Error and is also returned in place of an object.
			if(Microsoft.JScript.Equality.JScriptEquals((varLast = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)Microsoft.JScript.Convert.ToObject((_engine.ScriptObjectStackTop()), _engine)).GetDefaultThisObject(), varRef, new System.Object[] {"..jso.last"}, false, true, _engine)), System.DBNull.Value))
				return EDV.EDVServer.edvServer.Error = "varLast == null";
			// Uses script truthiness: a missing, false, zero or empty reset keeps the cache, while
			// any truthy value forces a rebuild.
			bool rebuild = Microsoft.JScript.Convert.ToBoolean(reset, true);
			if(!rebuild){
				varLastRead.obj = Microsoft.JScript.Convert.ToObject(varLast, _engine);
				last = varLastRead.GetNonMissingValue();
				// An empty cache triggers a rebuild just as an explicit reset does.
				rebuild = Microsoft.JScript.Equality.JScriptEquals(last, System.DBNull.Value);
			}
			if(rebuild){
				last = (_engine.GetOriginalObjectConstructor().ConstructObject());
				scriptRow = null;
				// Points the Select binding at varRef["..Data"]. The call that follows passes an
				// empty first argument and "SortIndex" as the second.
				dataSelect.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)Microsoft.JScript.Convert.ToObject((_engine.ScriptObjectStackTop()), _engine)).GetDefaultThisObject(), varRef, new System.Object[] {"..Data"}, false, true, _engine), _engine);
                                for(System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(dataSelect.Call(new System.Object[] {"", "SortIndex"}, false, false, _engine), _engine)); rowEnumerator.MoveNext(); ){
					System.Object row = rowEnumerator.Current;
					scriptRow = row;
					// Looks up this row's Section in the result object. For example, rows (A,x),
					// (A,y) and (B,x) produce {A:{x:row1, y:row2}, B:{x:row3}}.
					var section = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)Microsoft.JScript.Convert.ToObject((_engine.ScriptObjectStackTop()), _engine)).GetDefaultThisObject(), last, new System.Object[] {Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)Microsoft.JScript.Convert.ToObject((_engine.ScriptObjectStackTop()), _engine)).GetDefaultThisObject(), scriptRow, new System.Object[] {"Section"}, false, true, _engine)}, false, true, _engine);
					// The first row of a section creates that section's object and stores it on
					// last under the section name.
					if(section == null)
						Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(last, new System.Object[] {Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)Microsoft.JScript.Convert.ToObject((_engine.ScriptObjectStackTop()), _engine)).GetDefaultThisObject(), scriptRow, new System.Object[] {"Section"}, false, true, _engine)}, section = (_engine.GetOriginalObjectConstructor().ConstructObject()));
					// Stores the whole row under its Key. If a later row in enumeration order has
					// the same Section and Key, it overwrites the earlier one.
					Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(section, new System.Object[] {Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)Microsoft.JScript.Convert.ToObject((_engine.ScriptObjectStackTop()), _engine)).GetDefaultThisObject(), scriptRow, new System.Object[] {"Key"}, false, true, _engine)}, scriptRow);
					// Uses script loose equality. Each matching row overwrites edvServer.Info, so
					// the last match wins.
					if(keyEquality.EvaluateEquality(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)Microsoft.JScript.Convert.ToObject((_engine.ScriptObjectStackTop()), _engine)).GetDefaultThisObject(), scriptRow, new System.Object[] {"Key"}, false, true, _engine), "TypeInfoChargnt3"))
						EDV.EDVServer.edvServer.Info = "TypeInfoChargnt3 = " + Microsoft.JScript.Convert.ToString(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)Microsoft.JScript.Convert.ToObject((_engine.ScriptObjectStackTop()), _engine)).GetDefaultThisObject(), scriptRow, new System.Object[] {"Value"}, false, true, _engine), true);
				}
				// Writes the rebuilt object back into "..jso.last". Later calls without reset then
				// return this object and skip the Select.
				varLastWrite.obj = Microsoft.JScript.Convert.ToObject(varLast, _engine);
				varLastWrite.SetValue(last);
			}
			return last;
		}
	} // class __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_DATA_JSO
} // namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
