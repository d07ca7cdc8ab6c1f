/*
 * Runs a fixed script that reacts to a change of the …DATATABLE.OPEN variable. When that variable
 * reports Changing, the script sets ROW to -1, copies SEARCH.ID into ROW.ID, sets SEARCH to true,
 * and turns a ROW that still reads -1 into 0. ValueFromScript carries out these steps: it pushes a
 * 15-slot stack frame, binds nine script helpers to the static methods ezd through ezl, and looks
 * up each variable through the edvar helper (eze). The pieces share state only through that frame:
 * ValueFromScript writes its locals into the slots before each helper call and reads them back
 * afterwards, while each helper finds the frame as the parent of the engine's stack top and uses
 * slots 0 (client) and 2 (script data). The constructor attaches an instance to a Variable by
 * storing itself in that variable's jscObject.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Serializable, and derives from JSCVariable, which supplies the engine access (INeedEngine)
    /// and the me field used below; one instance is tied to one Variable through the constructor.
    /// </summary>
    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHANGED : JSCVariable
    {
        /// <summary>
        /// Holds the script text that ValueFromScript carries out step by step; it is set once by
        /// the static constructor and is only stored here, not read or evaluated by this class.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016656915e+21;
        /// <summary>
        /// Set once to a fixed integer by the static constructor and not changed elsewhere in this
        /// class.
        /// </summary>
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once, before the type is first used, so the source text and line value are in place
        /// before any instance or caller reads them.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHANGED()
        {
            // In this script, ROW is first set to -1 as a marker before SEARCH is set to true, and
            // the final test then tells whether ROW changed in between. Example: if ROW still
            // reads -1 after SEARCH is set, it becomes 0; if it reads 7 by then, it stays 7.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW\").Value = -1;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SEARCH.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SEARCH\").Value = true;\r\n\tif(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW\").Value == -1) edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW\").Value = 0;\r\n}\r\n";
            _edvjsc_line = 25701;
            
        }

        /// <summary>
        /// Has nothing to set; the constructor calls it first, before any other work, so
        /// per-instance setup added here would run before the variable is attached.
        /// </summary>
        private void InitializeFields()
        {
        }
        /// <summary>
        /// Attaches this script object to the given Variable; edvClient is accepted but not used
        /// while constructing.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base()
        {
            InitializeFields();
            // Assigns v to the inherited me field inside the test; if v compares equal to DBNull
            // under JScript equality, the constructor stops there and v's jscObject is left
            // untouched.
            if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
                return;
            // Links the variable back to this object, so code holding the Variable can reach this
            // script through its jscObject.
            me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
            
        }
        /// <summary>
        /// Must always pop exactly the frame it pushes; the finally block below guarantees that
        /// even when a helper call or a variable access throws.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Pushes the frame whose slot indexes 0 to 14 every helper and every sync block in
            // this method depend on: 0 is client, 2 is script data, 3 to 11 are the helper
            // functions, 12 is session, 13 is arguments, and 14 is the return value. If these
            // indexes change, the ez* methods and the write-back blocks must change with them.
            StackFrame.PushStackFrameForMethod(this,
                new JSLocalField[] {
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0 ),
                    new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2 ),
                    new JSLocalField( "edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3 ),
                    new JSLocalField( "edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4 ),
                    new JSLocalField( "edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5 ),
                    new JSLocalField( "edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6 ),
                    new JSLocalField( "edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7 ),
                    new JSLocalField( "edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8 ),
                    new JSLocalField( "edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9 ),
                    new JSLocalField( "edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10 ),
                    new JSLocalField( "edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11 ),
                    new JSLocalField( "session", typeof(Object).TypeHandle, 12 ),
                    new JSLocalField( "arguments", typeof(Object).TypeHandle, 13 ),
                    new JSLocalField( "return value", typeof(Object).TypeHandle, 14 ),
                 }, ((INeedEngine)this).GetEngine());
        
            // Holds the script's return value for slot 14; it starts null, is reread from slot 14
            // after each helper call, and is what the method finally returns.
            Object session11 = null;
            try {
                // Declares the script helper edvcodelinked and binds it to the static method ezd.
                // The field list gives its two parameters, its return slot, and the outer locals
                // it reads (client and script data). The source string is the script form of the
                // same logic.
                Microsoft.JScript.ScriptFunction edvcodelinked = 
                FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHANGED).TypeHandle,
                "edvcodelinked",
                /* id = ValueFromScript.edvcodelinked:3689 */
                "ezd",
                new String[] { "pvarlink", "psubvar" },
                new JSLocalField[] {
                    new JSLocalField( "pvarlink", typeof(String).TypeHandle, 0 ),
                    new JSLocalField( "psubvar", typeof(String).TypeHandle, 1 ),
                    new JSLocalField( "return value", typeof(Object).TypeHandle, 2 ),
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),
                },
                false, false, /* source = */
                "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
                ,
                null,
                ((INeedEngine)this).GetEngine()
);
            
                // Declares edvar and binds it to eze. This is the only helper this script actually
                // calls: every variable read or write below first gets the variable object through
                // it.
                Microsoft.JScript.ScriptFunction edvar = 
                FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHANGED).TypeHandle,
                "edvar",
                /* id = ValueFromScript.edvar:3690 */
                "eze",
                new String[] { "varName", "edvSender" },
                new JSLocalField[] {
                    new JSLocalField( "varName", typeof(String).TypeHandle, 0 ),
                    new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
                    new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ),
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),
                },
                false, false, /* source = */
                "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
                ,
                null,
                ((INeedEngine)this).GetEngine()
);
            
                // Declares edvarlinked, bound to ezf, which finds a variable whose name is stored
                // as the value of another variable.
                Microsoft.JScript.ScriptFunction edvarlinked = 
                FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHANGED).TypeHandle,
                "edvarlinked",
                /* id = ValueFromScript.edvarlinked:3691 */
                "ezf",
                new String[] { "varLinkName" },
                new JSLocalField[] {
                    new JSLocalField( "varLinkName", typeof(String).TypeHandle, 0 ),
                    new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1 ),
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ),
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 ),
                },
                false, false, /* source = */
                "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
                ,
                null,
                ((INeedEngine)this).GetEngine()
);
            
                // Declares edvarvalue, bound to ezg, which returns a named variable's Value
                // directly instead of the variable object.
                Microsoft.JScript.ScriptFunction edvarvalue = 
                FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHANGED).TypeHandle,
                "edvarvalue",
                /* id = ValueFromScript.edvarvalue:3692 */
                "ezg",
                new String[] { "varName" },
                new JSLocalField[] {
                    new JSLocalField( "varName", typeof(String).TypeHandle, 0 ),
                    new JSLocalField( "return value", typeof(Object).TypeHandle, 1 ),
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ),
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 ),
                },
                false, false, /* source = */
                "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
                ,
                null,
                ((INeedEngine)this).GetEngine()
);
            
                // Declares edvarvalueserialized, bound to ezh. Its field list has an extra local
                // named value, which holds the serialized form while its type is checked.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = 
                FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHANGED).TypeHandle,
                "edvarvalueserialized",
                /* id = ValueFromScript.edvarvalueserialized:3693 */
                "ezh",
                new String[] { "varName" },
                new JSLocalField[] {
                    new JSLocalField( "varName", typeof(String).TypeHandle, 0 ),
                    new JSLocalField( "value", typeof(Object).TypeHandle, 1 ),
                    new JSLocalField( "return value", typeof(Object).TypeHandle, 2 ),
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),
                },
                false, false, /* source = */
                "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
                ,
                null,
                ((INeedEngine)this).GetEngine()
);
            
                // Declares edvarname, bound to ezi, which returns the Name of the variable
                // resolved the same way edvar resolves it.
                Microsoft.JScript.ScriptFunction edvarname = 
                FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHANGED).TypeHandle,
                "edvarname",
                /* id = ValueFromScript.edvarname:3694 */
                "ezi",
                new String[] { "varName", "edvSender" },
                new JSLocalField[] {
                    new JSLocalField( "varName", typeof(String).TypeHandle, 0 ),
                    new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
                    new JSLocalField( "return value", typeof(String).TypeHandle, 2 ),
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),
                },
                false, false, /* source = */
                "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
                ,
                null,
                ((INeedEngine)this).GetEngine()
);
            
                // Declares edvnew, bound to ezj. Unlike the other helpers, it lists only the
                // client among outer locals, so ezj reads and writes slot 0 only.
                Microsoft.JScript.ScriptFunction edvnew = 
                FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHANGED).TypeHandle,
                "edvnew",
                /* id = ValueFromScript.edvnew:3695 */
                "ezj",
                new String[] { "source", "newName" },
                new JSLocalField[] {
                    new JSLocalField( "source", typeof(Object).TypeHandle, 0 ),
                    new JSLocalField( "newName", typeof(String).TypeHandle, 1 ),
                    new JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ),
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
                },
                false, false, /* source = */
                "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
                ,
                null,
                ((INeedEngine)this).GetEngine()
);
            
                // Declares edvcode, bound to ezk, which runs code through edvServer.edvcode with
                // either the current script data or new data built from args.
                Microsoft.JScript.ScriptFunction edvcode = 
                FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHANGED).TypeHandle,
                "edvcode",
                /* id = ValueFromScript.edvcode:3696 */
                "ezk",
                new String[] { "pvar", "args" },
                new JSLocalField[] {
                    new JSLocalField( "pvar", typeof(Object).TypeHandle, 0 ),
                    new JSLocalField( "args", typeof(Object).TypeHandle, 1 ),
                    new JSLocalField( "return value", typeof(Object).TypeHandle, 2 ),
                    new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),
                },
                false, false, /* source = */
                "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
                ,
                null,
                ((INeedEngine)this).GetEngine()
);
            
                // Declares edvDebugPause, bound to ezl. Its field list is the layout of ezl's own
                // seven-slot frame (line, localValues, thisObject, toEval, msg, return value,
                // edvJSData), which ezl fills before each evaluation.
                Microsoft.JScript.ScriptFunction edvDebugPause = 
                FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_OPEN_ONCHANGED).TypeHandle,
                "edvDebugPause",
                /* id = ValueFromScript.edvDebugPause:3697 */
                "ezl",
                new String[] { "line", "localValues", "thisObject" },
                new JSLocalField[] {
                    new JSLocalField( "line", typeof(int).TypeHandle, 0 ),
                    new JSLocalField( "localValues", typeof(Object).TypeHandle, 1 ),
                    new JSLocalField( "thisObject", typeof(Object).TypeHandle, 2 ),
                    new JSLocalField( "toEval", typeof(String).TypeHandle, 3 ),
                    new JSLocalField( "msg:349", typeof(Object).TypeHandle, 4 ),
                    new JSLocalField( "return value", typeof(Object).TypeHandle, 5 ),
                    new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6 ),
                },
                true, false, /* source = */
                "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
                ,
                null,
                ((INeedEngine)this).GetEngine()
);
            
                // Each LateBinding names the member it will reach once its obj is set: Changing on
                // OPEN, then Value on ROW, ROW.ID, SEARCH.ID, SEARCH, ROW again, and ROW for the
                // final reset.
                Microsoft.JScript.LateBinding session = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding session2 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding session3 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding session4 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding session5 = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding session6 = new Microsoft.JScript.LateBinding("Value");
                // A JScript == comparer, so the ROW test below uses loose equality rather than C#
                // equality.
                Microsoft.JScript.Equality session7 = new Microsoft.JScript.Equality((int)JSToken.Equal);
                Microsoft.JScript.LateBinding session8 = new Microsoft.JScript.LateBinding("Value");
                Object session9;
                // Fills the session slot with the client's jsObject, or null when edvClient
                // compares equal to DBNull.
                session9 = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object)edvClient.jsObject : (Object)null;
                Object session10;
                // Fills the arguments slot with the script data's Arguments, or null when
                // edvJSData is missing, in the same way as the session slot.
                session10 = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object)edvJSData.Arguments : (Object)null;
                // active and active2 are the same LateBinding instance: setting obj through
                // active2 is what lets active then read Changing from the OPEN variable. Every
                // active pair below works the same way.
                Microsoft.JScript.LateBinding active = session;
                // The slot writes that follow copy every local into the frame before the call, so
                // the helper reads the current client and script data from slots 0 and 2. Without
                // them, the helper would see stale or empty values.
                Microsoft.JScript.LateBinding active2 = session;
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = (edvcodelinked);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = (edvar);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = (edvarlinked);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = (edvarvalue);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = (edvarvalueserialized);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = (edvarname);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = (edvnew);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = (edvcode);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = (edvDebugPause);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session9;
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = session10;
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = session11;
                // Calls the edvar script function with the variable name only. eze then resolves
                // the name through edvServer.edvar whenever its edvSender argument compares equal
                // to null. The result becomes the target object of the Changing binding.
                active2.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.OPEN" }, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine());
                // Reads the locals back from the frame, because the helper writes slots 0 and 2
                // before returning. This keeps the C# locals and the frame in step for the next
                // call.
                edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
                edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
                edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
                session9 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
                session10 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
                session11 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14];
                // Uses JScript truthiness for Changing: false, 0, null or an empty string skip the
                // whole block, and then no variable is written.
                if (Microsoft.JScript.Convert.ToBoolean(active.GetNonMissingValue(), true))
                {
                    // From here each step resolves a variable first and then reads or sets its
                    // Value through the paired binding, so the order of lookups matches the order
                    // of the script statements.
                    Microsoft.JScript.LateBinding active3 = session2;
                    Microsoft.JScript.LateBinding active4 = session2;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = (edvcodelinked);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = (edvar);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = (edvarlinked);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = (edvarvalue);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = (edvarvalueserialized);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = (edvarname);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = (edvnew);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = (edvcode);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = (edvDebugPause);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session9;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = session10;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = session11;
                    // Resolves ROW so the following SetValue writes -1 into ROW's Value.
                    active4.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW" }, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine());
                    edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
                    edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
                    session9 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
                    session10 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
                    session11 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14];
                    // Marks ROW with -1 before the search, so the test at the end can tell whether
                    // ROW was changed in between.
                    active3.SetValue(-1);
                    // ROW.ID (session3) and SEARCH.ID (session4) are both resolved before the copy
                    // at the end of this group, because the copy needs both target objects set.
                    Microsoft.JScript.LateBinding active5 = session3;
                    Microsoft.JScript.LateBinding active6 = session3;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = (edvcodelinked);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = (edvar);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = (edvarlinked);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = (edvarvalue);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = (edvarvalueserialized);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = (edvarname);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = (edvnew);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = (edvcode);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = (edvDebugPause);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session9;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = session10;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = session11;
                    // Resolves ROW.ID, the destination of the copy.
                    active6.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.ID" }, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine());
                    edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
                    edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
                    session9 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
                    session10 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
                    session11 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14];
                    Microsoft.JScript.LateBinding active7 = session4;
                    Microsoft.JScript.LateBinding active8 = session4;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = (edvcodelinked);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = (edvar);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = (edvarlinked);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = (edvarvalue);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = (edvarvalueserialized);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = (edvarname);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = (edvnew);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = (edvcode);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = (edvDebugPause);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session9;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = session10;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = session11;
                    // Resolves SEARCH.ID, the source of the copy.
                    active8.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SEARCH.ID" }, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine());
                    edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
                    edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
                    session9 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
                    session10 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
                    session11 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14];
                    // Copies SEARCH.ID's Value into ROW.ID's Value. Example: if SEARCH.ID holds
                    // 42, ROW.ID becomes 42 before SEARCH is set.
                    active5.SetValue(active7.GetNonMissingValue());
                    // Binds SEARCH so its Value can be set to true; this write happens only after
                    // ROW and ROW.ID are prepared.
                    Microsoft.JScript.LateBinding active9 = session5;
                    Microsoft.JScript.LateBinding active10 = session5;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = (edvcodelinked);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = (edvar);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = (edvarlinked);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = (edvarvalue);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = (edvarvalueserialized);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = (edvarname);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = (edvnew);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = (edvcode);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = (edvDebugPause);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session9;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = session10;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = session11;
                    active10.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SEARCH" }, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine());
                    edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
                    edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
                    session9 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
                    session10 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
                    session11 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14];
                    // Sets SEARCH to true. This is the step between the -1 marker and the ROW test
                    // below.
                    active9.SetValue(true);
                    // ROW is looked up again, instead of reusing the earlier ROW binding, so the
                    // test reads ROW's current Value after SEARCH was set.
                    Microsoft.JScript.LateBinding active11 = session6;
                    Microsoft.JScript.LateBinding active12 = session6;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = (edvcodelinked);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = (edvar);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = (edvarlinked);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = (edvarvalue);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = (edvarvalueserialized);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = (edvarname);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = (edvnew);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = (edvcode);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = (edvDebugPause);
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session9;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = session10;
                    ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = session11;
                    // Resolves ROW for the comparison with -1.
                    active12.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW" }, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine());
                    edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
                    edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
                    session9 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
                    session10 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
                    session11 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14];
                    // JScript loose equality, so a number -1 or a string "-1" both match and lead
                    // to the reset; a value such as 5 leaves ROW as it is.
                    if (session7.EvaluateEquality(active11.GetNonMissingValue(), (-1)))
                    {
                        // Uses a separate binding (session8) with its own fresh ROW lookup for the
                        // reset write.
                        Microsoft.JScript.LateBinding active13 = session8;
                        Microsoft.JScript.LateBinding active14 = session8;
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = (edvcodelinked);
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = (edvar);
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = (edvarlinked);
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = (edvarvalue);
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = (edvarvalueserialized);
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = (edvarname);
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = (edvnew);
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = (edvcode);
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = (edvDebugPause);
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session9;
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = session10;
                        ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = session11;
                        active14.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW" }, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine());
                        edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
                        edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];
                        session9 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
                        session10 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
                        session11 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14];
                        // Replaces the -1 marker with 0, so ROW never stays at -1 after this
                        // block.
                        active13.SetValue(0);
                    }
                }
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = (edvcodelinked);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = (edvar);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = (edvarlinked);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = (edvarvalue);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = (edvarvalueserialized);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = (edvarname);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = (edvnew);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = (edvcode);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = (edvDebugPause);
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = session9;
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = session10;
                ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = session11;
            }
            finally {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Returns the value last read from slot 14; it stays null unless that slot was written
            // during the run.
            return session11;
        }
        /// <summary>
        /// Each of these nested static methods receives the engine and finds ValueFromScript's
        /// frame as the parent of the current stack top. That frame is the source of the client and
        /// script data it uses.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object ezd(Object @this, VsaEngine v, String pvarlink, String psubvar)
        {
            // Gets the outer frame pushed by ValueFromScript; slots 0 and 2 there are the client
            // and script data.
            ScriptObject edvcodelinked = v.ScriptObjectStackTop().GetParent();
            Object[] localVars = ((StackFrame)edvcodelinked).localVars;
            Object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            edvcodelinked.GetParent();
            LateBinding active = new LateBinding("ToString");
            // Reads the Value of the variable named by pvarlink and prepares a late-bound ToString
            // call on it.
            active.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Builds the code name by appending psubvar to that value's string form and runs it
            // through edvServer.edvcode. Example: if the value is "A.B" and psubvar is ".C", the
            // code name is "A.B.C".
            result = EDV.EDVServer.edvServer.edvcode((Object)(Microsoft.JScript.Convert.ToString(active.Call(new Object[] { }, false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes client and script data back into the outer frame, which ValueFromScript reads
            // again right after the call returns.
            ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            Object[] localVars2 = ((StackFrame)parent2).localVars;
            localVars2[0] = edvClient;
            localVars2[2] = edvJSData;
            parent2.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the variable object for varName; this is the function every variable access in
        /// ValueFromScript goes through.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable eze(Object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject edvar = v.ScriptObjectStackTop().GetParent();
            Object[] localVars = ((StackFrame)edvar).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            edvar.GetParent();
            // JScript equality with null, so a missing sender takes the else branch.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                // With a sender, the name is looked up through the sender's indexer rather than
                // through edvServer.edvar.
                result = edvSender[varName];
            }
            else
            {
                // Without a sender, edvServer.edvar resolves the name using the client and script
                // data read from the outer frame.
                result = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData));
            }
            // Stores client and script data back into the outer frame before returning;
            // ValueFromScript rereads slots 0 and 2 after each call.
            ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameVars = ((StackFrame)frame).localVars;
            frameVars[0] = edvClient;
            frameVars[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Follows one level of indirection: the Value of varLinkName is itself the name of the
        /// variable returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable ezf(Object @this, VsaEngine v, String varLinkName)
        {
            ScriptObject edvarlinked = v.ScriptObjectStackTop().GetParent();
            Object[] localVars = ((StackFrame)edvarlinked).localVars;
            EDV.EDVInterfaces.IVariable session;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            edvarlinked.GetParent();
            LateBinding active = new LateBinding("ToString");
            // Reads the link variable's Value and prepares a late-bound ToString call, so values
            // that are not strings are also turned into a name.
            active.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Example: if variable "L" has Value "X.Y", this returns the variable named "X.Y".
            session = (EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(active.Call(new Object[] { }, false, false, v), true), edvClient, edvJSData));
            // Stores client and script data back into the outer frame, as the other helpers do.
            ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            Object[] localVars2 = ((StackFrame)parent2).localVars;
            localVars2[0] = edvClient;
            localVars2[2] = edvJSData;
            parent2.GetParent();
            return session;
        }
        
        /// <summary>
        /// Returns the Value of the named variable itself, not the variable object.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object ezg(Object @this, VsaEngine v, String varName)
        {
            ScriptObject edvarvalue = v.ScriptObjectStackTop().GetParent();
            Object[] localVars = ((StackFrame)edvarvalue).localVars;
            Object session;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            edvarvalue.GetParent();
            // Resolves the name with the client and script data from the outer frame and takes its
            // Value.
            session = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            // Writes slots 0 and 2 back so ValueFromScript's rereads stay consistent.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parent2 = ((StackFrame)parent).localVars;
            parent2[0] = edvClient;
            parent2[2] = edvJSData;
            parent.GetParent();
            return session;
        }
        
        /// <summary>
        /// Returns the variable's ValueSerialized unless its runtime type is an array, in which
        /// case it returns DBNull.Value.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object ezh(Object @this, VsaEngine v, String varName)
        {
            ScriptObject edvarvalueserialized = v.ScriptObjectStackTop().GetParent();
            Object[] localVars = ((StackFrame)edvarvalueserialized).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData2 = (EDV.EDVServer.EDVJSData)localVars[2];
            edvarvalueserialized.GetParent();
            LateBinding active = new LateBinding("GetType");
            LateBinding active2 = new LateBinding("IsArray");
            // Reads the serialized form once; the late-bound GetType and IsArray calls below
            // inspect this same object.
            Object session = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData2).ValueSerialized;
            active.obj = Microsoft.JScript.Convert.ToObject(session, v);
            active2.obj = Microsoft.JScript.Convert.ToObject(active.Call(new Object[] { }, false, false, v), v);
            Object session2;
            // Example: a serialized string is returned as it is, while a serialized byte array
            // yields DBNull.Value.
            session2 = Microsoft.JScript.Convert.ToBoolean(active2.GetNonMissingValue(), true) ? (Object)System.DBNull.Value : session;
            // Writes client and script data back into the outer frame before returning.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parent2 = ((StackFrame)parent).localVars;
            parent2[0] = edvClient;
            parent2[2] = edvJSData2;
            parent.GetParent();
            return session2;
        }
        
        /// <summary>
        /// Returns only the Name of the variable, resolved the same way as in eze.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static String ezi(Object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject edvarname = v.ScriptObjectStackTop().GetParent();
            Object[] localVars = ((StackFrame)edvarname).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            String result;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            edvarname.GetParent();
            // A sender that compares equal to null under JScript equality sends the lookup to
            // edvServer.edvar.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                // With a sender, the name comes from the variable that the sender's indexer
                // returns for varName.
                result = edvSender[varName].Name;
            }
            else
            {
                result = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name);
            }
            // Stores client and script data back into the outer frame.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parent2 = ((StackFrame)parent).localVars;
            parent2[0] = edvClient;
            parent2[2] = edvJSData;
            parent.GetParent();
            return result;
        }
        
        /// <summary>
        /// Creates a variable from source; newName decides whether the created variable is also
        /// cloned under that name.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable ezj(Object @this, VsaEngine v, Object source, String newName)
        {
            ScriptObject edvnew = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            // Reads only slot 0, because edvnew's field list declares the client but no script
            // data.
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)edvnew).localVars[0];
            edvnew.GetParent();
            // A null newName returns the variable built by Variable.FromModel as it is.
            if (newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                // Otherwise the client clones the model-built variable under newName, and the
                // clone is returned.
                result = (edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName));
            }
            // Writes back slot 0 only, matching the single outer local this helper uses.
            ScriptObject session = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)session).localVars[0] = edvClient;
            session.GetParent();
            return result;
        }
        
        /// <summary>
        /// Runs code through edvServer.edvcode, choosing which script data goes with it.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object ezk(Object @this, VsaEngine v, Object pvar, Object args)
        {
            ScriptObject edvcode = v.ScriptObjectStackTop().GetParent();
            Object[] localVars = ((StackFrame)edvcode).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            Object result;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            edvcode.GetParent();
            // When args is non-null, a new EDVJSData is built from it; otherwise the current
            // script data from the outer frame is passed on unchanged.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            // Writes the client and the outer script data back into the frame; the EDVJSData built
            // from args is not stored there.
            ScriptObject session = v.ScriptObjectStackTop().GetParent();
            Object[] localVars2 = ((StackFrame)session).localVars;
            localVars2[0] = edvClient;
            localVars2[2] = edvJSData;
            session.GetParent();
            return result;
        }
        
        /// <summary>
        /// Unlike the other helpers, this one has its own stack frame (HasStackFrame); its seven
        /// slots hold its locals while evaluated text runs.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void ezl(Object @this, VsaEngine v, int line, Object localValues, Object thisObject)
        {
            // msg and returnValue occupy slots 4 and 5 of this method's frame and are copied there
            // on each pass.
            Object msg = null;
            Object returnValue = null;
            ScriptObject edvDebugPause = v.ScriptObjectStackTop().GetParent();
            String toEval;
            // Takes the script data from the outer frame; its edvDebugId is the first argument to
            // EDVDebug.Pause.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)edvDebugPause).localVars[2];
            edvDebugPause.GetParent();
        
            // Loops as long as EDVDebug.Pause returns text to evaluate; null ends the loop. The id
            // is 0 when the script data compares equal to DBNull, and thisObject falls back to
            // @this when it is null or DBNull. On each later pass, Pause receives the result or
            // error text of the previous evaluation as localValues.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try {
                    // Before evaluating, the script data goes to the outer frame and all seven
                    // locals go to this method's frame, so the evaluated text can read and change
                    // them.
                    ScriptObject parent = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)parent).localVars[2] = edvJSData;
                    parent.GetParent();
                    object[] frameVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    frameVars[0] = line;
                    frameVars[1] = localValues;
                    frameVars[2] = thisObject;
                    frameVars[3] = toEval;
                    frameVars[4] = msg;
                    frameVars[5] = returnValue;
                    frameVars[6] = edvJSData;
                    Object session;
                    // Evaluates the text in the engine's current scope, so names resolve against
                    // the frames set up just above.
                    session = Eval.JScriptEvaluate(toEval, v);
                    // After evaluation, the locals are read back from both frames, since the
                    // evaluated text may have assigned to any of them.
                    ScriptObject session3 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)session3).localVars[2];
                    session3.GetParent();
                    object[] session4 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    // Coerces slot 0 back to Int32 because the evaluated text may have stored a
                    // value of another type in line.
                    line = (int)Microsoft.JScript.Convert.Coerce2(session4[0], System.TypeCode.Int32, false);
                    localValues = session4[1];
                    thisObject = session4[2];
                    toEval = Microsoft.JScript.Convert.ToString(session4[3], true);
                    msg = session4[4];
                    returnValue = session4[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)session4[6];
                    // The evaluation result replaces localValues; this is what the next Pause call
                    // shows.
                    localValues = session;
                } catch(System.Exception session7) {
                    // Any exception becomes a JScript exception value; localValues is then set to
                    // "Error : " followed by its text, so the next Pause shows the failure instead
                    // of ending the loop.
                    msg = Try.JScriptExceptionValue(session7, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop ends, the final script data and all locals are written back to the
            // outer frame and to this method's own frame.
            ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parent2).localVars[2] = edvJSData;
            parent2.GetParent();
            object[] localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            localVars[0] = line;
            localVars[1] = localValues;
            localVars[2] = thisObject;
            localVars[3] = toEval;
            localVars[4] = msg;
            localVars[5] = returnValue;
            localVars[6] = edvJSData;
        }
    }
}
