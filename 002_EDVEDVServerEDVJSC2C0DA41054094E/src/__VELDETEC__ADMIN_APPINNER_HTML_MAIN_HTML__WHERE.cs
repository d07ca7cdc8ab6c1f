/*
 * Builds a complete XHTML page as one string. Where writes the doctype, the head (meta tags, an
 * edvRoot meta, CSS and HEAD fragments, a title) and the body through the echo and edvechocode
 * delegates, which append to one StringBuilder that is created on first use. The body depends on
 * arguments.Main.Inner: when it is truthy, only the variable it names is rendered inside
 * MainInner; otherwise a header with the title comes first, then the sender's content. GetMember
 * and GetItem do late-bound JScript lookups using the engine the object exposes through
 * INeedEngine, and the remaining helpers wrap edvServer lookups and rendering.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [Serializable()]
	public class __VELDETEC__ADMIN_APPINNER_HTML_MAIN_HTML__WHERE : JSCVariable
	{
		/// <summary>
		/// Registers this object as the jscObject of v's parent, which becomes me. If v has no
		/// parent, me stays null and nothing is registered.
		/// </summary>
		public __VELDETEC__ADMIN_APPINNER_HTML_MAIN_HTML__WHERE(Variable v, Client edvClient) {
			if((base.me = (Variable)v.Parent) == null) return;
			base.me.jscObject = this;
		}
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
			IVariable subVar;
			string edvRoot;
			object lTitle = null;
			StringBuilder _echocode = null;
			// The lambdas capture the local _echocode and pass it by ref, so the builder that
			// echoObject creates on the first write is kept for every later write.
			Action<object> echo = expr => echoObject(ref _echocode, expr, false);
			Action<object> edvechocode = pvar => edvechocodeObject(ref _echocode, edvClient, edvJSData, pvar, null);
			// A null edvJSData gives null arguments, which IsTrue treats as false, so the fallback
			// branches below are used.
			object arguments = edvJSData == null ? null : edvJSData.Arguments;
			echo(@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN""
			SYSTEM ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
<html xmlns=""http://www.w3.org/1999/xhtml"" xml:lang=""fr"" lang=""fr"">

<head>");
			
			echo(@"<meta http-equiv=""X-UA-Compatible"" content=""IE=edge,chrome=1""/>");
			
			// edvRoot comes from the first match: Main.Inner, then a sender name suffix, then
			// edvAppli. The suffix test uses NameUpper, so it ignores case, but the cut uses Name
			// and keeps the original case. Example: "Site.Visual.Html.Main.Html" (26 chars) minus
			// the 21-char suffix gives "Site.".
			if(IsTrue(arguments) && IsTrue(GetMember(arguments, "Main")) && IsTrue(GetMember(GetMember(arguments, "Main"), "Inner")))
				edvRoot = edvTools.Domain(Microsoft.JScript.Convert.ToString(GetMember(GetMember(arguments, "Main"), "Inner"), true));
			else if(edvSender.NameUpper.EndsWith("VISUAL.HTML.MAIN.HTML"))
				edvRoot = edvSender.Name.Substring(0, edvSender.Name.Length - "VISUAL.HTML.MAIN.HTML".Length);
			else {
				// When the sender has no edvAppli variable, edvTools.Domain is applied to the
				// sender's own Domain.
				subVar = edvSender[@"..edvAppli"];
				if(subVar != null)
					edvRoot = subVar.Domain;
				else
					edvRoot = edvTools.Domain(edvSender.Domain);
			}
			echo("\r\n<meta name=\"generator\" content=\"EDV\"/>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html;charset=utf-8\"/>\r\n<meta name=\"edvRoot\" content=\"");
			// Encoded because the value is placed inside a double-quoted attribute.
			echo(System.Net.WebUtility.HtmlEncode(edvRoot));
			echo("\"/>\r\n");
			// A CSS or HEAD variable found through the sender takes precedence over the shared
			// {WEB} defaults.
			subVar = edvSender[@"..CSS"]; if(subVar == null) edvechocode(GetMember(GetItem(edv, @"{WEB}"), "CSS")); else edvechocode(subVar);
			subVar = edvSender[@"..HEAD"]; if(subVar == null) edvechocode(GetMember(GetItem(edv, @"{WEB}"), "HEAD")); else edvechocode(subVar);
			echo(@"<title>");
			
			subVar = me["..Title"];
			if(subVar == null)
				subVar = me["..edvAppli.Title"];
			if(subVar == null)
				echo("JaldeVel");
			else {
				// Value may be DBNull. echoObject writes it as an empty string, and the header
				// test below treats it as no title.
				lTitle = subVar.Value;
				echo(lTitle);
			}
			echo("</title>\r\n</head>\r\n\r\n<body class=\"edv\">\r\n");
			// This is the same truthiness test as the edvRoot choice, so the root and the inner
			// content always come from the same Main.Inner path.
			if(IsTrue(arguments) && IsTrue(GetMember(arguments, "Main")) && IsTrue(GetMember(GetMember(arguments, "Main"), "Inner"))) {
				echo("\r\n\t<div id=\"MainInner\">");
				echo("\r\n\t\t");
				// The Main.Inner text is used as a path into the sender's indexer.
				edvechocode(edvSender[Microsoft.JScript.Convert.ToString(GetMember(GetMember(arguments, "Main"), "Inner"), true)]);
				echo("\r\n\t</div>\r\n");
			}
			else {
				echo(@"<div id=""MainHeader"">");
				
				echo("\r\n\t\t<div id=\"MainTitle\">\r\n\t\t\t");
				// With no usable title, the header shows two mailto links to the {Sys} admin
				// user's EMail, each wrapping an image.
				if(lTitle == null || lTitle is DBNull) {
					echo(@"<a href=""mailto:");
					echo(GetMember(GetMember(GetMember(GetItem(edv, @"{Sys}"), "Admin"), "User"), "EMail"));
					echo(@"""><img src=""Images/EDV.png"" border=""0"" width=""16""/></a>&nbsp;<b>EDV</b><small>ariables</small>&nbsp;<a href=""mailto:");
					echo(GetMember(GetMember(GetMember(GetItem(edv, @"{Sys}"), "Admin"), "User"), "EMail"));
					echo(@"""><img src=""Images/EDVInv.png"" border=""0"" height=""16""/></a>");
				} else echo(lTitle);
				echo("\r\n\t\t</div>\r\n\t</div>\r\n\t<div id=\"MainInner\">");
				echo("\r\n\t\t");
				// Content is chosen in this order. First, a linked "..." variable that holds code
				// and whose ShortName is exactly "HTML" (ordinal, case-sensitive). Next, a sender
				// ending in ".MAIN.HTML", which renders its grandparent. Next, any sender other
				// than {WEB}.Main. Rendering {WEB}.Main itself would re-enter this page, so an
				// error div is written instead.
				if((subVar = edvClient.GetVarLinked(edvSender[@"..."])) != null && subVar.ValueType == EDVType.Code && string.Equals(subVar.ShortName, "HTML"))
					edvechocode(subVar);
				
				else if (edvSender.NameUpper.EndsWith(".MAIN.HTML"))
					edvechocode(edvSender.Parent.Parent);
				else if (!Equality.JScriptEquals(edvSender, GetMember(GetItem(edv, "{WEB}"), "Main")))
					edvechocode(edvSender);
				else {
					echo(@"<div class=""edvError"">Appel récursif de .{WEB}.Main</div>");
				}
				echo("\r\n\t</div>\r\n");
			}
			echo("\r\n</body>\r\n</html>");
			// Every path above calls echo, so the builder exists here; the DBNull branch covers
			// only an empty buffer.
			return _echocode == null ? (object)DBNull.Value : _echocode.ToString();
		}

		public static object _edvjsc_source = @"var subVar;
echo(""<!DOCTYPE html PUBLIC \""-//W3C//DTD XHTML 1.0 Transitional//EN\""\r\n\t\t\tSYSTEM \""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\"">\r\n<html xmlns=\""http://www.w3.org/1999/xhtml\"" xml:lang=\""fr\"" lang=\""fr\"">\r\n\r\n<head>"");

echo(""<meta http-equiv=\""X-UA-Compatible\"" content=\""IE=edge,chrome=1\""/>"");


var edvRoot;
if(arguments && arguments.Main && arguments.Main.Inner)
	edvRoot = edvTools.Domain(arguments.Main.Inner);
else if(edvSender.NameUpper.EndsWith(""VISUAL.HTML.MAIN.HTML""))
	edvRoot = edvSender.Name.Substring(0, edvSender.Name.Length - ""VISUAL.HTML.MAIN.HTML"".length);
else {
	subVar = edvSender[""..edvAppli""];
	if(subVar != null)
		edvRoot = subVar.Domain;
	else
		edvRoot = edvTools.Domain(edvSender.Domain);
}
echo(""\r\n<meta name=\""generator\"" content=\""EDV\""/>\r\n<meta http-equiv=\""Content-Type\"" content=\""text/html;charset=utf-8\""/>\r\n<meta name=\""edvRoot\"" content=\"""");
echo(System.Net.WebUtility.HtmlEncode(edvRoot));
echo(""\""/>\r\n"");
subVar = edvSender[""..CSS""];
	if(subVar == null) edvechocode(edv[""{WEB}""].CSS); else edvechocode(subVar);
	subVar = edvSender[""..HEAD""];
	if(subVar == null) edvechocode(edv[""{WEB}""].HEAD); else edvechocode(subVar);
echo(""<title>"");
var lTitle;
		subVar = me[""..Title""];
		if(subVar == null)
			subVar = me[""..edvAppli.Title""];
		if(subVar == null){
echo(""JaldeVel"");
} else {
			lTitle = subVar.Value;
echo(lTitle);
}
echo(""</title>\r\n</head>\r\n\r\n<body class=\""edv\"">\r\n"");
if(arguments && arguments.Main && arguments.Main.Inner){
echo(""\r\n\t<div id=\""MainInner\"">"");

echo(""\r\n\t\t"");
edvechocode(edvSender[arguments.Main.Inner]);
echo(""\r\n\t</div>\r\n"");
}
else {
echo(""<div id=\""MainHeader\"">"");

echo(""\r\n\t\t<div id=\""MainTitle\"">\r\n\t\t\t"");
if(lTitle==null){
echo(""<a href=\""mailto:"");
echo(edv[""{Sys}""].Admin.User.EMail);
echo(""\""><img src=\""Images/EDV.png\"" border=\""0\"" width=\""16\""/></a>&nbsp;<b>EDV</b><small>ariables</small>&nbsp;<a href=\""mailto:"");
echo(edv[""{Sys}""].Admin.User.EMail);
echo(""\""><img src=\""Images/EDVInv.png\"" border=\""0\"" height=\""16\""/></a>"");
} else echo(lTitle);
echo(""\r\n\t\t</div>\r\n\t</div>\r\n\t<div id=\""MainInner\"">"");

echo(""\r\n\t\t"");
subVar = edvClient.GetVarLinked(edvSender[""...""]); 
		if(subVar != null && subVar.ValueType == EDVType.Code && subVar.ShortName == ""HTML"")
			edvechocode(subVar); 
		
		else if (edvSender.NameUpper.EndsWith("".MAIN.HTML""))
			edvechocode(edvSender.Parent.Parent);
		else if (edvSender != edv[""{WEB}""].Main) 
			edvechocode(edvSender);
		else {
echo(""<div class=\""edvError\"">Appel récursif de .{WEB}.Main</div>"");
}
echo(""\r\n\t</div>\r\n"");
}
echo(""\r\n</body>\r\n</html>"");";
		public const double _edvjsc_time = 1.833186701665383e+21;

		public static int _edvjsc_line = 50862;

		/// <summary>
		/// JScript truthiness applies, so null, an empty string, 0 and false all count as false.
		/// </summary>
		private static bool IsTrue(object value) {
			return Microsoft.JScript.Convert.ToBoolean(value, true);
		}
		/// <summary>
		/// Converts obj to a JScript object with the current engine, then reads the named member
		/// through late binding, as in obj.name.
		/// </summary>
		private object GetMember(object obj, string name) {
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(obj, engine);
			return binding.GetNonMissingValue();
		}
		/// <summary>
		/// Performs a bracket-style call with key as the single argument, the equivalent of
		/// obj[key] in script.
		/// </summary>
		private object GetItem(object obj, string key) {
			return LateBinding.CallValue(this, obj, new object[] { key }, false, true, ((INeedEngine)this).GetEngine());
		}
		/// <summary>
		/// Booleans become lowercase "true"/"false" in JScript style, unlike .NET's "True". Null
		/// and DBNull become empty strings. newLine selects AppendLine.
		/// </summary>
		private static void echoObject(ref StringBuilder _echocode, object expr, bool newLine) {
				if (expr is bool) expr = (bool)expr ? "true" : "false";
				else if (!(expr is string)) expr = expr == null || expr is DBNull ? "" : expr.ToString();
				if (_echocode == null)
					_echocode = new StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr.ToString());
				else _echocode.Append(expr);
			}
		/// <summary>
		/// Renders pvar through edvServer.edvcode and echoes the result. When args is null, the
		/// caller's edvJSData is passed on; otherwise a new EDVJSData wraps args.
		/// </summary>
		private static void edvechocodeObject(ref StringBuilder _echocode, Client edvClient, EDVJSData edvJSData, object pvar, object args) {
				echoObject(ref _echocode, edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args)), false);
			}
		/// <summary>
		/// The variable name is the value of the link variable, and psubvar is appended unless the
		/// name already ends with it. Example: "A.B" with ".HTML" gives "A.B.HTML"; "A.HTML" is
		/// left unchanged.
		/// </summary>
		private static void edvechocodelinkedObject(ref StringBuilder _echocode, Client edvClient, EDVJSData edvJSData, string pvarlink, string psubvar){
				string varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(!string.IsNullOrEmpty(psubvar) && !varName.EndsWith(psubvar)) varName += psubvar;
				echoObject(ref _echocode, edvServer.edvcode(varName, edvClient, edvJSData), false);
			}
		/// <summary>
		/// Unlike the echoing variant, this appends psubvar without checking the existing suffix.
		/// </summary>
		private static object edvcodelinkedObject(Client edvClient, EDVJSData edvJSData, string pvarlink, string psubvar) {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}
		/// <summary>
		/// With a sender, the name is resolved relative to that sender; otherwise it goes through
		/// the server-wide edvar lookup.
		/// </summary>
		private static IVariable edvarObject(Client edvClient, EDVJSData edvJSData, string varName, Variable edvSender) {
				if (edvSender != null) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}
		private static IVariable edvarlinkedObject(Client edvClient, EDVJSData edvJSData, string varLinkName) {
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}
		private static object edvarvalueObject(Client edvClient, EDVJSData edvJSData, string varName) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}
		/// <summary>
		/// Array serialized values are returned as DBNull; any other value is returned as is.
		/// </summary>
		private static object edvarvalueserializedObject(Client edvClient, EDVJSData edvJSData, string varName)	{
				object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return DBNull.Value;
				return value;
			}
		private static string edvarnameObject(Client edvClient, EDVJSData edvJSData, string varName, Variable edvSender) {
				if (edvSender != null) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
		/// <summary>
		/// A null newName returns the variable built from the model; otherwise the client clones it
		/// under newName.
		/// </summary>
		private static IVariable edvnewObject(Client edvClient, object source, string newName) {
				if (newName == null) return Variable.FromModel(source);
				return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
			}
		private static object edvcodeObject(Client edvClient, EDVJSData edvJSData, object pvar, object args) {
				return edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args));
			}
		/// <summary>
		/// Loops while EDVDebug.Pause returns text. Each text is evaluated in the engine, and its
		/// result, or an "Error : " message, becomes localValues for the next pause. The debug id
		/// is 0 without edvJSData, and a null or DBNull thisObject is replaced by this.
		/// </summary>
		private void edvDebugPauseObject(EDVJSData edvJSData, int line, object localValues, object thisObject) {
				VsaEngine engine = ((INeedEngine)this).GetEngine();
				string toEval;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject is DBNull ? this : thisObject) ) != null)
					try {	localValues = Eval.JScriptEvaluate(toEval, engine); } 
					catch (Exception msg) { localValues = "Error : " + Microsoft.JScript.Convert.ToString(Try.JScriptExceptionValue(msg, engine), true); }
			}
	}
}
