/*
 * Builds the HTML for the foot of an admin menu and returns it as one string when Where is called
 * for a client. Where pushes a JScript stack frame whose numbered slots hold the client, the
 * sender, the call data, an output buffer and a set of nested script functions. Those functions
 * run as the static Where* methods, which find their inputs by reading the caller's frame slots
 * and write them back afterwards. All markup goes through echo, which turns each value into text
 * and appends it to a StringBuilder kept in slot 3. Where reads that slot at the end, and pops its
 * frame in a finally block so the engine's scope stack stays balanced.
 */
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript.Vsa;
using System;
using System.Data;
using System.Text;
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Binds the menu script to a server variable: the constructor attaches an instance to a
    /// variable, and the instance answers Where calls for it. Each static Where* method is the body
    /// of a nested JScript function that Where declares. The link is the method name passed as a
    /// string to JScriptFunctionDeclaration, so renaming a method means changing that string as
    /// well.
    /// </summary>
    [Serializable()]
	public class __VELDETEC__ADMIN_MENU_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
/// <summary>
/// JScript text whose echo calls match the markup that Where writes. Nothing in this class reads or
/// runs it, so changing this text alone does not change what Where returns.
/// </summary>
public static object _edvjsc_source = (Object)(
"var varAppli = edv.Veldetec.Admin.edvar;\r\n" + 
" if (varAppli[\"Login.Logged\"].Value) {\r\n" + 
"\tvar userLevel = varAppli[\"UserLevel\"].Value;\r\n" + 
"echo(varAppli[\"Menu.Arbre.HTML\"].Where(edvClient));\r\n" + 
"\r\n" + 
"echo(\"<div id=\\\"PageMenu-bottom\\\">\");\r\n" + 
"echo (\"<a  class=\\\"edvicon imgEDVTypeUser\\\" style=\\\"color:blue;\\\"\"\r\n" + 
"\t\t\t+ \" onclick=\\\"LoadPageInner('.{HTML}.edvStat\"\r\n" + 
"\t\t\t\t+ \"&edvSender=.{Veldetec}.edvStats.DB.User.Edit\"\r\n" + 
"\t\t\t\t+ \"&edvArgs.SQLSelect.IdContact=\" + varAppli[\"..System.edvAppli.User.Id\"].Value\r\n" + 
"\t\t\t\t+ \"&edvArgs.provider=Document')\\\">\"\r\n" + 
"\t\t\t+ edvTools.EscapeHtml(varAppli[\"Login.NomComplet\"].Value) + \"</a>\");\r\n" + 
"echo(\"<a class=\\\"edvicon edvimgClose\\\" href=\\\"?\");\r\n" + 
"echo(varAppli.Name);\r\n" + 
"echo(\".Login.Logged=false\\\">Déconnexion</a>\\r\\n\\t\\t<a class=\\\"edvicon edvimgRefresh\\\" href=\\\".edvmaster?Visual=\");\r\n" + 
"echo(varAppli.Name);\r\n" + 
"echo(\".Visual\\\">Rafraichir</a>\\r\\n\\t\\t<a class=\\\"edvicon imgEDVTypeVisualTrue\\\" href=\\\".edvmaster?Visual=\");\r\n" + 
"echo(varAppli.Name);\r\n" + 
"echo(\".Visual\\\" onclick=\\\"this.href=document.location.href\\\" target=\\\"_blank\\\">Nouvelle fenêtre</a>\\r\\n\\r\\n\\t\\t\");\r\n" + 
"if(userLevel == 3){\r\n" + 
"echo(\"<a href=\\\".edvmaster?Visual=\");\r\n" + 
"echo(varAppli.Name);\r\n" + 
"echo(\".Visual\\\" class=\\\"edvicon edvimgSave\\\"\");\r\n" + 
"\r\n" + 
"echo(\" onclick=\\\"edvSet('.{Veldetec}.System.edvAppli.Save=1');\\\">Enregistrer les applications</a>\");\r\n" + 
"if(edv.Veldetec.System.IsDev.Value){\r\n" + 
"echo(\"<a href=\\\".edvmaster?Visual=\");\r\n" + 
"echo(varAppli.Name);\r\n" + 
"echo(\".Visual\\\" class=\\\"edvicon imgEDVTypeWeb\\\"\");\r\n" + 
"\r\n" + 
"echo(\" onclick=\\\"\");\r\n" + 
"if(!varAppli[\"..System.Ftp.Password\"].Value){\r\n" + 
"echo(\"return alert('mot de passe inconnu');\");\r\n" + 
"}\r\n" + 
"echo(\"edvSet('.{Veldetec}.System.Package.Upload.PackType=Update&.{Veldetec}.System.Package.Upload=1');\\\">Envoyer une mise à jour</a>\");\r\n" + 
"} else {\r\n" + 
"echo(\"<a href=\\\".edvmaster?Visual=\");\r\n" + 
"echo(varAppli.Name);\r\n" + 
"echo(\".Visual\\\" class=\\\"edvicon imgEDVTypeWeb\\\"\");\r\n" + 
"\r\n" + 
"echo(\" onclick=\\\"edvSet('.{Veldetec}.System.Package.Download=1');\\\">Télécharger une mise à jour</a>\");\r\n" + 
"}\r\n" + 
"\t\t}\r\n" + 
"echo(\"</div>\");\r\n" + 
"}\r\n" + 
"echo(\"\\r\\n\");" + 
"");
/// <summary>
/// This public constant and the static field below sit beside the script text; no member of this
/// class reads either of them.
/// </summary>
public const double _edvjsc_time = 1.833186701665575E+21;
public static int _edvjsc_line = 38548;

		/// <summary>
		/// Empty body; the constructor still calls it before doing anything else.
		/// </summary>
		private void __CtorForInit()
		{}
        
				/// <summary>
				/// Attaches this object to the parent of v, not to v itself: me becomes v.Parent,
				/// and that parent's jscObject is pointed back at this instance, so each of the two
				/// can reach the other.
				/// </summary>
				public __VELDETEC__ADMIN_MENU_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
				{__CtorForInit();
				EDV.EDVInterfaces.IVariable parent;
				// One statement sets both the local parent and me. The cast to
				// EDV.EDVServer.Variable throws an InvalidCastException if the parent is an
				// IVariable of some other class; a null parent passes the cast.
				this.me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
				// In JScript equality null and DBNull match, so when v has no parent the
				// constructor returns here with me set to null and no jscObject link made.
				if (Microsoft.JScript.Equality.JScriptEquals((object)parent, (object)System.DBNull.Value)) return;
				// Only reached with a real parent; from then on the parent variable holds this
				// instance as its script object.
				this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
				}

        /// <summary>
        /// Reads target[name] through late binding. With the brackets flag (the fifth argument,
        /// true), CallValue indexes target with name instead of calling it. The result is the item
        /// object itself; GetItemValue reads its Value separately.
        /// </summary>
        private static System.Object GetItem(System.Object target, System.String name, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), target, new System.Object[]{name}, false, true, engine);
        }

        /// <summary>
        /// Reads a named member the way script member access does, such as varAppli.Name or
        /// edv.Veldetec.
        /// </summary>
        private static System.Object GetMember(System.Object target, System.String name, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            // The target is converted to a script object first, so plain .NET values can also be
            // read through the binding.
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            // GetNonMissingValue returns an ordinary value for an absent member instead of the
            // engine's internal missing marker.
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Shorthand for target[name].Value. The menu reads all of its settings this way, for
        /// example Login.Logged, UserLevel, Login.NomComplet and ..System.Ftp.Password.
        /// </summary>
        private static System.Object GetItemValue(System.Object target, System.String name, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return GetMember(GetItem(target, name, engine), "Value", engine);
        }

        /// <summary>
        /// Calls the nested echo function with expr as its only argument. newLine is not passed, so
        /// the text is appended without a line break. The default this object of the top scope goes
        /// in as this, which WhereEcho does not use.
        /// </summary>
        private static void CallEcho(Microsoft.JScript.ScriptFunction echo, System.Object expr, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (System.Object)echo, new System.Object[]{expr}, false, false, engine);
        }

        /// <summary>
        /// Writes the menu footer for one request. If the admin application's Login.Logged is
        /// truthy, it writes the tree menu and then a div holding a user link, logout, refresh and
        /// new-window links; for user level 3 it also adds a save link and either an upload or a
        /// download link. Every call ends with \r\n, so a request with nobody logged in returns
        /// just \r\n. edvSender is only stored in the frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // These C# locals are copied into frame slots below. Nested functions see the frame
            // copies, never these variables.
            System.Text.StringBuilder _echocode = null;
            System.Object userLevel = null;
            System.Object JScriptReturnValue = null;
            // The engine comes from this object. Every late-bound lookup, conversion and nested
            // call below uses it, and its scope stack must be left as it was found.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Pushes a stack frame whose slots 0 to 20 are named in this list. The order is a
            // contract: WhereEcho keeps the buffer in slot 3; the other nested functions use slot
            // 0 for the client, 2 for the call data and 4 for echo; WhereEdvDebugPause uses slot
            // 2. Inserting, removing or moving a field here breaks them without any compile error,
            // because they index the slot array by number.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod((System.Object)this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField((String) "edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField((String) "edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField((String) "edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField((String) "_echocode", typeof (System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField((String) "echo", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField((String) "edvechocode", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField((String) "edvechocodelinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField((String) "edvcodelinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField((String) "edvar", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField((String) "edvarlinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField((String) "edvarvalue", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField((String) "edvarvalueserialized", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField((String) "edvarname", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField((String) "edvnew", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField((String) "edvcode", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField((String) "edvDebugPause", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField((String) "session", typeof (System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField((String) "arguments", typeof (System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField((String) "varAppli", typeof (System.Object).TypeHandle, 18), new Microsoft.JScript.JSLocalField((String) "userLevel", typeof (System.Object).TypeHandle, 19), new Microsoft.JScript.JSLocalField((String) "return value", typeof (System.Object).TypeHandle, 20)}, engine);
            try
            {
                // Declares echo as a nested script function that runs WhereEcho, with parameters
                // expr and newLine and a local _echocode in slot 3 of its own list. The long
                // string is the function's script text. Like every function declared below, it is
                // created afresh on each call to Where.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_HTML__WHERE).TypeHandle, (String) "echo", (String) "WhereEcho", new String[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField((String) "expr", typeof (System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField((String) "newLine", typeof (System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField((String) "return value", typeof (System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField((String) "_echocode", typeof (System.Text.StringBuilder).TypeHandle, 3)}, false, false, (String) "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode runs WhereEdvEchoCode, which evaluates a variable's code and echoes
                // the result into the same buffer.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_HTML__WHERE).TypeHandle, (String) "edvechocode", (String) "WhereEdvEchoCode", new String[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField((String) "pvar", typeof (System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField((String) "args", typeof (System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField((String) "return value", typeof (System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField((String) "echo", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField((String) "edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField((String) "edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, (String) "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked runs WhereEdvEchoCodeLinked: it reads a name from one
                // variable, may add a suffix, then echoes that variable's code.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_HTML__WHERE).TypeHandle, (String) "edvechocodelinked", (String) "WhereEdvEchoCodeLinked", new String[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField((String) "pvarlink", typeof (System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField((String) "psubvar", typeof (System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField((String) "varName", typeof (System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField((String) "edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField((String) "edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField((String) "echo", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, (String) "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked runs WhereEdvCodeLinked, the returning form of the linked code
                // call, which always adds the suffix.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_HTML__WHERE).TypeHandle, (String) "edvcodelinked", (String) "WhereEdvCodeLinked", new String[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField((String) "pvarlink", typeof (System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField((String) "psubvar", typeof (System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField((String) "return value", typeof (System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField((String) "edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField((String) "edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, (String) "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar runs WhereEdvar and returns a variable, looked up either on a given sender
                // or through the server.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_HTML__WHERE).TypeHandle, (String) "edvar", (String) "WhereEdvar", new String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField((String) "varName", typeof (System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField((String) "edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField((String) "return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField((String) "edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField((String) "edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, (String) "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked runs WhereEdvarLinked, a two-step lookup in which one variable's
                // value names another.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_HTML__WHERE).TypeHandle, (String) "edvarlinked", (String) "WhereEdvarLinked", new String[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField((String) "varLinkName", typeof (System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField((String) "return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField((String) "edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField((String) "edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, (String) "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue and edvarvalueserialized run WhereEdvarValue and
                // WhereEdvarValueSerialized, which return a variable's Value or its serialized
                // value.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_HTML__WHERE).TypeHandle, (String) "edvarvalue", (String) "WhereEdvarValue", new String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField((String) "varName", typeof (System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField((String) "return value", typeof (System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField((String) "edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField((String) "edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, (String) "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_HTML__WHERE).TypeHandle, (String) "edvarvalueserialized", (String) "WhereEdvarValueSerialized", new String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField((String) "varName", typeof (System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField((String) "value", typeof (System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField((String) "return value", typeof (System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField((String) "edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField((String) "edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, (String) "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname runs WhereEdvarName and returns a variable's Name; edvnew runs
                // WhereEdvNew and builds a variable from a model.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_HTML__WHERE).TypeHandle, (String) "edvarname", (String) "WhereEdvarName", new String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField((String) "varName", typeof (System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField((String) "edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField((String) "return value", typeof (System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField((String) "edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField((String) "edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, (String) "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_HTML__WHERE).TypeHandle, (String) "edvnew", (String) "WhereEdvNew", new String[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField((String) "source", typeof (System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField((String) "newName", typeof (System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField((String) "return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField((String) "edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3)}, false, false, (String) "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode runs WhereEdvCode and returns, rather than echoes, the result of running
                // a variable's code.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_HTML__WHERE).TypeHandle, (String) "edvcode", (String) "WhereEdvCode", new String[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField((String) "pvar", typeof (System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField((String) "args", typeof (System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField((String) "return value", typeof (System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField((String) "edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField((String) "edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, (String) "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause runs WhereEdvDebugPause. It is the only nested function declared
                // with its own stack frame (the true flag), which its evaluation loop uses to
                // expose its locals by name.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_MENU_HTML__WHERE).TypeHandle, (String) "edvDebugPause", (String) "WhereEdvDebugPause", new String[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField((String) "line", typeof (System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField((String) "localValues", typeof (System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField((String) "thisObject", typeof (System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField((String) "toEval", typeof (System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField((String) "msg:512", typeof (System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField((String) "return value", typeof (System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField((String) "edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, (String) "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                System.Object session;
                System.Object arguments;
                System.Object varAppli;
                // session is the client's jsObject, or null when there is no client. arguments
                // likewise comes from the call data or is null. Neither is read again in this
                // method; both are only placed in the frame.
                session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
                arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // varAppli is edv.Veldetec.Admin.edvar, read one member at a time. It is the
                // object that the menu indexes by path, such as Login.Logged, and whose Name goes
                // into every link.
                varAppli = GetMember(GetMember(GetMember((object)EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", engine), "Admin", engine), "edvar", engine);
                // The frame pushed above is now the top of the scope stack. Its slot array is
                // filled in field-list order, because the nested functions read their inputs only
                // from these slots.
                System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                // Slot 3 starts as null. The first echo call creates the buffer and stores it back
                // here.
                localVars[3] = _echocode;
                localVars[4] = echo;
                localVars[5] = edvechocode;
                localVars[6] = edvechocodelinked;
                localVars[7] = edvcodelinked;
                localVars[8] = edvar;
                localVars[9] = edvarlinked;
                localVars[10] = edvarvalue;
                localVars[11] = edvarvalueserialized;
                localVars[12] = edvarname;
                localVars[13] = edvnew;
                localVars[14] = edvcode;
                localVars[15] = edvDebugPause;
                localVars[16] = session;
                localVars[17] = arguments;
                localVars[18] = varAppli;
                // userLevel and the return value are still null here. They are written into their
                // slots again once they are set.
                localVars[19] = userLevel;
                localVars[20] = JScriptReturnValue;
                // Convert.ToBoolean follows script truthiness: false, 0, an empty string, null and
                // undefined all count as not logged in. In that case the whole block is skipped
                // and only the trailing \r\n is written.
                if (Microsoft.JScript.Convert.ToBoolean(GetItemValue(varAppli, "Login.Logged", engine), true))
                {
                    // UserLevel is read only after login is confirmed. Slot 19 is updated so the
                    // frame holds the current value too.
                    userLevel = GetItemValue(varAppli, "UserLevel", engine);
                    localVars[19] = userLevel;
                    // Calls Where on the item at Menu.Arbre.HTML through late binding, passing the
                    // client. The item object itself is the receiver, not its Value, and its
                    // result is echoed before any other markup.
                    Microsoft.JScript.LateBinding menuWhere = new Microsoft.JScript.LateBinding("Where");
                    menuWhere.obj = Microsoft.JScript.Convert.ToObject(GetItem(varAppli, "Menu.Arbre.HTML", engine), engine);
                    CallEcho(echo, menuWhere.Call(new System.Object[]{edvClient}, false, false, engine), engine);
                    // Opens the PageMenu-bottom container. It is closed after the level-3 links,
                    // so every link below sits inside it.
                    CallEcho(echo, "<div id=\"PageMenu-bottom\">", engine);
                    // User link. The contact id is converted with Convert.ToString and placed in
                    // the LoadPageInner query string; the full name passes through
                    // edvTools.EscapeHtml before it goes between the anchor tags. The pieces are
                    // joined first so that they reach the buffer in a single echo.
                    CallEcho(echo, System.String.Concat(new System.String[]{
                        "<a  class=\"edvicon imgEDVTypeUser\" style=\"color:blue;\" onclick=\"LoadPageInner('.{HTML}.edvStat&edvSender=.{Veldetec}.edvStats.DB.User.Edit&edvArgs.SQLSelect.IdContact=",
                        Microsoft.JScript.Convert.ToString(GetItemValue(varAppli, "..System.edvAppli.User.Id", engine), true),
                        "&edvArgs.provider=Document')\">",
                        EDV.edvTools.EscapeHtml(GetItemValue(varAppli, "Login.NomComplet", engine)),
                        "</a>"}), engine);
                    // Logout link. Its href is a question mark, then the application's Name, then
                    // .Login.Logged=false, so for a Name of N it becomes ?N.Login.Logged=false.
                    // Name is echoed between literal pieces, which is why this three-call pattern
                    // repeats for every link.
                    CallEcho(echo, "<a class=\"edvicon edvimgClose\" href=\"?", engine);
                    CallEcho(echo, GetMember(varAppli, "Name", engine), engine);
                    // Closes the logout link and opens the refresh link. For a Name of N, the href
                    // built from .edvmaster?Visual=, the Name and .Visual becomes
                    // .edvmaster?Visual=N.Visual.
                    CallEcho(echo, ".Login.Logged=false\">Déconnexion</a>\r\n\t\t<a class=\"edvicon edvimgRefresh\" href=\".edvmaster?Visual=", engine);
                    CallEcho(echo, GetMember(varAppli, "Name", engine), engine);
                    // Closes the refresh link and opens the new-window link with the same href
                    // pattern.
                    CallEcho(echo, ".Visual\">Rafraichir</a>\r\n\t\t<a class=\"edvicon imgEDVTypeVisualTrue\" href=\".edvmaster?Visual=", engine);
                    CallEcho(echo, GetMember(varAppli, "Name", engine), engine);
                    // At click time the new-window link replaces its href with the current page
                    // address and opens it with target _blank.
                    CallEcho(echo, ".Visual\" onclick=\"this.href=document.location.href\" target=\"_blank\">Nouvelle fenêtre</a>\r\n\r\n\t\t", engine);
                    // JScriptEquals uses loose script equality, so a UserLevel of 3 or of the
                    // string "3" shows the save and update links. Any other level, or a null
                    // value, skips them.
                    if (Microsoft.JScript.Equality.JScriptEquals(userLevel, (object)3))
                    {
                        // Save link. The href reloads the same Visual page, and the onclick
                        // handler first calls edvSet to set .{Veldetec}.System.edvAppli.Save to 1.
                        CallEcho(echo, "<a href=\".edvmaster?Visual=", engine);
                        CallEcho(echo, GetMember(varAppli, "Name", engine), engine);
                        CallEcho(echo, ".Visual\" class=\"edvicon edvimgSave\"", engine);
                        CallEcho(echo, " onclick=\"edvSet('.{Veldetec}.System.edvAppli.Save=1');\">Enregistrer les applications</a>", engine);
                        // IsDev is read from the global Veldetec.System tree, not from the admin
                        // application. It decides between the upload link and the download link.
                        System.Object isDev = GetMember(GetMember(GetMember(GetMember((object)EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", engine), "System", engine), "IsDev", engine), "Value", engine);
                        // Truthy IsDev shows the upload link; anything falsy shows the download
                        // link.
                        if (Microsoft.JScript.Convert.ToBoolean(isDev, true))
                        {
                            // Upload link. Only the onclick text differs from the download link;
                            // the href and the imgEDVTypeWeb class are the same.
                            CallEcho(echo, "<a href=\".edvmaster?Visual=", engine);
                            CallEcho(echo, GetMember(varAppli, "Name", engine), engine);
                            CallEcho(echo, ".Visual\" class=\"edvicon imgEDVTypeWeb\"", engine);
                            // The onclick attribute is built in pieces. The optional alert and the
                            // edvSet call both land inside the quotes opened here.
                            CallEcho(echo, " onclick=\"", engine);
                            // A falsy Ftp.Password, such as an empty string or null, writes return
                            // alert('mot de passe inconnu'); first. The handler then returns after
                            // the alert and never reaches the edvSet that follows.
                            if (!Microsoft.JScript.Convert.ToBoolean(GetItemValue(varAppli, "..System.Ftp.Password", engine), true))
                            {
                                CallEcho(echo, "return alert('mot de passe inconnu');", engine);
                            }
                            // Asks for an Update package upload by setting PackType and Upload
                            // through edvSet, then closes the attribute and the link.
                            CallEcho(echo, "edvSet('.{Veldetec}.System.Package.Upload.PackType=Update&.{Veldetec}.System.Package.Upload=1');\">Envoyer une mise à jour</a>", engine);
                        }
                        else
                        {
                            // Download link, shown when IsDev is falsy. Its onclick sets
                            // .{Veldetec}.System.Package.Download to 1.
                            CallEcho(echo, "<a href=\".edvmaster?Visual=", engine);
                            CallEcho(echo, GetMember(varAppli, "Name", engine), engine);
                            CallEcho(echo, ".Visual\" class=\"edvicon imgEDVTypeWeb\"", engine);
                            CallEcho(echo, " onclick=\"edvSet('.{Veldetec}.System.Package.Download=1');\">Télécharger une mise à jour</a>", engine);
                        }
                    }
                    // Closes the PageMenu-bottom div. This only runs on the logged-in path, so the
                    // open and close tags stay paired.
                    CallEcho(echo, "</div>", engine);
                }
                // Written whether or not anyone is logged in, so every call that gets this far has
                // at least one echo and leaves a buffer in slot 3.
                CallEcho(echo, "\r\n", engine);
                // The buffer is read back from slot 3, not from the C# local, because only
                // WhereEcho creates it and it stores it in the frame.
                _echocode = (System.Text.StringBuilder)localVars[3];
                // A buffer becomes its string. If slot 3 held no buffer the result would be
                // DBNull, but the echo just above always creates one first.
                JScriptReturnValue = !Microsoft.JScript.Equality.JScriptEquals((object)_echocode, (object)System.DBNull.Value) ? (object)_echocode.ToString() : System.DBNull.Value;
                // Also stored in the return-value slot so that the frame and the returned value
                // agree.
                localVars[20] = JScriptReturnValue;
            }
            finally
            {
                // Pops the frame pushed at the start even when a lookup or an echo throws, so
                // later scripts on this engine see the correct scope.
                engine.PopScriptObject();
            }
            return JScriptReturnValue;
        }

/// <summary>
/// Body of echo. It turns expr into text according to its script type, appends the text to the
/// caller's buffer, and stores the buffer back in the caller's frame slot 3. For example, true
/// becomes "true", undefined and null become an empty string, and the number 3 becomes "3" through
/// its ToString.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  void WhereEcho(System.Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object  expr, System.Boolean  newLine)
		{
				// The parent of the top scope is Where's frame. Its slot 3 holds either the buffer
				// or, before the first echo, null.
				Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
				System.Text.StringBuilder _echocode = (System.Text.StringBuilder )((Microsoft.JScript.StackFrame)(object)_parent).localVars[3];
				_parent.GetParent();
				// Two bindings are prepared, one for dates and one for everything else; each call
				// uses at most one of them.
				Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
				
				// The switch is on the JScript typeof name, so a .NET DateTime arrives as datetime
				// and reaches its own case.
				switch(Microsoft.JScript.Typeof.JScriptTypeof(expr))
				{
				case "string":
					break;
				case "boolean":
					// Booleans become lowercase "true" or "false", not the .NET forms "True" and
					// "False".
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
				case "datetime":
					// A date is formatted by its own ToString through late binding, so the text
					// follows that call's default formatting.
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new System.Object[0], false, false, v);
					break;
				case "undefined":
					// undefined prints as nothing rather than as the word undefined.
					expr = ""; break;
				default:
					// null and DBNull print as nothing. Any other value, numbers and objects
					// included, goes through a late-bound ToString.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, (object)System.DBNull.Value))
						expr = "";
					else
					{
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = defaultToString.Call(new System.Object[0], false, false, v);
					}
					break;
				}
				// The buffer is created on the first echo of a Where call; every later echo
				// appends to the same buffer.
				if (Microsoft.JScript.Equality.JScriptEquals((object)_echocode, (object)System.DBNull.Value))
					_echocode = new System.Text.StringBuilder();
				// With newLine true the text is converted to a string and followed by a line
				// break. Callers in this class never pass newLine, so they take the plain Append
				// path.
				if (newLine)
					_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
				else
					_echocode.Append(expr);
				// Writing the buffer back on every call is what keeps a newly created buffer.
				// Without it each echo would start a fresh buffer that Where never reads.
				Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)(object)_parent0).localVars[3] = _echocode;
				_parent0.GetParent();
			}

/// <summary>
/// Body of edvechocode. It reads the client (slot 0), the call data (slot 2) and echo (slot 4) from
/// the caller's frame, runs edvServer.edvcode on pvar, and passes the result to echo, so the text
/// lands in the same buffer as Where's own output. A non-null args is wrapped in a new EDVJSData
/// for that one call; otherwise the caller's call data is reused.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  System.String WhereEdvEchoCode(System.Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object  pvar, System.Object  args)
		{
				Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)_parent).localVars;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client )(localVars[0]);
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData )(localVars[2]);
				Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction )(Microsoft.JScript.Convert.ToObject2((localVars[4]), v));
				_parent.GetParent();
				// The three values are written back to the caller's frame before the call and read
				// again after it, so the frame and these locals agree even if the called code
				// changed those slots.
				Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)(object)_parent0).localVars;
				localVars0[0] = (System.Object )(edvClient);
				localVars0[2] = (System.Object )(edvJSData);
				localVars0[4] = (System.Object )(echo);
				_parent0.GetParent();
				// Calls echo through late binding with one argument, just as CallEcho does in
				// Where.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)(v.ScriptObjectStackTop())).GetDefaultThisObject(), (System.Object  )(echo), new System.Object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
				Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)_parent1).localVars;
				edvClient = (EDV.EDVServer.Client )(localVars1[0]);
				edvJSData = (EDV.EDVServer.EDVJSData )(localVars1[2]);
				echo = (Microsoft.JScript.ScriptFunction )(Microsoft.JScript.Convert.ToObject2((localVars1[4]), v));
				_parent1.GetParent();
				// A final write-back leaves the caller's slots 0, 2 and 4 holding the values read
				// after the call.
				Microsoft.JScript.ScriptObject _parent2 = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)_parent2).localVars;
				localVars2[0] = (System.Object )(edvClient);
				localVars2[2] = (System.Object )(edvJSData);
				localVars2[4] = (System.Object )(echo);
				_parent2.GetParent();
			{System.String _returnValue2 = default(System.String);
				return(_returnValue2);
			}
			}

