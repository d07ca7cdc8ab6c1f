/*
 * Builds a complete HTML page as a string for a server-side variable and registers itself as the
 * script object of that variable's parent. The constructor hooks the instance to its parent, and
 * Where writes the page through a local echo buffer: head metadata, CSS and HEAD blocks, title,
 * body attributes, then one of three body layouts. Values from the loosely typed `arguments`
 * object and from variables are read through the small JScript helpers at the end. Those helpers
 * apply JScript rules for truth, equality and text conversion.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
  using System;
  using System.Text;
  using Microsoft.JScript;
  using EDV.EDVInterfaces;
  using JSConvert = Microsoft.JScript.Convert;
  
  
  [System.Serializable()]
  public class __VELDETEC__ADMIN_PARAMETRAGE_HTML_MAIN_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
    
    /// <summary>
    /// Holds the script text as a string; Where carries out the same steps in C#.
    /// </summary>
    public static object _edvjsc_source = "var subVar;\r\necho(\"<!DOCTYPE html>\\r\\n<html xmlns=\\\"http://www.w3.org/1999/xhtml\\\" xml:lang=\\\"fr\\\" lang=\\\"fr\\\">\\r\\n<head>\");\r\n\r\necho(\"<meta http-equiv=\\\"X-UA-Compatible\\\" content=\\\"IE=edge,chrome=1\\\"/>\");\r\n\r\n\r\nvar edvRoot, edvAppli;\r\nif(!arguments) arguments = {};\r\nif(arguments.Main && arguments.Main.Inner)\r\n\tedvRoot = edvTools.Domain(arguments.Main.Inner);\r\nelse if(edvSender.NameUpper.EndsWith(\"VISUAL.HTML.MAIN.HTML\"))\r\n\tedvRoot = edvSender.Name.Substring(0, edvSender.Name.Length - \"VISUAL.HTML.MAIN.HTML\".length);\r\nelse {\r\n\tedvAppli = edvSender[\"..edvAppli\"];\r\n\tif(edvAppli != null)\r\n\t\tedvRoot = edvAppli.Domain;\r\n\telse\r\n\t\tedvRoot = edvTools.Domain(edvSender.Domain);\r\n}\r\necho(\"\\r\\n<meta name=\\\"viewport\\\" content=\\\"width=device-width\\\"/>\\r\\n<meta name=\\\"generator\\\" content=\\\"EDV\\\"/>\\r\\n<meta http-equiv=\\\"Content-Type\\\" content=\\\"text/html;charset=utf-8\\\"/>\\r\\n<meta name=\\\"edvRoot\\\" content=\\\"\");\r\necho(edvRoot);\r\necho(\"\\\"/>\\r\\n\");\r\nsubVar = edvSender[\"..CSS\"];\r\n\tif(subVar == null) edvechocode(edv[\"{Web}\"].CSS, arguments); else edvechocode(subVar, arguments);\r\n\tsubVar = edvSender[\"..HEAD\"];\r\n\tif(subVar == null) edvechocode(edv[\"{Web}\"].HEAD, arguments); else edvechocode(subVar, arguments);\r\necho(\"<title>\");\r\nvar appTitle;\r\n\t\tsubVar = edvSender[\"..Title\"];\r\n\t\tif(subVar == null)\r\n\t\t\tsubVar = edvAppli && edvAppli != null ? edvAppli[\"Title\"] : edvSender[\"..edvAppli.Title\"];\r\n\t\tif(subVar == null){\r\necho(\"JaldeVel\");\r\n} else {\r\n\t\t\tappTitle = subVar.Value;\r\necho(appTitle);\r\n}\r\necho(\"</title>\\r\\n</head>\\r\\n<body class=\\\"edv\\\"\");\r\n\r\necho(arguments.style ? \" style=\\\"\" + arguments.style + \"\\\"\" : \"\");\r\n\r\necho(arguments.onload ? \" onload=\\\"\" + arguments.onload + \"\\\"\" : \"\");\r\n\r\necho(arguments.spellcheck !== true ? \" spellcheck=\\\"false\\\"\" : \"\");\r\necho(\">\\r\\n\");\r\nif(arguments.mainInnerContent){\r\necho(\"<div id=\\\"MainInner\\\">\");\r\n\r\necho(arguments.mainInnerContent);\r\n\r\necho(\"</div>\");\r\n}\r\nelse if(arguments.Main && arguments.Main.Inner){\r\necho(\"<div id=\\\"MainInner\\\">\");\r\n\r\necho(edvSender[arguments.Main.Inner].Where(arguments, edvClient));\r\n\r\necho(\"</div>\");\r\n}\r\nelse {\r\necho(\"<div id=\\\"MainHeader\\\">\");\r\n\r\necho(\"<div id=\\\"MainTitle\\\">\");\r\nif(appTitle == null){\r\necho(\"<a href=\\\"mailto:\");\r\necho(edv[\"{Sys}\"].Admin.User.EMail);\r\necho(\"\\\"><img src=\\\"Images/EDV.png\\\" border=\\\"0\\\" width=\\\"16\\\"/></a>&nbsp;<b>EDV</b><small>ariables</small>&nbsp;<a href=\\\"mailto:\");\r\necho(edv[\"{Sys}\"].Admin.User.EMail);\r\necho(\"\\\"><img src=\\\"Images/EDVInv.png\\\" border=\\\"0\\\" height=\\\"16\\\"/></a>\");\r\n} else echo(appTitle);\r\necho(\"</div>\");\r\n\r\necho(\"</div>\");\r\n\r\necho(\"<div id=\\\"MainInner\\\">\");\r\n\r\n\t\tsubVar = edvClient.GetVarLinked(edvSender[\"...\"]); \r\n\t\tif(subVar != null && subVar.ValueType == EDVType.Code && subVar.ShortName == \"HTML\")\r\n\t\t\tedvechocode(subVar); \r\n\t\t\r\n\t\telse if (edvSender.NameUpper.EndsWith(\".MAIN.HTML\"))\r\n\t\t\tedvechocode(edvSender.Parent.Parent);\r\n\t\telse if (edvSender != me) \r\n\t\t\tedvechocode(edvSender);\r\n\t\telse {\r\necho(\"<div class=\\\"edvError\\\">Appel récursif de .{Web}.Main</div>\");\r\n}\r\necho(\"</div>\\r\\n\\t<div id=\\\"MainFooter\\\" align=\\\"right\\\">\");\r\n\r\n\tif(!arguments || !arguments.noEDVFoot){\r\necho(\"<br/><br/>\");\r\n\r\necho(\"<i><small>designed with <a href=\\\"http://designer.example\\\" target=\\\"_blank\\\">JaldeVel</a></small></i>\");\r\n}\r\necho(\"</div>\");\r\n}\r\necho(\"</body>\\r\\n</html>\");";
    
    public const double _edvjsc_time = 1.833186701665582E+21;
    
    public static int _edvjsc_line = 37938;
    
    /// <summary>
    /// Stores the parent of `v` as `me` and registers this instance as that parent's script object;
    /// with no parent nothing is registered.
    /// </summary>
    public __VELDETEC__ADMIN_PARAMETRAGE_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
        me = (EDV.EDVServer.Variable)v.Parent;
        if(me == null) return;
        me.jscObject = this;
    }
    
    /// <summary>
    /// Produces the page text for `edvSender`, using `edvJSData.Arguments` as options such as
    /// style, onload, spellcheck, mainInnerContent, Main.Inner and noEDVFoot.
    /// </summary>
    public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
        StringBuilder _echocode = null;
        // Appends to a lazily created builder; booleans become "true"/"false", and values
        // JScript-equal to DBNull become empty text.
        void echo(object expr, bool newLine = false) {
            if (expr is bool)
                expr = (bool)expr ? "true" : "false";
            else if (!(expr is string))
                expr = IsNull(expr) ? "" : expr.ToString();
            if (_echocode == null)
                _echocode = new System.Text.StringBuilder();
            if (newLine) _echocode.AppendLine((string)expr);
            else _echocode.Append(expr);
        }
        // Renders another variable's code and echoes its output, passing `args` as fresh script
        // data when given, else the caller's data.
        void edvechocode(object pvar, object args = null) {
            echo(EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
        }
        object arguments = (edvJSData == null) ? null : edvJSData.Arguments;
        IVariable subVar;
        object edvRoot;
        IVariable edvAppli = null;
        object appTitle = null;
        
        echo("<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"fr\" lang=\"fr\">\r\n<head>");
        echo("<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\"/>");
        // A missing or falsy `arguments` is replaced by an empty script object, so every later
        // Member lookup has a target.
        if (!Truthy(arguments)) arguments = ((INeedEngine)this).GetEngine().GetOriginalObjectConstructor().ConstructObject();
        // The root is chosen in order: the domain of the Main.Inner path, then the sender name
        // minus its suffix, then the application's domain, then the sender's domain. For a sender
        // named "App.VISUAL.HTML.MAIN.HTML", the 21-character suffix is removed and the root is
        // "App.". The suffix test uses NameUpper, but Name is cut, so the prefix keeps its case.
        if (Truthy(Member(arguments, "Main")) && Truthy(Member(Member(arguments, "Main"), "Inner"))) edvRoot = EDV.edvTools.Domain(Text(Member(Member(arguments, "Main"), "Inner")));
        else if(edvSender.NameUpper.EndsWith("VISUAL.HTML.MAIN.HTML")) edvRoot = edvSender.Name.Substring(0, edvSender.Name.Length - "VISUAL.HTML.MAIN.HTML".Length);
        else {
            // `edvAppli` is set only on this branch; elsewhere it stays null, which makes the
            // title lookup fall back to the "..edvAppli.Title" path.
            edvAppli = edvSender["..edvAppli"];
            if(edvAppli != null) edvRoot = Member(edvAppli, "Domain");
            else edvRoot = EDV.edvTools.Domain(edvSender.Domain);
        }
        echo("\r\n<meta name=\"viewport\" content=\"width=device-width\"/>\r\n<meta name=\"generator\" content=\"EDV\"/>\r\n<meta http-equiv=\"Content-Type\" content=\"text/html;charset=utf-8\"/>\r\n<meta name=\"edvRoot\" content=\"");
        echo(edvRoot);
        echo("\"/>\r\n");
        // The sender's own CSS and HEAD variables win; otherwise the {Web} defaults are rendered,
        // each with the current arguments.
        subVar = edvSender["..CSS"];
        	if(subVar == null) edvechocode(Member(Item(edv, "{Web}"), "CSS"), arguments); else edvechocode(subVar, arguments);
        	subVar = edvSender["..HEAD"];
        	if(subVar == null) edvechocode(Member(Item(edv, "{Web}"), "HEAD"), arguments); else edvechocode(subVar, arguments);
        echo("<title>");
        	// Title lookup: the sender's Title, then the application's Title. If neither exists, a
        	// fixed name is written and `appTitle` stays null, which later selects the default
        	// header.
        	subVar = edvSender["..Title"];
        		if(subVar == null)
        			subVar = edvAppli != null ? edvAppli["Title"] : edvSender["..edvAppli.Title"];
        		if(subVar == null){
        echo("JaldeVel");
        } else {
        			appTitle = Member(subVar, "Value");
        echo(appTitle);
        }
        echo("</title>\r\n</head>\r\n<body class=\"edv\"");
        
        echo(Truthy(Member(arguments, "style")) ? " style=\"" + Text(Member(arguments, "style")) + "\"" : "");
        
        echo(Truthy(Member(arguments, "onload")) ? " onload=\"" + Text(Member(arguments, "onload")) + "\"" : "");
        
        // Only a value equal to boolean true leaves spellcheck on; the string "true" or an absent
        // value still writes spellcheck="false".
        echo(!Equals(Member(arguments, "spellcheck"), true) ? " spellcheck=\"false\"" : "");
        echo(">\r\n");
        // The body takes one of three layouts: raw mainInnerContent, the output of the Main.Inner
        // variable, or the full header, content and footer page.
        if(Truthy(Member(arguments, "mainInnerContent"))){
        echo("<div id=\"MainInner\">");
        
        echo(Member(arguments, "mainInnerContent"));
        
        echo("</div>");
        }
        else if(Truthy(Member(arguments, "Main")) && Truthy(Member(Member(arguments, "Main"), "Inner"))){
        echo("<div id=\"MainInner\">");
        
        // The Main.Inner path is resolved relative to the sender, and its Where, if it exists, is
        // called with the same arguments and client.
        echo(edvSender[Text(Member(Member(arguments, "Main"), "Inner"))]?.Where(new object[] { arguments, edvClient }));
        
        echo("</div>");
        }
        else {
        echo("<div id=\"MainHeader\">");
        
        echo("<div id=\"MainTitle\">");
        // With no application title, the header shows two mailto links to the system
        // administrator's address around the product mark.
        if(IsNull(appTitle)){
        echo("<a href=\"mailto:");
        echo(Member(Member(Member(Item(edv, "{Sys}"), "Admin"), "User"), "EMail"));
        echo("\"><img src=\"Images/EDV.png\" border=\"0\" width=\"16\"/></a>&nbsp;<b>EDV</b><small>ariables</small>&nbsp;<a href=\"mailto:");
        echo(Member(Member(Member(Item(edv, "{Sys}"), "Admin"), "User"), "EMail"));
        echo("\"><img src=\"Images/EDVInv.png\" border=\"0\" height=\"16\"/></a>");
        } else echo(appTitle);
        echo("</div>");
        
        echo("</div>");
        
        echo("<div id=\"MainInner\">");
        
        		// Content choice: a linked Code variable named HTML is rendered first. Otherwise,
        		// a sender ending in ".MAIN.HTML" renders its grandparent, and any other sender
        		// except this variable's own parent renders itself.
        		subVar = edvClient.GetVarLinked(edvSender["..."]); 
        		if(subVar != null && Equality.JScriptEquals(Member(subVar, "ValueType"), EDVType.Code) && Equality.JScriptEquals(Member(subVar, "ShortName"), "HTML"))
        			edvechocode(subVar); 
        		
        		else if (edvSender.NameUpper.EndsWith(".MAIN.HTML"))
        			edvechocode(edvSender.Parent.Parent);
        		else if (edvSender != me) 
        			edvechocode(edvSender);
        		else {
        // Reached when the sender is `me`; rendering it would call this page again.
        echo("<div class=\"edvError\">Appel récursif de .{Web}.Main</div>");
        }
        echo("</div>\r\n\t<div id=\"MainFooter\" align=\"right\">");
        
        	// The footer credit is written unless the arguments set noEDVFoot to a truthy value.
        	if(!Truthy(arguments) || !Truthy(Member(arguments, "noEDVFoot"))){
        echo("<br/><br/>");
        
        echo("<i><small>designed with <a href=\"http://designer.example\" target=\"_blank\">JaldeVel</a></small></i>");
        }
        echo("</div>");
        }
        echo("</body>\r\n</html>");
        // Returns DBNull when nothing was echoed, otherwise the accumulated page text.
        return _echocode == null ? (object)DBNull.Value : _echocode.ToString();
    }
    
    private static bool Truthy(object value) {
        // Uses JScript truthiness, so null, 0, "" and false count as false.
        return JSConvert.ToBoolean(value, true);
    }
    
    private static bool IsNull(object value) {
        // Uses JScript loose equality against DBNull.
        return Equality.JScriptEquals(value, DBNull.Value);
    }
    
    private static string Text(object value) {
        // Converts with JScript string rules.
        return JSConvert.ToString(value, true);
    }
    
    private object Member(object target, string name) {
        // Reads a named property through late binding after converting the target to a script
        // object with this instance's engine.
        return new LateBinding(name, JSConvert.ToObject(target, ((INeedEngine)this).GetEngine())).GetNonMissingValue();
    }
    
    private object Item(object target, string key) {
        // Calls the target's indexer with one key through late binding, as in `edv["{Web}"]`.
        return LateBinding.CallValue(null, target, new object[] { key }, false, true, ((INeedEngine)this).GetEngine());
    }
    
  }
}
