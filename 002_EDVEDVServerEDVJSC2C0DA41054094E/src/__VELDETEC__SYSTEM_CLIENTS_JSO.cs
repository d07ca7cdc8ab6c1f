/*
 * Exposes a server variable's value as a callable script function. The function turns the rows of
 * the parent variable's table into an object keyed by each row's IdClient. The constructor
 * compiles that function from the script text, registers this instance as the variable's script
 * object and stores a closure as its value. Each call to ivz rebuilds the map from scratch, so it
 * reflects the table as it is at call time. A truthy key returns one row object, and anything else
 * returns the whole map.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable]
	public class __VELDETEC__SYSTEM_CLIENTS_JSO : EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text kept alongside the compiled form; the same body is passed verbatim to the
		/// function expression in the constructor, so the two must be edited together.
		/// </summary>
		public static System.Object _edvjsc_source = 
		
			"(function(key){\r\n"+
			"\tvar varRef = Variable(edvServer.edvar(\".{Veldetec}.System.Clients.jso\"));\r\n"+
			"\tvar dt = varRef.Parent.Value;\r\n"+
			"\tvar jso = {};\r\n"+
			"\tfor(var r in dt.Rows){\r\n"+
			"\t\tvar item = {};\r\n"+
			"\t\tfor(var c in dt.Columns)\r\n"+
			"\t\t\titem[c.ColumnName] = r[c];\r\n"+
			"\t\titem.Key = item.IdClient;\r\n"+
			"\t\tjso[item.Key] = item;\r\n"+
			"\t}\r\n"+
			"\tif(key)\r\n"+
			"\t\treturn jso[key];\r\n"+
			"\treturn jso;\r\n"+
			"})";

		public const double _edvjsc_time = 1.8331867016688582E+21;

		public static int _edvjsc_line = 44390; 
		
		private void InitializeConstants()
		{
		}
		
		public
		__VELDETEC__SYSTEM_CLIENTS_JSO(EDVServer.Variable me, EDVServer.Client edvClient)
		{
					InitializeConstants();

			// Binds the script function to the static method ivz by name, with local slots 0 to 7
			// matching the declared script variables in order and a single parameter, key.
			Microsoft.JScript.FunctionObject function = Microsoft.JScript.FunctionExpression.JScriptFunctionExpression(typeof(__VELDETEC__SYSTEM_CLIENTS_JSO).TypeHandle, "anonymous 6", "ivz", new System.String[] {"key"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("key", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("varRef", typeof(EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("dt", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("jso", typeof(System.Object).TypeHandle, 3), new Microsoft.JScript.JSLocalField("r", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("item", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("c", typeof(System.Object).TypeHandle, 6), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 7)}, false, false, "function(key){\r\n\tvar varRef = Variable(edvServer.edvar(\".{Veldetec}.System.Clients.jso\"));\r\n\tvar dt = varRef.Parent.Value;\r\n\tvar jso = {};\r\n\tfor(var r in dt.Rows){\r\n\t\tvar item = {};\r\n\t\tfor(var c in dt.Columns)\r\n\t\t\titem[c.ColumnName] = r[c];\r\n\t\titem.Key = item.IdClient;\r\n\t\tjso[item.Key] = item;\r\n\t}\r\n\tif(key)\r\n\t\treturn jso[key];\r\n\treturn jso;\r\n}", ((Microsoft.JScript.INeedEngine)this).GetEngine());

			// The variable keeps this instance and, as its value, a closure over the function, so
			// callers invoke the variable's value to run ivz.
			me.jscObject = this;
			me.Value = new Microsoft.JScript.Closure(function);


			return;
		}

		// JScript function
		[Microsoft.JScript.JSFunctionAttribute( ( Microsoft.JScript.JSFunctionAttributeEnum.HasEngine 
                                                                        | Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject 
                                                                        | Microsoft.JScript.JSFunctionAttributeEnum.IsNested ) )]
		public static System.Object
		ivz(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object key)
		{
			// Each late binding names a property once and is pointed at a target through obj
			// before every read or write; the two Key bindings serve the write on item and the
			// later read for the map index.
			Microsoft.JScript.LateBinding rowsBinding = new Microsoft.JScript.LateBinding("Rows");
			Microsoft.JScript.LateBinding columnsBinding = new Microsoft.JScript.LateBinding("Columns");
			Microsoft.JScript.LateBinding columnNameBinding = new Microsoft.JScript.LateBinding("ColumnName");
			Microsoft.JScript.LateBinding itemKeyBinding = new Microsoft.JScript.LateBinding("Key");
			Microsoft.JScript.LateBinding idClientBinding = new Microsoft.JScript.LateBinding("IdClient");
			Microsoft.JScript.LateBinding jsoKeyBinding = new Microsoft.JScript.LateBinding("Key");

			// Looks up the variable at this path without a client or data context; the table is
			// the value of its parent, not of the variable itself.
			EDVServer.Variable varRef = (EDVServer.Variable)EDVServer.edvServer.edvar(".{Veldetec}.System.Clients.jso", ((EDVServer.Client)null),
				((EDVServer.EDVJSData)null));
			System.Object dt = varRef.Parent.Value;
			System.Object jso = v.GetOriginalObjectConstructor().ConstructObject();

			rowsBinding.obj = Microsoft.JScript.Convert.ToObject(dt, v);
			System.Collections.IEnumerator rows = 
                Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rowsBinding.GetNonMissingValue(), v));

			while(rows.MoveNext())
			{
				System.Object r = rows.Current;
				System.Object item = v.GetOriginalObjectConstructor().ConstructObject();

				// Columns are fetched and enumerated again for every row because an enumerator can
				// only be walked once.
				columnsBinding.obj = Microsoft.JScript.Convert.ToObject(dt, v);
				System.Collections.IEnumerator columns =
                    Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(columnsBinding.GetNonMissingValue(), v));

				while(columns.MoveNext())
				{
					System.Object c = columns.Current;

					columnNameBinding.obj = Microsoft.JScript.Convert.ToObject(c, v);
					System.Object[] columnIndex = new System.Object[1] {columnNameBinding.GetNonMissingValue()};

					// Copies the row's value for column c under the column's name, so each item
					// gets one property per column.
					Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(item, columnIndex, Microsoft.JScript.LateBinding.CallValue(
						((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), r,
						new System.Object[1] {c}, false, true, v));
				}

				itemKeyBinding.obj = Microsoft.JScript.Convert.ToObject(item, v);
				idClientBinding.obj = Microsoft.JScript.Convert.ToObject(item, v);
				// Copies IdClient into Key; rows sharing an IdClient end up on the same map entry,
				// and the last one enumerated wins.
				itemKeyBinding.SetValue(idClientBinding.GetNonMissingValue());

				jsoKeyBinding.obj = Microsoft.JScript.Convert.ToObject(item, v);
				System.Object[] itemIndex = new System.Object[1] {jsoKeyBinding.GetNonMissingValue()};

				Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(jso, itemIndex, item);
			}

			// Uses script truthiness, so null, undefined, an empty string or 0 all fall through
			// and return the whole map; a key of 7 instead returns only the entry stored under 7,
			// or undefined if there is none.
			if(Microsoft.JScript.Convert.ToBoolean(key, true))
			{
				return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), 
                    jso, new System.Object[1]{key}, false, true, v);
			}

			return jso;
		}
	}
}
