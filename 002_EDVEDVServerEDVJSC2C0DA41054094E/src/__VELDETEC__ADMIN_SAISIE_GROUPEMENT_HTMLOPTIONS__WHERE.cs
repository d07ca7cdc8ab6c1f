/*
 * Builds an HTML option list from the rows of a data table variable and returns it as text. Where
 * first sets the table's OPEN value to true when its STATUS equals 0, then walks Rows and writes
 * one option per row. Column 0 is both the option value and the start of the label, and column 1
 * follows a dash. Output collects in a StringBuilder that echo creates on its first write, so a
 * table with no rows yields DBNull rather than an empty string. Row values go through echoText,
 * which HTML-encodes them, while the fixed markup goes through echo unencoded.
 */
using System;
using System.Collections;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;
using EDV.EDVInterfaces;
using System.Data.OleDb;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
[Serializable()] 
public class __VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLOPTIONS__WHERE:EDV.EDVServer.EDVJSC.JSCVariable{
	public static object			_edvjsc_source;
	public const double    		_edvjsc_time = 1.8331867016658213e+21;
	public static int		_edvjsc_line;
	static __VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLOPTIONS__WHERE()
	{
		_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.STATUS\").Value == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.OPEN\").Value = true;\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE\").Rows){\r\necho(\"<option value=\\\"\");\r\necho(lRow[0]);\r\necho(\"\\\">\");\r\necho(lRow[0]);\r\necho(\" - \");\r\necho(lRow[1]);\r\necho(\"</option>\");\r\n}"; 
		_edvjsc_line = 24167;
	}
	/// <summary>
	/// Registers this instance as the jscObject of the given variable's parent; when there is no
	/// parent, me stays null and nothing is registered.
	/// </summary>
	public __VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLOPTIONS__WHERE(EDV.EDVServer.Variable		v, 		EDV.EDVServer.Client edvClient)
	{
		me = (EDV.EDVServer.Variable)v.Parent;
		if (me == null) return;
		me.jscObject = this;
	}
	public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData){
		VsaEngine engine = ((INeedEngine)this).GetEngine();
		System.Text.StringBuilder _echocode = (System.Text.StringBuilder)(null);

		// JScriptEquals is loose equality, so a STATUS that converts to 0 also opens the table,
		// and the open is set before Rows is read below.
		if(Equality.JScriptEquals(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.STATUS", edvClient, edvJSData).Value, 0))
		{
			LateBinding openValue = new LateBinding("Value", Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.OPEN", edvClient, edvJSData), engine));
			openValue.SetValue(true);
		}

		System.Object lRow = null;
		LateBinding rows = new LateBinding("Rows", Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE", edvClient, edvJSData), engine));
		// Rows is enumerated with JScript for-in rules, and each yielded row is then indexed by
		// position through CallValue.
		IEnumerator rowEnumerator = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows.GetNonMissingValue(), engine));
		while (rowEnumerator.MoveNext())
		{
			lRow = rowEnumerator.Current;
			echo(ref _echocode, "<option value=\"", engine);
			// HtmlEncode turns a double quote into &quot;, so a quote in column 0 cannot end the
			// value attribute early.
			echoText(ref _echocode, LateBinding.CallValue(this, lRow, new object[]{0}, false, true, engine), engine);
			echo(ref _echocode, "\">", engine);
			echoText(ref _echocode, LateBinding.CallValue(this, lRow, new object[]{0}, false, true, engine), engine);
			echo(ref _echocode, " - ", engine);
			echoText(ref _echocode, LateBinding.CallValue(this, lRow, new object[]{1}, false, true, engine), engine);
			echo(ref _echocode, "</option>", engine);
		}

		// The builder is null only when nothing was appended, which happens only when Rows yields
		// no rows.
		return _echocode != null ? (object)_echocode.ToString() : DBNull.Value;
	}
	/// <summary>
	/// Converts expr to text through echo into a scratch builder and appends its HTML-encoded form;
	/// for example a value of a&lt;b is appended as a&amp;lt;b.
	/// </summary>
	private static void echoText(ref System.Text.StringBuilder _echocode, object expr, VsaEngine engine)
	{
		System.Text.StringBuilder text = null;
		echo(ref text, expr, engine);
		echo(ref _echocode, text != null ? System.Net.WebUtility.HtmlEncode(text.ToString()) : "", engine);
	}
	/// <summary>
	/// Strings pass unchanged, booleans become true or false, undefined, null and DBNull become
	/// empty, and other values use ToString. Even an empty string creates the builder.
	/// </summary>
	private static void echo(ref System.Text.StringBuilder _echocode, object expr, VsaEngine engine)
	{
		switch (Typeof.JScriptTypeof(expr))
		{
			case "string" : break;
			case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
			case "datetime" :
			{
				LateBinding toString = new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(expr, engine));
				expr = toString.Call(new object[0], false, false, engine);
				break;
			}
			case "undefined" : expr = ""; break;
			default :
			{
				if (expr == null || expr is DBNull)
				{
					expr = "";
				}
				else
				{
					LateBinding toString = new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(expr, engine));
					expr = toString.Call(new object[0], false, false, engine);
				}
				break;
			}
		}
		if (_echocode == null)
			_echocode = new System.Text.StringBuilder();
		_echocode.Append(expr);
	}
}}
