/*
 * Builds a block of HTML head markup for an admin page: optional statistics CSS taken from another
 * EDV variable, an inline style sheet, and three stylesheet links that each end in a system
 * version. The constructor hooks the object onto its parent variable. Where then runs as a JScript
 * activation. It pushes a stack frame of 19 named slots, creates the nested helper functions,
 * stores them and its inputs in those slots, and emits text through echo. The static Where*
 * methods are the helpers' bodies and reach the client, the request data and the output buffer by
 * slot index through ParentLocals, so the slot order in Where and in those methods must agree.
 */
using System;
using System.Configuration.Provider;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO.Ports;
using System.Security;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Timers;
using System.Xml.Serialization;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable script variable whose only behaviour beyond construction is the Where override.
	/// All of its helpers are static and keep their state in the engine's stack frames, not in
	/// instance fields.
	/// </summary>
	[Serializable]
    public class __VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE : JSCVariable
    {
        /// <summary>
        /// Empty, but the constructor still calls it before doing any other work.
        /// </summary>
        private void InitializeMembers()
        {
        }
        /// <summary>
        /// The v argument supplies only its Parent; edvClient is accepted and not used here.
        /// </summary>
        public __VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.InitializeMembers();

            EDV.EDVInterfaces.IVariable parent;
            // The parent is stored in base.me before the DBNull check, so base.me is set even when
            // the method returns early.
            base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            // When the parent compares equal to DBNull under JScript equality, the constructor
            // returns without linking this object into the parent's jscObject.
            if (Microsoft.JScript.Equality.JScriptEquals((object)parent, (object)System.DBNull.Value))
                return;
            ((EDV.EDVServer.Variable)base.me).jscObject = (JSCVariable)this;
        }
        /// <summary>
        /// HasStackFrame tells the JScript runtime that Where manages its own activation frame,
        /// which is pushed on the next lines and popped in the finally block.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Ends up in slot 18. It is replaced by the buffered text just before returning.
            Object return_value = null;
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // Declares the frame's 19 slots by name, type and index. The nested functions read
            // slot 0 (client), slot 2 (request data), slot 3 (output buffer) and slot 4 (echo) by
            // number, so adding, removing or reordering entries here means updating every
            // ParentLocals index below.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("return value", typeof(object).TypeHandle, 18) }, engine);
            // The try covers everything after the push so that the finally block always pops the
            // frame, even if a helper or late-bound call throws.
            try
            {
                // Starts as null. The buffer is created lazily by the first echo call and lives in
                // slot 3, not in this variable.
                StringBuilder _echocode = null;
                // Each declaration ties a JScript name to a static method of this class by name,
                // for example echo to WhereEcho. The declared local list of each nested function
                // determines how its body is bound. The script text passed alongside is the
                // equivalent JScript for that helper.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE).TypeHandle, @"echo", "WhereEcho", new String[] { "expr", "newLine" }, new JSLocalField[] { new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, @"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}", null, engine);
                // Like echo, this helper returns nothing useful; it routes the result of edvcode
                // into the shared buffer.
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvechocode", "WhereEdvEchoCode", new String[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
                // Note the asymmetry with edvcodelinked: this helper appends psubvar only when the
                // resolved name does not already end with it.
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvechocodelinked", "WhereEdvEchoCodeLinked", new String[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5) }, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
                // Unlike edvechocodelinked, it always appends psubvar, with no EndsWith check.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvcodelinked", "WhereEdvCodeLinked", new String[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
                // An explicit edvSender switches the lookup from the server to an indexer on that
                // variable.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvar", "WhereEdvar", new String[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
                // Two lookups: the first variable's value is used as the name of the second.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvarlinked", "WhereEdvarLinked", new String[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
                // Returns the raw Value of the named variable with no conversion.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvarvalue", "WhereEdvarValue", new String[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
                // Array-typed serialized values are suppressed and come back as null.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvarvalueserialized", "WhereEdvarValueSerialized", new String[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
                // Same sender-or-server choice as edvar, returning only the Name.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvarname", "WhereEdvarName", new String[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
                // Only this helper declares edvClient without edvJSData, matching WhereEdvNew,
                // which reads slot 0 alone.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvnew", "WhereEdvNew", new String[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
                // When args is omitted, the current request data is reused; otherwise a fresh
                // EDVJSData is built from args.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvcode", "WhereEdvCode", new String[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
                // The only helper declared with its own stack frame (the true flag here,
                // HasStackFrame on WhereEdvDebugPause). Its eval needs named locals to read and
                // write.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE).TypeHandle, @"edvDebugPause", "WhereEdvDebugPause", new String[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:172", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);

                // session is filled only when the client is not DBNull-equal; otherwise the slot
                // holds null.
                object session = !Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // Same guard for the request data. With no EDVJSData, arguments is null, and
                // IsStatsEnabled then treats statistics as enabled.
                object arguments = !Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;

                // The frame just pushed is the stack top, so its localVars array is the one the
                // nested helpers later reach as their parent frame.
                object[] frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                // The slot assignments below must follow the index order declared in the push
                // call.
                frameLocals[0] = edvClient;
                frameLocals[1] = edvSender;
                frameLocals[2] = edvJSData;
                // Slot 3 holds null at this point. WhereEcho creates the buffer on first use and
                // writes it back here.
                frameLocals[3] = _echocode;
                frameLocals[4] = echo;
                frameLocals[5] = edvechocode;
                frameLocals[6] = edvechocodelinked;
                frameLocals[7] = edvcodelinked;
                frameLocals[8] = edvar;
                frameLocals[9] = edvarlinked;
                frameLocals[10] = edvarvalue;
                frameLocals[11] = edvarvalueserialized;
                frameLocals[12] = edvarname;
                frameLocals[13] = edvnew;
                frameLocals[14] = edvcode;
                frameLocals[15] = edvDebugPause;
                frameLocals[16] = session;
                frameLocals[17] = arguments;
                // Slot 18 mirrors the declared "return value" local. Where never reads it back.
                frameLocals[18] = return_value;

                // Holds either the statistics application's output or an empty string.
                object statsCss;
                // Worked cases: arguments null gives enabled; {edvStats:false} gives disabled;
                // {edvStats:0} or {} gives enabled, because only a strict false turns it off.
                if (IsStatsEnabled(arguments, engine))
                {
                    // Late binding resolves Where on whatever object the edvar lookup returns at
                    // run time.
                    LateBinding where = new LateBinding("Where");
                    where.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, edvar, new object[] { ".{APPLICATIONS}.EDVSTATS.VISUAL.HTML.CSS" }), engine);
                    // A fresh plain JScript object carrying miniJS = true.
                    JSObject options = engine.GetOriginalObjectConstructor().ConstructObject();
                    options.SetMemberValue2("miniJS", true);
                    // The statistics Where receives the result of edvjs.Extend on the options
                    // object and this call's arguments, together with the same sender and client.
                    statsCss = where.Call(new object[] { EDV.EDVServer.edvjs.Extend(new object[] { options, arguments }), edvSender, edvClient }, false, false, engine);
                }
                else
                    statsCss = "";
                // If statistics are disabled, this echoes an empty string. The string case appends
                // it unchanged, so the buffer gets created even when nothing is written.
                CallFunction(engine, echo, new object[] { statsCss });

                // Echo is called with a single argument here and below, so newLine is false and
                // the fragments are joined with no extra line breaks. Each fragment carries its
                // own CRLFs.
                CallFunction(engine, echo, new object[] { "\r\n<style>\r\n#MainInner {\r\n\tmargin-left: 0em;\r\n}\r\n#PageMenu {\r\n\twidth: 190px;\r\n\tfont-size: smaller;\r\n}\r\n#PageInner {\r\n\tvertical-align:top;\r\n\tmargin-left:210px;\r\n}\r\n\r\n" });

                // The flag is evaluated a second time, so the #MainHeader rule appears exactly
                // when the statistics CSS was requested.
                if (IsStatsEnabled(arguments, engine))
                {
                    CallFunction(engine, echo, new object[] { "#MainHeader{\r\n\tposition: absolute;\r\n\tright: 8px;\r\n\ttop: -6px;\r\n}" });
                }

                // The text ends mid-attribute, inside an href that stops after "cache,". The next
                // echo supplies the version and the one after closes the quote and the tag.
                CallFunction(engine, echo, new object[] { "\r\n#MainTitle > a {\r\n\tcolor: #333333;\r\n\ttext-decoration: none;\r\n}\r\na.edvimgOk {\r\n\tcolor: blue;\r\n}\r\n#PageMenu a {\r\n\ttext-decoration: none;\r\n}\r\n#PageMenu-bottom a {\r\n\tpadding-top: 2px;\r\n\tpadding-bottom: 2px;\r\n\tdisplay: block;\r\n}\r\n#accordion {\r\n\tmargin-bottom: 14px;\r\n   font-size: larger;\r\n}\r\n.ui-accordion .ui-accordion-content {\r\n    padding: 1em 2.2em 1em 1em;\r\n}\r\n#PageMenu.collaspsed {\r\n\twidth: 30px;\r\n}\r\n#PageMenu.collaspsed + #PageInner {\r\n\tmargin-left: 20px;\r\n}\r\n#PageMenu > .ui-wrapper > .ui-wrapper {\r\n\tdisplay: inline-block;\r\n}\r\n#PageMenu.collaspsed > .ui-wrapper > .ui-wrapper\r\n, #PageMenu.collaspsed #PageMenu-bottom {\r\n\tdisplay: none;\r\n}\r\n\r\n#PageMenu > .ui-wrapper > .edvicon {\r\n\tpadding: 0px 8px 4px 12px;\r\n}\r\n\r\n#PageMenu.collaspsed > .ui-wrapper > .edvicon {\r\n\ttop: 20px;\r\n}\r\n\r\n#PageMenu.collaspsed > .ui-wrapper > .edvimgPreviousPage {\r\n\tleft: 170px;\r\n}\r\n#PageMenu.collaspsed > .ui-wrapper > .edvimgNextPage {\r\n\tleft: 10px;\r\n}\r\n\r\n#PageMenu.collaspsed #accordion a {\r\n\tcolor: transparent;\r\n\tfont-size: 0.01px;\r\n}\r\n\r\n\r\n.edvExpanderRoot .EDVDataTable {\r\n    font-size: 14px;\r\n}\r\ndiv.ui-widget-header, ul.ui-widget-header {\r\n\tbackground: url(\"/edv/css/ui-edv/images/ui-bg_gloss-wave_500x100.png\") repeat-x scroll 50% 50% #60A5CE;\r\n\tborder: 1px solid #57A0C8;\r\n}\r\n</style>\r\n<link rel=\"stylesheet\" type=\"text/css\" href=\".css?edvcode=.{Veldetec}.Admin.Import.Assistant.HTML.CSS2&edvwbsrv=cache," });

                // The version is resolved afresh for each of the three links. With a version of 7,
                // for example, the first href would end in "edvwbsrv=cache,7".
                CallFunction(engine, echo, new object[] { SystemVersion(engine) });

                // Closes the previous link tag and opens the next, again leaving the href open for
                // a version.
                CallFunction(engine, echo, new object[] { "\"/>\r\n<link rel=\"stylesheet\" type=\"text/css\" href=\".css?edvcode=.{Veldetec}.Admin.Saisie.CSS&edvwbsrv=cache," });

                CallFunction(engine, echo, new object[] { SystemVersion(engine) });

                // Third and last link, completed the same way.
                CallFunction(engine, echo, new object[] { "\"/>\r\n<link rel=\"stylesheet\" type=\"text/css\" href=\".css?edvcode=.{Veldetec}.Admin.CodeBarres.HTML.css2&edvwbsrv=cache," });

                CallFunction(engine, echo, new object[] { SystemVersion(engine) });

                // Closes the last link and adds trailing blank lines.
                CallFunction(engine, echo, new object[] { "\"/>\r\n\r\n\r\n\r\n" });

                // The local copy is still null because WhereEcho stores its buffer in the frame.
                // Reading slot 3 back is what makes the echoed text visible here.
                _echocode = (StringBuilder)frameLocals[3];
                // After the echoes above, slot 3 holds a builder. DBNull would only come back if
                // the slot were still empty.
                return_value = !Equality.JScriptEquals((object)_echocode, (object)System.DBNull.Value) ? (object)_echocode.ToString() : System.DBNull.Value;
                return return_value;
            }
            finally
            {
                // Pops the frame pushed at the start. Without this, the engine's scope stack would
                // keep Where's frame, and later ParentLocals lookups would find the wrong slots.
                engine.PopScriptObject();
            }
        }

        /// <summary>
        /// Invokes a nested script function the way JScript would: late-bound, with the default
        /// this object of the current top activation as receiver.
        /// </summary>
        private static object CallFunction(VsaEngine engine, ScriptFunction function, object[] args)
        {
            return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)function, args, false, false, engine);
        }

        /// <summary>
        /// Returns the locals of the frame directly below the stack top. While a nested helper
        /// runs, that is Where's frame, which is how the helpers share slots 0 to 4 with Where.
        /// </summary>
        private static object[] ParentLocals(VsaEngine engine)
        {
            return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }

        /// <summary>
        /// Calls ToString through late binding, so JScript objects and CLR objects both use their
        /// own ToString.
        /// </summary>
        private static object CallToString(object value, VsaEngine engine)
        {
            LateBinding toString = new LateBinding("ToString");
            toString.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            return toString.Call(new object[0], false, false, engine);
        }

        /// <summary>
        /// Decides whether statistics output is wanted. It defaults to yes unless the caller passes
        /// an object whose edvStats is exactly false.
        /// </summary>
        private static bool IsStatsEnabled(object arguments, VsaEngine engine)
        {
            // Convert.ToBoolean treats null, undefined, false, 0 and "" as false. Any such
            // arguments value means no options were given, so statistics stay on.
            if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
                return true;
            LateBinding edvStats = new LateBinding("edvStats");
            edvStats.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
            // A strict comparison, so truthy or falsy non-boolean values such as 0, "" or a
            // missing member do not disable statistics.
            return !StrictEquality.JScriptStrictEquals(edvStats.GetNonMissingValue(), (object)false);
        }

        /// <summary>
        /// This resolves edv.Veldetec.System and then calls version() on it. Each step is
        /// late-bound, so a missing member surfaces as a runtime error here.
        /// </summary>
        private static object SystemVersion(VsaEngine engine)
        {
            LateBinding root = new LateBinding("Veldetec");
            LateBinding system = new LateBinding("System");
            LateBinding version = new LateBinding("version");
            root.obj = Microsoft.JScript.Convert.ToObject((object)JSCVariable.edv, engine);
            system.obj = Microsoft.JScript.Convert.ToObject(root.GetNonMissingValue(), engine);
            version.obj = Microsoft.JScript.Convert.ToObject(system.GetNonMissingValue(), engine);
            // No arguments are passed. Whatever version() returns is later turned into text by
            // WhereEcho's type switch.
            return version.Call(new object[0], false, false, engine);
        }

        /// <summary>
        /// Body of the nested echo. IsNested and HasThisObject make the runtime pass the this
        /// object and engine ahead of the script arguments.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEcho(object @this, VsaEngine engine, object expr, bool newLine)
        {
            // Reads the shared buffer from slot 3 of Where's frame. It is null until the first
            // call creates it.
            StringBuilder echoCode = (StringBuilder)ParentLocals(engine)[3];
            // Normalises expr to text. For example, true becomes "true", undefined becomes "",
            // null becomes "", and 42 becomes "42" through ToString.
            switch (Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    expr = CallToString(expr, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // JScript equality against DBNull also catches null, so both yield an empty
                    // string instead of a ToString call on nothing.
                    expr = Equality.JScriptEquals(expr, (object)System.DBNull.Value) ? "" : CallToString(expr, engine);
                    break;
            }
            // Lazily creates the buffer on the first echo of the request.
            if (Equality.JScriptEquals((object)echoCode, (object)System.DBNull.Value))
                echoCode = new StringBuilder();
            // newLine is typed bool, so an omitted argument arrives as false and text is appended
            // without a line break.
            if (newLine)
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            else
                echoCode.Append(expr);
            // Writes the buffer back to slot 3 so later echo calls and Where's final read see the
            // same builder, including one created just above.
            ParentLocals(engine)[3] = echoCode;
        }

        /// <summary>
        /// Renders pvar through edvServer.edvcode and echoes the result. It always returns null, so
        /// the visible output is only what reaches the buffer.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvEchoCode(object @this, VsaEngine engine, object pvar, object args)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            // Fetches echo from slot 4 instead of calling WhereEcho directly, so output goes
            // through the same script function and buffer as every other echo.
            ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
            // A null args reuses the request's EDVJSData, while any other value is wrapped in a
            // new EDVJSData.
            CallFunction(engine, echo, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) });
            return null;
        }

        /// <summary>
        /// Resolves a name stored in a variable, optionally extends it with a suffix, and echoes
        /// the rendered code.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvEchoCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
            // The linked variable's Value is converted to a string through late-bound ToString and
            // used as a variable name.
            object varName = CallToString(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // A null or empty psubvar is falsy and skips the suffix step. For example, name "A.B"
            // with suffix ".C" becomes "A.B.C", while name "A.B.C" stays unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(psubvar, true))
            {
                LateBinding endsWith = new LateBinding("EndsWith");
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, engine), true))
                    varName = Plus.DoOp((object)Microsoft.JScript.Convert.ToString(varName, true), (object)psubvar);
            }
            CallFunction(engine, echo, new object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) });
        }

        /// <summary>
        /// Returns the rendered code instead of echoing it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            object linkedName = CallToString(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // The suffix is always concatenated. For example, "A.B" with ".C" gives "A.B.C", and
            // "A.B.C" with ".C" gives "A.B.C.C". A null psubvar leaves the name as is, since
            // string.Concat treats null as empty.
            return EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvar(object @this, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            // A missing edvSender arrives as null, and this test then sends the lookup to the
            // server. Otherwise the variable's own indexer resolves varName.
            if (!Equality.JScriptEquals((object)edvSender, (object)null))
                return edvSender[varName];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }

        /// <summary>
        /// Double indirection: the value of varLinkName names the variable that is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(object @this, VsaEngine engine, string varLinkName)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            object linkedName = CallToString(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // The second lookup uses the same client and request data as the first.
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
        }

        /// <summary>
        /// Returns the named variable's Value as is, without conversion or a null check.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvarValue(object @this, VsaEngine engine, string varName)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvarValueSerialized(object @this, VsaEngine engine, string varName)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            // Reads the serialized form, not Value.
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType and IsArray are both reached by late binding on the runtime object.
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
            // Array-typed values return DBNull, which is JScript's null. Any other value is
            // returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
                return System.DBNull.Value;
            return value;
        }

        /// <summary>
        /// Same lookup choice as WhereEdvar, but only the Name is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvarName(object @this, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            if (!Equality.JScriptEquals((object)edvSender, (object)null))
                return edvSender[varName].Name;
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }

        /// <summary>
        /// Creates a variable from a model and, when a name is given, clones it through the client
        /// under that name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvNew(object @this, VsaEngine engine, object source, string newName)
        {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];
            // An omitted newName arrives as null and returns the unnamed FromModel result without
            // involving the client.
            if ((object)newName == null)
                return EDV.EDVServer.Variable.FromModel(source);
            return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }

        /// <summary>
        /// Same rendering as WhereEdvEchoCode, but the result is returned to the caller instead of
        /// being buffered.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvCode(object @this, VsaEngine engine, object pvar, object args)
        {
            object[] locals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }

        /// <summary>
        /// Its own HasStackFrame lets evaluated debugger text read and assign line, localValues,
        /// thisObject and the other locals by name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvDebugPause(object @this, VsaEngine engine, int line, object localValues, object thisObject)
        {
            // message and returnValue are kept only so they can be copied into and back out of
            // this function's frame around each eval.
            object message = null;
            object returnValue = null;
            // Taken from Where's slot 2. Evaluated code may replace it, which is why it is written
            // back after the loop.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
            string toEval;
            // Loops while EDVDebug.Pause returns text to evaluate and stops when it returns null.
            // A DBNull-equal edvJSData uses debug id 0. A null or DBNull thisObject is replaced by
            // the function's own this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, (object)null) || Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Publishes the current request data to Where's frame before eval, so
                    // evaluated code sees this value under edvJSData.
                    ParentLocals(engine)[2] = edvJSData;
                    // Copies the C# locals into this function's frame slots, in declared order, so
                    // eval can read them by name.
                    object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = message;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // Evaluates in the current engine scope, whose top is this function's frame,
                    // so assignments to locals land in the slots written above.
                    object result = Eval.JScriptEvaluate((object)toEval, engine);
                    // Picks up any change the evaluated text made to edvJSData in Where's frame.
                    edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
                    // Reloads every local from the frame, so an eval such as line = 5 changes the
                    // value used on the next pass.
                    locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    message = locals[4];
                    returnValue = locals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
                    // The eval result overrides the reloaded localValues and is what the next
                    // Pause call receives.
                    localValues = result;
                }
                catch (Exception exception)
                {
                    // Any exception becomes a JScript error value. The loop continues, and the
                    // debugger receives "Error : " plus that message as localValues.
                    message = Try.JScriptExceptionValue((object)exception, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
                }
            }
            // Leaves the final request data in Where's frame for the rest of Where and for later
            // helper calls.
            ParentLocals(engine)[2] = edvJSData;
        }

        /// <summary>
        /// Assigned only by the static constructor, where it receives a JScript snippet. The
        /// snippet echoes the statistics CSS when enabled, the style block, and three links that
        /// append edv.Veldetec.System.version().
        /// </summary>
        public static object _edvjsc_source;
        /// <summary>
        /// A fixed constant. No code shown here reads it.
        /// </summary>
        public const double _edvjsc_time = 1.8331867016676959e+21;
        /// <summary>
        /// Set once by the static constructor. No code shown here reads it.
        /// </summary>
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once per type, before first use, and only fills the two static fields.
        /// </summary>
        static __VELDETEC__ADMIN_VISUAL_HTML_CSS__WHERE()
        {
            // Escapes are doubled because this is C# text holding a JScript source with its own
            // string literals. For example, \\r\\n here becomes \r\n inside the script string.
            _edvjsc_source = "echo(!arguments || arguments.edvStats !== false ? edvar(\".{APPLICATIONS}.EDVSTATS.VISUAL.HTML.CSS\").Where(edvjs.Extend({\"miniJS\" : true}, arguments), edvSender, edvClient) : \"\");\r\n"
+ "echo(\"\\r\\n<style>\\r\\n"
+ "#MainInner {\\r\\n"
+ "\\tmargin-left: 0em;\\r\\n"
+ "}\\r\\n"
+ "#PageMenu {\\r\\n"
+ "\\twidth: 190px;\\r\\n"
+ "\\tfont-size: smaller;\\r\\n"
+ "}\\r\\n"
+ "#PageInner {\\r\\n"
+ "\\tvertical-align:top;\\r\\n"
+ "\\tmargin-left:210px;\\r\\n"
+ "}\\r\\n"
+ "\\r\\n\");\r\n"
+ "if(!arguments || arguments.edvStats !== false){\r\n"
+ "echo(\"#MainHeader{\\r\\n"
+ "\\tposition: absolute;\\r\\n"
+ "\\tright: 8px;\\r\\n"
+ "\\ttop: -6px;\\r\\n"
+ "}\");\r\n"
+ "}\r\n"
+ "echo(\"\\r\\n"
+ "#MainTitle > a {\\r\\n"
+ "\\tcolor: #333333;\\r\\n"
+ "\\ttext-decoration: none;\\r\\n"
+ "}\\r\\n"
+ "a.edvimgOk {\\r\\n"
+ "\\tcolor: blue;\\r\\n"
+ "}\\r\\n"
+ "#PageMenu a {\\r\\n"
+ "\\ttext-decoration: none;\\r\\n"
+ "}\\r\\n"
+ "#PageMenu-bottom a {\\r\\n"
+ "\\tpadding-top: 2px;\\r\\n"
+ "\\tpadding-bottom: 2px;\\r\\n"
+ "\\tdisplay: block;\\r\\n"
+ "}\\r\\n"
+ "#accordion {\\r\\n"
+ "\\tmargin-bottom: 14px;\\r\\n"
+ "   font-size: larger;\\r\\n"
+ "}\\r\\n"
+ ".ui-accordion .ui-accordion-content {\\r\\n"
+ "    padding: 1em 2.2em 1em 1em;\\r\\n"
+ "}\\r\\n"
+ "#PageMenu.collaspsed {\\r\\n"
+ "\\twidth: 30px;\\r\\n"
+ "}\\r\\n"
+ "#PageMenu.collaspsed + #PageInner {\\r\\n"
+ "\\tmargin-left: 20px;\\r\\n"
+ "}\\r\\n"
+ "#PageMenu > .ui-wrapper > .ui-wrapper {\\r\\n"
+ "\\tdisplay: inline-block;\\r\\n"
+ "}\\r\\n"
+ "#PageMenu.collaspsed > .ui-wrapper > .ui-wrapper\\r\\n"
+ ", #PageMenu.collaspsed #PageMenu-bottom {\\r\\n"
+ "\\tdisplay: none;\\r\\n"
+ "}\\r\\n"
+ "\\r\\n"
+ "#PageMenu > .ui-wrapper > .edvicon {\\r\\n"
+ "\\tpadding: 0px 8px 4px 12px;\\r\\n"
+ "}\\r\\n"
+ "\\r\\n"
+ "#PageMenu.collaspsed > .ui-wrapper > .edvicon {\\r\\n"
+ "\\ttop: 20px;\\r\\n"
+ "}\\r\\n"
+ "\\r\\n"
+ "#PageMenu.collaspsed > .ui-wrapper > .edvimgPreviousPage {\\r\\n"
+ "\\tleft: 170px;\\r\\n"
+ "}\\r\\n"
+ "#PageMenu.collaspsed > .ui-wrapper > .edvimgNextPage {\\r\\n"
+ "\\tleft: 10px;\\r\\n"
+ "}\\r\\n"
+ "\\r\\n"
+ "#PageMenu.collaspsed #accordion a {\\r\\n"
+ "\\tcolor: transparent;\\r\\n"
+ "\\tfont-size: 0.01px;\\r\\n"
+ "}\\r\\n"
+ "\\r\\n"
+ "\\r\\n"
+ ".edvExpanderRoot .EDVDataTable {\\r\\n"
+ "    font-size: 14px;\\r\\n"
+ "}\\r\\n"
+ "div.ui-widget-header, ul.ui-widget-header {\\r\\n"
+ "\\tbackground: url(\\\"/edv/css/ui-edv/images/ui-bg_gloss-wave_500x100.png\\\") repeat-x scroll 50% 50% #60A5CE;\\r\\n"
+ "\\tborder: 1px solid #57A0C8;\\r\\n"
+ "}\\r\\n"
+ "</style>\\r\\n"
+ "<link rel=\\\"stylesheet\\\" type=\\\"text/css\\\" href=\\\".css?edvcode=.{Veldetec}.Admin.Import.Assistant.HTML.CSS2&edvwbsrv=cache,\");\r\n"
+ "echo(edv.Veldetec.System.version());\r\n"
+ "echo(\"\\\"/>\\r\\n"
+ "<link rel=\\\"stylesheet\\\" type=\\\"text/css\\\" href=\\\".css?edvcode=.{Veldetec}.Admin.Saisie.CSS&edvwbsrv=cache,\");\r\n"
+ "echo(edv.Veldetec.System.version());\r\n"
+ "echo(\"\\\"/>\\r\\n"
+ "<link rel=\\\"stylesheet\\\" type=\\\"text/css\\\" href=\\\".css?edvcode=.{Veldetec}.Admin.CodeBarres.HTML.css2&edvwbsrv=cache,\");\r\n"
+ "echo(edv.Veldetec.System.version());\r\n"
+ "echo(\"\\\"/>\\r\\n"
+ "\\r\\n"
+ "\\r\\n"
+ "\\r\\n\");";
// Assigned after the source text. Nothing else in this class reads or changes it.
_edvjsc_line = 12320;
        }
    }
}
