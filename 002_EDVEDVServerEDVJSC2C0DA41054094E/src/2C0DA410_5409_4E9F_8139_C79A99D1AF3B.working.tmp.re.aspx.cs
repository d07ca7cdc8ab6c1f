/*
 * Builds the HTML `<option>` list for a data table variable. If the table's status value equals 0,
 * it first sets the table's open flag to true, and only then reads `Rows`. Each row becomes an
 * option whose value is column 0 and whose text is "column0 - column1", HTML-encoded. `echo`
 * appends all output to a builder that it creates only on the first write.
 */
using System;
using System.Collections;
using System.Net;
using System.Text;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
[Serializable]
public class __VELDETEC__ADMIN_SAISIE_TARE_HTMLOPTIONS__WHERE : JSCVariable {
 public static object _edvjsc_source;  public const double _edvjsc_time = 1.8331867016676885E+21;  public static int _edvjsc_line;
static __VELDETEC__ADMIN_SAISIE_TARE_HTMLOPTIONS__WHERE(){
_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.STATUS\").Value == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.OPEN\").Value = true;\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE\").Rows){\r\necho(\"<option value=\\\"\");\r\necho(lRow[0]);\r\necho(\"\\\">\");\r\necho(lRow[0]);\r\necho(\" - \");\r\necho(lRow[1].ToString());\r\necho(\"</option>\");\r\n}";
_edvjsc_line = 13181;} // cctor
//Constructor
private void InitializeMembers(){}
public  __VELDETEC__ADMIN_SAISIE_TARE_HTMLOPTIONS__WHERE(Variable v, Client edvClient){ InitializeMembers();
  // The variable's parent becomes `me`, and this object is attached to it as `jscObject`; when
  // there is no parent, the constructor stops before either step.
  IVariable parent;me=((Variable)(parent = v.Parent));if(parent==null)return;me.jscObject = this;}
//{end of constructor}
   public override object  Where( Client edvClient,Variable edvSender,EDVJSData edvJSData)
{
VsaEngine engine = ((INeedEngine)this).GetEngine();
StringBuilder _echocode = null;
IVariable status = edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.STATUS", edvClient, edvJSData);
// `JScriptEquals` compares with JScript's loose equality, so a status of 0 as a double or as the
// string "0" also counts as zero.
if (Equality.JScriptEquals(new LateBinding("Value", status).GetNonMissingValue(), 0))
	new LateBinding("Value", edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.OPEN", edvClient, edvJSData)).SetValue(true);
IVariable table = edvServer.edvar(".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE", edvClient, edvJSData);
object rows = new LateBinding("Rows", table).GetNonMissingValue();
// The row collection is turned into a JScript for-in enumerator, so any enumerable `Rows` value
// works.
IEnumerator rowEnumerator = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows, engine));
while (rowEnumerator.MoveNext()){
object lRow = rowEnumerator.Current;
echo(ref _echocode, "<option value=\"", engine);
// Column 0 is read and encoded twice, once for the attribute and once for the text. Encoding
// quotes keeps a value from closing the attribute early.
echo(ref _echocode, htmlEncode(GetItem(lRow, 0, engine), engine), engine);
echo(ref _echocode, "\">", engine);
echo(ref _echocode, htmlEncode(GetItem(lRow, 0, engine), engine), engine);
echo(ref _echocode, " - ", engine);
echo(ref _echocode, htmlEncode(GetItem(lRow, 1, engine).ToString(), engine), engine);
echo(ref _echocode, "</option>", engine);
}
// With no rows nothing is echoed and the builder stays null, so the caller gets `DBNull.Value`
// instead of an empty string.
return _echocode != null ? (object)_echocode.ToString() : DBNull.Value;}

private static string htmlEncode(object expr, VsaEngine engine){
				StringBuilder text = null;
				// The value is first turned into text by the rules in `echo`, and only then
				// encoded.
				echo(ref text, expr, engine);
				return text != null ? WebUtility.HtmlEncode(text.ToString()) : "";
			}

private static object GetItem(object row, int index, VsaEngine engine){
				// This is a late-bound indexed read, `row[index]`, so the row may be any indexable
				// object.
				return LateBinding.CallValue(null, row, new object[] { index }, false, true, engine);
			}

private static void echo(ref StringBuilder _echocode, object expr, VsaEngine engine){
				// Booleans become lowercase "true" or "false" rather than .NET's "True"; null and
				// `DBNull` become "".
				if (expr is bool) expr = (bool)expr ? "true" : "false";
				else if (expr == null || expr is DBNull) expr = "";
				else if (!(expr is string)) expr = new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(expr, engine)).Call(new object[0], false, false, engine);
				if (_echocode == null)
					_echocode = new StringBuilder();
				_echocode.Append(expr);
			}
}}
