/*
 * Renders an administration home page as one HTML string for a client request. Where appends
 * fragments in a fixed order through echo into a single builder: a heading with the Poste Key and
 * NomLong values, then the output of the statistics document's own Where, then optional automaton
 * state checkboxes, then an optional error block. Values are read from the edv object by
 * late-bound member walks in edvmember. Methods on script objects are invoked through edvcall, and
 * server variables are fetched by name through edvar. The constructor attaches the instance to the
 * parent of the variable it receives.
 */
using System;
using EDV;
using EDV.EDVInterfaces;

using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {



[Serializable]

public class __VELDETEC__ADMIN_ACCUEIL_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable{

  /// <summary>
  /// Script text holding the same statements that Where carries out in C#, in the same order, kept
  /// as a static string.
  /// </summary>
  public  static Object _edvjsc_source =
    "echo(\"<h2 style=\\\"display:inline-block; text-align: center;\\\">Bienvenue sur le site d'administration de votre Veldetec\\r\\n<div style=\\\"font-size: small; margin-top: 8px;\\\">\");\r\n" +
    "echo(edv.Veldetec.System.Poste.Key.Value);\r\n" +
    "echo(\" - \");\r\n" +
    "echo(edv.Veldetec.System.Poste.NomLong.Value);\r\n" +
    "echo(\"</div>\\r\\n</h2>\\r\\n\\r\\n<div style=\\\"margin-top:2em; margin-left:1em;\\\">\\r\\n\");\r\n" +
    "echo ( edvar(\".{HTML}.EDVSTAT.DOCUMENT\").Where(arguments, edvSender[\"..edvStats.Controles.General\"], edvClient) );\r\n" +
    "echo(\"\\r\\n</div>\\r\\n\\r\\n\");\r\n" +
    "if(edv.Veldetec.Synchro.Automate.Enabled.Value\r\n" +
    "|| !edv.Veldetec.Synchro.Automate.DisableIsNormal.Value\r\n" +
    "|| edv.Veldetec.Synchro.Automate.Run.Value){\r\n" +
    "echo(\"\\r\\n\\t<div style=\\\"margin-top:2em; margin-left:1em;\\\">\\r\\n\\t\");\r\n" +
    "echo(edv.HTML.CheckBox({\r\n" +
    "\t\tlabelFalse : \"Automate de synchronisation arrêté\"\r\n" +
    "\t\t, classFalse : \"edvimgAlert\"\r\n" +
    "\t\t, labelTrue : \"Automate de synchronisation en service\"\r\n" +
    "\t\t, name : edv.Veldetec.Synchro.Automate.Enabled.Name\r\n" +
    "\t\t, className : \"edvicon automate-state\"\r\n" +
    "\t\t, onclick : \"edvSend($chk.attr('name') + '=' + $chk.attr('value'));\"\r\n" +
    "\t\t\t\r\n" +
    "\t}\r\n" +
    "\t, edv.Veldetec.Synchro.Automate.Enabled, edvClient));\r\n" +
    "if(edv.Veldetec.Synchro.Automate.Enabled.Value){\r\n" +
    "echo(\"&nbsp;\");\r\n" +
    "echo(edv.HTML.CheckBox({\r\n" +
    "\t\t\tlabelFalse : \"tâche en cours\"\r\n" +
    "\t\t\t, classFalse : \"edvimgAlert\"\r\n" +
    "\t\t\t, labelTrue : \"ok\"\r\n" +
    "\t\t\t, name : edv.Veldetec.Synchro.Automate.Run.Name\r\n" +
    "\t\t\t, className : \"edvicon automate-state\"\r\n" +
    "\t\t\t, onclick : \"edvSend($chk.attr('name') + '=' + $chk.attr('value'));\"\r\n" +
    "\t\t\t\t\r\n" +
    "\t\t}\r\n" +
    "\t\t, edv.Veldetec.Synchro.Automate.Run, edvClient));\r\n" +
    "}\r\n" +
    "}\r\n" +
    "var value = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS\").Value;\r\n" +
    "if(value){\r\n" +
    "echo(\"<pre class=\\\"edvError\\\"><h4>Erreur lors du contrôle du chargement de l'application : \");\r\n" +
    "\r\n" +
    "echo(\"<a href=\\\"\\\" class=\\\"edvicon edvimgTrash\\\" style=\\\"font-size: small; margin-left: 2em;\\\"\\r\\n\\t\\t\\tonclick=\\\"edvSend('\");\r\n" +
    "echo(edv.Veldetec.System.edvAppli.Name);\r\n" +
    "echo(\".Errors.Check=1');\\\">effacer</a></h4>\");\r\n" +
    "\r\n" +
    "echo(value);\r\n" +
    "echo(\"</pre>\");\r\n" +
    "}\r\n" +
    "echo(\"</div>\\r\\n\");";

  public  const Double _edvjsc_time = 1833186701665382.2E+06;

  public  static int _edvjsc_line = 51500;
  /// <summary>
  /// Binds the script object to the parent of v rather than to v itself.
  /// </summary>
  public __VELDETEC__ADMIN_ACCUEIL_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){
    base.me = (EDV.EDVServer.Variable)v.Parent;
    // When v has no parent, base.me stays null and no variable gets this instance as its
    // jscObject.
    if (base.me == null) return;
    base.me.jscObject=this;
  }
[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame )]
  public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)  {
    // _echocode stays null until the first echo call creates it; it is passed by reference so
    // every echo below appends to the same builder.
    System.Text.StringBuilder  _echocode = null;
    Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
    // arguments is forwarded unchanged to the statistics document's Where, and is null when no
    // script data came with the call.
    object arguments = (edvJSData != null? (object)edvJSData.Arguments : null);
    echo(ref _echocode, "<h2 style=\"display:inline-block; text-align: center;\">Bienvenue sur le site d'administration de votre Veldetec\r\n<div style=\"font-size: small; margin-top: 8px;\">");
    echo(ref _echocode, edvmember(engine, edv, "Veldetec", "System", "Poste", "Key", "Value"));
    echo(ref _echocode, " - ");
    echo(ref _echocode, edvmember(engine, edv, "Veldetec", "System", "Poste", "NomLong", "Value"));
    echo(ref _echocode, "</div>\r\n</h2>\r\n\r\n<div style=\"margin-top:2em; margin-left:1em;\">\r\n");
    // The document variable is resolved with this client and request data. Its Where is then
    // called with the sender's General controls variable, so its rendered output lands inside this
    // page's div.
    object document = edvar(".{HTML}.EDVSTAT.DOCUMENT", edvClient, edvJSData);
    echo(ref _echocode, edvcall(engine, document, "Where", new object[]{ arguments, edvSender["..edvStats.Controles.General"], edvClient }));
    echo(ref _echocode, "\r\n</div>\r\n\r\n");
    // The automaton block appears if it is enabled, if being disabled is not its normal state, or
    // if a run is flagged. Example: Enabled false, DisableIsNormal true and Run false make all
    // three tests fail, so the block is skipped. Enabled false with DisableIsNormal false shows
    // the block with the stopped label.
    if(Microsoft.JScript.Convert.ToBoolean(edvmember(engine, edv, "Veldetec", "Synchro", "Automate", "Enabled", "Value"), true)
    || !Microsoft.JScript.Convert.ToBoolean(edvmember(engine, edv, "Veldetec", "Synchro", "Automate", "DisableIsNormal", "Value"), true)
    || Microsoft.JScript.Convert.ToBoolean(edvmember(engine, edv, "Veldetec", "Synchro", "Automate", "Run", "Value"), true)){
      echo(ref _echocode, "\r\n\t<div style=\"margin-top:2em; margin-left:1em;\">\r\n\t");
      object html = edvmember(engine, edv, "HTML");
      // A fresh plain script object carries the checkbox options. name is the member name of
      // Enabled, so the onclick handler sends name=value back through edvSend.
      Microsoft.JScript.JSObject options = engine.GetOriginalObjectConstructor().ConstructObject();
      options.SetMemberValue2("labelFalse", "Automate de synchronisation arrêté");
      options.SetMemberValue2("classFalse", "edvimgAlert");
      options.SetMemberValue2("labelTrue", "Automate de synchronisation en service");
      options.SetMemberValue2("name", edvmember(engine, edv, "Veldetec", "Synchro", "Automate", "Enabled", "Name"));
      options.SetMemberValue2("className", "edvicon automate-state");
      options.SetMemberValue2("onclick", "edvSend($chk.attr('name') + '=' + $chk.attr('value'));");
      echo(ref _echocode, edvcall(engine, html, "CheckBox", new object[]{ options, edvmember(engine, edv, "Veldetec", "Synchro", "Automate", "Enabled"), edvClient }));
      // The run checkbox is added only while the automaton is enabled, so a stopped automaton
      // shows a single checkbox even when Run is set.
      if(Microsoft.JScript.Convert.ToBoolean(edvmember(engine, edv, "Veldetec", "Synchro", "Automate", "Enabled", "Value"), true)){
        echo(ref _echocode, "&nbsp;");
        object runHtml = edvmember(engine, edv, "HTML");
        Microsoft.JScript.JSObject runOptions = engine.GetOriginalObjectConstructor().ConstructObject();
        runOptions.SetMemberValue2("labelFalse", "tâche en cours");
        runOptions.SetMemberValue2("classFalse", "edvimgAlert");
        runOptions.SetMemberValue2("labelTrue", "ok");
        runOptions.SetMemberValue2("name", edvmember(engine, edv, "Veldetec", "Synchro", "Automate", "Run", "Name"));
        runOptions.SetMemberValue2("className", "edvicon automate-state");
        runOptions.SetMemberValue2("onclick", "edvSend($chk.attr('name') + '=' + $chk.attr('value'));");
        echo(ref _echocode, edvcall(engine, runHtml, "CheckBox", new object[]{ runOptions, edvmember(engine, edv, "Veldetec", "Synchro", "Automate", "Run"), edvClient }));
      }
    }
    // Any value that converts to false, such as an empty string, null or zero, hides the error
    // block.
    object value = edvar(".{VELDETEC}.SYSTEM.EDVAPPLI.ERRORS", edvClient, edvJSData).Value;
    if(Microsoft.JScript.Convert.ToBoolean(value, true)){
      echo(ref _echocode, "<pre class=\"edvError\"><h4>Erreur lors du contrôle du chargement de l'application : ");

      // The trash link sends the edvAppli name followed by .Errors.Check=1 through edvSend. It is
      // built from three echo calls so the application name is inserted between the literal parts.
      echo(ref _echocode, "<a href=\"\" class=\"edvicon edvimgTrash\" style=\"font-size: small; margin-left: 2em;\"\r\n\t\t\tonclick=\"edvSend('");
      echo(ref _echocode, edvmember(engine, edv, "Veldetec", "System", "edvAppli", "Name"));
      echo(ref _echocode, ".Errors.Check=1');\">effacer</a></h4>");

      echo(ref _echocode, value);
      echo(ref _echocode, "</pre>");
    }
    echo(ref _echocode, "</div>\r\n");
    // Returns DBNull.Value instead of an empty string when no fragment was appended.
    if (_echocode != null)
      return _echocode.ToString();
    return System.DBNull.Value;
  }

  /// <summary>
  /// Turns a script value into text and appends it, creating the builder on first use. Booleans
  /// become true or false, undefined becomes empty, null or DBNull become empty, and other values
  /// use ToString. For example, echo(false) appends false and echo(null) appends nothing.
  /// </summary>
  private static void echo( ref System.Text.StringBuilder _echocode, Object expr ) {
    switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
    case "string" : break;
    case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
    case "datetime" :	expr = expr.ToString(); break;
    case "undefined" : expr = ""; break;
    default : expr = expr == null || expr is System.DBNull ? "" : expr.ToString(); break;
    }
    if (_echocode == null)
    _echocode = new System.Text.StringBuilder(); 
    _echocode.Append(expr);
  }

  /// <summary>
  /// Routes every variable lookup through the server's edvar with the same client and request data.
  /// </summary>
  private static IVariable edvar( System.String varName , EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData ) {
    return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
  }

  /// <summary>
  /// Walks path one member at a time: each name is late-bound on the result of the previous step. A
  /// path of five names therefore performs five lookups starting from target. Converting with
  /// ToObject before each binding lets members be read from primitive values too.
  /// </summary>
  private static Object edvmember( Microsoft.JScript.Vsa.VsaEngine engine, Object target, params System.String[] path ) {
    foreach (System.String name in path) {
      Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
      binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
      target = binding.GetNonMissingValue();
    }
    return target;
  }

  /// <summary>
  /// Calls method name on target with args through late binding, after the same ToObject conversion
  /// as edvmember, and returns whatever the call returns.
  /// </summary>
  private static Object edvcall( Microsoft.JScript.Vsa.VsaEngine engine, Object target, System.String name, Object[] args ) {
    Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
    binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
    return binding.Call(args, false, false, engine);
  }
}
}