/// <summary>
/// Body of edvechocodelinked. The Value of the variable named pvarlink, as text, is the name of a
/// second variable; psubvar may be added to that name, and the code of the resulting variable is
/// run and echoed. It always runs with the caller's call data; it has no args parameter.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  void WhereEdvEchoCodeLinked(System.Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String  pvarlink, System.String  psubvar)
		{
				Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)_parent).localVars;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client )(localVars[0]);
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData )(localVars[2]);
				Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction )(Microsoft.JScript.Convert.ToObject2((localVars[4]), v));
				_parent.GetParent();
				System.Object varName;
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
				// The linked variable's Value is converted to a string with a late-bound ToString,
				// which fails if that Value is null.
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
				varName = toStringBinding.Call(new System.Object[0], false, false, v);
				// psubvar is tested by script truthiness, so null or an empty string skips the
				// suffix step.
				if ((bool) Microsoft.JScript.Convert.Coerce2((object)psubvar, System.TypeCode.Boolean, true))
				{
					endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
					// The suffix is added only when the name does not already end with it. For a
					// value of A.B and a psubvar of .C the name becomes A.B.C, while a value of
					// A.B.C stays A.B.C.
					if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new System.Object[]{psubvar}, false, false, v), true))
						varName = Microsoft.JScript.Plus.DoOp((object)Microsoft.JScript.Convert.ToString(varName, true), (object)psubvar);
				}
				Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)(object)_parent0).localVars;
				localVars0[0] = (System.Object )(edvClient);
				localVars0[2] = (System.Object )(edvJSData);
				localVars0[4] = (System.Object )(echo);
				_parent0.GetParent();
				// Runs the named code with the caller's client and call data and echoes the result
				// into the shared buffer.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)(v.ScriptObjectStackTop())).GetDefaultThisObject(), (System.Object  )(echo), new System.Object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
				// The slots are read back after echo runs and then written again, in the same way
				// as in WhereEdvEchoCode.
				Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)_parent1).localVars;
				edvClient = (EDV.EDVServer.Client )(localVars1[0]);
				edvJSData = (EDV.EDVServer.EDVJSData )(localVars1[2]);
				echo = (Microsoft.JScript.ScriptFunction )(Microsoft.JScript.Convert.ToObject2((localVars1[4]), v));
				_parent1.GetParent();
				Microsoft.JScript.ScriptObject _parent2 = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)_parent2).localVars;
				localVars2[0] = (System.Object )(edvClient);
				localVars2[2] = (System.Object )(edvJSData);
				localVars2[4] = (System.Object )(echo);
				_parent2.GetParent();
			}

