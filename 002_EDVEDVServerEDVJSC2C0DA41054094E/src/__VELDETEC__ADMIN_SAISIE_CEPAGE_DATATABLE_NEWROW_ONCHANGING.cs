/*
 * Runs when a new-row flag variable changes and fills in defaults for a new grape-variety row. If
 * the flag is changing and its value is true, it opens a max-id query variable and reads the NewId
 * column of that query's first row. It pads a one-character id with a leading zero, then sets the
 * row's ID, DESIGNATION, GESTIONQUOTAS and CEPAGEROUGE fields, points ROW at ROWSCOUNT, and closes
 * the query. Member reads, writes and calls go through JScript late binding, which needs the
 * engine from INeedEngine. The static helpers wrap server variable lookups and code execution, and
 * EdvDebugPause runs a debugger evaluation loop.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	[Serializable()]
public class __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_ONCHANGING : JSCVariable {

		/// <summary>
		/// Script text that ValueFromScript reproduces step by step; the static constructor sets it
		/// once.
		/// </summary>
		public static object _edvjsc_source;
public const double _edvjsc_time = 1.8331867016656034e+21;
		public static int _edvjsc_line;

		static __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_ONCHANGING ( ) 
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW.DTMAXID.OPEN\").Value = true;\r\n\r\n\tvar lNewId = (edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW.DTMAXID\").Value).Rows[0].Item[\"NewId\"].ToString();\r\n\tif (lNewId.Length == 1) lNewId = \"0\" + lNewId;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID\").Value = lNewId;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.DESIGNATION\").Value=\"Nouveau\";\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.GESTIONQUOTAS\").Value=true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.CEPAGEROUGE\").Value=false;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROWSCOUNT\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW.DTMAXID.CLOSE\").Value = true;\r\n}\r\n";
			_edvjsc_line = 32534;
		}

public override object ValueFromScript ( EDV.EDVServer.Client edvClient , EDV.EDVServer.Variable edvSender , EDV.EDVServer.EDVJSData edvJSData ) 
		{
			// Passes a null sender to Edvar, so every name is resolved through edvServer for this
			// client and script data.
			Func<string, IVariable> edvar = varName => Edvar(varName, null, edvClient, edvJSData);

			// && short-circuits, so Value is read only when Changing is true; IsTrue applies
			// JScript truthiness, so null, 0 and "" count as false.
			if (IsTrue(GetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW"), "Changing"))
				&& IsTrue(GetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW"), "Value")))
			{
				// OPEN is set before DTMAXID's Value is read, and CLOSE is set only after every
				// row field is written.
				SetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW.DTMAXID.OPEN"), "Value", true);

				object maxIdTable = GetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW.DTMAXID"), "Value");
				// CallMember with "Rows" and 0 yields the first row; the next line calls "Item"
				// with the column name in the same way.
				object firstRow = CallMember(maxIdTable, "Rows", 0);
				string lNewId = CallMember(firstRow, "Item", "NewId").ToString();
				// Pads to two characters only from a length of one: "7" becomes "07", while "12",
				// "123" and "" stay unchanged.
				if (lNewId.Length == 1) lNewId = "0" + lNewId;
				SetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID"), "Value", lNewId);
				SetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.DESIGNATION"), "Value", "Nouveau");
				SetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.GESTIONQUOTAS"), "Value", true);
				SetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.CEPAGEROUGE"), "Value", false);
				// Copies ROWSCOUNT's current value into ROW; if ROWSCOUNT holds 5, ROW becomes 5.
				SetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW"), "Value", GetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROWSCOUNT"), "Value"));
				SetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.NEWROW.DTMAXID.CLOSE"), "Value", true);
			}
			// Always returns null; the handler works only through the SetMember side effects
			// above.
			return null;
}
private void InitializeMembers ( ) 
		{
		}
public __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_NEWROW_ONCHANGING ( EDV.EDVServer.Variable v , EDV.EDVServer.Client edvClient ) 
		{
InitializeMembers();
			// Stores v in me and stops if it is null, so jscObject is linked back to this instance
			// only for a real variable.
			if((me = v) == null) 
			{
return;
			}
me.jscObject=this;
}

		private VsaEngine GetScriptEngine ( ) 
		{
			return ((INeedEngine)this).GetEngine();
		}

		private static bool IsTrue ( object value ) 
		{
			// The second argument to Convert.ToBoolean selects JScript conversion rules rather
			// than strict .NET ones.
			return Microsoft.JScript.Convert.ToBoolean(value, true);
		}

		/// <summary>
		/// Wraps target as a JScript object with this class's engine, then reads the named member
		/// through LateBinding.
		/// </summary>
		private object GetMember ( object target , string name ) 
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, GetScriptEngine());
			return binding.GetNonMissingValue();
		}

		private void SetMember ( object target , string name , object value ) 
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, GetScriptEngine());
			binding.SetValue(value);
		}

		/// <summary>
		/// Calls the named member with exactly one argument, as in Rows(0) and Item("NewId").
		/// </summary>
		private object CallMember ( object target , string name , object argument ) 
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, GetScriptEngine());
			return binding.Call(new object[] { argument }, false, true, GetScriptEngine());
		}

		public static object EdvCodeLinked ( string pvarlink , string psubvar , EDV.EDVServer.Client edvClient , EDV.EDVServer.EDVJSData edvJSData ) 
		{
			// Reads pvarlink's value as text, appends psubvar and runs the result as code; a value
			// ".A" with psubvar ".B" runs ".A.B".
			return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		}

		public static IVariable Edvar ( string varName , EDV.EDVServer.Variable edvSender , EDV.EDVServer.Client edvClient , EDV.EDVServer.EDVJSData edvJSData ) 
		{
			// A non-null sender resolves the name through its own indexer; otherwise the server
			// lookup is used.
			if (edvSender != null) return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		public static IVariable EdvarLinked ( string varLinkName , EDV.EDVServer.Client edvClient , EDV.EDVServer.EDVJSData edvJSData ) 
		{
			// Two-step indirection: the first variable's value, as a string, names the variable
			// returned.
			return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		}

		public static object EdvarValue ( string varName , EDV.EDVServer.Client edvClient , EDV.EDVServer.EDVJSData edvJSData ) 
		{
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		public static object EdvarValueSerialized ( string varName , EDV.EDVServer.Client edvClient , EDV.EDVServer.EDVJSData edvJSData ) 
		{
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Array-valued serialized data is replaced by DBNull.Value; any other value is
			// returned unchanged.
			if (value.GetType().IsArray)
				return DBNull.Value;
			return value;
		}

		public static string EdvarName ( string varName , EDV.EDVServer.Variable edvSender , EDV.EDVServer.Client edvClient , EDV.EDVServer.EDVJSData edvJSData ) 
		{
			if (edvSender != null) return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		public static IVariable EdvNew ( object source , string newName , EDV.EDVServer.Client edvClient ) 
		{
			// With no new name, returns the variable built from source; otherwise the client
			// clones it under newName.
			if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		public static object EdvCode ( object pvar , object args , EDV.EDVServer.Client edvClient , EDV.EDVServer.EDVJSData edvJSData ) 
		{
			// Non-null args replace the caller's script data with a new EDVJSData built from them.
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		public void EdvDebugPause ( int line , object localValues , object thisObject , EDV.EDVServer.EDVJSData edvJSData ) 
		{
			string toEval;
			// Loops until Pause returns null; each returned string is evaluated, and its result,
			// or an "Error : " message, becomes localValues for the next pause. A null or DBNull
			// thisObject is replaced by this, and debug id 0 is used when there is no script data.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0L : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject == DBNull.Value ? this : thisObject)) != null)
			{
				try {
					localValues = Microsoft.JScript.Eval.JScriptEvaluate(toEval, GetScriptEngine());
				}
				catch (Exception exception) {
					object msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, GetScriptEngine());
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
		}
}
}
