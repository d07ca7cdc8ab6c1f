/*
 * Renders an HTML page fragment as a string: a titled form header, a clickable list of the rows of
 * a data table with the current row marked as selected, a link for creating a new record, and the
 * output of a second variable's code inside a row panel. Where drives it. It pushes a JScript
 * stack frame of 22 slots, builds twelve nested script functions, and routes every call through
 * CallScript. CallScript copies a WhereLocals snapshot into that frame before each call and reads
 * it back afterwards. The static nested functions read the client, the call data, the echo
 * function and the output StringBuilder from the frame below them. Echo appends text to that
 * shared builder, and Where returns the builder's contents at the end.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Serializable script variable whose Where override produces the page markup; the constructor
    /// links the instance to the parent of the variable it is built for.
    /// </summary>
    [Serializable]
	public class __VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE: JSCVariable
    {
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701665959E+21;
		public static int _edvjsc_line;
        
        static __VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE()
        {
			// Holds the script text as a single string; it is assigned only here, once per type
			// initialization.
			_edvjsc_source = "var _RootPath = edvSender.Domain;\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN\").Value = true;\r\necho(\"\\r\\n<form class=\\\"EDVVisual\\\"><fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.TITRE\").Value);\r\necho(\"</legend></fieldset></form>\\r\\n<div class=\\\"wrapperlistesaisie\\\">\\r\\n\\t<ul class=\\\"liste\\\" edvroot=\\\"\");\r\necho(_RootPath);\r\necho(\"\\\">\\r\\n\\t\");\r\nvar lnRow:int = 0;\r\n\tfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE\").Rows)\r\n\t{\r\necho(\"<li name=\\\"\");\r\necho(lRow[\"Id\"]);\r\necho(\"\\\" \");\r\necho(lRow[\"Id\"] == edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID\").Value ? \"class=\\\"selected\\\"\" : \"\");\r\necho(\" onclick=\\\"edv.Veldetec.saisie.liste.onclick(this);\\\">\");\r\necho(lRow[\"Id\"] + \" - \" + lRow[\"Designation\"]);\r\necho(\"</li>\\r\\n\\t\");\r\n}\r\necho(\"\\r\\n\\t</ul>\\r\\n\\t<a class=\\\"newRec edvicon edvimgAdd\\\" onclick=\\\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\\\">\\r\\n\\tCréer un nouvel enregistrement\\r\\n\\t</a>\\r\\n</div>\\r\\n\\r\\n<div class=\\\"wrapper\\\">\\r\\n\\t<div id=\\\"divRow\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.HTMLROW\").Name);\r\necho(\"\\\" >\\r\\n\\t\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.SITE.HTMLROW\"));\r\necho(\"\\r\\n\\t</div>\\r\\n</div>\\r\\n\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.NEWROW\").Value=false;";
			_edvjsc_line = 14597;
        }
        
        private void InitializeFields()
        {
        }
        
        /// <summary>
        /// Built for a given variable and client; edvClient is not used here, only the variable's
        /// parent matters.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
        {
            InitializeFields();
			EDV.EDVInterfaces.IVariable parent;
            // The parent is cast and stored before it is tested, so the cast runs even when the
            // parent turns out to be absent.
            this.me = (EDV.EDVServer.Variable)(parent = variable.Parent);
            // When JScript equality finds the parent equal to DBNull, the constructor returns
            // early and jscObject is left unset; otherwise the parent's jscObject points at this
            // instance.
            if (Microsoft.JScript.Equality.JScriptEquals((object)parent, (object)global::System.DBNull.Value))
                return;
            this.me.jscObject = this;
        }

        /// <summary>
        /// Typed mirror of the 22 frame slots declared in Where: 0 client, 1 sender, 2 call data, 3
        /// output builder, 4 to 15 the nested functions, 16 session, 17 arguments, 18 root path, 19
        /// row counter, 20 current row, 21 return value. The indexes in Store and Load must stay in
        /// step with that declaration; reordering one without the others swaps values between
        /// slots.
        /// </summary>
        private sealed class WhereLocals
        {
            public EDV.EDVServer.Client Client;
            public EDV.EDVServer.Variable Sender;
            public EDV.EDVServer.EDVJSData JSData;
            /// <summary>
            /// Starts null; it becomes non-null only after Load picks up the builder that the first
            /// echo call creates in slot 3.
            /// </summary>
            public global::System.Text.StringBuilder EchoCode;
            /// <summary>
            /// Must hold exactly twelve functions, since Store writes them to slots 4 to 15 and a
            /// longer array would overwrite session at slot 16.
            /// </summary>
            public Microsoft.JScript.ScriptFunction[] Functions;
            public object Session;
            public object Arguments;
            public string RootPath;
            public int RowIndex;
            public object Row;
            public object ReturnValue;

            /// <summary>
            /// Writes every field into the frame so that nested functions and evaluated script,
            /// which read the frame rather than this object, see the current values. The frame
            /// needs at least 22 slots.
            /// </summary>
            public void Store(object[] frame)
            {
                frame[0] = Client;
                frame[1] = Sender;
                frame[2] = JSData;
                frame[3] = EchoCode;
                // Function slots are written but never read back in Load, because nothing
                // reassigns them during a call.
                for (int i = 0; i < Functions.Length; i++)
                    frame[4 + i] = Functions[i];
                frame[16] = Session;
                frame[17] = Arguments;
                frame[18] = RootPath;
                frame[19] = RowIndex;
                frame[20] = Row;
                frame[21] = ReturnValue;
            }

            /// <summary>
            /// Reads back every slot except the function slots, so changes made by a nested call,
            /// such as the builder echo creates, reach the C# side.
            /// </summary>
            public void Load(object[] frame)
            {
                Client = (EDV.EDVServer.Client)frame[0];
                Sender = (EDV.EDVServer.Variable)frame[1];
                JSData = (EDV.EDVServer.EDVJSData)frame[2];
                EchoCode = (global::System.Text.StringBuilder)frame[3];
                Session = frame[16];
                Arguments = frame[17];
                // Slots may hold any script value, so the root path is converted with JScript
                // string rules and the row counter is coerced to Int32 rather than cast directly.
                RootPath = Microsoft.JScript.Convert.ToString(frame[18], true);
                RowIndex = (int)Microsoft.JScript.Convert.Coerce2(frame[19], TypeCode.Int32, false);
                Row = frame[20];
                ReturnValue = frame[21];
            }
        }

        /// <summary>
        /// Prepares a value for echo by HTML-encoding its text; for example "a&lt;b" becomes
        /// "a&amp;lt;b" and the number 5 becomes the string "5".
        /// </summary>
        private static object HtmlText(object value)
        {
            // null, DBNull, either kind of Missing and booleans pass through untouched, so echo
            // can still turn them into "" or "true"/"false" instead of encoding their ToString
            // text.
            if (value == null || value is DBNull || value is Microsoft.JScript.Missing || value is System.Reflection.Missing || value is bool)
                return value;
            return System.Net.WebUtility.HtmlEncode(value as string ?? value.ToString());
        }

        /// <summary>
        /// Local slots of the frame on top of the engine's script object stack; inside Where that
        /// is the frame Where pushed.
        /// </summary>
        private static object[] CurrentFrame(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Local slots of the frame one level below the top; the nested functions use it to reach
        /// the slots of the frame pushed by Where.
        /// </summary>
        private static object[] ParentFrame(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }

        private static object DefaultThis(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
        }

        /// <summary>
        /// Late-bound property read by name. The target is first turned into a JScript object, so
        /// members of primitives and host objects resolve the same way.
        /// </summary>
        private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        private static void SetMember(object target, string name, object value, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Late-bound method call by name, used here for ToString, EndsWith and GetType on values
        /// whose type is known only at run time.
        /// </summary>
        private static object CallMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine, params object[] arguments)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(arguments, false, false, engine);
        }

        /// <summary>
        /// Calls a script value with one argument and keeps the frame and the locals in sync around
        /// the call. With brackets true the call is an index read, so CallScript(locals, row, "Id",
        /// true) yields row["Id"].
        /// </summary>
        private object CallScript(WhereLocals locals, object target, object argument, bool brackets)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Without this Store, a nested function would read stale slots, for instance a null
            // builder in slot 3, and start a new one, losing earlier output.
            locals.Store(CurrentFrame(engine));
            object result = Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), target, new object[] { argument }, false, brackets, engine);
            // Reloading after the call is what moves a builder created inside echo into
            // locals.EchoCode; skipping it would leave the return value empty.
            locals.Load(CurrentFrame(engine));
            return result;
        }
        
        /// <summary>
        /// Builds the page in a fixed order: header, list rows, new-record link, row panel. The
        /// first thing it does is set the data table's OPEN value to true, and the last is setting
        /// the NEWROW value to false. It returns the echoed text, or DBNull when nothing was
        /// echoed. The frame must be pushed before any nested function is called and must be popped
        /// on every exit.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            WhereLocals locals = new WhereLocals();
            // Slot numbers in this declaration are the contract shared with WhereLocals and with
            // every nested function that indexes the parent frame by number.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(global::System.Text.StringBuilder).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
                        new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
                        new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), 
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), 
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), 
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), 
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), 
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), 
                        new Microsoft.JScript.JSLocalField("_RootPath", typeof(string).TypeHandle, 18), 
                        new Microsoft.JScript.JSLocalField("lnRow", typeof(int).TypeHandle, 19), 
                        new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 20), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 21)}, engine);
            try
            {
                // Each declaration binds a script function name to one of the static methods
                // below. The local field lists describe the frames those functions run with.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr", 
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(global::System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvEchoCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvEchoCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarValue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarValueSerialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarName = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvNew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source", 
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line", 
                            "localValues", 
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("msg:199", typeof(object).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

                // Initial frame contents; the output builder starts null and is created lazily by
                // the first echo call.
                locals.Client = edvClient;
                locals.Sender = edvSender;
                locals.JSData = edvJSData;
                locals.EchoCode = null;
                // Order must match slots 4 to 15 as declared above, since EdvEchoCode and the
                // others fetch echo from slot 4 by index.
                locals.Functions = new Microsoft.JScript.ScriptFunction[] {
                            echo, edvEchoCode, edvEchoCodeLinked, edvCodeLinked, edvar, edvarLinked,
                            edvarValue, edvarValueSerialized, edvarName, edvNew, edvCode, edvDebugPause};
                // Session and arguments are taken from the client and call data only when those
                // compare unequal to DBNull under JScript equality; otherwise the slot holds null.
                locals.Session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)global::System.DBNull.Value) ? (object)edvClient.jsObject : null;
                locals.Arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)global::System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // Read once from the sender; edvSender must be non-null here or this line throws
                // before any output is produced.
                locals.RootPath = edvSender.Domain;

                // The variable is looked up through the script edvar function and its Value is
                // then set late-bound, so this works for any object exposing a Value member.
                SetMember(CallScript(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN", false), "Value", true, engine);
                CallScript(locals, echo, "\r\n<form class=\"EDVVisual\"><fieldset><legend>", false);
                // The title value passes through HtmlText before echo, so markup characters in the
                // title are shown as text.
                CallScript(locals, echo, HtmlText(GetMember(CallScript(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.TITRE", false), "Value", engine)), false);
                CallScript(locals, echo, "</legend></fieldset></form>\r\n<div class=\"wrapperlistesaisie\">\r\n\t<ul class=\"liste\" edvroot=\"", false);
                // The root path goes into the edvroot attribute as it is, without HtmlText.
                CallScript(locals, echo, locals.RootPath, false);
                CallScript(locals, echo, "\">\r\n\t", false);

                locals.RowIndex = 0;
                locals.Row = null;
                // The data table variable's Rows member is fetched once; rows added during the
                // loop do not change which enumerator is used.
                object rows = GetMember(CallScript(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE", false), "Rows", engine);
                // Enumerates the rows with JScript for-in semantics, converting the Rows value
                // first, so any enumerable the engine accepts can drive the loop; an empty table
                // simply emits no list items.
                System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows, engine));
                while (rowEnumerator.MoveNext())
                {
                    // The current row is kept in locals so that Store places it in slot 20 before
                    // each nested call.
                    locals.Row = rowEnumerator.Current;
                    CallScript(locals, echo, "<li name=\"", false);
                    // The row's Id is read by index and HTML-encoded into the name attribute of
                    // the list item.
                    CallScript(locals, echo, HtmlText(CallScript(locals, locals.Row, "Id", true)), false);
                    CallScript(locals, echo, "\" ", false);
                    object rowId = CallScript(locals, locals.Row, "Id", true);
                    // The selected id is re-read from its variable on every row rather than cached
                    // before the loop.
                    object selectedId = GetMember(CallScript(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID", false), "Value", engine);
                    // Loose JScript equality decides selection, so an Id of 5 matches a selected
                    // value of "5"; several rows can be marked if several compare equal.
                    CallScript(locals, echo, Microsoft.JScript.Equality.JScriptEquals(rowId, selectedId) ? "class=\"selected\"" : "", false);
                    CallScript(locals, echo, " onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">", false);
                    // Id and Designation are converted to strings first, so the label is plain
                    // concatenation; for example Id 12 and Designation "North" give "12 - North",
                    // which is then encoded.
                    string id = Microsoft.JScript.Convert.ToString(CallScript(locals, locals.Row, "Id", true), true);
                    string designation = Microsoft.JScript.Convert.ToString(CallScript(locals, locals.Row, "Designation", true), true);
                    CallScript(locals, echo, HtmlText(id + " - " + designation), false);
                    CallScript(locals, echo, "</li>\r\n\t", false);
                }

                // Closes the list, adds the new-record link, and opens the row panel whose name
                // attribute is filled next.
                CallScript(locals, echo, "\r\n\t</ul>\r\n\t<a class=\"newRec edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\">\r\n\tCréer un nouvel enregistrement\r\n\t</a>\r\n</div>\r\n\r\n<div class=\"wrapper\">\r\n\t<div id=\"divRow\" name=\"", false);
                // The panel's name is the row variable's Name, echoed without HtmlText.
                CallScript(locals, echo, GetMember(CallScript(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.HTMLROW", false), "Name", engine), false);
                CallScript(locals, echo, "\" >\r\n\t", false);
                // Runs the row variable's code and echoes its result into the panel; with no
                // second argument the call data of this request is reused.
                CallScript(locals, edvEchoCode, ".{VELDETEC}.ADMIN.SAISIE.SITE.HTMLROW", false);
                CallScript(locals, echo, "\r\n\t</div>\r\n</div>\r\n\r\n", false);
                // Setting NEWROW to false happens only after the row panel has been rendered, so
                // the row code above still sees its earlier value.
                SetMember(CallScript(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.NEWROW", false), "Value", false, engine);

                // When no echo ever ran, the builder is still null, and the result is DBNull
                // instead of an empty string.
                if (!Microsoft.JScript.Equality.JScriptEquals((object)locals.EchoCode, (object)DBNull.Value))
                    locals.ReturnValue = locals.EchoCode.ToString();
                else
                    locals.ReturnValue = global::System.DBNull.Value;
                // Leaves the final values, including the return value in slot 21, in the frame
                // before it is popped.
                locals.Store(CurrentFrame(engine));
            }
            finally
            {
                // Pops the frame pushed above even when a step throws; in that case the exception
                // propagates and no value is returned.
                engine.PopScriptObject();
            }
            return locals.ReturnValue;
        }
        
        /// <summary>
        /// Script echo: converts one value to text and appends it to the shared output builder in
        /// slot 3 of the parent frame, adding a line break when newLine is true.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
        {
			// The builder lives in the frame, not in a field, so every echo call in the same Where
			// run appends to the same text.
			global::System.Text.StringBuilder echoCode = (global::System.Text.StringBuilder)ParentFrame(engine)[3];
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    // Booleans become the lowercase words "true" and "false" rather than the .NET
                    // "True"/"False".
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    // This case calls ToString on the value through late binding and uses the
                    // result as the text.
                    expr = CallMember(expr, "ToString", engine);
                    break;
                // An undefined value adds nothing to the output.
                case "undefined":
                    expr = "";
                    break;
                default:
                    // Values equal to DBNull under JScript equality add nothing; any other value
                    // uses its own ToString, so the number 3 appends "3".
                    expr = !Microsoft.JScript.Equality.JScriptEquals(expr, (object)DBNull.Value) ? CallMember(expr, "ToString", engine) : "";
                    break;
            }
            // The first echo of a run finds no builder and creates one; later calls reuse it.
            if (Microsoft.JScript.Equality.JScriptEquals((object)echoCode, (object)global::System.DBNull.Value))
            {
                echoCode = new global::System.Text.StringBuilder();
            }
            if (newLine)
            {
                // AppendLine needs a string, so the value is converted with JScript rules; Append
                // below accepts the object as it is.
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                echoCode.Append(expr);
            }
            // Writing the builder back is required when it was just created, otherwise the next
            // call would start over with an empty one.
            ParentFrame(engine)[3] = echoCode;
        }
        
        /// <summary>
        /// Script edvechocode: evaluates a variable's code through the server and echoes the result
        /// through the echo function in slot 4, so the output lands in the same builder. It returns
        /// null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            object[] frame = ParentFrame(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(frame[4], engine);
            // When args is non-null, a new call data object is built from it; otherwise the
            // current request's call data from slot 2 is passed on.
            Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), (object)echo, new object[] {
                            EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}
                    , false, false, engine);
            return null;
        }
        
        /// <summary>
        /// Script edvechocodelinked: reads the variable named by pvarlink and uses the text of its
        /// Value as the name of a second variable. It then evaluates that variable's code and
        /// echoes the result.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] frame = ParentFrame(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(frame[4], engine);
            // Example: if the linked variable's Value is ".A.B", varName becomes ".A.B".
            object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
            // psubvar is coerced with JScript truthiness, so null or an empty string skips the
            // suffix step.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
            {
                // The suffix is added only when it is missing: with psubvar ".HTML", ".A.B"
                // becomes ".A.B.HTML", while ".A.B.HTML" stays as it is.
                if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", engine, psubvar), true))
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), (object)echo, new object[] {
                            EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
        }
        
        /// <summary>
        /// Script edvcodelinked: resolves a name through a linked variable, as edvechocodelinked
        /// does, but returns the code result instead of echoing it.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] frame = ParentFrame(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
            object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
            // psubvar is appended unconditionally here, with no EndsWith test; a null psubvar
            // leaves the name unchanged under C# string concatenation.
            return EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkedName, true) + psubvar, edvClient, edvJSData);
        }
        
        /// <summary>
        /// Script edvar: with no sender, looks the name up through the server for this client and
        /// call data; with a sender, uses the sender's own indexer.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] frame = ParentFrame(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
            return Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null) ? EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData) : edvSender[varName];
        }
        
        /// <summary>
        /// Script edvarlinked: two lookups, where the first variable's Value text names the
        /// variable that is returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
        {
            object[] frame = ParentFrame(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
            object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", engine);
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
        }
        
        /// <summary>
        /// Script edvarvalue: the Value of the named variable, looked up for this client and call
        /// data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            object[] frame = ParentFrame(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        /// <summary>
        /// Script edvarvalueserialized: the ValueSerialized of the named variable, unless that
        /// value's type is an array.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            object[] frame = ParentFrame(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            object valueType = CallMember(value, "GetType", engine);
            // Array-typed serialized values are replaced by DBNull; any other value is returned as
            // it is.
            return Microsoft.JScript.Convert.ToBoolean(GetMember(valueType, "IsArray", engine), true) ? (object)DBNull.Value : value;
        }
        
        /// <summary>
        /// Script edvarname: the Name of the variable, resolved either through the sender's indexer
        /// or through the server lookup, as in edvar.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] frame = ParentFrame(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
            return Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null) ? EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name : edvSender[varName].Name;
        }
        
        /// <summary>
        /// Script edvnew: builds a variable from a model source. When a new name is given, the
        /// client clones the result under that name.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
        {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentFrame(engine)[0];
            // A null name skips cloning and returns the variable built by FromModel directly.
            if (newName == null)
                return EDV.EDVServer.Variable.FromModel(source);
            return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }
        
        /// <summary>
        /// Script edvcode: evaluates a variable's code and returns the result; the call data is
        /// chosen as in EdvEchoCode.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            object[] frame = ParentFrame(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frame[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }
        
        /// <summary>
        /// Script edvDebugPause: hands the current line, local values and this object to
        /// EDVDebug.Pause. It keeps evaluating each string Pause returns until Pause returns null.
        /// Each evaluation result, or an error text, becomes the local values passed to the next
        /// Pause call.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
        {
            object message = null, returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentFrame(engine)[2];
            object[] frame;
            // The debug id falls back to 0 when there is no call data. The this object falls back
            // to the function's own @this when thisObject is null or DBNull.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Copying the locals into the frames before the evaluation lets the evaluated
                    // text read and change them by name.
                    ParentFrame(engine)[2] = edvJSData;
                    frame = CurrentFrame(engine);
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[4] = message;
                    frame[5] = returnValue;
                    frame[6] = edvJSData;
                    // The text is evaluated in the engine's current scope; afterwards the locals
                    // are reloaded from the frames so that assignments made by the evaluated code
                    // carry over.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    edvJSData = (EDV.EDVServer.EDVJSData)ParentFrame(engine)[2];
                    frame = CurrentFrame(engine);
                    line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], TypeCode.Int32, false);
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    message = frame[4];
                    returnValue = frame[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
                    // The evaluation result replaces whatever was reloaded into localValues, so
                    // Pause receives the value of the last expression.
                    localValues = result;
                }
                catch (Exception exception)
                {
                    // A failing evaluation does not end the loop; its message is reported to the
                    // next Pause as "Error : " followed by the message text.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
                }
            }
            // Once Pause returns null, the final locals are written back to both frames before the
            // function returns.
            ParentFrame(engine)[2] = edvJSData;
            frame = CurrentFrame(engine);
            frame[0] = line;
            frame[1] = localValues;
            frame[2] = thisObject;
            frame[3] = toEval;
            frame[4] = message;
            frame[5] = returnValue;
            frame[6] = edvJSData;
		}
    }
}