/// <summary>
/// Body of edvcodelinked. It works like edvechocodelinked but returns the code's result instead of
/// echoing it, and it appends psubvar every time. String.Concat treats a null psubvar as empty. For
/// example, a value of A.B with .C runs A.B.C, and a value of A.B.C with .C runs A.B.C.C.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  System.Object  WhereEdvCodeLinked(System.Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String  pvarlink, System.String  psubvar)
		{
				Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)_parent).localVars;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client )(localVars[0]);
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData )(localVars[2]);
				_parent.GetParent();
				System.Object JScriptReturnValue;
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
				// The linked Value goes through ToString, then string conversion, then
				// concatenation with psubvar, and the resulting name is passed to
				// edvServer.edvcode.
				JScriptReturnValue = EDV.EDVServer.edvServer.edvcode((object)System.String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
				// Only the client and call data are written back; this function does not touch the
				// echo slot.
				Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)(object)_parent0).localVars;
				localVars0[0] = (System.Object )(edvClient);
				localVars0[2] = (System.Object )(edvJSData);
				_parent0.GetParent();
				return(JScriptReturnValue);
			}

/// <summary>
/// Body of edvar. Given a sender, it indexes that variable with varName; otherwise it asks
/// edvServer.edvar using the caller's client and call data. Either way, the client and call data
/// are written back unchanged to the caller's frame before the result is returned.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  EDV.EDVInterfaces.IVariable  WhereEdvar(System.Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String  varName, EDV.EDVServer.Variable  edvSender)
		{
				Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)_parent).localVars;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client )(localVars[0]);
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData )(localVars[2]);
				_parent.GetParent();
				EDV.EDVInterfaces.IVariable JScriptReturnValue;
				// Script equality matches both null and DBNull here, so either counts as having no
				// sender.
				if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
				{
					JScriptReturnValue = edvSender[varName];
				}
				else
				{
					JScriptReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
				}
				Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)(object)_parent0).localVars;
				localVars0[0] = (System.Object )(edvClient);
				localVars0[2] = (System.Object )(edvJSData);
				_parent0.GetParent();
				return(JScriptReturnValue);
			}

