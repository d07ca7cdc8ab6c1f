/*
 * Updates rows of the `.{VELDETEC}.SYNCHRO.RELATIONS` data table from script arguments, with every
 * object access late-bound through the JScript runtime. `Where` runs in one of two modes. With a
 * `clear` argument, it empties one column of one row. With a `synchro` argument, it turns
 * comma-separated field lists into parallel arrays and writes each entry into the row matching its
 * `Local`/`Distant` pair. The private helpers wrap `LateBinding` for member reads, writes, calls
 * and indexing, and all of them get the engine through `GetScriptEngine`.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	[Serializable]
	public class __VELDETEC__SYNCHRO_RELATIONS_UPDATEROWS__WHERE : JSCVariable {
		/// <summary>
		/// Registers this object as the parent variable's `jscObject`; if the parent is not a
		/// `Variable`, the constructor returns without registering anything.
		/// </summary>
		public __VELDETEC__SYNCHRO_RELATIONS_UPDATEROWS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){
			me = (v.Parent as EDV.EDVServer.Variable);
			if(me == null) return;
			me.jscObject = this;
		}
		
		public static object _edvjsc_source = "var synchro;\r\nif(!arguments) return(\"arguments manquants\");\r\nvar dataTable = edvar(\".{VELDETEC}.SYNCHRO.RELATIONS\").Value;\r\nif(arguments.clear) {\r\n\tvar rows = dataTable.Select(\"Local = '\" + arguments.Local + \"'\"\r\n\t\t+ \"AND Distant = '\" + arguments.Distant + \"'\");\r\n\tif(rows.Count == 0)\r\n\t\treturn(\"Ligne introuvable : \" + edvjs.json(arguments));\r\n\t\r\n\trows[0][arguments.clear] = DBNull.Value;\r\n\treturn(\"\");\r\n}\r\nif(!(synchro = arguments.synchro)) return(\"\");\r\nsynchro.Local = synchro.Local.split(\",\");\r\nsynchro.Distant = synchro.Distant.split(\",\");\r\nsynchro.Enabled = synchro.Enabled.split(\",\");\r\nsynchro.MediaEnabled = synchro.MediaEnabled.split(\",\");\r\nsynchro.Follow = synchro.Follow.split(\",\");\r\nsynchro.Media = synchro.Media.split(\",\");\r\nsynchro.Path = synchro.Path.split(\",\");\r\nsynchro.Period = synchro.Period.split(\",\");\r\nsynchro.Directions = synchro.Directions.split(\",\");\r\nfor(var i : int = 0; i < synchro.Local.length; i++){\r\n\tvar rows = dataTable.Select(\"Local = '\" + synchro.Local[i] + \"'\"\r\n\t\t+ \"AND Distant = '\" + synchro.Distant[i] + \"'\");\r\n\tif(rows.Count == 0)\r\n\t\tcontinue;\r\n\trows[0][\"Enabled\"] = synchro.Enabled[i] == \"true\";\r\n\trows[0][\"Follow\"] = synchro.Follow[i] == \"true\";\r\n\trows[0][\"Media\"] = synchro.Media[i];\r\n\trows[0][\"MediaEnabled\"] = synchro.MediaEnabled[i] == \"true\";\r\n\trows[0][\"Path\"] = synchro.Path[i];\r\n\trows[0][\"Period\"] = synchro.Period[i] != \"\" ? int(synchro.Period[i]) : null;\r\n\trows[0][\"Directions\"] = !synchro.Directions[i] || isNaN(synchro.Directions[i]) ? null : synchro.Directions[i];\r\n}";
		
		public const double _edvjsc_time = 1.8331867016682364E+21;
		
		public static int _edvjsc_line = 50170;

		/// <summary>
		/// Returns a status string or `DBNull.Value`. The string is empty on an early success and
		/// holds a message when arguments or the row are missing.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			object arguments = (edvJSData == null ? null : edvJSData.Arguments);
			// `ToBoolean` is false for null, undefined or an empty string, so a null `edvJSData`
			// also ends here.
			if(!JSConvert.ToBoolean(arguments, true)) return "arguments manquants";
			object synchro;
			object dataTable = edvServer.edvar(".{VELDETEC}.SYNCHRO.RELATIONS", edvClient, edvJSData).Value;
			// `clear` holds a column name: that column of the first row matching `Local` and
			// `Distant` is set to `DBNull.Value`.
			if(JSConvert.ToBoolean(GetMember(arguments, "clear"), true)) {
				object rows = CallMember(dataTable, "Select", "Local = '" + FilterValue(GetMember(arguments, "Local")) + "'" + "AND Distant = '" + FilterValue(GetMember(arguments, "Distant")) + "'");
				// When no row matches, the message includes the arguments serialized as JSON.
				if(Equality.JScriptEquals(GetMember(rows, "Count"), 0))
					return "Ligne introuvable : " + edvjs.json(arguments, false);
				
				SetIndexed(GetIndexed(rows, 0), GetMember(arguments, "clear"), DBNull.Value);
				return "";
			}
			// Without `clear` or `synchro` there is nothing to do, and an empty string is
			// returned.
			if(!JSConvert.ToBoolean(synchro = GetMember(arguments, "synchro"), true)) return "";
			// Each of the nine fields becomes an array of the same position order, e.g. `Local`
			// "a,b" and `Distant` "x,y" address rows (a,x) then (b,y).
			SplitMember(synchro, "Local");
			SplitMember(synchro, "Distant");
			SplitMember(synchro, "Enabled");
			SplitMember(synchro, "MediaEnabled");
			SplitMember(synchro, "Follow");
			SplitMember(synchro, "Media");
			SplitMember(synchro, "Path");
			SplitMember(synchro, "Period");
			SplitMember(synchro, "Directions");
			// The entry count comes from the length of `Local` only; index `i` is then read from
			// every other array.
			for(int i = 0; Relational.JScriptCompare(i, GetMember(GetMember(synchro, "Local"), "length")) < 0; i++){
				object rows = CallMember(dataTable, "Select", "Local = '" + FilterValue(GetMemberItem(synchro, "Local", i)) + "'" + "AND Distant = '" + FilterValue(GetMemberItem(synchro, "Distant", i)) + "'");
				// Pairs with no matching row are skipped without any message.
				if(Equality.JScriptEquals(GetMember(rows, "Count"), 0))
					continue;
				// Only the exact string "true" stores true; "True" or "1" store false.
				SetIndexed(GetIndexed(rows, 0), "Enabled", Equality.JScriptEquals(GetMemberItem(synchro, "Enabled", i), "true"));
				SetIndexed(GetIndexed(rows, 0), "Follow", Equality.JScriptEquals(GetMemberItem(synchro, "Follow", i), "true"));
				SetIndexed(GetIndexed(rows, 0), "Media", GetMemberItem(synchro, "Media", i));
				SetIndexed(GetIndexed(rows, 0), "MediaEnabled", Equality.JScriptEquals(GetMemberItem(synchro, "MediaEnabled", i), "true"));
				SetIndexed(GetIndexed(rows, 0), "Path", GetMemberItem(synchro, "Path", i));
				// An empty `Period` stores `DBNull.Value`; otherwise it is converted to an int, so
				// "15" stores 15.
				SetIndexed(GetIndexed(rows, 0), "Period", !Equality.JScriptEquals(GetMemberItem(synchro, "Period", i), "") ? (object)JSConvert.ToInt32(GetMemberItem(synchro, "Period", i)) : DBNull.Value);
				// An empty or non-numeric `Directions` (e.g. "abc", where `isNaN` is true) stores
				// `DBNull.Value`; a numeric one such as "3" is stored as the string itself.
				SetIndexed(GetIndexed(rows, 0), "Directions", !JSConvert.ToBoolean(GetMemberItem(synchro, "Directions", i), true) || GlobalObject.isNaN(GetMemberItem(synchro, "Directions", i)) ? DBNull.Value : GetMemberItem(synchro, "Directions", i));
			}
			return DBNull.Value;
		}

		private VsaEngine GetScriptEngine() {
			return ((INeedEngine)this).GetEngine();
		}

		/// <summary>
		/// Doubles single quotes so the value stays inside the filter's quoted literal: `O'Brien`
		/// becomes `O''Brien`.
		/// </summary>
		private static string FilterValue(object value) {
			return JSConvert.ToString(value, true).Replace("'", "''");
		}

		/// <summary>
		/// Reads a named property late-bound, after converting the target to a script object.
		/// </summary>
		private object GetMember(object target, string name) {
			LateBinding binding = new LateBinding(name);
			binding.obj = JSConvert.ToObject(target, GetScriptEngine());
			return binding.GetNonMissingValue();
		}

		private void SetMember(object target, string name, object value) {
			LateBinding binding = new LateBinding(name);
			binding.obj = JSConvert.ToObject(target, GetScriptEngine());
			binding.SetValue(value);
		}

		/// <summary>
		/// Reads `target.name[index]`: the call uses bracket (indexer) access on the named member,
		/// with `index` as the key.
		/// </summary>
		private object GetMemberItem(object target, string name, int index) {
			LateBinding binding = new LateBinding(name);
			binding.obj = JSConvert.ToObject(target, GetScriptEngine());
			return binding.Call(new object[] { index }, false, true, GetScriptEngine());
		}

		/// <summary>
		/// Invokes the named member as a method with `args`, without bracket semantics.
		/// </summary>
		private object CallMember(object target, string name, params object[] args) {
			LateBinding binding = new LateBinding(name);
			binding.obj = JSConvert.ToObject(target, GetScriptEngine());
			return binding.Call(args, false, false, GetScriptEngine());
		}

		/// <summary>
		/// Replaces a string property in place with the array from `split(",")`.
		/// </summary>
		private void SplitMember(object target, string name) {
			SetMember(target, name, CallMember(GetMember(target, name), "split", ","));
		}

		/// <summary>
		/// Indexes the target directly, used for `rows[0]`.
		/// </summary>
		private object GetIndexed(object target, object index) {
			return LateBinding.CallValue(target, target, new object[] { index }, false, true, GetScriptEngine());
		}

		/// <summary>
		/// Assigns `target[index] = value`, here a column of a data row.
		/// </summary>
		private static void SetIndexed(object target, object index, object value) {
			LateBinding.SetIndexedPropertyValueStatic(target, new object[] { index }, value);
		}
	}
}
