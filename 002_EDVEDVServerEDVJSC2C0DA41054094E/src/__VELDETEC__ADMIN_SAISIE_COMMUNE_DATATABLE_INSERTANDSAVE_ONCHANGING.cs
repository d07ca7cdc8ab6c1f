/*
 * Handles one change of a data-table INSERTANDSAVE variable. When that variable is changing and
 * its value is truthy, it reads the current row id, writes a status text to the shared
 * JSCVariable.edvInfo, and then sets the INSERT, OPEN, ROW.ID and SEARCH variables in that order.
 * ValueFromScript does this work on a JScript engine stack frame, and around every late-bound call
 * it copies its C# locals into that frame's slots and reads them back afterwards. The static
 * methods are the bodies of script helper functions declared at the start of ValueFromScript. Each
 * one finds the caller's frame on the engine stack to get the client and per-call data, then calls
 * into edvServer.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using System;
    
    
    /// <summary>
    /// Lets the handler instance go through runtime serialization; the static fields below belong
    /// to the type and are not serialized with it.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_INSERTANDSAVE_ONCHANGING : JSCVariable {
        
        /// <summary>
        /// Holds the script text whose steps ValueFromScript carries out through the engine; it is
        /// assigned once, in the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1833186701665650300000D;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// The runtime runs a static constructor once, before the type is first used, so both
        /// static fields are filled in before any instance handles a change.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_INSERTANDSAVE_ONCHANGING() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}" +
                ".ADMIN.SAISIE.COMMUNE.DATATABLE.INSERTANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = " +
                "edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID\").Value;\r\n\tedvInfo = edvar(" +
                "\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.INSERTANDSAVE.ONCHANGING\").Name + \" - Ro" +
                "w Id = \" + lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.INSERT\").Value = t" +
                "rue;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{J" +
                "ARLOT}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SA" +
                "ISIE.COMMUNE.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
            _edvjsc_line = 27942;
        }

        /// <summary>
        /// Has no body, but the constructor still calls it before anything else.
        /// </summary>
        private void InitializeFields() {
        }
        
        /// <summary>
        /// Links a server variable to this handler. Script equality against DBNull.Value also holds
        /// for null, so a null or DBNull v skips the back-link; any other v gets its jscObject
        /// pointed at this instance, letting the variable reach its handler.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_INSERTANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // The assignment to me happens inside the test, so me is stored even when the method
            // returns early.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Runs the handler for one change: push a frame, declare the helper functions, test the
        /// two conditions, do the writes, pop the frame. The value returned is whatever slot 15
        /// holds at the end; no step here stores anything there but the initial null, so callers
        /// get null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes a StackFrame with sixteen named slots. The slot numbers act as a contract:
            // every locals[i] read and write below uses them, and the nested helpers read slot 0
            // (edvClient) and slot 2 (edvJSData) of this frame, so reordering the list would make
            // them read the wrong values.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("lKey", typeof(string).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // The finally pops the frame pushed above even when a lookup or assignment throws.
            // This leaves the engine's script-object stack as it was found, so later handlers on
            // the same engine do not find a stale frame when they look for their parent.
            try {
                // Each FunctionDeclaration wraps the static method of this class named in its
                // second argument as a script function object. The string array lists the
                // parameters. The JSLocalField array gives slots for the parameters, the return
                // value and the enclosing variables the body uses, edvClient and edvJSData. The
                // source text shows what the static method does.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar is the script function used for every variable lookup in this handler; its
                // local list ends with the two enclosing variables it reads from the caller's
                // frame.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarlinked follows one level of indirection: the named variable's value, turned
                // into a string, is the name of the variable it returns.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalue returns the named variable's Value directly rather than the variable
                // itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalueserialized returns the variable's ValueSerialized, or script null when
                // that value's runtime type is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarname returns only the Name of the variable, found through the sender when
                // one is given and through the server otherwise.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvnew builds a variable from a model object, cloning it under the client with a
                // new name when newName is given; it needs only edvClient, so its list has no
                // edvJSData slot.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvcode runs server code for pvar, using fresh call data built from args when
                // args is given and the current edvJSData otherwise.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvDebugPause declares its own seven locals (line, localValues, thisObject,
                // toEval, msg, return value, edvJSData), matching slots 0 to 6 that its static
                // method writes before each evaluation.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:381", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Each LateBinding resolves its member name at run time on whatever object is put
                // in its obj field. There is one binding per access in the script: the Changing
                // read, three Value reads and writes on named targets, the Name read, and the
                // remaining Value writes.
                LateBinding changing = new LateBinding("Changing");
                LateBinding insertAndSaveValue = new LateBinding("Value");
                LateBinding rowIdValue = new LateBinding("Value");
                LateBinding onChangingName = new LateBinding("Name");
                LateBinding insertValue = new LateBinding("Value");
                LateBinding openValue = new LateBinding("Value");
                LateBinding rowIdAssignment = new LateBinding("Value");
                LateBinding searchValue = new LateBinding("Value");
                // session is the client's jsObject, or null when edvClient is null. Script
                // equality treats null and DBNull.Value alike, so a missing client yields null
                // here instead of throwing.
                object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null);
                // arguments comes from edvJSData.Arguments in the same way, and is null when there
                // is no call data.
                object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null);
                // lKey gets the row id later. result is the value returned to the caller.
                string lKey = null;
                object result = null;
                // Copies every C# local into the frame before the first script call. The called
                // helper reads edvClient and edvJSData from these slots and writes them back, so
                // the frame must be current before the call. The C# locals are then reloaded from
                // it. The same store-then-reload pair wraps every call below.
                object[] locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = edvcodelinked;
                locals[4] = edvar;
                locals[5] = edvarlinked;
                locals[6] = edvarvalue;
                locals[7] = edvarvalueserialized;
                locals[8] = edvarname;
                locals[9] = edvnew;
                locals[10] = edvcode;
                locals[11] = edvDebugPause;
                locals[12] = session;
                locals[13] = arguments;
                locals[14] = lKey;
                locals[15] = result;
                // Calls the edvar script function with the engine's default this object and one
                // argument, the full variable path; no sender is passed.
                object insertAndSave = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.INSERTANDSAVE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reloads after the call, because the helper writes slots 0 and 2 back. Reading
                // every slot again keeps the C# locals equal to the frame for the next store.
                locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                session = locals[12];
                arguments = locals[13];
                lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                result = locals[15];
                // Points the Changing read at the variable just fetched. Convert.ToObject turns
                // the returned value into an object the late binding can look members up on.
                changing.obj = Microsoft.JScript.Convert.ToObject(insertAndSave, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // This is the first half of the script's &&. Changing is tested with script
                // truthiness, so false, 0, null or an empty string skip the whole block and the
                // method returns null. Only a truthy Changing leads to the variable's Value being
                // read.
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                    locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                    locals[0] = edvClient;
                    locals[1] = edvSender;
                    locals[2] = edvJSData;
                    locals[3] = edvcodelinked;
                    locals[4] = edvar;
                    locals[5] = edvarlinked;
                    locals[6] = edvarvalue;
                    locals[7] = edvarvalueserialized;
                    locals[8] = edvarname;
                    locals[9] = edvnew;
                    locals[10] = edvcode;
                    locals[11] = edvDebugPause;
                    locals[12] = session;
                    locals[13] = arguments;
                    locals[14] = lKey;
                    locals[15] = result;
                    // The variable is fetched a second time instead of reusing insertAndSave,
                    // because the script calls edvar again. This lookup goes through
                    // edvServer.edvar anew.
                    object insertAndSaveAgain = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.INSERTANDSAVE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(locals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                    session = locals[12];
                    arguments = locals[13];
                    lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                    result = locals[15];
                    insertAndSaveValue.obj = Microsoft.JScript.Convert.ToObject(insertAndSaveAgain, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // This is the second condition. For example, with Changing true and Value
                    // false, no row id is read and none of the four writes below happens.
                    if (Microsoft.JScript.Convert.ToBoolean(insertAndSaveValue.GetNonMissingValue(), true)) {
                        locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        locals[0] = edvClient;
                        locals[1] = edvSender;
                        locals[2] = edvJSData;
                        locals[3] = edvcodelinked;
                        locals[4] = edvar;
                        locals[5] = edvarlinked;
                        locals[6] = edvarvalue;
                        locals[7] = edvarvalueserialized;
                        locals[8] = edvarname;
                        locals[9] = edvnew;
                        locals[10] = edvcode;
                        locals[11] = edvDebugPause;
                        locals[12] = session;
                        locals[13] = arguments;
                        locals[14] = lKey;
                        locals[15] = result;
                        // Looks up ROW.ID to read the key of the row being handled.
                        object rowId = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = ((EDV.EDVServer.Client)(locals[0]));
                        edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                        session = locals[12];
                        arguments = locals[13];
                        lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                        result = locals[15];
                        rowIdValue.obj = Microsoft.JScript.Convert.ToObject(rowId, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // lKey is the row id's Value as a string: a Value of 42 becomes "42". It
                        // is stored in slot 14 at the next frame store.
                        lKey = Microsoft.JScript.Convert.ToString(rowIdValue.GetNonMissingValue(), true);
                        locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        locals[0] = edvClient;
                        locals[1] = edvSender;
                        locals[2] = edvJSData;
                        locals[3] = edvcodelinked;
                        locals[4] = edvar;
                        locals[5] = edvarlinked;
                        locals[6] = edvarvalue;
                        locals[7] = edvarvalueserialized;
                        locals[8] = edvarname;
                        locals[9] = edvnew;
                        locals[10] = edvcode;
                        locals[11] = edvDebugPause;
                        locals[12] = session;
                        locals[13] = arguments;
                        locals[14] = lKey;
                        locals[15] = result;
                        // ONCHANGING is looked up only for its Name, which heads the status text.
                        object onChanging = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.INSERTANDSAVE.ONCHANGING"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = ((EDV.EDVServer.Client)(locals[0]));
                        edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                        session = locals[12];
                        arguments = locals[13];
                        lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                        result = locals[15];
                        onChangingName.obj = Microsoft.JScript.Convert.ToObject(onChanging, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // edvInfo is a static member of JSCVariable, so this text is shared by all
                        // handlers rather than kept per instance. With a Name of N and a row id of
                        // 42, it becomes "N - Row Id = 42".
                        JSCVariable.edvInfo = Microsoft.JScript.Convert.ToString(onChangingName.GetNonMissingValue(), true) + " - Row Id = " + lKey;
                        locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        locals[0] = edvClient;
                        locals[1] = edvSender;
                        locals[2] = edvJSData;
                        locals[3] = edvcodelinked;
                        locals[4] = edvar;
                        locals[5] = edvarlinked;
                        locals[6] = edvarvalue;
                        locals[7] = edvarvalueserialized;
                        locals[8] = edvarname;
                        locals[9] = edvnew;
                        locals[10] = edvcode;
                        locals[11] = edvDebugPause;
                        locals[12] = session;
                        locals[13] = arguments;
                        locals[14] = lKey;
                        locals[15] = result;
                        // From here the script's four writes run in order: INSERT set to true,
                        // OPEN set to true, ROW.ID set to lKey, SEARCH set to true. Each target is
                        // looked up fresh and written through its own LateBinding.
                        object insert = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.INSERT"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = ((EDV.EDVServer.Client)(locals[0]));
                        edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                        session = locals[12];
                        arguments = locals[13];
                        lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                        result = locals[15];
                        insertValue.obj = Microsoft.JScript.Convert.ToObject(insert, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // SetValue assigns the boolean true to the Value member of the INSERT
                        // variable.
                        insertValue.SetValue(true);
                        locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        locals[0] = edvClient;
                        locals[1] = edvSender;
                        locals[2] = edvJSData;
                        locals[3] = edvcodelinked;
                        locals[4] = edvar;
                        locals[5] = edvarlinked;
                        locals[6] = edvarvalue;
                        locals[7] = edvarvalueserialized;
                        locals[8] = edvarname;
                        locals[9] = edvnew;
                        locals[10] = edvcode;
                        locals[11] = edvDebugPause;
                        locals[12] = session;
                        locals[13] = arguments;
                        locals[14] = lKey;
                        locals[15] = result;
                        object open = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.OPEN"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = ((EDV.EDVServer.Client)(locals[0]));
                        edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                        session = locals[12];
                        arguments = locals[13];
                        lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                        result = locals[15];
                        openValue.obj = Microsoft.JScript.Convert.ToObject(open, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // OPEN is set to true only after INSERT has been set.
                        openValue.SetValue(true);
                        locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        locals[0] = edvClient;
                        locals[1] = edvSender;
                        locals[2] = edvJSData;
                        locals[3] = edvcodelinked;
                        locals[4] = edvar;
                        locals[5] = edvarlinked;
                        locals[6] = edvarvalue;
                        locals[7] = edvarvalueserialized;
                        locals[8] = edvarname;
                        locals[9] = edvnew;
                        locals[10] = edvcode;
                        locals[11] = edvDebugPause;
                        locals[12] = session;
                        locals[13] = arguments;
                        locals[14] = lKey;
                        locals[15] = result;
                        // Looks up ROW.ID again, this time as the target of a write.
                        object rowIdTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = ((EDV.EDVServer.Client)(locals[0]));
                        edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                        session = locals[12];
                        arguments = locals[13];
                        lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                        result = locals[15];
                        rowIdAssignment.obj = Microsoft.JScript.Convert.ToObject(rowIdTarget, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // Passes the string form of the key back. A row id first read as the
                        // number 42 is written back as "42".
                        rowIdAssignment.SetValue(lKey);
                        locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        locals[0] = edvClient;
                        locals[1] = edvSender;
                        locals[2] = edvJSData;
                        locals[3] = edvcodelinked;
                        locals[4] = edvar;
                        locals[5] = edvarlinked;
                        locals[6] = edvarvalue;
                        locals[7] = edvarvalueserialized;
                        locals[8] = edvarname;
                        locals[9] = edvnew;
                        locals[10] = edvcode;
                        locals[11] = edvDebugPause;
                        locals[12] = session;
                        locals[13] = arguments;
                        locals[14] = lKey;
                        locals[15] = result;
                        object search = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.SEARCH"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = ((EDV.EDVServer.Client)(locals[0]));
                        edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                        session = locals[12];
                        arguments = locals[13];
                        lKey = Microsoft.JScript.Convert.ToString(locals[14], true);
                        result = locals[15];
                        searchValue.obj = Microsoft.JScript.Convert.ToObject(search, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                        // SEARCH is set last, after the row id has been written back.
                        searchValue.SetValue(true);
                    }
                }
                // A final store leaves the frame with the last values before the finally block
                // pops it.
                locals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = edvcodelinked;
                locals[4] = edvar;
                locals[5] = edvarlinked;
                locals[6] = edvarvalue;
                locals[7] = edvarvalueserialized;
                locals[8] = edvarname;
                locals[9] = edvnew;
                locals[10] = edvcode;
                locals[11] = edvDebugPause;
                locals[12] = session;
                locals[13] = arguments;
                locals[14] = lKey;
                locals[15] = result;
                return result;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
        }
        
        /// <summary>
        /// Body of the edvcodelinked script function. It reads edvClient and edvJSData from the
        /// enclosing frame and builds a name from the linked variable's value plus psubvar, then
        /// runs edvServer.edvcode on that name. For example, a value of "A.B" with psubvar ".C"
        /// runs the code for "A.B.C". It writes both values back before returning.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            // The enclosing ValueFromScript frame is taken as the parent of the engine's top
            // script object, and slots 0 and 2 must match the order declared there.
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            LateBinding toStringCall = new LateBinding("ToString");
            // ToString is called late-bound on the Value, so the linked variable may hold any
            // value type, not only a string.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
            frame = engine.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            // Writes the client and data back to the enclosing frame, and the caller reloads its
            // locals from that frame when the call returns.
            locals[0] = edvClient;
            locals[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of the edvar script function. With a sender, the name is resolved through the
        /// sender's indexer. Without one, it is resolved through edvServer.edvar using the client
        /// and data taken from the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            // A sender left out by the script arrives here as null, which selects the server
            // lookup, as happens for every call made in ValueFromScript.
            if ((edvSender != null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            frame = engine.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarlinked. It makes two server lookups: first the link variable, then the
        /// variable whose name is the link's value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            LateBinding toStringCall = new LateBinding("ToString");
            // For example, if the variable named X holds "A.B", the variable returned is the one
            // named "A.B".
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            frame = engine.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarvalue. It does one server lookup and returns that variable's Value as is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            frame = engine.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarvalueserialized. It gets ValueSerialized, then asks its runtime type for
        /// IsArray through two late bindings. Arrays produce DBNull.Value, which the engine treats
        /// as script null; any other value is returned unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            object result;
            object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            LateBinding getTypeCall = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            frame = engine.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarname. It picks the variable the same way edvar does and returns only its
        /// Name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            if ((edvSender != null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            frame = engine.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvnew. It reads only slot 0, because it needs the client but not the call data.
        /// A null newName returns Variable.FromModel(source) alone; otherwise the built variable is
        /// cloned by the client under newName.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            frame.GetParent();
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            frame = engine.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            locals[0] = edvClient;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvcode. A null args reuses the caller's edvJSData. Any other args is wrapped in
        /// a new EDVJSData, so the code that runs sees those arguments instead of the caller's.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null)? new EDV.EDVServer.EDVJSData(args):edvJSData));
            frame = engine.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            frame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvDebugPause. Unlike the other helpers it has its own stack frame, with seven
        /// slots. The caller's edvJSData still comes from slot 2 of the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            frame.GetParent();
            // Each pass calls EDVDebug.Pause with the debug id (0 when there is no call data), the
            // line, the current localValues, and thisObject, or this function's own this when
            // thisObject is null or DBNull. Pause returns text to evaluate, and a null return ends
            // the loop.
            while (((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0), line, localValues, (!((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)))? thisObject:@this))) != null)) {
                try {
                    // Before evaluating, it stores edvJSData into the parent frame and all seven
                    // of its own values into its frame, so the evaluated text can read them by
                    // name.
                    frame = engine.ScriptObjectStackTop().GetParent();
                    locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
                    locals[2] = edvJSData;
                    frame.GetParent();
                    locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    locals[0] = ((object)(line));
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // The text is evaluated in the engine and may assign to these names, so all
                    // values are read back from both frames after it runs.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    frame = engine.ScriptObjectStackTop().GetParent();
                    locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                    frame.GetParent();
                    locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // The evaluation result replaces localValues, so the next Pause call receives
                    // it; evaluating "1+1" sends 2 back.
                    localValues = evaluated;
                }
                catch (System.Exception e) {
                    // An exception from the evaluation becomes its script value in msg, and
                    // localValues becomes "Error : " followed by its text. The loop then goes on
                    // and hands that text to the next Pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // Once Pause returns null, the final values are stored back into both frames before
            // the function returns.
            frame = engine.ScriptObjectStackTop().GetParent();
            locals = ((Microsoft.JScript.StackFrame)(frame)).localVars;
            locals[2] = edvJSData;
            frame.GetParent();
            locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            locals[0] = ((object)(line));
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = msg;
            locals[5] = returnValue;
            locals[6] = edvJSData;
        }
    }
}