/// <summary>
/// Body of edvarlinked, a two-step lookup: the first variable's Value, as text, names the variable
/// that is returned. For a variable L whose Value is X.Y, the call returns the variable X.Y.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  EDV.EDVInterfaces.IVariable  WhereEdvarLinked(System.Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String  varLinkName)
		{
				Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)_parent).localVars;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client )(localVars[0]);
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData )(localVars[2]);
				_parent.GetParent();
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				// The first lookup's Value is converted through a late-bound ToString, so a value
				// that is not a string, such as a number, is turned into its text form before the
				// second lookup.
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
				EDV.EDVInterfaces.IVariable JScriptReturnValue;
				JScriptReturnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
				Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)(object)_parent0).localVars;
				localVars0[0] = (System.Object )(edvClient);
				localVars0[2] = (System.Object )(edvJSData);
				_parent0.GetParent();
				return(JScriptReturnValue);
			}

/// <summary>
/// Body of edvarvalue. It returns the Value of the variable found by edvServer.edvar, with the
/// caller's client and call data, and does not convert it.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  System.Object  WhereEdvarValue(System.Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String  varName)
		{
				Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)_parent).localVars;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client )(localVars[0]);
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData )(localVars[2]);
				_parent.GetParent();
				System.Object JScriptReturnValue;
				JScriptReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
				Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)(object)_parent0).localVars;
				localVars0[0] = (System.Object )(edvClient);
				localVars0[2] = (System.Object )(edvJSData);
				_parent0.GetParent();
				return(JScriptReturnValue);
			}

/// <summary>
/// Body of edvarvalueserialized. It returns the variable's ValueSerialized, except that an array
/// value, for example a byte array, is replaced by DBNull, which script code sees as null.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  System.Object  WhereEdvarValueSerialized(System.Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String  varName)
		{
				Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)_parent).localVars;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client )(localVars[0]);
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData )(localVars[2]);
				_parent.GetParent();
				System.Object value;
				Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
				Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
				value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
				// The type test goes through GetType and then the IsArray property, both by late
				// binding.
				isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[0], false, false, v), v);
				System.Object JScriptReturnValue;
				if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
					JScriptReturnValue = System.DBNull.Value;
				else
					JScriptReturnValue = value;
				Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)(object)_parent0).localVars;
				localVars0[0] = (System.Object )(edvClient);
				localVars0[2] = (System.Object )(edvJSData);
				_parent0.GetParent();
				return(JScriptReturnValue);
			}

/// <summary>
/// Body of edvarname. It uses the same sender-or-server choice as edvar but returns only the Name
/// of the variable found.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  System.String  WhereEdvarName(System.Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String  varName, EDV.EDVServer.Variable  edvSender)
		{
				Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)_parent).localVars;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client )(localVars[0]);
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData )(localVars[2]);
				_parent.GetParent();
				System.String JScriptReturnValue;
				if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
				{
					JScriptReturnValue = edvSender[varName].Name;
				}
				else
				{
					JScriptReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
				}
				Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)(object)_parent0).localVars;
				localVars0[0] = (System.Object )(edvClient);
				localVars0[2] = (System.Object )(edvJSData);
				_parent0.GetParent();
				return(JScriptReturnValue);
			}

/// <summary>
/// Body of edvnew. It builds a variable from source with Variable.FromModel. When newName is given,
/// the client clones that model under the new name and the clone is returned instead. Only the
/// client slot is read and written back, because call data is not needed.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  EDV.EDVInterfaces.IVariable  WhereEdvNew(System.Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object  source, System.String  newName)
		{
				Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)_parent).localVars;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client )(localVars[0]);
				_parent.GetParent();
				EDV.EDVInterfaces.IVariable JScriptReturnValue;
				// A reference check against null, so an empty string still counts as a name and
				// leads to a clone.
				if ((object)newName == null)
					JScriptReturnValue = EDV.EDVServer.Variable.FromModel(source);
				else
					JScriptReturnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
				Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)(object)_parent0).localVars;
				localVars0[0] = (System.Object )(edvClient);
				_parent0.GetParent();
				return(JScriptReturnValue);
			}

/// <summary>
/// Body of edvcode. It runs edvServer.edvcode on pvar and returns the result unchanged. A non-null
/// args becomes a fresh EDVJSData for this call only, while the caller's call data stays in its
/// slot.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  System.Object  WhereEdvCode(System.Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object  pvar, System.Object  args)
		{
				Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars = ((Microsoft.JScript.StackFrame)(object)_parent).localVars;
				EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client )(localVars[0]);
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData )(localVars[2]);
				_parent.GetParent();
				System.Object JScriptReturnValue;
				JScriptReturnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
				Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
				System.Object[] localVars0 = ((Microsoft.JScript.StackFrame)(object)_parent0).localVars;
				localVars0[0] = (System.Object )(edvClient);
				localVars0[2] = (System.Object )(edvJSData);
				_parent0.GetParent();
				return(JScriptReturnValue);
			}

/// <summary>
/// Body of edvDebugPause, a pause loop. It hands the line, the local values and a this object to
/// EDVDebug.Pause, evaluates each string that Pause returns, and sends the result back as
/// localValues on the next round; it stops when Pause returns null. The debug id comes from the
/// caller's call data, or is 0 when there is none. thisObject falls back to this function's own
/// this when it is null or undefined.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]public static  void WhereEdvDebugPause(System.Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32  line, System.Object  localValues, System.Object  thisObject)
		{
				System.Object msg = null;
				System.Object returnValue = null;
				Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
				System.String toEval;
				// The call data comes from the caller's slot 2; it supplies the debug id passed to
				// Pause on every round.
				EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData )((Microsoft.JScript.StackFrame)(object)_parent0).localVars[2];
				_parent0.GetParent();
				// Each round calls Pause again with the latest localValues. A null return ends the
				// loop, and any other string is evaluated.
				while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null)
				{
					try
					{
						// Before each evaluation, the caller's slot 2 and this function's own
						// frame slots are filled in the order of its field list. The evaluated
						// text can then read and assign line, localValues, thisObject, toEval and
						// the other locals by name.
						Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
						((Microsoft.JScript.StackFrame)(object)_parent).localVars[2] = edvJSData;
						_parent.GetParent();
						System.Object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
						frameLocals[0] = (System.Object)line;
						frameLocals[1] = localValues;
						frameLocals[2] = thisObject;
						frameLocals[3] = toEval;
						frameLocals[4] = msg;
						frameLocals[5] = returnValue;
						frameLocals[6] = edvJSData;
						// JScriptEvaluate runs toEval in the current scope, which is why the frame
						// slots must be filled first.
						System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((System.Object)toEval, v);
						// After the evaluation, the call data and all of the locals are read back
						// from the frames, so assignments made by the evaluated text take effect
						// here. line is coerced back to Int32.
						Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
						edvJSData = (EDV.EDVServer.EDVJSData )((Microsoft.JScript.StackFrame)(object)_parent1).localVars[2];
						_parent1.GetParent();
						frameLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
						line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
						localValues = frameLocals[1];
						thisObject = frameLocals[2];
						toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
						msg = frameLocals[4];
						returnValue = frameLocals[5];
						edvJSData = (EDV.EDVServer.EDVJSData )frameLocals[6];
						// The evaluation result replaces localValues last, overriding any
						// assignment to it inside the text, and is what the next Pause call
						// receives. Evaluating 1+1, for example, sends 2 back.
						localValues = evaluated;
					}
					catch (System.Exception e)
					{
						// A failing evaluation does not end the loop. The error's script value
						// becomes msg, and localValues becomes the text Error : followed by that
						// message, which the next Pause call then reports.
						msg = Microsoft.JScript.Try.JScriptExceptionValue((System.Object)e, v);
						localValues = System.String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
					}
				}
				// Once the loop ends, the call data goes back to the caller's slot 2 and the
				// locals are written to this frame one last time, so both frames hold the final
				// values.
				Microsoft.JScript.ScriptObject _parent2 = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)(object)_parent2).localVars[2] = edvJSData;
				_parent2.GetParent();
				System.Object[] finalLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
				finalLocals[0] = (System.Object)line;
				finalLocals[1] = localValues;
				finalLocals[2] = thisObject;
				finalLocals[3] = toEval;
				finalLocals[4] = msg;
				finalLocals[5] = returnValue;
				finalLocals[6] = edvJSData;
			}
	}
}
